/*
 * Wraps a generated SOAP client and turns each of its asynchronous JSON operations into a method
 * that takes a callback. A public method stores the caller's callback in that operation's field or
 * property, resets the shared client's timeout and starts the request. The constructor has already
 * attached a Completed handler for every operation. Each handler first passes a transport error to
 * the callback through IsFailedCall. Otherwise it cleans the JSON string in e.Result, deserializes
 * it into a response model and invokes the stored callback, in some cases with only one member of
 * the model. State is also shared through Xamarin.Forms Application.Current.Properties: the login
 * handler writes LoginKey, the authentication handler writes APIKey, and several requests read
 * LoginKey or PolicyGUID when they are sent.
 */
using System;
using Foundation;
using SelsaTor.Models;
using SelsaTor.Services.Responses;
using SelsaTor.Services.Interfaces;
using System.Xml.Serialization;
using System.Collections.Generic;
using Newtonsoft.Json;
using SelsaTor.Common;
using SelsaTor.Services.Responses.Models;
using System.Linq;
using SelsaTor.Models.LocalStorageModels;
using UIKit;

namespace SelsaTor.iOS.DataHelpers
{
	/// <summary>
	/// This class wraps the generated SOAP client. Each public call stores one callback in a single
	/// field and starts the async request, and the matching Completed handler deserializes the JSON
	/// result and invokes that field. Because there is one field per operation, starting the same
	/// operation twice before it completes means both results go to the last callback stored.
	/// </summary>
	public class SoapServiceProduction: ISelsaTorSoapService
	{
		/// <summary>
		/// The one generated client used by every method in the class. The constructor attaches
		/// every handler to it once, and each send rewrites its Timeout first, so a setting made
		/// for one request carries over to every later request on the same instance.
		/// </summary>
		readonly SelsaTorInsuranceProduction.mobile_webservice _selsaTorService;

        /// <summary>
        /// Write-only property over _apiAuthenticationCompleted. ApiAuthetication assigns through
        /// it with this.ApiAuthComplete, because the method's parameter has the same name and would
        /// otherwise hide the property.
        /// </summary>
        Action<ServiceResponseBase> ApiAuthComplete
        {
            set
            {
                _apiAuthenticationCompleted = value;
            }
        }
        /// <summary>
        /// Callback for the API key request. It is replaced on every ApiAuthetication call and is
        /// read by IsFailedCall and by the success path of
        /// SelsaTorService_APIAuthentication1Completed.
        /// </summary>
        Action<ServiceResponseBase> _apiAuthenticationCompleted;

        /// <summary>
        /// Write-only property over _selsaTorGetMinVersionAllowedComplete, set through this. by
        /// GetMinimumVersionAllowed for the same name clash as ApiAuthComplete.
        /// </summary>
        Action<ServiceResponse<int>> GetMinimumVersionAllowedComplete
        {
            set
            {
                _selsaTorGetMinVersionAllowedComplete = value;
            }
        }
        /// <summary>
        /// Receives only the minimum version number as ServiceResponse&lt;int&gt;, never the whole
        /// AppVersionResponse.
        /// </summary>
        Action<ServiceResponse<int>> _selsaTorGetMinVersionAllowedComplete;

        /// <summary>
        /// Write-only setter that Login uses to store its callback in _loginCompleted.
        /// </summary>
        Action<ServiceResponseBase> LoginComplete
        {
            set
            {
                _loginCompleted = value;
            }
        }
        /// <summary>
        /// Callback for the login request. It gets the LoginResponse whatever ReturnCode is; only
        /// the LoginKey side effect depends on that code.
        /// </summary>
        Action<ServiceResponseBase> _loginCompleted;

        /// <summary>
        /// Write-only setter that SignUp assigns through.
        /// </summary>
        Action<ServiceResponseBase> SignUpComplete
        {
            set
            {
                _signUpCompleted = value;
            }
        }
        /// <summary>
        /// Callback for account creation. It receives the deserialized ActivationResponse
        /// unchanged.
        /// </summary>
        Action<ServiceResponseBase> _signUpCompleted;

        /// <summary>
        /// Write-only setter; ClearPreviousActivationCodes passes its parameter
        /// ClearPreviousActivationCodeComplete into it.
        /// </summary>
        Action<ServiceResponseBase> ClearPreviousActivationCodesComplete
        {
            set
            {
                _clearPreviousActivationCodesCompleted = value;
            }
        }
        /// <summary>
        /// Callback for deleting earlier activation codes for an email; it also receives an
        /// ActivationResponse.
        /// </summary>
        Action<ServiceResponseBase> _clearPreviousActivationCodesCompleted;

        /// <summary>
        /// Public write-only setter over _verifyForgotPasswordEmailCompleted. Because it is public,
        /// outside code can replace the callback while a request is in flight, and the handler then
        /// calls the newer one.
        /// </summary>
        public Action<ServiceResponse<bool>> VerifyForgotPasswordEmailComplete
        {
            set
            {
                _verifyForgotPasswordEmailCompleted = value;
            }
        }
        /// <summary>
        /// Callback for the send-code request. It receives a bool built from
        /// ActivationResponse.ReturnCode, not the model itself.
        /// </summary>
        Action<ServiceResponse<bool>> _verifyForgotPasswordEmailCompleted;

        /// <summary>
        /// Public write-only setter for the code check callback; a replacement during a request is
        /// honoured the same way as for VerifyForgotPasswordEmailComplete.
        /// </summary>
        public Action<ServiceResponse<bool>> VerifyForgotPasswordCodeComplete
        {
            set
            {
                _verifyForgotPasswordCodeCompleted = value;
            }
        }
        /// <summary>
        /// Callback for the code check. Its ResponseObj is true only when the service returns
        /// ReturnCode 0.
        /// </summary>
        Action<ServiceResponse<bool>> _verifyForgotPasswordCodeCompleted;

        /// <summary>
        /// Public write-only setter for the password reset callback.
        /// </summary>
        public Action<ServiceResponse<bool>> ChangeForgotPasswordComplete
        {
            set
            {
                _changeForgotPasswordCompleted = value;
            }
        }
        /// <summary>
        /// Callback for the reset request. Like the other two forgot-password callbacks, it
        /// receives only a success flag.
        /// </summary>
        Action<ServiceResponse<bool>> _changeForgotPasswordCompleted;

        /// <summary>
        /// Write-only setter over _deviceAuthCompleted. DeviceAuthentication writes the field
        /// directly, so either path ends in the same field.
        /// </summary>
        Action<ServiceResponseBase> DeviceAuthComplete
        {
            set
            {
                _deviceAuthCompleted = value;
            }
        }
        /// <summary>
        /// Callback for the device key request; it receives the DeviceAuthResponse model.
        /// </summary>
        Action<ServiceResponseBase> _deviceAuthCompleted;

        /// <summary>
        /// Write-only setter that GetPolicyGUID assigns through with this.
        /// </summary>
        Action<ServiceResponseBase> PoliCyGUIDComplete
        {
            set
            {
                _policyGuidCompleted = value;
            }
        }
        /// <summary>
        /// Callback for the policy GUID request. It gets the PolicyGUIDResponse. No method in this
        /// class writes Properties["PolicyGUID"], although several of them read it.
        /// </summary>
        Action<ServiceResponseBase> _policyGuidCompleted;

        /// <summary>
        /// Write-only setter that GetSecurityQuestions assigns through.
        /// </summary>
        Action<ServiceResponse<SecurityQuestions>> SecurityQuestionsComplete
        {
            set
            {
                _getSecurityQuestionsCompleted = value;
            }
        }
        /// <summary>
        /// Callback that receives a SecurityQuestions object built from the prompt entry plus every
        /// non-null question text.
        /// </summary>
        Action<ServiceResponse<SecurityQuestions>> _getSecurityQuestionsCompleted;

        /// <summary>
        /// Public write-only setter over _getNotificationsComplete; GetNotifications itself writes
        /// the field directly.
        /// </summary>
        public Action<ServiceResponse<NotificationsResponse>> GetNotificationsComplete
        {
            set
            {
                _getNotificationsComplete = value;
            }
        }
        /// <summary>
        /// Callback that receives the NotificationsResponse model as deserialized.
        /// </summary>
        Action<ServiceResponse<NotificationsResponse>> _getNotificationsComplete;

        /// <summary>
        /// Write-only setter for the notification status callback; UpdateNotificationStatus writes
        /// the field directly.
        /// </summary>
        Action<ServiceResponseBase> UpdateNotificationsComplete
        {
            set
            {
                _selsaTorUpdateNotificationStatusCompleted = value;
            }
        }
        /// <summary>
        /// Callback for a notification status update. Its ResponseObj is a
        /// ClaimTrackingMessageResponse.
        /// </summary>
        Action<ServiceResponseBase> _selsaTorUpdateNotificationStatusCompleted;

        /// <summary>
        /// Write-only setter for the claim notes callback.
        /// </summary>
        Action<ServiceResponseBase> NotesComplete
        {
            set
            {
                _uploadReportClaimNotesCompleted = value;
            }
        }
        /// <summary>
        /// Callback for uploading claim notes. UpdateNotesForClaim writes it directly, and the
        /// handler passes a ReportClaimDetailsResponse.
        /// </summary>
        Action<ServiceResponseBase> _uploadReportClaimNotesCompleted;

        /// <summary>
        /// Write-only setter that GetPolicyIdCard assigns through.
        /// </summary>
        Action<ServiceResponse<Documents>> PolicyIdCardComplete
        {
            set
            {
                _getPolicyIdCardCompleted = value;
            }
        }
        /// <summary>
        /// Callback for the ID card lookup. It is invoked with a Documents object holding the first
        /// entry's name and URL, or with an empty name and a null URL.
        /// </summary>
        Action<ServiceResponse<Documents>> _getPolicyIdCardCompleted;

        /// <summary>
        /// Write-only setter for the policy documents callback; GetPolicyDocuments writes the field
        /// directly.
        /// </summary>
        Action<ServiceResponse<Documents>> PolicyDocumentsComplete
        {
            set
            {
                _getPolicyDocumentsCompleted = value;
            }
        }
        /// <summary>
        /// Callback for the policy documents lookup. It is fed by the same RecordLocator parsing as
        /// the ID card.
        /// </summary>
        Action<ServiceResponse<Documents>> _getPolicyDocumentsCompleted;

        /// <summary>
        /// Write-only setter for the single sample document callback.
        /// </summary>
        Action<ServiceResponse<DocumentsTest>> PolicyDocTestCompleted
        {
            set
            {
                _getSamplePolicyDocumentCompleted = value;
            }
        }
        /// <summary>
        /// Callback for the single sample document request; it receives DocumentsTest rather than
        /// Documents.
        /// </summary>
        Action<ServiceResponse<DocumentsTest>> _getSamplePolicyDocumentCompleted;

        /// <summary>
        /// Write-only setter for the sample documents callback.
        /// </summary>
        Action<ServiceResponse<DocumentsTest>> PolicyDocsTestCompleted
        {
            set
            {
                _getSamplePolicyDocumentsCompleted = value;
            }
        }
        /// <summary>
        /// Callback for the sample documents request; it gets the same DocumentsTest shape as the
        /// single sample.
        /// </summary>
        Action<ServiceResponse<DocumentsTest>> _getSamplePolicyDocumentsCompleted;

        /// <summary>
        /// Write-only setter for the account deletion callback.
        /// </summary>
        Action<ServiceResponseBase> DeleteUserComplete
        {
            set
            {
                _deleteCustomerAccountCompleted = value;
            }
        }
        /// <summary>
        /// Callback for account deletion; the handler passes it an ActivationResponse.
        /// </summary>
        Action<ServiceResponseBase> _deleteCustomerAccountCompleted;

        /// <summary>
        /// Write-only setter that GetPreviouslyReportedClaims assigns through.
        /// </summary>
        Action<ServiceResponse<PreviouslyReportedClaimModel>> PreviousClaimsCompleted
        {
            set
            {
                _getReportedClaims2Completed = value;
            }
        }
        /// <summary>
        /// Callback for the reported claims list. Its ResponseObj is the
        /// PreviouslyReportedClaimModel deserialized directly from the cleaned result.
        /// </summary>
        Action<ServiceResponse<PreviouslyReportedClaimModel>> _getReportedClaims2Completed;

        /// <summary>
        /// Write-only setter for the claim details callback.
        /// </summary>
        Action<ServiceResponseBase> PreviousClaimsDetailsCompleted
        {
            set
            {
                _getReportedClaimCompleted = value;
            }
        }
        /// <summary>
        /// Callback for one reported claim; it receives a ReportClaimDetailsResponse in
        /// ResponseObj.
        /// </summary>
        Action<ServiceResponseBase> _getReportedClaimCompleted;

        /// <summary>
        /// Write-only property with an underscore name. IsOpenClaimFound assigns through it with
        /// this._isOpenClaimComplete, and it stores into _isOpenClaimFoundCompleted.
        /// </summary>
        Action<ServiceResponseBase> _isOpenClaimComplete
        {
            set
            {
                _isOpenClaimFoundCompleted = value;
            }
        }
        /// <summary>
        /// Callback for the open-claim check; it gets the IsOpenClaimResponse model.
        /// </summary>
        Action<ServiceResponseBase> _isOpenClaimFoundCompleted;

        /// <summary>
        /// Write-only property that GetOpenClaims assigns through to reach _getOpenClaimsCompleted.
        /// </summary>
        Action<ServiceResponse<OpenClaimModel>> _getOpenClaimComplete
        {
            set
            {
                _getOpenClaimsCompleted = value;
            }
        }
        /// <summary>
        /// Callback that receives only the ReturnClaim member of OpenClaimResponse.
        /// </summary>
        Action<ServiceResponse<OpenClaimModel>> _getOpenClaimsCompleted;

        /// <summary>
        /// Write-only property for the closest location callback.
        /// </summary>
        Action<ServiceResponse<NearestLocation>> _closestLocationComplete
        {
            set
            {
                _getClosestLocationCompleted = value;
            }
        }
        /// <summary>
        /// Callback that receives only the NearestLocation member of ClosestLocationResponse.
        /// </summary>
        Action<ServiceResponse<NearestLocation>> _getClosestLocationCompleted;

        /// <summary>
        /// Write-only property for the single location callback.
        /// </summary>
        Action<ServiceResponse<LocationModel>> _selsaTorLocationComplete
        {
            set
            {
                _selsaTorLocationCompleted = value;
            }
        }
        /// <summary>
        /// Callback that receives only the Loc member of LocationResponse.
        /// </summary>
        Action<ServiceResponse<LocationModel>> _selsaTorLocationCompleted;

        /// <summary>
        /// Write-only property for the location list callback, assigned by GetSelsaTorLocations.
        /// </summary>
        Action<ServiceResponse<LocationsModel>> _selsaTorLocationsComplete
        {
            set
            {
                _selsaTorLocationsCompleted = value;
            }
        }
        /// <summary>
        /// Callback that receives a LocationsModel built from ReturnedDealers.
        /// </summary>
        Action<ServiceResponse<LocationsModel>> _selsaTorLocationsCompleted;

        /// <summary>
        /// Public get with a private set: other code can read the stored drivers callback, but only
        /// GetSelsaTorInsuredDrivers replaces it.
        /// </summary>
        public Action<ServiceResponse<DriverInfoListResponse>> OnGetSelsaTorInsuredDriversCompleted { get; private set; }
        /// <summary>
        /// Same pattern for the insured vehicles callback, which GetSelsaTorVehicles replaces.
        /// </summary>
        public Action<ServiceResponse<InsuredVehicleInfoListResponse>> OnGetSelsaTorVehiclesCompleted { get; private set; }

        /// <summary>
        /// Each of the three claim photo slots has its own callback, so photos one, two and three
        /// can be in flight together without a result reaching another slot's callback. A second
        /// upload into the same slot before the first finishes still redirects the first result.
        /// </summary>
        public Action<ServiceResponseBase> OnUploadReportClaimPhotoOneCompleted { get; private set; }
        public Action<ServiceResponseBase> OnUploadReportClaimPhotoTwoCompleted { get; private set; }
        public Action<ServiceResponseBase> OnUploadReportClaimPhotoThreeCompleted { get; private set; }

        /// <summary>
        /// Three callbacks for the vehicle image slots, paired one to one with the three
        /// vehicle-condition upload events.
        /// </summary>
        public Action<ServiceResponseBase> OnUploadPolicyVehicleImageOneCompleted { get; private set; }
        public Action<ServiceResponseBase> OnUploadPolicyVehicleImageTwoCompleted { get; private set; }
        public Action<ServiceResponseBase> OnUploadPolicyVehicleImageThreeCompleted { get; private set; }

        /// <summary>
        /// Three callbacks for the document image slots, paired one to one with the three document
        /// upload events.
        /// </summary>
        public Action<ServiceResponseBase> OnUploadPolicyDocumentImageOneCompleted { get; private set; }
        public Action<ServiceResponseBase> OnUploadPolicyDocumentImageTwoCompleted { get; private set; }
        public Action<ServiceResponseBase> OnUploadPolicyDocumentImageThreeCompleted { get; private set; }

        /// <summary>
        /// Callback for the claim report. Handle_CreateReportedClaimCompleted passes it a
        /// ReportClaimConfirmationNumber.
        /// </summary>
        public Action<ServiceResponseBase> OnReportClaimSubmitted { get; private set; }

        /// <summary>
        /// Public property with a private setter, despite its underscore name. GetPolicyURL stores
        /// its callback here.
        /// </summary>
        public Action<ServiceResponseBase> _policyURLComplete { get; private set; }

        /// <summary>
        /// Callback for the monthly payment amount; it receives a MonthlyPaymentAmountResponse.
        /// </summary>
        public Action<ServiceResponseBase> OnGetMonthlyPaymentAmountCompleted { get; private set; }

        /// <summary>
        /// Callback for the renewal process ID; it receives a RenewalProcessIDResponse.
        /// </summary>
        public Action<ServiceResponseBase> OnGetPolicyRenewalProcessIDCompleted { get; private set; }

        /// <summary>
        /// Callback for starting a renewal; it receives a StartPolicyRenewalResponse.
        /// </summary>
        public Action<ServiceResponseBase> OnStartPolicyRenewalCompleted { get; private set; }

        /// <summary>
        /// Callback for the renewal payment plans list, typed
        /// ServiceResponse&lt;PaymentPlanListResponse&gt;.
        /// </summary>
        public Action<ServiceResponse<PaymentPlanListResponse>> OnGetPolicyRenewalPaymentPlansCompleted { get; private set; }

        /// <summary>
        /// Callback for the default plan. Its ResponseObj is a DefaultPaymentPlanResponse.
        /// </summary>
        public Action<ServiceResponseBase> OnGetDefaultPolicyRenewalPaymentPlanCompleted { get; private set; }

        /// <summary>
        /// Callback for reading the pay-on-same-date value. The callback for writing that value
        /// receives the same PaymentOnSpecificDateResponse type.
        /// </summary>
        public Action<ServiceResponseBase> OnGetPolicyPaymentOnSpecificDateOptionCompleted { get; private set; }

        /// <summary>
        /// Callback for writing the pay-on-same-date value.
        /// </summary>
        public Action<ServiceResponseBase> OnSetPolicyPaymentOnSpecificDateOptionCompleted { get; private set; }

        /// <summary>
        /// Callback for emailing a document. EmailPolicyDocument can also invoke it synchronously
        /// from its catch block.
        /// </summary>
        public Action<ServiceResponseBase> OnEmailPolicyDocumentCompleted { get; private set; }

        /// <summary>
        /// Callback for one plan's values. It shares PaymentPlanListResponse with the plans list.
        /// </summary>
        public Action<ServiceResponse<PaymentPlanListResponse>> OnGetPolicyRenewalPaymentPlanDetailsCompleted { get; private set; }

        /// <summary>
        /// Callback for confirming a plan. It receives a ConfirmPolicyRenewalPlanResponse, the same
        /// type that the TESTING renewal ID handler produces.
        /// </summary>
        public Action<ServiceResponseBase> OnConfirmPolicyRenewalPlanCompleted { get; private set; }

        /// <summary>
        /// Callback for the renewal checklist text items.
        /// </summary>
        public Action<ServiceResponse<RenewPolicyChecklistResponse>> OnGetPolicyRenewalChecklistItemsCompleted { get; private set; }

        /// <summary>
        /// Callback for the renewal phone numbers checklist.
        /// </summary>
        public Action<ServiceResponse<PhoneInfoListResponse>> OnGetPolicyRenewalPhoneNumbersCompleted { get; private set; }

        /// <summary>
        /// Callback for the renewal vehicles checklist. It receives VehicleInfoListResponse, a
        /// different type from the InsuredVehicleInfoListResponse of the claim vehicles call.
        /// </summary>
        public Action<ServiceResponse<VehicleInfoListResponse>> OnGetVehiclesInPolicyCompleted { get; private set; }

