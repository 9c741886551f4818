/*
 * Declares the app's remote service contract, in which every member returns void and hands its
 * result to a System.Action callback, as either a ServiceResponseBase or a ServiceResponse<T>
 * carrying a typed model. Account calls take raw user fields. Most policy, claim and payment calls
 * share the apiKey, deviceKey and policyGUID triple, so callers must hold those three values
 * before using them. Claim photo uploads add a claimID, and renewal plan calls add an int
 * paymentPlan, which ties each of them to a value from an earlier step. The interface sets neither
 * the thread nor the timing on which callbacks run.
 */
using SelsaTor.Common;
using SelsaTor.Models;
using SelsaTor.Models.LocalStorageModels;
using SelsaTor.Services.Responses;
using SelsaTor.Services.Responses.Models;
using System.Collections.Generic;

namespace SelsaTor.Services.Interfaces
{
    /// <summary>
    /// Callers pass a completion delegate instead of awaiting a value, so code that updates the UI
    /// from a callback cannot learn from this contract alone which thread it runs on.
    /// </summary>
    public interface ISelsaTorSoapService
    {
        #region API Login and Signup

        /// <summary>
        /// Takes a plain user name and password and reports only through ServiceResponseBase, so
        /// any value it produces has to be read from that base response.
        /// </summary>
        void ApiAuthetication(string UserName, string Password, System.Action<ServiceResponseBase> ApiAuthComplete);

        /// <summary>
        /// The minimum version arrives as an int inside ServiceResponse&lt;int&gt;, and comparing
        /// it with the running app's version is left to the caller.
        /// </summary>
        void GetMinimumVersionAllowed(System.Action<ServiceResponse<int>> GetMinimumVersionAllowedComplete);

        /// <summary>
        /// Login keys on zip code plus email and password, and none of the api, device or policy
        /// keys appear here.
        /// </summary>
        void Login(string ZipCode, string Email, string Password, System.Action<ServiceResponseBase> LoginComplete);

        /// <summary>
        /// Question1 and Question2 are int selections while their answers are free strings;
        /// GetSecurityQuestions is the member that returns a SecurityQuestions model.
        /// </summary>
        void SignUp(string Policy, string ZipCode, string Email, string Password, string UserName, int Question1, string Answer1, int Question2, string Answer2, System.Action<ServiceResponseBase> SignUpComplete);

        /// <summary>
        /// Takes only the email, with no code or keys, and answers untyped through
        /// ServiceResponseBase.
        /// </summary>
        void ClearPreviousActivationCodes(string Email, System.Action<ServiceResponseBase> ClearPreviousActivationCodeComplete);

        #endregion

        #region Forgot password

        //Get email
        void VerifyForgotPasswordEmail(string Email, System.Action<ServiceResponse<bool>> VerifyForgotPasswordEmailComplete);

        //Get verification code
        void VerifyForgotPasswordCode(string Email, string Code, System.Action<ServiceResponse<bool>> VerifyForgotPasswordCodeComplete);

        //Change forgot password
        void ChangeForgotPassword(string Email, string Code, string NewPassword, System.Action<ServiceResponse<bool>> ChangeForgotPasswordComplete);

        #endregion

        /// <summary>
        /// Takes no key or account argument, so anything that identifies whose notifications to
        /// return has to come from the implementation's own state.
        /// </summary>
        void GetNotifications(System.Action<ServiceResponse<NotificationsResponse>> GetNotificationsComplete);

        /// <summary>
        /// All three flags travel on every call, so a caller that wants to change one of them still
        /// has to choose values for the other two.
        /// </summary>
        void UpdateNotificationStatus(string ID, bool isReceived, bool isOpened, bool isDeleted, System.Action<ServiceResponseBase> UpdateNotificationStatusComplete);

        /// <summary>
        /// Authenticates by a single device identification string, which is a separate parameter
        /// from the deviceKey that policy calls take; the contract does not link the two.
        /// </summary>
        void DeviceAuthentication(string DeviceIdentification, System.Action<ServiceResponseBase> DeviceAuthComplete);

        /// <summary>
        /// This is the only member that takes the apiKey and deviceKey pair without a policyGUID,
        /// and its answer comes back untyped as ServiceResponseBase.
        /// </summary>
        void GetPolicyGUID(string ApiKey, string DeviceKey, System.Action<ServiceResponseBase> PoliCyGUIDComplete);

