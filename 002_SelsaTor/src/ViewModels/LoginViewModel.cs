using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using SelsaTor.Services;
using SelsaTor.Utilities.Extensions.ShellExtensions;
using SelsaTor.Services.Responses;
using SelsaTor.Utilities.Extensions;
using System.Runtime.CompilerServices;

namespace SelsaTor.ViewModels
{
    public partial class LoginViewModel : PageViewModelBase
    {
        bool _hasChangedDefaultLanguage;

        bool _shouldRememberUser;
        public bool ShouldRememberUser
        {
            set
            {
                if (value == _shouldRememberUser)
                    return;

                _shouldRememberUser = value;
            }
        }

        string _email;
        public string Email
        {
            set
            {
                if (value == _email)
                    return;

                _email = value;
            }
        }

        string _zip;
        public string Zip
        {
            set
            {
                if (value == _zip)
                    return;

                _zip = value;
            }
        }

        string _password;
        public string Password
        {
            set
            {
                if (value == _password)
                    return;

                _password = value;
            }
        }

        string _languageSwitchOptionText;
        public string LanguageSwitchOptionText
        {

            set
            {
                if (value == _languageSwitchOptionText)
                    return;

                _languageSwitchOptionText = value;

                OnPropertyChanged();
            }
        }

        Action<string> focusAction;
        /// <summary>
        /// These setters let the page supply its own callbacks. Both are null-checked when invoked,
        /// so leaving them unset is allowed.
        /// </summary>
        public Action<string> SetFocus
        {
            set
            {
                focusAction = value;
            }
        }

        Action languageChangedAction;
        public Action LanguageChanged
        {
            set
            {
                languageChangedAction = value;
            }
        }


        Command _rememberUserCommand;
        /// <summary>
        /// Each command is created on first access and then reused, so bindings always get the same
        /// instance.
        /// </summary>
        public Command RememberUserCommand =>
            _rememberUserCommand ?? (_rememberUserCommand = new Command(Handle_RememberUser));

        Command _loginCommand;
        public Command LoginCommand =>
            _loginCommand ?? (_loginCommand = new Command(Handle_Login));

        Command _forgotPasswordCommand;
        public Command ForgotPasswordCommand =>
            _forgotPasswordCommand ?? (_forgotPasswordCommand = new Command(Handle_ForgotPassword));

        Command _changeLanguageCommand;
        public Command ChangeLanguageCommand =>
            _changeLanguageCommand ?? (_changeLanguageCommand = new Command(Handle_ChangeLanguageCommand));

        Command _findUsCommand;
        public Command FindUsCommand =>
            _findUsCommand ?? (_findUsCommand = new Command(Handle_FindUs));

        Command _signUpCommand;
        public Command SignUpCommand =>
            _signUpCommand ?? (_signUpCommand = new Command(Handle_SignUp));

        Command _getAQuoteCommand;
        public Command GetAQuoteCommand =>
            _getAQuoteCommand ?? (_getAQuoteCommand = new Command(Handle_GetAQuote));

        public override void OnPageAppearing()
        {
            base.OnPageAppearing();

            String email = PreferencesService.Email;
            Email = email;

            ShouldRememberUser = PreferencesService.ShouldRememberUser;

            // In test mode the fixed test phone number and postal code replace the stored ones.
            // This happens after the stored email was loaded, so the test values win.
            if (AppSetting.IsTestOTP)
            {
                Email = AppSetting.PhoneNumberTest;
                Zip = AppSetting.ZipCodeTest;
            }
            else
            {
                Email = email;

                Zip = PreferencesService.Zip;
            }


        }

        void Handle_RememberUser()
        {
            ShouldRememberUser = !_shouldRememberUser;
        }

        async void Handle_Login()
        {
            // The config and connectivity check runs first, so nothing below, including the
            // test-mode flag, changes while offline.
            if (!await ConfigAndConnectivityCheckAsync())
            {
                return;
            }

            // IsTestOTP is set again on every login attempt, so a later attempt with other
            // credentials clears it.
            if (this._email == "555-555-5555" && this._zip == "H0H0H0" && this._password == "<TEST_PASSWORD>")
            {
                AppSetting.IsTestOTP = true;
            }
            else
                AppSetting.IsTestOTP = false;

            // The fields are checked in screen order, so focus goes to the first empty one and no
            // request is sent.
            if (string.IsNullOrEmpty(_email))
            {
                await Task.Delay(300);
                focusAction?.Invoke(nameof(Email));

                return;
            }

            if (string.IsNullOrEmpty(_zip))
            {
                focusAction?.Invoke(nameof(Zip));
                return;
            }

            if (string.IsNullOrEmpty(_password))
            {
                focusAction?.Invoke(nameof(Password));
                return;
            }

            // These preferences are written only once all three fields are non-empty. They are
            // saved before authentication, so they stay stored even if Authenticate fails.
            PreferencesService.Email = _email;
            PreferencesService.ShouldRememberUser = _shouldRememberUser;
            PreferencesService.Zip = _zip;
            await Authenticate(_email, _password, _zip);
        }

