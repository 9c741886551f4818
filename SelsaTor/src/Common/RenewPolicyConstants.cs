using System.Collections.Generic;

namespace SelsaTor.Common
{
    /// <summary>
    /// The renewal steps, as the step commands pass them.
    /// </summary>
    public static class RenewPolicyConstants
    {
        public const int Step1 = 1;
        public const int Step2 = 2;
        public const int Step3 = 3;

        /// <summary>
        /// How amounts are shown, e.g. 240 as "$240.00".
        /// </summary>
        public const string AmountDisplayFormat = "${0:0.00}";
    }

    /// <summary>
    /// Which payment section the renewal shows (RenewPolicyViewModel.PaymentUI).
    /// </summary>
    public static class PaymentUIType
    {
        public const short SELECTION_UNPAID = 0;
        public const short PLAN_SELECTED_WITH_DOWNPAYMENT = 1;
        public const short PLAN_SELECTED_WITHOUT_DEPOSIT = 2;
        public const short PLAN_SELECTED_READY_PAYMENT = 3;
        public const short PLAN_SELECTED_PAID = 4;
    }

    /// <summary>
    /// The payment option chosen (RenewPolicyViewModel.PaymentOption).
    /// </summary>
    public static class PaymentOptionType
    {
        public const short NONE = 0;
        public const short CREDIT_CARD = 1;
        public const short DRAFT_ACCOUNT = 2;
    }

    /// <summary>
    /// The payment options as the page's commands name them.
    /// </summary>
    public static class PaymentOptionMode
    {
        public const string CREDIT_CARD = "CREDIT_CARD";
        public const string DRAFT_ACCOUNT = "DRAFT_ACCOUNT";
    }

    /// <summary>
    /// The card types as the page's commands name them.
    /// </summary>
    public static class PaymentMethodMode
    {
        public const string VISA = Constants.CREDIT_CARD_VISA;
        public const string MASTER_CARD = Constants.CREDIT_CARD_MASTERCARD;
        public const string DISCOVER = Constants.CREDIT_CARD_DISCOVER;
    }

    /// <summary>
    /// The card types as a saved card names them (CC_Type).
    /// </summary>
    public static class CreditCardTypeMode
    {
        public const string VISA = Constants.CREDIT_CARD_VISA;
        public const string MASTER_CARD = Constants.CREDIT_CARD_MASTERCARD;
        public const string DISCOVER = Constants.CREDIT_CARD_DISCOVER;
    }

    /// <summary>
    /// The account types as the account form names them.
    /// </summary>
    public static class AccountTypeMode
    {
        public const string CHECKING = Constants.ACH_CHECK;
        public const string SAVINGS = Constants.ACH_SAVINGS;
    }

    /// <summary>
    /// The issuer of each card type the page lists.
    /// </summary>
    public static class CreditCardTypeResponse
    {
        public static readonly Dictionary<string, CreditCardIssuer> ListedTypes = new Dictionary<string, CreditCardIssuer>
        {
            { CreditCardTypeMode.VISA, CreditCardIssuer.Visa },
            { CreditCardTypeMode.MASTER_CARD, CreditCardIssuer.MasterCard },
            { CreditCardTypeMode.DISCOVER, CreditCardIssuer.Discover },
        };
    }

    /// <summary>
    /// Renewal texts the string resources do not carry.
    /// </summary>
    public static class MiscellaneousMessage
    {
        public static string ADDITIONAL_PAYMENTS_TITLE => AppResources.SelectPaymentPlanPlaceholder;
        public static string DOWNPAYMENT_DUE_TITLE => AppResources.DownpaymentPlaceholder;
        public static string PAYMENT_DETAILS_TITLE => AppResources.PaymentModeTitle;
        public const string END_RENEWAL_PAYMENT_CONFIRMATION = "Do you want to pay the renewal amount now and renew your policy?";
    }

    public static class PolicyRenewMessage
    {
        public const string END_RENEWAL_UPDATE_CONFIRMATION = "Do you want to stop the renewal to make changes to your policy first?";
        public const string END_RENEWAL_CONFIRMATION = "Do you want to stop the renewal?";
    }

    public static class GeneralMessage
    {
        public const string INVALID_DUE_DAY = "Please choose a day of the month from 1 to 31.";
    }
}
