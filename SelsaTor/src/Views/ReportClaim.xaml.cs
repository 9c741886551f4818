/*
 * Runs an eight-step claim-report wizard on one page. Each step's section is shown in turn; when
 * that step's view model hands over a checked model, the page maps it to a local-storage row plus
 * contact lists, saves them as a draft and opens the next step. Settings record whether a draft
 * exists and the highest step saved, so on first appearance the user can resume it, and submitting
 * needs steps 1 to 7 saved. Submitting reads the whole draft back from storage, sends it in one
 * service call, uploads photos with the returned claim ID, clears the draft and leaves through
 * step 0, which replaces the main page.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Xamarin.Forms;
using SelsaTor.Common;
using SelsaTor.Models;
using SelsaTor.Models.LocalStorageModels;
using SelsaTor.Services.ApplicationServices;
using SelsaTor.Services.LocalStorage;
using SelsaTor.Services.Responses;
using SelsaTor.ViewModels;

namespace SelsaTor.Views
{
    public partial class ReportClaim : AppPageBase
    {
        /// <summary>
        /// One view model per step; each hands its checked model to Submitted, and the page saves
        /// it as the local draft before going on.
        /// </summary>
        readonly ReporterContactViewModel _reporterContactVM = new ReporterContactViewModel();
        readonly IncidentReportViewModel _incidentReportVM = new IncidentReportViewModel();
        readonly InsuredContactViewModel _insuredContactVM = new InsuredContactViewModel();
        readonly OtherVehicleDetailsViewModel _otherVehicleDetailsVM = new OtherVehicleDetailsViewModel();
        readonly AdditionalPartyInformationViewModel _additionalPartyInformationVM = new AdditionalPartyInformationViewModel();
        readonly InjuredPartyInformationViewModel _injuredPartyInformationVM = new InjuredPartyInformationViewModel();
        readonly WitnessInformationViewModel _witnessInformationVM = new WitnessInformationViewModel();
        /// <summary>
        /// The photo step has no Submitted callback; its upload is started from OnClaimReported
        /// with the claim ID the service returns.
        /// </summary>
        readonly UploadImagesViewModel uploadImagesVM = new UploadImagesViewModel();

        /// <summary>
        /// The step on screen. It is 0 before the first appearance and -1 while the resume prompt
        /// is pending. Values from 1 to 8 pick the section, and 0 passed to UpdateView closes the
        /// wizard.
        /// </summary>
        int _step;
        /// <summary>
        /// These hold the last model each step saved or that LoadSavedClaim rebuilt from storage.
        /// Each is set only after its step's save succeeds or on resume.
        /// </summary>
        ClaimReporter _claimReporter;
        IncidentReport _incidentReport;
        InsuredContact _selsaTorInsuredContact;
        OtherVehicleDetails _otherVehicleDetails;
        AdditionalPartyInformation _additionalPartyInformation;
        InjuredPartyInformation _injuredPartyInformation;
        WitnessInformation _witnessInformation;

        public ReportClaim()
        {
            InitializeComponent();
            // Each section binds to its own view model, so one step's fields never share state
            // with another's.
            svReporterContact.BindingContext = _reporterContactVM;
            svReport.BindingContext = _incidentReportVM;
            svSelsaTorInsuredContact.BindingContext = _insuredContactVM;
            svOtherVehicleDetails.BindingContext = _otherVehicleDetailsVM;
            svAdditionalPartyInformation.BindingContext = _additionalPartyInformationVM;
            svInjuredPartyInformation.BindingContext = _injuredPartyInformationVM;
            svWitnessInformation.BindingContext = _witnessInformationVM;
            svUploadImages.BindingContext = uploadImagesVM;

            // Every Submitted callback saves its step and then advances. A step opens only after
            // the one before it saved, unless GoNext is used.
            _reporterContactVM.Submitted = SaveReporterContact;
            _incidentReportVM.Submitted = SubmitIncidentReport;
            _insuredContactVM.Submitted = SubmitInsuredContact;
            _otherVehicleDetailsVM.Submitted = SubmitOtherVehicleDetails;
            _additionalPartyInformationVM.Submitted = SubmitAdditionalPartyInformation;
            _injuredPartyInformationVM.Submitted = SubmitInjuredPartyInformation;
            _witnessInformationVM.Submitted = SubmitWitnessInformation;

            // The policy's drivers carry its number: it is kept, and fills the insured step's
            // policy number when that is empty.
            _insuredContactVM.InsuredFetched = driver =>
            {
                // A null driver or one with an empty policy number changes nothing.
                if (string.IsNullOrEmpty(driver?.PolicyNumber))
                    return;
                // Stored in settings so that a new draft (OnAppearing) and a resumed one
                // (LoadSavedClaim) can both prefill the insured step's policy number.
                SettingsService.Instance.PolicyNumber = driver.PolicyNumber;
                if (string.IsNullOrEmpty(_insuredContactVM.PolicyNumber))
                    _insuredContactVM.PolicyNumber = driver.PolicyNumber;
            };
        }

        /// <summary>
        /// The parameter is not read, so this builds the same page as the parameterless
        /// constructor.
        /// </summary>
        public ReportClaim(object parameter)
            : this()
        {
        }

        /// <summary>
        /// Step 0 leaves the wizard by replacing the root page with a new MainPage; steps 1 to 8
        /// show exactly one section, and any other step hides all of them.
        /// </summary>
        void UpdateView(int step)
        {
            // Returns before touching the sections, so FinishClaim does not depend on them or the
            // loading circle.
            if (step == 0)
            {
                // The null argument is passed straight to the navigation service; the wizard page
                // is left behind once the root is replaced.
                AppNavigationService.Instance.ResetApplicationMainPage<MainPage>(null);
                return;
            }

            // For steps 1 to 8 exactly one of these is true. For -1 or 9 every section is hidden.
            svReporterContact.IsVisible = step == 1;
            svReport.IsVisible = step == 2;
            svSelsaTorInsuredContact.IsVisible = step == 3;
            svOtherVehicleDetails.IsVisible = step == 4;
            svAdditionalPartyInformation.IsVisible = step == 5;
            svInjuredPartyInformation.IsVisible = step == 6;
            svWitnessInformation.IsVisible = step == 7;
            svUploadImages.IsVisible = step == 8;

            // The step that comes on screen gets its appearing call.
            switch (step)
            {
                case 1:
                    // Steps 1, 5 and 7 call OnPageAppearing on their named elements. The other
                    // steps call it on the view models that the constructor bound.
                    reporterContact.OnPageAppearing();
                    break;
                case 2:
                    _incidentReportVM.OnPageAppearing();
                    break;
                case 3:
                    _insuredContactVM.OnPageAppearing();
                    break;
                case 4:
                    _otherVehicleDetailsVM.OnPageAppearing();
                    break;
                case 5:
                    additionalPartyInformation.OnPageAppearing();
                    break;
                case 6:
                    _injuredPartyInformationVM.OnPageAppearing();
                    break;
                case 7:
                    witnessInformation.OnPageAppearing();
                    break;
                case 8:
                    uploadImagesVM.OnPageAppearing();
                    break;
                default:
                    break;
            }
            // The spinner is hidden after every render, so a step never opens with it still
            // running.
            loadingCircle.IsRunning = false;
            loadingCircle.IsVisible = false;
        }

        /// <summary>
        /// The first time the page appears it asks whether to continue a saved claim: yes loads
        /// every saved step and opens the one after the last saved, no starts a new draft at step 1.
        /// </summary>
        protected override async void OnAppearing()
        {
            base.OnAppearing();
            // This call runs on every appearance, before the first-time check, so it also runs
            // when the user returns from another page.
            uploadImages.InitImageUpload();
            // Once a step is on screen, a later appearance keeps it and skips the resume prompt.
            if (_step > 0)
                return;
            _step = -1;

            // The steps' picker answers are in place before any saved answer is set.
            foreach (var viewModel in new PageViewModelBase[] { _reporterContactVM, _incidentReportVM, _additionalPartyInformationVM, _injuredPartyInformationVM, _witnessInformationVM })
                viewModel.OnPageAppearing();

            var settings = SettingsService.Instance;
            if (settings.HasSavedReportClaim &&
                await AppNavigationService.Instance.ShowMessage(AppResources.ReportClaimHeading, AppResources.ConfirmContinuePendingClaimReport, AppResources.YesOption, AppResources.NoOption))
            {
                LoadSavedClaim();
                // The step after the highest one saved opens, capped at the photo step. For
                // example, last saved 3 opens step 4, while 7 or 8 opens step 8.
                SetCurrentStep(Math.Min(settings.LastSavedReportClaimStep + 1, 8));
                return;
            }

            // Clearing before init drops any old rows, so a declined draft cannot leak into the
            // new claim.
            DataStorageService.Instance.ClearReportClaimSave();
            DataStorageService.Instance.InitReportClaimSave();
            // Resetting both settings makes SubmitClaim refuse until steps 1 to 7 are saved again.
            settings.HasSavedReportClaim = false;
            settings.LastSavedReportClaimStep = 0;
            // A new draft has no saved insured row, so only the policy number from settings and an
            // empty passenger list are filled in.
            _insuredContactVM.Load(new InsuredContact { PolicyNumber = settings.PolicyNumber, Passengers = new List<ContactInfo>() });
            SetCurrentStep(1);
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            uploadImagesVM.UnSubscribeMediaPickedEvent();
        }

        #region Navigation Callbacks 
        /// <summary>
        /// Renders step n; steps above 8 and below 0 show no section.
        /// </summary>
        private void LoadStep(int step)
        {
            UpdateView(step);
        }

        /// <summary>
        /// Going back from step 1 reaches step 0, which closes the wizard; the saved step is not
        /// changed here.
        /// </summary>
        private void GoBack()
        {
            // There is no lower bound. From step 1 this reaches 0 and UpdateView replaces the root
            // page.
            _step -= 1;
            LoadStep(_step);
        }

        /// <summary>
        /// The single entry point for changing step: it resets the spinner, remembers the step,
        /// then renders.
        /// </summary>
        private void SetCurrentStep(int step)
        {
            // Because the spinner is reset here, any path that ends in SetCurrentStep hides it,
            // even if the caller did not.
            loadingCircle.IsRunning = false;
            loadingCircle.IsVisible = false;
            // The field is updated before rendering so that GoBack and GoNext count from the step
            // actually shown.
            _step = step;
            LoadStep(step);
        }

        /// <summary>
        /// Does not save; it just moves on, so the saved step stays as it was.
        /// </summary>
        private void GoNext()
        {
            // There is no upper bound. From step 8 this gives 9, and UpdateView hides every
            // section.
            _step += 1;
            LoadStep(_step);
        }
        #endregion

        #region Save 
        /// <summary>
        /// Saves one step of the draft: its own row, then its contacts category by category (each
        /// category replaced). On success the draft is marked saved up to this step; on failure
        /// the user is told and false returned.
        /// </summary>
        private bool SaveStep(int step, ServiceResponseBase rowSaved, params KeyValuePair<ContactCategory, IEnumerable<ContactInfo>>[] contacts)
        {
            var store = DataStorageService.Instance;
            // The row was already written when the caller evaluated this argument, so SaveStep
            // only inspects its result. A row error still lets the contacts below be written.
            var hasSaveError = rowSaved.HasReturnError;
            foreach (var category in contacts)
            {
                // Each category is cleared before saving, so it holds exactly this submission's
                // contacts. For example, a passenger removed from the form is also removed from
                // the draft. Because |= is used, every category is still attempted after an
                // earlier error.
                hasSaveError |= store.ClearReportClaimContacts(category.Key).HasReturnError;
                // Null entries are dropped. A step whose single contact is null therefore ends
                // with that category cleared and empty.
                hasSaveError |= store.SaveReportClaimContacts(category.Value.Where(contact => contact != null).Select(contact => ToReportClaimContact(contact, category.Key)).ToList()).HasReturnError;
            }

            if (hasSaveError)
            {
                // The message is not awaited; the caller's error handler runs at once and hides
                // the spinner.
                AppNavigationService.Instance.ShowMessage(AppResources.ReportClaimHeading, AppResources.ErrorSavingLocally);
                return false;
            }

            var settings = SettingsService.Instance;
            settings.HasSavedReportClaim = true;
            // Max keeps the high-water mark. If steps up to 5 are saved and the user re-saves step
            // 2, the value stays 5.
            settings.LastSavedReportClaimStep = Math.Max(settings.LastSavedReportClaimStep, step);
            return true;
        }

        /// <summary>
        /// For single contacts such as owner or driver. A null contact becomes a one-element array
        /// holding null, which SaveStep filters out.
        /// </summary>
        static KeyValuePair<ContactCategory, IEnumerable<ContactInfo>> Contacts(ContactCategory category, params ContactInfo[] contacts)
        {
            return new KeyValuePair<ContactCategory, IEnumerable<ContactInfo>>(category, contacts);
        }

        static KeyValuePair<ContactCategory, IEnumerable<ContactInfo>> Contacts(ContactCategory category, IEnumerable<ContactInfo> contacts)
        {
            // A null list becomes empty so that SaveStep still clears the category instead of
            // failing on enumeration.
            return new KeyValuePair<ContactCategory, IEnumerable<ContactInfo>>(category, contacts ?? new List<ContactInfo>());
        }

        /// <summary>
        /// The spinner is turned on before validation, so every path must end in the success or
        /// error handler to hide it again.
        /// The reporter type is kept as its name, or as the description typed for Other.
        /// </summary>
        private void SaveReporterContact(ClaimReporter claimReporter)
        {
            loadingCircle.IsVisible = true;
            loadingCircle.IsRunning = true;

            // A known reporter type is stored as its enum member's name, and Other is stored as
            // the typed text. LoadSavedClaim reverses this by parsing the name.
            var reporter = new ReportClaimReporterContact
            {
                PersonReportingLossType = claimReporter.ReporterType == (int)ClaimReporterType.Other ? claimReporter.CustomReporterType : ((ClaimReporterType)claimReporter.ReporterType).ToString(),
                ClaimantInsuranceCarrier = claimReporter.InsuranceCarrier,
                ClaimantInsurancePolicyNumber = claimReporter.PolicyNumber,
                ClaimantInsuranceClaimNumber = claimReporter.ClaimNumber
            };

            // Step 1 stores one reporter row and the reporter's contact under the Reporter
            // category.
            bool isValidReporterDetails = SaveStep(1, DataStorageService.Instance.SaveReportClaimReporter(reporter), Contacts(ContactCategory.Reporter, claimReporter.ContactDetails));
            if (isValidReporterDetails)
            {
                onSaveReporterContactSuccess(claimReporter);
            }
            else
            {
                onSaveReporterContactError(!isValidReporterDetails);
            }
        }

        private void onSaveReporterContactSuccess(ClaimReporter reporterContact)
        {
            // The model is kept before SetCurrentStep moves to step 2.
            _claimReporter = reporterContact;
            _step = 2;
            loadingCircle.IsVisible = false;
            loadingCircle.IsRunning = false;
            SetCurrentStep(_step);
        }

        private void onSaveReporterContactError(bool hasSaveError)
        {
            loadingCircle.IsRunning = false;
            loadingCircle.IsVisible = false;
        }

        /// <summary>
        /// The date and time are kept as text in the UI formats; police "Yes" is the picker's 0.
        /// </summary>
        private void SubmitIncidentReport(IncidentReport incidentReport)
        {
            var report = new ReportClaimIncidentReport
            {
                DidPoliceRespond = incidentReport.HasPoliceResponded == 0,
                PoliceDept = incidentReport.RespondedPoliceDepartment,
                PoliceReportNumber = incidentReport.PoliceReportNumber,
                DateOfIncident = incidentReport.IncidentDate.ToString(Constants.UI_DATE_FORMAT, CultureInfo.InvariantCulture),
                TimeOfIncident = DateTime.Today.Add(incidentReport.IncidentTime).ToString(Constants.UI_TIME_FORMAT, CultureInfo.InvariantCulture),
                IncidentDesc = incidentReport.IncidentDescription,
                IncidentLocationDesc = incidentReport.IncidentSpotDescription
            };

            // The incident step has no contacts, so only its row result decides success.
            bool _isSuccess = SaveStep(2, DataStorageService.Instance.SaveReportClaimIncidentReport(report));
            if (_isSuccess)
            {
                onSaveIncidentReportSuccess(incidentReport);
            }
            else
            {
                onSaveIncidentReportError(!_isSuccess);
            }
        }

        private void onSaveIncidentReportSuccess(IncidentReport incidentReport)
        {
            _incidentReport = incidentReport;
            // Setting _step here and in SetCurrentStep gives the same value; the next section is
            // step 3.
            _step = 3;
            loadingCircle.IsVisible = false;
            loadingCircle.IsRunning = false;
            SetCurrentStep(_step);
        }

        private void onSaveIncidentReportError(bool hasSaveError)
        {
            loadingCircle.IsRunning = false;
            loadingCircle.IsVisible = false;
        }

        /// <summary>
        /// The insured is kept as the SelsaTor owner contact and the driver as the SelsaTor driver
        /// contact, whether a policy driver or another one drove.
        /// </summary>
        private void SubmitInsuredContact(InsuredContact insuredContact)
        {
            var insured = new ReportClaimSelsaTorInsuredContact
            {
                IsSelsaTorInsuredDriver = insuredContact.IsInsuredDriver,
                NumberOfSelsaTorPassengers = insuredContact.Passengers?.Count ?? 0,
                PolicyNumber = insuredContact.PolicyNumber,
                SelsaTorVehicleDesc = insuredContact.VehicleInfo,
                SelsaTorVehicleTitle = insuredContact.VehicleTitle
            };

            // Step 3 writes three contact categories: the policy contact as owner, the
            // other-driver contact as driver, and the passengers. An unset owner or driver contact
            // leaves that category empty.
            if (SaveStep(3, DataStorageService.Instance.SaveReportClaimSelsaTorInsured(insured),
                         Contacts(ContactCategory.SelsaTorOwner, insuredContact.PolicyContact),
                         Contacts(ContactCategory.SelsaTorDriver, insuredContact.OtherDriverContact),
                         Contacts(ContactCategory.SelsaTorPassenger, insuredContact.Passengers)))
            {
                onSaveInsuredContactSuccess(insuredContact);
            }
            else
            {
                onSaveInsuredContactError(true);
            }
        }

        private void onSaveInsuredContactSuccess(InsuredContact insuredContact)
        {
            _selsaTorInsuredContact = insuredContact;
            _step = 4;
            // This success path does not touch the spinner itself; SetCurrentStep and UpdateView
            // hide it.
            SetCurrentStep(_step);
        }

        private void onSaveInsuredContactError(bool hasSaveError)
        {
            loadingCircle.IsRunning = false;
            loadingCircle.IsVisible = false;
        }

        private void SubmitOtherVehicleDetails(OtherVehicleDetails otherVehicleDetails)
        {
            var details = new ReportClaimOtherVehicleDetails
            {
                OtherVehicleDesc = otherVehicleDetails.OtherVehicleInfo,
                IsOtherDriverOwner = otherVehicleDetails.IsDriverOwner,
                NumberOfOtherPassengers = otherVehicleDetails.Passengers?.Count ?? 0
            };

            // Step 4 saves the other driver, the owner and the passengers as separate categories,
            // each cleared first.
            bool _isSuccess = SaveStep(4, DataStorageService.Instance.SaveReportClaimOtherVehicleDetails(details),
                         Contacts(ContactCategory.OtherDriver, otherVehicleDetails.DriverContact),
                         Contacts(ContactCategory.OtherOwner, otherVehicleDetails.OwnerContact),
                         Contacts(ContactCategory.OtherPassenger, otherVehicleDetails.Passengers));
            if (_isSuccess)
            {
                onSaveOtherVehicleDetailsSuccess(otherVehicleDetails);
            }
            else
            {
                onSaveOtherVehicleDetailsError(!_isSuccess);
            }
        }

        private void onSaveOtherVehicleDetailsSuccess(OtherVehicleDetails otherVehicleDetails)
        {
            _otherVehicleDetails = otherVehicleDetails;
            _step = 5;
            loadingCircle.IsVisible = false;
            loadingCircle.IsRunning = false;
            SetCurrentStep(_step);
        }

        private void onSaveOtherVehicleDetailsError(bool hasSaveError)
        {
            loadingCircle.IsRunning = false;
            loadingCircle.IsVisible = false;
        }

        private void SubmitAdditionalPartyInformation(AdditionalPartyInformation additionalPartyInformation)
        {
            var information = new ReportClaimAdditionalPartyInformation
            {
                HasAdditionalParties = additionalPartyInformation.HasAdditionalParties,
                NumberOfAdditionalParties = additionalPartyInformation.Contacts?.Count ?? 0
            };

            bool _isSuccess = SaveStep(5, DataStorageService.Instance.SaveReportClaimAdditionalPartyInformation(information),
                         Contacts(ContactCategory.AdditionalParty, additionalPartyInformation.Contacts));
            if (_isSuccess)
            {
                onSaveAdditionalPartyInformationSuccess(additionalPartyInformation);
            }
            else
            {
                onSaveAdditionalPartyInformationError(!_isSuccess);
            }
        }

        private void onSaveAdditionalPartyInformationSuccess(AdditionalPartyInformation additionalPartyInformation)
        {
            _additionalPartyInformation = additionalPartyInformation;
            _step = 6;
            loadingCircle.IsVisible = false;
            loadingCircle.IsRunning = false;
            SetCurrentStep(_step);
        }

        private void onSaveAdditionalPartyInformationError(bool hasSaveError)
        {
            loadingCircle.IsRunning = false;
            loadingCircle.IsVisible = false;
        }

        private void SubmitInjuredPartyInformation(InjuredPartyInformation injuredPartyInformation)
        {
            var information = new ReportClaimInjuredPartyInformation
            {
                HasInjuredParties = injuredPartyInformation.HasInjuredParties,
                NumberOfInjuredParties = injuredPartyInformation.Contacts?.Count ?? 0
            };

            // Step 6 saves its row and the InjuredParty contacts, and on success opens the witness
            // step.
            bool _isSuccess = SaveStep(6, DataStorageService.Instance.SaveReportClaimInjuredPartyInformation(information),
                         Contacts(ContactCategory.InjuredParty, injuredPartyInformation.Contacts));
            if (_isSuccess)
            {
                onSaveInjuredPartyInformationSuccess(injuredPartyInformation);
            }
            else
            {
                onSaveInjuredPartyInformationError(!_isSuccess);
            }
        }

        private void onSaveInjuredPartyInformationSuccess(InjuredPartyInformation injuredPartyInformation)
        {
            _injuredPartyInformation = injuredPartyInformation;
            loadingCircle.IsVisible = false;
            loadingCircle.IsRunning = false;
            _step = 7;
            SetCurrentStep(_step);
        }

        private void onSaveInjuredPartyInformationError(bool hasSaveError)
        {
            loadingCircle.IsRunning = false;
            loadingCircle.IsVisible = false;
        }

        private void SubmitWitnessInformation(WitnessInformation witnessInformation)
        {
            var information = new ReportClaimWitnessInformation
            {
                HasWitness = witnessInformation.HasWitness,
                NumberOfWitnesses = witnessInformation.Contacts?.Count ?? 0
            };

            // Step 7 is the last one saved in the draft. After it, LastSavedReportClaimStep
            // reaches 7, which SubmitClaim requires.
            bool success = SaveStep(7, DataStorageService.Instance.SaveReportClaimWitnessInformation(information),
                                    Contacts(ContactCategory.Witness, witnessInformation.Contacts));
            if (success)
            {
                onSaveWitnessInformationSuccess(witnessInformation);
            }
            else
            {
                onSaveWitnessInformationError(!success);
            }
        }

        private void onSaveWitnessInformationSuccess(WitnessInformation witnessInformation)
        {
            _witnessInformation = witnessInformation;
            // The photo step is 8, and from there the continue button submits the claim.
            _step = 8;
            loadingCircle.IsVisible = false;
            loadingCircle.IsRunning = false;
            SetCurrentStep(_step);
        }

        private void onSaveWitnessInformationError(bool hasSaveError)
        {
            loadingCircle.IsRunning = false;
            loadingCircle.IsVisible = false;
        }
        #endregion

        #region Resume
        /// <summary>
        /// Loads every saved step of the draft into its view model; a step not saved yet keeps an
        /// empty form (the insured step still fetches the policy's drivers and vehicles).
        /// </summary>
        private void LoadSavedClaim()
        {
            var store = DataStorageService.Instance;

            var reporter = store.GetReportClaimReporter().ResponseData;
            if (reporter != null)
            {
                // An unparsable name, or the name of Other itself, becomes Other with the stored
                // text kept as custom text. Any other parsed name restores its enum value with no
                // custom text.
                var isKnownType = Enum.TryParse(reporter.PersonReportingLossType, out ClaimReporterType reporterType) && reporterType != ClaimReporterType.Other;
                _claimReporter = new ClaimReporter
                {
                    ReporterType = (int)(isKnownType ? reporterType : ClaimReporterType.Other),
                    CustomReporterType = isKnownType ? null : reporter.PersonReportingLossType,
                    InsuranceCarrier = reporter.ClaimantInsuranceCarrier,
                    PolicyNumber = reporter.ClaimantInsurancePolicyNumber,
                    ClaimNumber = reporter.ClaimantInsuranceClaimNumber,
                    ContactDetails = ToContactInfo(store.GetReportClaimContact(ContactCategory.Reporter).ResponseData)
                };
                // The named reporter element receives the rebuilt model.
                reporterContact.Load(_claimReporter);
            }

            var incident = store.GetReportClaimIncidentReport().ResponseData;
            if (incident != null)
            {
                // A failed parse leaves DateTime.MinValue, so a bad stored date loads as 1 January
                // of year 1 and a bad time as midnight.
                DateTime.TryParseExact(incident.DateOfIncident, Constants.UI_DATE_FORMAT, CultureInfo.InvariantCulture, DateTimeStyles.None, out var incidentDate);
                // With a time-only format the parsed value carries the current date. Only
                // TimeOfDay is kept, which returns the stored time of day.
                DateTime.TryParseExact(incident.TimeOfIncident, Constants.UI_TIME_FORMAT, CultureInfo.InvariantCulture, DateTimeStyles.None, out var incidentTime);
                _incidentReport = new IncidentReport
                {
                    HasPoliceResponded = incident.DidPoliceRespond ? 0 : 1,
                    RespondedPoliceDepartment = incident.PoliceDept,
                    PoliceReportNumber = incident.PoliceReportNumber,
                    IncidentDate = incidentDate,
                    IncidentTime = incidentTime.TimeOfDay,
                    IncidentDescription = incident.IncidentDesc,
                    IncidentSpotDescription = incident.IncidentLocationDesc
                };
                _incidentReportVM.Load(_incidentReport);
            }

            // Unlike the other steps, the insured form is always rebuilt, even with no saved row.
            var insured = store.GetReportClaimSelsaTorInsuredContact().ResponseData;
            _selsaTorInsuredContact = new InsuredContact
            {
                PolicyNumber = insured?.PolicyNumber ?? SettingsService.Instance.PolicyNumber,
                IsInsuredDriver = insured?.IsSelsaTorInsuredDriver ?? true,
                VehicleInfo = insured?.SelsaTorVehicleDesc,
                VehicleTitle = insured?.SelsaTorVehicleTitle,
                PolicyContact = ToContactInfo(store.GetReportClaimContact(ContactCategory.SelsaTorOwner).ResponseData),
                OtherDriverContact = ToContactInfo(store.GetReportClaimContact(ContactCategory.SelsaTorDriver).ResponseData),
                Passengers = ReadContacts(ContactCategory.SelsaTorPassenger)
            };
            selsaTorInsuredContact.Load(_selsaTorInsuredContact);

            var otherVehicle = store.GetReportClaimOtherVehicleDetails().ResponseData;
            if (otherVehicle != null)
            {
                _otherVehicleDetails = new OtherVehicleDetails
                {
                    IsDriverOwner = otherVehicle.IsOtherDriverOwner,
                    OtherVehicleInfo = otherVehicle.OtherVehicleDesc,
                    DriverContact = ToContactInfo(store.GetReportClaimContact(ContactCategory.OtherDriver).ResponseData),
                    OwnerContact = ToContactInfo(store.GetReportClaimContact(ContactCategory.OtherOwner).ResponseData),
                    Passengers = ReadContacts(ContactCategory.OtherPassenger)
                };
                // If the other-vehicle row is missing, the view model keeps an empty form and
                // _otherVehicleDetails stays unset.
                _otherVehicleDetailsVM.Load(_otherVehicleDetails);
            }

            var additionalParties = store.GetReportClaimAdditionalPartyInformation().ResponseData;
            if (additionalParties != null)
            {
                _additionalPartyInformation = new AdditionalPartyInformation
                {
                    HasAdditionalParties = additionalParties.HasAdditionalParties,
                    Contacts = ReadContacts(ContactCategory.AdditionalParty)
                };
                additionalPartyInformation.Load(_additionalPartyInformation);
            }

            var injuredParties = store.GetReportClaimInjuredPartyInformation().ResponseData;
            if (injuredParties != null)
            {
                _injuredPartyInformation = new InjuredPartyInformation
                {
                    HasInjuredParties = injuredParties.HasInjuredParties,
                    Contacts = ReadContacts(ContactCategory.InjuredParty)
                };
                _injuredPartyInformationVM.Load(_injuredPartyInformation, null);
            }

            var witnesses = store.GetReportClaimWitnessInformation().ResponseData;
            if (witnesses != null)
            {
                _witnessInformation = new WitnessInformation
                {
                    HasWitness = witnesses.HasWitness,
                    Contacts = ReadContacts(ContactCategory.Witness)
                };
                witnessInformation.Load(_witnessInformation);
            }
        }

        static List<ContactInfo> ReadContacts(ContactCategory category)
        {
            // A null result from storage becomes an empty list, so every caller gets a list.
            return (DataStorageService.Instance.GetReportClaimContacts(category).ResponseData ?? new List<ReportClaimContactInfo>()).Select(ToContactInfo).ToList();
        }

        static ContactInfo ToContactInfo(ReportClaimContactInfo contact)
        {
            // A null stored contact maps to null, which leaves that contact field empty in the
            // rebuilt form.
            return contact == null ? null : new ContactInfo { ID = contact.ID, CategoryID = contact.CategoryID, Name = contact.Name, Phone = contact.Phone, Email = contact.Email, StreetAddress = contact.StreetAddress, City = contact.City, Zip = contact.Zip };
        }

        static ReportClaimContactInfo ToReportClaimContact(ContactInfo contact, ContactCategory category)
        {
            // The category comes from the argument, not from the contact's own CategoryID, so a
            // contact is stored under the category it was saved for.
            return new ReportClaimContactInfo { CategoryID = (int)category, ID = contact.ID, Name = contact.Name, Phone = contact.Phone, Email = contact.Email, StreetAddress = contact.StreetAddress, City = contact.City, Zip = contact.Zip };
        }
        #endregion

        #region Submit
        private void ContinueButton_Clicked(object sender, EventArgs e)
        {
            // The button submits the draft regardless of which step is showing; SubmitClaim
            // decides whether it is complete.
            SubmitClaim();
        }

        /// <summary>
        /// Sends the saved draft as one claim, then the photos with the claim ID the service
        /// returned; the draft is cleared once the claim is in, whatever became of the photos.
        /// </summary>
        private void SubmitClaim()
        {
            var settings = SettingsService.Instance;
            // There is one message per required step: index 0 is step 1 and index 6 is step 7. The
            // photo step is not required.
            var savePending = new[]
            {
                AppResources.ReportClaimReporterContactSavePending,
                AppResources.ReportClaimIncidentReportSavePending,
                AppResources.ReportClaimSelsaTorInsuredContactSavePending,
                AppResources.ReportClaimOtherVehicleDetailsSavePending,
                AppResources.ReportClaimAdditionalPartyInfoSavePending,
                AppResources.ReportClaimInjuredPartyInfoSavePending,
                AppResources.ReportClaimWitnessInfoSavePending
            };
            // The draft is complete only when LastSavedReportClaimStep is at least 7. The message
            // shown is for the first unsaved step. For example, last saved 3 shows savePending[3],
            // the other-vehicle message for step 4. With no draft, index 0 (the reporter) is
            // shown.
            if (!settings.HasSavedReportClaim || settings.LastSavedReportClaimStep < savePending.Length)
            {
                AppNavigationService.Instance.ShowMessage(AppResources.ReportClaimDataCollectionNotComplete, savePending[settings.HasSavedReportClaim ? settings.LastSavedReportClaimStep : 0]);
                return;
            }

            var store = DataStorageService.Instance;
            var reporter = store.GetReportClaimReporter().ResponseData;
            var incident = store.GetReportClaimIncidentReport().ResponseData;
            var insured = store.GetReportClaimSelsaTorInsuredContact().ResponseData;
            var otherVehicle = store.GetReportClaimOtherVehicleDetails().ResponseData;
            var additionalParties = store.GetReportClaimAdditionalPartyInformation().ResponseData;
            var injuredParties = store.GetReportClaimInjuredPartyInformation().ResponseData;
            var witnesses = store.GetReportClaimWitnessInformation().ResponseData;
            // Every step row must be readable from storage. A missing row blocks submission even
            // if the settings say the draft is complete.
            if (reporter == null || incident == null || insured == null || otherVehicle == null || additionalParties == null || injuredParties == null || witnesses == null)
            {
                AppNavigationService.Instance.ShowMessage(AppResources.ReportClaimHeading, AppResources.ErrorReadingReportClaim);
                return;
            }

            loadingCircle.IsVisible = true;
            loadingCircle.IsRunning = true;
            // The button stays disabled while the request is out, so a second tap cannot send the
            // claim twice. OnClaimReported re-enables it only on error.
            continueButton.IsEnabled = false;

            // All data is read from storage rather than from the view models, so only what was
            // saved is sent. Contact lists are passed as enumerators, and the location is the
            // default one from Constants.
            App.AsmxManager.ReportClaim(settings.ApiAuthenticateKey, settings.DeviceAuthenticateKey, settings.PolicyGUID,
                store.GetReportClaimContact(ContactCategory.Reporter).ResponseData, reporter.PersonReportingLossType,
                incident.DidPoliceRespond, incident.PoliceDept, incident.PoliceReportNumber, incident.DateOfIncident, incident.TimeOfIncident, incident.IncidentDesc, incident.IncidentLocationDesc,
                insured.PolicyNumber, insured.SelsaTorVehicleDesc, otherVehicle.OtherVehicleDesc,
                reporter.ClaimantInsuranceCarrier, reporter.ClaimantInsurancePolicyNumber, reporter.ClaimantInsuranceClaimNumber,
                store.GetReportClaimContact(ContactCategory.SelsaTorOwner).ResponseData, store.GetReportClaimContact(ContactCategory.SelsaTorDriver).ResponseData,
                insured.IsSelsaTorInsuredDriver, store.GetReportClaimContacts(ContactCategory.SelsaTorPassenger).ResponseData.GetEnumerator(),
                otherVehicle.IsOtherDriverOwner, store.GetReportClaimContact(ContactCategory.OtherDriver).ResponseData, store.GetReportClaimContact(ContactCategory.OtherOwner).ResponseData,
                store.GetReportClaimContacts(ContactCategory.OtherPassenger).ResponseData.GetEnumerator(),
                additionalParties.HasAdditionalParties, store.GetReportClaimContacts(ContactCategory.AdditionalParty).ResponseData.GetEnumerator(),
                injuredParties.HasInjuredParties, store.GetReportClaimContacts(ContactCategory.InjuredParty).ResponseData.GetEnumerator(),
                witnesses.HasWitness, store.GetReportClaimContacts(ContactCategory.Witness).ResponseData.GetEnumerator(),
                Constants.DEFAULT_SELSATOR_LOCATION_LAT, Constants.DEFAULT_SELSATOR_LOCATION_LONG,
                OnClaimReported);
        }

        private void OnClaimReported(ServiceResponseBase response)
        {
            // On failure the draft is kept and the button comes back, so the user can retry with
            // the same saved data.
            if (response.HasReturnError)
            {
                loadingCircle.IsRunning = false;
                loadingCircle.IsVisible = false;
                continueButton.IsEnabled = true;
                AppNavigationService.Instance.ShowMessage(AppResources.ReportClaimHeading, response.ReturnMessage);
                return;
            }

            // The service answers the new claim's ID.
            uploadImagesVM.InitUpload(response.ReturnObject, async allUploaded =>
            {
                // The draft is cleared as soon as the upload callback runs, before the message, so
                // a claim already sent cannot be resumed or sent again. The message reports
                // whether every photo uploaded.
                DataStorageService.Instance.ClearReportClaimSave();
                SettingsService.Instance.HasSavedReportClaim = false;
                SettingsService.Instance.LastSavedReportClaimStep = 0;
                loadingCircle.IsRunning = false;
                loadingCircle.IsVisible = false;
                await AppNavigationService.Instance.ShowMessage(AppResources.ReportClaimHeading, allUploaded ? AppResources.ClaimDetailsSubmitted : AppResources.ClaimDetailsSubmittedWithImageUploadError);
                // This runs after the awaited message closes, so the user sees the outcome before
                // the page is replaced.
                FinishClaim();
            });
        }

        /// <summary>
        /// Leaves the wizard, since step 0 replaces the root page.
        /// </summary>
        private void FinishClaim()
        {
            // SetCurrentStep(0) reaches UpdateView, which returns before touching any section.
            SetCurrentStep(0);
        }
        #endregion
    }
}
