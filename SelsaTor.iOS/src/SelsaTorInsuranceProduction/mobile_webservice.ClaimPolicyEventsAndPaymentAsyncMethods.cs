#pragma warning disable 1591

namespace SelsaTor.iOS.SelsaTorInsuranceProduction {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using SelsaTor.Common;
    
    
    /// <remarks/>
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
            // A null userState is the key for this pending call. A second call started before the
            // first completes, also with null, is rejected by InvokeAsync, because simultaneous
            // outstanding calls need distinct state objects.
            this.JSON_GetQuoteNumberAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, null);
        }
        
        /// <remarks/>
        public void JSON_GetQuoteNumberAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
            // The callback delegate is created on first use and reused for every later call on
            // this client instance. Concurrent requests therefore share one callback and are told
            // apart only by userState.
            if ((this.JSON_GetQuoteNumberOperationCompleted == null)) {
                this.JSON_GetQuoteNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetQuoteNumberOperationCompleted);
            }
            // InvokeAsync looks up the method of this class named by the first argument and
            // serializes the array by position. The string and the order of the three keys must
            // follow that method's parameters. A rename or reorder on one side only fails at
            // runtime, not at compile time.
            this.InvokeAsync("JSON_GetQuoteNumber", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID}, this.JSON_GetQuoteNumberOperationCompleted, userState);
        }
        
        /// <summary>
        /// InvokeAsync posts this to the synchronization context captured when the call was
        /// started. A call begun on the UI thread completes on it, so handlers may update views
        /// directly.
        /// </summary>
        private void OnJSON_GetQuoteNumberOperationCompleted(object arg) {
            // With no subscriber the reply is dropped here, including any exception or
            // cancellation, and nothing else reports it. Subscribe before starting the call; a
            // handler added after completion never sees this result.
            if ((this.JSON_GetQuoteNumberCompleted != null)) {
                // The argument is the completion data InvokeAsync hands to its callback, so this
                // cast matches what the caller of this method supplies.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error and Cancelled are passed through unread. A failure surfaces only
                // when the handler reads Result, which calls RaiseExceptionIfNecessary before
                // casting element 0 to string. A handler that checks Error first avoids the throw.
                this.JSON_GetQuoteNumberCompleted(this, new JSON_GetQuoteNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void GetQuoteNumberAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            this.GetQuoteNumberAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, null);
        }
        
        /// <remarks/>
        public void GetQuoteNumberAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
            if ((this.GetQuoteNumberOperationCompleted == null)) {
                this.GetQuoteNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetQuoteNumberOperationCompleted);
            }
        }
        
        private void OnGetQuoteNumberOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void JSON_GetMaxMonthlyPaymentAmountAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            this.JSON_GetMaxMonthlyPaymentAmountAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, null);
        }
        
        /// <remarks/>
        public void JSON_GetMaxMonthlyPaymentAmountAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
            // The same once-per-instance callback as the quote number call. Clearing the field is
            // harmless, as the next call recreates it.
            if ((this.JSON_GetMaxMonthlyPaymentAmountOperationCompleted == null)) {
                this.JSON_GetMaxMonthlyPaymentAmountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetMaxMonthlyPaymentAmountOperationCompleted);
            }
            // The three keys go in the same order as the other policy lookups, with the policy
            // GUID last.
            this.InvokeAsync("JSON_GetMaxMonthlyPaymentAmount", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID}, this.JSON_GetMaxMonthlyPaymentAmountOperationCompleted, userState);
        }
        
        private void OnJSON_GetMaxMonthlyPaymentAmountOperationCompleted(object arg) {
            // No subscriber means the maximum amount reply is discarded.
            if ((this.JSON_GetMaxMonthlyPaymentAmountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Result is the raw first element as a string. Any conversion to a number is left
                // to the handler.
                this.JSON_GetMaxMonthlyPaymentAmountCompleted(this, new JSON_GetMaxMonthlyPaymentAmountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void GetMaxMonthlyPaymentAmountAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            this.GetMaxMonthlyPaymentAmountAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, null);
        }
        
        /// <remarks/>
        public void GetMaxMonthlyPaymentAmountAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
            if ((this.GetMaxMonthlyPaymentAmountOperationCompleted == null)) {
                this.GetMaxMonthlyPaymentAmountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMaxMonthlyPaymentAmountOperationCompleted);
            }
        }
        
        private void OnGetMaxMonthlyPaymentAmountOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void JSON_ValidateAndProcessPayment2Async(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, PaymentType myPaymentType, string sPaymentAmount, PaymentMethod myPaymentMethod, CreditCardType myCreditCardType, string sCreditCardFullName, string sCreditCardNumber, string sCreditCardExpDate, string sCreditCardCCV, string sCreditCardZipCode, string sCheckingBankName, string sCheckingAccountNumber, string sCheckingRoutingNumber, CheckingAccountType myCheckingAccountType, string sCheckingAccountHolderName, bool IsSavedAsPriorPayment) {
            // Forwards with a null userState, so only one payment through this overload may be
            // outstanding at a time.
            this.JSON_ValidateAndProcessPayment2Async(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, myPaymentType, sPaymentAmount, myPaymentMethod, myCreditCardType, sCreditCardFullName, sCreditCardNumber, sCreditCardExpDate, sCreditCardCCV, sCreditCardZipCode, sCheckingBankName, sCheckingAccountNumber, sCheckingRoutingNumber, myCheckingAccountType, sCheckingAccountHolderName, IsSavedAsPriorPayment, null);
        }
        
        /// <remarks/>
        public void JSON_ValidateAndProcessPayment2Async(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, PaymentType myPaymentType, string sPaymentAmount, PaymentMethod myPaymentMethod, CreditCardType myCreditCardType, string sCreditCardFullName, string sCreditCardNumber, string sCreditCardExpDate, string sCreditCardCCV, string sCreditCardZipCode, string sCheckingBankName, string sCheckingAccountNumber, string sCheckingRoutingNumber, CheckingAccountType myCheckingAccountType, string sCheckingAccountHolderName, bool IsSavedAsPriorPayment, object userState) {
            if ((this.JSON_ValidateAndProcessPayment2OperationCompleted == null)) {
                this.JSON_ValidateAndProcessPayment2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_ValidateAndProcessPayment2OperationCompleted);
            }
            // These eighteen values are matched to the operation by position, not by name.
            // Inserting, dropping or swapping one shifts every later value into the wrong element
            // without any error. This list includes sCheckingAccountHolderName between
            // myCheckingAccountType and IsSavedAsPriorPayment, which the
            // JSON_ValidateAndProcessPaymentAsync signature does not take.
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
        /// The outcome of a payment request reaches the app only through this method. If it is not
        /// raised, the caller has no other signal of success or failure.
        /// </summary>
        private void OnJSON_ValidateAndProcessPayment2OperationCompleted(object arg) {
            // A payment reply with no subscriber is discarded, including its error.
            if ((this.JSON_ValidateAndProcessPayment2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The payment result is delivered as a string in Result. Reading it after a failed
                // or cancelled call throws rather than returning null.
                this.JSON_ValidateAndProcessPayment2Completed(this, new JSON_ValidateAndProcessPayment2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void JSON_ValidateAndProcessPaymentAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, PaymentType myPaymentType, string sPaymentAmount, PaymentMethod myPaymentMethod, CreditCardType myCreditCardType, string sCreditCardFullName, string sCreditCardNumber, string sCreditCardExpDate, string sCreditCardCCV, string sCreditCardZipCode, string sCheckingBankName, string sCheckingAccountNumber, string sCheckingRoutingNumber, CheckingAccountType myCheckingAccountType, bool IsSavedAsPriorPayment) {
            this.JSON_ValidateAndProcessPaymentAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, myPaymentType, sPaymentAmount, myPaymentMethod, myCreditCardType, sCreditCardFullName, sCreditCardNumber, sCreditCardExpDate, sCreditCardCCV, sCreditCardZipCode, sCheckingBankName, sCheckingAccountNumber, sCheckingRoutingNumber, myCheckingAccountType, IsSavedAsPriorPayment, null);
        }
        
        /// <remarks/>
        public void JSON_ValidateAndProcessPaymentAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, PaymentType myPaymentType, string sPaymentAmount, PaymentMethod myPaymentMethod, CreditCardType myCreditCardType, string sCreditCardFullName, string sCreditCardNumber, string sCreditCardExpDate, string sCreditCardCCV, string sCreditCardZipCode, string sCheckingBankName, string sCheckingAccountNumber, string sCheckingRoutingNumber, CheckingAccountType myCheckingAccountType, bool IsSavedAsPriorPayment, object userState) {
            if ((this.JSON_ValidateAndProcessPaymentOperationCompleted == null)) {
                this.JSON_ValidateAndProcessPaymentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_ValidateAndProcessPaymentOperationCompleted);
            }
        }
        
        private void OnJSON_ValidateAndProcessPaymentOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void ValidateAndProcessPaymentAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, PaymentType myPaymentType, string sPaymentAmount, PaymentMethod myPaymentMethod, CreditCardType myCreditCardType, string sCreditCardFullName, string sCreditCardNumber, string sCreditCardExpDate, string sCreditCardCCV, string sCreditCardZipCode, string sCheckingBankName, string sCheckingAccountNumber, string sCheckingRoutingNumber, CheckingAccountType myCheckingAccountType, string sCheckingAccountHolderName, bool IsSavedAsPriorPayment) {
            this.ValidateAndProcessPaymentAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, myPaymentType, sPaymentAmount, myPaymentMethod, myCreditCardType, sCreditCardFullName, sCreditCardNumber, sCreditCardExpDate, sCreditCardCCV, sCreditCardZipCode, sCheckingBankName, sCheckingAccountNumber, sCheckingRoutingNumber, myCheckingAccountType, sCheckingAccountHolderName, IsSavedAsPriorPayment, null);
        }
        
        /// <remarks/>
        public void ValidateAndProcessPaymentAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, PaymentType myPaymentType, string sPaymentAmount, PaymentMethod myPaymentMethod, CreditCardType myCreditCardType, string sCreditCardFullName, string sCreditCardNumber, string sCreditCardExpDate, string sCreditCardCCV, string sCreditCardZipCode, string sCheckingBankName, string sCheckingAccountNumber, string sCheckingRoutingNumber, CheckingAccountType myCheckingAccountType, string sCheckingAccountHolderName, bool IsSavedAsPriorPayment, object userState) {
            if ((this.ValidateAndProcessPaymentOperationCompleted == null)) {
                this.ValidateAndProcessPaymentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateAndProcessPaymentOperationCompleted);
            }
        }
        
        private void OnValidateAndProcessPaymentOperationCompleted(object arg) {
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
            // savedPaymentType comes before sSavedPaymentID and sPaymentAmount. The ID and amount
            // both travel as strings, so their formatting is whatever the caller passed.
            this.InvokeAsync("JSON_ValidateAndProcessSavedPayment", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        savedPaymentType,
                        sSavedPaymentID,
                        sPaymentAmount}, this.JSON_ValidateAndProcessSavedPaymentOperationCompleted, userState);
        }
        
        private void OnJSON_ValidateAndProcessSavedPaymentOperationCompleted(object arg) {
            // Without a subscriber the reply to a saved payment charge is dropped.
            if ((this.JSON_ValidateAndProcessSavedPaymentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_ValidateAndProcessSavedPaymentCompleted(this, new JSON_ValidateAndProcessSavedPaymentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void ValidateAndProcessSavedPaymentAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, PaymentType myPaymentType, string sSavedPaymentID, string sPaymentAmount) {
            this.ValidateAndProcessSavedPaymentAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, myPaymentType, sSavedPaymentID, sPaymentAmount, null);
        }
        
        /// <remarks/>
        public void ValidateAndProcessSavedPaymentAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, PaymentType myPaymentType, string sSavedPaymentID, string sPaymentAmount, object userState) {
            if ((this.ValidateAndProcessSavedPaymentOperationCompleted == null)) {
                this.ValidateAndProcessSavedPaymentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateAndProcessSavedPaymentOperationCompleted);
            }
        }
        
        private void OnValidateAndProcessSavedPaymentOperationCompleted(object arg) {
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
            // Same three-key order as the other per-policy reads.
            this.InvokeAsync("JSON_GetSavedPaymentOptions", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID}, this.JSON_GetSavedPaymentOptionsOperationCompleted, userState);
        }
        
        private void OnJSON_GetSavedPaymentOptionsOperationCompleted(object arg) {
            // The saved options list is lost if nothing is subscribed when the reply arrives.
            if ((this.JSON_GetSavedPaymentOptionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Result holds the options as one string, element 0 of the reply.
                this.JSON_GetSavedPaymentOptionsCompleted(this, new JSON_GetSavedPaymentOptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void GetSavedPaymentOptionsAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            this.GetSavedPaymentOptionsAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, null);
        }
        
        /// <remarks/>
        public void GetSavedPaymentOptionsAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
            if ((this.GetSavedPaymentOptionsOperationCompleted == null)) {
                this.GetSavedPaymentOptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSavedPaymentOptionsOperationCompleted);
            }
        }
        
        private void OnGetSavedPaymentOptionsOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void JSON_DeletePriorSavedPaymentAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iPriorPaymentID) {
            // A null userState allows only one delete through this overload to be pending at a
            // time.
            this.JSON_DeletePriorSavedPaymentAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, iPriorPaymentID, null);
        }
        
        /// <remarks/>
        public void JSON_DeletePriorSavedPaymentAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iPriorPaymentID, object userState) {
            if ((this.JSON_DeletePriorSavedPaymentOperationCompleted == null)) {
                this.JSON_DeletePriorSavedPaymentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_DeletePriorSavedPaymentOperationCompleted);
            }
            // iPriorPaymentID is sent as an int, unlike the string IDs used by the saved payment
            // call. A value from that call needs converting before it is passed here.
            this.InvokeAsync("JSON_DeletePriorSavedPayment", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        iPriorPaymentID}, this.JSON_DeletePriorSavedPaymentOperationCompleted, userState);
        }
        
        private void OnJSON_DeletePriorSavedPaymentOperationCompleted(object arg) {
            // No subscriber means the caller never learns whether the delete succeeded.
            if ((this.JSON_DeletePriorSavedPaymentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_DeletePriorSavedPaymentCompleted(this, new JSON_DeletePriorSavedPaymentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void DeletePriorSavedPaymentAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iPriorPaymentID) {
            this.DeletePriorSavedPaymentAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, iPriorPaymentID, null);
        }
        
        /// <remarks/>
        public void DeletePriorSavedPaymentAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iPriorPaymentID, object userState) {
            if ((this.DeletePriorSavedPaymentOperationCompleted == null)) {
                this.DeletePriorSavedPaymentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeletePriorSavedPaymentOperationCompleted);
            }
        }
        
        private void OnDeletePriorSavedPaymentOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void JSON_GetAlwaysPayOnSameDateValueAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            this.JSON_GetAlwaysPayOnSameDateValueAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, null);
        }
        
        /// <remarks/>
        public void JSON_GetAlwaysPayOnSameDateValueAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
            // Cached once per instance like the other callbacks in this file.
            if ((this.JSON_GetAlwaysPayOnSameDateValueOperationCompleted == null)) {
                this.JSON_GetAlwaysPayOnSameDateValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetAlwaysPayOnSameDateValueOperationCompleted);
            }
            // Reads the setting that JSON_SetAlwaysPayOnSameDateValue writes. Both use the same
            // three leading keys.
            this.InvokeAsync("JSON_GetAlwaysPayOnSameDateValue", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID}, this.JSON_GetAlwaysPayOnSameDateValueOperationCompleted, userState);
        }
        
        private void OnJSON_GetAlwaysPayOnSameDateValueOperationCompleted(object arg) {
            // The reply is dropped when no handler is attached.
            if ((this.JSON_GetAlwaysPayOnSameDateValueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The setting arrives as a string in Result, not a bool. The handler must parse
                // it.
                this.JSON_GetAlwaysPayOnSameDateValueCompleted(this, new JSON_GetAlwaysPayOnSameDateValueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void GetAlwaysPayOnSameDateValueAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            this.GetAlwaysPayOnSameDateValueAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, null);
        }
        
        /// <remarks/>
        public void GetAlwaysPayOnSameDateValueAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
            if ((this.GetAlwaysPayOnSameDateValueOperationCompleted == null)) {
                this.GetAlwaysPayOnSameDateValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAlwaysPayOnSameDateValueOperationCompleted);
            }
        }
        
        private void OnGetAlwaysPayOnSameDateValueOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public void JSON_SetAlwaysPayOnSameDateValueAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, bool IsAlwaysSamePaymentDate) {
            this.JSON_SetAlwaysPayOnSameDateValueAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, IsAlwaysSamePaymentDate, null);
        }
        
        /// <remarks/>
        public void JSON_SetAlwaysPayOnSameDateValueAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, bool IsAlwaysSamePaymentDate, object userState) {
            // Created on first use and reused by every later call on this instance.
            if ((this.JSON_SetAlwaysPayOnSameDateValueOperationCompleted == null)) {
                this.JSON_SetAlwaysPayOnSameDateValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_SetAlwaysPayOnSameDateValueOperationCompleted);
            }
            // IsAlwaysSamePaymentDate is serialized as a bool in fourth position. The value read
            // back by the get call comes as a string.
            this.InvokeAsync("JSON_SetAlwaysPayOnSameDateValue", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        IsAlwaysSamePaymentDate}, this.JSON_SetAlwaysPayOnSameDateValueOperationCompleted, userState);
        }
    }
}

#pragma warning restore 1591
