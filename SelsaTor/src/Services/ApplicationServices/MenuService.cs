/*
 * Checks three menu features through App.AsmxManager and stores whether each is enabled.
 * UpdateAllMenus starts the previous-claims, renewal and monthly-payment checks together. Each
 * check issues a callback-based request, waits by polling a captured local flag, and writes its
 * result into that menu's SettingsService flag. Once all three finish, the handlers set through
 * the write-only On...Updated properties are invoked. The remaining methods open pages by moving
 * navigation onto the main thread.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using SelsaTor.Common;
using SelsaTor.Views;

namespace SelsaTor.Services.ApplicationServices
{
    public class MenuService
    {
        private static MenuService _instance;
        /// <summary>
        /// Created on first access and reused after that.
        /// </summary>
        public static MenuService Instance => _instance ?? (_instance = new MenuService());

        /// <summary>
        /// Assigning replaces any earlier handler, so each menu has at most one listener; there is
        /// no getter.
        /// </summary>
        public Action OnMonthlyPaymentMenuStatusUpdated { set => _onMonthlyPaymentMenuStatusUpdated = value; }
        private Action _onMonthlyPaymentMenuStatusUpdated;

        public Action OnRenewlPolicyMenuStatusUpdated { set => _onRenewlPolicyMenuStatusUpdated = value; }
        private Action _onRenewlPolicyMenuStatusUpdated;

        public Action OnPreviousClaimsMenuStatusUpdated { set => _onPreviousClaimsMenuStatusUpdated = value; }
        private Action _onPreviousClaimsMenuStatusUpdated;

        public async Task UpdateAllMenus()
		{
            // The three checks run concurrently, and their results come back in argument order:
            // previous claims, renewal, monthly payment.
            bool[] results = await Task.WhenAll(
                UpdatePreviousClaimsStatus(),
                UpdateRenewPolicyStatus(),
                UpdateMonthlyPaymentStatus());

            if (results != null)
            {
                // True only if every check returned true; for example, results {true, false, true}
                // leave it false.
                bool hasFetchedStatuses = true;
                foreach(var boolResponse in results)
                {
                    if (!boolResponse)
                        hasFetchedStatuses = false;
                }

                // Handlers run here on the awaiting thread whatever the outcome; when all checks
                // succeeded they are also queued to run again on the main thread.
                _onMonthlyPaymentMenuStatusUpdated?.Invoke();
                _onRenewlPolicyMenuStatusUpdated?.Invoke();
                _onPreviousClaimsMenuStatusUpdated?.Invoke();

                if (hasFetchedStatuses)
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        _onMonthlyPaymentMenuStatusUpdated?.Invoke();
                        _onRenewlPolicyMenuStatusUpdated?.Invoke();
                        _onPreviousClaimsMenuStatusUpdated?.Invoke();
                    });
                }
            }
		}

        public async Task<bool> UpdateMonthlyPaymentStatus()
        {
            bool hasFetchedMonthlyPaymentMenuStatus = false;
            bool hasReceivedResponse = false;
            // Sends the stored API key, device key and policy GUID; the callback sets the captured
            // locals that the polling loop below reads.
            App.AsmxManager.GetFinanaceStatus(SettingsService.Instance.ApiAuthenticateKey, SettingsService.Instance.DeviceAuthenticateKey, SettingsService.Instance.PolicyGUID, (serviceResponse) =>
            {
                // Any response counts as fetched, so this method returns true whenever the
                // callback runs; the error state only changes the stored menu flag.
                hasFetchedMonthlyPaymentMenuStatus = true;
                hasReceivedResponse = true;
                // Every completed status request stores its menu's flag in the settings.
                SettingsService.Instance.IsMonthlyPaymentEnabled = !serviceResponse.HasReturnError;
            });

            // Checks every 500 ms and completes only after the callback has run.
            while (!hasReceivedResponse)
            {
                await Task.Delay(500);
            }

            return hasFetchedMonthlyPaymentMenuStatus;
        }

        public async Task<bool> UpdateRenewPolicyStatus()
        {
            bool hasUpdatedRenewalProcessStatus = false;
            bool hasReceivedResponse = false;
            App.AsmxManager.GetPolicyRenewalProcessID(SettingsService.Instance.ApiAuthenticateKey, SettingsService.Instance.DeviceAuthenticateKey, SettingsService.Instance.PolicyGUID, (serviceResponse) =>
            {
                // Set first so the wait ends even when the response is null or carries an error;
                // in those cases both the result and the stored flag are false.
                hasReceivedResponse = true;
                if(serviceResponse != null)
                {
                    if(serviceResponse.HasReturnError == false)
                    {
                        hasUpdatedRenewalProcessStatus = true;
                    }
                }
                SettingsService.Instance.IsRenewPolicyEnabled = hasUpdatedRenewalProcessStatus;
            });

            while (!hasReceivedResponse)
            {
                await Task.Delay(500);
            }

            return hasUpdatedRenewalProcessStatus;
        }

        public async Task<bool> UpdatePreviousClaimsStatus()
        {
            bool hasFetchedPreviousReportClaimStatus = false;
            bool hasReceivedResponse = false;
            // The open-claim request starts only inside this callback, so the two requests run one
            // after the other.
            App.AsmxManager.GetPreviouslyReportedClaims((serviceResponse) =>
            {
                if (serviceResponse != null)
                    if (serviceResponse.HasReturnError == false && serviceResponse.ResponseData?.Table?.Count > 0)
                        hasFetchedPreviousReportClaimStatus = true;

                App.AsmxManager.IsOpenClaimFound((OpenClaimResponse) =>
                {
                    // An open claim found sets the result to true, so true requires claims on the
                    // list or an open claim.
                    if (OpenClaimResponse != null)
                        if (OpenClaimResponse.HasReturnError == false && OpenClaimResponse.ReturnObject == "true")
                            hasFetchedPreviousReportClaimStatus = true;

                    // Only this inner callback ends the wait, so the method returns after both
                    // responses; the comparison with "true" above is exact and case-sensitive.
                    hasReceivedResponse = true;
                    SettingsService.Instance.IsPreviouslyReportedClaimsEnabled = hasFetchedPreviousReportClaimStatus;
                });

            });

            while (!hasReceivedResponse)
            {
                await Task.Delay(500);
            }

            return hasFetchedPreviousReportClaimStatus;
        }

        private void ShowNoConnectionToast()
        {
            AppNavigationService.Instance.ShowMessage(AppResources.AppName, AppResources.NoConnectionMessage);
        }


        /// <summary>
        /// Returns at once without awaiting; a pool thread hands the navigation, with a null
        /// parameter, to the main thread.
        /// </summary>
        public void ShowMyIDCard()
        {
            Task.Run(async () =>
            {
                await Device.InvokeOnMainThreadAsync(() => AppNavigationService.Instance.NavigateToAsync<MyIdCard>(null));
            });
        }

        /// <summary>
        /// Same pattern as ShowMyIDCard, for the FindALocation page.
        /// </summary>
        public void ShowDirections()
        {
            Task.Run(async () =>
            {
                await Device.InvokeOnMainThreadAsync(() => AppNavigationService.Instance.NavigateToAsync<FindALocation>(null));
            });
        }

        /// <summary>
        /// Same pattern again, for ReportedClaimsPage.
        /// </summary>
        public void ShowClaimsHistory()
        {
            Task.Run(async () =>
            {
                await Device.InvokeOnMainThreadAsync(() => AppNavigationService.Instance.NavigateToAsync<ReportedClaimsPage>(null));
            });
        }
    }
}
