/*
 * Tracks whether an Entry's text matches the shared ZIP pattern, rechecked on each text change;
 * the text itself is never edited.
 */
using System.Text.RegularExpressions;
using SelsaTor.Common;
using Xamarin.Forms;

namespace SelsaTor.Behaviors
{
	public class ZipCodeValidator : Behavior<Entry>
	{
		/// <summary>
		/// IsValid is read-only outside this behaviour, which alone sets it.
		/// </summary>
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
			// Null text is matched as empty, so a cleared field is judged by the pattern too.
			IsValid = Regex.IsMatch(e.NewTextValue ?? string.Empty, Constants.ZIP_REGEX_PATTERN);
		}
	}
}
