using Newtonsoft.Json;

using SelsaTor.Models;

namespace SelsaTor.Services.Responses.Models
{
    /// <summary>
    /// phone info response.
    /// </summary>
    public class PhoneInfoResponse : BaseModel
    {
        /// <summary>
        /// home phone
        /// </summary>
        [JsonProperty("home")]
        public string HomePhone { set; get; }

        /// <summary>
        /// buiness phone
        /// </summary>
        [JsonProperty("busi")]
        public string BusinessPhone { set; get; }

        /// <summary>
        /// cell phone
        /// </summary>
        [JsonProperty("cell")]
        public string CellPhone { set; get; }

        /// <summary>
        /// work phone
        /// </summary>
        [JsonProperty("work")]
        public string WorkPhone { set; get; }
    }
}
