using SelsaTor.Common;
using SelsaTor.Services.Interfaces;
using SelsaTor.Services.Responses;
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Essentials;

namespace SelsaTor.ViewModels
{
    /// <summary>
    /// Drives a three-step reset: email, then emailed code, then new password. HasVerifiedEmail and
    /// HasVerifiedCode hold the progress, and UpdateBindings derives every other flag from them.
    /// </summary>
    public class ForgotPasswordViewModel : PageViewModelBase
    {
        #region Properties

        private bool _isEmailEnabled;

        public bool IsEmailEnabled
        {
            get => _isEmailEnabled;
            set => SetNameOf(ref _isEmailEnabled, value, "IsEmailEnabled");
        }


        private bool _isCodeEnabled;

        public bool IsCodeEnabled
        {
            get => _isCodeEnabled;
            set => SetNameOf(ref _isCodeEnabled, value, "IsCodeEnabled");
        }


        private bool _hasVerifiedEmail;

        public bool HasVerifiedEmail
        {
            get => _hasVerifiedEmail;
            set => SetNameOf(ref _hasVerifiedEmail, value, "HasVerifiedEmail");
        }


        private bool _hasVerifiedCode;

        public bool HasVerifiedCode
        {
            get => _hasVerifiedCode;
            set => SetNameOf(ref _hasVerifiedCode, value, "HasVerifiedCode");
        }


        private bool _showResendLink;

        public bool ShowResendLink
        {
            get => _showResendLink;
            set => SetNameOf(ref _showResendLink, value, "ShowResendLink");
        }


        private string _email;
        /// <summary>
        /// Current entered email from the user
        /// </summary>
        public string Email
        {
            get => _email;
            set => SetNameOf(ref _email, value, "Email");
        }

        private string _activationCode;
        /// <summary>
        /// Current code from the user
        /// </summary>
        public string ActivationCode
        {
            get => _activationCode;
            set => SetNameOf(ref _activationCode, value, "ActivationCode");
        }

        private string _newPassword;
        /// <summary>
        /// Current new password from the user
        /// </summary>
        public string NewPassword
        {
            get => _newPassword;
            set => SetNameOf(ref _newPassword, value, "NewPassword");
        }

        private string _confirmPassword;
        /// <summary>
        /// Current new confirm password from the user
        /// </summary>
        public string ConfirmPassword
        {
            get => _confirmPassword;
            set => SetNameOf(ref _confirmPassword, value, "ConfirmPassword");
        }

        private string _continueButtonText;

        public string ContinueButtonText
        {
            get => _continueButtonText;
            set => SetNameOf(ref _continueButtonText, value, "ContinueButtonText");
        }

        private ChangePasswordStep _currentStep;

        public ChangePasswordStep CurrentStep
        {
            get => _currentStep;
            set => SetNameOf(ref _currentStep, value, "CurrentStep");
        }

        Action successAction;
        /// <summary>
        /// The page supplies how it shows its success view; null-checked when invoked.
        /// </summary>
        public Action ShowSuccess
        {
            set
            {
                successAction = value;
            }
        }

        #endregion Properties

        #region Commands

        private Xamarin.Forms.Command _resendCode;

        public Command ResendCode
        {
            get
            {
                if(_resendCode == null)
                    _resendCode = new Command(async () => await VerifyEmail());
                return _resendCode;
            }
        }

        private Xamarin.Forms.Command _continue;

        public Command Continue
        {
            get
            {
                if (_continue == null)
                    _continue = new Command(async () => await ExecuteContinueAsync());
                return _continue;
            }
        }


        /// <summary>
        /// Starts on the email step with only the email entry enabled.
        /// </summary>
        public ForgotPasswordViewModel() : base()
        {
            IsBusy = false;
            ShowResendLink = false;
            CurrentStep = ChangePasswordStep.VerifyEmail;
            ContinueButtonText = AppResources.ChangePasswordVerifyEmailButtonText;
            IsEmailEnabled = true;
        }

        
        #endregion Commands

        /// <summary>
        /// Update all binding flags regading step view
        /// </summary>
        public void UpdateBindings()
        {
            // Derived state: email unverified gives the email step, email verified but code not
            // gives the code step with only the code entry enabled, and both verified gives the
            // new-password step.
            ContinueButtonText = HasVerifiedCode ? AppResources.ChangePasswordUpdatePasswordButtonText :
                                 HasVerifiedEmail ? AppResources.ChangePasswordVerifyCodeButtonText : AppResources.ChangePasswordVerifyEmailButtonText;
            ShowResendLink = HasVerifiedEmail && !HasVerifiedCode;
            IsCodeEnabled = HasVerifiedEmail && !HasVerifiedCode;
            IsEmailEnabled = !HasVerifiedEmail;

            CurrentStep = HasVerifiedCode ? ChangePasswordStep.ChangePassword : 
                          HasVerifiedEmail ? ChangePasswordStep.VerifyCode : ChangePasswordStep.VerifyEmail;
        }

        #region private methods

