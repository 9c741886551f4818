using Newtonsoft.Json;
using System.Runtime.CompilerServices;

namespace SelsaTor.Services.Responses
{
    /// <summary>
    /// Error and result fields of every service reply, filled when a reply is deserialized.
    /// </summary>
    public class ServiceResponseBase
    {
        /// <summary>
        /// ErrorCode and Message carry no JSON attribute, so they bind by property name.
        /// </summary>
        private int errorCode;
        private string message;
        private bool hasReturnError;
        private string returnMessage;
        private string returnInnerException;
        /// <summary>
        /// Holds the raw JSON string of the result; the generic subclass reads the same field as
        /// typed data.
        /// </summary>
        private string returnObject;
        /// <summary>
        /// Null when the reply has no errorList field.
        /// </summary>
        private string[] errorList;

        public int ErrorCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return errorCode; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { errorCode = value; }
        }

        public string Message
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return message; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { message = value; }
        }

        [JsonProperty("hasReturnError")]
        public bool HasReturnError
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return hasReturnError; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { hasReturnError = value; }
        }

        [JsonProperty("returnMessage")]
        public string ReturnMessage
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return returnMessage; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { returnMessage = value; }
        }

        [JsonProperty("returnInnerException")]
        public string ReturnInnerException
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return returnInnerException; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { returnInnerException = value; }
        }

        [JsonProperty("returnObject")]
        public string ReturnObject
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return returnObject; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { returnObject = value; }
        }

        /// <summary>
        /// The message under the name the service wrapper writes it: the reply's ReturnMessage.
        /// </summary>
        [JsonIgnore]
        public string ResponseMessage
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return ReturnMessage; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { ReturnMessage = value; }
        }

        /// <summary>
        /// Success under the name the service wrapper writes it: the reply has no error.
        /// </summary>
        [JsonIgnore]
        public bool isSuccessful
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return !HasReturnError; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { HasReturnError = !value; }
        }

        [JsonProperty("errorList")]
        public string[] ErrorList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return errorList; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { errorList = value; }
        }
    }
}
