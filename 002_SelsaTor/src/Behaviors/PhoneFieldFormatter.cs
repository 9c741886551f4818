using Xamarin.Forms;

namespace SelsaTor.Behaviors
{
	public class PhoneFieldFormatter : Behavior<Entry>
	{
		/// <summary>
		/// Seperator has a private setter, so XAML cannot assign it, unlike in
		/// CreditCardFieldValidator.
		/// </summary>
		public string Seperator { get; private set; }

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
