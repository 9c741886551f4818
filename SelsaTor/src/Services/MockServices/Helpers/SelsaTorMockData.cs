/*
 * Supplies fixed, empty results for the mock data service. Each property is created once, and the
 * same object is returned on every read.
 */
using System.Collections.Generic;
using SelsaTor.Models;
using SelsaTor.Services.Helper;
using SelsaTor.Services.Responses;
using SelsaTor.Services.Responses.Models;
using Newtonsoft.Json;

namespace SelsaTor.Services.MockServices.Helpers
{
    /// <summary>
    /// Static holder for mock data: empty lists and a fixed API key.
    /// </summary>
    public static class SelsaTorMockData
    {
        public const string ApiAuthenticationKey = "mock-api-key";

        /// <summary>
        /// Because the same instances are shared, anything a caller adds to these lists shows up in
        /// later mock responses.
        /// </summary>
        public static NotificationsResponse Notifications { get; } = new NotificationsResponse { Notifications = new List<Notification>() };

        public static List<Table1> OtherDocuments { get; } = new List<Table1>();

        public static List<NotificationModel> OtherNotifications { get; } = new List<NotificationModel>();

        public static List<ReportedClaimModel> OtherReportedClaims { get; } = new List<ReportedClaimModel>();
    }
}
