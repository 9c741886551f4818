/*
 * Holds one autocomplete prediction; the JsonProperty attributes tie the JSON keys description,
 * id, place_id and reference to write-only properties, and each property stores into its own
 * private field.
 */
using Newtonsoft.Json;

namespace SelsaTor.Services.Helper.GooglePlaces
{
    public class AutoCompletePrediction
    {

        #region Private

        private string _description;
        private string _id;
        private string _place_ID;
        private string _reference;

        #endregion

        #region Public

        [JsonProperty("description")]
        public string Description
        {
            set { _description = value; }
        }

        [JsonProperty("id")]
        public string ID
        {
            set { _id = value; }
        }

        [JsonProperty("place_id")]
        public string Place_ID
        {
            set { _place_ID = value; }
        }

        [JsonProperty("reference")]
        public string Reference
        {
            set { _reference = value; }
        }

        #endregion

    }
}