        /// <summary>
        /// Callback for the included drivers checklist. The three driver checklist callbacks and
        /// the claim drivers callback all take DriverInfoListResponse.
        /// </summary>
        public Action<ServiceResponse<DriverInfoListResponse>> OnGetIncludedDriversInPolicyCompleted { get; private set; }

        /// <summary>
        /// Callback for the excluded drivers checklist.
        /// </summary>
        public Action<ServiceResponse<DriverInfoListResponse>> OnGetExcludedDriversInPolicyCompleted { get; private set; }

        /// <summary>
        /// Callback for drivers excluded from specific vehicles.
        /// </summary>
        public Action<ServiceResponse<DriverInfoListResponse>> OnGetExcludedDriversInPolicyForVehicleCompleted { get; private set; }

        /// <summary>
        /// Callback for the renewal payment amount; it receives a GetPaymentAmountResponse.
        /// </summary>
        public Action<ServiceResponseBase> OnGetPolicyRenewalPaymentAmountCompleted { get; private set; }

        public Action<ServiceResponseBase> OnValidateAndProcessPaymentCompleted { get; private set; }

        /// <summary>
        /// Callback for the saved payment options list.
        /// </summary>
        public Action<ServiceResponse<SavedPaymentListResponse>> OnGetSavedPaymentsCompleted { get; private set; }

        /// <summary>
        /// Callback for deleting a saved payment; it receives a DeleteSavedPaymentResponse.
        /// </summary>
        public Action<ServiceResponseBase> OnDeleteSavedPaymentCompleted { get; private set; }

        /// <summary>
        /// Callback for paying with a saved payment. It receives the same
        /// ValidateAndProcessPaymentResponse type as a new payment.
        /// </summary>
        public Action<ServiceResponseBase> OnValidateAndProcessSavedPaymentCompleted { get; private set; }

        /// <summary>
        /// Callback for the quote number. The handler deserializes that reply as
        /// GetPolicyNumberResponse.
        /// </summary>
        public Action<ServiceResponseBase> OnGetQuoteNumberCompleted { get; private set; }

        /// <summary>
        /// Callback for the policy number, with the same response type as the quote number.
        /// </summary>
        public Action<ServiceResponseBase> OnGetPolicyNumberCompleted { get; private set; }

        /// <summary>
        /// Callback for the TESTING renewal plans list.
        /// </summary>
        public Action<ServiceResponse<PaymentPlanListResponse>> OnGetPolicyRenewalPaymentPlansTestCompleted { get; private set; }

        /// <summary>
        /// Callback for the TESTING plan values request.
        /// </summary>
        public Action<ServiceResponse<PaymentPlanListResponse>> OnGetPolicyRenewalPaymentPlanDetailsTestCompleted { get; private set; }

        /// <summary>
        /// Callback stored by SetPolicyRenewalIDforTESTING and invoked from the
        /// JSON_TESTING_GetRenewalProcessID handler.
        /// </summary>
        public Action<ServiceResponseBase> OnSetPolicyRenewalIDforTESTINGCompleted { get; private set; }

        /// <summary>
        /// Callback for the maximum monthly payment; it receives a MaximumMonthlyPaymentResponse.
        /// </summary>
        public Action<ServiceResponseBase> MaximumMonthlyCompleted { get; private set; }

        /// <summary>
        /// Callback that receives only the FinanceStatus member of FinanceStatusResponse.
        /// </summary>
        public Action<ServiceResponse<FinanceStatus>> FinanceStatusCompleted { get; private set; }

        /// <summary>
        /// Callback for card or bank payments sent through JSON_ValidateAndProcessPayment2.
        /// </summary>
        public Action<ServiceResponseBase> OnValidateAndProcessPaymentNewCompleted { get; private set; }

        /// <summary>
        /// Callback for deleting a login credential key; it receives a DeleteLoginKeyResponse.
        /// </summary>
        public Action<ServiceResponseBase> OnDeleteLoginCredentialKeyCompleted { get; private set; }
        Action<ServiceResponse<LocationsModel>> _selsaTorLocations2Complete
        {
            set
            {
                _selsaTorLocations2Completed = value;
            }
        }
        Action<ServiceResponse<LocationsModel>> _selsaTorLocations2Completed;

        /// <summary>
        /// Write-only setter for the claim tracking message callback;
        /// GetClaimTrackingInformationMessage writes the field directly.
        /// </summary>
        Action<ServiceResponseBase> GetClaimTrackingInformationMessageComplete
        {
            set
            {
                _getClaimTrackingInformationMessageCompleted = value;
            }
        }
        /// <summary>
        /// Callback for the claim tracking message; it receives a ClaimTrackingMessageResponse.
        /// </summary>
        Action<ServiceResponseBase> _getClaimTrackingInformationMessageCompleted;

        /// <summary>
        /// Write-only setter for the new claim tracking message callback.
        /// </summary>
        Action<ServiceResponseBase> GetNewClaimTrackingInformationMessageComplete
        {
            set
            {
                _getNewClaimTrackingInformationMessageCompleted = value;
            }
        }
        /// <summary>
        /// Callback for the new tracking message, with the same response type as the other tracking
        /// message.
        /// </summary>
        Action<ServiceResponseBase> _getNewClaimTrackingInformationMessageCompleted;

        /// <summary>
        /// Write-only setter for the tracking ID callback.
        /// </summary>
        Action<ServiceResponseBase> GetTrackingIDForClaimComplete
        {
            set
            {
                _getTrackingIDForClaimCompleted = value;
            }
        }
        /// <summary>
        /// Callback for the tracking ID; it receives a GetTrackingIDForClaimResponse.
        /// </summary>
        Action<ServiceResponseBase> _getTrackingIDForClaimCompleted;

        /// <summary>
        /// Every handler is attached once here, for the life of the object. Creating more instances
        /// adds more clients, but never adds handlers twice on one client.
        /// </summary>
        public SoapServiceProduction()
		{
            // The client must exist before the subscriptions below, because each += reads this
            // field. The field is readonly, so this is the only place it can be set.
            _selsaTorService = new SelsaTorInsuranceProduction.mobile_webservice();

            // Subscribing only attaches handlers. Nothing is sent until a public method calls the
            // matching Async method.
            _selsaTorService.JSON_GetAPIAuthenticationKey1Completed += SelsaTorService_APIAuthentication1Completed;

            _selsaTorService.JSON_GetMinimumVersionAllowedCompleted += SelsaTorService_JSON_GetMinimumVersionAllowedCompleted;

            // Most handlers are named after the numbered service operation they are attached to,
            // such as JSON_GetLoginCredentialKey1. The pairing, not the name, decides which
            // callback runs.
            _selsaTorService.JSON_GetLoginCredentialKey1Completed += SelsaTorService_Login1Completed;

            _selsaTorService.JSON_CreateNewAccount1Completed += SelsaTorService_SignUp1Completed;

            _selsaTorService.JSON_DeleteMobileActivationCodesForEmail1Completed += SelsaTorService_JSON_DeleteMobileActivationCodesForEmail1Completed;

            _selsaTorService.JSON_SendEmailActivationCode1Completed += SelsaTorService_SendEmailActivationCode1Completed;

            _selsaTorService.JSON_VerifyCodeForEmail1Completed += SelsaTorService_VerifyCodeForEmail1Completed;

            _selsaTorService.JSON_VerifyCodeAndResetPassword1Completed += SelsaTorService_VerifyCodeAndResetPassword1Completed;

            // The device, policy GUID and secret question events come next; their handlers read
            // the callbacks stored by DeviceAuthentication, GetPolicyGUID and
            // GetSecurityQuestions.
            _selsaTorService.JSON_GetDeviceAuthenticationKeyCompleted += SelsaTorService_DeviceAuthenticationCompleted;

            _selsaTorService.JSON_GetPolicyGUIDCompleted += SelsaTorService_PolicyGUIDCompleted;

            _selsaTorService.JSON_GetAllSecretQuestionsForNewAccount1Completed += SelsaTorService_SecurityQuestions1Completed;

            _selsaTorService.JSON_GetNotificationsCompleted += SelsaTorService_JSON_GetNotificationsCompleted;

            _selsaTorService.JSON_UpdateNotificationStatusCompleted += SelsaTorService_JSON_UpdateNotificationStatusCompleted;

            _selsaTorService.JSON_GetPolicyIDCardCompleted += SelsaTorService_PolicyIDCardCompleted;

            _selsaTorService.JSON_GetPolicyDocumentsCompleted += SelsaTorService_PolicyDocumentsCompleted;

            // The two TESTING document events feed handlers that deserialize
            // DocumentsRequestResponseTest instead of DocumentsRequestResponse.
            _selsaTorService.JSON_TESTING_GetSamplePolicyDocumentCompleted += SelsaTorService_PolicyDocumentTestCompleted;

            _selsaTorService.JSON_TESTING_GetSamplePolicyDocumentsCompleted += SelsaTorService_PolicyDocumentsTestCompleted;

            // The TESTING delete event is attached like any other event, so a delete call from
            // this class runs through the same handler path as production calls.
            _selsaTorService.JSON_TESTING_DeleteCustomerAccountCompleted += SelsaTorService_DeleteUserAccountCompleted;

            _selsaTorService.JSON_GetReportedClaims2Completed += SelsaTorService_PreviouslyReportedClaimsCompleted;

            _selsaTorService.JSON_GetReportedClaimCompleted += SelsaTorService_PreviouslyReportedClaimDetailsCompleted;
            // ReportClaim2Completed has no JSON_ prefix, but its handler still treats e.Result as
            // a JSON string.
            _selsaTorService.ReportClaim2Completed += Handle_CreateReportedClaimCompleted;

            // Claim driver and vehicle lookups use handlers named Handle_ rather than
            // SelsaTorService_. The naming does not change how they are attached.
            _selsaTorService.JSON_GetSelsaTorDriversForClaimCompleted += Handle_GetSelsaTorDriversForClaimCompleted;

            _selsaTorService.JSON_GetSelsaTorVehiclesCompleted += Handle_GetSelsaTorVehiclesCompleted;

            // The three vehicle-condition events share one event-args type, so each slot needs its
            // own handler to know which callback to call.
            _selsaTorService.JSON_UploadPhotoOneForVehicleConditionCompleted += SelsaTorService_JSON_UploadPhotoOneForVehicleConditionCompleted;

            _selsaTorService.JSON_UploadPhotoTwoForVehicleConditionCompleted += SelsaTorService_JSON_UploadPhotoTwoForVehicleConditionCompleted;

            _selsaTorService.JSON_UploadPhotoThreeForVehicleConditionCompleted += SelsaTorService_JSON_UploadPhotoThreeForVehicleConditionCompleted;

            // The document upload events follow the same pairing of one handler per slot.
            _selsaTorService.JSON_UploadPhotoOneForDocumentCompleted += SelsaTorService_JSON_UploadPhotoOneForDocumentCompleted;

            _selsaTorService.JSON_UploadPhotoTwoForDocumentCompleted += SelsaTorService_JSON_UploadPhotoTwoForDocumentCompleted;

            _selsaTorService.JSON_UploadPhotoThreeForDocumentCompleted += SelsaTorService_JSON_UploadPhotoThreeForDocumentCompleted;

            // Each claim-photo handler is attached to the completion event of its own upload,
            // so a completion runs only the matching handler.
            _selsaTorService.JSON_UploadPhotoOneForClaimCompleted += Handle_UploadPhotoOneForClaimCompleted;
            _selsaTorService.JSON_UploadPhotoTwoForClaimCompleted += Handle_UploadPhotoTwoForClaimCompleted;
            _selsaTorService.JSON_UploadPhotoThreeForClaimCompleted += Handle_UploadPhotoThreeForClaimCompleted;

            // Notes, open-claim and location events follow; those requests read
            // Properties["PolicyGUID"] or send fixed strings.
            _selsaTorService.JSON_UploadNotesForClaimCompleted += SelsaTorService_UpdateNotesForClaimCompleted;

            _selsaTorService.JSON_IsOpenClaimFoundCompleted += SelsaTorService_IsOpenCliamCompleted;

            _selsaTorService.JSON_GetOpenClaimsCompleted += SelsaTorService_GetOpenClaimsCompleted;

            _selsaTorService.JSON_GetClosestSelsaTorLocation1Completed += SelsaTorService_GetClosestLocation1Completed;

            _selsaTorService.JSON_GetSelsaTorLocationWithSpanish2Completed += SelsaTorService_GetSelsaTorLocationWithSpanish2Completed;

            _selsaTorService.JSON_GetSelsaTorLocations2Completed += SelsaTorService_GetSelsaTorLocations2Completed;

            // Renewal and payment events: each of these handlers reads one of the public-get,
            // private-set callback properties.
            _selsaTorService.JSON_GetMonthlyPaymentAmountCompleted += SelsaTorService_JSON_GetMonthlyPaymentAmountCompleted;

            _selsaTorService.JSON_GetRenewalProcessIDCompleted += SelsaTorService_JSON_GetRenewalProcessIDCompleted;

            _selsaTorService.JSON_StartRenewalCompleted += SelsaTorService_JSON_StartRenewalCompleted;

            _selsaTorService.JSON_GetRenewalPaymentPlansCompleted += SelsaTorService_JSON_GetRenewalPaymentPlansCompleted;

            _selsaTorService.JSON_GetDefaultRenewalPaymentPlanCompleted += SelsaTorService_JSON_GetDefaultRenewalPaymentPlanCompleted;

            _selsaTorService.JSON_GetAlwaysPayOnSameDateValueCompleted += SelsaTorService_JSON_GetAlwaysPayOnSameDateValueCompleted;

            _selsaTorService.JSON_SetAlwaysPayOnSameDateValueCompleted += SelsaTorService_JSON_SetAlwaysPayOnSameDateValueCompleted;

            _selsaTorService.JSON_EmailPolicyDocumentByTypeCompleted += SelsaTorService_JSON_EmailPolicyDocumentByTypeCompleted;

            // The plan values event feeds the handler named PolicyRenewalPaymentPlanDetails. The
            // names differ, but the pairing is still one to one.
            _selsaTorService.JSON_GetRenewalPaymentPlanValuesCompleted += SelsaTorService_JSON_GetPolicyRenewalPaymentPlanDetailsCompleted;

            _selsaTorService.JSON_SetAndConfirmRenewalPlanCompleted += SelsaTorService_JSON_ConfirmRenewalPlanCompleted;

            _selsaTorService.JSON_GetRenewalChecklistTextItemsCompleted += SelsaTorService_JSON_GetRenewalChecklistTextItemsCompleted;

            _selsaTorService.JSON_GetRenewalPhoneNumbersChecklistCompleted += SelsaTorService_JSON_GetPolicyRenewalPhoneNumbersCompleted;

            _selsaTorService.JSON_GetRenewalVehiclesChecklistCompleted += SelsaTorService_JSON_GetRenewalVehiclesChecklistCompleted;

            _selsaTorService.JSON_GetRenewalDriversChecklistCompleted += SelsaTorService_JSON_GetRenewalDriversChecklistCompleted;

            _selsaTorService.JSON_GetRenewalExcludedDriversChecklistCompleted += SelsaTorService_JSON_GetRenewalExcludedDriversChecklistCompleted;

            _selsaTorService.JSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklistCompleted += SelsaTorService_JSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklistCompleted;

            _selsaTorService.JSON_GetRenewalPaymentAmountCompleted += SelsaTorService_JSON_GetRenewalPaymentAmountCompleted;

            // For new payments only the ValidateAndProcessPayment2 event is attached, and its
            // handler invokes OnValidateAndProcessPaymentNewCompleted.
            _selsaTorService.JSON_ValidateAndProcessPayment2Completed += SelsaTorService_JSON_ValidateAndProcessPaymentNewCompleted;

            _selsaTorService.JSON_GetSavedPaymentOptionsCompleted += SelsaTorService_JSON_GetSavedPaymentOptionsCompleted;

            _selsaTorService.JSON_DeletePriorSavedPaymentCompleted += SelsaTorService_JSON_DeletePriorSavedPaymentCompleted;

            _selsaTorService.JSON_ValidateAndProcessSavedPaymentCompleted += SelsaTorService_JSON_ValidateAndProcessSavedPaymentCompleted;

            _selsaTorService.JSON_GetSelfServiceURLCompleted += SelsaTorService_GetSelfServiceURLCompleted;

            _selsaTorService.JSON_GetQuoteNumberCompleted += SelsaTorService_JSON_GetQuoteNumberCompleted;

            _selsaTorService.JSON_GetPolicyNumberCompleted += SelsaTorService_JSON_GetPolicyNumberCompleted;

            // The TESTING renewal ID event is answered by the handler that invokes
            // OnSetPolicyRenewalIDforTESTINGCompleted.
            _selsaTorService.JSON_TESTING_GetRenewalProcessIDCompleted += SelsaTorService_JSON_TESTING_GetRenewalProcessIDCompleted;

            // This handler's name lacks the Completed suffix, but it is attached to a Completed
            // event like the rest.
            _selsaTorService.JSON_GetMaxMonthlyPaymentAmountCompleted += SelsaTorService_JSON_GetMaxMonthlyPaymentAmount;

            _selsaTorService.JSON_GetFinanaceStatusCompleted += SelsaTorService_JSON_GetFinanaceStatusCompleted;

            // The two TESTING plan events feed handlers that deserialize the same
            // PaymentPlanListResponse as the production plan handlers.
            _selsaTorService.JSON_TESTING_GetRenewalPaymentPlansCompleted += SelsaTorService_JSON_GetRenewalPaymentPlansTestCompleted;

            _selsaTorService.JSON_TESTING_GetRenewalPaymentPlanValuesCompleted += SelsaTorService_JSON_GetPolicyRenewalPaymentPlanDetailsTest;

            _selsaTorService.JSON_DeleteLoginCredentialKey1Completed += SelsaTorService_JSON_DeleteLoginCredentialKey1Completed;

            // The last three subscriptions cover claim tracking. Their methods take apiKey,
            // deviceKey and policyGUID as parameters instead of reading Properties.
            _selsaTorService.JSON_GetClaimTrackingInformationMessageCompleted += SelsaTorService_GetClaimTrackingInformationMessageCompleted;

            _selsaTorService.JSON_GetNewClaimTrackingInformationMessageCompleted += SelsaTorService_GetNewClaimTrackingInformationMessageCompleted;

            _selsaTorService.JSON_GetTrackingIDForClaimCompleted += SelsaTorService_GetTrackingIDForClaimCompleted;
        }

		/// <summary>
		/// Reading the result of a failed call (a time-out, no network) throws, so a failed call
		/// hands its error to the callback as an unsuccessful response, and the handler stops.
		/// </summary>
		static bool IsFailedCall<T>(System.ComponentModel.AsyncCompletedEventArgs e, Action<T> callback) where T : ServiceResponseBase, new()
		{
			// A null Error means the call completed, so e.Result can be read and the handler goes
			// on.
			if (e.Error == null)
				return false;
			// new T relies on the new() constraint. Only Success and ErrorMessage are set, so
			// ResponseObj keeps its default. The callback must already be stored, and each public
			// method stores it before sending.
			callback.Invoke(new T { Success = false, ErrorMessage = e.Error.Message });
			// True tells the handler to return without touching e.Result.
			return true;
		}

		/// <summary>
		/// Requests an API key for a user name and password. The callback runs later from the
		/// Completed handler, never from this method.
		/// </summary>
		public void ApiAuthetication(string UserName, string Password, Action<ServiceResponseBase> ApiAuthComplete)
		{
			// The this. prefix is needed because the parameter hides the write-only property of
			// the same name.
			this.ApiAuthComplete = ApiAuthComplete;

			// Every call sets the shared client's timeout to 300000 ms (five minutes) before
			// sending. This applies to whatever request goes out next.
			_selsaTorService.Timeout = 300000;
            
			// Send the call
			_selsaTorService.JSON_GetAPIAuthenticationKey1Async(UserName, Password);
		}

        /// <summary>
        /// Deserializes ApiAuthenticationResponse straight from e.Result and records APIKey in the
        /// application Properties before calling back.
        /// </summary>
        void SelsaTorService_APIAuthentication1Completed(object sender, SelsaTorInsuranceProduction.JSON_GetAPIAuthenticationKey1CompletedEventArgs e) 
		{
			// This handler reads e.Result directly, without CleanNulls, so a null or malformed
			// result throws before the callback runs.
			if (IsFailedCall(e, _apiAuthenticationCompleted))
				return;
			var response = JsonConvert.DeserializeObject<ApiAuthenticationResponse>(e.Result);

            // The APIKey is only stored in the shared Properties when the code is not "ERR001".
            // The callback is still invoked either way, with the full response.
            if (response.ResponseCode != "ERR001")
            {
                // Overwrites any key saved by an earlier call. An ERR001 response leaves an
                // earlier key in place, so Properties["APIKey"] can outlive a failed
                // re-authentication.
                Xamarin.Forms.Application.Current.Properties["APIKey"] = response.APIKey;
            }

			// Call the stored method so view models can know we had a response
			_apiAuthenticationCompleted.Invoke(new ServiceResponseBase
			{
				ResponseObj = response
			});
		}
            
