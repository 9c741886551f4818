namespace SelsaTor.Services.Responses
{
    /// <summary>
    /// The reply SoapServiceProduction reads, with the members it reads.
    /// </summary>
    public class ActivationResponse
    {
        public int ReturnCode { get; set; }
    }
}
