/*
 * Reusable contact form of name, phone, email, street address, city and ZIP entries. Bindable
 * properties carry placeholders, the ZIP return key, heading and delete button visibility, and a
 * completion action; each static change callback copies its new value straight onto the matching
 * control. Return on a field moves focus along the chain of entries. When the binding context is a
 * ContactInfoViewModel, this view gives it StartValidation, so the view model can move focus to a
 * field named by ContactField.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SelsaTor.Common;
using SelsaTor.ViewModels;

namespace SelsaTor.Views.Templates
{
    public partial class ContactInfoView : ContentView
    {
        /// <summary>
        /// The name placeholder reaches NameEntry through this property's change callback, which
        /// runs when the value is set with SetValue or a binding and differs from the current one,
        /// whose default is null.
        /// </summary>
        public static BindableProperty NamePlaceholderProperty = BindableProperty.Create(propertyName: "NamePlaceholder", returnType: typeof(string), typeof(ContactInfoView), propertyChanged: OnNamePlaceholderPropertyChanged);

        public string NamePlaceholder { set { } }

        /// <summary>
        /// The phone, email, street address, city and ZIP placeholders follow the same pattern,
        /// each feeding its own entry's Placeholder.
        /// </summary>
        public static BindableProperty PhonePlaceholderProperty = BindableProperty.Create(propertyName: "PhonePlaceholder", returnType: typeof(string), typeof(ContactInfoView), propertyChanged: OnPhonePlaceholderPropertyChanged);

        public string PhonePlaceholder { set { } }

        public static BindableProperty EmailPlaceholderProperty = BindableProperty.Create(propertyName: "EmailPlaceholder", returnType: typeof(string), typeof(ContactInfoView), propertyChanged: OnEmailPlaceholderPropertyChanged);

        public string EmailPlaceholder { set { } }

        public static BindableProperty StreetAddressPlaceholderProperty = BindableProperty.Create(propertyName: "StreetAddressPlaceholder", returnType: typeof(string), typeof(ContactInfoView), propertyChanged: OnStreetAddressPlaceholderPropertyChanged);

        public string StreetAddressPlaceholder { set { } }

        public static BindableProperty CityPlaceholderProperty = BindableProperty.Create(propertyName: "CityPlaceholder", returnType: typeof(string), typeof(ContactInfoView), propertyChanged: OnCityPlaceholderPropertyChanged);

        public string CityPlaceholder { set { } }

        public static BindableProperty ZipPlaceholderProperty = BindableProperty.Create(propertyName: "ZipPlaceholder", returnType: typeof(string), typeof(ContactInfoView), propertyChanged: OnZipPlaceholderPropertyChanged);

        public string ZipPlaceholder { set { } }

        public bool IsNameMandatory { set { } }

        public bool IsPhoneMandatory { set { } }

        public bool IsEmailMandatory { set { } }

        public bool IsAddressMandatory { set { } }

        public bool IsCityMandatory { set { } }

        public bool IsZipCodeMandatory { set { } }

        /// <summary>
        /// Only the exact string "Next" gives the ZIP entry a Next return key; any other value,
        /// including "next" or null, gives Done.
        /// </summary>
        public static BindableProperty LastButtonTypeProperty = BindableProperty.Create(propertyName: "LastButtonType", returnType: typeof(string), typeof(ContactInfoView), propertyChanged: OnLastButtonTypePropertyChanged);

        public string LastButtonType { set { } }

        /// <summary>
        /// The default is false and the callback runs only on a change, so setting false first
        /// leaves HeadingRow as the XAML sets it; true and then false hides it.
        /// </summary>
        public static BindableProperty IsHeadingVisibleProperty = BindableProperty.Create(propertyName: "IsHeadingVisible", returnType: typeof(bool), typeof(ContactInfoView), propertyChanged: OnIsHeadingVisiblePropertyChanged);

        public bool IsHeadingVisible { set { } }

        /// <summary>
        /// The same rule holds for DeleteButton: it follows this value only after the value has
        /// changed from its default false.
        /// </summary>
        public static BindableProperty CanDeleteProperty = BindableProperty.Create(propertyName: "CanDelete", returnType: typeof(bool), typeof(ContactInfoView), propertyChanged: OnCanDeletePropertyChanged);

        public bool CanDelete { set { } }

        /// <summary>
        /// Holds the action received through CompletedProperty; OnCompleted invokes it, and does
        /// nothing while it is null.
        /// </summary>
        System.Action _completed;

        /// <summary>
        /// Its change callback stores the new value in _completed, so supplying another action
        /// through the binding replaces what runs on completion.
        /// </summary>
        public static BindableProperty CompletedProperty = BindableProperty.Create(propertyName: "Completed", returnType: typeof(System.Action), typeof(ContactInfoView), propertyChanged: OnCompletedPropertyChanged);

        public System.Action Completed { set { } }

        public ContactInfoView()
        {
            // The named entries, HeadingRow and DeleteButton are created here, and the callbacks
            // and focus methods below rely on them.
            InitializeComponent();
		}

		/// <summary>
		/// The base call must stay so that child bindings follow the new BindingContext.
		/// </summary>
		protected override void OnBindingContextChanged()
		{
			base.OnBindingContextChanged();
			// The form's view model moves the focus to a field through this view.
			if (BindingContext is ContactInfoViewModel contactInfoViewModel)
				contactInfoViewModel.OnFocused = StartValidation;
		}

		/// <summary>
		/// Each FocusOn method asks one entry for focus; StartValidation and the Return handlers
		/// reach the entries only through these.
		/// </summary>
		public void FocusOnName()
        {
            NameEntry.Focus();
        }

        public void FocusOnPhone()
        {
            PhoneEntry.Focus();
        }

        public void FocusOnEmail()
        {
            EmailEntry.Focus();
        }

        public void FocusOnStreetAddress()
        {
            StreetAddressEntry.Focus();
        }

        public void FocusOnCity()
        {
            CityEntry.Focus();
        }

        public void FocusOnZip()
        {
            ZipEntry.Focus();
        }

        /// <summary>
        /// The signature matches the BindableProperty property-changed callback: bindable is this
        /// view, and oldValue and newValue arrive as object and need casting.
        /// </summary>
        static void OnNamePlaceholderPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((ContactInfoView)bindable).NameEntry.Placeholder = (string)newValue;
        }

        /// <summary>
        /// The cast accepts a string or null, and null leaves the entry without placeholder text.
        /// </summary>
        static void OnPhonePlaceholderPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((ContactInfoView)bindable).PhoneEntry.Placeholder = (string)newValue;
        }

        static void OnEmailPlaceholderPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((ContactInfoView)bindable).EmailEntry.Placeholder = (string)newValue;
        }

        static void OnStreetAddressPlaceholderPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((ContactInfoView)bindable).StreetAddressEntry.Placeholder = (string)newValue;
        }

        static void OnCityPlaceholderPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((ContactInfoView)bindable).CityEntry.Placeholder = (string)newValue;
        }

        static void OnZipPlaceholderPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((ContactInfoView)bindable).ZipEntry.Placeholder = (string)newValue;
        }

        /// <summary>
        /// Receives the new LastButtonType as object, with the same callback shape as the
        /// placeholder handlers.
        /// </summary>
        static void OnLastButtonTypePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((ContactInfoView)bindable).ZipEntry.ReturnType = (string)newValue == "Next" ? ReturnType.Next : ReturnType.Done;
        }

        /// <summary>
        /// Unboxing requires a bool, so a null value would throw here.
        /// </summary>
        static void OnIsHeadingVisiblePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((ContactInfoView)bindable).HeadingRow.IsVisible = (bool)newValue;
        }

        static void OnCanDeletePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((ContactInfoView)bindable).DeleteButton.IsVisible = (bool)newValue;
        }

        /// <summary>
        /// The new value is the System.Action exposed by Completed; it may be null.
        /// </summary>
        static void OnCompletedPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((ContactInfoView)bindable)._completed = (System.Action)newValue;
        }

        /// <summary>
        /// Runs the action most recently stored by OnCompletedPropertyChanged; when none is set,
        /// nothing happens.
        /// </summary>
        void OnCompleted(object sender, EventArgs e)
        {
            _completed?.Invoke();
        }

        /// <summary>
        /// Return on one field moves on to the next: name, phone, email, street address, city, ZIP.
        /// </summary>
        private void FieldChanged(object sender, EventArgs e)
        {
            // Any sender other than StreetAddressEntry moves focus to ZIP: Return on street
            // address gives city, and Return on city gives ZIP.
            if (sender == StreetAddressEntry)
                FocusOnCity();
            else
                FocusOnZip();
        }

        /// <summary>
        /// Handle_Event1 to Handle_Event3 take the chain's earlier steps, moving focus to phone,
        /// email and street address in turn.
        /// </summary>
        private void Handle_Event1(object sender, EventArgs e)
        {
            FocusOnPhone();
        }

        private void Handle_Event2(object sender, EventArgs e)
        {
            FocusOnEmail();
        }

        private void Handle_Event3(object sender, EventArgs e)
        {
            FocusOnStreetAddress();
        }

        /// <summary>
        /// Called by the view model through OnFocused; a ContactField value not listed below leaves
        /// the focus where it is.
        /// </summary>
        private void StartValidation(ContactField fieldToFocus)
        {
            switch (fieldToFocus)
            {
                case ContactField.Name: FocusOnName(); break;
                case ContactField.Phone: FocusOnPhone(); break;
                case ContactField.Email: FocusOnEmail(); break;
                case ContactField.StreetAddress: FocusOnStreetAddress(); break;
                case ContactField.City: FocusOnCity(); break;
                case ContactField.Zip: FocusOnZip(); break;
            }
        }
    }
}
