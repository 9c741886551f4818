using Newtonsoft.Json;
using System.Runtime.CompilerServices;

namespace SelsaTor.Services.Responses
{
    /// <summary>
    /// Adds typed data read from the same JSON field, returnObject, that the base class reads as a
    /// string.
    /// </summary>
    public class ServiceResponse<T> : ServiceResponseBase
    {
        private T responseData;

        /// <summary>
        /// this is the data of type T
        /// </summary>
        [JsonProperty(PropertyName = "returnObject")]
        public T ResponseData
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return responseData; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { responseData = value; }
        }

        /// <summary>
        /// The data under the name SoapServiceProduction writes it: ResponseData.
        /// </summary>
        [JsonIgnore]
        public new T ResponseObj
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return ResponseData; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { ResponseData = value; }
        }
    }
}
