// Stand-in for the SelsaTor web service (mobile-webservice.asmx), which cannot be reached from here.
// Renewal operations: the renewal process of the caller's policy (its state, the start, the payment
// plans and the confirmed one, the review checklist drawn from the policy, the amount due), the
// quote and policy numbers, and the hook through which a renewal payment completes the renewal.

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json;

namespace SelsaTor.Server
{
    /// <summary>
    /// The renewal of one policy, as seeded in seed.json ("renewals"). The process IDs are those of
    /// the app's PolicyRenewStatus: 1 a past payment is pending, 2 not allowed on line, 3 open,
    /// 4 completed (renewed).
    /// </summary>
    public sealed class Renewal
    {
        public const int PaymentPending = 1, NotAllowed = 2, Open = 3, Completed = 4;

        [JsonProperty("policyNumber")] public string PolicyNumber { get; set; }
        [JsonProperty("processID")] public int ProcessID { get; set; }
        [JsonProperty("defaultPlan")] public int DefaultPlan { get; set; }
        [JsonProperty("plans")] public RenewalPlanTable Plans { get; set; } = new RenewalPlanTable();
        [JsonProperty("checklist")] public RenewalChecklist Checklist { get; set; } = new RenewalChecklist();
        [JsonProperty("excludedDrivers")] public List<Driver> ExcludedDrivers { get; set; } = new List<Driver>();
        /// <summary>Drivers excluded from one vehicle only (their "vehicle" names it).</summary>
        [JsonProperty("excludedDriversFromVehicles")] public List<Driver> ExcludedDriversFromVehicles { get; set; } = new List<Driver>();

        /// <summary>Set by JSON_StartRenewal; the plans and the checklist are served only then.</summary>
        [JsonIgnore] public bool Started { get; set; }
        /// <summary>The plan (ChoiceNumber) confirmed by JSON_SetAndConfirmRenewalPlan, if any.</summary>
        [JsonIgnore] public int? ConfirmedPlan { get; set; }
        /// <summary>What the renewal payment paid.</summary>
        [JsonIgnore] public decimal? PaidAmount { get; set; }
    }

    /// <summary>The plans, in the app's PaymentPlanListResponse shape ({"Table":[…]}).</summary>
    public sealed class RenewalPlanTable
    {
        [JsonProperty("Table")] public List<RenewalPlan> Table { get; set; } = new List<RenewalPlan>();
    }

    /// <summary>One payment plan, with the names of the app's PaymentPlanResponse.</summary>
    public sealed class RenewalPlan
    {
        [JsonProperty("ChoiceNumber")] public int ChoiceNumber { get; set; }
        [JsonProperty("Listdesc")] public string Listdesc { get; set; }
        [JsonProperty("TotalPremium")] public decimal TotalPremium { get; set; }
        [JsonProperty("TotalInsFees")] public decimal TotalInsFees { get; set; }
        [JsonProperty("FinanceFee")] public decimal FinanceFee { get; set; }
        [JsonProperty("MinAmountDown")] public decimal MinAmountDown { get; set; }
        [JsonProperty("AmountFinanced")] public decimal AmountFinanced { get; set; }
        [JsonProperty("Apr")] public decimal Apr { get; set; }
        [JsonProperty("Rapr")] public decimal Rapr { get; set; }
        [JsonProperty("FirstPaymentDate")] public string FirstPaymentDate { get; set; }
        [JsonProperty("NumberoFpayments")] public int NumberoFpayments { get; set; }
        [JsonProperty("PaymentAmount")] public decimal PaymentAmount { get; set; }
        [JsonProperty("LastPaymentAmount")] public decimal LastPaymentAmount { get; set; }
    }

    /// <summary>The text items of the review checklist, in the app's RenewPolicyChecklistResponse shape.</summary>
    public sealed class RenewalChecklist
    {
        [JsonProperty("CustomerChecklistTable")] public List<RenewalChecklistItem> CustomerChecklistTable { get; set; } = new List<RenewalChecklistItem>();
    }

    public sealed class RenewalChecklistItem
    {
        [JsonProperty("ChecklistText")] public string ChecklistText { get; set; }
    }

    public sealed partial class SoapServer
    {
        /// <summary>Every policy's renewal; changed only under State.SyncRoot, like the rest of the state.</summary>
        public List<Renewal> Renewals { get; private set; }

