using System.Runtime.CompilerServices;
using Foundation;
using SelsaTor.Models;
using SelsaTor.Services.ApplicationServices;
using SelsaTor.ViewModels;
using Xamarin.Forms;

namespace SelsaTor.iOS
{
    public partial class AppDelegate
    {
        /// <summary>
        /// Reads a push's payload (the notificationType, notificationId and message keys) and hands
        /// it to the shared push handling on the main thread; whether the app is in the foreground
        /// says whether the push came from the background.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void CheckForNotification(NSDictionary userInfo)
        {
            int.TryParse(userInfo[NotificationTypeKey]?.ToString(), out int notificationType);
            int.TryParse(userInfo[NotificationIDKey]?.ToString(), out int notificationId);

            var push = new PushStructure
            {
                NotificationType = notificationType,
                NotificationID = notificationId,
                Message = userInfo[MessageKey]?.ToString(),
                IsFromBg = !SettingsService.Instance.IsAppForeground
            };

            Device.BeginInvokeOnMainThread(async () => await ViewModelUtils.HandlePushNotification(push));
        }
    }
}
