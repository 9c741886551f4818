/*
 * Provides a page view model whose two events are handed to callbacks the page sets. On appearing
 * it sets the localized title and then calls the language-changed callback, and the back command
 * calls the back-button callback. Either callback is skipped while unset.
 */
using System;
using SelsaTor.Common;
using SelsaTor.Services.Interfaces;
using SelsaTor.Services.ServiceProviders;
using SelsaTor.Views;
using Xamarin.Forms;
using System.Runtime.CompilerServices;

namespace SelsaTor.ViewModels
{
    public class AboutUsViewModel : PageViewModelBase, IWebViewPage
    {
        private string _currentAppLanguage;
        private Command _backToPrevious;

        Action _onLanguageChanged;
        public Action OnLanguageChanged { [MethodImpl(MethodImplOptions.NoInlining)] set => _onLanguageChanged = value; }
        public Action OnBackButtonPressed { [MethodImpl(MethodImplOptions.NoInlining)] set => _onBackButtonPressed = value; }
        public Command BackToPrevious { [MethodImpl(MethodImplOptions.NoInlining)] get; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public AboutUsViewModel()
        {
            BackToPrevious = new Command(BackToPreviousPage);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void OnPageAppearing()
        {
            // The title is read from the resources on each appearance, so it follows the current
            // language.
            Title = AppResources.AboutUsLabel;

            // Called after Title is set, so the page's handler already sees the new title.
            _onLanguageChanged?.Invoke();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void BackToPreviousPage()
        {
            _onBackButtonPressed?.Invoke();
        }

        private Action _onBackButtonPressed;
    }
}
