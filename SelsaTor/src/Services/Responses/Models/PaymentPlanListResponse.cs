using Newtonsoft.Json;

using System.Collections.Generic;

namespace SelsaTor.Services.Responses.Models
{
    /// <summary>
    /// Available choices
    /// </summary>
    public class PaymentPlanListResponse
    {
        /// <summary>
        /// list of plans
        /// </summary>
        [JsonProperty("Table")]
        public IList<PaymentPlanResponse> PaymentPlanList { set; get; }
    }
}
