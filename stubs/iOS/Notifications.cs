// Stand-ins for the iPhone's push services, which cannot run here: UserNotifications,
// Firebase.CloudMessaging and Firebase.InstanceID, with the members the iOS head calls.
using System;
using Foundation;

namespace UserNotifications
{
    [Flags]
    public enum UNNotificationPresentationOptions { None = 0, Badge = 1, Sound = 2, Alert = 4 }

    public interface IUNUserNotificationCenterDelegate
    {
    }

    public class UNNotificationContent : NSObject
    {
        public UNNotificationContent(NSDictionary userInfo) { UserInfo = userInfo; }
        public NSDictionary UserInfo { get; }
    }

    public class UNNotificationRequest : NSObject
    {
        public UNNotificationRequest(UNNotificationContent content) { Content = content; }
        public UNNotificationContent Content { get; }
    }

    public class UNNotification : NSObject
    {
        public UNNotification(NSDictionary userInfo) { Request = new UNNotificationRequest(new UNNotificationContent(userInfo)); }
        public UNNotificationRequest Request { get; }
    }

    public class UNUserNotificationCenter : NSObject
    {
        public static UNUserNotificationCenter Current { get; } = new UNUserNotificationCenter();
        public IUNUserNotificationCenterDelegate Delegate { get; set; }

        /// <summary>The stand-in device shows no notification list, so there is nothing to remove.</summary>
        public void RemoveAllDeliveredNotifications()
        {
        }
    }
}

namespace Firebase.CloudMessaging
{
    public interface IMessagingDelegate
    {
    }

    public class Messaging : NSObject
    {
        public static Messaging SharedInstance { get; } = new Messaging();
        public IMessagingDelegate Delegate { get; set; }
        public NSDictionary LastMessage { get; private set; }

        public void AppDidReceiveMessage(NSDictionary message)
        {
            LastMessage = message;
        }
    }
}

namespace Firebase.InstanceID
{
    public enum ApnsTokenType { Unknown, Sandbox, Prod }

    public class InstanceId : NSObject
    {
        public static InstanceId SharedInstance { get; } = new InstanceId();
        public string Token { get; private set; }

        /// <summary>Stands in for the token Firebase derives from the APNs token.</summary>
        public void SetApnsToken(NSData apnsToken, ApnsTokenType type)
        {
            Token = Convert.ToBase64String(apnsToken.ToArray());
        }
    }
}
