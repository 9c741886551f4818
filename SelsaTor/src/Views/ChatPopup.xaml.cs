using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using System;
using Xamarin.Forms;

namespace SelsaTor.Views
{
    public partial class ChatPopup : PopupPage
    {
        #region constructors

        /// <summary>
        /// Popup page hosting the chat. The close button dismisses the popup.
        /// </summary>
        public ChatPopup()
        {
            InitializeComponent();
        }

        #endregion constructors

        #region event handlers

        private void CloseButton_Clicked(object sender, EventArgs e)
        {
            // Closing the popup takes it off the popup stack.
            PopupNavigation.Instance.PopAsync();
        }

        #endregion event handlers
    }
}
