/*
 * Defines two JSON shapes for a geocode reply: a result holding a status string and a list of
 * addresses, each with a formatted address and place id. Every property has only a setter, so
 * Json.NET can fill the fields from matching keys but nothing reads them back out.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelsaTor.Services.Helper
{
    public class GeocodeAddress
    {
        string szFormattedAddress = "";
        /// <summary>
        /// No initializer, so this stays null when the reply lacks "place_id".
        /// </summary>
        string szPlaceID;

        #region - Properties -
        #region - JSON Meta Properties -
        /// <summary>
        /// Sets the value for the attribute
        /// 'formatted_address'
        /// </summary>
        [JsonProperty("formatted_address")]
        public string FormattedAddress { set { szFormattedAddress = value; } }
        /// <summary>
        /// Sets the value for the attribute
        /// 'place_id'
        /// </summary>
        [JsonProperty("place_id")]
        public string PlaceID { set { szPlaceID = value; } }
        #endregion

        #region - Public Properties -
        
        #endregion
        #endregion
    }

    public class GeocodeResult
    {
        string szStatus = "";
        List<GeocodeAddress> results;

        #region - Properties -
        #region - JSON Meta Properties -
        [JsonProperty("status")]
        public string Status { set { szStatus = value; } }

        [JsonProperty("results")]
        public List<GeocodeAddress> Results { set { results = value; } }
#endregion

#region - Public Properties -
#endregion
#endregion
    }
}
