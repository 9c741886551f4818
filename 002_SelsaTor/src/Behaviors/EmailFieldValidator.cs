using Xamarin.Forms;

namespace SelsaTor.Behaviors
{
	public class EmailFieldValidator : Behavior<Entry>
	{
		public bool IsValid { get; private set; }

		/// <summary>
		/// OnAttachedTo and OnDetachingFrom run once per Entry, pairing each attach with a detach.
		/// </summary>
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
