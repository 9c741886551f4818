/*
 * Declares public events on a client class that extends SoapHttpClientProtocol, the .NET base
 * class for proxies that send SOAP requests over HTTP. The class is partial, so at compile time
 * these events join the class's other declarations to form one type. The events come in sets that
 * share a base name: a plain form, a JSON_ form and sometimes numbered forms. Each form has its
 * own delegate type. None of the events has an initializer, so each one stays null until a handler
 * is added, and invoking one while it is null throws a NullReferenceException.
 */
namespace SelsaTor.iOS.SelsaTorInsuranceDevelopment {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class mobile_webservice : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each event has its own delegate type. A delegate instance built for one event's type
        /// cannot be added to another event, even when the names differ only by a JSON_ prefix or a
        /// trailing number. A method whose signature fits both delegate types can still be attached
        /// to each.
        /// </summary>
        public event JSON_VerifyCodeForEmail1CompletedEventHandler JSON_VerifyCodeForEmail1Completed;
        
        /// <summary>
        /// Outside this class, code can only use += and -= on the event. Only code inside
        /// mobile_webservice can raise the event or read its invocation list, and that includes its
        /// other partial declarations.
        /// </summary>
        public event VerifyCodeForEmailCompletedEventHandler VerifyCodeForEmailCompleted;
        
        public event JSON_DeleteMobileActivationCodesForEmailCompletedEventHandler JSON_DeleteMobileActivationCodesForEmailCompleted;
        
        public event JSON_DeleteMobileActivationCodesForEmail1CompletedEventHandler JSON_DeleteMobileActivationCodesForEmail1Completed;
        
        public event DeleteMobileActivationCodesForEmailCompletedEventHandler DeleteMobileActivationCodesForEmailCompleted;
        
        public event JSON_GetUserQuestionsFromPolicyNumberAndSSNForForgottenPasswordCompletedEventHandler JSON_GetUserQuestionsFromPolicyNumberAndSSNForForgottenPasswordCompleted;
        
        public event GetUserQuestionsFromPolicyNumberAndSSNForForgottenPasswordCompletedEventHandler GetUserQuestionsFromPolicyNumberAndSSNForForgottenPasswordCompleted;
        
        public event JSON_IsValidUserAccountAnswerForForgottenPasswordCompletedEventHandler JSON_IsValidUserAccountAnswerForForgottenPasswordCompleted;
        
        public event IsValidUserAccountAnswerForForgottenPasswordCompletedEventHandler IsValidUserAccountAnswerForForgottenPasswordCompleted;
        
        /// <summary>
        /// More than one handler may be attached to an event. When the event is invoked, the
        /// handlers run in the order they were added, and if one handler throws, the handlers after
        /// it do not run.
        /// </summary>
        public event JSON_UpdateUserAccountPasswordCompletedEventHandler JSON_UpdateUserAccountPasswordCompleted;
        
        public event UpdateUserAccountPasswordCompletedEventHandler UpdateUserAccountPasswordCompleted;
        
        public event JSON_GetLoginCredentialKeyCompletedEventHandler JSON_GetLoginCredentialKeyCompleted;
        
        public event JSON_GetLoginCredentialKey1CompletedEventHandler JSON_GetLoginCredentialKey1Completed;
        
        public event GetLoginCredentialKeyCompletedEventHandler GetLoginCredentialKeyCompleted;
        
        public event JSON_DeleteLoginCredentialKeyCompletedEventHandler JSON_DeleteLoginCredentialKeyCompleted;
        
        public event JSON_DeleteLoginCredentialKey1CompletedEventHandler JSON_DeleteLoginCredentialKey1Completed;
        
        public event DeleteLoginCredentialKeyCompletedEventHandler DeleteLoginCredentialKeyCompleted;
        
        /// <summary>
        /// Adding the same handler twice makes it run twice on each invocation. Using -= with that
        /// handler removes only the last matching occurrence from the invocation list.
        /// </summary>
        public event JSON_GetPolicyGUIDCompletedEventHandler JSON_GetPolicyGUIDCompleted;
        
        public event GetPolicyGUIDCompletedEventHandler GetPolicyGUIDCompleted;
        
        public event GetPolicyGuidStringCompletedEventHandler GetPolicyGuidStringCompleted;
        
        /// <summary>
        /// The JSON_ form, the two numbered JSON_ forms and the two plain forms of this name are
        /// five separate events. A handler subscribed to one of them is not called when another is
        /// raised.
        /// </summary>
        public event JSON_GetSelsaTorLocationsCompletedEventHandler JSON_GetSelsaTorLocationsCompleted;
        
        public event JSON_GetSelsaTorLocations1CompletedEventHandler JSON_GetSelsaTorLocations1Completed;
        
