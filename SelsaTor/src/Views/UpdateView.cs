using SelsaTor.Common;
using System;
using Xamarin.Forms;

namespace SelsaTor.Views
{
    /// <summary>
    /// Shown when the installed build is below the minimum the server allows: it says so and opens
    /// the app's store page.
    /// </summary>
    public class UpdateView : AppPageBase
    {
        public UpdateView()
        {
            Content = new StackLayout
            {
                Padding = 24,
                VerticalOptions = LayoutOptions.Center,
                Children =
                {
                    new Label { Text = AppResources.AppVersionOutdated, HorizontalTextAlignment = TextAlignment.Center },
                    new Button { Text = "App Store", Command = new Command(() => Device.OpenUri(new Uri(Constants.APPSTORE_URL))) }
                }
            };
        }
    }
}
