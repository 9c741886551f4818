using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading.Tasks;
using SelsaTor.Services.Responses;
using SelsaTor.Services.Responses.Models;
using Xamarin.Essentials;

namespace SelsaTor.Services.ApplicationServices
{
    public partial class SettingsService : INotifyPropertyChanged
    {
        #region Data Binding

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged, then starts a save that is not awaited, so a save failure does
        /// not reach the caller.
        /// </summary>
        private void PropertyHasChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
            SaveSettingsAsync();
        }

        #endregion

        #region Constants

        /// <summary>
        /// These strings are the storage keys. Changing one makes values saved under the old key
        /// unreachable.
        /// </summary>
        private const string kRememberedUser = "remembereduserkey";
        private const string kDeviceIdentificationKey = "identificationkey";
        private const string kAuthenticatedKey = "authenticated";
        private const string kPINAuthenticatedKey = "pinauthenticated";
        private const string kApiAuthenticationKey = "authenticatekey";
        private const string kLoginAuthenticationKey = "loginauthenticatekey";
        private const string kDeviceAuthenticationKey = "deviceauthenticatekey";
        private const string kPolicyKey = "policykey";
        private const string kPolicyNumberKey = "policyNumberKey";
        private const string kHasSavedReportClaimKey = "hassavedreportclaim";
        private const string kLastSavedReportClaimStepKey = "lastsavedreportclaimstep";
        private const string kFaceIdEnabledKey = "faceIdEnabledKey";
        private const string kTouchIdEnabledKey = "touchIdEnabledKey";
        private const string kAPNSTokenKey = "APNSTokenKey";
        private const string kManagePolicyURLKey = "ManagePolicyURLKey";
        private const string kMyIDCard = "MyIDCardKey";
        private const string kPaymentAmount = "PaymentAmountKey";
        private const string kPaymentDueDate = "PaymentDueDateKey";
        private const string kPaidOffAmount = "PaidOffAmountKey";
        private const string kIsRenewPolicyEnabled = "IsRenewPolicyEnabledKey";
        private const string kIsMonthlyPaymentEnabled = "IsMonthlyPaymentEnabledKey";
        private const string kIsPreviouslyReportedClaimsEnabled = "IsPreviouslyReportedClaimsEnabledKey";
        private const string kPolicyRenewalStatusKey = "PolicyRenewalStatusKey";
        private const string kHasSavedPaymentsKey = "HasSavedPaymentsKey";
        private const string kOpenPDFPath = "OpenPDFPathKey";
        private const string kIsForeground = "IsForegroundKey";

        /// <summary>
        /// Notification, language and popup keys follow the same rule: renaming one loses what was
        /// saved under it.
        /// </summary>
        private const string kHasNotifications = "HasNotifications";
        private const string kUnreadNotificationCount = "UnreadNotificationCount";

        private const string kAppLanguage = "AppLanguageKey";
        private const string kHasSetLanguage = "HasSetLanguage";

        private const string kBatterySaverPopupDisplayedKey = "BatterySaverPopupDisplayedKey";
        private const string kPreviousClaimsLoadedKey = "PreviousClaimsLoadedKey";

        #endregion

        #region Singleton

