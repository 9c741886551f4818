// Stand-in for the SelsaTor web service (mobile-webservice.asmx), which cannot be reached from here.
// Office operations: every office, one office, and the office nearest to a position. These are
// public (the app's "find us" works from the login page): the API key is checked when one is sent,
// and an empty one is accepted because the app has none before its first login; the device key is
// not needed.

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json;

namespace SelsaTor.Server
{
    /// <summary>
    /// One office, as seeded in seed.json ("offices") and as sent: the names are those of the app's
    /// LocationTable. Coordinates are text with a decimal point, as the app keeps them.
    /// </summary>
    public sealed class Office
    {
        [JsonProperty("ID")] public int ID { get; set; }
        [JsonProperty("Desc")] public string Desc { get; set; }
        [JsonProperty("Directions")] public string Directions { get; set; }
        [JsonProperty("Directions_Spanish")] public string DirectionsSpanish { get; set; }
        [JsonProperty("PhoneNumber")] public string PhoneNumber { get; set; }
        [JsonProperty("Latitude")] public string Latitude { get; set; }
        [JsonProperty("Longitude")] public string Longitude { get; set; }
        [JsonProperty("Region")] public string Region { get; set; }
        [JsonProperty("AddressLine1")] public string AddressLine1 { get; set; }
        [JsonProperty("StateAbbr")] public string StateAbbr { get; set; }
        [JsonProperty("CityName")] public string CityName { get; set; }
        [JsonProperty("ZipCode")] public string ZipCode { get; set; }
    }

    public sealed partial class SoapServer
    {
        public const string DeviceIdentificationKeyParameter = "sDeviceIdentificationKey";

        /// <summary>The offices, in seed order (the app lists regions in order of first appearance).</summary>
        public List<Office> Offices { get; private set; }

        private void RegisterLocationOperations(Seed seed)
        {
            Offices = seed.Offices ?? new List<Office>();
            Register("JSON_GetSelsaTorLocations2", GetSelsaTorLocations,
                ApiKeyParameter, DeviceIdentificationKeyParameter);
            Register("JSON_GetSelsaTorLocationWithSpanish2", GetSelsaTorLocationWithSpanish,
                ApiKeyParameter, DeviceIdentificationKeyParameter, "sLocationID");
            Register("JSON_GetClosestSelsaTorLocation1", GetClosestSelsaTorLocation,
                ApiKeyParameter, DeviceIdentificationKeyParameter, "_sUserLat", "_sUserLng");
        }

        /// <summary>An empty API key is accepted (not signed in yet); any other must be one this service issued.</summary>
        private void RequirePublicApiKey(string apiKey)
        {
            if (!string.IsNullOrEmpty(apiKey))
                RequireApiKey(apiKey);
        }

        private OperationResult GetSelsaTorLocations(SoapRequest r)
        {
            RequirePublicApiKey(r.String(ApiKeyParameter));
            return OperationResult.Ok(new { Table = Offices });
        }

        private OperationResult GetSelsaTorLocationWithSpanish(SoapRequest r)
        {
            RequirePublicApiKey(r.String(ApiKeyParameter));
            var id = r.Int("sLocationID");
            var office = Offices.FirstOrDefault(o => o.ID == id);
            if (office == null)
                return OperationResult.Fail("No office has the ID " + id + ".");
            return OperationResult.Ok(new { Table = new[] { office } });
        }

        /// <summary>The office at the shortest great-circle distance from the given position.</summary>
        private OperationResult GetClosestSelsaTorLocation(SoapRequest r)
        {
            RequirePublicApiKey(r.String(ApiKeyParameter));
            var latitude = Coordinate(r.String("_sUserLat"), "_sUserLat", 90);
            var longitude = Coordinate(r.String("_sUserLng"), "_sUserLng", 180);
            if (Offices.Count == 0)
                return OperationResult.Fail("No office is listed.");

            var nearest = Offices
                .OrderBy(o => DistanceKm(latitude, longitude,
                    Coordinate(o.Latitude, "Latitude", 90), Coordinate(o.Longitude, "Longitude", 180)))
                .First();
            return OperationResult.Ok(new { Table = new[] { nearest } });
        }

        /// <summary>A coordinate written with a decimal point (e.g. "29.95"), within ±limit degrees.</summary>
        private static double Coordinate(string text, string name, double limit)
        {
            if (!double.TryParse((text ?? "").Trim(), NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint,
                    CultureInfo.InvariantCulture, out var value) || Math.Abs(value) > limit)
                throw new ServiceError(name + " is not a coordinate in degrees with a decimal point.");
            return value;
        }

        /// <summary>Great-circle (haversine) distance in kilometres.</summary>
        private static double DistanceKm(double lat1, double lng1, double lat2, double lng2)
        {
            const double EarthRadiusKm = 6371.0;
            double Radians(double degrees) => degrees * Math.PI / 180.0;
            var dLat = Radians(lat2 - lat1);
            var dLng = Radians(lng2 - lng1);
            var a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2)
                + Math.Cos(Radians(lat1)) * Math.Cos(Radians(lat2)) * Math.Sin(dLng / 2) * Math.Sin(dLng / 2);
            return 2 * EarthRadiusKm * Math.Asin(Math.Min(1.0, Math.Sqrt(a)));
        }
    }
}