        /// <summary>
        /// The ID card and document listing calls have the same signature and both yield a
        /// Documents model, so only the method chosen tells them apart.
        /// </summary>
        void GetPolicyIdCard(string ApiKey, string DeviceKey, string PolicyGUID, System.Action<ServiceResponse<Documents>> PolicyIdCardComplete);

        void GetPolicyDocuments(string ApiKey, string DeviceKey, string PolicyGUID, System.Action<ServiceResponse<Documents>> PolicyDocumentsComplete);

        /// <summary>
        /// These two parameterless variants return DocumentsTest instead of Documents and need no
        /// keys or policy GUID.
        /// </summary>
        void GetPolicyDocumentTest(System.Action<ServiceResponse<DocumentsTest>> PolicyDocCompleted);

        void GetPolicyDocumentsTest(System.Action<ServiceResponse<DocumentsTest>> PolicyDocsCompleted);


        /// <summary>
        /// Takes no account argument, so the account it acts on is whatever the implementation
        /// currently holds.
        /// </summary>
        void DeleteUserAccount(System.Action<ServiceResponseBase> DeleteUserComplete);

        /// <summary>
        /// Returns the SecurityQuestions model with no arguments, so it can be called before any
        /// login or key exists.
        /// </summary>
        void GetSecurityQuestions(System.Action<ServiceResponse<SecurityQuestions>> SecurityQuestionsComplete);


        #region Reporting Claims and Previously Reported Claims

        /// <summary>
        /// Previously reported claims come back as PreviouslyReportedClaimModel with no keys
        /// passed, while the details and notes calls take a string ClaimId.
        /// </summary>
        void GetPreviouslyReportedClaims(System.Action<ServiceResponse<PreviouslyReportedClaimModel>> PreviousClaimsCompleted);

        /// <summary>
        /// Unlike the list call, claim details come back untyped in ServiceResponseBase.
        /// </summary>
        void GetPreviouslyReportedClaimDetails(string ClaimId, System.Action<ServiceResponseBase> PreviousClaimsDetailsCompleted);

        /// <summary>
        /// Returns the policy's drivers as DriverInfoListResponse, the same response type used by
        /// the included and excluded driver calls.
        /// </summary>
        void GetSelsaTorInsuredDrivers(string apiKey, string deviceKey, string policyGUID, System.Action<ServiceResponse<DriverInfoListResponse>> getSelsaTorInsuredDriversCompleted);

        /// <summary>
        /// Multi-valued parties are passed as IEnumerator, a forward-only cursor, so each one
        /// should be freshly obtained and not already advanced, and an implementation cannot count
        /// on rewinding it. Date, time, latitude and longitude all travel as strings, so their
        /// format is whatever the implementation parses. The presence flags for other-vehicle
        /// owner, additional parties, injured parties and witnesses are ints, while police response
        /// and insured-driver are bools, and the contract gives the int values no meaning.
        /// </summary>
        void ReportClaim(string apiKey,
                         string deviceKey,
                         string policyGUID,
                         ReportClaimContactInfo personReportingLoss,
                         string personReportingLossType,
                         bool didPoliceRespond,
                         string policeDepartment,
                         string policeReportNumber,
                         string dateOfIncident,
                         string timeOfIncident,
                         string incidentDescription,
                         string incidentLocationDescription,
                         string policyNumber,
                         string selsaTorVehicleDescription,
                         string otherVehicleDescription,
                         string claimantInsuranceCarrier,
                         string claimantInsurancePolicyNumber,
                         string claimantInsuranceClaimNumber,
                         ReportClaimContactInfo selsaTorInsuredContact,
                         ReportClaimContactInfo selsaTorDriverContact,
                         bool isSelsaTorInsuredTheDriver,
                         IEnumerator<ReportClaimContactInfo>  selsaTorPassengerContacts,
                         int isOtherVehicleDriverOwner,
                         ReportClaimContactInfo otherVehicleDriverContact,
                         ReportClaimContactInfo otherVehicleOwnerContact,
                         IEnumerator<ReportClaimContactInfo> otherVehiclePassengerContacts,
                         int hasAdditionalParties,
                         IEnumerator<ReportClaimContactInfo> additionalPartyContacts,
                         int hasInjuredParties,
                         IEnumerator<ReportClaimContactInfo> injuredPartyContacts,
                         int hasWitnesses,
                         IEnumerator<ReportClaimContactInfo> witnesses,
                         string locationLatitude,
                         string locationLongitude,
                         System.Action<ServiceResponseBase> reportClaimCompleted);

