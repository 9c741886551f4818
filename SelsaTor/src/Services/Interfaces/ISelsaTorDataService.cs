using System.Collections.Generic;
using System.Runtime.CompilerServices;
using SelsaTor.Services.Responses;
using System.Threading.Tasks;
using SelsaTor.Models;
using SelsaTor.Services.Responses.Models;

namespace SelsaTor.Services.Interfaces
{
    /// <summary>
    /// Backend service contract. The notification members are synchronous, while the document,
    /// notification-list, reported-claim and authentication queries return Task and must be
    /// awaited.
    /// </summary>
    public interface ISelsaTorDataService
    {
        #region "Pre-Login and Pre-Login Test methods"

        [MethodImpl(MethodImplOptions.NoInlining)]
        void InsertDummyNotifications();

        #endregion


        #region "Core methods"

        

        /// <summary>
        /// Same signature as IAssetDataService.GetNotifications, returning the
        /// NotificationsResponse wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        ServiceResponse<NotificationsResponse> GetNotifications();

        /// <summary>
        /// Flags are positional in the order received, opened, deleted, matching the
        /// IAssetDataService member of the same name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void UpdateNotificationStatus(string notificationID, bool isReceived, bool isOpened, bool isDeleted);

        /// <summary>
        /// Get all documents that are not associated wih a claim
        /// </summary>        
        /// <remarks>
        /// Thats why the response is wrapped around specialized class GetOtherDocumentsResponse and
        /// NOT GetDocumentsReponseBase, and also why the GetIndividualOtherDocument Web Service ne cessary.
        /// This methods needs ClaimId as input, which is not used in GetOtherDocument
        /// </remarks>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ServiceResponse<List<Table1>>> GetOtherDocuments();


        /// <summary>
        /// Get all notifications that are not associated wih a claim
        /// </summary>        
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ServiceResponse<List<NotificationModel>>> GetOtherNotifications();

        /// <summary>
        /// Get all reportedclaims that are not associated wih a claim
        /// </summary>        
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ServiceResponse<List<ReportedClaimModel>>> GetOtherReportedClaims();

       /// <summary>
       /// Authentication api
       /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ServiceResponseBase> ApiAuthetication(string UserName,string Password);

        #endregion
    }
}
