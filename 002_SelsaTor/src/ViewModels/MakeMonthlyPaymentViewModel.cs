using System;
using SelsaTor.Common;
using SelsaTor.Helpers;
using SelsaTor.Models;
using SelsaTor.Services;
using SelsaTor.Services.Responses;
using SelsaTor.Services.Responses.Models;
using SelsaTor.Views;
using System.Threading.Tasks;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;

namespace SelsaTor.ViewModels
{
    public partial class MakeMonthlyPaymentViewModel : PageViewModelBase
    {
        #region Parameters

        public bool ShowPaymentButton
        {
            set => SetProperty(ref _showPaymentButton, value);
        }

        public bool HasAuthorizedAutoDebit
        {
            set => SetProperty(ref _hasAuthorizedAutoDebit, value);
        }

        public bool ShouldSavePayment
        {
            set => SetProperty(ref _shouldSavePayment, value);
        }

        public bool IsCreditCardNumberValid
        {
            set => SetProperty(ref _isCreditCardValidationEnabled, value);
        }

        public bool IsSavedAccount
        {
            set => SetProperty(ref _isSavedAccount, value);
        }

        public bool PayOnSpecificDayChecked
        {
            set => SetProperty(ref _payOnSpecificDayChecked, value);
        }

        public bool HasFetchedDueDate
        {
            set => SetProperty(ref _hasFetchedDueDate, value);
        }

        public short PaymentUI
        {
            set => SetProperty(ref _paymentUI, value);
        }

        public short PaymentOption
        {
            set => SetProperty(ref _paymentOption, value);
        }

        public string CreditCardType
        {
            set => SetProperty(ref _creditCardType, value);
        }

        public string AccountType
        {
            set => SetProperty(ref _accountType, value);
        }

        public string SelectedPaymentSectionTitle
        {
            set => SetProperty(ref _selectedPaymentSectionTitle, value);
        }

        public string PaymentAmount
        {
            set => SetProperty(ref _paymentAmount, value);
        }

        public float TotalPaymentAmount
        {
            set => SetProperty(ref _totalPaymentAmount, value);
        }

        public float MaximumPaymentAmount
        {
            set => SetProperty(ref _maximumPaymentAmount, value);
        }

        public string MaximumPaymentAmountDisplay
        {
            set => SetProperty(ref _maximumPaymentAmountDisplay, value);
        }

        public string DisplayAmount
        {
            set => SetProperty(ref _displayAmount, value);
        }

        public string CardOwnerName
        {
            set => SetProperty(ref _cardOwnerName, value);
        }

        public string CardNumber
        {
            set => SetProperty(ref _cardNumber, value);
        }

        public string CardExpiry
        {
            set => SetProperty(ref _cardExpiry, value);
        }

        public string CardCvv
        {
            set => SetProperty(ref _cardCvv, value);
        }

        public string CardBillingZip
        {
            set => SetProperty(ref _cardBillingZip, value);
        }

        public string AccountOwnerName
        {
            set => SetProperty(ref _accountOwnerName, value);
        }

        public string BankName
        {
            set => SetProperty(ref _bankName, value);
        }

        public string RoutingNumber
        {
            set => SetProperty(ref _routingNumber, value);
        }

        public string AccountNumber
        {
            set => SetProperty(ref _accountNumber, value);
        }

        public ObservableCollection<SavedPaymentResponse> SavedPayments
        {
            set => SetProperty(ref _savedPayments, value);
        }

        public bool IsSavedVisible
        {
            set => SetProperty(ref _isSavedVisible, value);
        }

        public bool AmountVisible
        {
            set => SetProperty(ref _amountVisible, value);
        }

        public bool IsCreditCardValidationEnabled
        {
            set => SetProperty(ref _isCreditCardValidationEnabled, value);
        }

        public FinanceTable FinanceStatusValues
        {
            set => SetProperty(ref _financeStatusValues, value);
        }

        public string DueDate
        {
            set => SetProperty(ref _dueDate, value);
        }

        public string CreditAmount
        {
            set => SetProperty(ref _creditAmount, value);
        }

        public string LateFeesDue
        {
            set => SetProperty(ref _lateFeesDue, value);
        }

        public string CancelFeesDue
        {
            set => SetProperty(ref _cancelFeesDue, value);
        }

        public string PayOnSpecificDayMessage
        {
            set => SetProperty(ref _payOnSpecificDayMessage, value);
        }

        public Command<string> SelectPaymentOption => _selectPaymentOption;

        public Command<string> SelectCreditCardType => _selectCreditCardType;

        public Command<string> SelectAccountType => _selectAccountType;

        public Command<string> DeleteSavedPayment => _deleteSavedPayment;

        public Command<SavedPaymentResponse> PayBySavedPayment => _payBySavedPayment;

        public Command PayByCreditCardOrAccount => _payByCreditCardOrAccount;

        public Command PayOnSpecificDayCommand => _payOnSpecificDayCommand;
        #endregion

        #region Delegates

        public System.Action<CreditCardIssuer> OnCreditCardTypeSelected { set => _onCreditCardTypeSelected = value; }

        public System.Action<bool> OnPaymentOptionChanged { set => _onPaymentOptionChanged = value; }

        public System.Action OnSavedPaymentListUpdated { set => _onSavedPaymentListUpdated = value; }

