// Stand-in for the SelsaTor web service (mobile-webservice.asmx), which cannot be reached from here.
// Payment operations: the policy's finance status, the amount due and the most one payment may be
// (the payoff balance), payments by card, checking account or saved payment option, the saved
// payment options, and the pay-on-the-same-date flag.

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json;

namespace SelsaTor.Server
{
    /// <summary>The payment account of one policy, as seeded in seed.json ("payments").</summary>
    public sealed class PolicyPayments
    {
        [JsonProperty("policyNumber")] public string PolicyNumber { get; set; }
        [JsonProperty("financeStatus")] public int FinanceStatus { get; set; }
        [JsonProperty("financeStatusDesc")] public string FinanceStatusDesc { get; set; }
        [JsonProperty("dueDate")] public DateTime? DueDate { get; set; }
        [JsonProperty("amountDue")] public decimal AmountDue { get; set; }
        /// <summary>What is left to pay on the policy: the most one payment may be.</summary>
        [JsonProperty("payoffAmount")] public decimal PayoffAmount { get; set; }
        [JsonProperty("accountCredits")] public decimal AccountCredits { get; set; }
        [JsonProperty("lateFeesDue")] public decimal LateFeesDue { get; set; }
        [JsonProperty("cancelFeesDue")] public decimal CancelFeesDue { get; set; }
        [JsonProperty("cancelDate")] public string CancelDate { get; set; }
        [JsonProperty("alwaysPayOnSameDate")] public bool AlwaysPayOnSameDate { get; set; }
        [JsonProperty("savedPayments")] public List<SavedPaymentOption> SavedPayments { get; set; } = new List<SavedPaymentOption>();
        [JsonProperty("received")] public List<ReceivedPayment> Received { get; set; } = new List<ReceivedPayment>();
    }

    /// <summary>A saved card ("CREDIT CARD") or checking account ("ACH"), kept in full; it is sent masked.</summary>
    public sealed class SavedPaymentOption
    {
        [JsonProperty("id")] public int ID { get; set; }
        [JsonProperty("method")] public string Method { get; set; }
        [JsonProperty("savedFor")] public string SavedFor { get; set; }
        [JsonProperty("name")] public string Name { get; set; }
        [JsonProperty("cardType")] public string CardType { get; set; }
        [JsonProperty("cardNumber")] public string CardNumber { get; set; }
        [JsonProperty("expiry")] public string Expiry { get; set; }
        [JsonProperty("zip")] public string Zip { get; set; }
        [JsonProperty("bankName")] public string BankName { get; set; }
        [JsonProperty("accountType")] public string AccountType { get; set; }
        [JsonProperty("accountNumber")] public string AccountNumber { get; set; }
        [JsonProperty("routingNumber")] public string RoutingNumber { get; set; }

        public bool IsCard => Method == SoapServer.CardMethod;

        public string Number => IsCard ? CardNumber : AccountNumber;
    }

    /// <summary>A payment the service has taken.</summary>
    public sealed class ReceivedPayment
    {
        [JsonProperty("confirmation")] public string Confirmation { get; set; }
        [JsonProperty("paymentType")] public string PaymentType { get; set; }
        [JsonProperty("method")] public string Method { get; set; }
        [JsonProperty("number")] public string Number { get; set; }
        [JsonProperty("amount")] public decimal Amount { get; set; }
        [JsonProperty("receivedOn")] public DateTime ReceivedOn { get; set; }
    }

    public sealed partial class SoapServer
    {
        public const string CardMethod = "CREDIT CARD";
        public const string AccountMethod = "ACH";

