/*
 * Gives shared code iOS answers about the device and runs iOS actions for it: the screen height
 * and a model guessed from it, the vendor identifier, opening a file, sending the app away,
 * biometric confirmation and remote-notification setup. Most members are single UIKit,
 * LocalAuthentication or UserNotifications calls that keep no state between calls. Only the model
 * lookup and the authentication callback make decisions.
 */
using System;
using Foundation;
using SelsaTor.Common;
using SelsaTor.Services.Interfaces;
using LocalAuthentication;
using UIKit;
using Xamarin.Essentials;
using UserNotifications;
using Xamarin.Forms;

namespace SelsaTor.iOS.DataHelpers
{
    public class DeviceHelper : IDeviceHelper, IPushNotification
    {
        public float DeviceHeight
        {
            get
            {
                return (float)UIScreen.MainScreen.Bounds.Height;
            }
        }

        /// <summary>
        /// The model from the screen's height in points (and its scale where two models share one).
        /// </summary>
        public DeviceModel GetDeviceModel()
        {
            // The height in points is cast to int before matching, so 667.0 becomes 667 and gives
            // iPhone8; any height not listed gives Unknown.
            switch ((int)UIScreen.MainScreen.Bounds.Height)
            {
                case 568: return DeviceModel.iPhone5;
                case 667: return DeviceModel.iPhone8;
                case 736: return DeviceModel.iPhone8Plus;
                case 812: return DeviceModel.iPhoneX;
                // Two models share 896 points, so the screen scale decides: scale 3 gives
                // iPhoneXSMax and scale 2 gives iPhoneXR.
                case 896: return UIScreen.MainScreen.Scale > 2 ? DeviceModel.iPhoneXSMax : DeviceModel.iPhoneXR;
                default: return DeviceModel.Unknown;
            }
        }

        public string GetDeviceId()
        {
            return UIDevice.CurrentDevice.IdentifierForVendor.AsString();
        }

        public double GetDeviceHight()
        {
            return DeviceHeight;
        }

        public void OpenPDF(string file)
        {
            UIApplication.SharedApplication.OpenUrl(NSUrl.FromFilename(file));
        }

        public void QuitApp()
        {
            UIApplication.SharedApplication.PerformSelector(new ObjCRuntime.Selector("suspend"), null, 0.0);
        }

        /// <summary>
        /// Asks the owner to confirm with Touch ID or Face ID; the answer comes back on the main
        /// thread.
        /// </summary>
        public void Authenticate(Action onSuccess, Action onFailure)
        {
            // Each call builds a fresh LAContext and shows the app name as the reason. The error
            // is not looked at, so a cancel, a fallback or missing biometrics all run onFailure.
            // The reply arrives off the main thread and is passed back to it.
            new LAContext().EvaluatePolicy(LAPolicy.DeviceOwnerAuthenticationWithBiometrics, new NSString(AppResources.AppName), (success, error) =>
                Device.BeginInvokeOnMainThread(success ? onSuccess : onFailure));
        }

        public void RegisterRemoteNotification()
        {
            UIApplication.SharedApplication.RegisterForRemoteNotifications();
        }

        public bool CancelAllNotifications()
        {
            UNUserNotificationCenter.Current.RemoveAllDeliveredNotifications();
            // Returns true whatever was removed; only delivered notifications are cleared, not
            // pending ones.
            return true;
        }
    }
}
