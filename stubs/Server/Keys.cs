// Stand-in for the SelsaTor web service (mobile-webservice.asmx), which cannot be reached from here.
// The key checks shared by the operations. Every "K3" operation (sAPIAuthKey, sDeviceAuthKey,
// sPolicyGUID) starts with RequireK3.

using System;

namespace SelsaTor.Server
{
    /// <summary>What a valid set of keys identifies.</summary>
    public sealed class Caller
    {
        public Account Account { get; set; }
        public Policy Policy { get; set; }
        public string DeviceKey { get; set; }
    }

    public sealed partial class SoapServer
    {
        public const string ApiKeyParameter = "sAPIAuthKey";
        public const string DeviceKeyParameter = "sDeviceAuthKey";
        public const string PolicyGuidParameter = "sPolicyGUID";

        /// <summary>The parameter names of a K3 operation, followed by its own ones.</summary>
        private static string[] K3(params string[] more)
        {
            var all = new string[3 + more.Length];
            all[0] = ApiKeyParameter;
            all[1] = DeviceKeyParameter;
            all[2] = PolicyGuidParameter;
            Array.Copy(more, 0, all, 3, more.Length);
            return all;
        }

        /// <summary>Throws unless the API key is one this service handed out.</summary>
        private void RequireApiKey(string apiKey)
        {
            if (string.IsNullOrEmpty(apiKey) || !State.ApiKeys.Contains(apiKey))
                throw new ServiceError("The API key is not valid.");
        }

        /// <summary>Throws unless the device key is bound to an account that still exists; returns that account.</summary>
        private Caller RequireDevice(string deviceKey)
        {
            if (string.IsNullOrEmpty(deviceKey) || !State.DeviceKeys.TryGetValue(deviceKey, out var binding)
                || !State.Accounts.Contains(binding.Account))
                throw new ServiceError("This device is not signed in. Log in again.");
            var policy = State.PolicyOf(binding.Account)
                ?? throw new ServiceError("No policy is linked to this account.");
            return new Caller { Account = binding.Account, Policy = policy, DeviceKey = deviceKey };
        }

        /// <summary>
        /// The check every K3 operation makes: a valid API key, a valid device key, and the policy
        /// GUID of the account that device key belongs to.
        /// </summary>
        private Caller RequireK3(SoapRequest request)
        {
            RequireApiKey(request.String(ApiKeyParameter));
            var caller = RequireDevice(request.String(DeviceKeyParameter));
            var guid = (request.String(PolicyGuidParameter) ?? "").Trim();
            if (!string.Equals(guid, caller.Policy.PolicyGUID, StringComparison.OrdinalIgnoreCase))
                throw new ServiceError("The policy does not belong to this account.");
            return caller;
        }
    }
}
