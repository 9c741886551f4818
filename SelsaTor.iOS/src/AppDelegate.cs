/*
 * Wires the iOS app to Xamarin.Forms, Firebase Cloud Messaging and APNs, and gates the UI on the
 * server's minimum build number and on the user's stored policy acceptance. FinishedLaunching
 * registers the platform services, sets the SOAP provider on App, becomes the notification and
 * messaging delegate, and asks once for the minimum version. On each activation, OnActivated looks
 * at the visible page: policy pages go through CheckPolicyStatus, and other pages or the login
 * root go through CheckForUpdates. The _isCheckingUpdate flag is shared by these two paths. Push
 * tokens and the minimum version are written to SettingsService, and incoming notifications are
 * passed to Firebase and then to CheckForNotification.
 */
using Firebase.CloudMessaging;
using Firebase.InstanceID;
using Xamarin.Forms;

using System;
using System.Runtime.CompilerServices;
using UIKit;
using UserNotifications;
using Foundation;
using Xamarin.Essentials;
using SelsaTor.Services;
using SelsaTor.ViewModels;
using SelsaTor.Services.Responses;
using SelsaTor.Services.ApplicationServices;
using SelsaTor.Services.Interfaces;
using SelsaTor.Services.LocalStorage;
using SelsaTor.Services.LocalStorage.Helpers;
using SelsaTor.Services.ServiceProviders;
using SelsaTor.iOS.DataHelpers;
using SelsaTor.iOS.Services;

