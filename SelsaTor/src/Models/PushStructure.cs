/*
 * Plain holder for a push notification's numeric ID and type, its message text and the IsFromBg
 * flag. All four are set and read as they are, with no checks.
 */
namespace SelsaTor.Models
{
    public class PushStructure
    {
        private int _notificationId;
        /// <summary>
        /// An int, so type values are compared as numbers by the code that handles them.
        /// </summary>
        private int _notificationType;
        private string _message;
        private bool _isFromBg;

        public int NotificationID
        {
            get => _notificationId;
            set
            {
                _notificationId = value;
            }
        }

        public int NotificationType
        {
            get => _notificationType;
            set
            {
                _notificationType = value;
            }
        }

        public string Message
        {
            get => _message;
            set
            {
                _message = value;
            }
        }

        public bool IsFromBg
        {
            get => _isFromBg;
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
