// Stand-in for the device side of Xamarin.Essentials' maps (the served package throws outside a
// phone): only the types the app uses.
namespace Xamarin.Essentials
{
    public enum NavigationMode { None, Default, Bicycling, Driving, Transit, Walking }

    public class Location
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }

    public class MapLaunchOptions
    {
        public string Name { get; set; }
        public NavigationMode NavigationMode { get; set; }
    }
}
