using Rg.Plugins.Popup.Pages;
using System;
using Xamarin.Forms;

namespace SelsaTor.Views
{
    public partial class ChatPopup : PopupPage
    {
        #region constructors

        /// <summary>
        /// Popup page hosting the chat. Closing it walks the embedded web view back one step rather
        /// than dismissing the popup.
        /// </summary>
        public ChatPopup()
        {
            InitializeComponent();
        }

        #endregion constructors

        #region event handlers

        private void CloseButton_Clicked(object sender, EventArgs e)
        {
            // Going backward on the navigation stack is the same as hitting the
            // popup close button.
            CustomCONCORDWebView.GoBack();
        }

        #endregion event handlers
    }
}
