/*
 * Keeps app settings in one shared instance. Most properties are persisted: each setter serializes
 * the value to JSON and writes it to the device's preferences under a constant key. Each getter
 * reads and deserializes the value again on every access, and returns the type's default when
 * nothing is stored. Location, nearest-office and notification-list values live only in fields and
 * reset when the process restarts. MenuService writes the three menu-enabled flags here after each
 * status request.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading.Tasks;
using Newtonsoft.Json;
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
        /// Copies the handler to a local so an unsubscribe between the null check and the call
        /// cannot leave it null, then calls SaveSettingsAsync and discards the returned task.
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
        /// Each constant is the preferences key for one setting; changing a key's text leaves the
        /// old entry behind, and reads under the new key return the default until the setting is
        /// written again.
        /// </summary>
        private const string kRememberedUser = "remembereduserkey";
        private const string kRememberedZip = "rememberedzipkey";
        private const string kShouldRememberUser = "shouldrememberuserkey";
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
        private const string kFCMRegistrationIdKey = "FCMRegistrationIdKey";
        private const string kMinAppVersionKey = "MinAppVersionKey";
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

        private const string kHasNotifications = "HasNotifications";
        private const string kUnreadNotificationCount = "UnreadNotificationCount";

        private const string kAppLanguage = "AppLanguageKey";
        private const string kHasSetLanguage = "HasSetLanguage";

        private const string kBatterySaverPopupDisplayedKey = "BatterySaverPopupDisplayedKey";
        private const string kPreviousClaimsLoadedKey = "PreviousClaimsLoadedKey";

        #endregion

        #region Singleton

        /// <summary>
        /// Created lazily on first use of Instance and kept for the rest of the process.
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
        /// Stores the value under its key in the device's preferences, as JSON.
        /// </summary>
        private Task SaveAsync<T>(T value, string key)
        {
            // Preferences.Set writes synchronously, so the returned task is already complete, and
            // the setters discard it without awaiting. JSON keeps strings quoted: a zip of A1B is
            // stored as "A1B" with the quotes. A null string is stored as the text null, which
            // reads back as null.
            Preferences.Set(key, JsonConvert.SerializeObject(value));
            return Task.CompletedTask;
        }

        /// <summary>
        /// Reads the value stored under the key, or the type's default when none is stored.
        /// </summary>
        private T Get<T>(string key)
        {
            // A missing key yields false for bool, 0 for int and null for string; stored text that
            // is not valid JSON for T makes DeserializeObject throw.
            var json = Preferences.Get(key, null);
            return json == null ? default(T) : JsonConvert.DeserializeObject<T>(json);
        }

        /// <summary>
        /// Every stored setting is written when it is set, so no write is left to do here.
        /// </summary>
        private Task SaveSettingsAsync()
        {
            return Task.CompletedTask;
        }
        #endregion

        #region Data Security Properties

        /// <summary>
        /// These in-memory flags start false with each new instance and are never written to
        /// preferences.
        /// </summary>
        public bool HasDummyNotifications { get => _hasDummyNotifications; set => _hasDummyNotifications = value; }
        private bool _hasDummyNotifications;

        public bool HasFetchedLocation { get => _hasFetchedLocation; set => _hasFetchedLocation = value; }
        private bool _hasFetchedLocation;

        public bool HasDeniedLocationPermission { get => _hasDeniedLocationPermission; set => _hasDeniedLocationPermission = value; }
        private bool _hasDeniedLocationPermission;

        /// <summary>
        /// Setters store the value at once; getters read it back from the device's preferences.
        /// </summary>
        public string RememberedUser { get => Get<string>(kRememberedUser); set => SaveAsync(value, kRememberedUser); }
        public string RememberedZip { get => Get<string>(kRememberedZip); set => SaveAsync(value, kRememberedZip); }
        /// <summary>
        /// Stored as the JSON text true or false; an absent entry reads as false.
        /// </summary>
        public bool ShouldRememberUser { get => Get<bool>(kShouldRememberUser); set => SaveAsync(value, kShouldRememberUser); }

        /// <summary>
        /// Test mode of the login page: while it is on, the login page fills in the test phone
        /// number and postal code. Kept in memory only.
        /// </summary>
        public bool IsTestOTP { get; set; }
        /// <summary>
        /// Declared as constants, so they cannot change at run time and are not stored in
        /// preferences.
        /// </summary>
        public const string PhoneNumberTest = "555-555-5555";
        public const string ZipCodeTest = "H0H0H0";

        /// <summary>
        /// Persisted under its own key, so the flag survives restarts; each read parses the stored
        /// JSON again.
        /// </summary>
        public bool Authenticated
        {
            get => Get<bool>(kAuthenticatedKey);
            set
            {
                SaveAsync(value, kAuthenticatedKey);
            }
        }

        public bool HasSetLanguage { get => Get<bool>(kHasSetLanguage); set => SaveAsync(value, kHasSetLanguage); }


        public bool HasSavedPayments { get => Get<bool>(kHasSavedPaymentsKey); set => SaveAsync(value, kHasSavedPaymentsKey); }

        /// <summary>
        /// Stored separately from Authenticated; the two flags are read and written independently.
        /// </summary>
        public bool PINAuthenticated
        {
            get => Get<bool>(kPINAuthenticatedKey);
            set
            {
                SaveAsync(value, kPINAuthenticatedKey);
            }
        }
        /// <summary>
        /// Each of these is null until first set; MenuService sends ApiAuthenticateKey,
        /// DeviceAuthenticateKey and PolicyGUID with each status request.
        /// </summary>
        public string DeviceIdentificationKey { get => Get<string>(kDeviceIdentificationKey); set => SaveAsync(value, kDeviceIdentificationKey); }
        public string ApiAuthenticateKey { get => Get<string>(kApiAuthenticationKey); set => SaveAsync(value, kApiAuthenticationKey); }
        public string LoginAuthenticateKey { get => Get<string>(kLoginAuthenticationKey); set => SaveAsync(value, kLoginAuthenticationKey); }
        public string DeviceAuthenticateKey { get => Get<string>(kDeviceAuthenticationKey); set => SaveAsync(value, kDeviceAuthenticationKey); }
        public string PolicyGUID { get => Get<string>(kPolicyKey); set => SaveAsync(value, kPolicyKey); }
        public string PolicyNumber { get => Get<string>(kPolicyNumberKey); set => SaveAsync(value, kPolicyNumberKey); }
        /// <summary>
        /// Paired with LastSavedReportClaimStep below; both persist across restarts.
        /// </summary>
        public bool HasSavedReportClaim { get => Get<bool>(kHasSavedReportClaimKey); set => SaveAsync(value, kHasSavedReportClaimKey); }
        /// <summary>
        /// Zero when no step was saved, so a stored zero cannot be told apart from a missing value.
        /// </summary>
        public int LastSavedReportClaimStep { get => Get<int>(kLastSavedReportClaimStepKey); set => SaveAsync(value, kLastSavedReportClaimStepKey); }
        public bool FaceIdEnabled { get => Get<bool>(kFaceIdEnabledKey); set => SaveAsync(value, kFaceIdEnabledKey); }
        public bool BatterySaverPopupDisplayed { get => Get<bool>(kBatterySaverPopupDisplayedKey); set => SaveAsync(value, kBatterySaverPopupDisplayedKey); }
        public bool PreviousClaimsLoaded { get => Get<bool>(kPreviousClaimsLoadedKey); set => SaveAsync(value, kPreviousClaimsLoadedKey); }
        public bool TouchIdEnabled { get => Get<bool>(kTouchIdEnabledKey); set => SaveAsync(value, kTouchIdEnabledKey); }
        public string APNSPushToken { get => Get<string>(kAPNSTokenKey); set => SaveAsync(value, kAPNSTokenKey); }
        public string FCMRegistrationId { get => Get<string>(kFCMRegistrationIdKey); set => SaveAsync(value, kFCMRegistrationIdKey); }
        /// <summary>
        /// Zero until a value is stored.
        /// </summary>
        public int MinAppVersion { get => Get<int>(kMinAppVersionKey); set => SaveAsync(value, kMinAppVersionKey); }
        public string ManagePolicyURL { get => Get<string>(kManagePolicyURLKey); set => SaveAsync(value, kManagePolicyURLKey); }
        public string MyIDCard { get => Get<string>(kMyIDCard); set => SaveAsync(value, kMyIDCard); }
        /// <summary>
        /// Amounts and dates are kept as strings and stored as given, without parsing or
        /// formatting.
        /// </summary>
        public string PaymentAmount { get => Get<string>(kPaymentAmount); set => SaveAsync(value, kPaymentAmount); }
        public string PaymentDueDate { get => Get<string>(kPaymentDueDate); set => SaveAsync(value, kPaymentDueDate); }
        public string PaidOffAmount { get => Get<string>(kPaidOffAmount); set => SaveAsync(value, kPaidOffAmount); }
        public string AppLanguage { get => Get<string>(kAppLanguage); set => SaveAsync(value, kAppLanguage); }
        /// <summary>
        /// Written by MenuService after each status check; false until a check has stored a value.
        /// </summary>
        public bool IsMonthlyPaymentEnabled { get => Get<bool>(kIsMonthlyPaymentEnabled); set => SaveAsync(value, kIsMonthlyPaymentEnabled); }
        public bool IsRenewPolicyEnabled { get => Get<bool>(kIsRenewPolicyEnabled); set => SaveAsync(value, kIsRenewPolicyEnabled); }
        public bool IsPreviouslyReportedClaimsEnabled { get => Get<bool>(kIsPreviouslyReportedClaimsEnabled); set => SaveAsync(value, kIsPreviouslyReportedClaimsEnabled); }
        /// <summary>
        /// An enum stored through JSON; when nothing is stored, the getter returns the enum's zero
        /// value.
        /// </summary>
        public Common.PolicyRenewStatus PolicyRenewStatus { get => Get<Common.PolicyRenewStatus>(kPolicyRenewalStatusKey); set => SaveAsync(value, kPolicyRenewalStatusKey); }
        public string OpenPDFPath { get => Get<string>(kOpenPDFPath); set => SaveAsync(value, kOpenPDFPath); }
        /// <summary>
        /// This foreground flag also goes through preferences, so each read and write touches
        /// storage.
        /// </summary>
        public bool IsAppForeground { get => Get<bool>(kIsForeground); set => SaveAsync(value, kIsForeground); }
        /// <summary>
        /// Location and nearest-office values are kept only in memory and are null until set.
        /// </summary>
        public string CurrentLatitude { get => _currentLatitude; set => _currentLatitude = value; }

        private string _currentLatitude;

        public string CurrentLongitude { get => _currentLongitude; set => _currentLongitude = value; }

        private string _currentLongitude;

        public string NearestOfficeCity { get => _nearestOfficeCity; set => _nearestOfficeCity = value; }

        private string _nearestOfficeCity;

        public string NearestOfficePhoneNumber { get => _nearestOfficePhoneNumber; set => _nearestOfficePhoneNumber = value; }

        private string _nearestOfficePhoneNumber;

        /// <summary>
        /// Notification flags and the unread count are persisted, while the notification list below
        /// is kept only in memory.
        /// </summary>
        public bool HasNotifications { get => Get<bool>(kHasNotifications); set => SaveAsync(value, kHasNotifications); }

        public int UnreadNotificationCount { get => Get<int>(kUnreadNotificationCount); set => SaveAsync(value, kUnreadNotificationCount); }
        private bool _hasNotifications;
        private int _unreadNotificationCount;

        /// <summary>
        /// Null until a collection is assigned; assigning one does not raise PropertyChanged,
        /// though an ObservableCollection still notifies its own observers of changes to its items.
        /// </summary>
        public ObservableCollection<Notification> Notifications 
        {
            get => _notifications;
            set => _notifications = value;
        }
        private ObservableCollection<Notification> _notifications;

        #endregion

    }
}
