/*
 * Runs a monthly-payment page where the user pays the amount due with a newly entered card, a bank
 * account or a saved payment, and can switch a pay-on-specific-day flag on the policy.
 * OnPageAppearing starts several server requests: saved payments, finance status, amount due,
 * maximum amount and the specific-day flag. Their callbacks fill the bindable properties whenever
 * each reply arrives. PaymentUI, chosen through SelectPaymentOption, decides which fields and
 * buttons show and which payment call is made. Each pay path checks for a cancelled contract,
 * device authentication and the maximum amount, then asks the user to authorize before sending. A
 * successful reply reloads the data and offers another payment or a return to the previous page.
 * Views plug in through the write-only delegates to move focus, adapt card fields or react to a
 * new saved list.
 */
using System;
using SelsaTor.Behaviors;
using SelsaTor.Common;
using SelsaTor.Models;
using SelsaTor.Services;
using SelsaTor.Services.ApplicationServices;
using SelsaTor.Services.Interfaces;
using SelsaTor.Services.Responses;
using SelsaTor.Services.Responses.Models;
using SelsaTor.Views;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using Xamarin.Forms;

namespace SelsaTor.ViewModels
{
    public partial class MakeMonthlyPaymentViewModel : PageViewModelBase
    {
        #region Parameters

        public bool ShowPaymentButton
        {
            get => _showPaymentButton;
            set => SetProperty(ref _showPaymentButton, value);
        }

        public bool HasAuthorizedAutoDebit
        {
            get => _hasAuthorizedAutoDebit;
            set => SetProperty(ref _hasAuthorizedAutoDebit, value);
        }

        /// <summary>
        /// Sent as the last flag of ValidateAndProcessPaymentNew for both card and account
        /// payments; saved-payment payments do not use it.
        /// </summary>
        public bool ShouldSavePayment
        {
            get => _shouldSavePayment;
            set => SetProperty(ref _shouldSavePayment, value);
        }

        public bool IsCreditCardNumberValid
        {
            get => _isCreditCardNumberValid;
            set => SetProperty(ref _isCreditCardNumberValid, value);
        }

        public bool IsSavedAccount
        {
            get => _isSavedAccount;
            set => SetProperty(ref _isSavedAccount, value);
        }

        /// <summary>
        /// Filled from the server when the page appears and flipped by PayOnSpecificDayCommand.
        /// When it is true after a successful new-card or account payment, the flag is sent to the
        /// server again.
        /// </summary>
        public bool PayOnSpecificDayChecked
        {
            get => _payOnSpecificDayChecked;
            set => SetProperty(ref _payOnSpecificDayChecked, value);
        }

        /// <summary>
        /// True once the first finance row carried a due date; it stays false when that row is
        /// missing or has no date.
        /// </summary>
        public bool HasFetchedDueDate
        {
            get => _hasFetchedDueDate;
            set => SetProperty(ref _hasFetchedDueDate, value);
        }

        /// <summary>
        /// Selects the visible form and the payment call: 1 card, 2 account, 3 saved list. Set
        /// through UpdatePaymentUI so the visibility flags change with it.
        /// </summary>
        public short PaymentUI
        {
            get => _paymentUI;
            set => SetProperty(ref _paymentUI, value);
        }

        /// <summary>
        /// The option picked by the user. It maps to PaymentUI, except that Constants.SAVED_PAYMENT
        /// maps to UI 3.
        /// </summary>
        public short PaymentOption
        {
            get => _paymentOption;
            set => SetProperty(ref _paymentOption, value);
        }

        /// <summary>
        /// Free text such as "MASTER CARD". SelectedCreditCardIssuer turns it into an issuer for
        /// validation and for the value sent to the server.
        /// </summary>
        public string CreditCardType
        {
            get => _creditCardType;
            set => SetProperty(ref _creditCardType, value);
        }

        /// <summary>
        /// Compared only with Constants.ACH_SAVINGS; any other value is labelled and sent as
        /// checking.
        /// </summary>
        public string AccountType
        {
            get => _accountType;
            set => SetProperty(ref _accountType, value);
        }

        public string SelectedPaymentSectionTitle
        {
            get => _selectedPaymentSectionTitle;
            set => SetProperty(ref _selectedPaymentSectionTitle, value);
        }

        /// <summary>
        /// The amount due as two-decimal invariant text. UpdatePaymentUI copies it into
        /// DisplayAmount to restore the entry.
        /// </summary>
        public string PaymentAmount
        {
            get => _paymentAmount;
            set => SetProperty(ref _paymentAmount, value);
        }

        public float TotalPaymentAmount
        {
            get => _totalPaymentAmount;
            set => SetProperty(ref _totalPaymentAmount, value);
        }