        /// <summary>
        /// Created lazily without locking, like MenuService.Instance.
        /// </summary>
        private static SettingsService _instance;
        public static SettingsService Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new SettingsService();
                }
                return _instance;
            }
        }

        #endregion

        #region Functions

        /// <summary>
        /// Takes the value and key but only awaits a 5 ms delay; neither argument is used in the
        /// shown body.
        /// </summary>
        private async Task SaveAsync<T>(T value, string key)
        {
            await Task.Delay(5);

        }
        #endregion

        #region Data Security Properties

        public bool HasDummyNotifications { set => _hasDummyNotifications = value; }
        private bool _hasDummyNotifications;

        public bool HasFetchedLocation { set => _hasFetchedLocation = value; }
        private bool _hasFetchedLocation;

        public bool HasDeniedLocationPermission { set => _hasDeniedLocationPermission = value; }
        private bool _hasDeniedLocationPermission;

        /// <summary>
        /// Setters call SaveAsync without awaiting, so assignment returns immediately and any
        /// exception stays in the unobserved task.
        /// </summary>
        public string RememberedUser { set => SaveAsync(value, kRememberedUser); }

        /// <summary>
        /// Setting this does not raise PropertyChanged, since PropertyHasChanged is not called.
        /// </summary>
        public bool Authenticated
        {
            set
            {
                SaveAsync(value, kAuthenticatedKey);
            }
        }

        public bool HasSetLanguage { set => SaveAsync(value, kHasSetLanguage); }


        public bool HasSavedPayments { set => SaveAsync(value, kHasSavedPaymentsKey); }

        public bool PINAuthenticated
        {
            set
            {
                SaveAsync(value, kPINAuthenticatedKey);
            }
        }
        /// <summary>
        /// Credential and token values go through the same save path as every other setting.
        /// </summary>
        public string DeviceIdentificationKey { set => SaveAsync(value, kDeviceIdentificationKey); }
        public string ApiAuthenticateKey { set => SaveAsync(value, kApiAuthenticationKey); }
        public string LoginAuthenticateKey { set => SaveAsync(value, kLoginAuthenticationKey); }
        public string DeviceAuthenticateKey { set => SaveAsync(value, kDeviceAuthenticationKey); }
        public string PolicyGUID { set => SaveAsync(value, kPolicyKey); }
        public string PolicyNumber { set => SaveAsync(value, kPolicyNumberKey); }
        public bool HasSavedReportClaim { set => SaveAsync(value, kHasSavedReportClaimKey); }
        /// <summary>
        /// Stored as an int, so the step is a plain number with no range check here.
        /// </summary>
        public int LastSavedReportClaimStep { set => SaveAsync(value, kLastSavedReportClaimStepKey); }
        public bool FaceIdEnabled { set => SaveAsync(value, kFaceIdEnabledKey); }
        public bool BatterySaverPopupDisplayed { set => SaveAsync(value, kBatterySaverPopupDisplayedKey); }
        public bool PreviousClaimsLoaded { set => SaveAsync(value, kPreviousClaimsLoadedKey); }
        public bool TouchIdEnabled { set => SaveAsync(value, kTouchIdEnabledKey); }
        public string APNSPushToken { set => SaveAsync(value, kAPNSTokenKey); }
        public string ManagePolicyURL { set => SaveAsync(value, kManagePolicyURLKey); }
        public string MyIDCard { set => SaveAsync(value, kMyIDCard); }
        public string PaymentAmount { set => SaveAsync(value, kPaymentAmount); }
        public string PaymentDueDate { set => SaveAsync(value, kPaymentDueDate); }
        public string PaidOffAmount { set => SaveAsync(value, kPaidOffAmount); }
        public string AppLanguage { set => SaveAsync(value, kAppLanguage); }
        public bool IsMonthlyPaymentEnabled { set => SaveAsync(value, kIsMonthlyPaymentEnabled); }
        public bool IsRenewPolicyEnabled { set => SaveAsync(value, kIsRenewPolicyEnabled); }
        public bool IsPreviouslyReportedClaimsEnabled { set => SaveAsync(value, kIsPreviouslyReportedClaimsEnabled); }
        /// <summary>
        /// Enum values are passed to SaveAsync unchanged, under the same generic path as the other
        /// types.
        /// </summary>
        public Common.PolicyRenewStatus PolicyRenewStatus { set => SaveAsync(value, kPolicyRenewalStatusKey); }
        public string OpenPDFPath { set => SaveAsync(value, kOpenPDFPath); }
        public bool IsAppForeground { set => SaveAsync(value, kIsForeground); }
        /// <summary>
        /// Location and nearest office values are only kept in memory and are not passed to
        /// SaveAsync.
        /// </summary>
        public string CurrentLatitude { set => _currentLatitude = value; }

        private string _currentLatitude;

        public string CurrentLongitude { set => _currentLongitude = value; }

        private string _currentLongitude;

        public string NearestOfficeCity { set => _nearestOfficeCity = value; }

        private string _nearestOfficeCity;

        public string NearestOfficePhoneNumber { set => _nearestOfficePhoneNumber = value; }

        private string _nearestOfficePhoneNumber;

        /// <summary>
        /// Saved under its key; the _hasNotifications field below is never assigned by this setter.
        /// </summary>
        public bool HasNotifications { set => SaveAsync(value, kHasNotifications); }

        public int UnreadNotificationCount { set => SaveAsync(value, kUnreadNotificationCount); }
        private bool _hasNotifications;
        private int _unreadNotificationCount;

        /// <summary>
        /// Replaces the collection reference, so existing bindings to the old collection see no
        /// change.
        /// </summary>
        public ObservableCollection<Notification> Notifications 
        {
            set => _notifications = value;
        }
        private ObservableCollection<Notification> _notifications;

        #endregion

    }
}
