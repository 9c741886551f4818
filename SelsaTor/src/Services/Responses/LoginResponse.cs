namespace SelsaTor.Services.Responses
{
    /// <summary>
    /// The reply SoapServiceProduction reads, with the members it reads.
    /// </summary>
    public class LoginResponse
    {
        public string LoginKey { get; set; }
        public int ReturnCode { get; set; }
    }
}
