/*
 * Gives the app one method per remote operation, and each method hands its arguments and
 * completion callback to the ISelsaTorSoapService stored at construction. Every method returns
 * void and does nothing but that single forwarding call. Results come back only through the
 * callback, typed in one of two ways. ServiceResponseBase exposes HasReturnError, ReturnMessage
 * and the raw ReturnObject string. ServiceResponse<T> adds ResponseData, which is bound from the
 * same returnObject field. Most policy methods take the same three identifiers (API key, device
 * key and policy GUID), and the only state any method touches is the one service reference.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using SelsaTor.Services.Interfaces;
using SelsaTor.Models.LocalStorageModels;
using SelsaTor.Models;
using Xamarin.Essentials;
using SelsaTor.Services.Responses.Models;
using SelsaTor.Common;

using Newtonsoft.Json;
using SelsaTor.Services.Responses;

namespace SelsaTor.Services.ServiceProviders
{
    /// <summary>
    /// Wraps an ISelsaTorSoapService and forwards every call to it unchanged, so the service alone
    /// decides how and on which thread each completion callback runs.
    /// </summary>
    public class SelsaTorSoapServiceProvider
    {
        /// <summary>
        /// Set only in the constructor; no method here checks it, so a null service fails at the
        /// first call.
        /// </summary>
        ISelsaTorSoapService soapService; 

        /// <summary>
        /// Constructor. NoInlining on this and every other method here keeps each one as its own
        /// frame, so a stack trace raised inside the service still names the provider method that
        /// was called.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SelsaTorSoapServiceProvider(ISelsaTorSoapService service)
        {
            // The instance is stored as given, so callers that share one service share all of its
            // state.
            this.soapService = service;
        }

        /// <summary>
        /// The outcome arrives as ServiceResponseBase. For example, a reply with hasReturnError
        /// true and a returnMessage gives IsSucceed false, and the text can be read from
        /// ReturnMessage, ErrorMessage or ResponseMessage.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ApiAuthetication(string UserName, string Password, Action<ServiceResponseBase> ApiAuthComplete)
        {
            // Credentials and callback are passed straight through; nothing is validated or
            // trimmed here.
            this.soapService.ApiAuthetication(UserName, Password, ApiAuthComplete);
        }

        /// <summary>
        /// When the reply has no returnObject, ResponseData keeps the default value of int, which
        /// is 0, so a caller should check IsSucceed before trusting the number.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetMinimumVersionAllowed(Action<ServiceResponse<int>> GetMinimumVersionAllowedComplete)
        {
            // The callback receives the minimum allowed version as an int in the response data.
            this.soapService.GetMinimumVersionAllowed(GetMinimumVersionAllowedComplete);
        }

        /// <summary>
        /// Zip code, email and password are all strings passed in that order, so swapping two of
        /// them at the call site still compiles and sends the wrong value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Login(string ZipCode, string Email, string Password, Action<ServiceResponseBase> LoginComplete)
        {
            soapService.Login(ZipCode, Email, Password, LoginComplete);
        }

        /// <summary>
        /// This takes nine values plus the callback, and the five strings before the first question
        /// sit side by side. A misordered string argument therefore compiles and is sent under the
        /// wrong parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SignUp(string Policy, string ZipCode, string Email, string Password, string UserName, int Question1, string Answer1, int Question2, string Answer2, Action<ServiceResponseBase> SignUpComplete)
        {
            // Question1 and Question2 are passed as ints next to their answers; the order of the
            // pairs must match the service signature.
            soapService.SignUp(Policy, ZipCode, Email, Password, UserName, Question1, Answer1, Question2, Answer2, SignUpComplete);
        }

        /// <summary>
        /// The result is a plain ServiceResponseBase, so a caller learns only success or failure:
        /// IsSucceed, with ReturnMessage as the explanation.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ClearPreviousActivationCodes(string Email, Action<ServiceResponseBase> ClearPreviousActivationCodesComplete)
        {
            // Forwards only the email, so each call clears codes by address.
            soapService.ClearPreviousActivationCodes(Email, ClearPreviousActivationCodesComplete);
        }

        /// <summary>
        /// The bool in ResponseData and the HasReturnError flag are separate fields. A reply can
        /// report no error and still carry false as its data, so a caller needs to read both.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void VerifyForgotPasswordEmail(string Email, Action<ServiceResponse<bool>> VerifyForgotPasswordEmailComplete)
        {
            soapService.VerifyForgotPasswordEmail(Email, VerifyForgotPasswordEmailComplete);
        }

        /// <summary>
        /// This and ChangeForgotPassword both take the email and code. This call answers with a
        /// bool in ResponseData; it is not a base-only reply.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void VerifyForgotPasswordCode(string Email, string Code, Action<ServiceResponse<bool>> VerifyForgotPasswordCodeComplete)
        {
            // The code is checked against the email it was sent to, so both must be the same pair
            // used in VerifyForgotPasswordEmail.
            soapService.VerifyForgotPasswordCode(Email, Code, VerifyForgotPasswordCodeComplete);
        }

        /// <summary>
        /// Email, code and new password are three strings in a row, so the compiler cannot catch
        /// them being passed in the wrong order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ChangeForgotPassword(string Email, string Code, string NewPassword, Action<ServiceResponse<bool>> ChangeForgotPasswordComplete)
        {
            // Needs the same email and code as the verify step, passed again here.
            soapService.ChangeForgotPassword(Email, Code, NewPassword, ChangeForgotPasswordComplete);
        }

        /// <summary>
        /// Only the device identification string is sent, and the reply is seen only through the
        /// base fields.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DeviceAuthentication(string DeviceIdentification, Action<ServiceResponseBase> DeviceAuthComplete)
        {
            soapService.DeviceAuthentication(DeviceIdentification, DeviceAuthComplete);
        }

        /// <summary>
        /// Only a callback is passed in. The NotificationsResponse model reaches the caller in
        /// ResponseData, which is bound from the reply's returnObject.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetNotifications(Action<ServiceResponse<NotificationsResponse>> GetNotificationsComplete)
        {
            soapService.GetNotifications(GetNotificationsComplete);
        }

        /// <summary>
        /// ID is a string and the three flags are bools in received, opened, deleted order. They
        /// are passed by position, so two swapped flags still compile.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateNotificationStatus(string ID, bool isReceived, bool isOpened, bool isDeleted, Action<ServiceResponseBase> UpdateNotificationStatusComplete)
        {
            // The three status flags are sent together, so a caller must pass the current value of
            // any flag it does not mean to change.
            soapService.UpdateNotificationStatus(ID, isReceived, isOpened, isDeleted, UpdateNotificationStatusComplete);
        }

        /// <summary>
        /// Both keys are forwarded unchecked. Because the callback is base-typed, whatever this
        /// call returns is not deserialized into a typed ResponseData field.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetPolicyGUID( string ApiKey,  string DeviceKey, Action<ServiceResponseBase> PoliCyGUIDComplete)
        {
            // The policy GUID comes back through the callback, and most policy calls below take it
            // as an argument.
            this.soapService.GetPolicyGUID( ApiKey,  DeviceKey, PoliCyGUIDComplete);
        }

        /// <summary>
        /// This takes the policy GUID as well as both keys. ResponseData is a Documents object and
        /// is null when the reply has no returnObject.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetPolicyIdCard( string ApiKey,  string DeviceKey,  string PolicyGUID, Action<ServiceResponse<Documents>> PolicyIdCardComplete)
        {
            // The ID card comes back typed as Documents, the same shape as GetPolicyDocuments.
            this.soapService.GetPolicyIdCard(ApiKey, DeviceKey, PolicyGUID, PolicyIdCardComplete);
        }

        /// <summary>
        /// Its arguments and callback type are the same as GetPolicyIdCard; only the service method
        /// it reaches is different.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetPolicyDocuments(string ApiKey,  string DeviceKey,  string PolicyGUID , Action<ServiceResponse <Documents> > PolicyDocumentsComplete)
        {
            this.soapService.GetPolicyDocuments(ApiKey, DeviceKey, PolicyGUID, PolicyDocumentsComplete);
        }

        /// <summary>
        /// The callback is typed with DocumentsTest instead of Documents, so a caller of this
        /// method reads a different model than GetPolicyDocuments gives.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetPolicyDocumentTest( Action<ServiceResponse<DocumentsTest> > PolicyDocCompleted)
        {
            // Takes no keys or GUID, unlike GetPolicyDocuments.
            soapService.GetPolicyDocumentTest(PolicyDocCompleted);
        }

        /// <summary>
        /// This is the plural twin of GetPolicyDocumentTest and uses the same DocumentsTest
        /// callback type, but it forwards to its own service method.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetPolicyDocumentsTest(Action<ServiceResponse<DocumentsTest>> PolicyDocsCompleted)
        {
            soapService.GetPolicyDocumentsTest(PolicyDocsCompleted);
        }

        /// <summary>
        /// Only a callback is passed. The caller gets the base fields back and reads success from
        /// IsSucceed, or from its alias Success.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DeleteUserAccount(Action<ServiceResponseBase> DeleteUserComplete)
        {
            // Takes no keys here, so the service must supply the account to delete.
            soapService.DeleteUserAccount(DeleteUserComplete);
        }

        /// <summary>
        /// ResponseData holds the SecurityQuestions model bound from the reply's returnObject.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetSecurityQuestions(Action<ServiceResponse<SecurityQuestions>> SecurityQuestionsComplete)
        {
            soapService.GetSecurityQuestions(SecurityQuestionsComplete);
        }

        /// <summary>
        /// ResponseData holds a single PreviouslyReportedClaimModel. The claim ID that
        /// GetPreviouslyReportedClaimDetails takes below is a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetPreviouslyReportedClaims(Action<ServiceResponse<PreviouslyReportedClaimModel>> PreviousClaimsCompleted)
        {
            soapService.GetPreviouslyReportedClaims(PreviousClaimsCompleted);
        }

        /// <summary>
        /// ClaimId is the only value forwarded besides the callback.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetPreviouslyReportedClaimDetails(string ClaimId, Action<ServiceResponseBase> PreviousClaimsDetailsCompleted)
        {
            // Details come back as ServiceResponseBase, so the caller reads ReturnObject instead
            // of typed data.
            soapService.GetPreviouslyReportedClaimDetails(ClaimId, PreviousClaimsDetailsCompleted);
        }

        /// <summary>
        /// The driver list arrives in ResponseData as a DriverInfoListResponse, whose Drivers list
        /// is bound from the reply's Table field.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetSelsaTorInsuredDrivers(string apiKey, string deviceKey, string policyGUID, Action<ServiceResponse<DriverInfoListResponse>> getSelsaTorInsuredDriversCompleted)
        {
            this.soapService.GetSelsaTorInsuredDrivers(apiKey, deviceKey, policyGUID, getSelsaTorInsuredDriversCompleted);
        }

        /// <summary>
        /// This takes the same three identifiers as the insured-driver call. The list arrives as
        /// InsuredVehicleInfoListResponse instead of a driver model.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetSelsaTorVehicles(string apiKey, string deviceKey, string policyGUID, Action<ServiceResponse<InsuredVehicleInfoListResponse>> getSelsaTorVehiclesCompleted)
        {
            this.soapService.GetSelsaTorVehicles(apiKey, deviceKey, policyGUID, getSelsaTorVehiclesCompleted);
        }

        // REPORT CLAIM
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ReportClaim(string ApiKey, string DeviceKey, string PolicyGUID, ReportClaimContactInfo personReportingLoss, string personReportingLossType, 
            bool didPoliceRespond, string policeDepartment, string policeReportNumber, 
            string dateOfIncident, string timeOfIncident, string incidentDescription, string incidentLocationDescription, 
            string policyNumber, string selsaTorVehicleDescription, string otherVehicleDescription, 
            string claimantInsuranceCarrier, string claimantInsurancePolicyNumber, string claimantInsuranceClaimNumber, 
            ReportClaimContactInfo selsaTorInsuredContact, ReportClaimContactInfo selsaTorDriverContact, 
            bool isSelsaTorInsuredDriver, IEnumerator<ReportClaimContactInfo> selsaTorPassengerContacts, int isOtherVehicleDriverOwner, ReportClaimContactInfo otherVehicleDriverContact, 
            ReportClaimContactInfo otherVehicleOwnerContact, IEnumerator<ReportClaimContactInfo> otherVehiclePassengerContacts, 
            int hasAdditionalParties, IEnumerator<ReportClaimContactInfo> additionalPartyContacts, 
            int hasInjuredParties, IEnumerator<ReportClaimContactInfo> injuredPartyContacts, 
            int hasWitnesses, IEnumerator<ReportClaimContactInfo> witnesses, string locationLatitude, string locationLongitude, Action<ServiceResponseBase> reportClaimCompleted)
        {
            // Every argument is forwarded in declaration order; adding a parameter means changing
            // both signatures in step. The contact lists are enumerators, so each can be read only
            // once.
            this.soapService.ReportClaim(ApiKey, DeviceKey, PolicyGUID, personReportingLoss, personReportingLossType, 
                didPoliceRespond, policeDepartment, policeReportNumber, 
            dateOfIncident, timeOfIncident, incidentDescription, incidentLocationDescription, 
            policyNumber, selsaTorVehicleDescription, otherVehicleDescription, 
            claimantInsuranceCarrier, claimantInsurancePolicyNumber, claimantInsuranceClaimNumber, 
            selsaTorInsuredContact, selsaTorDriverContact, 
            isSelsaTorInsuredDriver, selsaTorPassengerContacts, isOtherVehicleDriverOwner, otherVehicleDriverContact, 
            otherVehicleOwnerContact, otherVehiclePassengerContacts, 
            hasAdditionalParties, additionalPartyContacts, 
            hasInjuredParties, injuredPartyContacts, 
            hasWitnesses, witnesses, locationLatitude, locationLongitude, reportClaimCompleted);
        }

        /// <summary>
        /// The claim ID and image bytes are forwarded as given. This method checks neither the
        /// array's length nor whether it is null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UploadReportClaimPhotoOne (string apiKey, string deviceKey, string policyGUID, string claimID, string imageName, byte[] imageAsBytes, Action<ServiceResponseBase> uploadReportClaimPhotoCompleted)
        {
            // Photos One, Two and Three go to separate service calls; the claim ID ties each one
            // to a claim already reported.
            this.soapService.UploadReportClaimPhotoOne(apiKey, deviceKey, policyGUID, claimID, imageName, imageAsBytes, uploadReportClaimPhotoCompleted);
        }

        /// <summary>
        /// Its parameters and callback name match photo one; only the target service method
        /// changes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UploadReportClaimPhotoTwo(string apiKey, string deviceKey, string policyGUID, string claimID, string imageName, byte[] imageAsBytes, Action<ServiceResponseBase> uploadReportClaimPhotoCompleted)
        {
            this.soapService.UploadReportClaimPhotoTwo(apiKey, deviceKey, policyGUID, claimID, imageName, imageAsBytes, uploadReportClaimPhotoCompleted);
        }

        /// <summary>
        /// This is the third claim photo slot. Uploading three photos takes three calls, and each
        /// call brings its own callback.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UploadReportClaimPhotoThree(string apiKey, string deviceKey, string policyGUID, string claimID, string imageName, byte[] imageAsBytes, Action<ServiceResponseBase> uploadReportClaimPhotoCompleted)
        {
            this.soapService.UploadReportClaimPhotoThree(apiKey, deviceKey, policyGUID, claimID, imageName, imageAsBytes, uploadReportClaimPhotoCompleted);
        }

        /// <summary>
        /// imageDescription comes after the bytes here, while the claim photo uploads above take no
        /// description.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UploadPolicyVehicleImageOne( string apiKey,  string deviceKey,  string policyGUID,  string imageName,  byte[] imageAsBytes, string imageDescription, Action<ServiceResponseBase> uploadPolicyVehicleImageOneCompleted)
        {
            // Vehicle images need no claim ID, only the policy GUID.
            soapService.UploadPolicyVehicleImageOne(apiKey, deviceKey, policyGUID, imageName, imageAsBytes, imageDescription, uploadPolicyVehicleImageOneCompleted);
        }

        /// <summary>
        /// Second vehicle image slot, with arguments identical to slot one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UploadPolicyVehicleImageTwo(string apiKey, string deviceKey, string policyGUID, string imageName, byte[] imageAsBytes, string imageDescription, Action<ServiceResponseBase> uploadPolicyVehicleImageTwoCompleted)
        {
            soapService.UploadPolicyVehicleImageTwo(apiKey, deviceKey, policyGUID, imageName, imageAsBytes, imageDescription, uploadPolicyVehicleImageTwoCompleted);

        }

        /// <summary>
        /// Third vehicle image slot. The three slots are separate methods, not one method that
        /// takes a slot index.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UploadPolicyVehicleImageThree(string apiKey, string deviceKey, string policyGUID, string imageName, byte[] imageAsBytes, string imageDescription, Action<ServiceResponseBase> uploadPolicyVehicleImageThreeCompleted)
        {
            soapService.UploadPolicyVehicleImageThree(apiKey, deviceKey, policyGUID, imageName, imageAsBytes, imageDescription, uploadPolicyVehicleImageThreeCompleted);

        }


        /// <summary>
        /// Its parameter list is identical to the vehicle image uploads, so a call meant for one
        /// kind of image compiles against the other.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UploadPolicyDocumentImageOne(string apiKey, string deviceKey, string policyGUID, string imageName, byte[] imageAsBytes, string imageDescription, Action<ServiceResponseBase> uploadPolicyDocumentImageOneCompleted)
        {
            // Document images map to the insurance card upload calls of the service.
            soapService.UploadPolicyDocumentImageOne(apiKey, deviceKey, policyGUID, imageName, imageAsBytes, imageDescription, uploadPolicyDocumentImageOneCompleted);
        }

        /// <summary>
        /// Second document image slot, with the same arguments as slot one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UploadPolicyDocumentImageTwo(string apiKey, string deviceKey, string policyGUID, string imageName, byte[] imageAsBytes, string imageDescription, Action<ServiceResponseBase> uploadPolicyDocumentImageTwoCompleted)
        {
            soapService.UploadPolicyDocumentImageTwo(apiKey, deviceKey, policyGUID, imageName, imageAsBytes, imageDescription, uploadPolicyDocumentImageTwoCompleted);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UploadPolicyDocumentImageThree(string apiKey, string deviceKey, string policyGUID, string imageName, byte[] imageAsBytes, string imageDescription, Action<ServiceResponseBase> uploadPolicyDocumentImageTwoCompleted)
        {
            // Slot Three uses the same callback role as slot Two; the name of the parameter does
            // not change the target.
            soapService.UploadPolicyDocumentImageThree(apiKey, deviceKey, policyGUID, imageName, imageAsBytes, imageDescription, uploadPolicyDocumentImageTwoCompleted); 
        }

        /// <summary>
        /// The notes travel as a single string together with the claim ID, and the reply is
        /// base-typed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateNotesForClaim(string ClaimId, string Notes, Action<ServiceResponseBase> NotesComplete)
        {
            soapService.UpdateNotesForClaim(ClaimId, Notes, NotesComplete);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void IsOpenClaimFound(Action<ServiceResponseBase> IsOpenComplete)
        {
            // The answer comes back as ServiceResponseBase with no typed data.
            soapService.IsOpenClaimFound(IsOpenComplete);
        }

        /// <summary>
        /// OpenClaimModel arrives typed in ResponseData, whereas IsOpenClaimFound answers with base
        /// fields only.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetOpenClaims(Action<ServiceResponse<OpenClaimModel>> GetOpenClaimComplete)
        {
            soapService.GetOpenClaims(GetOpenClaimComplete);
        }

        /// <summary>
        /// Latitude comes first and longitude second; both are strings passed by position.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetClosestLocation(string currentLat, string CurrentLong, Action<ServiceResponse<NearestLocation>> ClosestLocationComplete)
        {
            // Coordinates go as strings, the same as the claim location, so their format is left
            // to the caller.
            soapService.GetClosestLocation(currentLat, CurrentLong, ClosestLocationComplete);
        }

        /// <summary>
        /// This takes a location ID string and returns one LocationModel. GetSelsaTorLocations
        /// below takes no ID and returns a LocationsModel.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetSelsaTorLocation(string LocationID, Action<ServiceResponse<LocationModel>> SelsaTorLocationComplete)
        {
            soapService.GetSelsaTorLocation(LocationID, SelsaTorLocationComplete);
        }
        /// <summary>
        /// All locations come back in one LocationsModel, and nothing is needed besides the
        /// callback.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetSelsaTorLocations(Action<ServiceResponse<LocationsModel>> SelsaTorLocationsComplete)
        {
            soapService.GetSelsaTorLocations(SelsaTorLocationsComplete);
        }

        /// <summary>
        /// The callback is base-typed, so any amount returned is not deserialized into a typed
        /// numeric field.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetMonthlyPaymentAmount(string apiKey, string deviceKey, string policyGUID, Action<ServiceResponseBase> responseCallback)
        {
            // The method name is shorter than the service call it forwards to.
            this.soapService.GetMonthlyPaymentAmount(apiKey, deviceKey, policyGUID,
                responseCallback);
        }

        /// <summary>
        /// This takes the same three identifiers as the payment amount call, and the quote number
        /// also comes back in a base-typed reply.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetQuoteNumber(string apiKey, string deviceKey, string policyGUID, Action<ServiceResponseBase> responseCallback)
        {
            this.soapService.GetQuoteNumber(apiKey, deviceKey, policyGUID,
                responseCallback);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetPolicyRenewalProcessID(string apiKey, string deviceKey, string policyGUID, Action<ServiceResponseBase> responseCallback)
        {
            // The process ID comes back in ReturnObject; the later renewal calls take only the
            // GUID.
            this.soapService.GetPolicyRenewalProcessID(apiKey, deviceKey, policyGUID,
                responseCallback);
        }
        /// <summary>
        /// Like the other renewal calls it takes only the three identifiers; no renewal process ID
        /// is passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void StartPolicyRenewal(string apiKey, string deviceKey, string policyGUID, Action<ServiceResponseBase> responseCallback)
        {
            this.soapService.StartPolicyRenewal(apiKey, deviceKey,policyGUID, 
                responseCallback);
        }

        /// <summary>
        /// The plans arrive as a PaymentPlanListResponse in ResponseData. The detail, amount and
        /// confirm calls below each take a plan as an int paymentPlan.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetPolicyRenewalPaymentPlans(string apiKey, string deviceKey, string policyGUID, Action<ServiceResponse<PaymentPlanListResponse>> responseCallback)
        {
            this.soapService.GetPolicyRenewalPaymentPlans(apiKey, deviceKey, policyGUID, responseCallback);
        }

        /// <summary>
        /// Unlike the plan list above, this reply is base-typed, so the default plan is not given
        /// as a PaymentPlanListResponse.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetDefaultPolicyRenewalPaymentPlan(string apiKey, string deviceKey, string policyGUID, Action<ServiceResponseBase> responseCallback)
        {
            this.soapService.GetDefaultPolicyRenewalPaymentPlan(apiKey, deviceKey, policyGUID, responseCallback);
        }

        /// <summary>
        /// This get is paired with SetPolicyPaymentOnSpecificDateOption below. The get takes no
        /// flag, the set takes one bool, and both return base-typed replies.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetPolicyPaymentOnSpecificDateOption(string apiKey, string deviceKey, string policyGUID, Action<ServiceResponseBase> responseCallback)
        {
            this.soapService.GetPolicyPaymentOnSpecificDateOption(apiKey, deviceKey, policyGUID, responseCallback);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetPolicyPaymentOnSpecificDateOption(string apiKey, string deviceKey, string policyGUID, bool paymentOption, Action<ServiceResponseBase> responseCallback)
        {
            // A single bool switches the specific-date payment option on or off.
            this.soapService.SetPolicyPaymentOnSpecificDateOption(apiKey, deviceKey, policyGUID, paymentOption, responseCallback);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void EmailPolicyDocument(string apiKey, string deviceKey, string policyGUID, int documentType, Action<ServiceResponseBase> responseCallback)
        {
            // documentType is a raw int and is not checked here.
            this.soapService.EmailPolicyDocument(apiKey, deviceKey, policyGUID, documentType, responseCallback);
        }

        /// <summary>
        /// Its callback uses the same PaymentPlanListResponse type as the full plan list, so both
        /// results are read through one model.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetPolicyRenewalPaymentPlanDetails(string apiKey, string deviceKey, string policyGUID, int paymentPlan, Action<ServiceResponse<PaymentPlanListResponse>> responseCallback)
        {
            // The plan number is passed as an int and selects which plan the details are for.
            this.soapService.GetPolicyRenewalPaymentPlanDetails(apiKey, deviceKey, policyGUID, paymentPlan, responseCallback);
        }

        /// <summary>
        /// The chosen plan is sent as an int along with the three identifiers. Because the outcome
        /// is base-typed, the caller checks IsSucceed and reads ReturnMessage on failure.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ConfirmPolicyRenewalPlan(string apiKey, string deviceKey, string policyGUID, int paymentPlan, Action<ServiceResponseBase> responseCallback)
        {
            this.soapService.ConfirmPolicyRenewalPlan(apiKey, deviceKey, policyGUID, paymentPlan, responseCallback);
        }

        /// <summary>
        /// The checklist items arrive as a RenewPolicyChecklistResponse in ResponseData.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetPolicyRenewalChecklistItems(string apiKey, string deviceKey, string policyGUID, Action<ServiceResponse<RenewPolicyChecklistResponse>> responseCallback)
        {
            this.soapService.GetPolicyRenewalChecklistItems(apiKey, deviceKey, policyGUID, responseCallback);
        }

        /// <summary>
        /// The renewal phone numbers arrive as a PhoneInfoListResponse in ResponseData.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetPolicyRenewalPhoneNumbers(string apiKey, string deviceKey, string policyGUID, Action<ServiceResponse<PhoneInfoListResponse>> responseCallback)
        {
            this.soapService.GetPolicyRenewalPhoneNumbers(apiKey, deviceKey, policyGUID, responseCallback);
        }

        /// <summary>
        /// This returns a VehicleInfoListResponse, which is a different model from the
        /// InsuredVehicleInfoListResponse that GetSelsaTorVehicles gives.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetVehiclesInPolicy(string apiKey, string deviceKey, string policyGUID, Action<ServiceResponse<VehicleInfoListResponse>> responseCallback)
        {
            // Forwards to the renewal drivers-vehicles call, so the list reflects the renewal
            // data.
            this.soapService.GetVehiclesInPolicy(apiKey, deviceKey, policyGUID, responseCallback);
        }

        /// <summary>
        /// The three driver-list methods from here on have identical signatures and callback types;
        /// only the service method each one forwards to differs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetIncludedDriversInPolicy(string apiKey, string deviceKey, string policyGUID, Action<ServiceResponse<DriverInfoListResponse>> responseCallback)
        {
            // Included here means drivers that are not excluded.
            this.soapService.GetIncludedDriversInPolicy(apiKey, deviceKey, policyGUID, responseCallback);
        }
        /// <summary>
        /// This excluded-driver list takes the same arguments and DriverInfoListResponse callback
        /// as the included list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetExcludedDriversInPolicy(string apiKey, string deviceKey, string policyGUID, Action<ServiceResponse<DriverInfoListResponse>> responseCallback)
        {
            this.soapService.GetExcludedDriversInPolicy(apiKey, deviceKey, policyGUID, responseCallback);
        }

        /// <summary>
        /// No vehicle identifier is passed here; the arguments are the same three as the
        /// policy-wide excluded list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetExcludedDriversInPolicyForVehicle(string apiKey, string deviceKey, string policyGUID, Action<ServiceResponse<DriverInfoListResponse>> responseCallback)
        {
            this.soapService.GetExcludedDriversInPolicyForVehicle(apiKey, deviceKey, policyGUID, responseCallback);
        }

        /// <summary>
        /// Like the plan detail call it takes an int paymentPlan, but it replies with a base-typed
        /// response instead of a plan list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetPolicyRenewalPaymentAmount(string apiKey, string deviceKey, string policyGUID, int paymentPlan, Action<ServiceResponseBase> responseCallback)
        {
            this.soapService.GetPolicyRenewalPaymentAmount(apiKey, deviceKey, policyGUID, paymentPlan, responseCallback);
        }

        /// <summary>
        /// The saved payments arrive as a SavedPaymentListResponse in ResponseData.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetSavedPayments(string apiKey, string deviceKey, string policyGUID, Action<ServiceResponse<SavedPaymentListResponse>> responseCallback)
        {
            this.soapService.GetSavedPayments(apiKey, deviceKey, policyGUID, responseCallback);
        }
                

        /// <summary>
        /// savedPaymentID is an int here and is forwarded after the three identifiers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DeleteSavedPayment(string apiKey, string deviceKey, string policyGUID, int savedPaymentID, Action<ServiceResponseBase> responseCallback)
        {
            this.soapService.DeleteSavedPayment(apiKey, deviceKey, policyGUID, savedPaymentID, responseCallback);
        }

        /// <summary>
        /// This forwards eighteen values and the callback in declaration order. The amount and
        /// every card and checking field are strings, so a misordered argument is not caught at
        /// compile time. The provider keeps none of these values beyond the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ValidateAndProcessPaymentNew(
            string apiKey, 
            string deviceKey, 
            string policyGUID, 
            PaymentType paymentType, 
            string PaymentAmount, 
            PaymentMethod paymentMethod, 
            string creditCardType,
            string creditCardFullName,
            string creditCardNumber, 
            string creditCardExpDate, 
            string creditCardCCV, 
            string creditCardZipCode, 
            string checkingBankName, 
            string checkingHolderName, 
            string checkingAccountNumber,
            string checkingRoutingNumber, 
            string checkingAccountType, 
            bool isSavedAsPriorPayment, 
            Action<ServiceResponseBase> responseCallback)
        {
            // Card and checking fields are both forwarded, whichever paymentMethod is chosen; the
            // caller fills the set that applies.
            this.soapService.ValidateAndProcessPaymentNew(apiKey,
            deviceKey,
            policyGUID,
            paymentType,
            PaymentAmount,
            paymentMethod,
            creditCardType,
            creditCardFullName,
            creditCardNumber,
            creditCardExpDate,
            creditCardCCV,
            creditCardZipCode,
            checkingBankName,
            checkingHolderName,
            checkingAccountNumber,
            checkingRoutingNumber,
            checkingAccountType,
            isSavedAsPriorPayment,
            responseCallback);
        }


        /// <summary>
        /// The amount is a string here, as it is in ValidateAndProcessPaymentNew, and paymentType
        /// is the same PaymentType enum.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ValidateAndProcessSavedPayment(string apiKey, string deviceKey, string policyGUID, PaymentType paymentType, string savedPaymentID, string paymentAmount, Action<ServiceResponseBase> responseCallback)
        {
            // The saved payment ID is a string here but an int in DeleteSavedPayment.
            this.soapService.ValidateAndProcessSavedPayment(apiKey, deviceKey, policyGUID, paymentType, savedPaymentID, paymentAmount, responseCallback);
        }


        /// <summary>
        /// The policy number comes back in a base-typed reply, and the call takes the same three
        /// identifiers as the other policy lookups.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetPolicyNumber(string apiKey, string deviceKey, string policyGUID, Action<ServiceResponseBase> responseCallback)
        {
            this.soapService.GetPolicyNumber(apiKey, deviceKey, policyGUID, responseCallback);

        }

        /// <summary>
        /// Only an ActionId string is passed; no API key, device key or GUID goes with it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetPolicyURL( string ActionId, Action<ServiceResponseBase> PolicyURLComplete)
        {
            this.soapService.GetPolicyURL(ActionId, PolicyURLComplete);
        }

        /// <summary>
        /// desiredRenewalProcessID is an int and is forwarded as is, with no range check here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetPolicyRenewalIDforTESTING(string apiKey, string deviceKey, string policyGUID, int desiredRenewalProcessID, Action<ServiceResponseBase> responseCallback)
        {
            // Overrides the renewal process ID on the service for a given policy.
            this.soapService.SetPolicyRenewalIDforTESTING(apiKey, deviceKey, policyGUID, desiredRenewalProcessID, responseCallback);
        }

        /// <summary>
        /// Its signature is identical to GetMonthlyPaymentAmount; only the service method it
        /// reaches differs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetMaxMonthlyPaymentAmount(string apiKey, string deviceKey, string policyGUID, Action<ServiceResponseBase> responseCallback)
        {
            this.soapService.GetMaxMonthlyPaymentAmount(apiKey, deviceKey, policyGUID,
                responseCallback);
        }

        /// <summary>
        /// FinanceStatus arrives typed in ResponseData, bound from the reply's returnObject.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetFinanaceStatus(string apiKey, string deviceKey, string policyGUID, Action<ServiceResponse<FinanceStatus>> responseCallback)
        {
            // The method name has a different spelling from the service call it forwards to.
            this.soapService.GetFinanaceStatus(apiKey, deviceKey, policyGUID, responseCallback);
        }

        /// <summary>
        /// Test counterpart of GetPolicyRenewalPaymentPlans, with identical arguments and callback
        /// type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetPolicyRenewalPaymentPlansTest(string apiKey, string deviceKey, string policyGUID, Action<ServiceResponse<PaymentPlanListResponse>> responseCallback)
        {
            this.soapService.GetPolicyRenewalPaymentPlansTest(apiKey, deviceKey, policyGUID, responseCallback);
        }

        /// <summary>
        /// Test counterpart of GetPolicyRenewalPaymentPlanDetails, which also takes the int
        /// paymentPlan.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetPolicyRenewalPaymentPlanDetailsTest(string apiKey, string deviceKey, string policyGUID, int paymentPlan, Action<ServiceResponse<PaymentPlanListResponse>> responseCallback)
        {
            this.soapService.GetPolicyRenewalPaymentPlanDetailsTest(apiKey, deviceKey, policyGUID, paymentPlan, responseCallback);
        }

        /// <summary>
        /// The login key is forwarded as given, with the API key as the only other value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DeleteLoginCredentialKey(string apiKey, string loginKey, Action<ServiceResponseBase> responseCallback)
        {
            // Takes the API key and login key, but no device key or GUID.
            this.soapService.DeleteLoginCredentialKey(apiKey, loginKey, responseCallback);
        }

        /// <summary>
        /// The claim tracking calls take the claim ID as a string after the three identifiers, and
        /// each replies with a base-typed response.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetClaimTrackingInformationMessage(string apiKey, string deviceKey, string policyGUID, string claimId, Action<ServiceResponseBase> getClaimTrackingInformationMessageCompleted)
        {
            this.soapService.GetClaimTrackingInformationMessage(apiKey, deviceKey, policyGUID, claimId, getClaimTrackingInformationMessageCompleted);
        }

        /// <summary>
        /// Its arguments are the same as GetClaimTrackingInformationMessage, but it forwards to a
        /// separate service method.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetNewClaimTrackingInformationMessage(string apiKey, string deviceKey, string policyGUID, string claimId, Action<ServiceResponseBase> getNewClaimTrackingInformationMessageCompleted)
        {
            this.soapService.GetNewClaimTrackingInformationMessage(apiKey, deviceKey, policyGUID, claimId, getNewClaimTrackingInformationMessageCompleted);
        }

        /// <summary>
        /// This takes the same four identifiers again, and its reply is also base-typed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetTrackingIDForClaim(string apiKey, string deviceKey, string policyGUID, string claimId, Action<ServiceResponseBase> getTrackingIDForClaimCompleted)
        {
            this.soapService.GetTrackingIDForClaim(apiKey, deviceKey, policyGUID, claimId, getTrackingIDForClaimCompleted);
        }


    }
}
