/*
 * Declares the completion events of a SOAP client proxy class, which derives from
 * SoapHttpClientProtocol. The operations cover renewal payment plans and checklists, TESTING_
 * account and policy operations, authentication keys, minimum version checks, notifications and
 * account setup. Most operations appear as a pair, a JSON_ event and a plain event, each with its
 * own delegate type, and a few add a third event whose name ends in 1. Every member is a
 * field-like event, so callers attach handlers with += and detach them with -=. An event's backing
 * field stays null until a handler is attached, so any code that invokes one must check for null
 * first.
 */
namespace SelsaTor.iOS.SelsaTorInsuranceDevelopment {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class mobile_webservice : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// GetRenewalPaymentAmountCompleted has only the plain form here, with no JSON_
        /// counterpart, unlike the renewal plan and checklist events that follow it.
        /// </summary>
        public event GetRenewalPaymentAmountCompletedEventHandler GetRenewalPaymentAmountCompleted;
        
        /// <summary>
        /// Each event's delegate type fixes the handler signature for that one operation; any
        /// method whose parameters match that delegate can be attached, but delegates of different
        /// types cannot be assigned to each other directly.
        /// </summary>
        public event JSON_SetAndConfirmRenewalPlanCompletedEventHandler JSON_SetAndConfirmRenewalPlanCompleted;
        
        public event SetAndConfirmRenewalPlanCompletedEventHandler SetAndConfirmRenewalPlanCompleted;
        
        public event JSON_GetRenewalDriversChecklistCompletedEventHandler JSON_GetRenewalDriversChecklistCompleted;
        
        /// <summary>
        /// The checklist events come in JSON_ and plain pairs for drivers, excluded drivers,
        /// excluded drivers on specific vehicles, vehicles, phone numbers and text items, and each
        /// pair stays a separate event.
        /// </summary>
        public event GetRenewalDriversChecklistCompletedEventHandler GetRenewalDriversChecklistCompleted;
        
        public event JSON_GetRenewalExcludedDriversChecklistCompletedEventHandler JSON_GetRenewalExcludedDriversChecklistCompleted;
        
        public event GetRenewalExcludedDriversChecklistCompletedEventHandler GetRenewalExcludedDriversChecklistCompleted;
        
        public event JSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklistCompletedEventHandler JSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklistCompleted;
        
        public event GetRenewalExcludedDriversFromSpecificVehiclesChecklistCompletedEventHandler GetRenewalExcludedDriversFromSpecificVehiclesChecklistCompleted;
        
        public event JSON_GetRenewalVehiclesChecklistCompletedEventHandler JSON_GetRenewalVehiclesChecklistCompleted;
        
        public event GetRenewalVehiclesChecklistCompletedEventHandler GetRenewalVehiclesChecklistCompleted;
        
        public event JSON_GetRenewalPhoneNumbersChecklistCompletedEventHandler JSON_GetRenewalPhoneNumbersChecklistCompleted;
        
        public event GetRenewalPhoneNumbersChecklistCompletedEventHandler GetRenewalPhoneNumbersChecklistCompleted;
        
        public event JSON_GetRenewalChecklistTextItemsCompletedEventHandler JSON_GetRenewalChecklistTextItemsCompleted;
        
        public event GetRenewalChecklistTextItemsCompletedEventHandler GetRenewalChecklistTextItemsCompleted;
        
        /// <summary>
        /// The TESTING_ events run from here through TESTING_ResetPaymentsOnTestPolicyCompleted and
        /// keep the same pair pattern. These events are instance members, so a handler attached on
        /// one proxy object has no effect on any other instance.
        /// </summary>
        public event JSON_TESTING_DeleteCustomerAccountCompletedEventHandler JSON_TESTING_DeleteCustomerAccountCompleted;
        
        public event TESTING_DeleteCustomerAccountCompletedEventHandler TESTING_DeleteCustomerAccountCompleted;
        
        public event JSON_TESTING_GetRenewalProcessIDCompletedEventHandler JSON_TESTING_GetRenewalProcessIDCompleted;
        
        public event TESTING_GetRenewalProcessIDCompletedEventHandler TESTING_GetRenewalProcessIDCompleted;
        
        public event JSON_TESTING_GetSamplePolicyDocumentCompletedEventHandler JSON_TESTING_GetSamplePolicyDocumentCompleted;
        
        public event TESTING_GetSamplePolicyDocumentCompletedEventHandler TESTING_GetSamplePolicyDocumentCompleted;
        
        public event JSON_TESTING_GetSamplePolicyDocumentsCompletedEventHandler JSON_TESTING_GetSamplePolicyDocumentsCompleted;
        
        public event TESTING_GetSamplePolicyDocumentsCompletedEventHandler TESTING_GetSamplePolicyDocumentsCompleted;
        
        public event JSON_TESTING_GetRenewalPaymentPlansCompletedEventHandler JSON_TESTING_GetRenewalPaymentPlansCompleted;
        
