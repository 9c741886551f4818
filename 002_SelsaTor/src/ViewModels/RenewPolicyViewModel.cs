using SelsaTor.Common;
using SelsaTor.Common.Constants;
using SelsaTor.Common.Messages;
using SelsaTor.Services;
using SelsaTor.Services.Helper;
using SelsaTor.Services.Requests.RenewPolicy;
using SelsaTor.Services.Responses;
using SelsaTor.Services.Responses.Models;
using Plugin.Connectivity;
using Plugin.Geolocator;
using Plugin.Geolocator.Abstractions;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using Rg.Plugins.Popup.Extensions;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using static Plugin.Permissions.CrossPermissions;
using Response = SelsaTor.Services.Responses.Models.RenewPolicyChecklistResponse;

namespace SelsaTor.ViewModels
{
    public partial class RenewPolicyViewModel : PageViewModelBase
    {
        #region Instance Variables
        private bool _showStep1Index, _showStep2Index, _showStep3Index, _hasAuthorizedAutoDebit, _shouldSavePayment;
        private bool _showPaymentButton, _hasLoadedPaymentPlans, _hasLoadedPolicyPhoneNumbersChecklist;
        private bool _hasLoadedPolicyVehiclesChecklist, _hasLoadedPolicyIncludedDriversChecklist;
        private bool _hasLoadedPolicyExcludedDriversChecklist, _hasLoadedPolicyExcludedDriversFromSpecificVehicleChecklist;
        private bool _hasVehiclesChecklistItems, _hasIncludedDriversChecklistItems, _hasExcludedDriversChecklistItems;
        private bool _hasExcludedDriversFromSpecificVehicleChecklistItems, _hasCheckedPhoneNumbersChecklist;
        private bool _hasCheckedVehiclesChecklist, _hasCheckedIncludedDriversChecklist, _hasCheckedExcludedDriversChecklist;
        private bool _hasCheckedExcludedDriversFromSpecificVehicleChecklist, _hasAnyContactNumbers, _hasHomePhone;
        private bool _hasBusinessPhone, _hasWorkPhone, _hasCellPhone, _amountVisible, _isSavedVisible, _isSavedAccount;
        private bool _payOnSpecificDayChecked, _hasFetchedFirstPaymentDate;
        private short _viewMode, _paymentUI, _paymentOption;
        private int _currentStep, _dueDay, _selectedPaymentPlanIndex;
        private string _emailID, _messageBoxText, _messageBoxButtonText, _selectedPaymentSectionTitle, _renewPolicyNumber;
        private string _currentLatitude, _currentLongitude, _quoteNumber, _nearestOffice, _nearestOfficeAddress;
        private string _nearestOfficePhoneNumber, _downPayment, _amountFinanced, _numberOfPayments;
        private string _monthlyPayment, _firstMonthPaymentDue, _lastMonthPayment;
        private string _contactNumberText, _homePhoneText, _businessPhoneText, _workPhoneText, _cellPhoneText;
        private string _paymentAmount, _displayAmount;
        private string _creditCardType, _accountType;
        private string _cardOwnerName, _cardNumber, _cardExpiry, _cardCvv, _cardBillingZip;
        private string _accountOwnerName, _bankName, _routingNumber, _accountNumber;
        private string _selectedSavedPaymentID;
        private string _payOnSpecificDayMessage;

        private StepState _step1State, _step2State, _step3State;
        private Lazy<GeoLocation> _geoLocation;
        private Action _paymentPlanSelected;

        private ObservableCollection<RenewPolicyChecklistItemResponse> _policyRenewChecklist;
        private ObservableCollection<VehicleInfoResponse> _policyRenewVehiclesChecklist;
        private ObservableCollection<DriverInfoResponse> _policyRenewIncludedDriversChecklist;
        private ObservableCollection<DriverInfoResponse> _policyRenewExcludedDriversChecklist;
        private ObservableCollection<DriverInfoResponse> _policyRenewVehicleSpecificExcludedDriversChecklist;
        private ObservableCollection<SavedPaymentResponse> _savedPayments;
        private List<PaymentPlanResponse> _paymentPlans;