        void Handle_ForgotPassword()
        {
            NavigationService.PushForgotPasswordPage();
        }

        void Handle_ChangeLanguageCommand()
        {
            // Only the first tap switches the culture. Later taps just raise the callback and
            // leave the culture as it is.
            if (_hasChangedDefaultLanguage)
            {
                languageChangedAction?.Invoke();
            }
            else
            {
                var languageKey = DependencyService.Get<ILocalize>().GetOppositeLanguageKey();
                LocalizationResourceManager.Instance.SetCulture(languageKey);

                // The flag is set before the callbacks run, so a callback that ends up back here
                // takes the branch above instead of switching again.
                _hasChangedDefaultLanguage = true;

                SetLanguageSwitchText();
                translateAction?.Invoke();
                languageChangedAction?.Invoke();

                // This reads the culture after SetCulture, so analytics records the language just
                // chosen.
                SelsaTorAnalyticsService.AddCustomAttribute(SelsaTorAnalyticsService.AppLanguage, LocalizationResourceManager.Instance.CurrentCulture.IetfLanguageTag);
            }
        }

        public void SetLanguageSwitchText()
        {
            var cultureToUse = LocalizationResourceManager.Instance.CurrentCulture.ToString();

            string languageSwitchOptionText = SelsaTorResources.Languages_English;

            // The label names the language the user can switch to. This is a substring match, so
            // any culture name containing the English key shows the French option, and every other
            // culture shows English.
            languageSwitchOptionText = cultureToUse.IndexOf(CultureSettings.English) != -1 ? SelsaTorResources.Languages_French : SelsaTorResources.Languages_English;

            LanguageSwitchOptionText = languageSwitchOptionText;
        }

        async void Handle_FindUs()
        {
            bool isNetworkAvailable = await SelsaTorCrossConnectivity.IsConnectedAsync();

            if (!isNetworkAvailable)
            {
                await ShowNoInternetConnectionAlert();
                return;
            }

            NavigationService.PushServiceCenterPage();
        }

        async void Handle_GetAQuote()
        {
            if (!await ConfigAndConnectivityCheckAsync())
            {
                return;
            }

            await Task.Delay(50);

            // Users who are already authenticated get the main popup instead of the quote popup.
            var isUserAuthenticated = await PreferencesService.IsUserAuthenticated();
            if (isUserAuthenticated)
            {
                NavigationService.PushMainPopup();
            }
            else
            {
                NavigationService.PushGetAQuotePopup();
            }
        }

        async void Handle_SignUp()
        {
            bool isNetworkAvailable = await SelsaTorCrossConnectivity.IsConnectedAsync();

            if (!isNetworkAvailable)
            {
                await ShowNoInternetConnectionAlert();
                return;
            }

            var title = SelsaTorResources.Alerts_Info_Title;
            var doYouAlreadyHaveAccount = SelsaTorResources.Login_SignUpQuestion_Part1;
            var doYouWantToVisitWebsite = SelsaTorResources.Login_SignUpQuestion_Part2;

            // The alert has to be shown on the main thread. The outer await finishes as soon as
            // the alert is shown, not when the user answers.
            await Device.InvokeOnMainThreadAsync(() =>
            {
                var shouldSignUp = Application.Current.MainPage.DisplayAlert(title, $"{doYouAlreadyHaveAccount}\r\n{doYouWantToVisitWebsite}", SelsaTorResources.Alerts_OK, SelsaTorResources.Alerts_Cancel);
                if (shouldSignUp == null)
                    return;

                // This continuation runs after the user closes the alert. The site opens only when
                // they pick OK, and Cancel does nothing.
                shouldSignUp.ContinueWith((t) =>
                {
                    if (t.Result)
                    {
                        Device.OpenUri(new Uri(AppSetting.SelsaTorDevRegisterUrl));
                    }
                });
            });
        }
    }
}
