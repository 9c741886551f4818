/*
 * Exposes the device's local data through one shared IAssetDataService object and hands every call
 * except GetUserData to a SelsaTorDataStore. Callers reach it through Instance. The first call to
 * any forwarded member creates the store, and the store's static constructor opens the SQLite
 * connection and creates the tables. Nothing is cached here: each result, and each exception,
 * comes straight from the store. GetUserData alone skips the store and answers from
 * SettingsService's signed-in flag.
 */
using System.Collections.Generic;
using SelsaTor.Common;
using SelsaTor.Models;
using SelsaTor.Models.LocalStorageModels;
using SelsaTor.Services.ApplicationServices;
using SelsaTor.Services.Interfaces;
using SelsaTor.Services.LocalStorage.Helpers;
using SelsaTor.Services.Responses;
using SelsaTor.Services.Responses.Models;

namespace SelsaTor.Services.LocalStorage
{
    /// <summary>
    /// Lazily created singleton that implements IAssetDataService.
    /// </summary>
    public class DataStorageService : IAssetDataService
    {
        /// <summary>
        /// Created on first use by SelsaTorDatabaseService, so creating the singleton does not
        /// open the database.
        /// </summary>
        private IAssetDataService _selsaTorDatabaseService;
        /// <summary>
        /// Null until Instance is first read; after that it holds the one object every caller gets.
        /// </summary>
        private static DataStorageService _instance;
        /// <summary>
        /// Not thread-safe: two threads on first access can each create an instance, and the last
        /// one written wins.
        /// </summary>
        public static DataStorageService Instance => _instance ?? (_instance = new DataStorageService());

        /// <summary>
        /// The SQLite store every member hands on to. Its instances share one static connection, so
        /// a second one made by a race on first use is harmless.
        /// </summary>
        private IAssetDataService SelsaTorDatabaseService => _selsaTorDatabaseService ?? (_selsaTorDatabaseService = new SelsaTorDataStore());

        /// <summary>
        /// Private, so Instance is the only way to get this service.
        /// </summary>
        private DataStorageService()
        {

        }

        /// <summary>
        /// The inserts, deletes and clears that return void throw whatever SQLite throws. The store
        /// runs them under its lock but without the try/catch that its Read and Write helpers add.
        /// </summary>
        public void InsertDocumentData(DocumentData DocData)
        {
            SelsaTorDatabaseService.InsertDocumentData(DocData);
        }

        /// <summary>
        /// Getters return a ServiceResponse instead of throwing. On a database error,
        /// HasReturnError and ReturnMessage are set and ResponseData keeps its default, which is
        /// null for these lists.
        /// </summary>
        public ServiceResponse<List<DocumentData>> GetAllDocuments()
        {
            return SelsaTorDatabaseService.GetAllDocuments();
        }

        /// <summary>
        /// Init also runs CreateTable for the eight claim-draft tables before emptying them; Clear
        /// only empties them. Both empty all eight in one transaction, so a failure part way
        /// through leaves every table as it was, and the exception reaches the caller.
        /// </summary>
        public void InitReportClaimSave()
        {
            SelsaTorDatabaseService.InitReportClaimSave();
        }

        public void ClearReportClaimSave()
        {
            SelsaTorDatabaseService.ClearReportClaimSave();
        }

        public void DeleteAllDocuments()
        {
            SelsaTorDatabaseService.DeleteAllDocuments();
        }

        /// <summary>
        /// Inserting does not clear earlier cards; DeleteMyIdCard removes all of them at once.
        /// </summary>
        public void InsertMyIdCardData(MyIdCardtData DocData)
        {
            SelsaTorDatabaseService.InsertMyIdCardData(DocData);
        }

        public void DeleteMyIdCard()
        {
            SelsaTorDatabaseService.DeleteMyIdCard();
        }

        public ServiceResponse<List<MyIdCardtData>> GetMyIdCard()
        {
            return SelsaTorDatabaseService.GetMyIdCard();
        }

        public void InsertSecurityQuestions(Questions SecurityQuestions)
        {
            SelsaTorDatabaseService.InsertSecurityQuestions(SecurityQuestions);
        }

        public ServiceResponse<List<Questions>> GetAllSecurityQuestions()
        {
            return SelsaTorDatabaseService.GetAllSecurityQuestions();
        }

