/*
 * Popup for one notification with two actions. Reading marks the notification through
 * ViewModelUtils, then replaces this popup with a details popup that shows the notification's
 * subject and body. Dismissing deletes the notification and then closes the popup.
 */
using System;
using SelsaTor.Common;
using SelsaTor.Services.Responses.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using SelsaTor.ViewModels;
using SelsaTor.Services;

namespace SelsaTor.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NotificationAlertPopup : PopupPage
    {
        Notification notification;
        /// <summary>
        /// The popup always has the notification that the read and delete helpers act on.
        /// </summary>
        public NotificationAlertPopup(Notification notification)
        {
            InitializeComponent();
            this.notification = notification;
        }

        // Close
        protected async void ReadNotification_Clicked(object sender, EventArgs e)
        {
            await ViewModelUtils.ReadNotification(notification);
            // The pop comes before the push, so the details popup replaces this one instead of
            // stacking on top of it.
            await PopupNavigation.Instance.PopAsync();
            // A null callback means closing the details popup triggers nothing further.
            await PopupNavigation.Instance.PushAsync(new NotificationDetailsPopup(notification.Subject, notification.Body, null));
        }

        // Confirm
        protected async void DismissNotification_Clicked(object sender, EventArgs e)
        {
            // Delete
            await ViewModelUtils.DeleteNotification(notification);
            await PopupNavigation.Instance.PopAsync();
        }
    }
}
