using Xamarin.Forms;

namespace SelsaTor.Behaviors
{
	public class FieldLengthValidator : Behavior<Entry>
	{
		/// <summary>
		/// MaxLength can be set from outside, but only this behaviour can read it.
		/// </summary>
		public int MaxLength { private get; set; }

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
