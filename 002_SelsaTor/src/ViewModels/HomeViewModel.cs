using SelsaTor.Models.Dtos.Response;
using SelsaTor.Services.CustomExceptions;
using SelsaTor.Services.Helper;
using SelsaTor.Services.Responses;
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace SelsaTor.ViewModels
{
    public class HomeViewModel : PageViewModelBase
    {
        #region Fields

        bool _isPolicyRenewStatusFetching;
        bool _isRenewPolicyEnabled;
        bool _isMonthlyPaymentEnabled;
        bool _isPreviouslyReportedClaimsEnabled;
        double _menuItemHeight;
        Command _myIDCommand;
        Command _policyDocCommand;
        Command _renewPolicyCommand;
        Command _reportClaimCommand;
        Command _managePolicyCommand;
        Command _previousClaimCommand;
        Command _monthlyPaymentCommand;
        Command _contactUsCommand;
        Command _findUsCommand;
        System.Lazy<GeoLocation> _geoLocation;

        #endregion

        #region Properties

        public bool IsRenewPolicyEnabled { get; set; }

        public bool IsMonthlyPaymentEnabled { get; set; }

        public bool IsPreviouslyReportedClaimsEnabled { get; set; }

        public double MenuItemHeight { get; set; }

        public Command MyIDCommand => _myIDCommand ?? (_myIDCommand = new Command(MyIDCommand_Tapped));

        public Command PolicyDocCommand => _policyDocCommand ?? (_policyDocCommand = new Command(PolicyDocCommand_Tapped));

        public Command MonthlyPaymentCommand => _monthlyPaymentCommand ?? (_monthlyPaymentCommand = new Command(MonthlyPaymentCommand_Tapped));

        public Command RenewPolicyCommand => _renewPolicyCommand ?? (_renewPolicyCommand = new Command(RenewPolicyCommand_Tapped));

        public Command ReportClaimCommand => _reportClaimCommand ?? (_reportClaimCommand = new Command(ReportClaimCommand_Tapped));

        public Command PreviousClaimCommand => _previousClaimCommand ?? (_previousClaimCommand = new Command(PreviousClaimCommand_Tapped));

        public Command ManagePolicyCommand => _managePolicyCommand ?? (_managePolicyCommand = new Command(ManagePolicyCommand_Tapped));

        public Command ContactUsCommand => _contactUsCommand ?? (_contactUsCommand = new Command(ContactUsCommand_Tapped));

        public Command FindUsCommand => _findUsCommand ?? (_findUsCommand = new Command(FindUsComandAsyncTapped));

        #endregion

        #region Constructors

        public HomeViewModel()
        {
            // The GeoLocation instance is created on the first Find Us tap and then reused.
            _geoLocation = new Lazy<GeoLocation>(() => new GeoLocation());
        }

        #endregion

        #region Public methods

        public override void OnPageAppearing()
        {
            CalculateMenuItemHeight();
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Each appearance subscribes this instance again to the sizing message, so the height
        /// follows the master page's content height.
        /// </summary>
        private void CalculateMenuItemHeight()
        {
            MessagingCenter.Subscribe<SelsaTorMFMaster>(this, SelsaTorMFConstants.ContentPagesSizing, (sender) =>
            {
                // Each menu row takes 17% of the master content height, e.g. 700 gives 119.
                MenuItemHeight = sender.Content.Height * 0.17;
            });
        }

        private async void PreviousClaimCommand_Tapped(object parameter)
        {
            await NavigationService.NavigateToPrevClaimsPage();
        }

        private async void ManagePolicyCommand_Tapped(object parameter)
        {
            await NavigationService.NavigateToMyPoliciesPage();
        }

        private async void RenewPolicyCommand_Tapped(object parameter)
        {
            if (_isPolicyRenewStatusFetching)
                return;

            // The name isOpen follows what the callback is given: true when the eligibility status
            // is the true constant.
            await GetPolicyTransactionStatus((isOpen) =>
            {
                if (isOpen)
                {
                    // This branch navigates when NetworkCheck returns true and starts a
                    // transaction when it returns false; the second branch below also navigates
                    // only when it returns true.
                    if (NetworkCheck())
                    {
                        NavigationService.NavigateToMyPoliciesPage(hideBackButton: false);
                        return;
                    }

                    // The StartNewTransaction result decides whether an existing transaction can
                    // be continued; a data platform error goes to the shared handler instead.
                    DoAuthenticatedAction(ServiceType.StartNewTransaction, async (serviceResponse) =>
                    {
                        if (serviceResponse is DataPlatformExceptionResponse<StartTransactionResponse> dataPlatformErrorResponse)
                        {
                            HandleTransactionException(dataPlatformErrorResponse);
                            return;
                        }

                        var startTransactionResponse = serviceResponse as AzureApiResponse<StartTransactionResponse>;
                        // A response without a transaction id cannot be continued, so a generic
                        // error is shown.
                        if (startTransactionResponse?.ResponseObject == null || string.IsNullOrEmpty(startTransactionResponse.ResponseObject.TransID))
                        {
                            await PopupNavigation.PushAsync(ControlsFactory.GetSimpleAlert(AppResources.AnErrorOccurred, AppResources.NoTransactionData));
                            return;
                        }

                        // Continuing only happens if the user accepts the alert, which sets
                        // AppData.IsContinueTransaction before opening the policies page.
                        PopupNavigation.PushAsync(ControlsFactory.GetAlert(AppResources.ExistingTransaction, AppResources.ExistingTransactionRequest,
                            () =>
                            {
                                AppData.IsContinueTransaction = true;
                                NavigationService.NavigateToMyPoliciesPage(hideBackButton: false);
                            }));
                    });
                }
                else if (NetworkCheck())
                {
                    NavigationService.NavigateToMyPoliciesPage(hideBackButton: false);
                }
            });
        }

        private async void ReportClaimCommand_Tapped(object parameter)
        {
            await NavigationService.NavigateToReportClaimWizardDetailsPage();
        }
    
        private async void MyIDCommand_Tapped(object parameter)
        {
            // On iOS the Wallet pass is tried first; if it opens the method returns, and if
            // opening throws, the error is tracked and the in-app licence page is shown instead.
            if (Device.RuntimePlatform == Device.iOS)
            {
                try
                {
                    await Launcher.OpenAsync(new Uri(WalletLogic.GetApplePassPath("MySelsaTor.pkpass")));
                    return;
                }
                catch (Exception ex)
                {
                    ex.TrackError();
                }
            }

            await NavigationService.NavigateToMyLicensePage();
        }

        private async void MonthlyPaymentCommand_Tapped(object parameter)
        {       
            await NavigationService.NavigateToAttachStatementPage();       
        }

        private async void PolicyDocCommand_Tapped(object parameter)
        {
            await NavigationService.NavigateToMyPoliciesPage(hideBackButton: false);
        }

        private async void ContactUsCommand_Tapped(object parameter)
        {
            await NavigationService.NavigateToContactUsPage();
        }

        /// <summary>
        /// IsBusy stays true until one of the two callbacks runs; only the success callback
        /// navigates, and after a failure the page stays put once the error is tracked.
        /// </summary>
        private void FindUsComandAsyncTapped(object parameter)
        {
            IsBusy = true;

            _geoLocation.Value.FindNearestWorkshopGeoCoord((error, address, branchName, branchAddress) =>
            {
                NavigationService.NavigateToFindUsPage(error, address, branchName, branchAddress);
                IsBusy = false;
            },
            (exception) =>
            {
                exception.TrackError();
                IsBusy = false;
            });
        }

        /// <summary>
        /// The callback gets true when the first eligibility item's status equals
        /// SelsaTorMFConstants.True and false when it equals SelsaTorMFConstants.False, there is no
        /// network, or an exception is thrown. On an authentication error, a data platform error, a
        /// null item list or any other status it is never called.
        /// </summary>
        private async Task GetPolicyTransactionStatus(Action<bool> isClosed)
        {
            try
            {
                // Without a callback there is nothing to report, so no request is made.
                if (isClosed == null)
                    return;

                // Offline the callback gets false at once and no request is sent.
                if (!NetworkCheck())
                {
                    isClosed(false);
                    return;
                }

                _isPolicyRenewStatusFetching = true;

                var serviceResponse = await AzureApi.GetRenewalEligibilityStatusAsync(AppData.AppUser.IdToken, AppData.AppUser.BrokerID);

                // An expired or rejected token logs the user out so the session can be restored,
                // and the callback is skipped.
                if (serviceResponse is AuthenticationExceptionResponse)
                {
                    MasterPage?.LogOut(ProgressModalDisplayType.RestoreUser);
                    return;
                }

                if (serviceResponse is DataPlatformExceptionResponse<RenewalEligibilityResponse> dataPlatformResponse)
                {
                    HandleTransactionException(dataPlatformResponse);
                    return;
                }
                else
                {
                    var response = (serviceResponse as AzureApiResponse<RenewalEligibilityResponse>)?.ResponseObject;

                    // Only the first item decides the outcome; an empty list or a null Status
                    // reaches the catch block and reports false.
                    if (response.RenewalEligibilityResponseItems == null)
                    {
                        PopupNavigation.PushAsync(ControlsFactory.GetSimpleAlert(AppResources.AnErrorOccurred, AppResources.AnErrorOccurredStatusErrorOccurr));
                        return;
                    }
                    else if (response.RenewalEligibilityResponseItems[0].Status.Equals(SelsaTorMFConstants.True))
                    {
                        _isPolicyRenewStatusFetching = false;
                        isClosed(true);
                    }
                    else if (response.RenewalEligibilityResponseItems[0].Status.Equals(SelsaTorMFConstants.False))
                        isClosed(false);
                }
            }
            catch (Exception ex)
            {
                ex.TrackError();
                isClosed(false);
            }
            finally
            {
                // Runs on every exit path, including the early returns, so renewal can be tapped
                // again.
                _isPolicyRenewStatusFetching = false;
            }
        }

        #endregion
    }
}
