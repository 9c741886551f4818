/*
 * Requests the details for one place id from the Google Places details endpoint, parses the
 * response body and wraps it in a Place; any exception along the way returns null.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace SelsaTor.Services.Helper.GooglePlaces
{
    public static class Places
    {
        public async static Task<Place> GetPlaceDetails(string placeID, string apiKey)
        {
            try
            {
                using (var httpClient = new HttpClient())
                {
                    // Both values are escaped so that characters such as & or spaces cannot break
                    // the query string.
                    var response = await httpClient.GetAsync($"https://maps.googleapis.com/maps/api/place/details/json?place_id={Uri.EscapeDataString(placeID)}&key={Uri.EscapeDataString(apiKey)}");
                    var content = await response.Content.ReadAsStringAsync();
                    JObject jsonResult = JsonConvert.DeserializeObject(content) as JObject;
                    return new Place(jsonResult);
                }
            }
            catch
            {
                return null;
            }
        }
    }
}
