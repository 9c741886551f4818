/*
 * Exercises the reported-claims list and a claim's details screen against the server state AppHost
 * exposes. Tests change that state under its SyncRoot lock before signing in, then open the list
 * through LogInAndOpenClaims, which waits until the collection is loaded. The details tests tap a
 * list item and check the status, notes and tracking message. They add photos through SelectImages
 * with an answer preset on StandInRenderer, or through ImagePickedCompleted directly. Other tests
 * cover the ten-photo limit, the list shown again after the server is disposed, and the empty-list
 * flag.
 */
using System;
using System.Linq;
using System.Threading;
using SelsaTor.Models;
using SelsaTor.Server;
using SelsaTor.Services.ApplicationServices;
using SelsaTor.ViewModels;
using SelsaTor.Views;
using Xamarin.Forms.Platform.iOS;
using Xunit;

namespace SelsaTor.Tests
{
    /// <summary>
    /// Previously reported claims: the list of the policy's claims with their status, and a
    /// claim's details, where notes and photos are added, against the claims the stand-in web
    /// service seeds for policy AUT-1000001 (CLM-2026-0501 open, CLM-2025-0502 closed).
    /// </summary>
    public class ReportedClaimsTests
    {
        /// <summary>Logs holder@example.com in, opens the claims list and waits until it has loaded.</summary>
        static ReportedClaimsViewModel LogInAndOpenClaims(AppHost app)
        {
            app.SignIn();

            app.Mark();
            app.OnMainThread(() => { AppNavigationService.Instance.NavigateToAsync<ReportedClaimsPage>(null); });
            app.WaitForScreen("ReportedClaimsPage");
            var claims = app.ViewModel<ReportedClaimsViewModel>();
            // A null collection means not loaded yet. An empty collection is a loaded result, as
            // the no-claims test relies on.
            app.WaitUntil(() => !claims.IsBusy && claims.ReportedClaimCollection != null, "claim list");
            return claims;
        }

        [Fact]
        public void TheListShowsThePolicysClaimsWithTheirStatus()
        {
            using (var app = new AppHost().Start())
            {
                // Server state is changed under SyncRoot, the same lock the tests take when
                // reading it after a submission.
                lock (app.Server.State.SyncRoot)
                    app.Server.State.Claims.Add(new ReportedClaim { ID = 503, PolicyNumber = "AUT-1000001", IsInProgress = true, CreatedOn = DateTime.Now, DateOfIncident = "2026-07-30", TimeOfIncident = "09:00" });

                var claims = LogInAndOpenClaims(app);
                var list = app.OnMainThread(() => claims.ReportedClaimCollection.ToList());

                // The added in-progress claim is listed first with "Pending" as both status and
                // claim number label, ahead of the open and closed claims.
                Assert.Equal(new[] { "Pending", "Open", "Closed" }, list.Select(c => c.StatusLabel));
                Assert.Equal(new[] { "Pending", "CLM-2026-0501", "CLM-2025-0502" }, list.Select(c => c.ClaimNumberLabel));
                Assert.Equal(new[] { 503, 501, 502 }, list.Select(c => c.ClaimId));
                // list[1] is the open claim, whose loss and creation dates are shown
                // month/day/year.
                Assert.Equal("05/11/2026", list[1].FormattedDateOfLoss);
                Assert.Equal("05/12/2026", list[1].FormattedCreatedOn);
                // Skip(1) leaves out the added pending claim.
                Assert.All(list.Skip(1), c => Assert.Equal("AUT-1000001", c.PolicyNumber));
                Assert.False(app.OnMainThread(() => claims.NoClaimsAvailable));
            }
        }

        [Fact]
        public void NotesAndPhotosAddedToAClaimAreStoredOnTheServer()
        {
            using (var app = new AppHost().Start())
            {
                var claims = LogInAndOpenClaims(app);
                var open = app.OnMainThread(() => claims.ReportedClaimCollection.Single(c => c.ClaimNumber == "CLM-2026-0501"));

                app.Mark();
                app.OnMainThread(() => claims.ListItemTappedCommand.Execute(open));
                app.WaitForScreen("ReportedClaimDetails");
                var details = app.ViewModel<ReportedClaimDetailsViewModel>();
                Assert.Equal("CLM-2026-0501", app.OnMainThread(() => details.ClaimNumber));
                Assert.Equal("Open", app.OnMainThread(() => details.Status));
                Assert.Equal("The other driver's insurer has been contacted.", app.OnMainThread(() => details.Notes));
                Assert.True(app.OnMainThread(() => details.HasClaimTrackingInformationMessage));
                Assert.Contains("CLM-2026-0501 is open", app.OnMainThread(() => details.ClaimTrackingInformationMessage));

                // One photo from the library, one from the camera.
                var picked = 0;
                foreach (var source in new[] { "Photos/Album", "Camera" })
                {
                    // Answer is set before SelectImages runs, so the source it asks for is
                    // answered with this one.
                    StandInRenderer.Answer(source);
                    app.OnMainThread(() => details.SelectImages.Execute(null));
                    picked++;
                    // picked is captured by the lambda, so the first pass waits for one image and
                    // the second for two.
                    app.WaitUntil(() => details.SelectedImages.Count == picked && details.HasSelectedImage && !details.IsBusy, "photo from " + source);
                }

                // The notes text replaces the loaded notes and is sent with the photos on submit.
                app.OnMainThread(() => { details.Notes = "The body shop estimate is attached."; });
                app.Mark();
                app.OnMainThread(() => details.SubmitCommand.Execute(null));
                Assert.Equal("ALERT: SelsaTor Insurance | Your claim has been submitted successfully.", app.WaitForAlert());
                app.WaitForScreen("ReportedClaimsPage");

                lock (app.Server.State.SyncRoot)
                {
                    // Single by ID 501 finds the open claim the list showed as CLM-2026-0501.
                    var stored = app.Server.State.Claims.Single(c => c.ID == 501);
                    Assert.Equal("The body shop estimate is attached.", stored.Notes);
                    Assert.Equal(2, stored.Photos.Count);
                    Assert.All(stored.Photos, p => Assert.NotEmpty(p.Bytes));
                }
            }
        }