        public System.Action OnFocusToPaymentAmount { set => _onFocusToPaymentAmount = value; }

        #endregion

        #region Private Members

        private bool _hasAuthorizedAutoDebit;
        private bool _shouldSavePayment;
        private bool _showPaymentButton;
        private bool _isSavedVisible;
        private bool _isSavedAccount;
        private bool _amountVisible;
        private bool _isCreditCardValidationEnabled;
        private bool _payOnSpecificDayChecked;
        private bool _hasFetchedDueDate;

        private short _paymentUI;
        private short _paymentOption;

        private int? _dueDay;
        private int? _dueMonth;
        private int? _dueYear;

        private float _totalPaymentAmount;
        private float _maximumPaymentAmount;

        private string _paymentAmount;
        private string _selectedPaymentSectionTitle;
        private string _displayAmount;
        private string _cardOwnerName;
        private string _cardNumber;
        private string _cardExpiry;
        private string _cardCvv;
        private string _cardBillingZip;
        private string _accountOwnerName;
        private string _bankName;
        private string _routingNumber;
        private string _accountNumber;
        private string _selectedSavedPaymentID;
        private string _dueDate;
        private string _creditAmount;
        private string _creditCardType;
        private string _accountType;
        private string _cancelFeesDue;
        private string _lateFeesDue;
        private string _maximumPaymentAmountDisplay;
        private string _payOnSpecificDayMessage;

        private FinanceTable _financeStatusValues;
        private ObservableCollection<SavedPaymentResponse> _savedPayments;

        private Command<string> _selectPaymentOption;
        private Command<string> _selectCreditCardType;
        private Command<string> _selectAccountType;
        private Command<string> _deleteSavedPayment;
        private Command _payByCreditCardOrAccount;
        private Command _payOnSpecificDayCommand;
        private Command<SavedPaymentResponse> _payBySavedPayment;

        private bool _isProcessing;

        private System.Action<CreditCardIssuer> _onCreditCardTypeSelected;
        private System.Action<bool> _onPaymentOptionChanged;
        private System.Action _onSavedPaymentListUpdated;
        private System.Action _onFocusToPaymentAmount;
        #endregion

        #region Constructor

