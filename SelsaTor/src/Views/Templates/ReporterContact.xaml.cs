/*
 * Shows a claim reporter's contact form and drives it through a ReporterContactViewModel. The view
 * adopts a view model supplied as binding context, or else binds itself to its own. Page
 * appearance and loading a saved reporter are passed to that view model, and the reporter-type
 * picker switches which segments are visible.
 */
using SelsaTor.Common;

using SelsaTor.Models;
using SelsaTor.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SelsaTor.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ReporterContact : ContentView
    {



        /// <summary>
        /// Default view model, used until a ReporterContactViewModel arrives as binding context;
        /// the later calls below act on whichever one this field holds.
        /// </summary>
        ReporterContactViewModel vm = new ReporterContactViewModel();


        public ReporterContact()
        {
            InitializeComponent();
        }



        protected override void OnBindingContextChanged()
        {
            if (BindingContext == null) return;

            // Assigning BindingContext in the else branch raises this method again, and that
            // nested call takes the first branch with the same view model.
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
        /// Fills the form from a saved reporter.
        /// </summary>
        public void Load(ClaimReporter claimReporter)
        {
            vm.Load(claimReporter, null);
        }

        private void ReporterContactModeSelector_IndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is picked, which matches neither branch, so the
            // segments keep the visibility set in XAML.
            var selectedReporterType = ReporterContactModeSelector.SelectedIndex;
            // Once a type is picked the reporter's contact shows; every type but the insured
            // (index 0) also gives the claimant's carrier, policy and claim numbers.
            if (selectedReporterType == 0)
            {
                VehicleReporterInfoSegment.IsVisible = false;
                PersonReporterInfoSegment.IsVisible = true;
                AccidentDetailsForVehicleReporterSegment.IsVisible = false;
            }
            else if (selectedReporterType > 0)
            {
                PersonReporterInfoSegment.IsVisible = true;
                VehicleReporterInfoSegment.IsVisible = true;
                AccidentDetailsForVehicleReporterSegment.IsVisible = true;
            }
        }
    }
}
