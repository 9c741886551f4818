using Newtonsoft.Json;

namespace SelsaTor.Services.Responses.Models
{
    /// <summary>
    /// Payment responses
    /// </summary>
    public class RenewalPaymentResponse
    {
        /// <summary>
        /// amount
        /// </summary>
        [JsonProperty("MinAmountDown")]
        public float Amount { set; private get; }
    }
}
