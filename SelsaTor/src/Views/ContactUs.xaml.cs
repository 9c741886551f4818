using SelsaTor.Common;
using SelsaTor.Models;
using SelsaTor.ViewModels;
using System;
using Xamarin.Forms;

namespace SelsaTor.Views
{
    public partial class ContactUs : AppPageBase
    {
        #region constructors

        public ContactUs()
        {
            InitializeComponent();

            // The back command leaves the page for the page it was opened from; a language change
            // reloads it.
            var viewModel = (ContactUsViewModel)BindingContext;
            viewModel.OnBackButtonPressed = () => Navigation.PopAsync();
            viewModel.OnLanguageChanged = LoadWebView;

            LoadWebView();
        }

        #endregion constructors

        #region misc

        /// <summary>
        /// Loads the contact page in the app's current language.
        /// </summary>
        private void LoadWebView()
        {
            // Build up the url
            var language = LocalizedResources.Instance.CurrentCulture.Name == Constants.APPLANGUAGE_SPANISH_CULTURE ? Constants.SPANISH_QUERYSTRING_PARAMETER : Constants.ENGLISH_QUERYSTRING_PARAMETER;
            var url = Constants.CONTACT_US_URL + "&lang=" + language;

            ContactUsWebView.Source = url;
        }

        #endregion

        #region event handlers

        /// <summary>
        /// Shown on every navigation, including in-page link clicks, and hidden again by the
        /// Navigated handler.
        /// </summary>
        private void ContactUsWebView_Navigating(object sender, WebNavigatingEventArgs e)
        {
            loadingIndicator.IsRunning = true;
            loadingIndicator.IsVisible = true;
        }

        private void ContactUsWebView_Navigated(object sender, WebNavigatedEventArgs e)
        {
            loadingIndicator.IsRunning = false;
            loadingIndicator.IsVisible = false;
        }

        #endregion
    }
}
