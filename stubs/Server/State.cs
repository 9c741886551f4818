// Stand-in for the SelsaTor web service (mobile-webservice.asmx), which cannot be reached from here.
// The state it keeps in memory, and the seed file (seed.json) it starts from.

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;

namespace SelsaTor.Server
{
    /// <summary>The contents of seed.json.</summary>
    public sealed class Seed
    {
        [JsonProperty("apiUser")] public ApiUser ApiUser { get; set; } = new ApiUser();
        [JsonProperty("minimumVersion")] public int MinimumVersion { get; set; }
        [JsonProperty("securityQuestions")] public List<SecurityQuestion> SecurityQuestions { get; set; } = new List<SecurityQuestion>();
        [JsonProperty("policies")] public List<Policy> Policies { get; set; } = new List<Policy>();
        [JsonProperty("accounts")] public List<Account> Accounts { get; set; } = new List<Account>();
        [JsonProperty("offices")] public List<Office> Offices { get; set; } = new List<Office>();
        [JsonProperty("notifications")] public List<AccountNotification> Notifications { get; set; } = new List<AccountNotification>();
        [JsonProperty("payments")] public List<PolicyPayments> Payments { get; set; } = new List<PolicyPayments>();
        [JsonProperty("documents")] public List<PolicyDocument> Documents { get; set; } = new List<PolicyDocument>();
        [JsonProperty("renewals")] public List<Renewal> Renewals { get; set; } = new List<Renewal>();
        [JsonProperty("claims")] public List<ReportedClaim> Claims { get; set; } = new List<ReportedClaim>();

        public static Seed Load(string path)
        {
            var seed = JsonConvert.DeserializeObject<Seed>(File.ReadAllText(path));
            if (seed == null)
                throw new InvalidDataException("The seed file " + path + " is empty.");
            return seed;
        }
    }

    public sealed class ApiUser
    {
        [JsonProperty("userName")] public string UserName { get; set; }
        [JsonProperty("password")] public string Password { get; set; }
    }

    public sealed class SecurityQuestion
    {
        [JsonProperty("ID")] public int ID { get; set; }
        [JsonProperty("Question")] public string Question { get; set; }
    }

    public sealed class Policy
    {
        [JsonProperty("policyNumber")] public string PolicyNumber { get; set; }
        [JsonProperty("zipCode")] public string ZipCode { get; set; }
        [JsonProperty("policyGUID")] public string PolicyGUID { get; set; }
        [JsonProperty("quoteNumber")] public string QuoteNumber { get; set; }
        [JsonProperty("insuredName")] public string InsuredName { get; set; }
        [JsonProperty("insuredFirstName")] public string InsuredFirstName { get; set; }
        [JsonProperty("insuredLastName")] public string InsuredLastName { get; set; }
        [JsonProperty("addressLine1")] public string AddressLine1 { get; set; }
        [JsonProperty("addressLine2")] public string AddressLine2 { get; set; }
        [JsonProperty("city")] public string City { get; set; }
        [JsonProperty("state")] public string State { get; set; }
        [JsonProperty("effectiveDate")] public DateTime EffectiveDate { get; set; }
        [JsonProperty("expirationDate")] public DateTime ExpirationDate { get; set; }
        [JsonProperty("vehicles")] public List<Vehicle> Vehicles { get; set; } = new List<Vehicle>();
        [JsonProperty("drivers")] public List<Driver> Drivers { get; set; } = new List<Driver>();
        [JsonProperty("phoneNumbers")] public PhoneNumbers PhoneNumbers { get; set; } = new PhoneNumbers();
    }

    public sealed class Vehicle
    {
        [JsonProperty("make")] public string Make { get; set; }
        [JsonProperty("model")] public string Model { get; set; }
        [JsonProperty("year")] public string Year { get; set; }
        [JsonProperty("vin")] public string Vin { get; set; }
    }

    public sealed class Driver
    {
        [JsonProperty("firstName")] public string FirstName { get; set; }
        [JsonProperty("lastName")] public string LastName { get; set; }
        [JsonProperty("dateOfBirth")] public string DateOfBirth { get; set; }
        [JsonProperty("email")] public string Email { get; set; }
        [JsonProperty("homePhone")] public string HomePhone { get; set; }
        [JsonProperty("cellPhone")] public string CellPhone { get; set; }
        [JsonProperty("workPhone")] public string WorkPhone { get; set; }
        [JsonProperty("businessPhone")] public string BusinessPhone { get; set; }
        [JsonProperty("addressLine1")] public string AddressLine1 { get; set; }
        [JsonProperty("addressLine2")] public string AddressLine2 { get; set; }
        [JsonProperty("city")] public string City { get; set; }
        [JsonProperty("state")] public string State { get; set; }
        [JsonProperty("zipCode")] public string ZipCode { get; set; }
        [JsonProperty("vehicle")] public string Vehicle { get; set; }
    }