        /// <summary>The card types as the app names them (CC_Type), by the names the wire uses.</summary>
        private static readonly Dictionary<string, string> CardTypeNames = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "Visa", "VISA" }, { "MasterCard", "MASTER CARD" }, { "Discover", "DISCOVER" },
        };

        /// <summary>Every policy's payment account; changed only under State.SyncRoot, like the rest of the state.</summary>
        public List<PolicyPayments> PolicyPayments { get; private set; }

        private int _lastConfirmation = 100000;

        private void RegisterPaymentOperations(Seed seed)
        {
            PolicyPayments = seed.Payments ?? new List<PolicyPayments>();
            Register("JSON_GetFinanaceStatus", GetFinanceStatus, K3());
            Register("JSON_GetMonthlyPaymentAmount", GetMonthlyPaymentAmount, K3());
            Register("JSON_GetMaxMonthlyPaymentAmount", GetMaxMonthlyPaymentAmount, K3());
            Register("JSON_GetSavedPaymentOptions", GetSavedPaymentOptions, K3());
            Register("JSON_DeletePriorSavedPayment", DeletePriorSavedPayment, K3("iPriorPaymentID"));
            Register("JSON_ValidateAndProcessPayment2", ValidateAndProcessPayment, K3("myPaymentType", "sPaymentAmount",
                "myPaymentMethod", "myCreditCardType", "sCreditCardFullName", "sCreditCardNumber", "sCreditCardExpDate",
                "sCreditCardCCV", "sCreditCardZipCode", "sCheckingBankName", "sCheckingAccountNumber",
                "sCheckingRoutingNumber", "myCheckingAccountType", "sCheckingAccountHolderName", "IsSavedAsPriorPayment"));
            Register("JSON_ValidateAndProcessSavedPayment", ValidateAndProcessSavedPayment,
                K3("savedPaymentType", "sSavedPaymentID", "sPaymentAmount"));
            Register("JSON_GetAlwaysPayOnSameDateValue", GetAlwaysPayOnSameDateValue, K3());
            Register("JSON_SetAlwaysPayOnSameDateValue", SetAlwaysPayOnSameDateValue, K3("IsAlwaysSamePaymentDate"));
        }

        /// <summary>The payment account of the caller's policy.</summary>
        private PolicyPayments RequirePayments(SoapRequest r)
        {
            var caller = RequireK3(r);
            return PolicyPayments.FirstOrDefault(p => string.Equals(p.PolicyNumber, caller.Policy.PolicyNumber, StringComparison.OrdinalIgnoreCase))
                ?? throw new ServiceError("No payment account is linked to this policy.");
        }

        private static string MoneyText(decimal amount) => amount.ToString("0.00", CultureInfo.InvariantCulture);

        private OperationResult GetFinanceStatus(SoapRequest r)
        {
            var p = RequirePayments(r);
            return OperationResult.Ok(new
            {
                Table = new[]
                {
                    new
                    {
                        p.FinanceStatus,
                        p.FinanceStatusDesc,
                        p.DueDate,
                        PaymentAmount = p.AmountDue,
                        p.AccountCredits,
                        p.LateFeesDue,
                        p.CancelFeesDue,
                        p.CancelDate,
                    },
                },
            });
        }

        private OperationResult GetMonthlyPaymentAmount(SoapRequest r) => OperationResult.Ok(MoneyText(RequirePayments(r).AmountDue));

        private OperationResult GetMaxMonthlyPaymentAmount(SoapRequest r) => OperationResult.Ok(MoneyText(RequirePayments(r).PayoffAmount));

        /// <summary>The saved options, masked as the app shows them (the description splits at "Acct#").</summary>
        private OperationResult GetSavedPaymentOptions(SoapRequest r)
        {
            var p = RequirePayments(r);
            return OperationResult.Ok(new
            {
                Table1 = p.SavedPayments.Select(s => new
                {
                    PriorPaymentID = s.ID.ToString(CultureInfo.InvariantCulture),
                    PriorPaymentType = s.SavedFor,
                    PriorPaymentDesc = (s.IsCard ? CardTypeNames[s.CardType] : s.BankName + " " + s.AccountType) + " Acct# " + Mask(s.Number),
                    PriorPaymentMethod = s.Method,
                    MaskedAccountNumber = Mask(s.Number),
                    CC_Type = s.IsCard ? CardTypeNames[s.CardType] : null,
                    CC_Name = s.IsCard ? s.Name : null,
                    CC_Num = s.IsCard ? Mask(s.CardNumber) : null,
                    CC_ExpDate = s.IsCard ? "XX/XX" : null,
                    CC_CCV = s.IsCard ? "XXX" : null,
                    CC_Zip = s.IsCard ? "XXXXX" : null,
                    ACH_Name = s.IsCard ? null : s.Name,
                    ACH_AcctNum = s.IsCard ? null : Mask(s.AccountNumber),
                    ACH_Routing = s.IsCard ? null : "XXXXXXX",
                    ACH_Type = s.IsCard ? null : s.AccountType,
                }).ToList(),
            });
        }

        private static string Mask(string number) =>
            number.Length <= 4 ? number : new string('X', number.Length - 4) + number.Substring(number.Length - 4);

        private OperationResult DeletePriorSavedPayment(SoapRequest r)
        {
            var p = RequirePayments(r);
            var id = r.Int("iPriorPaymentID");
            if (p.SavedPayments.RemoveAll(s => s.ID == id) == 0)
                return OperationResult.Fail("The saved payment was not found.");
            return OperationResult.Ok("true");
        }

        /// <summary>
        /// A payment by card or checking account: the amount within the maximum, the card (issuer
        /// prefix and length, checksum, expiry, CVV) or account checked; then it is taken, lowers the
        /// amount due and, when asked, the card or account is saved. Answers the confirmation number.
        /// </summary>
        private OperationResult ValidateAndProcessPayment(SoapRequest r)
        {
            var p = RequirePayments(r);
            var amount = PaymentAmount(p, r.String("myPaymentType"), r.String("sPaymentAmount"));
            SavedPaymentOption option;
            switch (r.String("myPaymentMethod"))
            {
                case "CreditCard":
                    option = new SavedPaymentOption
                    {
                        Method = CardMethod,
                        Name = Required(r.String("sCreditCardFullName"), "Please enter the name on the card."),
                        CardType = r.String("myCreditCardType"),
                        CardNumber = Digits(r.String("sCreditCardNumber")),
                        Expiry = (r.String("sCreditCardExpDate") ?? "").Trim(),
                        Zip = Required(r.String("sCreditCardZipCode"), "Please enter the billing ZIP code."),
                    };
                    CheckCard(option.CardType, option.CardNumber, option.Expiry, r.String("sCreditCardCCV"));
                    break;
                case "Check":
                    option = new SavedPaymentOption
                    {
                        Method = AccountMethod,
                        Name = Required(r.String("sCheckingAccountHolderName"), "Please enter the account holder's name."),
                        BankName = Required(r.String("sCheckingBankName"), "Please enter the bank name."),
                        AccountType = r.String("myCheckingAccountType"),
                        AccountNumber = Digits(r.String("sCheckingAccountNumber")),
                        RoutingNumber = Digits(r.String("sCheckingRoutingNumber")),
                    };
                    CheckAccount(option.AccountType, option.AccountNumber, option.RoutingNumber);
                    break;
                default:
                    return OperationResult.Fail("Please choose to pay by card or by checking account.");
            }

            var confirmation = Take(p, r.String("myPaymentType"), option, amount);
            if (r.Bool("IsSavedAsPriorPayment") && !p.SavedPayments.Any(s => s.Method == option.Method && s.Number == option.Number))
            {
                option.ID = p.SavedPayments.Select(s => s.ID).DefaultIfEmpty(500).Max() + 1;
                option.SavedFor = r.String("myPaymentType");
                p.SavedPayments.Add(option);
            }
            return OperationResult.Ok(confirmation);
        }

        private OperationResult ValidateAndProcessSavedPayment(SoapRequest r)
        {
            var p = RequirePayments(r);
            var amount = PaymentAmount(p, r.String("savedPaymentType"), r.String("sPaymentAmount"));
            var id = (r.String("sSavedPaymentID") ?? "").Trim();
            var option = p.SavedPayments.FirstOrDefault(s => s.ID.ToString(CultureInfo.InvariantCulture) == id);
            if (option == null)
                return OperationResult.Fail("The saved payment was not found.");
            if (option.IsCard && !NotExpired(option.Expiry))
                return OperationResult.Fail("The saved card has expired.");
            return OperationResult.Ok(Take(p, r.String("savedPaymentType"), option, amount));
        }

        /// <summary>
        /// The amount of a payment: more than nothing; a monthly one no more than the payoff balance
        /// (a renewal payment is checked by the renewal, in Take).
        /// </summary>
        private static decimal PaymentAmount(PolicyPayments p, string paymentType, string text)
        {
            if (paymentType != "Monthly" && paymentType != "Renewal")
                throw new ServiceError("The payment type is not known.");
            if (!decimal.TryParse((text ?? "").Trim().TrimStart('$'), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out var amount)
                || amount <= 0)
                throw new ServiceError("Please enter the amount to pay.");
            if (paymentType == "Monthly" && amount > p.PayoffAmount)
                throw new ServiceError("The most you can pay is $" + MoneyText(p.PayoffAmount) + ".");
            return amount;
        }

        /// <summary>
        /// Records the payment: a renewal payment completes the renewal (which refuses it when it is
        /// not due or too small); a monthly one comes off the amount due and the payoff balance.
        /// </summary>
        private string Take(PolicyPayments p, string paymentType, SavedPaymentOption option, decimal amount)
        {
            CompleteRenewalPayment(State.FindPolicyByNumber(p.PolicyNumber), paymentType, MoneyText(amount));
            if (paymentType == "Monthly")
            {
                p.AmountDue = Math.Max(0, p.AmountDue - amount);
                p.PayoffAmount -= amount;
            }
            var confirmation = "PMT-" + (++_lastConfirmation).ToString(CultureInfo.InvariantCulture);
            p.Received.Add(new ReceivedPayment
            {
                Confirmation = confirmation,
                PaymentType = paymentType,
                Method = option.Method,
                Number = Mask(option.Number),
                Amount = amount,
                ReceivedOn = DateTime.Now,
            });
            return confirmation;
        }

        private static string Required(string text, string message) =>
            string.IsNullOrWhiteSpace(text) ? throw new ServiceError(message) : text.Trim();

        /// <summary>The number without spaces and dashes.</summary>
        private static string Digits(string text) => (text ?? "").Replace(" ", "").Replace("-", "");

        private static void CheckCard(string cardType, string number, string expiry, string cvv)
        {
            bool Between(int length, int low, int high) =>
                number.Length >= length && int.TryParse(number.Substring(0, length), out var prefix) && prefix >= low && prefix <= high;
            bool issuerMatches;
            switch (cardType)
            {
                case "Visa": issuerMatches = number.StartsWith("4") && (number.Length == 13 || number.Length == 16 || number.Length == 19); break;
                case "MasterCard": issuerMatches = (Between(2, 51, 55) || Between(4, 2221, 2720)) && number.Length == 16; break;
                case "Discover": issuerMatches = (number.StartsWith("6011") || number.StartsWith("65") || Between(3, 644, 649)) && number.Length >= 16 && number.Length <= 19; break;
                default: throw new ServiceError("Please select a card type.");
            }
            if (!issuerMatches || !number.All(char.IsDigit) || !Luhn(number))
                throw new ServiceError("The card number is not a valid " + CardTypeNames[cardType] + " number.");
            if (!NotExpired(expiry))
                throw new ServiceError("The card's expiration date has passed or is not MM/YY.");
            if (cvv == null || cvv.Trim().Length != 3 || !cvv.Trim().All(char.IsDigit))
                throw new ServiceError("The CVV must be 3 digits.");
        }

        /// <summary>The Luhn checksum every card number carries in its last digit.</summary>
        private static bool Luhn(string number)
        {
            var sum = 0;
            for (var i = 0; i < number.Length; i++)
            {
                var digit = number[number.Length - 1 - i] - '0';
                if (i % 2 == 1)
                    digit = digit * 2 > 9 ? digit * 2 - 9 : digit * 2;
                sum += digit;
            }
            return sum % 10 == 0;
        }

        /// <summary>An MM/YY expiry whose month has not ended.</summary>
        private static bool NotExpired(string expiry)
        {
            var parts = (expiry ?? "").Split('/');
            if (parts.Length != 2 || !int.TryParse(parts[0], out var month) || !int.TryParse(parts[1], out var year)
                || month < 1 || month > 12 || parts[1].Length != 2)
                return false;
            return new DateTime(2000 + year, month, 1).AddMonths(1) > DateTime.Today;
        }

        private static void CheckAccount(string accountType, string accountNumber, string routingNumber)
        {
            if (accountType != "Checking" && accountType != "Savings")
                throw new ServiceError("Please select an account type.");
            if (accountNumber.Length < 4 || accountNumber.Length > 17 || !accountNumber.All(char.IsDigit))
                throw new ServiceError("The account number must be 4 to 17 digits.");
            var d = routingNumber.Select(c => c - '0').ToArray();
            if (d.Length != 9 || !routingNumber.All(char.IsDigit)
                || (3 * (d[0] + d[3] + d[6]) + 7 * (d[1] + d[4] + d[7]) + d[2] + d[5] + d[8]) % 10 != 0)
                throw new ServiceError("The routing number is not a valid 9-digit routing number.");
        }

        private OperationResult GetAlwaysPayOnSameDateValue(SoapRequest r) =>
            OperationResult.Ok(RequirePayments(r).AlwaysPayOnSameDate ? "true" : "false");

        private OperationResult SetAlwaysPayOnSameDateValue(SoapRequest r)
        {
            RequirePayments(r).AlwaysPayOnSameDate = r.Bool("IsAlwaysSamePaymentDate");
            return OperationResult.Ok("true");
        }
    }
}
