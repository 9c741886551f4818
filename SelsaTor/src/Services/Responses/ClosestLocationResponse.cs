using SelsaTor.Models;

namespace SelsaTor.Services.Responses
{
    /// <summary>
    /// The reply SoapServiceProduction reads, with the members it reads.
    /// </summary>
    public class ClosestLocationResponse
    {
        public NearestLocation NearestLocation { get; set; }
    }
}
