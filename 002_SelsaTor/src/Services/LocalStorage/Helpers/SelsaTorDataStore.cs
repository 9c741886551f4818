using System.Collections.Generic;
using SQLite;
using SelsaTor.Common;
using SelsaTor.Models;
using SelsaTor.Services.Helper;
using SelsaTor.Services.Interfaces;
using SelsaTor.Services.Responses.Models;
using SelsaTor.Services.Responses;

namespace SelsaTor.Services.LocalStorage.Helpers
{
    /// <summary>
    /// SQLite-backed IAssetDataService. Database and Locker are static, so every instance shares
    /// one connection and one lock.
    /// </summary>
    public class SelsaTorDataStore : IAssetDataService
    {
        /// <summary>
        /// Static readonly with no initializer, so it stays null unless a static constructor sets
        /// it.
        /// </summary>
        private static readonly SQLiteConnection Database;
        /// <summary>
        /// Shared lock object for serializing access to Database.
        /// </summary>
        private static readonly object Locker = new object();

        #region Insert Methods

        public void InsertDocumentData(DocumentData DocData)
        {
            
        }

        public void InsertMyIdCardData(MyIdCardtData DocData)
        {          
        }

        public void DeleteAllDocuments()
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

        public void InitReportClaimSave()
        {
            
        }

        public void ClearReportClaimSave()
        {
            
        }

        public void DeletePreviouslyReportedClaims()
        {
            
        }
        #endregion

        #region Notification
        /// <summary>
        /// The Notification region holds delete, insert, status-update and clear operations for
        /// notifications.
        /// </summary>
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
        #endregion
    }
}