    public sealed class PhoneNumbers
    {
        [JsonProperty("home")] public string Home { get; set; }
        [JsonProperty("business")] public string Business { get; set; }
        [JsonProperty("cell")] public string Cell { get; set; }
        [JsonProperty("work")] public string Work { get; set; }
    }

    public sealed class Account
    {
        [JsonProperty("email")] public string Email { get; set; }
        [JsonProperty("zipCode")] public string ZipCode { get; set; }
        [JsonProperty("password")] public string Password { get; set; }
        [JsonProperty("userName")] public string UserName { get; set; }
        [JsonProperty("policyNumber")] public string PolicyNumber { get; set; }
        [JsonProperty("question1")] public int Question1 { get; set; }
        [JsonProperty("answer1")] public string Answer1 { get; set; }
        [JsonProperty("question2")] public int Question2 { get; set; }
        [JsonProperty("answer2")] public string Answer2 { get; set; }
    }

    /// <summary>
    /// A claim on a policy, as JSON_CreateReportedClaim stores it: everything the app sent, the
    /// contacts of each kind, and the photos uploaded for it. Kept in <see cref="ServiceState.Claims"/>.
    /// </summary>
    public sealed class ReportedClaim
    {
        [JsonProperty("ID")] public int ID { get; set; }
        [JsonProperty("policyNumber")] public string PolicyNumber { get; set; }
        [JsonProperty("createdOn")] public DateTime CreatedOn { get; set; }
        [JsonProperty("isInProgress")] public bool IsInProgress { get; set; }
        /// <summary>Given when the claim is taken in (then it is no longer in progress); null before.</summary>
        [JsonProperty("claimNumber")] public string ClaimNumber { get; set; }
        [JsonProperty("reservesClosed")] public bool ReservesClosed { get; set; }
        [JsonProperty("notes")] public string Notes { get; set; }
        [JsonProperty("personReportingLossType")] public string PersonReportingLossType { get; set; }
        [JsonProperty("didPoliceRespond")] public bool DidPoliceRespond { get; set; }
        [JsonProperty("policeDept")] public string PoliceDept { get; set; }
        [JsonProperty("policeReportNumber")] public string PoliceReportNumber { get; set; }
        [JsonProperty("dateOfIncident")] public string DateOfIncident { get; set; }
        [JsonProperty("timeOfIncident")] public string TimeOfIncident { get; set; }
        [JsonProperty("incidentDesc")] public string IncidentDesc { get; set; }
        [JsonProperty("incidentLocationDesc")] public string IncidentLocationDesc { get; set; }
        [JsonProperty("selsaTorVehicleDesc")] public string SelsaTorVehicleDesc { get; set; }
        [JsonProperty("otherVehicleDesc")] public string OtherVehicleDesc { get; set; }
        [JsonProperty("claimantInsuranceCarrier")] public string ClaimantInsuranceCarrier { get; set; }
        [JsonProperty("claimantInsurancePolicyNumber")] public string ClaimantInsurancePolicyNumber { get; set; }
        [JsonProperty("claimantInsuranceClaimNumber")] public string ClaimantInsuranceClaimNumber { get; set; }
        [JsonProperty("isSelsaTorInsuredTheDriver")] public bool IsSelsaTorInsuredTheDriver { get; set; }
        [JsonProperty("isOtherDriverTheOwnerOption")] public int IsOtherDriverTheOwnerOption { get; set; }
        [JsonProperty("latitude")] public string Latitude { get; set; }
        [JsonProperty("longitude")] public string Longitude { get; set; }
        [JsonProperty("contacts")] public List<ClaimContact> Contacts { get; set; } = new List<ClaimContact>();
        [JsonProperty("photos")] public List<ClaimPhoto> Photos { get; set; } = new List<ClaimPhoto>();

        /// <summary>The date and time of the incident as one moment (the minimum date when they do not read as one).</summary>
        public DateTime DateTimeOfIncident =>
            DateTime.TryParse((DateOfIncident + " " + TimeOfIncident).Trim(), System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var when) ? when : DateTime.MinValue;
    }

    /// <summary>One person on a claim; Kind is the parameter it came in (PersonReportingLoss, SelsaTorPassenger, Witness…).</summary>
    public sealed class ClaimContact
    {
        [JsonProperty("kind")] public string Kind { get; set; }
        [JsonProperty("name")] public string Name { get; set; }
        [JsonProperty("email")] public string Email { get; set; }
        [JsonProperty("phone")] public string Phone { get; set; }
        [JsonProperty("address")] public string Address { get; set; }
        [JsonProperty("city")] public string City { get; set; }
        [JsonProperty("zipcode")] public string Zipcode { get; set; }
    }

    /// <summary>A photo uploaded for a claim.</summary>
    public sealed class ClaimPhoto
    {
        [JsonProperty("name")] public string Name { get; set; }
        [JsonProperty("bytes")] public byte[] Bytes { get; set; }
    }

    /// <summary>A device key: which account and which device it was issued to.</summary>
    public sealed class DeviceBinding
    {
        public Account Account { get; set; }
        public string DeviceIdentification { get; set; }
    }

