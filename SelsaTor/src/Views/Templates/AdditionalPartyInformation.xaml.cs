/*
 * Template view that forwards page-appearing and load calls to an
 * AdditionalPartyInformationViewModel binding context, doing nothing when the context is another
 * type, and clears the entered contacts when the party picker's input leaves an index above zero.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SelsaTor.Common;
using SelsaTor.ViewModels;

namespace SelsaTor.Views.Templates
{
    public partial class AdditionalPartyInformation : ContentView
    {
        public AdditionalPartyInformation()
        {
			InitializeComponent();
		}
	
		protected override void OnBindingContextChanged()
		{
			base.OnBindingContextChanged();
		}

        #region Methods
        public void OnPageAppearing()
        {
            (BindingContext as AdditionalPartyInformationViewModel)?.OnPageAppearing();
        }
		#endregion

        public void Load(Models.AdditionalPartyInformation additionalPartyInformation)
        {
            (BindingContext as AdditionalPartyInformationViewModel)?.Load(additionalPartyInformation, null);
        }

 
        #region Methods
        void OnInputAction(object sender, System.EventArgs e)
        {
            UpdateValidation(AdditionalPartyPicker.SelectedIndex);
		}
              
        /// <summary>
        /// Answering No or Unknown leaves no one to add, so the forms start again empty.
        /// </summary>
        private void UpdateValidation(int selectedOption)
        {
            // Index 0 keeps the forms; a later option such as index 1 or 2 runs ResetContacts,
            // while -1 (no selection) is left alone.
            if (selectedOption > 0)
                (BindingContext as AdditionalPartyInformationViewModel)?.ResetContacts.Execute(null);
}
		#endregion
	}
}
