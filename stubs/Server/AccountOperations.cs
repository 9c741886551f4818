// Stand-in for the SelsaTor web service (mobile-webservice.asmx), which cannot be reached from here.
// Authentication, accounts and forgot-password operations.

using System;
using System.Collections.Generic;
using System.Linq;

namespace SelsaTor.Server
{
    public sealed partial class SoapServer
    {
        public const string WrongLoginMessage = "The email, ZIP code or password is not correct.";
        public const string WrongCodeMessage = "The code is not correct.";

        private void RegisterAccountOperations()
        {
            Register("JSON_GetAPIAuthenticationKey1", GetApiAuthenticationKey, "UserName", "Password");
            Register("JSON_GetMinimumVersionAllowed", GetMinimumVersionAllowed);
            Register("JSON_GetLoginCredentialKey1", GetLoginCredentialKey, "ZipCode", "Email", "Password");
            Register("JSON_CreateNewAccount1", CreateNewAccount,
                "Policy", "ZipCode", "Email", "Password", "UserName", "Question1", "Answer1", "Question2", "Answer2");
            Register("JSON_DeleteMobileActivationCodesForEmail1", DeleteMobileActivationCodesForEmail, "Email");
            Register("JSON_GetDeviceAuthenticationKey", GetDeviceAuthenticationKey, "DeviceIdentification");
            Register("JSON_GetPolicyGUID", GetPolicyGuid, ApiKeyParameter, DeviceKeyParameter);
            Register("JSON_GetAllSecretQuestionsForNewAccount1", GetAllSecretQuestionsForNewAccount);
            Register("JSON_TESTING_DeleteCustomerAccount", DeleteCustomerAccount, K3());
            Register("JSON_DeleteLoginCredentialKey1", DeleteLoginCredentialKey,
                ApiKeyParameter, "sDeviceIdentificationKey", "sLoginKey");
            Register("JSON_SendEmailActivationCode1", SendEmailActivationCode, "Email");
            Register("JSON_VerifyCodeForEmail1", VerifyCodeForEmail, "Email", "Code");
            Register("JSON_VerifyCodeAndResetPassword1", VerifyCodeAndResetPassword, "Email", "Code", "NewPassword");
        }

        private static bool Same(string a, string b) =>
            string.Equals((a ?? "").Trim(), (b ?? "").Trim(), StringComparison.Ordinal);

        private OperationResult GetApiAuthenticationKey(SoapRequest r)
        {
            var user = State.ApiUser;
            if (!Same(r.String("UserName"), user.UserName) || r.String("Password") != user.Password)
                return OperationResult.Fail("The API user name or password is not correct.");
            return OperationResult.Ok(State.IssueApiKey());
        }

        private OperationResult GetMinimumVersionAllowed(SoapRequest r) =>
            OperationResult.Ok(State.MinimumVersion);

        private OperationResult GetLoginCredentialKey(SoapRequest r)
        {
            var account = State.FindAccountByEmail(r.String("Email"));
            if (account == null || !Same(account.ZipCode, r.String("ZipCode")) || account.Password != r.String("Password"))
                return OperationResult.Fail(WrongLoginMessage);
            State.AwaitingDevice = account;
            return OperationResult.Ok(State.IssueLoginKey(account));
        }

        private OperationResult CreateNewAccount(SoapRequest r)
        {
            var policyNumber = (r.String("Policy") ?? "").Trim();
            var zip = (r.String("ZipCode") ?? "").Trim();
            var email = (r.String("Email") ?? "").Trim();
            var password = r.String("Password") ?? "";
            var userName = (r.String("UserName") ?? "").Trim();
            int question1 = r.Int("Question1"), question2 = r.Int("Question2");
            var answer1 = (r.String("Answer1") ?? "").Trim();
            var answer2 = (r.String("Answer2") ?? "").Trim();

            var errors = new List<string>();
            var policy = State.FindPolicyByNumber(policyNumber);
            if (policy == null || !Same(policy.ZipCode, zip))
                errors.Add("The policy number and ZIP code do not match a SelsaTor policy.");
            if (email.Length == 0 || !email.Contains("@"))
                errors.Add("Enter a valid email address.");
            else if (State.FindAccountByEmail(email) != null)
                errors.Add("An account already exists for this email.");
            if (userName.Length == 0)
                errors.Add("Enter a user name.");
            if (password.Length == 0)
                errors.Add("Enter a password.");
            if (State.FindQuestion(question1) == null || State.FindQuestion(question2) == null)
                errors.Add("Choose two security questions.");
            else if (question1 == question2)
                errors.Add("Choose two different security questions.");
            if (answer1.Length == 0 || answer2.Length == 0)
                errors.Add("Answer both security questions.");
            if (errors.Count > 0)
                return OperationResult.Fail(errors[0], null, errors);

            var account = new Account
            {
                Email = email,
                ZipCode = zip,
                Password = password,
                UserName = userName,
                PolicyNumber = policy.PolicyNumber,
                Question1 = question1,
                Answer1 = answer1,
                Question2 = question2,
                Answer2 = answer2,
            };
            State.Accounts.Add(account);
            State.AwaitingDevice = account;
            return OperationResult.Ok(State.IssueLoginKey(account), "The account was created.");
        }

