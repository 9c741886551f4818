/*
 * Bundles latitude, longitude and an integer radius as public readonly fields, which only a
 * constructor can assign.
 */
namespace SelsaTor.Services.Helper.GooglePlaces
{
    public class LocationBias
    {
        public readonly double latitude;
        public readonly double longitude;
        public readonly int radius;

        public LocationBias(double latitude, double longitude, int radius)
        {
        }
    }
}
