using SelsaTor.Common;
using SelsaTor.Services.ApplicationServices;
using SelsaTor.Services.Interfaces;
using SelsaTor.Services.Responses;
using Rg.Plugins.Popup.Services;
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace SelsaTor.ViewModels
{
#pragma warning disable
    partial class EnterNewPasswordViewModel : PageViewModelBase
    {
        string _hint, _policyNumber;
        string _password;
        string _confirmPassword;
        string _ssn;
        string[] _personnelInfo;
        Command _continueCommand;
        public new Command ContinueCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
        }
        public string Hint
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _hint = value;
        }
        public string PolicyNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _policyNumber = value;
        }
        public string SSN
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _ssn = value;
        }
        public string[] PersonnelInfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _personnelInfo = value;
        }
        public string Password
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _password = value;
        }
        public string ConfirmPassword
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _confirmPassword = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public EnterNewPasswordViewModel() => ContinueCommand = new Command(PopupPage);

        [MethodImpl(MethodImplOptions.NoInlining)]
        async void PopupPage()
        {
            if (!ConnectivityManager.IsConnected)
                await ShowNoInternetConnectionAlert();
            else
            {
                var isValid = await IsForgotPasswordFormValidAsync();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        async Task<bool> IsForgotPasswordFormValidAsync()
        {
            if (string.IsNullOrEmpty(_password))
            {
            }
            else if (_password.Length < 7 || !_password.Any(char.IsDigit) || Regex.IsMatch(_password, @"\p{IsCJKUnifiedIdeographs}"))
            {
            }
            else if (string.IsNullOrEmpty(_confirmPassword))
            {
            }
            else if (!string.Equals(_password, _confirmPassword))
            {
            }
            else
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        async void PopupSuccessPage()
        {
            // The busy indicator is closed before the success message so the two do not overlap.
            IsBusy = false;
            await NavigationService.ShowMessage(AppResources.AppName, AppResources.ChangePasswordSuccess);
            // Navigation to MainPage waits for the message to complete.
            await NavigationService.ResetApplicationMainPage<MainPage>(new AppNavigationParameter());
        }
    }
}