        public event TESTING_GetRenewalPaymentPlansCompletedEventHandler TESTING_GetRenewalPaymentPlansCompleted;
        
        public event JSON_TESTING_GetRenewalPaymentPlanValuesCompletedEventHandler JSON_TESTING_GetRenewalPaymentPlanValuesCompleted;
        
        public event TESTING_GetRenewalPaymentPlanValuesCompletedEventHandler TESTING_GetRenewalPaymentPlanValuesCompleted;
        
        public event JSON_TESTING_ResetPaymentsOnTestPolicyCompletedEventHandler JSON_TESTING_ResetPaymentsOnTestPolicyCompleted;
        
        public event TESTING_ResetPaymentsOnTestPolicyCompletedEventHandler TESTING_ResetPaymentsOnTestPolicyCompleted;
        
        /// <summary>
        /// The API key uses three separate events, JSON_GetAPIAuthenticationKey,
        /// JSON_GetAPIAuthenticationKey1 and the plain one. The 1 suffix gives a distinct event
        /// with its own delegate, so a handler attached to one is not in the invocation list of the
        /// others.
        /// </summary>
        public event JSON_GetAPIAuthenticationKeyCompletedEventHandler JSON_GetAPIAuthenticationKeyCompleted;
        
        public event JSON_GetAPIAuthenticationKey1CompletedEventHandler JSON_GetAPIAuthenticationKey1Completed;
        
        public event GetAPIAuthenticationKeyCompletedEventHandler GetAPIAuthenticationKeyCompleted;
        
        public event JSON_GetDeviceAuthenticationKeyCompletedEventHandler JSON_GetDeviceAuthenticationKeyCompleted;
        
        public event GetDeviceAuthenticationKeyCompletedEventHandler GetDeviceAuthenticationKeyCompleted;
        
        /// <summary>
        /// GetDeviceIDForPolicyNumberCompleted, like GetRenewalPaymentAmountCompleted, has no JSON_
        /// counterpart in this declaration.
        /// </summary>
        public event GetDeviceIDForPolicyNumberCompletedEventHandler GetDeviceIDForPolicyNumberCompleted;
        
        public event JSON_GetMinimumVersionAllowedCompletedEventHandler JSON_GetMinimumVersionAllowedCompleted;
        
        public event GetMinimumVersionAllowedCompletedEventHandler GetMinimumVersionAllowedCompleted;
        
        /// <summary>
        /// One event can hold several handlers. Invoking its delegate calls them in the order they
        /// were added, and an exception thrown by one handler stops the handlers after it from
        /// running.
        /// </summary>
        public event JSON_GetNotificationsCompletedEventHandler JSON_GetNotificationsCompleted;
        
        public event GetNotificationsCompletedEventHandler GetNotificationsCompleted;
        
        public event JSON_UpdateNotificationStatusCompletedEventHandler JSON_UpdateNotificationStatusCompleted;
        
        public event UpdateNotificationStatusCompletedEventHandler UpdateNotificationStatusCompleted;
        
        /// <summary>
        /// CreateNewAccount follows the three-event form, with JSON_, JSON_ with suffix 1 and
        /// plain. The same holds for the secret question, email activation code and password reset
        /// events below.
        /// </summary>
        public event JSON_CreateNewAccountCompletedEventHandler JSON_CreateNewAccountCompleted;
        
        public event JSON_CreateNewAccount1CompletedEventHandler JSON_CreateNewAccount1Completed;
        
        public event CreateNewAccountCompletedEventHandler CreateNewAccountCompleted;
        
        public event JSON_GetAllSecretQuestionsForNewAccountCompletedEventHandler JSON_GetAllSecretQuestionsForNewAccountCompleted;
        
        public event JSON_GetAllSecretQuestionsForNewAccount1CompletedEventHandler JSON_GetAllSecretQuestionsForNewAccount1Completed;
        
        public event GetAllSecretQuestionsForNewAccountCompletedEventHandler GetAllSecretQuestionsForNewAccountCompleted;
        
        public event JSON_SendEmailActivationCodeCompletedEventHandler JSON_SendEmailActivationCodeCompleted;
        
        public event JSON_SendEmailActivationCode1CompletedEventHandler JSON_SendEmailActivationCode1Completed;
        
        public event SendEmailActivationCodeCompletedEventHandler SendEmailActivationCodeCompleted;
        
        public event JSON_VerifyCodeAndResetPasswordCompletedEventHandler JSON_VerifyCodeAndResetPasswordCompleted;
        
        public event JSON_VerifyCodeAndResetPassword1CompletedEventHandler JSON_VerifyCodeAndResetPassword1Completed;
        
        public event VerifyCodeAndResetPasswordCompletedEventHandler VerifyCodeAndResetPasswordCompleted;
        
        /// <summary>
        /// JSON_VerifyCodeForEmailCompleted is the last event declared here, and it has no plain
        /// counterpart in this declaration.
        /// </summary>
        public event JSON_VerifyCodeForEmailCompletedEventHandler JSON_VerifyCodeForEmailCompleted;
    }
}