        private Task VerifyEmail()
        {
            return SendVerifyEmailAsync();
        }

        private Task VerifyCode()
        {
            return SendVerifyCodeAsync();
        }

        private Task ChangePassword()
        {
            return ChangePasswordAsync();
        }

        private void UpdateUI()
        {
            UpdateFormValidationControl();
        }

        /// <summary>
        /// To update form vadilation control (the step bindings)
        /// Using an async delay since this will be called from OnPropertyChanged on PropertyChanged Fody on Model class that assigned into UI control
        /// When property change is fired, Fody is called to create a new thread (Task) before UI thread had finished initialized the assigned properties. 
        /// - This seem to take much time to happened
        /// - Then when it said new thread, that means it will replaced the thread for new updated properties to OnPropertyChanged this method with new thread that has updated value from the properties
        /// - When OnPropertyChanged already on play, Xamarin UI thread is throw an exception of collection changed, since it can't work as the thread will be modified. 
        /// To avoid this, we need to delay it the fist setting the value assigned (UpdateBindings()) around 50 ms.
        /// </summary>
        private async Task UpdateFormValidationControl()
        {
            // This code will be executed before UI's thread is initialized the assigned values
            await Task.Delay(50);
            UpdateBindings();
        }

        private async Task ExecuteContinueAsync()
        {
            try
            {
                // Exactly one request runs per press, chosen by the furthest verified step.
                if (HasVerifiedEmail == false)
                    await VerifyEmail();
                else if (HasVerifiedCode == false)
                    await VerifyCode();
                else
                    await ChangePassword();
            }
            catch
            {
            }
            finally
            {
                // We'll ungrey the controls
                IsBusy = false;
            }
        }

        #endregion private methods

        #region Async methods

        private async Task SendVerifyEmailAsync()
        {
            try
            {
                IsBusy = true;
                // Earlier codes for this email are cleared before moving on, so only a code issued
                // after this point (the one sent next) is meant to be entered.
                var clearPreviousActivationCodesResponse = await Request<ServiceResponseBase>(done => App.AsmxManager.ClearPreviousActivationCodes(Email, done));
                var verifyEmailResponse = clearPreviousActivationCodesResponse.HasReturnError ? null : await Request<ServiceResponse<bool>>(done => App.AsmxManager.VerifyForgotPasswordEmail(Email, done));
                IsBusy = false;
                HasVerifiedEmail = verifyEmailResponse != null && !verifyEmailResponse.HasReturnError && verifyEmailResponse.ResponseData;
                UpdateUI();
                if (!HasVerifiedEmail)
                    await NavigationService.ShowMessage(AppResources.AppName, (verifyEmailResponse ?? clearPreviousActivationCodesResponse).ReturnMessage);
            }
            catch (Exception ex)
            {

            }
        }

        private async Task SendVerifyCodeAsync()
        {
            try
            {
                IsBusy = true;
                var verifyCodeResponse = await Request<ServiceResponse<bool>>(done => App.AsmxManager.VerifyForgotPasswordCode(Email, ActivationCode, done));
                IsBusy = false;
                // Moving to the password step depends only on the reply. A failed check leaves
                // HasVerifiedCode false, and the user stays on the code step.
                HasVerifiedCode = !verifyCodeResponse.HasReturnError && verifyCodeResponse.ResponseData;
                UpdateUI();
                if (!HasVerifiedCode)
                    await NavigationService.ShowMessage(AppResources.AppName, verifyCodeResponse.ReturnMessage);
            }
            catch(Exception ex)
            {

            }
        }

        private async Task ChangePasswordAsync()
        {
            try
            {
                if (NewPassword != ConfirmPassword)
                {
                    await NavigationService.ShowMessage(AppResources.AppName, AppResources.ChangePasswordConfirmFailed);
                    return;
                }

                if (string.IsNullOrEmpty(NewPassword))
                {
                    await NavigationService.ShowMessage(AppResources.AppName, AppResources.ChangePasswordBlankError);
                    return;
                }

                IsBusy = true;
                // The activation code is sent again with the new password. This is why
                // ActivationCode must keep its value after it has been verified.
                var changePasswordResponse = await Request<ServiceResponse<bool>>(done => App.AsmxManager.ChangeForgotPassword(Email, ActivationCode, NewPassword, done));
                IsBusy = false;
                UpdateUI();
                if (changePasswordResponse.HasReturnError || !changePasswordResponse.ResponseData)
                {
                    await NavigationService.ShowMessage(AppResources.AppName, changePasswordResponse.ReturnMessage);
                    return;
                }

                successAction?.Invoke();
                await NavigationService.GoBackAsync();
            }
            catch(Exception ex)
            {

            }
        }

        /// <summary>
        /// Starts a service call and completes with the response its callback receives.
        /// </summary>
        static Task<TResponse> Request<TResponse>(Action<Action<TResponse>> call)
        {
            var completion = new TaskCompletionSource<TResponse>();
            call(completion.SetResult);
            return completion.Task;
        }

        #endregion Async methods
    }
}
