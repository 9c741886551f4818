using System;
using SelsaTor.Services.ApplicationServices;
using SelsaTor.ViewModels;
using Xamarin.Forms;
using Xunit;

namespace SelsaTor.Tests
{
    /// <summary>
    /// The home menu after sign-in: each tile opens its page, and the monthly payment, renewal and
    /// previous claims tiles are enabled from the state of policy AUT-1000001 on the stand-in web
    /// service (a payment account, an open renewal, claim CLM-2026-0501 open and CLM-2025-0502 closed).
    /// </summary>
    public class HomeTests
    {
        static bool[] Menus(HomeViewModel home) =>
            new[] { home.IsMonthlyPaymentEnabled, home.IsRenewPolicyEnabled, home.IsPreviouslyReportedClaimsEnabled };

        /// <summary>Back to Home from the page on top; Home's appearing refreshes the menus.</summary>
        static void BackHome(AppHost app) =>
            app.Tap(new Command(() => AppNavigationService.Instance.GoBackAsync()), "Home");

        [Fact]
        public void EachTileOpensItsPage()
        {
            using (var app = new AppHost().Start())
            {
                app.SignIn();
                var home = app.ViewModel<HomeViewModel>();
                var tiles = new (Func<HomeViewModel, Command> Tile, string Page)[]
                {
                    (h => h.MyIDCommand, "MyIdCard"),
                    (h => h.PolicyDocCommand, "MyIdCard"),
                    (h => h.MonthlyPaymentCommand, "MakeMonthlyPayment"),
                    (h => h.RenewPolicyCommand, "RenewPolicy"),
                    (h => h.ReportClaimCommand, "ReportClaim"),
                    (h => h.PreviousClaimCommand, "ReportedClaimsPage"),
                    (h => h.ManagePolicyCommand, "ManagePolicyMenu"),
                    (h => h.ContactUsCommand, "ContactUs"),
                    (h => h.FindUsCommand, "FindALocation"),
                };

                foreach (var (tile, page) in tiles)
                {
                    // Tapped once the menus are refreshed, so the page's own requests do not cross them.
                    app.WaitUntil(() => Array.TrueForAll(Menus(home), on => on), "menus refreshed");
                    app.Tap(tile(home), page);
                    app.OnMainThread(() => home.IsMonthlyPaymentEnabled = home.IsRenewPolicyEnabled = home.IsPreviouslyReportedClaimsEnabled = false);
                    BackHome(app);
                }
            }
        }

        [Fact]
        public void TheMenusFollowThePolicysState()
        {
            using (var app = new AppHost().Start())
            {
                app.SignIn();
                var home = app.ViewModel<HomeViewModel>();
                // The open claim keeps the claims menu on (it went off exactly when one was found).
                app.WaitUntil(() => Array.TrueForAll(Menus(home), on => on), "menus on");
                Assert.True(SettingsService.Instance.IsPreviouslyReportedClaimsEnabled);

                // No payment account, no renewal on file, only the closed claim left.
                lock (app.Server.State.SyncRoot)
                {
                    app.Server.PolicyPayments.Clear();
                    app.Server.Renewals.Clear();
                    app.Server.State.Claims.RemoveAll(c => c.ID == 501);
                }
                app.Tap(home.ContactUsCommand, "ContactUs");
                BackHome(app);
                app.WaitUntil(() => !home.IsMonthlyPaymentEnabled, "payment menu off");
                Assert.Equal(new[] { false, false, true }, app.OnMainThread(() => Menus(home)));

                // No claims at all.
                lock (app.Server.State.SyncRoot)
                    app.Server.State.Claims.Clear();
                app.Tap(home.ContactUsCommand, "ContactUs");
                BackHome(app);
                app.WaitUntil(() => !home.IsPreviouslyReportedClaimsEnabled, "claims menu off");
                Assert.False(SettingsService.Instance.IsPreviouslyReportedClaimsEnabled);
            }
        }
    }
}
