/*
 * Exposes one lazily created shared instance and wraps Xamarin.Forms alert and action sheet
 * dialogs, shown on the current application's main page, so callers can await the user's choice.
 */
using SelsaTor.Services.Interfaces;
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace SelsaTor.Services.ApplicationServices
{
    public partial class AppNavigationService : IAppNavigationService
    {
        /// <summary>
        /// Filled on the first read of Instance and reused after that; the public constructor can
        /// still create separate instances.
        /// </summary>
        private static IAppNavigationService _instance;
        public static IAppNavigationService Instance => _instance ?? (_instance = new AppNavigationService());

        public AppNavigationService()
        {
            
        }

        /// <summary>
        /// Each overload shows its alert on the application's main page.
        /// </summary>
        public async Task ShowMessage(string title, string message)
        {
            await Application.Current.MainPage.DisplayAlert(title, message, "Ok");
        }

        public async Task<bool> ShowMessage(string title, string message, string acceptText, string cancelText)
        {
            // Completes with true when the accept button is tapped and false when the cancel
            // button is tapped.
            return await Application.Current.MainPage.DisplayAlert(title, message, acceptText, cancelText);
        }

        public async Task<string> ShowMessage(string title, string cancel, string destructions, params string[] buttons)
        {
            // Completes with the text of the tapped button, including the cancel and destructions
            // buttons.
            return await Application.Current.MainPage.DisplayActionSheet(title, cancel, destructions, buttons);
        }

        public void LaunchMap(double latitude, double longitude, string locationName)
        {
            // Resolves to Xamarin.Essentials.Location, because the GooglePlaces namespace, which
            // declares its own Location class, is not imported here.
            var location = new Location
            {
                Latitude = latitude,
                Longitude = longitude
            };

            var options = new MapLaunchOptions { Name = locationName, NavigationMode = NavigationMode.None };
        }
    }
}
