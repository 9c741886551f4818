using SelsaTor.Services.ApplicationServices;

namespace SelsaTor.iOS.DataHelpers
{
    /// <summary>
    /// The keys the SOAP calls send, as the settings keep them after sign-in.
    /// </summary>
    public static class SoapServiceConfig
    {
        public static string ApiKey => SettingsService.Instance.ApiAuthenticateKey;

        public static string DeviceKey => SettingsService.Instance.DeviceAuthenticateKey;

        public static string PolicyGUID => SettingsService.Instance.PolicyGUID;
    }
}
