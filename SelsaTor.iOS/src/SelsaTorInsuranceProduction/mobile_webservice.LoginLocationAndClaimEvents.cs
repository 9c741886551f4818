/*
 * Declares the completion events of the mobile_webservice SOAP client, covering email code checks,
 * activation code deletion, forgotten password questions and answers, password updates, login
 * credential keys, policy GUIDs, locations, vehicles and claims. Each member is a field-like event
 * with its own delegate type, so a caller attaches a handler to the exact event named for the call
 * it makes. Many operations appear under several names, plain, JSON_ prefixed or with a numeric
 * suffix. Each name is an independent event with its own handler list, and handlers on one never
 * run for another.
 */
namespace SelsaTor.iOS.SelsaTorInsuranceProduction {
    
    
    public partial class mobile_webservice : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// As a field-like event, its handlers live in a compiler-generated delegate field that is
        /// null until the first += and null again after the last -=. Any code that raises it must
        /// therefore handle the no-subscriber case.
        /// </summary>
        public event JSON_VerifyCodeForEmail1CompletedEventHandler JSON_VerifyCodeForEmail1Completed;
        
        public event VerifyCodeForEmailCompletedEventHandler VerifyCodeForEmailCompleted;
        
        /// <summary>
        /// The JSON_ and JSON_...1 delete events and the plain
        /// DeleteMobileActivationCodesForEmailCompleted share nothing. A screen that may use more
        /// than one form needs a handler on each.
        /// </summary>
        public event JSON_DeleteMobileActivationCodesForEmailCompletedEventHandler JSON_DeleteMobileActivationCodesForEmailCompleted;
        
        public event JSON_DeleteMobileActivationCodesForEmail1CompletedEventHandler JSON_DeleteMobileActivationCodesForEmail1Completed;
        
        public event DeleteMobileActivationCodesForEmailCompletedEventHandler DeleteMobileActivationCodesForEmailCompleted;
        
        public event JSON_GetUserQuestionsFromPolicyNumberAndSSNForForgottenPasswordCompletedEventHandler JSON_GetUserQuestionsFromPolicyNumberAndSSNForForgottenPasswordCompleted;
        
        public event GetUserQuestionsFromPolicyNumberAndSSNForForgottenPasswordCompletedEventHandler GetUserQuestionsFromPolicyNumberAndSSNForForgottenPasswordCompleted;
        
        public event JSON_IsValidUserAccountAnswerForForgottenPasswordCompletedEventHandler JSON_IsValidUserAccountAnswerForForgottenPasswordCompleted;
        
        public event IsValidUserAccountAnswerForForgottenPasswordCompletedEventHandler IsValidUserAccountAnswerForForgottenPasswordCompleted;
        
        /// <summary>
        /// Attaching the same delegate twice with += stores it twice, so it runs twice per raise.
        /// Screens that subscribe on every visit should unsubscribe with -= when they leave.
        /// </summary>
        public event JSON_UpdateUserAccountPasswordCompletedEventHandler JSON_UpdateUserAccountPasswordCompleted;
        
        public event UpdateUserAccountPasswordCompletedEventHandler UpdateUserAccountPasswordCompleted;
        
        /// <summary>
        /// The credential key has three events, JSON_, JSON_...1 and plain. Their delegate types
        /// differ, so one delegate instance cannot be attached to more than one of them.
        /// </summary>
        public event JSON_GetLoginCredentialKeyCompletedEventHandler JSON_GetLoginCredentialKeyCompleted;
        
        public event JSON_GetLoginCredentialKey1CompletedEventHandler JSON_GetLoginCredentialKey1Completed;
        
        public event GetLoginCredentialKeyCompletedEventHandler GetLoginCredentialKeyCompleted;
        
        public event JSON_DeleteLoginCredentialKeyCompletedEventHandler JSON_DeleteLoginCredentialKeyCompleted;
        
        public event JSON_DeleteLoginCredentialKey1CompletedEventHandler JSON_DeleteLoginCredentialKey1Completed;
        
        public event DeleteLoginCredentialKeyCompletedEventHandler DeleteLoginCredentialKeyCompleted;
        
        public event JSON_GetPolicyGUIDCompletedEventHandler JSON_GetPolicyGUIDCompleted;
        
        public event GetPolicyGUIDCompletedEventHandler GetPolicyGUIDCompleted;
        
        /// <summary>
        /// GetPolicyGuidStringCompleted differs from GetPolicyGUIDCompleted in letter case as well
        /// as in the String suffix. C# names are case sensitive, so subscribers must spell the
        /// member exactly as declared.
        /// </summary>
        public event GetPolicyGuidStringCompletedEventHandler GetPolicyGuidStringCompleted;
        
        /// <summary>
        /// Five location-list events follow: JSON_, JSON_...1, JSON_...2, plain and plain 2. A list
        /// screen must subscribe to the one matching the request it starts, or it gets no result.
        /// </summary>
        public event JSON_GetSelsaTorLocationsCompletedEventHandler JSON_GetSelsaTorLocationsCompleted;
        
