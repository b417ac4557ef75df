/*
 * Calls operations of a remote SOAP web service for risk prices, delivery points and business
 * partners. Most entities travel as JSON strings, alongside plain ids, ranges, amounts and dates.
 * Each operation has a blocking form that hands its arguments to Invoke as an object array in wire
 * order and casts the first result slot. The asynchronous forms go through InvokeAsync with one
 * completion callback per operation, which is created on first use and cached in a field. That
 * callback unwraps the InvokeCompletedEventArgs and raises the operation's Completed event, so
 * async callers only get the result, error or cancellation through those events.
 */
namespace Verwaltung.MELNORIOWebReference {
    using System;
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class MelnorioService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts the call without blocking and returns at once; the outcome arrives later through
        /// RisikoPreisVorhandenePreiseErmittelnCompleted. userState is handed back unchanged in the
        /// event args, so a caller with several pending calls can tell them apart, and it is the
        /// token that CancelAsync takes.
        /// </summary>
        public void RisikoPreisVorhandenePreiseErmittelnAsync(string risikoPreisJson, object userState) {
            // The callback delegate is built only on the first async call and then reused, so
            // repeated calls do not allocate a new SendOrPostCallback each time. Every async
            // method of this class follows the same check-then-create pattern on its own field.
            if ((this.RisikoPreisVorhandenePreiseErmittelnOperationCompleted == null)) {
                this.RisikoPreisVorhandenePreiseErmittelnOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRisikoPreisVorhandenePreiseErmittelnOperationCompleted);
            }
            // The operation name must match the name used in the method's SOAP attribute and the
            // object array must follow the parameter order of the blocking method, because
            // InvokeAsync uses both to build the request. Here the array holds just the one JSON
            // string.
            this.InvokeAsync("RisikoPreisVorhandenePreiseErmitteln", new object[] {
                        risikoPreisJson}, this.RisikoPreisVorhandenePreiseErmittelnOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when InvokeAsync has finished, whether it succeeded, failed or was cancelled. arg
        /// is the InvokeCompletedEventArgs that the protocol base class passes to the callback
        /// registered above.
        /// </summary>
        private void OnRisikoPreisVorhandenePreiseErmittelnOperationCompleted(object arg) {
            // If nobody has subscribed to the event, the result, any error and the cancel flag are
            // all dropped without a trace, so callers must subscribe before they start the async
            // call.
            if ((this.RisikoPreisVorhandenePreiseErmittelnCompleted != null)) {
                // The cast is needed because SendOrPostCallback only hands over an object.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed on whole, so the typed event args can expose the service's
                // return value, while Error and Cancelled let the handler check the outcome before
                // reading it.
                this.RisikoPreisVorhandenePreiseErmittelnCompleted(this, new RisikoPreisVorhandenePreiseErmittelnCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SOAPAction URI and the request and response namespaces must match what the service
        /// expects. Literal use with the wrapped style puts each argument in a child element named
        /// after its parameter, inside a wrapper element named after the operation, so renaming a
        /// parameter here changes the XML that is sent.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RisikoPreisAktualisieren", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string RisikoPreisAktualisieren(string risikoPreisJson, long userID) {
            // Invoke blocks until the response arrives and builds the request from the parameters
            // of this method, so the array must list them in declaration order. The JSON text
            // comes first and the user id second, as a 64-bit value.
            object[] results = this.Invoke("RisikoPreisAktualisieren", new object[] {
                        risikoPreisJson,
                        userID});
            // The single return value of the operation sits in the first slot of the results array
            // and is converted back to a string here.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState. Callers who need to cancel a call or
        /// tell concurrent calls apart should use the overload that takes userState.
        /// </summary>
        public void RisikoPreisAktualisierenAsync(string risikoPreisJson, long userID) {
            this.RisikoPreisAktualisierenAsync(risikoPreisJson, userID, null);
        }
        
        /// <summary>
        /// Non-blocking form of RisikoPreisAktualisieren; the string result is read later from the
        /// RisikoPreisAktualisierenCompleted event args instead of being returned.
        /// </summary>
        public void RisikoPreisAktualisierenAsync(string risikoPreisJson, long userID, object userState) {
            if ((this.RisikoPreisAktualisierenOperationCompleted == null)) {
                // Cached per operation, as for the other async methods; the field keeps the
                // delegate bound to this proxy instance.
                this.RisikoPreisAktualisierenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRisikoPreisAktualisierenOperationCompleted);
            }
            // Sends the same two arguments, in the same order, as the blocking call above.
            this.InvokeAsync("RisikoPreisAktualisieren", new object[] {
                        risikoPreisJson,
                        userID}, this.RisikoPreisAktualisierenOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base class's generic completion args into the typed args of this operation and
        /// raises its event.
        /// </summary>
        private void OnRisikoPreisAktualisierenOperationCompleted(object arg) {
            if ((this.RisikoPreisAktualisierenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RisikoPreisAktualisierenCompleted(this, new RisikoPreisAktualisierenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding settings as the other operations, with this operation's own SOAPAction URI.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RisikoPreisInaktivSetzen", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool RisikoPreisInaktivSetzen(string risikoPreisJson, long userID) {
            // Sends the JSON text and the user id, in that order, and waits for the response.
            object[] results = this.Invoke("RisikoPreisInaktivSetzen", new object[] {
                        risikoPreisJson,
                        userID});
            // The first result slot holds a boxed boolean, which is unboxed here. The blocking
            // form hands back only that flag, so any further detail has to come from other
            // operations.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void RisikoPreisInaktivSetzenAsync(string risikoPreisJson, long userID) {
            this.RisikoPreisInaktivSetzenAsync(risikoPreisJson, userID, null);
        }
        
        /// <summary>
        /// Non-blocking form; the boolean result is read later from
        /// RisikoPreisInaktivSetzenCompleted.
        /// </summary>
        public void RisikoPreisInaktivSetzenAsync(string risikoPreisJson, long userID, object userState) {
            if ((this.RisikoPreisInaktivSetzenOperationCompleted == null)) {
                this.RisikoPreisInaktivSetzenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRisikoPreisInaktivSetzenOperationCompleted);
            }
            this.InvokeAsync("RisikoPreisInaktivSetzen", new object[] {
                        risikoPreisJson,
                        userID}, this.RisikoPreisInaktivSetzenOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises RisikoPreisInaktivSetzenCompleted with the typed args, but only when a handler is
        /// attached.
        /// </summary>
        private void OnRisikoPreisInaktivSetzenOperationCompleted(object arg) {
            if ((this.RisikoPreisInaktivSetzenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RisikoPreisInaktivSetzenCompleted(this, new RisikoPreisInaktivSetzenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the JSON-based operations, this one sends each criterion as its own typed
        /// element: three int ids, a consumption range as two longs, a net price as decimal, a
        /// validity period as two DateTimes and a primary key.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RisikoPreisExists", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool RisikoPreisExists(int produktID, int kundenTypID, int profilID, long verbrauchVon, long verbrauchBis, decimal preisNetto, System.DateTime gueltigVon, System.DateTime gueltigBis, int primaryKey) {
            // Argument order is the wire order. For example, a call with 5, 2, 1, 0, 10000, 12.5m
            // and the two dates sends produktID=5, kundenTypID=2, profilID=1, verbrauchVon=0,
            // verbrauchBis=10000, preisNetto=12.5, then gueltigVon, gueltigBis and primaryKey,
            // each as its own element, and reads back one boolean.
            object[] results = this.Invoke("RisikoPreisExists", new object[] {
                        produktID,
                        kundenTypID,
                        profilID,
                        verbrauchVon,
                        verbrauchBis,
                        preisNetto,
                        gueltigVon,
                        gueltigBis,
                        primaryKey});
            // Unboxes the boolean the service returned in the first result slot.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards all nine values unchanged and adds a null userState.
        /// </summary>
        public void RisikoPreisExistsAsync(int produktID, int kundenTypID, int profilID, long verbrauchVon, long verbrauchBis, decimal preisNetto, System.DateTime gueltigVon, System.DateTime gueltigBis, int primaryKey) {
            this.RisikoPreisExistsAsync(produktID, kundenTypID, profilID, verbrauchVon, verbrauchBis, preisNetto, gueltigVon, gueltigBis, primaryKey, null);
        }
        
        /// <summary>
        /// The async array must keep the same nine-element order as the blocking call, because the
        /// request is built from that order.
        /// </summary>
        public void RisikoPreisExistsAsync(int produktID, int kundenTypID, int profilID, long verbrauchVon, long verbrauchBis, decimal preisNetto, System.DateTime gueltigVon, System.DateTime gueltigBis, int primaryKey, object userState) {
            if ((this.RisikoPreisExistsOperationCompleted == null)) {
                this.RisikoPreisExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRisikoPreisExistsOperationCompleted);
            }
            this.InvokeAsync("RisikoPreisExists", new object[] {
                        produktID,
                        kundenTypID,
                        profilID,
                        verbrauchVon,
                        verbrauchBis,
                        preisNetto,
                        gueltigVon,
                        gueltigBis,
                        primaryKey}, this.RisikoPreisExistsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the boolean result in RisikoPreisExistsCompletedEventArgs for subscribers.
        /// </summary>
        private void OnRisikoPreisExistsOperationCompleted(object arg) {
            if ((this.RisikoPreisExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RisikoPreisExistsCompleted(this, new RisikoPreisExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same criteria as RisikoPreisExists except the net price, so the dates and
        /// primary key move one position forward in the argument array. The result comes back as a
        /// string instead of a boolean.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RisikoPreisZukuenftigePreise", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string RisikoPreisZukuenftigePreise(int produktID, int kundenTypID, int profilID, long verbrauchVon, long verbrauchBis, System.DateTime gueltigVon, System.DateTime gueltigBis, int primaryKey) {
            // Eight arguments: after verbrauchBis comes gueltigVon directly, because no price is
            // sent.
            object[] results = this.Invoke("RisikoPreisZukuenftigePreise", new object[] {
                        produktID,
                        kundenTypID,
                        profilID,
                        verbrauchVon,
                        verbrauchBis,
                        gueltigVon,
                        gueltigBis,
                        primaryKey});
            // The string answer of the service is returned without being parsed; turning it into
            // objects is left to the caller.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards the eight criteria with a null userState.
        /// </summary>
        public void RisikoPreisZukuenftigePreiseAsync(int produktID, int kundenTypID, int profilID, long verbrauchVon, long verbrauchBis, System.DateTime gueltigVon, System.DateTime gueltigBis, int primaryKey) {
            this.RisikoPreisZukuenftigePreiseAsync(produktID, kundenTypID, profilID, verbrauchVon, verbrauchBis, gueltigVon, gueltigBis, primaryKey, null);
        }
        
        /// <summary>
        /// Keeps the same eight-element order as the blocking call.
        /// </summary>
        public void RisikoPreisZukuenftigePreiseAsync(int produktID, int kundenTypID, int profilID, long verbrauchVon, long verbrauchBis, System.DateTime gueltigVon, System.DateTime gueltigBis, int primaryKey, object userState) {
            if ((this.RisikoPreisZukuenftigePreiseOperationCompleted == null)) {
                this.RisikoPreisZukuenftigePreiseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRisikoPreisZukuenftigePreiseOperationCompleted);
            }
            this.InvokeAsync("RisikoPreisZukuenftigePreise", new object[] {
                        produktID,
                        kundenTypID,
                        profilID,
                        verbrauchVon,
                        verbrauchBis,
                        gueltigVon,
                        gueltigBis,
                        primaryKey}, this.RisikoPreisZukuenftigePreiseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the string result for RisikoPreisZukuenftigePreiseCompleted subscribers.
        /// </summary>
        private void OnRisikoPreisZukuenftigePreiseOperationCompleted(object arg) {
            if ((this.RisikoPreisZukuenftigePreiseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RisikoPreisZukuenftigePreiseCompleted(this, new RisikoPreisZukuenftigePreiseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only the risk-price JSON and returns a string.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RisikoPreisAngrenzendePreiseErmitteln", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string RisikoPreisAngrenzendePreiseErmitteln(string risikoPreisJson) {
            // A one-element array still follows the wrapped style, so the JSON travels as the
            // single child of the wrapper element.
            object[] results = this.Invoke("RisikoPreisAngrenzendePreiseErmitteln", new object[] {
                        risikoPreisJson});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void RisikoPreisAngrenzendePreiseErmittelnAsync(string risikoPreisJson) {
            this.RisikoPreisAngrenzendePreiseErmittelnAsync(risikoPreisJson, null);
        }
        
        /// <summary>
        /// Non-blocking form; the string result arrives through
        /// RisikoPreisAngrenzendePreiseErmittelnCompleted.
        /// </summary>
        public void RisikoPreisAngrenzendePreiseErmittelnAsync(string risikoPreisJson, object userState) {
            if ((this.RisikoPreisAngrenzendePreiseErmittelnOperationCompleted == null)) {
                this.RisikoPreisAngrenzendePreiseErmittelnOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRisikoPreisAngrenzendePreiseErmittelnOperationCompleted);
            }
            this.InvokeAsync("RisikoPreisAngrenzendePreiseErmitteln", new object[] {
                        risikoPreisJson}, this.RisikoPreisAngrenzendePreiseErmittelnOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the generic completion args into the typed ones for this operation.
        /// </summary>
        private void OnRisikoPreisAngrenzendePreiseErmittelnOperationCompleted(object arg) {
            if ((this.RisikoPreisAngrenzendePreiseErmittelnCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RisikoPreisAngrenzendePreiseErmittelnCompleted(this, new RisikoPreisAngrenzendePreiseErmittelnCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns nothing: the response carries no value. On the blocking path a failure reaches
        /// the caller only as an exception thrown by Invoke.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RisikoPreisAngrenzendePreiseKorrigieren", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RisikoPreisAngrenzendePreiseKorrigieren(string risikoPreisJson, long userID, string angrenzendePreiseJson) {
            // The results array is not read because the operation has no return value. The order
            // is risk-price JSON, user id, then the JSON of the adjacent prices.
            this.Invoke("RisikoPreisAngrenzendePreiseKorrigieren", new object[] {
                        risikoPreisJson,
                        userID,
                        angrenzendePreiseJson});
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void RisikoPreisAngrenzendePreiseKorrigierenAsync(string risikoPreisJson, long userID, string angrenzendePreiseJson) {
            this.RisikoPreisAngrenzendePreiseKorrigierenAsync(risikoPreisJson, userID, angrenzendePreiseJson, null);
        }
        
        /// <summary>
        /// Non-blocking form; with no return value, the event only tells the caller whether the
        /// call finished, failed or was cancelled.
        /// </summary>
        public void RisikoPreisAngrenzendePreiseKorrigierenAsync(string risikoPreisJson, long userID, string angrenzendePreiseJson, object userState) {
            if ((this.RisikoPreisAngrenzendePreiseKorrigierenOperationCompleted == null)) {
                this.RisikoPreisAngrenzendePreiseKorrigierenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRisikoPreisAngrenzendePreiseKorrigierenOperationCompleted);
            }
            this.InvokeAsync("RisikoPreisAngrenzendePreiseKorrigieren", new object[] {
                        risikoPreisJson,
                        userID,
                        angrenzendePreiseJson}, this.RisikoPreisAngrenzendePreiseKorrigierenOperationCompleted, userState);
        }
        
        /// <summary>
        /// Uses the plain AsyncCompletedEventArgs, since there is no result to pass on.
        /// </summary>
        private void OnRisikoPreisAngrenzendePreiseKorrigierenOperationCompleted(object arg) {
            if ((this.RisikoPreisAngrenzendePreiseKorrigierenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // invokeArgs.Results is left out on purpose: a call without a return value only
                // reports Error, Cancelled and UserState.
                this.RisikoPreisAngrenzendePreiseKorrigierenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Another operation without a return value; it sends the risk-price JSON and the user id.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RisikoPreisVorherigePreiseKorrigieren", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RisikoPreisVorherigePreiseKorrigieren(string risikoPreisJson, long userID) {
            // The results array is not read, because the response carries no value.
            this.Invoke("RisikoPreisVorherigePreiseKorrigieren", new object[] {
                        risikoPreisJson,
                        userID});
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void RisikoPreisVorherigePreiseKorrigierenAsync(string risikoPreisJson, long userID) {
            this.RisikoPreisVorherigePreiseKorrigierenAsync(risikoPreisJson, userID, null);
        }
        
        /// <summary>
        /// Non-blocking form; completion is reported through
        /// RisikoPreisVorherigePreiseKorrigierenCompleted.
        /// </summary>
        public void RisikoPreisVorherigePreiseKorrigierenAsync(string risikoPreisJson, long userID, object userState) {
            if ((this.RisikoPreisVorherigePreiseKorrigierenOperationCompleted == null)) {
                this.RisikoPreisVorherigePreiseKorrigierenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRisikoPreisVorherigePreiseKorrigierenOperationCompleted);
            }
            this.InvokeAsync("RisikoPreisVorherigePreiseKorrigieren", new object[] {
                        risikoPreisJson,
                        userID}, this.RisikoPreisVorherigePreiseKorrigierenOperationCompleted, userState);
        }
        
        /// <summary>
        /// Like the other operations without a return value, this raises the event with
        /// AsyncCompletedEventArgs, which has no result.
        /// </summary>
        private void OnRisikoPreisVorherigePreiseKorrigierenOperationCompleted(object arg) {
            if ((this.RisikoPreisVorherigePreiseKorrigierenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RisikoPreisVorherigePreiseKorrigierenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends four values in this order: risk-price JSON, user id, a boolean flag and a second
        /// JSON string. The flag travels as its own boolean element between the id and the second
        /// JSON.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RisikoPreisZukuenftigePreiseKorrigieren", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RisikoPreisZukuenftigePreiseKorrigieren(string risikoPreisJson, long userID, bool gueltigBisAktualisieren, string zukuenftigePreiseJson) {
            // Swapping the flag and the second JSON in this array would not compile-fail, since
            // both are object, but would send them in the wrong elements.
            this.Invoke("RisikoPreisZukuenftigePreiseKorrigieren", new object[] {
                        risikoPreisJson,
                        userID,
                        gueltigBisAktualisieren,
                        zukuenftigePreiseJson});
        }
        
        /// <summary>
        /// Forwards all four values with a null userState.
        /// </summary>
        public void RisikoPreisZukuenftigePreiseKorrigierenAsync(string risikoPreisJson, long userID, bool gueltigBisAktualisieren, string zukuenftigePreiseJson) {
            this.RisikoPreisZukuenftigePreiseKorrigierenAsync(risikoPreisJson, userID, gueltigBisAktualisieren, zukuenftigePreiseJson, null);
        }
        
        /// <summary>
        /// Non-blocking form; the array must match the four-element order of the blocking call.
        /// </summary>
        public void RisikoPreisZukuenftigePreiseKorrigierenAsync(string risikoPreisJson, long userID, bool gueltigBisAktualisieren, string zukuenftigePreiseJson, object userState) {
            if ((this.RisikoPreisZukuenftigePreiseKorrigierenOperationCompleted == null)) {
                this.RisikoPreisZukuenftigePreiseKorrigierenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRisikoPreisZukuenftigePreiseKorrigierenOperationCompleted);
            }
            this.InvokeAsync("RisikoPreisZukuenftigePreiseKorrigieren", new object[] {
                        risikoPreisJson,
                        userID,
                        gueltigBisAktualisieren,
                        zukuenftigePreiseJson}, this.RisikoPreisZukuenftigePreiseKorrigierenOperationCompleted, userState);
        }
        
        /// <summary>
        /// No result to pass on, so subscribers only see the error, cancel flag and user state.
        /// </summary>
        private void OnRisikoPreisZukuenftigePreiseKorrigierenOperationCompleted(object arg) {
            if ((this.RisikoPreisZukuenftigePreiseKorrigierenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RisikoPreisZukuenftigePreiseKorrigierenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a 64-bit company id, a boolean flag and two JSON strings, in that order, and
        /// returns a string. What the flag changes is decided by the service, not here.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AbnahmestellenErmitteln", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AbnahmestellenErmitteln(long firmaID, bool uebergebeneAsidsNotIn, string abnahmestellenIdsJson, string produkteJson) {
            // Four arguments in declaration order; the flag sits between the id and the first JSON
            // string.
            object[] results = this.Invoke("AbnahmestellenErmitteln", new object[] {
                        firmaID,
                        uebergebeneAsidsNotIn,
                        abnahmestellenIdsJson,
                        produkteJson});
            // Returns the service's string response as it is.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void AbnahmestellenErmittelnAsync(long firmaID, bool uebergebeneAsidsNotIn, string abnahmestellenIdsJson, string produkteJson) {
            this.AbnahmestellenErmittelnAsync(firmaID, uebergebeneAsidsNotIn, abnahmestellenIdsJson, produkteJson, null);
        }
        
        /// <summary>
        /// Non-blocking form; the string result arrives through AbnahmestellenErmittelnCompleted.
        /// </summary>
        public void AbnahmestellenErmittelnAsync(long firmaID, bool uebergebeneAsidsNotIn, string abnahmestellenIdsJson, string produkteJson, object userState) {
            if ((this.AbnahmestellenErmittelnOperationCompleted == null)) {
                this.AbnahmestellenErmittelnOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAbnahmestellenErmittelnOperationCompleted);
            }
            this.InvokeAsync("AbnahmestellenErmitteln", new object[] {
                        firmaID,
                        uebergebeneAsidsNotIn,
                        abnahmestellenIdsJson,
                        produkteJson}, this.AbnahmestellenErmittelnOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the string result in AbnahmestellenErmittelnCompletedEventArgs.
        /// </summary>
        private void OnAbnahmestellenErmittelnOperationCompleted(object arg) {
            if ((this.AbnahmestellenErmittelnCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AbnahmestellenErmittelnCompleted(this, new AbnahmestellenErmittelnCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a single 64-bit id and returns a string.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RisikoBewertungAbnahmestellenErmitteln", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string RisikoBewertungAbnahmestellenErmitteln(long risikoBewertungGeschaeftspartnerID) {
            // The id is sent as the only parameter element.
            object[] results = this.Invoke("RisikoBewertungAbnahmestellenErmitteln", new object[] {
                        risikoBewertungGeschaeftspartnerID});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void RisikoBewertungAbnahmestellenErmittelnAsync(long risikoBewertungGeschaeftspartnerID) {
            this.RisikoBewertungAbnahmestellenErmittelnAsync(risikoBewertungGeschaeftspartnerID, null);
        }
        
        /// <summary>
        /// Non-blocking form; the result is delivered through
        /// RisikoBewertungAbnahmestellenErmittelnCompleted.
        /// </summary>
        public void RisikoBewertungAbnahmestellenErmittelnAsync(long risikoBewertungGeschaeftspartnerID, object userState) {
            if ((this.RisikoBewertungAbnahmestellenErmittelnOperationCompleted == null)) {
                this.RisikoBewertungAbnahmestellenErmittelnOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRisikoBewertungAbnahmestellenErmittelnOperationCompleted);
            }
            this.InvokeAsync("RisikoBewertungAbnahmestellenErmitteln", new object[] {
                        risikoBewertungGeschaeftspartnerID}, this.RisikoBewertungAbnahmestellenErmittelnOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the generic completion args into the typed args for this operation.
        /// </summary>
        private void OnRisikoBewertungAbnahmestellenErmittelnOperationCompleted(object arg) {
            if ((this.RisikoBewertungAbnahmestellenErmittelnCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RisikoBewertungAbnahmestellenErmittelnCompleted(this, new RisikoBewertungAbnahmestellenErmittelnCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the partner JSON and the user id and returns the service's string answer.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GeschaeftspartnerAktualisieren", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GeschaeftspartnerAktualisieren(string geschaeftspartnerJson, long userID) {
            // Same two-argument order as the other update operations in this class: JSON first,
            // user id second.
            object[] results = this.Invoke("GeschaeftspartnerAktualisieren", new object[] {
                        geschaeftspartnerJson,
                        userID});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GeschaeftspartnerAktualisierenAsync(string geschaeftspartnerJson, long userID) {
            this.GeschaeftspartnerAktualisierenAsync(geschaeftspartnerJson, userID, null);
        }
        
        /// <summary>
        /// Non-blocking form; the string result arrives through
        /// GeschaeftspartnerAktualisierenCompleted.
        /// </summary>
        public void GeschaeftspartnerAktualisierenAsync(string geschaeftspartnerJson, long userID, object userState) {
            if ((this.GeschaeftspartnerAktualisierenOperationCompleted == null)) {
                this.GeschaeftspartnerAktualisierenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGeschaeftspartnerAktualisierenOperationCompleted);
            }
            this.InvokeAsync("GeschaeftspartnerAktualisieren", new object[] {
                        geschaeftspartnerJson,
                        userID}, this.GeschaeftspartnerAktualisierenOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed completion event only when a handler is attached.
        /// </summary>
        private void OnGeschaeftspartnerAktualisierenOperationCompleted(object arg) {
            if ((this.GeschaeftspartnerAktualisierenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GeschaeftspartnerAktualisierenCompleted(this, new GeschaeftspartnerAktualisierenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as GeschaeftspartnerAktualisieren but with a different JSON payload and its
        /// own SOAPAction.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GeschaeftspartnerZuAbnahmestelleAktualisieren", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GeschaeftspartnerZuAbnahmestelleAktualisieren(string geschaeftspartnerZuAbnahmestelleJson, long userID) {
            // JSON first, then the user id.
            object[] results = this.Invoke("GeschaeftspartnerZuAbnahmestelleAktualisieren", new object[] {
                        geschaeftspartnerZuAbnahmestelleJson,
                        userID});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GeschaeftspartnerZuAbnahmestelleAktualisierenAsync(string geschaeftspartnerZuAbnahmestelleJson, long userID) {
            this.GeschaeftspartnerZuAbnahmestelleAktualisierenAsync(geschaeftspartnerZuAbnahmestelleJson, userID, null);
        }
        
        /// <summary>
        /// Non-blocking form of the call above.
        /// </summary>
        public void GeschaeftspartnerZuAbnahmestelleAktualisierenAsync(string geschaeftspartnerZuAbnahmestelleJson, long userID, object userState) {
            if ((this.GeschaeftspartnerZuAbnahmestelleAktualisierenOperationCompleted == null)) {
                this.GeschaeftspartnerZuAbnahmestelleAktualisierenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGeschaeftspartnerZuAbnahmestelleAktualisierenOperationCompleted);
            }
            this.InvokeAsync("GeschaeftspartnerZuAbnahmestelleAktualisieren", new object[] {
                        geschaeftspartnerZuAbnahmestelleJson,
                        userID}, this.GeschaeftspartnerZuAbnahmestelleAktualisierenOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the string result for GeschaeftspartnerZuAbnahmestelleAktualisierenCompleted
        /// subscribers.
        /// </summary>
        private void OnGeschaeftspartnerZuAbnahmestelleAktualisierenOperationCompleted(object arg) {
            if ((this.GeschaeftspartnerZuAbnahmestelleAktualisierenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GeschaeftspartnerZuAbnahmestelleAktualisierenCompleted(this, new GeschaeftspartnerZuAbnahmestelleAktualisierenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no parameters; the request is still a wrapper element named after the operation,
        /// only with no children.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AlleGeschaeftspartnerErmitteln", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AlleGeschaeftspartnerErmitteln() {
            // An empty array, not null, tells Invoke that no parameters are sent.
            object[] results = this.Invoke("AlleGeschaeftspartnerErmitteln", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void AlleGeschaeftspartnerErmittelnAsync() {
            this.AlleGeschaeftspartnerErmittelnAsync(null);
        }
        
        /// <summary>
        /// Non-blocking form; the string result arrives through
        /// AlleGeschaeftspartnerErmittelnCompleted.
        /// </summary>
        public void AlleGeschaeftspartnerErmittelnAsync(object userState) {
            if ((this.AlleGeschaeftspartnerErmittelnOperationCompleted == null)) {
                this.AlleGeschaeftspartnerErmittelnOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAlleGeschaeftspartnerErmittelnOperationCompleted);
            }
            // As in the blocking call, an empty argument array is passed.
            this.InvokeAsync("AlleGeschaeftspartnerErmitteln", new object[0], this.AlleGeschaeftspartnerErmittelnOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the generic completion args into the typed args for this operation.
        /// </summary>
        private void OnAlleGeschaeftspartnerErmittelnOperationCompleted(object arg) {
            if ((this.AlleGeschaeftspartnerErmittelnCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AlleGeschaeftspartnerErmittelnCompleted(this, new AlleGeschaeftspartnerErmittelnCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Also takes no parameters and returns a string.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AlleGeschaeftspartnerZuAbnahmestellenErmitteln", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AlleGeschaeftspartnerZuAbnahmestellenErmitteln() {
            // Empty argument array, as for AlleGeschaeftspartnerErmitteln.
            object[] results = this.Invoke("AlleGeschaeftspartnerZuAbnahmestellenErmitteln", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void AlleGeschaeftspartnerZuAbnahmestellenErmittelnAsync() {
            this.AlleGeschaeftspartnerZuAbnahmestellenErmittelnAsync(null);
        }
        
        /// <summary>
        /// Non-blocking form of the parameterless call above.
        /// </summary>
        public void AlleGeschaeftspartnerZuAbnahmestellenErmittelnAsync(object userState) {
            if ((this.AlleGeschaeftspartnerZuAbnahmestellenErmittelnOperationCompleted == null)) {
                this.AlleGeschaeftspartnerZuAbnahmestellenErmittelnOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAlleGeschaeftspartnerZuAbnahmestellenErmittelnOperationCompleted);
            }
            this.InvokeAsync("AlleGeschaeftspartnerZuAbnahmestellenErmitteln", new object[0], this.AlleGeschaeftspartnerZuAbnahmestellenErmittelnOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AlleGeschaeftspartnerZuAbnahmestellenErmittelnCompleted with the typed args.
        /// </summary>
        private void OnAlleGeschaeftspartnerZuAbnahmestellenErmittelnOperationCompleted(object arg) {
            if ((this.AlleGeschaeftspartnerZuAbnahmestellenErmittelnCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AlleGeschaeftspartnerZuAbnahmestellenErmittelnCompleted(this, new AlleGeschaeftspartnerZuAbnahmestellenErmittelnCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a 32-bit partner id, unlike the 64-bit ids used by several other operations here,
        /// and returns a string.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GeschaeftspartnerZuAbnahmestellenErmitteln", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GeschaeftspartnerZuAbnahmestellenErmitteln(int geschaeftspartnerID) {
            // The int id is the only parameter element.
            object[] results = this.Invoke("GeschaeftspartnerZuAbnahmestellenErmitteln", new object[] {
                        geschaeftspartnerID});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GeschaeftspartnerZuAbnahmestellenErmittelnAsync(int geschaeftspartnerID) {
            this.GeschaeftspartnerZuAbnahmestellenErmittelnAsync(geschaeftspartnerID, null);
        }
        
        /// <summary>
        /// Non-blocking form; it caches its own callback field the same way as the other async
        /// methods.
        /// </summary>
        public void GeschaeftspartnerZuAbnahmestellenErmittelnAsync(int geschaeftspartnerID, object userState) {
            if ((this.GeschaeftspartnerZuAbnahmestellenErmittelnOperationCompleted == null)) {
                this.GeschaeftspartnerZuAbnahmestellenErmittelnOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGeschaeftspartnerZuAbnahmestellenErmittelnOperationCompleted);
            }
            // One-element array holding the int id, matching the blocking call.
            this.InvokeAsync("GeschaeftspartnerZuAbnahmestellenErmitteln", new object[] {
                        geschaeftspartnerID}, this.GeschaeftspartnerZuAbnahmestellenErmittelnOperationCompleted, userState);
        }
    }
}
