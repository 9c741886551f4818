using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SelsaTor.Common;

namespace SelsaTor.Views.Templates
{
    public partial class SelsaTorInsuredContact : ContentView
    {
        public SelsaTorInsuredContact()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The base call keeps child bindings in step with the new context.
        /// </summary>
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
        }

        public bool IsOtherDriverContactEnabled
        {
            set
            {
            }
        }

        public void Load(Models.InsuredContact insuredContact)
        {

        }

        private void SetSelsaTorVehiclePickerIndex(int index)
        {

        }

        private void OtherDriverPicker_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 and -1 (no selection) both hide the other-driver contact; any later index
            // shows it.
            if (otherDriverPicker.SelectedIndex == 0 || otherDriverPicker.SelectedIndex == -1)
                otherDriverContactView.IsVisible = false;
            else
                otherDriverContactView.IsVisible = true;
        }

        private void UpdateValidation()
        {

        }

        private void UpdateState()
        {

        }

        private void StartValidation(SelsaTorInsuredContactField fieldToFocus)
        {

        }
    }
}