        public event JSON_GetSelsaTorLocations1CompletedEventHandler JSON_GetSelsaTorLocations1Completed;
        
        public event JSON_GetSelsaTorLocations2CompletedEventHandler JSON_GetSelsaTorLocations2Completed;
        
        public event GetSelsaTorLocationsCompletedEventHandler GetSelsaTorLocationsCompleted;
        
        public event GetSelsaTorLocations2CompletedEventHandler GetSelsaTorLocations2Completed;
        
        public event JSON_GetSelsaTorLocationCompletedEventHandler JSON_GetSelsaTorLocationCompleted;
        
        public event JSON_GetSelsaTorLocation1CompletedEventHandler JSON_GetSelsaTorLocation1Completed;
        
        /// <summary>
        /// The Spanish location lookups raise their own events. A handler attached only to
        /// JSON_GetSelsaTorLocationCompleted never sees results from the Spanish lookups.
        /// </summary>
        public event JSON_GetSelsaTorLocationWithSpanishCompletedEventHandler JSON_GetSelsaTorLocationWithSpanishCompleted;
        
        public event JSON_GetSelsaTorLocationWithSpanish2CompletedEventHandler JSON_GetSelsaTorLocationWithSpanish2Completed;
        
        public event GetSelsaTorLocationCompletedEventHandler GetSelsaTorLocationCompleted;
        
        public event GetSelsaTorLocationWithSpanishCompletedEventHandler GetSelsaTorLocationWithSpanishCompleted;
        
        public event GetSelsaTorLocationWithSpanish2CompletedEventHandler GetSelsaTorLocationWithSpanish2Completed;
        
        /// <summary>
        /// Closest-location results come only through these three events. Handlers on the
        /// location-list or single-location events above do not receive them.
        /// </summary>
        public event JSON_GetClosestSelsaTorLocationCompletedEventHandler JSON_GetClosestSelsaTorLocationCompleted;
        
        public event JSON_GetClosestSelsaTorLocation1CompletedEventHandler JSON_GetClosestSelsaTorLocation1Completed;
        
        public event GetClosestSelsaTorLocationCompletedEventHandler GetClosestSelsaTorLocationCompleted;
        
        public event JSON_GetSelsaTorVehiclesCompletedEventHandler JSON_GetSelsaTorVehiclesCompleted;
        
        public event GetSelsaTorVehiclesCompletedEventHandler GetSelsaTorVehiclesCompleted;
        
        public event JSON_GetOpenClaimsCompletedEventHandler JSON_GetOpenClaimsCompleted;
        
        public event GetOpenClaimsCompletedEventHandler GetOpenClaimsCompleted;
        
        public event JSON_GetReportedClaimsCompletedEventHandler JSON_GetReportedClaimsCompleted;
        
        public event GetReportedClaimsCompletedEventHandler GetReportedClaimsCompleted;
        
        public event JSON_GetReportedClaims2CompletedEventHandler JSON_GetReportedClaims2Completed;
        
        public event GetReportedClaims2CompletedEventHandler GetReportedClaims2Completed;
        
        /// <summary>
        /// GetReportedClaimCompleted and GetReportedClaimsCompleted differ only by the trailing s
        /// in their names, yet they are unrelated events with different delegate types.
        /// </summary>
        public event JSON_GetReportedClaimCompletedEventHandler JSON_GetReportedClaimCompleted;
        
        public event GetReportedClaimCompletedEventHandler GetReportedClaimCompleted;
        
        public event JSON_GetSelsaTorDriversForClaimCompletedEventHandler JSON_GetSelsaTorDriversForClaimCompleted;
        
        public event GetSelsaTorDriversForClaimCompletedEventHandler GetSelsaTorDriversForClaimCompleted;
        
        /// <summary>
        /// Claim creation, note upload and photo upload each have their own events. Following a
        /// claim from creation through its uploads takes a subscription on every step's event.
        /// </summary>
        public event JSON_CreateReportedClaimCompletedEventHandler JSON_CreateReportedClaimCompleted;
        
        public event CreateReportedClaimCompletedEventHandler CreateReportedClaimCompleted;
        
        public event JSON_UploadNotesForClaimCompletedEventHandler JSON_UploadNotesForClaimCompleted;
        
        public event UploadNotesForClaimCompletedEventHandler UploadNotesForClaimCompleted;
        
        public event JSON_UploadPhotoForClaimCompletedEventHandler JSON_UploadPhotoForClaimCompleted;
        
        public event UploadPhotoForClaimCompletedEventHandler UploadPhotoForClaimCompleted;
        
        /// <summary>
        /// Unlike most operations above, the tracking ID and tracking message events are declared
        /// only with the JSON_ prefix.
        /// </summary>
        public event JSON_GetTrackingIDForClaimCompletedEventHandler JSON_GetTrackingIDForClaimCompleted;
        
        public event JSON_GetNewClaimTrackingInformationMessageCompletedEventHandler JSON_GetNewClaimTrackingInformationMessageCompleted;
    }
}
