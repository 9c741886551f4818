namespace SelsaTor.iOS.SelsaTorInsuranceDevelopment {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class mobile_webservice : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_SetAlwaysPayOnSameDateValueOperationCompleted(object arg) {
            if ((this.JSON_SetAlwaysPayOnSameDateValueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_SetAlwaysPayOnSameDateValueCompleted(this, new JSON_SetAlwaysPayOnSameDateValueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void SetAlwaysPayOnSameDateValueAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, bool IsAlwaysSamePaymentDate) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void SetAlwaysPayOnSameDateValueAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, bool IsAlwaysSamePaymentDate, object userState) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnSetAlwaysPayOnSameDateValueOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_StartRenewal", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_StartRenewal(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            object[] results = this.Invoke("JSON_StartRenewal", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_StartRenewalAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            this.JSON_StartRenewalAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, null);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_StartRenewalAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
            if ((this.JSON_StartRenewalOperationCompleted == null)) {
                this.JSON_StartRenewalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_StartRenewalOperationCompleted);
            }
            this.InvokeAsync("JSON_StartRenewal", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID}, this.JSON_StartRenewalOperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_StartRenewalOperationCompleted(object arg) {
            if ((this.JSON_StartRenewalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_StartRenewalCompleted(this, new JSON_StartRenewalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void StartRenewalAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void StartRenewalAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnStartRenewalOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetRenewalPaymentPlans", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetRenewalPaymentPlans(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            object[] results = this.Invoke("JSON_GetRenewalPaymentPlans", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetRenewalPaymentPlansAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            this.JSON_GetRenewalPaymentPlansAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, null);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetRenewalPaymentPlansAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
            if ((this.JSON_GetRenewalPaymentPlansOperationCompleted == null)) {
                this.JSON_GetRenewalPaymentPlansOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetRenewalPaymentPlansOperationCompleted);
            }
            this.InvokeAsync("JSON_GetRenewalPaymentPlans", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID}, this.JSON_GetRenewalPaymentPlansOperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetRenewalPaymentPlansOperationCompleted(object arg) {
            if ((this.JSON_GetRenewalPaymentPlansCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_GetRenewalPaymentPlansCompleted(this, new JSON_GetRenewalPaymentPlansCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetRenewalPaymentPlansAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetRenewalPaymentPlansAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnGetRenewalPaymentPlansOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetDefaultRenewalPaymentPlan", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetDefaultRenewalPaymentPlan(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            object[] results = this.Invoke("JSON_GetDefaultRenewalPaymentPlan", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetDefaultRenewalPaymentPlanAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            this.JSON_GetDefaultRenewalPaymentPlanAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, null);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetDefaultRenewalPaymentPlanAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
            if ((this.JSON_GetDefaultRenewalPaymentPlanOperationCompleted == null)) {
                this.JSON_GetDefaultRenewalPaymentPlanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetDefaultRenewalPaymentPlanOperationCompleted);
            }
            this.InvokeAsync("JSON_GetDefaultRenewalPaymentPlan", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID}, this.JSON_GetDefaultRenewalPaymentPlanOperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetDefaultRenewalPaymentPlanOperationCompleted(object arg) {
            if ((this.JSON_GetDefaultRenewalPaymentPlanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_GetDefaultRenewalPaymentPlanCompleted(this, new JSON_GetDefaultRenewalPaymentPlanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetRenewalPaymentPlanValues", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetRenewalPaymentPlanValues(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iChoiceNumber) {
            object[] results = this.Invoke("JSON_GetRenewalPaymentPlanValues", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        iChoiceNumber});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetRenewalPaymentPlanValuesAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iChoiceNumber) {
            this.JSON_GetRenewalPaymentPlanValuesAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, iChoiceNumber, null);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetRenewalPaymentPlanValuesAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iChoiceNumber, object userState) {
            if ((this.JSON_GetRenewalPaymentPlanValuesOperationCompleted == null)) {
                this.JSON_GetRenewalPaymentPlanValuesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetRenewalPaymentPlanValuesOperationCompleted);
            }
            this.InvokeAsync("JSON_GetRenewalPaymentPlanValues", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        iChoiceNumber}, this.JSON_GetRenewalPaymentPlanValuesOperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetRenewalPaymentPlanValuesOperationCompleted(object arg) {
            if ((this.JSON_GetRenewalPaymentPlanValuesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_GetRenewalPaymentPlanValuesCompleted(this, new JSON_GetRenewalPaymentPlanValuesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetRenewalPaymentPlanValuesAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iChoiceNumber) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetRenewalPaymentPlanValuesAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iChoiceNumber, object userState) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnGetRenewalPaymentPlanValuesOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetRenewalPaymentAmount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetRenewalPaymentAmount(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            object[] results = this.Invoke("JSON_GetRenewalPaymentAmount", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetRenewalPaymentAmountAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            this.JSON_GetRenewalPaymentAmountAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, null);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetRenewalPaymentAmountAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
            if ((this.JSON_GetRenewalPaymentAmountOperationCompleted == null)) {
                this.JSON_GetRenewalPaymentAmountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetRenewalPaymentAmountOperationCompleted);
            }
            this.InvokeAsync("JSON_GetRenewalPaymentAmount", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID}, this.JSON_GetRenewalPaymentAmountOperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetRenewalPaymentAmountOperationCompleted(object arg) {
            if ((this.JSON_GetRenewalPaymentAmountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_GetRenewalPaymentAmountCompleted(this, new JSON_GetRenewalPaymentAmountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetRenewalPaymentAmountAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetRenewalPaymentAmountAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnGetRenewalPaymentAmountOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_SetAndConfirmRenewalPlan", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_SetAndConfirmRenewalPlan(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iChoiceNumber) {
            object[] results = this.Invoke("JSON_SetAndConfirmRenewalPlan", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        iChoiceNumber});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_SetAndConfirmRenewalPlanAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iChoiceNumber) {
            this.JSON_SetAndConfirmRenewalPlanAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, iChoiceNumber, null);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_SetAndConfirmRenewalPlanAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iChoiceNumber, object userState) {
            if ((this.JSON_SetAndConfirmRenewalPlanOperationCompleted == null)) {
                this.JSON_SetAndConfirmRenewalPlanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_SetAndConfirmRenewalPlanOperationCompleted);
            }
            this.InvokeAsync("JSON_SetAndConfirmRenewalPlan", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        iChoiceNumber}, this.JSON_SetAndConfirmRenewalPlanOperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_SetAndConfirmRenewalPlanOperationCompleted(object arg) {
            if ((this.JSON_SetAndConfirmRenewalPlanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_SetAndConfirmRenewalPlanCompleted(this, new JSON_SetAndConfirmRenewalPlanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void SetAndConfirmRenewalPlanAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iChoiceNumber) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void SetAndConfirmRenewalPlanAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iChoiceNumber, object userState) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnSetAndConfirmRenewalPlanOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetRenewalDriversChecklist", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetRenewalDriversChecklist(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            object[] results = this.Invoke("JSON_GetRenewalDriversChecklist", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetRenewalDriversChecklistAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            this.JSON_GetRenewalDriversChecklistAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, null);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetRenewalDriversChecklistAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
            if ((this.JSON_GetRenewalDriversChecklistOperationCompleted == null)) {
                this.JSON_GetRenewalDriversChecklistOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetRenewalDriversChecklistOperationCompleted);
            }
            this.InvokeAsync("JSON_GetRenewalDriversChecklist", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID}, this.JSON_GetRenewalDriversChecklistOperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetRenewalDriversChecklistOperationCompleted(object arg) {
            if ((this.JSON_GetRenewalDriversChecklistCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_GetRenewalDriversChecklistCompleted(this, new JSON_GetRenewalDriversChecklistCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetRenewalDriversChecklistAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetRenewalDriversChecklistAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnGetRenewalDriversChecklistOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetRenewalExcludedDriversChecklist", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetRenewalExcludedDriversChecklist(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            object[] results = this.Invoke("JSON_GetRenewalExcludedDriversChecklist", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetRenewalExcludedDriversChecklistAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            this.JSON_GetRenewalExcludedDriversChecklistAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, null);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetRenewalExcludedDriversChecklistAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
            if ((this.JSON_GetRenewalExcludedDriversChecklistOperationCompleted == null)) {
                this.JSON_GetRenewalExcludedDriversChecklistOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetRenewalExcludedDriversChecklistOperationCompleted);
            }
            this.InvokeAsync("JSON_GetRenewalExcludedDriversChecklist", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID}, this.JSON_GetRenewalExcludedDriversChecklistOperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetRenewalExcludedDriversChecklistOperationCompleted(object arg) {
            if ((this.JSON_GetRenewalExcludedDriversChecklistCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_GetRenewalExcludedDriversChecklistCompleted(this, new JSON_GetRenewalExcludedDriversChecklistCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetRenewalExcludedDriversChecklistAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetRenewalExcludedDriversChecklistAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnGetRenewalExcludedDriversChecklistOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklist", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklist(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            object[] results = this.Invoke("JSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklist", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklistAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            this.JSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklistAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, null);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklistAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
            if ((this.JSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklistOperationCompleted == null)) {
                this.JSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklistOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklistOperationCompleted);
            }
            this.InvokeAsync("JSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklist", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID}, this.JSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklistOperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklistOperationCompleted(object arg) {
            if ((this.JSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklistCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklistCompleted(this, new JSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklistCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetRenewalExcludedDriversFromSpecificVehiclesChecklistAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetRenewalExcludedDriversFromSpecificVehiclesChecklistAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnGetRenewalExcludedDriversFromSpecificVehiclesChecklistOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetRenewalVehiclesChecklist", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetRenewalVehiclesChecklist(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            object[] results = this.Invoke("JSON_GetRenewalVehiclesChecklist", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetRenewalVehiclesChecklistAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            this.JSON_GetRenewalVehiclesChecklistAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, null);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetRenewalVehiclesChecklistAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
            if ((this.JSON_GetRenewalVehiclesChecklistOperationCompleted == null)) {
                this.JSON_GetRenewalVehiclesChecklistOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetRenewalVehiclesChecklistOperationCompleted);
            }
            this.InvokeAsync("JSON_GetRenewalVehiclesChecklist", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID}, this.JSON_GetRenewalVehiclesChecklistOperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetRenewalVehiclesChecklistOperationCompleted(object arg) {
            if ((this.JSON_GetRenewalVehiclesChecklistCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_GetRenewalVehiclesChecklistCompleted(this, new JSON_GetRenewalVehiclesChecklistCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetRenewalVehiclesChecklistAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetRenewalVehiclesChecklistAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnGetRenewalVehiclesChecklistOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetRenewalPhoneNumbersChecklist", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetRenewalPhoneNumbersChecklist(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            object[] results = this.Invoke("JSON_GetRenewalPhoneNumbersChecklist", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetRenewalPhoneNumbersChecklistAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            this.JSON_GetRenewalPhoneNumbersChecklistAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, null);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetRenewalPhoneNumbersChecklistAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
            if ((this.JSON_GetRenewalPhoneNumbersChecklistOperationCompleted == null)) {
                this.JSON_GetRenewalPhoneNumbersChecklistOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetRenewalPhoneNumbersChecklistOperationCompleted);
            }
            this.InvokeAsync("JSON_GetRenewalPhoneNumbersChecklist", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID}, this.JSON_GetRenewalPhoneNumbersChecklistOperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetRenewalPhoneNumbersChecklistOperationCompleted(object arg) {
            if ((this.JSON_GetRenewalPhoneNumbersChecklistCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_GetRenewalPhoneNumbersChecklistCompleted(this, new JSON_GetRenewalPhoneNumbersChecklistCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetRenewalPhoneNumbersChecklistAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetRenewalPhoneNumbersChecklistAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnGetRenewalPhoneNumbersChecklistOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetRenewalChecklistTextItems", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetRenewalChecklistTextItems(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            object[] results = this.Invoke("JSON_GetRenewalChecklistTextItems", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetRenewalChecklistTextItemsAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            this.JSON_GetRenewalChecklistTextItemsAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, null);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetRenewalChecklistTextItemsAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
            if ((this.JSON_GetRenewalChecklistTextItemsOperationCompleted == null)) {
                this.JSON_GetRenewalChecklistTextItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetRenewalChecklistTextItemsOperationCompleted);
            }
            this.InvokeAsync("JSON_GetRenewalChecklistTextItems", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID}, this.JSON_GetRenewalChecklistTextItemsOperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetRenewalChecklistTextItemsOperationCompleted(object arg) {
            if ((this.JSON_GetRenewalChecklistTextItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_GetRenewalChecklistTextItemsCompleted(this, new JSON_GetRenewalChecklistTextItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetRenewalChecklistTextItemsAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetRenewalChecklistTextItemsAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnGetRenewalChecklistTextItemsOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_TESTING_DeleteCustomerAccount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_TESTING_DeleteCustomerAccount(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            object[] results = this.Invoke("JSON_TESTING_DeleteCustomerAccount", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_TESTING_DeleteCustomerAccountAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            this.JSON_TESTING_DeleteCustomerAccountAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, null);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_TESTING_DeleteCustomerAccountAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
            if ((this.JSON_TESTING_DeleteCustomerAccountOperationCompleted == null)) {
                this.JSON_TESTING_DeleteCustomerAccountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_TESTING_DeleteCustomerAccountOperationCompleted);
            }
            this.InvokeAsync("JSON_TESTING_DeleteCustomerAccount", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID}, this.JSON_TESTING_DeleteCustomerAccountOperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_TESTING_DeleteCustomerAccountOperationCompleted(object arg) {
            if ((this.JSON_TESTING_DeleteCustomerAccountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_TESTING_DeleteCustomerAccountCompleted(this, new JSON_TESTING_DeleteCustomerAccountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void TESTING_DeleteCustomerAccountAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void TESTING_DeleteCustomerAccountAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnTESTING_DeleteCustomerAccountOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_TESTING_GetRenewalProcessID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_TESTING_GetRenewalProcessID(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iTestingRenewalProcessIDToReturn) {
            object[] results = this.Invoke("JSON_TESTING_GetRenewalProcessID", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        iTestingRenewalProcessIDToReturn});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_TESTING_GetRenewalProcessIDAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iTestingRenewalProcessIDToReturn) {
            this.JSON_TESTING_GetRenewalProcessIDAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, iTestingRenewalProcessIDToReturn, null);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_TESTING_GetRenewalProcessIDAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iTestingRenewalProcessIDToReturn, object userState) {
            if ((this.JSON_TESTING_GetRenewalProcessIDOperationCompleted == null)) {
                this.JSON_TESTING_GetRenewalProcessIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_TESTING_GetRenewalProcessIDOperationCompleted);
            }
            this.InvokeAsync("JSON_TESTING_GetRenewalProcessID", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        iTestingRenewalProcessIDToReturn}, this.JSON_TESTING_GetRenewalProcessIDOperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_TESTING_GetRenewalProcessIDOperationCompleted(object arg) {
            if ((this.JSON_TESTING_GetRenewalProcessIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_TESTING_GetRenewalProcessIDCompleted(this, new JSON_TESTING_GetRenewalProcessIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void TESTING_GetRenewalProcessIDAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iTestingRenewalProcessIDToReturn) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void TESTING_GetRenewalProcessIDAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iTestingRenewalProcessIDToReturn, object userState) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnTESTING_GetRenewalProcessIDOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_TESTING_GetSamplePolicyDocument", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_TESTING_GetSamplePolicyDocument() {
            object[] results = this.Invoke("JSON_TESTING_GetSamplePolicyDocument", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_TESTING_GetSamplePolicyDocumentAsync() {
            this.JSON_TESTING_GetSamplePolicyDocumentAsync(null);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_TESTING_GetSamplePolicyDocumentAsync(object userState) {
            if ((this.JSON_TESTING_GetSamplePolicyDocumentOperationCompleted == null)) {
                this.JSON_TESTING_GetSamplePolicyDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_TESTING_GetSamplePolicyDocumentOperationCompleted);
            }
            this.InvokeAsync("JSON_TESTING_GetSamplePolicyDocument", new object[0], this.JSON_TESTING_GetSamplePolicyDocumentOperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_TESTING_GetSamplePolicyDocumentOperationCompleted(object arg) {
            if ((this.JSON_TESTING_GetSamplePolicyDocumentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_TESTING_GetSamplePolicyDocumentCompleted(this, new JSON_TESTING_GetSamplePolicyDocumentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void TESTING_GetSamplePolicyDocumentAsync() {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void TESTING_GetSamplePolicyDocumentAsync(object userState) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnTESTING_GetSamplePolicyDocumentOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_TESTING_GetSamplePolicyDocuments", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_TESTING_GetSamplePolicyDocuments() {
            object[] results = this.Invoke("JSON_TESTING_GetSamplePolicyDocuments", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_TESTING_GetSamplePolicyDocumentsAsync() {
            this.JSON_TESTING_GetSamplePolicyDocumentsAsync(null);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_TESTING_GetSamplePolicyDocumentsAsync(object userState) {
            if ((this.JSON_TESTING_GetSamplePolicyDocumentsOperationCompleted == null)) {
                this.JSON_TESTING_GetSamplePolicyDocumentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_TESTING_GetSamplePolicyDocumentsOperationCompleted);
            }
            this.InvokeAsync("JSON_TESTING_GetSamplePolicyDocuments", new object[0], this.JSON_TESTING_GetSamplePolicyDocumentsOperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_TESTING_GetSamplePolicyDocumentsOperationCompleted(object arg) {
            if ((this.JSON_TESTING_GetSamplePolicyDocumentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_TESTING_GetSamplePolicyDocumentsCompleted(this, new JSON_TESTING_GetSamplePolicyDocumentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void TESTING_GetSamplePolicyDocumentsAsync() {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void TESTING_GetSamplePolicyDocumentsAsync(object userState) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnTESTING_GetSamplePolicyDocumentsOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_TESTING_GetRenewalPaymentPlans", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_TESTING_GetRenewalPaymentPlans(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            object[] results = this.Invoke("JSON_TESTING_GetRenewalPaymentPlans", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_TESTING_GetRenewalPaymentPlansAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            this.JSON_TESTING_GetRenewalPaymentPlansAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, null);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_TESTING_GetRenewalPaymentPlansAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
            if ((this.JSON_TESTING_GetRenewalPaymentPlansOperationCompleted == null)) {
                this.JSON_TESTING_GetRenewalPaymentPlansOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_TESTING_GetRenewalPaymentPlansOperationCompleted);
            }
            this.InvokeAsync("JSON_TESTING_GetRenewalPaymentPlans", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID}, this.JSON_TESTING_GetRenewalPaymentPlansOperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_TESTING_GetRenewalPaymentPlansOperationCompleted(object arg) {
            if ((this.JSON_TESTING_GetRenewalPaymentPlansCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_TESTING_GetRenewalPaymentPlansCompleted(this, new JSON_TESTING_GetRenewalPaymentPlansCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void TESTING_GetRenewalPaymentPlansAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void TESTING_GetRenewalPaymentPlansAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnTESTING_GetRenewalPaymentPlansOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_TESTING_GetRenewalPaymentPlanValues", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_TESTING_GetRenewalPaymentPlanValues(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iChoiceNumber) {
            object[] results = this.Invoke("JSON_TESTING_GetRenewalPaymentPlanValues", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        iChoiceNumber});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_TESTING_GetRenewalPaymentPlanValuesAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iChoiceNumber) {
            this.JSON_TESTING_GetRenewalPaymentPlanValuesAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, iChoiceNumber, null);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_TESTING_GetRenewalPaymentPlanValuesAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iChoiceNumber, object userState) {
            if ((this.JSON_TESTING_GetRenewalPaymentPlanValuesOperationCompleted == null)) {
                this.JSON_TESTING_GetRenewalPaymentPlanValuesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_TESTING_GetRenewalPaymentPlanValuesOperationCompleted);
            }
            this.InvokeAsync("JSON_TESTING_GetRenewalPaymentPlanValues", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        iChoiceNumber}, this.JSON_TESTING_GetRenewalPaymentPlanValuesOperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_TESTING_GetRenewalPaymentPlanValuesOperationCompleted(object arg) {
            if ((this.JSON_TESTING_GetRenewalPaymentPlanValuesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_TESTING_GetRenewalPaymentPlanValuesCompleted(this, new JSON_TESTING_GetRenewalPaymentPlanValuesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void TESTING_GetRenewalPaymentPlanValuesAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iChoiceNumber) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void TESTING_GetRenewalPaymentPlanValuesAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iChoiceNumber, object userState) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnTESTING_GetRenewalPaymentPlanValuesOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_TESTING_ResetPaymentsOnTestPolicyAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_TESTING_ResetPaymentsOnTestPolicyAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_TESTING_ResetPaymentsOnTestPolicyOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void TESTING_ResetPaymentsOnTestPolicyAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void TESTING_ResetPaymentsOnTestPolicyAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnTESTING_ResetPaymentsOnTestPolicyOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetAPIAuthenticationKeyAsync(string sThirdPartyUserName, string sThirdPartyPassword) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetAPIAuthenticationKeyAsync(string sThirdPartyUserName, string sThirdPartyPassword, object userState) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetAPIAuthenticationKey1", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetAPIAuthenticationKey1(string UserName, string Password) {
            object[] results = this.Invoke("JSON_GetAPIAuthenticationKey1", new object[] {
                        UserName,
                        Password});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetAPIAuthenticationKey1Async(string UserName, string Password) {
            this.JSON_GetAPIAuthenticationKey1Async(UserName, Password, null);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetAPIAuthenticationKey1Async(string UserName, string Password, object userState) {
            if ((this.JSON_GetAPIAuthenticationKey1OperationCompleted == null)) {
                this.JSON_GetAPIAuthenticationKey1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetAPIAuthenticationKey1OperationCompleted);
            }
            this.InvokeAsync("JSON_GetAPIAuthenticationKey1", new object[] {
                        UserName,
                        Password}, this.JSON_GetAPIAuthenticationKey1OperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetAPIAuthenticationKey1OperationCompleted(object arg) {
            if ((this.JSON_GetAPIAuthenticationKey1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_GetAPIAuthenticationKey1Completed(this, new JSON_GetAPIAuthenticationKey1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetDeviceAuthenticationKey", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetDeviceAuthenticationKey(string DeviceIdentification) {
            object[] results = this.Invoke("JSON_GetDeviceAuthenticationKey", new object[] {
                        DeviceIdentification});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetDeviceAuthenticationKeyAsync(string DeviceIdentification) {
            this.JSON_GetDeviceAuthenticationKeyAsync(DeviceIdentification, null);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetDeviceAuthenticationKeyAsync(string DeviceIdentification, object userState) {
            if ((this.JSON_GetDeviceAuthenticationKeyOperationCompleted == null)) {
                this.JSON_GetDeviceAuthenticationKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetDeviceAuthenticationKeyOperationCompleted);
            }
            this.InvokeAsync("JSON_GetDeviceAuthenticationKey", new object[] {
                        DeviceIdentification}, this.JSON_GetDeviceAuthenticationKeyOperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetDeviceAuthenticationKeyOperationCompleted(object arg) {
            if ((this.JSON_GetDeviceAuthenticationKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_GetDeviceAuthenticationKeyCompleted(this, new JSON_GetDeviceAuthenticationKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetMinimumVersionAllowed", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetMinimumVersionAllowed() {
            object[] results = this.Invoke("JSON_GetMinimumVersionAllowed", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetMinimumVersionAllowedAsync() {
            this.JSON_GetMinimumVersionAllowedAsync(null);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetMinimumVersionAllowedAsync(object userState) {
            if ((this.JSON_GetMinimumVersionAllowedOperationCompleted == null)) {
                this.JSON_GetMinimumVersionAllowedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetMinimumVersionAllowedOperationCompleted);
            }
            this.InvokeAsync("JSON_GetMinimumVersionAllowed", new object[0], this.JSON_GetMinimumVersionAllowedOperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetMinimumVersionAllowedOperationCompleted(object arg) {
            if ((this.JSON_GetMinimumVersionAllowedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_GetMinimumVersionAllowedCompleted(this, new JSON_GetMinimumVersionAllowedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetNotifications", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetNotifications(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            object[] results = this.Invoke("JSON_GetNotifications", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetNotificationsAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            this.JSON_GetNotificationsAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, null);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetNotificationsAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
            if ((this.JSON_GetNotificationsOperationCompleted == null)) {
                this.JSON_GetNotificationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetNotificationsOperationCompleted);
            }
            this.InvokeAsync("JSON_GetNotifications", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID}, this.JSON_GetNotificationsOperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetNotificationsOperationCompleted(object arg) {
            if ((this.JSON_GetNotificationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_GetNotificationsCompleted(this, new JSON_GetNotificationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_UpdateNotificationStatus", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_UpdateNotificationStatus(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string ID, bool isReceived, bool isOpened, bool isDeleted) {
            object[] results = this.Invoke("JSON_UpdateNotificationStatus", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        ID,
                        isReceived,
                        isOpened,
                        isDeleted});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_UpdateNotificationStatusAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string ID, bool isReceived, bool isOpened, bool isDeleted) {
            this.JSON_UpdateNotificationStatusAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, ID, isReceived, isOpened, isDeleted, null);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_UpdateNotificationStatusAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string ID, bool isReceived, bool isOpened, bool isDeleted, object userState) {
            if ((this.JSON_UpdateNotificationStatusOperationCompleted == null)) {
                this.JSON_UpdateNotificationStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_UpdateNotificationStatusOperationCompleted);
            }
            this.InvokeAsync("JSON_UpdateNotificationStatus", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        ID,
                        isReceived,
                        isOpened,
                        isDeleted}, this.JSON_UpdateNotificationStatusOperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_UpdateNotificationStatusOperationCompleted(object arg) {
            if ((this.JSON_UpdateNotificationStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_UpdateNotificationStatusCompleted(this, new JSON_UpdateNotificationStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_CreateNewAccount1", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_CreateNewAccount1(string Policy, string ZipCode, string Email, string Password, string UserName, int Question1, string Answer1, int Question2, string Answer2) {
            object[] results = this.Invoke("JSON_CreateNewAccount1", new object[] {
                        Policy,
                        ZipCode,
                        Email,
                        Password,
                        UserName,
                        Question1,
                        Answer1,
                        Question2,
                        Answer2});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_CreateNewAccount1Async(string Policy, string ZipCode, string Email, string Password, string UserName, int Question1, string Answer1, int Question2, string Answer2) {
            this.JSON_CreateNewAccount1Async(Policy, ZipCode, Email, Password, UserName, Question1, Answer1, Question2, Answer2, null);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_CreateNewAccount1Async(string Policy, string ZipCode, string Email, string Password, string UserName, int Question1, string Answer1, int Question2, string Answer2, object userState) {
            if ((this.JSON_CreateNewAccount1OperationCompleted == null)) {
                this.JSON_CreateNewAccount1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_CreateNewAccount1OperationCompleted);
            }
            this.InvokeAsync("JSON_CreateNewAccount1", new object[] {
                        Policy,
                        ZipCode,
                        Email,
                        Password,
                        UserName,
                        Question1,
                        Answer1,
                        Question2,
                        Answer2}, this.JSON_CreateNewAccount1OperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_CreateNewAccount1OperationCompleted(object arg) {
            if ((this.JSON_CreateNewAccount1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_CreateNewAccount1Completed(this, new JSON_CreateNewAccount1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetAllSecretQuestionsForNewAccount1", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetAllSecretQuestionsForNewAccount1() {
            object[] results = this.Invoke("JSON_GetAllSecretQuestionsForNewAccount1", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetAllSecretQuestionsForNewAccount1Async() {
            this.JSON_GetAllSecretQuestionsForNewAccount1Async(null);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetAllSecretQuestionsForNewAccount1Async(object userState) {
            if ((this.JSON_GetAllSecretQuestionsForNewAccount1OperationCompleted == null)) {
                this.JSON_GetAllSecretQuestionsForNewAccount1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetAllSecretQuestionsForNewAccount1OperationCompleted);
            }
            this.InvokeAsync("JSON_GetAllSecretQuestionsForNewAccount1", new object[0], this.JSON_GetAllSecretQuestionsForNewAccount1OperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetAllSecretQuestionsForNewAccount1OperationCompleted(object arg) {
            if ((this.JSON_GetAllSecretQuestionsForNewAccount1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_GetAllSecretQuestionsForNewAccount1Completed(this, new JSON_GetAllSecretQuestionsForNewAccount1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_SendEmailActivationCode1", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_SendEmailActivationCode1(string Email) {
            object[] results = this.Invoke("JSON_SendEmailActivationCode1", new object[] {
                        Email});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_SendEmailActivationCode1Async(string Email) {
            this.JSON_SendEmailActivationCode1Async(Email, null);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_SendEmailActivationCode1Async(string Email, object userState) {
            if ((this.JSON_SendEmailActivationCode1OperationCompleted == null)) {
                this.JSON_SendEmailActivationCode1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_SendEmailActivationCode1OperationCompleted);
            }
            this.InvokeAsync("JSON_SendEmailActivationCode1", new object[] {
                        Email}, this.JSON_SendEmailActivationCode1OperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_SendEmailActivationCode1OperationCompleted(object arg) {
            if ((this.JSON_SendEmailActivationCode1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_SendEmailActivationCode1Completed(this, new JSON_SendEmailActivationCode1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_VerifyCodeAndResetPassword1", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_VerifyCodeAndResetPassword1(string Email, string Code, string NewPassword) {
            object[] results = this.Invoke("JSON_VerifyCodeAndResetPassword1", new object[] {
                        Email,
                        Code,
                        NewPassword});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_VerifyCodeAndResetPassword1Async(string Email, string Code, string NewPassword) {
            this.JSON_VerifyCodeAndResetPassword1Async(Email, Code, NewPassword, null);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_VerifyCodeAndResetPassword1Async(string Email, string Code, string NewPassword, object userState) {
            if ((this.JSON_VerifyCodeAndResetPassword1OperationCompleted == null)) {
                this.JSON_VerifyCodeAndResetPassword1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_VerifyCodeAndResetPassword1OperationCompleted);
            }
            this.InvokeAsync("JSON_VerifyCodeAndResetPassword1", new object[] {
                        Email,
                        Code,
                        NewPassword}, this.JSON_VerifyCodeAndResetPassword1OperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_VerifyCodeAndResetPassword1OperationCompleted(object arg) {
            if ((this.JSON_VerifyCodeAndResetPassword1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_VerifyCodeAndResetPassword1Completed(this, new JSON_VerifyCodeAndResetPassword1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_VerifyCodeForEmail1", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_VerifyCodeForEmail1(string Email, string Code) {
            object[] results = this.Invoke("JSON_VerifyCodeForEmail1", new object[] {
                        Email,
                        Code});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_VerifyCodeForEmail1Async(string Email, string Code) {
            this.JSON_VerifyCodeForEmail1Async(Email, Code, null);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_VerifyCodeForEmail1Async(string Email, string Code, object userState) {
            if ((this.JSON_VerifyCodeForEmail1OperationCompleted == null)) {
                this.JSON_VerifyCodeForEmail1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_VerifyCodeForEmail1OperationCompleted);
            }
            this.InvokeAsync("JSON_VerifyCodeForEmail1", new object[] {
                        Email,
                        Code}, this.JSON_VerifyCodeForEmail1OperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_VerifyCodeForEmail1OperationCompleted(object arg) {
            if ((this.JSON_VerifyCodeForEmail1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_VerifyCodeForEmail1Completed(this, new JSON_VerifyCodeForEmail1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_DeleteMobileActivationCodesForEmail1", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_DeleteMobileActivationCodesForEmail1(string Email) {
            object[] results = this.Invoke("JSON_DeleteMobileActivationCodesForEmail1", new object[] {
                        Email});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_DeleteMobileActivationCodesForEmail1Async(string Email) {
            this.JSON_DeleteMobileActivationCodesForEmail1Async(Email, null);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_DeleteMobileActivationCodesForEmail1Async(string Email, object userState) {
            if ((this.JSON_DeleteMobileActivationCodesForEmail1OperationCompleted == null)) {
                this.JSON_DeleteMobileActivationCodesForEmail1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_DeleteMobileActivationCodesForEmail1OperationCompleted);
            }
            this.InvokeAsync("JSON_DeleteMobileActivationCodesForEmail1", new object[] {
                        Email}, this.JSON_DeleteMobileActivationCodesForEmail1OperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_DeleteMobileActivationCodesForEmail1OperationCompleted(object arg) {
            if ((this.JSON_DeleteMobileActivationCodesForEmail1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_DeleteMobileActivationCodesForEmail1Completed(this, new JSON_DeleteMobileActivationCodesForEmail1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetLoginCredentialKey1", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetLoginCredentialKey1(string ZipCode, string Email, string Password) {
            object[] results = this.Invoke("JSON_GetLoginCredentialKey1", new object[] {
                        ZipCode,
                        Email,
                        Password});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetLoginCredentialKey1Async(string ZipCode, string Email, string Password) {
            this.JSON_GetLoginCredentialKey1Async(ZipCode, Email, Password, null);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetLoginCredentialKey1Async(string ZipCode, string Email, string Password, object userState) {
            if ((this.JSON_GetLoginCredentialKey1OperationCompleted == null)) {
                this.JSON_GetLoginCredentialKey1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetLoginCredentialKey1OperationCompleted);
            }
            this.InvokeAsync("JSON_GetLoginCredentialKey1", new object[] {
                        ZipCode,
                        Email,
                        Password}, this.JSON_GetLoginCredentialKey1OperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetLoginCredentialKey1OperationCompleted(object arg) {
            if ((this.JSON_GetLoginCredentialKey1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_GetLoginCredentialKey1Completed(this, new JSON_GetLoginCredentialKey1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_SetAlwaysPayOnSameDateValueCompletedEventHandler(object sender, JSON_SetAlwaysPayOnSameDateValueCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_SetAlwaysPayOnSameDateValueCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_SetAlwaysPayOnSameDateValueCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void SetAlwaysPayOnSameDateValueCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_StartRenewalCompletedEventHandler(object sender, JSON_StartRenewalCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void StartRenewalCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_GetRenewalPaymentPlansCompletedEventHandler(object sender, JSON_GetRenewalPaymentPlansCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void GetRenewalPaymentPlansCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_GetDefaultRenewalPaymentPlanCompletedEventHandler(object sender, JSON_GetDefaultRenewalPaymentPlanCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_GetDefaultRenewalPaymentPlanCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_GetDefaultRenewalPaymentPlanCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void JSON_GetRenewalPaymentPlanValuesCompletedEventHandler(object sender, JSON_GetRenewalPaymentPlanValuesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void GetRenewalPaymentPlanValuesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_GetRenewalPaymentAmountCompletedEventHandler(object sender, JSON_GetRenewalPaymentAmountCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void GetRenewalPaymentAmountCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_SetAndConfirmRenewalPlanCompletedEventHandler(object sender, JSON_SetAndConfirmRenewalPlanCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void SetAndConfirmRenewalPlanCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_GetRenewalDriversChecklistCompletedEventHandler(object sender, JSON_GetRenewalDriversChecklistCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void GetRenewalDriversChecklistCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_GetRenewalExcludedDriversChecklistCompletedEventHandler(object sender, JSON_GetRenewalExcludedDriversChecklistCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void GetRenewalExcludedDriversChecklistCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklistCompletedEventHandler(object sender, JSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklistCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void GetRenewalExcludedDriversFromSpecificVehiclesChecklistCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_GetRenewalVehiclesChecklistCompletedEventHandler(object sender, JSON_GetRenewalVehiclesChecklistCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void GetRenewalVehiclesChecklistCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_GetRenewalPhoneNumbersChecklistCompletedEventHandler(object sender, JSON_GetRenewalPhoneNumbersChecklistCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void GetRenewalPhoneNumbersChecklistCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_GetRenewalChecklistTextItemsCompletedEventHandler(object sender, JSON_GetRenewalChecklistTextItemsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void GetRenewalChecklistTextItemsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_TESTING_DeleteCustomerAccountCompletedEventHandler(object sender, JSON_TESTING_DeleteCustomerAccountCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void TESTING_DeleteCustomerAccountCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_TESTING_GetRenewalProcessIDCompletedEventHandler(object sender, JSON_TESTING_GetRenewalProcessIDCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void TESTING_GetRenewalProcessIDCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_TESTING_GetSamplePolicyDocumentCompletedEventHandler(object sender, JSON_TESTING_GetSamplePolicyDocumentCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void TESTING_GetSamplePolicyDocumentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_TESTING_GetSamplePolicyDocumentsCompletedEventHandler(object sender, JSON_TESTING_GetSamplePolicyDocumentsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void TESTING_GetSamplePolicyDocumentsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_TESTING_GetRenewalPaymentPlansCompletedEventHandler(object sender, JSON_TESTING_GetRenewalPaymentPlansCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_TESTING_GetRenewalPaymentPlansCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_TESTING_GetRenewalPaymentPlansCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void TESTING_GetRenewalPaymentPlansCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_TESTING_GetRenewalPaymentPlanValuesCompletedEventHandler(object sender, JSON_TESTING_GetRenewalPaymentPlanValuesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_TESTING_GetRenewalPaymentPlanValuesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_TESTING_GetRenewalPaymentPlanValuesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void TESTING_GetRenewalPaymentPlanValuesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_TESTING_ResetPaymentsOnTestPolicyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void TESTING_ResetPaymentsOnTestPolicyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_GetAPIAuthenticationKeyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_GetAPIAuthenticationKey1CompletedEventHandler(object sender, JSON_GetAPIAuthenticationKey1CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_GetAPIAuthenticationKey1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_GetAPIAuthenticationKey1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void JSON_GetDeviceAuthenticationKeyCompletedEventHandler(object sender, JSON_GetDeviceAuthenticationKeyCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_GetMinimumVersionAllowedCompletedEventHandler(object sender, JSON_GetMinimumVersionAllowedCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_GetNotificationsCompletedEventHandler(object sender, JSON_GetNotificationsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_GetNotificationsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_GetNotificationsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void JSON_UpdateNotificationStatusCompletedEventHandler(object sender, JSON_UpdateNotificationStatusCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_UpdateNotificationStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_UpdateNotificationStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void JSON_CreateNewAccount1CompletedEventHandler(object sender, JSON_CreateNewAccount1CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_CreateNewAccount1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_CreateNewAccount1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void JSON_GetAllSecretQuestionsForNewAccount1CompletedEventHandler(object sender, JSON_GetAllSecretQuestionsForNewAccount1CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_GetAllSecretQuestionsForNewAccount1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_GetAllSecretQuestionsForNewAccount1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void JSON_SendEmailActivationCode1CompletedEventHandler(object sender, JSON_SendEmailActivationCode1CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_SendEmailActivationCode1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_SendEmailActivationCode1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void JSON_VerifyCodeAndResetPassword1CompletedEventHandler(object sender, JSON_VerifyCodeAndResetPassword1CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_VerifyCodeAndResetPassword1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_VerifyCodeAndResetPassword1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void JSON_VerifyCodeForEmail1CompletedEventHandler(object sender, JSON_VerifyCodeForEmail1CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_VerifyCodeForEmail1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_VerifyCodeForEmail1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void JSON_DeleteMobileActivationCodesForEmail1CompletedEventHandler(object sender, JSON_DeleteMobileActivationCodesForEmail1CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_DeleteMobileActivationCodesForEmail1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_DeleteMobileActivationCodesForEmail1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void JSON_GetLoginCredentialKey1CompletedEventHandler(object sender, JSON_GetLoginCredentialKey1CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_GetLoginCredentialKey1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_GetLoginCredentialKey1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
