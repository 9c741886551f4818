using System;
using SelsaTor.Services;
using SelsaTor.Services.Requests;
using SelsaTor.ViewModels;
using SelsaTor.ViewModels.PolicyManagement;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SelsaTor.Views
{
    public partial class ManagePolicyWebView : AppPageBase
    {
        public ManagePolicyWebView()
        {
            // Shell flags must be set on the current item before the page appears, hiding tabs
            // while keeping the back bar.
            Shell.SetTabBarIsVisible(Shell.Current.CurrentItem, false);
            Shell.SetNavBarIsVisible(Shell.Current.CurrentItem, true);
            InitializeComponent();
            LoadWebView();
        }

        /// <summary>
        /// Loads the web view.
        /// </summary>
        private void LoadWebView()
        {
            var htmlSource = HtmlUtils.GetHtmlSource();
            String baseUrl = ApiServices.BaseUrl;

            // Batched commits raise BatchBegin, which is used only to hide the loader early.
            WebViewManagePolicies.BatchCommit = true;
            WebViewManagePolicies.BatchBegin += (sender, e) =>
            {
                DisplayActivityLoader(false);
            };

            // Navigated fires once the HTML has loaded, so the loader is hidden even if batching
            // never starts.
            WebViewManagePolicies.Navigated += Handle_Navigated;
            // The HTML template takes one format argument, the page name; BaseUrl lets its
            // relative requests resolve against the API host.
            WebViewManagePolicies.Source = new HtmlWebViewSource
            {
                Html = String.Format(htmlSource, WebViewPagesNames.ManagePolicyUrl),
                BaseUrl = baseUrl,
            };

            // wait until webview fully loads, then we hide loader
        }

        void Handle_Navigated(object sender, WebNavigatedEventArgs e)
        {
            DisplayActivityLoader(false);
        }
    }
}
