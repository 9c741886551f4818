/*
 * Client-side SOAP calls to a mobile web service. Each synchronous method packs its arguments, in
 * parameter order, into an object array and passes it with the operation's name to the
 * SoapHttpClientProtocol base. It then blocks on Invoke and returns element 0 of the result cast
 * to string. Async overloads create one SendOrPostCallback per operation on first use and start
 * InvokeAsync; when the call completes, a private handler wraps the InvokeCompletedEventArgs in
 * the operation's typed args and raises its Completed event, but only if a handler is attached by
 * then. The final two methods convert plain numbers and strings into the payment enums before
 * forwarding.
 */
#pragma warning disable 1591

namespace SelsaTor.iOS.SelsaTorInsuranceProduction {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using SelsaTor.Common;
    
    
    /// <summary>
    /// The generated members of the operations SoapServiceProduction calls that the other parts of this
    /// class lack: the synchronous method each XxxAsync invokes, and the Async methods, handlers, callback
    /// fields and events of the operations with none.
    /// </summary>
    public partial class mobile_webservice : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Holds the delegate that ReportClaim2Async gives to InvokeAsync. It is null until the
        /// first asynchronous ReportClaim2 call on this instance, which binds it to
        /// OnReportClaim2OperationCompleted, and every later call reuses that same delegate.
        /// </summary>
        private System.Threading.SendOrPostCallback ReportClaim2OperationCompleted;
        
        /// <summary>
        /// The three vehicle-condition uploads keep separate callback fields even though their
        /// events share one handler type. Each delegate is bound to a different
        /// On...OperationCompleted method and so raises a different event; one shared field would
        /// send every upload's result through whichever method had been bound first.
        /// </summary>
        private System.Threading.SendOrPostCallback JSON_UploadPhotoOneForVehicleConditionOperationCompleted;
        
        /// <summary>
        /// Filled on the first JSON_UploadPhotoTwoForVehicleConditionAsync call and then reused, so
        /// completions of that operation reach the Two event rather than the One or Three event.
        /// </summary>
        private System.Threading.SendOrPostCallback JSON_UploadPhotoTwoForVehicleConditionOperationCompleted;
        
        /// <summary>
        /// Null until the third vehicle-condition Async overload first runs; from then on it points
        /// at OnJSON_UploadPhotoThreeForVehicleConditionOperationCompleted.
        /// </summary>
        private System.Threading.SendOrPostCallback JSON_UploadPhotoThreeForVehicleConditionOperationCompleted;
        
        /// <summary>
        /// Callback for the first document upload. The document uploads share
        /// JSON_UploadPhotoForDocumentCompletedEventArgs for their results, yet each still needs
        /// its own delegate to reach its own event.
        /// </summary>
        private System.Threading.SendOrPostCallback JSON_UploadPhotoOneForDocumentOperationCompleted;
        
        /// <summary>
        /// Null until JSON_UploadPhotoTwoForDocumentAsync first runs, then reused for every later
        /// second-document upload from this client.
        /// </summary>
        private System.Threading.SendOrPostCallback JSON_UploadPhotoTwoForDocumentOperationCompleted;
        
        /// <summary>
        /// Bound once to the third document handler, so One, Two and Three document uploads started
        /// together still report through three distinct events.
        /// </summary>
        private System.Threading.SendOrPostCallback JSON_UploadPhotoThreeForDocumentOperationCompleted;
        
        /// <summary>
        /// The claim uploads take sClaimID and no bFlag, unlike the vehicle and document ones, but
        /// cache their completion delegates the same way: one field per operation, created by that
        /// operation's Async overload on first use.
        /// </summary>
        private System.Threading.SendOrPostCallback JSON_UploadPhotoOneForClaimOperationCompleted;
        
        /// <summary>
        /// Points at OnJSON_UploadPhotoTwoForClaimOperationCompleted once the second claim upload
        /// has been started asynchronously; null before that.
        /// </summary>
        private System.Threading.SendOrPostCallback JSON_UploadPhotoTwoForClaimOperationCompleted;
        
        /// <summary>
        /// If two threads start their first third-claim upload at the same moment, each may build a
        /// delegate. Both target the same method, so whichever one is stored behaves the same.
        /// </summary>
        private System.Threading.SendOrPostCallback JSON_UploadPhotoThreeForClaimOperationCompleted;
        
        /// <remarks/>
        public event ReportClaim2CompletedEventHandler ReportClaim2Completed;
        
        /// <remarks/>
        public event JSON_UploadPhotoForVehicleConditionCompletedEventHandler JSON_UploadPhotoOneForVehicleConditionCompleted;
        
        /// <remarks/>
        public event JSON_UploadPhotoForVehicleConditionCompletedEventHandler JSON_UploadPhotoTwoForVehicleConditionCompleted;
        
        /// <remarks/>
        public event JSON_UploadPhotoForVehicleConditionCompletedEventHandler JSON_UploadPhotoThreeForVehicleConditionCompleted;
        
        /// <remarks/>
        public event JSON_UploadPhotoForDocumentCompletedEventHandler JSON_UploadPhotoOneForDocumentCompleted;
        
        /// <remarks/>
        public event JSON_UploadPhotoForDocumentCompletedEventHandler JSON_UploadPhotoTwoForDocumentCompleted;
        
        /// <remarks/>
        public event JSON_UploadPhotoForDocumentCompletedEventHandler JSON_UploadPhotoThreeForDocumentCompleted;
        
        /// <remarks/>
        public event JSON_UploadPhotoForClaimCompletedEventHandler JSON_UploadPhotoOneForClaimCompleted;
        
        /// <remarks/>
        public event JSON_UploadPhotoForClaimCompletedEventHandler JSON_UploadPhotoTwoForClaimCompleted;
        
