using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Xamarin.Forms;
using SelsaTor.Helpers;
using SelsaTor.Models;
using SelsaTor.Services.Responses.Models;
using Rg.Plugins.Popup.Services;
using SelsaTor.Views.Popups;

namespace SelsaTor.Views
{
    public partial class ReportClaim : AppPageBase
    {
        /// <summary>
        /// Set only by SetOtherDriver; when true, SubmitInsuredContact leaves the reporter's email
        /// off the insured contact.
        /// </summary>
        bool _isOtherDriver;

        public ReportClaim()
        {
            InitializeComponent();
            _size = 50;
            _setScoll = true;
            _appPage = Helpers.AppHelpers.GetAppPage(this.GetType().Name);
            _svVM.QuestionLabelContent = "";
        }

        public ReportClaim(object parameter)
        {
            InitializeComponent();
            _size = 50;
            _setScoll = true;
            _appPage = Helpers.AppHelpers.GetAppPage(this.GetType().Name);
            _svVM.QuestionLabelContent = "";
        }

        /// <summary>
        /// Step 0 leaves the wizard by replacing the root page with a new MainPage; steps 1 to 7
        /// show exactly one section, and any other step hides all of them.
        /// </summary>
        void UpdateView(int step)
        {
            // Returns before touching _pageContents, so FinishClaim does not depend on the content
            // list or the loading circle.
            if (step == 0)
            {
                APP.RootPage = new NavigationPage(new MainPage());
                return;
            }

            svReporterContact.IsVisible = step == 1;
            svReport.IsVisible = step == 2;
            svSelsaTorInsuredContact.IsVisible = step == 3;
            svOtherVehicleDetails.IsVisible = step == 4;
            svAdditionalPartyInformation.IsVisible = step == 5;
            svInjuredPartyInformation.IsVisible = step == 6;
            svWitnessInformation.IsVisible = step == 7;

            switch (step)
            {
                case 1:
                    BindReporterContactView();
                    break;
                case 2:
                    BindIncidentReportView();
                    break;
                case 3:
                    BindSelsaTorInsuredContactView();
                    break;
                case 4:
                    BindOtherVehicleDetailsView();
                    break;
                case 5:
                    BindAdditionalPartyInformationView();
                    break;
                case 6:
                    BindInjuredPartyInformationView();
                    break;
                case 7:
                    BindWitnessInformationView();
                    break;
                // Step 8 has no visibility flag of its own here, so every step section is hidden
                // while the upload view is bound.
                case 8:
                    BindUploadImagesView();
                    break;
                default:
                    break;
            }
            // Relies on LoadStep having set _pageContentsIndex first; an empty _pageContents makes
            // the index -1 and this read throws.
            _svVM.QuestionLabelContent = _pageContents[_pageContentsIndex].Description;
            loadingCircle.IsRunning = false;
            loadingCircle.IsVisible = false;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            // A stored step of 0 or below restarts at step 1, so the wizard resumes where
            // APP.CurrentStep left it and never exits on appearing.
            SetCurrentStep(APP.CurrentStep > 0 ? APP.CurrentStep : 1);
        }

        void BindReporterContactView()
        {
            _selsaTor.Content = _pageContents[_pageContentsIndex].ReportClaimSelsaTorContent;
            _firstNames.Placeholder = _pageContents[_pageContentsIndex].ReportClaimFirstNamesPlaceholder;
            _surname.Placeholder = _pageContents[_pageContentsIndex].ReportClaimSurnamePlaceholder;
            _contactNumber.Placeholder = _pageContents[_pageContentsIndex].ReportClaimContactNumberPlaceholder;
            _btnSaveReporterContact.Content = _pageContents[_pageContentsIndex].ReportClaimSaveReporterContactButtonContent;
        }

