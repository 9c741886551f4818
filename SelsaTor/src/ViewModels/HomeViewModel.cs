/*
 * Backs the home menu screen by exposing one bindable command per menu tile, each navigating to
 * its page through the navigation service. It also exposes three flags that enable tiles and a row
 * height used for layout. On each appearance it hooks the menu service's status callbacks so they
 * copy the matching settings values into the flags, then starts a refresh of all menus without
 * waiting for it. The row height is not computed from local state but arrives by message from the
 * Home page.
 */
using SelsaTor.Services.ApplicationServices;
using SelsaTor.Services.Helper;
using SelsaTor.Services.Responses;
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using SelsaTor.Views;

namespace SelsaTor.ViewModels
{
    public class HomeViewModel : PageViewModelBase
    {
        #region Fields

        /// <summary>
        /// Backing fields for the bindable flags, changed only through their property setters,
        /// which go through SetProperty.
        /// </summary>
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

        public bool IsRenewPolicyEnabled { get => _isRenewPolicyEnabled; set => SetProperty(ref _isRenewPolicyEnabled, value); }

        public bool IsMonthlyPaymentEnabled { get => _isMonthlyPaymentEnabled; set => SetProperty(ref _isMonthlyPaymentEnabled, value); }

        public bool IsPreviouslyReportedClaimsEnabled { get => _isPreviouslyReportedClaimsEnabled; set => SetProperty(ref _isPreviouslyReportedClaimsEnabled, value); }

        public double MenuItemHeight { get => _menuItemHeight; set => SetProperty(ref _menuItemHeight, value); }

        /// <summary>
        /// Each command is built on first read and cached in its field, so every later read returns
        /// the same instance; none of the handlers use the command parameter.
        /// </summary>
        public Command MyIDCommand => _myIDCommand ?? (_myIDCommand = new Command(MyIDCommand_Tapped));

        public Command PolicyDocCommand => _policyDocCommand ?? (_policyDocCommand = new Command(PolicyDocCommand_Tapped));

        public Command MonthlyPaymentCommand => _monthlyPaymentCommand ?? (_monthlyPaymentCommand = new Command(MonthlyPaymentCommand_Tapped));

        public Command RenewPolicyCommand => _renewPolicyCommand ?? (_renewPolicyCommand = new Command(RenewPolicyCommand_Tapped));

        public Command ReportClaimCommand => _reportClaimCommand ?? (_reportClaimCommand = new Command(ReportClaimCommand_Tapped));

        public Command PreviousClaimCommand => _previousClaimCommand ?? (_previousClaimCommand = new Command(PreviousClaimCommand_Tapped));

        public Command ManagePolicyCommand => _managePolicyCommand ?? (_managePolicyCommand = new Command(ManagePolicyCommand_Tapped));

        public Command ContactUsCommand => _contactUsCommand ?? (_contactUsCommand = new Command(ContactUsCommand_Tapped));

        /// <summary>
        /// This handler, unlike the other commands' handlers, raises IsBusy around its navigation.
        /// </summary>
        public Command FindUsCommand => _findUsCommand ?? (_findUsCommand = new Command(FindUsComandAsyncTapped));

        #endregion

        #region Constructors

        /// <summary>
        /// Only the Lazy wrapper is made here; a GeoLocation object is created on the first read of
        /// its Value.
        /// </summary>
        public HomeViewModel()
        {
            _geoLocation = new Lazy<GeoLocation>(() => new GeoLocation());
        }

        #endregion

        #region Public methods

        public override void OnPageAppearing()
        {
            // Registers for the Home page's height message before the menus are refreshed, so the
            // row height can follow the page on this appearance.
            CalculateMenuItemHeight();

            // The menu service's callbacks show the flags it stores in the settings.
            MenuService.Instance.OnMonthlyPaymentMenuStatusUpdated = () => IsMonthlyPaymentEnabled = SettingsService.Instance.IsMonthlyPaymentEnabled;
            // Plain assignment replaces any callback set earlier, so only the view model whose
            // page appeared last receives these updates.
            MenuService.Instance.OnRenewlPolicyMenuStatusUpdated = () => IsRenewPolicyEnabled = SettingsService.Instance.IsRenewPolicyEnabled;
            MenuService.Instance.OnPreviousClaimsMenuStatusUpdated = () => IsPreviouslyReportedClaimsEnabled = SettingsService.Instance.IsPreviouslyReportedClaimsEnabled;
            // The callbacks are set before this call so that any callback the refresh triggers
            // reaches this instance; the returned task is discarded, so OnPageAppearing returns
            // without waiting for the menus.
            _ = MenuService.Instance.UpdateAllMenus();
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Each appearance subscribes this instance again to the sizing message, so the height
        /// follows the Home page's content height.
        /// </summary>
        private void CalculateMenuItemHeight()
        {
            // Only messages named "MenuItemHeight" from a Home sender are handled, so the page
            // must send with that exact name and type.
            MessagingCenter.Subscribe<Home>(this, nameof(MenuItemHeight), (sender) =>
            {
                // Each menu row takes 17% of the page's content height, e.g. 700 gives 119.
                MenuItemHeight = sender.Content.Height * 0.17;
            });
        }

        /// <summary>
        /// Every navigation handler passes null as the navigation parameter; being async void, each
        /// returns control to the command before the navigation completes.
        /// </summary>
        private async void PreviousClaimCommand_Tapped(object parameter)
        {
            await NavigationService.NavigateToAsync<ReportedClaimsPage>(null);
        }

        private async void ManagePolicyCommand_Tapped(object parameter)
        {
            await NavigationService.NavigateToAsync<ManagePolicyMenu>(null);
        }

        private async void RenewPolicyCommand_Tapped(object parameter)
        {
            await NavigationService.NavigateToAsync<RenewPolicy>(null);
        }

        private async void ReportClaimCommand_Tapped(object parameter)
        {
            await NavigationService.NavigateToAsync<ReportClaim>(null);
        }
    
        private async void MyIDCommand_Tapped(object parameter)
        {
            await NavigationService.NavigateToAsync<MyIdCard>(null);
        }

        private async void MonthlyPaymentCommand_Tapped(object parameter)
        {       
            await NavigationService.NavigateToAsync<MakeMonthlyPayment>(null);
        }

        private async void PolicyDocCommand_Tapped(object parameter)
        {
            await NavigationService.NavigateToAsync<MyIdCard>(null);
        }

        private async void ContactUsCommand_Tapped(object parameter)
        {
            await NavigationService.NavigateToAsync<ContactUs>(null);
        }

        private async void FindUsComandAsyncTapped(object parameter)
        {
            // IsBusy stays true until the awaited navigation to FindALocation completes, so a
            // bound busy indicator covers the whole transition.
            IsBusy = true;
            await NavigationService.NavigateToAsync<FindALocation>(null);
            IsBusy = false;
        }

        #endregion
    }
}
