using SelsaTor.Common;
using SelsaTor.Services.Responses;
using SelsaTor.Services.Responses.Models;
using SelsaTor.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SelsaTor.Views
{
    public partial class RenewPolicy : AppPageBase
    {
        public RenewPolicy()
        {
            InitializeComponent();

            // The view model shows the open step, preselects the default plan and tells the card
            // form the chosen issuer and whether it is in use through these.
            var viewModel = (RenewPolicyViewModel)BindingContext;
            viewModel.ExpandStepCallback = UpdateStepUi;
            viewModel.OnDefaultPaymentPlanSelected = SelectPaymentPlanView.SetPaymentPlanIndex;
            viewModel.OnCreditCardTypeSelected = issuer => CreditCardForm.CardIssuer = issuer;
            viewModel.OnPaymentOptionChanged = isAccount => CreditCardForm.UpdateValidation(!isAccount);
        }

        private void UpdateStepUi(int step)
        {
            // Label updates must run on the main thread; the total is fixed at 3, so step 2 shows
            // "Step 2 of 3".
            Device.BeginInvokeOnMainThread(() => Step.Text = $"Step {step} of {3}");
        }
    }
}