		/// <summary>
		/// Asks the service for the lowest app version it allows for the fixed platform code passed
		/// below.
		/// </summary>
		public void GetMinimumVersionAllowed(Action<ServiceResponse<int>> GetMinimumVersionAllowedComplete)
        {
			// Stored through the write-only property because the parameter shares its name.
			this.GetMinimumVersionAllowedComplete = GetMinimumVersionAllowedComplete;

            _selsaTorService.Timeout = 300000;

			// Send the call
            _selsaTorService.JSON_GetMinimumVersionAllowedAsync(2);//set to 2 for iOS and set to 1 for Android
        }

        void SelsaTorService_JSON_GetMinimumVersionAllowedCompleted(object sender, SelsaTorInsuranceProduction.JSON_GetMinimumVersionAllowedCompletedEventArgs e) 
		{
            if (IsFailedCall(e, _selsaTorGetMinVersionAllowedComplete))
                return;
            // Deserialized without CleanNulls. Only MinVersion reaches the callback, and a null
            // model throws at response.MinVersion before the callback runs.
            var response = JsonConvert.DeserializeObject<AppVersionResponse>(e.Result);

			// Call the stored method so view models can know we had a response
			_selsaTorGetMinVersionAllowedComplete.Invoke(new ServiceResponse<int>
			{
				ResponseObj = response.MinVersion
			});
        }

        /// <summary>
        /// Sends zip code, email and password. The callback gets the full LoginResponse after the
        /// handler has decided whether to store LoginKey.
        /// </summary>
        public void Login(string ZipCode, string Email, string Password, Action<ServiceResponseBase> LoginComplete)
        {
            // Stored through the write-only property; a second Login before the first completes
            // sends both replies to this callback.
            this.LoginComplete = LoginComplete;

            _selsaTorService.Timeout = 300000;

            // Send the call
            _selsaTorService.JSON_GetLoginCredentialKey1Async(ZipCode, Email, Password);
        }

        /// <summary>
        /// Saves LoginKey on success and always passes the model on.
        /// </summary>
        void SelsaTorService_Login1Completed(object sender, SelsaTorInsuranceProduction.JSON_GetLoginCredentialKey1CompletedEventArgs e)
        {
            if (IsFailedCall(e, _loginCompleted))
                return;
            // CleanNulls gets "{}" as its fallback before deserializing, as every other handler
            // here does.
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            // responseModel is dereferenced at ReturnCode below, so the cleaned text must not
            // deserialize to null.
            var responseModel = JsonConvert.DeserializeObject<LoginResponse>(response);

            // The LoginKey is only saved on return code 0. Later calls (GetPolicyGUID,
            // GetNotifications, UpdateNotificationStatus) read Properties["LoginKey"] with
            // ToString(), so they need a successful login first.
            if (responseModel.ReturnCode == 0)
            {
                // The key is stored exactly as returned, with no check for empty text. Later calls
                // turn it back into a string with ToString.
                Xamarin.Forms.Application.Current.Properties["LoginKey"] = responseModel.LoginKey;
            }

            // Call the stored method so view models can know we had a response
            _loginCompleted.Invoke(new ServiceResponseBase
            {
                ResponseObj = responseModel
            });
        }
        /// <summary>
        /// Creates an account from policy, zip code, email, password, user name and two secret
        /// question and answer pairs.
        /// </summary>
        public void SignUp(string Policy, string ZipCode, string Email, string Password, string UserName, int Question1, string Answer1, int Question2, string Answer2,
            Action<ServiceResponseBase> SignUpComplete)
        {
            // Stored through the write-only property, as the parameter name matches it.
            this.SignUpComplete = SignUpComplete;

            _selsaTorService.Timeout = 300000;

            // A second question of 0 is sent as 1. This keeps the service from receiving 0 for the
            // second question, for example when none was picked.
            if (Question2 == 0)
                Question2 = 1;

            // Send the call
            _selsaTorService.JSON_CreateNewAccount1Async(Policy, ZipCode, Email, Password, UserName, Question1, Answer1, Question2, Answer2);
        }
        /// <summary>
        /// Passes the ActivationResponse from account creation to the stored callback.
        /// </summary>
        void SelsaTorService_SignUp1Completed(object sender, SelsaTorInsuranceProduction.JSON_CreateNewAccount1CompletedEventArgs e)
        {
            if (IsFailedCall(e, _signUpCompleted))
                return;
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            // The reply shares ActivationResponse with the activation code and password reset
            // calls, and it goes to the callback unchanged.
            var responseModel = JsonConvert.DeserializeObject<ActivationResponse>(response);

            // Call the stored method so view models can know we had a response
            _signUpCompleted.Invoke(new ServiceResponseBase
            {
                ResponseObj = responseModel
            });
        }

        /// <summary>
        /// Asks the service to remove earlier mobile activation codes for an email.
        /// </summary>
        public void ClearPreviousActivationCodes(string Email, Action<ServiceResponseBase> ClearPreviousActivationCodeComplete)
        {
            // Stores through the write-only property. The parameter's name differs from the
            // property's by a missing s, so this. is not strictly needed here.
            this.ClearPreviousActivationCodesComplete = ClearPreviousActivationCodeComplete;

            _selsaTorService.Timeout = 300000;

            // Send the call
            _selsaTorService.JSON_DeleteMobileActivationCodesForEmail1Async(Email);
        }

        /// <summary>
        /// Passes the ActivationResponse from the code deletion to the stored callback.
        /// </summary>
        void SelsaTorService_JSON_DeleteMobileActivationCodesForEmail1Completed(object sender, SelsaTorInsuranceProduction.JSON_DeleteMobileActivationCodesForEmail1CompletedEventArgs e)
        {
            if (IsFailedCall(e, _clearPreviousActivationCodesCompleted))
                return;
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            var responseModel = JsonConvert.DeserializeObject<ActivationResponse>(response);

            // Call the stored method so view models can know we had a response
            _clearPreviousActivationCodesCompleted.Invoke(new ServiceResponseBase
            {
                ResponseObj = responseModel
            });
        }

        /// <summary>
        /// Starts the forgot-password flow by having the service send a code to the email.
        /// </summary>
        public void VerifyForgotPasswordEmail(string Email, Action<ServiceResponse<bool>> VerifyForgotPasswordEmailComplete)
        {
            // Stored through the public write-only property, so outside code can also replace it
            // before the reply arrives.
            this.VerifyForgotPasswordEmailComplete = VerifyForgotPasswordEmailComplete;

            _selsaTorService.Timeout = 300000;

            // Send the call
            _selsaTorService.JSON_SendEmailActivationCode1Async(Email);
        }

        /// <summary>
        /// Turns the send-code reply into a single success flag.
        /// </summary>
        void SelsaTorService_SendEmailActivationCode1Completed(object sender, SelsaTorInsuranceProduction.JSON_SendEmailActivationCode1CompletedEventArgs e)
        {
            if (IsFailedCall(e, _verifyForgotPasswordEmailCompleted))
                return;
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            // The model is reduced to one flag: ReturnCode 0 gives true and any other code gives
            // false, so message text in the reply never reaches the caller.
            var responseModel = JsonConvert.DeserializeObject<ActivationResponse>(response);

            // Call the stored method so view models can know we had a response
            _verifyForgotPasswordEmailCompleted.Invoke(new ServiceResponse<bool>
            {
                ResponseObj = responseModel.ReturnCode == 0
            });
        }

        /// <summary>
        /// Checks a code against an email with the service.
        /// </summary>
        public void VerifyForgotPasswordCode(string Email, string Code, Action<ServiceResponse<bool>> VerifyForgotPasswordCodeComplete)
        {
            this.VerifyForgotPasswordCodeComplete = VerifyForgotPasswordCodeComplete;

            _selsaTorService.Timeout = 300000;

            // Send the call
            _selsaTorService.JSON_VerifyCodeForEmail1Async(Email, Code);
        }

        /// <summary>
        /// Turns the code check reply into a single success flag.
        /// </summary>
        void SelsaTorService_VerifyCodeForEmail1Completed(object sender, SelsaTorInsuranceProduction.JSON_VerifyCodeForEmail1CompletedEventArgs e)
        {
            if (IsFailedCall(e, _verifyForgotPasswordCodeCompleted))
                return;
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            // Same rule as the send-code handler: the callback gets true only for ReturnCode 0.
            var responseModel = JsonConvert.DeserializeObject<ActivationResponse>(response);

            // Call the stored method so view models can know we had a response
            _verifyForgotPasswordCodeCompleted.Invoke(new ServiceResponse<bool>
            {
                ResponseObj = responseModel.ReturnCode == 0
            });
        }

        /// <summary>
        /// Sends the email, code and new password in one request.
        /// </summary>
        public void ChangeForgotPassword(string Email, string Code, string NewPassword, Action<ServiceResponse<bool>> ChangeForgotPasswordComplete)
        {
            this.ChangeForgotPasswordComplete = ChangeForgotPasswordComplete;

            _selsaTorService.Timeout = 300000;

            // Send the call
            _selsaTorService.JSON_VerifyCodeAndResetPassword1Async(Email, Code, NewPassword);
        }

        /// <summary>
        /// Turns the reset reply into a single success flag.
        /// </summary>
        void SelsaTorService_VerifyCodeAndResetPassword1Completed(object sender, SelsaTorInsuranceProduction.JSON_VerifyCodeAndResetPassword1CompletedEventArgs e)
        {
            if (IsFailedCall(e, _changeForgotPasswordCompleted))
                return;
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            // Reduced to the same ReturnCode 0 flag as the other two forgot-password replies.
            var responseModel = JsonConvert.DeserializeObject<ActivationResponse>(response);

            // Call the stored method so view models can know we had a response
            _changeForgotPasswordCompleted.Invoke(new ServiceResponse<bool>
            {
                ResponseObj = responseModel.ReturnCode == 0
            });
        }

        /// <summary>
        /// Requests a device key for a device identifier.
        /// </summary>
        public void DeviceAuthentication(string DeviceIdentification, Action<ServiceResponseBase> DeviceAuthComplete)
        {
            // Writes the field directly; DeviceAuthComplete would store into the same field.
            _deviceAuthCompleted = DeviceAuthComplete;

            _selsaTorService.Timeout = 300000;

            // The first two arguments are sent empty, and the platform is fixed to "iOS".
            _selsaTorService.JSON_GetDeviceAuthenticationKeyAsync("", "", DeviceIdentification, "iOS");
        }

        /// <summary>
        /// Passes the DeviceAuthResponse to the stored callback.
        /// </summary>
        void SelsaTorService_DeviceAuthenticationCompleted(object sender, SelsaTorInsuranceProduction.JSON_GetDeviceAuthenticationKeyCompletedEventArgs e)
        {
            if (IsFailedCall(e, _deviceAuthCompleted))
                return;
            // Clean nulls of bad responses
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            // Serialize object
            var responseModel = JsonConvert.DeserializeObject<DeviceAuthResponse>(response);

            // Call the stored method so view models can know we had a response
            _deviceAuthCompleted.Invoke(new ServiceResponseBase
            {
                ResponseObj = responseModel
            });
        }

        /// <summary>
        /// Looks up the policy GUID from the API key, the device key and the login key saved by a
        /// successful Login.
        /// </summary>
        public void GetPolicyGUID(string ApiKey, string DeviceKey, Action<ServiceResponseBase> PoliCyGUIDComplete)
        {
            // Stored through the write-only property of the same name.
            this.PoliCyGUIDComplete = PoliCyGUIDComplete;

            _selsaTorService.Timeout = 300000;

            // Send the call
            _selsaTorService.JSON_GetPolicyGUIDAsync(ApiKey, DeviceKey, Xamarin.Forms.Application.Current.Properties["LoginKey"].ToString());
        }

        /// <summary>
        /// Passes the PolicyGUIDResponse to the callback without storing anything in Properties.
        /// </summary>
        void SelsaTorService_PolicyGUIDCompleted(object sender, SelsaTorInsuranceProduction.JSON_GetPolicyGUIDCompletedEventArgs e)
        {
            if (IsFailedCall(e, _policyGuidCompleted))
                return;
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            // The model goes to the callback as is; the caller decides where the GUID is kept.
            var responseModel = JsonConvert.DeserializeObject<PolicyGUIDResponse>(response);

            // Call the stored method so view models can know we had a response
            _policyGuidCompleted.Invoke(new ServiceResponseBase
            {
                ResponseObj = responseModel
            });
        }

        /// <summary>
        /// Fetches the secret questions offered for new accounts.
        /// </summary>
        public void GetSecurityQuestions(Action<ServiceResponse<SecurityQuestions>> SecurityQuestionsComplete)
        {
            // Stored through the write-only property before the request starts.
            this.SecurityQuestionsComplete = SecurityQuestionsComplete;

            _selsaTorService.Timeout = 300000;

            // Send the call
            _selsaTorService.JSON_GetAllSecretQuestionsForNewAccount1Async();
        }

        /// <summary>
        /// Builds a display list of questions from the reply.
        /// </summary>
        void SelsaTorService_SecurityQuestions1Completed(object sender, SelsaTorInsuranceProduction.JSON_GetAllSecretQuestionsForNewAccount1CompletedEventArgs e)
        {
            if (IsFailedCall(e, _getSecurityQuestionsCompleted))
                return;
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            var responseModel = JsonConvert.DeserializeObject<SecurityQuestionsResponse>(response);

            // The list always starts with a prompt entry at index 0, so the real questions begin
            // at index 1. Null questions are skipped, which means an index here does not have to
            // match the question number.
            List<string> secretQuestions = new List<string>();
            // The prompt is always added, so the list has at least one entry even when every
            // question is null.
            secretQuestions.Add("Please select a secret question");

            // Example: if SecretQuestion2 is null and the others are set, the list holds the
            // prompt at 0, question 1 at 1 and question 3 at 2. An empty string is not null, so it
            // is kept.
            if (responseModel.SecretQuestion1 != null)
                secretQuestions.Add(responseModel.SecretQuestion1);
            if (responseModel.SecretQuestion2 != null)
                secretQuestions.Add(responseModel.SecretQuestion2);
            if (responseModel.SecretQuestion3 != null)
                secretQuestions.Add(responseModel.SecretQuestion3);
            if (responseModel.SecretQuestion4 != null)
                secretQuestions.Add(responseModel.SecretQuestion4);
            if (responseModel.SecretQuestion5 != null)
                secretQuestions.Add(responseModel.SecretQuestion5);
            if (responseModel.SecretQuestion6 != null)
                secretQuestions.Add(responseModel.SecretQuestion6);
            if (responseModel.SecretQuestion7 != null)
                secretQuestions.Add(responseModel.SecretQuestion7);
            if (responseModel.SecretQuestion8 != null)
                secretQuestions.Add(responseModel.SecretQuestion8);
            // Nine fields are read in order, so the finished list holds between one and ten
            // entries.
            if (responseModel.SecretQuestion9 != null)
                secretQuestions.Add(responseModel.SecretQuestion9);


            // Call the stored method so view models can know we had a response
            _getSecurityQuestionsCompleted.Invoke(new ServiceResponse<SecurityQuestions>
            {
                ResponseObj = new SecurityQuestions(secretQuestions)
            });
        }

        /// <summary>
        /// Fetches notifications for the login key saved by Login.
        /// </summary>
        public void GetNotifications(Action<ServiceResponse<NotificationsResponse>> GetNotificationsComplete)
        {
            // Writes the field directly rather than through GetNotificationsComplete.
            _getNotificationsComplete = GetNotificationsComplete;

            _selsaTorService.Timeout = 300000;

            // Properties["LoginKey"] is read at send time; a missing key throws here, before any
            // request is made.
            _selsaTorService.JSON_GetNotificationsAsync("", "", Xamarin.Forms.Application.Current.Properties["LoginKey"].ToString());
        }

        /// <summary>
        /// Passes the NotificationsResponse on with Success set to true.
        /// </summary>
        void SelsaTorService_JSON_GetNotificationsCompleted(object sender, SelsaTorInsuranceProduction.JSON_GetNotificationsCompletedEventArgs e)
        {
            if (IsFailedCall(e, _getNotificationsComplete))
                return;
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            // The model goes to the callback whole, with no unwrapping.
            var responseModel = JsonConvert.DeserializeObject<NotificationsResponse>(response);

            // Success is set to true whatever the content. This is the only plain handler here
            // that sets it.
            _getNotificationsComplete.Invoke(new ServiceResponse<NotificationsResponse>
            {
                ResponseObj = responseModel,
                Success = true

            });
        }

        /// <summary>
        /// Updates one notification's received, opened and deleted flags. The ID arrives as a
        /// string and is parsed to int when the request is built.
        /// </summary>
        public void UpdateNotificationStatus(string ID, bool isReceived, bool isOpened, bool isDeleted, Action<ServiceResponseBase> UpdateNotificationStatusComplete)
        {
            // Writes the field directly rather than through UpdateNotificationsComplete.
            _selsaTorUpdateNotificationStatusCompleted = UpdateNotificationStatusComplete;

            _selsaTorService.Timeout = 300000;

            // int.Parse throws on a non-numeric ID before the request is sent.
            _selsaTorService.JSON_UpdateNotificationStatusAsync("", "", Xamarin.Forms.Application.Current.Properties["LoginKey"].ToString(), int.Parse(ID), isReceived, isOpened, isDeleted);
        }

        /// <summary>
        /// Passes the reply, read as ClaimTrackingMessageResponse, to the stored callback.
        /// </summary>
        void SelsaTorService_JSON_UpdateNotificationStatusCompleted(object sender, SelsaTorInsuranceProduction.JSON_UpdateNotificationStatusCompletedEventArgs e)
        {
            if (IsFailedCall(e, _selsaTorUpdateNotificationStatusCompleted))
                return;
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            // The status update result is read as ClaimTrackingMessageResponse.
            var responseModel = JsonConvert.DeserializeObject<ClaimTrackingMessageResponse>(response);

            // The callback gets the model in ResponseObj, with Success left at its default.
            _selsaTorUpdateNotificationStatusCompleted.Invoke(new ServiceResponseBase
            {
                ResponseObj = responseModel
            });

        }

        /// <summary>
        /// Requests the ID card entry for a policy, using keys and a GUID supplied by the caller.
        /// </summary>
        public void GetPolicyIdCard(string ApiKey, string DeviceKey, string PolicyGUID, Action<ServiceResponse<Documents>> PolicyIdCardComplete)
        {
            // Stored through the write-only property of the same name.
            this.PolicyIdCardComplete = PolicyIdCardComplete;

            _selsaTorService.Timeout = 300000;

            // Send the call
            _selsaTorService.JSON_GetPolicyIDCardAsync(ApiKey, DeviceKey, PolicyGUID);
        }

        /// <summary>
        /// Turns the first RecordLocator entry into a file name and a Uri. A null RecordLocator
        /// throws at Split before any callback runs.
        /// </summary>
        void SelsaTorService_PolicyIDCardCompleted(object sender, SelsaTorInsuranceProduction.JSON_GetPolicyIDCardCompletedEventArgs e)
        {
            if (IsFailedCall(e, _getPolicyIdCardCompleted))
                return;
            // RecordLocator holds entries separated by '|'. Each entry is "name;url". Only the
            // first entry is used.
            DocumentsRequestResponse idCardResponse = JsonConvert.DeserializeObject<DocumentsRequestResponse>(e.Result);
            //ID Card image url is bottom of stack or position [0]
            List<string> fileDownLoadUrlStrings = idCardResponse.RecordLocator.Split('|').ToList();
            // String.Split always returns at least one element, so the count test is always true. A
            // result with no '|' still yields its whole text as entry [0].
            if (fileDownLoadUrlStrings != null && fileDownLoadUrlStrings.Count > 0 && fileDownLoadUrlStrings[0].Split(';').Length == 2)
            {
                // Splitting again yields the name at [0] and the URL text at [1]. Example: the
                // first entry "IdCard;<url>" gives FileName "IdCard" and a DocumentUrl built from
                // <url>.
                string[] idCardParts = fileDownLoadUrlStrings[0].Split(';').ToArray();
               
                // The document is only filled in when the first entry splits into exactly two parts.
                // Any other shape, such as a name with no ';' or a ';' inside the URL, gets the
                // empty response below.
                if (idCardParts.Count() == 2)
                {
                    // new Uri throws on a relative or malformed URL. This happens inside the
                    // completion handler, before the callback.
                    Uri docUrl = new Uri(idCardParts[1]);

                    //Call the stored method so view models can know we have a response
                    _getPolicyIdCardCompleted.Invoke(new ServiceResponse<Documents>
                    {
                        ResponseObj = new Documents
                        {
                            FileName = idCardParts[0],
                            DocumentUrl = docUrl
                        }
                    });
                }
            }
            else
            {
                //Call the stored method so view models can know we have a response
                _getPolicyIdCardCompleted.Invoke(new ServiceResponse<Documents>
                {
                    ResponseObj = new Documents
                    {
                        FileName = "",
                        DocumentUrl = null
                    }
                });
            }
        }

