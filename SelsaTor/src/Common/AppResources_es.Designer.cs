namespace SelsaTor.Common {
    using System.Reflection;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class AppResources_es {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal AppResources_es() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SelsaTor.Common.AppResources_es", typeof(AppResources_es).GetTypeInfo().Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            set {
                resourceCulture = value;
            }
        }
        
        internal static string LoginLogo {
            get {
                return ResourceManager.GetString("LoginLogo", resourceCulture);
            }
        }
        
        internal static string HeaderLogo {
            get {
                return ResourceManager.GetString("HeaderLogo", resourceCulture);
            }
        }
        
        internal static string GetQuoteButton {
            get {
                return ResourceManager.GetString("GetQuoteButton", resourceCulture);
            }
        }
        
        internal static string AppName {
            get {
                return ResourceManager.GetString("AppName", resourceCulture);
            }
        }
        
        internal static string ErrorFromServer {
            get {
                return ResourceManager.GetString("ErrorFromServer", resourceCulture);
            }
        }
        
        internal static string NoConnectionMessage {
            get {
                return ResourceManager.GetString("NoConnectionMessage", resourceCulture);
            }
        }
        
        internal static string ClaimDetailsSubmitted {
            get {
                return ResourceManager.GetString("ClaimDetailsSubmitted", resourceCulture);
            }
        }
        
        internal static string RemoteServerFailed {
            get {
                return ResourceManager.GetString("RemoteServerFailed", resourceCulture);
            }
        }
        
        internal static string UnexpectedError {
            get {
                return ResourceManager.GetString("UnexpectedError", resourceCulture);
            }
        }
        
        internal static string NotImplemented {
            get {
                return ResourceManager.GetString("NotImplemented", resourceCulture);
            }
        }
        
        internal static string PasswordHint {
            get {
                return ResourceManager.GetString("PasswordHint", resourceCulture);
            }
        }
        
        internal static string SecretQuestionHint {
            get {
                return ResourceManager.GetString("SecretQuestionHint", resourceCulture);
            }
        }
        
        internal static string AnswerHint {
            get {
                return ResourceManager.GetString("AnswerHint", resourceCulture);
            }
        }
        
        internal static string SecretAnswer {
            get {
                return ResourceManager.GetString("SecretAnswer", resourceCulture);
            }
        }
        
        internal static string StoragePermissionRequired {
            get {
                return ResourceManager.GetString("StoragePermissionRequired", resourceCulture);
            }
        }
        
        internal static string SessionExpired {
            get {
                return ResourceManager.GetString("SessionExpired", resourceCulture);
            }
        }
        
        internal static string NotificationText {
            get {
                return ResourceManager.GetString("NotificationText", resourceCulture);
            }
        }
        
        internal static string NewAlertText {
            get {
                return ResourceManager.GetString("NewAlertText", resourceCulture);
            }
        }
        
        internal static string OKText {
            get {
                return ResourceManager.GetString("OKText", resourceCulture);
            }
        }
        
        internal static string CancelText {
            get {
                return ResourceManager.GetString("CancelText", resourceCulture);
            }
        }
        
        internal static string SubmitText {
            get {
                return ResourceManager.GetString("SubmitText", resourceCulture);
            }
        }
        
        internal static string ContinueText {
            get {
                return ResourceManager.GetString("ContinueText", resourceCulture);
            }
        }
        
        internal static string MultipleErrorMessage {
            get {
                return ResourceManager.GetString("MultipleErrorMessage", resourceCulture);
            }
        }
        
        internal static string ReadNowText {
            get {
                return ResourceManager.GetString("ReadNowText", resourceCulture);
            }
        }
        
        internal static string LoginText {
            get {
                return ResourceManager.GetString("LoginText", resourceCulture);
            }
        }
        
        internal static string SignUpText {
            get {
                return ResourceManager.GetString("SignUpText", resourceCulture);
            }
        }
        
        internal static string CallUsText {
            get {
                return ResourceManager.GetString("CallUsText", resourceCulture);
            }
        }
        
        internal static string ForgotPasswordLinkText {
            get {
                return ResourceManager.GetString("ForgotPasswordLinkText", resourceCulture);
            }
        }
        
        internal static string EnterEmail {
            get {
                return ResourceManager.GetString("EnterEmail", resourceCulture);
            }
        }
        
        internal static string EnterPassword {
            get {
                return ResourceManager.GetString("EnterPassword", resourceCulture);
            }
        }
        
        internal static string ForgotPasswordText {
            get {
                return ResourceManager.GetString("ForgotPasswordText", resourceCulture);
            }
        }
        
        internal static string EnterNewPassword {
            get {
                return ResourceManager.GetString("EnterNewPassword", resourceCulture);
            }
        }
        
        internal static string SecretQuestionText {
            get {
                return ResourceManager.GetString("SecretQuestionText", resourceCulture);
            }
        }
        
        internal static string SelectQuestionText {
            get {
                return ResourceManager.GetString("SelectQuestionText", resourceCulture);
            }
        }
        
        internal static string ResendActivationCode {
            get {
                return ResourceManager.GetString("ResendActivationCode", resourceCulture);
            }
        }
        
        internal static string EnterZip {
            get {
                return ResourceManager.GetString("EnterZip", resourceCulture);
            }
        }
        
        internal static string EnterSecurity {
            get {
                return ResourceManager.GetString("EnterSecurity", resourceCulture);
            }
        }
        
        internal static string NotificationsHeading {
            get {
                return ResourceManager.GetString("NotificationsHeading", resourceCulture);
            }
        }
        
        internal static string EnterBothSecurity {
            get {
                return ResourceManager.GetString("EnterBothSecurity", resourceCulture);
            }
        }
        
        internal static string ChooseDifferentSecurity {
            get {
                return ResourceManager.GetString("ChooseDifferentSecurity", resourceCulture);
            }
        }
        
        internal static string EnterBothAnswer {
            get {
                return ResourceManager.GetString("EnterBothAnswer", resourceCulture);
            }
        }
        
        internal static string UsernamePlaceholder {
            get {
                return ResourceManager.GetString("UsernamePlaceholder", resourceCulture);
            }
        }
        
        internal static string PasswordPlaceholder {
            get {
                return ResourceManager.GetString("PasswordPlaceholder", resourceCulture);
            }
        }
        
        internal static string EnterPolicy {
            get {
                return ResourceManager.GetString("EnterPolicy", resourceCulture);
            }
        }
        
        internal static string EnterUserName {
            get {
                return ResourceManager.GetString("EnterUserName", resourceCulture);
            }
        }
        
        internal static string EnterConfirmEmailMatch {
            get {
                return ResourceManager.GetString("EnterConfirmEmailMatch", resourceCulture);
            }
        }
        
        internal static string EnterConfirmEmail {
            get {
                return ResourceManager.GetString("EnterConfirmEmail", resourceCulture);
            }
        }
        
        internal static string PolicyPlaceholder {
            get {
                return ResourceManager.GetString("PolicyPlaceholder", resourceCulture);
            }
        }
        
        internal static string ConfirmEmailPlaceholder {
            get {
                return ResourceManager.GetString("ConfirmEmailPlaceholder", resourceCulture);
            }
        }
        
        internal static string ConfirmPasswordPlaceholder {
            get {
                return ResourceManager.GetString("ConfirmPasswordPlaceholder", resourceCulture);
            }
        }
        
        internal static string MonthlyPaymentMenuHeading {
            get {
                return ResourceManager.GetString("MonthlyPaymentMenuHeading", resourceCulture);
            }
        }
        
        internal static string RenewPolicyMenuHeading {
            get {
                return ResourceManager.GetString("RenewPolicyMenuHeading", resourceCulture);
            }
        }
        
        internal static string MyIDCardMenuHeading {
            get {
                return ResourceManager.GetString("MyIDCardMenuHeading", resourceCulture);
            }
        }
        
        internal static string PolicyDocumentsMenuHeading {
            get {
                return ResourceManager.GetString("PolicyDocumentsMenuHeading", resourceCulture);
            }
        }
        
        internal static string ReportClaimMenuHeading {
            get {
                return ResourceManager.GetString("ReportClaimMenuHeading", resourceCulture);
            }
        }
        
        internal static string PreviouslyReportedClaimsMenuHeading {
            get {
                return ResourceManager.GetString("PreviouslyReportedClaimsMenuHeading", resourceCulture);
            }
        }
        
        internal static string ManagePolicyMenuHeading {
            get {
                return ResourceManager.GetString("ManagePolicyMenuHeading", resourceCulture);
            }
        }
        
        internal static string SettingsHeading {
            get {
                return ResourceManager.GetString("SettingsHeading", resourceCulture);
            }
        }
        
        internal static string EnableTouchIDLabel {
            get {
                return ResourceManager.GetString("EnableTouchIDLabel", resourceCulture);
            }
        }
        
        internal static string LanguageLabel {
            get {
                return ResourceManager.GetString("LanguageLabel", resourceCulture);
            }
        }
        
        internal static string AboutUsLabel {
            get {
                return ResourceManager.GetString("AboutUsLabel", resourceCulture);
            }
        }
        
        internal static string ContactUsLabel {
            get {
                return ResourceManager.GetString("ContactUsLabel", resourceCulture);
            }
        }
        
        internal static string LogoutLabel {
            get {
                return ResourceManager.GetString("LogoutLabel", resourceCulture);
            }
        }
        
        internal static string ChooseQuestionLabel {
            get {
                return ResourceManager.GetString("ChooseQuestionLabel", resourceCulture);
            }
        }
        
        internal static string SecretQuestionsLabel {
            get {
                return ResourceManager.GetString("SecretQuestionsLabel", resourceCulture);
            }
        }
        
        internal static string MakePaymentHeading {
            get {
                return ResourceManager.GetString("MakePaymentHeading", resourceCulture);
            }
        }
        
        internal static string MonthlyPaymentButtonText {
            get {
                return ResourceManager.GetString("MonthlyPaymentButtonText", resourceCulture);
            }
        }
        
        internal static string RenewPaymentButtonText {
            get {
                return ResourceManager.GetString("RenewPaymentButtonText", resourceCulture);
            }
        }
        
        internal static string PaymentAmountLabel {
            get {
                return ResourceManager.GetString("PaymentAmountLabel", resourceCulture);
            }
        }
        
        internal static string PolicyNumberEntryLabel {
            get {
                return ResourceManager.GetString("PolicyNumberEntryLabel", resourceCulture);
            }
        }
        
        internal static string ClaimNumberEntryLabel {
            get {
                return ResourceManager.GetString("ClaimNumberEntryLabel", resourceCulture);
            }
        }
        
        internal static string ClaimStatusEntryLabel {
            get {
                return ResourceManager.GetString("ClaimStatusEntryLabel", resourceCulture);
            }
        }
        
        internal static string IncidentDateEntryLabel {
            get {
                return ResourceManager.GetString("IncidentDateEntryLabel", resourceCulture);
            }
        }
        
        internal static string ReportedDateEntryLabel {
            get {
                return ResourceManager.GetString("ReportedDateEntryLabel", resourceCulture);
            }
        }
        
        internal static string NoClaimsLabel {
            get {
                return ResourceManager.GetString("NoClaimsLabel", resourceCulture);
            }
        }
        
        internal static string PaymentModeTitle {
            get {
                return ResourceManager.GetString("PaymentModeTitle", resourceCulture);
            }
        }
        
        internal static string SavedPaymentOptionLabel {
            get {
                return ResourceManager.GetString("SavedPaymentOptionLabel", resourceCulture);
            }
        }
        
        internal static string SavedPaymentsSectionTitle {
            get {
                return ResourceManager.GetString("SavedPaymentsSectionTitle", resourceCulture);
            }
        }
        
        internal static string CreditCardOptionLabel {
            get {
                return ResourceManager.GetString("CreditCardOptionLabel", resourceCulture);
            }
        }
        
        internal static string CreditCardSectionTitle {
            get {
                return ResourceManager.GetString("CreditCardSectionTitle", resourceCulture);
            }
        }
        
        internal static string CreditCardNamePlaceholder {
            get {
                return ResourceManager.GetString("CreditCardNamePlaceholder", resourceCulture);
            }
        }
        
        internal static string CreditCardNumberPlaceholder {
            get {
                return ResourceManager.GetString("CreditCardNumberPlaceholder", resourceCulture);
            }
        }
        
        internal static string CreditCardExpiryPlaceholder {
            get {
                return ResourceManager.GetString("CreditCardExpiryPlaceholder", resourceCulture);
            }
        }
        
        internal static string CreditCardCvvPlaceholder {
            get {
                return ResourceManager.GetString("CreditCardCvvPlaceholder", resourceCulture);
            }
        }
        
        internal static string CreditCardBillingZipPlaceholder {
            get {
                return ResourceManager.GetString("CreditCardBillingZipPlaceholder", resourceCulture);
            }
        }
        
        internal static string AccountNamePlaceholder {
            get {
                return ResourceManager.GetString("AccountNamePlaceholder", resourceCulture);
            }
        }
        
        internal static string BankNamePlaceholder {
            get {
                return ResourceManager.GetString("BankNamePlaceholder", resourceCulture);
            }
        }
        
        internal static string RoutingNumberPlaceholder {
            get {
                return ResourceManager.GetString("RoutingNumberPlaceholder", resourceCulture);
            }
        }
        
        internal static string AccountNumberPlaceholder {
            get {
                return ResourceManager.GetString("AccountNumberPlaceholder", resourceCulture);
            }
        }
        
        internal static string CheckOrACHOptionLabel {
            get {
                return ResourceManager.GetString("CheckOrACHOptionLabel", resourceCulture);
            }
        }
        
        internal static string CheckOrACHSectionTitle {
            get {
                return ResourceManager.GetString("CheckOrACHSectionTitle", resourceCulture);
            }
        }
        
        internal static string CheckingAccountTitle {
            get {
                return ResourceManager.GetString("CheckingAccountTitle", resourceCulture);
            }
        }
        
        internal static string SavingsAccountOptionLabel {
            get {
                return ResourceManager.GetString("SavingsAccountOptionLabel", resourceCulture);
            }
        }
        
        internal static string CheckingAccountOptionLabel {
            get {
                return ResourceManager.GetString("CheckingAccountOptionLabel", resourceCulture);
            }
        }
        
        internal static string AuthorizeAutoDebitCheckBoxLabel {
            get {
                return ResourceManager.GetString("AuthorizeAutoDebitCheckBoxLabel", resourceCulture);
            }
        }
        
        internal static string MandatoryAuthorizeAutoDebit {
            get {
                return ResourceManager.GetString("MandatoryAuthorizeAutoDebit", resourceCulture);
            }
        }
        
        internal static string MandatoryCreditCardType {
            get {
                return ResourceManager.GetString("MandatoryCreditCardType", resourceCulture);
            }
        }
        
        internal static string MandatoryAccountType {
            get {
                return ResourceManager.GetString("MandatoryAccountType", resourceCulture);
            }
        }
        
        internal static string SavePaymentCheckBoxLabel {
            get {
                return ResourceManager.GetString("SavePaymentCheckBoxLabel", resourceCulture);
            }
        }
        
        internal static string RenewPolicyHeading {
            get {
                return ResourceManager.GetString("RenewPolicyHeading", resourceCulture);
            }
        }
        
        internal static string RenewPolicyPaymentPendingMessage {
            get {
                return ResourceManager.GetString("RenewPolicyPaymentPendingMessage", resourceCulture);
            }
        }
        
        internal static string RenewPolicyNotAllowedMessage {
            get {
                return ResourceManager.GetString("RenewPolicyNotAllowedMessage", resourceCulture);
            }
        }
        
        internal static string RenewPolicyNotAllowedClosestOfficeMessage {
            get {
                return ResourceManager.GetString("RenewPolicyNotAllowedClosestOfficeMessage", resourceCulture);
            }
        }
        
        internal static string RenewPolicyNotAllowedContactByPhoneMessage {
            get {
                return ResourceManager.GetString("RenewPolicyNotAllowedContactByPhoneMessage", resourceCulture);
            }
        }
        
        internal static string RenewPolicyNotAllowedContactInPersonMessage {
            get {
                return ResourceManager.GetString("RenewPolicyNotAllowedContactInPersonMessage", resourceCulture);
            }
        }
        
        internal static string RenewPolicyNotAllowedSearchLocationsMessage {
            get {
                return ResourceManager.GetString("RenewPolicyNotAllowedSearchLocationsMessage", resourceCulture);
            }
        }
        
        internal static string RenewPolicyNotAllowedSearchLocationsClickMessage {
            get {
                return ResourceManager.GetString("RenewPolicyNotAllowedSearchLocationsClickMessage", resourceCulture);
            }
        }
        
        internal static string RenewPolicyStartMessage {
            get {
                return ResourceManager.GetString("RenewPolicyStartMessage", resourceCulture);
            }
        }
        
        internal static string RenewPolicyEndMessage {
            get {
                return ResourceManager.GetString("RenewPolicyEndMessage", resourceCulture);
            }
        }
        
        internal static string RenewPolicyStartButtonLabel {
            get {
                return ResourceManager.GetString("RenewPolicyStartButtonLabel", resourceCulture);
            }
        }
        
        internal static string BackToHomeButtonLabel {
            get {
                return ResourceManager.GetString("BackToHomeButtonLabel", resourceCulture);
            }
        }
        
        internal static string RenewPolicyStep1Heading {
            get {
                return ResourceManager.GetString("RenewPolicyStep1Heading", resourceCulture);
            }
        }
        
        internal static string RenewPolicyStep2Heading {
            get {
                return ResourceManager.GetString("RenewPolicyStep2Heading", resourceCulture);
            }
        }
        
        internal static string RenewPolicyStep3Heading {
            get {
                return ResourceManager.GetString("RenewPolicyStep3Heading", resourceCulture);
            }
        }
        
        internal static string SelectPaymentPlanPlaceholder {
            get {
                return ResourceManager.GetString("SelectPaymentPlanPlaceholder", resourceCulture);
            }
        }
        
        internal static string DownpaymentPlaceholder {
            get {
                return ResourceManager.GetString("DownpaymentPlaceholder", resourceCulture);
            }
        }
        
        internal static string AmountFinancedPlaceholder {
            get {
                return ResourceManager.GetString("AmountFinancedPlaceholder", resourceCulture);
            }
        }
        
        internal static string PaymentCountPlaceholder {
            get {
                return ResourceManager.GetString("PaymentCountPlaceholder", resourceCulture);
            }
        }
        
        internal static string MonthlyPaymentAmountPlaceholder {
            get {
                return ResourceManager.GetString("MonthlyPaymentAmountPlaceholder", resourceCulture);
            }
        }
        
        internal static string PaidMonthlyPayment {
            get {
                return ResourceManager.GetString("PaidMonthlyPayment", resourceCulture);
            }
        }
        
        internal static string FirstMonthPaymentPlaceholder {
            get {
                return ResourceManager.GetString("FirstMonthPaymentPlaceholder", resourceCulture);
            }
        }
        
        internal static string LastMonthPaymentPlaceholder {
            get {
                return ResourceManager.GetString("LastMonthPaymentPlaceholder", resourceCulture);
            }
        }
        
        internal static string RenewPolicyContactNumberChecklist {
            get {
                return ResourceManager.GetString("RenewPolicyContactNumberChecklist", resourceCulture);
            }
        }
        
        internal static string RenewPolicyContactNumbersChecklist {
            get {
                return ResourceManager.GetString("RenewPolicyContactNumbersChecklist", resourceCulture);
            }
        }
        
        internal static string RenewPolicyHomeContactNumber {
            get {
                return ResourceManager.GetString("RenewPolicyHomeContactNumber", resourceCulture);
            }
        }
        
        internal static string RenewPolicyBusinessContactNumber {
            get {
                return ResourceManager.GetString("RenewPolicyBusinessContactNumber", resourceCulture);
            }
        }
        
        internal static string RenewPolicyWorkContactNumber {
            get {
                return ResourceManager.GetString("RenewPolicyWorkContactNumber", resourceCulture);
            }
        }
        
        internal static string RenewPolicyCellContactNumber {
            get {
                return ResourceManager.GetString("RenewPolicyCellContactNumber", resourceCulture);
            }
        }
        
        internal static string PaymentPlanCheckBoxLabel {
            get {
                return ResourceManager.GetString("PaymentPlanCheckBoxLabel", resourceCulture);
            }
        }
        
        internal static string EmailAddressCheckBoxLabel {
            get {
                return ResourceManager.GetString("EmailAddressCheckBoxLabel", resourceCulture);
            }
        }
        
        internal static string IncludedPolicyDriversCheckBoxLabel {
            get {
                return ResourceManager.GetString("IncludedPolicyDriversCheckBoxLabel", resourceCulture);
            }
        }
        
        internal static string ExcludedPolicyDriversCheckBoxLabel {
            get {
                return ResourceManager.GetString("ExcludedPolicyDriversCheckBoxLabel", resourceCulture);
            }
        }
        
        internal static string ExcludedPolicyDriversVehicleSpecificCheckBoxLabel {
            get {
                return ResourceManager.GetString("ExcludedPolicyDriversVehicleSpecificCheckBoxLabel", resourceCulture);
            }
        }
        
        internal static string PolicyVehiclesCheckBoxLabel {
            get {
                return ResourceManager.GetString("PolicyVehiclesCheckBoxLabel", resourceCulture);
            }
        }
        
        internal static string MandatoryRenewalChecklistReviewValidation {
            get {
                return ResourceManager.GetString("MandatoryRenewalChecklistReviewValidation", resourceCulture);
            }
        }
        
        internal static string ContinueToReviewButtonLabel {
            get {
                return ResourceManager.GetString("ContinueToReviewButtonLabel", resourceCulture);
            }
        }
        
        internal static string ContinueToPurchaseButtonLabel {
            get {
                return ResourceManager.GetString("ContinueToPurchaseButtonLabel", resourceCulture);
            }
        }
        
        internal static string ContinueToMakePaymentButtonLabel {
            get {
                return ResourceManager.GetString("ContinueToMakePaymentButtonLabel", resourceCulture);
            }
        }
        
        internal static string ReportClaimHeading {
            get {
                return ResourceManager.GetString("ReportClaimHeading", resourceCulture);
            }
        }
        
        internal static string WitnessQuestionPlaceholder {
            get {
                return ResourceManager.GetString("WitnessQuestionPlaceholder", resourceCulture);
            }
        }
        
        internal static string AccidentWitnessInstructions {
            get {
                return ResourceManager.GetString("AccidentWitnessInstructions", resourceCulture);
            }
        }
        
        internal static string ProceedButtonLabel {
            get {
                return ResourceManager.GetString("ProceedButtonLabel", resourceCulture);
            }
        }
        
        internal static string SaveAndNextButtonLabel {
            get {
                return ResourceManager.GetString("SaveAndNextButtonLabel", resourceCulture);
            }
        }
        
        internal static string ReportClaimEndMessage {
            get {
                return ResourceManager.GetString("ReportClaimEndMessage", resourceCulture);
            }
        }
        
        internal static string InsuredContactHeading {
            get {
                return ResourceManager.GetString("InsuredContactHeading", resourceCulture);
            }
        }
        
        internal static string ReporterHeading {
            get {
                return ResourceManager.GetString("ReporterHeading", resourceCulture);
            }
        }
        
        internal static string ReportClaimStep1Heading {
            get {
                return ResourceManager.GetString("ReportClaimStep1Heading", resourceCulture);
            }
        }
        
        internal static string ReportClaimStep2Heading {
            get {
                return ResourceManager.GetString("ReportClaimStep2Heading", resourceCulture);
            }
        }
        
        internal static string ReportClaimStep3Heading {
            get {
                return ResourceManager.GetString("ReportClaimStep3Heading", resourceCulture);
            }
        }
        
        internal static string ReportClaimStep4Heading {
            get {
                return ResourceManager.GetString("ReportClaimStep4Heading", resourceCulture);
            }
        }
        
        internal static string ReportClaimStep5Heading {
            get {
                return ResourceManager.GetString("ReportClaimStep5Heading", resourceCulture);
            }
        }
        
        internal static string ReportClaimStep6Heading {
            get {
                return ResourceManager.GetString("ReportClaimStep6Heading", resourceCulture);
            }
        }
        
        internal static string ReportClaimStep7Heading {
            get {
                return ResourceManager.GetString("ReportClaimStep7Heading", resourceCulture);
            }
        }
        
        internal static string ReportClaimStep8Heading {
            get {
                return ResourceManager.GetString("ReportClaimStep8Heading", resourceCulture);
            }
        }
        
        internal static string ReportClaimSelectImageButton {
            get {
                return ResourceManager.GetString("ReportClaimSelectImageButton", resourceCulture);
            }
        }
        
        internal static string PersonReportingLossPlaceholder {
            get {
                return ResourceManager.GetString("PersonReportingLossPlaceholder", resourceCulture);
            }
        }
        
        internal static string CustomPersonReportingLossPlaceholder {
            get {
                return ResourceManager.GetString("CustomPersonReportingLossPlaceholder", resourceCulture);
            }
        }
        
        internal static string NamePlaceholder {
            get {
                return ResourceManager.GetString("NamePlaceholder", resourceCulture);
            }
        }
        
        internal static string DriverNamePlaceholder {
            get {
                return ResourceManager.GetString("DriverNamePlaceholder", resourceCulture);
            }
        }
        
        internal static string OwnerNamePlaceholder {
            get {
                return ResourceManager.GetString("OwnerNamePlaceholder", resourceCulture);
            }
        }
        
        internal static string PhonePlaceholder {
            get {
                return ResourceManager.GetString("PhonePlaceholder", resourceCulture);
            }
        }
        
        internal static string EmailPlaceholder {
            get {
                return ResourceManager.GetString("EmailPlaceholder", resourceCulture);
            }
        }
        
        internal static string StreetAddressPlaceholder {
            get {
                return ResourceManager.GetString("StreetAddressPlaceholder", resourceCulture);
            }
        }
        
        internal static string CityPlaceholder {
            get {
                return ResourceManager.GetString("CityPlaceholder", resourceCulture);
            }
        }
        
        internal static string ZipCodePlaceholder {
            get {
                return ResourceManager.GetString("ZipCodePlaceholder", resourceCulture);
            }
        }
        
        internal static string ClaimPolicyCarrierPlaceholder {
            get {
                return ResourceManager.GetString("ClaimPolicyCarrierPlaceholder", resourceCulture);
            }
        }
        
        internal static string ClaimPolicyNumberPlaceholder {
            get {
                return ResourceManager.GetString("ClaimPolicyNumberPlaceholder", resourceCulture);
            }
        }
        
        internal static string ClaimNumberPlaceholder {
            get {
                return ResourceManager.GetString("ClaimNumberPlaceholder", resourceCulture);
            }
        }
        
        internal static string PoliceReponsePlaceholder {
            get {
                return ResourceManager.GetString("PoliceReponsePlaceholder", resourceCulture);
            }
        }
        
        internal static string PoliceDepartmentPlaceholder {
            get {
                return ResourceManager.GetString("PoliceDepartmentPlaceholder", resourceCulture);
            }
        }
        
        internal static string PoliceReportNumberPlaceholder {
            get {
                return ResourceManager.GetString("PoliceReportNumberPlaceholder", resourceCulture);
            }
        }
        
        internal static string DateOfIncidentPlaceholder {
            get {
                return ResourceManager.GetString("DateOfIncidentPlaceholder", resourceCulture);
            }
        }
        
        internal static string TimeOfIncidentPlaceholder {
            get {
                return ResourceManager.GetString("TimeOfIncidentPlaceholder", resourceCulture);
            }
        }
        
        internal static string IncidentSpotDescriptionPlaceholder {
            get {
                return ResourceManager.GetString("IncidentSpotDescriptionPlaceholder", resourceCulture);
            }
        }
        
        internal static string IncidentDescriptionPlaceholder {
            get {
                return ResourceManager.GetString("IncidentDescriptionPlaceholder", resourceCulture);
            }
        }
        
        internal static string PolicyNumberPlaceholder {
            get {
                return ResourceManager.GetString("PolicyNumberPlaceholder", resourceCulture);
            }
        }
        
        internal static string VehicleDetailsPlaceholder {
            get {
                return ResourceManager.GetString("VehicleDetailsPlaceholder", resourceCulture);
            }
        }
        
        internal static string DriverContactHeading {
            get {
                return ResourceManager.GetString("DriverContactHeading", resourceCulture);
            }
        }
        
        internal static string OwnerContactHeading {
            get {
                return ResourceManager.GetString("OwnerContactHeading", resourceCulture);
            }
        }
        
        internal static string InsuredDriverListHeading {
            get {
                return ResourceManager.GetString("InsuredDriverListHeading", resourceCulture);
            }
        }
        
        internal static string SelectDriverContactMessage {
            get {
                return ResourceManager.GetString("SelectDriverContactMessage", resourceCulture);
            }
        }
        
        internal static string OtherCheckBoxLabel {
            get {
                return ResourceManager.GetString("OtherCheckBoxLabel", resourceCulture);
            }
        }
        
        internal static string PassengerContactInfoHeading {
            get {
                return ResourceManager.GetString("PassengerContactInfoHeading", resourceCulture);
            }
        }
        
        internal static string AddPassengerButtonLabel {
            get {
                return ResourceManager.GetString("AddPassengerButtonLabel", resourceCulture);
            }
        }
        
        internal static string AddContactButtonLabel {
            get {
                return ResourceManager.GetString("AddContactButtonLabel", resourceCulture);
            }
        }
        
        internal static string OtherVehicleDetailsPlaceholder {
            get {
                return ResourceManager.GetString("OtherVehicleDetailsPlaceholder", resourceCulture);
            }
        }
        
        internal static string OtherDriverOwnerQuestion {
            get {
                return ResourceManager.GetString("OtherDriverOwnerQuestion", resourceCulture);
            }
        }
        
        internal static string YesCheckBoxLabel {
            get {
                return ResourceManager.GetString("YesCheckBoxLabel", resourceCulture);
            }
        }
        
        internal static string NoCheckBoxLabel {
            get {
                return ResourceManager.GetString("NoCheckBoxLabel", resourceCulture);
            }
        }
        
        internal static string UnknownCheckBoxLabel {
            get {
                return ResourceManager.GetString("UnknownCheckBoxLabel", resourceCulture);
            }
        }
        
        internal static string OtherVehiclePassengerContactInfoHeading {
            get {
                return ResourceManager.GetString("OtherVehiclePassengerContactInfoHeading", resourceCulture);
            }
        }
        
        internal static string AnyAdditionalPartyPlaceholder {
            get {
                return ResourceManager.GetString("AnyAdditionalPartyPlaceholder", resourceCulture);
            }
        }
        
        internal static string AnyInjuredPartyPlaceholder {
            get {
                return ResourceManager.GetString("AnyInjuredPartyPlaceholder", resourceCulture);
            }
        }
        
        internal static string AnyWitnessesPlaceholder {
            get {
                return ResourceManager.GetString("AnyWitnessesPlaceholder", resourceCulture);
            }
        }
        
        internal static string ContactDetailsPlaceholder {
            get {
                return ResourceManager.GetString("ContactDetailsPlaceholder", resourceCulture);
            }
        }
        
        internal static string NotesPlaceholder {
            get {
                return ResourceManager.GetString("NotesPlaceholder", resourceCulture);
            }
        }
        
        internal static string WitnessCountPlaceholder {
            get {
                return ResourceManager.GetString("WitnessCountPlaceholder", resourceCulture);
            }
        }
        
        internal static string UploadImagesText {
            get {
                return ResourceManager.GetString("UploadImagesText", resourceCulture);
            }
        }
        
        internal static string NoPolicyDocumentsMessage {
            get {
                return ResourceManager.GetString("NoPolicyDocumentsMessage", resourceCulture);
            }
        }
        
        internal static string ReportClaimDataCollectionNotComplete {
            get {
                return ResourceManager.GetString("ReportClaimDataCollectionNotComplete", resourceCulture);
            }
        }
        
        internal static string ReportClaimReporterContactSavePending {
            get {
                return ResourceManager.GetString("ReportClaimReporterContactSavePending", resourceCulture);
            }
        }
        
        internal static string ReportClaimIncidentReportSavePending {
            get {
                return ResourceManager.GetString("ReportClaimIncidentReportSavePending", resourceCulture);
            }
        }
        
        internal static string ReportClaimSelsaTorInsuredContactSavePending {
            get {
                return ResourceManager.GetString("ReportClaimSelsaTorInsuredContactSavePending", resourceCulture);
            }
        }
        
        internal static string ReportClaimOtherVehicleDetailsSavePending {
            get {
                return ResourceManager.GetString("ReportClaimOtherVehicleDetailsSavePending", resourceCulture);
            }
        }
        
        internal static string ReportClaimAdditionalPartyInfoSavePending {
            get {
                return ResourceManager.GetString("ReportClaimAdditionalPartyInfoSavePending", resourceCulture);
            }
        }
        
        internal static string ReportClaimInjuredPartyInfoSavePending {
            get {
                return ResourceManager.GetString("ReportClaimInjuredPartyInfoSavePending", resourceCulture);
            }
        }
        
        internal static string ReportClaimWitnessInfoSavePending {
            get {
                return ResourceManager.GetString("ReportClaimWitnessInfoSavePending", resourceCulture);
            }
        }
        
        internal static string ConfirmLogout {
            get {
                return ResourceManager.GetString("ConfirmLogout", resourceCulture);
            }
        }
        
        internal static string ConfirmDeleteAccount {
            get {
                return ResourceManager.GetString("ConfirmDeleteAccount", resourceCulture);
            }
        }
        
        internal static string ConfirmDeleteImage {
            get {
                return ResourceManager.GetString("ConfirmDeleteImage", resourceCulture);
            }
        }
        
        internal static string ConfirmSavedPaymentDelete {
            get {
                return ResourceManager.GetString("ConfirmSavedPaymentDelete", resourceCulture);
            }
        }
        
        internal static string ContactHeadingFormat {
            get {
                return ResourceManager.GetString("ContactHeadingFormat", resourceCulture);
            }
        }
        
        internal static string PassengerContactHeadingFormat {
            get {
                return ResourceManager.GetString("PassengerContactHeadingFormat", resourceCulture);
            }
        }
        
        internal static string AdditionalPartyContactHeadingFormat {
            get {
                return ResourceManager.GetString("AdditionalPartyContactHeadingFormat", resourceCulture);
            }
        }
        
        internal static string InjuredPartyContactHeadingFormat {
            get {
                return ResourceManager.GetString("InjuredPartyContactHeadingFormat", resourceCulture);
            }
        }
        
        internal static string WitnessContactHeadingFormat {
            get {
                return ResourceManager.GetString("WitnessContactHeadingFormat", resourceCulture);
            }
        }
        
        internal static string InvalidVisaNumber {
            get {
                return ResourceManager.GetString("InvalidVisaNumber", resourceCulture);
            }
        }
        
        internal static string InvalidMasterCardNumber {
            get {
                return ResourceManager.GetString("InvalidMasterCardNumber", resourceCulture);
            }
        }
        
        internal static string InvalidDiscoverNumber {
            get {
                return ResourceManager.GetString("InvalidDiscoverNumber", resourceCulture);
            }
        }
        
        internal static string InvalidCardExpiry {
            get {
                return ResourceManager.GetString("InvalidCardExpiry", resourceCulture);
            }
        }
        
        internal static string InvalidCardCvv {
            get {
                return ResourceManager.GetString("InvalidCardCvv", resourceCulture);
            }
        }
        
        internal static string MandatoryCardOwnerNameValidation {
            get {
                return ResourceManager.GetString("MandatoryCardOwnerNameValidation", resourceCulture);
            }
        }
        
        internal static string MandatoryCardNumberValidation {
            get {
                return ResourceManager.GetString("MandatoryCardNumberValidation", resourceCulture);
            }
        }
        
        internal static string MandatoryCardCvvValidation {
            get {
                return ResourceManager.GetString("MandatoryCardCvvValidation", resourceCulture);
            }
        }
        
        internal static string MandatoryCardExpiryValidation {
            get {
                return ResourceManager.GetString("MandatoryCardExpiryValidation", resourceCulture);
            }
        }
        
        internal static string MandatoryCardBillingZipValidation {
            get {
                return ResourceManager.GetString("MandatoryCardBillingZipValidation", resourceCulture);
            }
        }
        
        internal static string MandatoryAccountOwnerNameValidation {
            get {
                return ResourceManager.GetString("MandatoryAccountOwnerNameValidation", resourceCulture);
            }
        }
        
        internal static string MandatoryAccountBankNameValidation {
            get {
                return ResourceManager.GetString("MandatoryAccountBankNameValidation", resourceCulture);
            }
        }
        
        internal static string MandatoryAccountNumberValidation {
            get {
                return ResourceManager.GetString("MandatoryAccountNumberValidation", resourceCulture);
            }
        }
        
        internal static string MandatoryAccountRoutingNumberValidation {
            get {
                return ResourceManager.GetString("MandatoryAccountRoutingNumberValidation", resourceCulture);
            }
        }
        
        internal static string MandatoryNameValidationFormatted {
            get {
                return ResourceManager.GetString("MandatoryNameValidationFormatted", resourceCulture);
            }
        }
        
        internal static string MandatoryPhoneValidationFormatted {
            get {
                return ResourceManager.GetString("MandatoryPhoneValidationFormatted", resourceCulture);
            }
        }
        
        internal static string MandatoryEmailValidationFormatted {
            get {
                return ResourceManager.GetString("MandatoryEmailValidationFormatted", resourceCulture);
            }
        }
        
        internal static string MandatoryAddressValidationFormatted {
            get {
                return ResourceManager.GetString("MandatoryAddressValidationFormatted", resourceCulture);
            }
        }
        
        internal static string MandatoryCityValidationFormatted {
            get {
                return ResourceManager.GetString("MandatoryCityValidationFormatted", resourceCulture);
            }
        }
        
        internal static string MandatoryZipValidationFormatted {
            get {
                return ResourceManager.GetString("MandatoryZipValidationFormatted", resourceCulture);
            }
        }
        
        internal static string MandatoryPoliceResponseValidation {
            get {
                return ResourceManager.GetString("MandatoryPoliceResponseValidation", resourceCulture);
            }
        }
        
        internal static string MandatoryPoliceDepartmentValidation {
            get {
                return ResourceManager.GetString("MandatoryPoliceDepartmentValidation", resourceCulture);
            }
        }
        
        internal static string MandatoryPoliceReportNumberValidation {
            get {
                return ResourceManager.GetString("MandatoryPoliceReportNumberValidation", resourceCulture);
            }
        }
        
        internal static string MandatoryTimeOfIncidentValidation {
            get {
                return ResourceManager.GetString("MandatoryTimeOfIncidentValidation", resourceCulture);
            }
        }
        
        internal static string InvalidFutureTimeOfIncidentValidation {
            get {
                return ResourceManager.GetString("InvalidFutureTimeOfIncidentValidation", resourceCulture);
            }
        }
        
        internal static string MandatoryDateOfIncidentValidation {
            get {
                return ResourceManager.GetString("MandatoryDateOfIncidentValidation", resourceCulture);
            }
        }
        
        internal static string MandatoryIncidentLocationDescriptionValidation {
            get {
                return ResourceManager.GetString("MandatoryIncidentLocationDescriptionValidation", resourceCulture);
            }
        }
        
        internal static string MandatoryIncidentDescriptionValidation {
            get {
                return ResourceManager.GetString("MandatoryIncidentDescriptionValidation", resourceCulture);
            }
        }
        
        internal static string MandatorySelsaTorPolicyNumberValidation {
            get {
                return ResourceManager.GetString("MandatorySelsaTorPolicyNumberValidation", resourceCulture);
            }
        }
        
        internal static string MandatorySelsaTorVehicleDetailsValidation {
            get {
                return ResourceManager.GetString("MandatorySelsaTorVehicleDetailsValidation", resourceCulture);
            }
        }
        
        internal static string MandatorySelsaTorSelectInsuredDriverValidation {
            get {
                return ResourceManager.GetString("MandatorySelsaTorSelectInsuredDriverValidation", resourceCulture);
            }
        }
        
        internal static string MandatoryOtherVehicleDetailsValidation {
            get {
                return ResourceManager.GetString("MandatoryOtherVehicleDetailsValidation", resourceCulture);
            }
        }
        
        internal static string MandatoryDriverIsOwnerValidation {
            get {
                return ResourceManager.GetString("MandatoryDriverIsOwnerValidation", resourceCulture);
            }
        }
        
        internal static string MandatoryAnyAdditionalPartyValidation {
            get {
                return ResourceManager.GetString("MandatoryAnyAdditionalPartyValidation", resourceCulture);
            }
        }
        
        internal static string MandatoryAnyInjuredPartyValidation {
            get {
                return ResourceManager.GetString("MandatoryAnyInjuredPartyValidation", resourceCulture);
            }
        }
        
        internal static string MandatoryAnyWitnessValidation {
            get {
                return ResourceManager.GetString("MandatoryAnyWitnessValidation", resourceCulture);
            }
        }
        
        internal static string InvalidEmailID {
            get {
                return ResourceManager.GetString("InvalidEmailID", resourceCulture);
            }
        }
        
        internal static string InvalidEmailIDFormatted {
            get {
                return ResourceManager.GetString("InvalidEmailIDFormatted", resourceCulture);
            }
        }
        
        internal static string InvalidPhoneFormatted {
            get {
                return ResourceManager.GetString("InvalidPhoneFormatted", resourceCulture);
            }
        }
        
        internal static string InvalidZipFormatted {
            get {
                return ResourceManager.GetString("InvalidZipFormatted", resourceCulture);
            }
        }
        
        internal static string ConfirmContinuePendingClaimReport {
            get {
                return ResourceManager.GetString("ConfirmContinuePendingClaimReport", resourceCulture);
            }
        }
        
        internal static string ErrorSavingLocally {
            get {
                return ResourceManager.GetString("ErrorSavingLocally", resourceCulture);
            }
        }
        
        internal static string ReporterContactValidationMandatoryReporterType {
            get {
                return ResourceManager.GetString("ReporterContactValidationMandatoryReporterType", resourceCulture);
            }
        }
        
        internal static string ReporterContactValidationMandatoryCustomReporterType {
            get {
                return ResourceManager.GetString("ReporterContactValidationMandatoryCustomReporterType", resourceCulture);
            }
        }
        
        internal static string ReporterContactValidationMandatoryCarrier {
            get {
                return ResourceManager.GetString("ReporterContactValidationMandatoryCarrier", resourceCulture);
            }
        }
        
        internal static string ReporterContactValidationMandatoryPolicyNumber {
            get {
                return ResourceManager.GetString("ReporterContactValidationMandatoryPolicyNumber", resourceCulture);
            }
        }
        
        internal static string ReporterContactValidationMandatoryClaimNumber {
            get {
                return ResourceManager.GetString("ReporterContactValidationMandatoryClaimNumber", resourceCulture);
            }
        }
        
        internal static string ConfirmContactDelete {
            get {
                return ResourceManager.GetString("ConfirmContactDelete", resourceCulture);
            }
        }
        
        internal static string EnterPolicyNumber {
            get {
                return ResourceManager.GetString("EnterPolicyNumber", resourceCulture);
            }
        }
        
        internal static string EnterSSN {
            get {
                return ResourceManager.GetString("EnterSSN", resourceCulture);
            }
        }
        
        internal static string PasswordRequired {
            get {
                return ResourceManager.GetString("PasswordRequired", resourceCulture);
            }
        }
        
        internal static string ConfirmPasswordRequired {
            get {
                return ResourceManager.GetString("ConfirmPasswordRequired", resourceCulture);
            }
        }
        
        internal static string PasswordMismatch {
            get {
                return ResourceManager.GetString("PasswordMismatch", resourceCulture);
            }
        }
        
        internal static string PasswordMinChar {
            get {
                return ResourceManager.GetString("PasswordMinChar", resourceCulture);
            }
        }
        
        internal static string PasswordmatchUsername {
            get {
                return ResourceManager.GetString("PasswordmatchUsername", resourceCulture);
            }
        }
        
        internal static string CantLoadPage {
            get {
                return ResourceManager.GetString("CantLoadPage", resourceCulture);
            }
        }
        
        internal static string AnswerAtleastOneQstn {
            get {
                return ResourceManager.GetString("AnswerAtleastOneQstn", resourceCulture);
            }
        }
        
        internal static string AnswerPlaceholder {
            get {
                return ResourceManager.GetString("AnswerPlaceholder", resourceCulture);
            }
        }
        
        internal static string InvalidUserDetails {
            get {
                return ResourceManager.GetString("InvalidUserDetails", resourceCulture);
            }
        }
        
        internal static string MaximumPassengerLimit {
            get {
                return ResourceManager.GetString("MaximumPassengerLimit", resourceCulture);
            }
        }
        
        internal static string MaximumAdditionalPartyLimit {
            get {
                return ResourceManager.GetString("MaximumAdditionalPartyLimit", resourceCulture);
            }
        }
        
        internal static string MaximumInjuredPartyLimit {
            get {
                return ResourceManager.GetString("MaximumInjuredPartyLimit", resourceCulture);
            }
        }
        
        internal static string MaximumWitnessLimit {
            get {
                return ResourceManager.GetString("MaximumWitnessLimit", resourceCulture);
            }
        }
        
        internal static string MandatorySavePreviousStep {
            get {
                return ResourceManager.GetString("MandatorySavePreviousStep", resourceCulture);
            }
        }
        
        internal static string MandatorySavePreviousSteps {
            get {
                return ResourceManager.GetString("MandatorySavePreviousSteps", resourceCulture);
            }
        }
        
        internal static string ErrorReadingReportClaim {
            get {
                return ResourceManager.GetString("ErrorReadingReportClaim", resourceCulture);
            }
        }
        
        internal static string TakePhoto {
            get {
                return ResourceManager.GetString("TakePhoto", resourceCulture);
            }
        }
        
        internal static string ChooseGallery {
            get {
                return ResourceManager.GetString("ChooseGallery", resourceCulture);
            }
        }
        
        internal static string AddPhoto {
            get {
                return ResourceManager.GetString("AddPhoto", resourceCulture);
            }
        }
        
        internal static string ReachedMaximumImageLimit {
            get {
                return ResourceManager.GetString("ReachedMaximumImageLimit", resourceCulture);
            }
        }
        
        internal static string MandatoryCameraPermission {
            get {
                return ResourceManager.GetString("MandatoryCameraPermission", resourceCulture);
            }
        }
        
        internal static string MandatoryGalleryPermission {
            get {
                return ResourceManager.GetString("MandatoryGalleryPermission", resourceCulture);
            }
        }
        
        internal static string DeniedCameraPermission {
            get {
                return ResourceManager.GetString("DeniedCameraPermission", resourceCulture);
            }
        }
        
        internal static string DeniedGalleryPermission {
            get {
                return ResourceManager.GetString("DeniedGalleryPermission", resourceCulture);
            }
        }
        
        internal static string ErrorOnCameraPermission {
            get {
                return ResourceManager.GetString("ErrorOnCameraPermission", resourceCulture);
            }
        }
        
        internal static string ErrorOnGalleryPermission {
            get {
                return ResourceManager.GetString("ErrorOnGalleryPermission", resourceCulture);
            }
        }
        
        internal static string ClaimDetailsSubmittedWithImageUploadError {
            get {
                return ResourceManager.GetString("ClaimDetailsSubmittedWithImageUploadError", resourceCulture);
            }
        }
        
        internal static string SubmittingClaimMessage {
            get {
                return ResourceManager.GetString("SubmittingClaimMessage", resourceCulture);
            }
        }
        
        internal static string UploadingClaimImageProgressMessage {
            get {
                return ResourceManager.GetString("UploadingClaimImageProgressMessage", resourceCulture);
            }
        }
        
        internal static string LocationPermission {
            get {
                return ResourceManager.GetString("LocationPermission", resourceCulture);
            }
        }
        
        internal static string CallFeatureNotSupported {
            get {
                return ResourceManager.GetString("CallFeatureNotSupported", resourceCulture);
            }
        }
        
        internal static string FailedToLaunchDialer {
            get {
                return ResourceManager.GetString("FailedToLaunchDialer", resourceCulture);
            }
        }
        
        internal static string FailedToFetchCurrentLocation {
            get {
                return ResourceManager.GetString("FailedToFetchCurrentLocation", resourceCulture);
            }
        }
        
        internal static string FetchingRenewalStatus {
            get {
                return ResourceManager.GetString("FetchingRenewalStatus", resourceCulture);
            }
        }
        
        internal static string FailedToFetchRenewalStatus {
            get {
                return ResourceManager.GetString("FailedToFetchRenewalStatus", resourceCulture);
            }
        }
        
        internal static string AuthenticationReminder {
            get {
                return ResourceManager.GetString("AuthenticationReminder", resourceCulture);
            }
        }
        
        internal static string FailedToConfirmPolicyRenewalPlan {
            get {
                return ResourceManager.GetString("FailedToConfirmPolicyRenewalPlan", resourceCulture);
            }
        }
        
        internal static string UndefinedServerError {
            get {
                return ResourceManager.GetString("UndefinedServerError", resourceCulture);
            }
        }
        
        internal static string PolicyPaidOff {
            get {
                return ResourceManager.GetString("PolicyPaidOff", resourceCulture);
            }
        }
        
        internal static string MonthlyPaymentNotRequired {
            get {
                return ResourceManager.GetString("MonthlyPaymentNotRequired", resourceCulture);
            }
        }
        
        internal static string ConfirmPayBySavedPayment {
            get {
                return ResourceManager.GetString("ConfirmPayBySavedPayment", resourceCulture);
            }
        }
        
        internal static string DataLostMessage {
            get {
                return ResourceManager.GetString("DataLostMessage", resourceCulture);
            }
        }
        
        internal static string MinPaymentAmountMessage {
            get {
                return ResourceManager.GetString("MinPaymentAmountMessage", resourceCulture);
            }
        }
        
        internal static string MaxPaymentAmountMessage {
            get {
                return ResourceManager.GetString("MaxPaymentAmountMessage", resourceCulture);
            }
        }
        
        internal static string UnidentifiedSavedAccount {
            get {
                return ResourceManager.GetString("UnidentifiedSavedAccount", resourceCulture);
            }
        }
        
        internal static string AppExitMessage {
            get {
                return ResourceManager.GetString("AppExitMessage", resourceCulture);
            }
        }
        
        internal static string NearestOfficeContactNotFetched {
            get {
                return ResourceManager.GetString("NearestOfficeContactNotFetched", resourceCulture);
            }
        }
        
        internal static string NearestOfficeContactNotFetchedTryAgain {
            get {
                return ResourceManager.GetString("NearestOfficeContactNotFetchedTryAgain", resourceCulture);
            }
        }
        
        internal static string ConfirmCallingNearestOffice {
            get {
                return ResourceManager.GetString("ConfirmCallingNearestOffice", resourceCulture);
            }
        }
        
        internal static string InitiateDefaultOfficeContact {
            get {
                return ResourceManager.GetString("InitiateDefaultOfficeContact", resourceCulture);
            }
        }
        
        internal static string DenaiedDefaultOfficeContact {
            get {
                return ResourceManager.GetString("DenaiedDefaultOfficeContact", resourceCulture);
            }
        }
        
        internal static string ResultFailedDefaultOfficeContact {
            get {
                return ResourceManager.GetString("ResultFailedDefaultOfficeContact", resourceCulture);
            }
        }
        
        internal static string CurrentLocationNotFetched {
            get {
                return ResourceManager.GetString("CurrentLocationNotFetched", resourceCulture);
            }
        }
        
        internal static string ChangePasswordVerifyEmailButtonText {
            get {
                return ResourceManager.GetString("ChangePasswordVerifyEmailButtonText", resourceCulture);
            }
        }
        
        internal static string ChangePasswordVerifyCodeButtonText {
            get {
                return ResourceManager.GetString("ChangePasswordVerifyCodeButtonText", resourceCulture);
            }
        }
        
        internal static string ChangePasswordUpdatePasswordButtonText {
            get {
                return ResourceManager.GetString("ChangePasswordUpdatePasswordButtonText", resourceCulture);
            }
        }
        
        internal static string ChangePasswordEmailPlaceholder {
            get {
                return ResourceManager.GetString("ChangePasswordEmailPlaceholder", resourceCulture);
            }
        }
        
        internal static string ChangePasswordCodePlaceholder {
            get {
                return ResourceManager.GetString("ChangePasswordCodePlaceholder", resourceCulture);
            }
        }
        
        internal static string ChangePasswordNewPasswordPlaceholder {
            get {
                return ResourceManager.GetString("ChangePasswordNewPasswordPlaceholder", resourceCulture);
            }
        }
        
        internal static string ChangePasswordConfirmPasswordPlaceholder {
            get {
                return ResourceManager.GetString("ChangePasswordConfirmPasswordPlaceholder", resourceCulture);
            }
        }
        
        internal static string ClearPreviousActivationCodesFailed {
            get {
                return ResourceManager.GetString("ClearPreviousActivationCodesFailed", resourceCulture);
            }
        }
        
        internal static string ChangePasswordEmailVerified {
            get {
                return ResourceManager.GetString("ChangePasswordEmailVerified", resourceCulture);
            }
        }
        
        internal static string ChangePasswordCodeVerified {
            get {
                return ResourceManager.GetString("ChangePasswordCodeVerified", resourceCulture);
            }
        }
        
        internal static string ChangePasswordSuccess {
            get {
                return ResourceManager.GetString("ChangePasswordSuccess", resourceCulture);
            }
        }
        
        internal static string ChangePasswordEnterActivationCode {
            get {
                return ResourceManager.GetString("ChangePasswordEnterActivationCode", resourceCulture);
            }
        }
        
        internal static string ChangePasswordBlankError {
            get {
                return ResourceManager.GetString("ChangePasswordBlankError", resourceCulture);
            }
        }
        
        internal static string ChangePasswordConfirmFailed {
            get {
                return ResourceManager.GetString("ChangePasswordConfirmFailed", resourceCulture);
            }
        }
        
        internal static string ChangePasswordResendCodeSuccess {
            get {
                return ResourceManager.GetString("ChangePasswordResendCodeSuccess", resourceCulture);
            }
        }
        
        internal static string AppVersionOutdated {
            get {
                return ResourceManager.GetString("AppVersionOutdated", resourceCulture);
            }
        }
        
        internal static string ServerErrorRequestProcessFailed {
            get {
                return ResourceManager.GetString("ServerErrorRequestProcessFailed", resourceCulture);
            }
        }
        
        internal static string ServerErrorGeneric {
            get {
                return ResourceManager.GetString("ServerErrorGeneric", resourceCulture);
            }
        }
        
        internal static string ServerErrorRequestProcessFailedWarning {
            get {
                return ResourceManager.GetString("ServerErrorRequestProcessFailedWarning", resourceCulture);
            }
        }
        
        internal static string FetchNotificationsFailed {
            get {
                return ResourceManager.GetString("FetchNotificationsFailed", resourceCulture);
            }
        }
        
        internal static string UpdateNotificationStatusFailed {
            get {
                return ResourceManager.GetString("UpdateNotificationStatusFailed", resourceCulture);
            }
        }
        
        internal static string ConfirmNotificationDelete {
            get {
                return ResourceManager.GetString("ConfirmNotificationDelete", resourceCulture);
            }
        }
        
        internal static string AuthorizeButtonLabel {
            get {
                return ResourceManager.GetString("AuthorizeButtonLabel", resourceCulture);
            }
        }
        
        internal static string AuthorizeHeadingLabel {
            get {
                return ResourceManager.GetString("AuthorizeHeadingLabel", resourceCulture);
            }
        }
        
        internal static string AuthorizeMessageLabel {
            get {
                return ResourceManager.GetString("AuthorizeMessageLabel", resourceCulture);
            }
        }
        
        internal static string MonthlyPaymentDoneMessage {
            get {
                return ResourceManager.GetString("MonthlyPaymentDoneMessage", resourceCulture);
            }
        }
        
        internal static string MonthlyPaymentDoneWithPaidOffMessage {
            get {
                return ResourceManager.GetString("MonthlyPaymentDoneWithPaidOffMessage", resourceCulture);
            }
        }
        
        internal static string MonthlyPaymentDoneWithNextDueMessage {
            get {
                return ResourceManager.GetString("MonthlyPaymentDoneWithNextDueMessage", resourceCulture);
            }
        }
        
        internal static string MakePaymentPayOffLabel {
            get {
                return ResourceManager.GetString("MakePaymentPayOffLabel", resourceCulture);
            }
        }
        
        internal static string MakePaymentDueDateLabel {
            get {
                return ResourceManager.GetString("MakePaymentDueDateLabel", resourceCulture);
            }
        }
        
        internal static string MakePaymentAmountLabel {
            get {
                return ResourceManager.GetString("MakePaymentAmountLabel", resourceCulture);
            }
        }
        
        internal static string ReporterType1 {
            get {
                return ResourceManager.GetString("ReporterType1", resourceCulture);
            }
        }
        
        internal static string ReporterType2 {
            get {
                return ResourceManager.GetString("ReporterType2", resourceCulture);
            }
        }
        
        internal static string ReporterType3 {
            get {
                return ResourceManager.GetString("ReporterType3", resourceCulture);
            }
        }
        
        internal static string ReporterType4 {
            get {
                return ResourceManager.GetString("ReporterType4", resourceCulture);
            }
        }
        
        internal static string ReporterType5 {
            get {
                return ResourceManager.GetString("ReporterType5", resourceCulture);
            }
        }
        
        internal static string ReporterType6 {
            get {
                return ResourceManager.GetString("ReporterType6", resourceCulture);
            }
        }
        
        internal static string YesOption {
            get {
                return ResourceManager.GetString("YesOption", resourceCulture);
            }
        }
        
        internal static string NoOption {
            get {
                return ResourceManager.GetString("NoOption", resourceCulture);
            }
        }
        
        internal static string UnknownOption {
            get {
                return ResourceManager.GetString("UnknownOption", resourceCulture);
            }
        }
        
        internal static string PendingStatus {
            get {
                return ResourceManager.GetString("PendingStatus", resourceCulture);
            }
        }
        
        internal static string OpenStatus {
            get {
                return ResourceManager.GetString("OpenStatus", resourceCulture);
            }
        }
        
        internal static string ClosedStatus {
            get {
                return ResourceManager.GetString("ClosedStatus", resourceCulture);
            }
        }
    }
}
