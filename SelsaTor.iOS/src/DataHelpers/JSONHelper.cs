using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SelsaTor.iOS.DataHelpers
{
    /// <summary>
    /// Readies a service result for deserialising.
    /// </summary>
    public static class JSONHelper
    {
        /// <summary>
        /// The fallback for an empty result; otherwise the result without its null values, so the
        /// model keeps its own defaults for them.
        /// </summary>
        public static string CleanNulls(string json, string fallback)
        {
            if (string.IsNullOrEmpty(json))
                return fallback;

            var token = JToken.Parse(json);
            if (token is JContainer container)
                foreach (var value in container.Descendants().Where(t => t.Type == JTokenType.Null).ToList())
                    (value.Parent is JProperty ? value.Parent : value).Remove();

            return token.ToString(Formatting.None);
        }
    }
}
