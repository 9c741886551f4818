/*
 * Declares how callers learn that calls on a SOAP web-service client have finished. The partial
 * mobile_webservice proxy gets one public event per remote operation, and each event has its own
 * delegate type: a sender plus an event-arguments object specific to that operation. Callers
 * attach handlers to the events. Because these are field-like events, only code inside
 * mobile_webservice, including its other partial parts, can raise them, and each raise calls the
 * attached handlers in the order they were added. Most operations come in a JSON_ and a plain
 * form, each with its own event and delegate, so a handler hears only the form it subscribed to.
 */
namespace SelsaTor.iOS.SelsaTorInsuranceProduction {
    public partial class mobile_webservice : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Each event field starts null and stays null until a handler is added. Code raising it
        /// must test for null first, or use ?.Invoke; otherwise a completion with no subscribers
        /// would throw a NullReferenceException.
        /// </summary>
        public event GetRenewalPaymentAmountCompletedEventHandler GetRenewalPaymentAmountCompleted;

        /// <summary>
        /// The JSON_ and plain SetAndConfirmRenewalPlan events are separate delegates. A handler
        /// added to one is not called when the other is raised, and each needs a handler whose
        /// second parameter fits its own event-args type.
        /// </summary>
        public event JSON_SetAndConfirmRenewalPlanCompletedEventHandler JSON_SetAndConfirmRenewalPlanCompleted;

        /// <summary>
        /// Adding the same handler twice makes it run twice per raise. Removing it takes away only
        /// the most recently added copy, so pair each += with exactly one -=.
        /// </summary>
        public event SetAndConfirmRenewalPlanCompletedEventHandler SetAndConfirmRenewalPlanCompleted;

        /// <summary>
        /// A handler attached here is referenced by the proxy instance, which keeps the handler's
        /// target object alive as long as the proxy lives. Detach it when the subscriber is
        /// discarded but the proxy is kept.
        /// </summary>
        public event JSON_GetRenewalDriversChecklistCompletedEventHandler JSON_GetRenewalDriversChecklistCompleted;

        public event GetRenewalDriversChecklistCompletedEventHandler GetRenewalDriversChecklistCompleted;

        public event JSON_GetRenewalExcludedDriversChecklistCompletedEventHandler JSON_GetRenewalExcludedDriversChecklistCompleted;

        public event GetRenewalExcludedDriversChecklistCompletedEventHandler GetRenewalExcludedDriversChecklistCompleted;

        /// <summary>
        /// This FromSpecificVehicles event is distinct from the two excluded-drivers checklist
        /// events above. Subscribing to those does not deliver this one's completions.
        /// </summary>
        public event JSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklistCompletedEventHandler JSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklistCompleted;

        public event GetRenewalExcludedDriversFromSpecificVehiclesChecklistCompletedEventHandler GetRenewalExcludedDriversFromSpecificVehiclesChecklistCompleted;

        public event JSON_GetRenewalVehiclesChecklistCompletedEventHandler JSON_GetRenewalVehiclesChecklistCompleted;

        public event GetRenewalVehiclesChecklistCompletedEventHandler GetRenewalVehiclesChecklistCompleted;

        public event JSON_GetRenewalPhoneNumbersChecklistCompletedEventHandler JSON_GetRenewalPhoneNumbersChecklistCompleted;

        public event GetRenewalPhoneNumbersChecklistCompletedEventHandler GetRenewalPhoneNumbersChecklistCompleted;

        public event JSON_GetRenewalChecklistTextItemsCompletedEventHandler JSON_GetRenewalChecklistTextItemsCompleted;

        public event GetRenewalChecklistTextItemsCompletedEventHandler GetRenewalChecklistTextItemsCompleted;

        /// <summary>
        /// The TESTING_ events keep the same JSON_/plain pairing as the renewal events. The prefix
        /// is only part of the name and changes nothing about how handlers are attached or called.
        /// </summary>
        public event JSON_TESTING_DeleteCustomerAccountCompletedEventHandler JSON_TESTING_DeleteCustomerAccountCompleted;

        public event TESTING_DeleteCustomerAccountCompletedEventHandler TESTING_DeleteCustomerAccountCompleted;

        /// <summary>
        /// Handlers run on whatever thread raises the event. A handler that touches UI state must
        /// move itself onto the UI thread unless the raising code has already done so.
        /// </summary>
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

