/*
 * Card entry form: CardIssuer passes the issuer to the number validator, and UpdateValidation
 * switches all three validators on or off together. Each validation label hides while its entry
 * has focus and, on leaving, shows the validator's message when there is one.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SelsaTor.Common;

namespace SelsaTor.Views.Templates
{
    public partial class CreditCardForm : ContentView
    {
        public CreditCardForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Write-only: the issuer goes straight to CardNumberValidator, and the form keeps no copy.
        /// </summary>
        public CreditCardIssuer CardIssuer
        {
            set
            {
                CardNumberValidator.Issuer = value;
            }
        }

        public void UpdateValidation(bool isEnabled)
        {
            // One flag drives all three, so false turns off the number, expiry and CVV checks
            // together.
            CardNumberValidator.IsEnabled = CardExpiryValidator.IsEnabled = CardCvvValidator.IsEnabled = isEnabled;
        }

        void HandleCardNumberEntryFocused(object sender, EventArgs e)
        {
            CardNumberValidationLabel.IsVisible = false;
        }

        void HandleCardNumberEntryUnfocused(object sender, EventArgs e)
        {
            CardNumberValidationLabel.Text = CardNumberValidator.ValidationMessage;
            // A null message hides the label, but an empty string still shows it with no text.
            CardNumberValidationLabel.IsVisible = CardNumberValidator.ValidationMessage != null;
        }

        void HandleCvvFocused(object sender, EventArgs e)
        {
            CardCvvValidationLabel.IsVisible = false;
        }

        void HandleCvvUnfocused(object sender, EventArgs e)
        {
            CardCvvValidationLabel.Text = CardCvvValidator.ValidationMessage;
            CardCvvValidationLabel.IsVisible = CardCvvValidator.ValidationMessage != null;
        }
    }
}
