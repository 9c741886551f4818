namespace SelsaTor.Services.Responses
{
    /// <summary>
    /// The reply SoapServiceProduction reads, with the members it reads.
    /// </summary>
    public class DocumentsRequestResponseTest
    {
        public string RecordLocator { get; set; }
        public string sResponse { get; set; }
    }
}
