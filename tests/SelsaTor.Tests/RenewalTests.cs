/*
 * Tests renewing policy AUT-1000001 from the renewal page through its three steps: choosing a
 * plan, ticking the review checklist, and paying. OpenRenewal signs in and waits for the renewal
 * status. StartAndConfirmDefaultPlan and TickEverything bring the page to the payment step in the
 * order the page requires, and TypeCardNumber drives the card form's number field the way a user
 * does. The tests then check the page's step states and alerts, along with the server's renewal
 * record, its received payment and the policy's new expiration. The theory at the end sets the
 * renewal's status on the server and the device location through an environment variable before
 * the page opens.
 */
using System;
using System.Linq;
using SelsaTor.Common;
using SelsaTor.Server;
using SelsaTor.Services.ApplicationServices;
using SelsaTor.ViewModels;
using SelsaTor.Views;
using SelsaTor.Views.Templates;
using Xamarin.Forms;
using Xunit;

namespace SelsaTor.Tests
{
    /// <summary>
    /// Renewing the policy from the renewal page: the status, the plan, the review checklist and
    /// the payment, against the renewal the stand-in web service seeds for AUT-1000001 (open, plan 2
    /// by default, three text items, one excluded driver and one excluded from a vehicle).
    /// </summary>
    public class RenewalTests
    {
        /// <summary>Signs in, opens the renewal page as Home does, and waits for the renewal status.</summary>
        static RenewPolicyViewModel OpenRenewal(AppHost app)
        {
            app.SignIn();
            app.Mark();
            app.OnMainThread(() => { AppNavigationService.Instance.NavigateToAsync<RenewPolicy>(null); });
            app.WaitForScreen("RenewPolicy");
            var renewal = app.ViewModel<RenewPolicyViewModel>();
            // The status is shown once the fetching message has been replaced, which is when the
            // page has decided which renewal state to show.
            app.WaitUntil(() => !renewal.IsBusy && renewal.MessageBoxText != AppResources.FetchingRenewalStatus, "renewal status");
            return renewal;
        }

        /// <summary>Starts the renewal (the confirmation is accepted), keeps the default plan and confirms it.</summary>
        static void StartAndConfirmDefaultPlan(AppHost app, RenewPolicyViewModel renewal)
        {
            app.OnMainThread(() => renewal.StartOrEndRenewal.Execute(null));
            // $240.00 is the default plan's down payment; seeing it means the plan details have
            // loaded.
            app.WaitUntil(() => !renewal.IsBusy && renewal.DownPayment == "$240.00", "default plan details");
            app.OnMainThread(() => renewal.ProceedToNextStep.Execute(RenewPolicyConstants.Step1));
            // Confirming step 1 starts step 2, which loads the three text checklist items.
            app.WaitUntil(() => !renewal.IsBusy && renewal.Step2State == StepState.Started && renewal.PolicyRenewChecklist.Count == 3, "review checklist");
        }

        /// <summary>
        /// Sets all five section flags and then every text item, so proceeding from step 2 passes
        /// the checklist check unless a test unticks something afterwards.
        /// </summary>
        static void TickEverything(AppHost app, RenewPolicyViewModel renewal) => app.OnMainThread(() =>
        {
            renewal.HasCheckedPhoneNumbersChecklist = true;
            renewal.HasCheckedVehiclesChecklist = true;
            renewal.HasCheckedIncludedDriversChecklist = true;
            renewal.HasCheckedExcludedDriversChecklist = true;
            renewal.HasCheckedExcludedDriversFromSpecificVehicleChecklist = true;
            foreach (var item in renewal.PolicyRenewChecklist)
                item.HasChecked = true;
        });

