/*
 * Tests the monthly payment page against policy AUT-1000001's payment account on the app's server,
 * reading that account back after each payment to check what the server received and what it still
 * shows as due. Each test starts its own AppHost and opens the page through OpenMonthlyPayment,
 * which waits until every figure the page loads matches the server. Payments go through Pay, which
 * runs a command on the main thread and returns the first alert line that is either the success
 * message or an error under the payment heading. Refusals made by the page itself are told apart
 * from server refusals by searching the server log for the payment call.
 */
using System;
using System.Linq;
using System.Threading;
using SelsaTor.Common;
using SelsaTor.Server;
using SelsaTor.Services.ApplicationServices;
using SelsaTor.ViewModels;
using SelsaTor.Views;
using Xunit;

namespace SelsaTor.Tests
{
    /// <summary>
    /// Pay the monthly amount: by card or checking account (optionally saving it), with a saved
    /// payment, deleting a saved payment, and what the page refuses before anything is sent; against
    /// the payment account the stand-in web service seeds for policy AUT-1000001.
    /// </summary>
    public class MonthlyPaymentTests
    {
        /// <summary>
        /// Looks the account up again on each call, so a test reads the server's current state
        /// after the app has acted; Single throws unless exactly one account has this policy
        /// number.
        /// </summary>
        static PolicyPayments Account(AppHost app) => app.Server.PolicyPayments.Single(p => p.PolicyNumber == "AUT-1000001");