        /// <summary>
        /// Photo slots one to three differ only by method name, not by any parameter, and each
        /// needs a claimID, so uploads can only follow once the claim's identifier is known.
        /// </summary>
        void UploadReportClaimPhotoOne(string apiKey,
                                       string deviceKey,
                                       string policyGUID,
                                       string claimID,
                                       string imageName,
                                       byte[] imageAsBytes,
                                       System.Action<ServiceResponseBase> uploadReportClaimPhotoOneCompleted);

        /// <summary>
        /// Same parameters as slot one, so the target slot is fixed by calling this method rather
        /// than by any argument.
        /// </summary>
        void UploadReportClaimPhotoTwo(string apiKey,
                                       string deviceKey,
                                       string policyGUID,
                                       string claimID,
                                       string imageName,
                                       byte[] imageAsBytes,
                                       System.Action<ServiceResponseBase> uploadReportClaimPhotoTwoCompleted);

        /// <summary>
        /// Third and last claim photo slot, with the same shape as the other two.
        /// </summary>
        void UploadReportClaimPhotoThree(string apiKey,
                                         string deviceKey,
                                         string policyGUID,
                                         string claimID,
                                         string imageName,
                                         byte[] imageAsBytes,
                                         System.Action<ServiceResponseBase> uploadReportClaimPhotoThreeCompleted);

        /// <summary>
        /// Vehicle images carry a description but no claimID, which ties them to the policy alone,
        /// and the slot is again chosen by which of the three methods is called.
        /// </summary>
        void UploadPolicyVehicleImageOne(string apiKey,
                                        string deviceKey,
                                        string policyGUID,
                                        string imageName,
                                        byte[] imageAsBytes,
                                        string imageDescription,
                                        System.Action<ServiceResponseBase> uploadPolicyVehicleImageOneCompleted);

        void UploadPolicyVehicleImageTwo(string apiKey,
                                       string deviceKey,
                                       string policyGUID,
                                       string imageName,
                                       byte[] imageAsBytes,
                                       string imageDescription,
                                       System.Action<ServiceResponseBase> uploadPolicyVehicleImageTwoCompleted);

        /// <summary>
        /// Third vehicle image slot, with the same parameters as slots one and two.
        /// </summary>
        void UploadPolicyVehicleImageThree(string apiKey,
                                         string deviceKey,
                                         string policyGUID,
                                         string imageName,
                                         byte[] imageAsBytes,
                                         string imageDescription,
                                         System.Action<ServiceResponseBase> uploadPolicyVehicleImageThreeCompleted);

        /// <summary>
        /// Document image uploads match the vehicle image methods parameter for parameter, so
        /// nothing in the types keeps a document image out of a vehicle slot.
        /// </summary>
        void UploadPolicyDocumentImageOne(string apiKey,
                                        string deviceKey,
                                        string policyGUID,
                                        string imageName,
                                        byte[] imageAsBytes,
                                        string imageDescription,
                                        System.Action<ServiceResponseBase> uploadPolicyDocumentImageOneCompleted);

        void UploadPolicyDocumentImageTwo(string apiKey,
                                       string deviceKey,
                                       string policyGUID,
                                       string imageName,
                                       byte[] imageAsBytes,
                                       string imageDescription,
                                       System.Action<ServiceResponseBase> uploadPolicyDocumentImageTwoCompleted);

        /// <summary>
        /// Third document image slot, with the same shape as the first two.
        /// </summary>
        void UploadPolicyDocumentImageThree(string apiKey,
                                         string deviceKey,
                                         string policyGUID,
                                         string imageName,
                                         byte[] imageAsBytes,
                                         string imageDescription,                                         
                                         System.Action<ServiceResponseBase> uploadPolicyDocumentImageThreeCompleted);
        /// <summary>
        /// Takes the whole notes text as one string for the given ClaimId, with no keys.
        /// </summary>
        void UpdateNotesForClaim(string ClaimId, string Notes, System.Action<ServiceResponseBase> NotesComplete);

