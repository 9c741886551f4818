using Xamarin.Forms;
using SelsaTor.Common;

namespace SelsaTor.Behaviors
{
	public class CreditCardFieldValidator : Behavior<Entry>
	{
		public string Seperator { private get; set; }

		/// <summary>
		/// The getters are private, so markup can set Seperator and FieldType but other classes
		/// cannot read them.
		/// </summary>
		public CreditCardField FieldType { private get; set; }

		public bool IsValid { get; private set; }

		public bool IsEnabled { set; private get; }

		/// <summary>
		/// IsValid and ValidationMessage can be read from outside, but only this behaviour can set
		/// them.
		/// </summary>
		public string ValidationMessage { get; private set; }

		public CreditCardIssuer Issuer { set; private get; }

		private static void OnIssuerPropertyChanged(BindableObject bindable, object oldValue, object newValue)
		{
		}

		public CreditCardFieldValidator()
		{
		}

		protected override void OnAttachedTo(Entry bindable)
		{
		}

		protected override void OnDetachingFrom(Entry bindable)
		{
		}

		private void OnTextChanged(object sender, TextChangedEventArgs e)
		{
		}
	}
}
