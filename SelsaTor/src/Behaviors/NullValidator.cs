/*
 * Marks an Entry valid when its text holds more than whitespace, checked only when the entry loses
 * focus, so IsValid stays false until the first unfocus.
 */
using Xamarin.Forms;

namespace SelsaTor.Behaviors
{
	public class NullValidator : Behavior<Entry>
	{
		public bool IsValid { get; private set; }

		protected override void OnAttachedTo(Entry bindable)
		{
			base.OnAttachedTo(bindable);
			bindable.Unfocused += OnTextChanged;
		}

		protected override void OnDetachingFrom(Entry bindable)
		{
			bindable.Unfocused -= OnTextChanged;
			base.OnDetachingFrom(bindable);
		}

		private void OnTextChanged(object sender, FocusEventArgs e)
		{
			IsValid = !string.IsNullOrWhiteSpace(((Entry)sender).Text);
		}
	}
}