        /// <summary>
        /// Requests the policy documents entry for a policy.
        /// </summary>
        public void GetPolicyDocuments(string ApiKey, string DeviceKey, string PolicyGUID, Action<ServiceResponse<Documents>> PolicyDocumentsComplete)
        {
            // Writes the field directly rather than through PolicyDocumentsComplete.
            _getPolicyDocumentsCompleted = PolicyDocumentsComplete;

            _selsaTorService.Timeout = 300000;

            // The keys and GUID come from the caller; nothing is read from Properties here.
            _selsaTorService.JSON_GetPolicyDocumentsAsync(ApiKey, DeviceKey, PolicyGUID);
        }

        /// <summary>
        /// Parses the reply's RecordLocator into one Documents object, or into an empty one.
        /// </summary>
        void SelsaTorService_PolicyDocumentsCompleted(object sender, SelsaTorInsuranceProduction.JSON_GetPolicyDocumentsCompletedEventArgs e)
        {
            if (IsFailedCall(e, _getPolicyDocumentsCompleted))
                return;
            // This parses the same "name;url|name;url" RecordLocator format as the ID card
            // handler, and only the first entry is used.
            DocumentsRequestResponse policyDocumentsResponse = JsonConvert.DeserializeObject<DocumentsRequestResponse>(e.Result);
            //ID Card image url is bottom of stack or position [0]
            List<string> fileDownLoadUrlStrings = policyDocumentsResponse.RecordLocator.Split('|').ToList();
            // Only entry [0] is tested. Example: "Policy;<url1>|Endorsement;<url2>" sends "Policy"
            // and <url1>, and the second entry is never read.
            if (fileDownLoadUrlStrings != null && fileDownLoadUrlStrings.Count > 0 && fileDownLoadUrlStrings[0].Split(';').Length == 2)
            {
                // The name is at [0] and the URL text at [1].
                string[] policyDocParts = fileDownLoadUrlStrings[0].Split(';').ToArray();
                
                // A first entry without exactly two ';'-separated parts gets the empty response below.
                if (policyDocParts.Count() == 2)
                {
                    // A relative or malformed URL throws here, inside the handler, and the
                    // callback is not called.
                    Uri docUrl = new Uri(policyDocParts[1]);

                    //Call the stored method so view models can know we have a response
                    _getPolicyDocumentsCompleted.Invoke(new ServiceResponse<Documents>
                    {
                        ResponseObj = new Documents
                        {
                            FileName = policyDocParts[0],
                            DocumentUrl = docUrl
                        }
                    });
                }
            }
            else
            {
                //Call the stored method so view models can know we have a response
                _getPolicyDocumentsCompleted.Invoke(new ServiceResponse<Documents>
                {
                    ResponseObj = new Documents
                    {
                        FileName = "",
                        DocumentUrl = null
                    }
                });
            }
        }


        /// <summary>
        /// Requests the TESTING sample policy document. No policy or key arguments are sent.
        /// </summary>
        public void GetPolicyDocumentTest(Action<ServiceResponse<DocumentsTest>> PolicyDocCompleted)
        {
            // Writes the field directly rather than through PolicyDocTestCompleted.
            _getSamplePolicyDocumentCompleted = PolicyDocCompleted;

            _selsaTorService.Timeout = 300000;

            // The sample request takes no arguments.
            _selsaTorService.JSON_TESTING_GetSamplePolicyDocumentAsync();
        }

        /// <summary>
        /// Parses the sample reply with the same first-entry rule as the live document handlers.
        /// </summary>
        void SelsaTorService_PolicyDocumentTestCompleted(object sender, SelsaTorInsuranceProduction.JSON_TESTING_GetSamplePolicyDocumentCompletedEventArgs e)
        {
            if (IsFailedCall(e, _getSamplePolicyDocumentCompleted))
                return;
            // This parses the same RecordLocator format as the live documents handler. Only the
            // empty branch copies sResponse and sets Success.
            DocumentsRequestResponseTest policyDocResponse = JsonConvert.DeserializeObject<DocumentsRequestResponseTest>(e.Result);
            //ID Card image url is bottom of stack or position [0]
            List<string> fileDownLoadUrlStrings = policyDocResponse.RecordLocator.Split('|').ToList();
            // A first entry without exactly one ';' falls to the else branch, which is the only
            // branch that copies sResponse.
            if (fileDownLoadUrlStrings != null && fileDownLoadUrlStrings.Count > 0 && fileDownLoadUrlStrings[0].Split(';').Length == 2)
            {
                // The name is at [0] and the URL text at [1].
                string[] policyDocParts = fileDownLoadUrlStrings[0].Split(';').ToArray();
                if (policyDocParts.Count() == 2)
                {
                    // A malformed URL throws here, before the callback.
                    Uri docUrl = new Uri(policyDocParts[1]);

                    //Call the stored method so view models can know we have a response
                    _getSamplePolicyDocumentCompleted.Invoke(new ServiceResponse<DocumentsTest>
                    {
                        ResponseObj = new DocumentsTest
                        {
                            FileName = policyDocParts[0],
                            DocumentUrl = docUrl
                        }
                    });
                }
            }
            else
            {
                //Call the stored method so view models can know we have a response
                _getSamplePolicyDocumentCompleted.Invoke(new ServiceResponse<DocumentsTest>
                {
                    sResponse = policyDocResponse.sResponse,
                    Success = true,
                    ResponseObj = new DocumentsTest
                    {
                        FileName = "",
                        DocumentUrl = null
                    }
                    
                });
            }
        }

        /// <summary>
        /// Requests the TESTING sample policy documents, with no arguments.
        /// </summary>
        public void GetPolicyDocumentsTest(Action<ServiceResponse<DocumentsTest>> PolicyDocsCompleted)
        {
            // Writes the field directly rather than through PolicyDocsTestCompleted.
            _getSamplePolicyDocumentsCompleted = PolicyDocsCompleted;

            _selsaTorService.Timeout = 300000;

            // The request carries no policy or key values.
            _selsaTorService.JSON_TESTING_GetSamplePolicyDocumentsAsync();
        }

        /// <summary>
        /// Parses the reply into a single DocumentsTest from the first RecordLocator entry.
        /// </summary>
        void SelsaTorService_PolicyDocumentsTestCompleted(object sender, SelsaTorInsuranceProduction.JSON_TESTING_GetSamplePolicyDocumentsCompletedEventArgs e)
        {
            if (IsFailedCall(e, _getSamplePolicyDocumentsCompleted))
                return;
            // This handles the same RecordLocator format and the same two-part rule as the single
            // test document handler.
            DocumentsRequestResponseTest policyDocsResponse = JsonConvert.DeserializeObject<DocumentsRequestResponseTest>(e.Result);
            //ID Card image url is bottom of stack or position [0]
            List<string> fileDownLoadUrlStrings = policyDocsResponse.RecordLocator.Split('|').ToList();
            // Example: "Sample;<url>" passes this test and gives FileName "Sample"; "Sample" with
            // no ';' gives one part and takes the empty branch.
            if (fileDownLoadUrlStrings != null && fileDownLoadUrlStrings.Count > 0 && fileDownLoadUrlStrings[0].Split(';').Length == 2)
            {
                // The name is at [0] and the URL text at [1].
                string[] policyDocParts = fileDownLoadUrlStrings[0].Split(';').ToArray();
                if (policyDocParts.Count() == 2)
                {
                    // A relative or malformed URL throws here, and the callback is skipped.
                    Uri docUrl = new Uri(policyDocParts[1]);

                    //Call the stored method so view models can know we have a response
                    _getSamplePolicyDocumentsCompleted.Invoke(new ServiceResponse<DocumentsTest>
                    {
                        ResponseObj = new DocumentsTest
                        {
                            FileName = policyDocParts[0],
                            DocumentUrl = docUrl
                        }
                    });
                }
            }
            else
            {
                //Call the stored method so view models can know we have a response
                _getSamplePolicyDocumentsCompleted.Invoke(new ServiceResponse<DocumentsTest>
                {
                    ResponseObj = new DocumentsTest
                    {
                        FileName = "",
                        DocumentUrl = null
                    }
                });
            }
        }

        /// <summary>
        /// Calls the TESTING account delete operation. The request carries no arguments from the
        /// caller.
        /// </summary>
        public void DeleteUserAccount(Action<ServiceResponseBase> DeleteUserComplete)
        {
            // Writes the field directly rather than through DeleteUserComplete.
            _deleteCustomerAccountCompleted = DeleteUserComplete;

            _selsaTorService.Timeout = 300000;

            // The call is started with no parameters at all.
            _selsaTorService.JSON_TESTING_DeleteCustomerAccountAsync();
        }

        // Response from service call
        void SelsaTorService_DeleteUserAccountCompleted(object sender, SelsaTorInsuranceProduction.JSON_TESTING_DeleteCustomerAccountCompletedEventArgs e)
        {
            // A transport error reaches the callback as an unsuccessful response, and the handler
            // stops.
            if (IsFailedCall(e, _deleteCustomerAccountCompleted))
                return;
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            // Reads the reply as ActivationResponse, the same type that sign-up uses.
            var responseModel = JsonConvert.DeserializeObject<ActivationResponse>(response);

            // Call the stored method so view models can know we had a response
            _deleteCustomerAccountCompleted.Invoke(new ServiceResponseBase
            {
                ResponseObj = responseModel
            });
        }

        /// <summary>
        /// Lists claims reported for the PolicyGUID held in Properties.
        /// </summary>
        public void GetPreviouslyReportedClaims(Action<ServiceResponse<PreviouslyReportedClaimModel>> PreviousClaimsCompleted)
        {
            // Stored through the write-only property of the same name.
            this.PreviousClaimsCompleted = PreviousClaimsCompleted;

            _selsaTorService.Timeout = 300000;

            // Send the call
            _selsaTorService.JSON_GetReportedClaims2Async("", "", Xamarin.Forms.Application.Current.Properties["PolicyGUID"].ToString());
        }

        // Response from service call
        void SelsaTorService_PreviouslyReportedClaimsCompleted(object sender, SelsaTorInsuranceProduction.JSON_GetReportedClaims2CompletedEventArgs e)
        {
            // Passes the PreviouslyReportedClaimModel to the stored callback.
            if (IsFailedCall(e, _getReportedClaims2Completed))
                return;
            // Clean nulls of bad responses
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            // Serialize object
            var responseModel = JsonConvert.DeserializeObject<PreviouslyReportedClaimModel>(response);

            // Call the stored method so view models can know we had a response
            _getReportedClaims2Completed.Invoke(new ServiceResponse<PreviouslyReportedClaimModel>
            {
                ResponseObj = responseModel
            });
        }

        /// <summary>
        /// Fetches one reported claim by its ID, passed through as a string.
        /// </summary>
        public void GetPreviouslyReportedClaimDetails(string ClaimId, Action<ServiceResponseBase> PreviousClaimsDetailsCompleted)
        {
            // Stored through the write-only property of the same name.
            this.PreviousClaimsDetailsCompleted = PreviousClaimsDetailsCompleted;

            _selsaTorService.Timeout = 300000;

            // Send the call
            _selsaTorService.JSON_GetReportedClaimAsync("", "", ClaimId);
        }

        // Response from service call
        void SelsaTorService_PreviouslyReportedClaimDetailsCompleted(object sender, SelsaTorInsuranceProduction.JSON_GetReportedClaimCompletedEventArgs e)
        {
            // Passes the ReportClaimDetailsResponse to the stored callback.
            if (IsFailedCall(e, _getReportedClaimCompleted))
                return;
            // Clean nulls of bad responses
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            // Serialize object
            var responseModel = JsonConvert.DeserializeObject<ReportClaimDetailsResponse>(response);

            // Call the stored method so view models can know we had a response
            _getReportedClaimCompleted.Invoke(new ServiceResponseBase
            {
                ResponseObj = responseModel
            });
        }

