/*
 * Implements ISelsaTorDataService over the callback-style calls of App.AsmxManager. Each method
 * starts a call and returns a TaskCompletionSource task that completes when the callback runs,
 * turning the reply into the shared model types. GetNotifications instead waits on that task and
 * returns the result directly. The list results map only a few fields; when a reply has no
 * ResponseData, the result has null ResponseData with the reply's error fields copied.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SelsaTor.Models;
using SelsaTor.Services.ApplicationServices;
using SelsaTor.Services.Interfaces;
using SelsaTor.Services.Responses;
using Newtonsoft.Json;
using SelsaTor.Services.Responses.Models;
using Newtonsoft.Json.Serialization;

namespace SelsaTor.Services.OnlineServices
{
    /// <summary>
    /// Online implementation of ISelsaTorDataService; inherits the shared JSON serializer settings
    /// from WebserviceBase and forwards to App.AsmxManager, completing a Task from each callback.
    /// </summary>
    public class SelsaTorDataWebservice : WebserviceBase, ISelsaTorDataService
    {
        #region Insertion Methods
        /// <summary>
        /// Inserts nothing here; the method body is empty.
        /// </summary>
        public void InsertDummyNotifications()
        {
        }
        #endregion

        #region Update Methods
        public void UpdateNotificationStatus(string notificationID, bool isReceived, bool isOpened, bool isDeleted)
        {
            // The empty callback drops the reply, so the caller learns of neither success nor
            // failure.
            App.AsmxManager.UpdateNotificationStatus(notificationID, isReceived, isOpened, isDeleted, response => { });
        }
        #endregion

        #region Database Methods
        /// <summary>
        /// Blocks until the callback arrives, so it must not be called on the main thread, where
        /// the callbacks run.
        /// </summary>
        public ServiceResponse<NotificationsResponse> GetNotifications()
        {
            var completion = new TaskCompletionSource<ServiceResponse<NotificationsResponse>>();
            App.AsmxManager.GetNotifications(response => completion.SetResult(response));
            // Task.Result blocks the calling thread until the callback calls SetResult; if the
            // callback never runs, this call never returns.
            return completion.Task.Result;
        }

        public Task<ServiceResponse<List<Table1>>> GetOtherDocuments()
        {
            var completion = new TaskCompletionSource<ServiceResponse<List<Table1>>>();
            // The request uses the stored API key, device key and policy GUID, read from
            // SettingsService when the call is made.
            App.AsmxManager.GetPolicyDocuments(SettingsService.Instance.ApiAuthenticateKey, SettingsService.Instance.DeviceAuthenticateKey, SettingsService.Instance.PolicyGUID, response =>
                completion.SetResult(new ServiceResponse<List<Table1>>
                {
                    HasReturnError = response.HasReturnError,
                    ReturnMessage = response.ReturnMessage,
                    ResponseData = response.ResponseData?.Table.Select(d => new Table1 { DocumentID = d.DocumentID, DocumentName = d.DocumentName, DocumentData = d.DocumentData }).ToList()
                }));
            // The task completes only when the callback runs; each document keeps just its ID,
            // name and data.
            return completion.Task;
        }

        public Task<ServiceResponse<List<NotificationModel>>> GetOtherNotifications()
        {
            var completion = new TaskCompletionSource<ServiceResponse<List<NotificationModel>>>();
            // Uses the same AsmxManager.GetNotifications call as above but keeps only each
            // notification's ID and subject, as NotificationId and NotificationTitle.
            App.AsmxManager.GetNotifications(response =>
                completion.SetResult(new ServiceResponse<List<NotificationModel>>
                {
                    HasReturnError = response.HasReturnError,
                    ReturnMessage = response.ReturnMessage,
                    ResponseData = response.ResponseData?.Notifications.Select(n => new NotificationModel { NotificationId = n.ID, NotificationTitle = n.Subject }).ToList()
                }));
            return completion.Task;
        }

        public Task<ServiceResponse<List<ReportedClaimModel>>> GetOtherReportedClaims()
        {
            var completion = new TaskCompletionSource<ServiceResponse<List<ReportedClaimModel>>>();
            // Both dates become text with the "s" pattern, yyyy-MM-ddTHH:mm:ss, which sorts in
            // time order as plain strings; the reply's id becomes ClaimId.
            App.AsmxManager.GetPreviouslyReportedClaims(response =>
                completion.SetResult(new ServiceResponse<List<ReportedClaimModel>>
                {
                    HasReturnError = response.HasReturnError,
                    ReturnMessage = response.ReturnMessage,
                    ResponseData = response.ResponseData?.Table.Select(c => new ReportedClaimModel { ClaimId = c.id, TrackingID = c.TrackingID, DateTimeOfIncident = c.DateTimeOfIncident.ToString("s"), CreatedOn = c.CreatedOn.ToString("s") }).ToList()
                }));
            return completion.Task;
        }

        public Task<ServiceResponseBase> ApiAuthetication(string UserName, string Password)
        {
            var completion = new TaskCompletionSource<ServiceResponseBase>();
            // The reply is passed through unchanged, including whatever key its ReturnObject
            // holds.
            App.AsmxManager.ApiAuthetication(UserName, Password, response => completion.SetResult(response));
            return completion.Task;
        }
        #endregion
    }
}
