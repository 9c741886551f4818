/*
 * Adapts the event-based SOAP client to callback methods. Each public method stores the caller's
 * callback in a property for that operation, attaches one completion handler to the shared client,
 * and starts the matching async call. The handler turns the event arguments into a
 * ServiceResponseBase or ServiceResponse<T>, passes it to the stored callback and then detaches
 * itself. Handlers build the response in one of two ways: either they set a few fields on a new
 * object and let Json.NET overlay the reply's JSON on it, or they deserialize the reply into a
 * fresh object; several also add a branch for a null result. The API-key, login, sign-up,
 * device-key and renewal-amount handlers also write text files in the user's Library directory,
 * and many calls read their API key, device key and policy GUID from SoapServiceConfig, so those
 * values must be set before such calls start.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using SelsaTor.Services.Interfaces;
using SelsaTor.Services.Responses;
using SelsaTor.iOS.SelsaTorInsuranceDevelopment;
using SelsaTor.Services.Responses.Models;
using Xamarin.Forms;
using SelsaTor.Common;
using SelsaTor.Models;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;

using SelsaTor.Models.LocalStorageModels;

using Foundation;

namespace SelsaTor.iOS.DataHelpers
{
	/// <summary>
	/// Wraps the generated SOAP client behind ISelsaTorSoapService, turning each event-based call
	/// into a single callback with a ServiceResponseBase or ServiceResponse&lt;T&gt; result. Every
	/// operation follows the same pattern: subscribe a completion handler, store the caller's
	/// callback in a property, start the async call, and have the handler build the response,
	/// invoke the stored callback, then unsubscribe itself.
	/// </summary>
	public class SoapServiceDevelopment : ISelsaTorSoapService
	{
		/// <summary>
		/// One client instance serves every call, so all handlers attach to events on this object.
		/// </summary>
		private readonly mobile_webservice _selsaTorService;

		#region Private member callback methods

		/// <summary>
		/// Each operation has one callback slot. A second call of the same operation before the
		/// first completes replaces the stored callback and attaches the handler again, so only one
		/// request of each kind should be in flight at a time.
		/// </summary>
		private Action<ServiceResponseBase> ApiAuthComplete { [MethodImpl(MethodImplOptions.NoInlining)]set; get; }
		/// <summary>
		/// Like every callback slot in this region, this one is invoked by its handler with no null
		/// check, so the delegate passed to the public method must not be null. If the callback is
		/// null or throws, the exception is raised inside the completion handler before that
		/// handler's own detach statement runs. The handler then stays attached to the shared
		/// client and runs again, next to the newly attached copy, when the next request of that
		/// kind completes.
		/// </summary>
		private Action<ServiceResponse<int>> GetMinimumVersionAllowedComplete { [MethodImpl(MethodImplOptions.NoInlining)]set; get; }
		/// <summary>
		/// Filled by Login and read by its completion handler. Sign-up stores its callback in the
		/// next slot, so a login and a sign-up started together each report to their own caller,
		/// even though both handlers write the same credential-key file.
		/// </summary>
		private Action<ServiceResponseBase> LoginComplete { [MethodImpl(MethodImplOptions.NoInlining)]set; get; }
		private Action<ServiceResponseBase> SignUpComplete { [MethodImpl(MethodImplOptions.NoInlining)]set; get; }
		/// <summary>
		/// Filled by ClearPreviousActivationCodes from a parameter with a slightly different name,
		/// and read by the handler for the delete-activation-codes event.
		/// </summary>
		private Action<ServiceResponseBase> ClearPreviousActivationCodesComplete { [MethodImpl(MethodImplOptions.NoInlining)]set; get; }
        /// <summary>
        /// This callback is publicly settable but only privately readable. The Verify and Change
        /// methods overwrite it on every call, so setting it from outside only matters until the
        /// next call.
        /// </summary>
        public Action<ServiceResponse<bool>> VerifyForgotPasswordEmailComplete { [MethodImpl(MethodImplOptions.NoInlining)]set; private get; }
        public Action<ServiceResponse<bool>> VerifyForgotPasswordCodeComplete { [MethodImpl(MethodImplOptions.NoInlining)]set; private get; }
        public Action<ServiceResponse<bool>> ChangeForgotPasswordComplete { [MethodImpl(MethodImplOptions.NoInlining)]set; private get; }

        /// <summary>
        /// Read by the device-key handler from both of its branches. The error branch and the
        /// success branch each invoke it once, so a single completion still produces a single
        /// callback.
        /// </summary>
        private Action<ServiceResponseBase> DeviceAuthComplete { [MethodImpl(MethodImplOptions.NoInlining)]set; get; }
        /// <summary>
        /// Shares the public-setter, private-getter shape of the forgot-password slots above.
        /// GetNotifications overwrites it on every call, so a value set from outside lasts only
        /// until the next call.
        /// </summary>
        public Action<ServiceResponse<NotificationsResponse>> GetNotificationsComplete { [MethodImpl(MethodImplOptions.NoInlining)]set; private get; }
        private Action<ServiceResponseBase> UpdateNotificationsComplete { [MethodImpl(MethodImplOptions.NoInlining)]set; get; }
        /// <summary>
        /// The capital C inside the name is repeated exactly in the GetPolicyGUID parameter, so
        /// that method needs this. to reach the property rather than its own parameter.
        /// </summary>
        private Action<ServiceResponseBase> PoliCyGUIDComplete { [MethodImpl(MethodImplOptions.NoInlining)]set; get; }
        /// <summary>
        /// Typed with SecurityQuestions, the model the question-list handler returns after e.Result
        /// is stored as Result and the reply's JSON is overlaid on the response.
        /// </summary>
        private Action<ServiceResponse<SecurityQuestions>> SecurityQuestionsComplete { [MethodImpl(MethodImplOptions.NoInlining)]set; get; }
        /// <summary>
        /// Holds the callback for UpdateNotesForClaim, whose handler starts the response with an
        /// empty message instead of the reply text.
        /// </summary>
        private Action<ServiceResponseBase> NotesComplete { [MethodImpl(MethodImplOptions.NoInlining)]set; get; }
        /// <summary>
        /// The ID card and policy documents calls both report the Documents model from
        /// SelsaTor.Models, but through separate slots. The two requests can therefore be pending
        /// at once without one replacing the other's callback.
        /// </summary>
        private Action<ServiceResponse<global::SelsaTor.Models.Documents>> PolicyIdCardComplete { [MethodImpl(MethodImplOptions.NoInlining)]set; get; }
        private Action<ServiceResponse<global::SelsaTor.Models.Documents>> PolicyDocumentsComplete { [MethodImpl(MethodImplOptions.NoInlining)]set; get; }
        /// <summary>
        /// The two TESTING document slots pair with GetPolicyDocumentTest and
        /// GetPolicyDocumentsTest, which send no credentials and fill these slots from parameters
        /// named PolicyDocCompleted and PolicyDocsCompleted.
        /// </summary>
        private Action<ServiceResponse<DocumentsTest>> PolicyDocTestCompleted { [MethodImpl(MethodImplOptions.NoInlining)]set; get; }
        private Action<ServiceResponse<DocumentsTest>> PolicyDocsTestCompleted { [MethodImpl(MethodImplOptions.NoInlining)]set; get; }
        /// <summary>
        /// Reports the outcome of the account-deletion TESTING call. Its handler sets message and
        /// success first and then overlays the reply.
        /// </summary>
        private Action<ServiceResponseBase> DeleteUserComplete { [MethodImpl(MethodImplOptions.NoInlining)]set; get; }
        /// <summary>
        /// The claim list is returned as a typed PreviouslyReportedClaimModel, while the detail
        /// slot below is a plain ServiceResponseBase.
        /// </summary>
        private Action<ServiceResponse<PreviouslyReportedClaimModel>> PreviousClaimsCompleted { [MethodImpl(MethodImplOptions.NoInlining)]set; get; }
        private Action<ServiceResponseBase> PreviousClaimsDetailsCompleted { [MethodImpl(MethodImplOptions.NoInlining)]set; get; }
        /// <summary>
        /// These five slots serve the open-claim and location calls. IsOpenClaimFound,
        /// GetOpenClaims, GetClosestLocation, GetSelsaTorLocation and GetSelsaTorLocations each
        /// fill one of them, in the order declared here.
        /// </summary>
        private Action<ServiceResponseBase> _isOpenClaimComplete { [MethodImpl(MethodImplOptions.NoInlining)]set; get; }
        private Action<ServiceResponse<OpenClaimModel>> _getOpenClaimComplete { [MethodImpl(MethodImplOptions.NoInlining)]set; get; }
        private Action<ServiceResponse<NearestLocation>> _closestLocationComplete { [MethodImpl(MethodImplOptions.NoInlining)]set; get; }
        private Action<ServiceResponse<LocationModel>> _selsaTorLocationComplete { [MethodImpl(MethodImplOptions.NoInlining)]set; get; }
        private Action<ServiceResponse<LocationsModel>> _selsaTorLocationsComplete { [MethodImpl(MethodImplOptions.NoInlining)]set; get; }

        /// <summary>
        /// These callbacks have a public getter and a private setter. Outside code can read
        /// whatever callback is currently stored but can only replace it by calling the matching
        /// method.
        /// </summary>
        public Action<ServiceResponse<DriverInfoListResponse>> OnGetSelsaTorInsuredDriversCompleted { [MethodImpl(MethodImplOptions.NoInlining)]private set; get; }
        public Action<ServiceResponse<InsuredVehicleInfoListResponse>> OnGetSelsaTorVehiclesCompleted { [MethodImpl(MethodImplOptions.NoInlining)]private set; get; }
        /// <summary>
        /// The three claim-photo slots pair with UploadReportClaimPhotoOne, Two and Three. Each
        /// method stores its callback in its own slot and attaches its own handler, and all three
        /// start the same JSON_UploadPhotoForClaimAsync operation.
        /// </summary>
        public Action<ServiceResponseBase> OnUploadReportClaimPhotoOneCompleted { [MethodImpl(MethodImplOptions.NoInlining)]private set; get; }
        public Action<ServiceResponseBase> OnUploadReportClaimPhotoTwoCompleted { [MethodImpl(MethodImplOptions.NoInlining)]private set; get; }
        public Action<ServiceResponseBase> OnUploadReportClaimPhotoThreeCompleted { [MethodImpl(MethodImplOptions.NoInlining)]private set; get; }
        /// <summary>
        /// Vehicle-condition image slots, one per numbered upload method. Each is read by a
        /// matching numbered handler on JSON_UploadPhotoForVehicleConditionCompleted.
        /// </summary>
        public Action<ServiceResponseBase> OnUploadPolicyVehicleImageOneCompleted { [MethodImpl(MethodImplOptions.NoInlining)]private set; get; }
        public Action<ServiceResponseBase> OnUploadPolicyVehicleImageTwoCompleted { [MethodImpl(MethodImplOptions.NoInlining)]private set; get; }
        public Action<ServiceResponseBase> OnUploadPolicyVehicleImageThreeCompleted { [MethodImpl(MethodImplOptions.NoInlining)]private set; get; }
        /// <summary>
        /// Document image slots, one per numbered upload method. Each is read by a matching
        /// numbered handler on JSON_UploadPhotoForDocumentCompleted.
        /// </summary>
        public Action<ServiceResponseBase> OnUploadPolicyDocumentImageOneCompleted { [MethodImpl(MethodImplOptions.NoInlining)]private set; get; }
        public Action<ServiceResponseBase> OnUploadPolicyDocumentImageTwoCompleted { [MethodImpl(MethodImplOptions.NoInlining)]private set; get; }
        public Action<ServiceResponseBase> OnUploadPolicyDocumentImageThreeCompleted { [MethodImpl(MethodImplOptions.NoInlining)]private set; get; }
        /// <summary>
        /// Set by ReportClaim before it drains the contact lists, and read by
        /// Handle_CreateReportedClaimCompleted when the claim submission finishes.
        /// </summary>
        public Action<ServiceResponseBase> OnReportClaimSubmitted { [MethodImpl(MethodImplOptions.NoInlining)]private set; get; }
        /// <summary>
        /// Despite the leading underscore, this is a public property with a private setter.
        /// GetPolicyURL fills it and the self-service URL handler reads it.
        /// </summary>
        public Action<ServiceResponseBase> _policyURLComplete { [MethodImpl(MethodImplOptions.NoInlining)]private set; get; }
        /// <summary>
        /// The renewal and payment slots from here on are each filled by the method with the
        /// matching name and read by one handler. Some handlers invoke the callback inside each
        /// branch, others once after the branches; either way there is one invocation per
        /// completion.
        /// </summary>
        public Action<ServiceResponseBase> OnGetMonthlyPaymentAmountCompleted { [MethodImpl(MethodImplOptions.NoInlining)]private set; get; }
        public Action<ServiceResponseBase> OnGetPolicyRenewalProcessIDCompleted { [MethodImpl(MethodImplOptions.NoInlining)]private set; get; }
        public Action<ServiceResponseBase> OnStartPolicyRenewalCompleted { [MethodImpl(MethodImplOptions.NoInlining)]private set; get; }
        /// <summary>
        /// Four slots share PaymentPlanListResponse: the plans list here, one plan's values further
        /// down, and the two TESTING counterparts near the end.
        /// </summary>
        public Action<ServiceResponse<PaymentPlanListResponse>> OnGetPolicyRenewalPaymentPlansCompleted { [MethodImpl(MethodImplOptions.NoInlining)]private set; get; }
        public Action<ServiceResponseBase> OnGetDefaultPolicyRenewalPaymentPlanCompleted { [MethodImpl(MethodImplOptions.NoInlining)]private set; get; }
        public Action<ServiceResponseBase> OnGetPolicyPaymentOnSpecificDateOptionCompleted { [MethodImpl(MethodImplOptions.NoInlining)]private set; get; }
        public Action<ServiceResponseBase> OnSetPolicyPaymentOnSpecificDateOptionCompleted { [MethodImpl(MethodImplOptions.NoInlining)]private set; get; }
        public Action<ServiceResponseBase> OnEmailPolicyDocumentCompleted { [MethodImpl(MethodImplOptions.NoInlining)]private set; get; }
        public Action<ServiceResponse<PaymentPlanListResponse>> OnGetPolicyRenewalPaymentPlanDetailsCompleted { [MethodImpl(MethodImplOptions.NoInlining)]private set; get; }
        public Action<ServiceResponseBase> OnConfirmPolicyRenewalPlanCompleted { [MethodImpl(MethodImplOptions.NoInlining)]private set; get; }
        public Action<ServiceResponse<RenewPolicyChecklistResponse>> OnGetPolicyRenewalChecklistItemsCompleted { [MethodImpl(MethodImplOptions.NoInlining)]private set; get; }
        public Action<ServiceResponse<PhoneInfoListResponse>> OnGetPolicyRenewalPhoneNumbersCompleted { [MethodImpl(MethodImplOptions.NoInlining)]private set; get; }
        public Action<ServiceResponse<VehicleInfoListResponse>> OnGetVehiclesInPolicyCompleted { [MethodImpl(MethodImplOptions.NoInlining)]private set; get; }
        /// <summary>
        /// Included drivers, excluded drivers and drivers excluded from specific vehicles come from
        /// three different renewal checklist operations but share one response type.
        /// </summary>
        public Action<ServiceResponse<DriverInfoListResponse>> OnGetIncludedDriversInPolicyCompleted { [MethodImpl(MethodImplOptions.NoInlining)]private set; get; }
        public Action<ServiceResponse<DriverInfoListResponse>> OnGetExcludedDriversInPolicyCompleted { [MethodImpl(MethodImplOptions.NoInlining)]private set; get; }
        public Action<ServiceResponse<DriverInfoListResponse>> OnGetExcludedDriversInPolicyForVehicleCompleted { [MethodImpl(MethodImplOptions.NoInlining)]private set; get; }
        public Action<ServiceResponseBase> OnGetPolicyRenewalPaymentAmountCompleted { [MethodImpl(MethodImplOptions.NoInlining)]private set; get; }
        public Action<ServiceResponseBase> OnValidateAndProcessPaymentCompleted { [MethodImpl(MethodImplOptions.NoInlining)]private set; get; }
        public Action<ServiceResponse<SavedPaymentListResponse>> OnGetSavedPaymentsCompleted { [MethodImpl(MethodImplOptions.NoInlining)]private set; get; }
        public Action<ServiceResponseBase> OnDeleteSavedPaymentCompleted { [MethodImpl(MethodImplOptions.NoInlining)]private set; get; }
        public Action<ServiceResponseBase> OnValidateAndProcessSavedPaymentCompleted { [MethodImpl(MethodImplOptions.NoInlining)]private set; get; }
        public Action<ServiceResponseBase> OnGetQuoteNumberCompleted { [MethodImpl(MethodImplOptions.NoInlining)]private set; get; }
        public Action<ServiceResponseBase> OnGetPolicyNumberCompleted { [MethodImpl(MethodImplOptions.NoInlining)]private set; get; }
        public Action<ServiceResponse<PaymentPlanListResponse>> OnGetPolicyRenewalPaymentPlansTestCompleted { [MethodImpl(MethodImplOptions.NoInlining)]private set; get; }
        public Action<ServiceResponse<PaymentPlanListResponse>> OnGetPolicyRenewalPaymentPlanDetailsTestCompleted { [MethodImpl(MethodImplOptions.NoInlining)]private set; get; }
        public Action<ServiceResponseBase> OnSetPolicyRenewalIDforTESTINGCompleted { [MethodImpl(MethodImplOptions.NoInlining)]private set; get; }
        /// <summary>
        /// MaximumMonthlyCompleted and FinanceStatusCompleted drop the On prefix of their
        /// neighbours but follow the same rule: their method fills them and one handler reads them.
        /// </summary>
        public Action<ServiceResponseBase> MaximumMonthlyCompleted { [MethodImpl(MethodImplOptions.NoInlining)]private set; get; }
        public Action<ServiceResponse<FinanceStatus>> FinanceStatusCompleted { [MethodImpl(MethodImplOptions.NoInlining)]private set; get; }
        public Action<ServiceResponseBase> OnValidateAndProcessPaymentNewCompleted { [MethodImpl(MethodImplOptions.NoInlining)]private set; get; }
        /// <summary>
        /// Filled by DeleteLoginCredentialKey. Its handler puts the raw reply in the message before
        /// overlaying the reply's JSON.
        /// </summary>
        public Action<ServiceResponseBase> OnDeleteLoginCredentialKeyCompleted { [MethodImpl(MethodImplOptions.NoInlining)]private set; get; }
        /// <summary>
        /// The three claim-tracking slots are private, unlike the public renewal and payment slots
        /// above, so only the tracking methods below can read them.
        /// </summary>
        private Action<ServiceResponseBase> GetClaimTrackingInformationMessageComplete { [MethodImpl(MethodImplOptions.NoInlining)]set; get; }
        private Action<ServiceResponseBase> GetNewClaimTrackingInformationMessageComplete { [MethodImpl(MethodImplOptions.NoInlining)]set; get; }
        private Action<ServiceResponseBase> GetTrackingIDForClaimComplete { [MethodImpl(MethodImplOptions.NoInlining)]set; get; }
        #endregion

        #region ctor / dtor
        /// <summary>
        /// Each instance owns its own client, so two instances never share handlers or callback
        /// slots. Only concurrent calls on the same instance compete for a slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public SoapServiceDevelopment()
		{
			// The client is created once per instance. Each method only attaches and detaches
			// handlers on it.
			this._selsaTorService = new mobile_webservice();
		}
		#endregion

		#region API Security Methods 
        /// <summary>
        /// Requests the API Key
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ApiAuthetication(string UserName, string Password, System.Action<ServiceResponseBase> ApiAuthComplete)
		{
            // The handler must be attached before the async call starts, or a fast completion
            // would be missed.
            this._selsaTorService.JSON_GetAPIAuthenticationKey1Completed += SelsaTorService_APIAuthentication1Completed;
            // The parameter has the same name as the property, so this. is what makes the
            // assignment reach the property. Without it the parameter would be assigned to itself,
            // and the handler would call whatever callback was stored before, or null on the first
            // call.
            this.ApiAuthComplete = ApiAuthComplete;
            // Credentials go to the service exactly as given; nothing is read from
            // SoapServiceConfig. The method returns at once, and the handler attached above
            // delivers the result later.
            this._selsaTorService.JSON_GetAPIAuthenticationKey1Async(UserName, Password);
        }
        /// <summary>
        /// Handles the API key result. It writes the key to APIAuthenticationKey.txt in the user
        /// Library directory, overwriting any earlier file, and then reports the result. The file
        /// is written only when there is no error.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_APIAuthentication1Completed(object sender, JSON_GetAPIAuthenticationKey1CompletedEventArgs e)
        {
			// On success this same instance is kept, so the values set below act as defaults that
			// the reply's JSON overwrites only for the members it names. On error it is replaced
			// by a new object that carries only the transport message.
			var _responseObj = new ServiceResponseBase();
			
            if (e.Error != null)
            {
                _responseObj = new ServiceResponseBase()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false
                };
            }
            else
            {
				// The result carries the key itself, so callers receive the same text that goes to
				// the file.
				_responseObj.ResponseMessage = e.Result.ToString();
                // Worked example: for a reply {"HasReturnError":false,"ReturnObject":"k1"}, the
                // overlay sets those two members. ResponseMessage keeps the whole reply text and
                // isSuccessful stays true, because the reply does not name them.
                _responseObj.isSuccessful = true;
				// The reply's envelope then fills in its message, its error flag and its result.
				JsonConvert.PopulateObject(e.Result, _responseObj);
			}
			// The key file is written only when the transport succeeded and the reply's own
			// HasReturnError is false. A reply that sets HasReturnError to true skips the write
			// but still reaches the callback below, and isSuccessful stays true unless the reply
			// itself sets it.
			if (e.Error == null && !_responseObj.HasReturnError)
			{
				// ReturnObject holds the text the overlay read from the reply; that text is what
				// gets stored, not the full reply kept in ResponseMessage.
				var x = _responseObj.ReturnObject;
				NSFileManager filemgr;
				NSData contents;
				NSString docsDir;
				NSArray dirPaths;
				NSString databasePath;
				// A new file manager is created for each write. Nothing here depends on state kept
				// between calls.
				filemgr = new NSFileManager();

				// The Library directory is taken from the first path that NSSearchPath returns.
				// This code assumes the array is never empty.
				dirPaths = NSSearchPath.GetDirectories(NSSearchPathDirectory.LibraryDirectory, NSSearchPathDomain.User);

				docsDir = (Foundation.NSString)dirPaths[0];
				// The file name is fixed, so each successful key request replaces the single
				// APIAuthenticationKey.txt instead of adding a file.
				databasePath = docsDir.AppendPathComponent(new NSString("APIAuthenticationKey.txt"));

				// The key text becomes the byte contents that CreateFile writes below.
				contents = (Foundation.NSData)NSData.FromString(x);

				// A failed write is only logged to the console. The callback still reports success
				// because the key came back from the service.
				if (!filemgr.CreateFile(databasePath, contents))
				{
					Console.WriteLine("File Write Failed!");
				}
			}
			// The callback runs before the handler detaches. A follow-up request of the same kind
			// started inside the callback therefore briefly has two subscriptions.
			ApiAuthComplete(_responseObj);
            // Detaching here limits each attach in ApiAuthetication to one completion. Without it,
            // every later key request would run this handler once for each earlier request,
            // calling the callback several times.
            this._selsaTorService.JSON_GetAPIAuthenticationKey1Completed -= SelsaTorService_APIAuthentication1Completed;
        }

        #endregion

        #region "Service Method Wrappers"

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetMinimumVersionAllowed(Action<ServiceResponse<int>> GetMinimumVersionAllowedComplete)
        {
            // Sends no credentials at all, so unlike most calls here it does not depend on
            // SoapServiceConfig having been filled.
            this._selsaTorService.JSON_GetMinimumVersionAllowedCompleted += SelsaTorService_JSON_GetMinimumVersionAllowedCompleted;
            // this. is needed because the parameter has the same name as the property it fills.
            this.GetMinimumVersionAllowedComplete = GetMinimumVersionAllowedComplete;
            this._selsaTorService.JSON_GetMinimumVersionAllowedAsync();
        }
        /// <summary>
        /// The minimum allowed version comes back as an int in Result, not as a message.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_GetMinimumVersionAllowedCompleted(object sender, JSON_GetMinimumVersionAllowedCompletedEventArgs e)
        {
            var _responseObj = new ServiceResponse<int>();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponse<int>()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false
                };
            }
            else
            {
                // e.Result is stored as Result before the overlay. If the reply's JSON carries its
                // own Result member, that value replaces this one; otherwise this raw value stays.
                _responseObj.Result = e.Result;
                _responseObj.isSuccessful = true;
                // The reply's envelope then fills in its message, its error flag and its result.
                JsonConvert.PopulateObject(e.Result, _responseObj);
            }

            // One callback per completion: the error branch and the success branch both lead here.
            GetMinimumVersionAllowedComplete(_responseObj);
            this._selsaTorService.JSON_GetMinimumVersionAllowedCompleted -= SelsaTorService_JSON_GetMinimumVersionAllowedCompleted;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Login(string ZipCode, string Email, string Password, Action<ServiceResponseBase> LoginComplete)
        {
            // The handler is attached before the call starts, and the callback is stored before
            // the call starts, so the handler always finds this request's callback when it runs.
            this._selsaTorService.JSON_GetLoginCredentialKey1Completed += SelsaTorService_Login1Completed;
            // this. separates the property from the parameter of the same name.
            this.LoginComplete = LoginComplete;
            // The trailing null fills an extra argument of the generated method.
            this._selsaTorService.JSON_GetLoginCredentialKey1Async(ZipCode, Email, Password, null);
        }
        /// <summary>
        /// Stores the login credential key in LoginCredentialKey.txt in the Library directory,
        /// overwriting any previous key. SignUp writes the same file, so whichever operation
        /// completes last decides the stored key.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_Login1Completed(object sender, JSON_GetLoginCredentialKey1CompletedEventArgs e)
        {
            
            // Same shape as the API-key handler: start with an empty response, replace it on
            // error, or set the defaults and overlay the reply on success.
            var _responseObj = new ServiceResponseBase();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponseBase()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false
                };
            }
            else
            {
                // The result carries the credential key.
                _responseObj.ResponseMessage = e.Result.ToString();
                // The reply text is kept as the message unless the reply's JSON names a message of
                // its own.
                _responseObj.isSuccessful = true;
                // The reply's envelope then fills in its message, its error flag and its result.
                JsonConvert.PopulateObject(e.Result, _responseObj);
            }
            // The same guard as for the API key: transport success and a false HasReturnError are
            // both needed before the credential key is written.
            if (e.Error == null && !_responseObj.HasReturnError)
            {
                // The credential key is ReturnObject, not the full reply held in ResponseMessage.
                var x = _responseObj.ReturnObject;
                NSFileManager filemgr;
                NSData contents;
                NSString docsDir;
                NSArray dirPaths;
                NSString databasePath;
                filemgr = new NSFileManager();

                dirPaths = NSSearchPath.GetDirectories(NSSearchPathDirectory.LibraryDirectory, NSSearchPathDomain.User);

                docsDir = (Foundation.NSString)dirPaths[0];
                // LoginCredentialKey.txt is also the sign-up target, so each successful login or
                // sign-up replaces the previous key.
                databasePath = docsDir.AppendPathComponent(new NSString("LoginCredentialKey.txt"));

                contents = (Foundation.NSData)NSData.FromString(x);

                if (!filemgr.CreateFile(databasePath, contents))
                {
                    Console.WriteLine("File Write Failed!");
                }
            }
            
            // The callback runs after the file write, so code in it can read the new key from the
            // file.
            LoginComplete(_responseObj);
            this._selsaTorService.JSON_GetLoginCredentialKey1Completed -= SelsaTorService_Login1Completed;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SignUp(string Policy, string ZipCode, string Email, string Password, string UserName, int Question1, string Answer1, int Question2, string Answer2, Action<ServiceResponseBase> SignUpComplete)
        {
            // Attached before the request starts, like every wrapper here, so a quick completion
            // still finds the handler.
            this._selsaTorService.JSON_CreateNewAccount1Completed += SelsaTorService_SignUp1Completed;
            // this. is needed because the parameter has the same name as the property.
            this.SignUpComplete = SignUpComplete;
            // The question arguments are ints paired with free-text answers, in the order the
            // service expects.
            this._selsaTorService.JSON_CreateNewAccount1Async(Policy, ZipCode, Email, Password, UserName, Question1, Answer1, Question2, Answer2, null);
        }
        /// <summary>
        /// A successful sign-up stores its result as the login credential key, in the same file the
        /// login handler writes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_SignUp1Completed(object sender, JSON_CreateNewAccount1CompletedEventArgs e)
        {
            var _responseObj = new ServiceResponseBase();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponseBase()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false
                };
            }
            else
            {
                // The reply text is the default message, replaced if the reply's JSON names a
                // message.
                _responseObj.ResponseMessage = e.Result.ToString();
                _responseObj.isSuccessful = true;
                // The reply's envelope then fills in its message, its error flag and its result.
                JsonConvert.PopulateObject(e.Result, _responseObj);
            }
			// Sign-up uses the same two-part guard as login: no transport error and HasReturnError
			// false.
			if (e.Error == null && !_responseObj.HasReturnError)
			{
				// As in login, only ReturnObject is stored.
				var x = _responseObj.ReturnObject;
				NSFileManager filemgr;
				NSData contents;
				NSString docsDir;
				NSArray dirPaths;
				NSString databasePath;
				filemgr = new NSFileManager();

				dirPaths = NSSearchPath.GetDirectories(NSSearchPathDirectory.LibraryDirectory, NSSearchPathDomain.User);

				docsDir = (Foundation.NSString)dirPaths[0];
				// The file name is the same as for login on purpose. After sign-up, later code
				// finds the key where a login would have put it.
				databasePath = docsDir.AppendPathComponent(new NSString("LoginCredentialKey.txt"));

				// The returned key text becomes the byte contents of the file.
				contents = (Foundation.NSData)NSData.FromString(x);

				if (!filemgr.CreateFile(databasePath, contents))
				{
					Console.WriteLine("File Write Failed!");
				}
			}
			// The callback runs after the file write, matching the order in the login handler.
			SignUpComplete(_responseObj);
            this._selsaTorService.JSON_CreateNewAccount1Completed -= SelsaTorService_SignUp1Completed;
        }

        /// <summary>
        /// The callback parameter name differs in spelling from the property it is stored in, but
        /// both refer to the same callback.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ClearPreviousActivationCodes(string Email, Action<ServiceResponseBase> ClearPreviousActivationCodeComplete)
        {
            // Attached before the request starts so the completion cannot arrive unobserved.
            this._selsaTorService.JSON_DeleteMobileActivationCodesForEmail1Completed += SelsaTorService_JSON_DeleteMobileActivationCodesForEmail1Completed;
            this.ClearPreviousActivationCodesComplete = ClearPreviousActivationCodeComplete;
            // Sends only the email and a trailing null, so no value from SoapServiceConfig is
            // needed.
            this._selsaTorService.JSON_DeleteMobileActivationCodesForEmail1Async(Email, null);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_DeleteMobileActivationCodesForEmail1Completed(object sender, JSON_DeleteMobileActivationCodesForEmail1CompletedEventArgs e)
        {
            ServiceResponseBase _responseObj = new ServiceResponseBase();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponseBase()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false
                };
            }
            else
            {
                // The reply text is the default message, overwritten if the reply's JSON names
                // one.
                _responseObj.ResponseMessage = e.Result.ToString();
                _responseObj.isSuccessful = true;
                // The reply's envelope then fills in its message, its error flag and its result.
                JsonConvert.PopulateObject(e.Result, _responseObj);
            }

            // The callback receives the overlaid response; the detach follows so the next call
            // attaches fresh.
            ClearPreviousActivationCodesComplete(_responseObj);
            this._selsaTorService.JSON_DeleteMobileActivationCodesForEmail1Completed -= SelsaTorService_JSON_DeleteMobileActivationCodesForEmail1Completed;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void VerifyForgotPasswordEmail(string Email, Action<ServiceResponse<bool>> VerifyForgotPasswordEmailComplete)
        {
            this._selsaTorService.JSON_SendEmailActivationCode1Completed += SelsaTorService_SendEmailActivationCode1Completed;
            // this. is needed because the parameter has the same name as the property.
            this.VerifyForgotPasswordEmailComplete = VerifyForgotPasswordEmailComplete;
            // Sends an activation code to the given address for the forgot-password flow.
            this._selsaTorService.JSON_SendEmailActivationCode1Async(Email, null);
        }
        /// <summary>
        /// Whether the code was sent comes back as the reply's bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_SendEmailActivationCode1Completed(object sender, JSON_SendEmailActivationCode1CompletedEventArgs e)
        {
            // The initial object matters only until one branch replaces it; both branches assign a
            // new response.
            ServiceResponse<bool> _responseObj = new ServiceResponse<bool>();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponse<bool>()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false
                };
            }
            else
            {
                // Unlike the handlers that overlay the reply, here the reply's JSON alone decides
                // every field. isSuccessful is true only if the reply sets it, because a freshly
                // deserialized object starts from the type's own defaults.
                _responseObj = JsonConvert.DeserializeObject<ServiceResponse<bool>>(e.Result);
            }

            // The bool answer is in the deserialized response's Result. Nothing is written locally
            // for this step.
            VerifyForgotPasswordEmailComplete(_responseObj);
            this._selsaTorService.JSON_SendEmailActivationCode1Completed -= SelsaTorService_SendEmailActivationCode1Completed;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void VerifyForgotPasswordCode(string Email, string Code, Action<ServiceResponse<bool>> VerifyForgotPasswordCodeComplete)
        {
            this._selsaTorService.JSON_VerifyCodeForEmail1Completed += SelsaTorService_VerifyCodeForEmail1Completed;
            // this. is needed because the parameter has the same name as the property.
            this.VerifyForgotPasswordCodeComplete = VerifyForgotPasswordCodeComplete;

            // Email first, as in every other forgot-password call.
            this._selsaTorService.JSON_VerifyCodeForEmail1Async(Email, Code, null);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_VerifyCodeForEmail1Completed(object sender, JSON_VerifyCodeForEmail1CompletedEventArgs e)
        {
            ServiceResponse<bool> _responseObj = new ServiceResponse<bool>();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponse<bool>()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false
                };
            }
            else
            {
                // Deserialized like the email step, so the reply's JSON fully decides the
                // response, including isSuccessful.
                _responseObj = JsonConvert.DeserializeObject<ServiceResponse<bool>>(e.Result);
            }

            // The callback gets the deserialized response or the transport error; the detach
            // follows in both cases.
            VerifyForgotPasswordCodeComplete(_responseObj);
            this._selsaTorService.JSON_VerifyCodeForEmail1Completed -= SelsaTorService_VerifyCodeForEmail1Completed;
        }

        /// <summary>
        /// Resets the password using the emailed code. Email comes first in this call, unlike in
        /// the code-verification call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ChangeForgotPassword(string Email, string Code, string NewPassword, Action<ServiceResponse<bool>> ChangeForgotPasswordComplete)
        {
            this._selsaTorService.JSON_VerifyCodeAndResetPassword1Completed += SelsaTorService_VerifyCodeAndResetPassword1Completed;
            // this. is needed because the parameter has the same name as the property.
            this.ChangeForgotPasswordComplete = ChangeForgotPasswordComplete;

            // The order is email, code, new password, then a trailing null. A caller that swapped
            // code and password would send the password as the code.
            this._selsaTorService.JSON_VerifyCodeAndResetPassword1Async(Email, Code, NewPassword, null);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_VerifyCodeAndResetPassword1Completed(object sender, JSON_VerifyCodeAndResetPassword1CompletedEventArgs e)
        {
            ServiceResponse<bool> _responseObj = new ServiceResponse<bool>();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponse<bool>()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false
                };
            }
            else
            {
                // Deserialized directly from the reply, the same as the two earlier
                // forgot-password steps.
                _responseObj = JsonConvert.DeserializeObject<ServiceResponse<bool>>(e.Result);
            }

            // The callback receives the reset outcome; no credential file is touched here, unlike
            // in login.
            ChangeForgotPasswordComplete(_responseObj);
            this._selsaTorService.JSON_VerifyCodeAndResetPassword1Completed -= SelsaTorService_VerifyCodeAndResetPassword1Completed;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DeviceAuthentication(string DeviceIdentification, Action<ServiceResponseBase> DeviceAuthComplete)
        {
            // Attached before the request starts so the completion always reaches the handler.
            this._selsaTorService.JSON_GetDeviceAuthenticationKeyCompleted += SelsaTorService_DeviceAuthenticationCompleted;
            // this. is needed because the parameter has the same name as the property.
            this.DeviceAuthComplete = DeviceAuthComplete;
            // Only the device identification is sent. The returned key goes to
            // DeviceAuthenticationKey.txt in the handler.
            this._selsaTorService.JSON_GetDeviceAuthenticationKeyAsync(DeviceIdentification);
        }
        /// <summary>
        /// Unlike the other handlers, this one builds the response inside each branch and invokes
        /// the callback from both branches. The key is written to DeviceAuthenticationKey.txt
        /// before the success callback runs, so the callback can rely on the file already being
        /// updated, or on a logged write failure.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_DeviceAuthenticationCompleted(object sender, JSON_GetDeviceAuthenticationKeyCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                var _responseObj = new ServiceResponseBase()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false
                };
                DeviceAuthComplete(_responseObj);
            }
            else
            {
                // This branch does not check HasReturnError before writing, unlike the API-key and
                // login handlers. Any reply that deserializes leads to a file write of its
                // ReturnObject, and isSuccessful comes from the reply's JSON alone.
                var _responseObj = JsonConvert.DeserializeObject<ServiceResponseBase>(e.Result);
				// ReturnObject is the device key text that is written below.
				var x = _responseObj.ReturnObject;
				NSFileManager filemgr;
				NSData contents;
				NSString docsDir;
				NSArray dirPaths;
				NSString databasePath;
				filemgr = new NSFileManager();

				dirPaths = NSSearchPath.GetDirectories(NSSearchPathDirectory.LibraryDirectory, NSSearchPathDomain.User);

				docsDir = (Foundation.NSString)dirPaths[0];
				// DeviceAuthenticationKey.txt is replaced on every successful completion, the same
				// as the other key files.
				databasePath = docsDir.AppendPathComponent(new NSString("DeviceAuthenticationKey.txt"));

				contents = (Foundation.NSData)NSData.FromString(x);

				if (!filemgr.CreateFile(databasePath, contents))
				{
					Console.WriteLine("File Write Failed!");
				}
				// The success callback fires whether or not the file write succeeded.
				DeviceAuthComplete(_responseObj);
			}
            // The detach sits after the if-else, so it runs whichever branch invoked the callback.
            this._selsaTorService.JSON_GetDeviceAuthenticationKeyCompleted -= SelsaTorService_DeviceAuthenticationCompleted;
        }

        /// <summary>
        /// The API key and device key are passed in explicitly rather than read from
        /// SoapServiceConfig, because this call produces the PolicyGUID that later calls read from
        /// there.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetPolicyGUID(string ApiKey, string DeviceKey, Action<ServiceResponseBase> PoliCyGUIDComplete)
        {
            // Attached before the request starts, like every wrapper in this class.
            this._selsaTorService.JSON_GetPolicyGUIDCompleted += SelsaTorService_PolicyGUIDCompleted;
            // this. is needed because the parameter has the same spelling as the property.
            this.PoliCyGUIDComplete = PoliCyGUIDComplete;
            // Keys come from the arguments, not from SoapServiceConfig.
            this._selsaTorService.JSON_GetPolicyGUIDAsync(ApiKey, DeviceKey);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_PolicyGUIDCompleted(object sender, JSON_GetPolicyGUIDCompletedEventArgs e)
        {
            var _responseObj = new ServiceResponseBase();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponseBase()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false
                };
            }
            else
            {
                // The reply text is the default message; the overlay replaces it if the reply
                // names one.
                _responseObj.ResponseMessage = e.Result.ToString();
                _responseObj.isSuccessful = true;
                // The reply's envelope then fills in its message, its error flag and its result.
                JsonConvert.PopulateObject(e.Result, _responseObj);
            }

            // The policy GUID reaches the caller inside the response. This class does not store it
            // in SoapServiceConfig itself.
            PoliCyGUIDComplete(_responseObj);
            this._selsaTorService.JSON_GetPolicyGUIDCompleted -= SelsaTorService_PolicyGUIDCompleted;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetSecurityQuestions(Action<ServiceResponse<SecurityQuestions>> SecurityQuestionsComplete)
        {
            // Attached before the request starts so the result cannot be missed.
            this._selsaTorService.JSON_GetAllSecretQuestionsForNewAccount1Completed += SelsaTorService_SecurityQuestions1Completed;
            // this. is needed because the parameter has the same name as the property.
            this.SecurityQuestionsComplete = SecurityQuestionsComplete;
            // Sends no arguments. SignUp later sends the chosen question numbers as ints, each
            // followed by its answer.
            this._selsaTorService.JSON_GetAllSecretQuestionsForNewAccount1Async();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_SecurityQuestions1Completed(object sender, JSON_GetAllSecretQuestionsForNewAccount1CompletedEventArgs e)
        {
            ServiceResponse<SecurityQuestions> _responseObj = new ServiceResponse<SecurityQuestions>();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponse<SecurityQuestions>()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false
                };
            }
            else
            {
                // e.Result becomes Result before the overlay, so it stays unless the reply's JSON
                // has its own Result member.
                _responseObj.Result = e.Result;
                _responseObj.isSuccessful = true;
                // The reply's envelope then fills in its message, its error flag and its result.
                JsonConvert.PopulateObject(e.Result, _responseObj);
            }

            // The callback fires once per completion, before the handler detaches.
            SecurityQuestionsComplete(_responseObj);
            this._selsaTorService.JSON_GetAllSecretQuestionsForNewAccount1Completed -= SelsaTorService_SecurityQuestions1Completed;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetNotifications(Action<ServiceResponse<NotificationsResponse>> GetNotificationsComplete)
        {
            // Attached before the request starts, like every wrapper here.
            this._selsaTorService.JSON_GetNotificationsCompleted += SelsaTorService_JSON_GetNotificationsCompleted;
            // this. is needed because the parameter has the same name as the property.
            this.GetNotificationsComplete = GetNotificationsComplete;
            // Credentials come from SoapServiceConfig, so the API key, device key and policy GUID
            // must already be set before this is called.
            this._selsaTorService.JSON_GetNotificationsAsync(SoapServiceConfig.ApiKey, SoapServiceConfig.DeviceKey, SoapServiceConfig.PolicyGUID);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_GetNotificationsCompleted(object sender, JSON_GetNotificationsCompletedEventArgs e)
        {
            var _responseObj = new ServiceResponse<NotificationsResponse>();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponse<NotificationsResponse>()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false
                };
            }
            else
            {
                // The raw result is set first as Result and then the reply is overlaid, the same
                // two steps as for the security questions.
                _responseObj.Result = e.Result;
                _responseObj.isSuccessful = true;
                // The reply's envelope then fills in its message, its error flag and its result.
                JsonConvert.PopulateObject(e.Result, _responseObj);
            }

            // The notification list reaches the caller in Result, or the transport message on
            // error.
            GetNotificationsComplete(_responseObj);
            this._selsaTorService.JSON_GetNotificationsCompleted -= SelsaTorService_JSON_GetNotificationsCompleted;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateNotificationStatus(string ID, bool isReceived, bool isOpened, bool isDeleted, Action<ServiceResponseBase> UpdateNotificationStatusComplete)
        {
            // Attached before the request starts so the completion is observed.
            this._selsaTorService.JSON_UpdateNotificationStatusCompleted += SelsaTorService_JSON_UpdateNotificationStatusCompleted;
            // The parameter name differs from the property name, so this assignment does not
            // depend on this.
            this.UpdateNotificationsComplete = UpdateNotificationStatusComplete;
            // Three flags are sent as given. The service decides how combinations are interpreted.
            this._selsaTorService.JSON_UpdateNotificationStatusAsync(SoapServiceConfig.ApiKey, SoapServiceConfig.DeviceKey, SoapServiceConfig.PolicyGUID, ID, isReceived, isOpened, isDeleted);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_UpdateNotificationStatusCompleted(object sender, JSON_UpdateNotificationStatusCompletedEventArgs e)
        {
            var _responseObj = new ServiceResponseBase();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponseBase()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false
                };
            }
            else
            {
                // The reply text is the default message until the overlay replaces it.
                _responseObj.ResponseMessage = e.Result.ToString();
                _responseObj.isSuccessful = true;
                // The reply's envelope then fills in its message, its error flag and its result.
                JsonConvert.PopulateObject(e.Result, _responseObj);
            }

            // The stored callback is read here under its property name, not the parameter name
            // used when calling.
            UpdateNotificationsComplete(_responseObj);
            this._selsaTorService.JSON_UpdateNotificationStatusCompleted -= SelsaTorService_JSON_UpdateNotificationStatusCompleted;
        }

        /// <summary>
        /// Uses explicit keys, unlike the notification calls that read SoapServiceConfig.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetPolicyIdCard(string ApiKey, string DeviceKey, string PolicyGUID, Action<ServiceResponse<global::SelsaTor.Models.Documents>> PolicyIdCardComplete)
        {
            // Attached before the request starts so the completion is observed.
            this._selsaTorService.JSON_GetPolicyIDCardCompleted += SelsaTorService_PolicyIDCardCompleted;
            // this. is needed because the parameter has the same name as the property.
            this.PolicyIdCardComplete = PolicyIdCardComplete;
            // The three credentials are sent in the order API key, device key, policy GUID, the
            // same order used throughout this class.
            this._selsaTorService.JSON_GetPolicyIDCardAsync(ApiKey, DeviceKey, PolicyGUID);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_PolicyIDCardCompleted(object sender, JSON_GetPolicyIDCardCompletedEventArgs e)
        {
            // The fully qualified Documents type avoids a clash with a type of the same name in
            // the generated service namespace.
            var _responseObj = new ServiceResponse<global::SelsaTor.Models.Documents>();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponse<global::SelsaTor.Models.Documents>()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false
                };
            }
            else
            {
                // The raw result goes into Result first and is then overlaid with the reply's JSON
                // members.
                _responseObj.Result = e.Result;
                _responseObj.isSuccessful = true;
                // The reply's envelope then fills in its message, its error flag and its result.
                JsonConvert.PopulateObject(e.Result, _responseObj);
            }

            // The ID card reaches the caller through its own slot, apart from the documents call
            // below.
            PolicyIdCardComplete(_responseObj);
            this._selsaTorService.JSON_GetPolicyIDCardCompleted -= SelsaTorService_PolicyIDCardCompleted;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetPolicyDocuments(string ApiKey, string DeviceKey, string PolicyGUID, Action<ServiceResponse<global::SelsaTor.Models.Documents>> PolicyDocumentsComplete)
        {
            // Attached before the request starts, the same as the ID card call.
            this._selsaTorService.JSON_GetPolicyDocumentsCompleted += SelsaTorService_PolicyDocumentsCompleted;
            // this. is needed because the parameter has the same name as the property.
            this.PolicyDocumentsComplete = PolicyDocumentsComplete;
            // The credentials are passed in, exactly as for the ID card, and not read from
            // SoapServiceConfig.
            this._selsaTorService.JSON_GetPolicyDocumentsAsync(ApiKey, DeviceKey, PolicyGUID);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_PolicyDocumentsCompleted(object sender, JSON_GetPolicyDocumentsCompletedEventArgs e)
        {
            var _responseObj = new ServiceResponse<global::SelsaTor.Models.Documents>();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponse<global::SelsaTor.Models.Documents>()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false
                };
            }
            else
            {
                // Result is set from the raw result and then overlaid with the reply's JSON.
                _responseObj.Result = e.Result;
                _responseObj.isSuccessful = true;
                // The reply's envelope then fills in its message, its error flag and its result.
                JsonConvert.PopulateObject(e.Result, _responseObj);
            }

            // Reported through PolicyDocumentsComplete, so an ID card request in flight keeps its
            // own callback.
            PolicyDocumentsComplete(_responseObj);
            this._selsaTorService.JSON_GetPolicyDocumentsCompleted -= SelsaTorService_PolicyDocumentsCompleted;
        }

        /// <summary>
        /// Calls a TESTING endpoint that takes no credentials and returns a sample document.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetPolicyDocumentTest(Action<ServiceResponse<DocumentsTest>> PolicyDocCompleted)
        {
            // Attached before the request starts so the completion is observed.
            this._selsaTorService.JSON_TESTING_GetSamplePolicyDocumentCompleted += SelsaTorService_PolicyDocumentTestCompleted;
            // The parameter name differs from the property, so the assignment reaches the property
            // without needing this.
            this.PolicyDocTestCompleted = PolicyDocCompleted;
            this._selsaTorService.JSON_TESTING_GetSamplePolicyDocumentAsync();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_PolicyDocumentTestCompleted(object sender, JSON_TESTING_GetSamplePolicyDocumentCompletedEventArgs e)
        {
            var _responseObj = new ServiceResponse<DocumentsTest>();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponse<DocumentsTest>()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false
                };
            }
            else
            {
                // The raw sample result becomes Result before the overlay.
                _responseObj.Result = e.Result;
                _responseObj.isSuccessful = true;
                // The reply's envelope then fills in its message, its error flag and its result.
                JsonConvert.PopulateObject(e.Result, _responseObj);
            }

            // The TESTING sample is reported like any other document response.
            PolicyDocTestCompleted(_responseObj);
            this._selsaTorService.JSON_TESTING_GetSamplePolicyDocumentCompleted -= SelsaTorService_PolicyDocumentTestCompleted;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetPolicyDocumentsTest(Action<ServiceResponse<DocumentsTest>> PolicyDocsCompleted)
        {
            // Attached before the request starts so the completion is observed.
            this._selsaTorService.JSON_TESTING_GetSamplePolicyDocumentsCompleted += SelsaTorService_PolicyDocumentsTestCompleted;
            // Stored in the second TESTING slot, so the single-document and multi-document sample
            // calls do not share a callback.
            this.PolicyDocsTestCompleted = PolicyDocsCompleted;
            this._selsaTorService.JSON_TESTING_GetSamplePolicyDocumentsAsync();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_PolicyDocumentsTestCompleted(object sender, JSON_TESTING_GetSamplePolicyDocumentsCompletedEventArgs e)
        {
            var _responseObj = new ServiceResponse<DocumentsTest>();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponse<DocumentsTest>()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false
                };
            }
            else
            {
                // The raw result becomes Result before the overlay.
                _responseObj.Result = e.Result;
                _responseObj.isSuccessful = true;
                // The reply's envelope then fills in its message, its error flag and its result.
                JsonConvert.PopulateObject(e.Result, _responseObj);
            }

            // One callback per completion; the detach follows.
            PolicyDocsTestCompleted(_responseObj);
            this._selsaTorService.JSON_TESTING_GetSamplePolicyDocumentsCompleted -= SelsaTorService_PolicyDocumentsTestCompleted;
        }

        /// <summary>
        /// Goes to a TESTING endpoint and deletes the account of the policy currently held in
        /// SoapServiceConfig.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DeleteUserAccount(Action<ServiceResponseBase> DeleteUserComplete)
        {
            // Attached before the request starts so the completion is observed.
            this._selsaTorService.JSON_TESTING_DeleteCustomerAccountCompleted += SelsaTorService_DeleteUserAccountCompleted;
            // this. is needed because the parameter has the same name as the property.
            this.DeleteUserComplete = DeleteUserComplete;
            // The account is chosen only by the SoapServiceConfig values in effect at this moment,
            // so changing the policy GUID first changes which account the request names.
            this._selsaTorService.JSON_TESTING_DeleteCustomerAccountAsync(SoapServiceConfig.ApiKey, SoapServiceConfig.DeviceKey, SoapServiceConfig.PolicyGUID);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_DeleteUserAccountCompleted(object sender, JSON_TESTING_DeleteCustomerAccountCompletedEventArgs e)
        {
            var _responseObj = new ServiceResponseBase();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponseBase()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false
                };
            }
            else
            {
                // The reply text is the default message until the overlay replaces it.
                _responseObj.ResponseMessage = e.Result.ToString();
                _responseObj.isSuccessful = true;
                // The reply's envelope then fills in its message, its error flag and its result.
                JsonConvert.PopulateObject(e.Result, _responseObj);
            }

            // The callback learns the outcome. No local key files are removed here.
            DeleteUserComplete(_responseObj);
            this._selsaTorService.JSON_TESTING_DeleteCustomerAccountCompleted -= SelsaTorService_DeleteUserAccountCompleted;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetPreviouslyReportedClaims(Action<ServiceResponse<PreviouslyReportedClaimModel>> PreviousClaimsCompleted)
        {
            // Attached before the request starts so the completion is observed.
            this._selsaTorService.JSON_GetReportedClaims2Completed += SelsaTorService_PreviouslyReportedClaimsCompleted;
            // this. is needed because the parameter has the same name as the property.
            this.PreviousClaimsCompleted = PreviousClaimsCompleted;
            // Calls version 2 of the reported-claims endpoint, which returns a typed model in
            // Result.
            this._selsaTorService.JSON_GetReportedClaims2Async(SoapServiceConfig.ApiKey, SoapServiceConfig.DeviceKey, SoapServiceConfig.PolicyGUID);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_PreviouslyReportedClaimsCompleted(object sender, JSON_GetReportedClaims2CompletedEventArgs e)
        {
            ServiceResponse<PreviouslyReportedClaimModel> _responseObj = new ServiceResponse<PreviouslyReportedClaimModel>();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponse<PreviouslyReportedClaimModel>()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false
                };
            }
            else
            {
                // The raw result becomes Result and the reply's JSON is then overlaid.
                _responseObj.Result = e.Result;
                _responseObj.isSuccessful = true;
                // The reply's envelope then fills in its message, its error flag and its result.
                JsonConvert.PopulateObject(e.Result, _responseObj);
            }

            // The claim list reaches the caller once, then the handler detaches.
            PreviousClaimsCompleted(_responseObj);
            this._selsaTorService.JSON_GetReportedClaims2Completed -= SelsaTorService_PreviouslyReportedClaimsCompleted;
        }

        /// <summary>
        /// Detail results are delivered as text in ReturnObject rather than as a typed model.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetPreviouslyReportedClaimDetails(string ClaimId, Action<ServiceResponseBase> PreviousClaimsDetailsCompleted)
        {
            // Attached before the request starts so the completion is observed.
            this._selsaTorService.JSON_GetReportedClaimCompleted += SelsaTorService_PreviouslyReportedClaimDetailsCompleted;
            // this. is needed because the parameter has the same name as the property.
            this.PreviousClaimsDetailsCompleted = PreviousClaimsDetailsCompleted;
            // The claim ID is sent after the three SoapServiceConfig credentials.
            this._selsaTorService.JSON_GetReportedClaimAsync(SoapServiceConfig.ApiKey, SoapServiceConfig.DeviceKey, SoapServiceConfig.PolicyGUID, ClaimId);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_PreviouslyReportedClaimDetailsCompleted(object sender, JSON_GetReportedClaimCompletedEventArgs e)
        {
            var _responseObj = new ServiceResponseBase();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponseBase()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false
                };
            }
            else
            {
                // The reply text is the default message until the overlay replaces it.
                _responseObj.ResponseMessage = e.Result.ToString();
                _responseObj.isSuccessful = true;
                // The reply's envelope then fills in its message, its error flag and its result.
                JsonConvert.PopulateObject(e.Result, _responseObj);
            }

            // The detail result reaches the caller once, then the handler detaches.
            PreviousClaimsDetailsCompleted(_responseObj);
            this._selsaTorService.JSON_GetReportedClaimCompleted -= SelsaTorService_PreviouslyReportedClaimDetailsCompleted;
        }

        /// <summary>
        /// Arguments are forwarded in the order of the generated method. Collections are passed as
        /// IEnumerator, so each can be walked only once, from its current position; each becomes a
        /// count and five contact slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ReportClaim(string apiKey, string deviceKey, string policyGUID, ReportClaimContactInfo personReportingLoss, string personReportingLossType, bool didPoliceRespond, string policeDepartment, string policeReportNumber, string dateOfIncident, string timeOfIncident, string incidentDescription, string incidentLocationDescription, string policyNumber, string selsaTorVehicleDescription, string otherVehicleDescription, string claimantInsuranceCarrier, string claimantInsurancePolicyNumber, string claimantInsuranceClaimNumber, ReportClaimContactInfo selsaTorInsuredContact, ReportClaimContactInfo selsaTorDriverContact, bool isSelsaTorInsuredTheDriver, IEnumerator<ReportClaimContactInfo> selsaTorPassengerContacts, int isOtherVehicleDriverOwner, ReportClaimContactInfo otherVehicleDriverContact, ReportClaimContactInfo otherVehicleOwnerContact, IEnumerator<ReportClaimContactInfo> otherVehiclePassengerContacts, int hasAdditionalParties, IEnumerator<ReportClaimContactInfo> additionalPartyContacts, int hasInjuredParties, IEnumerator<ReportClaimContactInfo> injuredPartyContacts, int hasWitnesses, IEnumerator<ReportClaimContactInfo> witnesses, string locationLatitude, string locationLongitude, Action<ServiceResponseBase> reportClaimCompleted)
        {
            // The callback is stored before the handler attaches, the reverse of the older
            // wrappers. Either order works because the request starts only at the final statement
            // of this method.
            this.OnReportClaimSubmitted = reportClaimCompleted;

            // Attached before the contact lists are drained, and the request starts only after
            // them.
            this._selsaTorService.JSON_CreateReportedClaimCompleted += this.Handle_CreateReportedClaimCompleted;
            // Each contact list is drained into five slots before the request starts, because the
            // generated method takes the slots as separate arguments rather than as a collection.
            var selsaTorPassengers = ToPersonContactInfoSlots(selsaTorPassengerContacts);
            var otherVehiclePassengers = ToPersonContactInfoSlots(otherVehiclePassengerContacts);
            var additionalParties = ToPersonContactInfoSlots(additionalPartyContacts);
            var injuredParties = ToPersonContactInfoSlots(injuredPartyContacts);
            var witnessParties = ToPersonContactInfoSlots(witnesses);
            // Each list is sent as a count followed by its five slots. Two passengers give slots
            // [p1, p2, null, null, null] and a count of 2. Seven give the first five and a count
            // of 5, with the last two left unread in the enumerator. A null entry leaves a null
            // slot that is not counted, so [p1, null, p3] sends a count of 2 with slots 0 and 2
            // filled.
            this._selsaTorService.JSON_CreateReportedClaimAsync(apiKey, deviceKey, policyGUID, ToPersonContactInfo(personReportingLoss), personReportingLossType, didPoliceRespond, policeDepartment, policeReportNumber, dateOfIncident, timeOfIncident, incidentDescription, incidentLocationDescription, policyNumber, selsaTorVehicleDescription, otherVehicleDescription, claimantInsuranceCarrier, claimantInsurancePolicyNumber, claimantInsuranceClaimNumber, ToPersonContactInfo(selsaTorInsuredContact), ToPersonContactInfo(selsaTorDriverContact), isSelsaTorInsuredTheDriver,
                                                                selsaTorPassengers.Count(c => c != null), selsaTorPassengers[0], selsaTorPassengers[1], selsaTorPassengers[2], selsaTorPassengers[3], selsaTorPassengers[4],
                                                                isOtherVehicleDriverOwner, ToPersonContactInfo(otherVehicleDriverContact), ToPersonContactInfo(otherVehicleOwnerContact),
                                                                otherVehiclePassengers.Count(c => c != null), otherVehiclePassengers[0], otherVehiclePassengers[1], otherVehiclePassengers[2], otherVehiclePassengers[3], otherVehiclePassengers[4],
                                                                additionalParties.Count(c => c != null), additionalParties[0], additionalParties[1], additionalParties[2], additionalParties[3], additionalParties[4],
                                                                injuredParties.Count(c => c != null), injuredParties[0], injuredParties[1], injuredParties[2], injuredParties[3], injuredParties[4],
                                                                witnessParties.Count(c => c != null), witnessParties[0], witnessParties[1], witnessParties[2], witnessParties[3], witnessParties[4],
                                                                locationLatitude, locationLongitude);
        }

        /// <summary>
        /// The service's contact shape for a contact the claim wizard keeps.
        /// </summary>
        static PersonContactInfo ToPersonContactInfo(ReportClaimContactInfo contact)
        {
            // Null in, null out, so an absent contact reaches the service as a null argument.
            // Seven fields are copied across: StreetAddress becomes Address and Zip becomes
            // Zipcode, and any other member of ReportClaimContactInfo is not sent.
            return contact == null ? null : new PersonContactInfo { ID = contact.ID, Name = contact.Name, Email = contact.Email, Phone = contact.Phone, Address = contact.StreetAddress, Zipcode = contact.Zip, City = contact.City };
        }

        /// <summary>
        /// The service takes up to five contacts of a kind, in five slots; unused slots stay empty.
        /// </summary>
        static PersonContactInfo[] ToPersonContactInfoSlots(IEnumerator<ReportClaimContactInfo> contacts)
        {
            // The array always has five entries, so the caller's indexes 0 through 4 are always in
            // range, even when the enumerator is null or empty.
            var slots = new PersonContactInfo[5];
            // The length test comes before MoveNext, so a sixth element is not advanced past once
            // five slots are full. A null enumerator stops the loop before MoveNext is ever called
            // and returns five empty slots.
            for (int index = 0; contacts != null && index < slots.Length && contacts.MoveNext(); index++)
                slots[index] = ToPersonContactInfo(contacts.Current);
            // Slots that were not filled keep the array's default null.
            return slots;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void Handle_CreateReportedClaimCompleted(object sender, JSON_CreateReportedClaimCompletedEventArgs e)
        {
            var _responseObj = new ServiceResponseBase();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponseBase()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false
                };
            }
            else
            {
                // The reply text is the default message until the overlay replaces it.
                _responseObj.ResponseMessage = e.Result.ToString();
                _responseObj.isSuccessful = true;
                // The reply's envelope then fills in its message, its error flag and its result.
                JsonConvert.PopulateObject(e.Result, _responseObj);
            }

            // The claim outcome goes to the callback stored by ReportClaim, then the handler
            // detaches.
            this.OnReportClaimSubmitted(_responseObj);
            this._selsaTorService.JSON_CreateReportedClaimCompleted -= Handle_CreateReportedClaimCompleted;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetSelsaTorInsuredDrivers(string apiKey, string deviceKey, string policyGUID, Action<ServiceResponse<DriverInfoListResponse>> GetSelsaTorInsuredDriversCompleted)
        {
            // The callback is stored first; the request starts only after the handler is attached.
            this.OnGetSelsaTorInsuredDriversCompleted = GetSelsaTorInsuredDriversCompleted;

            // Attached before the request starts so the completion is observed.
            this._selsaTorService.JSON_GetSelsaTorDriversForClaimCompleted += this.Handle_GetSelsaTorDriversForClaimCompleted;
            this._selsaTorService.JSON_GetSelsaTorDriversForClaimAsync(apiKey, deviceKey, policyGUID);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void Handle_GetSelsaTorDriversForClaimCompleted(object sender, JSON_GetSelsaTorDriversForClaimCompletedEventArgs e)
        {
            ServiceResponse<DriverInfoListResponse> _responseObj = new ServiceResponse<DriverInfoListResponse>();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponse<DriverInfoListResponse>()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false
                };
            }
            else
            {
                // The raw result becomes Result and the reply's JSON is then overlaid.
                _responseObj.Result = e.Result;
                _responseObj.isSuccessful = true;
                // The reply's envelope then fills in its message, its error flag and its result.
                JsonConvert.PopulateObject(e.Result, _responseObj);
            }

            // Invoked through this. like the other slots with a public getter.
            this.OnGetSelsaTorInsuredDriversCompleted(_responseObj);
            this._selsaTorService.JSON_GetSelsaTorDriversForClaimCompleted -= Handle_GetSelsaTorDriversForClaimCompleted;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetSelsaTorVehicles(string apiKey, string deviceKey, string policyGUID, Action<ServiceResponse<InsuredVehicleInfoListResponse>> getSelsaTorVehiclesCompleted)
        {
            // The callback is stored first, then the handler is attached, then the request starts.
            this.OnGetSelsaTorVehiclesCompleted = getSelsaTorVehiclesCompleted;

            this._selsaTorService.JSON_GetSelsaTorVehiclesCompleted += this.Handle_GetSelsaTorVehiclesCompleted;
            // The credentials come from the arguments, not from SoapServiceConfig.
            this._selsaTorService.JSON_GetSelsaTorVehiclesAsync(apiKey, deviceKey, policyGUID);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void Handle_GetSelsaTorVehiclesCompleted(object sender, JSON_GetSelsaTorVehiclesCompletedEventArgs e)
        {
            ServiceResponse<InsuredVehicleInfoListResponse> _responseObj = new ServiceResponse<InsuredVehicleInfoListResponse>();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponse<InsuredVehicleInfoListResponse>()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false
                };
            }
            else
            {
                // The raw result becomes Result and the reply's JSON is then overlaid.
                _responseObj.Result = e.Result;
                _responseObj.isSuccessful = true;
                // The reply's envelope then fills in its message, its error flag and its result.
                JsonConvert.PopulateObject(e.Result, _responseObj);
            }

            // The vehicle list reaches the caller once, then the handler detaches.
            this.OnGetSelsaTorVehiclesCompleted(_responseObj);
            this._selsaTorService.JSON_GetSelsaTorVehiclesCompleted -= Handle_GetSelsaTorVehiclesCompleted;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UploadPolicyVehicleImageOne(string apiKey, string deviceKey, string policyGUID, string imageName, byte[] imageAsBytes, string imageDescription, Action<ServiceResponseBase> uploadPolicyVehicleImageOneCompleted)
        {
            // Stored in the first vehicle-image slot, read only by the first vehicle-image
            // handler.
            this.OnUploadPolicyVehicleImageOneCompleted = uploadPolicyVehicleImageOneCompleted;

            // Attached before the upload starts so the completion is observed.
            this._selsaTorService.JSON_UploadPhotoForVehicleConditionCompleted += this.SelsaTorService_JSON_UploadPhotoOneForVehicleConditionCompleted;
            // The image bytes, name and description go to the service unchanged; nothing here
            // resizes or re-encodes the image.
            this._selsaTorService.JSON_UploadPhotoForVehicleConditionAsync(apiKey, deviceKey, policyGUID, imageName, imageAsBytes, imageDescription);
        }

        /// <summary>
        /// Upload handlers report the service's reply, or the transport error.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_UploadPhotoOneForVehicleConditionCompleted(object sender, JSON_UploadPhotoForVehicleConditionCompletedEventArgs e)
        {
            ServiceResponseBase _responseObj = new ServiceResponseBase();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponseBase()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false
                };
            }
            else
            {
                // Deserialized rather than overlaid, so the reply's JSON alone decides every
                // field, including isSuccessful.
                _responseObj = JsonConvert.DeserializeObject<ServiceResponseBase>(e.Result);
            }

            // Reports to the first vehicle-image callback, then detaches the first handler.
            this.OnUploadPolicyVehicleImageOneCompleted(_responseObj);
            this._selsaTorService.JSON_UploadPhotoForVehicleConditionCompleted -= SelsaTorService_JSON_UploadPhotoOneForVehicleConditionCompleted;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UploadPolicyVehicleImageTwo(string apiKey, string deviceKey, string policyGUID, string imageName, byte[] imageAsBytes, string imageDescription, Action<ServiceResponseBase> uploadPolicyVehicleImageTwoCompleted)
        {
            // Stored in the second vehicle-image slot.
            this.OnUploadPolicyVehicleImageTwoCompleted = uploadPolicyVehicleImageTwoCompleted;

            // Attached before the upload starts, on the same event the first vehicle-image handler
            // uses.
            this._selsaTorService.JSON_UploadPhotoForVehicleConditionCompleted += this.SelsaTorService_JSON_UploadPhotoTwoForVehicleConditionCompleted;
            this._selsaTorService.JSON_UploadPhotoForVehicleConditionAsync(apiKey, deviceKey, policyGUID, imageName, imageAsBytes, imageDescription);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_UploadPhotoTwoForVehicleConditionCompleted(object sender, JSON_UploadPhotoForVehicleConditionCompletedEventArgs e)
        {
            ServiceResponseBase _responseObj = new ServiceResponseBase();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponseBase()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false
                };
            }
            else
            {
                // Deserialized the same way as the first vehicle image.
                _responseObj = JsonConvert.DeserializeObject<ServiceResponseBase>(e.Result);
            }

            // Reports to the second vehicle-image callback before detaching.
            this.OnUploadPolicyVehicleImageTwoCompleted(_responseObj);
            this._selsaTorService.JSON_UploadPhotoForVehicleConditionCompleted -= SelsaTorService_JSON_UploadPhotoTwoForVehicleConditionCompleted;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UploadPolicyVehicleImageThree(string apiKey, string deviceKey, string policyGUID, string imageName, byte[] imageAsBytes, string imageDescription, Action<ServiceResponseBase> uploadPolicyVehicleImageThreeCompleted)
        {
            // Stored in the third vehicle-image slot.
            this.OnUploadPolicyVehicleImageThreeCompleted = uploadPolicyVehicleImageThreeCompleted;

            // Attached before the upload starts, on the shared vehicle-condition event.
            this._selsaTorService.JSON_UploadPhotoForVehicleConditionCompleted += this.SelsaTorService_JSON_UploadPhotoThreeForVehicleConditionCompleted;
            this._selsaTorService.JSON_UploadPhotoForVehicleConditionAsync(apiKey, deviceKey, policyGUID, imageName, imageAsBytes, imageDescription);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_UploadPhotoThreeForVehicleConditionCompleted(object sender, JSON_UploadPhotoForVehicleConditionCompletedEventArgs e)
        {
            ServiceResponseBase _responseObj = new ServiceResponseBase();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponseBase()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false
                };
            }
            else
            {
                // Deserialized the same way as the other vehicle images.
                _responseObj = JsonConvert.DeserializeObject<ServiceResponseBase>(e.Result);
            }

            // Reports to the third vehicle-image callback before detaching.
            this.OnUploadPolicyVehicleImageThreeCompleted(_responseObj);
            this._selsaTorService.JSON_UploadPhotoForVehicleConditionCompleted -= SelsaTorService_JSON_UploadPhotoThreeForVehicleConditionCompleted;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UploadPolicyDocumentImageOne(string apiKey, string deviceKey, string policyGUID, string imageName, byte[] imageAsBytes, string imageDescription, Action<ServiceResponseBase> uploadPolicyDocumentImageOneCompleted)
        {
            // Stored in the first document-image slot.
            this.OnUploadPolicyDocumentImageOneCompleted = uploadPolicyDocumentImageOneCompleted;

            // Attached before the upload starts so the completion is observed.
            this._selsaTorService.JSON_UploadPhotoForDocumentCompleted += this.SelsaTorService_JSON_UploadPhotoOneForDocumentCompleted;
            // Same argument list as the vehicle uploads, sent to the document upload operation
            // instead.
            this._selsaTorService.JSON_UploadPhotoForDocumentAsync(apiKey, deviceKey, policyGUID, imageName, imageAsBytes, imageDescription);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_UploadPhotoOneForDocumentCompleted(object sender, JSON_UploadPhotoForDocumentCompletedEventArgs e)
        {
            var _responseObj = new ServiceResponseBase();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponseBase()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false
                };
            }
            else
            {
                // Deserialized rather than overlaid, so the reply's JSON alone decides the
                // response.
                _responseObj = JsonConvert.DeserializeObject<ServiceResponseBase>(e.Result);
            }

            // Reports to the first document-image callback before detaching.
            this.OnUploadPolicyDocumentImageOneCompleted(_responseObj);
            this._selsaTorService.JSON_UploadPhotoForDocumentCompleted -= SelsaTorService_JSON_UploadPhotoOneForDocumentCompleted;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UploadPolicyDocumentImageTwo(string apiKey, string deviceKey, string policyGUID, string imageName, byte[] imageAsBytes, string imageDescription, Action<ServiceResponseBase> uploadPolicyDocumentImageTwoCompleted)
        {
            // Stored in the second document-image slot.
            this.OnUploadPolicyDocumentImageTwoCompleted = uploadPolicyDocumentImageTwoCompleted;

            // Attached before the upload starts, on the shared document-upload event.
            this._selsaTorService.JSON_UploadPhotoForDocumentCompleted += this.SelsaTorService_JSON_UploadPhotoTwoForDocumentCompleted;
            this._selsaTorService.JSON_UploadPhotoForDocumentAsync(apiKey, deviceKey, policyGUID, imageName, imageAsBytes, imageDescription);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_UploadPhotoTwoForDocumentCompleted(object sender, JSON_UploadPhotoForDocumentCompletedEventArgs e)
        {
            var _responseObj = new ServiceResponseBase();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponseBase()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false
                };
            }
            else
            {
                // Deserialized the same way as the first document image.
                _responseObj = JsonConvert.DeserializeObject<ServiceResponseBase>(e.Result);
            }

            // Reports to the second document-image callback before detaching.
            this.OnUploadPolicyDocumentImageTwoCompleted(_responseObj);
            this._selsaTorService.JSON_UploadPhotoForDocumentCompleted -= SelsaTorService_JSON_UploadPhotoTwoForDocumentCompleted;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UploadPolicyDocumentImageThree(string apiKey, string deviceKey, string policyGUID, string imageName, byte[] imageAsBytes, string imageDescription, Action<ServiceResponseBase> uploadPolicyDocumentImageThreeCompleted)
        {
            // Stored in the third document-image slot.
            this.OnUploadPolicyDocumentImageThreeCompleted = uploadPolicyDocumentImageThreeCompleted;

            // Attached before the upload starts, on the shared document-upload event.
            this._selsaTorService.JSON_UploadPhotoForDocumentCompleted += this.SelsaTorService_JSON_UploadPhotoThreeForDocumentCompleted;
            this._selsaTorService.JSON_UploadPhotoForDocumentAsync(apiKey, deviceKey, policyGUID, imageName, imageAsBytes, imageDescription);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_UploadPhotoThreeForDocumentCompleted(object sender, JSON_UploadPhotoForDocumentCompletedEventArgs e)
        {
            var _responseObj = new ServiceResponseBase();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponseBase()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false
                };
            }
            else
            {
                // Deserialized the same way as the other document images.
                _responseObj = JsonConvert.DeserializeObject<ServiceResponseBase>(e.Result);
            }

            // Reports to the third document-image callback before detaching.
            this.OnUploadPolicyDocumentImageThreeCompleted(_responseObj);
            this._selsaTorService.JSON_UploadPhotoForDocumentCompleted -= SelsaTorService_JSON_UploadPhotoThreeForDocumentCompleted;
        }

        /// <summary>
        /// Claim photo uploads take a claim ID and no description, unlike the policy image uploads.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public void UploadReportClaimPhotoOne( string apiKey, string deviceKey, string policyGUID, string claimID, string imageName, byte[] imageAsBytes, Action<ServiceResponseBase> uploadReportClaimPhotoCompleted )
		{
			// Stored in the first claim-photo slot before the handler attaches; the request starts
			// last.
			this.OnUploadReportClaimPhotoOneCompleted = uploadReportClaimPhotoCompleted;

			// Attached before the upload starts so the completion is observed.
			this._selsaTorService.JSON_UploadPhotoForClaimCompleted += this.Handle_UploadPhotoOneForClaimCompleted;
			// The claim ID ties the photo to a reported claim; the image bytes go through
			// unchanged.
			this._selsaTorService.JSON_UploadPhotoForClaimAsync( apiKey, deviceKey, policyGUID, claimID, imageName, imageAsBytes);
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void Handle_UploadPhotoOneForClaimCompleted(object sender, JSON_UploadPhotoForClaimCompletedEventArgs e)
        {
            var _responseObj = new ServiceResponseBase();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponseBase()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false
                };
            }
            else
            {
                // Deserialized rather than overlaid, as in the other photo handlers.
                _responseObj = JsonConvert.DeserializeObject<ServiceResponseBase>(e.Result);
            }

            // Reports to the first claim-photo callback before detaching.
            this.OnUploadReportClaimPhotoOneCompleted(_responseObj);
            this._selsaTorService.JSON_UploadPhotoForClaimCompleted -= Handle_UploadPhotoOneForClaimCompleted;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UploadReportClaimPhotoTwo(string apiKey, string deviceKey, string policyGUID, string claimID, string imageName, byte[] imageAsBytes, Action<ServiceResponseBase> uploadReportClaimPhotoCompleted)
        {
            // Stored in the second claim-photo slot.
            this.OnUploadReportClaimPhotoTwoCompleted = uploadReportClaimPhotoCompleted;

            // Attached before the upload starts, on the shared claim-photo event.
            this._selsaTorService.JSON_UploadPhotoForClaimCompleted += this.Handle_UploadPhotoTwoForClaimCompleted;
            this._selsaTorService.JSON_UploadPhotoForClaimAsync(apiKey, deviceKey, policyGUID, claimID, imageName, imageAsBytes);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void Handle_UploadPhotoTwoForClaimCompleted(object sender, JSON_UploadPhotoForClaimCompletedEventArgs e)
        {
            var _responseObj = new ServiceResponseBase();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponseBase()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false
                };
            }
            else
            {
                // Deserialized the same way as the first claim photo.
                _responseObj = JsonConvert.DeserializeObject<ServiceResponseBase>(e.Result);
            }

            // Reports to the second claim-photo callback before detaching.
            this.OnUploadReportClaimPhotoTwoCompleted(_responseObj);
            this._selsaTorService.JSON_UploadPhotoForClaimCompleted -= Handle_UploadPhotoTwoForClaimCompleted;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UploadReportClaimPhotoThree(string apiKey, string deviceKey, string policyGUID, string claimID, string imageName, byte[] imageAsBytes, Action<ServiceResponseBase> uploadReportClaimPhotoCompleted)
        {
            // Stored in the third claim-photo slot.
            this.OnUploadReportClaimPhotoThreeCompleted = uploadReportClaimPhotoCompleted;

            // Attached before the upload starts, on the shared claim-photo event.
            this._selsaTorService.JSON_UploadPhotoForClaimCompleted += this.Handle_UploadPhotoThreeForClaimCompleted;
            this._selsaTorService.JSON_UploadPhotoForClaimAsync(apiKey, deviceKey, policyGUID, claimID, imageName, imageAsBytes);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void Handle_UploadPhotoThreeForClaimCompleted(object sender, JSON_UploadPhotoForClaimCompletedEventArgs e)
        {
            var _responseObj = new ServiceResponseBase();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponseBase()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false
                };
            }
            else
            {
                // Deserialized the same way as the other claim photos.
                _responseObj = JsonConvert.DeserializeObject<ServiceResponseBase>(e.Result);
            }

            // Reports to the third claim-photo callback; the detach follows after a blank line.
            this.OnUploadReportClaimPhotoThreeCompleted(_responseObj);

            this._selsaTorService.JSON_UploadPhotoForClaimCompleted -= Handle_UploadPhotoThreeForClaimCompleted;
        }
         
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateNotesForClaim(string ClaimId, string Notes, Action<ServiceResponseBase> NotesComplete)
        {
            // Attached before the request starts so the completion is observed.
            this._selsaTorService.JSON_UploadNotesForClaimCompleted += SelsaTorService_UpdateNotesForClaimCompleted;
            // this. is needed because the parameter has the same name as the property.
            this.NotesComplete = NotesComplete;
            // The client method is named Upload, but the notes replace the claim's notes as the
            // service defines.
            this._selsaTorService.JSON_UploadNotesForClaimAsync(SoapServiceConfig.ApiKey, SoapServiceConfig.DeviceKey, SoapServiceConfig.PolicyGUID, ClaimId, Notes);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_UpdateNotesForClaimCompleted(object sender, JSON_UploadNotesForClaimCompletedEventArgs e)
        {
            var _responseObj = new ServiceResponseBase();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponseBase()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false
                };
            }
            else
            {
                // The message starts empty here, not as the reply text. If the reply's JSON names
                // no message, the caller sees an empty string instead of the raw reply.
                _responseObj.ResponseMessage = string.Empty;
                _responseObj.isSuccessful = true;
                // The reply's envelope then fills in its message, its error flag and its result.
                JsonConvert.PopulateObject(e.Result, _responseObj);
            }

            // The notes outcome reaches the caller once, then the handler detaches.
            NotesComplete(_responseObj);
            this._selsaTorService.JSON_UploadNotesForClaimCompleted -= SelsaTorService_UpdateNotesForClaimCompleted;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void IsOpenClaimFound(Action<ServiceResponseBase> IsOpenComplete)
        {
            // Attached before the request starts so the completion is observed.
            this._selsaTorService.JSON_IsOpenClaimFoundCompleted += SelsaTorService_IsOpenClaimCompleted;
            // The parameter is named IsOpenComplete, so the underscore property receives it
            // without needing this.
            this._isOpenClaimComplete = IsOpenComplete;
            // Sends only the SoapServiceConfig credentials; the service decides which claim counts
            // as open.
            this._selsaTorService.JSON_IsOpenClaimFoundAsync(SoapServiceConfig.ApiKey, SoapServiceConfig.DeviceKey, SoapServiceConfig.PolicyGUID);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_IsOpenClaimCompleted(object sender, JSON_IsOpenClaimFoundCompletedEventArgs e)
        {
            var _responseObj = new ServiceResponseBase();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponseBase()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false
                };
            }
            else
            {
                // The open-claim answer arrives as text in the result, so callers must parse it.
                _responseObj.ResponseMessage = e.Result.ToString();
                _responseObj.isSuccessful = true;
                // The reply's envelope then fills in its message, its error flag and its result.
                JsonConvert.PopulateObject(e.Result, _responseObj);
            }

            // The answer reaches the caller in ResponseMessage or ReturnObject, depending on what
            // the reply's JSON sets.
            _isOpenClaimComplete(_responseObj);
            this._selsaTorService.JSON_IsOpenClaimFoundCompleted -= SelsaTorService_IsOpenClaimCompleted;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetOpenClaims(Action<ServiceResponse<OpenClaimModel>> GetOpenClaimComplete)
        {
            // Attached before the request starts so the completion is observed.
            this._selsaTorService.JSON_GetOpenClaimsCompleted += SelsaTorService_GetOpenClaimsCompleted;
            // The parameter name differs from the underscore property by its first character, so
            // the assignment reaches the property.
            this._getOpenClaimComplete = GetOpenClaimComplete;
            // The same three SoapServiceConfig credentials as IsOpenClaimFound.
            this._selsaTorService.JSON_GetOpenClaimsAsync(SoapServiceConfig.ApiKey, SoapServiceConfig.DeviceKey, SoapServiceConfig.PolicyGUID);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_GetOpenClaimsCompleted(object sender, JSON_GetOpenClaimsCompletedEventArgs e)
        {
            ServiceResponse<OpenClaimModel> _responseObj = new ServiceResponse<OpenClaimModel>();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponse<OpenClaimModel>()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false
                };
            }
            else
            {
                // The raw result becomes Result before the overlay.
                _responseObj.Result = e.Result;
                _responseObj.isSuccessful = true;
                // The reply's envelope then fills in its message, its error flag and its result.
                JsonConvert.PopulateObject(e.Result, _responseObj);
            }

            // The open-claim model reaches the caller once, then the handler detaches.
            _getOpenClaimComplete(_responseObj);
            this._selsaTorService.JSON_GetOpenClaimsCompleted -= SelsaTorService_GetOpenClaimsCompleted;
        }
       
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetClosestLocation(string currentLat, string CurrentLong, Action<ServiceResponse<NearestLocation>> ClosestLocationComplete)
        {
            // Attached before the request starts so the completion is observed.
            this._selsaTorService.JSON_GetClosestSelsaTorLocation1Completed += SelsaTorService_GetClosestLocation1Completed;
            // Stored in the closest-location slot.
            this._closestLocationComplete = ClosestLocationComplete;
            // Coordinates are passed as strings.
            this._selsaTorService.JSON_GetClosestSelsaTorLocation1Async(SoapServiceConfig.ApiKey, SoapServiceConfig.DeviceKey, currentLat, CurrentLong);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_GetClosestLocation1Completed(object sender, JSON_GetClosestSelsaTorLocation1CompletedEventArgs e)
        {
            ServiceResponse<NearestLocation> _responseObj = new ServiceResponse<NearestLocation>();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponse<NearestLocation>()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false
                };
            }
            else
            {
                // The raw result becomes Result before the overlay.
                _responseObj.Result = e.Result;
                _responseObj.isSuccessful = true;
                // The reply's envelope then fills in its message, its error flag and its result.
                JsonConvert.PopulateObject(e.Result, _responseObj);
            }

            // The nearest location reaches the caller once, then the handler detaches.
            _closestLocationComplete(_responseObj);
            this._selsaTorService.JSON_GetClosestSelsaTorLocation1Completed -= SelsaTorService_GetClosestLocation1Completed;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetSelsaTorLocation(string LocationID, Action<ServiceResponse<LocationModel>> SelsaTorLocationComplete)
        {
            // Attached before the request starts so the completion is observed.
            this._selsaTorService.JSON_GetSelsaTorLocationWithSpanish2Completed += SelsaTorService_GetSelsaTorLocationWithSpanish2Completed;
            // Stored in the single-location slot.
            this._selsaTorLocationComplete = SelsaTorLocationComplete;
            // No policy GUID is sent; the location is looked up by its ID with the API and device
            // keys.
            this._selsaTorService.JSON_GetSelsaTorLocationWithSpanish2Async(SoapServiceConfig.ApiKey, SoapServiceConfig.DeviceKey, LocationID);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_GetSelsaTorLocationWithSpanish2Completed(object sender, JSON_GetSelsaTorLocationWithSpanish2CompletedEventArgs e)
        {
            ServiceResponse<LocationModel> _responseObj = new ServiceResponse<LocationModel>();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponse<LocationModel>()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false
                };
            }
            else
            {
                // The raw result becomes Result before the overlay.
                _responseObj.Result = e.Result;
                _responseObj.isSuccessful = true;
                // The reply's envelope then fills in its message, its error flag and its result.
                JsonConvert.PopulateObject(e.Result, _responseObj);
            }

            // The location reaches the caller once, then the handler detaches.
            _selsaTorLocationComplete(_responseObj);
            this._selsaTorService.JSON_GetSelsaTorLocationWithSpanish2Completed -= SelsaTorService_GetSelsaTorLocationWithSpanish2Completed;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetSelsaTorLocations(Action<ServiceResponse<LocationsModel>> SelsaTorLocationsComplete)
        {
            // Attached before the request starts so the completion is observed.
            this._selsaTorService.JSON_GetSelsaTorLocations2Completed += SelsaTorService_GetSelsaTorLocations2Completed;
            this._selsaTorLocationsComplete = SelsaTorLocationsComplete;
            // Only the API and device keys are sent; the full list does not depend on a policy.
            this._selsaTorService.JSON_GetSelsaTorLocations2Async(SoapServiceConfig.ApiKey, SoapServiceConfig.DeviceKey);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_GetSelsaTorLocations2Completed(object sender, JSON_GetSelsaTorLocations2CompletedEventArgs e)
        {
            ServiceResponse<LocationsModel> _responseObj = new ServiceResponse<LocationsModel>();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponse<LocationsModel>()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false
                };
            }
            else
            {
                // The raw result becomes Result before the overlay.
                _responseObj.Result = e.Result;
                _responseObj.isSuccessful = true;
                // The reply's envelope then fills in its message, its error flag and its result.
                JsonConvert.PopulateObject(e.Result, _responseObj);
            }

            // The location list reaches the caller once, then the handler detaches.
            _selsaTorLocationsComplete(_responseObj);
            this._selsaTorService.JSON_GetSelsaTorLocations2Completed -= SelsaTorService_GetSelsaTorLocations2Completed;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetMonthlyPaymentAmount(string apiKey, string deviceKey, string policyGUID, Action<ServiceResponseBase> responseCallback)
        {
            // The callback is stored before the handler is attached; the request starts last.
            this.OnGetMonthlyPaymentAmountCompleted = responseCallback;

            // Attached before the request starts so the completion is observed.
            this._selsaTorService.JSON_GetMonthlyPaymentAmountCompleted += this.SelsaTorService_JSON_GetMonthlyPaymentAmountCompleted;
            this._selsaTorService.JSON_GetMonthlyPaymentAmountAsync(apiKey, deviceKey, policyGUID);
        }
        /// <summary>
        /// Three outcomes are handled: an error, a non-null result passed as its string form, and a
        /// null result reported as a failure with a fixed message. Callers can therefore treat
        /// HasReturnError false as meaning the amount is present in ReturnObject.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_GetMonthlyPaymentAmountCompleted(object sender, JSON_GetMonthlyPaymentAmountCompletedEventArgs e)
        {
            ServiceResponseBase _responseObj = new ServiceResponseBase();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponseBase()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false,
                };
                OnGetMonthlyPaymentAmountCompleted(_responseObj);
            }
            else if (e.Result != null)
            {
                // e.Result as string gives the reply text itself, so the default message is the
                // whole reply until the overlay replaces it.
                _responseObj = new ServiceResponseBase()
                {
                    ResponseMessage = e.Result as string,
                    isSuccessful = true
                };
                // The reply's envelope then fills in its message, its error flag and its result.
                JsonConvert.PopulateObject(e.Result, _responseObj);
                // Each branch invokes the callback itself, so one completion produces one call;
                // the detach after the if-chain runs in all three cases.
                OnGetMonthlyPaymentAmountCompleted(_responseObj);
            }
            else
            {
                _responseObj = new ServiceResponseBase()
                {
                    ResponseMessage = "Call returned an unexpected null response",
                    isSuccessful = false
                };
                // The fixed message goes out with isSuccessful false, so callers can tell an empty
                // reply from a transport error by the message text.
                OnGetMonthlyPaymentAmountCompleted(_responseObj);
            }
            this._selsaTorService.JSON_GetMonthlyPaymentAmountCompleted -= SelsaTorService_JSON_GetMonthlyPaymentAmountCompleted;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetPolicyRenewalProcessID(string apiKey, string deviceKey, string policyGUID, Action<ServiceResponseBase> responseCallback)
        {
            // The callback is stored first, then the handler attaches, then the request starts.
            this.OnGetPolicyRenewalProcessIDCompleted = responseCallback;

            this._selsaTorService.JSON_GetRenewalProcessIDCompleted += this.SelsaTorService_JSON_GetRenewalProcessIDCompleted;
            // The credentials come from the arguments, like the other renewal calls.
            this._selsaTorService.JSON_GetRenewalProcessIDAsync(apiKey, deviceKey, policyGUID);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_GetRenewalProcessIDCompleted(object sender, JSON_GetRenewalProcessIDCompletedEventArgs e)
        {
            ServiceResponseBase _responseObj = new ServiceResponseBase();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponseBase()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false,
                };
                OnGetPolicyRenewalProcessIDCompleted(_responseObj);
            }
            else if (e.Result != null)
            {
                // The reply text is the default message until the overlay replaces it.
                _responseObj = new ServiceResponseBase()
                {
                    ResponseMessage = e.Result as string,
                    isSuccessful = true
                };
                // The reply's envelope then fills in its message, its error flag and its result.
                JsonConvert.PopulateObject(e.Result, _responseObj);
                // One invocation per branch, as in the monthly-amount handler.
                OnGetPolicyRenewalProcessIDCompleted(_responseObj);
            }
            else
            {
                _responseObj = new ServiceResponseBase()
                {
                    ResponseMessage = "Call returned an unexpected null response",
                    isSuccessful = false
                };
                // A null reply is reported as a failure with the fixed message.
                OnGetPolicyRenewalProcessIDCompleted(_responseObj);
            }

            this._selsaTorService.JSON_GetRenewalProcessIDCompleted -= SelsaTorService_JSON_GetRenewalProcessIDCompleted;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void StartPolicyRenewal(string apiKey, string deviceKey, string policyGUID, Action<ServiceResponseBase> responseCallback)
        {
            // The callback is stored first, then the handler attaches, then the request starts.
            this.OnStartPolicyRenewalCompleted = responseCallback;

            this._selsaTorService.JSON_StartRenewalCompleted += this.SelsaTorService_JSON_StartRenewalCompleted;
            // Starts the renewal for the given policy.
            this._selsaTorService.JSON_StartRenewalAsync(apiKey, deviceKey, policyGUID);
        }
        /// <summary>
        /// A successful start carries no result, only HasReturnError set to false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_StartRenewalCompleted(object sender, JSON_StartRenewalCompletedEventArgs e)
        {
            ServiceResponseBase _responseObj = new ServiceResponseBase();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponseBase()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false,
                };
                OnStartPolicyRenewalCompleted(_responseObj);
            }
            else
            {
                // Deserialized directly, so the reply's JSON alone decides isSuccessful and
                // HasReturnError.
                _responseObj = JsonConvert.DeserializeObject<ServiceResponseBase>(e.Result);
                OnStartPolicyRenewalCompleted(_responseObj);
            }

            this._selsaTorService.JSON_StartRenewalCompleted -= SelsaTorService_JSON_StartRenewalCompleted;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetPolicyRenewalPaymentPlans(string apiKey, string deviceKey, string policyGUID, Action<ServiceResponse<PaymentPlanListResponse>> responseCallback)
        {
            // The callback is stored first, then the handler attaches, then the request starts.
            this.OnGetPolicyRenewalPaymentPlansCompleted = responseCallback;

            this._selsaTorService.JSON_GetRenewalPaymentPlansCompleted += this.SelsaTorService_JSON_GetRenewalPaymentPlansCompleted;
            this._selsaTorService.JSON_GetRenewalPaymentPlansAsync(apiKey, deviceKey, policyGUID);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_GetRenewalPaymentPlansCompleted(object sender, JSON_GetRenewalPaymentPlansCompletedEventArgs e)
        {
            ServiceResponse<PaymentPlanListResponse> _responseObj = new ServiceResponse<PaymentPlanListResponse>();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponse<PaymentPlanListResponse>()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false,
                };
                OnGetPolicyRenewalPaymentPlansCompleted(_responseObj);
            }
            else if (e.Result != null)
            {
                // A non-null reply is deserialized into a fresh typed response, so the plan list
                // and every flag come from the reply's JSON.
                _responseObj = JsonConvert.DeserializeObject<ServiceResponse<PaymentPlanListResponse>>(e.Result);
                OnGetPolicyRenewalPaymentPlansCompleted(_responseObj);
            }
            else
            {
                // A null reply becomes a failure whose fixed message begins with Error:, worded
                // differently from the monthly-amount handler.
                _responseObj = new ServiceResponse<PaymentPlanListResponse>()
                {
                    ResponseMessage = "Error: Call returned an unexpected response",
                    isSuccessful = false
                };
                OnGetPolicyRenewalPaymentPlansCompleted(_responseObj);
            }

            this._selsaTorService.JSON_GetRenewalPaymentPlansCompleted -= SelsaTorService_JSON_GetRenewalPaymentPlansCompleted;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetDefaultPolicyRenewalPaymentPlan(string apiKey, string deviceKey, string policyGUID, Action<ServiceResponseBase> responseCallback)
        {
            // The callback is stored first, then the handler attaches, then the request starts.
            this.OnGetDefaultPolicyRenewalPaymentPlanCompleted = responseCallback;

            this._selsaTorService.JSON_GetDefaultRenewalPaymentPlanCompleted += this.SelsaTorService_JSON_GetDefaultRenewalPaymentPlanCompleted;
            this._selsaTorService.JSON_GetDefaultRenewalPaymentPlanAsync(apiKey, deviceKey, policyGUID);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_GetDefaultRenewalPaymentPlanCompleted(object sender, JSON_GetDefaultRenewalPaymentPlanCompletedEventArgs e)
        {
            ServiceResponseBase _responseObj = new ServiceResponseBase();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponseBase()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false,
                };
                OnGetDefaultPolicyRenewalPaymentPlanCompleted(_responseObj);
            }
            else if (e.Result != null)
            {
                // The reply text is the default message until the overlay replaces it.
                _responseObj = new ServiceResponseBase()
                {
                    ResponseMessage = e.Result as string,
                    isSuccessful = true
                };
                // The reply's envelope then fills in its message, its error flag and its result.
                JsonConvert.PopulateObject(e.Result, _responseObj);
                OnGetDefaultPolicyRenewalPaymentPlanCompleted(_responseObj);
            }
            else
            {
                // A null reply becomes a failure with the Error: message used by the plan
                // handlers.
                _responseObj = new ServiceResponseBase()
                {
                    ResponseMessage = "Error: Call returned an unexpected response",
                    isSuccessful = false
                };
                OnGetDefaultPolicyRenewalPaymentPlanCompleted(_responseObj);
            }

            this._selsaTorService.JSON_GetDefaultRenewalPaymentPlanCompleted -= SelsaTorService_JSON_GetDefaultRenewalPaymentPlanCompleted;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetPolicyPaymentOnSpecificDateOption(string apiKey, string deviceKey, string policyGUID, Action<ServiceResponseBase> responseCallback)
        {
            // The callback is stored first, then the handler attaches, then the request starts.
            this.OnGetPolicyPaymentOnSpecificDateOptionCompleted = responseCallback;

            this._selsaTorService.JSON_GetAlwaysPayOnSameDateValueCompleted += this.SelsaTorService_JSON_GetAlwaysPayOnSameDateValueCompleted;
            // The wrapper speaks of a specific date, while the service operation reads the
            // always-pay-on-same-date value.
            this._selsaTorService.JSON_GetAlwaysPayOnSameDateValueAsync(apiKey, deviceKey, policyGUID);
        }
        /// <summary>
        /// Unlike the three-way handlers, a null result here is reported as a success with a null
        /// message.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_GetAlwaysPayOnSameDateValueCompleted(object sender, JSON_GetAlwaysPayOnSameDateValueCompletedEventArgs e)
        {
            ServiceResponseBase _responseObj = new ServiceResponseBase();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponseBase()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false,
                };
            }
            else
            {
                // The reply text is the default message until the overlay replaces it.
                _responseObj = new ServiceResponseBase()
                {
                    ResponseMessage = e.Result as string,
                    isSuccessful = true
                };
                // The reply's envelope then fills in its message, its error flag and its result.
                JsonConvert.PopulateObject(e.Result, _responseObj);
            }

            // Invoked once after the if-else, not inside each branch.
            OnGetPolicyPaymentOnSpecificDateOptionCompleted(_responseObj);

            this._selsaTorService.JSON_GetAlwaysPayOnSameDateValueCompleted -= SelsaTorService_JSON_GetAlwaysPayOnSameDateValueCompleted;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetPolicyPaymentOnSpecificDateOption(string apiKey, string deviceKey, string policyGUID, bool paymentOption, Action<ServiceResponseBase> responseCallback)
        {
            // The callback is stored first, then the handler attaches, then the request starts.
            this.OnSetPolicyPaymentOnSpecificDateOptionCompleted = responseCallback;

            this._selsaTorService.JSON_SetAlwaysPayOnSameDateValueCompleted += this.SelsaTorService_JSON_SetAlwaysPayOnSameDateValueCompleted;
            // The bool option is sent to the always-pay-on-same-date setter unchanged.
            this._selsaTorService.JSON_SetAlwaysPayOnSameDateValueAsync(apiKey, deviceKey, policyGUID, paymentOption);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_SetAlwaysPayOnSameDateValueCompleted(object sender, JSON_SetAlwaysPayOnSameDateValueCompletedEventArgs e)
        {
            ServiceResponseBase _responseObj = new ServiceResponseBase();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponseBase()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false,
                };
            }
            else
            {
                // The reply text is the default message until the overlay replaces it.
                _responseObj = new ServiceResponseBase()
                {
                    ResponseMessage = e.Result as string,
                    isSuccessful = true
                };
                // The reply's envelope then fills in its message, its error flag and its result.
                JsonConvert.PopulateObject(e.Result, _responseObj);
            }

            // Invoked once after the if-else.
            OnSetPolicyPaymentOnSpecificDateOptionCompleted(_responseObj);

            this._selsaTorService.JSON_SetAlwaysPayOnSameDateValueCompleted -= SelsaTorService_JSON_SetAlwaysPayOnSameDateValueCompleted;
        }

        /// <summary>
        /// The document type is an int code forwarded unchanged. Its meaning is defined by the
        /// service.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void EmailPolicyDocument(string apiKey, string deviceKey, string policyGUID, int documentType, Action<ServiceResponseBase> responseCallback)
        {
            // The callback is stored first, then the handler attaches, then the request starts.
            this.OnEmailPolicyDocumentCompleted = responseCallback;

            this._selsaTorService.JSON_EmailPolicyDocumentByTypeCompleted += this.SelsaTorService_JSON_EmailPolicyDocumentByTypeCompleted;
            this._selsaTorService.JSON_EmailPolicyDocumentByTypeAsync(apiKey, deviceKey, policyGUID, documentType);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_EmailPolicyDocumentByTypeCompleted(object sender, JSON_EmailPolicyDocumentByTypeCompletedEventArgs e)
        {
            ServiceResponseBase _responseObj = new ServiceResponseBase();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponseBase()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false,
                };
            }
            else
            {
                // The reply text is the default message until the overlay replaces it.
                _responseObj = new ServiceResponseBase()
                {
                    ResponseMessage = e.Result as string,
                    isSuccessful = true
                };
                // The reply's envelope then fills in its message, its error flag and its result.
                JsonConvert.PopulateObject(e.Result, _responseObj);
            }

            // Invoked once after the if-else.
            OnEmailPolicyDocumentCompleted(_responseObj);

            this._selsaTorService.JSON_EmailPolicyDocumentByTypeCompleted -= SelsaTorService_JSON_EmailPolicyDocumentByTypeCompleted;
        }

        /// <summary>
        /// The plan is chosen by its int ID. The handler is named for details, while the service
        /// event is named for values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetPolicyRenewalPaymentPlanDetails(string apiKey, string deviceKey, string policyGUID, int paymentPlan, Action<ServiceResponse<PaymentPlanListResponse>> responseCallback)
        {
            // The callback is stored first, then the handler attaches, then the request starts.
            this.OnGetPolicyRenewalPaymentPlanDetailsCompleted = responseCallback;

            this._selsaTorService.JSON_GetRenewalPaymentPlanValuesCompleted += this.SelsaTorService_JSON_GetPolicyRenewalPaymentPlanDetailsCompleted;
            // The chosen plan's int ID follows the three credentials.
            this._selsaTorService.JSON_GetRenewalPaymentPlanValuesAsync(apiKey, deviceKey, policyGUID, paymentPlan);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_GetPolicyRenewalPaymentPlanDetailsCompleted(object sender, JSON_GetRenewalPaymentPlanValuesCompletedEventArgs e)
        {
            ServiceResponse<PaymentPlanListResponse> _responseObj = new ServiceResponse<PaymentPlanListResponse>();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponse<PaymentPlanListResponse>()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false,
                };
                OnGetPolicyRenewalPaymentPlanDetailsCompleted(_responseObj);
            }
            else if (e.Result != null)
            {
                // Deserialized into a fresh typed response, so the plan values come from the
                // reply's JSON.
                _responseObj = JsonConvert.DeserializeObject<ServiceResponse<PaymentPlanListResponse>>(e.Result);
                OnGetPolicyRenewalPaymentPlanDetailsCompleted(_responseObj);
            }
            else
            {
                _responseObj = new ServiceResponse<PaymentPlanListResponse>()
                {
                    ResponseMessage = "Error: Call returned an unexpected response",
                    isSuccessful = false
                };
                // A null reply becomes a failure with the Error: message.
                OnGetPolicyRenewalPaymentPlanDetailsCompleted(_responseObj);
            }

            this._selsaTorService.JSON_GetRenewalPaymentPlanValuesCompleted -= SelsaTorService_JSON_GetPolicyRenewalPaymentPlanDetailsCompleted;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ConfirmPolicyRenewalPlan(string apiKey, string deviceKey, string policyGUID, int paymentPlan, Action<ServiceResponseBase> responseCallback)
        {
            // The callback is stored first, then the handler attaches, then the request starts.
            this.OnConfirmPolicyRenewalPlanCompleted = responseCallback;

            // Confirming both sets and confirms the plan in one service call.
            this._selsaTorService.JSON_SetAndConfirmRenewalPlanCompleted += this.SelsaTorService_JSON_ConfirmRenewalPlanCompleted;
            this._selsaTorService.JSON_SetAndConfirmRenewalPlanAsync(apiKey, deviceKey, policyGUID, paymentPlan);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_ConfirmRenewalPlanCompleted(object sender, JSON_SetAndConfirmRenewalPlanCompletedEventArgs e)
        {
            ServiceResponseBase _responseObj = new ServiceResponseBase();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponseBase()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false,
                };
            }
            else
            {
                // The reply text is the default message until the overlay replaces it.
                _responseObj = new ServiceResponseBase()
                {
                    ResponseMessage = e.Result as string,
                    isSuccessful = true
                };
                // The reply's envelope then fills in its message, its error flag and its result.
                JsonConvert.PopulateObject(e.Result, _responseObj);
            }

            // Invoked once after the if-else.
            OnConfirmPolicyRenewalPlanCompleted(_responseObj);

            this._selsaTorService.JSON_SetAndConfirmRenewalPlanCompleted -= SelsaTorService_JSON_ConfirmRenewalPlanCompleted;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetPolicyRenewalChecklistItems(string apiKey, string deviceKey, string policyGUID, Action<ServiceResponse<RenewPolicyChecklistResponse>> responseCallback)
        {
            // The callback is stored first, then the handler attaches, then the request starts.
            this.OnGetPolicyRenewalChecklistItemsCompleted = responseCallback;

            this._selsaTorService.JSON_GetRenewalChecklistTextItemsCompleted += this.SelsaTorService_JSON_GetRenewalChecklistTextItemsCompleted;
            // Returns the checklist text items for the policy's renewal.
            this._selsaTorService.JSON_GetRenewalChecklistTextItemsAsync(apiKey, deviceKey, policyGUID);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_GetRenewalChecklistTextItemsCompleted(object sender, JSON_GetRenewalChecklistTextItemsCompletedEventArgs e)
        {
            ServiceResponse<RenewPolicyChecklistResponse> _responseObj = new ServiceResponse<RenewPolicyChecklistResponse>();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponse<RenewPolicyChecklistResponse>()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false,
                };
                OnGetPolicyRenewalChecklistItemsCompleted(_responseObj);
            }
            else if (e.Result != null)
            {
                // Deserialized into a fresh typed response holding the checklist items.
                _responseObj = JsonConvert.DeserializeObject<ServiceResponse<RenewPolicyChecklistResponse>>(e.Result);
                OnGetPolicyRenewalChecklistItemsCompleted(_responseObj);
            }
            else
            {
                _responseObj = new ServiceResponse<RenewPolicyChecklistResponse>()
                {
                    ResponseMessage = "Error: Call returned an unexpected response",
                    isSuccessful = false
                };
                // A null reply becomes a failure with the Error: message.
                OnGetPolicyRenewalChecklistItemsCompleted(_responseObj);
            }

            this._selsaTorService.JSON_GetRenewalChecklistTextItemsCompleted -= SelsaTorService_JSON_GetRenewalChecklistTextItemsCompleted;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetPolicyRenewalPhoneNumbers(string apiKey, string deviceKey, string policyGUID, Action<ServiceResponse<PhoneInfoListResponse>> responseCallback)
        {
            // The callback is stored first, then the handler attaches, then the request starts.
            this.OnGetPolicyRenewalPhoneNumbersCompleted = responseCallback;

            this._selsaTorService.JSON_GetRenewalPhoneNumbersChecklistCompleted += this.SelsaTorService_JSON_GetPolicyRenewalPhoneNumbersCompleted;
            // The phone numbers come from the renewal phone-number checklist operation.
            this._selsaTorService.JSON_GetRenewalPhoneNumbersChecklistAsync(apiKey, deviceKey, policyGUID);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_GetPolicyRenewalPhoneNumbersCompleted(object sender, JSON_GetRenewalPhoneNumbersChecklistCompletedEventArgs e)
        {
            ServiceResponse<PhoneInfoListResponse> _responseObj = new ServiceResponse<PhoneInfoListResponse>();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponse<PhoneInfoListResponse>()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false,
                };
                OnGetPolicyRenewalPhoneNumbersCompleted(_responseObj);
            }
            else if (e.Result != null)
            {
                // Deserialized into a fresh typed response holding the phone list.
                _responseObj = JsonConvert.DeserializeObject<ServiceResponse<PhoneInfoListResponse>>(e.Result);
                OnGetPolicyRenewalPhoneNumbersCompleted(_responseObj);
            }
            else
            {
                _responseObj = new ServiceResponse<PhoneInfoListResponse>()
                {
                    ResponseMessage = "Error: Call returned an unexpected response",
                    isSuccessful = false
                };
                // A null reply becomes a failure with the Error: message.
                OnGetPolicyRenewalPhoneNumbersCompleted(_responseObj);
            }

            this._selsaTorService.JSON_GetRenewalPhoneNumbersChecklistCompleted -= SelsaTorService_JSON_GetPolicyRenewalPhoneNumbersCompleted;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetVehiclesInPolicy(string apiKey, string deviceKey, string policyGUID, Action<ServiceResponse<VehicleInfoListResponse>> responseCallback)
        {
            // The callback is stored first, then the handler attaches, then the request starts.
            this.OnGetVehiclesInPolicyCompleted = responseCallback;

            this._selsaTorService.JSON_GetRenewalVehiclesChecklistCompleted += this.SelsaTorService_JSON_GetRenewalVehiclesChecklistCompleted;
            // The vehicle list comes from the renewal vehicle checklist operation.
            this._selsaTorService.JSON_GetRenewalVehiclesChecklistAsync(apiKey, deviceKey, policyGUID);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_GetRenewalVehiclesChecklistCompleted(object sender, JSON_GetRenewalVehiclesChecklistCompletedEventArgs e)
        {
            ServiceResponse<VehicleInfoListResponse> _responseObj = new ServiceResponse<VehicleInfoListResponse>();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponse<VehicleInfoListResponse>()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false,
                };
                OnGetVehiclesInPolicyCompleted(_responseObj);
            }
            else if (e.Result != null)
            {
                // Deserialized into a fresh typed response holding the vehicle list.
                _responseObj = JsonConvert.DeserializeObject<ServiceResponse<VehicleInfoListResponse>>(e.Result);
                OnGetVehiclesInPolicyCompleted(_responseObj);
            }
            else
            {
                _responseObj = new ServiceResponse<VehicleInfoListResponse>()
                {
                    ResponseMessage = "Error: Call returned an unexpected response",
                    isSuccessful = false
                };
                // A null reply becomes a failure with the Error: message.
                OnGetVehiclesInPolicyCompleted(_responseObj);
            }

            this._selsaTorService.JSON_GetRenewalVehiclesChecklistCompleted -= SelsaTorService_JSON_GetRenewalVehiclesChecklistCompleted;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetIncludedDriversInPolicy(string apiKey, string deviceKey, string policyGUID, Action<ServiceResponse<DriverInfoListResponse>> responseCallback)
        {
            // The callback is stored first, then the handler attaches, then the request starts.
            this.OnGetIncludedDriversInPolicyCompleted = responseCallback;

            this._selsaTorService.JSON_GetRenewalDriversChecklistCompleted += this.SelsaTorService_JSON_GetRenewalDriversChecklistCompleted;
            // Included drivers come from the renewal drivers checklist operation.
            this._selsaTorService.JSON_GetRenewalDriversChecklistAsync(apiKey, deviceKey, policyGUID);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_GetRenewalDriversChecklistCompleted(object sender, JSON_GetRenewalDriversChecklistCompletedEventArgs e)
        {
            ServiceResponse<DriverInfoListResponse> _responseObj = new ServiceResponse<DriverInfoListResponse>();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponse<DriverInfoListResponse>()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false,
                };
                OnGetIncludedDriversInPolicyCompleted(_responseObj);
            }
            else if (e.Result != null)
            {
                // Deserialized into a fresh typed response holding the driver list.
                _responseObj = JsonConvert.DeserializeObject<ServiceResponse<DriverInfoListResponse>>(e.Result);
                OnGetIncludedDriversInPolicyCompleted(_responseObj);
            }
            else
            {
                _responseObj = new ServiceResponse<DriverInfoListResponse>()
                {
                    ResponseMessage = "Error: Call returned an unexpected response",
                    isSuccessful = false
                };
                // A null reply becomes a failure with the Error: message.
                OnGetIncludedDriversInPolicyCompleted(_responseObj);
            }

            this._selsaTorService.JSON_GetRenewalDriversChecklistCompleted -= SelsaTorService_JSON_GetRenewalDriversChecklistCompleted;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetExcludedDriversInPolicy(string apiKey, string deviceKey, string policyGUID, Action<ServiceResponse<DriverInfoListResponse>> responseCallback)
        {
            // The callback is stored first, then the handler attaches, then the request starts.
            this.OnGetExcludedDriversInPolicyCompleted = responseCallback;

            this._selsaTorService.JSON_GetRenewalExcludedDriversChecklistCompleted += this.SelsaTorService_JSON_GetRenewalExcludedDriversChecklistCompleted;
            // Excluded drivers come from their own checklist operation, separate from the included
            // list.
            this._selsaTorService.JSON_GetRenewalExcludedDriversChecklistAsync(apiKey, deviceKey, policyGUID);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_GetRenewalExcludedDriversChecklistCompleted(object sender, JSON_GetRenewalExcludedDriversChecklistCompletedEventArgs e)
        {
            ServiceResponse<DriverInfoListResponse> _responseObj = new ServiceResponse<DriverInfoListResponse>();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponse<DriverInfoListResponse>()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false,
                };
                OnGetExcludedDriversInPolicyCompleted(_responseObj);
            }
            else if (e.Result != null)
            {
                // Deserialized into a fresh typed response holding the excluded-driver list.
                _responseObj = JsonConvert.DeserializeObject<ServiceResponse<DriverInfoListResponse>>(e.Result);
                OnGetExcludedDriversInPolicyCompleted(_responseObj);
            }
            else
            {
                _responseObj = new ServiceResponse<DriverInfoListResponse>()
                {
                    ResponseMessage = "Error: Call returned an unexpected response",
                    isSuccessful = false
                };
                // A null reply becomes a failure with the Error: message.
                OnGetExcludedDriversInPolicyCompleted(_responseObj);
            }

            this._selsaTorService.JSON_GetRenewalExcludedDriversChecklistCompleted -= SelsaTorService_JSON_GetRenewalExcludedDriversChecklistCompleted;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetExcludedDriversInPolicyForVehicle(string apiKey, string deviceKey, string policyGUID, Action<ServiceResponse<DriverInfoListResponse>> responseCallback)
        {
            // The callback is stored first, then the handler attaches, then the request starts.
            this.OnGetExcludedDriversInPolicyForVehicleCompleted = responseCallback;

            this._selsaTorService.JSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklistCompleted += this.SelsaTorService_JSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklistCompleted;
            // No vehicle ID is sent, whatever the wrapper's name suggests; the operation takes
            // only the three credentials and returns the drivers excluded from specific vehicles.
            this._selsaTorService.JSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklistAsync(apiKey, deviceKey, policyGUID);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklistCompleted(object sender, JSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklistCompletedEventArgs e)
        {
            ServiceResponse<DriverInfoListResponse> _responseObj = new ServiceResponse<DriverInfoListResponse>();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponse<DriverInfoListResponse>()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false,
                };
                OnGetExcludedDriversInPolicyForVehicleCompleted(_responseObj);
            }
            else if (e.Result != null)
            {
                // Deserialized into a fresh typed response holding the driver list.
                _responseObj = JsonConvert.DeserializeObject<ServiceResponse<DriverInfoListResponse>>(e.Result);
                OnGetExcludedDriversInPolicyForVehicleCompleted(_responseObj);
            }
            else
            {
                _responseObj = new ServiceResponse<DriverInfoListResponse>()
                {
                    ResponseMessage = "Error: Call returned an unexpected response",
                    isSuccessful = false
                };
                // A null reply becomes a failure with the Error: message.
                OnGetExcludedDriversInPolicyForVehicleCompleted(_responseObj);
            }

            this._selsaTorService.JSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklistCompleted -= SelsaTorService_JSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklistCompleted;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetPolicyRenewalPaymentAmount(string apiKey, string deviceKey, string policyGUID, int paymentPlan, Action<ServiceResponseBase> responseCallback)
        {
            // The callback is stored first, then the handler attaches, then the request starts.
            this.OnGetPolicyRenewalPaymentAmountCompleted = responseCallback;

            // Attached before the request starts so the file updates in the handler always run.
            this._selsaTorService.JSON_GetRenewalPaymentAmountCompleted += this.SelsaTorService_JSON_GetRenewalPaymentAmountCompleted;
            this._selsaTorService.JSON_GetRenewalPaymentAmountAsync(apiKey, deviceKey, policyGUID);
        }
        /// <summary>
        /// On success the previous amount is preserved before the new one is written.
        /// NewRenewalPaymentPlanAmount.txt is copied to OldRenewalPaymentPlanAmount.txt, and then
        /// the new amount overwrites the New file. The copy must come first, or the previous value
        /// would be lost. For example, if New holds 120.00 and the service returns 135.00, the
        /// result is Old holding 120.00 and New holding 135.00.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_GetRenewalPaymentAmountCompleted(object sender, JSON_GetRenewalPaymentAmountCompletedEventArgs e)
        {
            ServiceResponseBase _responseObj = new ServiceResponseBase();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponseBase()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false,
                };
            }
            else
            {

                // The reply text is the default message until the overlay replaces it.
                _responseObj = new ServiceResponseBase()
                {
                    ResponseMessage = e.Result as string,
                    isSuccessful = true
                };

                // The reply's envelope then fills in its message, its error flag and its result.

                JsonConvert.PopulateObject(e.Result, _responseObj);
                NSFileManager filemgr;
                NSString docsDir;
                NSArray dirPaths;
                filemgr = new NSFileManager();

                dirPaths = NSSearchPath.GetDirectories(NSSearchPathDirectory.LibraryDirectory, NSSearchPathDomain.User);

                // The same Library directory as the key files, taken from the first returned path.
                docsDir = (Foundation.NSString)dirPaths[0];
                // CopyItem reports failure through an error that is not checked, for example when
                // no New file exists yet on the first run. The new amount is written regardless.
                filemgr.Remove(docsDir + "/OldRenewalPaymentPlanAmount.txt", out var removeError);
                // CopyItem fails when the destination already exists, which is why the Old file is
                // removed just before. The error from that removal, such as when no Old file
                // exists yet, is not checked either.
                filemgr.CopyItem(docsDir + "/NewRenewalPaymentPlanAmount.txt", docsDir + "/OldRenewalPaymentPlanAmount.txt", out var error);
                NSFileManager filemgr1;
                NSData contents;
                NSString docsDir1;
                NSArray dirPaths1;
                NSString databasePath;
                // A second file manager and a second Library lookup yield the same folder as the
                // first; docsDir1 and docsDir name the same path.
                filemgr1 = new NSFileManager();

                dirPaths1 = NSSearchPath.GetDirectories(NSSearchPathDirectory.LibraryDirectory, NSSearchPathDomain.User);

                docsDir1 = (Foundation.NSString)dirPaths1[0];
                // AppendPathComponent here and the concatenation with a slash above build the same
                // path to NewRenewalPaymentPlanAmount.txt, so the copy reads exactly the file this
                // step rewrites.
                databasePath = docsDir1.AppendPathComponent(new NSString("NewRenewalPaymentPlanAmount.txt"));

                // A refused request carries no amount, and an empty file is written.
                contents = (Foundation.NSData)NSData.FromString(_responseObj.ReturnObject);

                if (!filemgr1.CreateFile(databasePath, contents))
                {
                    Console.WriteLine("File Write Failed!");
                }
            }

            // The callback runs after both file steps, so code in it finds the Old and New files
            // already updated.
            OnGetPolicyRenewalPaymentAmountCompleted(_responseObj);

            this._selsaTorService.JSON_GetRenewalPaymentAmountCompleted -= SelsaTorService_JSON_GetRenewalPaymentAmountCompleted;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ValidateAndProcessPaymentNew(string apiKey, string deviceKey, string policyGUID, PaymentType paymentType, string PaymentAmount,
                                                 PaymentMethod paymentMethod, string creditCardType, string creditCardFullName, string creditCardNumber, string creditCardExpDate, string creditCardCCV, string creditCardZipCode,
                                                 string checkingBankName, string checkingHolderName, string checkingAccountNumber, string checkingRoutingNumber, string checkingAccountType, bool isSavedAsPriorPayment,
                                                 Action<ServiceResponseBase> responseCallback)
        {
            // The callback is stored first, then the handler attaches, then the request starts.
            this.OnValidateAndProcessPaymentNewCompleted = responseCallback;

            this._selsaTorService.JSON_ValidateAndProcessPayment2Completed += this.SelsaTorService_JSON_ValidateAndProcessPaymentNewCompleted;
            // The enums are sent by name; the card and account types arrive as their names. Card
            // and checking fields are all sent. Which ones apply depends on the payment method.
            Enum.TryParse(creditCardType, true, out CreditCardType cardType);
            // TryParse ignores letter case, so a name that differs from an enum member only in
            // case still parses. An unknown or null name leaves the out value at the enum's
            // default, 0, and the request is still sent.
            Enum.TryParse(checkingAccountType, true, out CheckingAccountType accountType);
            // The generated method orders the checking fields differently from this method's
            // parameters: bank name, account number, routing number, parsed account type, then the
            // holder name last.
            this._selsaTorService.JSON_ValidateAndProcessPayment2Async(apiKey, deviceKey, policyGUID, paymentType, PaymentAmount, paymentMethod,
                                                                     cardType, creditCardFullName, creditCardNumber, creditCardExpDate, creditCardCCV, creditCardZipCode,
                                                                     checkingBankName, checkingAccountNumber, checkingRoutingNumber, accountType, checkingHolderName, isSavedAsPriorPayment);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_ValidateAndProcessPaymentNewCompleted(object sender, JSON_ValidateAndProcessPayment2CompletedEventArgs e)
        {
            ServiceResponseBase _responseObj = new ServiceResponseBase();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponseBase()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false,
                };
            }
            else
            {
                // The reply text is the default message until the overlay replaces it.
                _responseObj = new ServiceResponseBase()
                {
                    ResponseMessage = e.Result as string,
                    isSuccessful = true
                };
                // The reply's envelope then fills in its message, its error flag and its result.
                JsonConvert.PopulateObject(e.Result, _responseObj);
            }

            // Invoked once after the if-else.
            OnValidateAndProcessPaymentNewCompleted(_responseObj);

            this._selsaTorService.JSON_ValidateAndProcessPayment2Completed -= SelsaTorService_JSON_ValidateAndProcessPaymentNewCompleted;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetSavedPayments(string apiKey, string deviceKey, string policyGUID, Action<ServiceResponse<SavedPaymentListResponse>> responseCallback)
        {
            // The callback is stored first, then the handler attaches, then the request starts.
            this.OnGetSavedPaymentsCompleted = responseCallback;

            this._selsaTorService.JSON_GetSavedPaymentOptionsCompleted += this.SelsaTorService_JSON_GetSavedPaymentOptionsCompleted;
            this._selsaTorService.JSON_GetSavedPaymentOptionsAsync(apiKey, deviceKey, policyGUID);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_GetSavedPaymentOptionsCompleted(object sender, JSON_GetSavedPaymentOptionsCompletedEventArgs e)
        {
            ServiceResponse<SavedPaymentListResponse> _responseObj = new ServiceResponse<SavedPaymentListResponse>();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponse<SavedPaymentListResponse>()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false,
                };
                OnGetSavedPaymentsCompleted(_responseObj);
            }
            else if (e.Result != null)
            {
                // Deserialized into a fresh typed response holding the saved payment options.
                _responseObj = JsonConvert.DeserializeObject<ServiceResponse<SavedPaymentListResponse>>(e.Result);
                OnGetSavedPaymentsCompleted(_responseObj);
            }
            else
            {
                _responseObj = new ServiceResponse<SavedPaymentListResponse>()
                {
                    ResponseMessage = "Error: Call returned an unexpected response",
                    isSuccessful = false
                };
                // A null reply becomes a failure with the Error: message.
                OnGetSavedPaymentsCompleted(_responseObj);
            }

            this._selsaTorService.JSON_GetSavedPaymentOptionsCompleted -= SelsaTorService_JSON_GetSavedPaymentOptionsCompleted;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DeleteSavedPayment(string apiKey, string deviceKey, string policyGUID, int savedPaymentID, Action<ServiceResponseBase> responseCallback)
        {
            // The callback is stored first, then the handler attaches, then the request starts.
            this.OnDeleteSavedPaymentCompleted = responseCallback;

            this._selsaTorService.JSON_DeletePriorSavedPaymentCompleted += this.SelsaTorService_JSON_DeletePriorSavedPaymentCompleted;
            // The saved payment is chosen by its int ID after the three credentials.
            this._selsaTorService.JSON_DeletePriorSavedPaymentAsync(apiKey, deviceKey, policyGUID, savedPaymentID);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_DeletePriorSavedPaymentCompleted(object sender, JSON_DeletePriorSavedPaymentCompletedEventArgs e)
        {
            ServiceResponseBase _responseObj = new ServiceResponseBase();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponseBase()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false,
                };
            }
            else
            {
                // The reply text is the default message until the overlay replaces it.
                _responseObj = new ServiceResponseBase()
                {
                    ResponseMessage = e.Result as string,
                    isSuccessful = true
                };
                // The reply's envelope then fills in its message, its error flag and its result.
                JsonConvert.PopulateObject(e.Result, _responseObj);
            }

            // Invoked once after the if-else, before the detach.
            OnDeleteSavedPaymentCompleted(_responseObj);
            this._selsaTorService.JSON_DeletePriorSavedPaymentCompleted -= SelsaTorService_JSON_DeletePriorSavedPaymentCompleted;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ValidateAndProcessSavedPayment(string apiKey, string deviceKey, string policyGUID, PaymentType paymentType, string savedPaymentID, string paymentAmount, Action<ServiceResponseBase> responseCallback)
        {
            // The callback is stored first, then the handler attaches, then the request starts.
            this.OnValidateAndProcessSavedPaymentCompleted = responseCallback;

            this._selsaTorService.JSON_ValidateAndProcessSavedPaymentCompleted += this.SelsaTorService_JSON_ValidateAndProcessSavedPaymentCompleted;
            // The saved-payment ID is a string here, while DeleteSavedPayment takes an int.
            this._selsaTorService.JSON_ValidateAndProcessSavedPaymentAsync(apiKey, deviceKey, policyGUID, paymentType, savedPaymentID, paymentAmount);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_ValidateAndProcessSavedPaymentCompleted(object sender, JSON_ValidateAndProcessSavedPaymentCompletedEventArgs e)
        {
            ServiceResponseBase _responseObj = new ServiceResponseBase();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponseBase()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false,
                };
            }
            else
            {
                // The reply text is the default message until the overlay replaces it.
                _responseObj = new ServiceResponseBase()
                {
                    ResponseMessage = e.Result as string,
                    isSuccessful = true
                };
                // The reply's envelope then fills in its message, its error flag and its result.
                JsonConvert.PopulateObject(e.Result, _responseObj);
            }

            // Invoked once after the if-else.
            OnValidateAndProcessSavedPaymentCompleted(_responseObj);

            this._selsaTorService.JSON_ValidateAndProcessSavedPaymentCompleted -= SelsaTorService_JSON_ValidateAndProcessSavedPaymentCompleted;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetPolicyURL(string ActionId, Action<ServiceResponseBase> PolicyURLComplete)
        {
            // Attached before the request starts so the completion is observed.
            this._selsaTorService.JSON_GetSelfServiceURLCompleted += SelsaTorService_GetSelfServiceURLCompleted;
            // The parameter is named PolicyURLComplete, so the underscore property receives it
            // without needing this.
            this._policyURLComplete = PolicyURLComplete;
            // The action ID is sent after the three SoapServiceConfig credentials.
            this._selsaTorService.JSON_GetSelfServiceURLAsync(SoapServiceConfig.ApiKey, SoapServiceConfig.DeviceKey, SoapServiceConfig.PolicyGUID, ActionId);
        }
        /// <summary>
        /// The result is treated as text, for example a URL, with null results reported as
        /// failures.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_GetSelfServiceURLCompleted(object sender, JSON_GetSelfServiceURLCompletedEventArgs e)
        {
            ServiceResponseBase _responseObj = new ServiceResponseBase();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponseBase()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false
                };
            }
            else if (e.Result != null)
            {
                // The null check above comes first, so ToString here always has a result to
                // convert.
                _responseObj.ResponseMessage = e.Result.ToString();
                _responseObj.isSuccessful = true;
                // The reply's envelope then fills in its message, its error flag and its result.
                JsonConvert.PopulateObject(e.Result, _responseObj);
            }
            else
            {
                _responseObj = new ServiceResponseBase()
                {
                    ResponseMessage = "Call returned an unexpected null response",
                    isSuccessful = false
                };
            }

            // Invoked once after the three-way branch.
            _policyURLComplete(_responseObj);

            this._selsaTorService.JSON_GetSelfServiceURLCompleted -= SelsaTorService_GetSelfServiceURLCompleted;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetQuoteNumber(string apiKey, string deviceKey, string policyGUID, Action<ServiceResponseBase> responseCallback)
        {
            // The callback is stored first, then the handler attaches, then the request starts.
            this.OnGetQuoteNumberCompleted = responseCallback;

            this._selsaTorService.JSON_GetQuoteNumberCompleted += this.SelsaTorService_JSON_GetQuoteNumberCompleted;
            this._selsaTorService.JSON_GetQuoteNumberAsync(apiKey, deviceKey, policyGUID);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_GetQuoteNumberCompleted(object sender, JSON_GetQuoteNumberCompletedEventArgs e)
        {
            ServiceResponseBase _responseObj = new ServiceResponseBase();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponseBase()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false,
                };
            }
            else
            {
                // The reply text is the default message until the overlay replaces it.
                _responseObj = new ServiceResponseBase()
                {
                    ResponseMessage = e.Result as string,
                    isSuccessful = true
                };
                // The reply's envelope then fills in its message, its error flag and its result.
                JsonConvert.PopulateObject(e.Result, _responseObj);
            }

            // Invoked once after the if-else.
            OnGetQuoteNumberCompleted(_responseObj);

            this._selsaTorService.JSON_GetQuoteNumberCompleted -= SelsaTorService_JSON_GetQuoteNumberCompleted;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetPolicyNumber(string apiKey, string deviceKey, string policyGUID, Action<ServiceResponseBase> responseCallback)
        {
            // The callback is stored first, then the handler attaches, then the request starts.
            this.OnGetPolicyNumberCompleted = responseCallback;

            this._selsaTorService.JSON_GetPolicyNumberCompleted += this.SelsaTorService_JSON_GetPolicyNumberCompleted;
            this._selsaTorService.JSON_GetPolicyNumberAsync(apiKey, deviceKey, policyGUID);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_GetPolicyNumberCompleted(object sender, JSON_GetPolicyNumberCompletedEventArgs e)
        {
            ServiceResponseBase _responseObj = new ServiceResponseBase();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponseBase()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false,
                };
            }
            else
            {
                // The reply text is the default message until the overlay replaces it.
                _responseObj = new ServiceResponseBase()
                {
                    ResponseMessage = e.Result as string,
                    isSuccessful = true
                };
                // The reply's envelope then fills in its message, its error flag and its result.
                JsonConvert.PopulateObject(e.Result, _responseObj);
            }

            // Invoked once after the if-else.
            OnGetPolicyNumberCompleted(_responseObj);

            this._selsaTorService.JSON_GetPolicyNumberCompleted -= SelsaTorService_JSON_GetPolicyNumberCompleted;
        }

        /// <summary>
        /// This is a TESTING endpoint.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetPolicyRenewalPaymentPlansTest(string apiKey, string deviceKey, string policyGUID, Action<ServiceResponse<PaymentPlanListResponse>> responseCallback)
        {
            // The callback is stored first, then the handler attaches, then the request starts.
            this.OnGetPolicyRenewalPaymentPlansTestCompleted = responseCallback;

            this._selsaTorService.JSON_TESTING_GetRenewalPaymentPlansCompleted += this.SelsaTorService_JSON_GetRenewalPaymentPlansTestCompleted;
            this._selsaTorService.JSON_TESTING_GetRenewalPaymentPlansAsync(apiKey, deviceKey, policyGUID);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_GetRenewalPaymentPlansTestCompleted(object sender, JSON_TESTING_GetRenewalPaymentPlansCompletedEventArgs e)
        {
            ServiceResponse<PaymentPlanListResponse> _responseObj = new ServiceResponse<PaymentPlanListResponse>();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponse<PaymentPlanListResponse>()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false
                };
                OnGetPolicyRenewalPaymentPlansTestCompleted(_responseObj);
            }
            else if (e.Result != null)
            {
                // Deserialized into a fresh typed response, the same as the non-TESTING plans
                // call.
                _responseObj = JsonConvert.DeserializeObject<ServiceResponse<PaymentPlanListResponse>>(e.Result);
                OnGetPolicyRenewalPaymentPlansTestCompleted(_responseObj);
            }
            else
            {
                // This TESTING branch uses the null-response wording of the monthly-amount
                // handler, not the Error: wording of the plans handler.
                _responseObj = new ServiceResponse<PaymentPlanListResponse>()
                {
                    ResponseMessage = "Call returned an unexpected null response",
                    isSuccessful = false
                };
                OnGetPolicyRenewalPaymentPlansTestCompleted(_responseObj);
            }

            this._selsaTorService.JSON_TESTING_GetRenewalPaymentPlansCompleted -= SelsaTorService_JSON_GetRenewalPaymentPlansTestCompleted;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetPolicyRenewalPaymentPlanDetailsTest(string apiKey, string deviceKey, string policyGUID, int paymentPlan, Action<ServiceResponse<PaymentPlanListResponse>> responseCallback)
        {
            // The callback is stored first, then the handler attaches, then the request starts.
            this.OnGetPolicyRenewalPaymentPlanDetailsTestCompleted = responseCallback;

            this._selsaTorService.JSON_TESTING_GetRenewalPaymentPlanValuesCompleted += this.SelsaTorService_JSON_GetPolicyRenewalPaymentPlanDetailsTest;
            // The plan's int ID follows the three credentials, as in the non-TESTING details call.
            this._selsaTorService.JSON_TESTING_GetRenewalPaymentPlanValuesAsync(apiKey, deviceKey, policyGUID, paymentPlan);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_GetPolicyRenewalPaymentPlanDetailsTest(object sender, JSON_TESTING_GetRenewalPaymentPlanValuesCompletedEventArgs e)
        {
            ServiceResponse<PaymentPlanListResponse> _responseObj = new ServiceResponse<PaymentPlanListResponse>();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponse<PaymentPlanListResponse>()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false,
                };
                OnGetPolicyRenewalPaymentPlanDetailsTestCompleted(_responseObj);
            }
            else if (e.Result != null)
            {
                // Deserialized into a fresh typed response holding the plan values.
                _responseObj = JsonConvert.DeserializeObject<ServiceResponse<PaymentPlanListResponse>>(e.Result);
                OnGetPolicyRenewalPaymentPlanDetailsTestCompleted(_responseObj);
            }
            else
            {
                _responseObj = new ServiceResponse<PaymentPlanListResponse>()
                {
                    ResponseMessage = "Call returned an unexpected null response",
                    isSuccessful = false
                };
                // A null reply becomes a failure with the null-response message.
                OnGetPolicyRenewalPaymentPlanDetailsTestCompleted(_responseObj);
            }

            this._selsaTorService.JSON_TESTING_GetRenewalPaymentPlanValuesCompleted -= SelsaTorService_JSON_GetPolicyRenewalPaymentPlanDetailsTest;
        }

        /// <summary>
        /// Despite the Set name, this calls the TESTING GetRenewalProcessID endpoint with the
        /// desired ID. Success carries the service's reply.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetPolicyRenewalIDforTESTING(string apiKey, string deviceKey, string policyGUID, int desiredRenewalProcessID, Action<ServiceResponseBase> responseCallback)
        {
            // The callback is stored first, then the handler attaches, then the request starts.
            this.OnSetPolicyRenewalIDforTESTINGCompleted = responseCallback;

            this._selsaTorService.JSON_TESTING_GetRenewalProcessIDCompleted += this.SelsaTorService_JSON_TESTING_GetRenewalProcessIDCompleted;
            // The desired renewal process ID is sent as an int after the three credentials.
            this._selsaTorService.JSON_TESTING_GetRenewalProcessIDAsync(apiKey, deviceKey, policyGUID, desiredRenewalProcessID);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_TESTING_GetRenewalProcessIDCompleted(object sender, JSON_TESTING_GetRenewalProcessIDCompletedEventArgs e)
        {
            ServiceResponseBase _responseObj = new ServiceResponseBase();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponseBase()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false,
                };
                OnSetPolicyRenewalIDforTESTINGCompleted(_responseObj);
            }
            else
            {
                // Deserialized directly, so the reply's JSON alone decides isSuccessful.
                _responseObj = JsonConvert.DeserializeObject<ServiceResponseBase>(e.Result);
                OnSetPolicyRenewalIDforTESTINGCompleted(_responseObj);
            }

            this._selsaTorService.JSON_TESTING_GetRenewalProcessIDCompleted -= SelsaTorService_JSON_TESTING_GetRenewalProcessIDCompleted;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetMaxMonthlyPaymentAmount(string apiKey, string deviceKey, string policyGUID, Action<ServiceResponseBase> responseCallback)
        {
            // The callback is stored first, then the handler attaches, then the request starts.
            this.MaximumMonthlyCompleted = responseCallback;

            this._selsaTorService.JSON_GetMaxMonthlyPaymentAmountCompleted += this.SelsaTorService_JSON_GetMaxMonthlyPaymentAmount;
            this._selsaTorService.JSON_GetMaxMonthlyPaymentAmountAsync(apiKey, deviceKey, policyGUID);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_GetMaxMonthlyPaymentAmount(object sender, JSON_GetMaxMonthlyPaymentAmountCompletedEventArgs e)
        {
            ServiceResponseBase _responseObj = new ServiceResponseBase();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponseBase()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false,
                };
                MaximumMonthlyCompleted(_responseObj);
            }
            else if (e.Result != null)
            {
                // The reply text is the default message until the overlay replaces it.
                _responseObj = new ServiceResponseBase()
                {
                    ResponseMessage = e.Result as string,
                    isSuccessful = true
                };
                // The reply's envelope then fills in its message, its error flag and its result.
                JsonConvert.PopulateObject(e.Result, _responseObj);
                // Each branch invokes the callback itself; the detach after the if-chain runs in
                // all three cases.
                MaximumMonthlyCompleted(_responseObj);
            }
            else
            {
                _responseObj = new ServiceResponseBase()
                {
                    ResponseMessage = "Call returned an unexpected null response",
                    isSuccessful = false
                };
                // A null reply becomes a failure with the null-response message.
                MaximumMonthlyCompleted(_responseObj);
            }

            this._selsaTorService.JSON_GetMaxMonthlyPaymentAmountCompleted -= SelsaTorService_JSON_GetMaxMonthlyPaymentAmount;

        }

        /// <summary>
        /// The misspelling matches the generated service member names and must stay the same for
        /// the calls to bind.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetFinanaceStatus(string apiKey, string deviceKey, string policyGUID, Action<ServiceResponse<FinanceStatus>> responseCallback)
        {
            // The callback is stored first, then the handler attaches, then the request starts.
            this.FinanceStatusCompleted = responseCallback;

            this._selsaTorService.JSON_GetFinanaceStatusCompleted += this.SelsaTorService_JSON_GetFinanaceStatusCompleted;
            this._selsaTorService.JSON_GetFinanaceStatusAsync(apiKey, deviceKey, policyGUID);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_GetFinanaceStatusCompleted(object sender, JSON_GetFinanaceStatusCompletedEventArgs e)
        {
            ServiceResponse<FinanceStatus> _responseObj = new ServiceResponse<FinanceStatus>();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponse<FinanceStatus>()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false,
                };
                FinanceStatusCompleted(_responseObj);
            }
            else if (e.Result != null)
            {
                // Deserialized into a fresh typed response holding the finance status.
                _responseObj = JsonConvert.DeserializeObject<ServiceResponse<FinanceStatus>>(e.Result);
                FinanceStatusCompleted(_responseObj);
            }
            else
            {
                _responseObj = new ServiceResponse<FinanceStatus>()
                {
                    ResponseMessage = "Call returned an unexpected null response",
                    isSuccessful = false
                };
                // A null reply becomes a failure with the null-response message.
                FinanceStatusCompleted(_responseObj);
            }

            this._selsaTorService.JSON_GetFinanaceStatusCompleted -= SelsaTorService_JSON_GetFinanaceStatusCompleted;

        }

        /// <summary>
        /// The call sends this device's key with the API key and login key it is given.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DeleteLoginCredentialKey(string apiKey, string loginKey, Action<ServiceResponseBase> responseCallback)
        {
            // The callback is stored first, then the handler attaches, then the request starts.
            this.OnDeleteLoginCredentialKeyCompleted = responseCallback;

            this._selsaTorService.JSON_DeleteLoginCredentialKey1Completed += this.SelsaTorService_JSON_DeleteLoginCredentialKey1Completed;
            // The device key always comes from SoapServiceConfig, while the API key and login key
            // come from the arguments, so the device key must be set before this call.
            this._selsaTorService.JSON_DeleteLoginCredentialKey1Async(apiKey, SoapServiceConfig.DeviceKey, loginKey);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_DeleteLoginCredentialKey1Completed(object sender, JSON_DeleteLoginCredentialKey1CompletedEventArgs e)
        {
            ServiceResponseBase _responseObj = new ServiceResponseBase();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponseBase()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false,
                };
            }
            else
            {
                // e.Result is assigned directly, which for this string reply gives the same value
                // ToString would.
                _responseObj.ResponseMessage = e.Result;
                _responseObj.isSuccessful = true;
                // The reply's envelope then fills in its message, its error flag and its result.
                JsonConvert.PopulateObject(e.Result, _responseObj);
            }

            // Invoked once after the if-else.
            OnDeleteLoginCredentialKeyCompleted(_responseObj);
            this._selsaTorService.JSON_DeleteLoginCredentialKey1Completed -= SelsaTorService_JSON_DeleteLoginCredentialKey1Completed;
        }

        /// <summary>
        /// These tracking calls return their text result in ReturnObject.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetClaimTrackingInformationMessage(string apiKey, string deviceKey, string policyGUID, string claimId, Action<ServiceResponseBase> getClaimTrackingInformationMessageCompleted)
        {
            // The callback is stored before the handler attaches; the request starts last.
            GetClaimTrackingInformationMessageComplete = getClaimTrackingInformationMessageCompleted;

            this._selsaTorService.JSON_GetClaimTrackingInformationMessageCompleted += SelsaTorService_GetClaimTrackingInformationMessageCompleted;

            // The claim ID is sent after the three credentials taken from the arguments.
            _selsaTorService.JSON_GetClaimTrackingInformationMessageAsync(apiKey, deviceKey, policyGUID, claimId);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_GetClaimTrackingInformationMessageCompleted(object sender, JSON_GetClaimTrackingInformationMessageCompletedEventArgs e)
        {
            var _responseObj = new ServiceResponseBase();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponseBase()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false,
                };
            }
            else
            {
                // The reply text is the default message until the overlay replaces it.
                _responseObj.ResponseMessage = e.Result;
                _responseObj.isSuccessful = true;
                // The reply's envelope then fills in its message, its error flag and its result.
                JsonConvert.PopulateObject(e.Result, _responseObj);
            }

            // Invoked once after the if-else, then the handler detaches.
            GetClaimTrackingInformationMessageComplete(_responseObj);
            this._selsaTorService.JSON_GetClaimTrackingInformationMessageCompleted -= SelsaTorService_GetClaimTrackingInformationMessageCompleted;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetNewClaimTrackingInformationMessage(string apiKey, string deviceKey, string policyGUID, string claimId, Action<ServiceResponseBase> getNewClaimTrackingInformationMessageCompleted)
        {
            // The callback is stored before the handler attaches; the request starts last.
            GetNewClaimTrackingInformationMessageComplete = getNewClaimTrackingInformationMessageCompleted;

            this._selsaTorService.JSON_GetNewClaimTrackingInformationMessageCompleted += SelsaTorService_GetNewClaimTrackingInformationMessageCompleted;

            // The same arguments as the older tracking-message call, sent to the newer operation.
            _selsaTorService.JSON_GetNewClaimTrackingInformationMessageAsync(apiKey, deviceKey, policyGUID, claimId);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_GetNewClaimTrackingInformationMessageCompleted(object sender, JSON_GetNewClaimTrackingInformationMessageCompletedEventArgs e)
        {
            var _responseObj = new ServiceResponseBase();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponseBase()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false,
                };
            }
            else
            {
                // The reply text is the default message until the overlay replaces it.
                _responseObj.ResponseMessage = e.Result;
                _responseObj.isSuccessful = true;
                // The reply's envelope then fills in its message, its error flag and its result.
                JsonConvert.PopulateObject(e.Result, _responseObj);
            }

            // Invoked once after the if-else, then the handler detaches.
            GetNewClaimTrackingInformationMessageComplete(_responseObj);
            this._selsaTorService.JSON_GetNewClaimTrackingInformationMessageCompleted -= SelsaTorService_GetNewClaimTrackingInformationMessageCompleted;
        }

        /// <summary>
        /// The tracking ID arrives as a string in ReturnObject.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetTrackingIDForClaim(string apiKey, string deviceKey, string policyGUID, string claimId, Action<ServiceResponseBase> getTrackingIDForClaimCompleted)
        {
            // The callback is stored before the handler attaches; the request starts last.
            GetTrackingIDForClaimComplete = getTrackingIDForClaimCompleted;

            this._selsaTorService.JSON_GetTrackingIDForClaimCompleted += SelsaTorService_GetTrackingIDForClaimCompleted;
            // The claim ID is sent after the three credentials taken from the arguments.
            _selsaTorService.JSON_GetTrackingIDForClaimAsync(apiKey, deviceKey, policyGUID, claimId);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_GetTrackingIDForClaimCompleted(object sender, JSON_GetTrackingIDForClaimCompletedEventArgs e)
        {
            var _responseObj = new ServiceResponseBase();

            if (e.Error != null)
            {
                _responseObj = new ServiceResponseBase()
                {
                    ResponseMessage = e.Error.Message,
                    isSuccessful = false,
                };
            }
            else
            {
                // The reply text is the default message until the overlay replaces it.
                _responseObj.ResponseMessage = e.Result;
                _responseObj.isSuccessful = true;
                // The reply's envelope then fills in its message, its error flag and its result.
                JsonConvert.PopulateObject(e.Result, _responseObj);
            }

            // Invoked once after the if-else, then the handler detaches.
            GetTrackingIDForClaimComplete(_responseObj);
            this._selsaTorService.JSON_GetTrackingIDForClaimCompleted -= SelsaTorService_GetTrackingIDForClaimCompleted;
        }
        #endregion
    }
}
