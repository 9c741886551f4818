/*
 * Answers ISelsaTorDataService calls with the shared objects from SelsaTorMockData, using no
 * network or database. Writes do nothing, and reads return results with no error set.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using SelsaTor.Services.Interfaces;
using SelsaTor.Services.MockServices.Helpers;
using SelsaTor.Services;
using Newtonsoft.Json.Linq;
using SelsaTor.Services.Responses;
using SelsaTor.Services.Responses.Models;
using SelsaTor.Common;
using SelsaTor.Models;


namespace SelsaTor.Services.MockServices
{
    /// <summary>
    /// Mock implementation of ISelsaTorDataService; it needs no HTTP or serializer setup.
    /// </summary>
    public class SelsaTorDataMockService : ISelsaTorDataService
    {

        #region Insertion Methods
        /// <summary>
        /// Does nothing, so callers see no notifications appear.
        /// </summary>
        public void InsertDummyNotifications()
        {
        }

        #endregion

        #region Update Methods
        /// <summary>
        /// Ignores all its arguments, so notification status never changes in mock mode.
        /// </summary>
        public void UpdateNotificationStatus(string notificationID, bool isReceived, bool isOpened, bool isDeleted)
        {
        }
        #endregion

        #region Database Methods
        /// <summary>
        /// Returns synchronously, wrapping the shared NotificationsResponse, whose list starts
        /// empty.
        /// </summary>
        public ServiceResponse<NotificationsResponse> GetNotifications()
        {
            return new ServiceResponse<NotificationsResponse> { ResponseData = SelsaTorMockData.Notifications };
        }

        /// <summary>
        /// Task.FromResult returns a task that has already completed, so awaiting it continues at
        /// once.
        /// </summary>
        public Task<ServiceResponse<List<Table1>>> GetOtherDocuments()
        {
            return Task.FromResult(new ServiceResponse<List<Table1>> { ResponseData = SelsaTorMockData.OtherDocuments });
        }

        public Task<ServiceResponse<List<NotificationModel>>> GetOtherNotifications()
        {
            return Task.FromResult(new ServiceResponse<List<NotificationModel>> { ResponseData = SelsaTorMockData.OtherNotifications });
        }

        /// <summary>
        /// Each call makes a new response wrapper but hands out the same list.
        /// </summary>
        public Task<ServiceResponse<List<ReportedClaimModel>>> GetOtherReportedClaims()
        {
            return Task.FromResult(new ServiceResponse<List<ReportedClaimModel>> { ResponseData = SelsaTorMockData.OtherReportedClaims });
        }

        public Task<ServiceResponseBase> ApiAuthetication(string UserName, string Password)
        {
            // Any user name and password succeed: the response carries the mock key in
            // ReturnObject and no error.
            return Task.FromResult(new ServiceResponseBase { ReturnObject = SelsaTorMockData.ApiAuthenticationKey });
        }
        #endregion
    }
}