        /// <remarks/>
        public event JSON_UploadPhotoForClaimCompletedEventHandler JSON_UploadPhotoThreeForClaimCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetAPIAuthenticationKey1", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetAPIAuthenticationKey1(string UserName, string Password) {
            // Invoke finds the method named by this string on the class, reads its
            // SoapDocumentMethodAttribute and serializes the array against that method's
            // parameters. It then blocks until a reply or a fault arrives. The string must keep
            // matching the method name, and UserName and Password must stay in this order because
            // values are matched by position.
            object[] results = this.Invoke("JSON_GetAPIAuthenticationKey1", new object[] {
                        UserName,
                        Password});
            // In wrapped literal style the response wrapper is unpacked into an array whose first
            // element is the return value, so results[0] is the service's string. A nil element
            // arrives as null and the cast lets it through. A SOAP fault makes Invoke throw
            // SoapException before this line runs.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void JSON_GetAPIAuthenticationKey1Async(string UserName, string Password) {
            // Passes null as userState, so the Completed event reports UserState as null and calls
            // started through this overload cannot be told apart by their state.
            this.JSON_GetAPIAuthenticationKey1Async(UserName, Password, null);
        }
        
        /// <remarks/>
        public void JSON_GetAPIAuthenticationKey1Async(string UserName, string Password, object userState) {
            // The delegate is built on the first asynchronous call only; later calls find the
            // field set and reuse it instead of allocating a new SendOrPostCallback.
            if ((this.JSON_GetAPIAuthenticationKey1OperationCompleted == null)) {
                this.JSON_GetAPIAuthenticationKey1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetAPIAuthenticationKey1OperationCompleted);
            }
            // InvokeAsync returns once the request is under way. Completion is posted through the
            // synchronization context that was current at this call, so when the call starts on a
            // UI thread the handler below runs back on that thread.
            this.InvokeAsync("JSON_GetAPIAuthenticationKey1", new object[] {
                        UserName,
                        Password}, this.JSON_GetAPIAuthenticationKey1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Called by the base once per finished asynchronous call, whether it succeeded, failed or
        /// was cancelled; the argument arrives typed only as object.
        /// </summary>
        private void OnJSON_GetAPIAuthenticationKey1OperationCompleted(object arg) {
            // The subscriber check happens at completion, not at start. A handler attached after
            // the Async call but before the reply still gets it; with no handler, the result and
            // any error are dropped without trace.
            if ((this.JSON_GetAPIAuthenticationKey1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies Results, Error, Cancelled and UserState unchanged into the typed args and
                // passes this client as sender, so one handler shared by several clients can tell
                // which one finished.
                this.JSON_GetAPIAuthenticationKey1Completed(this, new JSON_GetAPIAuthenticationKey1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetMinimumVersionAllowed", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetMinimumVersionAllowed(int iDeviceType) {
            // The boxed int is written as an element named iDeviceType inside the operation's
            // wrapper element. With the wrapped style the parameter name is the element name, so
            // renaming the parameter changes what the service receives.
            object[] results = this.Invoke("JSON_GetMinimumVersionAllowed", new object[] {
                        iDeviceType});
            // The string is returned exactly as received; nothing here parses, trims or compares
            // it.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void JSON_GetMinimumVersionAllowedAsync(int iDeviceType) {
            // Equivalent to calling the two-argument overload with userState null.
            this.JSON_GetMinimumVersionAllowedAsync(iDeviceType, null);
        }
        
        /// <remarks/>
        public void JSON_GetMinimumVersionAllowedAsync(int iDeviceType, object userState) {
            // Tested on every call but true only the first time on a given client instance.
            if ((this.JSON_GetMinimumVersionAllowedOperationCompleted == null)) {
                this.JSON_GetMinimumVersionAllowedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetMinimumVersionAllowedOperationCompleted);
            }
            // One-element array, with iDeviceType at index 0. InvokeAsync serializes it against
            // the signature of the synchronous method that the name refers to, so the two methods
            // must keep the same parameter list.
            this.InvokeAsync("JSON_GetMinimumVersionAllowed", new object[] {
                        iDeviceType}, this.JSON_GetMinimumVersionAllowedOperationCompleted, userState);
        }
        
        private void OnJSON_GetMinimumVersionAllowedOperationCompleted(object arg) {
            // If no handler is attached when the reply comes in, nothing else observes this call's
            // outcome.
            if ((this.JSON_GetMinimumVersionAllowedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error is set when the call failed, and Cancelled is true after CancelAsync was
                // called with this call's userState. Both travel with Results, so the handler
                // decides how to react.
                this.JSON_GetMinimumVersionAllowedCompleted(this, new JSON_GetMinimumVersionAllowedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetLoginCredentialKey1", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetLoginCredentialKey1(string ZipCode, string Email, string Password) {
            // ZipCode, Email and Password go in at indices 0, 1 and 2. Swapping two of them would
            // still compile and send, but each value would travel in the other's element.
            object[] results = this.Invoke("JSON_GetLoginCredentialKey1", new object[] {
                        ZipCode,
                        Email,
                        Password});
            // Returns element 0 of the reply; the operation has no out or ref parameters, so the
            // array holds nothing else.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void JSON_GetLoginCredentialKey1Async(string ZipCode, string Email, string Password) {
            // Adds a null userState; the Completed event still fires, with UserState null.
            this.JSON_GetLoginCredentialKey1Async(ZipCode, Email, Password, null);
        }
        
        /// <remarks/>
        public void JSON_GetLoginCredentialKey1Async(string ZipCode, string Email, string Password, object userState) {
            // One delegate per operation per client, made here on first use and kept in the field
            // afterwards.
            if ((this.JSON_GetLoginCredentialKey1OperationCompleted == null)) {
                this.JSON_GetLoginCredentialKey1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetLoginCredentialKey1OperationCompleted);
            }
            // The same three values in the same order as the synchronous call; InvokeAsync maps
            // them by position, not by name.
            this.InvokeAsync("JSON_GetLoginCredentialKey1", new object[] {
                        ZipCode,
                        Email,
                        Password}, this.JSON_GetLoginCredentialKey1OperationCompleted, userState);
        }
        
        private void OnJSON_GetLoginCredentialKey1OperationCompleted(object arg) {
            // The event is read only when the callback runs, so a subscriber attached between the
            // start of the call and its reply is seen here.
            if ((this.JSON_GetLoginCredentialKey1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers receive JSON_GetLoginCredentialKey1CompletedEventArgs, the
                // operation's own args type, rather than the generic InvokeCompletedEventArgs the
                // base supplies.
                this.JSON_GetLoginCredentialKey1Completed(this, new JSON_GetLoginCredentialKey1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_CreateNewAccount1", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_CreateNewAccount1(string Policy, string ZipCode, string Email, string Password, string UserName, int Question1, string Answer1, int Question2, string Answer2) {
            // Nine values in fixed order: Policy, ZipCode, Email, Password and UserName at indices
            // 0–4, then Question1 (an int) at 5, Answer1 at 6, Question2 (an int) at 7 and Answer2
            // at 8. Adding a parameter anywhere shifts every later index, so this array and the
            // signature must change together.
            object[] results = this.Invoke("JSON_CreateNewAccount1", new object[] {
                        Policy,
                        ZipCode,
                        Email,
                        Password,
                        UserName,
                        Question1,
                        Answer1,
                        Question2,
                        Answer2});
            // The reply carries only a return value, so results has one element and index 0 is
            // that string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void JSON_CreateNewAccount1Async(string Policy, string ZipCode, string Email, string Password, string UserName, int Question1, string Answer1, int Question2, string Answer2) {
            // Forwards all nine values untouched and appends null as the tenth argument,
            // userState.
            this.JSON_CreateNewAccount1Async(Policy, ZipCode, Email, Password, UserName, Question1, Answer1, Question2, Answer2, null);
        }
        
        /// <remarks/>
        public void JSON_CreateNewAccount1Async(string Policy, string ZipCode, string Email, string Password, string UserName, int Question1, string Answer1, int Question2, string Answer2, object userState) {
            // The delegate is shared by every JSON_CreateNewAccount1Async call on this instance;
            // anything that differs per call travels in userState, not in the delegate.
            if ((this.JSON_CreateNewAccount1OperationCompleted == null)) {
                this.JSON_CreateNewAccount1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_CreateNewAccount1OperationCompleted);
            }
            // An element-for-element copy of the synchronous array. Keeping both lists identical
            // lets InvokeAsync serialize against the JSON_CreateNewAccount1 signature, with the
            // two int question values boxed at indices 5 and 7.
            this.InvokeAsync("JSON_CreateNewAccount1", new object[] {
                        Policy,
                        ZipCode,
                        Email,
                        Password,
                        UserName,
                        Question1,
                        Answer1,
                        Question2,
                        Answer2}, this.JSON_CreateNewAccount1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the synchronization context captured when the call started, or on a thread-pool
        /// thread when there was none.
        /// </summary>
        private void OnJSON_CreateNewAccount1OperationCompleted(object arg) {
            if ((this.JSON_CreateNewAccount1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the typed args from the four completion values, with this client as
                // sender.
                this.JSON_CreateNewAccount1Completed(this, new JSON_CreateNewAccount1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_DeleteMobileActivationCodesForEmail1", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_DeleteMobileActivationCodesForEmail1(string Email) {
            // Email is the only element, at index 0, and is sent inside a wrapper element named
            // after the operation.
            object[] results = this.Invoke("JSON_DeleteMobileActivationCodesForEmail1", new object[] {
                        Email});
            // Whatever string the reply holds is returned. This method adds no success or failure
            // signal of its own beyond the SoapException that Invoke throws on a fault.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void JSON_DeleteMobileActivationCodesForEmail1Async(string Email) {
            // Same as the full overload with a null userState.
            this.JSON_DeleteMobileActivationCodesForEmail1Async(Email, null);
        }
        
        /// <remarks/>
        public void JSON_DeleteMobileActivationCodesForEmail1Async(string Email, object userState) {
            // The first asynchronous call of this operation builds the delegate; later calls reuse
            // it.
            if ((this.JSON_DeleteMobileActivationCodesForEmail1OperationCompleted == null)) {
                this.JSON_DeleteMobileActivationCodesForEmail1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_DeleteMobileActivationCodesForEmail1OperationCompleted);
            }
            // A single-element argument array, handed off together with the cached delegate and
            // the caller's state.
            this.InvokeAsync("JSON_DeleteMobileActivationCodesForEmail1", new object[] {
                        Email}, this.JSON_DeleteMobileActivationCodesForEmail1OperationCompleted, userState);
        }
        
        private void OnJSON_DeleteMobileActivationCodesForEmail1OperationCompleted(object arg) {
            // With no subscriber at this moment, the reply is discarded.
            if ((this.JSON_DeleteMobileActivationCodesForEmail1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error is forwarded as is, so a failed request still raises the event, with Error
                // set.
                this.JSON_DeleteMobileActivationCodesForEmail1Completed(this, new JSON_DeleteMobileActivationCodesForEmail1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_SendEmailActivationCode1", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_SendEmailActivationCode1(string Email) {
            // The same single-parameter shape as the delete call above, with Email at index 0 of
            // the request.
            object[] results = this.Invoke("JSON_SendEmailActivationCode1", new object[] {
                        Email});
            // The calling thread is blocked for the full round trip; the Async overloads below let
            // a UI thread avoid that wait.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void JSON_SendEmailActivationCode1Async(string Email) {
            // With a null userState, completions from several such calls carry no state to tell
            // them apart, and replies need not arrive in the order the calls were made.
            this.JSON_SendEmailActivationCode1Async(Email, null);
        }
        
        /// <remarks/>
        public void JSON_SendEmailActivationCode1Async(string Email, object userState) {
            // Created lazily, so a client that only ever uses the synchronous method never
            // allocates this delegate.
            if ((this.JSON_SendEmailActivationCode1OperationCompleted == null)) {
                this.JSON_SendEmailActivationCode1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_SendEmailActivationCode1OperationCompleted);
            }
            // Starts the request and returns at once; the reply comes back through the cached
            // delegate.
            this.InvokeAsync("JSON_SendEmailActivationCode1", new object[] {
                        Email}, this.JSON_SendEmailActivationCode1OperationCompleted, userState);
        }
        
        private void OnJSON_SendEmailActivationCode1OperationCompleted(object arg) {
            // Checked at completion time, against whatever subscribers exist then.
            if ((this.JSON_SendEmailActivationCode1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState is the object given to the two-argument overload, or null when the
                // call came from the one-argument form.
                this.JSON_SendEmailActivationCode1Completed(this, new JSON_SendEmailActivationCode1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_VerifyCodeForEmail1", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_VerifyCodeForEmail1(string Email, string Code) {
            // Email at index 0 and Code at index 1. Both are strings, so an accidental swap would
            // not be caught at compile time.
            object[] results = this.Invoke("JSON_VerifyCodeForEmail1", new object[] {
                        Email,
                        Code});
            // Returns the reply string unchanged; a SOAP fault surfaces as SoapException from
            // Invoke rather than as a return value.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void JSON_VerifyCodeForEmail1Async(string Email, string Code) {
            // Forwards Email and Code with userState null.
            this.JSON_VerifyCodeForEmail1Async(Email, Code, null);
        }
        
        /// <remarks/>
        public void JSON_VerifyCodeForEmail1Async(string Email, string Code, object userState) {
            // One delegate for this operation, made the first time an asynchronous verification is
            // started.
            if ((this.JSON_VerifyCodeForEmail1OperationCompleted == null)) {
                this.JSON_VerifyCodeForEmail1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_VerifyCodeForEmail1OperationCompleted);
            }
            // For example, calling this with states s1 and then s2 raises the event twice, once
            // with UserState s1 and once with s2, in whatever order the replies arrive.
            this.InvokeAsync("JSON_VerifyCodeForEmail1", new object[] {
                        Email,
                        Code}, this.JSON_VerifyCodeForEmail1OperationCompleted, userState);
        }
        
        private void OnJSON_VerifyCodeForEmail1OperationCompleted(object arg) {
            // The event is raised only when a handler exists at completion.
            if ((this.JSON_VerifyCodeForEmail1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry Results, Error, Cancelled and the caller's state,
                // unchanged.
                this.JSON_VerifyCodeForEmail1Completed(this, new JSON_VerifyCodeForEmail1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_VerifyCodeAndResetPassword1", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_VerifyCodeAndResetPassword1(string Email, string Code, string NewPassword) {
            // Three strings: Email at index 0, Code at 1 and NewPassword at 2. The new password is
            // sent in its own element named NewPassword within the wrapped request.
            object[] results = this.Invoke("JSON_VerifyCodeAndResetPassword1", new object[] {
                        Email,
                        Code,
                        NewPassword});
            // Returns the reply string; with a blocking call, a slow service holds the calling
            // thread until it answers or the client's timeout ends the call.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void JSON_VerifyCodeAndResetPassword1Async(string Email, string Code, string NewPassword) {
            // Forwards the three strings with a null userState.
            this.JSON_VerifyCodeAndResetPassword1Async(Email, Code, NewPassword, null);
        }
        
        /// <remarks/>
        public void JSON_VerifyCodeAndResetPassword1Async(string Email, string Code, string NewPassword, object userState) {
            // Lazily created once; every later asynchronous reset on this client uses the same
            // delegate.
            if ((this.JSON_VerifyCodeAndResetPassword1OperationCompleted == null)) {
                this.JSON_VerifyCodeAndResetPassword1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_VerifyCodeAndResetPassword1OperationCompleted);
            }
            // Same three elements, same order, as the synchronous method; InvokeAsync relies on
            // that to serialize them.
            this.InvokeAsync("JSON_VerifyCodeAndResetPassword1", new object[] {
                        Email,
                        Code,
                        NewPassword}, this.JSON_VerifyCodeAndResetPassword1OperationCompleted, userState);
        }
        
        private void OnJSON_VerifyCodeAndResetPassword1OperationCompleted(object arg) {
            // Nothing is raised without a subscriber, so a caller that needs the outcome must
            // attach a handler before the reply arrives.
            if ((this.JSON_VerifyCodeAndResetPassword1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Sender is this client, and the typed args wrap the completion data unchanged.
                this.JSON_VerifyCodeAndResetPassword1Completed(this, new JSON_VerifyCodeAndResetPassword1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetDeviceAuthenticationKey", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetDeviceAuthenticationKey(string sAPIAuthKey, string sLoginCredentialKey, string DeviceIdentification, string sDevicePlatform) {
            // Four strings at indices 0–3: sAPIAuthKey, sLoginCredentialKey, DeviceIdentification
            // and sDevicePlatform. The element names sent are exactly these parameter names,
            // including the one without an s prefix.
            object[] results = this.Invoke("JSON_GetDeviceAuthenticationKey", new object[] {
                        sAPIAuthKey,
                        sLoginCredentialKey,
                        DeviceIdentification,
                        sDevicePlatform});
            // Returns the service's string unchanged, or null when the reply element is nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void JSON_GetDeviceAuthenticationKeyAsync(string sAPIAuthKey, string sLoginCredentialKey, string DeviceIdentification, string sDevicePlatform) {
            // Forwards the four values with a null userState.
            this.JSON_GetDeviceAuthenticationKeyAsync(sAPIAuthKey, sLoginCredentialKey, DeviceIdentification, sDevicePlatform, null);
        }
        
        /// <remarks/>
        public void JSON_GetDeviceAuthenticationKeyAsync(string sAPIAuthKey, string sLoginCredentialKey, string DeviceIdentification, string sDevicePlatform, object userState) {
            // This operation's delegate is built on its first asynchronous use and reused
            // afterwards.
            if ((this.JSON_GetDeviceAuthenticationKeyOperationCompleted == null)) {
                this.JSON_GetDeviceAuthenticationKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetDeviceAuthenticationKeyOperationCompleted);
            }
            // Positional array matching the synchronous signature: keys first, then device
            // identification, then platform.
            this.InvokeAsync("JSON_GetDeviceAuthenticationKey", new object[] {
                        sAPIAuthKey,
                        sLoginCredentialKey,
                        DeviceIdentification,
                        sDevicePlatform}, this.JSON_GetDeviceAuthenticationKeyOperationCompleted, userState);
        }
        
        private void OnJSON_GetDeviceAuthenticationKeyOperationCompleted(object arg) {
            // Read at completion, so only subscribers present then are called.
            if ((this.JSON_GetDeviceAuthenticationKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw completion data in
                // JSON_GetDeviceAuthenticationKeyCompletedEventArgs and raises the event with this
                // client as sender.
                this.JSON_GetDeviceAuthenticationKeyCompleted(this, new JSON_GetDeviceAuthenticationKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetPolicyGUID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetPolicyGUID(string sAPIAuthKey, string sDeviceAuthKey, string sLoginKey) {
            // sAPIAuthKey, sDeviceAuthKey and sLoginKey at indices 0, 1 and 2; the same three-key
            // shape recurs in JSON_GetNotifications below.
            object[] results = this.Invoke("JSON_GetPolicyGUID", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sLoginKey});
            // Returns element 0 as a string, without checking or parsing its contents.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void JSON_GetPolicyGUIDAsync(string sAPIAuthKey, string sDeviceAuthKey, string sLoginKey) {
            // Null-state form of the four-argument overload.
            this.JSON_GetPolicyGUIDAsync(sAPIAuthKey, sDeviceAuthKey, sLoginKey, null);
        }
        
        /// <remarks/>
        public void JSON_GetPolicyGUIDAsync(string sAPIAuthKey, string sDeviceAuthKey, string sLoginKey, object userState) {
            // Created once per client on the first asynchronous call.
            if ((this.JSON_GetPolicyGUIDOperationCompleted == null)) {
                this.JSON_GetPolicyGUIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetPolicyGUIDOperationCompleted);
            }
            // Same key order as the synchronous method; swapping the device and login keys would
            // compile but send each under the other's name.
            this.InvokeAsync("JSON_GetPolicyGUID", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sLoginKey}, this.JSON_GetPolicyGUIDOperationCompleted, userState);
        }
        
        private void OnJSON_GetPolicyGUIDOperationCompleted(object arg) {
            // No handler means the reply goes unobserved.
            if ((this.JSON_GetPolicyGUIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive Results, Error, Cancelled and UserState exactly as the
                // base reported them.
                this.JSON_GetPolicyGUIDCompleted(this, new JSON_GetPolicyGUIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetAllSecretQuestionsForNewAccount1", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetAllSecretQuestionsForNewAccount1() {
            // An empty array, because the operation takes no parameters; the request body is just
            // the operation's empty wrapper element.
            object[] results = this.Invoke("JSON_GetAllSecretQuestionsForNewAccount1", new object[0]);
            // Element 0 is still the return value even though nothing was sent.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void JSON_GetAllSecretQuestionsForNewAccount1Async() {
            // The only argument is the state, null here.
            this.JSON_GetAllSecretQuestionsForNewAccount1Async(null);
        }
        
        /// <remarks/>
        public void JSON_GetAllSecretQuestionsForNewAccount1Async(object userState) {
            // The first parameterless asynchronous call creates the delegate.
            if ((this.JSON_GetAllSecretQuestionsForNewAccount1OperationCompleted == null)) {
                this.JSON_GetAllSecretQuestionsForNewAccount1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetAllSecretQuestionsForNewAccount1OperationCompleted);
            }
            // An empty argument array again, with the cached callback and the caller's state.
            this.InvokeAsync("JSON_GetAllSecretQuestionsForNewAccount1", new object[0], this.JSON_GetAllSecretQuestionsForNewAccount1OperationCompleted, userState);
        }
        
        private void OnJSON_GetAllSecretQuestionsForNewAccount1OperationCompleted(object arg) {
            // The completion is dropped when no one has subscribed.
            if ((this.JSON_GetAllSecretQuestionsForNewAccount1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With no inputs to echo back, UserState is the only way to tie a completion to
                // the call that started it.
                this.JSON_GetAllSecretQuestionsForNewAccount1Completed(this, new JSON_GetAllSecretQuestionsForNewAccount1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetNotifications", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetNotifications(string sAPIAuthKey, string sDeviceAuthKey, string sLoginKey) {
            // The same three keys, in the same order, as JSON_GetPolicyGUID.
            object[] results = this.Invoke("JSON_GetNotifications", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sLoginKey});
            // Returned as received from the service.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void JSON_GetNotificationsAsync(string sAPIAuthKey, string sDeviceAuthKey, string sLoginKey) {
            // Forwards the three keys with a null userState.
            this.JSON_GetNotificationsAsync(sAPIAuthKey, sDeviceAuthKey, sLoginKey, null);
        }
        
        /// <remarks/>
        public void JSON_GetNotificationsAsync(string sAPIAuthKey, string sDeviceAuthKey, string sLoginKey, object userState) {
            // One delegate per client for this operation.
            if ((this.JSON_GetNotificationsOperationCompleted == null)) {
                this.JSON_GetNotificationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetNotificationsOperationCompleted);
            }
            // Positional array handed to InvokeAsync along with the cached callback.
            this.InvokeAsync("JSON_GetNotifications", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sLoginKey}, this.JSON_GetNotificationsOperationCompleted, userState);
        }
        
        private void OnJSON_GetNotificationsOperationCompleted(object arg) {
            // Nothing is raised without a subscriber at completion.
            if ((this.JSON_GetNotificationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Sender is this client; the remaining values are copied from the base's
                // completion args.
                this.JSON_GetNotificationsCompleted(this, new JSON_GetNotificationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_UpdateNotificationStatus", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_UpdateNotificationStatus(string sAPIAuthKey, string sDeviceAuthKey, string sLoginKey, int ID, bool isReceived, bool isOpened, bool isDeleted) {
            // Seven values: the three keys at 0–2, ID (an int) at 3, then isReceived, isOpened and
            // isDeleted at 4–6. The booleans are written as XML true or false, so a call with ID
            // 17, true, false, false sends 17 with the received flag set and the other two
            // cleared.
            object[] results = this.Invoke("JSON_UpdateNotificationStatus", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sLoginKey,
                        ID,
                        isReceived,
                        isOpened,
                        isDeleted});
            // Returns element 0 of the reply as a string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void JSON_UpdateNotificationStatusAsync(string sAPIAuthKey, string sDeviceAuthKey, string sLoginKey, int ID, bool isReceived, bool isOpened, bool isDeleted) {
            // Forwards all seven values and adds null as userState.
            this.JSON_UpdateNotificationStatusAsync(sAPIAuthKey, sDeviceAuthKey, sLoginKey, ID, isReceived, isOpened, isDeleted, null);
        }
        
        /// <remarks/>
        public void JSON_UpdateNotificationStatusAsync(string sAPIAuthKey, string sDeviceAuthKey, string sLoginKey, int ID, bool isReceived, bool isOpened, bool isDeleted, object userState) {
            // Lazily built once per client.
            if ((this.JSON_UpdateNotificationStatusOperationCompleted == null)) {
                this.JSON_UpdateNotificationStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_UpdateNotificationStatusOperationCompleted);
            }
            // The boxed int and three boxed bools follow the keys in exactly the synchronous
            // order; three adjacent bools are easy to misorder without any compile error.
            this.InvokeAsync("JSON_UpdateNotificationStatus", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sLoginKey,
                        ID,
                        isReceived,
                        isOpened,
                        isDeleted}, this.JSON_UpdateNotificationStatusOperationCompleted, userState);
        }
        
        private void OnJSON_UpdateNotificationStatusOperationCompleted(object arg) {
            // The event is read only when the call completes.
            if ((this.JSON_UpdateNotificationStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion data in JSON_UpdateNotificationStatusCompletedEventArgs and
                // raises the event.
                this.JSON_UpdateNotificationStatusCompleted(this, new JSON_UpdateNotificationStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetPolicyIDCard", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetPolicyIDCard(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            // Here the third key is sPolicyGUID rather than a login key. This shape of API key,
            // device key and policy GUID is shared by many of the policy, claim and renewal calls
            // below.
            object[] results = this.Invoke("JSON_GetPolicyIDCard", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID});
            // The reply string is returned unchanged to the blocked caller.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetPolicyDocuments", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetPolicyDocuments(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            // The same three keys, in the same order, as JSON_GetPolicyIDCard just above.
            object[] results = this.Invoke("JSON_GetPolicyDocuments", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID});
            // Returns element 0; a SOAP fault surfaces as SoapException instead.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_TESTING_GetSamplePolicyDocument", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_TESTING_GetSamplePolicyDocument() {
            // No parameters, so an empty array is sent.
            object[] results = this.Invoke("JSON_TESTING_GetSamplePolicyDocument", new object[0]);
            // Returns the reply as a string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void JSON_TESTING_GetSamplePolicyDocumentAsync() {
            // Null-state form of the parameterless overload.
            this.JSON_TESTING_GetSamplePolicyDocumentAsync(null);
        }
        
        /// <remarks/>
        public void JSON_TESTING_GetSamplePolicyDocumentAsync(object userState) {
            // The delegate is made on the first asynchronous call.
            if ((this.JSON_TESTING_GetSamplePolicyDocumentOperationCompleted == null)) {
                this.JSON_TESTING_GetSamplePolicyDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_TESTING_GetSamplePolicyDocumentOperationCompleted);
            }
            // Empty arguments, with the cached callback and the caller's state.
            this.InvokeAsync("JSON_TESTING_GetSamplePolicyDocument", new object[0], this.JSON_TESTING_GetSamplePolicyDocumentOperationCompleted, userState);
        }
        
        private void OnJSON_TESTING_GetSamplePolicyDocumentOperationCompleted(object arg) {
            // Read at completion; no subscriber means no notification.
            if ((this.JSON_TESTING_GetSamplePolicyDocumentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args wrap the base's completion data unchanged.
                this.JSON_TESTING_GetSamplePolicyDocumentCompleted(this, new JSON_TESTING_GetSamplePolicyDocumentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_TESTING_GetSamplePolicyDocuments", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_TESTING_GetSamplePolicyDocuments() {
            // Another parameterless operation; its name differs from the one above by a single
            // trailing s, so a typo in either string would silently call the other operation.
            object[] results = this.Invoke("JSON_TESTING_GetSamplePolicyDocuments", new object[0]);
            // Returns element 0 as a string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void JSON_TESTING_GetSamplePolicyDocumentsAsync() {
            // Forwards with a null userState.
            this.JSON_TESTING_GetSamplePolicyDocumentsAsync(null);
        }
        
        /// <remarks/>
        public void JSON_TESTING_GetSamplePolicyDocumentsAsync(object userState) {
            // A separate lazy delegate from the singular operation above, because it is bound to a
            // different handler and event.
            if ((this.JSON_TESTING_GetSamplePolicyDocumentsOperationCompleted == null)) {
                this.JSON_TESTING_GetSamplePolicyDocumentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_TESTING_GetSamplePolicyDocumentsOperationCompleted);
            }
            // An empty array with this operation's own cached callback.
            this.InvokeAsync("JSON_TESTING_GetSamplePolicyDocuments", new object[0], this.JSON_TESTING_GetSamplePolicyDocumentsOperationCompleted, userState);
        }
        
        private void OnJSON_TESTING_GetSamplePolicyDocumentsOperationCompleted(object arg) {
            // Raised only when a handler is attached.
            if ((this.JSON_TESTING_GetSamplePolicyDocumentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Sender is this client, and the args are copied across unchanged.
                this.JSON_TESTING_GetSamplePolicyDocumentsCompleted(this, new JSON_TESTING_GetSamplePolicyDocumentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_TESTING_DeleteCustomerAccount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_TESTING_DeleteCustomerAccount() {
            // Sends no arguments at all; the request carries only the operation name.
            object[] results = this.Invoke("JSON_TESTING_DeleteCustomerAccount", new object[0]);
            // Returns the reply's string unchanged.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void JSON_TESTING_DeleteCustomerAccountAsync() {
            // Null-state form.
            this.JSON_TESTING_DeleteCustomerAccountAsync(null);
        }
        
        /// <remarks/>
        public void JSON_TESTING_DeleteCustomerAccountAsync(object userState) {
            // Built on the first asynchronous call for this operation.
            if ((this.JSON_TESTING_DeleteCustomerAccountOperationCompleted == null)) {
                this.JSON_TESTING_DeleteCustomerAccountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_TESTING_DeleteCustomerAccountOperationCompleted);
            }
            // An empty argument array with the cached callback and the state.
            this.InvokeAsync("JSON_TESTING_DeleteCustomerAccount", new object[0], this.JSON_TESTING_DeleteCustomerAccountOperationCompleted, userState);
        }
        
        private void OnJSON_TESTING_DeleteCustomerAccountOperationCompleted(object arg) {
            // The outcome is discarded when no one is subscribed.
            if ((this.JSON_TESTING_DeleteCustomerAccountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps Results, Error, Cancelled and UserState in the operation's typed args.
                this.JSON_TESTING_DeleteCustomerAccountCompleted(this, new JSON_TESTING_DeleteCustomerAccountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetReportedClaims2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetReportedClaims2(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            // API key, device key and policy GUID at indices 0, 1 and 2.
            object[] results = this.Invoke("JSON_GetReportedClaims2", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID});
            // Returns element 0 as sent by the service.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void JSON_GetReportedClaims2Async(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            // Forwards with a null userState.
            this.JSON_GetReportedClaims2Async(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, null);
        }
        
        /// <remarks/>
        public void JSON_GetReportedClaims2Async(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
            // One delegate per client for this operation.
            if ((this.JSON_GetReportedClaims2OperationCompleted == null)) {
                this.JSON_GetReportedClaims2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetReportedClaims2OperationCompleted);
            }
            // Same three values, same order, as the synchronous call.
            this.InvokeAsync("JSON_GetReportedClaims2", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID}, this.JSON_GetReportedClaims2OperationCompleted, userState);
        }
        
        private void OnJSON_GetReportedClaims2OperationCompleted(object arg) {
            // A handler attached before the reply arrives is honoured; one attached afterwards
            // misses this completion.
            if ((this.JSON_GetReportedClaims2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with this client as sender and the copied completion data.
                this.JSON_GetReportedClaims2Completed(this, new JSON_GetReportedClaims2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetReportedClaim", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetReportedClaim(string sAPIAuthKey, string sDeviceAuthKey, string ClaimID) {
            // The third value is named ClaimID, with no s prefix, and that exact name becomes the
            // element sent; renaming it would change the request.
            object[] results = this.Invoke("JSON_GetReportedClaim", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        ClaimID});
            // Returns the reply string unchanged.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void JSON_GetReportedClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string ClaimID) {
            // Null-state form of the four-argument overload.
            this.JSON_GetReportedClaimAsync(sAPIAuthKey, sDeviceAuthKey, ClaimID, null);
        }
        
        /// <remarks/>
        public void JSON_GetReportedClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string ClaimID, object userState) {
            // Lazily created once per client.
            if ((this.JSON_GetReportedClaimOperationCompleted == null)) {
                this.JSON_GetReportedClaimOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetReportedClaimOperationCompleted);
            }
            // Positional array: the two keys, then ClaimID.
            this.InvokeAsync("JSON_GetReportedClaim", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        ClaimID}, this.JSON_GetReportedClaimOperationCompleted, userState);
        }
        
        private void OnJSON_GetReportedClaimOperationCompleted(object arg) {
            // Nothing is raised without a subscriber.
            if ((this.JSON_GetReportedClaimCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion data in JSON_GetReportedClaimCompletedEventArgs.
                this.JSON_GetReportedClaimCompleted(this, new JSON_GetReportedClaimCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReportClaim2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ReportClaim2(ReportClaimRequest request) {
            // A single complex argument: the serializer writes the whole ReportClaimRequest object
            // as one child element named request, built from that type's serializable members. Its
            // members therefore decide the request's shape, not this array.
            object[] results = this.Invoke("ReportClaim2", new object[] {
                        request});
            // Returns element 0 as a string, as with the flat-parameter operations.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ReportClaim2Async(ReportClaimRequest request) {
            // Forwards the request object with a null userState.
            this.ReportClaim2Async(request, null);
        }
        
        /// <remarks/>
        public void ReportClaim2Async(ReportClaimRequest request, object userState) {
            // The ReportClaim2OperationCompleted field declared above is filled here on first use.
            if ((this.ReportClaim2OperationCompleted == null)) {
                this.ReportClaim2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnReportClaim2OperationCompleted);
            }
            // The request object is placed in the array by reference. It is serialized when the
            // call runs, so it should not be changed until the call completes.
            this.InvokeAsync("ReportClaim2", new object[] {
                        request}, this.ReportClaim2OperationCompleted, userState);
        }
        
        private void OnReportClaim2OperationCompleted(object arg) {
            // Read at completion; no subscriber means the result goes unseen.
            if ((this.ReportClaim2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion data in ReportClaim2CompletedEventArgs and raises the event
                // declared above.
                this.ReportClaim2Completed(this, new ReportClaim2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetSelsaTorDriversForClaim", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetSelsaTorDriversForClaim(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            // API key, device key and policy GUID at indices 0–2.
            object[] results = this.Invoke("JSON_GetSelsaTorDriversForClaim", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID});
            // Returns the reply string unchanged.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void JSON_GetSelsaTorDriversForClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            // Forwards with a null userState.
            this.JSON_GetSelsaTorDriversForClaimAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, null);
        }
        
        /// <remarks/>
        public void JSON_GetSelsaTorDriversForClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
            // Built once per client on the first asynchronous call.
            if ((this.JSON_GetSelsaTorDriversForClaimOperationCompleted == null)) {
                this.JSON_GetSelsaTorDriversForClaimOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetSelsaTorDriversForClaimOperationCompleted);
            }
            // Same three values in the same order as the synchronous method.
            this.InvokeAsync("JSON_GetSelsaTorDriversForClaim", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID}, this.JSON_GetSelsaTorDriversForClaimOperationCompleted, userState);
        }
        
        private void OnJSON_GetSelsaTorDriversForClaimOperationCompleted(object arg) {
            // Only subscribers present at completion are called.
            if ((this.JSON_GetSelsaTorDriversForClaimCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the base's completion values unchanged.
                this.JSON_GetSelsaTorDriversForClaimCompleted(this, new JSON_GetSelsaTorDriversForClaimCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetSelsaTorVehicles", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetSelsaTorVehicles(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sFormat) {
            // Four strings: the usual three keys at 0–2 and sFormat at 3, sent under its own name.
            object[] results = this.Invoke("JSON_GetSelsaTorVehicles", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        sFormat});
            // Returns the reply as a string; sFormat is passed through and never inspected here.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void JSON_GetSelsaTorVehiclesAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sFormat) {
            // Null-state form of the five-argument overload.
            this.JSON_GetSelsaTorVehiclesAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, sFormat, null);
        }
        
        /// <remarks/>
        public void JSON_GetSelsaTorVehiclesAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sFormat, object userState) {
            // Lazily created once per client.
            if ((this.JSON_GetSelsaTorVehiclesOperationCompleted == null)) {
                this.JSON_GetSelsaTorVehiclesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetSelsaTorVehiclesOperationCompleted);
            }
            // Positional array ending with sFormat, matching the synchronous signature.
            this.InvokeAsync("JSON_GetSelsaTorVehicles", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        sFormat}, this.JSON_GetSelsaTorVehiclesOperationCompleted, userState);
        }
        
        private void OnJSON_GetSelsaTorVehiclesOperationCompleted(object arg) {
            // Nothing is raised without a subscriber.
            if ((this.JSON_GetSelsaTorVehiclesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with this client as sender.
                this.JSON_GetSelsaTorVehiclesCompleted(this, new JSON_GetSelsaTorVehiclesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_UploadPhotoOneForVehicleCondition", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_UploadPhotoOneForVehicleCondition(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sImageName, byte[] imageBytes, string sImageDesc, bool bFlag) {
            // Seven values: three keys at 0–2, sImageName at 3, imageBytes at 4, sImageDesc at 5
            // and bFlag at 6. The serializer writes byte[] as base64 text, so a 3,000-byte image
            // becomes 4,000 characters in the request and a 10-byte one becomes 16 with padding.
            object[] results = this.Invoke("JSON_UploadPhotoOneForVehicleCondition", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        sImageName,
                        imageBytes,
                        sImageDesc,
                        bFlag});
            // The whole encoded image travels in one blocking request, so this call holds the
            // thread until the upload and the reply both finish.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void JSON_UploadPhotoOneForVehicleConditionAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sImageName, byte[] imageBytes, string sImageDesc, bool bFlag) {
            // Forwards all seven values, including the image array, with a null userState.
            this.JSON_UploadPhotoOneForVehicleConditionAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, sImageName, imageBytes, sImageDesc, bFlag, null);
        }
        
        /// <remarks/>
        public void JSON_UploadPhotoOneForVehicleConditionAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sImageName, byte[] imageBytes, string sImageDesc, bool bFlag, object userState) {
            // This field is distinct from the Two and Three upload fields; it is created on first
            // use and reused.
            if ((this.JSON_UploadPhotoOneForVehicleConditionOperationCompleted == null)) {
                this.JSON_UploadPhotoOneForVehicleConditionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_UploadPhotoOneForVehicleConditionOperationCompleted);
            }
            // imageBytes is stored in the array by reference, not copied, so its contents should
            // stay unchanged until the asynchronous call completes.
            this.InvokeAsync("JSON_UploadPhotoOneForVehicleCondition", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        sImageName,
                        imageBytes,
                        sImageDesc,
                        bFlag}, this.JSON_UploadPhotoOneForVehicleConditionOperationCompleted, userState);
        }
        
        private void OnJSON_UploadPhotoOneForVehicleConditionOperationCompleted(object arg) {
            // Checked at completion; only current subscribers of the One event are called.
            if ((this.JSON_UploadPhotoOneForVehicleConditionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses the JSON_UploadPhotoForVehicleConditionCompletedEventArgs type that the Two
                // and Three handlers also use, while raising only the One event.
                this.JSON_UploadPhotoOneForVehicleConditionCompleted(this, new JSON_UploadPhotoForVehicleConditionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_UploadPhotoTwoForVehicleCondition", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_UploadPhotoTwoForVehicleCondition(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sImageName, byte[] imageBytes, string sImageDesc, bool bFlag) {
            // The same seven-value layout as the first vehicle upload; only the operation name
            // differs, so that string decides which upload slot the service fills.
            object[] results = this.Invoke("JSON_UploadPhotoTwoForVehicleCondition", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        sImageName,
                        imageBytes,
                        sImageDesc,
                        bFlag});
            // Returns the reply string after the whole upload completes.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void JSON_UploadPhotoTwoForVehicleConditionAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sImageName, byte[] imageBytes, string sImageDesc, bool bFlag) {
            // Forwards with a null userState.
            this.JSON_UploadPhotoTwoForVehicleConditionAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, sImageName, imageBytes, sImageDesc, bFlag, null);
        }
        
        /// <remarks/>
        public void JSON_UploadPhotoTwoForVehicleConditionAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sImageName, byte[] imageBytes, string sImageDesc, bool bFlag, object userState) {
            // Bound to the Two handler on first use.
            if ((this.JSON_UploadPhotoTwoForVehicleConditionOperationCompleted == null)) {
                this.JSON_UploadPhotoTwoForVehicleConditionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_UploadPhotoTwoForVehicleConditionOperationCompleted);
            }
            // Same positional layout as the synchronous call, with the image array at index 4 and
            // bFlag last at 6.
            this.InvokeAsync("JSON_UploadPhotoTwoForVehicleCondition", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        sImageName,
                        imageBytes,
                        sImageDesc,
                        bFlag}, this.JSON_UploadPhotoTwoForVehicleConditionOperationCompleted, userState);
        }
        
        private void OnJSON_UploadPhotoTwoForVehicleConditionOperationCompleted(object arg) {
            // No subscriber to the Two event means this completion goes unobserved.
            if ((this.JSON_UploadPhotoTwoForVehicleConditionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the Two event with the shared vehicle-condition args type.
                this.JSON_UploadPhotoTwoForVehicleConditionCompleted(this, new JSON_UploadPhotoForVehicleConditionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_UploadPhotoThreeForVehicleCondition", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_UploadPhotoThreeForVehicleCondition(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sImageName, byte[] imageBytes, string sImageDesc, bool bFlag) {
            // The third vehicle slot, with the same seven-value layout: keys at 0–2, name at 3,
            // bytes at 4, description at 5 and bFlag at 6.
            object[] results = this.Invoke("JSON_UploadPhotoThreeForVehicleCondition", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        sImageName,
                        imageBytes,
                        sImageDesc,
                        bFlag});
            // Returns element 0 once the upload and reply are done.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void JSON_UploadPhotoThreeForVehicleConditionAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sImageName, byte[] imageBytes, string sImageDesc, bool bFlag) {
            // Null-state form.
            this.JSON_UploadPhotoThreeForVehicleConditionAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, sImageName, imageBytes, sImageDesc, bFlag, null);
        }
        
        /// <remarks/>
        public void JSON_UploadPhotoThreeForVehicleConditionAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sImageName, byte[] imageBytes, string sImageDesc, bool bFlag, object userState) {
            // Bound to the Three handler the first time this overload runs.
            if ((this.JSON_UploadPhotoThreeForVehicleConditionOperationCompleted == null)) {
                this.JSON_UploadPhotoThreeForVehicleConditionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_UploadPhotoThreeForVehicleConditionOperationCompleted);
            }
            // The image array is passed by reference, as in the other uploads.
            this.InvokeAsync("JSON_UploadPhotoThreeForVehicleCondition", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        sImageName,
                        imageBytes,
                        sImageDesc,
                        bFlag}, this.JSON_UploadPhotoThreeForVehicleConditionOperationCompleted, userState);
        }
        
        private void OnJSON_UploadPhotoThreeForVehicleConditionOperationCompleted(object arg) {
            // Read at completion for the Three event only.
            if ((this.JSON_UploadPhotoThreeForVehicleConditionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the Three event; its args type is the one shared by all three
                // vehicle-condition uploads.
                this.JSON_UploadPhotoThreeForVehicleConditionCompleted(this, new JSON_UploadPhotoForVehicleConditionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_UploadPhotoOneForDocument", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_UploadPhotoOneForDocument(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sImageName, byte[] imageBytes, string sImageDesc, bool bFlag) {
            // Document uploads use the same seven-value layout as the vehicle-condition uploads,
            // bFlag included; only the operation names and event args types differ.
            object[] results = this.Invoke("JSON_UploadPhotoOneForDocument", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        sImageName,
                        imageBytes,
                        sImageDesc,
                        bFlag});
            // Returns the reply string once the base64-encoded image has been sent and answered.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void JSON_UploadPhotoOneForDocumentAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sImageName, byte[] imageBytes, string sImageDesc, bool bFlag) {
            // Forwards with a null userState.
            this.JSON_UploadPhotoOneForDocumentAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, sImageName, imageBytes, sImageDesc, bFlag, null);
        }
        
        /// <remarks/>
        public void JSON_UploadPhotoOneForDocumentAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sImageName, byte[] imageBytes, string sImageDesc, bool bFlag, object userState) {
            // The first document slot's delegate, made once per client.
            if ((this.JSON_UploadPhotoOneForDocumentOperationCompleted == null)) {
                this.JSON_UploadPhotoOneForDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_UploadPhotoOneForDocumentOperationCompleted);
            }
            // Positional array with imageBytes at index 4, stored by reference.
            this.InvokeAsync("JSON_UploadPhotoOneForDocument", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        sImageName,
                        imageBytes,
                        sImageDesc,
                        bFlag}, this.JSON_UploadPhotoOneForDocumentOperationCompleted, userState);
        }
        
        private void OnJSON_UploadPhotoOneForDocumentOperationCompleted(object arg) {
            // Raised only if the One document event has subscribers at completion.
            if ((this.JSON_UploadPhotoOneForDocumentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses JSON_UploadPhotoForDocumentCompletedEventArgs, which the Two and Three
                // document handlers share.
                this.JSON_UploadPhotoOneForDocumentCompleted(this, new JSON_UploadPhotoForDocumentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_UploadPhotoTwoForDocument", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_UploadPhotoTwoForDocument(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sImageName, byte[] imageBytes, string sImageDesc, bool bFlag) {
            // The second document slot; its layout is identical to the first, so only the name
            // string routes it.
            object[] results = this.Invoke("JSON_UploadPhotoTwoForDocument", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        sImageName,
                        imageBytes,
                        sImageDesc,
                        bFlag});
            // Returns the reply string unchanged.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void JSON_UploadPhotoTwoForDocumentAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sImageName, byte[] imageBytes, string sImageDesc, bool bFlag) {
            // Null-state form.
            this.JSON_UploadPhotoTwoForDocumentAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, sImageName, imageBytes, sImageDesc, bFlag, null);
        }
        
        /// <remarks/>
        public void JSON_UploadPhotoTwoForDocumentAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sImageName, byte[] imageBytes, string sImageDesc, bool bFlag, object userState) {
            // Created once and bound to the Two document handler.
            if ((this.JSON_UploadPhotoTwoForDocumentOperationCompleted == null)) {
                this.JSON_UploadPhotoTwoForDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_UploadPhotoTwoForDocumentOperationCompleted);
            }
            // Same layout as the synchronous call.
            this.InvokeAsync("JSON_UploadPhotoTwoForDocument", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        sImageName,
                        imageBytes,
                        sImageDesc,
                        bFlag}, this.JSON_UploadPhotoTwoForDocumentOperationCompleted, userState);
        }
        
        private void OnJSON_UploadPhotoTwoForDocumentOperationCompleted(object arg) {
            // The Two document event is checked only at completion.
            if ((this.JSON_UploadPhotoTwoForDocumentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the Two document event with this client as sender.
                this.JSON_UploadPhotoTwoForDocumentCompleted(this, new JSON_UploadPhotoForDocumentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_UploadPhotoThreeForDocument", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_UploadPhotoThreeForDocument(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sImageName, byte[] imageBytes, string sImageDesc, bool bFlag) {
            // The third document slot, with the same seven values in the same order.
            object[] results = this.Invoke("JSON_UploadPhotoThreeForDocument", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        sImageName,
                        imageBytes,
                        sImageDesc,
                        bFlag});
            // Returns element 0 after the upload.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void JSON_UploadPhotoThreeForDocumentAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sImageName, byte[] imageBytes, string sImageDesc, bool bFlag) {
            // Forwards with a null userState.
            this.JSON_UploadPhotoThreeForDocumentAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, sImageName, imageBytes, sImageDesc, bFlag, null);
        }
        
        /// <remarks/>
        public void JSON_UploadPhotoThreeForDocumentAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sImageName, byte[] imageBytes, string sImageDesc, bool bFlag, object userState) {
            // Bound once to the Three document handler.
            if ((this.JSON_UploadPhotoThreeForDocumentOperationCompleted == null)) {
                this.JSON_UploadPhotoThreeForDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_UploadPhotoThreeForDocumentOperationCompleted);
            }
            // Positional array; the image bytes stay referenced until the call completes.
            this.InvokeAsync("JSON_UploadPhotoThreeForDocument", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        sImageName,
                        imageBytes,
                        sImageDesc,
                        bFlag}, this.JSON_UploadPhotoThreeForDocumentOperationCompleted, userState);
        }
        
        private void OnJSON_UploadPhotoThreeForDocumentOperationCompleted(object arg) {
            // Nothing is raised without a subscriber to the Three document event.
            if ((this.JSON_UploadPhotoThreeForDocumentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the Three document event with the shared document args type.
                this.JSON_UploadPhotoThreeForDocumentCompleted(this, new JSON_UploadPhotoForDocumentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_UploadPhotoOneForClaim", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_UploadPhotoOneForClaim(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID, string sImageName, byte[] imageBytes, string sImageDesc) {
            // Claim uploads add sClaimID at index 3 and drop bFlag, so sImageName moves to 4,
            // imageBytes to 5 and sImageDesc to 6; copying a vehicle or document call here would
            // misplace every value from index 3 onwards.
            object[] results = this.Invoke("JSON_UploadPhotoOneForClaim", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        sClaimID,
                        sImageName,
                        imageBytes,
                        sImageDesc});
            // Returns the reply string after the blocking upload.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void JSON_UploadPhotoOneForClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID, string sImageName, byte[] imageBytes, string sImageDesc) {
            // Forwards the seven claim-upload values with a null userState.
            this.JSON_UploadPhotoOneForClaimAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, sClaimID, sImageName, imageBytes, sImageDesc, null);
        }
        
        /// <remarks/>
        public void JSON_UploadPhotoOneForClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID, string sImageName, byte[] imageBytes, string sImageDesc, object userState) {
            // Delegate for the first claim slot, made on first use.
            if ((this.JSON_UploadPhotoOneForClaimOperationCompleted == null)) {
                this.JSON_UploadPhotoOneForClaimOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_UploadPhotoOneForClaimOperationCompleted);
            }
            // Same claim layout as the synchronous call, with the image array at index 5.
            this.InvokeAsync("JSON_UploadPhotoOneForClaim", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        sClaimID,
                        sImageName,
                        imageBytes,
                        sImageDesc}, this.JSON_UploadPhotoOneForClaimOperationCompleted, userState);
        }
        
        private void OnJSON_UploadPhotoOneForClaimOperationCompleted(object arg) {
            // Raised only for subscribers of the One claim event at completion.
            if ((this.JSON_UploadPhotoOneForClaimCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses JSON_UploadPhotoForClaimCompletedEventArgs, which the Two and Three claim
                // handlers share.
                this.JSON_UploadPhotoOneForClaimCompleted(this, new JSON_UploadPhotoForClaimCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_UploadPhotoTwoForClaim", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_UploadPhotoTwoForClaim(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID, string sImageName, byte[] imageBytes, string sImageDesc) {
            // The second claim slot, with sClaimID at 3 and the image at 5, as in the first.
            object[] results = this.Invoke("JSON_UploadPhotoTwoForClaim", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        sClaimID,
                        sImageName,
                        imageBytes,
                        sImageDesc});
            // Returns element 0 once the upload completes.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void JSON_UploadPhotoTwoForClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID, string sImageName, byte[] imageBytes, string sImageDesc) {
            // Null-state form.
            this.JSON_UploadPhotoTwoForClaimAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, sClaimID, sImageName, imageBytes, sImageDesc, null);
        }
        
        /// <remarks/>
        public void JSON_UploadPhotoTwoForClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID, string sImageName, byte[] imageBytes, string sImageDesc, object userState) {
            // Bound once to the Two claim handler.
            if ((this.JSON_UploadPhotoTwoForClaimOperationCompleted == null)) {
                this.JSON_UploadPhotoTwoForClaimOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_UploadPhotoTwoForClaimOperationCompleted);
            }
            // Positional array in claim-upload order.
            this.InvokeAsync("JSON_UploadPhotoTwoForClaim", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        sClaimID,
                        sImageName,
                        imageBytes,
                        sImageDesc}, this.JSON_UploadPhotoTwoForClaimOperationCompleted, userState);
        }
        
        private void OnJSON_UploadPhotoTwoForClaimOperationCompleted(object arg) {
            // The Two claim event is read at completion.
            if ((this.JSON_UploadPhotoTwoForClaimCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the Two claim event with the shared claim args type.
                this.JSON_UploadPhotoTwoForClaimCompleted(this, new JSON_UploadPhotoForClaimCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_UploadPhotoThreeForClaim", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_UploadPhotoThreeForClaim(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID, string sImageName, byte[] imageBytes, string sImageDesc) {
            // The third claim slot; its layout matches the other two claim uploads exactly.
            object[] results = this.Invoke("JSON_UploadPhotoThreeForClaim", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        sClaimID,
                        sImageName,
                        imageBytes,
                        sImageDesc});
            // Returns the reply string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void JSON_UploadPhotoThreeForClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID, string sImageName, byte[] imageBytes, string sImageDesc) {
            // Forwards with a null userState.
            this.JSON_UploadPhotoThreeForClaimAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, sClaimID, sImageName, imageBytes, sImageDesc, null);
        }
        
        /// <remarks/>
        public void JSON_UploadPhotoThreeForClaimAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID, string sImageName, byte[] imageBytes, string sImageDesc, object userState) {
            // Bound once to the Three claim handler.
            if ((this.JSON_UploadPhotoThreeForClaimOperationCompleted == null)) {
                this.JSON_UploadPhotoThreeForClaimOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_UploadPhotoThreeForClaimOperationCompleted);
            }
            // The image array is passed by reference, as in every upload here.
            this.InvokeAsync("JSON_UploadPhotoThreeForClaim", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        sClaimID,
                        sImageName,
                        imageBytes,
                        sImageDesc}, this.JSON_UploadPhotoThreeForClaimOperationCompleted, userState);
        }
        
        private void OnJSON_UploadPhotoThreeForClaimOperationCompleted(object arg) {
            // Nothing is raised without a subscriber to the Three claim event.
            if ((this.JSON_UploadPhotoThreeForClaimCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the Three claim event.
                this.JSON_UploadPhotoThreeForClaimCompleted(this, new JSON_UploadPhotoForClaimCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_UploadNotesForClaim", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_UploadNotesForClaim(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID, string sNotes) {
            // Five strings: the three keys at 0–2, sClaimID at 3 and sNotes at 4. The notes text
            // is sent as the content of a single XML element.
            object[] results = this.Invoke("JSON_UploadNotesForClaim", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        sClaimID,
                        sNotes});
            // Returns the reply string to the blocked caller.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_IsOpenClaimFound", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_IsOpenClaimFound(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            // The usual three keys at 0–2.
            object[] results = this.Invoke("JSON_IsOpenClaimFound", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID});
            // The reply is returned as a string, even though the operation name reads like a
            // yes-or-no check; no conversion to bool happens here.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetOpenClaims", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetOpenClaims(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            // API key, device key and policy GUID at 0–2, the same shape as the call above.
            object[] results = this.Invoke("JSON_GetOpenClaims", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID});
            // Returns element 0 unchanged.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void JSON_GetOpenClaimsAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            // Null-state form.
            this.JSON_GetOpenClaimsAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, null);
        }
        
        /// <remarks/>
        public void JSON_GetOpenClaimsAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
            // Built once per client.
            if ((this.JSON_GetOpenClaimsOperationCompleted == null)) {
                this.JSON_GetOpenClaimsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetOpenClaimsOperationCompleted);
            }
            // Same three values as the synchronous call.
            this.InvokeAsync("JSON_GetOpenClaims", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID}, this.JSON_GetOpenClaimsOperationCompleted, userState);
        }
        
        private void OnJSON_GetOpenClaimsOperationCompleted(object arg) {
            // Only subscribers present at completion are called.
            if ((this.JSON_GetOpenClaimsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with the copied completion data.
                this.JSON_GetOpenClaimsCompleted(this, new JSON_GetOpenClaimsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetClosestSelsaTorLocation1", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetClosestSelsaTorLocation1(string sAPIAuthKey, string sDeviceIdentificationKey, string sLatLong, string sFormat) {
            // Here the second value is named sDeviceIdentificationKey rather than sDeviceAuthKey,
            // and that name is the element sent. sLatLong goes at 2 and sFormat at 3, both passed
            // through as given.
            object[] results = this.Invoke("JSON_GetClosestSelsaTorLocation1", new object[] {
                        sAPIAuthKey,
                        sDeviceIdentificationKey,
                        sLatLong,
                        sFormat});
            // Returns the reply string unchanged.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void JSON_GetClosestSelsaTorLocation1Async(string sAPIAuthKey, string sDeviceIdentificationKey, string sLatLong, string sFormat) {
            // Forwards the four strings with a null userState.
            this.JSON_GetClosestSelsaTorLocation1Async(sAPIAuthKey, sDeviceIdentificationKey, sLatLong, sFormat, null);
        }
        
        /// <remarks/>
        public void JSON_GetClosestSelsaTorLocation1Async(string sAPIAuthKey, string sDeviceIdentificationKey, string sLatLong, string sFormat, object userState) {
            // Lazily built once per client.
            if ((this.JSON_GetClosestSelsaTorLocation1OperationCompleted == null)) {
                this.JSON_GetClosestSelsaTorLocation1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetClosestSelsaTorLocation1OperationCompleted);
            }
            // The same four values in the same order, including the differently named second key.
            this.InvokeAsync("JSON_GetClosestSelsaTorLocation1", new object[] {
                        sAPIAuthKey,
                        sDeviceIdentificationKey,
                        sLatLong,
                        sFormat}, this.JSON_GetClosestSelsaTorLocation1OperationCompleted, userState);
        }
        
        private void OnJSON_GetClosestSelsaTorLocation1OperationCompleted(object arg) {
            // Read at completion only.
            if ((this.JSON_GetClosestSelsaTorLocation1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion data in this operation's typed args.
                this.JSON_GetClosestSelsaTorLocation1Completed(this, new JSON_GetClosestSelsaTorLocation1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetSelsaTorLocationWithSpanish2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetSelsaTorLocationWithSpanish2(string sAPIAuthKey, string sDeviceIdentificationKey, string sLocationID, string sFormat) {
            // The same key naming as the call above, with sLocationID at 2 and sFormat at 3.
            object[] results = this.Invoke("JSON_GetSelsaTorLocationWithSpanish2", new object[] {
                        sAPIAuthKey,
                        sDeviceIdentificationKey,
                        sLocationID,
                        sFormat});
            // Returns element 0 as a string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void JSON_GetSelsaTorLocationWithSpanish2Async(string sAPIAuthKey, string sDeviceIdentificationKey, string sLocationID, string sFormat) {
            // Null-state form.
            this.JSON_GetSelsaTorLocationWithSpanish2Async(sAPIAuthKey, sDeviceIdentificationKey, sLocationID, sFormat, null);
        }
        
        /// <remarks/>
        public void JSON_GetSelsaTorLocationWithSpanish2Async(string sAPIAuthKey, string sDeviceIdentificationKey, string sLocationID, string sFormat, object userState) {
            // Created on the first asynchronous call.
            if ((this.JSON_GetSelsaTorLocationWithSpanish2OperationCompleted == null)) {
                this.JSON_GetSelsaTorLocationWithSpanish2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetSelsaTorLocationWithSpanish2OperationCompleted);
            }
            // Positional array matching the synchronous signature.
            this.InvokeAsync("JSON_GetSelsaTorLocationWithSpanish2", new object[] {
                        sAPIAuthKey,
                        sDeviceIdentificationKey,
                        sLocationID,
                        sFormat}, this.JSON_GetSelsaTorLocationWithSpanish2OperationCompleted, userState);
        }
        
        private void OnJSON_GetSelsaTorLocationWithSpanish2OperationCompleted(object arg) {
            // Nothing is raised without a subscriber.
            if ((this.JSON_GetSelsaTorLocationWithSpanish2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with this client as sender.
                this.JSON_GetSelsaTorLocationWithSpanish2Completed(this, new JSON_GetSelsaTorLocationWithSpanish2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetSelsaTorLocations2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetSelsaTorLocations2(string sAPIAuthKey, string sDeviceIdentificationKey, string sRegion, string sFormat) {
            // The same key naming again, with sRegion at index 2 and sFormat at 3.
            object[] results = this.Invoke("JSON_GetSelsaTorLocations2", new object[] {
                        sAPIAuthKey,
                        sDeviceIdentificationKey,
                        sRegion,
                        sFormat});
            // Returns the reply string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void JSON_GetSelsaTorLocations2Async(string sAPIAuthKey, string sDeviceIdentificationKey, string sRegion, string sFormat) {
            // Forwards with a null userState.
            this.JSON_GetSelsaTorLocations2Async(sAPIAuthKey, sDeviceIdentificationKey, sRegion, sFormat, null);
        }
        
        /// <remarks/>
        public void JSON_GetSelsaTorLocations2Async(string sAPIAuthKey, string sDeviceIdentificationKey, string sRegion, string sFormat, object userState) {
            // One delegate per client for this operation.
            if ((this.JSON_GetSelsaTorLocations2OperationCompleted == null)) {
                this.JSON_GetSelsaTorLocations2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetSelsaTorLocations2OperationCompleted);
            }
            // Same four values in the same order.
            this.InvokeAsync("JSON_GetSelsaTorLocations2", new object[] {
                        sAPIAuthKey,
                        sDeviceIdentificationKey,
                        sRegion,
                        sFormat}, this.JSON_GetSelsaTorLocations2OperationCompleted, userState);
        }
        
        private void OnJSON_GetSelsaTorLocations2OperationCompleted(object arg) {
            // Checked at completion.
            if ((this.JSON_GetSelsaTorLocations2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies Results, Error, Cancelled and UserState into the typed args.
                this.JSON_GetSelsaTorLocations2Completed(this, new JSON_GetSelsaTorLocations2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetMonthlyPaymentAmount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetMonthlyPaymentAmount(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            // The usual three keys; the amount comes back as a string and is not converted to a
            // number here.
            object[] results = this.Invoke("JSON_GetMonthlyPaymentAmount", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID});
            // Returns element 0 unchanged.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetRenewalProcessID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetRenewalProcessID(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            // API key, device key and policy GUID at 0–2.
            object[] results = this.Invoke("JSON_GetRenewalProcessID", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID});
            // The reply is a string even though the name ends in ID; no numeric parsing happens
            // here.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_StartRenewal", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_StartRenewal(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            // The usual three keys, in the usual order.
            object[] results = this.Invoke("JSON_StartRenewal", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID});
            // Returns the reply string to the blocked caller.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void JSON_StartRenewalAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            // Null-state form.
            this.JSON_StartRenewalAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, null);
        }
        
        /// <remarks/>
        public void JSON_StartRenewalAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
            // Built on the first asynchronous call.
            if ((this.JSON_StartRenewalOperationCompleted == null)) {
                this.JSON_StartRenewalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_StartRenewalOperationCompleted);
            }
            // Same three values as the synchronous method.
            this.InvokeAsync("JSON_StartRenewal", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID}, this.JSON_StartRenewalOperationCompleted, userState);
        }
        
        private void OnJSON_StartRenewalOperationCompleted(object arg) {
            // Only current subscribers are called.
            if ((this.JSON_StartRenewalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with the copied completion data.
                this.JSON_StartRenewalCompleted(this, new JSON_StartRenewalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetRenewalPaymentPlans", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetRenewalPaymentPlans(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            // API key, device key and policy GUID at 0–2.
            object[] results = this.Invoke("JSON_GetRenewalPaymentPlans", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID});
            // Returns element 0 unchanged.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void JSON_GetRenewalPaymentPlansAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            // Forwards with a null userState.
            this.JSON_GetRenewalPaymentPlansAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, null);
        }
        
        /// <remarks/>
        public void JSON_GetRenewalPaymentPlansAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
            // Lazily created once per client.
            if ((this.JSON_GetRenewalPaymentPlansOperationCompleted == null)) {
                this.JSON_GetRenewalPaymentPlansOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetRenewalPaymentPlansOperationCompleted);
            }
            // Same values, same order.
            this.InvokeAsync("JSON_GetRenewalPaymentPlans", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID}, this.JSON_GetRenewalPaymentPlansOperationCompleted, userState);
        }
        
        private void OnJSON_GetRenewalPaymentPlansOperationCompleted(object arg) {
            // Nothing is raised without a subscriber at completion.
            if ((this.JSON_GetRenewalPaymentPlansCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion data in this operation's typed args.
                this.JSON_GetRenewalPaymentPlansCompleted(this, new JSON_GetRenewalPaymentPlansCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetDefaultRenewalPaymentPlan", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetDefaultRenewalPaymentPlan(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            // The usual three keys.
            object[] results = this.Invoke("JSON_GetDefaultRenewalPaymentPlan", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID});
            // Returns the reply string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void JSON_GetDefaultRenewalPaymentPlanAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            // Null-state form.
            this.JSON_GetDefaultRenewalPaymentPlanAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, null);
        }
        
        /// <remarks/>
        public void JSON_GetDefaultRenewalPaymentPlanAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
            // One delegate per client.
            if ((this.JSON_GetDefaultRenewalPaymentPlanOperationCompleted == null)) {
                this.JSON_GetDefaultRenewalPaymentPlanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetDefaultRenewalPaymentPlanOperationCompleted);
            }
            // Positional array matching the synchronous call.
            this.InvokeAsync("JSON_GetDefaultRenewalPaymentPlan", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID}, this.JSON_GetDefaultRenewalPaymentPlanOperationCompleted, userState);
        }
        
        private void OnJSON_GetDefaultRenewalPaymentPlanOperationCompleted(object arg) {
            // Read at completion.
            if ((this.JSON_GetDefaultRenewalPaymentPlanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with this client as sender.
                this.JSON_GetDefaultRenewalPaymentPlanCompleted(this, new JSON_GetDefaultRenewalPaymentPlanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetAlwaysPayOnSameDateValue", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetAlwaysPayOnSameDateValue(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            // The three keys at 0–2; the value comes back as a string and is not converted to bool
            // here.
            object[] results = this.Invoke("JSON_GetAlwaysPayOnSameDateValue", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID});
            // Returns element 0 unchanged.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_SetAlwaysPayOnSameDateValue", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_SetAlwaysPayOnSameDateValue(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, bool IsAlwaysSamePaymentDate) {
            // The three keys at 0–2, then IsAlwaysSamePaymentDate at 3, written as XML true or
            // false under that exact name.
            object[] results = this.Invoke("JSON_SetAlwaysPayOnSameDateValue", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        IsAlwaysSamePaymentDate});
            // Returns the reply string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Takes the base's completion object and, when JSON_SetAlwaysPayOnSameDateValueCompleted
        /// has subscribers, raises it with the typed args built from that object.
        /// </summary>
        private void OnJSON_SetAlwaysPayOnSameDateValueOperationCompleted(object arg) {
            // Read at the moment the callback runs.
            if ((this.JSON_SetAlwaysPayOnSameDateValueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the four completion values across, with this client as sender.
                this.JSON_SetAlwaysPayOnSameDateValueCompleted(this, new JSON_SetAlwaysPayOnSameDateValueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_EmailPolicyDocumentByType", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_EmailPolicyDocumentByType(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iDocTypeID) {
            // The three keys at 0–2 and the int iDocTypeID at 3, boxed and written as an XML
            // integer.
            object[] results = this.Invoke("JSON_EmailPolicyDocumentByType", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        iDocTypeID});
            // Returns the reply string unchanged.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetRenewalPaymentPlanValues", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetRenewalPaymentPlanValues(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iChoiceNumber) {
            // The three keys at 0–2 and the int iChoiceNumber at 3. The same four-value shape is
            // used by JSON_SetAndConfirmRenewalPlan and JSON_GetRenewalPaymentAmount below.
            object[] results = this.Invoke("JSON_GetRenewalPaymentPlanValues", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        iChoiceNumber});
            // Returns element 0 as a string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void JSON_GetRenewalPaymentPlanValuesAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iChoiceNumber) {
            // Forwards the four values with a null userState.
            this.JSON_GetRenewalPaymentPlanValuesAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, iChoiceNumber, null);
        }
        
        /// <remarks/>
        public void JSON_GetRenewalPaymentPlanValuesAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iChoiceNumber, object userState) {
            // Built once per client.
            if ((this.JSON_GetRenewalPaymentPlanValuesOperationCompleted == null)) {
                this.JSON_GetRenewalPaymentPlanValuesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetRenewalPaymentPlanValuesOperationCompleted);
            }
            // Same positional layout as the synchronous call, with iChoiceNumber boxed at index 3.
            this.InvokeAsync("JSON_GetRenewalPaymentPlanValues", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        iChoiceNumber}, this.JSON_GetRenewalPaymentPlanValuesOperationCompleted, userState);
        }
        
        private void OnJSON_GetRenewalPaymentPlanValuesOperationCompleted(object arg) {
            // Only subscribers present at completion are called.
            if ((this.JSON_GetRenewalPaymentPlanValuesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with the copied completion data.
                this.JSON_GetRenewalPaymentPlanValuesCompleted(this, new JSON_GetRenewalPaymentPlanValuesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_SetAndConfirmRenewalPlan", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_SetAndConfirmRenewalPlan(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iChoiceNumber) {
            // The same four-value layout as JSON_GetRenewalPaymentPlanValues, so the same
            // iChoiceNumber can be passed to both.
            object[] results = this.Invoke("JSON_SetAndConfirmRenewalPlan", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        iChoiceNumber});
            // Returns the reply string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void JSON_SetAndConfirmRenewalPlanAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iChoiceNumber) {
            // Null-state form.
            this.JSON_SetAndConfirmRenewalPlanAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, iChoiceNumber, null);
        }
        
        /// <remarks/>
        public void JSON_SetAndConfirmRenewalPlanAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iChoiceNumber, object userState) {
            // Lazily created once per client.
            if ((this.JSON_SetAndConfirmRenewalPlanOperationCompleted == null)) {
                this.JSON_SetAndConfirmRenewalPlanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_SetAndConfirmRenewalPlanOperationCompleted);
            }
            // Same values and order as the synchronous method.
            this.InvokeAsync("JSON_SetAndConfirmRenewalPlan", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        iChoiceNumber}, this.JSON_SetAndConfirmRenewalPlanOperationCompleted, userState);
        }
        
        private void OnJSON_SetAndConfirmRenewalPlanOperationCompleted(object arg) {
            // Nothing is raised without a subscriber.
            if ((this.JSON_SetAndConfirmRenewalPlanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion data in this operation's typed args.
                this.JSON_SetAndConfirmRenewalPlanCompleted(this, new JSON_SetAndConfirmRenewalPlanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetRenewalChecklistTextItems", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetRenewalChecklistTextItems(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            // The three keys at 0–2; the checklist operations that follow all take this same
            // three-key shape.
            object[] results = this.Invoke("JSON_GetRenewalChecklistTextItems", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID});
            // Returns element 0 unchanged.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void JSON_GetRenewalChecklistTextItemsAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            // Forwards with a null userState.
            this.JSON_GetRenewalChecklistTextItemsAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, null);
        }
        
        /// <remarks/>
        public void JSON_GetRenewalChecklistTextItemsAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
            // One delegate per client for this operation.
            if ((this.JSON_GetRenewalChecklistTextItemsOperationCompleted == null)) {
                this.JSON_GetRenewalChecklistTextItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetRenewalChecklistTextItemsOperationCompleted);
            }
            // Same three values as the synchronous call.
            this.InvokeAsync("JSON_GetRenewalChecklistTextItems", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID}, this.JSON_GetRenewalChecklistTextItemsOperationCompleted, userState);
        }
        
        private void OnJSON_GetRenewalChecklistTextItemsOperationCompleted(object arg) {
            // Read at completion.
            if ((this.JSON_GetRenewalChecklistTextItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with this client as sender.
                this.JSON_GetRenewalChecklistTextItemsCompleted(this, new JSON_GetRenewalChecklistTextItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetRenewalPhoneNumbersChecklist", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetRenewalPhoneNumbersChecklist(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            // The usual three keys in the usual order.
            object[] results = this.Invoke("JSON_GetRenewalPhoneNumbersChecklist", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID});
            // Returns the reply string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void JSON_GetRenewalPhoneNumbersChecklistAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            // Null-state form.
            this.JSON_GetRenewalPhoneNumbersChecklistAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, null);
        }
        
        /// <remarks/>
        public void JSON_GetRenewalPhoneNumbersChecklistAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
            // Built on first asynchronous use.
            if ((this.JSON_GetRenewalPhoneNumbersChecklistOperationCompleted == null)) {
                this.JSON_GetRenewalPhoneNumbersChecklistOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetRenewalPhoneNumbersChecklistOperationCompleted);
            }
            // Positional array matching the synchronous signature.
            this.InvokeAsync("JSON_GetRenewalPhoneNumbersChecklist", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID}, this.JSON_GetRenewalPhoneNumbersChecklistOperationCompleted, userState);
        }
        
        private void OnJSON_GetRenewalPhoneNumbersChecklistOperationCompleted(object arg) {
            // Only current subscribers are called.
            if ((this.JSON_GetRenewalPhoneNumbersChecklistCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the completion values into the typed args.
                this.JSON_GetRenewalPhoneNumbersChecklistCompleted(this, new JSON_GetRenewalPhoneNumbersChecklistCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetRenewalVehiclesChecklist", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetRenewalVehiclesChecklist(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            // The three keys at 0–2.
            object[] results = this.Invoke("JSON_GetRenewalVehiclesChecklist", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID});
            // Returns element 0 as a string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void JSON_GetRenewalVehiclesChecklistAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            // Forwards with a null userState.
            this.JSON_GetRenewalVehiclesChecklistAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, null);
        }
        
        /// <remarks/>
        public void JSON_GetRenewalVehiclesChecklistAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
            // Lazily created once per client.
            if ((this.JSON_GetRenewalVehiclesChecklistOperationCompleted == null)) {
                this.JSON_GetRenewalVehiclesChecklistOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetRenewalVehiclesChecklistOperationCompleted);
            }
            // Same order as the synchronous method.
            this.InvokeAsync("JSON_GetRenewalVehiclesChecklist", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID}, this.JSON_GetRenewalVehiclesChecklistOperationCompleted, userState);
        }
        
        private void OnJSON_GetRenewalVehiclesChecklistOperationCompleted(object arg) {
            // Nothing is raised without a subscriber at completion.
            if ((this.JSON_GetRenewalVehiclesChecklistCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with the copied completion data.
                this.JSON_GetRenewalVehiclesChecklistCompleted(this, new JSON_GetRenewalVehiclesChecklistCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetRenewalDriversChecklist", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetRenewalDriversChecklist(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            // API key, device key and policy GUID at 0–2.
            object[] results = this.Invoke("JSON_GetRenewalDriversChecklist", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID});
            // Returns the reply string unchanged.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void JSON_GetRenewalDriversChecklistAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            // Null-state form.
            this.JSON_GetRenewalDriversChecklistAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, null);
        }
        
        /// <remarks/>
        public void JSON_GetRenewalDriversChecklistAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
            // One delegate per client.
            if ((this.JSON_GetRenewalDriversChecklistOperationCompleted == null)) {
                this.JSON_GetRenewalDriversChecklistOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetRenewalDriversChecklistOperationCompleted);
            }
            // Same three values, same order.
            this.InvokeAsync("JSON_GetRenewalDriversChecklist", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID}, this.JSON_GetRenewalDriversChecklistOperationCompleted, userState);
        }
        
        private void OnJSON_GetRenewalDriversChecklistOperationCompleted(object arg) {
            // Read when the callback runs.
            if ((this.JSON_GetRenewalDriversChecklistCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion data in this operation's typed args.
                this.JSON_GetRenewalDriversChecklistCompleted(this, new JSON_GetRenewalDriversChecklistCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetRenewalExcludedDriversChecklist", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetRenewalExcludedDriversChecklist(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            // The three keys, in the order shared by every checklist call here.
            object[] results = this.Invoke("JSON_GetRenewalExcludedDriversChecklist", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID});
            // Returns element 0 unchanged.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void JSON_GetRenewalExcludedDriversChecklistAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            // Forwards with a null userState.
            this.JSON_GetRenewalExcludedDriversChecklistAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, null);
        }
        
        /// <remarks/>
        public void JSON_GetRenewalExcludedDriversChecklistAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
            // Created on the first asynchronous call.
            if ((this.JSON_GetRenewalExcludedDriversChecklistOperationCompleted == null)) {
                this.JSON_GetRenewalExcludedDriversChecklistOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetRenewalExcludedDriversChecklistOperationCompleted);
            }
            // Positional array matching the synchronous call.
            this.InvokeAsync("JSON_GetRenewalExcludedDriversChecklist", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID}, this.JSON_GetRenewalExcludedDriversChecklistOperationCompleted, userState);
        }
        
        private void OnJSON_GetRenewalExcludedDriversChecklistOperationCompleted(object arg) {
            // Only subscribers present at completion are called.
            if ((this.JSON_GetRenewalExcludedDriversChecklistCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with this client as sender.
                this.JSON_GetRenewalExcludedDriversChecklistCompleted(this, new JSON_GetRenewalExcludedDriversChecklistCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklist", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklist(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            // The three keys at 0–2. This operation name is long, and the SOAP action in the
            // attribute must match it character for character.
            object[] results = this.Invoke("JSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklist", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID});
            // Returns the reply string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void JSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklistAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            // Null-state form.
            this.JSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklistAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, null);
        }
        
        /// <remarks/>
        public void JSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklistAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
            // Built once per client.
            if ((this.JSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklistOperationCompleted == null)) {
                this.JSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklistOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklistOperationCompleted);
            }
            // The same long name as the synchronous call; both must match it for InvokeAsync to
            // find the method.
            this.InvokeAsync("JSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklist", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID}, this.JSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklistOperationCompleted, userState);
        }
        
        private void OnJSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklistOperationCompleted(object arg) {
            // Nothing is raised without a subscriber.
            if ((this.JSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklistCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the completion values into the typed args.
                this.JSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklistCompleted(this, new JSON_GetRenewalExcludedDriversFromSpecificVehiclesChecklistCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetRenewalPaymentAmount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetRenewalPaymentAmount(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iChoiceNumber) {
            // The three keys at 0–2 and iChoiceNumber at 3, the same layout as the plan-values
            // call.
            object[] results = this.Invoke("JSON_GetRenewalPaymentAmount", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        iChoiceNumber});
            // Returns the amount as the service's string, without numeric conversion.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void JSON_GetRenewalPaymentAmountAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iChoiceNumber) {
            // Forwards the four values with a null userState.
            this.JSON_GetRenewalPaymentAmountAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, iChoiceNumber, null);
        }
        
        /// <remarks/>
        public void JSON_GetRenewalPaymentAmountAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iChoiceNumber, object userState) {
            // Lazily created once per client.
            if ((this.JSON_GetRenewalPaymentAmountOperationCompleted == null)) {
                this.JSON_GetRenewalPaymentAmountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_GetRenewalPaymentAmountOperationCompleted);
            }
            // Same layout as the synchronous method, with iChoiceNumber boxed at index 3.
            this.InvokeAsync("JSON_GetRenewalPaymentAmount", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        iChoiceNumber}, this.JSON_GetRenewalPaymentAmountOperationCompleted, userState);
        }
        
        private void OnJSON_GetRenewalPaymentAmountOperationCompleted(object arg) {
            // Read at completion.
            if ((this.JSON_GetRenewalPaymentAmountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with the copied completion data.
                this.JSON_GetRenewalPaymentAmountCompleted(this, new JSON_GetRenewalPaymentAmountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_ValidateAndProcessPayment2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_ValidateAndProcessPayment2(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, PaymentType myPaymentType, string sPaymentAmount, PaymentMethod myPaymentMethod, CreditCardType myCreditCardType, string sCreditCardFullName, string sCreditCardNumber, string sCreditCardExpDate, string sCreditCardCCV, string sCreditCardZipCode, string sCheckingBankName, string sCheckingAccountNumber, string sCheckingRoutingNumber, CheckingAccountType myCheckingAccountType, string sCheckingAccountHolderName, bool IsSavedAsPriorPayment) {
            // Eighteen values, in this order: the three keys at 0–2, myPaymentType at 3,
            // sPaymentAmount at 4, myPaymentMethod at 5, myCreditCardType at 6, the five card
            // strings at 7–11, the bank name, account number and routing number at 12–14,
            // myCheckingAccountType at 15, the holder name at 16 and the bool at 17. The
            // serializer writes each enum as its member name.
            object[] results = this.Invoke("JSON_ValidateAndProcessPayment2", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        myPaymentType,
                        sPaymentAmount,
                        myPaymentMethod,
                        myCreditCardType,
                        sCreditCardFullName,
                        sCreditCardNumber,
                        sCreditCardExpDate,
                        sCreditCardCCV,
                        sCreditCardZipCode,
                        sCheckingBankName,
                        sCheckingAccountNumber,
                        sCheckingRoutingNumber,
                        myCheckingAccountType,
                        sCheckingAccountHolderName,
                        IsSavedAsPriorPayment});
            // Returns the reply string once the blocking request completes.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetSavedPaymentOptions", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetSavedPaymentOptions(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            // The three keys at 0–2.
            object[] results = this.Invoke("JSON_GetSavedPaymentOptions", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID});
            // Returns element 0 unchanged.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_DeletePriorSavedPayment", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_DeletePriorSavedPayment(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iPriorPaymentID) {
            // The three keys at 0–2 and the int iPriorPaymentID at 3, boxed and written as an XML
            // integer.
            object[] results = this.Invoke("JSON_DeletePriorSavedPayment", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        iPriorPaymentID});
            // Returns the reply string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_ValidateAndProcessSavedPayment", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_ValidateAndProcessSavedPayment(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, PaymentType savedPaymentType, string sSavedPaymentID, string sPaymentAmount) {
            // Six values: the three keys, savedPaymentType as a PaymentType at 3 (written as its
            // member name), and sSavedPaymentID and sPaymentAmount at 4 and 5 as strings.
            object[] results = this.Invoke("JSON_ValidateAndProcessSavedPayment", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        savedPaymentType,
                        sSavedPaymentID,
                        sPaymentAmount});
            // Returns element 0 as a string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetSelfServiceURL", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetSelfServiceURL(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sAction) {
            // The three keys at 0–2, with sAction at 3 passed through as given.
            object[] results = this.Invoke("JSON_GetSelfServiceURL", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        sAction});
            // The reply string is returned without being checked or parsed as an address.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetQuoteNumber", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetQuoteNumber(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            // API key, device key and policy GUID at 0–2.
            object[] results = this.Invoke("JSON_GetQuoteNumber", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID});
            // Returns the reply string unchanged.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetPolicyNumber", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetPolicyNumber(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            // The same three keys as the call above; only the operation name differs.
            object[] results = this.Invoke("JSON_GetPolicyNumber", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID});
            // Returns element 0 as a string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_TESTING_GetRenewalProcessID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_TESTING_GetRenewalProcessID(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iTestingRenewalProcessIDToReturn) {
            // The three keys at 0–2 and the int iTestingRenewalProcessIDToReturn at 3.
            object[] results = this.Invoke("JSON_TESTING_GetRenewalProcessID", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        iTestingRenewalProcessIDToReturn});
            // Returns the reply string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void JSON_TESTING_GetRenewalProcessIDAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iTestingRenewalProcessIDToReturn) {
            // Forwards the four values with a null userState.
            this.JSON_TESTING_GetRenewalProcessIDAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, iTestingRenewalProcessIDToReturn, null);
        }
        
        /// <remarks/>
        public void JSON_TESTING_GetRenewalProcessIDAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iTestingRenewalProcessIDToReturn, object userState) {
            // One delegate per client for this operation.
            if ((this.JSON_TESTING_GetRenewalProcessIDOperationCompleted == null)) {
                this.JSON_TESTING_GetRenewalProcessIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_TESTING_GetRenewalProcessIDOperationCompleted);
            }
            // Same layout as the synchronous call, with the int boxed at index 3.
            this.InvokeAsync("JSON_TESTING_GetRenewalProcessID", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        iTestingRenewalProcessIDToReturn}, this.JSON_TESTING_GetRenewalProcessIDOperationCompleted, userState);
        }
        
        private void OnJSON_TESTING_GetRenewalProcessIDOperationCompleted(object arg) {
            // Only subscribers present at completion are called.
            if ((this.JSON_TESTING_GetRenewalProcessIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with the copied completion data.
                this.JSON_TESTING_GetRenewalProcessIDCompleted(this, new JSON_TESTING_GetRenewalProcessIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetMaxMonthlyPaymentAmount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetMaxMonthlyPaymentAmount(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            // The three keys at 0–2.
            object[] results = this.Invoke("JSON_GetMaxMonthlyPaymentAmount", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID});
            // Returns the amount as the service's string, without conversion.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetFinanaceStatus", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetFinanaceStatus(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            // The operation name is spelled Finanace here and in the attribute; the service
            // matches that exact string, so changing the spelling in only one place would break
            // the call.
            object[] results = this.Invoke("JSON_GetFinanaceStatus", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID});
            // Returns element 0 unchanged.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_TESTING_GetRenewalPaymentPlans", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_TESTING_GetRenewalPaymentPlans(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            // The three keys at 0–2, the same shape as JSON_GetRenewalPaymentPlans.
            object[] results = this.Invoke("JSON_TESTING_GetRenewalPaymentPlans", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID});
            // Returns the reply string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void JSON_TESTING_GetRenewalPaymentPlansAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID) {
            // Null-state form.
            this.JSON_TESTING_GetRenewalPaymentPlansAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, null);
        }
        
        /// <remarks/>
        public void JSON_TESTING_GetRenewalPaymentPlansAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, object userState) {
            // Built on the first asynchronous call.
            if ((this.JSON_TESTING_GetRenewalPaymentPlansOperationCompleted == null)) {
                this.JSON_TESTING_GetRenewalPaymentPlansOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_TESTING_GetRenewalPaymentPlansOperationCompleted);
            }
            // Same values and order as the synchronous method.
            this.InvokeAsync("JSON_TESTING_GetRenewalPaymentPlans", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID}, this.JSON_TESTING_GetRenewalPaymentPlansOperationCompleted, userState);
        }
        
        private void OnJSON_TESTING_GetRenewalPaymentPlansOperationCompleted(object arg) {
            // Nothing is raised without a subscriber.
            if ((this.JSON_TESTING_GetRenewalPaymentPlansCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion data in this operation's typed args.
                this.JSON_TESTING_GetRenewalPaymentPlansCompleted(this, new JSON_TESTING_GetRenewalPaymentPlansCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_TESTING_GetRenewalPaymentPlanValues", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_TESTING_GetRenewalPaymentPlanValues(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iChoiceNumber) {
            // The same four-value layout as JSON_GetRenewalPaymentPlanValues, with iChoiceNumber
            // at index 3.
            object[] results = this.Invoke("JSON_TESTING_GetRenewalPaymentPlanValues", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        iChoiceNumber});
            // Returns element 0 as a string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void JSON_TESTING_GetRenewalPaymentPlanValuesAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iChoiceNumber) {
            // Forwards with a null userState.
            this.JSON_TESTING_GetRenewalPaymentPlanValuesAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, iChoiceNumber, null);
        }
        
        /// <remarks/>
        public void JSON_TESTING_GetRenewalPaymentPlanValuesAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iChoiceNumber, object userState) {
            // Lazily created once per client.
            if ((this.JSON_TESTING_GetRenewalPaymentPlanValuesOperationCompleted == null)) {
                this.JSON_TESTING_GetRenewalPaymentPlanValuesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_TESTING_GetRenewalPaymentPlanValuesOperationCompleted);
            }
            // Same layout as the synchronous call.
            this.InvokeAsync("JSON_TESTING_GetRenewalPaymentPlanValues", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        iChoiceNumber}, this.JSON_TESTING_GetRenewalPaymentPlanValuesOperationCompleted, userState);
        }
        
        private void OnJSON_TESTING_GetRenewalPaymentPlanValuesOperationCompleted(object arg) {
            // Read at completion.
            if ((this.JSON_TESTING_GetRenewalPaymentPlanValuesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with this client as sender.
                this.JSON_TESTING_GetRenewalPaymentPlanValuesCompleted(this, new JSON_TESTING_GetRenewalPaymentPlanValuesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_DeleteLoginCredentialKey1", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_DeleteLoginCredentialKey1(string sAPIAuthKey, string sLoginKey) {
            // Two strings: sAPIAuthKey at 0 and sLoginKey at 1; no device key is sent.
            object[] results = this.Invoke("JSON_DeleteLoginCredentialKey1", new object[] {
                        sAPIAuthKey,
                        sLoginKey});
            // Returns the reply string unchanged.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void JSON_DeleteLoginCredentialKey1Async(string sAPIAuthKey, string sLoginKey) {
            // Forwards the two keys with a null userState.
            this.JSON_DeleteLoginCredentialKey1Async(sAPIAuthKey, sLoginKey, null);
        }
        
        /// <remarks/>
        public void JSON_DeleteLoginCredentialKey1Async(string sAPIAuthKey, string sLoginKey, object userState) {
            // One delegate per client.
            if ((this.JSON_DeleteLoginCredentialKey1OperationCompleted == null)) {
                this.JSON_DeleteLoginCredentialKey1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnJSON_DeleteLoginCredentialKey1OperationCompleted);
            }
            // The same two values in the same order.
            this.InvokeAsync("JSON_DeleteLoginCredentialKey1", new object[] {
                        sAPIAuthKey,
                        sLoginKey}, this.JSON_DeleteLoginCredentialKey1OperationCompleted, userState);
        }
        
        private void OnJSON_DeleteLoginCredentialKey1OperationCompleted(object arg) {
            // Only current subscribers are called.
            if ((this.JSON_DeleteLoginCredentialKey1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the completion values into the typed args.
                this.JSON_DeleteLoginCredentialKey1Completed(this, new JSON_DeleteLoginCredentialKey1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetClaimTrackingInformationMessage", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetClaimTrackingInformationMessage(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID) {
            // Four strings: the three keys at 0–2 and sClaimID at 3.
            object[] results = this.Invoke("JSON_GetClaimTrackingInformationMessage", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        sClaimID});
            // Returns element 0 unchanged.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetNewClaimTrackingInformationMessage", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetNewClaimTrackingInformationMessage(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID) {
            // The same four-value layout as the call above; only the operation name differs.
            object[] results = this.Invoke("JSON_GetNewClaimTrackingInformationMessage", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        sClaimID});
            // Returns the reply string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JSON_GetTrackingIDForClaim", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JSON_GetTrackingIDForClaim(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, string sClaimID) {
            // The three keys and sClaimID, in the same order as the two tracking calls above.
            object[] results = this.Invoke("JSON_GetTrackingIDForClaim", new object[] {
                        sAPIAuthKey,
                        sDeviceAuthKey,
                        sPolicyGUID,
                        sClaimID});
            // Returns element 0 as a string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// SoapServiceProduction passes the payment type and method as their numbers, the card and account
        /// types as their names, and the holder name after the bank name: this hands them on in the
        /// operation's order and types.
        /// </summary>
        public void JSON_ValidateAndProcessPayment2Async(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iPaymentType, string sPaymentAmount, int iPaymentMethod, string sCreditCardType, string sCreditCardFullName, string sCreditCardNumber, string sCreditCardExpDate, string sCreditCardCCV, string sCreditCardZipCode, string sCheckingBankName, string sCheckingAccountHolderName, string sCheckingAccountNumber, string sCheckingRoutingNumber, string sCheckingAccountType, bool IsSavedAsPriorPayment) {
            // TryParse with ignoreCase true accepts a member name in any letter case, and also a
            // plain number such as "2", which becomes (CreditCardType)2. Its result is not
            // checked, so a null, empty or unmatched string leaves default(CreditCardType), the
            // value 0, and that value is what gets forwarded.
            System.Enum.TryParse(sCreditCardType, true, out CreditCardType myCreditCardType);
            // The same rule applies to the account type: a null, empty or unmatched
            // sCheckingAccountType forwards CheckingAccountType's zero value.
            System.Enum.TryParse(sCheckingAccountType, true, out CheckingAccountType myCheckingAccountType);
            // The two ints are cast without range checks, so iPaymentType 1 becomes
            // (PaymentType)1; because the serializer writes enums by member name, each number
            // needs a defined member. The holder name, 14th among this method's parameters, moves
            // to 17th position here, after the account type, with null as the final argument.
            this.JSON_ValidateAndProcessPayment2Async(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, ((PaymentType)(iPaymentType)), sPaymentAmount, ((PaymentMethod)(iPaymentMethod)), myCreditCardType, sCreditCardFullName, sCreditCardNumber, sCreditCardExpDate, sCreditCardCCV, sCreditCardZipCode, sCheckingBankName, sCheckingAccountNumber, sCheckingRoutingNumber, myCheckingAccountType, sCheckingAccountHolderName, IsSavedAsPriorPayment, null);
        }
        
        /// <summary>
        /// SoapServiceProduction passes the payment type and the saved payment's ID as numbers.
        /// </summary>
        public void JSON_ValidateAndProcessSavedPaymentAsync(string sAPIAuthKey, string sDeviceAuthKey, string sPolicyGUID, int iPaymentType, int iSavedPaymentID, string sPaymentAmount) {
            // ToString turns the int ID into the string the operation declares, so 42 becomes
            // "42". The payment type is cast to PaymentType without a range check, as in the
            // method above.
            this.JSON_ValidateAndProcessSavedPaymentAsync(sAPIAuthKey, sDeviceAuthKey, sPolicyGUID, ((PaymentType)(iPaymentType)), iSavedPaymentID.ToString(), sPaymentAmount, null);
        }
    }
}

#pragma warning restore 1591
