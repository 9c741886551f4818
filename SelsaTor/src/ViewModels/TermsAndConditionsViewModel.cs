namespace SelsaTor.ViewModels
{
    /// <summary>
    /// The terms and conditions page; HasAccepted says whether the user has accepted them.
    /// </summary>
    public class TermsAndConditionsViewModel : PageViewModelBase
    {
        public TermsAndConditionsViewModel(bool hasAccepted)
        {
            HasAccepted = hasAccepted;
            Title = "Terms and Conditions";
        }

        public bool HasAccepted { get; }
    }
}
