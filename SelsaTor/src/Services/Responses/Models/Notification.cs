using Newtonsoft.Json;

using SelsaTor.Models;

using SQLite;

using System;

namespace SelsaTor.Services.Responses.Models
{
    /// <summary>
    /// notification response.
    /// </summary>
    public class Notification : BaseModel
    {
        /// <summary>
        /// The ReceivedOn property reads the reply key spelled "RecievedOn", so that spelling must
        /// match the server and should stay as is.
        /// </summary>
        private DateTime _receivedOn;
        /// <summary>
        /// OpenedOn is a non-nullable DateTime, so a missing key leaves DateTime.MinValue, and a
        /// JSON null makes Newtonsoft.Json throw.
        /// </summary>
        private DateTime _openedOn;
        /// <summary>
        /// DisplayFont is ignored by JSON, so it is only ever set by app code after parsing.
        /// </summary>
        private string _displayFont;

        /// <summary>
        /// ID.
        /// </summary>
        [JsonProperty("ID")]
        [PrimaryKey]
        public string ID { set; get; }

        /// <summary>
        /// subject.
        /// </summary>
        [JsonProperty("NotificationSubject")]
        public string Subject { set; get; }

        /// <summary>
        /// body.
        /// </summary>
        [JsonProperty("NotificationBody")]
        public string Body { set; get; }
        
        /// <summary>
        /// is alert flag
        /// </summary>
        [JsonProperty("isAlert")]
        public bool IsAlert { set; get; }

        /// <summary>
        /// CreatedOn.
        /// </summary>
        [JsonProperty("CreatedOn")]
        public DateTime CreatedOn { set; get; }

        /// <summary>
        /// receivedOn.
        /// </summary>
        [JsonProperty("RecievedOn")]
        public DateTime ReceivedOn { set; get; }

        /// <summary>
        /// OpenedOn.
        /// </summary>
        [JsonProperty("OpenedOn")]
        public DateTime OpenedOn { set; get; }

        /// <summary>
        /// Display Font of the notification.
        /// </summary>
        [JsonIgnore]
        public string DisplayFont { set; get; }

        /// <summary>
        /// Set while a tap on the notification is being handled, so a second tap is ignored.
        /// </summary>
        [JsonIgnore]
        [Ignore]
        public bool IsShowPopup { set; get; }
    }
}
