/*
 * Declares part of a SOAP client proxy that derives from SoapHttpClientProtocol and offers remote
 * operations in blocking and event-based asynchronous forms. Each synchronous method packs its
 * arguments into an object array in declared order, calls Invoke with the operation name, and
 * casts results[0] to the return type; ref parameters are read back from later result slots. Each
 * async method lazily creates one SendOrPostCallback per operation, keeps it in a field for reuse,
 * and passes it to InvokeAsync. The matching completion routine then wraps the
 * InvokeCompletedEventArgs into an operation-specific args object. A private helper classifies a
 * URL as a localhost endpoint on a high port.
 */
namespace MainSpace.com.norvovan.www {
    public partial class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void Query_SimpleServiceAsync(string cond, string str_Err, object userState) {
            // The callback is built only on the first async call and kept in the field, so
            // repeated calls share one delegate instead of allocating a new one each time.
            if ((this.Query_SimpleServiceOperationCompleted == null)) {
                this.Query_SimpleServiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQuery_SimpleServiceOperationCompleted);
            }
            // Arguments must stay in the order cond, str_Err because the wrapped literal request
            // is built positionally from this array; userState travels untouched to the completion
            // args and lets callers tell overlapping calls apart.
            this.InvokeAsync("Query_SimpleService", new object[] {
                        cond,
                        str_Err}, this.Query_SimpleServiceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous call finishes; arg is the InvokeCompletedEventArgs that
        /// InvokeAsync produced.
        /// </summary>
        private void OnQuery_SimpleServiceOperationCompleted(object arg) {
            // When bl is null the completion is dropped, including any error the call carried.
            if ((this.bl != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied across unchanged; turning the
                // raw results into a typed value is left to the args class.
                this.bl(this, new Query_SimpleServiceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Add_SimpleService", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Add_SimpleService(o_SimpleService oSimpleService) {
            // Invoke sends the request synchronously and blocks until the reply is parsed or an
            // exception such as SoapException or WebException is thrown.
            object[] results = this.Invoke("Add_SimpleService", new object[] {
                        oSimpleService});
            // The reply has no ref or out values, so slot 0 holds the string the remote method
            // returned.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void Add_SimpleServiceAsync(o_SimpleService oSimpleService) {
            // Forwards with a null userState, so the completion args carry null as their
            // UserState.
            this.Add_SimpleServiceAsync(oSimpleService, null);
        }
        
        /// <remarks/>
        public void Add_SimpleServiceAsync(o_SimpleService oSimpleService, object userState) {
            // Same lazy, one-time callback setup as for Query_SimpleService, using this
            // operation's own field.
            if ((this.Add_SimpleServiceOperationCompleted == null)) {
                this.Add_SimpleServiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAdd_SimpleServiceOperationCompleted);
            }
            this.InvokeAsync("Add_SimpleService", new object[] {
                        oSimpleService}, this.Add_SimpleServiceOperationCompleted, userState);
        }
        
        private void OnAdd_SimpleServiceOperationCompleted(object arg) {
            // Completion is reported only when bm is non-null.
            if ((this.bm != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bm(this, new Add_SimpleServiceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Modify_SimpleService", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Modify_SimpleService(o_SimpleService oSimpleService) {
            // Same request shape as Add_SimpleService; only the operation name and SOAP action
            // differ.
            object[] results = this.Invoke("Modify_SimpleService", new object[] {
                        oSimpleService});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void Modify_SimpleServiceAsync(o_SimpleService oSimpleService) {
            this.Modify_SimpleServiceAsync(oSimpleService, null);
        }
        
        /// <remarks/>
        public void Modify_SimpleServiceAsync(o_SimpleService oSimpleService, object userState) {
            // Lazily creates and caches this operation's callback, as in the other async methods.
            if ((this.Modify_SimpleServiceOperationCompleted == null)) {
                this.Modify_SimpleServiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnModify_SimpleServiceOperationCompleted);
            }
            this.InvokeAsync("Modify_SimpleService", new object[] {
                        oSimpleService}, this.Modify_SimpleServiceOperationCompleted, userState);
        }
        
        private void OnModify_SimpleServiceOperationCompleted(object arg) {
            // Nothing is raised unless bn is non-null.
            if ((this.bn != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bn(this, new Modify_SimpleServiceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Check_WenXinZhiFu", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Check_WenXinZhiFu(string cardName, string passWord) {
            // cardName and passWord are sent in the request body in that order.
            object[] results = this.Invoke("Check_WenXinZhiFu", new object[] {
                        cardName,
                        passWord});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void Check_WenXinZhiFuAsync(string cardName, string passWord) {
            this.Check_WenXinZhiFuAsync(cardName, passWord, null);
        }
        
        /// <remarks/>
        public void Check_WenXinZhiFuAsync(string cardName, string passWord, object userState) {
            // The cached callback is shared by every async call to this operation.
            if ((this.Check_WenXinZhiFuOperationCompleted == null)) {
                this.Check_WenXinZhiFuOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheck_WenXinZhiFuOperationCompleted);
            }
            this.InvokeAsync("Check_WenXinZhiFu", new object[] {
                        cardName,
                        passWord}, this.Check_WenXinZhiFuOperationCompleted, userState);
        }
        
        private void OnCheck_WenXinZhiFuOperationCompleted(object arg) {
            // Completion is dropped when bo is null.
            if ((this.bo != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bo(this, new Check_WenXinZhiFuCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("CertificationProxyValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_CardGameServerIP", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Get_CardGameServerIP() {
            // The operation takes no parameters, but Invoke still needs an array, so an empty one
            // is passed; the CertificationProxyValue header declared above is added to the request
            // by the framework.
            object[] results = this.Invoke("Get_CardGameServerIP", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void Get_CardGameServerIPAsync() {
            // Forwards with a null userState.
            this.Get_CardGameServerIPAsync(null);
        }
        
        /// <remarks/>
        public void Get_CardGameServerIPAsync(object userState) {
            if ((this.Get_CardGameServerIPOperationCompleted == null)) {
                this.Get_CardGameServerIPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_CardGameServerIPOperationCompleted);
            }
            // An empty argument array is passed here too, matching the parameterless remote
            // signature.
            this.InvokeAsync("Get_CardGameServerIP", new object[0], this.Get_CardGameServerIPOperationCompleted, userState);
        }
        
        private void OnGet_CardGameServerIPOperationCompleted(object arg) {
            // Nothing is raised unless bp is non-null.
            if ((this.bp != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bp(this, new Get_CardGameServerIPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_PaySet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public o_PaySetAll Get_PaySet(string cardNum, string passWord, ref string str_Err) {
            // str_Err is sent as input and also comes back in the reply, because it is a ref
            // parameter on the remote method.
            object[] results = this.Invoke("Get_PaySet", new object[] {
                        cardNum,
                        passWord,
                        str_Err});
            // Ref and out values follow the return value in the results array, so slot 1 holds the
            // returned str_Err and slot 0 the o_PaySetAll; the caller's str_Err is always
            // overwritten with what the service sent back.
            str_Err = ((string)(results[1]));
            return ((o_PaySetAll)(results[0]));
        }
        
        /// <remarks/>
        public void Get_PaySetAsync(string cardNum, string passWord, string str_Err) {
            // str_Err is passed by value here, so any value the service sends back cannot reach
            // the caller through this argument.
            this.Get_PaySetAsync(cardNum, passWord, str_Err, null);
        }
        
        /// <remarks/>
        public void Get_PaySetAsync(string cardNum, string passWord, string str_Err, object userState) {
            // Lazily creates and caches this operation's callback.
            if ((this.Get_PaySetOperationCompleted == null)) {
                this.Get_PaySetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_PaySetOperationCompleted);
            }
            this.InvokeAsync("Get_PaySet", new object[] {
                        cardNum,
                        passWord,
                        str_Err}, this.Get_PaySetOperationCompleted, userState);
        }
        
        private void OnGet_PaySetOperationCompleted(object arg) {
            // Completion is dropped when bq is null.
            if ((this.bq != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bq(this, new Get_PaySetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("CertificationProxyValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_PaySetPublic_Private", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public o_PaySetPublic Get_PaySetPublic_Private(ref string str_Err) {
            // Sends only str_Err, together with the CertificationProxyValue SOAP header declared
            // on this method.
            object[] results = this.Invoke("Get_PaySetPublic_Private", new object[] {
                        str_Err});
            // Slot 1 carries the str_Err returned by the service and slot 0 the o_PaySetPublic
            // result, the same layout as Get_PaySet.
            str_Err = ((string)(results[1]));
            return ((o_PaySetPublic)(results[0]));
        }
        
        /// <remarks/>
        public void Get_PaySetPublic_PrivateAsync(string str_Err) {
            // Forwards with a null userState; the str_Err sent here is input only.
            this.Get_PaySetPublic_PrivateAsync(str_Err, null);
        }
        
        /// <remarks/>
        public void Get_PaySetPublic_PrivateAsync(string str_Err, object userState) {
            // Lazily creates and caches this operation's callback.
            if ((this.Get_PaySetPublic_PrivateOperationCompleted == null)) {
                this.Get_PaySetPublic_PrivateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_PaySetPublic_PrivateOperationCompleted);
            }
            this.InvokeAsync("Get_PaySetPublic_Private", new object[] {
                        str_Err}, this.Get_PaySetPublic_PrivateOperationCompleted, userState);
        }
        
        private void OnGet_PaySetPublic_PrivateOperationCompleted(object arg) {
            // Nothing is raised unless br is non-null.
            if ((this.br != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.br(this, new Get_PaySetPublic_PrivateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            // Hides the base method with new but only forwards to it; userState selects which
            // pending async call to cancel, and a cancelled call completes with Cancelled set.
            base.CancelAsync(userState);
        }

		private bool IsLocalFileSystemWebService(string url) {
            // Null or empty input returns false before parsing, since new Uri would throw on
            // either.
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            // A non-empty string that is not an absolute URI makes this constructor throw
            // UriFormatException rather than return false.
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
