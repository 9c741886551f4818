using Newtonsoft.Json;

using System.Collections.Generic;

namespace SelsaTor.Services.Responses.Models
{
    /// <summary>
    /// vehicle info list response.
    /// </summary>
    public class VehicleInfoListResponse
    {
        /// <summary>
        /// vehicles.
        /// </summary>
        [JsonProperty("Table")]
        public IList<VehicleInfoResponse> VehicleList { set; get; }
    }
}