        #endregion

        #region Track claims

        /// <summary>
        /// Yields only ServiceResponseBase, so whether an open claim exists must be read from that
        /// base result, whereas GetOpenClaims returns the typed OpenClaimModel.
        /// </summary>
        void IsOpenClaimFound(System.Action<ServiceResponseBase> IsOpenComplete);

        void GetOpenClaims(System.Action<ServiceResponse<OpenClaimModel>> GetOpenClaimComplete);

        #endregion

        #region SelsaTor Location Finder

        /// <summary>
        /// Coordinates go in as strings rather than numbers, so the caller chooses their
        /// formatting, and the answer is a single NearestLocation.
        /// </summary>
        void GetClosestLocation(string currentLat, string CurrentLong, System.Action<ServiceResponse<NearestLocation>> ClosestLocationComplete);

        /// <summary>
        /// Looks up one location by string ID, while GetSelsaTorLocations returns all of them as
        /// LocationsModel with no filter.
        /// </summary>
        void GetSelsaTorLocation(string LocationID, System.Action<ServiceResponse<LocationModel>> SelsaTorLocationComplete);

        void GetSelsaTorLocations(System.Action<ServiceResponse<LocationsModel>> SelsaTorLocationsComplete);

        #endregion

        #region Make a payment

        /// <summary>
        /// Every member in this payment group takes the same apiKey, deviceKey and policyGUID
        /// triple, and this single amount arrives untyped in ServiceResponseBase.
        /// </summary>
        void GetMonthlyPaymentAmount(string apiKey,
                                     string deviceKey,
                                     string policyGUID,
                                     System.Action<ServiceResponseBase> responseCallback);

        /// <summary>
        /// The renewal process ID, quote number and renewal start share the plain triple, and all
        /// of them report through ServiceResponseBase.
        /// </summary>
        void GetPolicyRenewalProcessID(string apiKey,
                                    string deviceKey,
                                    string policyGUID,
                                    System.Action<ServiceResponseBase> responseCallback);

        void GetQuoteNumber(string apiKey,
                            string deviceKey,
                            string policyGUID,
                            System.Action<ServiceResponseBase> responseCallback);

        /// <summary>
        /// Starting a renewal takes no plan choice; the plan is chosen separately, through
        /// ConfirmPolicyRenewalPlan with an int paymentPlan.
        /// </summary>
        void StartPolicyRenewal(string apiKey,
                                string deviceKey,
                                string policyGUID,
                                System.Action<ServiceResponseBase> responseCallback);

        void GetDefaultPolicyRenewalPaymentPlan(string apiKey,
                                                string deviceKey,
                                                string policyGUID,
                                                System.Action<ServiceResponseBase> responseCallback);

        /// <summary>
        /// These are the read and write halves of one bool option: the getter returns it untyped,
        /// and the setter passes paymentOption directly.
        /// </summary>
        void GetPolicyPaymentOnSpecificDateOption(string apiKey,
                                                  string deviceKey,
                                                  string policyGUID,
                                                  System.Action<ServiceResponseBase> responseCallback);

        void SetPolicyPaymentOnSpecificDateOption(string apiKey,
                                                  string deviceKey,
                                                  string policyGUID,
                                                  bool paymentOption,
                                                  System.Action<ServiceResponseBase> responseCallback);

        /// <summary>
        /// The plan list and the plan details both return PaymentPlanListResponse, so the details
        /// for one plan still arrive in list form.
        /// </summary>
        void GetPolicyRenewalPaymentPlans(string apiKey,
                                          string deviceKey,
                                          string policyGUID,
                                          System.Action<ServiceResponse<PaymentPlanListResponse>> responseCallback);

        /// <summary>
        /// documentType is a bare int, and the contract does not list its accepted values.
        /// </summary>
        void EmailPolicyDocument(string apiKey,
                                 string deviceKey,
                                 string policyGUID,
                                 int documentType,
                                 System.Action<ServiceResponseBase> responseCallback);

