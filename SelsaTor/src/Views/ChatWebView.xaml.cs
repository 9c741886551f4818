using SelsaTor.Common;
using SelsaTor.ViewModels;
using Xamarin.Forms;

namespace SelsaTor.Views
{
    public partial class ChatWebView : AppPageBase
    {
        #region constructors

        public ChatWebView()
        {
            InitializeComponent();

            // The back command leaves the chat for the page it was opened from.
            ((ChatWebViewViewModel)BindingContext).OnBackButtonPressed = () => Navigation.PopAsync();
        }

        #endregion constructors

        #region event handlers

        /// <summary>
        /// The spinner starts running from markup and is stopped after the first completed
        /// navigation; later navigations do not restart it.
        /// </summary>
        private void Handle_Navigated(object sender, WebNavigatedEventArgs e)
        {
            loadingIndicator.IsRunning = false;
        }

        #endregion
    }
}
