/*
 * Newtonsoft.Json fills this model's Drivers list from a reply's Table field, and the provider's
 * driver-list calls pass it on inside ServiceResponse<DriverInfoListResponse>. If a reply has no
 * Table field, Drivers stays null.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using Newtonsoft.Json;

namespace SelsaTor.Services.Responses.Models
{
    public class DriverInfoListResponse
    {
        private List<DriverInfoResponse> drivers;
        /// <summary>
        /// Drivers are read from the JSON field named Table.
        /// </summary>
        [JsonProperty("Table")]
        public List<DriverInfoResponse> Drivers
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return drivers; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { drivers = value; }
        }
    }
}
