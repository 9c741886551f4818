#pragma warning disable 1591

namespace SelsaTor.iOS.SelsaTorInsuranceDevelopment {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    


    public partial class mobile_webservice : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public event GetNewClaimTrackingInformationMessageCompletedEventHandler GetNewClaimTrackingInformationMessageCompleted;
        
        /// <remarks/>
        public event JSON_GetClaimTrackingInformationMessageCompletedEventHandler JSON_GetClaimTrackingInformationMessageCompleted;
        
        /// <remarks/>
        public event GetClaimTrackingInformationMessageCompletedEventHandler GetClaimTrackingInformationMessageCompleted;
        
        /// <remarks/>
        public event JSON_GetPhotosForClaimCompletedEventHandler JSON_GetPhotosForClaimCompleted;
        
        /// <remarks/>
        public event GetPhotosForClaimCompletedEventHandler GetPhotosForClaimCompleted;
        
        /// <remarks/>
        public event JSON_GetNotesForClaimCompletedEventHandler JSON_GetNotesForClaimCompleted;
        
        /// <remarks/>
        public event GetNotesForClaimCompletedEventHandler GetNotesForClaimCompleted;
        
        /// <remarks/>
        public event JSON_GetSelfServiceURLCompletedEventHandler JSON_GetSelfServiceURLCompleted;
        
        /// <remarks/>
        public event GetSelfServiceURLCompletedEventHandler GetSelfServiceURLCompleted;
        
        /// <remarks/>
        public event JSON_UploadPhotoForVehicleConditionCompletedEventHandler JSON_UploadPhotoForVehicleConditionCompleted;
        
        /// <remarks/>
        public event UploadPhotoForVehicleConditionCompletedEventHandler UploadPhotoForVehicleConditionCompleted;
        
        /// <remarks/>
        public event JSON_UploadPhotoForDocumentCompletedEventHandler JSON_UploadPhotoForDocumentCompleted;
        
        /// <remarks/>
        public event UploadPhotoForDocumentCompletedEventHandler UploadPhotoForDocumentCompleted;
        
        /// <remarks/>
        public event JSON_GetPolicyDocumentsCompletedEventHandler JSON_GetPolicyDocumentsCompleted;
        
        /// <remarks/>
        public event GetPolicyDocumentsCompletedEventHandler GetPolicyDocumentsCompleted;
        
        /// <remarks/>
        public event JSON_GetPolicyIDCardCompletedEventHandler JSON_GetPolicyIDCardCompleted;
        
        /// <remarks/>
        public event GetPolicyIDCardCompletedEventHandler GetPolicyIDCardCompleted;
        
        /// <remarks/>
        public event JSON_EmailPolicyDocumentByTypeCompletedEventHandler JSON_EmailPolicyDocumentByTypeCompleted;
        
        /// <remarks/>
        public event JSON_GetFinanaceStatusCompletedEventHandler JSON_GetFinanaceStatusCompleted;
        
        /// <remarks/>
        public event GetFinanaceStatusCompletedEventHandler GetFinanaceStatusCompleted;
        
        /// <remarks/>
        public event JSON_GetMonthlyPaymentAmountCompletedEventHandler JSON_GetMonthlyPaymentAmountCompleted;
        
        /// <remarks/>
        public event GetMonthlyPaymentAmountCompletedEventHandler GetMonthlyPaymentAmountCompleted;
        
        /// <remarks/>
        public event JSON_GetRenewalProcessIDCompletedEventHandler JSON_GetRenewalProcessIDCompleted;
        
        /// <remarks/>
        public event GetRenewalProcessIDCompletedEventHandler GetRenewalProcessIDCompleted;
        
        /// <remarks/>
        public event JSON_IsOpenClaimFoundCompletedEventHandler JSON_IsOpenClaimFoundCompleted;
        
        /// <remarks/>
        public event IsOpenClaimFoundCompletedEventHandler IsOpenClaimFoundCompleted;
        
        /// <remarks/>
        public event JSON_GetPolicyNumberCompletedEventHandler JSON_GetPolicyNumberCompleted;
        
