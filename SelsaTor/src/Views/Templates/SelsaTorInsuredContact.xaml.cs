using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SelsaTor.Common;
using SelsaTor.Models;
using SelsaTor.ViewModels;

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
        /// The view model then moves the pickers and the focus through this view.
        /// </summary>
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            if (BindingContext is InsuredContactViewModel vm)
            {
                vm.SetSelsaTorVehiclePickerIndex = SetSelsaTorVehiclePickerIndex;
                vm.OnFocus = StartValidation;
            }
        }

        public bool IsOtherDriverContactEnabled
        {
            set
            {
                otherDriverContactView.IsEnabled = value;
            }
        }

        public void Load(Models.InsuredContact insuredContact)
        {
            (BindingContext as InsuredContactViewModel)?.Load(insuredContact);
        }

        private void SetSelsaTorVehiclePickerIndex(int index)
        {
            selsaTorVehiclePicker.SelectedIndex = index;
        }

        private void OtherDriverPicker_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            // -1 (no selection, while the list is rebuilt) picks nothing; the view model shows the
            // other-driver contact for "other driver" (ID 0) only.
            if (otherDriverPicker.SelectedItem is DriverInfo driver)
                (BindingContext as InsuredContactViewModel)?.SelectDriver.Execute(driver.ID);
        }

        private void UpdateValidation()
        {

        }

        private void UpdateState()
        {

        }

        private void StartValidation(SelsaTorInsuredContactField fieldToFocus)
        {
            if (fieldToFocus == SelsaTorInsuredContactField.VehicleDescription)
                selsaTorVehiclePicker.Focus();
        }
    }
}