        public event JSON_GetAPIAuthenticationKeyCompletedEventHandler JSON_GetAPIAuthenticationKeyCompleted;

        /// <summary>
        /// JSON_GetAPIAuthenticationKey, JSON_GetAPIAuthenticationKey1 and the plain
        /// GetAPIAuthenticationKey form three distinct events. A handler on one of them is not
        /// notified by the other two; the same holds for the 1-suffixed pairs further down.
        /// </summary>
        public event JSON_GetAPIAuthenticationKey1CompletedEventHandler JSON_GetAPIAuthenticationKey1Completed;

        public event GetAPIAuthenticationKeyCompletedEventHandler GetAPIAuthenticationKeyCompleted;

        public event JSON_GetDeviceAuthenticationKeyCompletedEventHandler JSON_GetDeviceAuthenticationKeyCompleted;

        public event GetDeviceAuthenticationKeyCompletedEventHandler GetDeviceAuthenticationKeyCompleted;

        /// <summary>
        /// Among these declarations, GetDeviceIDForPolicyNumber, like GetRenewalPaymentAmount at
        /// the top, appears only in its plain form, with no JSON_ event beside it.
        /// </summary>
        public event GetDeviceIDForPolicyNumberCompletedEventHandler GetDeviceIDForPolicyNumberCompleted;

        public event JSON_GetMinimumVersionAllowedCompletedEventHandler JSON_GetMinimumVersionAllowedCompleted;

        public event GetMinimumVersionAllowedCompletedEventHandler GetMinimumVersionAllowedCompleted;

        public event JSON_GetNotificationsCompletedEventHandler JSON_GetNotificationsCompleted;

        public event GetNotificationsCompletedEventHandler GetNotificationsCompleted;

        public event JSON_UpdateNotificationStatusCompletedEventHandler JSON_UpdateNotificationStatusCompleted;

        public event UpdateNotificationStatusCompletedEventHandler UpdateNotificationStatusCompleted;