        /// <summary>
        /// Builds one ReportClaimRequest from the form data and sends it. The result arrives in
        /// Handle_CreateReportedClaimCompleted through OnReportClaimSubmitted. personReportingLoss,
        /// selsaTorInsuredContact and selsaTorDriverContact must not be null. All five enumerators
        /// must be non-null.
        /// </summary>
        public void ReportClaim(string apiKey, string deviceKey, string policyGUID, ReportClaimContactInfo personReportingLoss, 
                 string personReportingLossType, bool didPoliceRespond, string policeDepartment, 
                string policeReportNumber, string dateOfIncident, string timeOfIncident, string incidentDescription, string incidentLocationDescription, string policyNumber, 
                string selsaTorVehicleDescription, string otherVehicleDescription, string claimantInsuranceCarrier, string claimantInsurancePolicyNumber,
                 string claimantInsuranceClaimNumber, ReportClaimContactInfo selsaTorInsuredContact, ReportClaimContactInfo selsaTorDriverContact, bool isSelsaTorInsuredTheDriver,
                 IEnumerator<ReportClaimContactInfo> selsaTorPassengerContacts, int isOtherVehicleDriverOwner, ReportClaimContactInfo otherVehicleDriverContact,
                 ReportClaimContactInfo otherVehicleOwnerContact, IEnumerator<ReportClaimContactInfo> otherVehiclePassengerContacts, int hasAdditionalParties,
                 IEnumerator<ReportClaimContactInfo> additionalPartyContacts, int hasInjuredParties, IEnumerator<ReportClaimContactInfo> injuredPartyContacts,
                int hasWitnesses, IEnumerator<ReportClaimContactInfo> witnesses, string locationLatitude, string locationLongitude, Action<ServiceResponseBase> reportClaimCompleted)
        {
            // Stored first, so the callback is in place before any later step. If a later line in
            // this method throws, the callback is not invoked and the exception reaches the
            // caller.
            this.OnReportClaimSubmitted = reportClaimCompleted;

            // Set before the request objects are built; a throw while building them still leaves
            // this timeout on the client for the next call.
            _selsaTorService.Timeout = 300000;

            // The reporter record copies name, mailing address and home phone only. The reporter's
            // cell, work and home phones are also sent on the request itself as Cellphone,
            // WorkPhone and Homephone.
            var personReportingLossContact = new SelsaTorInsuranceProduction.ContactInformation()
            {
                Salutation = personReportingLoss.Salutation,
                FirstName = personReportingLoss.FirstName,
                MiddleName = personReportingLoss.MiddleName,
                LastName = personReportingLoss.LastName,
                Suffix = personReportingLoss.Suffix,
                MailingAddress = personReportingLoss.MailingAddress,
                MailingCity = personReportingLoss.MailingCity,
                MailingState = personReportingLoss.MailingState,
                MailingZip = personReportingLoss.MailingZip,
                HomeTelephone = personReportingLoss.HomeTelephone
            };

            // True when the reporter type is empty or "other", in any letter case. This one flag
            // picks which phone number goes on the insured and driver contacts, whether the
            // other-vehicle blocks are sent, and the WhoReportedType, KindOfCaller and
            // IsVehicleLated codes. A change to this test changes the whole shape of the claim
            // request.
            var isOtherNot = string.IsNullOrEmpty(personReportingLossType) || personReportingLossType.ToLower() == "other";

            // Example: with personReportingLossType "Other", both WorkTelephone and HomeTelephone
            // become the insured's CellTelephone, and the contact's own State and DriversLicense
            // are kept. With "3", the phones are copied as given, and those two values are
            // overwritten below. IsVehicleDriver stays 0 even when the insured was driving.
            var selsaTorInsured = new SelsaTorInsuranceProduction.GAVehicleDriverInfo()
            {
                VehicleDescription = selsaTorVehicleDescription,
                DriverContactInfo = new SelsaTorInsuranceProduction.ContactInformation()
                {
                    Salutation = selsaTorInsuredContact.Salutation,
                    FirstName = selsaTorInsuredContact.FirstName,
                    MiddleName = selsaTorInsuredContact.MiddleName,
                    LastName = selsaTorInsuredContact.LastName,
                    Suffix = selsaTorInsuredContact.Suffix,
                    MailingAddress = selsaTorInsuredContact.MailingAddress,
                    MailingCity = selsaTorInsuredContact.MailingCity,
                    MailingState = selsaTorInsuredContact.MailingState,
                    MailingZip = selsaTorInsuredContact.MailingZip,
                    WorkTelephone = isOtherNot ? selsaTorInsuredContact.CellTelephone : selsaTorInsuredContact.WorkTelephone,
                    HomeTelephone = isOtherNot ? selsaTorInsuredContact.CellTelephone : selsaTorInsuredContact.HomeTelephone,
                    DriversLicense = selsaTorInsuredContact.DriversLicense,
                    State = selsaTorInsuredContact.State,
                    IsVehicleDriver = 0,
                    IsVehicleOwner = 0,
                    EmailAddress = selsaTorInsuredContact.EmailAddress
                }
            };

            // When the reporter type is neither empty nor "other", the insured's State and
            // DriversLicense are overwritten with fixed values after the object is built. This
            // step must run after the initializer, or the fixed values would be replaced by the
            // contact's own.
            if (!isOtherNot)
            {
                selsaTorInsured.DriverContactInfo.State = "00";
                selsaTorInsured.DriverContactInfo.DriversLicense = "GOAUTOTOWN";
            }

            // The driver record is built on every call, even when isSelsaTorInsuredTheDriver later
            // discards it, so selsaTorDriverContact is always read. It is the only record from the
            // insured side marked IsVehicleDriver 1.
            var selsaTorDriver = new SelsaTorInsuranceProduction.GAVehicleDriverInfo()
            {
                VehicleDescription = selsaTorVehicleDescription,
                DriverContactInfo = new SelsaTorInsuranceProduction.ContactInformation()
                {
                    Salutation = selsaTorDriverContact.Salutation,
                    FirstName = selsaTorDriverContact.FirstName,
                    MiddleName = selsaTorDriverContact.MiddleName,
                    LastName = selsaTorDriverContact.LastName,
                    Suffix = selsaTorDriverContact.Suffix,
                    MailingAddress = selsaTorDriverContact.MailingAddress,
                    MailingCity = selsaTorDriverContact.MailingCity,
                    MailingState = selsaTorDriverContact.MailingState,
                    MailingZip = selsaTorDriverContact.MailingZip,
                    WorkTelephone = isOtherNot ? selsaTorDriverContact.CellTelephone : selsaTorDriverContact.WorkTelephone,
                    HomeTelephone = isOtherNot ? selsaTorDriverContact.CellTelephone : selsaTorDriverContact.HomeTelephone,
                    DriversLicense = selsaTorDriverContact.DriversLicense,
                    State = selsaTorDriverContact.State,
                    IsVehicleDriver = 1,
                    IsVehicleOwner = 0,
                    EmailAddress = selsaTorDriverContact.EmailAddress
                }
            };

            // The driver contact gets the same fixed State and DriversLicense overwrite as the
            // insured, under the same condition.
            if (!isOtherNot)
            {
                selsaTorDriver.DriverContactInfo.State = "00";
                selsaTorDriver.DriverContactInfo.DriversLicense = "GOAUTOTOWN";
            }

            // When the insured was driving, no separate driver is sent (GADriver is null), and the
            // insured record alone stands for the driver.
            var selectedSelsaTorDriver = isSelsaTorInsuredTheDriver ? null : selsaTorDriver;

            // The other vehicle's driver is only built when the reporter type is not empty or
            // "other". Otherwise it stays null, and otherVehicleDriverContact is never read.
            var otherVehicleDriver = isOtherNot ? null : new SelsaTorInsuranceProduction.GAVehicleDriverInfo()
            {
                VehicleDescription = otherVehicleDescription,
                DriverContactInfo = new SelsaTorInsuranceProduction.ContactInformation()
                {
                    Salutation = otherVehicleDriverContact.Salutation,
                    FirstName = otherVehicleDriverContact.FirstName,
                    MiddleName = otherVehicleDriverContact.MiddleName,
                    LastName = otherVehicleDriverContact.LastName,
                    Suffix = otherVehicleDriverContact.Suffix,
                    MailingAddress = otherVehicleDriverContact.MailingAddress,
                    MailingCity = otherVehicleDriverContact.MailingCity,
                    MailingState = otherVehicleDriverContact.MailingState,
                    MailingZip = otherVehicleDriverContact.MailingZip,
                    WorkTelephone = otherVehicleDriverContact.WorkTelephone,
                    HomeTelephone = otherVehicleDriverContact.HomeTelephone,
                    DriversLicense = otherVehicleDriverContact.DriversLicense,
                    State = otherVehicleDriverContact.State,
                    IsVehicleDriver = 1,
                    IsVehicleOwner = isOtherVehicleDriverOwner,
                    EmailAddress = otherVehicleDriverContact.EmailAddress
                }
            };

            // The owner record is skipped when isOtherVehicleDriverOwner is 1, because the driver
            // record already carries IsVehicleOwner = 1 in that case. Any other value, such as 0,
            // builds a separate owner from otherVehicleOwnerContact, so that contact must not be
            // null then.
            var otherVehicleOwner = isOtherVehicleDriverOwner == 1 ? null : new SelsaTorInsuranceProduction.GAVehicleDriverInfo()
            {
                VehicleDescription = otherVehicleDescription,
                DriverContactInfo = new SelsaTorInsuranceProduction.ContactInformation()
                {
                    Salutation = otherVehicleOwnerContact.Salutation,
                    FirstName = otherVehicleOwnerContact.FirstName,
                    MiddleName = otherVehicleOwnerContact.MiddleName,
                    LastName = otherVehicleOwnerContact.LastName,
                    Suffix = otherVehicleOwnerContact.Suffix,
                    MailingAddress = otherVehicleOwnerContact.MailingAddress,
                    MailingCity = otherVehicleOwnerContact.MailingCity,
                    MailingState = otherVehicleOwnerContact.MailingState,
                    MailingZip = otherVehicleOwnerContact.MailingZip,
                    WorkTelephone = otherVehicleOwnerContact.WorkTelephone,
                    HomeTelephone = otherVehicleOwnerContact.HomeTelephone,
                    DriversLicense = otherVehicleOwnerContact.DriversLicense,
                    State = otherVehicleOwnerContact.State,
                    IsVehicleDriver = 0,
                    IsVehicleOwner = 1,
                    EmailAddress = otherVehicleOwnerContact.EmailAddress
                }
            };

            // Each enumerator is read forward once with MoveNext and is not reset. A caller must
            // pass a fresh enumerator, or the list sent will be short or empty. An empty sequence
            // sends an empty collection, not null.
            var otherVehiclePassengers = new System.Collections.ObjectModel.Collection<SelsaTorInsuranceProduction.ContactInformation>();

            // Other-vehicle passengers are always sent, even when isOtherNot leaves the other
            // vehicle's driver and owner out of the request.
            while (otherVehiclePassengerContacts.MoveNext())
            {
                // Each copy sets IsVehicleDriver and IsVehicleOwner to 0, whatever the source
                // held. Current is read again for every field, which standard enumerators allow
                // until the next MoveNext.
                otherVehiclePassengers.Add(new SelsaTorInsuranceProduction.ContactInformation()
                {
                    Salutation = otherVehiclePassengerContacts.Current.Salutation,
                    FirstName = otherVehiclePassengerContacts.Current.FirstName,
                    MiddleName = otherVehiclePassengerContacts.Current.MiddleName,
                    LastName = otherVehiclePassengerContacts.Current.LastName,
                    Suffix = otherVehiclePassengerContacts.Current.Suffix,
                    MailingAddress = otherVehiclePassengerContacts.Current.MailingAddress,
                    MailingCity = otherVehiclePassengerContacts.Current.MailingCity,
                    MailingState = otherVehiclePassengerContacts.Current.MailingState,
                    MailingZip = otherVehiclePassengerContacts.Current.MailingZip,
                    WorkTelephone = otherVehiclePassengerContacts.Current.WorkTelephone,
                    HomeTelephone = otherVehiclePassengerContacts.Current.HomeTelephone,
                    DriversLicense = otherVehiclePassengerContacts.Current.DriversLicense,
                    State = otherVehiclePassengerContacts.Current.State,
                    IsVehicleDriver = 0,
                    IsVehicleOwner = 0,
                    EmailAddress = otherVehiclePassengerContacts.Current.EmailAddress
                });
            }

            // Passengers in the insured vehicle are collected here and sent as GAPassengers.
            var selsaTorPassengers = new System.Collections.ObjectModel.Collection<SelsaTorInsuranceProduction.ContactInformation>();

            // A null enumerator throws at MoveNext, after the driver and owner records above are
            // built and before anything is sent.
            while (selsaTorPassengerContacts.MoveNext())
            {
                // Same field-by-field copy as the other-vehicle passengers, with both vehicle
                // flags at 0.
                selsaTorPassengers.Add(new SelsaTorInsuranceProduction.ContactInformation()
                {
                    Salutation = selsaTorPassengerContacts.Current.Salutation,
                    FirstName = selsaTorPassengerContacts.Current.FirstName,
                    MiddleName = selsaTorPassengerContacts.Current.MiddleName,
                    LastName = selsaTorPassengerContacts.Current.LastName,
                    Suffix = selsaTorPassengerContacts.Current.Suffix,
                    MailingAddress = selsaTorPassengerContacts.Current.MailingAddress,
                    MailingCity = selsaTorPassengerContacts.Current.MailingCity,
                    MailingState = selsaTorPassengerContacts.Current.MailingState,
                    MailingZip = selsaTorPassengerContacts.Current.MailingZip,
                    WorkTelephone = selsaTorPassengerContacts.Current.WorkTelephone,
                    HomeTelephone = selsaTorPassengerContacts.Current.HomeTelephone,
                    DriversLicense = selsaTorPassengerContacts.Current.DriversLicense,
                    State = selsaTorPassengerContacts.Current.State,
                    IsVehicleDriver = 0,
                    IsVehicleOwner = 0,
                    EmailAddress = selsaTorPassengerContacts.Current.EmailAddress
                });
            }

            // Additional parties are collected from additionalPartyContacts alone.
            var additionalParties = new System.Collections.ObjectModel.Collection<SelsaTorInsuranceProduction.ContactInformation>();

            // Example: an enumerator over two contacts runs the body twice and sends a collection
            // of two; an enumerator already at its end sends zero.
            while (additionalPartyContacts.MoveNext())
            {
                // Phones, license and State are copied as given; no isOtherNot rule applies to
                // these parties.
                additionalParties.Add(new SelsaTorInsuranceProduction.ContactInformation()
                {
                    Salutation = additionalPartyContacts.Current.Salutation,
                    FirstName = additionalPartyContacts.Current.FirstName,
                    MiddleName = additionalPartyContacts.Current.MiddleName,
                    LastName = additionalPartyContacts.Current.LastName,
                    Suffix = additionalPartyContacts.Current.Suffix,
                    MailingAddress = additionalPartyContacts.Current.MailingAddress,
                    MailingCity = additionalPartyContacts.Current.MailingCity,
                    MailingState = additionalPartyContacts.Current.MailingState,
                    MailingZip = additionalPartyContacts.Current.MailingZip,
                    WorkTelephone = additionalPartyContacts.Current.WorkTelephone,
                    HomeTelephone = additionalPartyContacts.Current.HomeTelephone,
                    DriversLicense = additionalPartyContacts.Current.DriversLicense,
                    State = additionalPartyContacts.Current.State,
                    IsVehicleDriver = 0,
                    IsVehicleOwner = 0,
                    EmailAddress = additionalPartyContacts.Current.EmailAddress
                });
            }

            // Injured parties form a separate list. The same person can appear here and in a
            // passenger list, and each copy is sent.
            var injuredParties = new System.Collections.ObjectModel.Collection<SelsaTorInsuranceProduction.ContactInformation>();

            // The loop ends at the first MoveNext that returns false, so the order of the source
            // is kept.
            while (injuredPartyContacts.MoveNext())
            {
                // Both vehicle flags are forced to 0 for injured parties, as for the other lists.
                injuredParties.Add(new SelsaTorInsuranceProduction.ContactInformation()
                {
                    Salutation = injuredPartyContacts.Current.Salutation,
                    FirstName = injuredPartyContacts.Current.FirstName,
                    MiddleName = injuredPartyContacts.Current.MiddleName,
                    LastName = injuredPartyContacts.Current.LastName,
                    Suffix = injuredPartyContacts.Current.Suffix,
                    MailingAddress = injuredPartyContacts.Current.MailingAddress,
                    MailingCity = injuredPartyContacts.Current.MailingCity,
                    MailingState = injuredPartyContacts.Current.MailingState,
                    MailingZip = injuredPartyContacts.Current.MailingZip,
                    WorkTelephone = injuredPartyContacts.Current.WorkTelephone,
                    HomeTelephone = injuredPartyContacts.Current.HomeTelephone,
                    DriversLicense = injuredPartyContacts.Current.DriversLicense,
                    State = injuredPartyContacts.Current.State,
                    IsVehicleDriver = 0,
                    IsVehicleOwner = 0,
                    EmailAddress = injuredPartyContacts.Current.EmailAddress
                });
            }

            // Witnesses are collected last. After this loop every enumerator has been used up, so
            // a second ReportClaim call with the same enumerators sends empty lists.
            var witnessList = new System.Collections.ObjectModel.Collection<SelsaTorInsuranceProduction.ContactInformation>();

            // An empty witness sequence leaves witnessList empty rather than null.
            while (witnesses.MoveNext())
            {
                // The same sixteen-property copy as the other lists, with both vehicle flags at 0.
                witnessList.Add(new SelsaTorInsuranceProduction.ContactInformation()
                {
                    Salutation = witnesses.Current.Salutation,
                    FirstName = witnesses.Current.FirstName,
                    MiddleName = witnesses.Current.MiddleName,
                    LastName = witnesses.Current.LastName,
                    Suffix = witnesses.Current.Suffix,
                    MailingAddress = witnesses.Current.MailingAddress,
                    MailingCity = witnesses.Current.MailingCity,
                    MailingState = witnesses.Current.MailingState,
                    MailingZip = witnesses.Current.MailingZip,
                    WorkTelephone = witnesses.Current.WorkTelephone,
                    HomeTelephone = witnesses.Current.HomeTelephone,
                    DriversLicense = witnesses.Current.DriversLicense,
                    State = witnesses.Current.State,
                    IsVehicleDriver = 0,
                    IsVehicleOwner = 0,
                    EmailAddress = witnesses.Current.EmailAddress
                });
            }

            // The police report number is only sent when police responded and a number was given.
            // Otherwise an empty string is sent, even if a number was typed before police response
            // was switched off.
            policeReportNumber = didPoliceRespond &&  (!string.IsNullOrEmpty(policeReportNumber)) ? policeReportNumber : "";
            // An empty or null latitude falls back to a fixed coordinate string, so the request
            // never carries an empty latitude.
            locationLatitude = !string.IsNullOrEmpty(locationLatitude) ? locationLatitude : "40.799515";
            // Longitude has its own fixed fallback, chosen independently of latitude, so one value
            // can be real while the other is the fallback.
            locationLongitude = !string.IsNullOrEmpty(locationLongitude) ? locationLongitude : "-77.858376";

            // WhoReported is 0 when the reporter type is empty or "other"; otherwise it is parsed
            // with int.Parse. A non-numeric personReportingLossType throws here, after all the
            // contact objects above have been built, and before any request is sent.
            var serviceRequest = new SelsaTorInsuranceProduction.ReportClaimRequest()
            {
                WhoReported = isOtherNot ? 0 : int.Parse(personReportingLossType),
                GADriver = selectedSelsaTorDriver,
                IsVehicleLated = isOtherNot ? 0 : 1,
                Tow = isOtherNot ? null : otherVehicleOwner,
                OthVehDrvrVehOwnr = isOtherNot ? null : otherVehicleDriver,
                KindOfCaller = isOtherNot ? 0 : 4,
                ClaimantInsCoName = claimantInsuranceCarrier,
                ClaimantInsPolicyNumber = claimantInsurancePolicyNumber,
                ClaimantInsClaimNumber = claimantInsuranceClaimNumber,
                NotesAboutAccident = incidentDescription,
                OtherVehPasngrs = otherVehiclePassengers,
                GAIns = selsaTorInsured,
                GAPassengers = selsaTorPassengers,
                PersonReportingLoss = personReportingLossContact,
                PoliceReportNumber = policeReportNumber,
                WhichPoliceDept = policeDepartment,
                WhoReportedType = isOtherNot ? 2 : 1,
                WhyReportedYou = 4,
                AccidentDate = dateOfIncident,
                AccidentTime = timeOfIncident,
                AccidentLocation = incidentLocationDescription,
                ApiKey = apiKey,
                DeviceKey = deviceKey,
                PolicyGUID = policyGUID,
                PoliceResponded = didPoliceRespond,
                AdditionalParties = additionalParties,
                InjuredParties = injuredParties,
                Witnesses = witnessList,
                OtherVehDesc = otherVehicleDescription,
                GADesc = selsaTorVehicleDescription,
                PolicyNumber = policyNumber,
                Cellphone = personReportingLoss.CellTelephone,
                WorkPhone = personReportingLoss.WorkTelephone,
                Homephone = personReportingLoss.HomeTelephone,
                Latitude = locationLatitude,
                Longitude = locationLongitude
            }; 

            // Send the call
            _selsaTorService.ReportClaim2Async(serviceRequest);
        }

        // Response from service call
        protected void Handle_CreateReportedClaimCompleted(object sender, SelsaTorInsuranceProduction.ReportClaim2CompletedEventArgs e)
        {
            // Failure and success both go to OnReportClaimSubmitted. On success ResponseObj is a
            // ReportClaimConfirmationNumber.
            if (IsFailedCall(e, OnReportClaimSubmitted))
                return;
            // Clean nulls of bad responses
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            // Serialize object
            var responseModel = JsonConvert.DeserializeObject<ReportClaimConfirmationNumber>(response);

            // Call the stored method so view models can know we had a response
            OnReportClaimSubmitted.Invoke(new ServiceResponseBase
            {
                ResponseObj = responseModel
            });
        }

        /// <summary>
        /// Lists the insured's drivers for a claim. The keys and GUID come from the caller rather
        /// than from Properties.
        /// </summary>
        public void GetSelsaTorInsuredDrivers(string apiKey, string deviceKey, string policyGUID, Action<ServiceResponse<DriverInfoListResponse>> GetSelsaTorInsuredDriversCompleted)
        {
            // Assigned through the private setter of the public property.
            OnGetSelsaTorInsuredDriversCompleted = GetSelsaTorInsuredDriversCompleted;

            _selsaTorService.Timeout = 300000;

            // The claim-drivers operation takes the keys and GUID in that order.
            _selsaTorService.JSON_GetSelsaTorDriversForClaimAsync(apiKey, deviceKey, policyGUID);
        }

        /// <summary>
        /// Passes the DriverInfoListResponse to the stored callback.
        /// </summary>
        protected void Handle_GetSelsaTorDriversForClaimCompleted(object sender, SelsaTorInsuranceProduction.JSON_GetSelsaTorDriversForClaimCompletedEventArgs e)
        {
            if (IsFailedCall(e, OnGetSelsaTorInsuredDriversCompleted))
                return;
            // Clean nulls of bad responses
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            // Serialize object
            var responseModel = JsonConvert.DeserializeObject<DriverInfoListResponse>(response);

            // Call the stored method so view models can know we had a response
            OnGetSelsaTorInsuredDriversCompleted.Invoke(new ServiceResponse<DriverInfoListResponse>
            {
                ResponseObj = responseModel
            });
        }

        /// <summary>
        /// Lists the insured vehicles for the policy.
        /// </summary>
        public void GetSelsaTorVehicles(string apiKey, string deviceKey, string policyGUID, Action<ServiceResponse<InsuredVehicleInfoListResponse>> getSelsaTorVehiclesCompleted)
        {
            // Assigned through the private setter of the public property.
            OnGetSelsaTorVehiclesCompleted = getSelsaTorVehiclesCompleted;

            _selsaTorService.Timeout = 300000;

            // "Flat" is passed as the format argument to this call and to the location calls.
            _selsaTorService.JSON_GetSelsaTorVehiclesAsync(apiKey, deviceKey, policyGUID, "Flat");
        }

        // Response from service call
        protected void Handle_GetSelsaTorVehiclesCompleted(object sender, SelsaTorInsuranceProduction.JSON_GetSelsaTorVehiclesCompletedEventArgs e)
        {
            // A transport error ends the handler after calling back with Success false.
            if (IsFailedCall(e, OnGetSelsaTorVehiclesCompleted))
                return;
            // The cleaned text is then deserialized as InsuredVehicleInfoListResponse.
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            // Serialize object
            var responseModel = JsonConvert.DeserializeObject<InsuredVehicleInfoListResponse>(response);

            // Call the stored method so view models can know we had a response
            OnGetSelsaTorVehiclesCompleted.Invoke(new ServiceResponse<InsuredVehicleInfoListResponse>
            {
                ResponseObj = responseModel
            });
        }

        /// <summary>
        /// Uploads vehicle image one with its name, bytes and description.
        /// </summary>
        public void UploadPolicyVehicleImageOne(string apiKey, string deviceKey, string policyGUID, string imageName, byte[] imageAsBytes, string imageDescription, Action<ServiceResponseBase> uploadPolicyImageOneCompleted)
        {
            // Stored before the try block, so the catch can call it.
            OnUploadPolicyVehicleImageOneCompleted = uploadPolicyImageOneCompleted;

            _selsaTorService.Timeout = 300000;

            // Only the first vehicle image upload wraps the send in try/catch. A synchronous
            // failure is reported through the same callback, with Success false and the exception
            // message.
            try
            {
                // Only exceptions raised while starting the request are caught here. Transfer
                // errors arrive later in e.Error and go through IsFailedCall.
                _selsaTorService.JSON_UploadPhotoOneForVehicleConditionAsync(apiKey, deviceKey, policyGUID,
                    imageName, imageAsBytes, imageDescription, false);
            }
            catch (Exception ex)
            {
                // The callback runs before this method returns, with ResponseObj left unset.
                OnUploadPolicyVehicleImageOneCompleted.Invoke(new ServiceResponseBase
                {
                    Success = false,
                    ErrorMessage = ex.Message
                });
            }
        }

        // Response from service call
        void SelsaTorService_JSON_UploadPhotoOneForVehicleConditionCompleted(object sender, SelsaTorInsuranceProduction.JSON_UploadPhotoForVehicleConditionCompletedEventArgs e)
        {
            // Passes the upload reply for slot one to its own callback.
            if (IsFailedCall(e, OnUploadPolicyVehicleImageOneCompleted))
                return;
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            // Vehicle and document uploads are read as UploadPhotoForReportClaimResponse, the same
            // type as claim photo uploads.
            var responseModel = JsonConvert.DeserializeObject<UploadPhotoForReportClaimResponse>(response);

            // Only slot one's callback is called, so the other slots' results are not affected.
            OnUploadPolicyVehicleImageOneCompleted.Invoke(new ServiceResponseBase
            {
                ResponseObj = responseModel
            });
        }
        /// <summary>
        /// Slot two has no try/catch, so an exception while starting the upload reaches the caller
        /// and the callback is not invoked.
        /// </summary>
        public void UploadPolicyVehicleImageTwo(string apiKey, string deviceKey, string policyGUID, string imageName, byte[] imageAsBytes, string imageDescription, Action<ServiceResponseBase> uploadPolicyImageTwoCompleted)
        {
            // Assigned through the private setter for slot two.
            OnUploadPolicyVehicleImageTwoCompleted = uploadPolicyImageTwoCompleted;

            _selsaTorService.Timeout = 300000;

            // The trailing false is passed unchanged by all six vehicle and document uploads.
            _selsaTorService.JSON_UploadPhotoTwoForVehicleConditionAsync(apiKey, deviceKey, policyGUID,
                imageName, imageAsBytes, imageDescription, false);
        }

        // Response from service call
        void SelsaTorService_JSON_UploadPhotoTwoForVehicleConditionCompleted(object sender, SelsaTorInsuranceProduction.JSON_UploadPhotoForVehicleConditionCompletedEventArgs e)
        {
            // A transport error for slot two reaches only slot two's callback.
            if (IsFailedCall(e, OnUploadPolicyVehicleImageTwoCompleted))
                return;
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            // The slot two reply uses the same model as slot one.
            var responseModel = JsonConvert.DeserializeObject<UploadPhotoForReportClaimResponse>(response);

            // The result is handed back without unwrapping.
            OnUploadPolicyVehicleImageTwoCompleted.Invoke(new ServiceResponseBase
            {
                ResponseObj = responseModel
            });
        }

        /// <summary>
        /// Uploads vehicle image three; as with slot two, a failure while starting the upload
        /// propagates to the caller.
        /// </summary>
        public void UploadPolicyVehicleImageThree(string apiKey, string deviceKey, string policyGUID, string imageName, byte[] imageAsBytes, string imageDescription, Action<ServiceResponseBase> uploadPolicyImageThreeCompleted)
        {
            // Assigned through the private setter for slot three.
            OnUploadPolicyVehicleImageThreeCompleted = uploadPolicyImageThreeCompleted;

            _selsaTorService.Timeout = 300000;

            // Same arguments as the other vehicle uploads, aimed at the slot three operation.
            _selsaTorService.JSON_UploadPhotoThreeForVehicleConditionAsync(apiKey, deviceKey, policyGUID,
                imageName, imageAsBytes, imageDescription, false);
        }

