using Newtonsoft.Json;

using SelsaTor.Models;

namespace SelsaTor.Services.Responses.Models
{
    /// <summary>
    /// renewal checklist item response
    /// </summary>
    public class RenewPolicyChecklistItemResponse : BaseModel
    {
        /// <summary>
        /// HasChecked is ignored by JSON, so every parsed checklist item starts false until app
        /// code sets it.
        /// </summary>
        private bool _hasChecked;

        /// <summary>
        /// Checklist Item
        /// </summary>
        [JsonProperty("ChecklistText")]
        public string ChecklistItem { set; get; }

        /// <summary>
        /// HasChecked
        /// </summary>
        [JsonIgnore]
        public bool HasChecked { get => _hasChecked; set { _hasChecked = value; OnPropertyChanged(); } }
    }
}