        /// <summary>
        /// Shares the int paymentPlan parameter with GetPolicyRenewalPaymentAmount and
        /// ConfirmPolicyRenewalPlan, so one chosen plan number can drive all three calls.
        /// </summary>
        void GetPolicyRenewalPaymentPlanDetails(string apiKey,
                                                string deviceKey,
                                                string policyGUID,
                                                int paymentPlan,
                                                System.Action<ServiceResponse<PaymentPlanListResponse>> responseCallback);

        void ConfirmPolicyRenewalPlan(string apiKey,
                                      string deviceKey,
                                      string policyGUID,
                                      int paymentPlan,
                                      System.Action<ServiceResponseBase> responseCallback);

        /// <summary>
        /// Checklist items come back typed as RenewPolicyChecklistResponse.
        /// </summary>
        void GetPolicyRenewalChecklistItems(string apiKey,
                                            string deviceKey,
                                            string policyGUID,
                                            System.Action<ServiceResponse<RenewPolicyChecklistResponse>> responseCallback);

        /// <summary>
        /// Renewal phone numbers come back as a typed PhoneInfoListResponse.
        /// </summary>
        void GetPolicyRenewalPhoneNumbers(string apiKey,
                                          string deviceKey,
                                          string policyGUID,
                                          System.Action<ServiceResponse<PhoneInfoListResponse>> responseCallback);

        /// <summary>
        /// Policy vehicles use VehicleInfoListResponse, while GetSelsaTorVehicles returns
        /// InsuredVehicleInfoListResponse, and the two are separate types.
        /// </summary>
        void GetVehiclesInPolicy(string apiKey,
                                string deviceKey,
                                string policyGUID,
                                System.Action<ServiceResponse<VehicleInfoListResponse>> responseCallback);

        /// <summary>
        /// The included, excluded and excluded-for-vehicle driver calls have identical signatures
        /// and all return DriverInfoListResponse, so only the method name selects which set comes
        /// back.
        /// </summary>
        void GetIncludedDriversInPolicy(string apiKey,
                                        string deviceKey,
                                        string policyGUID,
                                        System.Action<ServiceResponse<DriverInfoListResponse>> responseCallback);

        void GetExcludedDriversInPolicy(string apiKey,
                                        string deviceKey,
                                        string policyGUID,
                                        System.Action<ServiceResponse<DriverInfoListResponse>> responseCallback);

        void GetExcludedDriversInPolicyForVehicle(string apiKey,
                                                string deviceKey,
                                                string policyGUID,
                                                System.Action<ServiceResponse<DriverInfoListResponse>> responseCallback);

        /// <summary>
        /// Prices one plan by its int paymentPlan and returns the amount untyped.
        /// </summary>
        void GetPolicyRenewalPaymentAmount(string apiKey,
                                           string deviceKey,
                                           string policyGUID,
                                           int paymentPlan,
                                           System.Action<ServiceResponseBase> responseCallback);

        /// <summary>
        /// A saved payment ID is an int in DeleteSavedPayment but a string in
        /// ValidateAndProcessSavedPayment, so a caller using both has to convert between the two.
        /// </summary>
        void GetSavedPayments(string apiKey,
                              string deviceKey,
                              string policyGUID,
                              System.Action<ServiceResponse<SavedPaymentListResponse>> responseCallback);

        void DeleteSavedPayment(string apiKey,
                                string deviceKey,
                                string policyGUID,
                                int savedPaymentID,
                                System.Action<ServiceResponseBase> responseCallback);

        /// <summary>
        /// Card fields, checking fields and the amount are all positional strings in one call, with
        /// paymentMethod alongside them, so the number formats are agreed between caller and
        /// implementation, and swapping two string arguments still compiles.
        /// </summary>
        void ValidateAndProcessPaymentNew(string apiKey,
                                          string deviceKey,
                                          string policyGUID,
                                          PaymentType paymentType,
                                          string PaymentAmount,
                                          PaymentMethod paymentMethod,
                                          string creditCardType,
                                          string creditCardFullName,
                                          string creditCardNumber,
                                          string creditCardExpDate,
                                          string creditCardCCV,
                                          string creditCardZipCode,
                                          string checkingBankName,
                                          string checkingHolderName,
                                          string checkingAccountNumber,
                                          string checkingRoutingNumber,
                                          string checkingAccountType,
                                          bool isSavedAsPriorPayment,
                                          System.Action<ServiceResponseBase> responseCallback);

