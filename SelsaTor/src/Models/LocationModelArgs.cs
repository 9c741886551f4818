/*
 * Carries a latitude and a longitude as text; the setters only store a changed value.
 */
using Newtonsoft.Json;

namespace SelsaTor.Models
{
    public class LocationModelArgs
    {
        private string _latitude;
        private string _longitude;

        /// <summary>
        /// These are strings, so no number parsing or culture rules apply here. With no
        /// JsonProperty attributes, the serialized names are Latitude and Longitude.
        /// </summary>
        public string Latitude
        {
            get { return _latitude; }
            set
            {
                if (_latitude != value)
                {
                    _latitude = value;
                }
            }
        }

        public string Longitude
        {
            get { return _longitude; }
            set
            {
                if (_longitude != value)
                {
                    _longitude = value;
                }
            }
        }
    }
}