        public event JSON_GetSelsaTorLocations2CompletedEventHandler JSON_GetSelsaTorLocations2Completed;
        
        public event GetSelsaTorLocationsCompletedEventHandler GetSelsaTorLocationsCompleted;
        
        public event GetSelsaTorLocations2CompletedEventHandler GetSelsaTorLocations2Completed;
        
        /// <summary>
        /// Like the location list events, these single-location events are split by suffix, and the
        /// WithSpanish and WithSpanish2 forms each have their own delegate type. Subscribers must
        /// therefore pick the exact variant they expect to be raised.
        /// </summary>
        public event JSON_GetSelsaTorLocationCompletedEventHandler JSON_GetSelsaTorLocationCompleted;
        
        public event JSON_GetSelsaTorLocation1CompletedEventHandler JSON_GetSelsaTorLocation1Completed;
        
        public event JSON_GetSelsaTorLocationWithSpanishCompletedEventHandler JSON_GetSelsaTorLocationWithSpanishCompleted;
        
        public event JSON_GetSelsaTorLocationWithSpanish2CompletedEventHandler JSON_GetSelsaTorLocationWithSpanish2Completed;
        
        public event GetSelsaTorLocationCompletedEventHandler GetSelsaTorLocationCompleted;
        
        public event GetSelsaTorLocationWithSpanishCompletedEventHandler GetSelsaTorLocationWithSpanishCompleted;
        
        public event GetSelsaTorLocationWithSpanish2CompletedEventHandler GetSelsaTorLocationWithSpanish2Completed;
        
        public event JSON_GetClosestSelsaTorLocationCompletedEventHandler JSON_GetClosestSelsaTorLocationCompleted;
        
        public event JSON_GetClosestSelsaTorLocation1CompletedEventHandler JSON_GetClosestSelsaTorLocation1Completed;
        
        public event GetClosestSelsaTorLocationCompletedEventHandler GetClosestSelsaTorLocationCompleted;
        
        public event JSON_GetSelsaTorVehiclesCompletedEventHandler JSON_GetSelsaTorVehiclesCompleted;
        
        public event GetSelsaTorVehiclesCompletedEventHandler GetSelsaTorVehiclesCompleted;
        
        /// <summary>
        /// The invocation list holds a reference to each handler's target object. That object stays
        /// reachable for as long as this client is reachable, unless its handler is removed with
        /// -=.
        /// </summary>
        public event JSON_GetOpenClaimsCompletedEventHandler JSON_GetOpenClaimsCompleted;
        
        public event GetOpenClaimsCompletedEventHandler GetOpenClaimsCompleted;
        
        public event JSON_GetReportedClaimsCompletedEventHandler JSON_GetReportedClaimsCompleted;
        
        public event GetReportedClaimsCompletedEventHandler GetReportedClaimsCompleted;
        
        public event JSON_GetReportedClaims2CompletedEventHandler JSON_GetReportedClaims2Completed;
        
        public event GetReportedClaims2CompletedEventHandler GetReportedClaims2Completed;
        
        public event JSON_GetReportedClaimCompletedEventHandler JSON_GetReportedClaimCompleted;
        
        public event GetReportedClaimCompletedEventHandler GetReportedClaimCompleted;
        
        public event JSON_GetSelsaTorDriversForClaimCompletedEventHandler JSON_GetSelsaTorDriversForClaimCompleted;
        
        public event GetSelsaTorDriversForClaimCompletedEventHandler GetSelsaTorDriversForClaimCompleted;
        
        /// <summary>
        /// Each create and upload event is declared as a JSON_ and plain pair. A caller that
        /// subscribes to only one member of a pair is not notified through the other.
        /// </summary>
        public event JSON_CreateReportedClaimCompletedEventHandler JSON_CreateReportedClaimCompleted;
        
        public event CreateReportedClaimCompletedEventHandler CreateReportedClaimCompleted;
        
        public event JSON_UploadNotesForClaimCompletedEventHandler JSON_UploadNotesForClaimCompleted;
        
        public event UploadNotesForClaimCompletedEventHandler UploadNotesForClaimCompleted;
        
        public event JSON_UploadPhotoForClaimCompletedEventHandler JSON_UploadPhotoForClaimCompleted;
        
        public event UploadPhotoForClaimCompletedEventHandler UploadPhotoForClaimCompleted;
        
        /// <summary>
        /// These two last events are declared here only in JSON_ form, with no plain counterpart in
        /// this declaration.
        /// </summary>
        public event JSON_GetTrackingIDForClaimCompletedEventHandler JSON_GetTrackingIDForClaimCompleted;
        
        public event JSON_GetNewClaimTrackingInformationMessageCompletedEventHandler JSON_GetNewClaimTrackingInformationMessageCompleted;
    }
}