        /// <summary>
        /// CreateNewAccount repeats the three-way split of JSON_, JSON_…1 and plain events. Code
        /// that must react to every account-creation completion has to subscribe to all three.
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
        /// JSON_VerifyCodeForEmail is declared here only in its JSON_ form. A handler for it must
        /// take its JSON_ args type.
        /// </summary>
        public event JSON_VerifyCodeForEmailCompletedEventHandler JSON_VerifyCodeForEmailCompleted;
    }

    /// <summary>
    /// The delegates sit at namespace level so that both the events above and subscriber code can
    /// name them. Each one's second parameter is the operation-specific args type, so the compiler
    /// rejects a handler written for a different operation.
    /// </summary>
    public delegate void GetRenewalPaymentAmountCompletedEventHandler(object sender, GetRenewalPaymentAmountCompletedEventArgs e);

    /// <summary>
    /// A method converts to this delegate implicitly when its parameters are (object,
    /// JSON_SetAndConfirmRenewalPlanCompletedEventArgs). Because method-group conversion allows
    /// contravariant parameters, a method declared with a base type of that args class also
    /// converts.
    /// </summary>
    public delegate void JSON_SetAndConfirmRenewalPlanCompletedEventHandler(object sender, JSON_SetAndConfirmRenewalPlanCompletedEventArgs e);

    public delegate void SetAndConfirmRenewalPlanCompletedEventHandler(object sender, SetAndConfirmRenewalPlanCompletedEventArgs e);

    /// <summary>
    /// The return type is void, so none of several attached handlers can pass a value back. An
    /// exception thrown by one handler stops the later handlers in the invocation list from
    /// running.
    /// </summary>
    public delegate void JSON_GetRenewalDriversChecklistCompletedEventHandler(object sender, JSON_GetRenewalDriversChecklistCompletedEventArgs e);

    public delegate void GetRenewalDriversChecklistCompletedEventHandler(object sender, GetRenewalDriversChecklistCompletedEventArgs e);

    public delegate void JSON_GetRenewalExcludedDriversChecklistCompletedEventHandler(object sender, JSON_GetRenewalExcludedDriversChecklistCompletedEventArgs e);

    public delegate void GetRenewalExcludedDriversChecklistCompletedEventHandler(object sender, GetRenewalExcludedDriversChecklistCompletedEventArgs e);

    public delegate void JSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklistCompletedEventHandler(object sender, JSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklistCompletedEventArgs e);

    public delegate void GetRenewalExcludedDriversFromSpecificVehiclesChecklistCompletedEventHandler(object sender, GetRenewalExcludedDriversFromSpecificVehiclesChecklistCompletedEventArgs e);

    public delegate void JSON_GetRenewalVehiclesChecklistCompletedEventHandler(object sender, JSON_GetRenewalVehiclesChecklistCompletedEventArgs e);

    public delegate void GetRenewalVehiclesChecklistCompletedEventHandler(object sender, GetRenewalVehiclesChecklistCompletedEventArgs e);

    public delegate void JSON_GetRenewalPhoneNumbersChecklistCompletedEventHandler(object sender, JSON_GetRenewalPhoneNumbersChecklistCompletedEventArgs e);

    public delegate void GetRenewalPhoneNumbersChecklistCompletedEventHandler(object sender, GetRenewalPhoneNumbersChecklistCompletedEventArgs e);

    public delegate void JSON_GetRenewalChecklistTextItemsCompletedEventHandler(object sender, JSON_GetRenewalChecklistTextItemsCompletedEventArgs e);

    public delegate void GetRenewalChecklistTextItemsCompletedEventHandler(object sender, GetRenewalChecklistTextItemsCompletedEventArgs e);

    /// <summary>
    /// The TESTING_ delegates have the same (object sender, args) shape as the rest; only the args
    /// type differs.
    /// </summary>
    public delegate void JSON_TESTING_DeleteCustomerAccountCompletedEventHandler(object sender, JSON_TESTING_DeleteCustomerAccountCompletedEventArgs e);

    public delegate void TESTING_DeleteCustomerAccountCompletedEventHandler(object sender, TESTING_DeleteCustomerAccountCompletedEventArgs e);

    public delegate void JSON_TESTING_GetRenewalProcessIDCompletedEventHandler(object sender, JSON_TESTING_GetRenewalProcessIDCompletedEventArgs e);

    public delegate void TESTING_GetRenewalProcessIDCompletedEventHandler(object sender, TESTING_GetRenewalProcessIDCompletedEventArgs e);

    public delegate void JSON_TESTING_GetSamplePolicyDocumentCompletedEventHandler(object sender, JSON_TESTING_GetSamplePolicyDocumentCompletedEventArgs e);

    public delegate void TESTING_GetSamplePolicyDocumentCompletedEventHandler(object sender, TESTING_GetSamplePolicyDocumentCompletedEventArgs e);

    public delegate void JSON_TESTING_GetSamplePolicyDocumentsCompletedEventHandler(object sender, JSON_TESTING_GetSamplePolicyDocumentsCompletedEventArgs e);

    public delegate void TESTING_GetSamplePolicyDocumentsCompletedEventHandler(object sender, TESTING_GetSamplePolicyDocumentsCompletedEventArgs e);

    public delegate void JSON_TESTING_GetRenewalPaymentPlansCompletedEventHandler(object sender, JSON_TESTING_GetRenewalPaymentPlansCompletedEventArgs e);

    public delegate void TESTING_GetRenewalPaymentPlansCompletedEventHandler(object sender, TESTING_GetRenewalPaymentPlansCompletedEventArgs e);

    public delegate void JSON_TESTING_GetRenewalPaymentPlanValuesCompletedEventHandler(object sender, JSON_TESTING_GetRenewalPaymentPlanValuesCompletedEventArgs e);

    public delegate void TESTING_GetRenewalPaymentPlanValuesCompletedEventHandler(object sender, TESTING_GetRenewalPaymentPlanValuesCompletedEventArgs e);

    public delegate void JSON_TESTING_ResetPaymentsOnTestPolicyCompletedEventHandler(object sender, JSON_TESTING_ResetPaymentsOnTestPolicyCompletedEventArgs e);

    public delegate void TESTING_ResetPaymentsOnTestPolicyCompletedEventHandler(object sender, TESTING_ResetPaymentsOnTestPolicyCompletedEventArgs e);

    /// <summary>
    /// The three GetAPIAuthenticationKey delegates each take a different args type. One method can
    /// serve all three events only if it is written against a common base of those types, or as a
    /// separate method per type.
    /// </summary>
    public delegate void JSON_GetAPIAuthenticationKeyCompletedEventHandler(object sender, JSON_GetAPIAuthenticationKeyCompletedEventArgs e);

    public delegate void JSON_GetAPIAuthenticationKey1CompletedEventHandler(object sender, JSON_GetAPIAuthenticationKey1CompletedEventArgs e);

    public delegate void GetAPIAuthenticationKeyCompletedEventHandler(object sender, GetAPIAuthenticationKeyCompletedEventArgs e);

    public delegate void JSON_GetDeviceAuthenticationKeyCompletedEventHandler(object sender, JSON_GetDeviceAuthenticationKeyCompletedEventArgs e);

    public delegate void GetDeviceAuthenticationKeyCompletedEventHandler(object sender, GetDeviceAuthenticationKeyCompletedEventArgs e);

    /// <summary>
    /// The sender parameter is typed object, so a handler that needs the proxy must cast it. A
    /// handler shared across several proxy instances can compare sender to tell which one raised
    /// the event.
    /// </summary>
    public delegate void GetDeviceIDForPolicyNumberCompletedEventHandler(object sender, GetDeviceIDForPolicyNumberCompletedEventArgs e);

    public delegate void JSON_GetMinimumVersionAllowedCompletedEventHandler(object sender, JSON_GetMinimumVersionAllowedCompletedEventArgs e);

    public delegate void GetMinimumVersionAllowedCompletedEventHandler(object sender, GetMinimumVersionAllowedCompletedEventArgs e);

    public delegate void JSON_GetNotificationsCompletedEventHandler(object sender, JSON_GetNotificationsCompletedEventArgs e);

    public delegate void GetNotificationsCompletedEventHandler(object sender, GetNotificationsCompletedEventArgs e);

    public delegate void JSON_UpdateNotificationStatusCompletedEventHandler(object sender, JSON_UpdateNotificationStatusCompletedEventArgs e);

    public delegate void UpdateNotificationStatusCompletedEventHandler(object sender, UpdateNotificationStatusCompletedEventArgs e);

    public delegate void JSON_CreateNewAccountCompletedEventHandler(object sender, JSON_CreateNewAccountCompletedEventArgs e);

    public delegate void JSON_CreateNewAccount1CompletedEventHandler(object sender, JSON_CreateNewAccount1CompletedEventArgs e);

    public delegate void CreateNewAccountCompletedEventHandler(object sender, CreateNewAccountCompletedEventArgs e);

    public delegate void JSON_GetAllSecretQuestionsForNewAccountCompletedEventHandler(object sender, JSON_GetAllSecretQuestionsForNewAccountCompletedEventArgs e);

    public delegate void JSON_GetAllSecretQuestionsForNewAccount1CompletedEventHandler(object sender, JSON_GetAllSecretQuestionsForNewAccount1CompletedEventArgs e);

    public delegate void GetAllSecretQuestionsForNewAccountCompletedEventHandler(object sender, GetAllSecretQuestionsForNewAccountCompletedEventArgs e);

    public delegate void JSON_SendEmailActivationCodeCompletedEventHandler(object sender, JSON_SendEmailActivationCodeCompletedEventArgs e);

    public delegate void JSON_SendEmailActivationCode1CompletedEventHandler(object sender, JSON_SendEmailActivationCode1CompletedEventArgs e);

    public delegate void SendEmailActivationCodeCompletedEventHandler(object sender, SendEmailActivationCodeCompletedEventArgs e);

    public delegate void JSON_VerifyCodeAndResetPasswordCompletedEventHandler(object sender, JSON_VerifyCodeAndResetPasswordCompletedEventArgs e);

    public delegate void JSON_VerifyCodeAndResetPassword1CompletedEventHandler(object sender, JSON_VerifyCodeAndResetPassword1CompletedEventArgs e);

    public delegate void VerifyCodeAndResetPasswordCompletedEventHandler(object sender, VerifyCodeAndResetPasswordCompletedEventArgs e);

    /// <summary>
    /// Last delegate, matching the JSON_VerifyCodeForEmailCompleted event. Like every delegate here
    /// it is public, so code in other namespaces can declare handlers against it by its qualified
    /// name.
    /// </summary>
    public delegate void JSON_VerifyCodeForEmailCompletedEventHandler(object sender, JSON_VerifyCodeForEmailCompletedEventArgs e);
}
