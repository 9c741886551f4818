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

        public CreditCardIssuer CardIssuer
        {
            set
            {
                   
               }
        }

        public void UpdateValidation(bool isEnabled)
        {
          
        }

        void HandleCardNumberEntryFocused(object sender, EventArgs e)
        {
          
        }

        void HandleCardNumberEntryUnfocused(object sender, EventArgs e)
        {
          
        }

        void HandleCvvFocused(object sender, EventArgs e)
        {

        }

        void HandleCvvUnfocused(object sender, EventArgs e)
        {
         
        }
    }
}
