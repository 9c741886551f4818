using System;
using SelsaTor.Services;
using SelsaTor.Services.ApplicationServices;
using SelsaTor.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SelsaTor.Views
{
    public partial class ManagePolicyWebView : AppPageBase
    {
        public ManagePolicyWebView()
        {
            InitializeComponent();
            LoadWebView();
        }

        /// <summary>
        /// Loads the web view.
        /// </summary>
        private void LoadWebView()
        {
            // Navigated fires once the page has loaded, so the loader is hidden then.
            WebViewManagePolicies.Navigated += Handle_Navigated;
            // The self-service address the service gave for the policy (ManagePolicyMenu asks for
            // it before opening this page).
            WebViewManagePolicies.Source = SettingsService.Instance.ManagePolicyURL;

            // wait until webview fully loads, then we hide loader
        }

        void Handle_Navigated(object sender, WebNavigatedEventArgs e)
        {
            DisplayActivityLoader(false);
        }

        void DisplayActivityLoader(bool isVisible)
        {
            loadingIndicator.IsRunning = isVisible;
            loadingIndicator.IsVisible = isVisible;
        }
    }
}