        /// <summary>
        /// Defaults open the card form (UI 1) with payment option 1, issuer OTHERS and a checking
        /// account type. The saved-payment list starts empty, and the finance values start as a
        /// fresh FinanceTable until the server fills them.
        /// </summary>
        public MakeMonthlyPaymentViewModel()
        {
            _selectedSavedPaymentID = null;

            _paymentOption = 1;
            _paymentUI = 1;

            _showPaymentButton = true;
            _hasAuthorizedAutoDebit = false;
            _shouldSavePayment = false;

            _isSavedVisible = false;
            _isSavedAccount = false;
            _amountVisible = true;
            _isCreditCardValidationEnabled = true;
            _hasFetchedDueDate = false;
            _payOnSpecificDayChecked = false;

            _creditCardType = CreditCardUtils.GetIssuerForType(CreditCardIssuer.OTHERS);
            _accountType = AccountUtils.GetTypeForValue(SelsaTor.Common.AccountType.CHECKING);

            _savedPayments = new ObservableCollection<SavedPaymentResponse>();
            _financeStatusValues = new FinanceTable();

            _selectPaymentOption = new Command<string>(Handle_SelectPaymentOption);
            _selectCreditCardType = new Command<string>(Handle_SelectCreditCardType);
            _selectAccountType = new Command<string>(Handle_SelectAccountType);
            _payByCreditCardOrAccount = new Command(HandleAsync_PayByCreditCardOrAccount);
            _deleteSavedPayment = new Command<string>(HandleAsync_DeletePayment);
            _payBySavedPayment = new Command<SavedPaymentResponse>(HandleAsync_PaySavedPayment);
            _payOnSpecificDayCommand = new Command(HandleAsync_IntendToPayOnSpecificDay);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Each time the page appears it reloads saved payments and resets the amount fields for
        /// the current UI. It fetches the pay-on-specific-day flag only when the customer has
        /// accepted the terms and services.
        /// </summary>
        public override void OnPageAppearing()
        {
            LoadSavedPayments();

            UpdatePaymentUI(_paymentUI, shouldUpdateTitle: true);

            if (AppPreferences.PersonTermsAndServices)
            {
                FetchPaymentOptionOnSpecificDateOptionAsync();
            }
        }

        private void UpdatePaymentUI(short paymentInterface, bool shouldUpdateTitle)
        {
            // PaymentUI 1 is the card form, 2 is the account form and 3 is the saved-payment list.
            // Only 1 and 2 show the amount entry.
            AmountVisible = paymentInterface < 3;
            IsSavedVisible = paymentInterface == 3;

            // In saved-list mode the entered amount and the title are left as they are.
            if (paymentInterface == 3)
            {
                return;
            }

            DisplayAmount = string.Empty;
            PaymentAmount = string.Empty;

            // The title is only replaced while it still shows the generic "select payment method"
            // text, so a title already set from a chosen card or account type is kept.
            if (!shouldUpdateTitle || PageTitle != LocalizationHelper.SelectPaymentMethod)
            {
                return;
            }

            PageTitle = paymentInterface switch
            {
                1 => _creditCardType,
                2 => _accountType,
                _ => LocalizationHelper.SelectPaymentMethod
            };
        }

        /// <summary>
        /// Caching state decides the source of the list. Valid shows the cached list, marks the
        /// cache Idle and refreshes in the background. Idle fetches from the server. Any other
        /// state leaves the list untouched.
        /// </summary>
        private void LoadSavedPayments()
        {
            if (AccountDataService.GetCachingState(CachingType.Payment) == PreferenceResults.Valid)
            {
                UpdateSavedPaymentList(PreferenceObjectsTransporter.SavedPayments);

                // Marking Idle before the refresh means the next appearance fetches again instead
                // of reusing this cache.
                AccountDataService.UpdateCachingState(CachingType.Payment, PreferenceResults.Idle);
                _ = AccountDataService.RefreshSavedPaymentsAsync();
            }
            else if (AccountDataService.GetCachingState(CachingType.Payment) == PreferenceResults.Idle)
            {
                _ = AccountDataService.GetSavedPaymentsAsync(UpdateSavedPaymentList);
            }
        }

        /// <summary>
        /// The method is not awaited, and nothing happens while offline.
        /// </summary>
        private void FetchPaymentOptionOnSpecificDateOptionAsync()
        {
            if (WebService.IsOffline)
            {
                return;
            }

            var hasReceivedResponse = false;

            // Only the first non-null answer is applied. A null answer neither changes the
            // checkbox nor uses up the one allowed response, so a later callback can still set it.
            async void handlerAction(bool? info)
            {
                if (hasReceivedResponse || info == null)
                {
                    return;
                }

                hasReceivedResponse = true;

                if (info != null)
                {
                    PayOnSpecificDayChecked = info.Value;
                }
            }

            _ = WebService.GetPaymentOptionOnSpecificDateOptionAsync(AppPreferences.ActiveCustomerId, handlerAction);
        }

        private void UpdatePaymentOptionOnSpecificDateOptionAsync()
        {
            if (WebService.IsOffline)
            {
                return;
            }

            async void handlerAction(ServiceResponseBase serviceResponse)
            {
                await ApplicationService.IndicateWorkEndedAsync();
                await ProcessPaymentOnSpecificDateOptionUpdateResponseAsync(serviceResponse);
            }

            // The flag is flipped locally before the request, so the request carries the new
            // value. The response handler only ends the busy indicator and reports errors; the
            // local value is not changed back here.
            PayOnSpecificDayChecked = !_payOnSpecificDayChecked;
            _ = WebService.UpdatePaymentOptionOnSpecificDateOptionAsync(_payOnSpecificDayChecked, AppPreferences.ActiveCustomerId, handlerAction);
        }

        private void ResetPaymentUI()
        {
            _selectedSavedPaymentID = null;

            UpdatePaymentUI(_paymentUI, shouldUpdateTitle: false);
        }

        #region Command Handlers

        private void Handle_SelectPaymentOption(string paymentOption)
        {
            // Any text that is not a short number falls back to option 1. For example, "0" gives
            // 0, while "abc" or null gives 1.
            PaymentOption = short.TryParse(paymentOption, out var parsedOption) ? parsedOption : (short)1;
        }

        private void Handle_SelectCreditCardType(string creditCardType)
        {
            SelectedPaymentSectionTitle = LocalizationHelper.CardDetails;

            // The page title and the card type show the same issuer label.
            PageTitle = CreditCardType = CreditCardUtils.GetIssuerForType(creditCardType);
        }

        private void Handle_SelectAccountType(string accountType)
        {
            SelectedPaymentSectionTitle = LocalizationHelper.AccountDetails;

            PageTitle = AccountType = AccountUtils.GetTypeForValue(accountType);
        }

        private async void HandleAsync_PayByCreditCardOrAccount()
        {
            // In saved-list mode the pay button hands off to the saved-payment command instead of
            // the card or account path.
            if (_paymentUI == 3)
            {
                PayBySavedPayment.Execute(null);

                return;
            }

            // The contract check runs before the device-security prompt, so a blocked contract
            // never asks for confirmation.
            if (!ShouldAllowToMakeMonthlyPayment())
            {
                return;
            }

            if (!await WarnWhenHasNoSecurityAsync())
            {
                return;
            }

            await ApplicationService.IndicateWorkStartedAsync();

            // The limit is checked against the parsed display amount, not PaymentAmount. For
            // example, with a maximum of 1000, an entry of "1200.00" is rejected before any dialog
            // appears.
            var amount = _displayAmount.ParseToFloat();

            if (amount > _maximumPaymentAmount)
            {
                await ApplicationService.IndicateWorkEndedAsync();

                ApplicationService.DisplayAlert("You are not permitted to pay more than $" + _maximumPaymentAmountDisplay + " on your loan at a time with your omniAccess app.");

                return;
            }

            var hasReceivedResponse = false;

            var messageContent = string.Empty;

            async void handlerAction(ServiceResponse<FinanceStatus> serviceResponse)
            {
                if (hasReceivedResponse)
                {
                    return;
                }

                hasReceivedResponse = true;

                await ApplicationService.IndicateWorkEndedAsync();

                if (_financeStatusValues.HasProcessedPayment)
                {
                    messageContent += "\n" + LocalizationHelper.NoAdditionalPaymentsWhileProcessingMessage;

                    ApplicationService.DisplayAlert(LocalizationHelper.NoAdditionalPaymentsWhileProcessing, messageContent);

                    return;
                }
            }

            // Card details are masked through CreditCardUtils and account numbers through
            // AccountUtils. The routing number is shown as entered.
            var detailsMessage = _paymentUI == 1 ?
                $"\n\nCard: {CreditCardUtils.MaskCardNumber(_cardNumber)}\nCard Type: {_creditCardType}\nCard Owner: {_cardOwnerName}\nCard Expiry: {_cardExpiry}" :
                $"\n\nBank: {_bankName}\nAccount: {AccountUtils.MaskAccountNumber(_accountNumber)}\nAccount Owner: {_accountOwnerName}\nRouting Number: {_routingNumber}\nAccount Type: {_accountType}";

            // Option 0 shows the minimum due from the finance values; any other option shows the
            // amount that was typed.
            var amountMessage = _paymentOption == 0
                ? $"Pay the minimum payment of ${_financeStatusValues.PaymentDue.ToString(AppConstant.AmountDisplayFormat)}?"
                : $"Pay the maximum payment of ${amount.ToString(AppConstant.AmountDisplayFormat)}?";

            var makeMonthlyPaymentResponse = await ApplicationService.DisplayDialogAsync(
                _paymentUI == 1 ? "Authorize Credit Card Payment" : "Authorize Account Payment",
                amountMessage + detailsMessage, true);

            // Cancelling here only stops the busy indicator; nothing is sent.
            if (!makeMonthlyPaymentResponse.HasConfirmed)
            {
                await ApplicationService.IndicateWorkEndedAsync();
                return;
            }

            var dayOfMonth = DateTime.Now.Day;

            // Cancellation fees are added only for recently auto-enrolled contracts with fees
            // above zero, from the 8th of the month on, judged by the device's local date. For
            // example, on the 7th this is false and on the 8th it is true.
            var isIncludeCancellationfees = _financeStatusValues.IsRecentAutoEnrolled && _financeStatusValues.CancellationFeesDue > 0 && dayOfMonth >= 8;

            var isAuthorizedByCard = false;
            var isAuthorizedByAccount = false;

            if (_paymentUI == 1)
            {
                var ccIssuer = CreditCardUtils.GetIssuer(_cardNumber);

                await WebService.MakeMonthlyPaymentWithCreditCardAsync(amount, _cardBillingZip, _cardNumber, _cardOwnerName, _cardExpiry, _cardCvv, ccIssuer, _paymentOption, isIncludeCancellationfees , handlerAction);

                isAuthorizedByCard = true;
            }
            else
            {
                await WebService.MakeMonthlyPaymentWithAccountAsync(amount, _accountType, _accountOwnerName, _accountNumber, _routingNumber, _bankName, _paymentOption, isIncludeCancellationfees, handlerAction);

                isAuthorizedByAccount = true;
            }

            // Scheduling runs after the payment call, and only when pay-on-specific-day is
            // checked.
            var hasSavedPayment = await SavePaymentDetailsAsync();

            var isAuthorized = isAuthorizedByCard || isAuthorizedByAccount;

            string paymentStatus = _paymentOption == 0
                ? LocalizationHelper.YourPaymentOfMessage3 + _financeStatusValues.PaymentDue.ToString(AppConstant.AmountDisplayFormat) + LocalizationHelper.WasReceived
                : LocalizationHelper.YourPaymentOfMessage + amount.ToString(AppConstant.AmountDisplayFormat) + LocalizationHelper.WasReceived;

            // The follow-up dialog appears only when the payment call was made and the
            // day-of-month schedule was saved. Otherwise the page stays open with no dialog.
            if (isAuthorized && hasSavedPayment && paymentStatus.Contains("$"))
            {
                var response = await ApplicationService.DisplayDialogAsync(paymentStatus, LocalizationHelper.WouldYouLikeToAddAnotherPayment, false);

                if (response != null && response.HasConfirmed)
                {
                    // Confirming returns to the payment-request view so another payment can be
                    // entered; declining leaves the page.
                    SelectPaymentOption.Execute(ApplicationView.RequestPaymentViewId);
                }
                else
                {
                    Navigation.GoBack();
                }
            }
        }

        private async void HandleAsync_IntendToPayOnSpecificDay()
        {
            // This path asks about device security before checking the contract, the reverse of
            // the pay paths.
            if (!(await WarnWhenHasNoSecurityAsync()))
            {
                return;
            }

            if (!ShouldAllowToMakeMonthlyPayment())
            {
                return;
            }

            // After both checks pass, the pay-on-specific-day flag is toggled and sent to the
            // server.
            UpdatePaymentOptionOnSpecificDateOptionAsync();
        }

        private async void HandleAsync_PaySavedPayment(SavedPaymentResponse payment)
        {
            if (!ShouldAllowToMakeMonthlyPayment())
            {
                return;
            }

            if (!await WarnWhenHasNoSecurityAsync())
            {
                return;
            }

            await ApplicationService.IndicateWorkStartedAsync();

            var amount = _displayAmount.ParseToFloat();

            if (amount > _maximumPaymentAmount)
            {
                await ApplicationService.IndicateWorkEndedAsync();

                ApplicationService.DisplayAlert("You are not permitted to pay more than $" + _maximumPaymentAmountDisplay + " on your loan at a time with your omniAccess app.");

                return;
            }

            // Saved entries of type "A" are accounts. Any other type is treated as a card.
            var forAccount = payment.PaymentType == "A";
            var inputMessage = "Enter CVV for Card: " + CreditCardUtils.MaskCardNumber(payment.Number);

            if (forAccount)
            {
                // Accounts ask for the routing number and cards for the CVV. The text typed here
                // is sent as the security value.
                inputMessage = "Enter Routing Number for Account: " + AccountUtils.MaskAccountNumber(payment.Number);
            }

            var securityResponse = await ApplicationService.DisplaySecurityDialogAsync(
                forAccount ? "Authorize Account Payment" : "Authorize Card Payment", inputMessage, forAccount);

            // A cancelled or empty security dialog gives null text, which ends the busy indicator
            // and stops.
            if (securityResponse?.Text == null)
            {
                await ApplicationService.IndicateWorkEndedAsync();
                return;
            }

            var hasReceivedResponse = false;

            var isAuthorized = false;

            // The busy indicator ends on every callback, but the success dialog and list refresh
            // run only once, and only when the call has been marked authorised.
            async void confirmedHandlerAction(ServiceResponseBase serviceResponse)
            {
                await ApplicationService.IndicateWorkEndedAsync();

                if (hasReceivedResponse)
                {
                    return;
                }

                hasReceivedResponse = true;

                if (isAuthorized)
                {
                    _onSavedPaymentListUpdated?.Invoke();

                    var response = await ApplicationService.DisplayDialogAsync(LocalizationHelper.YourPaymentWasReceived,
                        LocalizationHelper.WouldYouLikeToAddAnotherPayment, showCancelOption: false);

                    if (response != null && response.HasConfirmed)
                    {
                        SelectPaymentOption.Execute(ApplicationView.RequestPaymentViewId);
                    }
                    else
                    {
                        Navigation.GoBack();
                    }
                }
            }

            var makeMonthlyPaymentResponse = await ApplicationService.DisplayDialogAsync(
                   forAccount ? "Authorize Account Payment" : "Authorize Card Payment",
                   $"\n\n{(forAccount ? $"Routing: {AccountUtils.MaskAccountNumber(payment.Number)}" : CreditCardUtils.MaskCardNumber(payment.Number))}\n\nAmount: ${amount.ToString(AppConstant.AmountDisplayFormat)}",
                   true);

            if (!makeMonthlyPaymentResponse.HasConfirmed)
            {
                await ApplicationService.IndicateWorkEndedAsync();
                return;
            }

            var dayOfMonth = DateTime.Now.Day;

            // The same cancellation-fee rule as the card/account path applies here.
            var isIncludeCancellationfees = _financeStatusValues.IsRecentAutoEnrolled && _financeStatusValues.CancellationFeesDue > 0 && dayOfMonth >= 8;

            if (forAccount)
            {
                var accountType = payment.PaymentObject.AccountType.ToEnum<AccountType>();

                // For saved accounts the payment option is sent as 2 when cancellation fees are
                // included and 1 otherwise, instead of the selected payment option.
                var paymentOption = isIncludeCancellationfees ? 2 : 1;

                await WebService.MakeMonthlyPaymentWithSavedAccountIdAsync(amount, paymentOption, payment.Id, accountType, securityResponse.Text, confirmedHandlerAction);

                isAuthorized = true;
            }
            else
            {
                // For saved cards the selected payment option is passed unchanged.
                await WebService.MakeMonthlyPaymentWithSavedCardIdAsync(amount, _paymentOption, payment.PaymentObject.Pan, payment.Id, false, securityResponse.Text, confirmedHandlerAction);

                isAuthorized = true;
            }
        }

        private async void HandleAsync_DeletePayment(string paymentID)
        {
            // A null id is ignored before any dialog or security prompt.
            if (paymentID == null)
            {
                return;
            }

            if (!await WarnWhenHasNoSecurityAsync())
            {
                return;
            }

            var response = await ApplicationService.DisplayDialogAsync(LocalizationHelper.AreYouSureWantToRemoveThisPayment, LocalizationHelper.RemovePayment);

            if (!response.HasConfirmed)
            {
                return;
            }

            await ApplicationService.IndicateWorkStartedAsync();

            var hasReceivedResponse = false;

            await WebService.DeleteSavedPaymentInformation(paymentID, async (ServiceResponseBase serviceResponse) =>
            {
                if (hasReceivedResponse)
                {
                    return;
                }

                hasReceivedResponse = true;

                await ApplicationService.IndicateWorkEndedAsync();

                if (!serviceResponse.HasSucceded)
                {
                    ApplicationService.DisplayNoConnectionError();
                }
                else
                {
                    // The list is reloaded through the caching state, so the deletion shows only
                    // if that state is Valid or Idle.
                    LoadSavedPayments();
                }
            });
        }
        #endregion

        #region Helpers

        /// <summary>
        /// Returns true only when pay-on-specific-day is checked and scheduling returned no errors.
        /// If the due day was never fetched, day 0 is sent.
        /// </summary>
        private async Task<bool> SavePaymentDetailsAsync()
        {
            if (!_payOnSpecificDayChecked)
            {
                return false;
            }

            if (_paymentUI == 1)
            {
                var ccIssuer = CreditCardUtils.GetIssuer(_cardNumber);

                var monthlyServiceResponse = await WebService.ScheduleDayOfMonthbyCardAsync(_dueDay.GetValueOrDefault(), ccIssuer, _cardNumber, _cardOwnerName, _cardExpiry, _cardCvv);

                if (monthlyServiceResponse.HasErrors)
                {
                    await HandleInvalidServiceResponse(monthlyServiceResponse);

                    return false;
                }

                await ProcessMonthlyPaymentServiceResponseAsync(monthlyServiceResponse);
            }
            else
            {
                // Only the localized Savings label maps to "SAVINGS"; every other value is sent as
                // "CHECKING".
                var accountType = _accountType == LocalizationHelper.Savings ? "SAVINGS" : "CHECKING";

                var monthlyServiceResponse = await WebService.ScheduleDayOfMonthbyAccountAsync(_dueDay.GetValueOrDefault(), accountType, _accountOwnerName, _accountNumber, _routingNumber, _bankName);

                if (monthlyServiceResponse.HasErrors)
                {
                    await HandleInvalidServiceResponse(monthlyServiceResponse);

                    return false;
                }

                await ProcessMonthlyPaymentServiceResponseAsync(monthlyServiceResponse);
            }

            return _payOnSpecificDayChecked;
        }

        /// <summary>
        /// Returns true when the device is secured. Otherwise the user is asked whether to
        /// continue, and a null answer also counts as continuing.
        /// </summary>
        private async Task<bool> WarnWhenHasNoSecurityAsync()
        {
            var hasSecurity = await ApplicationService.HasDevicePassAuthenticationAsync(FingerprintAuthenticationReason.HasNoDeviceSecurity);

            if (!hasSecurity)
            {
                var response = await ApplicationService.DisplayDialogAsync(LocalizationHelper.Continue, LocalizationHelper.CompleteYourTransaction, false);

                return response == null || response.HasConfirmed;
            }

            return true;
        }

        /// <summary>
        /// A cancelled contract blocks payment without an alert. Other blocks show a message built
        /// from the impound flag, the remaining days and the latest due status.
        /// </summary>
        private bool ShouldAllowToMakeMonthlyPayment()
        {
            if (_financeStatusValues.CancellationDate != null)
            {
                return false;
            }

            // When impounded, the four cases cover every value: remaining days split at 30, and
            // due status split between 15 and 16. When not impounded, only a due status above 15
            // blocks. For example, not impounded with status 10 is allowed, while impounded with
            // status 10 and 20 remaining days is blocked.
            string financeStatusMessage = _financeStatusValues.ImpoundFlag switch
            {
                true when _financeStatusValues.RemainingDays < 30 && _financeStatusValues.LatestDueStatus > 15 => string.Format("This contract's outstanding balance is due in full as it is recent or non-compliant and the following vehicle is imounded. Please contact customer support at {0} as soon as possible.", BuildConfig.ServicePhoneNumber),
                true when _financeStatusValues.RemainingDays >= 30 && _financeStatusValues.LatestDueStatus > 15 => string.Format("This contract is now recent and non-complaint and the following vehicle is imounded. Please contact customer support at {0} as soon as possible.", BuildConfig.ServicePhoneNumber),
                true when _financeStatusValues.RemainingDays < 30 && _financeStatusValues.LatestDueStatus < 16 => string.Format("This contract's outstanding balance is due in full as it is recent or non-compliant.\nThis vehicle may be eligible for recovery. Please contact the dealership for further assistance."),
                true when _financeStatusValues.RemainingDays >= 30 && _financeStatusValues.LatestDueStatus < 16 => string.Format("This contract is now recent and non-complaint and the following vehicle may be eligible for recovery. Please contact the dealership for further assistance."),
                false when _financeStatusValues.RemainingDays < 30 && _financeStatusValues.LatestDueStatus > 15 => string.Format("This contract's outstanding balance is due in full as it is recent or non-compliant.\nThis vehicle may be eligible for recovery. Please contact the dealership for further assistance."),
                false when _financeStatusValues.RemainingDays >= 30 && _financeStatusValues.LatestDueStatus > 15 => string.Format("This contract is now recent and non-complaint and the following vehicle may be eligible for recovery. Please contact the dealership for further assistance."),
                _ => null
            };

            if (!string.IsNullOrEmpty(financeStatusMessage))
            {
                _ = ApplicationService.DisplayAlert(financeStatusMessage);
                return false;
            }

            return true;
        }
        #endregion
        #endregion

        #region Asynchronous Handler Methods

        private async Task ProcessSavedPaymentListServiceResponseAsync(ServiceResponse<SavedPaymentListResponse> serviceResponse)
        {
            var hasReceivedResponse = false;

            // This handler and the decrypt error handler share the one-shot flag, so only the
            // first completion ends the busy indicator and shows an error.
            async void handlerAction(ServiceResponseBase sresponse)
            {
                if (hasReceivedResponse)
                {
                    return;
                }

                hasReceivedResponse = true;

                await ApplicationService.IndicateWorkEndedAsync();

                // On iOS the popup is closed here as well, since the flow ends in this handler.
                if (Platform.iOS == Device.RuntimePlatform)
                {
                    await ApplicationService.RemovePopupPageAsync();
                }

                if (!sresponse.HasSucceded)
                {
                    ApplicationService.DisplayDescriptiveError(sresponse);
                }
            }

            // An invalid response stops the flow before the cache is touched. The iOS popup is
            // still closed.
            if (await HandleInvalidServiceResponse(serviceResponse))
            {
                if (Platform.iOS == Device.RuntimePlatform)
                {
                    await ApplicationService.RemovePopupPageAsync();
                }

                return;
            }

            // The cache is written and marked Success before the UI update, so later appearances
            // can find it.
            PreferenceObjectsTransporter.SavedPayments = serviceResponse.Result.SavedPayments;
            AccountDataService.UpdateCachingState(CachingType.Payment, PreferenceResults.Success);

            UpdateSavedPaymentList(serviceResponse.Result.SavedPayments);

            ResetPaymentUI();

            // When there is no security token there is nothing to decrypt, so the flow finishes at
            // once through the shared handler.
            if (string.IsNullOrEmpty(serviceResponse.Result.Security))
            {
                handlerAction(serviceResponse);

                return;
            }

            _ = WebService.GetSavedPaymentEncryptionKeyAsync(serviceResponse.Result.Security, (ServiceResponse<SavedPaymentEncryptionKeyResponse> response) =>
            {
                async void inlineHandlerAction(ServiceResponseBase sresponse)
                {
                    if (hasReceivedResponse)
                    {
                        return;
                    }

                    hasReceivedResponse = true;

                    await ApplicationService.IndicateWorkEndedAsync();

                    ApplicationService.DisplayDescriptiveError(sresponse);

                    if (Platform.iOS == Device.RuntimePlatform)
                    {
                        await ApplicationService.RemovePopupPageAsync();
                    }
                }

                Task inlineAction()
                {
                    return ApplicationService.IndicateWorkEndedAsync();
                }

                // Decryption reports success through the list-updated delegate, ends the busy
                // indicator through inlineAction, and reports failure through the shared one-shot
                // handler.
                _ = ApplicationService.DescryptSavedPaymentsAsync(serviceResponse, response, _onSavedPaymentListUpdated, inlineAction, (ServiceResponseBase sresponse) => inlineHandlerAction(sresponse));
            });
        }

        private async Task ProcessPaymentOnSpecificDateOptionUpdateResponseAsync(ServiceResponseBase serviceResponse)
        {
            if (await HandleInvalidServiceResponse(serviceResponse))
            {
                return;
            }
        }

        private Task ProcessCreditCardServiceResponseAsync(ServiceResponseBase serviceResponse)
        {
            return ProcessOperationResponseInfoAsync(serviceResponse, LocalizationHelper.UpdateCardPaymentInformation);
        }

        private async void ProcessMonthlyPaymentInformationServiceResponse(ServiceResponseBase monthlyServiceResponse)
        {
            await ProcessMonthlyPaymentInformationServiceResponseAsync(monthlyServiceResponse);
        }

        /// <summary>
        /// An invalid scheduling response stops the flow before payment info is requested.
        /// </summary>
        private async Task ProcessMonthlyPaymentInformationServiceResponseAsync(ServiceResponseBase monthlyServiceResponse)
        {
            if (await HandleInvalidServiceResponse(monthlyServiceResponse))
            {
                return;
            }

            var hasReceivedResponse = false;

            async void handlerAction(ServiceResponse<FinanceStatus> serviceResponse)
            {
                if (hasReceivedResponse)
                {
                    return;
                }

                hasReceivedResponse = true;

                await ApplicationService.IndicateWorkEndedAsync();

                // On success the finance values are refreshed and focus moves to the amount field.
                if (serviceResponse.HasSucceded)
                {
                    SetFinanceStatusValues(serviceResponse.Result);

                    _onFocusToPaymentAmount?.Invoke();
                }
                else
                {
                    ApplicationService.DisplayNoConnectionError();
                }
            }

            if (_paymentUI == 1)
            {
                var ccIssuer = CreditCardUtils.GetIssuer(_cardNumber);

                await WebService.GetPaymentRequiredInfoForCardAsync(ccIssuer, _cardOwnerName, _cardNumber, _cardExpiry, _cardCvv, _paymentOption, handlerAction);
            }
            else
            {
                var type = AccountUtils.GetTypeForValue(_accountType);

                // The account type is sent to the server as "S" for savings and "C" for anything
                // else.
                var response = type == "SAVINGS" ? "S" : "C";

                await WebService.GetPaymentRequiredInfoForAccountAsync(response, _accountOwnerName, _accountNumber, _routingNumber, _bankName, _paymentOption, handlerAction);
            }
        }

        private async Task ProcessPaymentRequiredServiceResponseAsync(ServiceResponseBase serviceResponse)
        {
            var hasReceivedResponse = false;

            var messageContent = string.Empty;

            async void handlerAction(ServiceResponse<FinanceStatus> serviceResponse)
            {
                if (hasReceivedResponse)
                {
                    return;
                }

                hasReceivedResponse = true;

                await ApplicationService.IndicateWorkEndedAsync();

                if (_financeStatusValues.HasProcessedPayment)
                {
                    messageContent += "\n" + LocalizationHelper.NoAdditionalPaymentsWhileProcessingMessage;

                    ApplicationService.DisplayAlert(LocalizationHelper.NoAdditionalPaymentsWhileProcessing, messageContent);
                }
                else if (_financeStatusValues.CancellationDate != null)
                {
                    messageContent += "\n" + LocalizationHelper.FinanceCancelled;

                    ApplicationService.DisplayAlert(LocalizationHelper.FinanceCancelled, messageContent);
                }
                else
                {
                    // This branch runs only when no payment is processing and the contract is not
                    // cancelled.
                    IsSavedAccount = false;

                    await ApplicationService.IndicateWorkEndedAsync();

                    if (await HandleInvalidServiceResponse(serviceResponse))
                    {
                        return;
                    }

                    // The total is payment due plus past-due amount plus repossession fees. For
                    // example, 300 + 50 + 25 gives 375.
                    var totalPaymentAmount = _financeStatusValues.PaymentDue + _financeStatusValues.PastDueAmount + _financeStatusValues.RePossessionFees;

                    // With auto-debit active, the amount is filled in and the method returns
                    // without the minimum check or scheduling.
                    if (serviceResponse.Result.HasAutodebitActivated)
                    {
                        IsCreditCardValidationEnabled = false;

                        if (_paymentOption == 0)
                        {
                            TotalPaymentAmount = _financeStatusValues.PaymentDue;

                            PaymentAmount = _financeStatusValues.PaymentDue.ToString(AppConstant.AmountDisplayFormat);
                        }
                        else
                        {
                            TotalPaymentAmount = totalPaymentAmount;

                            PaymentAmount = totalPaymentAmount.ToString(AppConstant.AmountDisplayFormat);
                        }
                        return;
                    }

                    IsCreditCardValidationEnabled = true;

                    // Option 1 takes the full total; any other option takes only the payment due.
                    var amount = _paymentOption == 1 ? totalPaymentAmount : _financeStatusValues.PaymentDue;

                    TotalPaymentAmount = amount;

                    PaymentAmount = amount.ToString(AppConstant.AmountDisplayFormat);

                    // Amounts under the app minimum only raise an alert; nothing is scheduled.
                    if (amount < AppConstant.MinPaymentOption)
                    {
                        await ApplicationService.DisplayAlertAsync("You need to pay at least $" + AppConstant.MinPaymentOption + " through your app");
                    }
                    else
                    {
                        var hasSavedPayment = await SavePaymentDetailsAsync();

                        if (hasSavedPayment)
                        {
                            string paymentStatus = _paymentOption == 0
                                ? LocalizationHelper.YourDueAmountOfMessage + _financeStatusValues.PaymentDue.ToString(AppConstant.AmountDisplayFormat) + LocalizationHelper.WasScheduled
                                : LocalizationHelper.YourPaymentOfMessage + amount.ToString(AppConstant.AmountDisplayFormat) + LocalizationHelper.WasScheduled;

                            var response = await ApplicationService.DisplayDialogAsync(paymentStatus, LocalizationHelper.WouldYouLikeToAddAnotherPayment, false);

                            if (response != null && response.HasConfirmed)
                            {
                                SelectPaymentOption.Execute(ApplicationView.RequestPaymentViewId);
                            }
                            else
                            {
                                Navigation.GoBack();
                            }
                        }
                    }
                }
            }

            // The finance status is fetched first, and all of the checks above run in its
            // callback.
            await WebService.GetFinanceStatusInformationAsync(true, handlerAction);
        }

        private async Task ProcessMonthlyPaymentServiceResponseAsync(ServiceResponseBase serviceResponse)
        {
            var hasProcessedPayment = false;
            var hasReceivedResponse = false;

            var messageContent = string.Empty;

            async void handlerAction(ServiceResponseBase resp)
            {
                if (hasReceivedResponse)
                {
                    return;
                }

                hasReceivedResponse = true;

                await ApplicationService.IndicateWorkEndedAsync();

                if (_financeStatusValues.HasProcessedPayment)
                {
                    messageContent += "\n" + LocalizationHelper.NoAdditionalPaymentsWhileProcessingMessage;

                    ApplicationService.DisplayAlert(LocalizationHelper.NoAdditionalPaymentsWhileProcessing, messageContent);
                }
                else if (_financeStatusValues.CancellationDate != null)
                {
                    messageContent += "\n" + LocalizationHelper.FinanceCancelled;

                    ApplicationService.DisplayAlert(LocalizationHelper.FinanceCancelled, messageContent);
                }
            }

            // Scheduling results go through the shared operation handler. The callback only warns
            // when a payment is processing or the contract is cancelled.
            await ProcessOperationResponseInfoAsync(serviceResponse, LocalizationHelper.ScheduleMonthlyPayment, successOperationAction: handlerAction);
        }

        private async Task ProcessSavedPaymentServiceResponseAsync(ServiceResponseBase serviceResponse)
        {
            var hasReceivedResponse = false;

            var messageContent = string.Empty;

            async void handlerAction(ServiceResponseBase serviceResponse)
            {
                if (hasReceivedResponse)
                {
                    return;
                }

                hasReceivedResponse = true;

                await ApplicationService.IndicateWorkEndedAsync();

                if (_financeStatusValues.HasProcessedPayment)
                {
                    messageContent += "\n" + LocalizationHelper.NoAdditionalPaymentsWhileProcessingMessage;

                    ApplicationService.DisplayAlert(LocalizationHelper.NoAdditionalPaymentsWhileProcessing, messageContent);

                    return;
                }
            }

            await ProcessOperationResponseInfoAsync(serviceResponse, LocalizationHelper.ScheduleMonthlyPayment, successOperationAction: handlerAction);
        }
        #endregion
    }
}
