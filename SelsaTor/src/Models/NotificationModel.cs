/*
 * Holds one notification's ID and title for JSON mapping through Newtonsoft. The JSON keys match
 * the property names, and the ID is kept as a string, not a number.
 */
using Newtonsoft.Json;

namespace SelsaTor.Models
{
    public class NotificationModel
    {
        private string _notificationId;
        private string _notificationTitle;

        [JsonProperty("NotificationId")]
        public string NotificationId
        {
            get => _notificationId;
            set
            {
                _notificationId = value;
            }
        }
        [JsonProperty("NotificationTitle")]
        public string NotificationTitle
        {
            get => _notificationTitle;
            set
            {
                _notificationTitle = value;
            }
        }

        public NotificationModel()
        {
        }
    }
}
