namespace SelsaTor.Services.Responses
{
    /// <summary>
    /// The reply SoapServiceProduction reads, with the members it reads.
    /// </summary>
    public class DocumentsRequestResponse
    {
        public string RecordLocator { get; set; }
    }
}
