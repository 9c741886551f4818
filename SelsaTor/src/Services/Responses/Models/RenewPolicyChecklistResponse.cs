using Newtonsoft.Json;

using System.Collections.Generic;

namespace SelsaTor.Services.Responses.Models
{
    /// <summary>
    /// renewal checklist response.
    /// </summary>
    public class RenewPolicyChecklistResponse
    {
        /// <summary>
        /// checklist items.
        /// </summary>
        [JsonProperty("CustomerChecklistTable")]
        public IList<RenewPolicyChecklistItemResponse> ChecklistItems { set; get; }
    }
}
