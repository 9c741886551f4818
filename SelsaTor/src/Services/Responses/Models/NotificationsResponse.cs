using Newtonsoft.Json;

using System.Collections.Generic;

namespace SelsaTor.Services.Responses.Models
{
    /// <summary>
    /// notification response.
    /// </summary>
    public class NotificationsResponse
    {
        /// <summary>
        /// list of notifications.
        /// </summary>
        [JsonProperty("Table")]
        public IList<Notification> Notifications { set; get; }
    }
}