        /// <summary>
        /// A payment above this value is refused on the page before any confirmation dialog. Its
        /// text form, MaximumPaymentAmountDisplay, is used in that message.
        /// </summary>
        public float MaximumPaymentAmount
        {
            get => _maximumPaymentAmount;
            set => SetProperty(ref _maximumPaymentAmount, value);
        }

        public string MaximumPaymentAmountDisplay
        {
            get => _maximumPaymentAmountDisplay;
            set => SetProperty(ref _maximumPaymentAmountDisplay, value);
        }

        /// <summary>
        /// The text bound to the amount entry. Both pay handlers parse it with ParseAmount, so
        /// this, not PaymentAmount, is the amount actually charged.
        /// </summary>
        public string DisplayAmount
        {
            get => _displayAmount;
            set => SetProperty(ref _displayAmount, value);
        }

        public string CardOwnerName
        {
            get => _cardOwnerName;
            set => SetProperty(ref _cardOwnerName, value);
        }

        public string CardNumber
        {
            get => _cardNumber;
            set => SetProperty(ref _cardNumber, value);
        }

        public string CardExpiry
        {
            get => _cardExpiry;
            set => SetProperty(ref _cardExpiry, value);
        }

        public string CardCvv
        {
            get => _cardCvv;
            set => SetProperty(ref _cardCvv, value);
        }

        public string CardBillingZip
        {
            get => _cardBillingZip;
            set => SetProperty(ref _cardBillingZip, value);
        }

        public string AccountOwnerName
        {
            get => _accountOwnerName;
            set => SetProperty(ref _accountOwnerName, value);
        }

        public string BankName
        {
            get => _bankName;
            set => SetProperty(ref _bankName, value);
        }

        public string RoutingNumber
        {
            get => _routingNumber;
            set => SetProperty(ref _routingNumber, value);
        }

        public string AccountNumber
        {
            get => _accountNumber;
            set => SetProperty(ref _accountNumber, value);
        }

        public ObservableCollection<SavedPaymentResponse> SavedPayments
        {
            get => _savedPayments;
            set => SetProperty(ref _savedPayments, value);
        }

        public bool IsSavedVisible
        {
            get => _isSavedVisible;
            set => SetProperty(ref _isSavedVisible, value);
        }

        public bool AmountVisible
        {
            get => _amountVisible;
            set => SetProperty(ref _amountVisible, value);
        }

        /// <summary>
        /// When false, the card number, expiry and CVV are not checked before the authorization
        /// dialog.
        /// </summary>
        public bool IsCreditCardValidationEnabled
        {
            get => _isCreditCardValidationEnabled;
            set => SetProperty(ref _isCreditCardValidationEnabled, value);
        }

        /// <summary>
        /// Replaced on each finance reply. It is never null: a missing row becomes a new
        /// FinanceTable, so ShouldAllowToMakeMonthlyPayment can read CancelDate directly.
        /// </summary>
        public FinanceTable FinanceStatusValues
        {
            get => _financeStatusValues;
            set => SetProperty(ref _financeStatusValues, value);
        }

        public string DueDate
        {
            get => _dueDate;
            set => SetProperty(ref _dueDate, value);
        }

        public string CreditAmount
        {
            get => _creditAmount;
            set => SetProperty(ref _creditAmount, value);
        }

        public string LateFeesDue
        {
            get => _lateFeesDue;
            set => SetProperty(ref _lateFeesDue, value);
        }

        public string CancelFeesDue
        {
            get => _cancelFeesDue;
            set => SetProperty(ref _cancelFeesDue, value);
        }