        void BindIncidentReportView()
        {
            // incident in clear question
            _didIncidentOccur.Source = _pageContents[_pageContentsIndex].ReportClaimQuestion;

            // incident in clear question option content
            _button1.Content = _pageContents[_pageContentsIndex].ReportClaimOption1;
            _button2.Content = _pageContents[_pageContentsIndex].ReportClaimOption2;
            _button3.Content = _pageContents[_pageContentsIndex].ReportClaimOption3;

            // input fields
            _incidentDate.Placeholder = _pageContents[_pageContentsIndex].ReportClaimIncidentDatePlaceholder;
            _incidentDescription.Placeholder = _pageContents[_pageContentsIndex].ReportClaimIncidentDescriptionPlaceholder;
            _locationAddress.Placeholder = _pageContents[_pageContentsIndex].ReportClaimLocationAddressPlaceholder;
            _location.Placeholder = _pageContents[_pageContentsIndex].ReportClaimLocationPlaceholder;

            // page button content
            _btnSave.Content = _pageContents[_pageContentsIndex].ReportClaimSaveButtonContent;
        }

        void BindSelsaTorInsuredContactView()
        {
            // selsator insured contact question option content
            _selsaTorInsuredOption1.Content = _pageContents[_pageContentsIndex].ReportClaimOption1;
            _selsaTorInsuredOption2.Content = _pageContents[_pageContentsIndex].ReportClaimOption2;
            _selsaTorInsuredOption3.Content = _pageContents[_pageContentsIndex].ReportClaimOption3;

            // input fields
            _selsaTorInsuredFirstNames.Placeholder = _pageContents[_pageContentsIndex].ReportClaimSelsaTorInsuredFirstNamesPlaceholder;
            _selsaTorInsuredSurname.Placeholder = _pageContents[_pageContentsIndex].ReportClaimSelsaTorInsuredSurnamePlaceholder;
            _selsaTorInsuredContactNumber.Placeholder = _pageContents[_pageContentsIndex].ReportClaimSelsaTorInsuredContactNumberPlaceholder;
            _selsaTorInsuredAddress.Placeholder = _pageContents[_pageContentsIndex].ReportClaimSelsaTorInsuredAddressPlaceholder;
            _btnSaveSelsaTorInsured.Content = _pageContents[_pageContentsIndex].ReportClaimSaveButtonContent;   
        }

        void BindOtherVehicleDetailsView()
        {
            _makeAndModel.Placeholder = _pageContents[_pageContentsIndex].ReportClaimMakeAndModelPlaceholder;
            _yearOfManufacture.Placeholder = _pageContents[_pageContentsIndex].ReportClaimYearOfManufacturePlaceholder;
            _licenceNumber.Placeholder = _pageContents[_pageContentsIndex].ReportClaimLicenceNumberPlaceholder;
            _btnSaveOtherVehigle.Content = _pageContents[_pageContentsIndex].ReportClaimSaveButtonContent;
        }

        void BindAdditionalPartyInformationView()
        {
            _partyFirstNames.Placeholder = _pageContents[_pageContentsIndex].ReportClaimFirstNamesPlaceholder;
            _partySurname.Placeholder = _pageContents[_pageContentsIndex].ReportClaimSurnamePlaceholder;
            _partyContactNumber.Placeholder = _pageContents[_pageContentsIndex].ReportClaimContactNumberPlaceholder;
            _btnSaveAdditionalParty.Content = _pageContents[_pageContentsIndex].ReportClaimSaveButtonContent;
        }

        void BindInjuredPartyInformationView()
        {
            _injuredFirstNames.Placeholder = _pageContents[_pageContentsIndex].ReportClaimFirstNamesPlaceholder;
            _injuredSurname.Placeholder = _pageContents[_pageContentsIndex].ReportClaimSurnamePlaceholder;
            _injuredContactNumber.Placeholder = _pageContents[_pageContentsIndex].ReportClaimContactNumberPlaceholder;
            _hospitalName.Placeholder = _pageContents[_pageContentsIndex].ReportClaimHospitalNamePlaceholder;
            _injuryDescription.Placeholder = _pageContents[_pageContentsIndex].ReportClaimInjuryDescriptionPlaceholder;
            _btnSaveInjured.Content = _pageContents[_pageContentsIndex].ReportClaimSaveButtonContent;
        }