        // Response from service call
        void SelsaTorService_JSON_UploadPhotoThreeForVehicleConditionCompleted(object sender, SelsaTorInsuranceProduction.JSON_UploadPhotoForVehicleConditionCompletedEventArgs e)
        {
            // A transport error for slot three reaches only slot three's callback.
            if (IsFailedCall(e, OnUploadPolicyVehicleImageThreeCompleted))
                return;
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            // Deserialized into UploadPhotoForReportClaimResponse like the other slots.
            var responseModel = JsonConvert.DeserializeObject<UploadPhotoForReportClaimResponse>(response);

            // The result is handed back without unwrapping.
            OnUploadPolicyVehicleImageThreeCompleted.Invoke(new ServiceResponseBase
            {
                ResponseObj = responseModel
            });
        }

        /// <summary>
        /// Uploads document image one. Unlike vehicle image one, this upload has no try/catch
        /// around the send.
        /// </summary>
        public void UploadPolicyDocumentImageOne(string apiKey, string deviceKey, string policyGUID, string imageName, byte[] imageAsBytes, string imageDescription, Action<ServiceResponseBase> uploadPolicyDocumentImageOneCompleted)
        {
            // Assigned through the private setter for document slot one.
            OnUploadPolicyDocumentImageOneCompleted = uploadPolicyDocumentImageOneCompleted;

            _selsaTorService.Timeout = 300000;

            // The document operations take the same argument list as the vehicle ones.
            _selsaTorService.JSON_UploadPhotoOneForDocumentAsync(apiKey, deviceKey, policyGUID,
                imageName, imageAsBytes, imageDescription, false);
        }

        // Response from service call
        void SelsaTorService_JSON_UploadPhotoOneForDocumentCompleted(object sender, SelsaTorInsuranceProduction.JSON_UploadPhotoForDocumentCompletedEventArgs e)
        {
            // A transport error reaches only document slot one's callback.
            if (IsFailedCall(e, OnUploadPolicyDocumentImageOneCompleted))
                return;
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            // The document reply uses the same upload response model as the vehicle uploads.
            var responseModel = JsonConvert.DeserializeObject<UploadPhotoForReportClaimResponse>(response);

            // The result is handed back without unwrapping.
            OnUploadPolicyDocumentImageOneCompleted.Invoke(new ServiceResponseBase
            {
                ResponseObj = responseModel
            });
        }

        /// <summary>
        /// Uploads document image two.
        /// </summary>
        public void UploadPolicyDocumentImageTwo(string apiKey, string deviceKey, string policyGUID, string imageName, byte[] imageAsBytes, string imageDescription, Action<ServiceResponseBase> uploadPolicyDocumentImageTwoCompleted)
        {
            // Assigned through the private setter for document slot two.
            OnUploadPolicyDocumentImageTwoCompleted = uploadPolicyDocumentImageTwoCompleted;

            _selsaTorService.Timeout = 300000;

            // The description and trailing false are passed through as for the other slots.
            _selsaTorService.JSON_UploadPhotoTwoForDocumentAsync(apiKey, deviceKey, policyGUID,
                imageName, imageAsBytes, imageDescription, false);
        }

        // Response from service call
        void SelsaTorService_JSON_UploadPhotoTwoForDocumentCompleted(object sender, SelsaTorInsuranceProduction.JSON_UploadPhotoForDocumentCompletedEventArgs e)
        {
            // A transport error reaches only document slot two's callback.
            if (IsFailedCall(e, OnUploadPolicyDocumentImageTwoCompleted))
                return;
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            // Serialize object
            var responseModel = JsonConvert.DeserializeObject<UploadPhotoForReportClaimResponse>(response);

            // The result is handed back without unwrapping.
            OnUploadPolicyDocumentImageTwoCompleted.Invoke(new ServiceResponseBase
            {
                ResponseObj = responseModel
            });
        }

        /// <summary>
        /// Uploads document image three.
        /// </summary>
        public void UploadPolicyDocumentImageThree(string apiKey, string deviceKey, string policyGUID, string imageName, byte[] imageAsBytes, string imageDescription, Action<ServiceResponseBase> uploadPolicyDocumentImageThreeCompleted)
        {
            // Assigned through the private setter for document slot three.
            OnUploadPolicyDocumentImageThreeCompleted = uploadPolicyDocumentImageThreeCompleted;

            _selsaTorService.Timeout = 300000;

            // Same argument list as the other document uploads.
            _selsaTorService.JSON_UploadPhotoThreeForDocumentAsync(apiKey, deviceKey, policyGUID,
                imageName, imageAsBytes, imageDescription, false);
        }

        // Response from service call
        void SelsaTorService_JSON_UploadPhotoThreeForDocumentCompleted(object sender, SelsaTorInsuranceProduction.JSON_UploadPhotoForDocumentCompletedEventArgs e)
        {
            // A transport error reaches only document slot three's callback.
            if (IsFailedCall(e, OnUploadPolicyDocumentImageThreeCompleted))
                return;

            // CleanNulls gets the same "{}" fallback as every other handler that calls it.
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            // Serialize object
            var responseModel = JsonConvert.DeserializeObject<UploadPhotoForReportClaimResponse>(response);

            // The result is handed back without unwrapping.
            OnUploadPolicyDocumentImageThreeCompleted.Invoke(new ServiceResponseBase
            {
                ResponseObj = responseModel
            });
        }

        /// <summary>
        /// Uploads claim photo one for a claim ID. Unlike the vehicle uploads, it takes no
        /// description parameter.
        /// </summary>
        public void UploadReportClaimPhotoOne(string apiKey, string deviceKey, string policyGUID, string claimID, string imageName, byte[] imageAsBytes, Action<ServiceResponseBase> uploadReportClaimPhotoCompleted)
        {
            // Assigned through the private setter for claim slot one.
            OnUploadReportClaimPhotoOneCompleted = uploadReportClaimPhotoCompleted;

            _selsaTorService.Timeout = 300000;

            // The three claim photo uploads send an empty description.
            _selsaTorService.JSON_UploadPhotoOneForClaimAsync(apiKey, deviceKey, policyGUID, claimID, imageName, imageAsBytes, "");
        }

        // Response from service call
        protected void Handle_UploadPhotoOneForClaimCompleted(object sender, SelsaTorInsuranceProduction.JSON_UploadPhotoForClaimCompletedEventArgs e)
        {
            // A transport error reaches only claim slot one's callback.
            if (IsFailedCall(e, OnUploadReportClaimPhotoOneCompleted))
                return;
            // Clean nulls of bad responses
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            // Serialize object
            var responseModel = JsonConvert.DeserializeObject<UploadPhotoForReportClaimResponse>(response);

            // Call the stored method so view models can know we had a response
            OnUploadReportClaimPhotoOneCompleted.Invoke(new ServiceResponseBase
            {
                ResponseObj = responseModel
            });
        }

        /// <summary>
        /// Uploads claim photo two for a claim ID.
        /// </summary>
        public void UploadReportClaimPhotoTwo(string apiKey, string deviceKey, string policyGUID, string claimID, string imageName, byte[] imageAsBytes, Action<ServiceResponseBase> uploadReportClaimPhotoCompleted)
        {
            // Assigned through the private setter for claim slot two.
            OnUploadReportClaimPhotoTwoCompleted = uploadReportClaimPhotoCompleted;

            _selsaTorService.Timeout = 300000;

            // The same claim ID, name and bytes order as slot one, with an empty description.
            _selsaTorService.JSON_UploadPhotoTwoForClaimAsync(apiKey, deviceKey, policyGUID, claimID, imageName, imageAsBytes, "");
        }

        // Response from service call
        protected void Handle_UploadPhotoTwoForClaimCompleted(object sender, SelsaTorInsuranceProduction.JSON_UploadPhotoForClaimCompletedEventArgs e)
        {
            // A transport error reaches only claim slot two's callback.
            if (IsFailedCall(e, OnUploadReportClaimPhotoTwoCompleted))
                return;
            // Clean nulls of bad responses
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            // Serialize object
            var responseModel = JsonConvert.DeserializeObject<UploadPhotoForReportClaimResponse>(response);

            // Call the stored method so view models can know we had a response
            OnUploadReportClaimPhotoTwoCompleted.Invoke(new ServiceResponseBase
            {
                ResponseObj = responseModel
            });
        }

        /// <summary>
        /// Uploads claim photo three for a claim ID.
        /// </summary>
        public void UploadReportClaimPhotoThree(string apiKey, string deviceKey, string policyGUID, string claimID, string imageName, byte[] imageAsBytes, Action<ServiceResponseBase> uploadReportClaimPhotoCompleted)
        {
            // Assigned through the private setter for claim slot three.
            OnUploadReportClaimPhotoThreeCompleted = uploadReportClaimPhotoCompleted;

            _selsaTorService.Timeout = 300000;

            // The same argument order as the other claim photo uploads.
            _selsaTorService.JSON_UploadPhotoThreeForClaimAsync(apiKey, deviceKey, policyGUID, claimID, imageName, imageAsBytes, "");
        }

        // Response from service call
        protected void Handle_UploadPhotoThreeForClaimCompleted(object sender, SelsaTorInsuranceProduction.JSON_UploadPhotoForClaimCompletedEventArgs e)
        {
            // A transport error reaches only claim slot three's callback.
            if (IsFailedCall(e, OnUploadReportClaimPhotoThreeCompleted))
                return;
            // Clean nulls of bad responses
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            // Serialize object
            var responseModel = JsonConvert.DeserializeObject<UploadPhotoForReportClaimResponse>(response);

            // Call the stored method so view models can know we had a response
            OnUploadReportClaimPhotoThreeCompleted.Invoke(new ServiceResponseBase
            {
                ResponseObj = responseModel
            });
        }

        /// <summary>
        /// Sends notes for a claim, using the PolicyGUID stored in Properties.
        /// </summary>
        public void UpdateNotesForClaim(string ClaimId, string Notes, Action<ServiceResponseBase> NotesComplete)
        {
            // Writes the field directly rather than through NotesComplete.
            _uploadReportClaimNotesCompleted = NotesComplete;

            _selsaTorService.Timeout = 300000;

            // A missing Properties["PolicyGUID"] throws here, before any request is made.
            _selsaTorService.JSON_UploadNotesForClaimAsync("", "", Xamarin.Forms.Application.Current.Properties["PolicyGUID"].ToString(), ClaimId, Notes);
        }

        /// <summary>
        /// Passes the notes reply to the stored callback.
        /// </summary>
        void SelsaTorService_UpdateNotesForClaimCompleted(object sender, SelsaTorInsuranceProduction.JSON_UploadNotesForClaimCompletedEventArgs e)
        {
            if (IsFailedCall(e, _uploadReportClaimNotesCompleted))
                return;
            var response = JSONHelper.CleanNulls(e.Result, "{}");
            
            // The reply is read as ReportClaimDetailsResponse, the same type as the claim details
            // lookup.
            var responseModel = JsonConvert.DeserializeObject<ReportClaimDetailsResponse>(response);

            _uploadReportClaimNotesCompleted.Invoke(new ServiceResponseBase
            {
                ResponseObj = responseModel
            });
        }



        /// <summary>
        /// Asks whether the policy held in Properties has an open claim.
        /// </summary>
        public void IsOpenClaimFound(Action<ServiceResponseBase> IsOpenComplete)
        {
            // Assigns through the write-only property whose name starts with an underscore.
            this._isOpenClaimComplete = IsOpenComplete;

            _selsaTorService.Timeout = 300000;

            // PolicyGUID is read at send time, so it must already be in Properties.
            _selsaTorService.JSON_IsOpenClaimFoundAsync("", "", Xamarin.Forms.Application.Current.Properties["PolicyGUID"].ToString());
        }

        /// <summary>
        /// Passes the IsOpenClaimResponse to the stored callback.
        /// </summary>
        void SelsaTorService_IsOpenCliamCompleted(object sender, SelsaTorInsuranceProduction.JSON_IsOpenClaimFoundCompletedEventArgs e)
        {
            if (IsFailedCall(e, _isOpenClaimFoundCompleted))
                return;
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            var responseModel = JsonConvert.DeserializeObject<IsOpenClaimResponse>(response);

            _isOpenClaimFoundCompleted.Invoke(new ServiceResponseBase
            {
                ResponseObj = responseModel
            });
        }

        /// <summary>
        /// Fetches the open claims for the policy held in Properties.
        /// </summary>
        public void GetOpenClaims(Action<ServiceResponse<OpenClaimModel>> GetOpenClaimComplete)
        {
            // Assigns through the write-only property whose name starts with an underscore.
            this._getOpenClaimComplete = GetOpenClaimComplete;

            _selsaTorService.Timeout = 300000;

            _selsaTorService.JSON_GetOpenClaimsAsync("", "", Xamarin.Forms.Application.Current.Properties["PolicyGUID"].ToString());
        }

        /// <summary>
        /// Unwraps OpenClaimResponse before calling back.
        /// </summary>
        void SelsaTorService_GetOpenClaimsCompleted(object sender, SelsaTorInsuranceProduction.JSON_GetOpenClaimsCompletedEventArgs e)
        {
            if (IsFailedCall(e, _getOpenClaimsCompleted))
                return;
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            var responseModel = JsonConvert.DeserializeObject<OpenClaimResponse>(response);

            // Only ReturnClaim is passed on. A null response model throws here.
            _getOpenClaimsCompleted.Invoke(new ServiceResponse<OpenClaimModel>
            {
                ResponseObj = responseModel.ReturnClaim
            });
        }

        /// <summary>
        /// Finds the nearest location to a latitude and longitude given as strings.
        /// </summary>
        public void GetClosestLocation(string currentLat, string CurrentLong, Action<ServiceResponse<NearestLocation>> ClosestLocationComplete)
        {
            // Assigns through the write-only property whose name starts with an underscore.
            this._closestLocationComplete = ClosestLocationComplete;

            _selsaTorService.Timeout = 300000;

            // The position is sent as one "lat;long" string, for example "40.1;-77.2".
            _selsaTorService.JSON_GetClosestSelsaTorLocation1Async("", "", currentLat + ";" + CurrentLong, "Flat");
        }

        /// <summary>
        /// Unwraps ClosestLocationResponse before calling back.
        /// </summary>
        void SelsaTorService_GetClosestLocation1Completed(object sender, SelsaTorInsuranceProduction.JSON_GetClosestSelsaTorLocation1CompletedEventArgs e)
        {
            if (IsFailedCall(e, _getClosestLocationCompleted))
                return;
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            var responseModel = JsonConvert.DeserializeObject<ClosestLocationResponse>(response);

            // Only NearestLocation reaches the callback; a null model throws here instead.
            _getClosestLocationCompleted.Invoke(new ServiceResponse<NearestLocation>
            {
                ResponseObj = responseModel.NearestLocation
            });
        }

        /// <summary>
        /// Fetches one location by its ID.
        /// </summary>
        public void GetSelsaTorLocation(string LocationID, Action<ServiceResponse<LocationModel>> SelsaTorLocationComplete)
        {
            // Assigns through the write-only property whose name starts with an underscore.
            this._selsaTorLocationComplete = SelsaTorLocationComplete;

            _selsaTorService.Timeout = 300000;

            // The location ID is passed as text, with "Flat" as the format.
            _selsaTorService.JSON_GetSelsaTorLocationWithSpanish2Async("", "", LocationID, "Flat");
        }

        /// <summary>
        /// Unwraps LocationResponse before calling back.
        /// </summary>
        void SelsaTorService_GetSelsaTorLocationWithSpanish2Completed(object sender, SelsaTorInsuranceProduction.JSON_GetSelsaTorLocationWithSpanish2CompletedEventArgs e)
        {
            if (IsFailedCall(e, _selsaTorLocationCompleted))
                return;
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            var responseModel = JsonConvert.DeserializeObject<LocationResponse>(response);

            // Only Loc is passed on, and a null model throws before the callback.
            _selsaTorLocationCompleted.Invoke(new ServiceResponse<LocationModel>
            {
                ResponseObj = responseModel.Loc
            });
        }

        /// <summary>
        /// Fetches the full list of locations.
        /// </summary>
        public void GetSelsaTorLocations(Action<ServiceResponse<LocationsModel>> SelsaTorLocationsComplete)
        {
            // Assigns through the write-only property whose name starts with an underscore.
            this._selsaTorLocationsComplete = SelsaTorLocationsComplete;

            _selsaTorService.Timeout = 300000;

            // "All" is sent with "Flat" to ask for the full location list.
            _selsaTorService.JSON_GetSelsaTorLocations2Async("", "", "All", "Flat");
        }

        /// <summary>
        /// Wraps the returned dealers in a LocationsModel.
        /// </summary>
        void SelsaTorService_GetSelsaTorLocations2Completed(object sender, SelsaTorInsuranceProduction.JSON_GetSelsaTorLocations2CompletedEventArgs e)
        {
            if (IsFailedCall(e, _selsaTorLocationsCompleted))
                return;
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            var responseModel = JsonConvert.DeserializeObject<LocationsResponse>(response);

            // LocationsModel is built from ReturnedDealers, and a null model throws before the
            // callback.
            _selsaTorLocationsCompleted.Invoke(new ServiceResponse<LocationsModel>
            {
                ResponseObj = new LocationsModel(responseModel.ReturnedDealers)
            });
        }
        /// <summary>
        /// Requests the monthly payment amount for a policy.
        /// </summary>
        public void GetMonthlyPaymentAmount(string apiKey, string deviceKey, string policyGUID, Action<ServiceResponseBase> responseCallback)
        {
            // Assigned through the private setter of the public property.
            OnGetMonthlyPaymentAmountCompleted = responseCallback;

            _selsaTorService.Timeout = 300000;

            _selsaTorService.JSON_GetMonthlyPaymentAmountAsync(apiKey, deviceKey, policyGUID);
        }

        // Response from renew policy process
        void SelsaTorService_JSON_GetMonthlyPaymentAmountCompleted(object sender, SelsaTorInsuranceProduction.JSON_GetMonthlyPaymentAmountCompletedEventArgs e)
        {
            // A transport error ends the handler after calling back with Success false.
            if (IsFailedCall(e, OnGetMonthlyPaymentAmountCompleted))
                return;
            // Clean nulls of bad responses
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            // Serialize object
            var responseModel = JsonConvert.DeserializeObject<MonthlyPaymentAmountResponse>(response);

            // Call the stored method so view models can know we had a response
            OnGetMonthlyPaymentAmountCompleted.Invoke(new ServiceResponseBase
            {
                ResponseObj = responseModel
            });
        }
        /// <summary>
        /// Requests the renewal process ID for a policy.
        /// </summary>
        public void GetPolicyRenewalProcessID(string apiKey, string deviceKey, string policyGUID, Action<ServiceResponseBase> responseCallback)
        {
            // Assigned through the private setter of the public property.
            OnGetPolicyRenewalProcessIDCompleted = responseCallback;

            _selsaTorService.Timeout = 300000;

            _selsaTorService.JSON_GetRenewalProcessIDAsync(apiKey, deviceKey, policyGUID);
        }

        // Response from renew policy process
        void SelsaTorService_JSON_GetRenewalProcessIDCompleted(object sender, SelsaTorInsuranceProduction.JSON_GetRenewalProcessIDCompletedEventArgs e)
        {
            // A transport error ends the handler after calling back with Success false.
            if (IsFailedCall(e, OnGetPolicyRenewalProcessIDCompleted))
                return;
            // Clean nulls of bad responses
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            // Serialize object
            var responseModel = JsonConvert.DeserializeObject<RenewalProcessIDResponse>(response);

            // Call the stored method so view models can know we had a response
            OnGetPolicyRenewalProcessIDCompleted.Invoke(new ServiceResponseBase
            {
                ResponseObj = responseModel
            });
        }
        /// <summary>
        /// Starts a policy renewal.
        /// </summary>
        public void StartPolicyRenewal(string apiKey, string deviceKey, string policyGUID, Action<ServiceResponseBase> responseCallback)
        {
            // Assigned through the private setter; a second start before the first reply sends
            // both replies here.
            OnStartPolicyRenewalCompleted = responseCallback;

            _selsaTorService.Timeout = 300000;

            _selsaTorService.JSON_StartRenewalAsync(apiKey, deviceKey, policyGUID);
        }

