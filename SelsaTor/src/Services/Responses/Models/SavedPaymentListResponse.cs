using Newtonsoft.Json;

using System.Collections.Generic;

namespace SelsaTor.Services.Responses.Models
{
    /// <summary>
    /// saved payment list response.
    /// </summary>
    public class SavedPaymentListResponse
    {
        /// <summary>
        /// Saved payments.
        /// </summary>
        [JsonProperty("Table1")]
        public IList<SavedPaymentResponse> SavedPayments { get; set; }
    }
}
