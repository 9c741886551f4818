namespace SelsaTor.iOS.SelsaTorInsuranceDevelopment {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    public partial class mobile_webservice : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void CreateReportedClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, PersonContactInfo PersonReportingLoss, string sPersonReportingLossType, bool didPoliceRespond, string sPoliceDept, string sPoliceReportNumber, string sDateOfIncident, string sTimeOfIncident, string sIncidentDesc, string sIncidentLocationDesc, string sPolicyNumber, string sSelsaTorVehicleDesc, string sOtherVehicleDesc, string sClaimantInsuranceCarrier, string sClaimantInsurancePolicyNumber, string sClaimantInsuranceClaimNumber, PersonContactInfo SelsaTorInsured, PersonContactInfo SelsaTorDriver, bool isSelsaTorInsuredTheDriver, int iNumberOfSelsaTorPassengers, PersonContactInfo selsaTorPassenger1, PersonContactInfo selsaTorPassenger2, PersonContactInfo selsaTorPassenger3, PersonContactInfo selsaTorPassenger4, PersonContactInfo selsaTorPassenger5, int iIsOtherDriverTheOwnerOption, PersonContactInfo OtherDriver, PersonContactInfo OtherOwner, int iNumberOfOtherPassengers, PersonContactInfo otherPassenger1, PersonContactInfo otherPassenger2, PersonContactInfo otherPassenger3, PersonContactInfo otherPassenger4, PersonContactInfo otherPassenger5, int iNumberOfAdditionalParties, PersonContactInfo additionalParty1, PersonContactInfo additionalParty2, PersonContactInfo additionalParty3, PersonContactInfo additionalParty4, PersonContactInfo additionalParty5, int iNumberOfInjuredParties, PersonContactInfo injuredParty1, PersonContactInfo injuredParty2, PersonContactInfo injuredParty3, PersonContactInfo injuredParty4, PersonContactInfo injuredParty5, int iNumberOfWitnesses, PersonContactInfo witnessParty1, PersonContactInfo witnessParty2, PersonContactInfo witnessParty3, PersonContactInfo witnessParty4, PersonContactInfo witnessParty5, string sLatitude, string sLongitude, object userState) {
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private void OnCreateReportedClaimOperationCompleted(object arg) {
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_UploadNotesForClaim", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_UploadNotesForClaim(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID, string sNotes) {
            object[] results = this.Invoke("JSON_UploadNotesForClaim", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        sClaimID,
                        sNotes});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void JSON_UploadNotesForClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID, string sNotes) {
            this.JSON_UploadNotesForClaimAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, sClaimID, sNotes, null);
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void JSON_UploadNotesForClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID, string sNotes, object userState) {
            if ((this.JSON_UploadNotesForClaimOperationCompleted == null)) {
                this.JSON_UploadNotesForClaimOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_UploadNotesForClaimOperationCompleted);
            }
            this.InvokeAsync("JSON_UploadNotesForClaim", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        sClaimID,
                        sNotes}, this.JSON_UploadNotesForClaimOperationCompleted, userState);
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private void OnJSON_UploadNotesForClaimOperationCompleted(object arg) {
            if ((this.JSON_UploadNotesForClaimCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_UploadNotesForClaimCompleted(this, new JSON_UploadNotesForClaimCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void UploadNotesForClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID, string sNotes) {
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void UploadNotesForClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID, string sNotes, object userState) {
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private void OnUploadNotesForClaimOperationCompleted(object arg) {
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_UploadPhotoForClaim", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_UploadPhotoForClaim(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID, string sImageName, byte[] imageBytes) {
            object[] results = this.Invoke("JSON_UploadPhotoForClaim", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        sClaimID,
                        sImageName,
                        imageBytes});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void JSON_UploadPhotoForClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID, string sImageName, byte[] imageBytes) {
            this.JSON_UploadPhotoForClaimAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, sClaimID, sImageName, imageBytes, null);
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void JSON_UploadPhotoForClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID, string sImageName, byte[] imageBytes, object userState) {
            if ((this.JSON_UploadPhotoForClaimOperationCompleted == null)) {
                this.JSON_UploadPhotoForClaimOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_UploadPhotoForClaimOperationCompleted);
            }
            this.InvokeAsync("JSON_UploadPhotoForClaim", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        sClaimID,
                        sImageName,
                        imageBytes}, this.JSON_UploadPhotoForClaimOperationCompleted, userState);
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private void OnJSON_UploadPhotoForClaimOperationCompleted(object arg) {
            if ((this.JSON_UploadPhotoForClaimCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_UploadPhotoForClaimCompleted(this, new JSON_UploadPhotoForClaimCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void UploadPhotoForClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID, string sImageName, byte[] imageBytes) {
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void UploadPhotoForClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID, string sImageName, byte[] imageBytes, object userState) {
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private void OnUploadPhotoForClaimOperationCompleted(object arg) {
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetTrackingIDForClaim", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetTrackingIDForClaim(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID) {
            object[] results = this.Invoke("JSON_GetTrackingIDForClaim", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        sClaimID});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void JSON_GetTrackingIDForClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID) {
            this.JSON_GetTrackingIDForClaimAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, sClaimID, null);
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void JSON_GetTrackingIDForClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID, object userState) {
            if ((this.JSON_GetTrackingIDForClaimOperationCompleted == null)) {
                this.JSON_GetTrackingIDForClaimOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetTrackingIDForClaimOperationCompleted);
            }
            this.InvokeAsync("JSON_GetTrackingIDForClaim", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        sClaimID}, this.JSON_GetTrackingIDForClaimOperationCompleted, userState);
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private void OnJSON_GetTrackingIDForClaimOperationCompleted(object arg) {
            if ((this.JSON_GetTrackingIDForClaimCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_GetTrackingIDForClaimCompleted(this, new JSON_GetTrackingIDForClaimCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetNewClaimTrackingInformationMessage", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetNewClaimTrackingInformationMessage(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID) {
            object[] results = this.Invoke("JSON_GetNewClaimTrackingInformationMessage", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        sClaimID});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void JSON_GetNewClaimTrackingInformationMessageAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID) {
            this.JSON_GetNewClaimTrackingInformationMessageAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, sClaimID, null);
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void JSON_GetNewClaimTrackingInformationMessageAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID, object userState) {
            if ((this.JSON_GetNewClaimTrackingInformationMessageOperationCompleted == null)) {
                this.JSON_GetNewClaimTrackingInformationMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetNewClaimTrackingInformationMessageOperationCompleted);
            }
            this.InvokeAsync("JSON_GetNewClaimTrackingInformationMessage", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        sClaimID}, this.JSON_GetNewClaimTrackingInformationMessageOperationCompleted, userState);
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private void OnJSON_GetNewClaimTrackingInformationMessageOperationCompleted(object arg) {
            if ((this.JSON_GetNewClaimTrackingInformationMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_GetNewClaimTrackingInformationMessageCompleted(this, new JSON_GetNewClaimTrackingInformationMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void GetNewClaimTrackingInformationMessageAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID) {
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void GetNewClaimTrackingInformationMessageAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID, object userState) {
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private void OnGetNewClaimTrackingInformationMessageOperationCompleted(object arg) {
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetClaimTrackingInformationMessage", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetClaimTrackingInformationMessage(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID) {
            object[] results = this.Invoke("JSON_GetClaimTrackingInformationMessage", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        sClaimID});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void JSON_GetClaimTrackingInformationMessageAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID) {
            this.JSON_GetClaimTrackingInformationMessageAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, sClaimID, null);
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void JSON_GetClaimTrackingInformationMessageAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID, object userState) {
            if ((this.JSON_GetClaimTrackingInformationMessageOperationCompleted == null)) {
                this.JSON_GetClaimTrackingInformationMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetClaimTrackingInformationMessageOperationCompleted);
            }
            this.InvokeAsync("JSON_GetClaimTrackingInformationMessage", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        sClaimID}, this.JSON_GetClaimTrackingInformationMessageOperationCompleted, userState);
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private void OnJSON_GetClaimTrackingInformationMessageOperationCompleted(object arg) {
            if ((this.JSON_GetClaimTrackingInformationMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_GetClaimTrackingInformationMessageCompleted(this, new JSON_GetClaimTrackingInformationMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void GetClaimTrackingInformationMessageAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID) {
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void GetClaimTrackingInformationMessageAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID, object userState) {
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private void OnGetClaimTrackingInformationMessageOperationCompleted(object arg) {
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void JSON_GetPhotosForClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID) {
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void JSON_GetPhotosForClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID, object userState) {
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private void OnJSON_GetPhotosForClaimOperationCompleted(object arg) {
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void GetPhotosForClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID) {
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void GetPhotosForClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID, object userState) {
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private void OnGetPhotosForClaimOperationCompleted(object arg) {
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void JSON_GetNotesForClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID) {
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void JSON_GetNotesForClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID, object userState) {
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private void OnJSON_GetNotesForClaimOperationCompleted(object arg) {
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void GetNotesForClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID) {
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void GetNotesForClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID, object userState) {
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private void OnGetNotesForClaimOperationCompleted(object arg) {
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetSelfServiceURL", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetSelfServiceURL(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sAction) {
            object[] results = this.Invoke("JSON_GetSelfServiceURL", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        sAction});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void JSON_GetSelfServiceURLAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sAction) {
            this.JSON_GetSelfServiceURLAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, sAction, null);
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void JSON_GetSelfServiceURLAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sAction, object userState) {
            if ((this.JSON_GetSelfServiceURLOperationCompleted == null)) {
                this.JSON_GetSelfServiceURLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetSelfServiceURLOperationCompleted);
            }
            this.InvokeAsync("JSON_GetSelfServiceURL", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        sAction}, this.JSON_GetSelfServiceURLOperationCompleted, userState);
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private void OnJSON_GetSelfServiceURLOperationCompleted(object arg) {
            if ((this.JSON_GetSelfServiceURLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_GetSelfServiceURLCompleted(this, new JSON_GetSelfServiceURLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void GetSelfServiceURLAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sAction) {
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void GetSelfServiceURLAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sAction, object userState) {
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private void OnGetSelfServiceURLOperationCompleted(object arg) {
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_UploadPhotoForVehicleCondition", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_UploadPhotoForVehicleCondition(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sImageName, byte[] imageBytes, string sImageDesc) {
            object[] results = this.Invoke("JSON_UploadPhotoForVehicleCondition", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        sImageName,
                        imageBytes,
                        sImageDesc});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void JSON_UploadPhotoForVehicleConditionAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sImageName, byte[] imageBytes, string sImageDesc) {
            this.JSON_UploadPhotoForVehicleConditionAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, sImageName, imageBytes, sImageDesc, null);
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void JSON_UploadPhotoForVehicleConditionAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sImageName, byte[] imageBytes, string sImageDesc, object userState) {
            if ((this.JSON_UploadPhotoForVehicleConditionOperationCompleted == null)) {
                this.JSON_UploadPhotoForVehicleConditionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_UploadPhotoForVehicleConditionOperationCompleted);
            }
            this.InvokeAsync("JSON_UploadPhotoForVehicleCondition", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        sImageName,
                        imageBytes,
                        sImageDesc}, this.JSON_UploadPhotoForVehicleConditionOperationCompleted, userState);
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private void OnJSON_UploadPhotoForVehicleConditionOperationCompleted(object arg) {
            if ((this.JSON_UploadPhotoForVehicleConditionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_UploadPhotoForVehicleConditionCompleted(this, new JSON_UploadPhotoForVehicleConditionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void UploadPhotoForVehicleConditionAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sImageName, byte[] imageBytes, string sImageDesc) {
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void UploadPhotoForVehicleConditionAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sImageName, byte[] imageBytes, string sImageDesc, object userState) {
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private void OnUploadPhotoForVehicleConditionOperationCompleted(object arg) {
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_UploadPhotoForDocument", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_UploadPhotoForDocument(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sImageName, byte[] imageBytes, string sImageDesc) {
            object[] results = this.Invoke("JSON_UploadPhotoForDocument", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        sImageName,
                        imageBytes,
                        sImageDesc});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void JSON_UploadPhotoForDocumentAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sImageName, byte[] imageBytes, string sImageDesc) {
            this.JSON_UploadPhotoForDocumentAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, sImageName, imageBytes, sImageDesc, null);
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void JSON_UploadPhotoForDocumentAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sImageName, byte[] imageBytes, string sImageDesc, object userState) {
            if ((this.JSON_UploadPhotoForDocumentOperationCompleted == null)) {
                this.JSON_UploadPhotoForDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_UploadPhotoForDocumentOperationCompleted);
            }
            this.InvokeAsync("JSON_UploadPhotoForDocument", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        sImageName,
                        imageBytes,
                        sImageDesc}, this.JSON_UploadPhotoForDocumentOperationCompleted, userState);
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private void OnJSON_UploadPhotoForDocumentOperationCompleted(object arg) {
            if ((this.JSON_UploadPhotoForDocumentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_UploadPhotoForDocumentCompleted(this, new JSON_UploadPhotoForDocumentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void UploadPhotoForDocumentAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sImageName, byte[] imageBytes, string sImageDesc) {
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void UploadPhotoForDocumentAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sImageName, byte[] imageBytes, string sImageDesc, object userState) {
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private void OnUploadPhotoForDocumentOperationCompleted(object arg) {
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetPolicyDocuments", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetPolicyDocuments(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            object[] results = this.Invoke("JSON_GetPolicyDocuments", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void JSON_GetPolicyDocumentsAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            this.JSON_GetPolicyDocumentsAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, null);
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void JSON_GetPolicyDocumentsAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
            if ((this.JSON_GetPolicyDocumentsOperationCompleted == null)) {
                this.JSON_GetPolicyDocumentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetPolicyDocumentsOperationCompleted);
            }
            this.InvokeAsync("JSON_GetPolicyDocuments", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID}, this.JSON_GetPolicyDocumentsOperationCompleted, userState);
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private void OnJSON_GetPolicyDocumentsOperationCompleted(object arg) {
            if ((this.JSON_GetPolicyDocumentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_GetPolicyDocumentsCompleted(this, new JSON_GetPolicyDocumentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void GetPolicyDocumentsAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void GetPolicyDocumentsAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private void OnGetPolicyDocumentsOperationCompleted(object arg) {
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetPolicyIDCard", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetPolicyIDCard(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            object[] results = this.Invoke("JSON_GetPolicyIDCard", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void JSON_GetPolicyIDCardAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            this.JSON_GetPolicyIDCardAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, null);
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void JSON_GetPolicyIDCardAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
            if ((this.JSON_GetPolicyIDCardOperationCompleted == null)) {
                this.JSON_GetPolicyIDCardOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetPolicyIDCardOperationCompleted);
            }
            this.InvokeAsync("JSON_GetPolicyIDCard", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID}, this.JSON_GetPolicyIDCardOperationCompleted, userState);
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private void OnJSON_GetPolicyIDCardOperationCompleted(object arg) {
            if ((this.JSON_GetPolicyIDCardCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_GetPolicyIDCardCompleted(this, new JSON_GetPolicyIDCardCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void GetPolicyIDCardAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void GetPolicyIDCardAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private void OnGetPolicyIDCardOperationCompleted(object arg) {
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_EmailPolicyDocumentByType", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_EmailPolicyDocumentByType(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iDocTypeID) {
            object[] results = this.Invoke("JSON_EmailPolicyDocumentByType", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        iDocTypeID});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void JSON_EmailPolicyDocumentByTypeAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iDocTypeID) {
            this.JSON_EmailPolicyDocumentByTypeAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, iDocTypeID, null);
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void JSON_EmailPolicyDocumentByTypeAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iDocTypeID, object userState) {
            if ((this.JSON_EmailPolicyDocumentByTypeOperationCompleted == null)) {
                this.JSON_EmailPolicyDocumentByTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_EmailPolicyDocumentByTypeOperationCompleted);
            }
            this.InvokeAsync("JSON_EmailPolicyDocumentByType", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        iDocTypeID}, this.JSON_EmailPolicyDocumentByTypeOperationCompleted, userState);
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private void OnJSON_EmailPolicyDocumentByTypeOperationCompleted(object arg) {
            if ((this.JSON_EmailPolicyDocumentByTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_EmailPolicyDocumentByTypeCompleted(this, new JSON_EmailPolicyDocumentByTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetFinanaceStatus", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetFinanaceStatus(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            object[] results = this.Invoke("JSON_GetFinanaceStatus", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void JSON_GetFinanaceStatusAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            this.JSON_GetFinanaceStatusAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, null);
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void JSON_GetFinanaceStatusAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
            if ((this.JSON_GetFinanaceStatusOperationCompleted == null)) {
                this.JSON_GetFinanaceStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetFinanaceStatusOperationCompleted);
            }
            this.InvokeAsync("JSON_GetFinanaceStatus", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID}, this.JSON_GetFinanaceStatusOperationCompleted, userState);
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private void OnJSON_GetFinanaceStatusOperationCompleted(object arg) {
            if ((this.JSON_GetFinanaceStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_GetFinanaceStatusCompleted(this, new JSON_GetFinanaceStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void GetFinanaceStatusAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void GetFinanaceStatusAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private void OnGetFinanaceStatusOperationCompleted(object arg) {
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetMonthlyPaymentAmount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetMonthlyPaymentAmount(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            object[] results = this.Invoke("JSON_GetMonthlyPaymentAmount", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void JSON_GetMonthlyPaymentAmountAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            this.JSON_GetMonthlyPaymentAmountAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, null);
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void JSON_GetMonthlyPaymentAmountAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
            if ((this.JSON_GetMonthlyPaymentAmountOperationCompleted == null)) {
                this.JSON_GetMonthlyPaymentAmountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetMonthlyPaymentAmountOperationCompleted);
            }
            this.InvokeAsync("JSON_GetMonthlyPaymentAmount", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID}, this.JSON_GetMonthlyPaymentAmountOperationCompleted, userState);
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private void OnJSON_GetMonthlyPaymentAmountOperationCompleted(object arg) {
            if ((this.JSON_GetMonthlyPaymentAmountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_GetMonthlyPaymentAmountCompleted(this, new JSON_GetMonthlyPaymentAmountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void GetMonthlyPaymentAmountAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void GetMonthlyPaymentAmountAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private void OnGetMonthlyPaymentAmountOperationCompleted(object arg) {
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetRenewalProcessID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetRenewalProcessID(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            object[] results = this.Invoke("JSON_GetRenewalProcessID", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void JSON_GetRenewalProcessIDAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            this.JSON_GetRenewalProcessIDAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, null);
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void JSON_GetRenewalProcessIDAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
            if ((this.JSON_GetRenewalProcessIDOperationCompleted == null)) {
                this.JSON_GetRenewalProcessIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetRenewalProcessIDOperationCompleted);
            }
            this.InvokeAsync("JSON_GetRenewalProcessID", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID}, this.JSON_GetRenewalProcessIDOperationCompleted, userState);
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private void OnJSON_GetRenewalProcessIDOperationCompleted(object arg) {
            if ((this.JSON_GetRenewalProcessIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_GetRenewalProcessIDCompleted(this, new JSON_GetRenewalProcessIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void GetRenewalProcessIDAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void GetRenewalProcessIDAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private void OnGetRenewalProcessIDOperationCompleted(object arg) {
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_IsOpenClaimFound", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_IsOpenClaimFound(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            object[] results = this.Invoke("JSON_IsOpenClaimFound", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void JSON_IsOpenClaimFoundAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            this.JSON_IsOpenClaimFoundAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, null);
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void JSON_IsOpenClaimFoundAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
            if ((this.JSON_IsOpenClaimFoundOperationCompleted == null)) {
                this.JSON_IsOpenClaimFoundOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_IsOpenClaimFoundOperationCompleted);
            }
            this.InvokeAsync("JSON_IsOpenClaimFound", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID}, this.JSON_IsOpenClaimFoundOperationCompleted, userState);
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private void OnJSON_IsOpenClaimFoundOperationCompleted(object arg) {
            if ((this.JSON_IsOpenClaimFoundCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_IsOpenClaimFoundCompleted(this, new JSON_IsOpenClaimFoundCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void IsOpenClaimFoundAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void IsOpenClaimFoundAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private void OnIsOpenClaimFoundOperationCompleted(object arg) {
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetPolicyNumber", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetPolicyNumber(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            object[] results = this.Invoke("JSON_GetPolicyNumber", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void JSON_GetPolicyNumberAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            this.JSON_GetPolicyNumberAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, null);
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void JSON_GetPolicyNumberAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
            if ((this.JSON_GetPolicyNumberOperationCompleted == null)) {
                this.JSON_GetPolicyNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetPolicyNumberOperationCompleted);
            }
            this.InvokeAsync("JSON_GetPolicyNumber", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID}, this.JSON_GetPolicyNumberOperationCompleted, userState);
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private void OnJSON_GetPolicyNumberOperationCompleted(object arg) {
            if ((this.JSON_GetPolicyNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_GetPolicyNumberCompleted(this, new JSON_GetPolicyNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void GetPolicyNumberAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void GetPolicyNumberAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private void OnGetPolicyNumberOperationCompleted(object arg) {
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        /// <remarks>Each call gets a state object of its own, so calls of different operations can be in flight at once.</remarks>
        protected new void InvokeAsync(string methodName, object[] parameters, System.Threading.SendOrPostCallback callback, object userState) {
            base.InvokeAsync(methodName, parameters, callback, (userState ?? new object()));
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Serializable()]
    public class WebFunctionStringReturnStructure {

        /// <remarks/>
        public bool hasReturnError;

        /// <remarks/>
        public string returnMessage;

        /// <remarks/>
        public object[] errorList;

        /// <remarks/>
        public string returnInnerException;

        /// <remarks/>
        public string returnObject;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Serializable()]
    public class PersonContactInfo {

        /// <remarks/>
        public int ID;

        /// <remarks/>
        public string Name;

        /// <remarks/>
        public string Email;

        /// <remarks/>
        public string Phone;

        /// <remarks/>
        public string Address;

        /// <remarks/>
        public string Zipcode;

        /// <remarks/>
        public string City;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void GetAPIAuthenticationKeyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void GetDeviceAuthenticationKeyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void GetDeviceIDForPolicyNumberCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void GetMinimumVersionAllowedCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void GetNotificationsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void UpdateNotificationStatusCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_CreateNewAccountCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void CreateNewAccountCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_GetAllSecretQuestionsForNewAccountCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void GetAllSecretQuestionsForNewAccountCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_SendEmailActivationCodeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void SendEmailActivationCodeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_VerifyCodeAndResetPasswordCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void VerifyCodeAndResetPasswordCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_VerifyCodeForEmailCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void VerifyCodeForEmailCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_DeleteMobileActivationCodesForEmailCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void DeleteMobileActivationCodesForEmailCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_GetUserQuestionsFromPolicyNumberAndSSNForForgottenPasswordCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void GetUserQuestionsFromPolicyNumberAndSSNForForgottenPasswordCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_IsValidUserAccountAnswerForForgottenPasswordCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void IsValidUserAccountAnswerForForgottenPasswordCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_UpdateUserAccountPasswordCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void UpdateUserAccountPasswordCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_GetLoginCredentialKeyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void GetLoginCredentialKeyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void CreateReportedClaimCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_UploadNotesForClaimCompletedEventHandler(object sender, JSON_UploadNotesForClaimCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void UploadNotesForClaimCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_UploadPhotoForClaimCompletedEventHandler(object sender, JSON_UploadPhotoForClaimCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void UploadPhotoForClaimCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_GetTrackingIDForClaimCompletedEventHandler(object sender, JSON_GetTrackingIDForClaimCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_GetTrackingIDForClaimCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_GetTrackingIDForClaimCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void JSON_GetNewClaimTrackingInformationMessageCompletedEventHandler(object sender, JSON_GetNewClaimTrackingInformationMessageCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_GetNewClaimTrackingInformationMessageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_GetNewClaimTrackingInformationMessageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void GetNewClaimTrackingInformationMessageCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_GetClaimTrackingInformationMessageCompletedEventHandler(object sender, JSON_GetClaimTrackingInformationMessageCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_GetClaimTrackingInformationMessageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_GetClaimTrackingInformationMessageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void GetClaimTrackingInformationMessageCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_GetPhotosForClaimCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void GetPhotosForClaimCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_GetNotesForClaimCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void GetNotesForClaimCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_GetSelfServiceURLCompletedEventHandler(object sender, JSON_GetSelfServiceURLCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void GetSelfServiceURLCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_UploadPhotoForVehicleConditionCompletedEventHandler(object sender, JSON_UploadPhotoForVehicleConditionCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_UploadPhotoForVehicleConditionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_UploadPhotoForVehicleConditionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void UploadPhotoForVehicleConditionCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_UploadPhotoForDocumentCompletedEventHandler(object sender, JSON_UploadPhotoForDocumentCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_UploadPhotoForDocumentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_UploadPhotoForDocumentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void UploadPhotoForDocumentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_GetPolicyDocumentsCompletedEventHandler(object sender, JSON_GetPolicyDocumentsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void GetPolicyDocumentsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_GetPolicyIDCardCompletedEventHandler(object sender, JSON_GetPolicyIDCardCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void GetPolicyIDCardCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_EmailPolicyDocumentByTypeCompletedEventHandler(object sender, JSON_EmailPolicyDocumentByTypeCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JSON_EmailPolicyDocumentByTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JSON_EmailPolicyDocumentByTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void JSON_GetFinanaceStatusCompletedEventHandler(object sender, JSON_GetFinanaceStatusCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void GetFinanaceStatusCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_GetMonthlyPaymentAmountCompletedEventHandler(object sender, JSON_GetMonthlyPaymentAmountCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void GetMonthlyPaymentAmountCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_GetRenewalProcessIDCompletedEventHandler(object sender, JSON_GetRenewalProcessIDCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void GetRenewalProcessIDCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_IsOpenClaimFoundCompletedEventHandler(object sender, JSON_IsOpenClaimFoundCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void IsOpenClaimFoundCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void JSON_GetPolicyNumberCompletedEventHandler(object sender, JSON_GetPolicyNumberCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    public delegate void GetPolicyNumberCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}
