namespace SelsaTor.ViewModels
{
    /// <summary>
    /// The privacy policy page; HasAccepted says whether the user has accepted it.
    /// </summary>
    public class PrivacyPolicyViewModel : PageViewModelBase
    {
        public PrivacyPolicyViewModel(bool hasAccepted)
        {
            HasAccepted = hasAccepted;
            Title = "Privacy Policy";
        }

        public bool HasAccepted { get; }
    }
}
