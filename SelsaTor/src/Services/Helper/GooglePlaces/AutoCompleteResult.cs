/*
 * Represents the top-level autocomplete response: a status string plus a list of
 * AutoCompletePrediction.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace SelsaTor.Services.Helper.GooglePlaces
{
    public class AutoCompleteResult
    {

        #region Private

        private string _status;
        private List<AutoCompletePrediction> _predictions;

        #endregion

        #region Public

        [JsonProperty("status")]
        public string Status
        {
            set { _status = value; }
        }

        /// <summary>
        /// Only this attribute links the JSON key predictions to the differently named property.
        /// </summary>
        [JsonProperty("predictions")]
        public List<AutoCompletePrediction> AutoCompletePlaces
        {
            set { _predictions = value; }
        }

        #endregion

    }
}
