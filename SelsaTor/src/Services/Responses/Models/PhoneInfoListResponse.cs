using Newtonsoft.Json;

using System.Collections.Generic;

namespace SelsaTor.Services.Responses.Models
{
    /// <summary>
    /// phone info list response.
    /// </summary>
    public class PhoneInfoListResponse
    {
        /// <summary>
        /// phone numbers.
        /// </summary>
        [JsonProperty("Table")]
        public IList<PhoneInfoResponse> PhoneNumbers { set; get; }
    }
}
