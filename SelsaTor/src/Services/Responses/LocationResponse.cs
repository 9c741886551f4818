using SelsaTor.Models;

namespace SelsaTor.Services.Responses
{
    /// <summary>
    /// The reply SoapServiceProduction reads, with the members it reads.
    /// </summary>
    public class LocationResponse
    {
        public LocationModel Loc { get; set; }
    }
}
