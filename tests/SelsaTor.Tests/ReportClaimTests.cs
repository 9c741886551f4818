/*
 * Drives the claim-report wizard from its view models and checks what the device and the server
 * keep afterwards. Each step is reached through the Sections table, so step n means the
 * StackLayout named Sections[n-1], and its BindingContext is that step's view model. Changes run
 * on the main thread; a step's SaveAndNext is executed, and the test then waits until the next
 * section becomes visible. The tests cover a full submission with its contacts and photo, a draft
 * that resumes after a restart, validation alerts that block a step, and the server refusing a
 * photo for a claim it does not know.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using SelsaTor.Common;
using SelsaTor.Services.ApplicationServices;
using SelsaTor.Services.LocalStorage;
using SelsaTor.Services.Responses;
using SelsaTor.ViewModels;
using SelsaTor.Views;
using Xamarin.Forms;
using Xunit;

namespace SelsaTor.Tests
{
    /// <summary>
    /// Report a claim: the eight-step wizard, its local draft, the submitted claim and its photos,
    /// against the policy AUT-1000001 the stand-in web service seeds (two drivers, two vehicles).
    /// </summary>
    public class ReportClaimTests
    {
        static void LogIn(AppHost app)
        {
            app.SignIn();
        }

        /// <summary>Opens the wizard from Home and waits until it shows a step.</summary>
        static ReportClaim OpenWizard(AppHost app, int expectedStep)
        {
            // As elsewhere in these tests, Mark comes before the action whose screen or alert is
            // awaited next.
            app.Mark();
            // The navigation task is not awaited. Readiness is checked afterwards by WaitForScreen
            // and then WaitForStep.
            app.OnMainThread(() => { AppNavigationService.Instance.NavigateToAsync<ReportClaim>(null); });
            app.WaitForScreen("ReportClaim");
            var page = app.OnMainThread(() => (ReportClaim)app.TopPage);
            // expectedStep is 1 for a fresh wizard. It is 3 when a draft with steps 1 and 2 saved
            // resumes, and 8 after a restart once step 7 was saved.
            WaitForStep(app, page, expectedStep);
            return page;
        }

        /// <summary>
        /// The order is the wizard's step order, so index = step - 1. A step outside 1..8 throws
        /// IndexOutOfRangeException.
        /// </summary>
        static readonly string[] Sections = { "svReporterContact", "svReport", "svSelsaTorInsuredContact", "svOtherVehicleDetails", "svAdditionalPartyInformation", "svInjuredPartyInformation", "svWitnessInformation", "svUploadImages" };

        /// <summary>
        /// A step counts as shown once its section is visible. The "step n" text labels the wait if
        /// it fails.
        /// </summary>
        static void WaitForStep(AppHost app, ReportClaim page, int step) =>
            app.WaitUntil(() => page.FindByName<StackLayout>(Sections[step - 1]).IsVisible, "step " + step);

        /// <summary>
        /// Reads the section's BindingContext on the main thread and casts it to T. Passing the
        /// wrong view-model type throws InvalidCastException.
        /// </summary>
        static T Step<T>(AppHost app, ReportClaim page, int step) =>
            app.OnMainThread(() => (T)page.FindByName<StackLayout>(Sections[step - 1]).BindingContext);

        /// <summary>Runs the step's Save and Next and waits for the next step.</summary>
        static void SaveAndNext(AppHost app, ReportClaim page, int step, Command saveAndNext)
        {
            // The command gets a null parameter. If the step's validation fails, the next section
            // never becomes visible and the wait fails, which is why the validation test executes
            // SaveAndNext directly instead.
            app.OnMainThread(() => saveAndNext.Execute(null));
            WaitForStep(app, page, step + 1);
        }

        /// <summary>
        /// Fills steps 1 and 2 with the fields the validation test shows are checked, and leaves
        /// the wizard on step 3. Both the submission test and the resume test use it, so the resume
        /// test can check these same values.
        /// </summary>
        static void FillReporterAndIncident(AppHost app, ReportClaim page)
        {
            var reporter = Step<ReporterContactViewModel>(app, page, 1);
            app.OnMainThread(() =>
            {
                // The enum value is cast to int because ReporterType is an int property.
                reporter.ReporterType = (int)ClaimReporterType.Claimant;
                reporter.InsuranceCarrier = "Gulf Mutual";
                reporter.PolicyNumber = "GM-77";
                reporter.ContactDetailsViewModel.Name = "Ana Reyes";
                reporter.ContactDetailsViewModel.Phone = "504-555-0199";
                reporter.ContactDetailsViewModel.Email = "ana@example.com";
            });
            SaveAndNext(app, page, 1, reporter.SaveAndNext);

            var incident = Step<IncidentReportViewModel>(app, page, 2);
            app.OnMainThread(() =>
            {
                incident.IncidentDate = new DateTime(2026, 7, 14);
                // Each Has-picked flag is set next to its value. The validation test sets neither
                // the date nor its flag and gets the date alert.
                incident.HasPickedIncidentDate = true;
                incident.IncidentTime = new TimeSpan(8, 30, 0);
                incident.HasPickedIncidentTime = true;
                // A value of 1 is stored as DidPoliceRespond = false in the submitted claim, as
                // the assertion after submission shows.
                incident.HasPoliceResponded = 1;
                incident.IncidentSpotDescription = "Canal Street at Galvez Street";
                incident.IncidentDescription = "Hit from behind at a red light.";
            });
            SaveAndNext(app, page, 2, incident.SaveAndNext);
        }

        [Fact]
        public void AClaimFilledStepByStepIsSubmittedWithItsContactsAndPhoto()
        {
            using (var app = new AppHost().Start())
            {
                LogIn(app);
                var page = OpenWizard(app, 1);
                FillReporterAndIncident(app, page);

                var insured = Step<InsuredContactViewModel>(app, page, 3);
                // The insured step loads the policy's drivers and vehicles. Its fields are read
                // only after IsBusy clears and VehicleTitle is set.
                app.WaitUntil(() => !insured.IsBusy && insured.VehicleTitle != null, "policy drivers and vehicles");
                Assert.Equal("Marie Thibodeaux", app.OnMainThread(() => insured.PolicyContactInfoViewModel.Name));
                Assert.Equal("AUT-1000001", app.OnMainThread(() => insured.PolicyNumber));
                app.OnMainThread(() =>
                {
                    // Vehicle index 1 and driver 2 are the choices the submitted claim's vehicle
                    // description and SelsaTorDriver contact are checked against.
                    insured.SelsaTorSelectedVehicleIndex = 1;
                    insured.SelectDriver.Execute(2);
                    // AddPassenger adds one entry to PassengerContactInfoViewModels, and index 0
                    // is that entry.
                    insured.AddPassenger.Execute(null);
                    insured.PassengerContactInfoViewModels[0].Name = "Paul Thibodeaux";
                });
                SaveAndNext(app, page, 3, insured.SaveAndNext);

                var otherVehicle = Step<OtherVehicleDetailsViewModel>(app, page, 4);
                app.OnMainThread(() =>
                {
                    otherVehicle.OtherVehicleInfo = "Blue 2012 Honda Civic";
                    // The command parameter is a short. Option 0 gives IsOtherDriverTheOwnerOption
                    // 0 and separate OtherDriver and OtherOwner contacts.
                    otherVehicle.CheckDriverOwner.Execute((short)0);
                    otherVehicle.DriverContactInfoViewModel.Name = "Joe Driver";
                    otherVehicle.OwnerContactInfoViewModel.Name = "Olga Owner";
                });
                SaveAndNext(app, page, 4, otherVehicle.SaveAndNext);

                var additional = Step<AdditionalPartyInformationViewModel>(app, page, 5);
                // With 1 here and for injured parties, no contacts of those kinds appear in the
                // expected contact list. That matches 1 standing for "no", as with the police
                // answer.
                app.OnMainThread(() => additional.HasAdditionalParties = 1);
                SaveAndNext(app, page, 5, additional.SaveAndNext);

                var injured = Step<InjuredPartyInformationViewModel>(app, page, 6);
                app.OnMainThread(() => injured.HasInjuredParties = 1);
                SaveAndNext(app, page, 6, injured.SaveAndNext);

                var witnesses = Step<WitnessInformationViewModel>(app, page, 7);
                app.OnMainThread(() =>
                {
                    // HasWitness = 0 keeps the filled witness: a Witness contact with this phone
                    // reaches the server.
                    witnesses.HasWitness = 0;
                    witnesses.ContactInfoViewModels[0].Name = "Wendy Witness";
                    witnesses.ContactInfoViewModels[0].Phone = "504-555-0177";
                });
                SaveAndNext(app, page, 7, witnesses.SaveAndNext);
                // Saving step 7 records 7 as the last saved step, which is why the reopened wizard
                // starts at step 8.
                Assert.Equal(7, SettingsService.Instance.LastSavedReportClaimStep);

                var photos = Step<UploadImagesViewModel>(app, page, 8);
                app.OnMainThread(() => photos.SelectImages.Execute(null));
                // With no gallery override, one photo is picked, and it is kept on the device.
                app.WaitUntil(() => photos.SelectedImages.Count == 1 && !photos.IsBusy, "picked photo kept on the device");

                // A photo removed while its copy is still being made stays removed.
                var gallery = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "selsator-large-photo")).FullName;
                // 60 << 20 is 62,914,560 bytes. The delete below runs in the same main-thread
                // callback as the pick, while the copy of this file is being made.
                File.WriteAllBytes(Path.Combine(gallery, "large.png"), new byte[60 << 20]);
                Environment.SetEnvironmentVariable("SELSATOR_GALLERY", gallery);
                Models.MediaFile large = null;
                try
                {
                    app.OnMainThread(() =>
                    {
                        photos.SelectImages.Execute(null);
                        // Single throws unless exactly one selected image path ends with
                        // large.png.
                        large = photos.SelectedImages.Single(p => p.Path.EndsWith("large.png"));
                        photos.DeleteImage.Execute(large.ImageID);
                    });
                    // A count back at 1 means the first photo remains and the large one was
                    // removed.
                    app.WaitUntil(() => photos.SelectedImages.Count == 1 && !photos.IsBusy, "large photo removed");
                }
                finally
                {
                    // Cleanup runs even if the wait fails. It clears the override so later picks
                    // use the default gallery, removes the folder, and deletes the file at the
                    // large photo's path.
                    Environment.SetEnvironmentVariable("SELSATOR_GALLERY", null);
                    Directory.Delete(gallery, true);
                    if (large != null)
                        File.Delete(large.Path);
                }

                // The photo not yet uploaded is kept on the device: after a restart the step shows it again.
                page = OpenWizard(app.Restart("Home"), 8);
                photos = Step<UploadImagesViewModel>(app, page, 8);
                app.WaitUntil(() => photos.SelectedImages.Count > 0 && !photos.IsBusy, "kept photo");
                // Assert.Single confirms that the removed large photo did not come back. The kept
                // file's path is read so its bytes and its later removal can be checked.
                var photoPath = Assert.Single(app.OnMainThread(() => photos.SelectedImages.ToList())).Path;

                app.Mark();
                // The continue button on the last step submits the whole claim.
                app.OnMainThread(() => page.FindByName<Button>("continueButton").SendClicked());
                Assert.Equal("ALERT: Report a Claim | Your claim has been submitted successfully.", app.WaitForAlert());
                app.WaitForScreen("Home");

                // The submitted claim is found by its unique incident description.
                var claim = app.Server.State.Claims.Single(c => c.IncidentDesc == "Hit from behind at a red light.");
                Assert.Equal("AUT-1000001", claim.PolicyNumber);
                Assert.Equal("Claimant", claim.PersonReportingLossType);
                Assert.Equal("Gulf Mutual", claim.ClaimantInsuranceCarrier);
                Assert.Equal("07/14/2026", claim.DateOfIncident);
                // The step 2 TimeSpan of 8 h 30 min becomes "08:30 AM", and the date is sent
                // month/day/year.
                Assert.Equal("08:30 AM", claim.TimeOfIncident);
                Assert.False(claim.DidPoliceRespond);
                Assert.Contains("2015 Ford F-150", claim.SelsaTorVehicleDesc);
                Assert.True(claim.IsSelsaTorInsuredTheDriver);
                Assert.Equal(0, claim.IsOtherDriverTheOwnerOption);
                // Contacts arrive in this order: reporter, insured, driver, other driver, other
                // owner, passenger, witness.
                Assert.Equal(new[] { "PersonReportingLoss Ana Reyes", "SelsaTorInsured Marie Thibodeaux", "SelsaTorDriver Luc Thibodeaux", "OtherDriver Joe Driver", "OtherOwner Olga Owner", "SelsaTorPassenger Paul Thibodeaux", "Witness Wendy Witness" },
                             claim.Contacts.Select(c => c.Kind + " " + c.Name));
                Assert.Equal("504-555-0177", claim.Contacts.Single(c => c.Kind == "Witness").Phone);
                // The uploaded photo must match the kept file byte for byte. This is read before
                // the copy is cleaned up below.
                Assert.Equal(File.ReadAllBytes(photoPath), claim.Photos.Single().Bytes);
                // A successful submission clears both the draft flag and the stored step 1 data.
                Assert.False(SettingsService.Instance.HasSavedReportClaim);
                Assert.Null(DataStorageService.Instance.GetReportClaimReporter().ResponseData);

                // Uploaded, the kept copy goes when the step's page opens again.
                OpenWizard(app, 1);
                // Once uploaded, the kept copy is removed when the wizard opens again. The test
                // polls until the file no longer exists.
                app.WaitUntil(() => !File.Exists(photoPath), "kept copy cleaned up");
            }
        }

        [Fact]
        public void ASavedDraftResumesAtTheNextStepAfterARestart()
        {
            using (var app = new AppHost().Start())
            {
                LogIn(app);
                FillReporterAndIncident(app, OpenWizard(app, 1));
            }

            // A second host on the same device starts signed in at Home, so only the stored draft
            // carries the earlier input over.
            using (var app = new AppHost(sameDevice: true).Start("Home"))
            {
                var page = OpenWizard(app, 3);
                // The resume prompt is checked among all logged lines, as it appeared during
                // OpenWizard.
                Assert.Contains("ALERT: Report a Claim | You have an unfinished claim report. Do you want to continue it?", app.Lines);

                // The earlier steps' view models come back filled from the draft even though the
                // wizard opened at step 3.
                var reporter = Step<ReporterContactViewModel>(app, page, 1);
                Assert.Equal((int)ClaimReporterType.Claimant, app.OnMainThread(() => reporter.ReporterType));
                Assert.Equal("Ana Reyes", app.OnMainThread(() => reporter.ContactDetailsViewModel.Name));
                var incident = Step<IncidentReportViewModel>(app, page, 2);
                Assert.Equal(new DateTime(2026, 7, 14), app.OnMainThread(() => incident.IncidentDate));
                Assert.Equal("Canal Street at Galvez Street", app.OnMainThread(() => incident.IncidentSpotDescription));
            }
        }

        [Fact]
        public void AStepWithAMissingMandatoryFieldDoesNotSave()
        {
            using (var app = new AppHost().Start())
            {
                LogIn(app);
                var page = OpenWizard(app, 1);

                var reporter = Step<ReporterContactViewModel>(app, page, 1);
                app.OnMainThread(() => reporter.ReporterType = (int)ClaimReporterType.Claimant);
                app.Mark();
                app.OnMainThread(() => reporter.SaveAndNext.Execute(null));
                // With only the reporter type set, the insurance carrier is reported first, and
                // the step stays.
                Assert.Equal("ALERT: Reporter | Please enter the insurance carrier.", app.WaitForAlert());

                app.OnMainThread(() => { reporter.InsuranceCarrier = "Gulf Mutual"; reporter.PolicyNumber = "GM-77"; });
                app.Mark();
                app.OnMainThread(() => reporter.SaveAndNext.Execute(null));
                // With carrier and policy number set, the missing name is reported next.
                Assert.Equal("ALERT: Reporter | Please enter a name.", app.WaitForAlert());

                // The step 2 view model is read before step 1 passes, since its section's
                // BindingContext is already set.
                var incident = Step<IncidentReportViewModel>(app, page, 2);
                app.OnMainThread(() => { reporter.ContactDetailsViewModel.Name = "Ana Reyes"; reporter.ContactDetailsViewModel.Phone = "504-555-0199"; });
                // Name and phone, with no email, are enough for step 1 to pass.
                SaveAndNext(app, page, 1, reporter.SaveAndNext);

                app.OnMainThread(() => { incident.HasPoliceResponded = 1; incident.IncidentSpotDescription = "Canal Street"; });
                app.Mark();
                app.OnMainThread(() => incident.SaveAndNext.Execute(null));
                // The police answer and spot are given but no date, so step 2 is refused with the
                // date alert.
                Assert.Equal("ALERT: Incident | Please enter the date of the incident.", app.WaitForAlert());

                // The refused step leaves the wizard on step 2. Only step 1 is recorded as saved,
                // and no incident data is stored.
                Assert.True(app.OnMainThread(() => page.FindByName<StackLayout>("svReport").IsVisible));
                Assert.Equal(1, SettingsService.Instance.LastSavedReportClaimStep);
                Assert.Null(DataStorageService.Instance.GetReportClaimIncidentReport().ResponseData);
            }
        }

        [Fact]
        public void APhotoForAnUnknownClaimIsRefused()
        {
            using (var app = new AppHost().Start())
            {
                LogIn(app);
                var settings = SettingsService.Instance;
                // Calls the service directly with claim id "9999", which the server state does not
                // hold. done is the callback that completes app.Call.
                var response = app.Call<ServiceResponseBase>(done => App.AsmxManager.UploadReportClaimPhotoOne(settings.ApiAuthenticateKey, settings.DeviceAuthenticateKey, settings.PolicyGUID, "9999", "car.png", new byte[] { 1, 2, 3 }, done));

                Assert.True(response.HasReturnError);
                Assert.Equal("The claim was not found.", response.ReturnMessage);
            }
        }
    }
}