        private Command _startOrEndRenewal, _callNearestOffice, _searchOfficeLocations, _payOnSpecificDayCommand;
        private Command<int> _proceedToNextStep, _expandOrCollapseStep;
        private Command<string> _selectPaymentOption, _selectCreditCardType, _selectAccountType, _deleteSavedPayment;
        private Command<SavedPaymentResponse> _payBySavedPayment;

        private Action<int> _expandStepCallback;
        private Action<bool> _onPaymentOptionChanged;
        private Action _onSavedPaymentListUpdated;
        private Action<CreditCardIssuer> _onCreditCardTypeSelected;
        private Action<int> _onDefaultPaymentPlanSelected;
        #endregion

        #region Constructor
        public RenewPolicyViewModel()
        {
        }
        #endregion

        #region Data Binding
        public bool ShowStep1Index
        {
            set => SetProperty(ref _showStep1Index, value);
        }

        public bool ShowStep2Index
        {
            set => SetProperty(ref _showStep2Index, value);
        }

        public bool ShowStep3Index
        {
            set => SetProperty(ref _showStep3Index, value);
        }

        public bool HasAuthorizedAutoDebit
        {
            set => SetProperty(ref _hasAuthorizedAutoDebit, value);
        }

        public bool ShouldSavePayment
        {
            set => SetProperty(ref _shouldSavePayment, value);
        }

        public bool ShowPaymentButton
        {
            set => SetProperty(ref _showPaymentButton, value);
        }

        public bool HasAnyContactNumbers
        {
            set => SetProperty(ref _hasAnyContactNumbers, value);
        }

        public bool HasHomePhone
        {
            set => SetProperty(ref _hasHomePhone, value);
        }

        public bool HasBusinessPhone
        {
            set => SetProperty(ref _hasBusinessPhone, value);
        }

        public bool HasWorkPhone
        {
            set => SetProperty(ref _hasWorkPhone, value);
        }

        public bool HasCellPhone
        {
            set => SetProperty(ref _hasCellPhone, value);
        }

        public bool HasVehiclesChecklistItems
        {
            set => SetProperty(ref _hasVehiclesChecklistItems, value);
        }

        public bool HasIncludedDriversChecklistItems
        {
            set => SetProperty(ref _hasIncludedDriversChecklistItems, value);
        }

        public bool HasExcludedDriversChecklistItems
        {
            set => SetProperty(ref _hasExcludedDriversChecklistItems, value);
        }

        public bool HasExcludedDriversFromSpecificVehicleChecklistItems
        {
            set => SetProperty(ref _hasExcludedDriversFromSpecificVehicleChecklistItems, value);
        }

        public bool HasCheckedPhoneNumbersChecklist
        {
            set => SetProperty(ref _hasCheckedPhoneNumbersChecklist, value);
        }

        public bool HasCheckedVehiclesChecklist
        {
            set => SetProperty(ref _hasCheckedVehiclesChecklist, value);
        }

        public bool HasCheckedIncludedDriversChecklist
        {
            set => SetProperty(ref _hasCheckedIncludedDriversChecklist, value);
        }

        public bool HasCheckedExcludedDriversChecklist
        {
            set => SetProperty(ref _hasCheckedExcludedDriversChecklist, value);
        }

        public bool HasCheckedExcludedDriversFromSpecificVehicleChecklist
        {
            set => SetProperty(ref _hasCheckedExcludedDriversFromSpecificVehicleChecklist, value);
        }

        public bool IsSavedAccount
        {
            set => SetProperty(ref _isSavedAccount, value);
        }

        public bool HasFetchedFirstPaymentDate
        {
            set => SetProperty(ref _hasFetchedFirstPaymentDate, value);
        }

        public bool PayOnSpecificDayChecked
        {
            set => SetProperty(ref _payOnSpecificDayChecked, value);
        }