        /// <remarks/>
        public event GetPolicyNumberCompletedEventHandler GetPolicyNumberCompleted;
        
        /// <remarks/>
        public void JSON_GetQuoteNumberAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }
        
        /// <remarks/>
        public void JSON_GetQuoteNumberAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }
        
        /// <summary>
        /// Each operation has two public overloads and one private handler. The shorter overload
        /// differs from the longer one only by the trailing userState object, and every handler
        /// takes a single object argument.
        /// </summary>
        private void OnJSON_GetQuoteNumberOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void GetQuoteNumberAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }
        
        /// <remarks/>
        public void GetQuoteNumberAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }
        
        private void OnGetQuoteNumberOperationCompleted(object arg) {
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
        public void GetMaxMonthlyPaymentAmountAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }
        
        /// <remarks/>
        public void GetMaxMonthlyPaymentAmountAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }
        
        private void OnGetMaxMonthlyPaymentAmountOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void JSON_ValidateAndProcessPayment2Async(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, PaymentType myPaymentType, string sPaymentAmount, PaymentMethod myPaymentMethod, CreditCardType myCreditCardType, string sCreditCardFullName, string sCreditCardNumber, string sCreditCardExpDate, string sCreditCardCCV, string sCreditCardZipCode, string sCheckingBankName, string sCheckingAccountNumber, string sCheckingRoutingNumber, CheckingAccountType myCheckingAccountType, string sCheckingAccountHolderName, bool IsSavedAsPriorPayment) {
        }
        
        /// <remarks/>
        public void JSON_ValidateAndProcessPayment2Async(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, PaymentType myPaymentType, string sPaymentAmount, PaymentMethod myPaymentMethod, CreditCardType myCreditCardType, string sCreditCardFullName, string sCreditCardNumber, string sCreditCardExpDate, string sCreditCardCCV, string sCreditCardZipCode, string sCheckingBankName, string sCheckingAccountNumber, string sCheckingRoutingNumber, CheckingAccountType myCheckingAccountType, string sCheckingAccountHolderName, bool IsSavedAsPriorPayment, object userState) {
        }
        
        /// <summary>
        /// The JSON_ValidateAndProcessPayment2Async overloads above take sCheckingAccountHolderName
        /// between myCheckingAccountType and IsSavedAsPriorPayment. Keep that order if you change
        /// them, because every argument after myPaymentType is positional and most are strings, so
        /// swapped values would still compile.
        /// </summary>
        private void OnJSON_ValidateAndProcessPayment2OperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void JSON_ValidateAndProcessPaymentAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, PaymentType myPaymentType, string sPaymentAmount, PaymentMethod myPaymentMethod, CreditCardType myCreditCardType, string sCreditCardFullName, string sCreditCardNumber, string sCreditCardExpDate, string sCreditCardCCV, string sCreditCardZipCode, string sCheckingBankName, string sCheckingAccountNumber, string sCheckingRoutingNumber, CheckingAccountType myCheckingAccountType, bool IsSavedAsPriorPayment) {
        }
        
        /// <remarks/>
        public void JSON_ValidateAndProcessPaymentAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, PaymentType myPaymentType, string sPaymentAmount, PaymentMethod myPaymentMethod, CreditCardType myCreditCardType, string sCreditCardFullName, string sCreditCardNumber, string sCreditCardExpDate, string sCreditCardCCV, string sCreditCardZipCode, string sCheckingBankName, string sCheckingAccountNumber, string sCheckingRoutingNumber, CheckingAccountType myCheckingAccountType, bool IsSavedAsPriorPayment, object userState) {
        }
        
        /// <summary>
        /// The JSON_ValidateAndProcessPaymentAsync overloads above have no
        /// sCheckingAccountHolderName parameter. IsSavedAsPriorPayment follows
        /// myCheckingAccountType directly, so moving a caller between this call and the "2" variant
        /// means adding or removing that argument.
        /// </summary>
        private void OnJSON_ValidateAndProcessPaymentOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void ValidateAndProcessPaymentAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, PaymentType myPaymentType, string sPaymentAmount, PaymentMethod myPaymentMethod, CreditCardType myCreditCardType, string sCreditCardFullName, string sCreditCardNumber, string sCreditCardExpDate, string sCreditCardCCV, string sCreditCardZipCode, string sCheckingBankName, string sCheckingAccountNumber, string sCheckingRoutingNumber, CheckingAccountType myCheckingAccountType, string sCheckingAccountHolderName, bool IsSavedAsPriorPayment) {
        }
        
        /// <remarks/>
        public void ValidateAndProcessPaymentAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, PaymentType myPaymentType, string sPaymentAmount, PaymentMethod myPaymentMethod, CreditCardType myCreditCardType, string sCreditCardFullName, string sCreditCardNumber, string sCreditCardExpDate, string sCreditCardCCV, string sCreditCardZipCode, string sCheckingBankName, string sCheckingAccountNumber, string sCheckingRoutingNumber, CheckingAccountType myCheckingAccountType, string sCheckingAccountHolderName, bool IsSavedAsPriorPayment, object userState) {
        }
        
        /// <summary>
        /// ValidateAndProcessPaymentAsync has the same parameter list as the
        /// JSON_ValidateAndProcessPayment2Async overloads, including sCheckingAccountHolderName. It
        /// does not match the JSON_ValidateAndProcessPaymentAsync overloads.
        /// </summary>
        private void OnValidateAndProcessPaymentOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void JSON_ValidateAndProcessSavedPaymentAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, PaymentType savedPaymentType, string sSavedPaymentID, string sPaymentAmount) {
        }
        
        /// <remarks/>
        public void JSON_ValidateAndProcessSavedPaymentAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, PaymentType savedPaymentType, string sSavedPaymentID, string sPaymentAmount, object userState) {
        }
        
        /// <summary>
        /// The JSON overloads above name their payment kind savedPaymentType, while the non-JSON
        /// pair below names it myPaymentType. Both are PaymentType and sit in the same position,
        /// before sSavedPaymentID and sPaymentAmount.
        /// </summary>
        private void OnJSON_ValidateAndProcessSavedPaymentOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void ValidateAndProcessSavedPaymentAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, PaymentType myPaymentType, string sSavedPaymentID, string sPaymentAmount) {
        }
        
        /// <remarks/>
        public void ValidateAndProcessSavedPaymentAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, PaymentType myPaymentType, string sSavedPaymentID, string sPaymentAmount, object userState) {
        }
        
        private void OnValidateAndProcessSavedPaymentOperationCompleted(object arg) {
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
        public void GetSavedPaymentOptionsAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }
        
        /// <remarks/>
        public void GetSavedPaymentOptionsAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }
        
        private void OnGetSavedPaymentOptionsOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void JSON_DeletePriorSavedPaymentAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iPriorPaymentID) {
        }
        
        /// <remarks/>
        public void JSON_DeletePriorSavedPaymentAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iPriorPaymentID, object userState) {
        }
        
        /// <summary>
        /// iPriorPaymentID is an int here, while the saved-payment calls above pass sSavedPaymentID
        /// as a string. A caller holding one form needs a conversion to use the other call.
        /// </summary>
        private void OnJSON_DeletePriorSavedPaymentOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void DeletePriorSavedPaymentAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iPriorPaymentID) {
        }
        
        /// <remarks/>
        public void DeletePriorSavedPaymentAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iPriorPaymentID, object userState) {
        }
        
        private void OnDeletePriorSavedPaymentOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void JSON_GetAlwaysPayOnSameDateValueAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }
        
        /// <remarks/>
        public void JSON_GetAlwaysPayOnSameDateValueAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }
        
        private void OnJSON_GetAlwaysPayOnSameDateValueOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void GetAlwaysPayOnSameDateValueAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }
        
        /// <remarks/>
        public void GetAlwaysPayOnSameDateValueAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }
        
        private void OnGetAlwaysPayOnSameDateValueOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void JSON_SetAlwaysPayOnSameDateValueAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, bool IsAlwaysSamePaymentDate) {
        }
        
        /// <remarks/>
        public void JSON_SetAlwaysPayOnSameDateValueAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, bool IsAlwaysSamePaymentDate, object userState) {
        }
    }
}

#pragma warning restore 1591
