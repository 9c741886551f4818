namespace SelsaTor.Services.Responses
{
    /// <summary>
    /// The reply SoapServiceProduction reads, with the members it reads.
    /// </summary>
    public class ApiAuthenticationResponse
    {
        public string APIKey { get; set; }
        public string ResponseCode { get; set; }
    }
}
