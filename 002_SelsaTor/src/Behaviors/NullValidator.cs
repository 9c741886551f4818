using Xamarin.Forms;

namespace SelsaTor.Behaviors
{
	public class NullValidator : Behavior<Entry>
	{
		public bool IsValid { get; private set; }

		protected override void OnAttachedTo(Entry bindable)
		{
		}

		protected override void OnDetachingFrom(Entry bindable)
		{
		}

		/// <summary>
		/// This handler takes FocusEventArgs, so it can attach to Focused or Unfocused but not to
		/// TextChanged.
		/// </summary>
		private void OnTextChanged(object sender, FocusEventArgs e)
		{
		}
	}
}