    /// <summary>
    /// Everything the service knows. Not thread-safe by itself: <see cref="SoapServer"/> runs one
    /// operation at a time under <see cref="SyncRoot"/>.
    /// </summary>
    public sealed class ServiceState
    {
        public object SyncRoot { get; } = new object();

        public ApiUser ApiUser { get; }
        public int MinimumVersion { get; set; }
        public List<SecurityQuestion> SecurityQuestions { get; }
        public List<Policy> Policies { get; }
        public List<Account> Accounts { get; }

        /// <summary>API keys handed out by JSON_GetAPIAuthenticationKey1.</summary>
        public HashSet<string> ApiKeys { get; } = new HashSet<string>(StringComparer.Ordinal);

        /// <summary>Login key → account.</summary>
        public Dictionary<string, Account> LoginKeys { get; } = new Dictionary<string, Account>(StringComparer.Ordinal);

        /// <summary>Device key → account and device.</summary>
        public Dictionary<string, DeviceBinding> DeviceKeys { get; } = new Dictionary<string, DeviceBinding>(StringComparer.Ordinal);

        /// <summary>The account that last logged in or was created; the next device key binds to it.</summary>
        public Account AwaitingDevice { get; set; }

        /// <summary>Every policy's claims, reported ones and seeded ones alike; a claim's ID is unique here.</summary>
        public List<ReportedClaim> Claims { get; } = new List<ReportedClaim>();

        /// <summary>Email (lower case) → activation codes sent and not yet used.</summary>
        public Dictionary<string, List<string>> ActivationCodes { get; } = new Dictionary<string, List<string>>(StringComparer.Ordinal);

        public Random Random { get; } = new Random();

        public ServiceState(Seed seed)
        {
            ApiUser = seed.ApiUser ?? new ApiUser();
            MinimumVersion = seed.MinimumVersion;
            SecurityQuestions = seed.SecurityQuestions ?? new List<SecurityQuestion>();
            Policies = seed.Policies ?? new List<Policy>();
            Accounts = seed.Accounts ?? new List<Account>();
        }

        // ---- look-ups ----

        public static string NormalizeEmail(string email) => (email ?? "").Trim().ToLowerInvariant();

        public Account FindAccountByEmail(string email)
        {
            var key = NormalizeEmail(email);
            if (key.Length == 0)
                return null;
            return Accounts.FirstOrDefault(a => NormalizeEmail(a.Email) == key);
        }

        public Policy FindPolicyByNumber(string policyNumber)
        {
            var number = (policyNumber ?? "").Trim();
            if (number.Length == 0)
                return null;
            return Policies.FirstOrDefault(p => string.Equals(p.PolicyNumber, number, StringComparison.OrdinalIgnoreCase));
        }

        public Policy PolicyOf(Account account) => account == null ? null : FindPolicyByNumber(account.PolicyNumber);

        public SecurityQuestion FindQuestion(int id) => SecurityQuestions.FirstOrDefault(q => q.ID == id);

        // ---- keys and codes ----

        public static string NewKey() => Guid.NewGuid().ToString();

        public string NewActivationCode() => Random.Next(0, 1000000).ToString("D6");

        public string IssueApiKey()
        {
            var key = NewKey();
            ApiKeys.Add(key);
            return key;
        }

        public string IssueLoginKey(Account account)
        {
            var key = NewKey();
            LoginKeys[key] = account;
            return key;
        }

        public string IssueDeviceKey(Account account, string deviceIdentification)
        {
            var key = NewKey();
            DeviceKeys[key] = new DeviceBinding { Account = account, DeviceIdentification = deviceIdentification };
            return key;
        }

        public List<string> CodesFor(string email, bool create)
        {
            var key = NormalizeEmail(email);
            if (!ActivationCodes.TryGetValue(key, out var codes) && create)
                ActivationCodes[key] = codes = new List<string>();
            return codes;
        }

        /// <summary>Removes the codes pending for an email; returns how many there were.</summary>
        public int RemoveCodes(string email)
        {
            var key = NormalizeEmail(email);
            if (!ActivationCodes.TryGetValue(key, out var codes))
                return 0;
            ActivationCodes.Remove(key);
            return codes.Count;
        }

        public bool CodeMatches(string email, string code)
        {
            var codes = CodesFor(email, false);
            var given = (code ?? "").Trim();
            return codes != null && given.Length > 0 && codes.Contains(given);
        }

        /// <summary>Removes an account with every key and code that belongs to it.</summary>
        public void DeleteAccount(Account account)
        {
            Accounts.Remove(account);
            foreach (var key in LoginKeys.Where(p => p.Value == account).Select(p => p.Key).ToList())
                LoginKeys.Remove(key);
            foreach (var key in DeviceKeys.Where(p => p.Value.Account == account).Select(p => p.Key).ToList())
                DeviceKeys.Remove(key);
            RemoveCodes(account.Email);
            if (AwaitingDevice == account)
                AwaitingDevice = null;
        }
    }
}
