#pragma warning disable 1591

namespace SelsaTor.iOS.SelsaTorInsuranceDevelopment {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    public partial class mobile_webservice : System.Web.Services.Protocols.SoapHttpClientProtocol {
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_DeleteLoginCredentialKeyAsync(string sAPIAuthKey, string sLoginKey, object userState) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_DeleteLoginCredentialKeyOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_DeleteLoginCredentialKey1", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_DeleteLoginCredentialKey1(string sAPIAuthKey, string sDeviceIdentificationKey, string sLoginKey) {
            object[] results = this.Invoke("JSON_DeleteLoginCredentialKey1", new object[] {
                        sAPIAuthKey,
                        sDeviceIdentificationKey,
                        sLoginKey});
            return ((string)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_DeleteLoginCredentialKey1Async(string sAPIAuthKey, string sDeviceIdentificationKey, string sLoginKey) {
            this.JSON_DeleteLoginCredentialKey1Async(sAPIAuthKey, sDeviceIdentificationKey, sLoginKey, null);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_DeleteLoginCredentialKey1Async(string sAPIAuthKey, string sDeviceIdentificationKey, string sLoginKey, object userState) {
            if ((this.JSON_DeleteLoginCredentialKey1OperationCompleted == null)) {
                this.JSON_DeleteLoginCredentialKey1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_DeleteLoginCredentialKey1OperationCompleted);
            }
            this.InvokeAsync("JSON_DeleteLoginCredentialKey1", new object[] {
                        sAPIAuthKey,
                        sDeviceIdentificationKey,
                        sLoginKey}, this.JSON_DeleteLoginCredentialKey1OperationCompleted, userState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_DeleteLoginCredentialKey1OperationCompleted(object arg) {
            if ((this.JSON_DeleteLoginCredentialKey1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_DeleteLoginCredentialKey1Completed(this, new JSON_DeleteLoginCredentialKey1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void DeleteLoginCredentialKeyAsync(string sAPIAuthKey, string sLoginKey) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void DeleteLoginCredentialKeyAsync(string sAPIAuthKey, string sLoginKey, object userState) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnDeleteLoginCredentialKeyOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetPolicyGUID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetPolicyGUID(string sAPIAuthKey, string sDeviceAuthKey) {
            object[] results = this.Invoke("JSON_GetPolicyGUID", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey});
            return ((string)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetPolicyGUIDAsync(string sAPIAuthKey, string sDeviceAuthKey) {
            this.JSON_GetPolicyGUIDAsync(sAPIAuthKey, sDeviceAuthKey, null);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetPolicyGUIDAsync(string sAPIAuthKey, string sDeviceAuthKey, object userState) {
            if ((this.JSON_GetPolicyGUIDOperationCompleted == null)) {
                this.JSON_GetPolicyGUIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetPolicyGUIDOperationCompleted);
            }
            this.InvokeAsync("JSON_GetPolicyGUID", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey}, this.JSON_GetPolicyGUIDOperationCompleted, userState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetPolicyGUIDOperationCompleted(object arg) {
            if ((this.JSON_GetPolicyGUIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_GetPolicyGUIDCompleted(this, new JSON_GetPolicyGUIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetPolicyGUIDAsync(string sAPIAuthKey, string sDeviceAuthKey) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetPolicyGUIDAsync(string sAPIAuthKey, string sDeviceAuthKey, object userState) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnGetPolicyGUIDOperationCompleted(object arg) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetPolicyGuidStringAsync(string sAPIAuthKey, string sDeviceAuthKey) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetPolicyGuidStringAsync(string sAPIAuthKey, string sDeviceAuthKey, object userState) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnGetPolicyGuidStringOperationCompleted(object arg) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetSelsaTorLocationsAsync(string sAPIAuthKey) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetSelsaTorLocationsAsync(string sAPIAuthKey, object userState) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetSelsaTorLocationsOperationCompleted(object arg) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetSelsaTorLocations1Async(string sAPIAuthKey, string sDeviceIdentificationKey) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetSelsaTorLocations1Async(string sAPIAuthKey, string sDeviceIdentificationKey, object userState) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetSelsaTorLocations1OperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetSelsaTorLocations2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetSelsaTorLocations2(string sAPIAuthKey, string sDeviceIdentificationKey) {
            object[] results = this.Invoke("JSON_GetSelsaTorLocations2", new object[] {
                        sAPIAuthKey,
                        sDeviceIdentificationKey});
            return ((string)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetSelsaTorLocations2Async(string sAPIAuthKey, string sDeviceIdentificationKey) {
            this.JSON_GetSelsaTorLocations2Async(sAPIAuthKey, sDeviceIdentificationKey, null);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetSelsaTorLocations2Async(string sAPIAuthKey, string sDeviceIdentificationKey, object userState) {
            if ((this.JSON_GetSelsaTorLocations2OperationCompleted == null)) {
                this.JSON_GetSelsaTorLocations2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetSelsaTorLocations2OperationCompleted);
            }
            this.InvokeAsync("JSON_GetSelsaTorLocations2", new object[] {
                        sAPIAuthKey,
                        sDeviceIdentificationKey}, this.JSON_GetSelsaTorLocations2OperationCompleted, userState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetSelsaTorLocations2OperationCompleted(object arg) {
            if ((this.JSON_GetSelsaTorLocations2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_GetSelsaTorLocations2Completed(this, new JSON_GetSelsaTorLocations2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetSelsaTorLocationsAsync(string sAPIAuthKey) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetSelsaTorLocationsAsync(string sAPIAuthKey, object userState) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnGetSelsaTorLocationsOperationCompleted(object arg) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetSelsaTorLocations2Async(string sAPIAuthKey) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetSelsaTorLocations2Async(string sAPIAuthKey, object userState) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnGetSelsaTorLocations2OperationCompleted(object arg) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetSelsaTorLocationAsync(string sAPIAuthKey, string sLocationID) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetSelsaTorLocationAsync(string sAPIAuthKey, string sLocationID, object userState) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetSelsaTorLocationOperationCompleted(object arg) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetSelsaTorLocation1Async(string sAPIAuthKey, string sDeviceIdentificationKey, string sLocationID) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetSelsaTorLocation1Async(string sAPIAuthKey, string sDeviceIdentificationKey, string sLocationID, object userState) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetSelsaTorLocation1OperationCompleted(object arg) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetSelsaTorLocationWithSpanishAsync(string sAPIAuthKey, string sDeviceIdentificationKey, string sLocationID) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetSelsaTorLocationWithSpanishAsync(string sAPIAuthKey, string sDeviceIdentificationKey, string sLocationID, object userState) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetSelsaTorLocationWithSpanishOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetSelsaTorLocationWithSpanish2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetSelsaTorLocationWithSpanish2(string sAPIAuthKey, string sDeviceIdentificationKey, string sLocationID) {
            object[] results = this.Invoke("JSON_GetSelsaTorLocationWithSpanish2", new object[] {
                        sAPIAuthKey,
                        sDeviceIdentificationKey,
                        sLocationID});
            return ((string)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetSelsaTorLocationWithSpanish2Async(string sAPIAuthKey, string sDeviceIdentificationKey, string sLocationID) {
            this.JSON_GetSelsaTorLocationWithSpanish2Async(sAPIAuthKey, sDeviceIdentificationKey, sLocationID, null);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetSelsaTorLocationWithSpanish2Async(string sAPIAuthKey, string sDeviceIdentificationKey, string sLocationID, object userState) {
            if ((this.JSON_GetSelsaTorLocationWithSpanish2OperationCompleted == null)) {
                this.JSON_GetSelsaTorLocationWithSpanish2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetSelsaTorLocationWithSpanish2OperationCompleted);
            }
            this.InvokeAsync("JSON_GetSelsaTorLocationWithSpanish2", new object[] {
                        sAPIAuthKey,
                        sDeviceIdentificationKey,
                        sLocationID}, this.JSON_GetSelsaTorLocationWithSpanish2OperationCompleted, userState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetSelsaTorLocationWithSpanish2OperationCompleted(object arg) {
            if ((this.JSON_GetSelsaTorLocationWithSpanish2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_GetSelsaTorLocationWithSpanish2Completed(this, new JSON_GetSelsaTorLocationWithSpanish2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetSelsaTorLocationAsync(string sAPIAuthKey, string sLocationID) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetSelsaTorLocationAsync(string sAPIAuthKey, string sLocationID, object userState) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnGetSelsaTorLocationOperationCompleted(object arg) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetSelsaTorLocationWithSpanishAsync(string sAPIAuthKey, string sLocationID) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetSelsaTorLocationWithSpanishAsync(string sAPIAuthKey, string sLocationID, object userState) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnGetSelsaTorLocationWithSpanishOperationCompleted(object arg) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetSelsaTorLocationWithSpanish2Async(string sAPIAuthKey, string sLocationID) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetSelsaTorLocationWithSpanish2Async(string sAPIAuthKey, string sLocationID, object userState) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnGetSelsaTorLocationWithSpanish2OperationCompleted(object arg) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetClosestSelsaTorLocationAsync(string sAPIAuthKey, string _sUserLat, string _sUserLng) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetClosestSelsaTorLocationAsync(string sAPIAuthKey, string _sUserLat, string _sUserLng, object userState) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetClosestSelsaTorLocationOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetClosestSelsaTorLocation1", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetClosestSelsaTorLocation1(string sAPIAuthKey, string sDeviceIdentificationKey, string _sUserLat, string _sUserLng) {
            object[] results = this.Invoke("JSON_GetClosestSelsaTorLocation1", new object[] {
                        sAPIAuthKey,
                        sDeviceIdentificationKey,
                        _sUserLat,
                        _sUserLng});
            return ((string)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetClosestSelsaTorLocation1Async(string sAPIAuthKey, string sDeviceIdentificationKey, string _sUserLat, string _sUserLng) {
            this.JSON_GetClosestSelsaTorLocation1Async(sAPIAuthKey, sDeviceIdentificationKey, _sUserLat, _sUserLng, null);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetClosestSelsaTorLocation1Async(string sAPIAuthKey, string sDeviceIdentificationKey, string _sUserLat, string _sUserLng, object userState) {
            if ((this.JSON_GetClosestSelsaTorLocation1OperationCompleted == null)) {
                this.JSON_GetClosestSelsaTorLocation1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetClosestSelsaTorLocation1OperationCompleted);
            }
            this.InvokeAsync("JSON_GetClosestSelsaTorLocation1", new object[] {
                        sAPIAuthKey,
                        sDeviceIdentificationKey,
                        _sUserLat,
                        _sUserLng}, this.JSON_GetClosestSelsaTorLocation1OperationCompleted, userState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetClosestSelsaTorLocation1OperationCompleted(object arg) {
            if ((this.JSON_GetClosestSelsaTorLocation1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_GetClosestSelsaTorLocation1Completed(this, new JSON_GetClosestSelsaTorLocation1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetClosestSelsaTorLocationAsync(string sAPIAuthKey, string _sUserLat, string _sUserLng) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetClosestSelsaTorLocationAsync(string sAPIAuthKey, string _sUserLat, string _sUserLng, object userState) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnGetClosestSelsaTorLocationOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetSelsaTorVehicles", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetSelsaTorVehicles(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            object[] results = this.Invoke("JSON_GetSelsaTorVehicles", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID});
            return ((string)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetSelsaTorVehiclesAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            this.JSON_GetSelsaTorVehiclesAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, null);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetSelsaTorVehiclesAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
            if ((this.JSON_GetSelsaTorVehiclesOperationCompleted == null)) {
                this.JSON_GetSelsaTorVehiclesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetSelsaTorVehiclesOperationCompleted);
            }
            this.InvokeAsync("JSON_GetSelsaTorVehicles", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID}, this.JSON_GetSelsaTorVehiclesOperationCompleted, userState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetSelsaTorVehiclesOperationCompleted(object arg) {
            if ((this.JSON_GetSelsaTorVehiclesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_GetSelsaTorVehiclesCompleted(this, new JSON_GetSelsaTorVehiclesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetSelsaTorVehiclesAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetSelsaTorVehiclesAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnGetSelsaTorVehiclesOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetOpenClaims", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetOpenClaims(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            object[] results = this.Invoke("JSON_GetOpenClaims", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID});
            return ((string)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetOpenClaimsAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            this.JSON_GetOpenClaimsAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, null);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetOpenClaimsAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
            if ((this.JSON_GetOpenClaimsOperationCompleted == null)) {
                this.JSON_GetOpenClaimsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetOpenClaimsOperationCompleted);
            }
            this.InvokeAsync("JSON_GetOpenClaims", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID}, this.JSON_GetOpenClaimsOperationCompleted, userState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetOpenClaimsOperationCompleted(object arg) {
            if ((this.JSON_GetOpenClaimsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_GetOpenClaimsCompleted(this, new JSON_GetOpenClaimsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetOpenClaimsAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetOpenClaimsAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnGetOpenClaimsOperationCompleted(object arg) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetReportedClaimsAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetReportedClaimsAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetReportedClaimsOperationCompleted(object arg) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetReportedClaimsAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetReportedClaimsAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnGetReportedClaimsOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetReportedClaims2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetReportedClaims2(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            object[] results = this.Invoke("JSON_GetReportedClaims2", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID});
            return ((string)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetReportedClaims2Async(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            this.JSON_GetReportedClaims2Async(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, null);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetReportedClaims2Async(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
            if ((this.JSON_GetReportedClaims2OperationCompleted == null)) {
                this.JSON_GetReportedClaims2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetReportedClaims2OperationCompleted);
            }
            this.InvokeAsync("JSON_GetReportedClaims2", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID}, this.JSON_GetReportedClaims2OperationCompleted, userState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetReportedClaims2OperationCompleted(object arg) {
            if ((this.JSON_GetReportedClaims2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_GetReportedClaims2Completed(this, new JSON_GetReportedClaims2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetReportedClaims2Async(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetReportedClaims2Async(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnGetReportedClaims2OperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetReportedClaim", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetReportedClaim(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string ClaimID) {
            object[] results = this.Invoke("JSON_GetReportedClaim", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        ClaimID});
            return ((string)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetReportedClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string ClaimID) {
            this.JSON_GetReportedClaimAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, ClaimID, null);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetReportedClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string ClaimID, object userState) {
            if ((this.JSON_GetReportedClaimOperationCompleted == null)) {
                this.JSON_GetReportedClaimOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetReportedClaimOperationCompleted);
            }
            this.InvokeAsync("JSON_GetReportedClaim", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        ClaimID}, this.JSON_GetReportedClaimOperationCompleted, userState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetReportedClaimOperationCompleted(object arg) {
            if ((this.JSON_GetReportedClaimCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_GetReportedClaimCompleted(this, new JSON_GetReportedClaimCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetReportedClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string ClaimID) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetReportedClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string ClaimID, object userState) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnGetReportedClaimOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetSelsaTorDriversForClaim", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetSelsaTorDriversForClaim(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            object[] results = this.Invoke("JSON_GetSelsaTorDriversForClaim", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID});
            return ((string)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetSelsaTorDriversForClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            this.JSON_GetSelsaTorDriversForClaimAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, null);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetSelsaTorDriversForClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
            if ((this.JSON_GetSelsaTorDriversForClaimOperationCompleted == null)) {
                this.JSON_GetSelsaTorDriversForClaimOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetSelsaTorDriversForClaimOperationCompleted);
            }
            this.InvokeAsync("JSON_GetSelsaTorDriversForClaim", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID}, this.JSON_GetSelsaTorDriversForClaimOperationCompleted, userState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetSelsaTorDriversForClaimOperationCompleted(object arg) {
            if ((this.JSON_GetSelsaTorDriversForClaimCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_GetSelsaTorDriversForClaimCompleted(this, new JSON_GetSelsaTorDriversForClaimCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetSelsaTorDriversForClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetSelsaTorDriversForClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnGetSelsaTorDriversForClaimOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_CreateReportedClaim", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_CreateReportedClaim(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, PersonContactInfo PersonReportingLoss, string sPersonReportingLossType, bool didPoliceRespond, string sPoliceDept, string sPoliceReportNumber, string sDateOfIncident, string sTimeOfIncident, string sIncidentDesc, string sIncidentLocationDesc, string sPolicyNumber, string sSelsaTorVehicleDesc, string sOtherVehicleDesc, string sClaimantInsuranceCarrier, string sClaimantInsurancePolicyNumber, string sClaimantInsuranceClaimNumber, PersonContactInfo SelsaTorInsured, PersonContactInfo SelsaTorDriver, bool isSelsaTorInsuredTheDriver, int iNumberOfSelsaTorPassengers, PersonContactInfo selsaTorPassenger1, PersonContactInfo selsaTorPassenger2, PersonContactInfo selsaTorPassenger3, PersonContactInfo selsaTorPassenger4, PersonContactInfo selsaTorPassenger5, int iIsOtherDriverTheOwnerOption, PersonContactInfo OtherDriver, PersonContactInfo OtherOwner, int iNumberOfOtherPassengers, PersonContactInfo otherPassenger1, PersonContactInfo otherPassenger2, PersonContactInfo otherPassenger3, PersonContactInfo otherPassenger4, PersonContactInfo otherPassenger5, int iNumberOfAdditionalParties, PersonContactInfo additionalParty1, PersonContactInfo additionalParty2, PersonContactInfo additionalParty3, PersonContactInfo additionalParty4, PersonContactInfo additionalParty5, int iNumberOfInjuredParties, PersonContactInfo injuredParty1, PersonContactInfo injuredParty2, PersonContactInfo injuredParty3, PersonContactInfo injuredParty4, PersonContactInfo injuredParty5, int iNumberOfWitnesses, PersonContactInfo witnessParty1, PersonContactInfo witnessParty2, PersonContactInfo witnessParty3, PersonContactInfo witnessParty4, PersonContactInfo witnessParty5, string sLatitude, string sLongitude) {
            object[] results = this.Invoke("JSON_CreateReportedClaim", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        PersonReportingLoss,
                        sPersonReportingLossType,
                        didPoliceRespond,
                        sPoliceDept,
                        sPoliceReportNumber,
                        sDateOfIncident,
                        sTimeOfIncident,
                        sIncidentDesc,
                        sIncidentLocationDesc,
                        sPolicyNumber,
                        sSelsaTorVehicleDesc,
                        sOtherVehicleDesc,
                        sClaimantInsuranceCarrier,
                        sClaimantInsurancePolicyNumber,
                        sClaimantInsuranceClaimNumber,
                        SelsaTorInsured,
                        SelsaTorDriver,
                        isSelsaTorInsuredTheDriver,
                        iNumberOfSelsaTorPassengers,
                        selsaTorPassenger1,
                        selsaTorPassenger2,
                        selsaTorPassenger3,
                        selsaTorPassenger4,
                        selsaTorPassenger5,
                        iIsOtherDriverTheOwnerOption,
                        OtherDriver,
                        OtherOwner,
                        iNumberOfOtherPassengers,
                        otherPassenger1,
                        otherPassenger2,
                        otherPassenger3,
                        otherPassenger4,
                        otherPassenger5,
                        iNumberOfAdditionalParties,
                        additionalParty1,
                        additionalParty2,
                        additionalParty3,
                        additionalParty4,
                        additionalParty5,
                        iNumberOfInjuredParties,
                        injuredParty1,
                        injuredParty2,
                        injuredParty3,
                        injuredParty4,
                        injuredParty5,
                        iNumberOfWitnesses,
                        witnessParty1,
                        witnessParty2,
                        witnessParty3,
                        witnessParty4,
                        witnessParty5,
                        sLatitude,
                        sLongitude});
            return ((string)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_CreateReportedClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, PersonContactInfo PersonReportingLoss, string sPersonReportingLossType, bool didPoliceRespond, string sPoliceDept, string sPoliceReportNumber, string sDateOfIncident, string sTimeOfIncident, string sIncidentDesc, string sIncidentLocationDesc, string sPolicyNumber, string sSelsaTorVehicleDesc, string sOtherVehicleDesc, string sClaimantInsuranceCarrier, string sClaimantInsurancePolicyNumber, string sClaimantInsuranceClaimNumber, PersonContactInfo SelsaTorInsured, PersonContactInfo SelsaTorDriver, bool isSelsaTorInsuredTheDriver, int iNumberOfSelsaTorPassengers, PersonContactInfo selsaTorPassenger1, PersonContactInfo selsaTorPassenger2, PersonContactInfo selsaTorPassenger3, PersonContactInfo selsaTorPassenger4, PersonContactInfo selsaTorPassenger5, int iIsOtherDriverTheOwnerOption, PersonContactInfo OtherDriver, PersonContactInfo OtherOwner, int iNumberOfOtherPassengers, PersonContactInfo otherPassenger1, PersonContactInfo otherPassenger2, PersonContactInfo otherPassenger3, PersonContactInfo otherPassenger4, PersonContactInfo otherPassenger5, int iNumberOfAdditionalParties, PersonContactInfo additionalParty1, PersonContactInfo additionalParty2, PersonContactInfo additionalParty3, PersonContactInfo additionalParty4, PersonContactInfo additionalParty5, int iNumberOfInjuredParties, PersonContactInfo injuredParty1, PersonContactInfo injuredParty2, PersonContactInfo injuredParty3, PersonContactInfo injuredParty4, PersonContactInfo injuredParty5, int iNumberOfWitnesses, PersonContactInfo witnessParty1, PersonContactInfo witnessParty2, PersonContactInfo witnessParty3, PersonContactInfo witnessParty4, PersonContactInfo witnessParty5, string sLatitude, string sLongitude) {
            this.JSON_CreateReportedClaimAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, PersonReportingLoss, sPersonReportingLossType, didPoliceRespond, sPoliceDept, sPoliceReportNumber, sDateOfIncident, sTimeOfIncident, sIncidentDesc, sIncidentLocationDesc, sPolicyNumber, sSelsaTorVehicleDesc, sOtherVehicleDesc, sClaimantInsuranceCarrier, sClaimantInsurancePolicyNumber, sClaimantInsuranceClaimNumber, SelsaTorInsured, SelsaTorDriver, isSelsaTorInsuredTheDriver, iNumberOfSelsaTorPassengers, selsaTorPassenger1, selsaTorPassenger2, selsaTorPassenger3, selsaTorPassenger4, selsaTorPassenger5, iIsOtherDriverTheOwnerOption, OtherDriver, OtherOwner, iNumberOfOtherPassengers, otherPassenger1, otherPassenger2, otherPassenger3, otherPassenger4, otherPassenger5, iNumberOfAdditionalParties, additionalParty1, additionalParty2, additionalParty3, additionalParty4, additionalParty5, iNumberOfInjuredParties, injuredParty1, injuredParty2, injuredParty3, injuredParty4, injuredParty5, iNumberOfWitnesses, witnessParty1, witnessParty2, witnessParty3, witnessParty4, witnessParty5, sLatitude, sLongitude, null);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_CreateReportedClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, PersonContactInfo PersonReportingLoss, string sPersonReportingLossType, bool didPoliceRespond, string sPoliceDept, string sPoliceReportNumber, string sDateOfIncident, string sTimeOfIncident, string sIncidentDesc, string sIncidentLocationDesc, string sPolicyNumber, string sSelsaTorVehicleDesc, string sOtherVehicleDesc, string sClaimantInsuranceCarrier, string sClaimantInsurancePolicyNumber, string sClaimantInsuranceClaimNumber, PersonContactInfo SelsaTorInsured, PersonContactInfo SelsaTorDriver, bool isSelsaTorInsuredTheDriver, int iNumberOfSelsaTorPassengers, PersonContactInfo selsaTorPassenger1, PersonContactInfo selsaTorPassenger2, PersonContactInfo selsaTorPassenger3, PersonContactInfo selsaTorPassenger4, PersonContactInfo selsaTorPassenger5, int iIsOtherDriverTheOwnerOption, PersonContactInfo OtherDriver, PersonContactInfo OtherOwner, int iNumberOfOtherPassengers, PersonContactInfo otherPassenger1, PersonContactInfo otherPassenger2, PersonContactInfo otherPassenger3, PersonContactInfo otherPassenger4, PersonContactInfo otherPassenger5, int iNumberOfAdditionalParties, PersonContactInfo additionalParty1, PersonContactInfo additionalParty2, PersonContactInfo additionalParty3, PersonContactInfo additionalParty4, PersonContactInfo additionalParty5, int iNumberOfInjuredParties, PersonContactInfo injuredParty1, PersonContactInfo injuredParty2, PersonContactInfo injuredParty3, PersonContactInfo injuredParty4, PersonContactInfo injuredParty5, int iNumberOfWitnesses, PersonContactInfo witnessParty1, PersonContactInfo witnessParty2, PersonContactInfo witnessParty3, PersonContactInfo witnessParty4, PersonContactInfo witnessParty5, string sLatitude, string sLongitude, object userState) {
            if ((this.JSON_CreateReportedClaimOperationCompleted == null)) {
                this.JSON_CreateReportedClaimOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_CreateReportedClaimOperationCompleted);
            }
            this.InvokeAsync("JSON_CreateReportedClaim", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        PersonReportingLoss,
                        sPersonReportingLossType,
                        didPoliceRespond,
                        sPoliceDept,
                        sPoliceReportNumber,
                        sDateOfIncident,
                        sTimeOfIncident,
                        sIncidentDesc,
                        sIncidentLocationDesc,
                        sPolicyNumber,
                        sSelsaTorVehicleDesc,
                        sOtherVehicleDesc,
                        sClaimantInsuranceCarrier,
                        sClaimantInsurancePolicyNumber,
                        sClaimantInsuranceClaimNumber,
                        SelsaTorInsured,
                        SelsaTorDriver,
                        isSelsaTorInsuredTheDriver,
                        iNumberOfSelsaTorPassengers,
                        selsaTorPassenger1,
                        selsaTorPassenger2,
                        selsaTorPassenger3,
                        selsaTorPassenger4,
                        selsaTorPassenger5,
                        iIsOtherDriverTheOwnerOption,
                        OtherDriver,
                        OtherOwner,
                        iNumberOfOtherPassengers,
                        otherPassenger1,
                        otherPassenger2,
                        otherPassenger3,
                        otherPassenger4,
                        otherPassenger5,
                        iNumberOfAdditionalParties,
                        additionalParty1,
                        additionalParty2,
                        additionalParty3,
                        additionalParty4,
                        additionalParty5,
                        iNumberOfInjuredParties,
                        injuredParty1,
                        injuredParty2,
                        injuredParty3,
                        injuredParty4,
                        injuredParty5,
                        iNumberOfWitnesses,
                        witnessParty1,
                        witnessParty2,
                        witnessParty3,
                        witnessParty4,
                        witnessParty5,
                        sLatitude,
                        sLongitude}, this.JSON_CreateReportedClaimOperationCompleted, userState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_CreateReportedClaimOperationCompleted(object arg) {
            if ((this.JSON_CreateReportedClaimCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_CreateReportedClaimCompleted(this, new JSON_CreateReportedClaimCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void CreateReportedClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, PersonContactInfo PersonReportingLoss, string sPersonReportingLossType, bool didPoliceRespond, string sPoliceDept, string sPoliceReportNumber, string sDateOfIncident, string sTimeOfIncident, string sIncidentDesc, string sIncidentLocationDesc, string sPolicyNumber, string sSelsaTorVehicleDesc, string sOtherVehicleDesc, string sClaimantInsuranceCarrier, string sClaimantInsurancePolicyNumber, string sClaimantInsuranceClaimNumber, PersonContactInfo SelsaTorInsured, PersonContactInfo SelsaTorDriver, bool isSelsaTorInsuredTheDriver, int iNumberOfSelsaTorPassengers, PersonContactInfo selsaTorPassenger1, PersonContactInfo selsaTorPassenger2, PersonContactInfo selsaTorPassenger3, PersonContactInfo selsaTorPassenger4, PersonContactInfo selsaTorPassenger5, int iIsOtherDriverTheOwnerOption, PersonContactInfo OtherDriver, PersonContactInfo OtherOwner, int iNumberOfOtherPassengers, PersonContactInfo otherPassenger1, PersonContactInfo otherPassenger2, PersonContactInfo otherPassenger3, PersonContactInfo otherPassenger4, PersonContactInfo otherPassenger5, int iNumberOfAdditionalParties, PersonContactInfo additionalParty1, PersonContactInfo additionalParty2, PersonContactInfo additionalParty3, PersonContactInfo additionalParty4, PersonContactInfo additionalParty5, int iNumberOfInjuredParties, PersonContactInfo injuredParty1, PersonContactInfo injuredParty2, PersonContactInfo injuredParty3, PersonContactInfo injuredParty4, PersonContactInfo injuredParty5, int iNumberOfWitnesses, PersonContactInfo witnessParty1, PersonContactInfo witnessParty2, PersonContactInfo witnessParty3, PersonContactInfo witnessParty4, PersonContactInfo witnessParty5, string sLatitude, string sLongitude) {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_DeleteLoginCredentialKeyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_DeleteLoginCredentialKey1CompletedEventHandler(object sender, JSON_DeleteLoginCredentialKey1CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_DeleteLoginCredentialKey1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_DeleteLoginCredentialKey1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void DeleteLoginCredentialKeyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_GetPolicyGUIDCompletedEventHandler(object sender, JSON_GetPolicyGUIDCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void GetPolicyGUIDCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void GetPolicyGuidStringCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_GetSelsaTorLocationsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_GetSelsaTorLocations1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_GetSelsaTorLocations2CompletedEventHandler(object sender, JSON_GetSelsaTorLocations2CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_GetSelsaTorLocations2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_GetSelsaTorLocations2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void GetSelsaTorLocationsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void GetSelsaTorLocations2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_GetSelsaTorLocationCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_GetSelsaTorLocation1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_GetSelsaTorLocationWithSpanishCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_GetSelsaTorLocationWithSpanish2CompletedEventHandler(object sender, JSON_GetSelsaTorLocationWithSpanish2CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_GetSelsaTorLocationWithSpanish2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_GetSelsaTorLocationWithSpanish2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void GetSelsaTorLocationCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void GetSelsaTorLocationWithSpanishCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void GetSelsaTorLocationWithSpanish2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_GetClosestSelsaTorLocationCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_GetClosestSelsaTorLocation1CompletedEventHandler(object sender, JSON_GetClosestSelsaTorLocation1CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_GetClosestSelsaTorLocation1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_GetClosestSelsaTorLocation1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void GetClosestSelsaTorLocationCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_GetSelsaTorVehiclesCompletedEventHandler(object sender, JSON_GetSelsaTorVehiclesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_GetSelsaTorVehiclesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_GetSelsaTorVehiclesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void GetSelsaTorVehiclesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_GetOpenClaimsCompletedEventHandler(object sender, JSON_GetOpenClaimsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void GetOpenClaimsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_GetReportedClaimsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void GetReportedClaimsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_GetReportedClaims2CompletedEventHandler(object sender, JSON_GetReportedClaims2CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_GetReportedClaims2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_GetReportedClaims2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void GetReportedClaims2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_GetReportedClaimCompletedEventHandler(object sender, JSON_GetReportedClaimCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void GetReportedClaimCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_GetSelsaTorDriversForClaimCompletedEventHandler(object sender, JSON_GetSelsaTorDriversForClaimCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void GetSelsaTorDriversForClaimCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_CreateReportedClaimCompletedEventHandler(object sender, JSON_CreateReportedClaimCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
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
}

#pragma warning restore 1591
