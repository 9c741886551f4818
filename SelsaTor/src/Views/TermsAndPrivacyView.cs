using Xamarin.Forms;

namespace SelsaTor.Views
{
    /// <summary>
    /// Shows the terms and conditions or the privacy policy, whichever view model it is bound to.
    /// </summary>
    public class TermsAndPrivacyView : AppPageBase
    {
        public TermsAndPrivacyView()
        {
            var title = new Label { FontAttributes = FontAttributes.Bold };
            title.SetBinding(Label.TextProperty, "Title");
            Content = new StackLayout { Padding = 24, Children = { title } };
        }
    }
}
