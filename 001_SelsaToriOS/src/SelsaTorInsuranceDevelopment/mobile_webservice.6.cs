#pragma warning disable 1591

namespace SelsaTor.iOS.SelsaTorInsuranceDevelopment {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="mobile_webserviceSoap", Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(object[]))]
    public partial class mobile_webservice : System.Web.Services.Protocols.SoapHttpClientProtocol {
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_DeleteLoginCredentialKeyAsync(string sAPIAuthKey, string sLoginKey, object userState) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_DeleteLoginCredentialKeyOperationCompleted(object arg) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_DeleteLoginCredentialKey1Async(string sAPIAuthKey, string sDeviceIdentificationKey, string sLoginKey) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_DeleteLoginCredentialKey1Async(string sAPIAuthKey, string sDeviceIdentificationKey, string sLoginKey, object userState) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_DeleteLoginCredentialKey1OperationCompleted(object arg) {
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
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetPolicyGUIDAsync(string sAPIAuthKey, string sDeviceAuthKey) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetPolicyGUIDAsync(string sAPIAuthKey, string sDeviceAuthKey, object userState) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetPolicyGUIDOperationCompleted(object arg) {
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
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetSelsaTorLocations2Async(string sAPIAuthKey, string sDeviceIdentificationKey) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetSelsaTorLocations2Async(string sAPIAuthKey, string sDeviceIdentificationKey, object userState) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetSelsaTorLocations2OperationCompleted(object arg) {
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
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetSelsaTorLocationWithSpanish2Async(string sAPIAuthKey, string sDeviceIdentificationKey, string sLocationID) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetSelsaTorLocationWithSpanish2Async(string sAPIAuthKey, string sDeviceIdentificationKey, string sLocationID, object userState) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetSelsaTorLocationWithSpanish2OperationCompleted(object arg) {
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
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetClosestSelsaTorLocation1Async(string sAPIAuthKey, string sDeviceIdentificationKey, string _sUserLat, string _sUserLng) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetClosestSelsaTorLocation1Async(string sAPIAuthKey, string sDeviceIdentificationKey, string _sUserLat, string _sUserLng, object userState) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetClosestSelsaTorLocation1OperationCompleted(object arg) {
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
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetSelsaTorVehiclesAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetSelsaTorVehiclesAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetSelsaTorVehiclesOperationCompleted(object arg) {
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
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetOpenClaimsAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetOpenClaimsAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetOpenClaimsOperationCompleted(object arg) {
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
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetReportedClaims2Async(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetReportedClaims2Async(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetReportedClaims2OperationCompleted(object arg) {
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
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetReportedClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string ClaimID) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetReportedClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string ClaimID, object userState) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetReportedClaimOperationCompleted(object arg) {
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
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetSelsaTorDriversForClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_GetSelsaTorDriversForClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_GetSelsaTorDriversForClaimOperationCompleted(object arg) {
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
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_CreateReportedClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, PersonContactInfo PersonReportingLoss, string sPersonReportingLossType, bool didPoliceRespond, string sPoliceDept, string sPoliceReportNumber, string sDateOfIncident, string sTimeOfIncident, string sIncidentDesc, string sIncidentLocationDesc, string sPolicyNumber, string sSelsaTorVehicleDesc, string sOtherVehicleDesc, string sClaimantInsuranceCarrier, string sClaimantInsurancePolicyNumber, string sClaimantInsuranceClaimNumber, PersonContactInfo SelsaTorInsured, PersonContactInfo SelsaTorDriver, bool isSelsaTorInsuredTheDriver, int iNumberOfSelsaTorPassengers, PersonContactInfo selsaTorPassenger1, PersonContactInfo selsaTorPassenger2, PersonContactInfo selsaTorPassenger3, PersonContactInfo selsaTorPassenger4, PersonContactInfo selsaTorPassenger5, int iIsOtherDriverTheOwnerOption, PersonContactInfo OtherDriver, PersonContactInfo OtherOwner, int iNumberOfOtherPassengers, PersonContactInfo otherPassenger1, PersonContactInfo otherPassenger2, PersonContactInfo otherPassenger3, PersonContactInfo otherPassenger4, PersonContactInfo otherPassenger5, int iNumberOfAdditionalParties, PersonContactInfo additionalParty1, PersonContactInfo additionalParty2, PersonContactInfo additionalParty3, PersonContactInfo additionalParty4, PersonContactInfo additionalParty5, int iNumberOfInjuredParties, PersonContactInfo injuredParty1, PersonContactInfo injuredParty2, PersonContactInfo injuredParty3, PersonContactInfo injuredParty4, PersonContactInfo injuredParty5, int iNumberOfWitnesses, PersonContactInfo witnessParty1, PersonContactInfo witnessParty2, PersonContactInfo witnessParty3, PersonContactInfo witnessParty4, PersonContactInfo witnessParty5, string sLatitude, string sLongitude) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void JSON_CreateReportedClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, PersonContactInfo PersonReportingLoss, string sPersonReportingLossType, bool didPoliceRespond, string sPoliceDept, string sPoliceReportNumber, string sDateOfIncident, string sTimeOfIncident, string sIncidentDesc, string sIncidentLocationDesc, string sPolicyNumber, string sSelsaTorVehicleDesc, string sOtherVehicleDesc, string sClaimantInsuranceCarrier, string sClaimantInsurancePolicyNumber, string sClaimantInsuranceClaimNumber, PersonContactInfo SelsaTorInsured, PersonContactInfo SelsaTorDriver, bool isSelsaTorInsuredTheDriver, int iNumberOfSelsaTorPassengers, PersonContactInfo selsaTorPassenger1, PersonContactInfo selsaTorPassenger2, PersonContactInfo selsaTorPassenger3, PersonContactInfo selsaTorPassenger4, PersonContactInfo selsaTorPassenger5, int iIsOtherDriverTheOwnerOption, PersonContactInfo OtherDriver, PersonContactInfo OtherOwner, int iNumberOfOtherPassengers, PersonContactInfo otherPassenger1, PersonContactInfo otherPassenger2, PersonContactInfo otherPassenger3, PersonContactInfo otherPassenger4, PersonContactInfo otherPassenger5, int iNumberOfAdditionalParties, PersonContactInfo additionalParty1, PersonContactInfo additionalParty2, PersonContactInfo additionalParty3, PersonContactInfo additionalParty4, PersonContactInfo additionalParty5, int iNumberOfInjuredParties, PersonContactInfo injuredParty1, PersonContactInfo injuredParty2, PersonContactInfo injuredParty3, PersonContactInfo injuredParty4, PersonContactInfo injuredParty5, int iNumberOfWitnesses, PersonContactInfo witnessParty1, PersonContactInfo witnessParty2, PersonContactInfo witnessParty3, PersonContactInfo witnessParty4, PersonContactInfo witnessParty5, string sLatitude, string sLongitude, object userState) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnJSON_CreateReportedClaimOperationCompleted(object arg) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void CreateReportedClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, PersonContactInfo PersonReportingLoss, string sPersonReportingLossType, bool didPoliceRespond, string sPoliceDept, string sPoliceReportNumber, string sDateOfIncident, string sTimeOfIncident, string sIncidentDesc, string sIncidentLocationDesc, string sPolicyNumber, string sSelsaTorVehicleDesc, string sOtherVehicleDesc, string sClaimantInsuranceCarrier, string sClaimantInsurancePolicyNumber, string sClaimantInsuranceClaimNumber, PersonContactInfo SelsaTorInsured, PersonContactInfo SelsaTorDriver, bool isSelsaTorInsuredTheDriver, int iNumberOfSelsaTorPassengers, PersonContactInfo selsaTorPassenger1, PersonContactInfo selsaTorPassenger2, PersonContactInfo selsaTorPassenger3, PersonContactInfo selsaTorPassenger4, PersonContactInfo selsaTorPassenger5, int iIsOtherDriverTheOwnerOption, PersonContactInfo OtherDriver, PersonContactInfo OtherOwner, int iNumberOfOtherPassengers, PersonContactInfo otherPassenger1, PersonContactInfo otherPassenger2, PersonContactInfo otherPassenger3, PersonContactInfo otherPassenger4, PersonContactInfo otherPassenger5, int iNumberOfAdditionalParties, PersonContactInfo additionalParty1, PersonContactInfo additionalParty2, PersonContactInfo additionalParty3, PersonContactInfo additionalParty4, PersonContactInfo additionalParty5, int iNumberOfInjuredParties, PersonContactInfo injuredParty1, PersonContactInfo injuredParty2, PersonContactInfo injuredParty3, PersonContactInfo injuredParty4, PersonContactInfo injuredParty5, int iNumberOfWitnesses, PersonContactInfo witnessParty1, PersonContactInfo witnessParty2, PersonContactInfo witnessParty3, PersonContactInfo witnessParty4, PersonContactInfo witnessParty5, string sLatitude, string sLongitude) {
        }
    }
}

#pragma warning restore 1591
