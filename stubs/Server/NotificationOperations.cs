// Stand-in for the SelsaTor web service (mobile-webservice.asmx), which cannot be reached from here.
// Notification operations: the notifications of the caller's account, with their received /
// opened / deleted flags.

using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace SelsaTor.Server
{
    /// <summary>One notification of an account, as seeded in seed.json ("notifications").</summary>
    public sealed class AccountNotification
    {
        [JsonProperty("account")] public string Account { get; set; }
        [JsonProperty("ID")] public int ID { get; set; }
        [JsonProperty("subject")] public string Subject { get; set; }
        [JsonProperty("body")] public string Body { get; set; }
        [JsonProperty("isAlert")] public bool IsAlert { get; set; }
        [JsonProperty("createdOn")] public DateTime CreatedOn { get; set; }
        [JsonProperty("received")] public bool Received { get; set; }
        [JsonProperty("receivedOn")] public DateTime ReceivedOn { get; set; }
        [JsonProperty("opened")] public bool Opened { get; set; }
        [JsonProperty("openedOn")] public DateTime OpenedOn { get; set; }
        [JsonProperty("deleted")] public bool Deleted { get; set; }
    }

    public sealed partial class SoapServer
    {
        /// <summary>Every account's notifications; changed only under State.SyncRoot, like the rest of the state.</summary>
        public List<AccountNotification> Notifications { get; private set; }

        private void RegisterNotificationOperations(Seed seed)
        {
            Notifications = seed.Notifications ?? new List<AccountNotification>();
            Register("JSON_GetNotifications", GetNotifications, K3());
            Register("JSON_UpdateNotificationStatus", UpdateNotificationStatus,
                K3("ID", "isReceived", "isOpened", "isDeleted"));
        }

        private IEnumerable<AccountNotification> NotificationsOf(Account account) =>
            Notifications.Where(n => !n.Deleted
                && ServiceState.NormalizeEmail(n.Account) == ServiceState.NormalizeEmail(account.Email));

        /// <summary>
        /// The caller's notifications that are not deleted, newest first. Every date is sent (the app
        /// reads them as non-nullable dates): one that has not happened yet is the minimum date.
        /// </summary>
        private OperationResult GetNotifications(SoapRequest r)
        {
            var caller = RequireK3(r);
            return OperationResult.Ok(new
            {
                Table = NotificationsOf(caller.Account)
                    .OrderByDescending(n => n.CreatedOn)
                    .Select(n => new
                    {
                        n.ID,
                        NotificationSubject = n.Subject,
                        NotificationBody = n.Body,
                        isAlert = n.IsAlert,
                        n.CreatedOn,
                        RecievedOn = n.Received ? n.ReceivedOn : DateTime.MinValue,
                        OpenedOn = n.Opened ? n.OpenedOn : DateTime.MinValue,
                    })
                    .ToList(),
            });
        }

        /// <summary>
        /// Sets the flags that are true (a flag already set stays set) and the date each first
        /// happened; opening a notification also receives it.
        /// </summary>
        private OperationResult UpdateNotificationStatus(SoapRequest r)
        {
            var caller = RequireK3(r);
            var id = (r.String("ID") ?? "").Trim();
            var notification = NotificationsOf(caller.Account).FirstOrDefault(n => n.ID.ToString() == id);
            if (notification == null)
                return OperationResult.Fail("The notification was not found.");

            var now = DateTime.Now;
            if ((r.Bool("isReceived") || r.Bool("isOpened")) && !notification.Received)
            {
                notification.Received = true;
                notification.ReceivedOn = now;
            }
            if (r.Bool("isOpened") && !notification.Opened)
            {
                notification.Opened = true;
                notification.OpenedOn = now;
            }
            if (r.Bool("isDeleted"))
                notification.Deleted = true;
            return OperationResult.Ok("true");
        }
    }
}
