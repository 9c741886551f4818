namespace SelsaTor.Models
{
    /// <summary>
    /// The fields of a received push message.
    /// </summary>
    public class PushStructure
    {
        private int _notificationId;
        private int _notificationType;
        private string _message;
        private bool _isFromBg;

        public int NotificationID
        {
            set
            {
                _notificationId = value;
            }
        }

        public int NotificationType
        {
            set
            {
                _notificationType = value;
            }
        }

        public string Message
        {
            set
            {
                _message = value;
            }
        }

        /// <summary>
        /// Records whether the push arrived while the app was in the background.
        /// </summary>
        public bool IsFromBg
        {
            set
            {
                _isFromBg = value;
            }
        }

        public PushStructure()
        {
        }
    }
}
