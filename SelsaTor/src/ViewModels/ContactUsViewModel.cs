using System;
using Xamarin.Forms;
using SelsaTor.Common;
using SelsaTor.Services.Interfaces;
using System.Runtime.CompilerServices;
using Xamarin.Essentials;

namespace SelsaTor.ViewModels
{
    /// <summary>
    /// Contact page view model that reloads its web view on a language change and returns to the
    /// previous page on back.
    /// </summary>
    public class ContactUsViewModel : PageViewModelBase, IWebViewPage
    {
        string _currentAppLanguage;
        Command _backToPrevious;
        Action _onLanguageChanged;
        Action _onBackButtonPressed;

        public Command BackToPrevious
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
        }
        /// <summary>
        /// Stores the page's reload action, called when the page appears in another language.
        /// </summary>
        public Action OnLanguageChanged
        {
            set
            {
                _onLanguageChanged = value;
            }
        }
        /// <summary>
        /// What the back command does; the page assigns it.
        /// </summary>
        public Action OnBackButtonPressed { set => _onBackButtonPressed = value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ContactUsViewModel() 
        {
            BackToPrevious = new Command(BackToPreviousPage);
            ConfigureView();
            // Taken after ConfigureView, so OnPageAppearing compares against the culture at
            // construction time.
            _currentAppLanguage = LocalizedResources.Instance.CurrentCulture.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void OnPageAppearing()
        {
            // Comparison ignores case; on a mismatch the language is logged and kept, and the page
            // reloads in it.
            if(!string.Equals(LocalizedResources.Instance.CurrentCulture.ToString(), _currentAppLanguage, StringComparison.OrdinalIgnoreCase))
            {
                Console.WriteLine("current app language: " + _currentAppLanguage);
                _currentAppLanguage = LocalizedResources.Instance.CurrentCulture.ToString();
                _onLanguageChanged?.Invoke();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void BackToPreviousPage() => _onBackButtonPressed?.Invoke();

        [MethodImpl(MethodImplOptions.NoInlining)]
        void ConfigureView() => Title = AppResources.ContactUsLabel;
        [MethodImpl(MethodImplOptions.NoInlining)]
        async void CallToSelsaTorInsurance()
        {
            
        }
    }
}