        // Response from renew policy process
        void SelsaTorService_JSON_StartRenewalCompleted(object sender, SelsaTorInsuranceProduction.JSON_StartRenewalCompletedEventArgs e)
        {
            // A transport error ends the handler after calling back with Success false.
            if (IsFailedCall(e, OnStartPolicyRenewalCompleted))
                return;
            // Clean nulls of bad responses
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            // Serialize object
            var responseModel = JsonConvert.DeserializeObject<StartPolicyRenewalResponse>(response);

            // Call the stored method so view models can know we had a response
            OnStartPolicyRenewalCompleted.Invoke(new ServiceResponseBase
            {
                ResponseObj = responseModel
            });
        }
        /// <summary>
        /// Lists the renewal payment plans.
        /// </summary>
        public void GetPolicyRenewalPaymentPlans(string apiKey, string deviceKey, string policyGUID, Action<ServiceResponse<PaymentPlanListResponse>> responseCallback)
        {
            // Assigned through the private setter of the public property.
            OnGetPolicyRenewalPaymentPlansCompleted = responseCallback;

            _selsaTorService.Timeout = 300000;

            _selsaTorService.JSON_GetRenewalPaymentPlansAsync(apiKey, deviceKey, policyGUID);
        }

        // Response from renew policy process
        void SelsaTorService_JSON_GetRenewalPaymentPlansCompleted(object sender, SelsaTorInsuranceProduction.JSON_GetRenewalPaymentPlansCompletedEventArgs e)
        {
            // A transport error ends the handler after calling back with Success false.
            if (IsFailedCall(e, OnGetPolicyRenewalPaymentPlansCompleted))
                return;
            // Clean nulls of bad responses
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            // Serialize object
            var responseModel = JsonConvert.DeserializeObject<PaymentPlanListResponse>(response);

            // Call the stored method so view models can know we had a response
            OnGetPolicyRenewalPaymentPlansCompleted.Invoke(new ServiceResponse<PaymentPlanListResponse>
            {
                ResponseObj = responseModel
            });
        }
        /// <summary>
        /// Requests the default renewal plan.
        /// </summary>
        public void GetDefaultPolicyRenewalPaymentPlan(string apiKey, string deviceKey, string policyGUID, Action<ServiceResponseBase> responseCallback)
        {
            // Assigned through the private setter of the public property.
            OnGetDefaultPolicyRenewalPaymentPlanCompleted = responseCallback;

            _selsaTorService.Timeout = 300000;

            _selsaTorService.JSON_GetDefaultRenewalPaymentPlanAsync(apiKey, deviceKey, policyGUID);
        }

        // Response from renew policy process
        void SelsaTorService_JSON_GetDefaultRenewalPaymentPlanCompleted(object sender, SelsaTorInsuranceProduction.JSON_GetDefaultRenewalPaymentPlanCompletedEventArgs e)
        {
            // A transport error ends the handler after calling back with Success false.
            if (IsFailedCall(e, OnGetDefaultPolicyRenewalPaymentPlanCompleted))
                return;
            // Clean nulls of bad responses
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            // Serialize object
            var responseModel = JsonConvert.DeserializeObject<DefaultPaymentPlanResponse>(response);

            // Call the stored method so view models can know we had a response
            OnGetDefaultPolicyRenewalPaymentPlanCompleted.Invoke(new ServiceResponseBase
            {
                ResponseObj = responseModel
            });
        }
        /// <summary>
        /// Reads whether payments are always taken on the same date.
        /// </summary>
        public void GetPolicyPaymentOnSpecificDateOption(string apiKey, string deviceKey, string policyGUID, Action<ServiceResponseBase> responseCallback)
        {
            // Assigned through the private setter of the public property.
            OnGetPolicyPaymentOnSpecificDateOptionCompleted = responseCallback;

            _selsaTorService.Timeout = 300000;

            _selsaTorService.JSON_GetAlwaysPayOnSameDateValueAsync(apiKey, deviceKey, policyGUID);
        }

        // Response 
        void SelsaTorService_JSON_GetAlwaysPayOnSameDateValueCompleted(object sender, SelsaTorInsuranceProduction.JSON_GetAlwaysPayOnSameDateValueCompletedEventArgs e)
        {
            // A transport error ends the handler after calling back with Success false.
            if (IsFailedCall(e, OnGetPolicyPaymentOnSpecificDateOptionCompleted))
                return;
            // Clean nulls of bad responses
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            // Serialize object
            var responseModel = JsonConvert.DeserializeObject<PaymentOnSpecificDateResponse>(response);

            // Call the stored method so view models can know we had a response
            OnGetPolicyPaymentOnSpecificDateOptionCompleted.Invoke(new ServiceResponseBase
            {
                ResponseObj = responseModel
            });
        }
        /// <summary>
        /// Sets the same-date option from paymentOption.
        /// </summary>
        public void SetPolicyPaymentOnSpecificDateOption(string apiKey, string deviceKey, string policyGUID, bool paymentOption, Action<ServiceResponseBase> responseCallback)
        {
            // Assigned through the private setter of the public property.
            OnSetPolicyPaymentOnSpecificDateOptionCompleted = responseCallback;

            _selsaTorService.Timeout = 300000;

            // The bool is sent as given after the three identifiers.
            _selsaTorService.JSON_SetAlwaysPayOnSameDateValueAsync(apiKey, deviceKey, policyGUID, paymentOption);
        }

        // Response 
        void SelsaTorService_JSON_SetAlwaysPayOnSameDateValueCompleted(object sender, SelsaTorInsuranceProduction.JSON_SetAlwaysPayOnSameDateValueCompletedEventArgs e)
        {
            // The set reply is read with the same model as the get reply.
            if (IsFailedCall(e, OnSetPolicyPaymentOnSpecificDateOptionCompleted))
                return;
            // Clean nulls of bad responses
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            // Serialize object
            var responseModel = JsonConvert.DeserializeObject<PaymentOnSpecificDateResponse>(response);

            // Call the stored method so view models can know we had a response
            OnSetPolicyPaymentOnSpecificDateOptionCompleted.Invoke(new ServiceResponseBase
            {
                ResponseObj = responseModel
            });
        }
        /// <summary>
        /// Emails a policy document chosen by an int documentType.
        /// </summary>
        public void EmailPolicyDocument(string apiKey, string deviceKey, string policyGUID, int documentType, Action<ServiceResponseBase> responseCallback)
        {
            // Stored before the try block, so the catch can call it.
            OnEmailPolicyDocumentCompleted = responseCallback;

            _selsaTorService.Timeout = 300000;

            // A synchronous failure in sending the email request is reported through the callback,
            // with Success false and the exception message.
            try
            {
                // Only exceptions raised while starting the request are caught; transfer errors
                // come back through e.Error.
                _selsaTorService.JSON_EmailPolicyDocumentByTypeAsync(apiKey, deviceKey, policyGUID, documentType);
            }
            catch (Exception ex)
            {
                // The callback runs synchronously here with Success false. If the send starts, it
                // runs later from the handler instead.
                OnEmailPolicyDocumentCompleted.Invoke(new ServiceResponseBase()
                {
                    Success = false,
                    ErrorMessage = ex.Message
                });
            }
        }

        // Response 
        void SelsaTorService_JSON_EmailPolicyDocumentByTypeCompleted(object sender, SelsaTorInsuranceProduction.JSON_EmailPolicyDocumentByTypeCompletedEventArgs e)
        {
            // A transport error ends the handler after calling back with Success false.
            if (IsFailedCall(e, OnEmailPolicyDocumentCompleted))
                return;
            // Clean nulls of bad responses
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            // Serialize object
            var responseModel = JsonConvert.DeserializeObject<EmailPolicyDocumentResponse>(response);

            // Call the stored method so view models can know we had a response
            OnEmailPolicyDocumentCompleted.Invoke(new ServiceResponseBase
            {
                ResponseObj = responseModel
            });
        }

        /// <summary>
        /// Requests the values of one payment plan, chosen by number.
        /// </summary>
        public void GetPolicyRenewalPaymentPlanDetails(string apiKey, string deviceKey, string policyGUID, int paymentPlan, Action<ServiceResponse<PaymentPlanListResponse>> responseCallback)
        {
            // Assigned through the private setter of the public property.
            OnGetPolicyRenewalPaymentPlanDetailsCompleted = responseCallback;

            _selsaTorService.Timeout = 300000;

            // The plan number is passed after the keys and GUID.
            _selsaTorService.JSON_GetRenewalPaymentPlanValuesAsync(apiKey, deviceKey, policyGUID, paymentPlan);
        }

        // Response 
        void SelsaTorService_JSON_GetPolicyRenewalPaymentPlanDetailsCompleted(object sender, SelsaTorInsuranceProduction.JSON_GetRenewalPaymentPlanValuesCompletedEventArgs e)
        {
            // The plan values reply is read with the same list model as the plans list.
            if (IsFailedCall(e, OnGetPolicyRenewalPaymentPlanDetailsCompleted))
                return;
            // Clean nulls of bad responses
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            // Serialize object
            var responseModel = JsonConvert.DeserializeObject<PaymentPlanListResponse>(response);

            // Call the stored method so view models can know we had a response
            OnGetPolicyRenewalPaymentPlanDetailsCompleted.Invoke(new ServiceResponse<PaymentPlanListResponse>
            {
                ResponseObj = responseModel
            });
        }

        /// <summary>
        /// Confirms the chosen plan number.
        /// </summary>
        public void ConfirmPolicyRenewalPlan(string apiKey, string deviceKey, string policyGUID, int paymentPlan, Action<ServiceResponseBase> responseCallback)
        {
            // Assigned through the private setter of the public property.
            OnConfirmPolicyRenewalPlanCompleted = responseCallback;

            _selsaTorService.Timeout = 300000;

            // The same operation both sets and confirms the plan, in one request.
            _selsaTorService.JSON_SetAndConfirmRenewalPlanAsync(apiKey, deviceKey, policyGUID, paymentPlan);
        }

        // Response 
        void SelsaTorService_JSON_ConfirmRenewalPlanCompleted(object sender, SelsaTorInsuranceProduction.JSON_SetAndConfirmRenewalPlanCompletedEventArgs e)
        {
            // A transport error ends the handler after calling back with Success false.
            if (IsFailedCall(e, OnConfirmPolicyRenewalPlanCompleted))
                return;
            // Clean nulls of bad responses
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            // Serialize object
            var responseModel = JsonConvert.DeserializeObject<ConfirmPolicyRenewalPlanResponse>(response);

            // Call the stored method so view models can know we had a response
            OnConfirmPolicyRenewalPlanCompleted.Invoke(new ServiceResponseBase
            {
                ResponseObj = responseModel
            });
        }

        /// <summary>
        /// Lists the renewal checklist text items.
        /// </summary>
        public void GetPolicyRenewalChecklistItems(string apiKey, string deviceKey, string policyGUID, Action<ServiceResponse<RenewPolicyChecklistResponse>> responseCallback)
        {
            // Assigned through the private setter of the public property.
            OnGetPolicyRenewalChecklistItemsCompleted = responseCallback;

            _selsaTorService.Timeout = 300000;

            _selsaTorService.JSON_GetRenewalChecklistTextItemsAsync(apiKey, deviceKey, policyGUID);
        }

        // Response from renew policy process
        void SelsaTorService_JSON_GetRenewalChecklistTextItemsCompleted(object sender, SelsaTorInsuranceProduction.JSON_GetRenewalChecklistTextItemsCompletedEventArgs e)
        {
            // A transport error ends the handler after calling back with Success false.
            if (IsFailedCall(e, OnGetPolicyRenewalChecklistItemsCompleted))
                return;
            // Clean nulls of bad responses
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            // Serialize object
            var responseModel = JsonConvert.DeserializeObject<RenewPolicyChecklistResponse>(response);

            // Call the stored method so view models can know we had a response
            OnGetPolicyRenewalChecklistItemsCompleted.Invoke(new ServiceResponse<RenewPolicyChecklistResponse>
            {
                ResponseObj = responseModel
            });
        }

        /// <summary>
        /// Lists the phone numbers for the renewal checklist.
        /// </summary>
        public void GetPolicyRenewalPhoneNumbers(string apiKey, string deviceKey, string policyGUID, Action<ServiceResponse<PhoneInfoListResponse>> responseCallback)
        {
            // Assigned through the private setter of the public property.
            OnGetPolicyRenewalPhoneNumbersCompleted = responseCallback;

            _selsaTorService.Timeout = 300000;

            _selsaTorService.JSON_GetRenewalPhoneNumbersChecklistAsync(apiKey, deviceKey, policyGUID);
        }

        /// <summary>
        /// Passes the PhoneInfoListResponse to the stored callback.
        /// </summary>
        void SelsaTorService_JSON_GetPolicyRenewalPhoneNumbersCompleted(object sender, SelsaTorInsuranceProduction.JSON_GetRenewalPhoneNumbersChecklistCompletedEventArgs e)
        {
            if (IsFailedCall(e, OnGetPolicyRenewalPhoneNumbersCompleted))
                return;
            // Clean nulls of bad responses
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            // Serialize object
            var responseModel = JsonConvert.DeserializeObject<PhoneInfoListResponse>(response);

            // Call the stored method so view models can know we had a response
            OnGetPolicyRenewalPhoneNumbersCompleted.Invoke(new ServiceResponse<PhoneInfoListResponse>
            {
                ResponseObj = responseModel
            });
        }
        /// <summary>
        /// Lists the vehicles for the renewal checklist.
        /// </summary>
        public void GetVehiclesInPolicy(string apiKey, string deviceKey, string policyGUID, Action<ServiceResponse<VehicleInfoListResponse>> responseCallback)
        {
            // Assigned through the private setter of the public property.
            OnGetVehiclesInPolicyCompleted = responseCallback;

            _selsaTorService.Timeout = 300000;

            _selsaTorService.JSON_GetRenewalVehiclesChecklistAsync(apiKey, deviceKey, policyGUID);
        }

        // Response from checklist
        void SelsaTorService_JSON_GetRenewalVehiclesChecklistCompleted(object sender, SelsaTorInsuranceProduction.JSON_GetRenewalVehiclesChecklistCompletedEventArgs e)
        {
            // A transport error ends the handler after calling back with Success false.
            if (IsFailedCall(e, OnGetVehiclesInPolicyCompleted))
                return;
            // Clean nulls of bad responses
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            // Serialize object
            var responseModel = JsonConvert.DeserializeObject<VehicleInfoListResponse>(response);

            // Call the stored method so view models can know we had a response
            OnGetVehiclesInPolicyCompleted.Invoke(new ServiceResponse<VehicleInfoListResponse>
            {
                ResponseObj = responseModel
            });
        }

        /// <summary>
        /// Lists the included drivers for the renewal checklist.
        /// </summary>
        public void GetIncludedDriversInPolicy(string apiKey, string deviceKey, string policyGUID, Action<ServiceResponse<DriverInfoListResponse>> responseCallback)
        {
            // Assigned through the private setter of the public property.
            OnGetIncludedDriversInPolicyCompleted = responseCallback;

            _selsaTorService.Timeout = 300000;

            _selsaTorService.JSON_GetRenewalDriversChecklistAsync(apiKey, deviceKey, policyGUID);
        }

        // Response from checklist
        void SelsaTorService_JSON_GetRenewalDriversChecklistCompleted(object sender, SelsaTorInsuranceProduction.JSON_GetRenewalDriversChecklistCompletedEventArgs e)
        {
            // A transport error ends the handler after calling back with Success false.
            if (IsFailedCall(e, OnGetIncludedDriversInPolicyCompleted))
                return;
            // Clean nulls of bad responses
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            // Serialize object
            var responseModel = JsonConvert.DeserializeObject<DriverInfoListResponse>(response);

            // Call the stored method so view models can know we had a response
            OnGetIncludedDriversInPolicyCompleted.Invoke(new ServiceResponse<DriverInfoListResponse>
            {
                ResponseObj = responseModel
            });
        }

        /// <summary>
        /// Lists the excluded drivers for the renewal checklist.
        /// </summary>
        public void GetExcludedDriversInPolicy(string apiKey, string deviceKey, string policyGUID, Action<ServiceResponse<DriverInfoListResponse>> responseCallback)
        {
            // Assigned through the private setter of the public property.
            OnGetExcludedDriversInPolicyCompleted = responseCallback;

            _selsaTorService.Timeout = 300000;

            _selsaTorService.JSON_GetRenewalExcludedDriversChecklistAsync(apiKey, deviceKey, policyGUID);
        }

        // Response from checklist
        void SelsaTorService_JSON_GetRenewalExcludedDriversChecklistCompleted(object sender, SelsaTorInsuranceProduction.JSON_GetRenewalExcludedDriversChecklistCompletedEventArgs e)
        {
            // A transport error ends the handler after calling back with Success false.
            if (IsFailedCall(e, OnGetExcludedDriversInPolicyCompleted))
                return;
            // Clean nulls of bad responses
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            // Serialize object
            var responseModel = JsonConvert.DeserializeObject<DriverInfoListResponse>(response);

            // Call the stored method so view models can know we had a response
            OnGetExcludedDriversInPolicyCompleted.Invoke(new ServiceResponse<DriverInfoListResponse>
            {
                ResponseObj = responseModel
            });
        }

        /// <summary>
        /// Lists drivers excluded from specific vehicles. No vehicle is passed; the request carries
        /// only the keys and GUID.
        /// </summary>
        public void GetExcludedDriversInPolicyForVehicle(string apiKey, string deviceKey, string policyGUID, Action<ServiceResponse<DriverInfoListResponse>> responseCallback)
        {
            // Assigned through the private setter of the public property.
            OnGetExcludedDriversInPolicyForVehicleCompleted = responseCallback;

            _selsaTorService.Timeout = 300000;

            _selsaTorService.JSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklistAsync(apiKey, deviceKey, policyGUID);
        }

        // Response from checklist 
        void SelsaTorService_JSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklistCompleted(object sender, SelsaTorInsuranceProduction.JSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklistCompletedEventArgs e)
        {
            // A transport error ends the handler after calling back with Success false.
            if (IsFailedCall(e, OnGetExcludedDriversInPolicyForVehicleCompleted))
                return;
            // Clean nulls of bad responses
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            // Serialize object
            var responseModel = JsonConvert.DeserializeObject<DriverInfoListResponse>(response);

            // Call the stored method so view models can know we had a response
            OnGetExcludedDriversInPolicyForVehicleCompleted.Invoke(new ServiceResponse<DriverInfoListResponse>
            {
                ResponseObj = responseModel
            });
        }

        /// <summary>
        /// Requests the renewal payment amount for a plan number.
        /// </summary>
        public void GetPolicyRenewalPaymentAmount(string apiKey, string deviceKey, string policyGUID, int paymentPlan, Action<ServiceResponseBase> responseCallback)
        {
            // Assigned through the private setter of the public property.
            OnGetPolicyRenewalPaymentAmountCompleted = responseCallback;

            _selsaTorService.Timeout = 300000;

            _selsaTorService.JSON_GetRenewalPaymentAmountAsync(apiKey, deviceKey, policyGUID, paymentPlan);
        }

        /// <summary>
        /// Passes the GetPaymentAmountResponse to the stored callback.
        /// </summary>
        void SelsaTorService_JSON_GetRenewalPaymentAmountCompleted(object sender, SelsaTorInsuranceProduction.JSON_GetRenewalPaymentAmountCompletedEventArgs e)
        {
            if (IsFailedCall(e, OnGetPolicyRenewalPaymentAmountCompleted))
                return;
            // Clean nulls of bad responses
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            // Serialize object
            var responseModel = JsonConvert.DeserializeObject<GetPaymentAmountResponse>(response);

            // Call the stored method so view models can know we had a response
            OnGetPolicyRenewalPaymentAmountCompleted.Invoke(new ServiceResponseBase
            {
                ResponseObj = responseModel
            });
        }


        /// <summary>
        /// Sends a new card or bank payment. All card and checking fields are sent on every call,
        /// whichever paymentMethod is chosen.
        /// </summary>
        public void ValidateAndProcessPaymentNew(string apiKey, string deviceKey, string policyGUID, PaymentType paymentType, string PaymentAmount, PaymentMethod paymentMethod, string creditCardType, string creditCardFullName,
            string creditCardNumber, string creditCardExpDate, string creditCardCCV, string creditCardZipCode, string checkingBankName, string checkingHolderName, string checkingAccountNumber, string checkingRoutingNumber,
             string checkingAccountType, bool isSavedAsPriorPayment, Action<ServiceResponseBase> responseCallback)
        {
            // Assigned through the private setter of the public property.
            OnValidateAndProcessPaymentNewCompleted = responseCallback;

            _selsaTorService.Timeout = 300000;

            // The enums are cast to int for the wire. Reordering or renumbering PaymentType or
            // PaymentMethod changes what the service receives.
            _selsaTorService.JSON_ValidateAndProcessPayment2Async(apiKey, deviceKey, policyGUID, (int)paymentType, PaymentAmount, (int)paymentMethod, creditCardType, creditCardFullName, creditCardNumber, creditCardExpDate, creditCardCCV, 
                creditCardZipCode, checkingBankName, checkingHolderName, checkingAccountNumber, checkingRoutingNumber, checkingAccountType, isSavedAsPriorPayment);
        }

