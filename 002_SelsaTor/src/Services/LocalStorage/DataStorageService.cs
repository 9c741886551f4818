using System.Collections.Generic;
using SelsaTor.Models;
using SelsaTor.Services.Interfaces;
using SelsaTor.Services.Responses.Models;

namespace SelsaTor.Services.LocalStorage
{
    /// <summary>
    /// Lazily created singleton that implements IAssetDataService.
    /// </summary>
    public class DataStorageService : IAssetDataService
    {
        /// <summary>
        /// Never assigned in the shown code, so it stays null.
        /// </summary>
        private readonly IAssetDataService _selsaTorDatabaseService;
        private static DataStorageService _instance;
        /// <summary>
        /// Not thread-safe: two threads on first access can each create an instance, and the last
        /// one written wins.
        /// </summary>
        public static DataStorageService Instance => _instance ?? (_instance = new DataStorageService());

        /// <summary>
        /// Private, so Instance is the only way to get this service.
        /// </summary>
        private DataStorageService()
        {

        }

        public void InsertDocumentData(DocumentData DocData)
        {

        }

        public void InitReportClaimSave()
        {

        }

        public void ClearReportClaimSave()
        {

        }

        public void DeleteAllDocuments()
        {

        }

        public void InsertMyIdCardData(MyIdCardtData DocData)
        {

        }

        public void DeleteMyIdCard()
        {

        }

        public void InsertSecurityQuestions(Questions SecurityQuestions)
        {

        }

        public void InsertPreviouslyReportedClaims(ReportedClaimModel Claims)
        {

        }

        public void DeletePreviouslyReportedClaims()
        {

        }

        public void DeleteAllNotifications()
        {

        }

        public void InsertNotifications(IList<Notification> notifications)
        {

        }

        public void UpdateNotificationStatus(string notificationID, bool isReceived, bool isOpened, bool isDeleted)
        {

        }

        public void ClearAllNotifications()
        {

        }
    }
}
