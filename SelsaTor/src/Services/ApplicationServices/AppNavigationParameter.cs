namespace SelsaTor.Services.ApplicationServices
{
    /// <summary>
    /// What a navigation hands to the page it opens: a value for the page, the view model to bind
    /// it to, and whether the back button is hidden.
    /// </summary>
    public class AppNavigationParameter
    {
        public object Parameter { get; set; }

        public object ViewModel { get; set; }

        public bool HideBackButton { get; set; }
    }
}
