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
        /// <summary>
        /// The reply model SoapServiceProduction hands on.
        /// </summary>
        private object responseObj;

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
        /// The reply's text under the name the service wrapper writes it: ReturnObject.
        /// </summary>
        [JsonIgnore]
        public string Result
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return ReturnObject; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { ReturnObject = value; }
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

        /// <summary>
        /// The reply model under the name SoapServiceProduction writes it.
        /// </summary>
        [JsonIgnore]
        public object ResponseObj
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return responseObj; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { responseObj = value; }
        }

        /// <summary>
        /// Success under the names the view models read it: the reply has no error.
        /// </summary>
        [JsonIgnore]
        public bool IsSucceed
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return !HasReturnError; }
        }

        [JsonIgnore]
        public bool IsSucceded
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return !HasReturnError; }
        }

        /// <summary>
        /// isSuccessful under the name SoapServiceProduction writes it.
        /// </summary>
        [JsonIgnore]
        public bool Success
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return isSuccessful; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { isSuccessful = value; }
        }

        /// <summary>
        /// The message under the name SoapServiceProduction writes a failure's: ReturnMessage.
        /// </summary>
        [JsonIgnore]
        public string ErrorMessage
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return ReturnMessage; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { ReturnMessage = value; }
        }

        /// <summary>
        /// The reply's text under the name SoapServiceProduction writes it: ReturnObject.
        /// </summary>
        [JsonIgnore]
        public string sResponse
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return ReturnObject; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { ReturnObject = value; }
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
