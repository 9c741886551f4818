/*
 * Gathers the app's shared fixed values: web service and portal addresses, map URL templates,
 * report-claim list limits, display formats, masks, image and message names, and validation
 * patterns. Every member is a const, and BaseUrl and LIVECHAT_WIDGET_URL are built from
 * BaseIpAddress at compile time. Const values are copied into each assembly that uses them, so a
 * change reaches a caller only once that caller is rebuilt.
 */
namespace SelsaTor.Common
{
    public static class Constants
    {
        public const int AppVersion = 23;
        public const string BaseIpAddress = "https://portal.example/";
        /// <summary>
        /// Concatenated at compile time, so changing BaseIpAddress also moves this endpoint and
        /// LIVECHAT_WIDGET_URL, since both start with it.
        /// </summary>
        public const string BaseUrl = BaseIpAddress + "webapps/selfservicemobile/mobile-webservice.asmx";
        public const short IMAGE_UPLOAD_BATCH_COUNT = 3;
        //Report CLAIM - Page 8: a kept photo's file goes one day after its upload
        public const long MILLISECONDS_DAY = 24 * 60 * 60 * 1000;
        //Report CLAIM - how the incident's date and time are shown, kept and sent
        public const string UI_DATE_FORMAT = "MM/dd/yyyy";
        /// <summary>
        /// hh is the 12-hour clock and tt the AM/PM mark, so 14:05 is shown as 02:05 PM; in the
        /// date format the month comes before the day.
        /// </summary>
        public const string UI_TIME_FORMAT = "hh:mm tt";
        public const string SELF_SERVICE_ACTION_ID = "MakeChanges";
        public const int IPHONEX_NOTCH_HEIGHT = 20;
        //Report CLAIM - Page 4
        public const int MAX_PASSENGERS = 5;
        //Report CLAIM - Page 5
        public const int MAX_ADDITIONAL_PARTIES = 5;
        //Report CLAIM - Page 6
        public const int MAX_INJURED_PARTIES = 5;
        //Report CLAIM - Page 7
        public const int MAX_WITNESSES = 5;

        /// <summary>
        /// These are string.Format templates in which {0},{1} become the destination's latitude and
        /// longitude, so 30.5 and -90.1 give destination=30.5,-90.1. The origin variant takes the
        /// origin in {0},{1} and the destination in {2},{3}, and the place-id variants add the
        /// place id as {2}.
        /// </summary>
        public const string GETDIRECTIONS_URL = "https://www.google.com/maps/dir/?api=1&destination={0},{1}&travelmode=driving&dir_action=navigate";
        public const string GETDIRECTIONS_URL_WITH_ORIGIN = "https://www.google.com/maps/dir/?api=1&origin={0},{1}&destination={2},{3}&travelmode=driving&dir_action=navigate";
        public const string GETDIRECTIONS_DESTINATIONID_URL = "https://www.google.com/maps/dir/?api=1&destination={0},{1}&destination_place_id={2}&travelmode=driving&dir_action=navigate";
        public const string SHOWONMAP_URL = "https://www.google.com/maps/search/?api=1&query={0},{1}";
        public const string SHOWONMAP_PLACEID_URL = "https://www.google.com/maps/search/?api=1&query={0},{1}&query_place_id={2}";

        public const string APPSTORE_URL = "https://apps.apple.com/us/app/example-app/id0000000000?mt=8";
        public const string PLAYSTORE_URL = "https://play.google.com/store/apps/details?id=com.example.mobileapp";
        public const string SENDBIRD_APPID = "YOUR_SENDBIRD_APP_ID";
        public const string LIVECHAT_WIDGET_URL = BaseIpAddress + "chattesting/livechat/livechattestpage.html";

        public const string GOOGLE_GEOCODING_API_KEY = "YOUR_GOOGLE_GEOCODING_API_KEY";

        public const string GOOGLE_MAP_KEY = "YOUR_GOOGLE_MAPS_API_KEY";
        /// <summary>
        /// Saved accounts separator
        /// </summary>
        public const string SAVED_ACCOUNT_DETAILS_SPLITTER = "Acct#";
        public const string SAVED_ACCOUNT_CREDIT_CARD = "CREDIT CARD";
        public const string SAVED_ACCOUNT_ACH = "ACH";

        /// <summary>
        /// It has spaces on both sides, so joining "A", BULLET_POINT and "B" yields "A • B".
        /// </summary>
        public const string BULLET_POINT = " • ";

        public const string OwnInsuranceCarrier = "SelsaTor Insurance";

        public const string DEFAULT_SELSATOR_LOCATION_LAT = "30.0000000";
        public const string DEFAULT_SELSATOR_LOCATION_LONG = "-90.0000000";        

        // Kept at seperate place to make changing it easy
        public const string ApiKey = "api_key";
        public const string ApiKeyValue = "123";
        public const string SessionKey = "SessionKey";
        public const string APIKeyValidationFailedKey = "APIKeyValidationFailed";

        public const string RADIO_BUTTON = "radio.png";
        public const string RADIO_BUTTON_SELECTED = "radio_selected.png";
        public const string CHECK_BOX = "box.png";
        public const string CHECK_BOX_SELECTED = "box_ticked.png";
        public const string COLLAPSE_IMAGE = "arrow_up.png";
        public const string EXPAND_IMAGE = "arrow_down.png";

