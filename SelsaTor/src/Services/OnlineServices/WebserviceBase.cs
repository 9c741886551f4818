using System.Net.Http;
using SelsaTor.Services.Interfaces;
using SelsaTor.Services.Responses;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using NullValueHandling = Newtonsoft.Json.NullValueHandling;
using SelsaTor.Services.Helper.Json;

namespace SelsaTor.Services.OnlineServices
{
    /// <summary>
    /// Base implementation for all webservice. 
    /// </summary>
    public class WebserviceBase
    {
        private readonly JsonSerializerSettings _serializerSettings;
        public WebserviceBase()
        {
            // Nulls are left out of the output, properties bind by the default contract, and null
            // int arrays or lists are read as empty.
            _serializerSettings = new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore,
                ContractResolver = new DefaultContractResolver(),
                Converters = new[] { new NullArrayConverter<int> { } }
            };
        }
    }
}