namespace SelsaTor.iOS
{
    [Register("AppDelegate")]
    public partial class AppDelegate :
                    Xamarin.Forms.Platform.iOS.FormsApplicationDelegate,
                    IUNUserNotificationCenterDelegate, IMessagingDelegate
    {
        #region Constant Fields

        /// <summary>
        /// Held as NSString so each can index an NSDictionary, such as a notification's userInfo,
        /// without conversion.
        /// </summary>
        private NSString NotificationTypeKey = new NSString("notificationType");
        private NSString NotificationIDKey = new NSString("notificationId");
        private NSString MessageKey = new NSString("message");

        #endregion

        #region Fields

        /// <summary>
        /// Shared by CheckForUpdates and CheckPolicyStatus to skip a version check while one is
        /// being started.
        /// </summary>
        private bool _isCheckingUpdate = false;

        #endregion

        #region Private Methods

        [MethodImpl(MethodImplOptions.NoInlining)]
        void CheckPolicyStatus(PageViewModelBase pageViewModelBase)
        {
            // Nothing is changed when there is no stored user data or the read reported an error.
            LocalUserDataResponse localUserData = DataStorageService.Instance.GetUserData();
            if (localUserData != null && !localUserData.HasReturnError)
            {
                localUserData.AcceptPrivacyPolicy = false;
                localUserData.AcceptTermsAndConditions = false;
                // AcceptVersion counts how many of the two documents, from zero to two, were last
                // accepted at their current version. The flags and the count are rebuilt on every
                // call rather than trusted from storage.
                localUserData.AcceptVersion = 0;
                // With a null TermsAndCondition the lifted comparison is false, so the flag stays
                // false.
                if (localUserData.TermsAndCondition?.LastAcceptedTC >= 0)
                    localUserData.AcceptTermsAndConditions = true;
                if (localUserData.PrivacyPolicy?.LastAcceptedPP >= 0)
                    localUserData.AcceptPrivacyPolicy = true;
                // If TermsAndCondition is null, both sides are null and compare equal, so this
                // still adds one.
                if (localUserData.TermsAndCondition?.LastAcceptedTCVersion == localUserData.TermsAndCondition?.TCVersion)
                    localUserData.AcceptVersion += 1;
                if (localUserData.PrivacyPolicy?.LastAcceptedPPVersion == localUserData.PrivacyPolicy?.PPVersion)
                    localUserData.AcceptVersion += 1;

                // Example: terms accepted at the current version and privacy at an older one gives
                // 1, so the privacy page is shown. The update check runs only when both versions
                // match.
                switch (localUserData.AcceptVersion)
                {
                    case 0:
                        Xamarin.Forms.Application.Current.MainPage = new Views.TermsAndPrivacyView { BindingContext = new TermsAndConditionsViewModel(false) };
                        _isCheckingUpdate = false;
                        break;
                    case 1:
                        // Only the acceptance flags are tested here. If both are true, the current
                        // page is kept.
                        if (!localUserData.AcceptTermsAndConditions)
                            Xamarin.Forms.Application.Current.MainPage = new Views.TermsAndPrivacyView { BindingContext = new TermsAndConditionsViewModel(false) };
                        else if (!localUserData.AcceptPrivacyPolicy)
                            Xamarin.Forms.Application.Current.MainPage = new Views.TermsAndPrivacyView { BindingContext = new PrivacyPolicyViewModel(false) };
                        _isCheckingUpdate = false;
                        break;
                    case 2:
                        _isCheckingUpdate = false;
                        CheckForUpdates();
                        break;
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void CheckForUpdates()
        {
            // Skips the check while the guard is set. It starts false, so the first activation
            // can run a check.
            if (!_isCheckingUpdate)
            {
                // Set before the request so a second activation during the call returns at once.
                _isCheckingUpdate = true;
                try
                {
                    // CurrentBuild must parse as an integer for the comparison below. Example:
                    // build "42" against a minimum of 45 shows UpdateView.
                    var version = VersionTracking.CurrentBuild;

                    App.AsmxManager.GetMinimumVersionAllowed((minAppVersionresponse) => {
                        if (!minAppVersionresponse.HasReturnError)
                        {
                            if (!string.IsNullOrWhiteSpace(version) &&
                                int.TryParse(version, out int intVersion))
                            {
                                // Stored only when the response has no error and the build parses.
                                SettingsService.Instance.MinAppVersion = minAppVersionresponse.ResponseData;
                                if (intVersion < minAppVersionresponse.ResponseData)
                                {
                                    // The early return keeps the login swap below from replacing
                                    // the update page.
                                    Xamarin.Forms.Application.Current.MainPage = new Views.UpdateView();
                                    return;
                                }
                            }
                        }

                        // Below the minimum nothing reaches this point. Otherwise an update page
                        // left inside MainPage is swapped for the login page.
                        var isLoginPage = Xamarin.Forms.Application.Current.MainPage is MainPage;
                        if (isLoginPage)
                        {
                            var mainView = Xamarin.Forms.Application.Current.MainPage as MainPage;
                            if (mainView.CurrentPage is Views.UpdateView)
                            {
                                Xamarin.Forms.Application.Current.MainPage = new Views.Login();
                            }
                        }
                    });
                }
                catch { }
                finally
                {
                    // The flag is cleared once GetMinimumVersionAllowed returns, whether or not it
                    // threw, and not when its callback runs. Exceptions from the call are
                    // swallowed.
                    _isCheckingUpdate = false;
                }

                _isCheckingUpdate = false;
            }
        }

        #endregion

        #region Firebase Cloud Messaging implementation
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Export("messaging:didReceiveRegistrationToken:")]
        public void DidReceiveRegistrationToken(Messaging messaging, string fcmToken)
        {
            // Only whether each token is present is logged, never its value.
            SettingsService.Instance.FCMRegistrationId = fcmToken;
            string pushUserId = InstanceId.SharedInstance.Token;
            System.Diagnostics.Debug.WriteLine($"FCM install token received: {!string.IsNullOrEmpty(SettingsService.Instance.FCMRegistrationId)}{Environment.NewLine}Instance id received: {!string.IsNullOrEmpty(pushUserId)}");
        }

        #endregion

        #region Remote Notification Registration

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void RegisteredForRemoteNotifications(UIApplication application, NSData deviceToken)
        {
            // The APNs device token is given to Firebase as a production token.
            InstanceId.SharedInstance.SetApnsToken(deviceToken, ApnsTokenType.Prod);

            string apnsToken = "";
            // Each byte becomes two lowercase hex digits, so a byte of 10 adds "0a". The result is
            // the APNs token in text form.
            foreach (byte b in deviceToken)
            {
                apnsToken += b.ToString("x2");
            }

            SettingsService.Instance.APNSPushToken = apnsToken;

            System.Diagnostics.Debug.WriteLine($"APNs token received: {!string.IsNullOrEmpty(SettingsService.Instance.APNSPushToken)}");
        }

        #endregion

        #region Application Delegate Methods

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool FinishedLaunching(UIApplication uiApplication, NSDictionary launchOptions)
        {
            // Forms must be initialised before any Forms type or DependencyService is used.
            // VersionTracking.Track records this launch's version.
            Xamarin.Forms.Platform.iOS.Forms.Init();
            VersionTracking.Track();

            // Registered before App is built so they can be resolved from the start. DeviceHelper
            // serves both the device and push interfaces.
            DependencyService.Register<IDeviceHelper, DeviceHelper>();
            DependencyService.Register<IPushNotification, DeviceHelper>();
            DependencyService.Register<IPrintService, PrintService>();
            DependencyService.Register<ISaveService, SaveService>();
            DependencyService.Register<ISqLite, SqLite>();

            // AsmxManager must be set before App loads and before the version query below.
            App.AsmxManager = new SelsaTorSoapServiceProvider(new SoapServiceDevelopment());
            LoadApplication(new App(new MediaPickerService()));

            // The delegates are set before notification registration so that the callbacks arrive
            // on this object.
            UNUserNotificationCenter.Current.Delegate = this;
            Messaging.SharedInstance.Delegate = this;
            DependencyService.Get<IDeviceHelper>().RegisterRemoteNotification();

            // The launch check goes through OnMinAppVersionReceived, not CheckForUpdates, so it
            // does not touch _isCheckingUpdate.
            App.AsmxManager.GetMinimumVersionAllowed(OnMinAppVersionReceived);

            return base.FinishedLaunching(uiApplication, launchOptions);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void WillEnterForeground(UIApplication uiApplication)
        {
            if (Xamarin.Forms.Application.Current.MainPage is MainPage)
            {
                MainPage mainView = Xamarin.Forms.Application.Current.MainPage as MainPage;
                // Looks at the top of the current tab's navigation stack, or at the tab page
                // itself when it has none.
                if (((mainView.CurrentPage as NavigationPage)?.CurrentPage ?? mainView.CurrentPage).BindingContext is PageViewModelBase pageViewModelsetBase)
                {
                    Console.WriteLine($"LOG: APP_IOS_SCREEN {pageViewModelsetBase.DisplayName}");
                    if (pageViewModelsetBase.HasPolicy)
                    {
                        // A policy page is closed on return to the foreground: its stack is popped
                        // without animation and the first tab is selected.
                        mainView.CurrentPage.Navigation.PopToRootAsync(false);
                        mainView.CurrentPage = mainView.Children[0];
                    }
                }
            }

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnMinAppVersionReceived(ServiceResponse<int> minAppVersionresponse)
        {
            // The minimum is stored whatever HasReturnError says or whether the build parses.
            // UpdateView is shown only when the build parses and is lower.
            var isVersionParsed = int.TryParse(VersionTracking.CurrentBuild, out int intVersion);
            SettingsService.Instance.MinAppVersion = minAppVersionresponse.ResponseData;
            if (isVersionParsed && intVersion < minAppVersionresponse.ResponseData)
            {
                Xamarin.Forms.Application.Current.MainPage = new Views.UpdateView();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void OnActivated(UIApplication uiApplication)
        {
            if (Xamarin.Forms.Application.Current.MainPage is MainPage)
            {
                MainPage mainView = Xamarin.Forms.Application.Current.MainPage as MainPage;

                // Uses the same page lookup as WillEnterForeground, so policy screens recheck
                // acceptance and other screens recheck the version.
                if (((mainView.CurrentPage as NavigationPage)?.CurrentPage ?? mainView.CurrentPage).BindingContext is PageViewModelBase pageViewModelBase)
                {
                    if (pageViewModelBase.HasPolicy)
                        CheckPolicyStatus(pageViewModelBase);
                    else
                        CheckForUpdates();
                }
            }
            else if ((Xamarin.Forms.Application.Current.MainPage as NavigationPage)?.RootPage is Views.Login)
            {
                // Outside the tabbed MainPage, a version check runs only when the navigation root
                // is the login page.
                CheckForUpdates();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void DidReceiveRemoteNotification(UIApplication application, NSDictionary userInfo, Action<UIBackgroundFetchResult> completionHandler)
        {
            // Firebase receives the payload first, then the app's own handling. The fetch always
            // reports NewData.
            Messaging.SharedInstance.AppDidReceiveMessage(userInfo);
            CheckForNotification(userInfo);
            completionHandler(UIBackgroundFetchResult.NewData);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Export("userNotificationCenter:willPresentNotification:withCompletionHandler:")]
        public void WillPresentNotification(UNUserNotificationCenter center, UNNotification notification,
        // Required to show alert for notification even app in foreground... 
        Action<UNNotificationPresentationOptions> completionHandler)
        {
            // Completes first with alert, sound and badge, so the banner appears in the
            // foreground. The payload is then handled just as in DidReceiveRemoteNotification.
            completionHandler(UNNotificationPresentationOptions.Alert |
                UNNotificationPresentationOptions.Sound |
                UNNotificationPresentationOptions.Badge);

            NSDictionary userInfo = notification.Request.Content.UserInfo;
            Messaging.SharedInstance.AppDidReceiveMessage(userInfo);
            CheckForNotification(userInfo);
        }
        #endregion
    }
}