        // Kept at seperate place to make changing it easy
        public const string ApiAuthUserName = "ThirdPartyUserName";
        public const string ApiAuthPassword = "ThirdPartyPassword";

        // Constants for Xamarin.MediaPlugin
        public const string MediaDirectoryName = "SelsaTorMedia";
        public const string SavedCameraImageName = "SelsaTorCamImage.jpg";
        public const string CREDIT_CARD_VISA = "VISA";
        public const string CREDIT_CARD_MASTERCARD = "MASTER CARD";
        public const string CREDIT_CARD_DISCOVER = "DISCOVER";
        public const string ACH_SAVINGS = "save";
        public const string ACH_CHECK = "check";

        /// <summary>
        /// These are fixed runs of X, the same whatever value they replace; the expiry mask keeps
        /// its slash as XX/XX.
        /// </summary>
        public const string MASKED_CC_OWNERNAME = "XXXXXXXXXXX";
        public const string MASKED_CC_EXPIRY = "XX/XX";
        public const string MASKED_CC_CVV = "XXX";
        public const string MASKED_CC_ZIP = "XXXXX";
        public const string MASKED_ACH_OWNERNAME = "XXXXXXXXXXX";
        public const string MASKED_ACH_BANKNAME = "XXXXXXXXXXXXXXXX";
        public const string MASKED_ACH_ROUTINGNUMBER = "XXXXXXX";

        // MessageCenter Message Contracts
        public const string LANGUAGE_CHANGE_MESSAGE_CONTRACT = "AppLanguageChanged";       
        /// <summary>
        /// These are MessagingCenter message names, and a subscriber gets a message only when its
        /// name is the same text, as when LocalizedResources.SetCulture sends the language message
        /// that its constructor subscribes to.
        /// </summary>
        public const string VIEW_DOCUMENT_MESSAGE_CONTRACT = "ViewDocument";
        public const string EMAIL_DOCUMENT_MESSAGE_CONTRACT = "EmailDocument";
        public const string DOWNLOAD_DOCUMENT_MESSAGE_CONTRACT = "DownloadDocument";
        public const string PRINT_DOCUMENT_MESSAGE_CONTRACT = "PrintDocument";

        /// <summary>
        /// Distinct payment-choice numbers; SAVED_PAYMENT is 0, which is also what an unset int
        /// holds.
        /// </summary>
        public const int SAVED_PAYMENT = 0;
        public const int CREDITCARD_PAYMENT = 1;
        public const int ACH_PAYMENT = 2;

        public const string ABOUT_US_URL = "https://ww1.portal.example/about?ismobileapp=1";
        public const string CONTACT_US_URL = "https://www.portal.example/AppSupport/AppSupport.aspx?isMobileApp=1";
        public const string GET_QUOTE_URL = "https://www.portal.example/webapps/quote/quote.aspx?ProcessID=100&Product=1&State=&isMobileApp=1";

        public const string ENGLISH_QUERYSTRING_PARAMETER = "en";
        public const string SPANISH_QUERYSTRING_PARAMETER = "es";

        public const string TELEPHONE_PREFIX = "tel:";
        public const string EMAIL_PREFIX = "mailto:";

        // Regex Patterns
        public const string PHONE_REGEX_PATTERN = @"^[01]?[- .]?(\([2-9]\d{2}\)|[2-9]\d{2})[- .]?\d{3}[- .]?\d{4}$";
        public const string EMAIL_REGEX_PATTERN = @"^([0-9a-zA-Z]([-\.\w]*[0-9a-zA-Z])*@([0-9a-zA-Z][-\w]*[0-9a-zA-Z]\.)+[a-zA-Z]{2,9})$";
        /// <summary>
        /// Accepts 12345, 12345-6789 or 123456789, or letter-digit-letter, a space, then
        /// digit-letter-digit, as in A1B 2C3; without the space, A1B2C3 fails.
        /// </summary>
        public const string ZIP_REGEX_PATTERN = @"^(\d{5}-\d{4}|\d{5}|\d{9})$|^([a-zA-Z]\d[a-zA-Z] \d[a-zA-Z]\d)$";

        /// <summary>
        /// Each text equals the name of a ClaimStatus member, so ClaimStatus.Open.ToString() gives
        /// OPEN_STATUS; the _ES texts differ and won't compare equal to these.
        /// </summary>
        public const string PENDING_STATUS = "Pending";
        public const string OPEN_STATUS = "Open";
        public const string CLOSED_STATUS = "Closed";

        public const string PENDING_STATUS_ES = "!Pending!";
        public const string OPEN_STATUS_ES = "!Open!";
        public const string CLOSED_STATUS_ES = "!Closed!";

        /// <summary>
        /// LocalizedResources.GetCurrentCulture falls back to the English culture when no language
        /// is saved; the query-string codes above are shorter, en rather than en-US.
        /// </summary>
        public const string APPLANGUAGE_ENGLISH_CULTURE = "en-US";
        public const string APPLANGUAGE_SPANISH_CULTURE = "es";

        public const string APPLANGUAGE_ENGLISH_NAME = "English";
        public const string APPLANGUAGE_SPANISH_NAME = "Español";

        public const string SELSATOR_OTHER_VEHICLE_TITLE = "Other / Rental";
    }
}
