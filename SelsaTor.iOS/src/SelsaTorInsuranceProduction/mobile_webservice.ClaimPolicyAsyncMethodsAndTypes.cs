#pragma warning disable 1591

namespace SelsaTor.iOS.SelsaTorInsuranceProduction {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class mobile_webservice : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void CreateReportedClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, PersonContactInfo PersonReportingLoss, string sPersonReportingLossType, bool didPoliceRespond, string sPoliceDept, string sPoliceReportNumber, string sDateOfIncident, string sTimeOfIncident, string sIncidentDesc, string sIncidentLocationDesc, string sPolicyNumber, string sSelsaTorVehicleDesc, string sOtherVehicleDesc, string sClaimantInsuranceCarrier, string sClaimantInsurancePolicyNumber, string sClaimantInsuranceClaimNumber, PersonContactInfo SelsaTorInsured, PersonContactInfo SelsaTorDriver, bool isSelsaTorInsuredTheDriver, int iNumberOfSelsaTorPassengers, PersonContactInfo selsaTorPassenger1, PersonContactInfo selsaTorPassenger2, PersonContactInfo selsaTorPassenger3, PersonContactInfo selsaTorPassenger4, PersonContactInfo selsaTorPassenger5, int iIsOtherDriverTheOwnerOption, PersonContactInfo OtherDriver, PersonContactInfo OtherOwner, int iNumberOfOtherPassengers, PersonContactInfo otherPassenger1, PersonContactInfo otherPassenger2, PersonContactInfo otherPassenger3, PersonContactInfo otherPassenger4, PersonContactInfo otherPassenger5, int iNumberOfAdditionalParties, PersonContactInfo additionalParty1, PersonContactInfo additionalParty2, PersonContactInfo additionalParty3, PersonContactInfo additionalParty4, PersonContactInfo additionalParty5, int iNumberOfInjuredParties, PersonContactInfo injuredParty1, PersonContactInfo injuredParty2, PersonContactInfo injuredParty3, PersonContactInfo injuredParty4, PersonContactInfo injuredParty5, int iNumberOfWitnesses, PersonContactInfo witnessParty1, PersonContactInfo witnessParty2, PersonContactInfo witnessParty3, PersonContactInfo witnessParty4, PersonContactInfo witnessParty5, string sLatitude, string sLongitude, object userState) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnCreateReportedClaimOperationCompleted(object arg) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_UploadNotesForClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID, string sNotes) {
            this.JSON_UploadNotesForClaimAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, sClaimID, sNotes, null);
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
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

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_UploadNotesForClaimOperationCompleted(object arg) {
            if ((this.JSON_UploadNotesForClaimCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_UploadNotesForClaimCompleted(this, new JSON_UploadNotesForClaimCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void UploadNotesForClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID, string sNotes) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void UploadNotesForClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID, string sNotes, object userState) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnUploadNotesForClaimOperationCompleted(object arg) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_UploadPhotoForClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID, string sImageName, byte[] imageBytes) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_UploadPhotoForClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID, string sImageName, byte[] imageBytes, object userState) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_UploadPhotoForClaimOperationCompleted(object arg) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void UploadPhotoForClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID, string sImageName, byte[] imageBytes) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void UploadPhotoForClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID, string sImageName, byte[] imageBytes, object userState) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnUploadPhotoForClaimOperationCompleted(object arg) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetTrackingIDForClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID) {
            this.JSON_GetTrackingIDForClaimAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, sClaimID, null);
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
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

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetTrackingIDForClaimOperationCompleted(object arg) {
            if ((this.JSON_GetTrackingIDForClaimCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_GetTrackingIDForClaimCompleted(this, new JSON_GetTrackingIDForClaimCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetNewClaimTrackingInformationMessageAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID) {
            this.JSON_GetNewClaimTrackingInformationMessageAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, sClaimID, null);
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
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

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetNewClaimTrackingInformationMessageOperationCompleted(object arg) {
            if ((this.JSON_GetNewClaimTrackingInformationMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_GetNewClaimTrackingInformationMessageCompleted(this, new JSON_GetNewClaimTrackingInformationMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetNewClaimTrackingInformationMessageAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetNewClaimTrackingInformationMessageAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID, object userState) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnGetNewClaimTrackingInformationMessageOperationCompleted(object arg) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetClaimTrackingInformationMessageAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID) {
            this.JSON_GetClaimTrackingInformationMessageAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, sClaimID, null);
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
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

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetClaimTrackingInformationMessageOperationCompleted(object arg) {
            if ((this.JSON_GetClaimTrackingInformationMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_GetClaimTrackingInformationMessageCompleted(this, new JSON_GetClaimTrackingInformationMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetClaimTrackingInformationMessageAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetClaimTrackingInformationMessageAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID, object userState) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnGetClaimTrackingInformationMessageOperationCompleted(object arg) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetPhotosForClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetPhotosForClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID, object userState) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetPhotosForClaimOperationCompleted(object arg) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetPhotosForClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetPhotosForClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID, object userState) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnGetPhotosForClaimOperationCompleted(object arg) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetNotesForClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetNotesForClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID, object userState) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetNotesForClaimOperationCompleted(object arg) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetNotesForClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetNotesForClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID, object userState) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnGetNotesForClaimOperationCompleted(object arg) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetSelfServiceURLAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sAction) {
            this.JSON_GetSelfServiceURLAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, sAction, null);
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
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

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetSelfServiceURLOperationCompleted(object arg) {
            if ((this.JSON_GetSelfServiceURLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_GetSelfServiceURLCompleted(this, new JSON_GetSelfServiceURLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetSelfServiceURLAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sAction) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetSelfServiceURLAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sAction, object userState) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnGetSelfServiceURLOperationCompleted(object arg) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_UploadPhotoForVehicleConditionAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sImageName, byte[] imageBytes, string sImageDesc) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_UploadPhotoForVehicleConditionAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sImageName, byte[] imageBytes, string sImageDesc, object userState) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_UploadPhotoForVehicleConditionOperationCompleted(object arg) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void UploadPhotoForVehicleConditionAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sImageName, byte[] imageBytes, string sImageDesc) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void UploadPhotoForVehicleConditionAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sImageName, byte[] imageBytes, string sImageDesc, object userState) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnUploadPhotoForVehicleConditionOperationCompleted(object arg) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_UploadPhotoForDocumentAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sImageName, byte[] imageBytes, string sImageDesc) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_UploadPhotoForDocumentAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sImageName, byte[] imageBytes, string sImageDesc, object userState) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_UploadPhotoForDocumentOperationCompleted(object arg) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void UploadPhotoForDocumentAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sImageName, byte[] imageBytes, string sImageDesc) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void UploadPhotoForDocumentAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sImageName, byte[] imageBytes, string sImageDesc, object userState) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnUploadPhotoForDocumentOperationCompleted(object arg) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetPolicyDocumentsAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            this.JSON_GetPolicyDocumentsAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, null);
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetPolicyDocumentsAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
            if ((this.JSON_GetPolicyDocumentsOperationCompleted == null)) {
                this.JSON_GetPolicyDocumentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetPolicyDocumentsOperationCompleted);
            }
            this.InvokeAsync("JSON_GetPolicyDocuments", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID}, this.JSON_GetPolicyDocumentsOperationCompleted, userState);
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetPolicyDocumentsOperationCompleted(object arg) {
            if ((this.JSON_GetPolicyDocumentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_GetPolicyDocumentsCompleted(this, new JSON_GetPolicyDocumentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetPolicyDocumentsAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetPolicyDocumentsAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnGetPolicyDocumentsOperationCompleted(object arg) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetPolicyIDCardAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            this.JSON_GetPolicyIDCardAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, null);
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetPolicyIDCardAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
            if ((this.JSON_GetPolicyIDCardOperationCompleted == null)) {
                this.JSON_GetPolicyIDCardOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetPolicyIDCardOperationCompleted);
            }
            this.InvokeAsync("JSON_GetPolicyIDCard", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID}, this.JSON_GetPolicyIDCardOperationCompleted, userState);
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetPolicyIDCardOperationCompleted(object arg) {
            if ((this.JSON_GetPolicyIDCardCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_GetPolicyIDCardCompleted(this, new JSON_GetPolicyIDCardCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetPolicyIDCardAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetPolicyIDCardAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnGetPolicyIDCardOperationCompleted(object arg) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_EmailPolicyDocumentByTypeAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iDocTypeID) {
            this.JSON_EmailPolicyDocumentByTypeAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, iDocTypeID, null);
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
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

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_EmailPolicyDocumentByTypeOperationCompleted(object arg) {
            if ((this.JSON_EmailPolicyDocumentByTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_EmailPolicyDocumentByTypeCompleted(this, new JSON_EmailPolicyDocumentByTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetFinanaceStatusAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            this.JSON_GetFinanaceStatusAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, null);
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetFinanaceStatusAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
            if ((this.JSON_GetFinanaceStatusOperationCompleted == null)) {
                this.JSON_GetFinanaceStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetFinanaceStatusOperationCompleted);
            }
            this.InvokeAsync("JSON_GetFinanaceStatus", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID}, this.JSON_GetFinanaceStatusOperationCompleted, userState);
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetFinanaceStatusOperationCompleted(object arg) {
            if ((this.JSON_GetFinanaceStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_GetFinanaceStatusCompleted(this, new JSON_GetFinanaceStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetFinanaceStatusAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetFinanaceStatusAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnGetFinanaceStatusOperationCompleted(object arg) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetMonthlyPaymentAmountAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            this.JSON_GetMonthlyPaymentAmountAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, null);
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetMonthlyPaymentAmountAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
            if ((this.JSON_GetMonthlyPaymentAmountOperationCompleted == null)) {
                this.JSON_GetMonthlyPaymentAmountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetMonthlyPaymentAmountOperationCompleted);
            }
            this.InvokeAsync("JSON_GetMonthlyPaymentAmount", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID}, this.JSON_GetMonthlyPaymentAmountOperationCompleted, userState);
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetMonthlyPaymentAmountOperationCompleted(object arg) {
            if ((this.JSON_GetMonthlyPaymentAmountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_GetMonthlyPaymentAmountCompleted(this, new JSON_GetMonthlyPaymentAmountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetMonthlyPaymentAmountAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetMonthlyPaymentAmountAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnGetMonthlyPaymentAmountOperationCompleted(object arg) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetRenewalProcessIDAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            this.JSON_GetRenewalProcessIDAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, null);
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetRenewalProcessIDAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
            if ((this.JSON_GetRenewalProcessIDOperationCompleted == null)) {
                this.JSON_GetRenewalProcessIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetRenewalProcessIDOperationCompleted);
            }
            this.InvokeAsync("JSON_GetRenewalProcessID", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID}, this.JSON_GetRenewalProcessIDOperationCompleted, userState);
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetRenewalProcessIDOperationCompleted(object arg) {
            if ((this.JSON_GetRenewalProcessIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_GetRenewalProcessIDCompleted(this, new JSON_GetRenewalProcessIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetRenewalProcessIDAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetRenewalProcessIDAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnGetRenewalProcessIDOperationCompleted(object arg) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_IsOpenClaimFoundAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            this.JSON_IsOpenClaimFoundAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, null);
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_IsOpenClaimFoundAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
            if ((this.JSON_IsOpenClaimFoundOperationCompleted == null)) {
                this.JSON_IsOpenClaimFoundOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_IsOpenClaimFoundOperationCompleted);
            }
            this.InvokeAsync("JSON_IsOpenClaimFound", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID}, this.JSON_IsOpenClaimFoundOperationCompleted, userState);
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_IsOpenClaimFoundOperationCompleted(object arg) {
            if ((this.JSON_IsOpenClaimFoundCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_IsOpenClaimFoundCompleted(this, new JSON_IsOpenClaimFoundCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void IsOpenClaimFoundAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void IsOpenClaimFoundAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnIsOpenClaimFoundOperationCompleted(object arg) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetPolicyNumberAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            this.JSON_GetPolicyNumberAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, null);
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetPolicyNumberAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
            if ((this.JSON_GetPolicyNumberOperationCompleted == null)) {
                this.JSON_GetPolicyNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetPolicyNumberOperationCompleted);
            }
            this.InvokeAsync("JSON_GetPolicyNumber", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID}, this.JSON_GetPolicyNumberOperationCompleted, userState);
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetPolicyNumberOperationCompleted(object arg) {
            if ((this.JSON_GetPolicyNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JSON_GetPolicyNumberCompleted(this, new JSON_GetPolicyNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetPolicyNumberAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetPolicyNumberAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnGetPolicyNumberOperationCompleted(object arg) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public new void CancelAsync(object userState) {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class WebFunctionStringReturnStructure {
        
        public bool hasReturnError;
        
        public string returnMessage;
        
        public object[] errorList;
        
        public string returnInnerException;
        
        public string returnObject;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class PersonContactInfo {
        
        public int ID;
        
        public string Name;
        
        public string Email;
        
        public string Phone;
        
        public string Address;
        
        public string Zipcode;
        
        public string City;
    }
}
