using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using SelsaTor.Common;
using SelsaTor.Services.ApplicationServices;
using SelsaTor.Services.Interfaces;

namespace SelsaTor.ViewModels
{
    /// <summary>
    /// Base of the page view models: change notification, the page's lifecycle, busy state and
    /// title, navigation, and the connectivity check. The constructor touches nothing, so child
    /// view models can be created anywhere.
    /// </summary>
    public class PageViewModelBase : ViewModelBase
    {
        bool _isBusy;
        string _title;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public PageViewModelBase()
        {
        }

        /// <summary>
        /// Called when the page appears.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void OnPageAppearing()
        {
        }

        /// <summary>
        /// Called when the page disappears.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void OnPageDisappearing()
        {
        }

        /// <summary>
        /// Sets the field and raises PropertyChanged when the value differs; returns whether it did.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected bool SetProperty<T>(ref T backingStore, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(backingStore, value))
                return false;

            backingStore = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        public bool IsBusy
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _isBusy;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => SetProperty(ref _isBusy, value);
        }

        public string Title
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _title;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => SetProperty(ref _title, value);
        }

        /// <summary>
        /// The view models' other names for the members above: SetNameOf and SetValue are
        /// SetProperty, RaisePropertyChanged and NotifyPropertyChanged are OnPropertyChanged,
        /// IndicatorVisible is IsBusy (SetBusy sets it) and PageTitle is Title.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected bool SetNameOf<T>(ref T backingStore, T value, [CallerMemberName] string propertyName = null) => SetProperty(ref backingStore, value, propertyName);

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected bool SetValue<T>(ref T backingStore, T value, [CallerMemberName] string propertyName = null) => SetProperty(ref backingStore, value, propertyName);

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged([CallerMemberName] string propertyName = null) => OnPropertyChanged(propertyName);

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = null) => OnPropertyChanged(propertyName);

        public bool IndicatorVisible
        {
            get => IsBusy;
            set => IsBusy = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void SetBusy(bool isBusy) => IsBusy = isBusy;

        public string PageTitle
        {
            get => Title;
            set => Title = value;
        }

        /// <summary>
        /// The name the page is logged under.
        /// </summary>
        public virtual string DisplayName => GetType().Name;

        /// <summary>
        /// Whether the page shows the signed-in holder's policy, so returning to the app lands on
        /// Home and activation checks the terms and privacy state, then updates. These are Home
        /// (the policy's menu, where the return lands), the ID card and documents, a document,
        /// the monthly payment, the renewal and the policy's self-service page.
        /// </summary>
        public virtual bool HasPolicy => this is HomeViewModel || this is MyIdCardViewModel || this is OpenDocumentViewModel
            || this is MakeMonthlyPaymentViewModel || this is RenewPolicyViewModel || this is ManagePolicyWebViewViewModel;

        public IAppNavigationService NavigationService => AppNavigationService.Instance;

        /// <summary>
        /// True when the device is on line; otherwise tells the user and returns false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async Task<bool> ConfigAndConnectivityCheckAsync()
        {
            if (await ConnectivityManager.IsConnectedAsync())
                return true;

            await ShowNoInternetConnectionAlert();
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Task ShowNoInternetConnectionAlert()
        {
            return NavigationService.ShowMessage(AppResources.AppName, AppResources.NoConnectionMessage);
        }

        /// <summary>
        /// Whether every required field has a value; a form's view model says which fields those are.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual bool AreRequiredFieldsAvailable() => true;
    }
}