        public void InsertPreviouslyReportedClaims(ReportedClaimModel Claims)
        {
            SelsaTorDatabaseService.InsertPreviouslyReportedClaims(Claims);
        }

        public void DeletePreviouslyReportedClaims()
        {
            SelsaTorDatabaseService.DeletePreviouslyReportedClaims();
        }

        public ServiceResponse<List<ReportedClaimModel>> GetPreviouslyReportedClaims()
        {
            return SelsaTorDatabaseService.GetPreviouslyReportedClaims();
        }

        /// <summary>
        /// Empties both the Notification and NotificationModel tables in one transaction;
        /// ClearAllNotifications empties only Notification.
        /// </summary>
        public void DeleteAllNotifications()
        {
            SelsaTorDatabaseService.DeleteAllNotifications();
        }

        /// <summary>
        /// A null list returns without touching the database; otherwise the whole list goes to the
        /// store in one InsertAll call.
        /// </summary>
        public void InsertNotifications(IList<Notification> notifications)
        {
            SelsaTorDatabaseService.InsertNotifications(notifications);
        }

        public ServiceResponse<NotificationsResponse> GetNotifications()
        {
            return SelsaTorDatabaseService.GetNotifications();
        }

        /// <summary>
        /// isDeleted is checked first, so when it is true the row is removed and isReceived and
        /// isOpened have no effect.
        /// </summary>
        public void UpdateNotificationStatus(string notificationID, bool isReceived, bool isOpened, bool isDeleted)
        {
            SelsaTorDatabaseService.UpdateNotificationStatus(notificationID, isReceived, isOpened, isDeleted);
        }

        public void ClearAllNotifications()
        {
            SelsaTorDatabaseService.ClearAllNotifications();
        }

        public ServiceResponse<List<NotificationModel>> GetOtherNotifications()
        {
            return SelsaTorDatabaseService.GetOtherNotifications();
        }

        /// <summary>
        /// Unlike InsertNotifications, this single insert goes through the store's Write helper, so
        /// a failure comes back in the response instead of being thrown. It adds to the
        /// NotificationModel table, not to Notification.
        /// </summary>
        public ServiceResponseBase InsertNotification(NotificationModel notification)
        {
            return SelsaTorDatabaseService.InsertNotification(notification);
        }

        public ServiceResponse<List<SavedPayment>> GetSavedPayments()
        {
            return SelsaTorDatabaseService.GetSavedPayments();
        }

        /// <summary>
        /// A null payment is skipped, and the response still shows no error.
        /// </summary>
        public ServiceResponseBase AddSavedPayment(SavedPayment savedPayment)
        {
            return SelsaTorDatabaseService.AddSavedPayment(savedPayment);
        }

        /// <summary>
        /// The whole batch runs in one transaction: if any payment fails, none of them is stored
        /// and the error comes back in the response. A null sequence stores nothing.
        /// </summary>
        public ServiceResponseBase AddSavedPayments(IEnumerable<SavedPayment> savedPayments)
        {
            return SelsaTorDatabaseService.AddSavedPayments(savedPayments);
        }

        /// <summary>
        /// An ID that matches no row deletes nothing and still reports no error.
        /// </summary>
        public ServiceResponseBase RemoveSavedPayment(string paymentID)
        {
            return SelsaTorDatabaseService.RemoveSavedPayment(paymentID);
        }

        /// <summary>
        /// Deletes only rows whose CategoryID equals the category's integer value, leaving the
        /// contacts of other categories in place.
        /// </summary>
        public ServiceResponseBase ClearReportClaimContacts(ContactCategory category)
        {
            return SelsaTorDatabaseService.ClearReportClaimContacts(category);
        }

        public ServiceResponseBase SaveReportClaimContact(ReportClaimContactInfo contact)
        {
            return SelsaTorDatabaseService.SaveReportClaimContact(contact);
        }

        public ServiceResponseBase SaveReportClaimContacts(IEnumerable<ReportClaimContactInfo> contacts)
        {
            return SelsaTorDatabaseService.SaveReportClaimContacts(contacts);
        }

        /// <summary>
        /// Each single-step save empties its table and inserts the given row in one transaction;
        /// passing null just empties the table.
        /// </summary>
        public ServiceResponseBase SaveReportClaimReporter(ReportClaimReporterContact reporter)
        {
            return SelsaTorDatabaseService.SaveReportClaimReporter(reporter);
        }