        private OperationResult DeleteMobileActivationCodesForEmail(SoapRequest r) =>
            OperationResult.Ok(State.RemoveCodes(r.String("Email")));

        private OperationResult GetDeviceAuthenticationKey(SoapRequest r)
        {
            var account = State.AwaitingDevice;
            if (account == null || !State.Accounts.Contains(account))
                return OperationResult.Fail("Log in first.");
            var key = State.IssueDeviceKey(account, r.String("DeviceIdentification"));
            State.AwaitingDevice = null;
            return OperationResult.Ok(key);
        }

        private OperationResult GetPolicyGuid(SoapRequest r)
        {
            RequireApiKey(r.String(ApiKeyParameter));
            var caller = RequireDevice(r.String(DeviceKeyParameter));
            return OperationResult.Ok(caller.Policy.PolicyGUID);
        }

        private OperationResult GetAllSecretQuestionsForNewAccount(SoapRequest r) =>
            OperationResult.Ok(new
            {
                Table = State.SecurityQuestions.Select(q => new { q.ID, q.Question }).ToList(),
            });

        private OperationResult DeleteCustomerAccount(SoapRequest r)
        {
            var caller = RequireK3(r);
            // The account's login keys outlive it until the app signs out with them
            // (JSON_DeleteLoginCredentialKey1), as it does right after deleting the account.
            var loginKeys = State.LoginKeys.Where(p => p.Value == caller.Account).ToList();
            State.DeleteAccount(caller.Account);
            foreach (var loginKey in loginKeys)
                State.LoginKeys[loginKey.Key] = loginKey.Value;
            return OperationResult.Ok(true, "The account was deleted.");
        }

        private OperationResult DeleteLoginCredentialKey(SoapRequest r)
        {
            RequireApiKey(r.String(ApiKeyParameter));
            var loginKey = r.String("sLoginKey");
            if (string.IsNullOrEmpty(loginKey) || !State.LoginKeys.TryGetValue(loginKey, out var account))
                return OperationResult.Fail("The login key is not known.");
            State.LoginKeys.Remove(loginKey);

            // The device key given is signed out with the login, when it belongs to the same account.
            var deviceKey = r.String("sDeviceIdentificationKey");
            if (!string.IsNullOrEmpty(deviceKey) && State.DeviceKeys.TryGetValue(deviceKey, out var binding)
                && binding.Account == account)
                State.DeviceKeys.Remove(deviceKey);
            if (State.AwaitingDevice == account)
                State.AwaitingDevice = null;
            return OperationResult.Ok(true, "Signed out.");
        }

        private OperationResult SendEmailActivationCode(SoapRequest r)
        {
            var account = State.FindAccountByEmail(r.String("Email"));
            if (account == null)
                return OperationResult.Fail("No account is registered for this email.", false);
            var code = State.NewActivationCode();
            // A new send replaces the codes sent before it.
            State.RemoveCodes(account.Email);
            State.CodesFor(account.Email, true).Add(code);
            WriteLog("EMAIL to " + account.Email + ": your SelsaTor activation code is " + code);
            return OperationResult.Ok(true, "The activation code was sent.");
        }

        private OperationResult VerifyCodeForEmail(SoapRequest r)
        {
            if (!State.CodeMatches(r.String("Email"), r.String("Code")))
                return OperationResult.Fail(WrongCodeMessage, false);
            return OperationResult.Ok(true);
        }

        private OperationResult VerifyCodeAndResetPassword(SoapRequest r)
        {
            var email = r.String("Email");
            var newPassword = r.String("NewPassword") ?? "";
            if (!State.CodeMatches(email, r.String("Code")))
                return OperationResult.Fail(WrongCodeMessage, false);
            var account = State.FindAccountByEmail(email);
            if (account == null)
                return OperationResult.Fail("No account is registered for this email.", false);
            if (newPassword.Length == 0)
                return OperationResult.Fail("Enter a new password.", false);
            account.Password = newPassword;
            State.RemoveCodes(email);
            return OperationResult.Ok(true, "The password was changed.");
        }
    }
}
