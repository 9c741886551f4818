/*
 * Marks an Entry valid while its text matches the shared e-mail pattern, checked again on each
 * text change, with null text tested as empty. Input is never changed or blocked.
 */
using System.Text.RegularExpressions;
using SelsaTor.Common;
using Xamarin.Forms;

namespace SelsaTor.Behaviors
{
	public class EmailFieldValidator : Behavior<Entry>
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
			IsValid = Regex.IsMatch(e.NewTextValue ?? string.Empty, Constants.EMAIL_REGEX_PATTERN);
		}
	}
}