        void BindWitnessInformationView()
        {
            _witnessFirstNames.Placeholder = _pageContents[_pageContentsIndex].ReportClaimFirstNamesPlaceholder;
            _witnessSurname.Placeholder = _pageContents[_pageContentsIndex].ReportClaimSurnamePlaceholder;
            _witnessContactNumber.Placeholder = _pageContents[_pageContentsIndex].ReportClaimContactNumberPlaceholder;
            _witnessStatement.Placeholder = _pageContents[_pageContentsIndex].ReportClaimWitnessStatementPlaceholder;
            _buttonSaveWitness.Content = _pageContents[_pageContentsIndex].ReportClaimSaveButtonContent;
        }

        void BindUploadImagesView()
        {
            // The registration number is shown only to a guest with no access token whose claim
            // has no registration number; the null test is already covered by IsNullOrEmpty.
            bool _isRegistrationNumberViewable = ((_claim.VehicleRegistrationNumber == null || string.IsNullOrEmpty(_claim.VehicleRegistrationNumber)) && _accessToken == null) && _isGuest;
            image1_title.Content = _pageContents[_pageContentsIndex].ReportClaimUploadImagesContent;
            image2_title.Content = _pageContents[_pageContentsIndex].ReportClaimUploadImagesContent;
            image3_title.Content = _pageContents[_pageContentsIndex].ReportClaimUploadImagesContent;
            image4_title.Content = _pageContents[_pageContentsIndex].ReportClaimUploadImagesContent;
            image5_title.Content = _pageContents[_pageContentsIndex].ReportClaimUploadImagesContent;
            image6_title.Content = _pageContents[_pageContentsIndex].ReportClaimUploadImagesContent;
            image7_title.Content = _pageContents[_pageContentsIndex].ReportClaimUploadImagesContent;
            image8_title.Content = _pageContents[_pageContentsIndex].ReportClaimUploadImagesContent;
            image9_title.Content = _pageContents[_pageContentsIndex].ReportClaimUploadImagesContent;
            // Assumes a logged-in member with a group; a null _loggedInMember or Group throws
            // here.
            company_logo.Source = _loggedInMember.Group.ImageURL;
            _model.Text = _pageContents[_pageContentsIndex].ReportClaimModelTitle;
            uploadImagesVM.ReporterName = _claim.ReporterName;
            uploadImagesVM.RegistrationNumberVisibility = _isRegistrationNumberViewable;
            uploadImagesVM.VehicleRegistrationNumber = _claim.VehicleRegistrationNumber;
            uploadPictures.Text = _pageContents[_pageContentsIndex].ReportClaimUploadImagesContent;
            continueButton.Content = _pageContents[_pageContentsIndex].ReportClaimFinishClaimContent;
            desctiption.Text = _pageContents[_pageContentsIndex].ReportClaimDetailsDescription;
            // Cleared again by FinishClaim before leaving the wizard.
            _isUploadImagesViewActive = true;
        }

        #region Navigation Callbacks 
        /// <summary>
        /// Maps step n to content index n - 1 while step is below the content count, otherwise
        /// clamps to the last entry; with 5 entries, step 4 uses index 3 and step 8 uses index 4.
        /// </summary>
        private void LoadStep(int step)
        {
            if (step < _pageContents.Count)
            {
                _pageContentsIndex = step - 1;
            }
            else
            {
                _pageContentsIndex = _pageContents.Count - 1;
            }
            UpdateView(step);
        }

