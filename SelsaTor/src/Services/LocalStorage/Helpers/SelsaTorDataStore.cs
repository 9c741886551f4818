/*
 * Stores the app's local data in one SQLite database: cached documents, ID cards, security
 * questions, reported claims, notifications, saved payments and an eight-table claim-report draft.
 * The static constructor opens the connection and creates the tables the first time the class is
 * touched. After that, each data operation takes the shared lock before using the connection; the
 * Connection property hands out the connection without it. Queries go through Read, and writes
 * that report back go through Write; both turn exceptions into an error response, while the void
 * members let exceptions reach the caller. The delete-then-insert and multi-table changes shown
 * run inside RunInTransaction, so they apply fully or not at all.
 */
using System;
using System.Collections.Generic;
using SQLite;
using SelsaTor.Common;
using SelsaTor.Models;
using SelsaTor.Models.LocalStorageModels;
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
        /// Static readonly with no initializer; the static constructor sets it from the platform's
        /// ISqLite, so the database opens when the class is first used.
        /// </summary>
        private static readonly SQLiteConnection Database;
        /// <summary>
        /// Shared lock object for serializing access to Database.
        /// </summary>
        private static readonly object Locker = new object();

        /// <summary>
        /// The same connection, for the statements the claim photo step runs on media_files.
        /// </summary>
        public static SQLiteConnection Connection => Database;

        /// <summary>
        /// Opens the connection that the platform registers with DependencyService and creates every
        /// table this store uses; CreateTable leaves an existing table and its rows in place.
        /// </summary>
        static SelsaTorDataStore()
        {
            // DependencyService.Get returns null when no platform project has registered an
            // ISqLite implementation.
            var sqLite = Xamarin.Forms.DependencyService.Get<ISqLite>();
            if (sqLite == null)
            {
                // An exception thrown from a static constructor makes this use, and every later
                // use of the type, fail with TypeInitializationException, so no member can run
                // without a connection.
                throw new InvalidOperationException("No ISqLite implementation is registered with DependencyService.");
            }

            // Database is static readonly, so this constructor is the only place it can be
            // assigned.
            Database = sqLite.GetConnection();

            // The tables are created under the same lock as every other access;
            // CreateReportClaimTables is the same call that InitReportClaimSave makes.
            lock (Locker)
            {
                Database.CreateTable<DocumentData>();
                Database.CreateTable<MyIdCardtData>();
                Database.CreateTable<Questions>();
                Database.CreateTable<ReportedClaimModel>();
                Database.CreateTable<Notification>();
                Database.CreateTable<NotificationModel>();
                Database.CreateTable<SavedPayment>();
                Database.CreateTable<MediaFile>();
                CreateReportClaimTables();
            }
        }

        #region Insert Methods

        /// <summary>
        /// The void inserts and deletes lock directly without going through Write, so a SQLite
        /// exception propagates to the caller instead of becoming an error response.
        /// </summary>
        public void InsertDocumentData(DocumentData DocData)
        {
            lock (Locker)
            {
                Database.Insert(DocData);
            }
        }

        public void InsertMyIdCardData(MyIdCardtData DocData)
        {          
            lock (Locker)
            {
                Database.Insert(DocData);
            }
        }

        public void DeleteAllDocuments()
        {
            lock (Locker)
            {
                Database.DeleteAll<DocumentData>();
            }
        }

        public void DeleteMyIdCard()
        {            
            lock (Locker)
            {
                Database.DeleteAll<MyIdCardtData>();
            }
        }

        public void InsertSecurityQuestions(Questions SecurityQuestions)
        {
            lock (Locker)
            {
                Database.Insert(SecurityQuestions);
            }
        }

        public void InsertPreviouslyReportedClaims(ReportedClaimModel Claims)
        {
            lock (Locker)
            {
                Database.Insert(Claims);
            }
        }

        /// <summary>
        /// Starts a new claim-report draft: makes sure the eight draft tables exist and empties them.
        /// </summary>
        public void InitReportClaimSave()
        {
            // The lock spans both steps, so no other member of this class can read or write a
            // draft table between creation and clearing.
            lock (Locker)
            {
                CreateReportClaimTables();
                // RunInTransaction commits the eight DeleteAll calls together. If one throws, the
                // transaction is rolled back and the exception reaches the caller, because this
                // member does not use Write.
                Database.RunInTransaction(DeleteReportClaimRows);
            }
        }

        public void ClearReportClaimSave()
        {
            lock (Locker)
            {
                Database.RunInTransaction(DeleteReportClaimRows);
            }
        }

        public void DeletePreviouslyReportedClaims()
        {
            lock (Locker)
            {
                Database.DeleteAll<ReportedClaimModel>();
            }
        }
        #endregion

        #region Get Methods

        public ServiceResponse<List<DocumentData>> GetAllDocuments()
        {
            // Table<T>() is a deferred query. Calling ToList inside the lambda makes it run while
            // Read holds the lock, so no rows are fetched after the lock is released.
            return Read(() => Database.Table<DocumentData>().ToList());
        }

        public ServiceResponse<List<MyIdCardtData>> GetMyIdCard()
        {
            return Read(() => Database.Table<MyIdCardtData>().ToList());
        }

        public ServiceResponse<List<Questions>> GetAllSecurityQuestions()
        {
            return Read(() => Database.Table<Questions>().ToList());
        }

        public ServiceResponse<List<ReportedClaimModel>> GetPreviouslyReportedClaims()
        {
            return Read(() => Database.Table<ReportedClaimModel>().ToList());
        }
        #endregion

        #region Report Claim
        /// <summary>
        /// Contacts of one category are replaced by clearing the category first; the Save members
        /// add rows and leave the contacts already stored in place.
        /// </summary>
        public ServiceResponseBase ClearReportClaimContacts(ContactCategory category)
        {
            // The enum is converted to its int before the lambda, so the delete predicate compares
            // the CategoryID column with a plain captured int.
            var categoryID = (int)category;
            // Delete returns the number of rows removed, which the Action discards; zero matches
            // still gives a response with no error.
            return Write(() => Database.Table<ReportClaimContactInfo>().Delete(c => c.CategoryID == categoryID));
        }

        public ServiceResponseBase SaveReportClaimContact(ReportClaimContactInfo contact)
        {
            return Write(() => Database.Insert(contact));
        }

        public ServiceResponseBase SaveReportClaimContacts(IEnumerable<ReportClaimContactInfo> contacts)
        {
            // A null sequence becomes an empty list, so InsertAll writes nothing and the call
            // reports success.
            return Write(() => Database.InsertAll(contacts ?? new List<ReportClaimContactInfo>()));
        }

        /// <summary>
        /// Each step below keeps one row: saving replaces the row stored before.
        /// </summary>
        public ServiceResponseBase SaveReportClaimReporter(ReportClaimReporterContact reporter)
        {
            // The old row is deleted and the new one inserted in one transaction, so a failed
            // insert rolls back the delete and the previous row survives.
            return ReplaceSingleRow(reporter);
        }

        public ServiceResponseBase SaveReportClaimIncidentReport(ReportClaimIncidentReport incidentReport)
        {
            return ReplaceSingleRow(incidentReport);
        }

        public ServiceResponseBase SaveReportClaimSelsaTorInsured(ReportClaimSelsaTorInsuredContact selsaTorInsured)
        {
            return ReplaceSingleRow(selsaTorInsured);
        }

        public ServiceResponseBase SaveReportClaimOtherVehicleDetails(ReportClaimOtherVehicleDetails otherVehicleDetails)
        {
            return ReplaceSingleRow(otherVehicleDetails);
        }

        public ServiceResponseBase SaveReportClaimAdditionalPartyInformation(ReportClaimAdditionalPartyInformation additionalPartyInformation)
        {
            return ReplaceSingleRow(additionalPartyInformation);
        }

        public ServiceResponseBase SaveReportClaimInjuredPartyInformation(ReportClaimInjuredPartyInformation injuredPartyInformation)
        {
            return ReplaceSingleRow(injuredPartyInformation);
        }

        public ServiceResponseBase SaveReportClaimWitnessInformation(ReportClaimWitnessInformation witnessInformation)
        {
            return ReplaceSingleRow(witnessInformation);
        }

        /// <summary>
        /// ResponseData is null when nothing is stored under the category.
        /// </summary>
        public ServiceResponse<ReportClaimContactInfo> GetReportClaimContact(ContactCategory category)
        {
            var categoryID = (int)category;
            // FirstOrDefault over an unordered Where picks one matching row; when the category
            // holds several contacts, which one is returned is left to SQLite.
            return Read(() => Database.Table<ReportClaimContactInfo>().Where(c => c.CategoryID == categoryID).FirstOrDefault());
        }

        public ServiceResponse<List<ReportClaimContactInfo>> GetReportClaimContacts(ContactCategory category)
        {
            var categoryID = (int)category;
            return Read(() => Database.Table<ReportClaimContactInfo>().Where(c => c.CategoryID == categoryID).ToList());
        }

        /// <summary>
        /// The single-row getters return null ResponseData when the step has not been saved.
        /// </summary>
        public ServiceResponse<ReportClaimReporterContact> GetReportClaimReporter()
        {
            // FirstOrDefault takes whatever row the table holds; ReplaceSingleRow keeps at most
            // one there.
            return Read(() => Database.Table<ReportClaimReporterContact>().FirstOrDefault());
        }

        public ServiceResponse<ReportClaimIncidentReport> GetReportClaimIncidentReport()
        {
            return Read(() => Database.Table<ReportClaimIncidentReport>().FirstOrDefault());
        }

        public ServiceResponse<ReportClaimSelsaTorInsuredContact> GetReportClaimSelsaTorInsuredContact()
        {
            return Read(() => Database.Table<ReportClaimSelsaTorInsuredContact>().FirstOrDefault());
        }

        public ServiceResponse<ReportClaimOtherVehicleDetails> GetReportClaimOtherVehicleDetails()
        {
            return Read(() => Database.Table<ReportClaimOtherVehicleDetails>().FirstOrDefault());
        }

        public ServiceResponse<ReportClaimAdditionalPartyInformation> GetReportClaimAdditionalPartyInformation()
        {
            return Read(() => Database.Table<ReportClaimAdditionalPartyInformation>().FirstOrDefault());
        }

        public ServiceResponse<ReportClaimInjuredPartyInformation> GetReportClaimInjuredPartyInformation()
        {
            return Read(() => Database.Table<ReportClaimInjuredPartyInformation>().FirstOrDefault());
        }

        public ServiceResponse<ReportClaimWitnessInformation> GetReportClaimWitnessInformation()
        {
            return Read(() => Database.Table<ReportClaimWitnessInformation>().FirstOrDefault());
        }
        #endregion

        #region Notification
        /// <summary>
        /// The Notification region holds delete, insert, status-update and clear operations for
        /// notifications.
        /// </summary>
        public void DeleteAllNotifications()
        {
            lock (Locker)
            {
                // Both tables are emptied in one transaction, so a failure cannot leave one
                // cleared and the other not.
                Database.RunInTransaction(() =>
                {
                    Database.DeleteAll<Notification>();
                    Database.DeleteAll<NotificationModel>();
                });
            }
        }

        /// <summary>
        /// Notifications are keyed by ID, so storing one that is already cached replaces it.
        /// </summary>
        public void InsertNotifications(IList<Notification> notifications)
        {
            // A null list returns before the lock is taken, so nothing touches the database.
            if (notifications == null)
            {
                return;
            }

            lock (Locker)
            {
                // The extra argument makes each statement INSERT OR REPLACE. This void member has
                // no Write wrapper, so a failure throws to the caller.
                Database.InsertAll(notifications, "OR REPLACE");
            }
        }

        public ServiceResponse<NotificationsResponse> GetNotifications()
        {
            // Sorted by CreatedOn descending, so the newest notification comes first; ToList
            // builds the list while the lock is held.
            return Read(() => new NotificationsResponse
            {
                Notifications = Database.Table<Notification>().OrderByDescending(n => n.CreatedOn).ToList()
            });
        }

        /// <summary>
        /// Received and opened record the time they first happened; deleted removes the cached
        /// notification, as the model has no deleted field. An unknown ID changes nothing.
        /// </summary>
        public void UpdateNotificationStatus(string notificationID, bool isReceived, bool isOpened, bool isDeleted)
        {
            lock (Locker)
            {
                // Find looks the row up by primary key and returns null when nothing matches. The
                // read, the change and the Update all happen under one lock, so no other call in
                // this class can change the row in between.
                var notification = Database.Find<Notification>(notificationID);
                if (notification == null)
                {
                    return;
                }

                // Deletion is checked before the time stamps, so isDeleted true makes isReceived
                // and isOpened irrelevant.
                if (isDeleted)
                {
                    Database.Delete(notification);
                    return;
                }

                // The check against default(DateTime) is what keeps the first time: a second call
                // with isReceived true finds a non-default value and skips the assignment.
                if (isReceived && notification.ReceivedOn == default(DateTime))
                {
                    // DateTime.Now records the device's local time, not UTC.
                    notification.ReceivedOn = DateTime.Now;
                }

                if (isOpened && notification.OpenedOn == default(DateTime))
                {
                    notification.OpenedOn = DateTime.Now;
                }

                // Update runs even when neither flag set a value, writing the row back unchanged.
                Database.Update(notification);
            }
        }

        public void ClearAllNotifications()
        {
            lock (Locker)
            {
                // Only Notification is emptied; NotificationModel rows stay, unlike in
                // DeleteAllNotifications.
                Database.DeleteAll<Notification>();
            }
        }

        public ServiceResponse<List<NotificationModel>> GetOtherNotifications()
        {
            return Read(() => Database.Table<NotificationModel>().ToList());
        }

        public ServiceResponseBase InsertNotification(NotificationModel notification)
        {
            // Goes through Write, so a failure comes back as HasReturnError rather than as an
            // exception.
            return Write(() => Database.Insert(notification));
        }
        #endregion

        #region Saved Payments
        public ServiceResponse<List<SavedPayment>> GetSavedPayments()
        {
            return Read(() => Database.Table<SavedPayment>().ToList());
        }

        /// <summary>
        /// Saved payments are keyed by PaymentID: adding one replaces a stored payment with the
        /// same ID.
        /// </summary>
        public ServiceResponseBase AddSavedPayment(SavedPayment savedPayment)
        {
            // The delete and the insert inside ReplaceSavedPayment share one transaction, so a
            // failed insert restores the deleted row.
            return Write(() => Database.RunInTransaction(() => ReplaceSavedPayment(savedPayment)));
        }

        public ServiceResponseBase AddSavedPayments(IEnumerable<SavedPayment> savedPayments)
        {
            // The whole batch is one transaction: if any payment fails, every replacement in it is
            // rolled back. Example: with A and B stored, adding B2 (same PaymentID as B) and C
            // leaves A, B2 and C.
            return Write(() => Database.RunInTransaction(() =>
            {
                // A null sequence is treated as empty, so the call commits nothing and reports
                // success.
                foreach (var savedPayment in savedPayments ?? new List<SavedPayment>())
                {
                    // Null entries are skipped inside ReplaceSavedPayment without stopping the
                    // loop.
                    ReplaceSavedPayment(savedPayment);
                }
            }));
        }

        public ServiceResponseBase RemoveSavedPayment(string paymentID)
        {
            // Removes every row with this PaymentID; when none match, it still reports no error.
            return Write(() => Database.Table<SavedPayment>().Delete(p => p.PaymentID == paymentID));
        }
        #endregion

        #region Helpers
        /// <summary>
        /// Shared by the static constructor and InitReportClaimSave, and both hold Locker while it
        /// runs.
        /// </summary>
        private static void CreateReportClaimTables()
        {
            Database.CreateTable<ReportClaimContactInfo>();
            Database.CreateTable<ReportClaimReporterContact>();
            Database.CreateTable<ReportClaimIncidentReport>();
            Database.CreateTable<ReportClaimSelsaTorInsuredContact>();
            Database.CreateTable<ReportClaimOtherVehicleDetails>();
            Database.CreateTable<ReportClaimAdditionalPartyInformation>();
            Database.CreateTable<ReportClaimInjuredPartyInformation>();
            Database.CreateTable<ReportClaimWitnessInformation>();
        }

        /// <summary>
        /// Passed to RunInTransaction by both draft-clearing members, so it runs under their lock
        /// and its eight deletes succeed or fail together.
        /// </summary>
        private static void DeleteReportClaimRows()
        {
            Database.DeleteAll<ReportClaimContactInfo>();
            Database.DeleteAll<ReportClaimReporterContact>();
            Database.DeleteAll<ReportClaimIncidentReport>();
            Database.DeleteAll<ReportClaimSelsaTorInsuredContact>();
            Database.DeleteAll<ReportClaimOtherVehicleDetails>();
            Database.DeleteAll<ReportClaimAdditionalPartyInformation>();
            Database.DeleteAll<ReportClaimInjuredPartyInformation>();
            Database.DeleteAll<ReportClaimWitnessInformation>();
        }

        private static void ReplaceSavedPayment(SavedPayment savedPayment)
        {
            if (savedPayment == null)
            {
                return;
            }

            var paymentID = savedPayment.PaymentID;
            // Deleting every row with this PaymentID first means the insert below leaves exactly
            // one row for it.
            Database.Table<SavedPayment>().Delete(p => p.PaymentID == paymentID);
            Database.Insert(savedPayment);
        }

        /// <summary>
        /// The whole replacement runs in a transaction inside Write, so a failure rolls back both
        /// steps and comes back as an error response.
        /// </summary>
        private static ServiceResponseBase ReplaceSingleRow<T>(T row) where T : new()
        {
            return Write(() => Database.RunInTransaction(() =>
            {
                Database.DeleteAll<T>();
                // A null row empties the table and inserts nothing, so the matching getter then
                // returns null ResponseData.
                if (row != null)
                {
                    Database.Insert(row);
                }
            }));
        }

        /// <summary>
        /// Runs a query under the lock and wraps its result; a failure sets HasReturnError and
        /// ReturnMessage and leaves ResponseData at its default.
        /// </summary>
        private static ServiceResponse<T> Read<T>(Func<T> query)
        {
            // Each call gets a fresh response; on success only ResponseData is set.
            var response = new ServiceResponse<T>();
            try
            {
                // The lock sits inside the try, so an exception from the query releases the lock
                // before the catch runs.
                lock (Locker)
                {
                    response.ResponseData = query();
                }
            }
            catch (Exception ex)
            {
                response.HasReturnError = true;
                // Only the exception's message is kept; its type and stack are not passed on.
                response.ReturnMessage = ex.Message;
            }
            return response;
        }

        private static ServiceResponseBase Write(Action change)
        {
            // Same shape as Read but with no data: on success HasReturnError is left untouched.
            var response = new ServiceResponseBase();
            try
            {
                lock (Locker)
                {
                    change();
                }
            }
            catch (Exception ex)
            {
                response.HasReturnError = true;
                response.ReturnMessage = ex.Message;
            }
            return response;
        }
        #endregion
    }
}
