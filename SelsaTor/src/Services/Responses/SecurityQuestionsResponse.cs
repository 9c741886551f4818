/*
 * Holds the secret questions a reply returns as nine separate string properties numbered 1 to 9
 * rather than as a list, so code reading them must address each one by the number in its name.
 */
namespace SelsaTor.Services.Responses
{
    /// <summary>
    /// The reply SoapServiceProduction reads, with the members it reads.
    /// </summary>
    public class SecurityQuestionsResponse
    {
        public string SecretQuestion1 { get; set; }
        public string SecretQuestion2 { get; set; }
        public string SecretQuestion3 { get; set; }
        public string SecretQuestion4 { get; set; }
        public string SecretQuestion5 { get; set; }
        public string SecretQuestion6 { get; set; }
        public string SecretQuestion7 { get; set; }
        public string SecretQuestion8 { get; set; }
        public string SecretQuestion9 { get; set; }
    }
}
