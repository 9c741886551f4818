/*
 * Popup that shows a subject and a message, and when dismissed runs an optional caller-supplied
 * callback before closing itself.
 */
using System;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SelsaTor.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NotificationDetailsPopup : PopupPage
    {
        /// <summary>
        /// This form sets neither label nor callback, so the labels keep whatever the XAML gives
        /// them.
        /// </summary>
        public NotificationDetailsPopup()
        {
            InitializeComponent();
        }
        
        public NotificationDetailsPopup(String subject, string description, Action notificationDetailsCloseCallback)
        {
            InitializeComponent();
            txt_notify.Text = subject;
            txt_message.Text = description;
            this.notificationDetailsCloseCallback = notificationDetailsCloseCallback;
        }

        Action notificationDetailsCloseCallback;

        // Confirm
        protected async void DismissNotification_Clicked(object sender, EventArgs e)
        {
            // The callback runs before the pop, and a null callback is skipped.
            notificationDetailsCloseCallback?.Invoke();
            await PopupNavigation.Instance.PopAsync();
        }
    }
}
