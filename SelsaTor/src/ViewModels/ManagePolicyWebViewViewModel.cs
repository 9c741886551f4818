/*
 * View model for the policy web page. The view registers callbacks on it, and the view model
 * invokes them for back presses and culture changes. BackToPrevious skips the callbacks and uses
 * navigation directly.
 */
using System;
using SelsaTor.Services.Interfaces;
using Xamarin.Forms;
using System.Globalization;
using System.Runtime.CompilerServices;

namespace SelsaTor.ViewModels
{
    /// <summary>
    /// Web page view model that hands back-button and language events to callbacks set by the
    /// view.
    /// </summary>
    public class ManagePolicyWebViewViewModel : PageViewModelBase, IWebViewPage
    {
        private Command _backToPrevious;
        private Action _onBackButtonPressed;
        private Action _onLanguageChanged;
        private string _currentAppLanguage;

        public Command BackToPrevious => _backToPrevious ??= new Command(() =>
        {
            // The returned task is not awaited, so the command returns before going back finishes.
            NavigationService.GoBackAsync();
        });

        /// <summary>
        /// Write-only, so the view can set the callback, but no other code can read it back.
        /// </summary>
        public Action OnBackButtonPressed
        {
            set { _onBackButtonPressed = value; }
        }

        public Action OnLanguageChanged
        {
            set { _onLanguageChanged = value; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void OnPageAppearing()
        {

        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public void BackToPreviousPage()
        {
            // Does nothing when no callback has been set.
            _onBackButtonPressed?.Invoke();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private async void OnCurrentCultureChanged()
        {
            // Returns early when no language has been recorded or the current culture's two-letter
            // code still matches it.
            if (_currentAppLanguage == null || _currentAppLanguage == CultureInfo.CurrentCulture.TwoLetterISOLanguageName)
                return;

            // The stack is cleared to the root before the view is told about the language change.
            await NavigationService.PopToRootAsync();

            _onLanguageChanged();
        }
    }
}
