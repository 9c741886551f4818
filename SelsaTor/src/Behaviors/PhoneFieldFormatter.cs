/*
 * Keeps an Entry's text as a phone number: each change strips non-digits, keeps the first ten
 * digits and rejoins them with hyphens.
 */
using System.Linq;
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
			base.OnAttachedTo(bindable);
			Seperator = "-";
			bindable.TextChanged += OnTextChanged;
		}

		protected override void OnDetachingFrom(Entry bindable)
		{
			bindable.TextChanged -= OnTextChanged;
			base.OnDetachingFrom(bindable);
		}

		private void OnTextChanged(object sender, TextChangedEventArgs e)
		{
			// The digits are grouped 3-3-4, as in 504-555-0101.
			var digits = new string((e.NewTextValue ?? string.Empty).Where(char.IsDigit).Take(10).ToArray());
			// Seven digits 5045550 give 504-555-0; four give 504-5; up to three stay bare.
			var formatted = digits.Length > 6 ? digits.Substring(0, 3) + Seperator + digits.Substring(3, 3) + Seperator + digits.Substring(6)
				: digits.Length > 3 ? digits.Substring(0, 3) + Seperator + digits.Substring(3) : digits;
			// Setting Text raises TextChanged again, and that pass finds nothing to change, so the
			// loop ends.
			if (formatted != (e.NewTextValue ?? string.Empty))
				((Entry)sender).Text = formatted;
		}
	}
}