        /// <summary>
        /// Types the number into the page's card form as a user does (into the field and out of
        /// it, the focus changes a renderer reports) and returns the red message shown under it, or null.
        /// </summary>
        static string TypeCardNumber(AppHost app, string number) => app.OnMainThread(() =>
        {
            // The form and its field are found by their names in the page's XAML.
            var form = app.TopPage.FindByName<CreditCardForm>("CreditCardForm");
            var entry = form.FindByName<Entry>("CardNumberEntry");
            ((IVisualElementController)entry).SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, true);
            entry.Text = number;
            ((IVisualElementController)entry).SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, false);
            var label = form.FindByName<Label>("CardNumberValidationLabel");
            // A hidden label means the number was accepted; null is returned in that case.
            return label.IsVisible ? label.Text : null;
        });

        [Fact]
        public void ARenewalGoesFromStartToPaidWithAnotherPlanAndACard()
        {
            using (var app = new AppHost().Start())
            {
                var renewal = OpenRenewal(app);
                Assert.Equal(AppResources.RenewPolicyStartMessage, renewal.MessageBoxText);

                app.OnMainThread(() => renewal.StartOrEndRenewal.Execute(null));
                app.WaitUntil(() => !renewal.IsBusy && renewal.DownPayment == "$240.00", "default plan details");
                Assert.Equal("QTE-2000001", renewal.QuoteNumber);
                Assert.Equal(3, renewal.PaymentPlans.Count);

                // Index 2 is the third of the three plans.
                app.OnMainThread(() => renewal.SelectedPaymentPlanIndex = 2);
                // The chosen plan has a $180.00 down payment and 10 monthly payments of $107.50.
                app.WaitUntil(() => renewal.DownPayment == "$180.00", "chosen plan details");
                Assert.Equal("10", renewal.NumberOfPayments);
                Assert.Equal("$107.50", renewal.MonthlyPayment);

                app.OnMainThread(() => renewal.ProceedToNextStep.Execute(RenewPolicyConstants.Step1));
                app.WaitUntil(() => !renewal.IsBusy && renewal.PolicyRenewChecklist.Count == 3, "review checklist");
                Assert.Equal("504-555-0101", renewal.HomePhoneText);
                Assert.Equal(2, renewal.PolicyRenewVehiclesChecklist.Count);
                // The seeded renewal has two included drivers, one excluded driver and one driver
                // excluded from a specific vehicle.
                Assert.Equal(new[] { "Marie Thibodeaux", "Luc Thibodeaux" }, renewal.PolicyRenewIncludedDriversChecklist.Select(d => d.Name));
                Assert.Equal("Remy Thibodeaux", renewal.PolicyRenewExcludedDriversChecklist.Single().Name);
                Assert.Equal("2018 Toyota Camry", renewal.PolicyRenewVehicleSpecificExcludedDriversChecklist.Single().Vehicle);

                TickEverything(app, renewal);
                app.OnMainThread(() => renewal.ProceedToNextStep.Execute(RenewPolicyConstants.Step2));
                // The payment step asks for the chosen plan's down payment, 180.00 here.
                app.WaitUntil(() => !renewal.IsBusy && renewal.PaymentAmount == "180.00", "renewal amount");

                app.OnMainThread(() =>
                {
                    renewal.SelectPaymentOption.Execute(PaymentOptionMode.CREDIT_CARD);
                    renewal.SelectCreditCardType.Execute(PaymentMethodMode.VISA);
                    renewal.CardOwnerName = "Marie Thibodeaux";
                    renewal.CardExpiry = "12/30";
                    renewal.CardCvv = "123";
                    renewal.CardBillingZip = "70112";
                });
                // The field must be left with the number accepted, or the payment would carry the
                // form's error.
                Assert.Null(TypeCardNumber(app, "4111111111111111"));
                app.Mark();
                app.OnMainThread(() => renewal.StartOrEndRenewal.Execute(null));

                // The confirmation prompt for the payment is also logged as an alert, so the wait
                // skips it and returns the alert that reports the result.
                Assert.EndsWith("| " + AppResources.RenewPolicyEndMessage, app.WaitForLine(l => l.StartsWith("ALERT: ") && !l.EndsWith(MiscellaneousMessage.END_RENEWAL_PAYMENT_CONFIRMATION), "payment result"));
                // After payment the page goes back to the status view, now showing the renewed
                // message.
                app.WaitUntil(() => !renewal.IsBusy && renewal.ViewMode == 0 && renewal.MessageBoxText == AppResources.RenewPolicyEndMessage, "renewed status");
                var seeded = app.Server.Renewals.Single();
                Assert.Equal(Renewal.Completed, seeded.ProcessID);
                Assert.Equal(180m, seeded.PaidAmount);
                // Completing the renewal moves the policy's expiration date on the server.
                Assert.Equal(new DateTime(2027, 7, 1), app.Server.State.FindPolicyByNumber("AUT-1000001").ExpirationDate);
            }
        }

        [Fact]
        public void ProceedingWithAnUntickedChecklistItemIsRefused()
        {
            using (var app = new AppHost().Start())
            {
                var renewal = OpenRenewal(app);
                StartAndConfirmDefaultPlan(app, renewal);
                TickEverything(app, renewal);
                // Unticking one text item is enough to block step 2.
                app.OnMainThread(() => renewal.PolicyRenewChecklist[1].HasChecked = false);

                app.Mark();
                app.OnMainThread(() => renewal.ProceedToNextStep.Execute(RenewPolicyConstants.Step2));

                Assert.EndsWith("| " + AppResources.MandatoryRenewalChecklistReviewValidation, app.WaitForAlert());
                // The page stays on step 2 and step 3 is never started.
                Assert.Equal((StepState.Started, StepState.NotStarted, true), app.OnMainThread(() => (renewal.Step2State, renewal.Step3State, renewal.ShowStep2Index)));
                // Fetching the payment amount happens only when step 2 passes, so the refusal is
                // made before any server call.
                Assert.DoesNotContain("JSON_GetRenewalPaymentAmount", app.ServerLog);
            }
        }

        [Fact]
        public void ASavedPaymentPaysTheRenewalAmount()
        {
            using (var app = new AppHost().Start())
            {
                var renewal = OpenRenewal(app);
                StartAndConfirmDefaultPlan(app, renewal);
                TickEverything(app, renewal);
                app.OnMainThread(() => renewal.ProceedToNextStep.Execute(RenewPolicyConstants.Step2));
                // With the default plan the amount is its 240.00 down payment; the page lists the
                // two saved payments on the account.
                app.WaitUntil(() => !renewal.IsBusy && renewal.PaymentAmount == "240.00" && renewal.SavedPayments.Count == 2, "renewal amount and saved payments");

                app.Mark();
                // The saved payment with ID 502 is the row passed to the command, and the server
                // records it as an ACH payment.
                app.OnMainThread(() => renewal.PayBySavedPayment.Execute(renewal.SavedPayments.First(p => p.PaymentID == "502")));

                app.WaitUntil(() => !renewal.IsBusy && renewal.MessageBoxText == AppResources.RenewPolicyEndMessage, "renewed status");
                var payment = app.Server.PolicyPayments.Single().Received.Single();
                // The renewal payment is recorded with the Renewal payment type, separate from
                // monthly payments.
                Assert.Equal(("Renewal", "ACH", 240m), (payment.PaymentType, payment.Method, payment.Amount));
                Assert.Equal(Renewal.Completed, app.Server.Renewals.Single().ProcessID);
            }
        }

        [Fact]
        public void ACardTheServiceRefusesLeavesTheRenewalAtThePayment()
        {
            using (var app = new AppHost().Start())
            {
                var renewal = OpenRenewal(app);
                StartAndConfirmDefaultPlan(app, renewal);
                TickEverything(app, renewal);
                app.OnMainThread(() => renewal.ProceedToNextStep.Execute(RenewPolicyConstants.Step2));
                app.WaitUntil(() => !renewal.IsBusy && renewal.PaymentAmount == "240.00", "renewal amount");
                app.OnMainThread(() =>
                {
                    renewal.SelectPaymentOption.Execute(PaymentOptionMode.CREDIT_CARD);
                    renewal.SelectCreditCardType.Execute(PaymentMethodMode.VISA);
                    renewal.CardOwnerName = "Marie Thibodeaux";
                    renewal.CardExpiry = "12/30";
                    renewal.CardCvv = "123";
                    renewal.CardBillingZip = "70112";
                });
                // The form shows its own Visa error under the field, yet the page still submits
                // the payment.
                Assert.Equal(AppResources.InvalidVisaNumber, TypeCardNumber(app, "4111111111111112"));

                app.Mark();
                app.OnMainThread(() => renewal.StartOrEndRenewal.Execute(null));

                // The alert ends with the server's message, so the refusal came from the service.
                Assert.EndsWith("| The card number is not a valid VISA number.", app.WaitForLine(l => l.StartsWith("ALERT: ") && !l.EndsWith(MiscellaneousMessage.END_RENEWAL_PAYMENT_CONFIRMATION), "payment result"));
                // The page stays at the payment step, and the server keeps the renewal open so it
                // can be paid again.
                Assert.Equal(StepState.Started, app.OnMainThread(() => renewal.Step3State));
                Assert.Equal(Renewal.Open, app.Server.Renewals.Single().ProcessID);
            }
        }

        [Theory]
        [InlineData(Renewal.NotAllowed)]
        [InlineData(Renewal.PaymentPending)]
        public void ARenewalThatCannotGoOnShowsItsMessageAndTheNearestOfficeToCallOrFind(int processID)
        {
            // The device stands in Gentilly.
            var position = Environment.GetEnvironmentVariable("SELSATOR_DEVICE_LOCATION");
            // The location is set before the host starts so the app picks it up, and the earlier
            // value is kept so it can be restored afterwards.
            Environment.SetEnvironmentVariable("SELSATOR_DEVICE_LOCATION", "30.0100,-90.0600");
            try
            {
                using (var app = new AppHost().Start())
                {
                    // Changing the server's state under its lock avoids racing the server's own
                    // access; it is done before opening the page so the first status fetch sees
                    // the new status.
                    lock (app.Server.State.SyncRoot)
                        app.Server.Renewals.Single().ProcessID = processID;
                    var renewal = OpenRenewal(app);

                    Assert.Equal(processID == Renewal.NotAllowed ? AppResources.RenewPolicyNotAllowedMessage : AppResources.RenewPolicyPaymentPendingMessage, renewal.MessageBoxText);
                    // No button text means the page offers no renewal action in these states.
                    Assert.Equal(string.Empty, renewal.MessageBoxButtonText);
                    // The nearest office is chosen from the device location set above.
                    Assert.Equal(("Gentilly Office", "504-555-0111"), (renewal.NearestOffice, renewal.NearestOfficePhoneNumber));

                    app.Mark();
                    app.OnMainThread(() => renewal.CallNearestOffice.Execute(null));
                    // The call is logged as an opened tel: link with the office's phone number.
                    app.WaitForLine(l => l == "OPEN: tel:504-555-0111", "call to the office");

                    app.Tap(renewal.SearchOfficeLocations, "SelsaTorLocationPage");
                }
            }
            finally
            {
                // Restores the earlier value even if the test fails; when it was unset, passing
                // null removes the variable again.
                Environment.SetEnvironmentVariable("SELSATOR_DEVICE_LOCATION", position);
            }
        }
    }
}
