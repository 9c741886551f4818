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
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_UploadNotesForClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID, string sNotes, object userState) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_UploadNotesForClaimOperationCompleted(object arg) {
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
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetTrackingIDForClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID, object userState) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetTrackingIDForClaimOperationCompleted(object arg) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetNewClaimTrackingInformationMessageAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetNewClaimTrackingInformationMessageAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID, object userState) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetNewClaimTrackingInformationMessageOperationCompleted(object arg) {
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
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetClaimTrackingInformationMessageAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID, object userState) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetClaimTrackingInformationMessageOperationCompleted(object arg) {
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
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetSelfServiceURLAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sAction, object userState) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetSelfServiceURLOperationCompleted(object arg) {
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
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetPolicyDocumentsAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetPolicyDocumentsOperationCompleted(object arg) {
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
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetPolicyIDCardAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetPolicyIDCardOperationCompleted(object arg) {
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
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_EmailPolicyDocumentByTypeAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iDocTypeID, object userState) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_EmailPolicyDocumentByTypeOperationCompleted(object arg) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetFinanaceStatusAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetFinanaceStatusAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetFinanaceStatusOperationCompleted(object arg) {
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
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetMonthlyPaymentAmountAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetMonthlyPaymentAmountOperationCompleted(object arg) {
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
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetRenewalProcessIDAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetRenewalProcessIDOperationCompleted(object arg) {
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
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_IsOpenClaimFoundAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_IsOpenClaimFoundOperationCompleted(object arg) {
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
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetPolicyNumberAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetPolicyNumberOperationCompleted(object arg) {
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
