using System;
using Foundation;
using SelsaTor.Services.Interfaces;
using LocalAuthentication;
using UIKit;
using Xamarin.Essentials;
using UserNotifications;
using Xamarin.Forms;
using SelsaTor.Popups;
using SelsaTor.Globals;

namespace SelsaTor.iOS.DataHelpers
{
    public class DeviceHelper : IDeviceHelper
    {
        public float DeviceHeight
        {
            get
            {
                // Bounds height is in points, not pixels, so it differs from the physical
                // resolution.
                return (float)UIScreen.MainScreen.Bounds.Height;
            }
        }

        public void OpenPDF(string file)
        {
        }

        public void QuitApp()
        {
            // The suspend selector sends the app to the background; the process is not terminated.
            UIApplication.SharedApplication.PerformSelector(new ObjCRuntime.Selector("suspend"), null, 0.0);
        }

        public void Authenticate(Action onSuccess, Action onFailure)
        {

        }

        public void RegisterRemoteNotification()
        {

        }
    }
}
