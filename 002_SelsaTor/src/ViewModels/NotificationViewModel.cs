using System;
using System.Linq;

using SelsaTor.Models;
using SelsaTor.Services;
using SelsaTor.Services.Requests;
using SelsaTor.Services.Responses;
using SelsaTor.Services.Responses.Models;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace SelsaTor.ViewModels
{
    public partial class NotificationViewModel : PageViewModelBase
    {
        #region Observable properties

        bool _isAnyNotificationOpen;
        public bool IsAnyNotificationOpen
        {
            set
            {
                _isAnyNotificationOpen = value;
            }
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
        /// response, success or not.
        /// </summary>
        public void LoadNotifications()
        {
            IsBusy = true;

            ClaimService.Instance
                        .FetchNotifications(AppSettings.Instance.AccountId,
                            async serviceResponse =>
                            {
                                if (serviceResponse.IsSucceed)
                                {
                                    AppSettings.Instance.SetAppSettingsProperty(nameof(AppSettings.Instance.Notifications),
                                                                                serviceResponse.Data.Notifications);

                                    await RefreshAsync();
                                }

                                ServiceHelper.ProcessServiceResponse(serviceResponse);

                                IsBusy = false;
                            });
        }

        /// <summary>
        /// Deletes via the service and replaces the stored list with the one the server returns,
        /// then recomputes the unread badge from it.
        /// </summary>
        void Handle_Delete(Notification notification)
        {
            ClaimService.Instance
                        .DeleteNotification(AppSettings.Instance.AccountId,
                                            notification.Id,
                                            async serviceResponse =>
                                            {
                                                if (serviceResponse.IsSucceed)
                                                {
                                                    AppSettings.Instance.SetAppSettingsProperty(nameof(AppSettings.Instance.Notifications),
                                                                                                serviceResponse.Data.Notifications);

                                                    await RefreshAsync();

                                                    // HasNotifications is true only when at least one
                                                    // returned notification has no ReadAt; an empty list
                                                    // gives false.
                                                    AppSettings.Instance.HasNotifications = serviceResponse.Data
                                                                                                           .Notifications
                                                                                                           .Count(n => n.ReadAt == null) > 0;
                                                }

                                                ServiceHelper.ProcessServiceResponse(serviceResponse);
                                            });
        }

        /// <summary>
        /// Opens a notification: asks the claims service to show it, marks it read locally once the
        /// list is refreshed, then routes by entity type. The IsShowPopup flag doubles as a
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

            ClaimService.Instance
                        .ShowNotification(AppSettings.Instance.AccountId,
                                          notification.Id,
                                          serviceResponse =>
                                          {
                                              notification.IsShowPopup =
                                              IsBusy = false;

                                              if (serviceResponse.IsSucceed)
                                              {
                                                  // Captured before any branch below can change
                                                  // IsOpened, so the vehicle-claim branch sees the
                                                  // state the notification had when the callback
                                                  // started.
                                                  var isOpened = notification.IsOpened;
                                                  // Only an unread, unopened notification triggers a
                                                  // list refresh; one already read skips straight to
                                                  // navigation.
                                                  if (notification.ReadAt == null &&
                                                      !notification.IsOpened)
                                                  {
                                                      if (notification.EntityType == (short)NotificationEntityType.CLAIM)
                                                      {
                                                          // Claim notifications refresh the list through a
                                                          // background job rather than the service call, and
                                                          // the settings update and RefreshAsync are
                                                          // marshalled back to the main thread because the job
                                                          // may finish elsewhere.
                                                          BackgroundService.Execute(async () =>
                                                          {
                                                              var list = await BackgroundJob.ghw();

                                                              MainThread.BeginInvokeOnMainThread(async () =>
                                                              {
                                                                  AppSettings.Instance.SetAppSettingsProperty(nameof(AppSettings.Instance.Notifications),
                                                                                                              list);

                                                                  await RefreshAsync();

                                                                  // IsOpened and ReadAt are set only after the list is
                                                                  // replaced and refreshed, so they apply to the
                                                                  // notification object passed in, which may no longer
                                                                  // be an item in the new list.
                                                                  notification.IsOpened = true;
                                                                  notification.ReadAt = DateTime.Now;
                                                              });

                                                          });
                                                      }
                                                      else
                                                      {
                                                          // Non-claim notifications refresh via
                                                          // FetchNotifications; on a failed fetch the
                                                          // notification stays unread and unopened locally.
                                                          ClaimService.Instance
                                                                      .FetchNotifications(AppSettings.Instance.AccountId,
                                                                          async notificationsResponse =>
                                                                          {
                                                                              if (notificationsResponse.IsSucceed)
                                                                              {
                                                                                  AppSettings.Instance.SetAppSettingsProperty(nameof(AppSettings.Instance.Notifications),
                                                                                                                              notificationsResponse.Data.Notifications);
                                                                                  await RefreshAsync();

                                                                                  notification.IsOpened = true;
                                                                                  notification.ReadAt = DateTime.Now;
                                                                              }

                                                                              ServiceHelper.ProcessServiceResponse(notificationsResponse);
                                                                      });
                                                      }
                                                  }

                                                  // Navigation runs straight after the refresh is
                                                  // started, not after it completes, so the target
                                                  // page can open before the list shows the item as
                                                  // read.
                                                  if (notification.EntityType == (short)NotificationEntityType.CLAIM)
                                                  {
                                                      // A claim still marked new has no details page yet,
                                                      // so a general alert is shown instead of navigating.
                                                      if (ClaimData.Instance.IsNew)
                                                      {
                                                          AlertViewService.Instance
                                                                         .AddMessage(new AlertNotification
                                                                         {
                                                                             Title = LocalizationResourceManager.Current["CouseOfActionTitle_General"],
                                                                             Content = LocalizationResourceManager.Current["CouseOfActionContent_General"],
                                                                             IsShowing = true
                                                                         });
                                                      }
                                                      else
                                                      {
                                                          App.NavigationService
                                                             .Navigate<ClaimDetailsPage, ClaimDetailsViewModel>(viewModel =>
                                                             {
                                                                 viewModel.SelectedClaimId = ClaimData.Instance.Id;
                                                                 viewModel.DataLoaded = true;
                                                             });
                                                      }
                                                  }
                                                  else if (notification.EntityType == (short)NotificationEntityType.PAYMENT_AUTHORITY)
                                                  {
                                                      // EntityId is converted with Convert.ToInt64, which
                                                      // throws on a non-numeric string and yields 0 for
                                                      // null.
                                                      long authorityId = Convert.ToInt64(notification.EntityId);
                                                      // SingleOrDefault throws if the response holds two
                                                      // authorities with the same Id; with none matching,
                                                      // no navigation happens.
                                                      var paymentAuthority = serviceResponse.Data.PaymentAuthorities
                                                                                                 .SingleOrDefault(n => n.Id == authorityId);

                                                      if (paymentAuthority != null)
                                                      {
                                                          App.NavigationService.Navigate<PaymentAuthorityPageShared, PaymentAuthorityViewModelShared>(
                                                              viewModel =>
                                                              {
                                                                  viewModel.PaymentAuthority = paymentAuthority;
                                                                  viewModel.DataLoaded = true;
                                                              });
                                                      }
                                                  }
                                                  else if (notification.EntityType == (short)NotificationEntityType.VEHICLE_CLAIM)
                                                  {
                                                      // Both checks are needed: isOpened reflects the
                                                      // state before this callback, while IsOpened may
                                                      // have been changed since by a refresh callback that
                                                      // already finished.
                                                      if (!isOpened &&
                                                          !notification.IsOpened)
                                                      {
                                                          // Setting IsShowPopup again keeps further taps
                                                          // blocked while the opened notification is being
                                                          // handled.
                                                          notification.IsOpened =
                                                          notification.IsShowPopup = true;

                                                          Handle_Open(notification);
                                                      }
                                                  }
                                              }

                                              ServiceHelper.ProcessServiceResponse(serviceResponse);
                                          });
        }

        /// <summary>
        /// A tap only reopens the popup for a notification already marked tapped; otherwise it does
        /// nothing.
        /// </summary>
        void Handle_Tap(Notification notification)
        {
            if (notification.IsTapped)
            {
                notification.IsShowPopup = true;
            }
        }

        #endregion
    }
}
