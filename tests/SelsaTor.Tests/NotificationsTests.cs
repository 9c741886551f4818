using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using Foundation;
using SelsaTor.Services.ApplicationServices;
using SelsaTor.Services.Responses.Models;
using SelsaTor.ViewModels;
using SelsaTor.Views;
using UIKit;
using Xamarin.Forms;
using Xunit;

namespace SelsaTor.Tests
{
    /// <summary>
    /// The Notifications tab (list, read) and a push arriving while the app runs, against the
    /// notifications the stand-in web service seeds for holder@example.com.
    /// </summary>
    public class NotificationsTests
    {
        /// <summary>Logs holder@example.com in and waits until the Notifications tab has listed the server's notifications.</summary>
        static NotificationViewModel LogInAndLoadNotifications(AppHost app)
        {
            app.SignIn();

            // The Notifications page is the root of one of the tab's navigation pages; its
            // BindingContext is the view model the tab uses.
            var viewModel = app.OnMainThread(() => (NotificationViewModel)((MainPage)Application.Current.MainPage).Children
                .OfType<NavigationPage>().Select(p => p.RootPage).OfType<NotificationPage>().Single().BindingContext);
            // Deleted notifications are not expected in the list, so only the live ones for the
            // account are counted.
            var expected = app.Server.Notifications.Count(n => n.Account == "holder@example.com" && !n.Deleted);
            // The null check covers the time before the first load, when Notifications is still
            // null.
            app.WaitUntil(() => !viewModel.IsBusy && viewModel.Notifications?.Count == expected, "notification list");
            return viewModel;
        }

        [Fact]
        public void TheListLoadsTheServersNotificationsWithTheUnreadOnesInBold()
        {
            using (var app = new AppHost().Start())
            {
                var viewModel = LogInAndLoadNotifications(app);

                foreach (var seeded in app.Server.Notifications.Where(n => n.Account == "holder@example.com"))
                {
                    var listed = app.OnMainThread(() => viewModel.Notifications.Single(n => n.ID == seeded.ID.ToString()));
                    Assert.Equal(seeded.Subject, listed.Subject);
                    Assert.Equal(seeded.Body, listed.Body);
                    // Notifications that have not been opened are shown in bold; opened ones use
                    // the "None" font.
                    Assert.Equal(seeded.Opened ? "None" : "Bold", listed.DisplayFont);
                }
                // The unread count in settings is compared with all unopened notifications on the
                // server, not only those for this account.
                Assert.Equal(app.Server.Notifications.Count(n => !n.Opened), SettingsService.Instance.UnreadNotificationCount);
            }
        }

        [Fact]
        public void ReadingANotificationMarksItOpenedOnTheServerAndShowsItsDetails()
        {
            using (var app = new AppHost().Start())
            {
                var viewModel = LogInAndLoadNotifications(app);
                var unread = app.Server.Notifications.First(n => n.Account == "holder@example.com" && !n.Opened);

                app.Mark();
                // The command receives the listed row, not the server record.
                app.OnMainThread(() => viewModel.OpenCommand.Execute(viewModel.Notifications.Single(n => n.ID == unread.ID.ToString())));
                app.WaitForScreen(nameof(NotificationDetailsPopup));

                // Opening a notification in the app sets both Opened and Received on the server's
                // record.
                Assert.True(unread.Opened);
                Assert.True(unread.Received);
                // The row's font changes from bold once it has been read.
                app.WaitUntil(() => viewModel.Notifications.Single(n => n.ID == unread.ID.ToString()).DisplayFont == "None", "the notification shown read");
                Assert.Equal(unread.Subject, app.OnMainThread(() => app.TopPage.FindByName<Label>("txt_notify").Text));
                Assert.Equal(unread.Body, app.OnMainThread(() => app.TopPage.FindByName<Label>("txt_message").Text));
            }
        }

        [Fact]
        public void APushDeliveredWhileTheAppIsInTheForegroundShowsTheAlertPopupForThatNotification()
        {
            using (var app = new AppHost().Start())
            {
                LogInAndLoadNotifications(app);
                var pushed = app.Server.Notifications.First(n => n.Account == "holder@example.com" && !n.Received);
                // The app shows the popup for a push only while it is marked as in the foreground.
                SettingsService.Instance.IsAppForeground = true;

                app.Mark();
                UIBackgroundFetchResult? fetchResult = null;
                // Calls the app delegate as the system does when a push arrives, with a payload
                // carrying the notification's type, id and message; the completion handler
                // captures the fetch result so it can be checked.
                app.OnMainThread(() => UIApplication.SharedApplication.Delegate.DidReceiveRemoteNotification(UIApplication.SharedApplication,
                    new NSDictionary(new Dictionary<string, string>
                    {
                        { "notificationType", "1" },
                        { "notificationId", pushed.ID.ToString() },
                        { "message", pushed.Subject },
                    }),
                    result => fetchResult = result));
                app.WaitForScreen(nameof(NotificationAlertPopup));
                Assert.Equal(UIBackgroundFetchResult.NewData, fetchResult);

                // The popup keeps its notification in a private field, which is read through
                // reflection to check which one it shows.
                var shown = app.OnMainThread(() => (Notification)typeof(NotificationAlertPopup)
                    .GetField("notification", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(app.TopPage));
                Assert.Equal(pushed.ID.ToString(), shown.ID);
                // Delivering the push marks the notification received but not opened.
                Assert.True(pushed.Received);
                Assert.False(pushed.Opened);
            }
        }
    }
}
