using System;
using Xamarin.Forms;
using SelsaTor.Services.Helpers;
using SelsaTor.Services.Interfaces;
using SelsaTor.Strings;
using SelsaTor.Strings.Helpers;
using SelsaTor.Views.Info;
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
        /// Setting any value reloads the web view; the assigned action is never stored or invoked.
        /// </summary>
        public new Action OnLanguageChanged
        {
            set
            {
                WebViewControl?.Reload();
            }
        }
        /// <summary>
        /// Setting any value navigates back at once; the assigned action is discarded.
        /// </summary>
        public Action OnBackButtonPressed { set => BackToPreviousPage(); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ContactUsViewModel() 
        {
            ConfigureView();
            // Taken after ConfigureView, so OnPageAppearing compares against the culture at
            // construction time.
            _currentAppLanguage = LocalizationResourceManager.Instance.CurrentCulture.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void OnPageAppearing()
        {
            // Comparison ignores case; on a mismatch only a log line is written and the stored
            // language is not updated.
            if(!string.Equals(LocalizationResourceManager.Instance.CurrentCulture.ToString(), _currentAppLanguage, StringComparison.OrdinalIgnoreCase))
            {
                Console.WriteLine("current app language: " + _currentAppLanguage);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void BackToPreviousPage() => GoToViewRefresher();

        [MethodImpl(MethodImplOptions.NoInlining)]
        void ConfigureView() => NavigationBarText = AppResources.GoToNatioanl;
        [MethodImpl(MethodImplOptions.NoInlining)]
        async void CallToSelsaTorInsurance()
        {
            
        }
    }
}
