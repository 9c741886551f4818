using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelsaTor.Services.Helper
{
    /// <summary>
    /// One entry of a geocoding "results" array; only formatted_address and place_id are mapped.
    /// </summary>
    public class GeocodeAddress
    {
        /// <summary>
        /// Starts as an empty string, so it is never null when "formatted_address" is missing from
        /// the JSON.
        /// </summary>
        string frmtd_addrss = "";
        string plc_Id;

        #region - Properties -
        #region - JSON Meta Properties -
        /// <summary>
        /// Sets the value for the attribute
        /// 'formatted_address'
        /// </summary>
        [JsonProperty("formatted_address")]
        public string FormattedAddress { set { frmtd_addrss = value; } }
        /// <summary>
        /// Sets the value for the attribute
        /// 'place_id'
        /// </summary>
        [JsonProperty("place_id")]
        public string PlaceID { set { plc_Id = value; } }
        #endregion

        #region - Public Properties -
        
        #endregion
        #endregion
    }

    public class GeocodeResult
    {
        string szStatus = "";
        /// <summary>
        /// Stays null when the JSON has no "results" key.
        /// </summary>
        List<GeocodeAddress> adr_nms_trbt;

        #region - Properties -
        #region - JSON Meta Properties -
        /// <summary>
        /// Write-only; the status code is kept in szStatus.
        /// </summary>
        [JsonProperty("status")]
        public string Status { set { szStatus = value; } }

        [JsonProperty("results")]
        public List<GeocodeAddress> Results { set { adr_nms_trbt = value; } }
#endregion

#region - Public Properties -
#endregion
#endregion
    }
}
