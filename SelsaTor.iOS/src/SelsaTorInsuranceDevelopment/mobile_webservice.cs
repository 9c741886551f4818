#pragma warning disable 1591

namespace SelsaTor.iOS.SelsaTorInsuranceDevelopment {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "8.3.4.8")]
    [System.Web.Services.WebServiceBindingAttribute(Name="mobile_webserviceSoap", Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(object[]))]
    public partial class mobile_webservice : System.Web.Services.Protocols.SoapHttpClientProtocol {
        private System.Threading.SendOrPostCallback JSON_GetQuoteNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetQuoteNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetMaxMonthlyPaymentAmountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMaxMonthlyPaymentAmountOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_ValidateAndProcessPayment2OperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_ValidateAndProcessPaymentOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidateAndProcessPaymentOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_ValidateAndProcessSavedPaymentOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidateAndProcessSavedPaymentOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetSavedPaymentOptionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSavedPaymentOptionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_DeletePriorSavedPaymentOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeletePriorSavedPaymentOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetAlwaysPayOnSameDateValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAlwaysPayOnSameDateValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_SetAlwaysPayOnSameDateValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetAlwaysPayOnSameDateValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_StartRenewalOperationCompleted;
        
        private System.Threading.SendOrPostCallback StartRenewalOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetRenewalPaymentPlansOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRenewalPaymentPlansOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetDefaultRenewalPaymentPlanOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetRenewalPaymentPlanValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRenewalPaymentPlanValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetRenewalPaymentAmountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRenewalPaymentAmountOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_SetAndConfirmRenewalPlanOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetAndConfirmRenewalPlanOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetRenewalDriversChecklistOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRenewalDriversChecklistOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetRenewalExcludedDriversChecklistOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRenewalExcludedDriversChecklistOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklistOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRenewalExcludedDriversFromSpecificVehiclesChecklistOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetRenewalVehiclesChecklistOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRenewalVehiclesChecklistOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetRenewalPhoneNumbersChecklistOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRenewalPhoneNumbersChecklistOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetRenewalChecklistTextItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRenewalChecklistTextItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_TESTING_DeleteCustomerAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback TESTING_DeleteCustomerAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_TESTING_GetRenewalProcessIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback TESTING_GetRenewalProcessIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_TESTING_GetSamplePolicyDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback TESTING_GetSamplePolicyDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_TESTING_GetSamplePolicyDocumentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback TESTING_GetSamplePolicyDocumentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_TESTING_GetRenewalPaymentPlansOperationCompleted;
        
        private System.Threading.SendOrPostCallback TESTING_GetRenewalPaymentPlansOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_TESTING_GetRenewalPaymentPlanValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback TESTING_GetRenewalPaymentPlanValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_TESTING_ResetPaymentsOnTestPolicyOperationCompleted;
        
        private System.Threading.SendOrPostCallback TESTING_ResetPaymentsOnTestPolicyOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetAPIAuthenticationKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetAPIAuthenticationKey1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAPIAuthenticationKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetDeviceAuthenticationKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDeviceAuthenticationKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDeviceIDForPolicyNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetMinimumVersionAllowedOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMinimumVersionAllowedOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetNotificationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNotificationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_UpdateNotificationStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateNotificationStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_CreateNewAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_CreateNewAccount1OperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateNewAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetAllSecretQuestionsForNewAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetAllSecretQuestionsForNewAccount1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllSecretQuestionsForNewAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_SendEmailActivationCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_SendEmailActivationCode1OperationCompleted;
        
        private System.Threading.SendOrPostCallback SendEmailActivationCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_VerifyCodeAndResetPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_VerifyCodeAndResetPassword1OperationCompleted;
        
        private System.Threading.SendOrPostCallback VerifyCodeAndResetPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_VerifyCodeForEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_VerifyCodeForEmail1OperationCompleted;
        
        private System.Threading.SendOrPostCallback VerifyCodeForEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_DeleteMobileActivationCodesForEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_DeleteMobileActivationCodesForEmail1OperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteMobileActivationCodesForEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetUserQuestionsFromPolicyNumberAndSSNForForgottenPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserQuestionsFromPolicyNumberAndSSNForForgottenPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_IsValidUserAccountAnswerForForgottenPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsValidUserAccountAnswerForForgottenPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_UpdateUserAccountPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateUserAccountPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetLoginCredentialKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetLoginCredentialKey1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLoginCredentialKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_DeleteLoginCredentialKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_DeleteLoginCredentialKey1OperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteLoginCredentialKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetPolicyGUIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPolicyGUIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPolicyGuidStringOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetSelsaTorLocationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetSelsaTorLocations1OperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetSelsaTorLocations2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSelsaTorLocationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSelsaTorLocations2OperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetSelsaTorLocationOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetSelsaTorLocation1OperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetSelsaTorLocationWithSpanishOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetSelsaTorLocationWithSpanish2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSelsaTorLocationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSelsaTorLocationWithSpanishOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSelsaTorLocationWithSpanish2OperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetClosestSelsaTorLocationOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetClosestSelsaTorLocation1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetClosestSelsaTorLocationOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetSelsaTorVehiclesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSelsaTorVehiclesOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetOpenClaimsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOpenClaimsOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetReportedClaimsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReportedClaimsOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetReportedClaims2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReportedClaims2OperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetReportedClaimOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReportedClaimOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetSelsaTorDriversForClaimOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSelsaTorDriversForClaimOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_CreateReportedClaimOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateReportedClaimOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_UploadNotesForClaimOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadNotesForClaimOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_UploadPhotoForClaimOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadPhotoForClaimOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetTrackingIDForClaimOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetNewClaimTrackingInformationMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNewClaimTrackingInformationMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetClaimTrackingInformationMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetClaimTrackingInformationMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetPhotosForClaimOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPhotosForClaimOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetNotesForClaimOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNotesForClaimOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetSelfServiceURLOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSelfServiceURLOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_UploadPhotoForVehicleConditionOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadPhotoForVehicleConditionOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_UploadPhotoForDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadPhotoForDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetPolicyDocumentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPolicyDocumentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetPolicyIDCardOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPolicyIDCardOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_EmailPolicyDocumentByTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetFinanaceStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFinanaceStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetMonthlyPaymentAmountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMonthlyPaymentAmountOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetRenewalProcessIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRenewalProcessIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_IsOpenClaimFoundOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsOpenClaimFoundOperationCompleted;
        
        private System.Threading.SendOrPostCallback JSON_GetPolicyNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPolicyNumberOperationCompleted;
        
        private static readonly string urlSetting;
        
        /// <remarks>The setting is read before the SOAP client sets itself up: on Mono that set-up replaces the configuration system with the web one, which has no appSettings.</remarks>
        static mobile_webservice() {
            urlSetting = System.Configuration.ConfigurationManager.AppSettings["SelsaTorServiceUrl"];
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public mobile_webservice() {
            if ((string.IsNullOrEmpty(urlSetting) == false)) {
                this.Url = urlSetting;
            }
            else {
                this.Url = global::SelsaTor.Common.Constants.BaseUrl;
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public mobile_webservice(string url) {
            this.Url = url;
        }

        public event JSON_GetQuoteNumberCompletedEventHandler JSON_GetQuoteNumberCompleted;

        public event GetQuoteNumberCompletedEventHandler GetQuoteNumberCompleted;

        public event JSON_GetMaxMonthlyPaymentAmountCompletedEventHandler JSON_GetMaxMonthlyPaymentAmountCompleted;

        public event GetMaxMonthlyPaymentAmountCompletedEventHandler GetMaxMonthlyPaymentAmountCompleted;

        public event JSON_ValidateAndProcessPayment2CompletedEventHandler JSON_ValidateAndProcessPayment2Completed;

        public event JSON_ValidateAndProcessPaymentCompletedEventHandler JSON_ValidateAndProcessPaymentCompleted;

        public event ValidateAndProcessPaymentCompletedEventHandler ValidateAndProcessPaymentCompleted;

        public event JSON_ValidateAndProcessSavedPaymentCompletedEventHandler JSON_ValidateAndProcessSavedPaymentCompleted;

        public event ValidateAndProcessSavedPaymentCompletedEventHandler ValidateAndProcessSavedPaymentCompleted;

        public event JSON_GetSavedPaymentOptionsCompletedEventHandler JSON_GetSavedPaymentOptionsCompleted;

        public event GetSavedPaymentOptionsCompletedEventHandler GetSavedPaymentOptionsCompleted;

        public event JSON_DeletePriorSavedPaymentCompletedEventHandler JSON_DeletePriorSavedPaymentCompleted;

        public event DeletePriorSavedPaymentCompletedEventHandler DeletePriorSavedPaymentCompleted;

        public event JSON_GetAlwaysPayOnSameDateValueCompletedEventHandler JSON_GetAlwaysPayOnSameDateValueCompleted;

        public event GetAlwaysPayOnSameDateValueCompletedEventHandler GetAlwaysPayOnSameDateValueCompleted;

        public event JSON_SetAlwaysPayOnSameDateValueCompletedEventHandler JSON_SetAlwaysPayOnSameDateValueCompleted;

        public event SetAlwaysPayOnSameDateValueCompletedEventHandler SetAlwaysPayOnSameDateValueCompleted;

        public event JSON_StartRenewalCompletedEventHandler JSON_StartRenewalCompleted;

        public event StartRenewalCompletedEventHandler StartRenewalCompleted;

        public event JSON_GetRenewalPaymentPlansCompletedEventHandler JSON_GetRenewalPaymentPlansCompleted;

        public event GetRenewalPaymentPlansCompletedEventHandler GetRenewalPaymentPlansCompleted;

        public event JSON_GetDefaultRenewalPaymentPlanCompletedEventHandler JSON_GetDefaultRenewalPaymentPlanCompleted;

        public event JSON_GetRenewalPaymentPlanValuesCompletedEventHandler JSON_GetRenewalPaymentPlanValuesCompleted;

        public event GetRenewalPaymentPlanValuesCompletedEventHandler GetRenewalPaymentPlanValuesCompleted;

        public event JSON_GetRenewalPaymentAmountCompletedEventHandler JSON_GetRenewalPaymentAmountCompleted;
    }
}

#pragma warning restore 1591