        public ServiceResponseBase SaveReportClaimIncidentReport(ReportClaimIncidentReport incidentReport)
        {
            return SelsaTorDatabaseService.SaveReportClaimIncidentReport(incidentReport);
        }

        public ServiceResponseBase SaveReportClaimSelsaTorInsured(ReportClaimSelsaTorInsuredContact selsaTorInsured)
        {
            return SelsaTorDatabaseService.SaveReportClaimSelsaTorInsured(selsaTorInsured);
        }

        public ServiceResponseBase SaveReportClaimOtherVehicleDetails(ReportClaimOtherVehicleDetails otherVehicleDetails)
        {
            return SelsaTorDatabaseService.SaveReportClaimOtherVehicleDetails(otherVehicleDetails);
        }

        public ServiceResponseBase SaveReportClaimAdditionalPartyInformation(ReportClaimAdditionalPartyInformation additionalPartyInformation)
        {
            return SelsaTorDatabaseService.SaveReportClaimAdditionalPartyInformation(additionalPartyInformation);
        }

        public ServiceResponseBase SaveReportClaimInjuredPartyInformation(ReportClaimInjuredPartyInformation injuredPartyInformation)
        {
            return SelsaTorDatabaseService.SaveReportClaimInjuredPartyInformation(injuredPartyInformation);
        }

        public ServiceResponseBase SaveReportClaimWitnessInformation(ReportClaimWitnessInformation witnessInformation)
        {
            return SelsaTorDatabaseService.SaveReportClaimWitnessInformation(witnessInformation);
        }

        /// <summary>
        /// Returns one contact of the category. The query has no ordering, so when several were
        /// saved, which one comes back is not fixed. GetReportClaimContacts returns them all.
        /// </summary>
        public ServiceResponse<ReportClaimContactInfo> GetReportClaimContact(ContactCategory category)
        {
            return SelsaTorDatabaseService.GetReportClaimContact(category);
        }

        public ServiceResponse<List<ReportClaimContactInfo>> GetReportClaimContacts(ContactCategory category)
        {
            return SelsaTorDatabaseService.GetReportClaimContacts(category);
        }

        /// <summary>
        /// These getters read the first row of their table, which the replace-on-save keeps as the
        /// only one.
        /// </summary>
        public ServiceResponse<ReportClaimReporterContact> GetReportClaimReporter()
        {
            return SelsaTorDatabaseService.GetReportClaimReporter();
        }

        public ServiceResponse<ReportClaimIncidentReport> GetReportClaimIncidentReport()
        {
            return SelsaTorDatabaseService.GetReportClaimIncidentReport();
        }

        public ServiceResponse<ReportClaimSelsaTorInsuredContact> GetReportClaimSelsaTorInsuredContact()
        {
            return SelsaTorDatabaseService.GetReportClaimSelsaTorInsuredContact();
        }

        public ServiceResponse<ReportClaimOtherVehicleDetails> GetReportClaimOtherVehicleDetails()
        {
            return SelsaTorDatabaseService.GetReportClaimOtherVehicleDetails();
        }

        public ServiceResponse<ReportClaimAdditionalPartyInformation> GetReportClaimAdditionalPartyInformation()
        {
            return SelsaTorDatabaseService.GetReportClaimAdditionalPartyInformation();
        }

        public ServiceResponse<ReportClaimInjuredPartyInformation> GetReportClaimInjuredPartyInformation()
        {
            return SelsaTorDatabaseService.GetReportClaimInjuredPartyInformation();
        }

        public ServiceResponse<ReportClaimWitnessInformation> GetReportClaimWitnessInformation()
        {
            return SelsaTorDatabaseService.GetReportClaimWitnessInformation();
        }

        /// <summary>
        /// The signed-in holder's record on the device. SelsaTor keeps no terms or privacy
        /// versions, so the record carries none; with nobody signed in there is no record.
        /// </summary>
        public LocalUserDataResponse GetUserData()
        {
            // Reads only SettingsService's Authenticated flag; the signed-in response leaves every
            // other member at its default.
            if (SettingsService.Instance.Authenticated)
                return new LocalUserDataResponse();
            // With nobody signed in, the caller gets an error response instead of null.
            return new LocalUserDataResponse { HasReturnError = true, ReturnMessage = "Nobody is signed in on this device." };
        }
    }
}