        /// <summary>Logs holder@example.com in, opens Monthly payment and waits until it shows the server's figures.</summary>
        static MakeMonthlyPaymentViewModel OpenMonthlyPayment(AppHost app)
        {
            app.SignIn();

            // Mark comes before the navigation whose screen is awaited next.
            app.Mark();
            app.OnMainThread(() => { AppNavigationService.Instance.NavigateToAsync<MakeMonthlyPayment>(null); });
            app.WaitForScreen(nameof(MakeMonthlyPayment));

            var viewModel = app.ViewModel<MakeMonthlyPaymentViewModel>();
            var account = Account(app);
            // Formats the server's decimals with two places under the invariant culture, so
            // 142.50m becomes "142.50" whatever the machine's culture is; requiring the due date
            // and the saved-payment count as well means no test starts while any part of the page
            // is still loading.
            app.WaitUntil(() => viewModel.PaymentAmount == account.AmountDue.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)
                && viewModel.MaximumPaymentAmountDisplay == account.PayoffAmount.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)
                && viewModel.HasFetchedDueDate
                && viewModel.SavedPayments.Count == account.SavedPayments.Count, "payment figures");
            return viewModel;
        }

        /// <summary>
        /// Fills the card form with Visa and fixed details, so the tests change only the number and
        /// the amount; "12/30" is an expiry the page accepts.
        /// </summary>
        static void FillCard(AppHost app, MakeMonthlyPaymentViewModel viewModel, string number, string amount)
        {
            app.OnMainThread(() =>
            {
                viewModel.SelectCreditCardType.Execute(Constants.CREDIT_CARD_VISA);
                viewModel.CardOwnerName = "Marie Thibodeaux";
                viewModel.CardNumber = number;
                viewModel.CardExpiry = "12/30";
                viewModel.CardCvv = "123";
                viewModel.CardBillingZip = "70112";
                // DisplayAmount is the amount the user types; OpenMonthlyPayment leaves it at the
                // amount due.
                viewModel.DisplayAmount = amount;
            });
        }

        /// <summary>
        /// The command and its parameter are passed in, so the same helper serves the page's pay
        /// button and a saved row's own PayCommand.
        /// </summary>
        static string Pay(AppHost app, System.Windows.Input.ICommand command, object parameter = null)
        {
            app.Mark();
            app.OnMainThread(() => command.Execute(parameter));
            // Success alerts start with the done message; error alerts use the payment heading as
            // the title followed by " | " and the message, which lets callers check the text with
            // EndsWith.
            return app.WaitForLine(l => l.StartsWith("ALERT: " + AppResources.MonthlyPaymentDoneMessage)
                || l.StartsWith("ALERT: " + AppResources.MakePaymentHeading + " |"), "payment result");
        }

        [Fact]
        public void ACardPaymentLowersTheAmountDueAndListsTheSavedCard()
        {
            using (var app = new AppHost().Start())
            {
                var viewModel = OpenMonthlyPayment(app);
                // Before anything is typed, the amount field shows the full amount due.
                Assert.Equal("142.50", app.OnMainThread(() => viewModel.DisplayAmount));

                FillCard(app, viewModel, "4111111111111111", "100.00");
                // Asking to save the card is what makes it appear in the saved list after the
                // payment.
                app.OnMainThread(() => viewModel.ShouldSavePayment = true);
                var confirmation = Pay(app, viewModel.PayByCreditCardOrAccount);

                var received = Account(app).Received.Single();
                Assert.Contains(received.Confirmation, confirmation);
                Assert.EndsWith(" | Would you like to make another payment?", confirmation);
                Assert.Equal(100.00m, received.Amount);
                // 142.50 due minus the 100.00 paid leaves 42.50 due on the server.
                Assert.Equal(42.50m, Account(app).AmountDue);
                // The page fetches its figures again after paying; the new card shows masked down
                // to its last four digits.
                app.WaitUntil(() => viewModel.PaymentAmount == "42.50" && viewModel.MaximumPaymentAmountDisplay == "327.50"
                    && viewModel.SavedPayments.Any(p => p.MaskedAccountNumber == "XXXXXXXXXXXX1111"), "the new amount due and the saved card");
                // The amount field is reset to the new amount due after the payment.
                Assert.Equal("42.50", app.OnMainThread(() => viewModel.DisplayAmount));
            }
        }

        [Fact]
        public void ACheckingAccountPaymentIsTakenWithoutSavingTheAccount()
        {
            using (var app = new AppHost().Start())
            {
                var viewModel = OpenMonthlyPayment(app);
                app.OnMainThread(() =>
                {
                    // Switching to the account form; PaymentUI then reads 2, as asserted below.
                    viewModel.SelectPaymentOption.Execute(Constants.ACH_PAYMENT.ToString());
                    viewModel.SelectAccountType.Execute(Constants.ACH_SAVINGS);
                    viewModel.AccountOwnerName = "Marie Thibodeaux";
                    viewModel.BankName = "Crescent City Bank";
                    viewModel.RoutingNumber = "065000090";
                    viewModel.AccountNumber = "987654321";
                });
                // No amount is typed here, so the payment that follows takes the full 142.50 due.
                Assert.Equal(2, app.OnMainThread(() => viewModel.PaymentUI));

                Pay(app, viewModel.PayByCreditCardOrAccount);

                var received = Account(app).Received.Single();
                Assert.Equal(SoapServer.AccountMethod, received.Method);
                Assert.Equal(142.50m, received.Amount);
                // Paying the full amount due brings it down to exactly zero.
                Assert.Equal(0m, Account(app).AmountDue);
                // Nothing was asked to be saved, so the account keeps the two saved payments it
                // started with.
                Assert.Equal(2, Account(app).SavedPayments.Count);
            }
        }

        [Fact]
        public void PayingWithASavedPaymentTakesTheAmountFromThatCard()
        {
            using (var app = new AppHost().Start())
            {
                var viewModel = OpenMonthlyPayment(app);
                app.OnMainThread(() => viewModel.SelectPaymentOption.Execute(Constants.SAVED_PAYMENT.ToString()));
                // With saved payments chosen, the page's own pay button is hidden, because each
                // saved row carries its own pay command.
                Assert.True(app.OnMainThread(() => viewModel.IsSavedVisible && !viewModel.ShowPaymentButton));

                var card = app.OnMainThread(() => viewModel.SavedPayments.Single(p => p.PaymentMethod == Constants.SAVED_ACCOUNT_CREDIT_CARD));
                // The row is passed as the command's parameter, which is how the command knows
                // which saved payment to use.
                var confirmation = Pay(app, card.PayCommand, card);

                var received = Account(app).Received.Single();
                Assert.Contains(received.Confirmation, confirmation);
                // The server records the saved payment by the same masked number the row shows.
                Assert.Equal(card.MaskedAccountNumber, received.Number);
                Assert.Equal(142.50m, received.Amount);
                app.WaitUntil(() => viewModel.PaymentAmount == "0.00", "the amount due paid");
            }
        }

        [Fact]
        public void AnAmountAboveTheMaximumIsRefusedWithoutAServerCall()
        {
            using (var app = new AppHost().Start())
            {
                var viewModel = OpenMonthlyPayment(app);
                // 500.00 is more than the maximum the page allows, so the amount check refuses it.
                FillCard(app, viewModel, "4111111111111111", "500.00");

                var alert = Pay(app, viewModel.PayByCreditCardOrAccount);

                Assert.Contains(AppResources.MaxPaymentAmountMessage, alert);
                // The absence of the payment call in the server log shows the refusal came from
                // the page.
                Assert.DoesNotContain("JSON_ValidateAndProcessPayment2", app.ServerLog);
                Assert.Equal(142.50m, Account(app).AmountDue);
            }
        }

        [Fact]
        public void ABadCardNumberOrExpiryIsRefusedWithoutAServerCall()
        {
            using (var app = new AppHost().Start())
            {
                var viewModel = OpenMonthlyPayment(app);
                FillCard(app, viewModel, "4111111111111112", "100.00");
                // Only the last digit differs from the valid number used elsewhere, and that is
                // enough for the page to refuse it as a Visa number.
                Assert.EndsWith("| " + AppResources.InvalidVisaNumber, Pay(app, viewModel.PayByCreditCardOrAccount));

                // Refilling with the valid number isolates the expiry check; "01/20" is then
                // refused as a card expiry.
                FillCard(app, viewModel, "4111111111111111", "100.00");
                app.OnMainThread(() => viewModel.CardExpiry = "01/20");
                Assert.EndsWith("| " + AppResources.InvalidCardExpiry, Pay(app, viewModel.PayByCreditCardOrAccount));

                Assert.False(app.OnMainThread(() => viewModel.IsCreditCardNumberValid));
                // Neither refusal reached the server.
                Assert.DoesNotContain("JSON_ValidateAndProcessPayment2", app.ServerLog);
            }
        }

        [Fact]
        public void AServerRefusalIsShownAndNothingIsTaken()
        {
            using (var app = new AppHost().Start())
            {
                var viewModel = OpenMonthlyPayment(app);
                app.OnMainThread(() =>
                {
                    viewModel.SelectPaymentOption.Execute(Constants.ACH_PAYMENT.ToString());
                    viewModel.AccountOwnerName = "Marie Thibodeaux";
                    viewModel.BankName = "Crescent City Bank";
                    // The page lets this routing number through; the refusal comes back from the
                    // server.
                    viewModel.RoutingNumber = "123456789";
                    viewModel.AccountNumber = "987654321";
                });

                var alert = Pay(app, viewModel.PayByCreditCardOrAccount);

                // The alert ends with the server's own message text.
                Assert.EndsWith("| The routing number is not a valid 9-digit routing number.", alert);
                Assert.Empty(Account(app).Received);
            }
        }

        [Fact]
        public void DeletingASavedPaymentRemovesItFromTheList()
        {
            using (var app = new AppHost().Start())
            {
                var viewModel = OpenMonthlyPayment(app);
                // The account starts with two saved payments, one of them a checking account,
                // which is the one removed here.
                var account = app.OnMainThread(() => viewModel.SavedPayments.Single(p => p.PaymentMethod == Constants.SAVED_ACCOUNT_ACH));

                // The command takes the row's PaymentID string as its parameter.
                app.OnMainThread(() => account.DeleteCommand.Execute(account.PaymentID));

                // The page reloads its list once the delete has gone through, going from two saved
                // payments to one.
                app.WaitUntil(() => viewModel.SavedPayments.Count == 1, "the shorter list");
                // The server stores numeric IDs, so they are compared as strings with the row's
                // PaymentID.
                Assert.DoesNotContain(Account(app).SavedPayments, s => s.ID.ToString() == account.PaymentID);
            }
        }
    }
}