        /// <summary>
        /// Passes the ValidateAndProcessPaymentResponse to the stored callback.
        /// </summary>
        void SelsaTorService_JSON_ValidateAndProcessPaymentNewCompleted(object sender, SelsaTorInsuranceProduction.JSON_ValidateAndProcessPayment2CompletedEventArgs e)
        {
            // A transport error ends the handler after calling back with Success false.
            if (IsFailedCall(e, OnValidateAndProcessPaymentNewCompleted))
                return;
            // Clean nulls of bad responses
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            // Serialize object
            var responseModel = JsonConvert.DeserializeObject<ValidateAndProcessPaymentResponse>(response);

            // Call the stored method so view models can know we had a response
            OnValidateAndProcessPaymentNewCompleted.Invoke(new ServiceResponseBase
            {
                ResponseObj = responseModel
            });
        }

        /// <summary>
        /// Lists the saved payment options for a policy.
        /// </summary>
        public void GetSavedPayments(string apiKey, string deviceKey, string policyGUID, Action<ServiceResponse<SavedPaymentListResponse>> responseCallback)
        {
            // Assigned through the private setter of the public property.
            OnGetSavedPaymentsCompleted = responseCallback;

            _selsaTorService.Timeout = 300000;

            _selsaTorService.JSON_GetSavedPaymentOptionsAsync(apiKey, deviceKey, policyGUID);
        }

        // Response 
        void SelsaTorService_JSON_GetSavedPaymentOptionsCompleted(object sender, SelsaTorInsuranceProduction.JSON_GetSavedPaymentOptionsCompletedEventArgs e)
        {
            // A transport error ends the handler after calling back with Success false.
            if (IsFailedCall(e, OnGetSavedPaymentsCompleted))
                return;
            // Clean nulls of bad responses
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            // Serialize object
            var responseModel = JsonConvert.DeserializeObject<SavedPaymentListResponse>(response);

            // Call the stored method so view models can know we had a response
            OnGetSavedPaymentsCompleted.Invoke(new ServiceResponse<SavedPaymentListResponse>
            {
                ResponseObj = responseModel
            });
        }

        /// <summary>
        /// Deletes a saved payment by its numeric ID.
        /// </summary>
        public void DeleteSavedPayment(string apiKey, string deviceKey, string policyGUID, int savedPaymentID, Action<ServiceResponseBase> responseCallback)
        {
            // Assigned through the private setter of the public property.
            OnDeleteSavedPaymentCompleted = responseCallback;

            _selsaTorService.Timeout = 300000;

            _selsaTorService.JSON_DeletePriorSavedPaymentAsync(apiKey, deviceKey, policyGUID, savedPaymentID);
        }

        // Response 
        void SelsaTorService_JSON_DeletePriorSavedPaymentCompleted(object sender, SelsaTorInsuranceProduction.JSON_DeletePriorSavedPaymentCompletedEventArgs e)
        {
            // A transport error ends the handler after calling back with Success false.
            if (IsFailedCall(e, OnDeleteSavedPaymentCompleted))
                return;
            // Clean nulls of bad responses
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            // Serialize object
            var responseModel = JsonConvert.DeserializeObject<DeleteSavedPaymentResponse>(response);

            // Call the stored method so view models can know we had a response
            OnDeleteSavedPaymentCompleted.Invoke(new ServiceResponseBase
            {
                ResponseObj = responseModel
            });
        }

        /// <summary>
        /// Pays with a saved payment. Unlike DeleteSavedPayment, it takes the ID as a string.
        /// </summary>
        public void ValidateAndProcessSavedPayment(string apiKey, string deviceKey, string policyGUID, PaymentType paymentType, string savedPaymentID, string paymentAmount, Action<ServiceResponseBase> responseCallback)
        {
            // Stored before the parse below, so the callback is set even when the parse throws.
            OnValidateAndProcessSavedPaymentCompleted = responseCallback;

            _selsaTorService.Timeout = 300000;

            // savedPaymentID is parsed with int.Parse, so a non-numeric ID throws before the
            // request.
            _selsaTorService.JSON_ValidateAndProcessSavedPaymentAsync(apiKey, deviceKey, policyGUID, (int)paymentType, int.Parse(savedPaymentID), paymentAmount);
        }

        /// <summary>
        /// Passes the payment reply to the stored callback.
        /// </summary>
        void SelsaTorService_JSON_ValidateAndProcessSavedPaymentCompleted(object sender, SelsaTorInsuranceProduction.JSON_ValidateAndProcessSavedPaymentCompletedEventArgs e)
        {
            if (IsFailedCall(e, OnValidateAndProcessSavedPaymentCompleted))
                return;
            // Clean nulls of bad responses
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            // Serialize object
            var responseModel = JsonConvert.DeserializeObject<ValidateAndProcessPaymentResponse>(response);

            // Call the stored method so view models can know we had a response
            OnValidateAndProcessSavedPaymentCompleted.Invoke(new ServiceResponseBase
            {
                ResponseObj = responseModel
            });
        }

        /// <summary>
        /// Requests a self-service URL for an action ID and the PolicyGUID stored in Properties.
        /// </summary>
        public void GetPolicyURL(string ActionId, Action<ServiceResponseBase> PolicyURLComplete)
        {
            // Assigned through the private setter of the public property.
            _policyURLComplete = PolicyURLComplete;

            _selsaTorService.Timeout = 300000;

            // A missing Properties["PolicyGUID"] throws here, before the request.
            _selsaTorService.JSON_GetSelfServiceURLAsync("", "", Xamarin.Forms.Application.Current.Properties["PolicyGUID"].ToString(), ActionId);
        }

        /// <summary>
        /// Passes the SelfServiceURLResponse to the stored callback.
        /// </summary>
        void SelsaTorService_GetSelfServiceURLCompleted(object sender, SelsaTorInsuranceProduction.JSON_GetSelfServiceURLCompletedEventArgs e)
        {
            if (IsFailedCall(e, _policyURLComplete))
                return;
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            // The cleaned text is read as SelfServiceURLResponse.
            var responseModel = JsonConvert.DeserializeObject<SelfServiceURLResponse>(response);

            _policyURLComplete.Invoke(new ServiceResponseBase
            {
                ResponseObj = responseModel
            });
        }

        /// <summary>
        /// Requests the quote number for a policy.
        /// </summary>
        public void GetQuoteNumber(string apiKey, string deviceKey, string policyGUID, Action<ServiceResponseBase> responseCallback)
        {
            // Assigned through the private setter of the public property.
            OnGetQuoteNumberCompleted = responseCallback;

            _selsaTorService.Timeout = 300000;

            _selsaTorService.JSON_GetQuoteNumberAsync(apiKey, deviceKey, policyGUID);
        }

        // Response 
        void SelsaTorService_JSON_GetQuoteNumberCompleted(object sender, SelsaTorInsuranceProduction.JSON_GetQuoteNumberCompletedEventArgs e)
        {
            // A transport error ends the handler after calling back with Success false.
            if (IsFailedCall(e, OnGetQuoteNumberCompleted))
                return;
            // Clean nulls of bad responses
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            // Serialize object
            var responseModel = JsonConvert.DeserializeObject<GetPolicyNumberResponse>(response);

            // Call the stored method so view models can know we had a response
            OnGetQuoteNumberCompleted.Invoke(new ServiceResponseBase
            {
                ResponseObj = responseModel
            });
        }

        /// <summary>
        /// Requests the policy number for a policy.
        /// </summary>
        public void GetPolicyNumber(string apiKey, string deviceKey, string policyGUID, Action<ServiceResponseBase> responseCallback)
        {
            // Assigned through the private setter of the public property.
            OnGetPolicyNumberCompleted = responseCallback;

            _selsaTorService.Timeout = 300000;

            _selsaTorService.JSON_GetPolicyNumberAsync(apiKey, deviceKey, policyGUID);
        }

        // Response 
        void SelsaTorService_JSON_GetPolicyNumberCompleted(object sender, SelsaTorInsuranceProduction.JSON_GetPolicyNumberCompletedEventArgs e)
        {
            // A transport error ends the handler after calling back with Success false.
            if (IsFailedCall(e, OnGetPolicyNumberCompleted))
                return;
            // Clean nulls of bad responses
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            // Serialize object
            var responseModel = JsonConvert.DeserializeObject<GetPolicyNumberResponse>(response);

            // Call the stored method so view models can know we had a response
            OnGetPolicyNumberCompleted.Invoke(new ServiceResponseBase
            {
                ResponseObj = responseModel
            });
        }



        /// <summary>
        /// Sends a desired renewal process ID through the TESTING operation.
        /// </summary>
        public void SetPolicyRenewalIDforTESTING(string apiKey, string deviceKey, string policyGUID, int desiredRenewalProcessID, Action<ServiceResponseBase> responseCallback)
        {
            // Assigned through the private setter of the public property.
            OnSetPolicyRenewalIDforTESTINGCompleted = responseCallback;

            _selsaTorService.Timeout = 300000;

            // desiredRenewalProcessID is passed after the keys and GUID.
            _selsaTorService.JSON_TESTING_GetRenewalProcessIDAsync(apiKey, deviceKey, policyGUID, desiredRenewalProcessID);
        }

        void SelsaTorService_JSON_TESTING_GetRenewalProcessIDCompleted(object sender, SelsaTorInsuranceProduction.JSON_TESTING_GetRenewalProcessIDCompletedEventArgs e)
        {
            // A transport error ends the handler after calling back with Success false.
            if (IsFailedCall(e, OnSetPolicyRenewalIDforTESTINGCompleted))
                return;
            // Clean nulls of bad responses
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            // Serialize object
            var responseModel = JsonConvert.DeserializeObject<ConfirmPolicyRenewalPlanResponse>(response);

            // Call the stored method so view models can know we had a response
            OnSetPolicyRenewalIDforTESTINGCompleted.Invoke(new ServiceResponseBase
            {
                ResponseObj = responseModel
            });
        }

        /// <summary>
        /// Requests the maximum monthly payment amount.
        /// </summary>
        public void GetMaxMonthlyPaymentAmount(string apiKey, string deviceKey, string policyGUID, Action<ServiceResponseBase> responseCallback)
        {
            // Assigned through the private setter of the public property.
            MaximumMonthlyCompleted = responseCallback;

            _selsaTorService.Timeout = 300000;

            _selsaTorService.JSON_GetMaxMonthlyPaymentAmountAsync(apiKey, deviceKey, policyGUID);
        }

        void SelsaTorService_JSON_GetMaxMonthlyPaymentAmount(object sender, SelsaTorInsuranceProduction.JSON_GetMaxMonthlyPaymentAmountCompletedEventArgs e)
        {
            // A transport error ends the handler after calling back with Success false.
            if (IsFailedCall(e, MaximumMonthlyCompleted))
                return;
            // Clean nulls of bad responses
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            // Serialize object
            var responseModel = JsonConvert.DeserializeObject<MaximumMonthlyPaymentResponse>(response);

            // Call the stored method so view models can know we had a response
            MaximumMonthlyCompleted.Invoke(new ServiceResponseBase
            {
                ResponseObj = responseModel
            });
        }

        /// <summary>
        /// Requests the finance status for a policy. The method name is spelled the same way as the
        /// service operation.
        /// </summary>
        public void GetFinanaceStatus(string apiKey, string deviceKey, string policyGUID, Action<ServiceResponse<FinanceStatus>> responseCallback)
        {
            // Assigned through the private setter of the public property.
            FinanceStatusCompleted = responseCallback;

            _selsaTorService.Timeout = 300000;

            _selsaTorService.JSON_GetFinanaceStatusAsync(apiKey, deviceKey, policyGUID);
        }

        void SelsaTorService_JSON_GetFinanaceStatusCompleted(object sender, SelsaTorInsuranceProduction.JSON_GetFinanaceStatusCompletedEventArgs e)
        {
            // A transport error ends the handler after calling back with Success false. Otherwise
            // only FinanceStatus is passed on, and a null model throws.
            if (IsFailedCall(e, FinanceStatusCompleted))
                return;
            // Clean nulls of bad responses
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            // Serialize object
            var responseModel = JsonConvert.DeserializeObject<FinanceStatusResponse>(response);

            // Call the stored method so view models can know we had a response
            FinanceStatusCompleted.Invoke(new ServiceResponse<FinanceStatus>
            {
                ResponseObj = responseModel.FinanceStatus
            });
        }


        /// <summary>
        /// Lists renewal payment plans through the TESTING operation.
        /// </summary>
        public void GetPolicyRenewalPaymentPlansTest(string apiKey, string deviceKey, string policyGUID, Action<ServiceResponse<PaymentPlanListResponse>> responseCallback)
        {
            // Assigned through the private setter of the public property.
            OnGetPolicyRenewalPaymentPlansTestCompleted = responseCallback;

            _selsaTorService.Timeout = 300000;

            _selsaTorService.JSON_TESTING_GetRenewalPaymentPlansAsync(apiKey, deviceKey, policyGUID);
        }

        // Response from renew policy process TESTING service!!! NOTE : JSON_TESTING_ prefix to methods!!!
        void SelsaTorService_JSON_GetRenewalPaymentPlansTestCompleted(object sender, SelsaTorInsuranceProduction.JSON_TESTING_GetRenewalPaymentPlansCompletedEventArgs e)
        {
            // A transport error ends the handler after calling back with Success false.
            if (IsFailedCall(e, OnGetPolicyRenewalPaymentPlansTestCompleted))
                return;
            // Clean nulls of bad responses
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            // Serialize object
            var responseModel = JsonConvert.DeserializeObject<PaymentPlanListResponse>(response);

            // Call the stored method so view models can know we had a response
            OnGetPolicyRenewalPaymentPlansTestCompleted.Invoke(new ServiceResponse<PaymentPlanListResponse>
            {
                ResponseObj = responseModel
            });
        }

        /// <summary>
        /// Requests one plan's values through the TESTING operation.
        /// </summary>
        public void GetPolicyRenewalPaymentPlanDetailsTest(string apiKey, string deviceKey, string policyGUID, int paymentPlan, Action<ServiceResponse<PaymentPlanListResponse>> responseCallback)
        {
            // Assigned through the private setter of the public property.
            OnGetPolicyRenewalPaymentPlanDetailsTestCompleted = responseCallback;

            _selsaTorService.Timeout = 300000;

            _selsaTorService.JSON_TESTING_GetRenewalPaymentPlanValuesAsync(apiKey, deviceKey, policyGUID, paymentPlan);
        }

        // Response from renew policy process
        void SelsaTorService_JSON_GetPolicyRenewalPaymentPlanDetailsTest(object sender, SelsaTorInsuranceProduction.JSON_TESTING_GetRenewalPaymentPlanValuesCompletedEventArgs e)
        {
            // A transport error ends the handler after calling back with Success false.
            if (IsFailedCall(e, OnGetPolicyRenewalPaymentPlanDetailsTestCompleted))
                return;
            // Clean nulls of bad responses
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            // Serialize object
            var responseModel = JsonConvert.DeserializeObject<PaymentPlanListResponse>(response);

            // Call the stored method so view models can know we had a response
            OnGetPolicyRenewalPaymentPlanDetailsTestCompleted.Invoke(new ServiceResponse<PaymentPlanListResponse>
            {
                ResponseObj = responseModel
            });
        }

        /// <summary>
        /// Deletes a login credential key. The caller passes the key, so nothing is read from
        /// Properties, and Properties["LoginKey"] is not cleared here.
        /// </summary>
        public void DeleteLoginCredentialKey(string apiKey, string loginKey, Action<ServiceResponseBase> responseCallback)
        {
            // Assigned through the private setter of the public property.
            OnDeleteLoginCredentialKeyCompleted = responseCallback;

            _selsaTorService.Timeout = 300000;

            _selsaTorService.JSON_DeleteLoginCredentialKey1Async(apiKey, loginKey);
        }

        /// <summary>
        /// Passes the DeleteLoginKeyResponse to the stored callback.
        /// </summary>
        void SelsaTorService_JSON_DeleteLoginCredentialKey1Completed(object sender, SelsaTorInsuranceProduction.JSON_DeleteLoginCredentialKey1CompletedEventArgs e)
        {
            if (IsFailedCall(e, OnDeleteLoginCredentialKeyCompleted))
                return;
            // Clean nulls of bad responses
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            // Serialize object
            var responseModel = JsonConvert.DeserializeObject<DeleteLoginKeyResponse>(response);

            // Call the stored method so view models can know we had a response
            OnDeleteLoginCredentialKeyCompleted.Invoke(new ServiceResponseBase
            {
                ResponseObj = responseModel
            });
        }

        /// <summary>
        /// Requests the tracking message for a claim ID.
        /// </summary>
        public void GetClaimTrackingInformationMessage(string apiKey, string deviceKey, string policyGUID, string claimId, Action<ServiceResponseBase> getClaimTrackingInformationMessageCompleted)
        {
            // Writes the field directly rather than through
            // GetClaimTrackingInformationMessageComplete.
            _getClaimTrackingInformationMessageCompleted = getClaimTrackingInformationMessageCompleted;

            _selsaTorService.Timeout = 300000;

            _selsaTorService.JSON_GetClaimTrackingInformationMessageAsync(apiKey, deviceKey, policyGUID, claimId);
        }

        /// <summary>
        /// Passes the ClaimTrackingMessageResponse to the stored callback.
        /// </summary>
        void SelsaTorService_GetClaimTrackingInformationMessageCompleted(object sender, SelsaTorInsuranceProduction.JSON_GetClaimTrackingInformationMessageCompletedEventArgs e)
        {
            if (IsFailedCall(e, _getClaimTrackingInformationMessageCompleted))
                return;
            // Clean nulls of bad responses
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            // Serialize object
            var responseModel = JsonConvert.DeserializeObject<ClaimTrackingMessageResponse>(response);

            // Call the stored method so view models can know we had a response
            _getClaimTrackingInformationMessageCompleted.Invoke(new ServiceResponseBase
            {
                ResponseObj = responseModel
            });
        }

        /// <summary>
        /// Requests the new tracking message for a claim ID.
        /// </summary>
        public void GetNewClaimTrackingInformationMessage(string apiKey, string deviceKey, string policyGUID, string claimId, Action<ServiceResponseBase> getNewClaimTrackingInformationMessageCompleted)
        {
            // Writes the field directly rather than through
            // GetNewClaimTrackingInformationMessageComplete.
            _getNewClaimTrackingInformationMessageCompleted = getNewClaimTrackingInformationMessageCompleted;

            _selsaTorService.Timeout = 300000;

            _selsaTorService.JSON_GetNewClaimTrackingInformationMessageAsync(apiKey, deviceKey, policyGUID, claimId);
        }

        /// <summary>
        /// Reads the reply with the same model as the other tracking message.
        /// </summary>
        void SelsaTorService_GetNewClaimTrackingInformationMessageCompleted(object sender, SelsaTorInsuranceProduction.JSON_GetNewClaimTrackingInformationMessageCompletedEventArgs e)
        {
            if (IsFailedCall(e, _getNewClaimTrackingInformationMessageCompleted))
                return;
            // Clean nulls of bad responses
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            // Serialize object
            var responseModel = JsonConvert.DeserializeObject<ClaimTrackingMessageResponse>(response);

            // Call the stored method so view models can know we had a response
            _getNewClaimTrackingInformationMessageCompleted.Invoke(new ServiceResponseBase
            {
                ResponseObj = responseModel
            });
        }

        /// <summary>
        /// Requests the tracking ID for a claim.
        /// </summary>
        public void GetTrackingIDForClaim(string apiKey, string deviceKey, string policyGUID, string claimId, Action<ServiceResponseBase> getTrackingIDForClaimCompleted)
        {
            // Writes the field directly rather than through GetTrackingIDForClaimComplete.
            _getTrackingIDForClaimCompleted = getTrackingIDForClaimCompleted;

            _selsaTorService.Timeout = 300000;

            _selsaTorService.JSON_GetTrackingIDForClaimAsync(apiKey, deviceKey, policyGUID, claimId);
        }

        /// <summary>
        /// Passes the GetTrackingIDForClaimResponse to the stored callback.
        /// </summary>
        void SelsaTorService_GetTrackingIDForClaimCompleted(object sender, SelsaTorInsuranceProduction.JSON_GetTrackingIDForClaimCompletedEventArgs e)
        {
            if (IsFailedCall(e, _getTrackingIDForClaimCompleted))
                return;
            // Clean nulls of bad responses
            var response = JSONHelper.CleanNulls(e.Result, "{}");

            // Serialize object
            var responseModel = JsonConvert.DeserializeObject<GetTrackingIDForClaimResponse>(response);

            // Call the stored method so view models can know we had a response
            _getTrackingIDForClaimCompleted.Invoke(new ServiceResponseBase
            {
                ResponseObj = responseModel
            });
        }
    }
}
