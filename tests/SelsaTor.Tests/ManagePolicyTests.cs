/*
 * Tests the Manage policy section: the self-service web page address, and vehicle and document
 * photos uploaded to the web service. Helpers sign in, open ManagePolicyMenu through
 * AppNavigationService, pick gallery images one at a time, and read the server's stored photos
 * under its SyncRoot lock. Checks cover what the server stored (file names, bytes, description,
 * policy number), the alerts printed, and which page is left on top after success or failure.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using SelsaTor.Common;
using SelsaTor.Server;
using SelsaTor.Services.ApplicationServices;
using SelsaTor.Services.Responses;
using SelsaTor.ViewModels;
using SelsaTor.Views;
using Xamarin.Forms;
using Xunit;

namespace SelsaTor.Tests
{
    /// <summary>
    /// Manage policy: the self-service page at the address the stand-in web service gives, and the
    /// vehicle and document photos picked from the stand-in gallery and stored by the service.
    /// </summary>
    public class ManagePolicyTests
    {
        /// <summary>Logs holder@example.com in and opens Manage policy as Home does.</summary>
        static ManagePolicyMenuViewModel OpenManagePolicy(AppHost app)
        {
            // SignIn returns only once Home is shown, so navigation below starts from Home.
            app.SignIn();

            app.Mark();
            // Navigates the way the Home tile does rather than tapping it; the Mark just before
            // keeps an older "SCREEN: ManagePolicyMenu" line from satisfying the wait.
            app.OnMainThread(() => AppNavigationService.Instance.NavigateToAsync<ManagePolicyMenu>(null));
            app.WaitForScreen("ManagePolicyMenu");
            return app.ViewModel<ManagePolicyMenuViewModel>();
        }

        static UploadPolicyVehicleImagesViewModel PickVehicleImages(AppHost app, int count)
        {
            app.Tap(OpenManagePolicy(app).UploadPolicyVehicleImagesCommand, "UploadPolicyVehicleImages");
            var upload = app.ViewModel<UploadPolicyVehicleImagesViewModel>();
            // Each pick is awaited before the next: the list must reach the pick's number and
            // IsSubmitting must be false, so the following pick starts only after the previous one
            // has landed.
            for (var picked = 1; picked <= count; picked++)
            {
                app.OnMainThread(() => upload.SelectVehicleImage.Execute(null));
                app.WaitUntil(() => upload.SelectedVehicleImages.Count == picked && !upload.IsSubmitting, "picked image " + picked);
            }
            return upload;
        }

        static PolicyPhoto[] StoredPhotos(AppHost app, string kind)
        {
            // Read under the lock the server state uses, and copied with ToArray before the lock
            // is released.
            lock (app.Server.State.SyncRoot)
                return app.Server.PolicyPhotos.Where(p => p.Kind == kind).ToArray();
        }

        [Fact]
        public void TwoVehiclePhotosAreUploadedAndStoredOnTheServerWithTheDescription()
        {
            using (var app = new AppHost().Start())
            {
                var upload = PickVehicleImages(app, 2);
                // The local paths of the picked images are the reference: stored names must be
                // their file names and stored bytes their file contents, in the same order.
                var paths = app.OnMainThread(() => upload.SelectedVehicleImages.Select(i => i.Path).ToArray());
                // With images picked, upload must be enabled.
                Assert.True(app.OnMainThread(() => upload.EnableUploadVehicleImage));
                app.OnMainThread(() => upload.VehicleImageDescription = "Dent on the rear bumper");

                // A successful upload ends on Home; the success alert is then looked for among all
                // lines printed since Tap's mark.
                app.Tap(upload.UploadVehicleImage, "Home");

                Assert.Contains("ALERT: " + AppResources.UploadVehiclePhotoHeading + " | " + AppResources.VehicleImagesSubmitted, app.Lines);
                var stored = StoredPhotos(app, PolicyPhoto.VehicleCondition);
                Assert.Equal(paths.Select(Path.GetFileName), stored.Select(p => p.Name));
                Assert.All(stored, p => Assert.Equal("Dent on the rear bumper", p.Description));
                Assert.All(stored, p => Assert.Equal("AUT-1000001", p.PolicyNumber));
                Assert.Equal(paths.Select(File.ReadAllBytes), stored.Select(p => p.Bytes));
            }
        }

        [Fact]
        public void RemovingADocumentImageBeforeUploadLeavesTheOthers()
        {
            using (var app = new AppHost().Start())
            {
                app.Tap(OpenManagePolicy(app).UploadPolicyDocumentImagesCommand, "UploadPolicyDocumentImages");
                var upload = app.ViewModel<UploadPolicyDocumentImagesViewModel>();

                // With no photo, a tap on Upload does nothing: nothing is asked, sent or claimed.
                var uploadButton = app.OnMainThread(() => app.TopPage.FindByName<Button>("UploadButton"));
                app.Mark();
                // Clicked through the button itself, as the user would; with no images no alert
                // may appear, and the button must stay disabled with nothing submitting.
                app.OnMainThread(() => uploadButton.SendClicked());
                Assert.DoesNotContain(app.Lines, l => l.StartsWith("ALERT: "));
                Assert.False(app.OnMainThread(() => uploadButton.IsEnabled || upload.IsSubmitting));

                // Three picks; after the third, SelectDocumentImage can no longer execute, so
                // three is the limit the page enforces.
                for (var picked = 1; picked <= 3; picked++)
                {
                    app.OnMainThread(() => upload.SelectDocumentImage.Execute(null));
                    app.WaitUntil(() => upload.SelectedDocumentImages.Count == picked, "picked image " + picked);
                }
                Assert.False(app.OnMainThread(() => upload.SelectDocumentImage.CanExecute(null)));

                var images = app.OnMainThread(() => upload.SelectedDocumentImages.ToArray());
                // Deletes the middle image by its ImageID; the remaining list must equal the first
                // and third images of the snapshot taken before, in that order, and picking must
                // be possible again.
                app.OnMainThread(() => upload.DeleteDocumentImage.Execute(images[1].ImageID));

                Assert.Equal(new[] { images[0], images[2] }, app.OnMainThread(() => upload.SelectedDocumentImages.ToArray()));
                Assert.True(app.OnMainThread(() => upload.SelectDocumentImage.CanExecute(null)));

                app.OnMainThread(() => upload.DocumentImageDescription = "Driver licence");
                app.Mark();
                app.OnMainThread(() => uploadButton.SendClicked());
                app.WaitForScreen("Home");

                Assert.Contains("ALERT: " + AppResources.UploadDocumentPhotoHeading + " | " + AppResources.DocumentImagesSubmitted, app.Lines);
                var stored = StoredPhotos(app, PolicyPhoto.Document);
                // Only the two kept images reach the server, named after their files and carrying
                // the description set above.
                Assert.Equal(new[] { images[0], images[2] }.Select(i => Path.GetFileName(i.Path)), stored.Select(p => p.Name));
                Assert.All(stored, p => Assert.Equal("Driver licence", p.Description));
            }
        }

        [Fact]
        public void AFailedUploadIsReportedAndKeepsTheImagesOnThePage()
        {
            using (var app = new AppHost().Start())
            {
                var upload = PickVehicleImages(app, 2);
                // With the server's device keys cleared, the upload is expected to fail.
                lock (app.Server.State.SyncRoot)
                    app.Server.State.DeviceKeys.Clear();

                app.Mark();
                app.OnMainThread(() => upload.UploadVehicleImage.Execute(null));

                // The failure alert must name the vehicle upload heading and the failure message.
                Assert.Equal("ALERT: " + AppResources.UploadVehiclePhotoHeading + " | " + AppResources.VehicleImagesSubmissionFailed, app.WaitForAlert());
                // Waiting for IsSubmitting to clear lets the page finish handling the failure
                // before the images and top page are checked; nothing may be stored.
                app.WaitUntil(() => !upload.IsSubmitting, "end of the upload");
                Assert.Equal(2, app.OnMainThread(() => upload.SelectedVehicleImages.Count));
                Assert.IsType<UploadPolicyVehicleImages>(app.OnMainThread(() => app.TopPage));
                Assert.Empty(StoredPhotos(app, PolicyPhoto.VehicleCondition));
            }
        }

        [Fact]
        public void TheSelfServicePageLoadsTheAddressTheServerGives()
        {
            using (var app = new AppHost().Start())
            {
                app.Tap(OpenManagePolicy(app).ManagePolicyCommand, "ManagePolicyWebView");

                // The expected address is built from policy AUT-1000001's GUID in the server
                // state, with action=MakeChanges and isMobileApp=1.
                var guid = app.Server.State.Policies.Single(p => p.PolicyNumber == "AUT-1000001").PolicyGUID;
                var source = app.OnMainThread(() => app.TopPage.FindByName<WebView>("WebViewManagePolicies").Source);
                // IsType fails too when the source is not a URL source, for example HTML content.
                Assert.Equal("https://selfservice.example.com/ManagePolicy.aspx?policy=" + guid + "&action=MakeChanges&isMobileApp=1",
                    Assert.IsType<UrlWebViewSource>(source).Url);
            }
        }

        [Fact]
        public void TheServerRefusesAnEmptyPhotoAndAnUnknownSelfServiceAction()
        {
            using (var app = new AppHost().Start())
            {
                // Opened only for its sign-in, which stores the keys the direct calls below pass.
                OpenManagePolicy(app);
                var settings = SettingsService.Instance;

                // Calls the manager directly with a zero-length image; the server must refuse it
                // with its own message and store no document photo.
                var empty = app.Call<ServiceResponseBase>(done => App.AsmxManager.UploadPolicyDocumentImageOne(
                    settings.ApiAuthenticateKey, settings.DeviceAuthenticateKey, settings.PolicyGUID, "blank.png", new byte[0], "blank", done));
                Assert.True(empty.HasReturnError);
                Assert.Equal("The photo is empty.", empty.ReturnMessage);
                Assert.Empty(StoredPhotos(app, PolicyPhoto.Document));

                // An action name the server does not know must come back with HasReturnError set.
                var unknown = app.Call<ServiceResponseBase>(done => App.AsmxManager.GetPolicyURL("CancelPolicy", done));
                Assert.True(unknown.HasReturnError);
            }
        }
    }
}