        /// <summary>
        /// Charges a stored method identified by savedPaymentID instead of passing card or account
        /// details.
        /// </summary>
        void ValidateAndProcessSavedPayment(string apiKey,
                                            string deviceKey,
                                            string policyGUID,
                                            PaymentType paymentType,
                                            string savedPaymentID,
                                            string paymentAmount,
                                            System.Action<ServiceResponseBase> responseCallback);

        /// <summary>
        /// Returns the policy number untyped rather than as a model.
        /// </summary>
        void GetPolicyNumber(string apiKey,
                              string deviceKey,
                              string policyGUID,
                              System.Action<ServiceResponseBase> responseCallback);

        #endregion

        #region Policy URL Quotes
    
        /// <summary>
        /// Takes only an ActionId and no keys, and the URL comes back in ServiceResponseBase.
        /// </summary>
        void GetPolicyURL(string ActionId, System.Action<ServiceResponseBase> PolicyURLComplete);

        /// <summary>
        /// Sets the renewal process ID to desiredRenewalProcessID for the policy, and
        /// GetPolicyRenewalProcessID is the matching read.
        /// </summary>
        void SetPolicyRenewalIDforTESTING(string apiKey,
                                          string deviceKey,
                                          string policyGUID,
                                          int desiredRenewalProcessID,
                                          System.Action<ServiceResponseBase> responseCallback);

        /// <summary>
        /// Uses the same triple and untyped result as GetMonthlyPaymentAmount.
        /// </summary>
        void GetMaxMonthlyPaymentAmount(string apiKey,
                                       string deviceKey,
                                       string policyGUID,
                                       System.Action<ServiceResponseBase> responseCallback);

        /// <summary>
        /// This is the only member here whose result is typed as FinanceStatus.
        /// </summary>
        void GetFinanaceStatus(string apiKey,
                               string deviceKey,
                               string policyGUID,
                               System.Action<ServiceResponse<FinanceStatus>> responseCallback);

        /// <summary>
        /// The test variants mirror the signatures of the renewal plan list and plan details
        /// exactly and return the same PaymentPlanListResponse.
        /// </summary>
        void GetPolicyRenewalPaymentPlansTest(string apiKey,
                                              string deviceKey,
                                              string policyGUID,
                                              System.Action<ServiceResponse<PaymentPlanListResponse>> responseCallback);

        void GetPolicyRenewalPaymentPlanDetailsTest(string apiKey,
                                       string deviceKey,
                                       string policyGUID,
                                       int paymentPlan,
                                       System.Action<ServiceResponse<PaymentPlanListResponse>> responseCallback);

        /// <summary>
        /// Takes apiKey together with a loginKey, with no deviceKey or policyGUID.
        /// </summary>
        void DeleteLoginCredentialKey(string apiKey,
                                         string loginKey,
                                         System.Action<ServiceResponseBase> responseCallback);

        /// <summary>
        /// Returns the policy's vehicles as InsuredVehicleInfoListResponse.
        /// </summary>
        void GetSelsaTorVehicles(string apiKey,
                                       string deviceKey,
                                       string policyGUID,
                                      System.Action<ServiceResponse<InsuredVehicleInfoListResponse>> getSelsaTorVehiclesCompleted);



        /// <summary>
        /// The old and new tracking-message calls and the tracking ID lookup all take the triple
        /// plus claimId and reply untyped, so the method name alone decides which one a caller
        /// gets.
        /// </summary>
        void GetClaimTrackingInformationMessage(string apiKey,
                                       string deviceKey,
                                       string policyGUID,
                                       string claimId,
                                      System.Action<ServiceResponseBase> getClaimTrackingInformationMessageCompleted);

        void GetNewClaimTrackingInformationMessage(string apiKey,
                                       string deviceKey,
                                       string policyGUID,
                                       string claimId,
                                      System.Action<ServiceResponseBase> getNewClaimTrackingInformationMessageCompleted);

        void GetTrackingIDForClaim(string apiKey,
                                   string deviceKey,
                                   string policyGUID,
                                   string claimId,
                                  System.Action<ServiceResponseBase> getTrackingIDForClaimCompleted);

        #endregion
    }
}
