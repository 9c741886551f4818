/*
 * Keeps an Entry to digits only and marks it valid once it holds at least one digit.
 */
using System.Linq;
using Xamarin.Forms;

namespace SelsaTor.Behaviors
{
	public class NumberValidator : Behavior<Entry>
	{
		public bool IsValid { get; private set; }

		protected override void OnAttachedTo(Entry bindable)
		{
			base.OnAttachedTo(bindable);
			bindable.TextChanged += OnTextChanged;
		}

		protected override void OnDetachingFrom(Entry bindable)
		{
			bindable.TextChanged -= OnTextChanged;
			base.OnDetachingFrom(bindable);
		}

		private void OnTextChanged(object sender, TextChangedEventArgs e)
		{
			// Anything but digits is taken out again as it is typed.
			var digits = new string((e.NewTextValue ?? string.Empty).Where(char.IsDigit).ToArray());
			IsValid = digits.Length > 0;
			// Writing the text back raises TextChanged again, and this comparison stops that
			// second pass from writing once more.
			if (digits != (e.NewTextValue ?? string.Empty))
				((Entry)sender).Text = digits;
		}
	}
}