        /// <summary>
        /// The spinner is turned on before validation, so every path must end in the success or
        /// error handler to hide it again.
        /// </summary>
        private void SaveReporterContact()
        {
            loadingCircle.IsVisible = true;
            loadingCircle.IsRunning = true;

            ClaimReporter claimReporter = new ClaimReporter()
            {
                ClaimId = _claimId,
                FirstName = _firstNames.Text,
                Surname = _surname.Text,
                ContactNumber = _contactNumber.Text
            };
            bool isValidReporterDetails = true;
            // Only first name and surname are required; an empty contact number is still sent.
            if (string.IsNullOrEmpty(claimReporter.FirstName) || string.IsNullOrEmpty(claimReporter.Surname))
            {
                isValidReporterDetails = false;
            }

            if (isValidReporterDetails)
            {
                ApiRepository.ReportClaimReporterDetails(claimReporter, (success) =>
                {
                    if (success)
                    {
                        onSaveReporterContactSuccess(claimReporter);
                    }
                    else
                    {
                        // The flag passed to the error handlers is not read by them; they only
                        // re-enable the button and stop the spinner.
                        onSaveReporterContactError(!success);
                    }
                });
            }
            else
            {
                onSaveReporterContactError(!isValidReporterDetails);
            }
        }

        /// <summary>
        /// Going back from step 1 reaches step 0, which closes the wizard; APP.CurrentStep is not
        /// updated here.
        /// </summary>
        private void GoBack()
        {
            _step -= 1;
            LoadStep(_step);
        }

        private void ShowExampleImage(int imageID)
        {
            // Pads one-digit ids with a leading zero, so 7 becomes "07" and 12 stays "12".
            string imageIDAsString = imageID.ToString();

            if (imageIDAsString.Length == 1)
            {
                imageIDAsString = "0" + imageIDAsString;
            }
            _fileName = "Claim_Z206M_1.6_I_" + imageIDAsString + ".JPEG";
            // There is no "E6" key, so id 6 leaves _byteData unchanged from the previous example.
            Dictionary<string, string> images = new Dictionary<string, string>
            {
                {"E1",  AppConstants.ImageSources.WIDESCREEN_DAMAGE_OVERVIEW},
                {"E2", AppConstants.ImageSources.WIDESCREEN_DAMAGE_CLOSE_RANGE},
                {"E3", AppConstants.ImageSources.WIDESCREEN_DAMAGE_VERY_CLOSED},
                {"E4",  AppConstants.ImageSources.WIDESCREEN_REGISTRATION_PLATE_DAMAGE},
                {"E5", AppConstants.ImageSources.WIDESCREEN_HIGH_RES_CAR_BADGE},
                {"E7", AppConstants.ImageSources.WIDESCREEN_REVERSE_VIN_PLATE},
                {"E8", AppConstants.ImageSources.WIDESCREEN_FRAME_NUMBERS},
                {"E9", AppConstants.ImageSources.WIDESCREEN_REGISTRATION_PLATE},
            };
            Assembly assembly = typeof(ReportClaim).GetTypeInfo().Assembly;
            string image;
            // Keys are "E" plus the unpadded id, so ids above 9 find no image.
            if (images.TryGetValue("E" + imageID, out image))
            {
                Stream stream = assembly.GetManifestResourceStream(image);
                _byteData = AppHelpers.ReadAllBytes(stream);
            }
            SendAppActionRequest(AppConstants.AppActions.CLICKED_VIEW_REPORT_CLAIM_EXPAMPLES);
        }

        /// <summary>
        /// The single entry point for changing step: it resets the spinner and the button, stores
        /// the step in APP.CurrentStep so it survives reappearing, then renders.
        /// </summary>
        private void SetCurrentStep(int step)
        {
            loadingCircle.IsRunning = false;
            loadingCircle.IsVisible = false;
            _isBtnEnabled = true;
            _step = step;
            APP.CurrentStep = step;
            LoadStep(step);
        }

        /// <summary>
        /// Does not save; it just moves on, so APP.CurrentStep keeps the old step.
        /// </summary>
        private void GoNext()
        {
            _step += 1;
            LoadStep(_step);
        }

