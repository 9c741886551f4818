using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

using Rg.Plugins.Popup.Services;
using SelsaTor.Common;
using SelsaTor.Services;
using SelsaTor.Services.ApplicationServices;
using SelsaTor.Services.LocalStorage;
using SelsaTor.Services.Responses.Models;
using SelsaTor.Views;
using Xamarin.Essentials;
using Xamarin.Forms;
using SelsaTor.Models;
using SelsaTor.Services.Responses;

namespace SelsaTor.ViewModels
{
    public partial class NotificationViewModel : PageViewModelBase
    {
        #region Observable properties

        bool _isAnyNotificationOpen;
        public bool IsAnyNotificationOpen
        {
            get => _isAnyNotificationOpen;
            set
            {
                _isAnyNotificationOpen = value;
            }
        }

        ObservableCollection<Notification> _notifications;
        /// <summary>
        /// The notifications the page lists.
        /// </summary>
        public ObservableCollection<Notification> Notifications
        {
            get => _notifications;
            set => SetProperty(ref _notifications, value);
        }

        #endregion
        #region Commands

        Command<Notification> _openCommand;
        public Command<Notification> OpenCommand
        {
            get
            {
                if (_openCommand == null)
                {
                    _openCommand = new Command<Notification>(Handle_Show);
                }

                return _openCommand;
            }
        }

        Command<Notification> _deleteCommand;
        public Command<Notification> DeleteCommand
        {
            get
            {
                if (_deleteCommand == null)
                {
                    _deleteCommand = new Command<Notification>(Handle_Delete);
                }

                return _deleteCommand;
            }
        }

        #endregion
        #region Constructors

        public NotificationViewModel()
        {
            LoadNotifications();
        }

        #endregion
        #region Methods

        /// <summary>
        /// Loads notifications into app settings and refreshes the view; IsBusy is cleared on every
        /// response, success or not. The local store keeps them too.
        /// </summary>
        public void LoadNotifications()
        {
            IsBusy = true;

            App.AsmxManager
                        .GetNotifications(
                            async serviceResponse =>
                            {
                                if (serviceResponse.IsSucceed)
                                {
                                    ViewModelUtils.StoreNotifications(serviceResponse.ResponseData.Notifications);

                                    await RefreshAsync();
                                }
                                else
                                {
                                    await NavigationService.ShowMessage(AppResources.NotificationsHeading, AppResources.FetchNotificationsFailed);
                                }

                                IsBusy = false;
                            });
        }

        /// <summary>
        /// Shows the notifications kept in the settings; unread ones (never opened) in bold.
        /// </summary>
        public Task RefreshAsync()
        {
            var notifications = SettingsService.Instance.Notifications ?? new ObservableCollection<Notification>();

            foreach (var notification in notifications)
            {
                notification.DisplayFont = notification.OpenedOn == default(DateTime) ? "Bold" : "None";
            }

            Notifications = new ObservableCollection<Notification>(notifications);

            return Task.CompletedTask;
        }

        /// <summary>
        /// Asks first, then deletes on the server and in the local store and removes it from the list,
        /// then recomputes the unread badge from it.
        /// </summary>
        async void Handle_Delete(Notification notification)
        {
            if (!await NavigationService.ShowMessage(AppResources.NotificationsHeading, AppResources.ConfirmNotificationDelete,
                                                     AppResources.YesOption, AppResources.NoOption))
            {
                return;
            }

            App.AsmxManager
                        .UpdateNotificationStatus(notification.ID, true, true, true,
                                            async serviceResponse =>
                                            {
                                                if (serviceResponse.IsSucceed)
                                                {
                                                    DataStorageService.Instance.UpdateNotificationStatus(notification.ID, true, true, true);
                                                    SettingsService.Instance.Notifications?.Remove(notification);

                                                    await RefreshAsync();

                                                    // HasNotifications is true only when at least one
                                                    // remaining notification is unread; an empty list
                                                    // gives false.
                                                    ViewModelUtils.UpdateUnreadCount();
                                                }
                                                else
                                                {
                                                    await NavigationService.ShowMessage(AppResources.NotificationsHeading, AppResources.UpdateNotificationStatusFailed);
                                                }
                                            });
        }

        /// <summary>
        /// Opens a notification: marks it received and opened on the server, marks it read locally
        /// before the list is refreshed, then shows its details. The IsShowPopup flag doubles as a
        /// re-entry guard so a second tap while the request is pending is ignored.
        /// </summary>
        async void Handle_Show(Notification notification)
        {
            if (notification.IsShowPopup)
            {
                return;
            }

            // Both flags are set in one chained assignment; the service callback clears them
            // together before any branching, so they are reset on failure as well as success.
            IsBusy =
            notification.IsShowPopup = true;

            App.AsmxManager
                        .UpdateNotificationStatus(notification.ID, true, true, false,
                                          async serviceResponse =>
                                          {
                                              notification.IsShowPopup =
                                              IsBusy = false;

                                              if (serviceResponse.IsSucceed)
                                              {
                                                  // Only an unread, unopened notification triggers a
                                                  // list refresh; one already read skips straight to
                                                  // navigation.
                                                  if (notification.OpenedOn == default(DateTime))
                                                  {
                                                      // Marked read before the list is replaced, so the
                                                      // local store and the refreshed list both show it
                                                      // read.
                                                      notification.OpenedOn = DateTime.Now;
                                                      DataStorageService.Instance.UpdateNotificationStatus(notification.ID, true, true, false);
                                                      ViewModelUtils.UpdateUnreadCount();

                                                          // The refresh fetches the list again; on a failed
                                                          // fetch the list shown stays as it was.
                                                          App.AsmxManager
                                                                      .GetNotifications(
                                                                          async notificationsResponse =>
                                                                          {
                                                                              if (notificationsResponse.IsSucceed)
                                                                              {
                                                                                  ViewModelUtils.StoreNotifications(notificationsResponse.ResponseData.Notifications);
                                                                              }

                                                                              await RefreshAsync();
                                                                      });
                                                  }

                                                  // Navigation runs straight after the refresh is
                                                  // started, not after it completes, so the target
                                                  // page can open before the list shows the item as
                                                  // read.
                                                  await PopupNavigation.Instance.PushAsync(new NotificationDetailsPopup(notification.Subject,
                                                                                                                        notification.Body,
                                                                                                                        async () => await RefreshAsync()));
                                              }
                                              else
                                              {
                                                  await NavigationService.ShowMessage(AppResources.NotificationsHeading, AppResources.UpdateNotificationStatusFailed);
                                              }
                                          });
        }

        #endregion
    }
}
