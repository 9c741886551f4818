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
		}

		protected override void OnDetachingFrom(Entry bindable)
		{
		}

		private void OnTextChanged(object sender, TextChangedEventArgs e)
		{
		}
	}
}