        private void SelectIncidentOption(int selectedOption)
        {
            _isInClearOption = selectedOption;
            // Option 3 sets both the hazard and the dispute arbitration answers to 1 and asks for
            // a reason.
            if (selectedOption == 3)
            {
                _isHazardOption = 1;
                _isDisputeArbitrationOption = 1;
                var reasonPopup = new ReasonForEmptyClaimPopup();
                PopupNavigation.PushAsync(reasonPopup);
                // Runs right after the popup is pushed, not after it closes, so it copies whatever
                // _reasonMessage held before this popup.
                var oldReasonMessage = _incidentDescription.Text;
                if (_reasonMessage != oldReasonMessage)
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        _incidentDescription.Text = _reasonMessage;
                    });
                }
                reasonPopup.Disappearing += (sender1, e1) =>
                {
                    SendAppActionRequest(AppConstants.AppActions.CLOSED_REPORT_CLAIM_REASONS);
                };
            }
        }
        #endregion

        #region Save 
        private void onSaveReporterContactSuccess(ClaimReporter reporterContact)
        {
            _claimReporter = reporterContact;
            _claimReporter.ClaimId = _claimId;
            _step = 2;
            loadingCircle.IsVisible = false;
            loadingCircle.IsRunning = false;
            SetCurrentStep(_step);
        }

        private void onSaveReporterContactError(bool hasSaveError)
        {
            _isBtnEnabled = true;
            loadingCircle.IsRunning = false;
            loadingCircle.IsVisible = false;
        }

        /// <summary>
        /// Async void: exceptions such as DateTime.Parse failing on bad date text are not caught by
        /// any caller.
        /// </summary>
        private async void SubmitIncidentReport()
        {
            _isBtnEnabled = false;
            if (IsDataValid(true))
            {
                SendAppActionRequest(AppConstants.AppActions.SAVED_INCIDENT_REPORT);
                IncidentReport incidentReport = new IncidentReport()
                {
                    ClaimId = _claimId,
                    IsInClearQuestionID = _isInClearOption,
                    IsHazardQuestionID = _isHazardOption,
                    IsDisputeArbitrationQuestionID = _isDisputeArbitrationOption,
                    IncidentDate = DateTime.Parse(_incidentDate.Text),
                    IncidentDescription = _incidentDescription.Text,
                    LocationAddress = _locationAddress.Text,
                    Location = _location.Text,
                };

                bool _isSuccess = await SaveIncidentReport(incidentReport);
                if (_isSuccess)
                {
                    onSaveIncidentReportSuccess(incidentReport);
                }
                else
                {
                    onSaveIncidentReportError(!_isSuccess);
                }
            }
            else
            {
                onSaveIncidentReportError(true);
            }
        }

        private void onSaveIncidentReportSuccess(IncidentReport incidentReport)
        {
            _incidentReport = incidentReport;
            _incidentReport.ClaimId = _claimId;
            _step = 3;
            loadingCircle.IsVisible = false;
            loadingCircle.IsRunning = false;
            SetCurrentStep(_step);
        }

        private void onSaveIncidentReportError(bool hasSaveError)
        {
            _isBtnEnabled = true;
            loadingCircle.IsRunning = false;
            loadingCircle.IsVisible = false;
        }

        private void SubmitInsuredContact()
        {
            _isBtnEnabled = false;
            InsuredContact insuredContact = new InsuredContact()
            {
                ClaimId = _claimId,
                MemberFirstName = _selsaTorInsuredFirstNames.Text,
                MemberSurname = _selsaTorInsuredSurname.Text,
                ContactNumber = _selsaTorInsuredContactNumber.Text,
                AddressLine1 = _selsaTorInsuredAddress.Text
            };
            // The reporter's email is reused only when the insured is not another driver and the
            // reporter was saved in this session.
            if (!_isOtherDriver && _claimReporter != null)
            {
                insuredContact.Email = _claimReporter.Email;
            }

            // The callback gets a driver record or null; null is treated as a failed save.
            SaveInsuredDriverDetails(insuredContact, (insuredDriver) =>
            {
                if (insuredDriver != null)
                {
                    onSaveDriverInfoSuccess(insuredDriver);
                }
                else
                {
                    onSaveInsuredContactError(true);
                }
            });
        }

        private void onSaveInsuredContactSuccess(InsuredContact insuredContact)
        {
            _selsaTorInsuredContact = insuredContact;
            _selsaTorInsuredContact.ClaimId = _claimId;
            _step = 4;
            SetCurrentStep(_step);
        }

        private void onSaveInsuredContactError(bool hasSaveError)
        {
            _isBtnEnabled = true;
            loadingCircle.IsRunning = false;
            loadingCircle.IsVisible = false;
        }

        private void SetOtherDriver(bool isOtherDriver)
        {
            _isOtherDriver = isOtherDriver;
        }

        private void onSaveDriverInfoSuccess(DriverInfoResponse insuredDriver)
        {
            InsuredContact insuredContact = insuredDriver.ToInsuredContact();
            // The driver record id is used both as the insured contact id and as the claim's
            // driver info id.
            _claim.InsuredContactId = insuredContact.Id = insuredDriver.ID;
            _claim.DriverInfoId = insuredDriver.ID;
            // A claim whose insured person is SELSATOR_INSURED moves straight to step 4; any other
            // needs a separate insured contact save first.
            if (_claim.InsuredPerson == Constants.InsuredType.SELSATOR_INSURED)
            {
                onSaveInsuredContactSuccess(insuredContact);
            }
            else
            {
                // The ClaimId is set here because ToInsuredContact only carries over the driver
                // fields.
                insuredContact.ClaimId = _claimId;
                SaveInsuredContact(insuredContact);
            }
        }

        private async void SubmitOtherVehicleDetails()
        {
            _isBtnEnabled = false;
            if (IsDataValid(true))
            {
                OtherVehicleDetails otherVehicleDetails = new OtherVehicleDetails()
                {
                    ClaimId = _claimId,
                    YearOfManufacture = _yearOfManufacture.Text,
                    MakeAndModel = _makeAndModel.Text,
                    LicenceNumber = _licenceNumber.Text
                };

                bool _isSuccess = await SaveOtherVehicleDetails(otherVehicleDetails);
                if (_isSuccess)
                {
                    onSaveOtherVehicleDetailsSuccess(otherVehicleDetails);
                }
                else
                {
                    onSaveOtherVehicleDetailsError(!_isSuccess);
                }
            }
            else
            {
                onSaveOtherVehicleDetailsError(true);
            }
        }

        private void onSaveOtherVehicleDetailsSuccess(OtherVehicleDetails otherVehicleDetails)
        {
            // The claim id is set again after the save, matching the other success handlers.
            otherVehicleDetails.ClaimId = _claimId;
            _otherVehicleDetails = otherVehicleDetails;
            _step = 5;
            loadingCircle.IsVisible = false;
            loadingCircle.IsRunning = false;
            SetCurrentStep(_step);
        }

        private void onSaveOtherVehicleDetailsError(bool hasSaveError)
        {
            _isBtnEnabled = true;
            loadingCircle.IsRunning = false;
            loadingCircle.IsVisible = false;
        }

        private async void SubmitAdditionalPartyInformation()
        {
            _isBtnEnabled = false;
            if (IsDataValid(true))
            {
                SendAppActionRequest(AppConstants.AppActions.SAVED_ADDITIONAL_PARTY_INFORMATION);
                AdditionalPartyInformation additionalPartyInformation = new AdditionalPartyInformation
                {
                    ClaimId = _claimId,
                    FirstName = _partyFirstNames.Text,
                    Surname = _partySurname.Text,
                    ContactNumber = _partyContactNumber.Text
                };

                bool _isSuccess = await SaveAdditionalPartyInformation(additionalPartyInformation);
                if (_isSuccess)
                {
                    onSaveAdditionalPartyInformationSuccess(additionalPartyInformation);
                }
                else
                {
                    onSaveAdditionalPartyInformationError(!_isSuccess);
                }
            }
            else
            {
                onSaveAdditionalPartyInformationError(true);
            }
        }

        private void onSaveAdditionalPartyInformationSuccess(AdditionalPartyInformation additionalPartyInformation)
        {
            _additionalPartyInformation = additionalPartyInformation;
            _additionalPartyInformation.ClaimId = _claimId;
            _step = 6;
            loadingCircle.IsVisible = false;
            loadingCircle.IsRunning = false;
            SetCurrentStep(_step);
        }

        private void onSaveAdditionalPartyInformationError(bool hasSaveError)
        {
            _isBtnEnabled = true;
            loadingCircle.IsRunning = false;
            loadingCircle.IsVisible = false;
        }

        private async void SubmitInjuredPartyInformation()
        {
            _isBtnEnabled = false;
            if (IsDataValid(true))
            {
                InjuredPartyInformation injuredPartyInformation = new InjuredPartyInformation()
                {
                    ClaimId = _claimId,
                    FirstName = _injuredFirstNames.Text,
                    Surname = _injuredSurname.Text,
                    ContactNumber = _injuredContactNumber.Text,
                    HospitalName = _hospitalName.Text,
                    InjuryDescription = _injuryDescription.Text
                };

                bool _isSuccess = await SaveInjuredPartyInformation(injuredPartyInformation);
                if (_isSuccess)
                {
                    onSaveInjuredPartyInformationSuccess(injuredPartyInformation);
                }
                else
                {
                    onSaveInjuredPartyInformationError(!_isSuccess);
                }
            }
            else
            {
                onSaveInjuredPartyInformationError(true);
            }
        }

        private void onSaveInjuredPartyInformationSuccess(InjuredPartyInformation injuredPartyInformation)
        {
            _injuredPartyInformation = injuredPartyInformation;
            _injuredPartyInformation.ClaimId = _claimId;
            loadingCircle.IsVisible = false;
            loadingCircle.IsRunning = false;
            _step = 7;
            SetCurrentStep(_step);
        }

        private void onSaveInjuredPartyInformationError(bool hasSaveError)
        {
            _isBtnEnabled = true;
            loadingCircle.IsRunning = false;
            loadingCircle.IsVisible = false;
        }

        /// <summary>
        /// Uses a callback rather than await, unlike the other steps, but ends in the same success
        /// and error handlers.
        /// </summary>
        private void SubmitWitnessInformation()
        {
            _isBtnEnabled = false;
            if (IsDataValid(true))
            {
                SendAppActionRequest(AppConstants.AppActions.SAVED_WITNESS_INFORMATION);
                WitnessInformation witnessInformation = new WitnessInformation
                {
                    FirstName = _witnessFirstNames.Text,
                    Surname = _witnessSurname.Text,
                    ContactNumber = _witnessContactNumber.Text,
                    Statement = _witnessStatement.Text,
                    ClaimId = _claimId
                };

                ApiRepository.ClaimWitnessInformation(witnessInformation, (success) =>
                {
                    if (success)
                    {
                        onSaveWitnessInformationSuccess(witnessInformation);
                    }
                    else
                    {
                        onSaveWitnessInformationError(!success);
                    }
                });
            }
            else
            {
                onSaveWitnessInformationError(true);
            }
        }

        private void onSaveWitnessInformationSuccess(WitnessInformation witnessInformation)
        {
            _witnessInformation = witnessInformation;
            _witnessInformation.ClaimId = _claimId;
            _step = 8;
            loadingCircle.IsVisible = false;
            loadingCircle.IsRunning = false;
            SetCurrentStep(_step);
        }

        private void onSaveWitnessInformationError(bool hasSaveError)
        {
            _isBtnEnabled = true;
            loadingCircle.IsRunning = false;
            loadingCircle.IsVisible = false;
        }

        /// <summary>
        /// Clears the upload flag before leaving, since step 0 replaces the root page.
        /// </summary>
        private void FinishClaim()
        {
            _isUploadImagesViewActive = false;
            SetCurrentStep(0);
        }
        #endregion
    }
}
