using SelsaTor.Models;

namespace SelsaTor.Services.Responses
{
    /// <summary>
    /// The reply SoapServiceProduction reads, with the members it reads.
    /// </summary>
    public class OpenClaimResponse
    {
        public OpenClaimModel ReturnClaim { get; set; }
    }
}
