using SelsaTor.Common;
using SelsaTor.ViewModels;
using Plugin.Media;
using Xamarin.Forms;

namespace SelsaTor.Views
{
    public partial class MakeMonthlyPayment : AppPageBase
    {
        #region constructors

        public MakeMonthlyPayment()
        {
            InitializeComponent();

            var viewModel = (MakeMonthlyPaymentViewModel)BindingContext;
            viewModel.OnFocusToPaymentAmount = () => PaymentAmountEntry.Focus();
            viewModel.OnCreditCardTypeSelected = issuer => CreditCardForm.CardIssuer = issuer;
            viewModel.OnPaymentOptionChanged = isAccount => CreditCardForm.UpdateValidation(!isAccount);
            viewModel.OnSavedPaymentListUpdated = () => SavedPaymentList.HeightRequest = SavedPaymentList.RowHeight * viewModel.SavedPayments.Count;

            #if __IOS__
                // Config the font to work with the iPhone X
                if (CommonUtilities.IPhonePresentHasCutout())
                {
                    Padding = new Thickness(0, 50, 0, 0);
                }
            #endif
        }

        #endregion constructors
    }
}
