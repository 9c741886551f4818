/*
 * Declares the contract for local storage of app data: documents, notifications, saved payments,
 * the parts of a claim report in progress, ID cards, security questions and reported claims. Every
 * read returns a ServiceResponse carrying a value. Payment and claim-part writes, and
 * InsertNotification, return a ServiceResponseBase with no value. The other writes and deletes are
 * void, so callers get no result to check from them. Claim-report parts are each read back with no
 * argument, while contacts are filed and fetched by ContactCategory.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using SelsaTor.Services.Responses;
using SelsaTor.Models;
using SelsaTor.Common;
using SelsaTor.Services.Responses.Models;
using SelsaTor.Models.LocalStorageModels;

namespace SelsaTor.Services.Interfaces
{
    public interface IAssetDataService
    {
        /// <summary>
        /// Adds one document; GetAllDocuments reads documents back as a list and DeleteAllDocuments
        /// clears them, and there is no member that deletes a single document.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void InsertDocumentData(DocumentData DocData);

        [MethodImpl(MethodImplOptions.NoInlining)]
        ServiceResponse<List<DocumentData>> GetAllDocuments();

        /// <summary>
        /// Both methods take and return nothing, so a caller can't learn from them whether the work
        /// succeeded.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void InitReportClaimSave();

        [MethodImpl(MethodImplOptions.NoInlining)]
        void ClearReportClaimSave();

        /// <summary>
        /// Notification here is a different type from the NotificationModel taken by
        /// InsertNotification, and ClearAllNotifications is a separate member from
        /// DeleteAllNotifications.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void InsertNotifications(IList<Notification> notifications);

        [MethodImpl(MethodImplOptions.NoInlining)]
        ServiceResponse<NotificationsResponse> GetNotifications();

        /// <summary>
        /// Sets all three flags in one call for the notification whose id is given as text; no flag
        /// can be left out of the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void UpdateNotificationStatus(string notificationID, bool isReceived, bool isOpened, bool isDeleted);                

        [MethodImpl(MethodImplOptions.NoInlining)]
        void ClearAllNotifications();
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        ServiceResponse<List<SavedPayment>> GetSavedPayments();

        /// <summary>
        /// Saved payments are added singly or as a sequence and removed by a string id; the results
        /// carry no payload, only the base response.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        ServiceResponseBase AddSavedPayment(SavedPayment savedPayment);

        [MethodImpl(MethodImplOptions.NoInlining)]
        ServiceResponseBase AddSavedPayments(IEnumerable<SavedPayment> savedPayments);

        [MethodImpl(MethodImplOptions.NoInlining)]
        ServiceResponseBase RemoveSavedPayment(string paymentID);

        /// <summary>
        /// Works on the contacts filed under one category; the save methods below add one contact
        /// or a sequence of them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        ServiceResponseBase ClearReportClaimContacts(ContactCategory category);

        [MethodImpl(MethodImplOptions.NoInlining)]
        ServiceResponseBase SaveReportClaimContact(ReportClaimContactInfo contact);

        [MethodImpl(MethodImplOptions.NoInlining)]
        ServiceResponseBase SaveReportClaimContacts(IEnumerable<ReportClaimContactInfo> contacts);

        [MethodImpl(MethodImplOptions.NoInlining)]
        ServiceResponseBase SaveReportClaimReporter(ReportClaimReporterContact reporter);

        [MethodImpl(MethodImplOptions.NoInlining)]
        ServiceResponseBase SaveReportClaimIncidentReport(ReportClaimIncidentReport incidentReport);

        [MethodImpl(MethodImplOptions.NoInlining)]
        ServiceResponseBase SaveReportClaimSelsaTorInsured(ReportClaimSelsaTorInsuredContact selsaTorInsured);

        [MethodImpl(MethodImplOptions.NoInlining)]
        ServiceResponseBase SaveReportClaimOtherVehicleDetails(ReportClaimOtherVehicleDetails otherVehicleDetails);

        [MethodImpl(MethodImplOptions.NoInlining)]
        ServiceResponseBase SaveReportClaimAdditionalPartyInformation(ReportClaimAdditionalPartyInformation additionalPartyInformation);

        [MethodImpl(MethodImplOptions.NoInlining)]
        ServiceResponseBase SaveReportClaimInjuredPartyInformation(ReportClaimInjuredPartyInformation injuredPartyInformation);

        [MethodImpl(MethodImplOptions.NoInlining)]
        ServiceResponseBase SaveReportClaimWitnessInformation(ReportClaimWitnessInformation witnessInformation);

        /// <summary>
        /// Each category has two reads: one returns a single contact, the other a list of contacts.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        ServiceResponse<ReportClaimContactInfo> GetReportClaimContact(ContactCategory category);

        [MethodImpl(MethodImplOptions.NoInlining)]
        ServiceResponse<List<ReportClaimContactInfo>> GetReportClaimContacts(ContactCategory category);

        /// <summary>
        /// Each claim-report part is read with no argument, matching its save method, which takes
        /// one object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        ServiceResponse<ReportClaimReporterContact> GetReportClaimReporter();

        [MethodImpl(MethodImplOptions.NoInlining)]
        ServiceResponse<ReportClaimIncidentReport> GetReportClaimIncidentReport();

        [MethodImpl(MethodImplOptions.NoInlining)]
        ServiceResponse<ReportClaimSelsaTorInsuredContact> GetReportClaimSelsaTorInsuredContact();

        [MethodImpl(MethodImplOptions.NoInlining)]
        ServiceResponse<ReportClaimOtherVehicleDetails> GetReportClaimOtherVehicleDetails();

        [MethodImpl(MethodImplOptions.NoInlining)]
        ServiceResponse<ReportClaimAdditionalPartyInformation> GetReportClaimAdditionalPartyInformation();

        [MethodImpl(MethodImplOptions.NoInlining)]
        ServiceResponse<ReportClaimInjuredPartyInformation> GetReportClaimInjuredPartyInformation();

        [MethodImpl(MethodImplOptions.NoInlining)]
        ServiceResponse<ReportClaimWitnessInformation> GetReportClaimWitnessInformation();

        [MethodImpl(MethodImplOptions.NoInlining)]
        void DeleteAllDocuments();               

        /// <summary>
        /// ID card data is inserted one object at a time but read back as a list, and
        /// DeleteMyIdCard takes no id.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void InsertMyIdCardData(MyIdCardtData DocData);

        [MethodImpl(MethodImplOptions.NoInlining)]
        void DeleteMyIdCard();

        [MethodImpl(MethodImplOptions.NoInlining)]
        ServiceResponse<List<MyIdCardtData>> GetMyIdCard();

        /// <summary>
        /// Questions are inserted one at a time and read back as a list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void InsertSecurityQuestions(Questions SecurityQuestions);

        [MethodImpl(MethodImplOptions.NoInlining)]
        ServiceResponse<List<Questions>> GetAllSecurityQuestions();

        /// <summary>
        /// Reported claims are inserted singly, deleted all at once and read back as a list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void InsertPreviouslyReportedClaims(ReportedClaimModel Claims);

        [MethodImpl(MethodImplOptions.NoInlining)]
        void DeletePreviouslyReportedClaims();

        [MethodImpl(MethodImplOptions.NoInlining)]
        ServiceResponse<List<ReportedClaimModel>> GetPreviouslyReportedClaims();

        [MethodImpl(MethodImplOptions.NoInlining)]
        ServiceResponse<List<NotificationModel>> GetOtherNotifications();

        [MethodImpl(MethodImplOptions.NoInlining)]
        ServiceResponseBase InsertNotification(NotificationModel notification);

        [MethodImpl(MethodImplOptions.NoInlining)]
        void DeleteAllNotifications();
    }
}