        private void RegisterRenewalOperations(Seed seed)
        {
            Renewals = seed.Renewals ?? new List<Renewal>();
            Register("JSON_GetRenewalProcessID", GetRenewalProcessID, K3());
            Register("JSON_TESTING_GetRenewalProcessID", SetRenewalProcessID, K3("iTestingRenewalProcessIDToReturn"));
            Register("JSON_StartRenewal", StartRenewal, K3());
            Register("JSON_GetRenewalPaymentPlans", GetRenewalPaymentPlans, K3());
            Register("JSON_TESTING_GetRenewalPaymentPlans", GetRenewalPaymentPlans, K3());
            Register("JSON_GetDefaultRenewalPaymentPlan", GetDefaultRenewalPaymentPlan, K3());
            Register("JSON_GetRenewalPaymentPlanValues", GetRenewalPaymentPlanValues, K3("iChoiceNumber"));
            Register("JSON_TESTING_GetRenewalPaymentPlanValues", GetRenewalPaymentPlanValues, K3("iChoiceNumber"));
            Register("JSON_SetAndConfirmRenewalPlan", SetAndConfirmRenewalPlan, K3("iChoiceNumber"));
            Register("JSON_GetRenewalPhoneNumbersChecklist", GetRenewalPhoneNumbersChecklist, K3());
            Register("JSON_GetRenewalVehiclesChecklist", GetRenewalVehiclesChecklist, K3());
            Register("JSON_GetRenewalDriversChecklist", r => RenewalDrivers(r, p => { StartedRenewalOf(p); return p.Drivers; }), K3());
            Register("JSON_GetRenewalExcludedDriversChecklist", r => RenewalDrivers(r, p => StartedRenewalOf(p).ExcludedDrivers), K3());
            Register("JSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklist", r => RenewalDrivers(r, p => StartedRenewalOf(p).ExcludedDriversFromVehicles), K3());
            Register("JSON_GetRenewalChecklistTextItems", GetRenewalChecklistTextItems, K3());
            Register("JSON_GetRenewalPaymentAmount", GetRenewalPaymentAmount, K3());
            Register("JSON_GetQuoteNumber", r => OperationResult.Ok(RequireK3(r).Policy.QuoteNumber), K3());
            Register("JSON_GetPolicyNumber", r => OperationResult.Ok(RequireK3(r).Policy.PolicyNumber), K3());
        }

        private Renewal RenewalOf(Policy policy) =>
            Renewals.FirstOrDefault(n => string.Equals(n.PolicyNumber, policy.PolicyNumber, StringComparison.OrdinalIgnoreCase))
            ?? throw new ServiceError("No renewal is on file for this policy.");

        /// <summary>The renewal of the policy, which must be open and started.</summary>
        private Renewal StartedRenewalOf(Policy policy)
        {
            var renewal = RenewalOf(policy);
            if (renewal.ProcessID != Renewal.Open || !renewal.Started)
                throw new ServiceError("The renewal of this policy has not been started.");
            return renewal;
        }

        private RenewalPlan PlanOf(Renewal renewal, int choiceNumber) =>
            renewal.Plans.Table.FirstOrDefault(p => p.ChoiceNumber == choiceNumber)
            ?? throw new ServiceError("There is no payment plan " + choiceNumber + ".");

        private static string Amount(decimal amount) => amount.ToString("0.00", CultureInfo.InvariantCulture);

        private OperationResult GetRenewalProcessID(SoapRequest r) =>
            OperationResult.Ok(RenewalOf(RequireK3(r).Policy).ProcessID.ToString(CultureInfo.InvariantCulture));

