/*
 * Shows the quote form in a web view loaded from a fixed address. The back command pops this page,
 * and the loading indicator stops when a navigation finishes.
 */
using SelsaTor.Common;
using SelsaTor.ViewModels;
using Xamarin.Forms;

namespace SelsaTor.Views
{
    public partial class GetQuoteWebView : AppPageBase
    {
        #region constructors

        public GetQuoteWebView()
        {
            InitializeComponent();

            // The back command leaves the quote page for the page it was opened from.
            ((GetQuoteWebViewViewModel)BindingContext).OnBackButtonPressed = () => Navigation.PopAsync();

            LoadWebView();
        }

        #endregion constructors

        #region misc

        private void LoadWebView()
        {
            getQuoteWebView.Source = Constants.GET_QUOTE_URL;
        }

        #endregion

        #region event handlers

        /// <summary>
        /// This runs on every finished navigation, whether or not it succeeded, and nothing here
        /// starts the spinner again for later ones.
        /// </summary>
        private void Handle_Navigated(object sender, WebNavigatedEventArgs e)
        {
            loadingIndicator.IsRunning = false;
        }

        #endregion
    }
}
