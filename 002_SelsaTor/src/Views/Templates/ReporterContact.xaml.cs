using SelsaTor.Common;

using SelsaTor.Models;
using SelsaTor.ViewModelsServices.Templates;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SelsaTor.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ReporterContact : ContentView
    {



        /// <summary>
        /// Fallback view model, used when the bound context is anything other than a
        /// ReporterContactViewModel.
        /// </summary>
        ReporterContactViewModel vm = new ReporterContactViewModel();


        public ReporterContact()
        {
            InitializeComponent();
        }



        protected override void OnBindingContextChanged()
        {
            // A null context is ignored and the base method is not called, so vm keeps whatever
            // instance it held.
            if (BindingContext == null) return;

            // Replacing a foreign context with vm makes this method run again, and the second pass
            // takes the first branch.
            if (BindingContext is ReporterContactViewModel)
                vm = (ReporterContactViewModel)BindingContext;
            else
                BindingContext = vm;
            base.OnBindingContextChanged();
        }



        public void OnPageAppearing()
        {
            vm.OnPageAppearing();
        }

        /// <summary>
        /// The claim reporter must be set before SetProperties runs, and IsLoaded is raised only
        /// after both.
        /// </summary>
        public void Load(ClaimReporter claimReporter)
        {
            vm.ClaimReporter = claimReporter;
            vm.SetProperties();
            vm.IsLoaded = true;
        }


        private void ReporterContactImagePickerForEnterpriseAccidentDetails_Tapped(object sender, EventArgs e)
        {
            ReporterContactImagePickerForEnterpriseAccidentDetails.Unfocus();
        }

        private void OldReporterContactSearchButton_Tapped()
        {
            vm.SetProperties();
            IsLoadingIndicator.IsLoading = true;
        }

        private void ReporterContactModeSelector_IndexChanged(object sender, EventArgs e)
        {
            var selectedReporterType = ReporterContactModeSelector.SelectedIndex;
            // Index 0 shows the person segment and 1 shows the vehicle segments; any other index
            // leaves visibility as it was.
            if (selectedReporterType == 0)
            {
                VehicleReporterInfoSegment.IsVisible = false;
                PersonReporterInfoSegment.IsVisible = true;
                AccidentDetailsForVehicleReporterSegment.IsVisible = false;
            }
            else if (selectedReporterType == 1)
            {
                PersonReporterInfoSegment.IsVisible = false;
                VehicleReporterInfoSegment.IsVisible = true;
                AccidentDetailsForVehicleReporterSegment.IsVisible = true;
            }
        }
    }
}
