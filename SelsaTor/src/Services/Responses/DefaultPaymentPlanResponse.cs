namespace SelsaTor.Services.Responses
{
    /// <summary>
    /// A reply SoapServiceProduction deserialises and hands on without reading a member of it.
    /// </summary>
    public class DefaultPaymentPlanResponse
    {
    }
}
