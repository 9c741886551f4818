using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SelsaTor.Common;

namespace SelsaTor.Views.Templates
{
    public partial class AdditionalPartyInformation : ContentView
    {
        public AdditionalPartyInformation()
        {
			InitializeComponent();
		}
	
		/// <summary>
		/// The base call must stay so that bindings on child elements pick up the new context.
		/// </summary>
		protected override void OnBindingContextChanged()
		{
			base.OnBindingContextChanged();
		}

        #region Methods
        public void OnPageAppearing()
        {
    
        }
		#endregion

        public void Load(Models.AdditionalPartyInformation additionalPartyInformation)
        {

        }

 
        #region Methods
        void OnInputAction()
        {
         
		}
              
        private void UpdateValidation(int selectedOption)
        {
}
		#endregion
	}
}
