#pragma warning disable 1591

namespace SelsaTor.iOS.SelsaTorInsuranceGateKeeper {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using SelsaTor.Common;

using System.Threading;





    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="MobileAppGateKeeperSoap", Namespace="http://tempuri.org/")]
    public class MobileAppGateKeeper : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback JSON_GetAPIAuthenticationKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetDeviceAuthenticationKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetDeviceIDForPolicyNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetMinimumVersionAllowedOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_SendEmailActivationCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_VerifyCodeForEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_VerifyCodeAndResetPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_DeleteMobileActivationCodesForEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_CreateNewAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetAllSecretQuestionsForNewAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetLoginCredentialKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_DeleteLoginCredentialKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetPolicyGUIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetSelsaTorLocationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetSelsaTorLocationOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetClosestSelsaTorLocationOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetOpenClaimsOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetReportedClaimsOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetReportedClaimOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetSelsaTorDriversForClaimOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_CreateReportedClaimOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_UploadNotesForClaimOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_UploadPhotoForClaimOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetPhotosForClaimOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetNotesForClaimOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetPolicyDocumentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetPolicyIDCardOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetFinanaceStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetMonthlyPaymentAmountOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetRenewalProcessIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_IsOpenClaimFoundOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetSelfServiceURLOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetPolicyNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetQuoteNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetMaxMonthlyPaymentAmountOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_ValidateAndProcessPayment2OperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_ValidateAndProcessPaymentOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_ValidateAndProcessSavedPaymentOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetSavedPaymentOptionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_DeletePriorSavedPaymentOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_StartRenewalOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetRenewalPaymentPlansOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetRenewalPaymentPlanValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetRenewalPaymentAmountOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_SetAndConfirmRenewalPlanOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetRenewalDriversChecklistOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetRenewalExcludedDriversChecklistOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklistOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetRenewalVehiclesChecklistOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetRenewalPhoneNumbersChecklistOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetRenewalChecklistTextItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_TESTING_DeleteCustomerAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_TESTING_GetRenewalProcessIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_TESTING_GetSamplePolicyDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_TESTING_GetSamplePolicyDocumentsOperationCompleted;
        
        /// <remarks/>
        public MobileAppGateKeeper() {
        }

        /// <remarks/>
        public MobileAppGateKeeper(string url) {
        }
        
        /// <remarks/>
        public event JSON_GetAPIAuthenticationKeyCompletedEventHandler JSON_GetAPIAuthenticationKeyCompleted;
        
        /// <remarks/>
        public event JSON_GetDeviceAuthenticationKeyCompletedEventHandler JSON_GetDeviceAuthenticationKeyCompleted;
        
        /// <remarks/>
        public event JSON_GetDeviceIDForPolicyNumberCompletedEventHandler JSON_GetDeviceIDForPolicyNumberCompleted;

        /// <remarks/>
        public event JSON_GetMinimumVersionAllowedCompletedEventHandler JSON_GetMinimumVersionAllowedCompleted;
        
        /// <remarks/>
        public event JSON_SendEmailActivationCodeCompletedEventHandler JSON_SendEmailActivationCodeCompleted;
        
        /// <remarks/>
        public event JSON_VerifyCodeForEmailCompletedEventHandler JSON_VerifyCodeForEmailCompleted;
        
        /// <remarks/>
        public event JSON_VerifyCodeAndResetPasswordCompletedEventHandler JSON_VerifyCodeAndResetPasswordCompleted;
        
        /// <remarks/>
        public event JSON_DeleteMobileActivationCodesForEmailCompletedEventHandler JSON_DeleteMobileActivationCodesForEmailCompleted;
        
        /// <remarks/>
        public event JSON_CreateNewAccountCompletedEventHandler JSON_CreateNewAccountCompleted;
        
        /// <remarks/>
        public event JSON_GetAllSecretQuestionsForNewAccountCompletedEventHandler JSON_GetAllSecretQuestionsForNewAccountCompleted;
        
        /// <remarks/>
        public event JSON_GetLoginCredentialKeyCompletedEventHandler JSON_GetLoginCredentialKeyCompleted;
        
        /// <remarks/>
        public event JSON_DeleteLoginCredentialKeyCompletedEventHandler JSON_DeleteLoginCredentialKeyCompleted;
        
        /// <remarks/>
        public event JSON_GetPolicyGUIDCompletedEventHandler JSON_GetPolicyGUIDCompleted;
        
        /// <remarks/>
        public event JSON_GetSelsaTorLocationsCompletedEventHandler JSON_GetSelsaTorLocationsCompleted;
        
        /// <remarks/>
        public event JSON_GetSelsaTorLocationCompletedEventHandler JSON_GetSelsaTorLocationCompleted;
        
        /// <remarks/>
        public event JSON_GetClosestSelsaTorLocationCompletedEventHandler JSON_GetClosestSelsaTorLocationCompleted;

        /// <remarks/>
        public event JSON_GetOpenClaimsCompletedEventHandler JSON_GetOpenClaimsCompleted;
        
        /// <remarks/>
        public event JSON_GetReportedClaimsCompletedEventHandler JSON_GetReportedClaimsCompleted;

        /// <remarks/>
        public event JSON_GetReportedClaimCompletedEventHandler JSON_GetReportedClaimCompleted;
        
        /// <remarks/>
        public event JSON_GetSelsaTorDriversForClaimCompletedEventHandler JSON_GetSelsaTorDriversForClaimCompleted;
        
        /// <remarks/>
        public event JSON_CreateReportedClaimCompletedEventHandler JSON_CreateReportedClaimCompleted;
        
        /// <remarks/>
        public event JSON_UploadNotesForClaimCompletedEventHandler JSON_UploadNotesForClaimCompleted;
        
        /// <remarks/>
        public event JSON_UploadPhotoForClaimCompletedEventHandler JSON_UploadPhotoForClaimCompleted;
        
        /// <remarks/>
        public event JSON_GetPhotosForClaimCompletedEventHandler JSON_GetPhotosForClaimCompleted;
        
        /// <remarks/>
        public event JSON_GetNotesForClaimCompletedEventHandler JSON_GetNotesForClaimCompleted;
        
        /// <remarks/>
        public event JSON_GetPolicyDocumentsCompletedEventHandler JSON_GetPolicyDocumentsCompleted;
        
        /// <remarks/>
        public event JSON_GetPolicyIDCardCompletedEventHandler JSON_GetPolicyIDCardCompleted;
        
        /// <remarks/>
        public event JSON_GetFinanaceStatusCompletedEventHandler JSON_GetFinanaceStatusCompleted;

        /// <remarks/>
        public event JSON_GetMonthlyPaymentAmountCompletedEventHandler JSON_GetMonthlyPaymentAmountCompleted;
        
        /// <remarks/>
        public event JSON_GetRenewalProcessIDCompletedEventHandler JSON_GetRenewalProcessIDCompleted;
        
        /// <remarks/>
        public event JSON_IsOpenClaimFoundCompletedEventHandler JSON_IsOpenClaimFoundCompleted;
        
        /// <remarks/>
        public event JSON_GetSelfServiceURLCompletedEventHandler JSON_GetSelfServiceURLCompleted;
        
        /// <remarks/>
        public event JSON_GetPolicyNumberCompletedEventHandler JSON_GetPolicyNumberCompleted;
        
        /// <remarks/>
        public event JSON_GetQuoteNumberCompletedEventHandler JSON_GetQuoteNumberCompleted;

        /// <remarks/>
        public event JSON_GetMaxMonthlyPaymentAmountCompletedEventHandler JSON_GetMaxMonthlyPaymentAmountCompleted;

        /// <remarks/>
        public event JSON_ValidateAndProcessPayment2CompletedEventHandler JSON_ValidateAndProcessPayment2Completed;
        
        /// <remarks/>
        public event JSON_ValidateAndProcessPaymentCompletedEventHandler JSON_ValidateAndProcessPaymentCompleted;
        
        /// <remarks/>
        public event JSON_ValidateAndProcessSavedPaymentCompletedEventHandler JSON_ValidateAndProcessSavedPaymentCompleted;
        
        /// <remarks/>
        public event JSON_GetSavedPaymentOptionsCompletedEventHandler JSON_GetSavedPaymentOptionsCompleted;
        
        /// <remarks/>
        public event JSON_DeletePriorSavedPaymentCompletedEventHandler JSON_DeletePriorSavedPaymentCompleted;
        
        /// <remarks/>
        public event JSON_StartRenewalCompletedEventHandler JSON_StartRenewalCompleted;

        /// <remarks/>
        public event JSON_GetRenewalPaymentPlansCompletedEventHandler JSON_GetRenewalPaymentPlansCompleted;
        
        /// <remarks/>
        public event JSON_GetRenewalPaymentPlanValuesCompletedEventHandler JSON_GetRenewalPaymentPlanValuesCompleted;
        
        /// <remarks/>
        public event JSON_GetRenewalPaymentAmountCompletedEventHandler JSON_GetRenewalPaymentAmountCompleted;
        
        /// <remarks/>
        public event JSON_SetAndConfirmRenewalPlanCompletedEventHandler JSON_SetAndConfirmRenewalPlanCompleted;

        /// <remarks/>
        public event JSON_GetRenewalDriversChecklistCompletedEventHandler JSON_GetRenewalDriversChecklistCompleted;
        
        /// <remarks/>
        public event JSON_GetRenewalExcludedDriversChecklistCompletedEventHandler JSON_GetRenewalExcludedDriversChecklistCompleted;
        
        /// <remarks/>
        public event JSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklistCompletedEventHandler JSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklistCompleted;
        
        /// <remarks/>
        public event JSON_GetRenewalVehiclesChecklistCompletedEventHandler JSON_GetRenewalVehiclesChecklistCompleted;
        
        /// <remarks/>
        public event JSON_GetRenewalPhoneNumbersChecklistCompletedEventHandler JSON_GetRenewalPhoneNumbersChecklistCompleted;
        
        /// <remarks/>
        public event JSON_GetRenewalChecklistTextItemsCompletedEventHandler JSON_GetRenewalChecklistTextItemsCompleted;

        /// <remarks/>
        public event JSON_TESTING_DeleteCustomerAccountCompletedEventHandler JSON_TESTING_DeleteCustomerAccountCompleted;
        
        /// <remarks/>
        public event JSON_TESTING_GetRenewalProcessIDCompletedEventHandler JSON_TESTING_GetRenewalProcessIDCompleted;
        
        /// <remarks/>
        public event JSON_TESTING_GetSamplePolicyDocumentCompletedEventHandler JSON_TESTING_GetSamplePolicyDocumentCompleted;
        
        /// <remarks/>
        public event JSON_TESTING_GetSamplePolicyDocumentsCompletedEventHandler JSON_TESTING_GetSamplePolicyDocumentsCompleted;
        
        /// <remarks/>
        public void JSON_GetAPIAuthenticationKeyAsync(string sThirdPartyUserName, string sThirdPartyPassword) {
        }
        
        /// <remarks/>
        public void JSON_GetAPIAuthenticationKeyAsync(string sThirdPartyUserName, string sThirdPartyPassword, object userState) {
        }
        
        private void OnJSON_GetAPIAuthenticationKeyOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void JSON_GetDeviceAuthenticationKeyAsync(string sAPIAuthKey, string sDeviceIdentificationKey, string sLoginCredentialKey) {
        }
        
        /// <remarks/>
        public void JSON_GetDeviceAuthenticationKeyAsync(string sAPIAuthKey, string sDeviceIdentificationKey, string sLoginCredentialKey, object userState) {
        }
        
        private void OnJSON_GetDeviceAuthenticationKeyOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void JSON_GetDeviceIDForPolicyNumberAsync(object sPolicyNumber) {
        }
        
        /// <remarks/>
        public void JSON_GetDeviceIDForPolicyNumberAsync(object sPolicyNumber, object userState) {
        }
        
        private void OnJSON_GetDeviceIDForPolicyNumberOperationCompleted(object arg) {
        }

        /// <remarks/>
        public void JSON_GetMinimumVersionAllowedAsync(string sAPIAuthKey, string sDeviceIdentificationKey, MobileDevicePlatform DeviceType) {
        }
        
        /// <remarks/>
        public void JSON_GetMinimumVersionAllowedAsync(string sAPIAuthKey, string sDeviceIdentificationKey, MobileDevicePlatform DeviceType, object userState) {
        }
        
        private void OnJSON_GetMinimumVersionAllowedOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void JSON_SendEmailActivationCodeAsync(string sAPIAuthKey, string sEmail) {
        }
        
        /// <remarks/>
        public void JSON_SendEmailActivationCodeAsync(string sAPIAuthKey, string sEmail, object userState) {
        }
        
        private void OnJSON_SendEmailActivationCodeOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void JSON_VerifyCodeForEmailAsync(string sAPIAuthKey, string sEmail, string sActivationCode) {
        }
        
        /// <remarks/>
        public void JSON_VerifyCodeForEmailAsync(string sAPIAuthKey, string sEmail, string sActivationCode, object userState) {
        }
        
        private void OnJSON_VerifyCodeForEmailOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void JSON_VerifyCodeAndResetPasswordAsync(string sAPIAuthKey, string sEmail, string sActivationCode, string sNewPassword) {
        }
        
        /// <remarks/>
        public void JSON_VerifyCodeAndResetPasswordAsync(string sAPIAuthKey, string sEmail, string sActivationCode, string sNewPassword, object userState) {
        }
        
        private void OnJSON_VerifyCodeAndResetPasswordOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void JSON_DeleteMobileActivationCodesForEmailAsync(string sAPIAuthKey, string sEmail) {
        }
        
        /// <remarks/>
        public void JSON_DeleteMobileActivationCodesForEmailAsync(string sAPIAuthKey, string sEmail, object userState) {
        }
        
        private void OnJSON_DeleteMobileActivationCodesForEmailOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void JSON_CreateNewAccountAsync(string sAPIAuthKey, string sPolicyNumber, string sLastName, string sHomeZipcode, string sUserName, string sPassword, string sEmail, int iQuestion1ID, string sAnswer1, int iQuestion2ID, string sAnswer2) {
        }
        
        /// <remarks/>
        public void JSON_CreateNewAccountAsync(string sAPIAuthKey, string sPolicyNumber, string sLastName, string sHomeZipcode, string sUserName, string sPassword, string sEmail, int iQuestion1ID, string sAnswer1, int iQuestion2ID, string sAnswer2, object userState) {
        }
        
        private void OnJSON_CreateNewAccountOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void JSON_GetAllSecretQuestionsForNewAccountAsync(string sAPIAuthKey) {
        }
        
        /// <remarks/>
        public void JSON_GetAllSecretQuestionsForNewAccountAsync(string sAPIAuthKey, object userState) {
        }
        
        private void OnJSON_GetAllSecretQuestionsForNewAccountOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void JSON_GetLoginCredentialKeyAsync(string sAPIAuthKey, string sUserName, string sPassword, string sZip) {
        }
        
        /// <remarks/>
        public void JSON_GetLoginCredentialKeyAsync(string sAPIAuthKey, string sUserName, string sPassword, string sZip, object userState) {
        }
        
        private void OnJSON_GetLoginCredentialKeyOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void JSON_DeleteLoginCredentialKeyAsync(string sAPIAuthKey, string sLoginKey) {
        }
        
        /// <remarks/>
        public void JSON_DeleteLoginCredentialKeyAsync(string sAPIAuthKey, string sLoginKey, object userState) {
        }
        
        private void OnJSON_DeleteLoginCredentialKeyOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void JSON_GetPolicyGUIDAsync(string sAPIAuthKey, string sDeviceAuthKey) {
        }
        
        /// <remarks/>
        public void JSON_GetPolicyGUIDAsync(string sAPIAuthKey, string sDeviceAuthKey, object userState) {
        }
        
        private void OnJSON_GetPolicyGUIDOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void JSON_GetSelsaTorLocationsAsync(string sAPIAuthKey) {
        }
        
        /// <remarks/>
        public void JSON_GetSelsaTorLocationsAsync(string sAPIAuthKey, object userState) {
        }
        
        private void OnJSON_GetSelsaTorLocationsOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void JSON_GetSelsaTorLocationAsync(string sAPIAuthKey, string sLocationID) {
        }
        
        /// <remarks/>
        public void JSON_GetSelsaTorLocationAsync(string sAPIAuthKey, string sLocationID, object userState) {
        }
        
        private void OnJSON_GetSelsaTorLocationOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void JSON_GetClosestSelsaTorLocationAsync(string sAPIAuthKey, string _sUserLat, string _sUserLng) {
        }
        
        /// <remarks/>
        public void JSON_GetClosestSelsaTorLocationAsync(string sAPIAuthKey, string _sUserLat, string _sUserLng, object userState) {
        }
        
        private void OnJSON_GetClosestSelsaTorLocationOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void JSON_GetOpenClaimsAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }
        
        /// <remarks/>
        public void JSON_GetOpenClaimsAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }
        
        private void OnJSON_GetOpenClaimsOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void JSON_GetReportedClaimsAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }
        
        /// <remarks/>
        public void JSON_GetReportedClaimsAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }
        
        private void OnJSON_GetReportedClaimsOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void JSON_GetReportedClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string ClaimID) {
        }
        
        /// <remarks/>
        public void JSON_GetReportedClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string ClaimID, object userState) {
        }
        
        private void OnJSON_GetReportedClaimOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void JSON_GetSelsaTorDriversForClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }
        
        /// <remarks/>
        public void JSON_GetSelsaTorDriversForClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }
        
        private void OnJSON_GetSelsaTorDriversForClaimOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void JSON_CreateReportedClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, PersonContactInfo PersonReportingLoss, string sPersonReportingLossType, bool didPoliceRespond, string sPoliceDept, string sPoliceReportNumber, string sDateOfIncident, string sTimeOfIncident, string sIncidentDesc, string sIncidentLocationDesc, string sPolicyNumber, string sSelsaTorVehicleDesc, string sOtherVehicleDesc, string sClaimantInsuranceCarrier, string sClaimantInsurancePolicyNumber, string sClaimantInsuranceClaimNumber, PersonContactInfo SelsaTorInsured, PersonContactInfo SelsaTorDriver, bool isSelsaTorInsuredTheDriver, int iNumberOfSelsaTorPassengers, PersonContactInfo selsaTorPassenger1, PersonContactInfo selsaTorPassenger2, PersonContactInfo selsaTorPassenger3, PersonContactInfo selsaTorPassenger4, PersonContactInfo selsaTorPassenger5, int iIsOtherDriverTheOwnerOption, PersonContactInfo OtherDriver, PersonContactInfo OtherOwner, int iNumberOfOtherPassengers, PersonContactInfo otherPassenger1, PersonContactInfo otherPassenger2, PersonContactInfo otherPassenger3, PersonContactInfo otherPassenger4, PersonContactInfo otherPassenger5, int iNumberOfAdditionalParties, PersonContactInfo additionalParty1, PersonContactInfo additionalParty2, PersonContactInfo additionalParty3, PersonContactInfo additionalParty4, PersonContactInfo additionalParty5, int iNumberOfInjuredParties, PersonContactInfo injuredParty1, PersonContactInfo injuredParty2, PersonContactInfo injuredParty3, PersonContactInfo injuredParty4, PersonContactInfo injuredParty5, int iNumberOfWitnesses, PersonContactInfo witnessParty1, PersonContactInfo witnessParty2, PersonContactInfo witnessParty3, PersonContactInfo witnessParty4, PersonContactInfo witnessParty5, string sLatitude, string sLongitude) {
        }
        
        /// <remarks/>
        public void JSON_CreateReportedClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, PersonContactInfo PersonReportingLoss, string sPersonReportingLossType, bool didPoliceRespond, string sPoliceDept, string sPoliceReportNumber, string sDateOfIncident, string sTimeOfIncident, string sIncidentDesc, string sIncidentLocationDesc, string sPolicyNumber, string sSelsaTorVehicleDesc, string sOtherVehicleDesc, string sClaimantInsuranceCarrier, string sClaimantInsurancePolicyNumber, string sClaimantInsuranceClaimNumber, PersonContactInfo SelsaTorInsured, PersonContactInfo SelsaTorDriver, bool isSelsaTorInsuredTheDriver, int iNumberOfSelsaTorPassengers, PersonContactInfo selsaTorPassenger1, PersonContactInfo selsaTorPassenger2, PersonContactInfo selsaTorPassenger3, PersonContactInfo selsaTorPassenger4, PersonContactInfo selsaTorPassenger5, int iIsOtherDriverTheOwnerOption, PersonContactInfo OtherDriver, PersonContactInfo OtherOwner, int iNumberOfOtherPassengers, PersonContactInfo otherPassenger1, PersonContactInfo otherPassenger2, PersonContactInfo otherPassenger3, PersonContactInfo otherPassenger4, PersonContactInfo otherPassenger5, int iNumberOfAdditionalParties, PersonContactInfo additionalParty1, PersonContactInfo additionalParty2, PersonContactInfo additionalParty3, PersonContactInfo additionalParty4, PersonContactInfo additionalParty5, int iNumberOfInjuredParties, PersonContactInfo injuredParty1, PersonContactInfo injuredParty2, PersonContactInfo injuredParty3, PersonContactInfo injuredParty4, PersonContactInfo injuredParty5, int iNumberOfWitnesses, PersonContactInfo witnessParty1, PersonContactInfo witnessParty2, PersonContactInfo witnessParty3, PersonContactInfo witnessParty4, PersonContactInfo witnessParty5, string sLatitude, string sLongitude, object userState) {
        }
        
        private void OnJSON_CreateReportedClaimOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void JSON_UploadNotesForClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID, string sNotes) {
        }
        
        /// <remarks/>
        public void JSON_UploadNotesForClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID, string sNotes, object userState) {
        }
        
        private void OnJSON_UploadNotesForClaimOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void JSON_UploadPhotoForClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID, string sImageName, byte[] imageBytes) {
        }
        
        /// <remarks/>
        public void JSON_UploadPhotoForClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID, string sImageName, byte[] imageBytes, object userState) {
        }
        
        private void OnJSON_UploadPhotoForClaimOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void JSON_GetPhotosForClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID) {
        }
        
        /// <remarks/>
        public void JSON_GetPhotosForClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID, object userState) {
        }
        
        private void OnJSON_GetPhotosForClaimOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void JSON_GetNotesForClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID) {
        }
        
        /// <remarks/>
        public void JSON_GetNotesForClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID, object userState) {
        }
        
        private void OnJSON_GetNotesForClaimOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void JSON_GetPolicyDocumentsAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }
        
        /// <remarks/>
        public void JSON_GetPolicyDocumentsAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }
        
        private void OnJSON_GetPolicyDocumentsOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void JSON_GetPolicyIDCardAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }
        
        /// <remarks/>
        public void JSON_GetPolicyIDCardAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }
        
        private void OnJSON_GetPolicyIDCardOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void JSON_GetFinanaceStatusAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }
        
        /// <remarks/>
        public void JSON_GetFinanaceStatusAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }
        
        private void OnJSON_GetFinanaceStatusOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void JSON_GetMonthlyPaymentAmountAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }
        
        /// <remarks/>
        public void JSON_GetMonthlyPaymentAmountAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }
        
        private void OnJSON_GetMonthlyPaymentAmountOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void JSON_GetRenewalProcessIDAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }
        
        /// <remarks/>
        public void JSON_GetRenewalProcessIDAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }
        
        private void OnJSON_GetRenewalProcessIDOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void JSON_IsOpenClaimFoundAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }
        
        /// <remarks/>
        public void JSON_IsOpenClaimFoundAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }
        
        private void OnJSON_IsOpenClaimFoundOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void JSON_GetSelfServiceURLAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sAction) {
        }
        
        /// <remarks/>
        public void JSON_GetSelfServiceURLAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sAction, object userState) {
        }
        
        private void OnJSON_GetSelfServiceURLOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void JSON_GetPolicyNumberAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }
        
        /// <remarks/>
        public void JSON_GetPolicyNumberAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }
        
        private void OnJSON_GetPolicyNumberOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void JSON_GetQuoteNumberAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }
        
        /// <remarks/>
        public void JSON_GetQuoteNumberAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }
        
        private void OnJSON_GetQuoteNumberOperationCompleted(object arg) {
        }

        /// <remarks/>
        public void JSON_GetMaxMonthlyPaymentAmountAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }
        
        /// <remarks/>
        public void JSON_GetMaxMonthlyPaymentAmountAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }
        
        private void OnJSON_GetMaxMonthlyPaymentAmountOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void JSON_ValidateAndProcessPayment2Async(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, PaymentType myPaymentType, string sPaymentAmount, PaymentMethod myPaymentMethod, CreditCardType myCreditCardType, string sCreditCardFullName, string sCreditCardNumber, string sCreditCardExpDate, string sCreditCardCCV, string sCreditCardZipCode, string sCheckingBankName, string sCheckingAccountNumber, string sCheckingRoutingNumber, CheckingAccountType myCheckingAccountType, string sCheckingAccountHolderName, bool IsSavedAsPriorPayment) {
        }
        
        /// <remarks/>
        public void JSON_ValidateAndProcessPayment2Async(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, PaymentType myPaymentType, string sPaymentAmount, PaymentMethod myPaymentMethod, CreditCardType myCreditCardType, string sCreditCardFullName, string sCreditCardNumber, string sCreditCardExpDate, string sCreditCardCCV, string sCreditCardZipCode, string sCheckingBankName, string sCheckingAccountNumber, string sCheckingRoutingNumber, CheckingAccountType myCheckingAccountType, string sCheckingAccountHolderName, bool IsSavedAsPriorPayment, object userState) {
        }
        
        private void OnJSON_ValidateAndProcessPayment2OperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void JSON_ValidateAndProcessPaymentAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, PaymentType myPaymentType, string sPaymentAmount, PaymentMethod myPaymentMethod, CreditCardType myCreditCardType, string sCreditCardFullName, string sCreditCardNumber, string sCreditCardExpDate, string sCreditCardCCV, string sCreditCardZipCode, string sCheckingBankName, string sCheckingAccountNumber, string sCheckingRoutingNumber, CheckingAccountType myCheckingAccountType, bool IsSavedAsPriorPayment) {
        }
        
        /// <remarks/>
        public void JSON_ValidateAndProcessPaymentAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, PaymentType myPaymentType, string sPaymentAmount, PaymentMethod myPaymentMethod, CreditCardType myCreditCardType, string sCreditCardFullName, string sCreditCardNumber, string sCreditCardExpDate, string sCreditCardCCV, string sCreditCardZipCode, string sCheckingBankName, string sCheckingAccountNumber, string sCheckingRoutingNumber, CheckingAccountType myCheckingAccountType, bool IsSavedAsPriorPayment, object userState) {
        }
        
        private void OnJSON_ValidateAndProcessPaymentOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void JSON_ValidateAndProcessSavedPaymentAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, PaymentType savedPaymentType, string sSavedPaymentID, string sPaymentAmount) {
        }
        
        /// <remarks/>
        public void JSON_ValidateAndProcessSavedPaymentAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, PaymentType savedPaymentType, string sSavedPaymentID, string sPaymentAmount, object userState) {
        }
        
        private void OnJSON_ValidateAndProcessSavedPaymentOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void JSON_GetSavedPaymentOptionsAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }
        
        /// <remarks/>
        public void JSON_GetSavedPaymentOptionsAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }
        
        private void OnJSON_GetSavedPaymentOptionsOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void JSON_DeletePriorSavedPaymentAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iPriorPaymentID) {
        }
        
        /// <remarks/>
        public void JSON_DeletePriorSavedPaymentAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iPriorPaymentID, object userState) {
        }
        
        private void OnJSON_DeletePriorSavedPaymentOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void JSON_StartRenewalAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }
        
        /// <remarks/>
        public void JSON_StartRenewalAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }
        
        private void OnJSON_StartRenewalOperationCompleted(object arg) {
        }

        /// <remarks/>
        public void JSON_GetRenewalPaymentPlansAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }
        
        /// <remarks/>
        public void JSON_GetRenewalPaymentPlansAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }
        
        private void OnJSON_GetRenewalPaymentPlansOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void JSON_GetRenewalPaymentPlanValuesAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iChoiceNumber) {
        }
        
        /// <remarks/>
        public void JSON_GetRenewalPaymentPlanValuesAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iChoiceNumber, object userState) {
        }
        
        private void OnJSON_GetRenewalPaymentPlanValuesOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void JSON_GetRenewalPaymentAmountAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }
        
        /// <remarks/>
        public void JSON_GetRenewalPaymentAmountAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }
        
        private void OnJSON_GetRenewalPaymentAmountOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void JSON_SetAndConfirmRenewalPlanAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iChoiceNumber) {
        }
        
        /// <remarks/>
        public void JSON_SetAndConfirmRenewalPlanAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iChoiceNumber, object userState) {
        }
        
        private void OnJSON_SetAndConfirmRenewalPlanOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void JSON_GetRenewalDriversChecklistAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }
        
        /// <remarks/>
        public void JSON_GetRenewalDriversChecklistAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }
        
        private void OnJSON_GetRenewalDriversChecklistOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void JSON_GetRenewalExcludedDriversChecklistAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }
        
        /// <remarks/>
        public void JSON_GetRenewalExcludedDriversChecklistAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }
        
        private void OnJSON_GetRenewalExcludedDriversChecklistOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void JSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklistAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }
        
        /// <remarks/>
        public void JSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklistAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }
        
        private void OnJSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklistOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void JSON_GetRenewalVehiclesChecklistAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }
        
        /// <remarks/>
        public void JSON_GetRenewalVehiclesChecklistAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }
        
        private void OnJSON_GetRenewalVehiclesChecklistOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void JSON_GetRenewalPhoneNumbersChecklistAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }
        
        /// <remarks/>
        public void JSON_GetRenewalPhoneNumbersChecklistAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }
        
        private void OnJSON_GetRenewalPhoneNumbersChecklistOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void JSON_GetRenewalChecklistTextItemsAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }
        
        /// <remarks/>
        public void JSON_GetRenewalChecklistTextItemsAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }
        
        private void OnJSON_GetRenewalChecklistTextItemsOperationCompleted(object arg) {
        }

        /// <remarks/>
        public void JSON_TESTING_DeleteCustomerAccountAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }
        
        /// <remarks/>
        public void JSON_TESTING_DeleteCustomerAccountAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }
        
        private void OnJSON_TESTING_DeleteCustomerAccountOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void JSON_TESTING_GetRenewalProcessIDAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iTestingRenewalProcessIDToReturn) {
        }
        
        /// <remarks/>
        public void JSON_TESTING_GetRenewalProcessIDAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iTestingRenewalProcessIDToReturn, object userState) {
        }
        
        private void OnJSON_TESTING_GetRenewalProcessIDOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void JSON_TESTING_GetSamplePolicyDocumentAsync() {
        }
        
        /// <remarks/>
        public void JSON_TESTING_GetSamplePolicyDocumentAsync(object userState) {
        }
        
        private void OnJSON_TESTING_GetSamplePolicyDocumentOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void JSON_TESTING_GetSamplePolicyDocumentsAsync() {
        }
        
        /// <remarks/>
        public void JSON_TESTING_GetSamplePolicyDocumentsAsync(object userState) {
        }
        
        private void OnJSON_TESTING_GetSamplePolicyDocumentsOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum MobileDevicePlatform {
        
        /// <remarks/>
        None,
        
        /// <remarks/>
        iOS,
        
        /// <remarks/>
        Android,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    public delegate void JSON_GetAPIAuthenticationKeyCompletedEventHandler(object sender, JSON_GetAPIAuthenticationKeyCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_GetAPIAuthenticationKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_GetAPIAuthenticationKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    public delegate void JSON_GetDeviceAuthenticationKeyCompletedEventHandler(object sender, JSON_GetDeviceAuthenticationKeyCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_GetDeviceAuthenticationKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_GetDeviceAuthenticationKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    public delegate void JSON_GetDeviceIDForPolicyNumberCompletedEventHandler(object sender, JSON_GetDeviceIDForPolicyNumberCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_GetDeviceIDForPolicyNumberCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_GetDeviceIDForPolicyNumberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    public delegate void JSON_GetMinimumVersionAllowedCompletedEventHandler(object sender, JSON_GetMinimumVersionAllowedCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_GetMinimumVersionAllowedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_GetMinimumVersionAllowedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    public delegate void JSON_SendEmailActivationCodeCompletedEventHandler(object sender, JSON_SendEmailActivationCodeCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_SendEmailActivationCodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_SendEmailActivationCodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    public delegate void JSON_VerifyCodeForEmailCompletedEventHandler(object sender, JSON_VerifyCodeForEmailCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_VerifyCodeForEmailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_VerifyCodeForEmailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    public delegate void JSON_VerifyCodeAndResetPasswordCompletedEventHandler(object sender, JSON_VerifyCodeAndResetPasswordCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_VerifyCodeAndResetPasswordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_VerifyCodeAndResetPasswordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    public delegate void JSON_DeleteMobileActivationCodesForEmailCompletedEventHandler(object sender, JSON_DeleteMobileActivationCodesForEmailCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_DeleteMobileActivationCodesForEmailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_DeleteMobileActivationCodesForEmailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    public delegate void JSON_CreateNewAccountCompletedEventHandler(object sender, JSON_CreateNewAccountCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_CreateNewAccountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_CreateNewAccountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    public delegate void JSON_GetAllSecretQuestionsForNewAccountCompletedEventHandler(object sender, JSON_GetAllSecretQuestionsForNewAccountCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_GetAllSecretQuestionsForNewAccountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_GetAllSecretQuestionsForNewAccountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    public delegate void JSON_GetLoginCredentialKeyCompletedEventHandler(object sender, JSON_GetLoginCredentialKeyCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_GetLoginCredentialKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_GetLoginCredentialKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    public delegate void JSON_DeleteLoginCredentialKeyCompletedEventHandler(object sender, JSON_DeleteLoginCredentialKeyCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_DeleteLoginCredentialKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_DeleteLoginCredentialKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    public delegate void JSON_GetPolicyGUIDCompletedEventHandler(object sender, JSON_GetPolicyGUIDCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_GetPolicyGUIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_GetPolicyGUIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    public delegate void JSON_GetSelsaTorLocationsCompletedEventHandler(object sender, JSON_GetSelsaTorLocationsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_GetSelsaTorLocationsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_GetSelsaTorLocationsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    public delegate void JSON_GetSelsaTorLocationCompletedEventHandler(object sender, JSON_GetSelsaTorLocationCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_GetSelsaTorLocationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_GetSelsaTorLocationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    public delegate void JSON_GetClosestSelsaTorLocationCompletedEventHandler(object sender, JSON_GetClosestSelsaTorLocationCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_GetClosestSelsaTorLocationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_GetClosestSelsaTorLocationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    public delegate void JSON_GetOpenClaimsCompletedEventHandler(object sender, JSON_GetOpenClaimsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_GetOpenClaimsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_GetOpenClaimsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    public delegate void JSON_GetReportedClaimsCompletedEventHandler(object sender, JSON_GetReportedClaimsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_GetReportedClaimsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_GetReportedClaimsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    public delegate void JSON_GetReportedClaimCompletedEventHandler(object sender, JSON_GetReportedClaimCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_GetReportedClaimCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_GetReportedClaimCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    public delegate void JSON_GetSelsaTorDriversForClaimCompletedEventHandler(object sender, JSON_GetSelsaTorDriversForClaimCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_GetSelsaTorDriversForClaimCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_GetSelsaTorDriversForClaimCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    public delegate void JSON_CreateReportedClaimCompletedEventHandler(object sender, JSON_CreateReportedClaimCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_CreateReportedClaimCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_CreateReportedClaimCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    public delegate void JSON_UploadNotesForClaimCompletedEventHandler(object sender, JSON_UploadNotesForClaimCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_UploadNotesForClaimCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_UploadNotesForClaimCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    public delegate void JSON_UploadPhotoForClaimCompletedEventHandler(object sender, JSON_UploadPhotoForClaimCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_UploadPhotoForClaimCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_UploadPhotoForClaimCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    public delegate void JSON_GetPhotosForClaimCompletedEventHandler(object sender, JSON_GetPhotosForClaimCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_GetPhotosForClaimCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_GetPhotosForClaimCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    public delegate void JSON_GetNotesForClaimCompletedEventHandler(object sender, JSON_GetNotesForClaimCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_GetNotesForClaimCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_GetNotesForClaimCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    public delegate void JSON_GetPolicyDocumentsCompletedEventHandler(object sender, JSON_GetPolicyDocumentsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_GetPolicyDocumentsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_GetPolicyDocumentsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    public delegate void JSON_GetPolicyIDCardCompletedEventHandler(object sender, JSON_GetPolicyIDCardCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_GetPolicyIDCardCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_GetPolicyIDCardCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    public delegate void JSON_GetFinanaceStatusCompletedEventHandler(object sender, JSON_GetFinanaceStatusCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_GetFinanaceStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_GetFinanaceStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    public delegate void JSON_GetMonthlyPaymentAmountCompletedEventHandler(object sender, JSON_GetMonthlyPaymentAmountCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_GetMonthlyPaymentAmountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_GetMonthlyPaymentAmountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    public delegate void JSON_GetRenewalProcessIDCompletedEventHandler(object sender, JSON_GetRenewalProcessIDCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_GetRenewalProcessIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_GetRenewalProcessIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    public delegate void JSON_IsOpenClaimFoundCompletedEventHandler(object sender, JSON_IsOpenClaimFoundCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_IsOpenClaimFoundCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_IsOpenClaimFoundCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    public delegate void JSON_GetSelfServiceURLCompletedEventHandler(object sender, JSON_GetSelfServiceURLCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_GetSelfServiceURLCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_GetSelfServiceURLCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    public delegate void JSON_GetPolicyNumberCompletedEventHandler(object sender, JSON_GetPolicyNumberCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_GetPolicyNumberCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_GetPolicyNumberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    public delegate void JSON_GetQuoteNumberCompletedEventHandler(object sender, JSON_GetQuoteNumberCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_GetQuoteNumberCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_GetQuoteNumberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    public delegate void JSON_GetMaxMonthlyPaymentAmountCompletedEventHandler(object sender, JSON_GetMaxMonthlyPaymentAmountCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_GetMaxMonthlyPaymentAmountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_GetMaxMonthlyPaymentAmountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    public delegate void JSON_ValidateAndProcessPayment2CompletedEventHandler(object sender, JSON_ValidateAndProcessPayment2CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_ValidateAndProcessPayment2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_ValidateAndProcessPayment2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    public delegate void JSON_ValidateAndProcessPaymentCompletedEventHandler(object sender, JSON_ValidateAndProcessPaymentCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_ValidateAndProcessPaymentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_ValidateAndProcessPaymentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    public delegate void JSON_ValidateAndProcessSavedPaymentCompletedEventHandler(object sender, JSON_ValidateAndProcessSavedPaymentCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_ValidateAndProcessSavedPaymentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_ValidateAndProcessSavedPaymentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    public delegate void JSON_GetSavedPaymentOptionsCompletedEventHandler(object sender, JSON_GetSavedPaymentOptionsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_GetSavedPaymentOptionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_GetSavedPaymentOptionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    public delegate void JSON_DeletePriorSavedPaymentCompletedEventHandler(object sender, JSON_DeletePriorSavedPaymentCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_DeletePriorSavedPaymentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_DeletePriorSavedPaymentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    public delegate void JSON_StartRenewalCompletedEventHandler(object sender, JSON_StartRenewalCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_StartRenewalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_StartRenewalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    public delegate void JSON_GetRenewalPaymentPlansCompletedEventHandler(object sender, JSON_GetRenewalPaymentPlansCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_GetRenewalPaymentPlansCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_GetRenewalPaymentPlansCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    public delegate void JSON_GetRenewalPaymentPlanValuesCompletedEventHandler(object sender, JSON_GetRenewalPaymentPlanValuesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_GetRenewalPaymentPlanValuesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_GetRenewalPaymentPlanValuesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    public delegate void JSON_GetRenewalPaymentAmountCompletedEventHandler(object sender, JSON_GetRenewalPaymentAmountCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_GetRenewalPaymentAmountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_GetRenewalPaymentAmountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    public delegate void JSON_SetAndConfirmRenewalPlanCompletedEventHandler(object sender, JSON_SetAndConfirmRenewalPlanCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_SetAndConfirmRenewalPlanCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_SetAndConfirmRenewalPlanCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    public delegate void JSON_GetRenewalDriversChecklistCompletedEventHandler(object sender, JSON_GetRenewalDriversChecklistCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_GetRenewalDriversChecklistCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_GetRenewalDriversChecklistCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    public delegate void JSON_GetRenewalExcludedDriversChecklistCompletedEventHandler(object sender, JSON_GetRenewalExcludedDriversChecklistCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_GetRenewalExcludedDriversChecklistCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_GetRenewalExcludedDriversChecklistCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    public delegate void JSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklistCompletedEventHandler(object sender, JSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklistCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklistCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklistCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    public delegate void JSON_GetRenewalVehiclesChecklistCompletedEventHandler(object sender, JSON_GetRenewalVehiclesChecklistCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_GetRenewalVehiclesChecklistCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_GetRenewalVehiclesChecklistCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    public delegate void JSON_GetRenewalPhoneNumbersChecklistCompletedEventHandler(object sender, JSON_GetRenewalPhoneNumbersChecklistCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_GetRenewalPhoneNumbersChecklistCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_GetRenewalPhoneNumbersChecklistCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    public delegate void JSON_GetRenewalChecklistTextItemsCompletedEventHandler(object sender, JSON_GetRenewalChecklistTextItemsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_GetRenewalChecklistTextItemsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_GetRenewalChecklistTextItemsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    public delegate void JSON_TESTING_DeleteCustomerAccountCompletedEventHandler(object sender, JSON_TESTING_DeleteCustomerAccountCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_TESTING_DeleteCustomerAccountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_TESTING_DeleteCustomerAccountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    public delegate void JSON_TESTING_GetRenewalProcessIDCompletedEventHandler(object sender, JSON_TESTING_GetRenewalProcessIDCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_TESTING_GetRenewalProcessIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_TESTING_GetRenewalProcessIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    public delegate void JSON_TESTING_GetSamplePolicyDocumentCompletedEventHandler(object sender, JSON_TESTING_GetSamplePolicyDocumentCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_TESTING_GetSamplePolicyDocumentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_TESTING_GetSamplePolicyDocumentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    public delegate void JSON_TESTING_GetSamplePolicyDocumentsCompletedEventHandler(object sender, JSON_TESTING_GetSamplePolicyDocumentsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.4.8.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_TESTING_GetSamplePolicyDocumentsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_TESTING_GetSamplePolicyDocumentsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
}

#pragma warning restore 1591
