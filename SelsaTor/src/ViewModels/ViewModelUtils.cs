using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

using Rg.Plugins.Popup.Services;
using SelsaTor.Common;
using SelsaTor.Models;
using SelsaTor.Services.ApplicationServices;
using SelsaTor.Services.LocalStorage;
using SelsaTor.Services.Responses;
using SelsaTor.Services.Responses.Models;
using SelsaTor.Views;
using Xamarin.Forms;

namespace SelsaTor.ViewModels
{
    /// <summary>
    /// Notification helpers shared by the notification page, the notification popups and the push
    /// handling of the iOS head. The server is the source; the local store keeps the last list.
    /// </summary>
    public static class ViewModelUtils
    {
        /// <summary>
        /// Shows the notifications of the local store in the notification view model given.
        /// </summary>
        public static async Task InitializeLocalNotifications(object context)
        {
            var stored = DataStorageService.Instance.GetNotifications();
            if (!stored.HasReturnError && stored.ResponseData?.Notifications != null)
            {
                SettingsService.Instance.Notifications = new ObservableCollection<Notification>(stored.ResponseData.Notifications);
            }

            if (context is NotificationViewModel viewModel)
            {
                await viewModel.RefreshAsync();
            }
        }

        /// <summary>
        /// Keeps the server's list in the settings and, replacing what was cached, in the local store.
        /// </summary>
        public static void StoreNotifications(IList<Notification> notifications)
        {
            SettingsService.Instance.Notifications = new ObservableCollection<Notification>(notifications ?? new List<Notification>());
            DataStorageService.Instance.ClearAllNotifications();
            DataStorageService.Instance.InsertNotifications(SettingsService.Instance.Notifications);
            UpdateUnreadCount();
        }

        /// <summary>
        /// The unread badge: the notifications never opened.
        /// </summary>
        public static void UpdateUnreadCount()
        {
            var unread = SettingsService.Instance.Notifications?.Count(n => n.OpenedOn == default(DateTime)) ?? 0;
            SettingsService.Instance.UnreadNotificationCount = unread;
            SettingsService.Instance.HasNotifications = unread > 0;
        }

        /// <summary>
        /// Marks the notification received and opened on the server and in the local store.
        /// </summary>
        public static async Task ReadNotification(Notification notification)
        {
            var response = await UpdateNotificationStatus(notification.ID, true, true, false);
            if (response.HasReturnError)
            {
                await AppNavigationService.Instance.ShowMessage(AppResources.NotificationsHeading, AppResources.UpdateNotificationStatusFailed);
                return;
            }

            DataStorageService.Instance.UpdateNotificationStatus(notification.ID, true, true, false);
            notification.OpenedOn = DateTime.Now;
            RefreshNotificationPage();
            UpdateUnreadCount();
        }

        /// <summary>
        /// Deletes the notification on the server and in the local store, and removes it from the list.
        /// </summary>
        public static async Task DeleteNotification(Notification notification)
        {
            var response = await UpdateNotificationStatus(notification.ID, true, true, true);
            if (response.HasReturnError)
            {
                await AppNavigationService.Instance.ShowMessage(AppResources.NotificationsHeading, AppResources.UpdateNotificationStatusFailed);
                return;
            }

            DataStorageService.Instance.UpdateNotificationStatus(notification.ID, true, true, true);
            RefreshNotificationPage();
            UpdateUnreadCount();
        }

        /// <summary>
        /// A push while the app runs: fetches the notifications, marks the pushed one received, then
        /// opens the Notifications tab (push from the background) or shows the alert popup.
        /// </summary>
        public static async Task HandlePushNotification(PushStructure push)
        {
            var completion = new TaskCompletionSource<ServiceResponse<NotificationsResponse>>();
            App.AsmxManager.GetNotifications(response => completion.SetResult(response));
            var fetched = await completion.Task;
            if (fetched.HasReturnError)
            {
                await AppNavigationService.Instance.ShowMessage(AppResources.NotificationsHeading, AppResources.FetchNotificationsFailed);
                return;
            }

            StoreNotifications(fetched.ResponseData.Notifications);

            var notification = SettingsService.Instance.Notifications.FirstOrDefault(n => n.ID == push.NotificationID.ToString());
            if (notification != null && !(await UpdateNotificationStatus(notification.ID, true, false, false)).HasReturnError)
            {
                DataStorageService.Instance.UpdateNotificationStatus(notification.ID, true, false, false);
            }

            RefreshNotificationPage();

            var mainPage = Application.Current.MainPage as MainPage;
            if (push.IsFromBg)
            {
                if (mainPage != null)
                {
                    mainPage.CurrentPage = NotificationTab(mainPage);
                }
            }
            else if (notification != null)
            {
                await PopupNavigation.Instance.PushAsync(new NotificationAlertPopup(notification));
            }
        }

        static Task<ServiceResponseBase> UpdateNotificationStatus(string id, bool isReceived, bool isOpened, bool isDeleted)
        {
            var completion = new TaskCompletionSource<ServiceResponseBase>();
            App.AsmxManager.UpdateNotificationStatus(id, isReceived, isOpened, isDeleted, response => completion.SetResult(response));
            return completion.Task;
        }

        static NavigationPage NotificationTab(MainPage mainPage)
        {
            return mainPage?.Children.OfType<NavigationPage>().FirstOrDefault(p => p.RootPage is NotificationPage);
        }

        /// <summary>
        /// Reloads the Notifications tab's list (and the settings' list) from the local store.
        /// </summary>
        static void RefreshNotificationPage()
        {
            (NotificationTab(Application.Current.MainPage as MainPage)?.RootPage as NotificationPage)?.RefreshNotifications();
        }
    }
}
