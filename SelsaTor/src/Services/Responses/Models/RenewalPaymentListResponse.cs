using Newtonsoft.Json;

using System.Collections.Generic;

namespace SelsaTor.Services.Responses.Models
{
    /// <summary>
    /// Available Payment amounts
    /// </summary>
    public class RenewalPaymentListResponse
    {
        /// <summary>
        /// list of amounts
        /// </summary>
        [JsonProperty("Table")]
        public IList<RenewalPaymentResponse> AmountList { set; private get; }
    }
}
