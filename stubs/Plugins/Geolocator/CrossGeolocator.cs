// Stand-in for Plugin.Geolocator, which no registry serves: the stand-in device is where the
// setting SELSATOR_DEVICE_LOCATION ("lat,lng", an environment variable) says, else at the office
// default in SelsaTor's Constants (DEFAULT_SELSATOR_LOCATION_LAT/LONG: 30.0, -90.0).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;

namespace Plugin.Geolocator.Abstractions
{
    public class Position
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }

    public interface IGeolocator
    {
        bool IsGeolocationEnabled { get; }

        Task<IEnumerable<Position>> GetPositionsForTimeAsync(int maxItems, TimeSpan timeout);
    }
}

namespace Plugin.Geolocator
{
    using Plugin.Geolocator.Abstractions;

    public static class CrossGeolocator
    {
        public const string DeviceLocationSetting = "SELSATOR_DEVICE_LOCATION";

        public static IGeolocator Current { get; } = new DeviceGeolocator();

        sealed class DeviceGeolocator : IGeolocator
        {
            public bool IsGeolocationEnabled => true;

            /// <summary>One reading: the setting's position, read at the time of the call.</summary>
            public Task<IEnumerable<Position>> GetPositionsForTimeAsync(int maxItems, TimeSpan timeout)
            {
                double latitude = 30.0, longitude = -90.0;
                var parts = (Environment.GetEnvironmentVariable(DeviceLocationSetting) ?? "").Split(',');
                if (parts.Length == 2
                    && double.TryParse(parts[0].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out var lat)
                    && double.TryParse(parts[1].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out var lng))
                {
                    latitude = lat;
                    longitude = lng;
                }
                IEnumerable<Position> readings = new[] { new Position { Latitude = latitude, Longitude = longitude } };
                return Task.FromResult(readings);
            }
        }
    }
}
