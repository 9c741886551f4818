/*
 * Declares the members of ISelsaTorSoapService next to handler signatures for the generated
 * MobileAppGateKeeper proxy's completed events. Regions group them as authentication and account
 * setup, forgot-password steps, policy documents, claims, locations, and then renewal, payment and
 * testing operations. Most operations follow one pattern: a public method, a property typed to
 * that method's callback, and a handler typed to one proxy event-args class. State is limited to
 * the _selsaTorService field and these callback properties. Each operation has its own property,
 * so assigning one never replaces another. Many policy, claim, renewal and payment methods take
 * apiKey, deviceKey and policyGUID as their first three arguments, and GetPolicyGUID itself takes
 * the API and device keys.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using SelsaTor.iOS.SelsaTorInsuranceGateKeeper;
using SelsaTor.Models;
using SelsaTor.Models.LocalStorageModels;
using SelsaTor.Services.Interfaces;
using SelsaTor.Services.Responses;
using SelsaTor.Services.Responses.Models;
using SelsaTor.Common;

namespace SelsaTor.iOS.DataHelpers
{
    /// <summary>
    /// Callback-style implementation of ISelsaTorSoapService. Each public operation takes a
    /// completion delegate. Most have a matching Action property, and many have a private handler
    /// whose signature fits the completed-event arguments of the MobileAppGateKeeper proxy. In the
    /// shown bodies nothing is stored, no request is sent and no completion delegate is invoked.
    /// </summary>
    public class SoapServiceGateKeeper : ISelsaTorSoapService
    {
        /// <summary>
        /// Typed as the MobileAppGateKeeper proxy, the object the handlers below are shaped to hear
        /// from. Because it is readonly, it can only be assigned in an initializer or a
        /// constructor. The shown constructor assigns nothing, so it keeps its default null for the
        /// object's whole life, and no other method can set it.
        /// </summary>
        private readonly MobileAppGateKeeper _selsaTorService;

        /// <summary>
        /// The constructor is parameterless and empty: it creates no proxy and attaches no
        /// handlers, so every Action property below starts out null. NoInlining marks every method
        /// and accessor in this class and tells the JIT to keep each call as its own stack frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SoapServiceGateKeeper()
        {

        }

        #region Authentication
        
        /// <summary>
        /// A private auto-property whose accessors also carry NoInlining, so each read or write is
        /// a real call rather than an inlined field access.
        /// </summary>
        private System.Action<SelsaTor.Services.Responses.ServiceResponseBase> ApiAuthComplete { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// The spelling of this method name is part of the interface contract. Renaming it here
        /// alone breaks ISelsaTorSoapService conformance.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ApiAuthetication(string UserName, string Password, Action<ServiceResponseBase> ApiAuthComplete)
        {
        }

        /// <summary>
        /// The signature fits an event handler for JSON_GetAPIAuthenticationKeyCompletedEventArgs.
        /// ApiAuthetication's parameter is named ApiAuthComplete, the same as the property above.
        /// Inside that method the bare name means the parameter, and the property can only be
        /// reached as this.ApiAuthComplete.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_APIAuthenticationCompleted(object sender, JSON_GetAPIAuthenticationKeyCompletedEventArgs e)
        {
        }

        #endregion Authentication

        #region Minimum Version

        /// <summary>
        /// This is the only callback in the class whose payload is a plain int. The
        /// GetMinimumVersionAllowed parameter has the same name and hides it, so assigning the
        /// property inside that method needs the this. prefix.
        /// </summary>
        private System.Action<SelsaTor.Services.Responses.ServiceResponse<int>> GetMinimumVersionAllowedComplete { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Takes no account, key or policy arguments, only the callback, so the caller needs no
        /// earlier login result to make this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetMinimumVersionAllowed(Action<ServiceResponse<int>> GetMinimumVersionAllowedComplete)
        {
        }

        /// <summary>
        /// Has no access modifier, so it is private and only this class can attach it to a
        /// JSON_GetMinimumVersionAllowedCompletedEventArgs event.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_GetMinimumVersionAllowedCompleted(object sender, JSON_GetMinimumVersionAllowedCompletedEventArgs e)
        {
        }

        #endregion Minimum Version

        #region LogIn

        /// <summary>
        /// Typed on ServiceResponseBase rather than a generic ServiceResponse&lt;T&gt;. Login,
        /// SignUp, DeviceAuthentication and GetPolicyGUID all share this delegate type.
        /// </summary>
        private System.Action<SelsaTor.Services.Responses.ServiceResponseBase> LoginComplete { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Identifies the account by ZipCode, Email and Password together. The LoginComplete
        /// parameter hides the property of the same name, so a write to the property needs
        /// this.LoginComplete.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Login(string ZipCode, string Email, string Password, Action<ServiceResponseBase> LoginComplete)
        {
        }

        /// <summary>
        /// Handler shape for JSON_GetLoginCredentialKeyCompletedEventArgs; like the other private
        /// handlers, it returns void and leaves sender and e unread.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_LoginCompleted(object sender, JSON_GetLoginCredentialKeyCompletedEventArgs e)
        {
        }

        #endregion

        #region SignUp

        /// <summary>
        /// Kept separate from LoginComplete even though both have the same delegate type, so
        /// assigning one leaves the other unchanged.
        /// </summary>
        private System.Action<SelsaTor.Services.Responses.ServiceResponseBase> SignUpComplete { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Ten arguments in a fixed positional order, with Question1 and Question2 as Int32 and
        /// each answer as a String. Swapping two adjacent String arguments, such as Email and
        /// Password, still compiles, so callers must keep the order themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SignUp(String Policy, String ZipCode, String Email, String Password, String UserName,
            Int32 Question1, String Answer1, Int32 Question2, String Answer2, Action<ServiceResponseBase> SignUpComplete)
        {
        }

        /// <summary>
        /// Handler shape for JSON_CreateNewAccountCompletedEventArgs, the proxy's name for the
        /// operation that SignUp stands beside.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_SignUpCompleted(object sender, JSON_CreateNewAccountCompletedEventArgs e)
        {
        }

        #endregion

        #region Auth Code Retrieval

        /// <summary>
        /// The property name is plural, while the method parameter is
        /// ClearPreviousActivationCodeComplete, singular. Nothing is hidden, and each name refers
        /// only to itself.
        /// </summary>
        private System.Action<ServiceResponseBase> ClearPreviousActivationCodesComplete { [MethodImpl(MethodImplOptions.NoInlining)]set; [MethodImpl(MethodImplOptions.NoInlining)]get; }

        /// <summary>
        /// Takes only Email; no API key or device key is passed, so the signature alone does not
        /// tie the request to an authenticated device.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ClearPreviousActivationCodes(String Email, Action<ServiceResponseBase> ClearPreviousActivationCodeComplete)
        {
        }

        /// <summary>
        /// Takes JSON_DeleteMobileActivationCodesForEmailCompletedEventArgs, a delete operation
        /// named for an e-mail, which matches the single Email argument of
        /// ClearPreviousActivationCodes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_DeleteMobileActivationCodesForEmailCompleted(object sender, JSON_DeleteMobileActivationCodesForEmailCompletedEventArgs e)
        {
        }

        #endregion Auth Code Retrieval

        #region Forgot Password Stuff


        /// <summary>
        /// The three forgot-password methods add one argument at each step: Email here, Email and
        /// Code next, then Email, Code and NewPassword. Each one reports a
        /// ServiceResponse&lt;Boolean&gt;.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void VerifyForgotPasswordEmail(String Email, Action<ServiceResponse<Boolean>> VerifyForgotPasswordEmailComplete)
        {
        }

        /// <summary>
        /// Takes JSON_SendEmailActivationCodeCompletedEventArgs, so the proxy operation beside
        /// VerifyForgotPasswordEmail is named for sending an activation code, not for verifying an
        /// address.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_SendEmailActivationCodeCompleted(object sender, JSON_SendEmailActivationCodeCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Unlike every callback property in the earlier regions, this one is public with a public
        /// setter, so outside code can replace or clear it at any time.
        /// </summary>
        public System.Action<ServiceResponse<Boolean>> VerifyForgotPasswordEmailComplete { [MethodImpl(MethodImplOptions.NoInlining)]set; [MethodImpl(MethodImplOptions.NoInlining)]get; }

        /// <summary>
        /// The VerifyForgotPasswordCodeComplete parameter has the same name as the public property
        /// declared after this method, so inside this body the bare name means the parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void VerifyForgotPasswordCode(String Email, String Code, Action<ServiceResponse<Boolean>> VerifyForgotPasswordCodeComplete)
        {
        }

        /// <summary>
        /// Handler shape for JSON_VerifyCodeForEmailCompletedEventArgs, whose name pairs a code
        /// with an e-mail, matching this method's two data arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_VerifyCodeForEmailCompleted(object sender, JSON_VerifyCodeForEmailCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Public getter and setter, like VerifyForgotPasswordEmailComplete. Both hold
        /// ServiceResponse&lt;Boolean&gt; callbacks but are separate slots.
        /// </summary>
        public System.Action<ServiceResponse<Boolean>> VerifyForgotPasswordCodeComplete { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Takes Email, Code and NewPassword together. The adjacent handler's event-args name
        /// covers both verifying the code and resetting the password as one proxy operation.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ChangeForgotPassword(String Email, String Code, String NewPassword, Action<ServiceResponse<Boolean>> ChangeForgotPasswordComplete)
        {
        }

        /// <summary>
        /// Private handler for JSON_VerifyCodeAndResetPasswordCompletedEventArgs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_VerifyCodeAndResetPasswordCompleted(object sender, JSON_VerifyCodeAndResetPasswordCompletedEventArgs e)
        {
        }

        /// <summary>
        /// A public property with the same name as the ChangeForgotPassword parameter, which hides
        /// it inside that method.
        /// </summary>
        public System.Action<ServiceResponse<Boolean>> ChangeForgotPasswordComplete { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        #endregion

        #region Device Auth

        /// <summary>
        /// A private ServiceResponseBase slot; the DeviceAuthentication parameter of the same name
        /// hides it.
        /// </summary>
        private System.Action<ServiceResponseBase> DeviceAuthComplete { [MethodImpl(MethodImplOptions.NoInlining)]set; [MethodImpl(MethodImplOptions.NoInlining)]get; }

        /// <summary>
        /// Takes a single DeviceIdentification string and no user credentials.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DeviceAuthentication(String DeviceIdentification, Action<ServiceResponseBase> DeviceAuthComplete)
        {
        }

        /// <summary>
        /// Handler shape for JSON_GetDeviceAuthenticationKeyCompletedEventArgs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_DeviceAuthenticationCompleted(object sender, JSON_GetDeviceAuthenticationKeyCompletedEventArgs e)
        {
        }

        #endregion Device Auth

        #region PolicyGUID

        /// <summary>
        /// The unusual capitalisation PoliCyGUIDComplete is spelled the same way by the property
        /// and the GetPolicyGUID parameter. C# names are case-sensitive, so renaming only one of
        /// them ends the hiding and changes what a bare reference in the method body means.
        /// </summary>
        private System.Action<ServiceResponseBase> PoliCyGUIDComplete { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// ApiKey and DeviceKey go in, and ServiceResponseBase comes out. Many later operations
        /// take apiKey, deviceKey and policyGUID as their first three arguments, in that order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetPolicyGUID(String ApiKey, String DeviceKey, Action<ServiceResponseBase> PoliCyGUIDComplete)
        {
        }

        /// <summary>
        /// Handler shape for JSON_GetPolicyGUIDCompletedEventArgs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_PolicyGUIDCompleted(object sender, JSON_GetPolicyGUIDCompletedEventArgs e)
        {
        }

        #endregion PolicyGUID

        #region Security Questions

        /// <summary>
        /// Typed on ServiceResponse&lt;SecurityQuestions&gt;; the GetSecurityQuestions parameter
        /// has the same name and hides it.
        /// </summary>
        private System.Action<ServiceResponse<SecurityQuestions>> SecurityQuestionsComplete { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Needs no account or key arguments, only the callback. SignUp later takes two Int32
        /// question values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetSecurityQuestions(Action<ServiceResponse<SecurityQuestions>> SecurityQuestionsComplete)
        {
        }

        /// <summary>
        /// Takes JSON_GetAllSecretQuestionsForNewAccountCompletedEventArgs, the proxy-side name for
        /// this lookup.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_SecurityQuestionsCompleted(object sender, JSON_GetAllSecretQuestionsForNewAccountCompletedEventArgs e)
        {
        }

        #endregion

        #region Notifications

        /// <summary>
        /// Public with a public setter, and holds ServiceResponse&lt;NotificationsResponse&gt;.
        /// </summary>
        public System.Action<ServiceResponse<NotificationsResponse>> GetNotificationsComplete { [MethodImpl(MethodImplOptions.NoInlining)]set; [MethodImpl(MethodImplOptions.NoInlining)]get; }

        /// <summary>
        /// The parameter GetNotificationsComplete has the same name as the public property above
        /// and hides it inside this body.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetNotifications(Action<ServiceResponse<NotificationsResponse>> GetNotificationsComplete)
        {

        }

        /// <summary>
        /// The property name UpdateNotificationsComplete differs from the UpdateNotificationStatus
        /// parameter UpdateNotificationStatusComplete, so neither hides the other.
        /// </summary>
        private System.Action<ServiceResponseBase> UpdateNotificationsComplete { [MethodImpl(MethodImplOptions.NoInlining)]set; [MethodImpl(MethodImplOptions.NoInlining)]get; }

        /// <summary>
        /// Three independent Boolean flags, isReceived, isOpened and isDeleted, travel with the
        /// notification ID. The signature accepts all eight combinations, including all three true
        /// or all three false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateNotificationStatus(String ID, Boolean isReceived, Boolean isOpened, Boolean isDeleted, Action<ServiceResponseBase> UpdateNotificationStatusComplete)
        {

        }

        #endregion Notifications

        #region Update Notes

        /// <summary>
        /// A private slot for the notes callback, hidden by the UpdateNotesForClaim parameter
        /// NotesComplete.
        /// </summary>
        private System.Action<ServiceResponseBase> NotesComplete { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Takes ClaimId and the Notes text, both as strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateNotesForClaim(String ClaimId, String Notes, Action<ServiceResponseBase> NotesComplete)
        {
        }

        /// <summary>
        /// Takes JSON_UploadNotesForClaimCompletedEventArgs, which says Upload where the public
        /// method says Update.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_UpdateNotesForClaimCompleted(object sender, JSON_UploadNotesForClaimCompletedEventArgs e)
        {
        }

        #endregion Notes

        #region Policy ID Card

        /// <summary>
        /// Holds a ServiceResponse&lt;Documents&gt; callback. PolicyDocumentsComplete uses the same
        /// Documents payload, so the ID card and the document list reach callers in the same shape.
        /// </summary>
        private System.Action<ServiceResponse<Documents>> PolicyIdCardComplete { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Takes ApiKey, DeviceKey and PolicyGUID in the same order as GetPolicyDocuments. The two
        /// signatures differ only in the method and callback names.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetPolicyIdCard(String ApiKey, String DeviceKey, String PolicyGUID, Action<ServiceResponse<Documents>> PolicyIdCardComplete)
        {
        }

        /// <summary>
        /// Handler shape for JSON_GetPolicyIDCardCompletedEventArgs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_PolicyIDCardCompleted(object sender, JSON_GetPolicyIDCardCompletedEventArgs e)
        {
        }

        #endregion Policy ID Card

        #region Policy Documents

        /// <summary>
        /// Has the same type as PolicyIdCardComplete but is a separate property, so assigning one
        /// leaves the other unchanged.
        /// </summary>
        private System.Action<ServiceResponse<Documents>> PolicyDocumentsComplete { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// PolicyDocumentsComplete is both the parameter name and the property name, so the
        /// parameter hides the property here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetPolicyDocuments(String ApiKey, String DeviceKey, String PolicyGUID, Action<ServiceResponse<Documents>> PolicyDocumentsComplete)
        {
        }

        /// <summary>
        /// Handler shape for JSON_GetPolicyDocumentsCompletedEventArgs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_PolicyDocumentsCompleted(object sender, JSON_GetPolicyDocumentsCompletedEventArgs e)
        {
        }

        #endregion Policy Documents

        #region Test Policy Documents

        /// <summary>
        /// The property PolicyDocTestCompleted and the parameter PolicyDocCompleted differ by the
        /// word Test, so neither hides the other. Both carry ServiceResponse&lt;DocumentsTest&gt;.
        /// </summary>
        private System.Action<ServiceResponse<DocumentsTest>> PolicyDocTestCompleted { [MethodImpl(MethodImplOptions.NoInlining)]set; [MethodImpl(MethodImplOptions.NoInlining)]get; }

        /// <summary>
        /// Takes no key, device or policy arguments, only the callback.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetPolicyDocumentTest(Action<ServiceResponse<DocumentsTest>> PolicyDocCompleted)
        {
        }

        /// <summary>
        /// Takes JSON_TESTING_GetSamplePolicyDocumentCompletedEventArgs, singular Document, which
        /// sets it apart from the plural handler that follows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_PolicyDocumentTestCompleted(object sender, JSON_TESTING_GetSamplePolicyDocumentCompletedEventArgs e)
        {
        }

        /// <summary>
        /// The plural twin of PolicyDocTestCompleted, with the same type. Its parameter
        /// PolicyDocsCompleted again lacks the word Test.
        /// </summary>
        private System.Action<ServiceResponse<DocumentsTest>> PolicyDocsTestCompleted { [MethodImpl(MethodImplOptions.NoInlining)]set; [MethodImpl(MethodImplOptions.NoInlining)]get; }

        /// <summary>
        /// Same signature shape as GetPolicyDocumentTest; only the plural names tell them apart.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetPolicyDocumentsTest(Action<ServiceResponse<DocumentsTest>> PolicyDocsCompleted)
        {
        }

        /// <summary>
        /// Takes JSON_TESTING_GetSamplePolicyDocumentsCompletedEventArgs, the plural
        /// sample-documents event args.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_PolicyDocumentsTestCompleted(object sender, JSON_TESTING_GetSamplePolicyDocumentsCompletedEventArgs e)
        {
        }

        #endregion TestPolicyDocuments

        #region Test Delete

        /// <summary>
        /// A private slot hidden by the DeleteUserAccount parameter of the same name.
        /// </summary>
        private System.Action<ServiceResponseBase> DeleteUserComplete { [MethodImpl(MethodImplOptions.NoInlining)]set; [MethodImpl(MethodImplOptions.NoInlining)]get; }

        /// <summary>
        /// Takes no account identifier, key or password, only the callback. The region name and the
        /// handler's TESTING_ event-args type mark it as a testing operation.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DeleteUserAccount(Action<ServiceResponseBase> DeleteUserComplete)
        {
        }

        /// <summary>
        /// Takes JSON_TESTING_DeleteCustomerAccountCompletedEventArgs; the proxy name says Customer
        /// where the public method says User.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_DeleteUserAccountCompleted(object sender, JSON_TESTING_DeleteCustomerAccountCompletedEventArgs e)
        {
        }
        #endregion Test Delete

        #region Previously Reported Claims

        /// <summary>
        /// Typed on ServiceResponse&lt;PreviouslyReportedClaimModel&gt;, and hidden by the
        /// GetPreviouslyReportedClaims parameter of the same name.
        /// </summary>
        private System.Action<ServiceResponse<PreviouslyReportedClaimModel>> PreviousClaimsCompleted { [MethodImpl(MethodImplOptions.NoInlining)]set; [MethodImpl(MethodImplOptions.NoInlining)]get; }

        /// <summary>
        /// Only a callback: no claim ID, key or policy GUID is passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetPreviouslyReportedClaims(Action<ServiceResponse<PreviouslyReportedClaimModel>> PreviousClaimsCompleted)
        {
        }

        /// <summary>
        /// Takes JSON_GetReportedClaimsCompletedEventArgs, plural, while the details handler below
        /// takes the singular JSON_GetReportedClaimCompletedEventArgs. The two names differ by one
        /// letter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_PreviouslyReportedClaimsCompleted(object sender, JSON_GetReportedClaimsCompletedEventArgs e)
        {
        }


        /// <summary>
        /// The details callback is ServiceResponseBase, not a typed ServiceResponse&lt;T&gt; like
        /// the list callback above.
        /// </summary>
        private System.Action<ServiceResponseBase> PreviousClaimsDetailsCompleted { [MethodImpl(MethodImplOptions.NoInlining)]set; [MethodImpl(MethodImplOptions.NoInlining)]get; }

        /// <summary>
        /// Takes one ClaimId string. The parameter PreviousClaimsDetailsCompleted hides the
        /// property of the same name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetPreviouslyReportedClaimDetails(String ClaimId, Action<ServiceResponseBase> PreviousClaimsDetailsCompleted)
        {
        }

        /// <summary>
        /// Handler shape for the singular JSON_GetReportedClaimCompletedEventArgs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_PreviouslyReportedClaimDetailsCompleted(object sender, JSON_GetReportedClaimCompletedEventArgs e)
        {
        }

        #endregion

        #region Report Claim

        /// <summary>
        /// Public getter with a private setter, so outside code can read the callback but only this
        /// class can assign it. Its name does not match ReportClaim's reportClaimCompleted
        /// parameter, so nothing is hidden.
        /// </summary>
        public System.Action<ServiceResponseBase> OnReportClaimSubmitted { [MethodImpl(MethodImplOptions.NoInlining)] private set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Takes thirty-five positional arguments, the callback last. Five contact lists arrive as
        /// IEnumerator&lt;ReportClaimContactInfo&gt;: passengers of each vehicle, additional
        /// parties, injured parties and witnesses. An enumerator is forward-only and has no count,
        /// so walking one consumes it. additionalPartyContacts, injuredPartyContacts and witnesses
        /// each follow an Int32 has... value, while didPoliceRespond and isSelsaTorInsuredTheDriver
        /// are Boolean. The incident date, time, latitude and longitude are strings, and
        /// policyNumber is passed alongside policyGUID.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ReportClaim(String apiKey, String deviceKey, String policyGUID, ReportClaimContactInfo personReportingLoss,
            String personReportingLossType, Boolean didPoliceRespond, String policeDepartment, String policeReportNumber, String dateOfIncident,
            String timeOfIncident, String incidentDescription, String incidentLocationDescription, String policyNumber, String selsaTorVehicleDescription,
            String otherVehicleDescription, String claimantInsuranceCarrier, String claimantInsurancePolicyNumber, String claimantInsuranceClaimNumber,
            ReportClaimContactInfo selsaTorInsuredContact, ReportClaimContactInfo selsaTorDriverContact, Boolean isSelsaTorInsuredTheDriver, IEnumerator<ReportClaimContactInfo>
            selsaTorPassengerContacts, Int32 isOtherVehicleDriverOwner, ReportClaimContactInfo otherVehicleDriverContact, ReportClaimContactInfo otherVehicleOwnerContact,
            IEnumerator<ReportClaimContactInfo> otherVehiclePassengerContacts, Int32 hasAdditionalParties, IEnumerator<ReportClaimContactInfo> additionalPartyContacts,
            Int32 hasInjuredParties, IEnumerator<ReportClaimContactInfo> injuredPartyContacts, Int32 hasWitnesses, IEnumerator<ReportClaimContactInfo> witnesses, String locationLatitude, String locationLongitude, Action<ServiceResponseBase> reportClaimCompleted)
        {
        }

        /// <summary>
        /// Protected rather than private, unlike the handlers in earlier regions, so a derived
        /// class can call or attach it. Takes JSON_CreateReportedClaimCompletedEventArgs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void Handle_CreateReportedClaimCompleted(object sender, JSON_CreateReportedClaimCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Private setter, public getter. Its name differs from the method parameter
        /// GetSelsaTorInsuredDriversCompleted.
        /// </summary>
        public System.Action<ServiceResponse<DriverInfoListResponse>> OnGetSelsaTorInsuredDriversCompleted { [MethodImpl(MethodImplOptions.NoInlining)] private set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Returns ServiceResponse&lt;DriverInfoListResponse&gt;, the same payload type as the
        /// renewal lookups of included drivers, excluded drivers and excluded drivers for a vehicle
        /// further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetSelsaTorInsuredDrivers(String apiKey, String deviceKey, String policyGUID, Action<ServiceResponse<DriverInfoListResponse>> GetSelsaTorInsuredDriversCompleted)
        {
        }

        /// <summary>
        /// A protected handler whose event args, JSON_GetSelsaTorDriversForClaimCompletedEventArgs,
        /// are named for drivers on a claim, while the public method says insured drivers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void Handle_GetSelsaTorDriversForClaimCompleted(object sender, JSON_GetSelsaTorDriversForClaimCompletedEventArgs e)
        {
        }

        /// <summary>
        /// The first of three per-photo callback slots, each with its own private setter.
        /// </summary>
        public System.Action<ServiceResponseBase> OnUploadReportClaimPhotoOneCompleted { [MethodImpl(MethodImplOptions.NoInlining)] private set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Takes the three policy identifiers, a claimID, an imageName and the image as a Byte
        /// array. The callback parameter is named uploadReportClaimPhotoCompleted in all three
        /// photo methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UploadReportClaimPhotoOne(String apiKey, String deviceKey, String policyGUID, String claimID, String imageName, Byte[] imageAsBytes, Action<ServiceResponseBase> uploadReportClaimPhotoCompleted)
        {
        }

        /// <summary>
        /// Takes JSON_UploadPhotoForClaimCompletedEventArgs, which the photo-two and photo-three
        /// handlers take as well. Since all three share one event-args type, only the handler
        /// method that runs tells the slots apart.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void Handle_UploadPhotoOneForClaimCompleted(object sender, JSON_UploadPhotoForClaimCompletedEventArgs e)
        {
        }

        /// <summary>
        /// The second photo slot, with the same delegate type and setter rules as
        /// OnUploadReportClaimPhotoOneCompleted.
        /// </summary>
        public System.Action<ServiceResponseBase> OnUploadReportClaimPhotoTwoCompleted { [MethodImpl(MethodImplOptions.NoInlining)] private set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Matches UploadReportClaimPhotoOne argument for argument; only the method name selects
        /// the slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UploadReportClaimPhotoTwo(String apiKey, String deviceKey, String policyGUID, String claimID, String imageName, Byte[] imageAsBytes, Action<ServiceResponseBase> uploadReportClaimPhotoCompleted)
        {
        }

        /// <summary>
        /// Takes the same event-args type as the photo-one handler, and is protected like the other
        /// Handle_ methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void Handle_UploadPhotoTwoForClaimCompleted(object sender, JSON_UploadPhotoForClaimCompletedEventArgs e)
        {
        }

        /// <summary>
        /// The third and last photo slot in this class.
        /// </summary>
        public System.Action<ServiceResponseBase> OnUploadReportClaimPhotoThreeCompleted { [MethodImpl(MethodImplOptions.NoInlining)] private set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// As in slots one and two, imageAsBytes is an array and so a reference type, so any code
        /// reading it sees the caller's own array, including later changes to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UploadReportClaimPhotoThree(String apiKey, String deviceKey, String policyGUID, String claimID, String imageName, Byte[] imageAsBytes, Action<ServiceResponseBase> uploadReportClaimPhotoCompleted)
        {
        }

        /// <summary>
        /// The third handler that takes JSON_UploadPhotoForClaimCompletedEventArgs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void Handle_UploadPhotoThreeForClaimCompleted(object sender, JSON_UploadPhotoForClaimCompletedEventArgs e)
        {
        }

        #endregion Report Claim

        #region New Service Methods

        /// <summary>
        /// A private property named like a field, with an underscore prefix. Its name differs from
        /// the IsOpenClaimFound parameter IsOpenComplete, so neither hides the other.
        /// </summary>
        private System.Action<ServiceResponseBase> _isOpenClaimComplete { [MethodImpl(MethodImplOptions.NoInlining)]set; [MethodImpl(MethodImplOptions.NoInlining)]get; }

        /// <summary>
        /// Only a callback; no claim, key or policy argument is passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void IsOpenClaimFound(Action<ServiceResponseBase> IsOpenComplete)
        {
        }

        /// <summary>
        /// Handler shape for JSON_IsOpenClaimFoundCompletedEventArgs. The handler name is spelled
        /// IsOpenCliam, unlike the event-args type, so searching for one spelling will not find the
        /// other.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_IsOpenCliamCompleted(object sender, JSON_IsOpenClaimFoundCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Holds ServiceResponse&lt;OpenClaimModel&gt;. The parameter GetOpenClaimComplete differs
        /// from this property by the leading underscore and the case of g, and C# treats them as
        /// separate names.
        /// </summary>
        private System.Action<ServiceResponse<OpenClaimModel>> _getOpenClaimComplete { [MethodImpl(MethodImplOptions.NoInlining)]set; [MethodImpl(MethodImplOptions.NoInlining)]get; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetOpenClaims(Action<ServiceResponse<OpenClaimModel>> GetOpenClaimComplete)
        {
        }

        /// <summary>
        /// Handler shape for JSON_GetOpenClaimsCompletedEventArgs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_GetOpenClaimsCompleted(object sender, JSON_GetOpenClaimsCompletedEventArgs e)
        {
        }

        /// <summary>
        /// The ServiceResponse&lt;NearestLocation&gt; slot for the closest-location lookup.
        /// </summary>
        private System.Action<ServiceResponse<NearestLocation>> _closestLocationComplete { [MethodImpl(MethodImplOptions.NoInlining)]set; [MethodImpl(MethodImplOptions.NoInlining)]get; }

        /// <summary>
        /// Latitude and longitude arrive as strings named currentLat and CurrentLong, with
        /// different leading case. Any numeric parsing, and its choice of decimal separator, falls
        /// to whatever code reads them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetClosestLocation(String currentLat, String CurrentLong, Action<ServiceResponse<NearestLocation>> ClosestLocationComplete)
        {
        }

        /// <summary>
        /// Handler shape for JSON_GetClosestSelsaTorLocationCompletedEventArgs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_GetClosestLocationCompleted(object sender, JSON_GetClosestSelsaTorLocationCompletedEventArgs e)
        {
        }

        /// <summary>
        /// The single-location slot, ServiceResponse&lt;LocationModel&gt;. The plural
        /// LocationsModel slot below differs by one letter in both its type and its property name.
        /// </summary>
        private System.Action<ServiceResponse<LocationModel>> _selsaTorLocationComplete { [MethodImpl(MethodImplOptions.NoInlining)]set; [MethodImpl(MethodImplOptions.NoInlining)]get; }

        /// <summary>
        /// Takes one LocationID string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetSelsaTorLocation(String LocationID, Action<ServiceResponse<LocationModel>> SelsaTorLocationComplete)
        {
        }

        /// <summary>
        /// Handler shape for the singular JSON_GetSelsaTorLocationCompletedEventArgs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_GetSelsaTorLocationCompleted(object sender, JSON_GetSelsaTorLocationCompletedEventArgs e)
        {
        }

        /// <summary>
        /// The plural list slot, ServiceResponse&lt;LocationsModel&gt;.
        /// </summary>
        private System.Action<ServiceResponse<LocationsModel>> _selsaTorLocationsComplete { [MethodImpl(MethodImplOptions.NoInlining)]set; [MethodImpl(MethodImplOptions.NoInlining)]get; }

        /// <summary>
        /// Needs no location ID and no key arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetSelsaTorLocations(Action<ServiceResponse<LocationsModel>> SelsaTorLocationsComplete)
        {
        }

        /// <summary>
        /// Handler shape for the plural JSON_GetSelsaTorLocationsCompletedEventArgs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_GetSelsaTorLocationsCompleted(object sender, JSON_GetSelsaTorLocationsCompletedEventArgs e)
        {
        }

        // Monthly Payment Methods

        public System.Action<ServiceResponseBase> OnGetMonthlyPaymentAmountCompleted { [MethodImpl(MethodImplOptions.NoInlining)] private set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// From here on, most callback parameters are named responseCallback, which matches none of
        /// the On... properties, so those properties are never hidden inside the method bodies.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetMonthlyPaymentAmount(String apiKey, String deviceKey, String policyGUID, Action<ServiceResponseBase> responseCallback)
        {
        }

        /// <summary>
        /// Handler shape for JSON_GetMonthlyPaymentAmountCompletedEventArgs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_GetMonthlyPaymentAmountCompleted(object sender, JSON_GetMonthlyPaymentAmountCompletedEventArgs e)
        {
        }

        // Policy Renewal Methods

        public System.Action<ServiceResponseBase> OnGetPolicyRenewalProcessIDCompleted { [MethodImpl(MethodImplOptions.NoInlining)] private set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Every renewal method in this class starts with apiKey, deviceKey and policyGUID; this
        /// one adds nothing after them and reports ServiceResponseBase.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetPolicyRenewalProcessID(String apiKey, String deviceKey, String policyGUID, Action<ServiceResponseBase> responseCallback)
        {
        }

        /// <summary>
        /// Takes JSON_GetRenewalProcessIDCompletedEventArgs. The testing handler further down takes
        /// a separate type, JSON_TESTING_GetRenewalProcessIDCompletedEventArgs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_GetRenewalProcessIDCompleted(object sender, JSON_GetRenewalProcessIDCompletedEventArgs e)
        {
        }

        /// <summary>
        /// The private-set slot for StartPolicyRenewal.
        /// </summary>
        public System.Action<ServiceResponseBase> OnStartPolicyRenewalCompleted { [MethodImpl(MethodImplOptions.NoInlining)] private set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Same argument list as GetPolicyRenewalProcessID; only the method name separates a query
        /// from a start.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void StartPolicyRenewal(String apiKey, String deviceKey, String policyGUID, Action<ServiceResponseBase> responseCallback)
        {
        }

        /// <summary>
        /// Handler shape for JSON_StartRenewalCompletedEventArgs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_StartRenewalCompleted(object sender, JSON_StartRenewalCompletedEventArgs e)
        {
        }

        // Policy Renewal (Payment Plan) Methods

        public System.Action<ServiceResponse<PaymentPlanListResponse>> OnGetPolicyRenewalPaymentPlansCompleted { [MethodImpl(MethodImplOptions.NoInlining)] private set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Returns ServiceResponse&lt;PaymentPlanListResponse&gt;.
        /// GetPolicyRenewalPaymentPlanDetails and both Test variants use the same payload type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetPolicyRenewalPaymentPlans(String apiKey, String deviceKey, String policyGUID, Action<ServiceResponse<PaymentPlanListResponse>> responseCallback)
        {
        }

        /// <summary>
        /// Handler shape for JSON_GetRenewalPaymentPlansCompletedEventArgs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_GetRenewalPaymentPlansCompleted(object sender, JSON_GetRenewalPaymentPlansCompletedEventArgs e)
        {
        }

        /// <summary>
        /// The details slot, of the same PaymentPlanListResponse type as the plans list.
        /// </summary>
        public System.Action<ServiceResponse<PaymentPlanListResponse>> OnGetPolicyRenewalPaymentPlanDetailsCompleted { [MethodImpl(MethodImplOptions.NoInlining)] private set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Adds an Int32 paymentPlan after the three identifiers. ConfirmPolicyRenewalPlan and
        /// GetPolicyRenewalPaymentAmount take the same extra argument in the same position.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetPolicyRenewalPaymentPlanDetails(String apiKey, String deviceKey, String policyGUID, Int32 paymentPlan, Action<ServiceResponse<PaymentPlanListResponse>> responseCallback)
        {
        }

        /// <summary>
        /// Its event args are JSON_GetRenewalPaymentPlanValuesCompletedEventArgs, named Values
        /// rather than Details.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_GetPolicyRenewalPaymentPlanDetailsCompleted(object sender, JSON_GetRenewalPaymentPlanValuesCompletedEventArgs e)
        {
        }

        /// <summary>
        /// The private-set slot for the confirm call.
        /// </summary>
        public System.Action<ServiceResponseBase> OnConfirmPolicyRenewalPlanCompleted { [MethodImpl(MethodImplOptions.NoInlining)] private set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Same arguments as the details call, paymentPlan included, but the result is
        /// ServiceResponseBase rather than a plan list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ConfirmPolicyRenewalPlan(String apiKey, String deviceKey, String policyGUID, Int32 paymentPlan, Action<ServiceResponseBase> responseCallback)
        {
        }

        /// <summary>
        /// Handler shape for JSON_SetAndConfirmRenewalPlanCompletedEventArgs, a name that covers
        /// both setting and confirming a plan.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_ConfirmRenewalPlanCompleted(object sender, JSON_SetAndConfirmRenewalPlanCompletedEventArgs e)
        {
        }

        /// <summary>
        /// The ServiceResponse&lt;RenewPolicyChecklistResponse&gt; slot for the checklist items.
        /// </summary>
        public System.Action<ServiceResponse<RenewPolicyChecklistResponse>> OnGetPolicyRenewalChecklistItemsCompleted { [MethodImpl(MethodImplOptions.NoInlining)] private set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetPolicyRenewalChecklistItems(String apiKey, String deviceKey, String policyGUID, Action<ServiceResponse<RenewPolicyChecklistResponse>> responseCallback)
        {
        }

        /// <summary>
        /// Handler shape for JSON_GetRenewalChecklistTextItemsCompletedEventArgs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_GetRenewalChecklistTextItemsCompleted(object sender, JSON_GetRenewalChecklistTextItemsCompletedEventArgs e)
        {
        }

        /// <summary>
        /// The ServiceResponse&lt;PhoneInfoListResponse&gt; slot.
        /// </summary>
        public System.Action<ServiceResponse<PhoneInfoListResponse>> OnGetPolicyRenewalPhoneNumbersCompleted { [MethodImpl(MethodImplOptions.NoInlining)] private set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetPolicyRenewalPhoneNumbers(String apiKey, String deviceKey, String policyGUID, Action<ServiceResponse<PhoneInfoListResponse>> responseCallback)
        {
        }

        /// <summary>
        /// Takes JSON_GetRenewalPhoneNumbersChecklistCompletedEventArgs. Phone numbers, vehicles
        /// and the three driver lists each pair with an event-args type ending in Checklist.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_GetPolicyRenewalPhoneNumbersCompleted(object sender, JSON_GetRenewalPhoneNumbersChecklistCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Holds ServiceResponse&lt;VehicleInfoListResponse&gt;. GetSelsaTorVehicles near the end
        /// uses a different type, InsuredVehicleInfoListResponse.
        /// </summary>
        public System.Action<ServiceResponse<VehicleInfoListResponse>> OnGetVehiclesInPolicyCompleted { [MethodImpl(MethodImplOptions.NoInlining)] private set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetVehiclesInPolicy(String apiKey, String deviceKey, String policyGUID, Action<ServiceResponse<VehicleInfoListResponse>> responseCallback)
        {
        }

        /// <summary>
        /// Handler shape for JSON_GetRenewalVehiclesChecklistCompletedEventArgs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_GetRenewalVehiclesChecklistCompleted(object sender, JSON_GetRenewalVehiclesChecklistCompletedEventArgs e)
        {
        }

        /// <summary>
        /// The included-drivers slot. The insured, excluded and per-vehicle excluded slots also use
        /// DriverInfoListResponse: four slots, one payload type.
        /// </summary>
        public System.Action<ServiceResponse<DriverInfoListResponse>> OnGetIncludedDriversInPolicyCompleted { [MethodImpl(MethodImplOptions.NoInlining)] private set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetIncludedDriversInPolicy(String apiKey, String deviceKey, String policyGUID, Action<ServiceResponse<DriverInfoListResponse>> responseCallback)
        {
        }

        /// <summary>
        /// The event args JSON_GetRenewalDriversChecklistCompletedEventArgs do not include the word
        /// Included in their name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_GetRenewalDriversChecklistCompleted(object sender, JSON_GetRenewalDriversChecklistCompletedEventArgs e)
        {
        }

        /// <summary>
        /// The excluded-drivers slot.
        /// </summary>
        public System.Action<ServiceResponse<DriverInfoListResponse>> OnGetExcludedDriversInPolicyCompleted { [MethodImpl(MethodImplOptions.NoInlining)] private set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetExcludedDriversInPolicy(String apiKey, String deviceKey, String policyGUID, Action<ServiceResponse<DriverInfoListResponse>> responseCallback)
        {
        }

        /// <summary>
        /// Handler shape for JSON_GetRenewalExcludedDriversChecklistCompletedEventArgs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_GetRenewalExcludedDriversChecklistCompleted(object sender, JSON_GetRenewalExcludedDriversChecklistCompletedEventArgs e)
        {
        }

        /// <summary>
        /// The per-vehicle excluded-drivers slot.
        /// </summary>
        public System.Action<ServiceResponse<DriverInfoListResponse>> OnGetExcludedDriversInPolicyForVehicleCompleted { [MethodImpl(MethodImplOptions.NoInlining)] private set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Although its name ends in ForVehicle, it takes no vehicle identifier, only apiKey,
        /// deviceKey, policyGUID and the callback.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetExcludedDriversInPolicyForVehicle(String apiKey, String deviceKey, String policyGUID, Action<ServiceResponse<DriverInfoListResponse>> responseCallback)
        {
        }

        /// <summary>
        /// Takes JSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklistCompletedEventArgs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklistCompleted(object sender, JSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklistCompletedEventArgs e)
        {
        }

        /// <summary>
        /// The renewal payment-amount slot, separate from OnGetMonthlyPaymentAmountCompleted.
        /// </summary>
        public System.Action<ServiceResponseBase> OnGetPolicyRenewalPaymentAmountCompleted { [MethodImpl(MethodImplOptions.NoInlining)] private set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Takes the same paymentPlan argument as the details and confirm calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetPolicyRenewalPaymentAmount(String apiKey, String deviceKey, String policyGUID, Int32 paymentPlan, Action<ServiceResponseBase> responseCallback)
        {
        }

        /// <summary>
        /// Handler shape for JSON_GetRenewalPaymentAmountCompletedEventArgs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_GetRenewalPaymentAmountCompleted(object sender, JSON_GetRenewalPaymentAmountCompletedEventArgs e)
        {
        }

        #region V3

        public System.Action<ServiceResponseBase> OnValidateAndProcessPaymentCompleted { [MethodImpl(MethodImplOptions.NoInlining)] private set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// The slot for ValidateAndProcessPaymentNew. OnValidateAndProcessPaymentCompleted just
        /// above is a separate property of the same type.
        /// </summary>
        public System.Action<ServiceResponseBase> OnValidateAndProcessPaymentNewCompleted { [MethodImpl(MethodImplOptions.NoInlining)] private set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Eighteen data arguments in one positional list. Both the card fields and the
        /// checking-account fields are always passed, PaymentAmount travels as a String, and
        /// isSavedAsPriorPayment is the only Boolean.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ValidateAndProcessPaymentNew(String apiKey, String deviceKey, String policyGUID, PaymentType paymentType, String PaymentAmount, PaymentMethod paymentMethod,
            String creditCardType, String creditCardFullName, String creditCardNumber, String creditCardExpDate, String creditCardCCV, String creditCardZipCode, String checkingBankName,
            String checkingHolderName, String checkingAccountNumber, String checkingRoutingNumber, String checkingAccountType, Boolean isSavedAsPriorPayment, Action<ServiceResponseBase> responseCallback)
        {
        }

        /// <summary>
        /// Takes JSON_ValidateAndProcessPayment2CompletedEventArgs, numbered 2 where the public
        /// name says New.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_ValidateAndProcessPaymentNewCompleted(object sender, JSON_ValidateAndProcessPayment2CompletedEventArgs e)
        {
        }

        /// <summary>
        /// The ServiceResponse&lt;SavedPaymentListResponse&gt; slot.
        /// </summary>
        public System.Action<ServiceResponse<SavedPaymentListResponse>> OnGetSavedPaymentsCompleted { [MethodImpl(MethodImplOptions.NoInlining)] private set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetSavedPayments(String apiKey, String deviceKey, String policyGUID, Action<ServiceResponse<SavedPaymentListResponse>> responseCallback)
        {
        }

        /// <summary>
        /// Handler shape for JSON_GetSavedPaymentOptionsCompletedEventArgs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_GetSavedPaymentOptionsCompleted(object sender, JSON_GetSavedPaymentOptionsCompletedEventArgs e)
        {
        }

        /// <summary>
        /// The slot for DeleteSavedPayment.
        /// </summary>
        public System.Action<ServiceResponseBase> OnDeleteSavedPaymentCompleted { [MethodImpl(MethodImplOptions.NoInlining)] private set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// savedPaymentID is an Int32 here but a String in ValidateAndProcessSavedPayment, so a
        /// caller moving an ID between the two chooses the text format.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DeleteSavedPayment(String apiKey, String deviceKey, String policyGUID, Int32 savedPaymentID, Action<ServiceResponseBase> responseCallback)
        {
        }

        /// <summary>
        /// Handler shape for JSON_DeletePriorSavedPaymentCompletedEventArgs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_DeletePriorSavedPaymentCompleted(object sender, JSON_DeletePriorSavedPaymentCompletedEventArgs e)
        {
        }

        public System.Action<ServiceResponseBase> OnValidateAndProcessSavedPaymentCompleted { [MethodImpl(MethodImplOptions.NoInlining)] private set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Takes savedPaymentID and paymentAmount, both String, after paymentType, in place of the
        /// card and checking fields of ValidateAndProcessPaymentNew.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ValidateAndProcessSavedPayment(String apiKey, String deviceKey, String policyGUID, PaymentType paymentType, String savedPaymentID, String paymentAmount, Action<ServiceResponseBase> responseCallback)
        {
        }

        /// <summary>
        /// Handler shape for JSON_ValidateAndProcessSavedPaymentCompletedEventArgs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_ValidateAndProcessSavedPaymentCompleted(object sender, JSON_ValidateAndProcessSavedPaymentCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Public despite its underscore-prefixed name: readable from outside but settable only
        /// here. The GetPolicyURL parameter PolicyURLComplete is a different name.
        /// </summary>
        public System.Action<ServiceResponseBase> _policyURLComplete { [MethodImpl(MethodImplOptions.NoInlining)] private set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Takes one ActionId string and none of the key or policy identifiers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetPolicyURL(String ActionId, Action<ServiceResponseBase> PolicyURLComplete)
        {
        }

        /// <summary>
        /// Takes JSON_GetSelfServiceURLCompletedEventArgs, named for a self-service URL.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_GetSelfServiceURLCompleted(object sender, JSON_GetSelfServiceURLCompletedEventArgs e)
        {
        }

        public System.Action<ServiceResponseBase> OnGetQuoteNumberCompleted { [MethodImpl(MethodImplOptions.NoInlining)] private set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// GetQuoteNumber and GetPolicyNumber take the same argument list, and both report
        /// ServiceResponseBase.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetQuoteNumber(String apiKey, String deviceKey, String policyGUID, Action<ServiceResponseBase> responseCallback)
        {
        }

        /// <summary>
        /// Handler shape for JSON_GetQuoteNumberCompletedEventArgs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_GetQuoteNumberCompleted(object sender, JSON_GetQuoteNumberCompletedEventArgs e)
        {
        }

        public System.Action<ServiceResponseBase> OnGetPolicyNumberCompleted { [MethodImpl(MethodImplOptions.NoInlining)] private set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetPolicyNumber(String apiKey, String deviceKey, String policyGUID, Action<ServiceResponseBase> responseCallback)
        {
        }

        /// <summary>
        /// Handler shape for JSON_GetPolicyNumberCompletedEventArgs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_GetPolicyNumberCompleted(object sender, JSON_GetPolicyNumberCompletedEventArgs e)
        {
        }
        #endregion

        // Testing Service Methods

        public System.Action<ServiceResponseBase> OnSetPolicyRenewalIDforTESTINGCompleted { [MethodImpl(MethodImplOptions.NoInlining)] private set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Adds an Int32 desiredRenewalProcessID after the three identifiers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetPolicyRenewalIDforTESTING(String apiKey, String deviceKey, String policyGUID, Int32 desiredRenewalProcessID, Action<ServiceResponseBase> responseCallback)
        {
        }

        /// <summary>
        /// Takes JSON_TESTING_GetRenewalProcessIDCompletedEventArgs, a Get name, although the
        /// public method says Set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_TESTING_GetRenewalProcessIDCompleted(object sender, JSON_TESTING_GetRenewalProcessIDCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Named without the On prefix that its neighbours use.
        /// </summary>
        public System.Action<ServiceResponseBase> MaximumMonthlyCompleted { [MethodImpl(MethodImplOptions.NoInlining)] private set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetMaxMonthlyPaymentAmount(String apiKey, String deviceKey, String policyGUID, Action<ServiceResponseBase> responseCallback)
        {
        }

        /// <summary>
        /// The handler name lacks the Completed suffix, although its event-args type has one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_GetMaxMonthlyPaymentAmount(object sender, JSON_GetMaxMonthlyPaymentAmountCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Holds ServiceResponse&lt;FinanceStatus&gt;. The method name below spells Finanace.
        /// </summary>
        public System.Action<ServiceResponse<FinanceStatus>> FinanceStatusCompleted { [MethodImpl(MethodImplOptions.NoInlining)] private set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// The spelling Finanace is shared by this method, its handler and its event-args type, so
        /// a search for Finance finds only the FinanceStatus type and this property.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetFinanaceStatus(String apiKey, String deviceKey, String policyGUID, Action<ServiceResponse<FinanceStatus>> responseCallback)
        {
        }

        /// <summary>
        /// Handler shape for JSON_GetFinanaceStatusCompletedEventArgs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_GetFinanaceStatusCompleted(object sender, JSON_GetFinanaceStatusCompletedEventArgs e)
        {
        }

        /// <summary>
        /// The Test counterpart of OnGetPolicyRenewalPaymentPlansCompleted, with the same payload
        /// type.
        /// </summary>
        public System.Action<ServiceResponse<PaymentPlanListResponse>> OnGetPolicyRenewalPaymentPlansTestCompleted { [MethodImpl(MethodImplOptions.NoInlining)] private set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Same signature as GetPolicyRenewalPaymentPlans; only the Test suffix differs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetPolicyRenewalPaymentPlansTest(String apiKey, String deviceKey, String policyGUID, Action<ServiceResponse<PaymentPlanListResponse>> responseCallback)
        {
        }

        /// <summary>
        /// The Test counterpart of the details slot, with the same PaymentPlanListResponse payload.
        /// </summary>
        public System.Action<ServiceResponse<PaymentPlanListResponse>> OnGetPolicyRenewalPaymentPlanDetailsTestCompleted { [MethodImpl(MethodImplOptions.NoInlining)] private set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetPolicyRenewalPaymentPlanDetailsTest(String apiKey, String deviceKey, String policyGUID, Int32 paymentPlan, Action<ServiceResponse<PaymentPlanListResponse>> responseCallback)
        {
        }

        /// <summary>
        /// The slot for DeleteLoginCredentialKey.
        /// </summary>
        public System.Action<ServiceResponseBase> OnDeleteLoginCredentialKeyCompleted { [MethodImpl(MethodImplOptions.NoInlining)] private set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Takes apiKey and loginKey, with no device key or policy GUID.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DeleteLoginCredentialKey(String apiKey, String loginKey, Action<ServiceResponseBase> responseCallback)
        {
        }

        /// <summary>
        /// Handler shape for JSON_DeleteLoginCredentialKeyCompletedEventArgs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelsaTorService_JSON_DeleteLoginCredentialKeyCompleted(object sender, JSON_DeleteLoginCredentialKeyCompletedEventArgs e)
        {
        }

        /// <summary>
        /// The first of six image uploads with one shared shape: the three identifiers, imageName,
        /// imageAsBytes, imageDescription, and a callback named after the method. Unlike the claim
        /// photo uploads, these take no claimID.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UploadPolicyVehicleImageOne(String apiKey, String deviceKey, String policyGUID, String imageName, Byte[] imageAsBytes, String imageDescription, Action<ServiceResponseBase> uploadPolicyVehicleImageOneCompleted)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UploadPolicyVehicleImageTwo(String apiKey, String deviceKey, String policyGUID, String imageName, Byte[] imageAsBytes, String imageDescription, Action<ServiceResponseBase> uploadPolicyVehicleImageTwoCompleted)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UploadPolicyVehicleImageThree(String apiKey, String deviceKey, String policyGUID, String imageName, Byte[] imageAsBytes, String imageDescription, Action<ServiceResponseBase> uploadPolicyVehicleImageThreeCompleted)
        {
        }

        /// <summary>
        /// Document-image uploads match the vehicle-image signature exactly; only the method name
        /// says which kind of image is sent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UploadPolicyDocumentImageOne(String apiKey, String deviceKey, String policyGUID, String imageName, Byte[] imageAsBytes, String imageDescription, Action<ServiceResponseBase> uploadPolicyDocumentImageOneCompleted)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UploadPolicyDocumentImageTwo(String apiKey, String deviceKey, String policyGUID, String imageName, Byte[] imageAsBytes, String imageDescription, Action<ServiceResponseBase> uploadPolicyDocumentImageTwoCompleted)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UploadPolicyDocumentImageThree(String apiKey, String deviceKey, String policyGUID, String imageName, Byte[] imageAsBytes, String imageDescription, Action<ServiceResponseBase> uploadPolicyDocumentImageThreeCompleted)
        {
        }

        /// <summary>
        /// The slot for GetDefaultPolicyRenewalPaymentPlan.
        /// </summary>
        public System.Action<ServiceResponseBase> OnGetDefaultPolicyRenewalPaymentPlanCompleted { [MethodImpl(MethodImplOptions.NoInlining)] private set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetDefaultPolicyRenewalPaymentPlan(String apiKey, String deviceKey, String policyGUID, Action<ServiceResponseBase> responseCallback)
        {
        }

        /// <summary>
        /// GetPolicyPaymentOnSpecificDateOption takes only the identifiers, and its Set twin below
        /// adds a Boolean paymentOption.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetPolicyPaymentOnSpecificDateOption(String apiKey, String deviceKey, String policyGUID, Action<ServiceResponseBase> responseCallback)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetPolicyPaymentOnSpecificDateOption(String apiKey, String deviceKey, String policyGUID, Boolean paymentOption, Action<ServiceResponseBase> responseCallback)
        {
        }

        /// <summary>
        /// documentType is an Int32 chosen by the caller and passed after the three identifiers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void EmailPolicyDocument(String apiKey, String deviceKey, String policyGUID, Int32 documentType, Action<ServiceResponseBase> responseCallback)
        {
        }

        /// <summary>
        /// The callback is typed ServiceResponse&lt;InsuredVehicleInfoListResponse&gt;, unlike the
        /// renewal vehicle lookup's VehicleInfoListResponse.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetSelsaTorVehicles(string apiKey, string deviceKey, string policyGUID, Action<ServiceResponse<InsuredVehicleInfoListResponse>> getSelsaTorVehiclesCompleted)
        {
        }

        /// <summary>
        /// Takes a claimId after the three identifiers, like GetNewClaimTrackingInformationMessage
        /// and GetTrackingIDForClaim; all three report ServiceResponseBase.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetClaimTrackingInformationMessage(String apiKey, String deviceKey, String policyGUID, String claimId, Action<ServiceResponseBase> getClaimTrackingInformationMessageCompleted)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetNewClaimTrackingInformationMessage(String apiKey, String deviceKey, String policyGUID, String claimId, Action<ServiceResponseBase> getNewClaimTrackingInformationMessageCompleted)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetTrackingIDForClaim(String apiKey, String deviceKey, String policyGUID, String claimId, Action<ServiceResponseBase> getTrackingIDForClaimCompleted)
        {
        }

        #endregion New Service Methods
    }
}
