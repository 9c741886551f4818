using Xamarin.Forms;

namespace SelsaTor.Behaviors
{
	public class NumberValidator : Behavior<Entry>
	{
		/// <summary>
		/// IsValid is read-only from outside; only this behaviour can change it.
		/// </summary>
		public bool IsValid { get; private set; }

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