        public int CurrentStep
        {
            set => SetProperty(ref _currentStep, value);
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

        public short ViewMode
        {
            set => SetProperty(ref _viewMode, value);
        }

        public int SelectedPaymentPlanIndex
        {
            set => SetProperty(ref _selectedPaymentPlanIndex, value);
        }

        public string EmailID
        {
            set => SetProperty(ref _emailID, value);
        }

        public string MessageBoxText
        {
            set => SetProperty(ref _messageBoxText, value);
        }

        public string MessageBoxButtonText
        {
            set => SetProperty(ref _messageBoxButtonText, value);
        }

        public string SelectedPaymentSectionTitle
        {
            set => SetProperty(ref _selectedPaymentSectionTitle, value);
        }

        public Action<int> ExpandStepCallback
        {
            set => _expandStepCallback = value;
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

        public StepState Step1State
        {
            set => SetProperty(ref _step1State, value);
        }

        public StepState Step2State
        {
            set => SetProperty(ref _step2State, value);
        }

        public StepState Step3State
        {
            set => SetProperty(ref _step3State, value);
        }

        public string DownPayment
        {
            set => SetProperty(ref _downPayment, value);
        }

        public string AmountFinanced
        {
            set => SetProperty(ref _amountFinanced, value);
        }

        public string NumberOfPayments
        {
            set => SetProperty(ref _numberOfPayments, value);
        }

        public string MonthlyPayment
        {
            set => SetProperty(ref _monthlyPayment, value);
        }

        public string FirstMonthPaymentDue
        {
            set => SetProperty(ref _firstMonthPaymentDue, value);
        }

        public string LastMonthPayment
        {
            set => SetProperty(ref _lastMonthPayment, value);
        }

        public string CurrentLatitude
        {
            set => SetProperty(ref _currentLatitude, value);
        }

        public string CurrentLongitude
        {
            set => SetProperty(ref _currentLongitude, value);
        }

        public string QuoteNumber
        {
            set => SetProperty(ref _quoteNumber, value);
        }

        public string NearestOffice
        {
            set => SetProperty(ref _nearestOffice, value);
        }

        public string NearestOfficeAddress
        {
            set => SetProperty(ref _nearestOfficeAddress, value);
        }

        public string NearestOfficePhoneNumber
        {
            set => SetProperty(ref _nearestOfficePhoneNumber, value);
        }

        public string ContactNumberText
        {
            set => SetProperty(ref _contactNumberText, value);
        }

        public string HomePhoneText
        {
            set => SetProperty(ref _homePhoneText, value);
        }

        public string BusinessPhoneText
        {
            set => SetProperty(ref _businessPhoneText, value);
        }

        public string WorkPhoneText
        {
            set => SetProperty(ref _workPhoneText, value);
        }

        public string CellPhoneText
        {
            set => SetProperty(ref _cellPhoneText, value);
        }

        public string PaymentAmount
        {
            set => SetProperty(ref _paymentAmount, value);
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

        public string PayOnSpecificDayMessage
        {
            set => SetProperty(ref _payOnSpecificDayMessage, value);
        }

        public List<PaymentPlanResponse> PaymentPlans
        {
            set => SetProperty(ref _paymentPlans, value);
        }

        public ObservableCollection<RenewPolicyChecklistItemResponse> PolicyRenewChecklist
        {
            set => SetProperty(ref _policyRenewChecklist, value);
        }

        public ObservableCollection<VehicleInfoResponse> PolicyRenewVehiclesChecklist
        {
            set => SetProperty(ref _policyRenewVehiclesChecklist, value);
        }

        public ObservableCollection<DriverInfoResponse> PolicyRenewIncludedDriversChecklist
        {
            set => SetProperty(ref _policyRenewIncludedDriversChecklist, value);
        }

        public ObservableCollection<DriverInfoResponse> PolicyRenewExcludedDriversChecklist
        {
            set => SetProperty(ref _policyRenewExcludedDriversChecklist, value);
        }

        public ObservableCollection<DriverInfoResponse> PolicyRenewVehicleSpecificExcludedDriversChecklist
        {
            set => SetProperty(ref _policyRenewVehicleSpecificExcludedDriversChecklist, value);
        }

        public ObservableCollection<SavedPaymentResponse> SavedPayments
        {
            set => SetProperty(ref _savedPayments, value);
        }

        public bool AmountVisible
        {
            set => SetProperty(ref _amountVisible, value);
        }

        public bool IsSavedVisible
        {
            set => SetProperty(ref _isSavedVisible, value);
        }

        public Command StartOrEndRenewal => _startOrEndRenewal ?? (_startOrEndRenewal = new Command(async () =>
        {
            HideKeyboardEvent();
            await LoadingOverlay.DisplayOverlayAsync();

            // Every command that shows the overlay must remove it on the offline path too, or the
            // overlay stays on screen with no way to dismiss it.
            if (CrossConnectivity.Current.IsConnected == false)
            {
                UIMessageBoxService.ToastMessage(GeneralMessage.NO_INTERNET_CONNECTION);
                await LoadingOverlay.RemoveOverlayAsync();
                return;
            }

            // A view mode of zero means renewal has not started, so the button begins the flow;
            // any other value means it ends or submits the current step.
            if (_viewMode == 0)
            {
                LoadStartMessageBox();
            }
            else
            {
                LoadEndMessageBox();
            }
        }));

        public Command CallNearestOffice => _callNearestOffice ?? (_callNearestOffice = new Command(async () =>
        {
            HideKeyboardEvent();
            await LoadingOverlay.DisplayOverlayAsync();

            if (CrossConnectivity.Current.IsConnected == false)
            {
                UIMessageBoxService.ToastMessage(GeneralMessage.NO_INTERNET_CONNECTION);
                await LoadingOverlay.RemoveOverlayAsync();
                return;
            }

            await UICall.CallPhoneNumberAsync(_nearestOffice, _nearestOfficePhoneNumber);
        }));

        public Command SearchOfficeLocations => _searchOfficeLocations ?? (_searchOfficeLocations = new Command(async () =>
        {
            HideKeyboardEvent();
            await LoadingOverlay.DisplayOverlayAsync();

            if (CrossConnectivity.Current.IsConnected == false)
            {
                UIMessageBoxService.ToastMessage(GeneralMessage.NO_INTERNET_CONNECTION);
                await LoadingOverlay.RemoveOverlayAsync();
                return;
            }

            bool shouldUpdateGeolocation = true;

            // Checking IsValueCreated first keeps this comparison from forcing the lazy value into
            // existence just to compare addresses.
            if (_geoLocation.IsValueCreated)
            {
                if (_geoLocation.Value.Address == _nearestOfficeAddress)
                {
                    shouldUpdateGeolocation = false;
                }
            }

            GeoLocation geoLocation = _geoLocation.Value;

            // The geolocation is reused only when a lazy value already exists and points at the
            // current nearest office address; otherwise a fresh lookup is started through the
            // navigate popup.
            if (shouldUpdateGeolocation)
            {
                geoLocation = new GeoLocation(_nearestOffice, _nearestOfficeAddress, InsuranceCompany.TEXAS_AUTO);
                await PageService.Navigation.PushPopupAsync(new NavigatePopup(geoLocation));
            }
            else
            {
                // Only reached when the cached geolocation matches the current office, so the map
                // opens directly without another lookup.
                await PageService.Navigation.PushAsync(new LocationMapPage(geoLocation));
            }

            // The overlay is removed only after the page or popup push completes, so it stays up
            // during navigation.
            await LoadingOverlay.RemoveOverlayAsync();
        }));

        public Command PayOnSpecificDayCommand
        {
            get
            {
                return _payOnSpecificDayCommand ?? (_payOnSpecificDayCommand = new Command(async () =>
                {
                    // The popup gets the current due day, the checkbox state and the method to
                    // call back when the user confirms.
                    await PageService.Navigation.PushPopupAsync(new ChangePaymentDueDayPopup(_dueDay, _payOnSpecificDayChecked, UpdatePaymentOptionOnSpecificDateOptionAsync));
                }));
            }
        }

        public Command<int> ExpandOrCollapseStep => _expandOrCollapseStep ?? (_expandOrCollapseStep = new Command<int>(stepIndex => Handle_ExpandOrCollapse(stepIndex)));

        public Command<int> ProceedToNextStep => _proceedToNextStep ?? (_proceedToNextStep = new Command<int>(Handle_ProccedToNextStep));

        public Command<string> SelectPaymentOption => _selectPaymentOption ?? (_selectPaymentOption = new Command<string>(Handle_SelectPaymentOption));

        public Command<string> SelectCreditCardType => _selectCreditCardType ?? (_selectCreditCardType = new Command<string>(Handle_SelectCreditCardType));

        public Command<string> SelectAccountType => _selectAccountType ?? (_selectAccountType = new Command<string>(Handle_SelectAccountType));

        public Command<string> DeleteSavedPayment => _deleteSavedPayment ?? (_deleteSavedPayment = new Command<string>(Handle_DeleteSavedPayment));

        public Command<SavedPaymentResponse> PayBySavedPayment => _payBySavedPayment ?? (_payBySavedPayment = new Command<SavedPaymentResponse>(Handle_PayBySavedPayment));

        public Action PaymentPlanSelected
        {
            set => _paymentPlanSelected = value;
        }

        public Action<bool> OnPaymentOptionChanged
        {
            set => _onPaymentOptionChanged = value;
        }

        public Action OnSavedPaymentListUpdated
        {
            set => _onSavedPaymentListUpdated = value;
        }

        public Action<CreditCardIssuer> OnCreditCardTypeSelected
        {
            set => _onCreditCardTypeSelected = value;
        }

        public Action<int> OnDefaultPaymentPlanSelected
        {
            set => _onDefaultPaymentPlanSelected = value;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Sets which payment section is shown. The title and the plan callbacks are updated only
        /// when shouldUpdateTitle is true, but saved-payment visibility is always recomputed.
        /// </summary>
        private void UpdatePaymentUI(short paymentInterface, bool shouldUpdateTitle)
        {
            PaymentUI = paymentInterface;

            if (paymentInterface == PaymentUIType.SELECTION_UNPAID)
            {
                if (shouldUpdateTitle)
                {
                    SelectedPaymentSectionTitle = MiscellaneousMessage.ADDITIONAL_PAYMENTS_TITLE;
                    // For the unpaid selection screen the view is told which plan index to
                    // preselect; the index is kept as it is, not reset.
                    _onDefaultPaymentPlanSelected?.Invoke(_selectedPaymentPlanIndex);
                }
            }
            else if (paymentInterface == PaymentUIType.PLAN_SELECTED_WITH_DOWNPAYMENT)
            {
                if (shouldUpdateTitle)
                {
                    SelectedPaymentSectionTitle = MiscellaneousMessage.DOWNPAYMENT_DUE_TITLE;
                    _paymentPlanSelected?.Invoke();
                }
            }
            else if (new short[] { PaymentUIType.PLAN_SELECTED_WITHOUT_DEPOSIT, PaymentUIType.PLAN_SELECTED_READY_PAYMENT }.Contains(paymentInterface))
            {
                if (shouldUpdateTitle)
                {
                    SelectedPaymentSectionTitle = MiscellaneousMessage.PAYMENT_DETAILS_TITLE;
                    _paymentPlanSelected?.Invoke();
                }
            }

            // Saved payments are shown only in the ready-to-pay and paid states; every other state
            // hides them.
            IsSavedVisible = paymentInterface == PaymentUIType.PLAN_SELECTED_READY_PAYMENT || paymentInterface == PaymentUIType.PLAN_SELECTED_PAID;
        }

        /// <summary>
        /// Clears every entered payment value and the due day before a new payment is entered.
        /// </summary>
        private void ResetPaymentUI()
        {
            PaymentOption = PaymentOptionType.NONE;
            ShouldSavePayment = false;

            PayOnSpecificDayChecked = false;
            PayOnSpecificDayMessage = string.Empty;

            // Zero falls outside the 1 to 31 range checked in
            // UpdatePaymentOptionOnSpecificDateOptionAsync, so a due day must be chosen again
            // before it can be updated.
            _dueDay = 0;
            DownPayment = string.Empty;
            AmountFinanced = string.Empty;
            NumberOfPayments = string.Empty;
            MonthlyPayment = string.Empty;
            FirstMonthPaymentDue = string.Empty;
            LastMonthPayment = string.Empty;

            CreditCardType = string.Empty;
            CardOwnerName = string.Empty;
            CardNumber = string.Empty;
            CardExpiry = string.Empty;
            CardCvv = string.Empty;
            CardBillingZip = string.Empty;

            // Bank account fields are kept when a saved account was chosen, because they describe
            // that saved account.
            if (_isSavedAccount == false)
            {
                AccountType = string.Empty;
                AccountOwnerName = string.Empty;
                BankName = string.Empty;
                RoutingNumber = string.Empty;
                AccountNumber = string.Empty;
            }
        }
        #endregion

        public override void OnPageAppearing()
        {
            base.OnPageAppearing();
        }

        private void LoadStartMessageBox()
        {
            var messageBox = UIMessageBoxService.CreateMessageBox();

            messageBox.Title = "Local Phone Number";
            messageBox.MessageText = _messageBoxText;
            messageBox.ButtonOption = UIMessageType.OkayAndCancel;
            messageBox.ButtonYesText = _messageBoxButtonText;
            messageBox.ShareTextButton = false;

            messageBox.OkayAndCancelHandler = async () =>
            {
                await Handle_StartRenewPolicy();
            };

            // The overlay shown by StartOrEndRenewal is taken down here, just before the
            // confirmation box appears, so the box is not covered.
            LoadingOverlay.RemoveOverlayAsync();

            UIMessageBoxService.ShowMessageBox(messageBox);
        }

        private void LoadEndMessageBox()
        {
            var messageBox = UIMessageBoxService.CreateMessageBox();
            // The confirmation text and the action taken on Yes both follow the step that was
            // current when the box was built, not when Yes is pressed.
            var isSubmittingPayment = _currentStep == RenewPolicyConstants.Step3;
            var isReviewingChanges = _currentStep == RenewPolicyConstants.Step2;

            string messageString = isSubmittingPayment ? MiscellaneousMessage.END_RENEWAL_PAYMENT_CONFIRMATION
                                        : isReviewingChanges ? PolicyRenewMessage.END_RENEWAL_UPDATE_CONFIRMATION
                                        : PolicyRenewMessage.END_RENEWAL_CONFIRMATION;

            messageBox.Title = "Please Confirm";
            messageBox.MessageText = messageString;
            messageBox.ButtonOption = UIMessageType.OkayAndCancel;
            messageBox.ButtonCancelText = "No";
            messageBox.ButtonYesText = "Yes";
            messageBox.ShareTextButton = false;

            messageBox.OkayAndCancelHandler = async () =>
            {
                // The overlay shown here is not removed in this handler, so each of the three
                // handlers it calls takes that over.
                await LoadingOverlay.DisplayOverlayAsync();

                // Step 2 completes the renewal, step 3 submits the payment, and any other step
                // ends the renewal without changes.
                if (isReviewingChanges)
                {
                    await Handle_CompleteRenewPolicy();
                }
                else if (isSubmittingPayment)
                {
                    await Handle_UpdateRenewPolicyPayment();
                }
                else
                {
                    await Handle_EndRenewPolicy();
                }
            };

            UIMessageBoxService.ShowMessageBox(messageBox);
        }

        private void LoadSavedPayments()
        {
            // Rebuilds the collection from its own items so the property setter raises a change
            // notification and bound lists refresh. This throws if _savedPayments is null.
            SavedPayments = new ObservableCollection<SavedPaymentResponse>(_savedPayments.ToList());
        }

        private void FetchQuoteNumberAsync()
        {
        }

        private void LoadDefaultPaymentPlanAsync()
        {
        }

        private void FetchPaymentOptionOnSpecificDateOptionAsync()
        {
        }

        private void UpdatePaymentOptionOnSpecificDateOptionAsync()
        {
            // Only days 1 through 31 are accepted; for example 0 or 32 shows the invalid due day
            // message and nothing changes.
            if (_dueDay < 1 || _dueDay > 31)
            {
                UIMessageBoxService.DisplayMessageBox(GeneralMessage.INVALID_DUE_DAY);
                return;
            }
        }

        private void LoadSelectedPaymentPlanDetailsAsync()
        {
        }

        private void LoadReviewChecklistAsync()
        {
            // Runs on a background task, so the caller returns before the overlay is shown or the
            // phone numbers are fetched.
            Task.Run(async () =>
            {
                await LoadingOverlay.DisplayOverlayAsync();
                await FetchPhoneNumbersChecklistAsync();
            });
        }

        private void FetchRenewalPaymentAmountAsync()
        {
        }

        /// <summary>
        /// A payment option string that matches neither mode leaves PaymentOption and the callback
        /// unchanged.
        /// </summary>
        private void Handle_SelectPaymentOption(string paymentOption)
        {
            switch (paymentOption)
            {
                case PaymentOptionMode.CREDIT_CARD:
                    // The callback receives true only for a draft account and false for a credit
                    // card.
                    _onPaymentOptionChanged?.Invoke(false);
                    PaymentOption = PaymentOptionType.CREDIT_CARD;
                    break;

                case PaymentOptionMode.DRAFT_ACCOUNT:
                    _onPaymentOptionChanged?.Invoke(true);
                    PaymentOption = PaymentOptionType.DRAFT_ACCOUNT;
                    break;
            }
        }

        private void Handle_SelectCreditCardType(string creditCardType)
        {
            switch (creditCardType)
            {
                case PaymentMethodMode.VISA:
                    CreditCardType = CreditCardTypeMode.VISA;
                    break;

                case PaymentMethodMode.MASTER_CARD:
                    CreditCardType = CreditCardTypeMode.MASTER_CARD;
                    break;

                case PaymentMethodMode.AMERICAN_EXPRESS:
                    CreditCardType = CreditCardTypeMode.AMERICAN_EXPRESS;
                    break;

                case PaymentMethodMode.DISCOVER:
                    CreditCardType = CreditCardTypeMode.DISCOVER;
                    break;
            }

            // The lookup uses the raw string that was passed in, so it runs even when no case
            // above matched. A key missing from ListedTypes throws at this point.
            _onCreditCardTypeSelected?.Invoke(CreditCardTypeResponse.ListedTypes[creditCardType]);
        }

        private void Handle_SelectAccountType(string accountType)
        {
            // An unknown account type leaves AccountType unchanged.
            switch (accountType)
            {
                case AccountTypeMode.CHECKING:
                    AccountType = AccountTypeMode.CHECKING;
                    break;

                case AccountTypeMode.SAVINGS:
                    AccountType = AccountTypeMode.SAVINGS;
                    break;

                case AccountTypeMode.CORPORATE:
                    AccountType = AccountTypeMode.CORPORATE;
                    break;
            }
        }

        /// <summary>
        /// Each call flips the visibility of the given step, so a second call on the same step
        /// collapses it again.
        /// </summary>
        private void Handle_ExpandOrCollapse(int stepIndex, bool isProceedingFromPreviousStep = false)
        {
            switch (stepIndex)
            {
                case RenewPolicyConstants.Step1:
                    ShowStep1Index = !_showStep1Index;
                    break;

                case RenewPolicyConstants.Step2:
                    ShowStep2Index = !_showStep2Index;
                    break;

                case RenewPolicyConstants.Step3:
                    ShowStep3Index = !_showStep3Index;
                    break;
            }

            // The view is asked to scroll the step into view only when a callback is set and
            // scrolling is not being prevented.
            if (_expandStepCallback != null && ShouldPreventBringIntoView == false)
            {
                _expandStepCallback(stepIndex);
            }
        }

        /// <summary>
        /// Async void so it can be bound to a command; an exception thrown after an await here is
        /// not returned to the caller.
        /// </summary>
        private async void Handle_ProccedToNextStep(int currentStepIndex)
        {
            switch (currentStepIndex)
            {
                case RenewPolicyConstants.Step1:
                    await ProceedToStep2();
                    break;

                case RenewPolicyConstants.Step2:
                    await ProceedToStep3();
                    break;
            }

            // Runs after the move to the next step finishes, and toggles the step that was just
            // finished.
            Handle_ExpandOrCollapse(currentStepIndex, true);
        }

        /// <summary>
        /// Choosing a saved payment marks the account as saved, which keeps ResetPaymentUI from
        /// clearing the bank fields, and turns off saving because the payment is already stored.
        /// </summary>
        private async void Handle_PayBySavedPayment(SavedPaymentResponse payment)
        {
            // Throws if payment is null, because the command passes its parameter straight
            // through.
            _selectedSavedPaymentID = payment.PaymentID;
            _isSavedAccount = true;
            _shouldSavePayment = false;

            await Handle_ProceedToStep3();
        }

        private void Handle_DeleteSavedPayment(string paymentID)
        {
        }
    }
}
