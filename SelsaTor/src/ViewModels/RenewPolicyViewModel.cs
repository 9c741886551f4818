/*
 * Drives a three-step policy renewal screen, from reading the renewal status to taking the renewal
 * payment. Each time the page appears it fetches the status. That status decides the message box,
 * and for some statuses the nearest office is fetched too. StartOrEndRenewal either starts the
 * renewal or opens the end confirmation. Step 1 picks a payment plan, step 2 asks the user to tick
 * a review checklist, and step 3 takes a payment by a new card, a new bank account or a saved
 * payment. Every service call goes through Request, which turns the callback API into a Task.
 * ViewMode, CurrentStep and the step states are the shared position in the flow;
 * Handle_StartRenewPolicy must run first, and Handle_CompleteRenewPolicy returns everything to the
 * not-started state.
 */
using SelsaTor.Common;
using SelsaTor.Models;
using SelsaTor.Services;
using SelsaTor.Services.Helper;
using SelsaTor.Views;
using SelsaTor.Services.Responses;
using SelsaTor.Services.Responses.Models;
using SelsaTor.Services.ApplicationServices;
using Plugin.Geolocator;
using Plugin.Geolocator.Abstractions;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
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
        /// <summary>
        /// Backing fields for the bound flags; the _hasLoaded flags record whether the matching
        /// checklist request returned without error.
        /// </summary>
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
        /// <summary>
        /// _viewMode is 0 before a renewal starts and 1 once Handle_StartRenewPolicy succeeds;
        /// _paymentUI holds a PaymentUIType value and _paymentOption a PaymentOptionType value.
        /// </summary>
        private short _viewMode, _paymentUI, _paymentOption;
        /// <summary>
        /// _currentStep is 0 outside a renewal and otherwise one of the RenewPolicyConstants step
        /// values; _dueDay is 1 to 31 when known, else 0; _selectedPaymentPlanIndex indexes
        /// _paymentPlans or is -1.
        /// </summary>
        private int _currentStep, _dueDay, _selectedPaymentPlanIndex;
        private string _emailID, _messageBoxText, _messageBoxButtonText, _selectedPaymentSectionTitle, _renewPolicyNumber;
        private string _currentLatitude, _currentLongitude, _quoteNumber, _nearestOffice, _nearestOfficeAddress;
        private string _nearestOfficePhoneNumber, _downPayment, _amountFinanced, _numberOfPayments;
        private string _monthlyPayment, _firstMonthPaymentDue, _lastMonthPayment;
        private string _contactNumberText, _homePhoneText, _businessPhoneText, _workPhoneText, _cellPhoneText;
        /// <summary>
        /// _paymentAmount keeps the raw amount string from the service, because that string is what
        /// the payment call sends; _displayAmount is the formatted copy shown.
        /// </summary>
        private string _paymentAmount, _displayAmount;
        private string _creditCardType, _accountType;
        private string _cardOwnerName, _cardNumber, _cardExpiry, _cardCvv, _cardBillingZip;
        private string _accountOwnerName, _bankName, _routingNumber, _accountNumber;
        /// <summary>
        /// Set when a saved payment is chosen, and read only while _isSavedAccount is true.
        /// </summary>
        private string _selectedSavedPaymentID;
        private string _payOnSpecificDayMessage;

        /// <summary>
        /// Each step's state moves from NotStarted to Started to Done as the flow advances, and
        /// Handle_CompleteRenewPolicy sets all three back to NotStarted.
        /// </summary>
        private StepState _step1State, _step2State, _step3State;
        /// <summary>
        /// This and the callbacks below are set by the view through write-only properties. Apart
        /// from _expandStepCallback, which is null-checked, they are invoked with ?. so an unset
        /// callback is skipped.
        /// </summary>
        private Action _paymentPlanSelected;

        /// <summary>
        /// Checklist text items; step 3 is blocked until every item has HasChecked set.
        /// </summary>
        private ObservableCollection<RenewPolicyChecklistItemResponse> _policyRenewChecklist;
        private ObservableCollection<VehicleInfoResponse> _policyRenewVehiclesChecklist;
        private ObservableCollection<DriverInfoResponse> _policyRenewIncludedDriversChecklist;
        private ObservableCollection<DriverInfoResponse> _policyRenewExcludedDriversChecklist;
        private ObservableCollection<DriverInfoResponse> _policyRenewVehicleSpecificExcludedDriversChecklist;
        private ObservableCollection<SavedPaymentResponse> _savedPayments;
        /// <summary>
        /// A plain List, so bindings learn of new plans only when the whole list is replaced
        /// through PaymentPlans.
        /// </summary>
        private List<PaymentPlanResponse> _paymentPlans;

        /// <summary>
        /// Commands are created on first read and then reused, so a binding always sees the same
        /// instance.
        /// </summary>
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
        /// <summary>
        /// The collections start empty so bindings and the Count and All checks never meet null
        /// before the first load.
        /// </summary>
        public RenewPolicyViewModel()
        {
            // No plan is chosen until the plans are loaded, so the default plan, even the first,
            // is a change that loads its details.
            _selectedPaymentPlanIndex = -1;
            _policyRenewChecklist = new ObservableCollection<RenewPolicyChecklistItemResponse>();
            _policyRenewVehiclesChecklist = new ObservableCollection<VehicleInfoResponse>();
            _policyRenewIncludedDriversChecklist = new ObservableCollection<DriverInfoResponse>();
            _policyRenewExcludedDriversChecklist = new ObservableCollection<DriverInfoResponse>();
            _policyRenewVehicleSpecificExcludedDriversChecklist = new ObservableCollection<DriverInfoResponse>();
            _savedPayments = new ObservableCollection<SavedPaymentResponse>();
            _paymentPlans = new List<PaymentPlanResponse>();
        }
        #endregion

        #region Data Binding
        /// <summary>
        /// The three ShowStep flags are flipped by Handle_ExpandOrCollapse and cleared by
        /// Handle_CompleteRenewPolicy.
        /// </summary>
        public bool ShowStep1Index
        {
            get => _showStep1Index;
            set => SetProperty(ref _showStep1Index, value);
        }

        public bool ShowStep2Index
        {
            get => _showStep2Index;
            set => SetProperty(ref _showStep2Index, value);
        }

        public bool ShowStep3Index
        {
            get => _showStep3Index;
            set => SetProperty(ref _showStep3Index, value);
        }

        public bool HasAuthorizedAutoDebit
        {
            get => _hasAuthorizedAutoDebit;
            set => SetProperty(ref _hasAuthorizedAutoDebit, value);
        }

        /// <summary>
        /// Passed as the last flag to ValidateAndProcessPaymentNew; ResetPaymentUI clears it.
        /// </summary>
        public bool ShouldSavePayment
        {
            get => _shouldSavePayment;
            set => SetProperty(ref _shouldSavePayment, value);
        }

        public bool ShowPaymentButton
        {
            get => _showPaymentButton;
            set => SetProperty(ref _showPaymentButton, value);
        }

        public bool HasAnyContactNumbers
        {
            get => _hasAnyContactNumbers;
            set => SetProperty(ref _hasAnyContactNumbers, value);
        }

        public bool HasHomePhone
        {
            get => _hasHomePhone;
            set => SetProperty(ref _hasHomePhone, value);
        }

        public bool HasBusinessPhone
        {
            get => _hasBusinessPhone;
            set => SetProperty(ref _hasBusinessPhone, value);
        }

        public bool HasWorkPhone
        {
            get => _hasWorkPhone;
            set => SetProperty(ref _hasWorkPhone, value);
        }

        public bool HasCellPhone
        {
            get => _hasCellPhone;
            set => SetProperty(ref _hasCellPhone, value);
        }

        public bool HasVehiclesChecklistItems
        {
            get => _hasVehiclesChecklistItems;
            set => SetProperty(ref _hasVehiclesChecklistItems, value);
        }

        public bool HasIncludedDriversChecklistItems
        {
            get => _hasIncludedDriversChecklistItems;
            set => SetProperty(ref _hasIncludedDriversChecklistItems, value);
        }

        public bool HasExcludedDriversChecklistItems
        {
            get => _hasExcludedDriversChecklistItems;
            set => SetProperty(ref _hasExcludedDriversChecklistItems, value);
        }

        public bool HasExcludedDriversFromSpecificVehicleChecklistItems
        {
            get => _hasExcludedDriversFromSpecificVehicleChecklistItems;
            set => SetProperty(ref _hasExcludedDriversFromSpecificVehicleChecklistItems, value);
        }

        /// <summary>
        /// When the matching part has items, ProceedToStep3 requires this and the four flags below
        /// it to be true; Handle_CompleteRenewPolicy clears them all.
        /// </summary>
        public bool HasCheckedPhoneNumbersChecklist
        {
            get => _hasCheckedPhoneNumbersChecklist;
            set => SetProperty(ref _hasCheckedPhoneNumbersChecklist, value);
        }

        public bool HasCheckedVehiclesChecklist
        {
            get => _hasCheckedVehiclesChecklist;
            set => SetProperty(ref _hasCheckedVehiclesChecklist, value);
        }

        public bool HasCheckedIncludedDriversChecklist
        {
            get => _hasCheckedIncludedDriversChecklist;
            set => SetProperty(ref _hasCheckedIncludedDriversChecklist, value);
        }

        public bool HasCheckedExcludedDriversChecklist
        {
            get => _hasCheckedExcludedDriversChecklist;
            set => SetProperty(ref _hasCheckedExcludedDriversChecklist, value);
        }

        public bool HasCheckedExcludedDriversFromSpecificVehicleChecklist
        {
            get => _hasCheckedExcludedDriversFromSpecificVehicleChecklist;
            set => SetProperty(ref _hasCheckedExcludedDriversFromSpecificVehicleChecklist, value);
        }

        public bool IsSavedAccount
        {
            get => _isSavedAccount;
            set => SetProperty(ref _isSavedAccount, value);
        }

        public bool HasFetchedFirstPaymentDate
        {
            get => _hasFetchedFirstPaymentDate;
            set => SetProperty(ref _hasFetchedFirstPaymentDate, value);
        }

        /// <summary>
        /// Sent to the service by UpdatePaymentOptionOnSpecificDateOptionAsync, which flips it back
        /// if the service reports an error.
        /// </summary>
        public bool PayOnSpecificDayChecked
        {
            get => _payOnSpecificDayChecked;
            set => SetProperty(ref _payOnSpecificDayChecked, value);
        }

        /// <summary>
        /// Compared against the step constants by LoadEndMessageBox and Handle_ProccedToNextStep.
        /// </summary>
        public int CurrentStep
        {
            get => _currentStep;
            set => SetProperty(ref _currentStep, value);
        }

        /// <summary>
        /// Written only by UpdatePaymentUI, which also recomputes IsSavedVisible from it.
        /// </summary>
        public short PaymentUI
        {
            get => _paymentUI;
            set => SetProperty(ref _paymentUI, value);
        }

        /// <summary>
        /// Read by Handle_UpdateRenewPolicyPayment to pick the payment method for an entered
        /// payment.
        /// </summary>
        public short PaymentOption
        {
            get => _paymentOption;
            set => SetProperty(ref _paymentOption, value);
        }

        /// <summary>
        /// Holds a CreditCardTypeMode string, which is looked up in
        /// CreditCardTypeResponse.ListedTypes when the payment is sent.
        /// </summary>
        public string CreditCardType
        {
            get => _creditCardType;
            set => SetProperty(ref _creditCardType, value);
        }

        public string AccountType
        {
            get => _accountType;
            set => SetProperty(ref _accountType, value);
        }

        /// <summary>
        /// StartOrEndRenewal tests the field behind this: zero starts a renewal, and any other
        /// value opens the end confirmation.
        /// </summary>
        public short ViewMode
        {
            get => _viewMode;
            set => SetProperty(ref _viewMode, value);
        }

        /// <summary>
        /// Bound to the plan picker. Details load only when SetProperty reports a change, so
        /// setting the same index again does not reload them.
        /// </summary>
        public int SelectedPaymentPlanIndex
        {
            get => _selectedPaymentPlanIndex;
            set
            {
                // Choosing a plan shows its details; -1 (no plan, while the picker's list is
                // replaced) shows none.
                if (SetProperty(ref _selectedPaymentPlanIndex, value))
                    LoadSelectedPaymentPlanDetailsAsync();
            }
        }

        public string EmailID
        {
            get => _emailID;
            set => SetProperty(ref _emailID, value);
        }

        public string MessageBoxText
        {
            get => _messageBoxText;
            set => SetProperty(ref _messageBoxText, value);
        }

        public string MessageBoxButtonText
        {
            get => _messageBoxButtonText;
            set => SetProperty(ref _messageBoxButtonText, value);
        }

        public string SelectedPaymentSectionTitle
        {
            get => _selectedPaymentSectionTitle;
            set => SetProperty(ref _selectedPaymentSectionTitle, value);
        }

        /// <summary>
        /// Write-only; Handle_ExpandOrCollapse calls it with the step index when a step is opened
        /// or closed by the user or at the start of a step.
        /// </summary>
        public Action<int> ExpandStepCallback
        {
            set => _expandStepCallback = value;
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

        public StepState Step1State
        {
            get => _step1State;
            set => SetProperty(ref _step1State, value);
        }

        public StepState Step2State
        {
            get => _step2State;
            set => SetProperty(ref _step2State, value);
        }

        public StepState Step3State
        {
            get => _step3State;
            set => SetProperty(ref _step3State, value);
        }

        /// <summary>
        /// This and the amount properties below are filled by LoadSelectedPaymentPlanDetailsAsync
        /// through FormatAmount, and emptied by ResetPaymentUI.
        /// </summary>
        public string DownPayment
        {
            get => _downPayment;
            set => SetProperty(ref _downPayment, value);
        }

        public string AmountFinanced
        {
            get => _amountFinanced;
            set => SetProperty(ref _amountFinanced, value);
        }

        public string NumberOfPayments
        {
            get => _numberOfPayments;
            set => SetProperty(ref _numberOfPayments, value);
        }

        public string MonthlyPayment
        {
            get => _monthlyPayment;
            set => SetProperty(ref _monthlyPayment, value);
        }

        public string FirstMonthPaymentDue
        {
            get => _firstMonthPaymentDue;
            set => SetProperty(ref _firstMonthPaymentDue, value);
        }

        public string LastMonthPayment
        {
            get => _lastMonthPayment;
            set => SetProperty(ref _lastMonthPayment, value);
        }

        /// <summary>
        /// Held as invariant-culture strings because they are passed as strings to
        /// GetClosestLocation; default constants stand in when no position is read.
        /// </summary>
        public string CurrentLatitude
        {
            get => _currentLatitude;
            set => SetProperty(ref _currentLatitude, value);
        }

        public string CurrentLongitude
        {
            get => _currentLongitude;
            set => SetProperty(ref _currentLongitude, value);
        }

        public string QuoteNumber
        {
            get => _quoteNumber;
            set => SetProperty(ref _quoteNumber, value);
        }

        public string NearestOffice
        {
            get => _nearestOffice;
            set => SetProperty(ref _nearestOffice, value);
        }

        public string NearestOfficeAddress
        {
            get => _nearestOfficeAddress;
            set => SetProperty(ref _nearestOfficeAddress, value);
        }

        public string NearestOfficePhoneNumber
        {
            get => _nearestOfficePhoneNumber;
            set => SetProperty(ref _nearestOfficePhoneNumber, value);
        }

        /// <summary>
        /// Chooses the singular or plural checklist label, depending on how many phone numbers are
        /// present.
        /// </summary>
        public string ContactNumberText
        {
            get => _contactNumberText;
            set => SetProperty(ref _contactNumberText, value);
        }

        public string HomePhoneText
        {
            get => _homePhoneText;
            set => SetProperty(ref _homePhoneText, value);
        }

        public string BusinessPhoneText
        {
            get => _businessPhoneText;
            set => SetProperty(ref _businessPhoneText, value);
        }

        public string WorkPhoneText
        {
            get => _workPhoneText;
            set => SetProperty(ref _workPhoneText, value);
        }

        public string CellPhoneText
        {
            get => _cellPhoneText;
            set => SetProperty(ref _cellPhoneText, value);
        }

        /// <summary>
        /// The unformatted amount string from the service, sent back unchanged with the payment.
        /// </summary>
        public string PaymentAmount
        {
            get => _paymentAmount;
            set => SetProperty(ref _paymentAmount, value);
        }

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

        public string PayOnSpecificDayMessage
        {
            get => _payOnSpecificDayMessage;
            set => SetProperty(ref _payOnSpecificDayMessage, value);
        }

        /// <summary>
        /// Replaced as a whole by LoadDefaultPaymentPlanAsync, which is what raises the change
        /// notification.
        /// </summary>
        public List<PaymentPlanResponse> PaymentPlans
        {
            get => _paymentPlans;
            set => SetProperty(ref _paymentPlans, value);
        }

        public ObservableCollection<RenewPolicyChecklistItemResponse> PolicyRenewChecklist
        {
            get => _policyRenewChecklist;
            set => SetProperty(ref _policyRenewChecklist, value);
        }

        public ObservableCollection<VehicleInfoResponse> PolicyRenewVehiclesChecklist
        {
            get => _policyRenewVehiclesChecklist;
            set => SetProperty(ref _policyRenewVehiclesChecklist, value);
        }

        public ObservableCollection<DriverInfoResponse> PolicyRenewIncludedDriversChecklist
        {
            get => _policyRenewIncludedDriversChecklist;
            set => SetProperty(ref _policyRenewIncludedDriversChecklist, value);
        }

        public ObservableCollection<DriverInfoResponse> PolicyRenewExcludedDriversChecklist
        {
            get => _policyRenewExcludedDriversChecklist;
            set => SetProperty(ref _policyRenewExcludedDriversChecklist, value);
        }

        public ObservableCollection<DriverInfoResponse> PolicyRenewVehicleSpecificExcludedDriversChecklist
        {
            get => _policyRenewVehicleSpecificExcludedDriversChecklist;
            set => SetProperty(ref _policyRenewVehicleSpecificExcludedDriversChecklist, value);
        }

        /// <summary>
        /// Replaced by LoadSavedPayments after each fetch, so bound lists refresh.
        /// </summary>
        public ObservableCollection<SavedPaymentResponse> SavedPayments
        {
            get => _savedPayments;
            set => SetProperty(ref _savedPayments, value);
        }

        public bool AmountVisible
        {
            get => _amountVisible;
            set => SetProperty(ref _amountVisible, value);
        }

        /// <summary>
        /// Computed in UpdatePaymentUI and true only in the ready-to-pay and paid states.
        /// </summary>
        public bool IsSavedVisible
        {
            get => _isSavedVisible;
            set => SetProperty(ref _isSavedVisible, value);
        }

        /// <summary>
        /// On the online path the busy state is left on here and cleared by LoadStartMessageBox or
        /// LoadEndMessageBox just before their dialog opens.
        /// </summary>
        public Command StartOrEndRenewal => _startOrEndRenewal ?? (_startOrEndRenewal = new Command(async () =>
        {
            IsBusy = true;

            // Every command that shows the busy state must clear it on the offline path too, or
            // it stays on screen with no way to dismiss it.
            if (await ConfigAndConnectivityCheckAsync() == false)
            {
                IsBusy = false;
                return;
            }

            // A view mode of zero means renewal has not started, so the button begins the flow;
            // any other value means it ends or submits the current step.
            if (_viewMode == 0)
            {
                // Not awaited, because it is async void, so the command finishes while the start
                // confirmation is still open.
                LoadStartMessageBox();
            }
            else
            {
                await LoadEndMessageBox();
            }
        }));

        /// <summary>
        /// Dials the office found by FetchNearestOfficeAsync; the number is whatever that method
        /// last stored.
        /// </summary>
        public Command CallNearestOffice => _callNearestOffice ?? (_callNearestOffice = new Command(async () =>
        {
            IsBusy = true;

            if (await ConfigAndConnectivityCheckAsync() == false)
            {
                IsBusy = false;
                return;
            }

            // The URI is the telephone prefix constant followed directly by the stored number.
            Device.OpenUri(new Uri(Constants.TELEPHONE_PREFIX + _nearestOfficePhoneNumber));
            IsBusy = false;
        }));

        public Command SearchOfficeLocations => _searchOfficeLocations ?? (_searchOfficeLocations = new Command(async () =>
        {
            IsBusy = true;

            if (await ConfigAndConnectivityCheckAsync() == false)
            {
                IsBusy = false;
                return;
            }

            // The office map lists every office, so the user can find another than the nearest.
            await NavigationService.NavigateToAsync<SelsaTorLocationPage>(null);

            // The busy state is cleared only after the page push completes, so it stays up
            // during navigation.
            IsBusy = false;
        }));

        public Command PayOnSpecificDayCommand
        {
            get
            {
                // The command toggles paying on a specific day: unticking needs a confirmation,
                // and ticking needs a day to be chosen.
                return _payOnSpecificDayCommand ?? (_payOnSpecificDayCommand = new Command(async () =>
                {
                    // Ticked already: paying on a day is turned off once the user confirms.
                    if (_payOnSpecificDayChecked)
                    {
                        // Answering No leaves the option ticked and makes no service call.
                        if (await NavigationService.ShowMessage(AppResources.RenewPolicyHeading, AppResources.ConfirmNotPayingOnSpecificDay, AppResources.YesOption, AppResources.NoOption))
                        {
                            PayOnSpecificDayChecked = false;
                            // The service is told false, with the range check in that method
                            // applied to the day kept from before.
                            await UpdatePaymentOptionOnSpecificDateOptionAsync();
                        }
                        return;
                    }

                    // An action sheet of the days 1 to 31 stands in for the due-day popup: the day
                    // chosen is kept and paying on it is turned on; cancelling changes nothing.
                    var day = await NavigationService.ShowMessage(AppResources.MakePaymentOnSpecificDay, AppResources.CancelText, null, Enumerable.Range(1, 31).Select(d => d.ToString(CultureInfo.InvariantCulture)).ToArray());
                    // The labels were built with the invariant culture, so int.TryParse reads them
                    // back; for example tapping "15" sets _dueDay to 15. Any answer that is not a
                    // number leaves everything as it was.
                    if (int.TryParse(day, out int dueDay))
                    {
                        _dueDay = dueDay;
                        // The tick is set before the update so the service receives true; if the
                        // service fails, the update flips it back to false.
                        PayOnSpecificDayChecked = true;
                        await UpdatePaymentOptionOnSpecificDateOptionAsync();
                    }
                }));
            }
        }

        /// <summary>
        /// Only the step index is passed, so isProceedingFromPreviousStep is false and the view
        /// callback does run.
        /// </summary>
        public Command<int> ExpandOrCollapseStep => _expandOrCollapseStep ?? (_expandOrCollapseStep = new Command<int>(stepIndex => Handle_ExpandOrCollapse(stepIndex)));

        /// <summary>
        /// Only the step 1 and step 2 indices lead anywhere; any other index does nothing.
        /// </summary>
        public Command<int> ProceedToNextStep => _proceedToNextStep ?? (_proceedToNextStep = new Command<int>(Handle_ProccedToNextStep));

        public Command<string> SelectPaymentOption => _selectPaymentOption ?? (_selectPaymentOption = new Command<string>(Handle_SelectPaymentOption));

        public Command<string> SelectCreditCardType => _selectCreditCardType ?? (_selectCreditCardType = new Command<string>(Handle_SelectCreditCardType));

        public Command<string> SelectAccountType => _selectAccountType ?? (_selectAccountType = new Command<string>(Handle_SelectAccountType));

        /// <summary>
        /// The parameter is the saved payment's ID string, which Handle_DeleteSavedPayment parses
        /// as an integer.
        /// </summary>
        public Command<string> DeleteSavedPayment => _deleteSavedPayment ?? (_deleteSavedPayment = new Command<string>(Handle_DeleteSavedPayment));

        /// <summary>
        /// FetchSavedPaymentsAsync attaches this command and DeleteSavedPayment to every saved
        /// payment it receives, so each list item passes itself.
        /// </summary>
        public Command<SavedPaymentResponse> PayBySavedPayment => _payBySavedPayment ?? (_payBySavedPayment = new Command<SavedPaymentResponse>(Handle_PayBySavedPayment));

        /// <summary>
        /// Invoked by UpdatePaymentUI for the down-payment, without-deposit and ready-to-pay
        /// states, and only when the title is updated.
        /// </summary>
        public Action PaymentPlanSelected
        {
            set => _paymentPlanSelected = value;
        }

        /// <summary>
        /// Receives true for a draft account and false for a credit card, before PaymentOption
        /// changes.
        /// </summary>
        public Action<bool> OnPaymentOptionChanged
        {
            set => _onPaymentOptionChanged = value;
        }

        /// <summary>
        /// Invoked after the saved-payment list has been replaced.
        /// </summary>
        public Action OnSavedPaymentListUpdated
        {
            set => _onSavedPaymentListUpdated = value;
        }

        /// <summary>
        /// Receives the issuer for the selected card type, or CreditCardIssuer.Undefined when the
        /// type is not listed.
        /// </summary>
        public Action<CreditCardIssuer> OnCreditCardTypeSelected
        {
            set => _onCreditCardTypeSelected = value;
        }

        /// <summary>
        /// Receives the plan index to preselect when the unpaid selection section is shown with its
        /// title.
        /// </summary>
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

            // PLAN_SELECTED_PAID matches none of these branches, so it never changes the title or
            // invokes a callback.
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
            // The bank fields are cleared only when no saved account is in use, so callers that
            // need them cleared set _isSavedAccount to false before calling here.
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

            // Card fields are always cleared, because a saved payment never fills them here.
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

        /// <summary>
        /// Every appearance refetches the status. The call is async void and not awaited, and it
        /// does not reset ViewMode or the steps; only the message box and the office details
        /// change.
        /// </summary>
        public override void OnPageAppearing()
        {
            base.OnPageAppearing();
            FetchPolicyRenewStatusAsync();
        }

        /// <summary>
        /// The renewal status decides the message box: open renewals can be started; a pending
        /// payment or a renewal that is not allowed on line shows the nearest office to call or
        /// find.
        /// </summary>
        private async void FetchPolicyRenewStatusAsync()
        {
            IsBusy = true;
            // Placeholder text while the request runs; the empty button text is only replaced for
            // a renewal that can be started.
            MessageBoxText = AppResources.FetchingRenewalStatus;
            MessageBoxButtonText = string.Empty;

            var response = await Request<ServiceResponseBase>((apiKey, deviceKey, policyGUID, done) => App.AsmxManager.GetPolicyRenewalProcessID(apiKey, deviceKey, policyGUID, done));
            // Any error, or a return value that is not an integer, gives Unknown. An integer that
            // matches no named case also falls through to the default message.
            var status = !response.HasReturnError && int.TryParse(response.ReturnObject, out int processID) ? (PolicyRenewStatus)processID : PolicyRenewStatus.Unknown;
            // Kept in the settings along with the status shown here.
            SettingsService.Instance.PolicyRenewStatus = status;

            switch (status)
            {
                // Only this case sets a button label, which LoadStartMessageBox then uses as the
                // confirm option.
                case PolicyRenewStatus.CanBeRenewed:
                    MessageBoxText = AppResources.RenewPolicyStartMessage;
                    MessageBoxButtonText = AppResources.RenewPolicyStartButtonLabel;
                    break;

                case PolicyRenewStatus.CannotRenewOnline:
                    MessageBoxText = AppResources.RenewPolicyNotAllowedMessage;
                    // The office lookup runs only for the two statuses where the user has to
                    // contact an office.
                    await FetchNearestOfficeAsync();
                    break;

                case PolicyRenewStatus.PastPaymentPending:
                    MessageBoxText = AppResources.RenewPolicyPaymentPendingMessage;
                    await FetchNearestOfficeAsync();
                    break;

                // A paid-off renewal shows the end message with no button label and no office
                // lookup.
                case PolicyRenewStatus.PaidOff:
                    MessageBoxText = AppResources.RenewPolicyEndMessage;
                    break;

                default:
                    MessageBoxText = AppResources.FailedToFetchRenewalStatus;
                    break;
            }

            IsBusy = false;
        }

        /// <summary>
        /// The office nearest to the device, for the user to call or find; kept in the settings
        /// too.
        /// </summary>
        private async Task FetchNearestOfficeAsync()
        {
            // Only the first position is used; with none, FirstOrDefault gives null and the
            // default location applies.
            var positions = await CrossGeolocator.Current.GetPositionsForTimeAsync(1, TimeSpan.FromSeconds(10));
            var position = positions.FirstOrDefault();
            CurrentLatitude = position?.Latitude.ToString(CultureInfo.InvariantCulture) ?? Constants.DEFAULT_SELSATOR_LOCATION_LAT;
            CurrentLongitude = position?.Longitude.ToString(CultureInfo.InvariantCulture) ?? Constants.DEFAULT_SELSATOR_LOCATION_LONG;

            // This lookup takes only the coordinates, so the key arguments that Request supplies
            // are ignored.
            var response = await Request<ServiceResponse<NearestLocation>>((apiKey, deviceKey, policyGUID, done) => App.AsmxManager.GetClosestLocation(_currentLatitude, _currentLongitude, done));
            // A failed or empty result shows a message and leaves the office fields as they were.
            if (response.HasReturnError || response.ResponseData?.Table == null || response.ResponseData.Table.Count == 0)
            {
                await NavigationService.ShowMessage(AppResources.RenewPolicyHeading, AppResources.NearestOfficeContactNotFetched);
                return;
            }

            // The first row is taken as the nearest office.
            var office = response.ResponseData.Table[0];
            NearestOffice = office.Desc;
            // Joined as line, city, state abbreviation and zip, as "line, city, ST zip".
            NearestOfficeAddress = office.AddressLine1 + ", " + office.CityName + ", " + office.StateAbbr + " " + office.ZipCode;
            NearestOfficePhoneNumber = office.PhoneNumber;
            // The office city and phone number are also kept in the settings.
            SettingsService.Instance.NearestOfficeCity = office.CityName;
            SettingsService.Instance.NearestOfficePhoneNumber = office.PhoneNumber;
        }

        private async void LoadStartMessageBox()
        {
            // The busy state shown by StartOrEndRenewal is cleared here, just before the
            // confirmation appears, so the confirmation is not covered.
            IsBusy = false;

            // Uses the text and button label set by FetchPolicyRenewStatusAsync; true means the
            // confirm option was chosen.
            if (await NavigationService.ShowMessage(AppResources.RenewPolicyHeading, _messageBoxText, _messageBoxButtonText, AppResources.CancelText))
            {
                await Handle_StartRenewPolicy();
            }
        }

        /// <summary>
        /// Reached from StartOrEndRenewal once a renewal is under way, and from
        /// Handle_ProceedToStep3 when a saved payment is chosen.
        /// </summary>
        private async Task LoadEndMessageBox()
        {
            // The confirmation text and the action taken on Yes both follow the step that was
            // current when the box was built, not when Yes is pressed.
            var isSubmittingPayment = _currentStep == RenewPolicyConstants.Step3;
            var isReviewingChanges = _currentStep == RenewPolicyConstants.Step2;

            string messageString = isSubmittingPayment ? MiscellaneousMessage.END_RENEWAL_PAYMENT_CONFIRMATION
                                        : isReviewingChanges ? PolicyRenewMessage.END_RENEWAL_UPDATE_CONFIRMATION
                                        : PolicyRenewMessage.END_RENEWAL_CONFIRMATION;

            // Cleared so the confirmation is not hidden behind the busy state; answering No leaves
            // it cleared.
            IsBusy = false;

            if (await NavigationService.ShowMessage(AppResources.RenewPolicyHeading, messageString, AppResources.YesOption, AppResources.NoOption))
            {
                // The busy state shown here is not cleared in this method, so each of the three
                // handlers it calls takes that over.
                IsBusy = true;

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
            }
        }

        /// <summary>
        /// The copy shares the same item objects, so their attached commands stay in place.
        /// </summary>
        private void LoadSavedPayments()
        {
            // Rebuilds the collection from its own items so the property setter raises a change
            // notification and bound lists refresh.
            SavedPayments = new ObservableCollection<SavedPaymentResponse>(_savedPayments.ToList());
        }

        /// <summary>
        /// The saved payments, each paying or deleting through this page's commands.
        /// </summary>
        private async Task FetchSavedPaymentsAsync()
        {
            var response = await Request<ServiceResponse<SavedPaymentListResponse>>((apiKey, deviceKey, policyGUID, done) => App.AsmxManager.GetSavedPayments(apiKey, deviceKey, policyGUID, done));
            // On error, or when no list comes back, the earlier list stays and the list-updated
            // callback is not invoked.
            if (response.HasReturnError || response.ResponseData?.SavedPayments == null)
                return;

            foreach (var payment in response.ResponseData.SavedPayments)
            {
                // Binds each item to this page's pay and delete commands, so a list item can act
                // without knowing the view model.
                payment.PayCommand = PayBySavedPayment;
                payment.DeleteCommand = DeleteSavedPayment;
            }

            // The field is replaced first, then LoadSavedPayments copies it into the bound
            // property so the change is announced.
            _savedPayments = new ObservableCollection<SavedPaymentResponse>(response.ResponseData.SavedPayments);
            LoadSavedPayments();
            _onSavedPaymentListUpdated?.Invoke();
        }

        private async Task FetchQuoteNumberAsync()
        {
            // On error QuoteNumber keeps its earlier value.
            var response = await Request<ServiceResponseBase>((apiKey, deviceKey, policyGUID, done) => App.AsmxManager.GetQuoteNumber(apiKey, deviceKey, policyGUID, done));
            if (!response.HasReturnError)
                QuoteNumber = response.ReturnObject;
        }

        /// <summary>
        /// Lists the plans and preselects the default one, whose details then load.
        /// </summary>
        private async Task LoadDefaultPaymentPlanAsync()
        {
            // The plans are fetched first, and the default plan is asked for second, so the index
            // lookup below has a list to search.
            var plansResponse = await Request<ServiceResponse<PaymentPlanListResponse>>((apiKey, deviceKey, policyGUID, done) => App.AsmxManager.GetPolicyRenewalPaymentPlans(apiKey, deviceKey, policyGUID, done));
            if (plansResponse.HasReturnError)
            {
                await NavigationService.ShowMessage(AppResources.RenewPolicyHeading, plansResponse.ReturnMessage);
                return;
            }

            // Copied into a new list so the setter sees a new reference and notifies the picker.
            PaymentPlans = plansResponse.ResponseData.PaymentPlanList.ToList();
            _hasLoadedPaymentPlans = true;

            // The service returns the default plan's ID as a string.
            var defaultPlanResponse = await Request<ServiceResponseBase>((apiKey, deviceKey, policyGUID, done) => App.AsmxManager.GetDefaultPolicyRenewalPaymentPlan(apiKey, deviceKey, policyGUID, done));
            // Without a default plan the user picks one.
            if (defaultPlanResponse.HasReturnError || !int.TryParse(defaultPlanResponse.ReturnObject, out int defaultPlanID))
                return;

            // FindIndex gives -1 when no plan has the ID, which the setter treats as no plan. For
            // example, with plan IDs 3, 7 and 9 and default 7 the index becomes 1, and because it
            // was -1 before, the details load.
            SelectedPaymentPlanIndex = _paymentPlans.FindIndex(plan => plan.PlanID == defaultPlanID);
            // Shows the unpaid selection section with its title and tells the view which index to
            // preselect.
            UpdatePaymentUI(PaymentUIType.SELECTION_UNPAID, true);
        }

        private async Task FetchPaymentOptionOnSpecificDateOptionAsync()
        {
            // Reads whether the policy already pays on a specific day.
            var response = await Request<ServiceResponseBase>((apiKey, deviceKey, policyGUID, done) => App.AsmxManager.GetPolicyPaymentOnSpecificDateOption(apiKey, deviceKey, policyGUID, done));
            // True only when the return value equals "True" ignoring case, so "true" ticks the box
            // and any other text unticks it; on error the tick is left as it was.
            if (!response.HasReturnError)
                PayOnSpecificDayChecked = string.Equals(response.ReturnObject, bool.TrueString, StringComparison.OrdinalIgnoreCase);
        }

        private async Task UpdatePaymentOptionOnSpecificDateOptionAsync()
        {
            // Only days 1 through 31 are accepted; for example 0 or 32 shows the invalid due day
            // message and nothing changes.
            if (_dueDay < 1 || _dueDay > 31)
            {
                await NavigationService.ShowMessage(AppResources.RenewPolicyHeading, GeneralMessage.INVALID_DUE_DAY);
                return;
            }

            // Sends the current tick; the command sets the tick just before calling here.
            var response = await Request<ServiceResponseBase>((apiKey, deviceKey, policyGUID, done) => App.AsmxManager.SetPolicyPaymentOnSpecificDateOption(apiKey, deviceKey, policyGUID, _payOnSpecificDayChecked, done));
            if (response.HasReturnError)
            {
                // Flips the tick back, restoring the value it had before the command changed it.
                PayOnSpecificDayChecked = !_payOnSpecificDayChecked;
                await NavigationService.ShowMessage(AppResources.RenewPolicyHeading, response.ReturnMessage);
                return;
            }

            // For example, a due day of 15 gives the specific-day label followed by ": 15";
            // unticked gives an empty message.
            PayOnSpecificDayMessage = _payOnSpecificDayChecked ? AppResources.MakePaymentOnSpecificDay + ": " + _dueDay.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }

        /// <summary>
        /// The details of the chosen plan; the due day is the day of its first payment.
        /// </summary>
        private async void LoadSelectedPaymentPlanDetailsAsync()
        {
            // Guards both -1 and an index beyond the current list, so clearing the selection loads
            // nothing.
            if (_selectedPaymentPlanIndex < 0 || _selectedPaymentPlanIndex >= _paymentPlans.Count)
                return;

            // The plan ID is read before the await, so a selection change during the request does
            // not change which plan is asked for.
            var planID = _paymentPlans[_selectedPaymentPlanIndex].PlanID;
            var response = await Request<ServiceResponse<PaymentPlanListResponse>>((apiKey, deviceKey, policyGUID, done) => App.AsmxManager.GetPolicyRenewalPaymentPlanDetails(apiKey, deviceKey, policyGUID, planID, done));
            if (response.HasReturnError || response.ResponseData?.PaymentPlanList == null || response.ResponseData.PaymentPlanList.Count == 0)
            {
                // Falls back to the generic error text when the service gives no message, for
                // example when the call succeeds but the list is empty.
                await NavigationService.ShowMessage(AppResources.RenewPolicyHeading, response.ReturnMessage ?? AppResources.UnexpectedError);
                return;
            }

            // Only the first entry of the returned list is used.
            var plan = response.ResponseData.PaymentPlanList[0];
            DownPayment = FormatAmount(plan.MinimumDownPayment);
            AmountFinanced = FormatAmount(plan.AmountFinanced);
            NumberOfPayments = plan.NumberOfPayments.ToString(CultureInfo.InvariantCulture);
            MonthlyPayment = FormatAmount(plan.PaymentAmount);
            FirstMonthPaymentDue = plan.FirstPaymentDueDate;
            LastMonthPayment = FormatAmount(plan.LastPaymentAmount);

            // Parsed with the invariant culture. A date falling on the 15th gives _dueDay 15, and
            // text that does not parse gives 0 with HasFetchedFirstPaymentDate false.
            HasFetchedFirstPaymentDate = DateTime.TryParse(plan.FirstPaymentDueDate, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime firstPaymentDate);
            _dueDay = _hasFetchedFirstPaymentDate ? firstPaymentDate.Day : 0;
        }

        private static string FormatAmount(float amount)
        {
            // The invariant culture keeps the decimal separator the same whatever the device's
            // culture is.
            return string.Format(CultureInfo.InvariantCulture, RenewPolicyConstants.AmountDisplayFormat, amount);
        }

        private async Task LoadReviewChecklistAsync()
        {
            // Runs on the main thread, where the service answers, and keeps the busy state up
            // while the checklist is fetched.
            IsBusy = true;
            await FetchPhoneNumbersChecklistAsync();
            // ProceedToStep2 has already cleared the busy state, so this raises it again just for
            // the checklist fetch.
            IsBusy = false;
        }

        /// <summary>
        /// The review checklist: the phone numbers, then the vehicles, the drivers, the excluded
        /// drivers (on the policy and on one vehicle) and the text items.
        /// </summary>
        private async Task FetchPhoneNumbersChecklistAsync()
        {
            // The six checklist requests run one after another, and each one runs even when an
            // earlier one failed.
            var phonesResponse = await Request<ServiceResponse<PhoneInfoListResponse>>((apiKey, deviceKey, policyGUID, done) => App.AsmxManager.GetPolicyRenewalPhoneNumbers(apiKey, deviceKey, policyGUID, done));
            // Only the first phone record is used; an error or an empty list leaves every phone
            // text null.
            var phones = phonesResponse.HasReturnError ? null : phonesResponse.ResponseData?.PhoneNumbers?.FirstOrDefault();
            HomePhoneText = phones?.HomePhone;
            BusinessPhoneText = phones?.BusinessPhone;
            WorkPhoneText = phones?.WorkPhone;
            CellPhoneText = phones?.CellPhone;
            // Blank or whitespace-only numbers count as missing.
            HasHomePhone = !string.IsNullOrWhiteSpace(_homePhoneText);
            HasBusinessPhone = !string.IsNullOrWhiteSpace(_businessPhoneText);
            HasWorkPhone = !string.IsNullOrWhiteSpace(_workPhoneText);
            HasCellPhone = !string.IsNullOrWhiteSpace(_cellPhoneText);
            // For example, home and cell present gives 2 and the plural label, and one number
            // gives the singular label. None gives the singular label, but HasAnyContactNumbers is
            // false, so the tick is not required.
            var contactNumberCount = new[] { _hasHomePhone, _hasBusinessPhone, _hasWorkPhone, _hasCellPhone }.Count(hasPhone => hasPhone);
            HasAnyContactNumbers = contactNumberCount > 0;
            ContactNumberText = contactNumberCount > 1 ? AppResources.RenewPolicyContactNumbersChecklist : AppResources.RenewPolicyContactNumberChecklist;
            _hasLoadedPolicyPhoneNumbersChecklist = !phonesResponse.HasReturnError;

            var vehiclesResponse = await Request<ServiceResponse<VehicleInfoListResponse>>((apiKey, deviceKey, policyGUID, done) => App.AsmxManager.GetVehiclesInPolicy(apiKey, deviceKey, policyGUID, done));
            // An error or a missing list becomes an empty collection, so the Count below is 0 and
            // ProceedToStep3 does not require that tick.
            PolicyRenewVehiclesChecklist = new ObservableCollection<VehicleInfoResponse>((vehiclesResponse.HasReturnError ? null : vehiclesResponse.ResponseData?.VehicleList) ?? new List<VehicleInfoResponse>());
            HasVehiclesChecklistItems = _policyRenewVehiclesChecklist.Count > 0;
            _hasLoadedPolicyVehiclesChecklist = !vehiclesResponse.HasReturnError;

            var includedDriversResponse = await Request<ServiceResponse<DriverInfoListResponse>>((apiKey, deviceKey, policyGUID, done) => App.AsmxManager.GetIncludedDriversInPolicy(apiKey, deviceKey, policyGUID, done));
            PolicyRenewIncludedDriversChecklist = new ObservableCollection<DriverInfoResponse>((includedDriversResponse.HasReturnError ? null : includedDriversResponse.ResponseData?.Drivers) ?? new List<DriverInfoResponse>());
            HasIncludedDriversChecklistItems = _policyRenewIncludedDriversChecklist.Count > 0;
            _hasLoadedPolicyIncludedDriversChecklist = !includedDriversResponse.HasReturnError;

            var excludedDriversResponse = await Request<ServiceResponse<DriverInfoListResponse>>((apiKey, deviceKey, policyGUID, done) => App.AsmxManager.GetExcludedDriversInPolicy(apiKey, deviceKey, policyGUID, done));
            PolicyRenewExcludedDriversChecklist = new ObservableCollection<DriverInfoResponse>((excludedDriversResponse.HasReturnError ? null : excludedDriversResponse.ResponseData?.Drivers) ?? new List<DriverInfoResponse>());
            HasExcludedDriversChecklistItems = _policyRenewExcludedDriversChecklist.Count > 0;
            _hasLoadedPolicyExcludedDriversChecklist = !excludedDriversResponse.HasReturnError;

            var vehicleExcludedDriversResponse = await Request<ServiceResponse<DriverInfoListResponse>>((apiKey, deviceKey, policyGUID, done) => App.AsmxManager.GetExcludedDriversInPolicyForVehicle(apiKey, deviceKey, policyGUID, done));
            PolicyRenewVehicleSpecificExcludedDriversChecklist = new ObservableCollection<DriverInfoResponse>((vehicleExcludedDriversResponse.HasReturnError ? null : vehicleExcludedDriversResponse.ResponseData?.Drivers) ?? new List<DriverInfoResponse>());
            HasExcludedDriversFromSpecificVehicleChecklistItems = _policyRenewVehicleSpecificExcludedDriversChecklist.Count > 0;
            _hasLoadedPolicyExcludedDriversFromSpecificVehicleChecklist = !vehicleExcludedDriversResponse.HasReturnError;

            var checklistResponse = await Request<ServiceResponse<Response>>((apiKey, deviceKey, policyGUID, done) => App.AsmxManager.GetPolicyRenewalChecklistItems(apiKey, deviceKey, policyGUID, done));
            // An empty checklist makes All true in ProceedToStep3, so it blocks nothing.
            PolicyRenewChecklist = new ObservableCollection<RenewPolicyChecklistItemResponse>((checklistResponse.HasReturnError ? null : checklistResponse.ResponseData?.ChecklistItems) ?? new List<RenewPolicyChecklistItemResponse>());

            // A part that could not be loaded cannot be reviewed, so the user is told.
            if (new ServiceResponseBase[] { phonesResponse, vehiclesResponse, includedDriversResponse, excludedDriversResponse, vehicleExcludedDriversResponse, checklistResponse }.FirstOrDefault(r => r.HasReturnError) is ServiceResponseBase failed)
            {
                // Only the first failed request, in request order, has its message shown; the
                // parts that did load stay shown.
                await NavigationService.ShowMessage(AppResources.RenewPolicyHeading, failed.ReturnMessage);
            }
        }

        /// <summary>
        /// The amount due to renew, shown ready to pay.
        /// </summary>
        private async Task FetchRenewalPaymentAmountAsync()
        {
            // Uses the plan confirmed in step 1, which ProceedToStep2 checked was within range.
            var response = await Request<ServiceResponseBase>((apiKey, deviceKey, policyGUID, done) => App.AsmxManager.GetPolicyRenewalPaymentAmount(apiKey, deviceKey, policyGUID, _paymentPlans[_selectedPaymentPlanIndex].PlanID, done));
            // The amount must parse with the invariant culture, so "125.50" gives 125.5, and text
            // such as "12,5" shows the error and stops.
            if (response.HasReturnError || !float.TryParse(response.ReturnObject, NumberStyles.Float, CultureInfo.InvariantCulture, out float amount))
            {
                await NavigationService.ShowMessage(AppResources.RenewPolicyHeading, response.ReturnMessage ?? AppResources.UnexpectedError);
                return;
            }

            // The raw string, not the parsed float, is what the payment call later sends.
            PaymentAmount = response.ReturnObject;
            DisplayAmount = FormatAmount(amount);
            AmountVisible = true;
            // Switches to the ready-to-pay section, which sets its title, calls the plan callback
            // and shows saved payments.
            UpdatePaymentUI(PaymentUIType.PLAN_SELECTED_READY_PAYMENT, true);
        }

        /// <summary>
        /// A payment option string that matches neither mode leaves PaymentOption and the callback
        /// unchanged.
        /// </summary>
        private void Handle_SelectPaymentOption(string paymentOption)
        {
            // Paying by an entered card or account is no longer paying by a saved payment.
            _isSavedAccount = false;

            switch (paymentOption)
            {
                case PaymentOptionMode.CREDIT_CARD:
                    // The callback receives true only for a draft account and false for a credit
                    // card.
                    _onPaymentOptionChanged?.Invoke(false);
                    // The callback runs before PaymentOption changes, so the view is told of the
                    // switch before the option value is updated.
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
            // Maps a PaymentMethodMode value to the matching CreditCardTypeMode value; any other
            // value leaves CreditCardType as it was.
            switch (creditCardType)
            {
                case PaymentMethodMode.VISA:
                    CreditCardType = CreditCardTypeMode.VISA;
                    break;

                case PaymentMethodMode.MASTER_CARD:
                    CreditCardType = CreditCardTypeMode.MASTER_CARD;
                    break;

                case PaymentMethodMode.DISCOVER:
                    CreditCardType = CreditCardTypeMode.DISCOVER;
                    break;
            }

            // The lookup uses the raw string that was passed in, so it runs even when no case
            // above matched; a type missing from ListedTypes has no known issuer.
            _onCreditCardTypeSelected?.Invoke(CreditCardTypeResponse.ListedTypes.TryGetValue(creditCardType ?? string.Empty, out CreditCardIssuer issuer) ? issuer : CreditCardIssuer.Undefined);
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
            }
        }

        /// <summary>
        /// Each call flips the visibility of the given step, so a second call on the same step
        /// collapses it again.
        /// </summary>
        private void Handle_ExpandOrCollapse(int stepIndex, bool isProceedingFromPreviousStep = false)
        {
            // An index matching no step flips nothing, but the view callback below can still
            // receive it.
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

            // The view is asked to show the step only when a callback is set and the step is not
            // the one just finished.
            if (_expandStepCallback != null && isProceedingFromPreviousStep == false)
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
            // Step 3 and any other index have no next step, so nothing moves and the check below
            // finds no change.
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
            // finished; a step that was refused stays open.
            if (_currentStep != currentStepIndex)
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
            // The field is written directly, so the payment call sends false for saving.
            _shouldSavePayment = false;

            // Opens the end confirmation. At step 3 answering Yes submits the saved payment,
            // because _isSavedAccount is now true.
            await Handle_ProceedToStep3();
        }

        private async void Handle_DeleteSavedPayment(string paymentID)
        {
            // Answering No changes nothing and shows no busy state.
            if (!await NavigationService.ShowMessage(AppResources.RenewPolicyHeading, AppResources.ConfirmSavedPaymentDelete, AppResources.YesOption, AppResources.NoOption))
                return;

            IsBusy = true;
            // The ID string must be an integer, since int.Parse throws on anything else.
            var response = await Request<ServiceResponseBase>((apiKey, deviceKey, policyGUID, done) => App.AsmxManager.DeleteSavedPayment(apiKey, deviceKey, policyGUID, int.Parse(paymentID, CultureInfo.InvariantCulture), done));
            if (response.HasReturnError)
                await NavigationService.ShowMessage(AppResources.RenewPolicyHeading, response.ReturnMessage);

            // The list is fetched again even after a failed delete; if that fetch also fails, the
            // earlier list stays.
            await FetchSavedPaymentsAsync();
            IsBusy = false;
        }

        /// <summary>
        /// Starts the renewal on the service, then opens step 1 with the quote and the plans.
        /// </summary>
        private async Task Handle_StartRenewPolicy()
        {
            // Also raised here, because LoadStartMessageBox cleared the busy state before
            // confirming.
            IsBusy = true;
            var response = await Request<ServiceResponseBase>((apiKey, deviceKey, policyGUID, done) => App.AsmxManager.StartPolicyRenewal(apiKey, deviceKey, policyGUID, done));
            if (response.HasReturnError)
            {
                IsBusy = false;
                await NavigationService.ShowMessage(AppResources.RenewPolicyHeading, response.ReturnMessage);
                return;
            }

            // From now on StartOrEndRenewal opens the end confirmation instead of the start one.
            ViewMode = 1;
            CurrentStep = RenewPolicyConstants.Step1;
            Step1State = StepState.Started;
            // Step 1 is closed after a reset, so this flip opens it and asks the view to show it.
            Handle_ExpandOrCollapse(RenewPolicyConstants.Step1);

            // The quote number is fetched before the plans; a failure in either does not stop the
            // other or undo the started state.
            await FetchQuoteNumberAsync();
            await LoadDefaultPaymentPlanAsync();
            IsBusy = false;
        }

        /// <summary>
        /// Confirms the chosen plan, then opens step 2 with the review checklist.
        /// </summary>
        private async Task ProceedToStep2()
        {
            // For example, with no plan chosen the index is -1, so a prompt to pick a plan is
            // shown and the step stays at 1.
            if (_selectedPaymentPlanIndex < 0 || _selectedPaymentPlanIndex >= _paymentPlans.Count)
            {
                await NavigationService.ShowMessage(AppResources.RenewPolicyHeading, AppResources.SelectPaymentPlanPlaceholder);
                return;
            }

            IsBusy = true;
            var planID = _paymentPlans[_selectedPaymentPlanIndex].PlanID;
            var response = await Request<ServiceResponseBase>((apiKey, deviceKey, policyGUID, done) => App.AsmxManager.ConfirmPolicyRenewalPlan(apiKey, deviceKey, policyGUID, planID, done));
            // Cleared before any message, so a failure message is not covered by the busy state.
            IsBusy = false;
            if (response.HasReturnError)
            {
                await NavigationService.ShowMessage(AppResources.RenewPolicyHeading, AppResources.FailedToConfirmPolicyRenewalPlan);
                return;
            }

            // The step states and CurrentStep change only after the service confirms the plan.
            Step1State = StepState.Done;
            Step2State = StepState.Started;
            CurrentStep = RenewPolicyConstants.Step2;
            Handle_ExpandOrCollapse(RenewPolicyConstants.Step2);

            await LoadReviewChecklistAsync();
        }

        /// <summary>
        /// Every item of the checklist must be ticked; then step 3 opens with the amount due and
        /// the saved payments.
        /// </summary>
        private async Task ProceedToStep3()
        {
            // Each group needs its tick only when it has something to review. For example, with no
            // vehicles loaded the vehicle term is true whether or not it is ticked.
            var hasCheckedEverything = (_hasAnyContactNumbers == false || _hasCheckedPhoneNumbersChecklist)
                && (_hasVehiclesChecklistItems == false || _hasCheckedVehiclesChecklist)
                && (_hasIncludedDriversChecklistItems == false || _hasCheckedIncludedDriversChecklist)
                && (_hasExcludedDriversChecklistItems == false || _hasCheckedExcludedDriversChecklist)
                && (_hasExcludedDriversFromSpecificVehicleChecklistItems == false || _hasCheckedExcludedDriversFromSpecificVehicleChecklist)
                && _policyRenewChecklist.All(item => item.HasChecked);

            if (!hasCheckedEverything)
            {
                await NavigationService.ShowMessage(AppResources.RenewPolicyHeading, AppResources.MandatoryRenewalChecklistReviewValidation);
                return;
            }

            // The states change only after every required tick is present, so a refused step keeps
            // step 2 current.
            Step2State = StepState.Done;
            Step3State = StepState.Started;
            CurrentStep = RenewPolicyConstants.Step3;
            Handle_ExpandOrCollapse(RenewPolicyConstants.Step3);

            // The amount, the specific-day option and the saved payments load one after another
            // under a single busy state.
            IsBusy = true;
            await FetchRenewalPaymentAmountAsync();
            await FetchPaymentOptionOnSpecificDateOptionAsync();
            await FetchSavedPaymentsAsync();
            IsBusy = false;
        }

        /// <summary>
        /// A saved payment is paid like an entered one: confirmed at step 3, then submitted.
        /// </summary>
        private Task Handle_ProceedToStep3()
        {
            return LoadEndMessageBox();
        }

        /// <summary>
        /// Pays the renewal amount with the saved payment chosen, or with the card or account
        /// entered; a payment taken completes the renewal.
        /// </summary>
        private async Task Handle_UpdateRenewPolicyPayment()
        {
            ServiceResponseBase response;

            // A saved payment sends only its ID and the amount; the card and bank fields are not
            // used.
            if (_isSavedAccount)
            {
                response = await Request<ServiceResponseBase>((apiKey, deviceKey, policyGUID, done) => App.AsmxManager.ValidateAndProcessSavedPayment(apiKey, deviceKey, policyGUID, PaymentType.Renewal, _selectedSavedPaymentID, _paymentAmount, done));
            }
            else
            {
                // For example, an unset option gives PaymentMethod.None, and a draft account is
                // sent as PaymentMethod.Check.
                var paymentMethod = _paymentOption == PaymentOptionType.CREDIT_CARD ? PaymentMethod.CreditCard
                                    : _paymentOption == PaymentOptionType.DRAFT_ACCOUNT ? PaymentMethod.Check
                                    : PaymentMethod.None;
                // The service takes the card type by its issuer's name.
                var creditCardType = CreditCardTypeResponse.ListedTypes.TryGetValue(_creditCardType ?? string.Empty, out CreditCardIssuer issuer) ? issuer.ToString() : string.Empty;
                // and the account type by its CheckingAccountType name.
                var accountType = _accountType == AccountTypeMode.CHECKING ? CheckingAccountType.Checking
                                  : _accountType == AccountTypeMode.SAVINGS ? CheckingAccountType.Savings
                                  : CheckingAccountType.None;

                // The card and bank fields are sent together whichever method was chosen; those
                // not entered hold what ResetPaymentUI or the user left in them.
                response = await Request<ServiceResponseBase>((apiKey, deviceKey, policyGUID, done) => App.AsmxManager.ValidateAndProcessPaymentNew(apiKey, deviceKey, policyGUID, PaymentType.Renewal, _paymentAmount, paymentMethod,
                                                                 creditCardType, _cardOwnerName, _cardNumber, _cardExpiry, _cardCvv, _cardBillingZip,
                                                                 _bankName, _accountOwnerName, _accountNumber, _routingNumber, accountType.ToString(), _shouldSavePayment, done));
            }

            // This clears the busy state that LoadEndMessageBox raised before calling here.
            IsBusy = false;

            // On failure the user stays on step 3 with every entered value kept.
            if (response.HasReturnError)
            {
                await NavigationService.ShowMessage(AppResources.RenewPolicyHeading, response.ReturnMessage);
                return;
            }

            // Passing false leaves the title and callbacks unchanged; the paid state keeps saved
            // payments visible until the reset below.
            UpdatePaymentUI(PaymentUIType.PLAN_SELECTED_PAID, false);
            await NavigationService.ShowMessage(AppResources.RenewPolicyHeading, AppResources.RenewPolicyEndMessage);
            // The success message is awaited first, so the reset happens only after the user
            // dismisses it.
            await Handle_CompleteRenewPolicy();
        }

        /// <summary>
        /// Leaves the renewal: the steps close, the entered payment is cleared, and the status is
        /// fetched again.
        /// </summary>
        private Task Handle_CompleteRenewPolicy()
        {
            ViewMode = 0;
            CurrentStep = 0;
            Step1State = StepState.NotStarted;
            Step2State = StepState.NotStarted;
            Step3State = StepState.NotStarted;
            ShowStep1Index = false;
            ShowStep2Index = false;
            ShowStep3Index = false;
            // Setting -1 starts LoadSelectedPaymentPlanDetailsAsync, which returns at its range
            // guard.
            SelectedPaymentPlanIndex = -1;
            HasCheckedPhoneNumbersChecklist = false;
            HasCheckedVehiclesChecklist = false;
            HasCheckedIncludedDriversChecklist = false;
            HasCheckedExcludedDriversChecklist = false;
            HasCheckedExcludedDriversFromSpecificVehicleChecklist = false;

            // Cleared before ResetPaymentUI so the bank fields are cleared too, even after a saved
            // payment.
            _isSavedAccount = false;
            _selectedSavedPaymentID = null;
            ResetPaymentUI();
            AmountVisible = false;
            // No title or callback update, and IsSavedVisible becomes false.
            UpdatePaymentUI(PaymentUIType.SELECTION_UNPAID, false);

            IsBusy = false;
            // Async void and not awaited, so the returned task is already complete while the
            // status is still loading.
            FetchPolicyRenewStatusAsync();
            return Task.CompletedTask;
        }

        private Task Handle_EndRenewPolicy()
        {
            // Ending without changes goes through the same reset as completing.
            return Handle_CompleteRenewPolicy();
        }

        /// <summary>
        /// Starts a service call with the signed-in keys and completes with the response its
        /// callback receives.
        /// </summary>
        private static Task<TResponse> Request<TResponse>(Action<string, string, string, Action<TResponse>> call)
        {
            // Turns the callback-style service call into an awaitable task.
            var completion = new TaskCompletionSource<TResponse>();
            // The keys and the policy GUID are read once, when the call starts.
            var settings = SettingsService.Instance;
            // TrySetResult ignores any call of the callback after the first. If the callback is
            // never called the task never completes, and an exception thrown by call itself
            // propagates to the caller at once.
            call(settings.ApiAuthenticateKey, settings.DeviceAuthenticateKey, settings.PolicyGUID, response => completion.TrySetResult(response));
            return completion.Task;
        }
    }
}