        /// <summary>Testing: puts the renewal in the given state (1 to 4) and answers it.</summary>
        private OperationResult SetRenewalProcessID(SoapRequest r)
        {
            var renewal = RenewalOf(RequireK3(r).Policy);
            var processID = r.Int("iTestingRenewalProcessIDToReturn");
            if (processID < Renewal.PaymentPending || processID > Renewal.Completed)
                return OperationResult.Fail("There is no renewal process ID " + processID + ".");
            renewal.ProcessID = processID;
            renewal.Started = false;
            renewal.ConfirmedPlan = null;
            return OperationResult.Ok(processID.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>Starts (or starts over) an open renewal; any other state refuses.</summary>
        private OperationResult StartRenewal(SoapRequest r)
        {
            var renewal = RenewalOf(RequireK3(r).Policy);
            if (renewal.ProcessID != Renewal.Open)
                return OperationResult.Fail("This policy cannot be renewed on line now.");
            renewal.Started = true;
            renewal.ConfirmedPlan = null;
            return OperationResult.Ok("true");
        }

        private OperationResult GetRenewalPaymentPlans(SoapRequest r) =>
            OperationResult.Ok(StartedRenewalOf(RequireK3(r).Policy).Plans);

        private OperationResult GetDefaultRenewalPaymentPlan(SoapRequest r) =>
            OperationResult.Ok(StartedRenewalOf(RequireK3(r).Policy).DefaultPlan.ToString(CultureInfo.InvariantCulture));

        private OperationResult GetRenewalPaymentPlanValues(SoapRequest r)
        {
            var renewal = StartedRenewalOf(RequireK3(r).Policy);
            return OperationResult.Ok(new RenewalPlanTable { Table = { PlanOf(renewal, r.Int("iChoiceNumber")) } });
        }

        private OperationResult SetAndConfirmRenewalPlan(SoapRequest r)
        {
            var renewal = StartedRenewalOf(RequireK3(r).Policy);
            renewal.ConfirmedPlan = PlanOf(renewal, r.Int("iChoiceNumber")).ChoiceNumber;
            return OperationResult.Ok("true");
        }

        /// <summary>The policy's phone numbers, one row.</summary>
        private OperationResult GetRenewalPhoneNumbersChecklist(SoapRequest r)
        {
            var policy = RequireK3(r).Policy;
            StartedRenewalOf(policy);
            var phones = policy.PhoneNumbers ?? new PhoneNumbers();
            return OperationResult.Ok(new { Table = new[] { new { home = phones.Home, busi = phones.Business, cell = phones.Cell, work = phones.Work } } });
        }

        private OperationResult GetRenewalVehiclesChecklist(SoapRequest r)
        {
            var policy = RequireK3(r).Policy;
            StartedRenewalOf(policy);
            return OperationResult.Ok(new { Table = policy.Vehicles.Select(v => new { make = v.Make, model = v.Model, year = v.Year, vin = v.Vin }).ToList() });
        }

        /// <summary>Drivers in the app's DriverInfoListResponse shape.</summary>
        private OperationResult RenewalDrivers(SoapRequest r, Func<Policy, List<Driver>> drivers)
        {
            var policy = RequireK3(r).Policy;
            return OperationResult.Ok(new
            {
                Table = drivers(policy).Select((d, index) => new
                {
                    index,
                    policy.PolicyNumber,
                    name = (d.FirstName + " " + d.LastName).Trim(),
                    firstname = d.FirstName,
                    lastname = d.LastName,
                    emailAddress = d.Email,
                    homephone = d.HomePhone,
                    cellphone = d.CellPhone,
                    workphone = d.WorkPhone,
                    businessphone = d.BusinessPhone,
                    dateOfBirth = d.DateOfBirth,
                    d.AddressLine1,
                    d.AddressLine2,
                    CityName = d.City,
                    StateAbbr = d.State,
                    d.ZipCode,
                    vehicle = d.Vehicle,
                }).ToList(),
            });
        }

        private OperationResult GetRenewalChecklistTextItems(SoapRequest r) =>
            OperationResult.Ok(StartedRenewalOf(RequireK3(r).Policy).Checklist);

        /// <summary>The amount due to renew: the down payment of the confirmed plan.</summary>
        private OperationResult GetRenewalPaymentAmount(SoapRequest r)
        {
            var renewal = StartedRenewalOf(RequireK3(r).Policy);
            if (renewal.ConfirmedPlan == null)
                return OperationResult.Fail("No payment plan has been confirmed for this renewal.");
            return OperationResult.Ok(Amount(PlanOf(renewal, renewal.ConfirmedPlan.Value).MinAmountDown));
        }

        /// <summary>
        /// The hook of the payment operations (JSON_ValidateAndProcessPayment2,
        /// JSON_ValidateAndProcessSavedPayment): called with the payment's type and amount once the
        /// payment is valid and before it is taken. A payment of any other type than Renewal passes.
        /// A renewal payment needs a started renewal with a confirmed plan and at least the amount
        /// due (else a ServiceError refuses the payment); it completes the renewal: the process is
        /// completed and the policy runs for another term from its expiration date.
        /// </summary>
        public void CompleteRenewalPayment(Policy policy, string paymentType, string paymentAmount)
        {
            if (!string.Equals((paymentType ?? "").Trim(), "Renewal", StringComparison.OrdinalIgnoreCase))
                return;

            var renewal = StartedRenewalOf(policy);
            if (renewal.ConfirmedPlan == null)
                throw new ServiceError("No payment plan has been confirmed for this renewal.");
            var due = PlanOf(renewal, renewal.ConfirmedPlan.Value).MinAmountDown;
            if (!decimal.TryParse((paymentAmount ?? "").Trim().TrimStart('$'), NumberStyles.Number, CultureInfo.InvariantCulture, out var paid) || paid < due)
                throw new ServiceError("The renewal payment must be at least " + Amount(due) + ".");

            renewal.ProcessID = Renewal.Completed;
            renewal.Started = false;
            renewal.PaidAmount = paid;
            var termMonths = (policy.ExpirationDate.Year - policy.EffectiveDate.Year) * 12 + policy.ExpirationDate.Month - policy.EffectiveDate.Month;
            policy.EffectiveDate = policy.ExpirationDate;
            policy.ExpirationDate = policy.ExpirationDate.AddMonths(termMonths);
            WriteLog("RENEWAL " + policy.PolicyNumber + ": plan " + renewal.ConfirmedPlan + ", paid " + Amount(paid) + ", renewed to " + policy.ExpirationDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
        }
    }
}
