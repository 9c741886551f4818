namespace SelsaTor.Services.Responses
{
    /// <summary>
    /// The user's record kept on the device: which terms and privacy policy versions were
    /// accepted, and the flags derived from them when the app is activated.
    /// </summary>
    public class LocalUserDataResponse : ServiceResponseBase
    {
        public class TermsAndConditionState
        {
            public int LastAcceptedTC { get; set; }
            public int LastAcceptedTCVersion { get; set; }
            public int TCVersion { get; set; }
        }

        public class PrivacyPolicyState
        {
            public int LastAcceptedPP { get; set; }
            public int LastAcceptedPPVersion { get; set; }
            public int PPVersion { get; set; }
        }

        public TermsAndConditionState TermsAndCondition { get; set; }

        public PrivacyPolicyState PrivacyPolicy { get; set; }

        public bool AcceptTermsAndConditions { get; set; }

        public bool AcceptPrivacyPolicy { get; set; }

        public int AcceptVersion { get; set; }
    }
}