        [Fact]
        public void APendingClaimShowsItsTrackingMessage()
        {
            using (var app = new AppHost().Start())
            {
                lock (app.Server.State.SyncRoot)
                    app.Server.State.Claims.Add(new ReportedClaim { ID = 503, PolicyNumber = "AUT-1000001", IsInProgress = true, CreatedOn = new DateTime(2026, 7, 30, 10, 0, 0) });
                var claims = LogInAndOpenClaims(app);
                var pending = app.OnMainThread(() => claims.ReportedClaimCollection.Single(c => c.ClaimId == 503));

                app.Mark();
                app.OnMainThread(() => claims.ListItemTappedCommand.Execute(pending));
                app.WaitForScreen("ReportedClaimDetails");
                var details = app.ViewModel<ReportedClaimDetailsViewModel>();

                Assert.Equal("Pending", app.OnMainThread(() => details.Status));
                Assert.Contains("tracking ID 800503", app.OnMainThread(() => details.ClaimTrackingInformationMessage));
            }
        }

        [Fact]
        public void AClaimTakesAtMostTenPhotosAndADeletedOneIsGone()
        {
            using (var app = new AppHost().Start())
            {
                var claims = LogInAndOpenClaims(app);
                var open = app.OnMainThread(() => claims.ReportedClaimCollection.First());
                app.Mark();
                app.OnMainThread(() => claims.ListItemTappedCommand.Execute(open));
                app.WaitForScreen("ReportedClaimDetails");
                var details = app.ViewModel<ReportedClaimDetailsViewModel>();
                // Points every picked file at the gallery image next to the Plugin.Media assembly.
                var gallery = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(typeof(Plugin.Media.CrossMedia).Assembly.Location), "gallery", "car-front.png");

                app.Mark();
                // Calls the completion handler directly with 11 files on one path. Ten are kept,
                // and an alert names the limit.
                app.OnMainThread(() => details.ImagePickedCompleted(null, new MediaPickCompletedEventArgs
                {
                    PickedFiles = Enumerable.Range(0, 11).Select(i => new MediaFile { Path = gallery }).ToList(),
                }));
                app.WaitUntil(() => details.SelectedImages.Count == 10, "ten photos");
                Assert.EndsWith("| Only the first 10 images will be uploaded", app.WaitForAlert());

                var second = app.OnMainThread(() => details.SelectedImages[1].ImageID);
                app.OnMainThread(() => details.DeleteImage.Execute(second));
                app.WaitUntil(() => details.SelectedImages.Count == 9 && !details.IsBusy, "the photo deleted");
                // This would fail if the ten entries shared an ImageID, so entries with the same
                // path still get distinct IDs.
                Assert.DoesNotContain(second, app.OnMainThread(() => details.SelectedImages.Select(i => i.ImageID).ToList()));
            }
        }

        [Fact]
        public void WithoutTheServiceTheListShowsTheClaimsLoadedBefore()
        {
            using (var app = new AppHost().Start())
            {
                LogInAndOpenClaims(app);
                // The server is disposed once the list has loaded, so the reopened list can only
                // show what was loaded earlier.
                app.Server.Dispose();

                app.Mark();
                app.OnMainThread(() => { AppNavigationService.Instance.NavigateToAsync<ReportedClaimsPage>(null); });
                app.WaitForScreen("ReportedClaimsPage");
                var again = app.ViewModel<ReportedClaimsViewModel>();
                app.WaitUntil(() => !again.IsBusy && again.ReportedClaimCollection != null, "claim list");

                // Only the two claims seeded on the server appear, in the order they had before.
                Assert.Equal(new[] { "CLM-2026-0501", "CLM-2025-0502" }, app.OnMainThread(() => again.ReportedClaimCollection.Select(c => c.ClaimNumber).ToList()));
            }
        }

        [Fact]
        public void WithNoClaimsTheListSaysSo()
        {
            using (var app = new AppHost().Start())
            {
                lock (app.Server.State.SyncRoot)
                    app.Server.State.Claims.Clear();

                var claims = LogInAndOpenClaims(app);

                Assert.Empty(app.OnMainThread(() => claims.ReportedClaimCollection));
                // An empty loaded collection sets NoClaimsAvailable.
                Assert.True(app.OnMainThread(() => claims.NoClaimsAvailable));
            }
        }
    }
}