        public string PayOnSpecificDayMessage
        {
            get => _payOnSpecificDayMessage;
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

        /// <summary>
        /// Write-only hooks for the view. Each is invoked with ?. so an unset one is skipped.
        /// </summary>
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
        private bool _isCreditCardNumberValid;
        private bool _payOnSpecificDayChecked;
        private bool _hasFetchedDueDate;

        private short _paymentUI;
        private short _paymentOption;

        /// <summary>
        /// Parts of the first finance row's due date; null when that row has no date. Only the day
        /// is read, for PayOnSpecificDayMessage.
        /// </summary>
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

        /// <summary>
        /// Two decimals, always used with the invariant culture, e.g. 12.5 becomes "12.50" whatever
        /// the device language.
        /// </summary>
        private const string AmountDisplayFormat = "0.00";

        private System.Action<CreditCardIssuer> _onCreditCardTypeSelected;
        private System.Action<bool> _onPaymentOptionChanged;
        private System.Action _onSavedPaymentListUpdated;
        private System.Action _onFocusToPaymentAmount;
        #endregion

        #region Constructor

        /// <summary>
        /// Defaults open the card form (UI 1) with payment option 1, no issuer chosen and a checking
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

            _creditCardType = string.Empty;
            // The account form starts as checking unless the user picks savings.
            _accountType = Constants.ACH_CHECK;

            _savedPayments = new ObservableCollection<SavedPaymentResponse>();
            _financeStatusValues = new FinanceTable();

            // Commands bound to the handlers below. The async ones are async void, so their work
            // continues after Execute returns.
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
        /// Each time the page appears it reloads saved payments, the finance status, the amount due
        /// and the maximum, resets the amount fields for the current UI, and fetches the
        /// pay-on-specific-day flag.
        /// </summary>
        public override void OnPageAppearing()
        {
            // These requests start in this order, but each callback runs when its own reply
            // arrives, so their results can land in any order.
            LoadSavedPayments();

            LoadFinanceStatus();

            // Shows or hides the forms for the current UI and may retitle the page if the title is
            // still the generic heading.
            UpdatePaymentUI(_paymentUI, shouldUpdateTitle: true);

            FetchPaymentOptionOnSpecificDateOptionAsync();
        }

        private void UpdatePaymentUI(short paymentInterface, bool shouldUpdateTitle)
        {
            PaymentUI = paymentInterface;

            // PaymentUI 1 is the card form, 2 is the account form and 3 is the saved-payment list.
            // Only 1 and 2 show the amount entry and the pay button; each saved payment has its own.
            AmountVisible = paymentInterface < 3;
            // Each saved entry carries its own pay button, so the shared amount entry and pay
            // button are hidden only in UI 3.
            ShowPaymentButton = paymentInterface < 3;
            IsSavedVisible = paymentInterface == 3;

            if (paymentInterface == 3)
            {
                return;
            }

            // The amount to pay starts as the amount due.
            DisplayAmount = _paymentAmount;

            // The page is retitled only while it still shows the generic heading, so a title
            // already set by a card or account type choice survives. UI values other than 1 and 2
            // fall to the default case and keep that heading.
            if (!shouldUpdateTitle || Title != AppResources.PaymentModeTitle)
            {
                return;
            }

            Title = paymentInterface switch
            {
                1 => _creditCardType,
                2 => _accountType,
                _ => AppResources.PaymentModeTitle
            };
        }

        /// <summary>
        /// The saved payments come from the server each time.
        /// </summary>
        private void LoadSavedPayments()
        {
            var settings = SettingsService.Instance;

            // On an error reply the current list is left as it is, with no message.
            App.AsmxManager.GetSavedPayments(settings.ApiAuthenticateKey, settings.DeviceAuthenticateKey, settings.PolicyGUID, serviceResponse =>
            {
                if (!serviceResponse.HasReturnError)
                {
                    UpdateSavedPaymentList(serviceResponse.ResponseData?.SavedPayments);
                }
            });
        }

        /// <summary>
        /// Each saved payment gets its pay and delete commands before the list is shown.
        /// </summary>
        private void UpdateSavedPaymentList(IList<SavedPaymentResponse> savedPayments)
        {
            // A null list from the server is treated as empty, so the shown list is cleared rather
            // than kept.
            savedPayments = savedPayments ?? new List<SavedPaymentResponse>();

            foreach (var savedPayment in savedPayments)
            {
                // Every entry shares the same two commands. The entry itself (pay) or its ID text
                // (delete) reaches the handler as the command parameter.
                savedPayment.PayCommand = PayBySavedPayment;
                savedPayment.DeleteCommand = DeleteSavedPayment;
            }

            // A new collection replaces the old one, so the binding sees a single property change
            // instead of item-by-item updates.
            SavedPayments = new ObservableCollection<SavedPaymentResponse>(savedPayments);

            _onSavedPaymentListUpdated?.Invoke();
        }

        /// <summary>
        /// The finance status (due date, credits, fees), the amount due and the most one payment may
        /// be, from the server. On success the finance values are refreshed and focus moves to the
        /// amount field.
        /// </summary>
        private void LoadFinanceStatus()
        {
            var settings = SettingsService.Instance;

            // The three requests are independent. Only this one reports an error to the user; the
            // two amount requests ignore errors and keep their previous values.
            App.AsmxManager.GetFinanaceStatus(settings.ApiAuthenticateKey, settings.DeviceAuthenticateKey, settings.PolicyGUID, async serviceResponse =>
            {
                if (!serviceResponse.HasReturnError)
                {
                    SetFinanceStatusValues(serviceResponse.ResponseData);

                    _onFocusToPaymentAmount?.Invoke();
                }
                else
                {
                    await NavigationService.ShowMessage(AppResources.MakePaymentHeading, serviceResponse.ReturnMessage);
                }
            });

            App.AsmxManager.GetMonthlyPaymentAmount(settings.ApiAuthenticateKey, settings.DeviceAuthenticateKey, settings.PolicyGUID, serviceResponse =>
            {
                if (!serviceResponse.HasReturnError)
                {
                    // Text that does not parse counts as 0, e.g. "$45.5" gives 45.5 while "abc"
                    // gives 0.
                    TotalPaymentAmount = ParseAmount(serviceResponse.ReturnObject);

                    // Both fields are reset, so any amount the user typed is replaced by the
                    // amount due each time this reply arrives, e.g. 45.5 becomes "45.50".
                    PaymentAmount = DisplayAmount = _totalPaymentAmount.ToString(AmountDisplayFormat, CultureInfo.InvariantCulture);
                }
            });

            App.AsmxManager.GetMaxMonthlyPaymentAmount(settings.ApiAuthenticateKey, settings.DeviceAuthenticateKey, settings.PolicyGUID, serviceResponse =>
            {
                if (!serviceResponse.HasReturnError)
                {
                    MaximumPaymentAmount = ParseAmount(serviceResponse.ReturnObject);

                    MaximumPaymentAmountDisplay = _maximumPaymentAmount.ToString(AmountDisplayFormat, CultureInfo.InvariantCulture);
                }
            });
        }

        /// <summary>
        /// The first finance row gives the due date (and its day, month and year), the credits and
        /// the fees.
        /// </summary>
        private void SetFinanceStatusValues(FinanceStatus financeStatus)
        {
            // A null status, null table or empty table yields a default FinanceTable, so the reads
            // below never hit a null row.
            FinanceStatusValues = financeStatus?.Table?.FirstOrDefault() ?? new FinanceTable();

            _dueDay = _financeStatusValues.DueDate?.Day;
            _dueMonth = _financeStatusValues.DueDate?.Month;
            _dueYear = _financeStatusValues.DueDate?.Year;

            // "d" is the short date pattern of the current culture, unlike the amounts, which use
            // the invariant culture.
            DueDate = _financeStatusValues.DueDate?.ToString("d");
            CreditAmount = _financeStatusValues.AccountCredits.ToString(AmountDisplayFormat, CultureInfo.InvariantCulture);
            LateFeesDue = _financeStatusValues.LateFeesDue.ToString(AmountDisplayFormat, CultureInfo.InvariantCulture);
            CancelFeesDue = _financeStatusValues.CancelFeesDue.ToString(AmountDisplayFormat, CultureInfo.InvariantCulture);
            // With no due date _dueDay is null, and the message ends with ": " and no day.
            PayOnSpecificDayMessage = AppResources.MakePaymentOnSpecificDay + ": " + _dueDay;

            HasFetchedDueDate = _financeStatusValues.DueDate != null;
        }

        private void FetchPaymentOptionOnSpecificDateOptionAsync()
        {
            // Offline, no request is made and the checkbox keeps its current value.
            if (!ConnectivityManager.IsConnected)
            {
                return;
            }

            // Only the first usable reply is applied; later replies and null results are ignored.
            var hasReceivedResponse = false;

            void handlerAction(bool? info)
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

            var settings = SettingsService.Instance;

            // An error reply or text that bool.TryParse rejects becomes null, which the handler
            // ignores. "True" or "false" in any letter case sets the checkbox.
            App.AsmxManager.GetPolicyPaymentOnSpecificDateOption(settings.ApiAuthenticateKey, settings.DeviceAuthenticateKey, settings.PolicyGUID,
                serviceResponse => handlerAction(!serviceResponse.HasReturnError && bool.TryParse(serviceResponse.ReturnObject, out var info) ? info : (bool?)null));
        }

        private void UpdatePaymentOptionOnSpecificDateOptionAsync()
        {
            if (!ConnectivityManager.IsConnected)
            {
                return;
            }

            async void handlerAction(ServiceResponseBase serviceResponse)
            {
                IsBusy = false;
                await ProcessPaymentOnSpecificDateOptionUpdateResponseAsync(serviceResponse);
            }

            // The checkbox is flipped before the request, and the new value is the one sent. A
            // reply only shows the server's message on error, through
            // ProcessPaymentOnSpecificDateOptionUpdateResponseAsync.
            PayOnSpecificDayChecked = !_payOnSpecificDayChecked;

            var settings = SettingsService.Instance;

            App.AsmxManager.SetPolicyPaymentOnSpecificDateOption(settings.ApiAuthenticateKey, settings.DeviceAuthenticateKey, settings.PolicyGUID, _payOnSpecificDayChecked, handlerAction);
        }

        private void ResetPaymentUI()
        {
            // Called when the user chooses to pay again after a success. It keeps the current UI
            // and title and puts the amount due back into the entry.
            _selectedSavedPaymentID = null;

            UpdatePaymentUI(_paymentUI, shouldUpdateTitle: false);
        }

        #region Command Handlers

        /// <summary>
        /// Option 0 is the saved payments (UI 3), 1 the card form and 2 the account form.
        /// </summary>
        private void Handle_SelectPaymentOption(string paymentOption)
        {
            // A missing or non-numeric parameter falls back to option 1, the card form.
            PaymentOption = short.TryParse(paymentOption, out var parsedOption) ? parsedOption : (short)1;

            UpdatePaymentUI(_paymentOption == Constants.SAVED_PAYMENT ? (short)3 : _paymentOption, shouldUpdateTitle: true);

            // The callback receives true only for a checking account.
            _onPaymentOptionChanged?.Invoke(_paymentOption == Constants.ACH_PAYMENT);
        }

        private void Handle_SelectCreditCardType(string creditCardType)
        {
            SelectedPaymentSectionTitle = AppResources.CreditCardSectionTitle;

            // The page title becomes the card type text itself, e.g. "MASTER CARD".
            Title = CreditCardType = creditCardType;

            // Passes the parsed issuer, Undefined when the text matches none, so the view can
            // adapt its card fields.
            _onCreditCardTypeSelected?.Invoke(SelectedCreditCardIssuer);
        }

        private void Handle_SelectAccountType(string accountType)
        {
            SelectedPaymentSectionTitle = AppResources.CheckOrACHSectionTitle;

            AccountType = accountType;
            // Only Constants.ACH_SAVINGS gets the savings label; every other value is labelled
            // checking.
            Title = accountType == Constants.ACH_SAVINGS ? AppResources.SavingsAccountOptionLabel : AppResources.CheckingAccountOptionLabel;
        }

        private async void HandleAsync_PayByCreditCardOrAccount()
        {
            // In saved-list mode each saved payment has its own pay button, and this one is hidden.
            if (_paymentUI == 3)
            {
                return;
            }

            // The checks run in this order: cancelled contract, device authentication, maximum
            // amount, card fields, user authorization. The server is contacted only after all of
            // them pass.
            if (!ShouldAllowToMakeMonthlyPayment())
            {
                return;
            }

            if (!await WarnWhenHasNoSecurityAsync())
            {
                return;
            }

            // Busy starts only after the authentication prompt, and every return below clears it
            // again before leaving.
            IsBusy = true;

            // Text that does not parse counts as 0 here. E.g. with a maximum of 500.00, "600" is
            // refused with the maximum shown as "($500.00)".
            var amount = ParseAmount(_displayAmount);

            if (amount > _maximumPaymentAmount)
            {
                IsBusy = false;

                await NavigationService.ShowMessage(AppResources.MakePaymentHeading, AppResources.MaxPaymentAmountMessage + " ($" + _maximumPaymentAmountDisplay + ")");

                return;
            }

            // A card's number, expiry and CVV are checked on the page before anything is sent.
            var validationMessage = _paymentUI == 1 && _isCreditCardValidationEnabled
                ? CreditCardFieldValidator.Validate(CreditCardField.Number, SelectedCreditCardIssuer, _cardNumber)
                    ?? CreditCardFieldValidator.Validate(CreditCardField.Expiry, SelectedCreditCardIssuer, _cardExpiry)
                    ?? CreditCardFieldValidator.Validate(CreditCardField.CVV, SelectedCreditCardIssuer, _cardCvv)
                : null;

            // The ?? chain yields the first failing field's message. It is null when all three
            // pass or when no check runs (account form or validation disabled). The flag is set
            // false for a failing expiry or CVV too, not only for the number.
            IsCreditCardNumberValid = validationMessage == null;

            if (!_isCreditCardNumberValid)
            {
                IsBusy = false;

                await NavigationService.ShowMessage(AppResources.MakePaymentHeading, validationMessage);

                return;
            }

            // Guards the handler so that a second invocation of the callback is ignored and the
            // dialogs run once.
            var hasReceivedResponse = false;

            // The confirmation shows only once the server has taken the payment; a refused payment
            // shows the server's reason and leaves the form as it is.
            async void handlerAction(ServiceResponseBase serviceResponse)
            {
                if (hasReceivedResponse)
                {
                    return;
                }

                hasReceivedResponse = true;

                IsBusy = false;

                if (serviceResponse.HasReturnError)
                {
                    await NavigationService.ShowMessage(AppResources.MakePaymentHeading, serviceResponse.ReturnMessage);

                    return;
                }

                // The amounts and the saved payments (a card or account may have been saved) are
                // fetched again, then the pay-on-specific-day choice is saved.
                LoadFinanceStatus();
                LoadSavedPayments();

                // Awaited before the success dialog, so a specific-day error message appears
                // first. Its boolean result is not used.
                await SavePaymentDetailsAsync();

                // The server's return object is appended to the success text.
                string paymentStatus = AppResources.MonthlyPaymentDoneMessage + " " + serviceResponse.ReturnObject;

                var response = await NavigationService.ShowMessage(paymentStatus, AppResources.MonthlyPaymentPayMoreConfirm, AppResources.YesOption, AppResources.CancelText);

                if (response)
                {
                    ResetPaymentUI();
                }
                else
                {
                    await NavigationService.GoBackAsync();
                }
            }

            // Card numbers are masked; the routing number is shown as entered.
            var detailsMessage = _paymentUI == 1 ?
                $"\n\nCard: {MaskNumber(_cardNumber)}\nCard Type: {_creditCardType}\nCard Owner: {_cardOwnerName}\nCard Expiry: {_cardExpiry}" :
                $"\n\nBank: {_bankName}\nAccount: {MaskNumber(_accountNumber)}\nAccount Owner: {_accountOwnerName}\nRouting Number: {_routingNumber}\nAccount Type: {_accountType}";

            // E.g. an amount of 45.5 reads "Pay $45.50?" above the card or account details.
            var amountMessage = $"Pay ${amount.ToString(AmountDisplayFormat, CultureInfo.InvariantCulture)}?";

            var makeMonthlyPaymentResponse = await NavigationService.ShowMessage(
                _paymentUI == 1 ? "Authorize Credit Card Payment" : "Authorize Account Payment",
                amountMessage + detailsMessage, AppResources.AuthorizeButtonLabel, AppResources.CancelText);

            // Cancelling the authorization only clears busy; the form keeps its entries.
            if (!makeMonthlyPaymentResponse)
            {
                IsBusy = false;
                return;
            }

            var settings = SettingsService.Instance;
            // The amount is formatted again rather than sending the typed text, so the server
            // always gets two decimals with a point, e.g. "1,234.5" is sent as "1234.50".
            var paymentAmount = amount.ToString(AmountDisplayFormat, CultureInfo.InvariantCulture);

            if (_paymentUI == 1)
            {
                // The card type is sent by the name of its issuer ("MASTER CARD" as MasterCard).
                App.AsmxManager.ValidateAndProcessPaymentNew(settings.ApiAuthenticateKey, settings.DeviceAuthenticateKey, settings.PolicyGUID,
                    PaymentType.Monthly, paymentAmount, PaymentMethod.CreditCard, SelectedCreditCardIssuer.ToString(),
                    _cardOwnerName, _cardNumber, _cardExpiry, _cardCvv, _cardBillingZip,
                    null, null, null, null, null, _shouldSavePayment, handlerAction);
            }
            else
            {
                // Only the savings type is sent as Savings; every other value is sent as Checking.
                var accountType = _accountType == Constants.ACH_SAVINGS ? CheckingAccountType.Savings : CheckingAccountType.Checking;

                // The card type and the five card arguments are null for an account payment; the
                // account type goes as the enum name Savings or Checking.
                App.AsmxManager.ValidateAndProcessPaymentNew(settings.ApiAuthenticateKey, settings.DeviceAuthenticateKey, settings.PolicyGUID,
                    PaymentType.Monthly, paymentAmount, PaymentMethod.Check, null, null, null, null, null, null,
                    _bankName, _accountOwnerName, _accountNumber, _routingNumber, accountType.ToString(), _shouldSavePayment, handlerAction);
            }
        }

        private async void HandleAsync_IntendToPayOnSpecificDay()
        {
            // This path asks for authentication before the cancelled-contract check, the reverse
            // of the pay handlers, so a cancelled contract still prompts first.
            if (!(await WarnWhenHasNoSecurityAsync()))
            {
                return;
            }

            if (!ShouldAllowToMakeMonthlyPayment())
            {
                return;
            }

            // Nothing is paid here; only the policy flag is flipped and saved.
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

            IsBusy = true;

            // A saved payment uses the same amount entry as the forms, with the same maximum
            // check.
            var amount = ParseAmount(_displayAmount);

            if (amount > _maximumPaymentAmount)
            {
                IsBusy = false;

                await NavigationService.ShowMessage(AppResources.MakePaymentHeading, AppResources.MaxPaymentAmountMessage + " ($" + _maximumPaymentAmountDisplay + ")");

                return;
            }

            // Saved entries paid by ACH are accounts. Any other method is treated as a card.
            var forAccount = payment.PaymentMethod == Constants.SAVED_ACCOUNT_ACH;
            var inputMessage = "Enter CVV for Card: " + payment.MaskedAccountNumber;

            if (forAccount)
            {
                // Accounts ask for the routing number and cards for the CVV, as a confirmation of
                // the payment.
                inputMessage = "Enter Routing Number for Account: " + payment.MaskedAccountNumber;
            }

            // DisplayPromptAsync returns null when the prompt is cancelled, and the entered text
            // otherwise.
            var securityResponse = await Application.Current.MainPage.DisplayPromptAsync(
                forAccount ? "Authorize Account Payment" : "Authorize Card Payment", inputMessage, keyboard: Keyboard.Numeric);

            // A cancelled security dialog gives null text, which ends the busy indicator and
            // stops.
            if (securityResponse == null)
            {
                IsBusy = false;
                return;
            }

            var hasReceivedResponse = false;

            // The success dialog and list refresh run only once, and only when the server has
            // taken the payment; a refused payment shows the server's reason.
            async void confirmedHandlerAction(ServiceResponseBase serviceResponse)
            {
                // Busy is cleared on every invocation, including ignored duplicates, before the
                // guard.
                IsBusy = false;

                if (hasReceivedResponse)
                {
                    return;
                }

                hasReceivedResponse = true;

                if (serviceResponse.HasReturnError)
                {
                    await NavigationService.ShowMessage(AppResources.MakePaymentHeading, serviceResponse.ReturnMessage);

                    return;
                }

                LoadFinanceStatus();
                LoadSavedPayments();

                var response = await NavigationService.ShowMessage(AppResources.MonthlyPaymentDoneMessage + " " + serviceResponse.ReturnObject,
                    AppResources.MonthlyPaymentPayMoreConfirm, AppResources.YesOption, AppResources.CancelText);

                if (response)
                {
                    ResetPaymentUI();
                }
                else
                {
                    await NavigationService.GoBackAsync();
                }
            }

            // The confirmation shows only the masked number the server gave for the entry and the
            // two-decimal amount.
            var makeMonthlyPaymentResponse = await NavigationService.ShowMessage(
                   forAccount ? "Authorize Account Payment" : "Authorize Card Payment",
                   $"\n\n{(forAccount ? $"Account: {payment.MaskedAccountNumber}" : payment.MaskedAccountNumber)}\n\nAmount: ${amount.ToString(AmountDisplayFormat, CultureInfo.InvariantCulture)}",
                   AppResources.AuthorizeButtonLabel, AppResources.CancelText);

            if (!makeMonthlyPaymentResponse)
            {
                IsBusy = false;
                return;
            }

            var settings = SettingsService.Instance;

            // Only the saved entry's PaymentID and the amount go to the server; no card or account
            // fields are sent.
            App.AsmxManager.ValidateAndProcessSavedPayment(settings.ApiAuthenticateKey, settings.DeviceAuthenticateKey, settings.PolicyGUID,
                PaymentType.Monthly, payment.PaymentID, amount.ToString(AmountDisplayFormat, CultureInfo.InvariantCulture), confirmedHandlerAction);
        }

        private async void HandleAsync_DeletePayment(string paymentID)
        {
            // A null ID, e.g. an entry bound without one, is ignored before any prompt.
            if (paymentID == null)
            {
                return;
            }

            if (!await WarnWhenHasNoSecurityAsync())
            {
                return;
            }

            // The delete is confirmed before busy starts, so a cancel needs no busy reset.
            var response = await NavigationService.ShowMessage(AppResources.SavedPaymentsSectionTitle, AppResources.ConfirmSavedPaymentDelete, AppResources.YesOption, AppResources.CancelText);

            if (!response)
            {
                return;
            }

            IsBusy = true;

            var hasReceivedResponse = false;

            var settings = SettingsService.Instance;

            // paymentID must be integer text: int.Parse throws on anything else, after the user
            // has already confirmed.
            App.AsmxManager.DeleteSavedPayment(settings.ApiAuthenticateKey, settings.DeviceAuthenticateKey, settings.PolicyGUID, int.Parse(paymentID), async (ServiceResponseBase serviceResponse) =>
            {
                if (hasReceivedResponse)
                {
                    return;
                }

                hasReceivedResponse = true;

                IsBusy = false;

                if (serviceResponse.HasReturnError)
                {
                    await NavigationService.ShowMessage(AppResources.MakePaymentHeading, serviceResponse.ReturnMessage);
                }
                else
                {
                    // The list is fetched again, without the deleted payment.
                    LoadSavedPayments();
                }
            });
        }
        #endregion

        #region Helpers

        /// <summary>
        /// Returns true only when pay-on-specific-day is checked and the server kept it. There is
        /// no scheduling by card or account: the choice is saved as the pay-on-the-same-date flag.
        /// </summary>
        private async Task<bool> SavePaymentDetailsAsync()
        {
            if (!_payOnSpecificDayChecked)
            {
                return false;
            }

            // Turns the callback API into an awaitable task. SetResult throws if the callback were
            // invoked a second time.
            var monthlyServiceResponse = new TaskCompletionSource<ServiceResponseBase>();

            var settings = SettingsService.Instance;

            // Always sends true: this path can only turn the flag on, never off.
            App.AsmxManager.SetPolicyPaymentOnSpecificDateOption(settings.ApiAuthenticateKey, settings.DeviceAuthenticateKey, settings.PolicyGUID, true, monthlyServiceResponse.SetResult);

            // On an error reply the server's message is shown and false returned. The checkbox is
            // not changed here.
            if ((await monthlyServiceResponse.Task).HasReturnError)
            {
                await NavigationService.ShowMessage(AppResources.MakePaymentHeading, monthlyServiceResponse.Task.Result.ReturnMessage);

                return false;
            }

            // The flag is read again after the await; it is true unless it changed while the
            // request was pending.
            return _payOnSpecificDayChecked;
        }

        /// <summary>
        /// Returns true when the device owner is confirmed (Touch ID / Face ID). Otherwise the user
        /// is asked whether to continue.
        /// </summary>
        private async Task<bool> WarnWhenHasNoSecurityAsync()
        {
            var authentication = new TaskCompletionSource<bool>();

            // The platform implementation of IDeviceHelper reports through the success or failure
            // callback, and either one completes the task.
            DependencyService.Get<IDeviceHelper>().Authenticate(() => authentication.SetResult(true), () => authentication.SetResult(false));

            var hasSecurity = await authentication.Task;

            if (!hasSecurity)
            {
                // The user's answer becomes the result: Continue gives true and proceeds, Cancel
                // gives false and stops the caller silently.
                return await NavigationService.ShowMessage(AppResources.ContinueText, AppResources.AuthorizeMessageLabel, AppResources.ContinueText, AppResources.CancelText);
            }

            return true;
        }

        /// <summary>
        /// A cancelled contract (one with a cancel date) blocks payment without an alert.
        /// </summary>
        private bool ShouldAllowToMakeMonthlyPayment()
        {
            // Any non-empty cancel date blocks payment. Before the finance reply, the default
            // FinanceTable decides.
            if (!string.IsNullOrEmpty(_financeStatusValues.CancelDate))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// The issuer of the chosen card type, e.g. MasterCard for "MASTER CARD"; Undefined when
        /// none is chosen.
        /// </summary>
        private CreditCardIssuer SelectedCreditCardIssuer =>
            Enum.TryParse(_creditCardType?.Replace(" ", string.Empty), true, out CreditCardIssuer issuer) ? issuer : CreditCardIssuer.Undefined;

        /// <summary>
        /// An amount written with a decimal point, whatever the app language; 0 when it is not one.
        /// </summary>
        private static float ParseAmount(string amount)
        {
            // Surrounding spaces and one leading '$' are removed, and NumberStyles.Number accepts
            // thousands separators. E.g. " $1,234.50" gives 1234.5, while null or "" gives 0.
            return float.TryParse(amount?.Trim().TrimStart('$'), NumberStyles.Number, CultureInfo.InvariantCulture, out var value) ? value : 0;
        }

        /// <summary>
        /// All but the last four digits as X.
        /// </summary>
        private static string MaskNumber(string number)
        {
            // Null becomes empty, and text of four characters or fewer is returned unchanged. E.g.
            // "123456789" gives "XXXXX6789".
            number = number ?? string.Empty;

            return number.Length <= 4 ? number : new string('X', number.Length - 4) + number.Substring(number.Length - 4);
        }
        #endregion
        #endregion

        #region Asynchronous Handler Methods

        /// <summary>
        /// A successful reply needs no action: the checkbox was already flipped before the request.
        /// </summary>
        private async Task ProcessPaymentOnSpecificDateOptionUpdateResponseAsync(ServiceResponseBase serviceResponse)
        {
            if (serviceResponse.HasReturnError)
            {
                await NavigationService.ShowMessage(AppResources.MakePaymentHeading, serviceResponse.ReturnMessage);
            }
        }
        #endregion
    }
}
