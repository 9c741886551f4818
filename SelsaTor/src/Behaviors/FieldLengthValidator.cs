/*
 * Cuts an Entry's text back to MaxLength characters when a change makes it longer, and a MaxLength
 * of zero or less sets no limit. The assignment raises TextChanged again, and the text is then
 * within the limit.
 */
using Xamarin.Forms;

namespace SelsaTor.Behaviors
{
	public class FieldLengthValidator : Behavior<Entry>
	{
		public int MaxLength { private get; set; }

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
			if (MaxLength > 0 && e.NewTextValue?.Length > MaxLength)
				((Entry)sender).Text = e.NewTextValue.Substring(0, MaxLength);
		}
	}
}
