using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SelsaTor.Common;

namespace SelsaTor.Views.Templates
{
    public partial class ContactInfoView : ContentView
    {
        public string NamePlaceholder { set { } }

        public string PhonePlaceholder { set { } }

        public string EmailPlaceholder { set { } }

        public string StreetAddressPlaceholder { set { } }

        public string CityPlaceholder { set { } }

        public string ZipPlaceholder { set { } }

        public bool IsNameMandatory { set { } }

        public bool IsPhoneMandatory { set { } }

        public bool IsEmailMandatory { set { } }

        public bool IsAddressMandatory { set { } }

        public bool IsCityMandatory { set { } }

        public bool IsZipCodeMandatory { set { } }

        public string LastButtonType { set { } }

        public bool IsHeadingVisible { set { } }

        public bool CanDelete { set { } }

        public System.Action Completed { set { } }

        public ContactInfoView()
        {
            InitializeComponent();
		}

		/// <summary>
		/// The base call must stay so that child bindings follow the new BindingContext.
		/// </summary>
		protected override void OnBindingContextChanged()
		{
			base.OnBindingContextChanged();
		}

		public void FocusOnName()
        {
      
        }

        public void FocusOnPhone()
        {
        }

        public void FocusOnEmail()
        {
     
        }

        public void FocusOnStreetAddress()
        {
       
        }

        public void FocusOnCity()
        {
        }

        public void FocusOnZip()
        {
           
        }

        /// <summary>
        /// The signature matches the BindableProperty property-changed callback: bindable is this
        /// view, and oldValue and newValue arrive as object and need casting.
        /// </summary>
        static void OnNamePlaceholderPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
         
        }

        static void OnPhonePlaceholderPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
    
        }

        static void OnEmailPlaceholderPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
     
        }

        static void OnStreetAddressPlaceholderPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
    
        }

        static void OnCityPlaceholderPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
         
        }

        static void OnZipPlaceholderPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
          
        }

        /// <summary>
        /// Receives the new LastButtonType as object, with the same callback shape as the
        /// placeholder handlers.
        /// </summary>
        static void OnLastButtonTypePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
        }

        static void OnIsHeadingVisiblePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
         
        }

        static void OnCanDeletePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
          
        }

        /// <summary>
        /// The new value is the System.Action exposed by Completed; it may be null.
        /// </summary>
        static void OnCompletedPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {

        }

        void OnCompleted(object sender, EventArgs e)
        {
          
        }

        private void FieldChanged(object sender, EventArgs e)
        {
        }

        private void Handle_Event1(object sender, EventArgs e)
        {
        }

        private void Handle_Event2(object sender, EventArgs e)
        {
        }

        private void Handle_Event3(object sender, EventArgs e)
        {
        }

        private void StartValidation(ContactField fieldToFocus)
        {
     
        }
    }
}
