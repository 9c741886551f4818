#pragma warning disable 1591

namespace SelsaTor.iOS.SelsaTorInsuranceDevelopment {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using SelsaTor.Common;
    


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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetQuoteNumber", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetQuoteNumber(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            object[] results = this.Invoke("JSON_GetQuoteNumber", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void JSON_GetQuoteNumberAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            this.JSON_GetQuoteNumberAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, null);
        }
        
        /// <remarks/>
        public void JSON_GetQuoteNumberAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
            if ((this.JSON_GetQuoteNumberOperationCompleted == null)) {
                this.JSON_GetQuoteNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetQuoteNumberOperationCompleted);
            }
            this.InvokeAsync("JSON_GetQuoteNumber", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID}, this.JSON_GetQuoteNumberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Each operation has two public overloads and one private handler. The shorter overload
        /// differs from the longer one only by the trailing userState object, and every handler
        /// takes a single object argument.
        /// </summary>
        private void OnJSON_GetQuoteNumberOperationCompleted(object arg) {
            if ((this.JSON_GetQuoteNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_GetQuoteNumberCompleted(this, new JSON_GetQuoteNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetMaxMonthlyPaymentAmount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetMaxMonthlyPaymentAmount(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            object[] results = this.Invoke("JSON_GetMaxMonthlyPaymentAmount", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void JSON_GetMaxMonthlyPaymentAmountAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            this.JSON_GetMaxMonthlyPaymentAmountAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, null);
        }
        
        /// <remarks/>
        public void JSON_GetMaxMonthlyPaymentAmountAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
            if ((this.JSON_GetMaxMonthlyPaymentAmountOperationCompleted == null)) {
                this.JSON_GetMaxMonthlyPaymentAmountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetMaxMonthlyPaymentAmountOperationCompleted);
            }
            this.InvokeAsync("JSON_GetMaxMonthlyPaymentAmount", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID}, this.JSON_GetMaxMonthlyPaymentAmountOperationCompleted, userState);
        }
        
        private void OnJSON_GetMaxMonthlyPaymentAmountOperationCompleted(object arg) {
            if ((this.JSON_GetMaxMonthlyPaymentAmountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_GetMaxMonthlyPaymentAmountCompleted(this, new JSON_GetMaxMonthlyPaymentAmountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_ValidateAndProcessPayment2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_ValidateAndProcessPayment2(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, PaymentType myPaymentType, string sPaymentAmount, PaymentMethod myPaymentMethod, CreditCardType myCreditCardType, string sCreditCardFullName, string sCreditCardNumber, string sCreditCardExpDate, string sCreditCardCCV, string sCreditCardZipCode, string sCheckingBankName, string sCheckingAccountNumber, string sCheckingRoutingNumber, CheckingAccountType myCheckingAccountType, string sCheckingAccountHolderName, bool IsSavedAsPriorPayment) {
            object[] results = this.Invoke("JSON_ValidateAndProcessPayment2", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        myPaymentType,
                        sPaymentAmount,
                        myPaymentMethod,
                        myCreditCardType,
                        sCreditCardFullName,
                        sCreditCardNumber,
                        sCreditCardExpDate,
                        sCreditCardCCV,
                        sCreditCardZipCode,
                        sCheckingBankName,
                        sCheckingAccountNumber,
                        sCheckingRoutingNumber,
                        myCheckingAccountType,
                        sCheckingAccountHolderName,
                        IsSavedAsPriorPayment});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void JSON_ValidateAndProcessPayment2Async(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, PaymentType myPaymentType, string sPaymentAmount, PaymentMethod myPaymentMethod, CreditCardType myCreditCardType, string sCreditCardFullName, string sCreditCardNumber, string sCreditCardExpDate, string sCreditCardCCV, string sCreditCardZipCode, string sCheckingBankName, string sCheckingAccountNumber, string sCheckingRoutingNumber, CheckingAccountType myCheckingAccountType, string sCheckingAccountHolderName, bool IsSavedAsPriorPayment) {
            this.JSON_ValidateAndProcessPayment2Async(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, myPaymentType, sPaymentAmount, myPaymentMethod, myCreditCardType, sCreditCardFullName, sCreditCardNumber, sCreditCardExpDate, sCreditCardCCV, sCreditCardZipCode, sCheckingBankName, sCheckingAccountNumber, sCheckingRoutingNumber, myCheckingAccountType, sCheckingAccountHolderName, IsSavedAsPriorPayment, null);
        }
        
        /// <remarks/>
        public void JSON_ValidateAndProcessPayment2Async(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, PaymentType myPaymentType, string sPaymentAmount, PaymentMethod myPaymentMethod, CreditCardType myCreditCardType, string sCreditCardFullName, string sCreditCardNumber, string sCreditCardExpDate, string sCreditCardCCV, string sCreditCardZipCode, string sCheckingBankName, string sCheckingAccountNumber, string sCheckingRoutingNumber, CheckingAccountType myCheckingAccountType, string sCheckingAccountHolderName, bool IsSavedAsPriorPayment, object userState) {
            if ((this.JSON_ValidateAndProcessPayment2OperationCompleted == null)) {
                this.JSON_ValidateAndProcessPayment2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_ValidateAndProcessPayment2OperationCompleted);
            }
            this.InvokeAsync("JSON_ValidateAndProcessPayment2", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        myPaymentType,
                        sPaymentAmount,
                        myPaymentMethod,
                        myCreditCardType,
                        sCreditCardFullName,
                        sCreditCardNumber,
                        sCreditCardExpDate,
                        sCreditCardCCV,
                        sCreditCardZipCode,
                        sCheckingBankName,
                        sCheckingAccountNumber,
                        sCheckingRoutingNumber,
                        myCheckingAccountType,
                        sCheckingAccountHolderName,
                        IsSavedAsPriorPayment}, this.JSON_ValidateAndProcessPayment2OperationCompleted, userState);
        }
        
        /// <summary>
        /// The JSON_ValidateAndProcessPayment2Async overloads above take sCheckingAccountHolderName
        /// between myCheckingAccountType and IsSavedAsPriorPayment. Keep that order if you change
        /// them, because every argument after myPaymentType is positional and most are strings, so
        /// swapped values would still compile.
        /// </summary>
        private void OnJSON_ValidateAndProcessPayment2OperationCompleted(object arg) {
            if ((this.JSON_ValidateAndProcessPayment2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_ValidateAndProcessPayment2Completed(this, new JSON_ValidateAndProcessPayment2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_ValidateAndProcessSavedPayment", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_ValidateAndProcessSavedPayment(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, PaymentType savedPaymentType, string sSavedPaymentID, string sPaymentAmount) {
            object[] results = this.Invoke("JSON_ValidateAndProcessSavedPayment", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        savedPaymentType,
                        sSavedPaymentID,
                        sPaymentAmount});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void JSON_ValidateAndProcessSavedPaymentAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, PaymentType savedPaymentType, string sSavedPaymentID, string sPaymentAmount) {
            this.JSON_ValidateAndProcessSavedPaymentAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, savedPaymentType, sSavedPaymentID, sPaymentAmount, null);
        }
        
        /// <remarks/>
        public void JSON_ValidateAndProcessSavedPaymentAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, PaymentType savedPaymentType, string sSavedPaymentID, string sPaymentAmount, object userState) {
            if ((this.JSON_ValidateAndProcessSavedPaymentOperationCompleted == null)) {
                this.JSON_ValidateAndProcessSavedPaymentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_ValidateAndProcessSavedPaymentOperationCompleted);
            }
            this.InvokeAsync("JSON_ValidateAndProcessSavedPayment", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        savedPaymentType,
                        sSavedPaymentID,
                        sPaymentAmount}, this.JSON_ValidateAndProcessSavedPaymentOperationCompleted, userState);
        }
        
        /// <summary>
        /// The JSON overloads above name their payment kind savedPaymentType, while the non-JSON
        /// pair below names it myPaymentType. Both are PaymentType and sit in the same position,
        /// before sSavedPaymentID and sPaymentAmount.
        /// </summary>
        private void OnJSON_ValidateAndProcessSavedPaymentOperationCompleted(object arg) {
            if ((this.JSON_ValidateAndProcessSavedPaymentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_ValidateAndProcessSavedPaymentCompleted(this, new JSON_ValidateAndProcessSavedPaymentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetSavedPaymentOptions", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetSavedPaymentOptions(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            object[] results = this.Invoke("JSON_GetSavedPaymentOptions", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void JSON_GetSavedPaymentOptionsAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            this.JSON_GetSavedPaymentOptionsAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, null);
        }
        
        /// <remarks/>
        public void JSON_GetSavedPaymentOptionsAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
            if ((this.JSON_GetSavedPaymentOptionsOperationCompleted == null)) {
                this.JSON_GetSavedPaymentOptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetSavedPaymentOptionsOperationCompleted);
            }
            this.InvokeAsync("JSON_GetSavedPaymentOptions", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID}, this.JSON_GetSavedPaymentOptionsOperationCompleted, userState);
        }
        
        private void OnJSON_GetSavedPaymentOptionsOperationCompleted(object arg) {
            if ((this.JSON_GetSavedPaymentOptionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_GetSavedPaymentOptionsCompleted(this, new JSON_GetSavedPaymentOptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_DeletePriorSavedPayment", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_DeletePriorSavedPayment(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iPriorPaymentID) {
            object[] results = this.Invoke("JSON_DeletePriorSavedPayment", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        iPriorPaymentID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void JSON_DeletePriorSavedPaymentAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iPriorPaymentID) {
            this.JSON_DeletePriorSavedPaymentAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, iPriorPaymentID, null);
        }
        
        /// <remarks/>
        public void JSON_DeletePriorSavedPaymentAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iPriorPaymentID, object userState) {
            if ((this.JSON_DeletePriorSavedPaymentOperationCompleted == null)) {
                this.JSON_DeletePriorSavedPaymentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_DeletePriorSavedPaymentOperationCompleted);
            }
            this.InvokeAsync("JSON_DeletePriorSavedPayment", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        iPriorPaymentID}, this.JSON_DeletePriorSavedPaymentOperationCompleted, userState);
        }
        
        /// <summary>
        /// iPriorPaymentID is an int here, while the saved-payment calls above pass sSavedPaymentID
        /// as a string. A caller holding one form needs a conversion to use the other call.
        /// </summary>
        private void OnJSON_DeletePriorSavedPaymentOperationCompleted(object arg) {
            if ((this.JSON_DeletePriorSavedPaymentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_DeletePriorSavedPaymentCompleted(this, new JSON_DeletePriorSavedPaymentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetAlwaysPayOnSameDateValue", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetAlwaysPayOnSameDateValue(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            object[] results = this.Invoke("JSON_GetAlwaysPayOnSameDateValue", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void JSON_GetAlwaysPayOnSameDateValueAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            this.JSON_GetAlwaysPayOnSameDateValueAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, null);
        }
        
        /// <remarks/>
        public void JSON_GetAlwaysPayOnSameDateValueAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
            if ((this.JSON_GetAlwaysPayOnSameDateValueOperationCompleted == null)) {
                this.JSON_GetAlwaysPayOnSameDateValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetAlwaysPayOnSameDateValueOperationCompleted);
            }
            this.InvokeAsync("JSON_GetAlwaysPayOnSameDateValue", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID}, this.JSON_GetAlwaysPayOnSameDateValueOperationCompleted, userState);
        }
        
        private void OnJSON_GetAlwaysPayOnSameDateValueOperationCompleted(object arg) {
            if ((this.JSON_GetAlwaysPayOnSameDateValueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_GetAlwaysPayOnSameDateValueCompleted(this, new JSON_GetAlwaysPayOnSameDateValueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_SetAlwaysPayOnSameDateValue", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_SetAlwaysPayOnSameDateValue(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, bool IsAlwaysSamePaymentDate) {
            object[] results = this.Invoke("JSON_SetAlwaysPayOnSameDateValue", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        IsAlwaysSamePaymentDate});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void JSON_SetAlwaysPayOnSameDateValueAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, bool IsAlwaysSamePaymentDate) {
            this.JSON_SetAlwaysPayOnSameDateValueAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, IsAlwaysSamePaymentDate, null);
        }
        
        /// <remarks/>
        public void JSON_SetAlwaysPayOnSameDateValueAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, bool IsAlwaysSamePaymentDate, object userState) {
            if ((this.JSON_SetAlwaysPayOnSameDateValueOperationCompleted == null)) {
                this.JSON_SetAlwaysPayOnSameDateValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_SetAlwaysPayOnSameDateValueOperationCompleted);
            }
            this.InvokeAsync("JSON_SetAlwaysPayOnSameDateValue", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        IsAlwaysSamePaymentDate}, this.JSON_SetAlwaysPayOnSameDateValueOperationCompleted, userState);
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_GetQuoteNumberCompletedEventHandler(object sender, JSON_GetQuoteNumberCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void GetQuoteNumberCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_GetMaxMonthlyPaymentAmountCompletedEventHandler(object sender, JSON_GetMaxMonthlyPaymentAmountCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void GetMaxMonthlyPaymentAmountCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_ValidateAndProcessPayment2CompletedEventHandler(object sender, JSON_ValidateAndProcessPayment2CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_ValidateAndProcessPaymentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void ValidateAndProcessPaymentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_ValidateAndProcessSavedPaymentCompletedEventHandler(object sender, JSON_ValidateAndProcessSavedPaymentCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void ValidateAndProcessSavedPaymentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_GetSavedPaymentOptionsCompletedEventHandler(object sender, JSON_GetSavedPaymentOptionsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void GetSavedPaymentOptionsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_DeletePriorSavedPaymentCompletedEventHandler(object sender, JSON_DeletePriorSavedPaymentCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void DeletePriorSavedPaymentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_GetAlwaysPayOnSameDateValueCompletedEventHandler(object sender, JSON_GetAlwaysPayOnSameDateValueCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_GetAlwaysPayOnSameDateValueCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_GetAlwaysPayOnSameDateValueCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void GetAlwaysPayOnSameDateValueCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}

#pragma warning restore 1591
