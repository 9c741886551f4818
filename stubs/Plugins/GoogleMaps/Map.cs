// Stand-in for Xamarin.Forms.GoogleMaps, which cannot draw here: a View that keeps its pins, its
// settings and its camera position.
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Xamarin.Forms.GoogleMaps
{
    public struct Position
    {
        public Position(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; }
        public double Longitude { get; }
    }

    public enum MapType { Street }

    public sealed class CameraUpdate
    {
        internal CameraUpdate(Position position, double zoom)
        {
            Position = position;
            Zoom = zoom;
        }

        public Position Position { get; }
        public double Zoom { get; }
    }

    public static class CameraUpdateFactory
    {
        public static CameraUpdate NewPositionZoom(Position position, double zoom) => new CameraUpdate(position, zoom);
    }

    public sealed class UiSettings
    {
        public bool CompassEnabled { get; set; }
        public bool RotateGesturesEnabled { get; set; } = true;
        public bool ScrollGesturesEnabled { get; set; } = true;
        public bool TiltGesturesEnabled { get; set; } = true;
        public bool ZoomGesturesEnabled { get; set; } = true;
        public bool ZoomControlsEnabled { get; set; } = true;
        public bool MyLocationButtonEnabled { get; set; }
    }

    public class Pin
    {
        public object Tag { get; set; }
        public Position Position { get; set; }
        public string Label { get; set; }
        public string Address { get; set; }
    }

    /// <summary>
    /// This Map draws nothing and only keeps its camera, pins and settings; in
    /// Xamarin.Forms.GoogleMaps the map renders tiles and pins and moves to InitialCameraUpdate.
    /// </summary>
    public class Map : View
    {
        public UiSettings UiSettings { get; } = new UiSettings();

        public CameraUpdate InitialCameraUpdate { get; set; }

        public MapType MapType { get; set; }

        public IList<Pin> Pins { get; } = new ObservableCollection<Pin>();
    }
}
