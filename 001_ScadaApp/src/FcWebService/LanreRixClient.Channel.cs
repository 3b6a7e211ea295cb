/*
 * Lets the program call the remote LanreRix service over WCF in two asynchronous styles. The
 * event-based methods (SetValueByIDAsync, GetArchiveValuesAsync, OpenAsync, CloseAsync) pack their
 * arguments into an object array and pass ClientBase.InvokeAsync three delegates: a begin
 * delegate, an end delegate and a completion callback that raises the matching Completed event.
 * For service operations, the begin delegate unpacks the array and calls the contract's Begin/End
 * pair; for open and close, it works on ICommunicationObject. The contract's Begin/End pairs reach
 * the nested LanreRixClientChannel that CreateChannel supplies, which sends each call by operation
 * name. GetBindingForEndpoint and GetEndpointAddress map each endpoint configuration to a matching
 * binding and address.
 */
namespace FcWebService {
    using System;
    
    
    public partial class LanreRixClient : System.ServiceModel.ClientBase<FcWebService.LanreRix>, FcWebService.LanreRix {
        
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts once the set call has finished.
        /// Only error, cancellation and user state are passed on, because the end step of this
        /// operation yields no value to report. When nothing has subscribed to
        /// SetValueByIDCompleted, the outcome, including any error, is not surfaced anywhere.
        /// </summary>
        private void OnSetValueByIDCompleted(object state) {
            if ((this.SetValueByIDCompleted != null)) {
                // ClientBase hands its own InvokeAsyncCompletedEventArgs to the completion
                // callback as the state object, so this cast matches what InvokeAsync delivers.
                System.ServiceModel.ClientBase<FcWebService.LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<FcWebService.LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.SetValueByIDCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload that passes a null userState, so a handler cannot tell two overlapping set
        /// calls apart by their user state.
        /// </summary>
        public void SetValueByIDAsync(string SessionID, long PEID, object NewValue) {
            this.SetValueByIDAsync(SessionID, PEID, NewValue, null);
        }
        
        /// <summary>
        /// Starts the set operation without blocking the caller. Each of the three delegates is
        /// created the first time it is needed and kept in an instance field, so later calls reuse
        /// the same objects. userState travels unchanged to the SetValueByIDCompleted handler and
        /// is how a completion is matched to its request when several calls run at once.
        /// </summary>
        public void SetValueByIDAsync(string SessionID, long PEID, object NewValue, object userState) {
            if ((this.onBeginSetValueByIDDelegate == null)) {
                this.onBeginSetValueByIDDelegate = new System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate(this.OnBeginSetValueByID);
            }
            if ((this.onEndSetValueByIDDelegate == null)) {
                this.onEndSetValueByIDDelegate = new System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate(this.OnEndSetValueByID);
            }
            if ((this.onSetValueByIDCompletedDelegate == null)) {
                this.onSetValueByIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetValueByIDCompleted);
            }
            // The array order SessionID, PEID, NewValue is a contract with the begin delegate,
            // which reads the values back by index; reordering here without changing the reader
            // would send values in the wrong slots or fail its casts.
            base.InvokeAsync(this.onBeginSetValueByIDDelegate, new object[] {
                        SessionID,
                        PEID,
                        NewValue}, this.onEndSetValueByIDDelegate, this.onSetValueByIDCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit implementation of the contract's Begin method for archive values, so it can
        /// only be called through a LanreRix reference; the attribute hides it from the editor's
        /// default member list. It forwards to base.Channel, the channel returned by CreateChannel,
        /// which does the actual send.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult FcWebService.LanreRix.BeginGetArchiveValues(string SessionID, string Tag, System.DateTime StartTime, System.DateTime EndTime, FcWebService.ArchiveResolutions Resolution, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetArchiveValues(SessionID, Tag, StartTime, EndTime, Resolution, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the archive request started by the Begin method above; result must be the
        /// IAsyncResult from that Begin call, and a failure of the remote call is raised from here
        /// rather than from Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FcWebService.PVValue[] FcWebService.LanreRix.EndGetArchiveValues(System.IAsyncResult result) {
            return base.Channel.EndGetArchiveValues(result);
        }
        
        /// <summary>
        /// Begin delegate used by GetArchiveValuesAsync, reversing the packing done there: index 0
        /// is SessionID, 1 Tag, 2 StartTime, 3 EndTime, 4 Resolution. For example, the Resolution
        /// argument arrives boxed in inValues[4] and is unboxed back to ArchiveResolutions before
        /// the request goes out.
        /// </summary>
        private System.IAsyncResult OnBeginGetArchiveValues(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            string Tag = ((string)(inValues[1]));
            System.DateTime StartTime = ((System.DateTime)(inValues[2]));
            System.DateTime EndTime = ((System.DateTime)(inValues[3]));
            FcWebService.ArchiveResolutions Resolution = ((FcWebService.ArchiveResolutions)(inValues[4]));
            // The cast to the interface is needed because BeginGetArchiveValues is an explicit
            // interface implementation and cannot be called through the class type itself.
            return ((FcWebService.LanreRix)(this)).BeginGetArchiveValues(SessionID, Tag, StartTime, EndTime, Resolution, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate that collects the service result and wraps it in a one-element array.
        /// ClientBase stores that array as Results in the completed args that
        /// OnGetArchiveValuesCompleted reads.
        /// </summary>
        private object[] OnEndGetArchiveValues(System.IAsyncResult result) {
            FcWebService.PVValue[] retVal = ((FcWebService.LanreRix)(this)).EndGetArchiveValues(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback for GetArchiveValuesAsync. Unlike the set, open and close callbacks,
        /// it also forwards e.Results, the one-element array built by OnEndGetArchiveValues,
        /// wrapped in a GetArchiveValuesCompletedEventArgs together with error, cancellation and
        /// user state.
        /// </summary>
        private void OnGetArchiveValuesCompleted(object state) {
            if ((this.GetArchiveValuesCompleted != null)) {
                System.ServiceModel.ClientBase<FcWebService.LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<FcWebService.LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                // When the call failed, Error carries the exception and the results array may be
                // null, so a handler should check Error before relying on the result.
                this.GetArchiveValuesCompleted(this, new FcWebService.GetArchiveValuesCompletedEventArgs(((object[])(e.Results)), e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with no user state; forwards null as userState.
        /// </summary>
        public void GetArchiveValuesAsync(string SessionID, string Tag, System.DateTime StartTime, System.DateTime EndTime, FcWebService.ArchiveResolutions Resolution) {
            this.GetArchiveValuesAsync(SessionID, Tag, StartTime, EndTime, Resolution, null);
        }
        
        /// <summary>
        /// Starts an archive query without blocking. As with the set call, each delegate is built
        /// once and cached in a field. The completion delegate is a SendOrPostCallback so that
        /// ClientBase can post it through the synchronization context captured when the call
        /// started, which lets a UI-thread caller handle GetArchiveValuesCompleted on that thread.
        /// </summary>
        public void GetArchiveValuesAsync(string SessionID, string Tag, System.DateTime StartTime, System.DateTime EndTime, FcWebService.ArchiveResolutions Resolution, object userState) {
            if ((this.onBeginGetArchiveValuesDelegate == null)) {
                this.onBeginGetArchiveValuesDelegate = new System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate(this.OnBeginGetArchiveValues);
            }
            if ((this.onEndGetArchiveValuesDelegate == null)) {
                this.onEndGetArchiveValuesDelegate = new System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate(this.OnEndGetArchiveValues);
            }
            if ((this.onGetArchiveValuesCompletedDelegate == null)) {
                this.onGetArchiveValuesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetArchiveValuesCompleted);
            }
            // The five values go in exactly the order OnBeginGetArchiveValues reads them back. The
            // DateTime and enum values are boxed here and unboxed there, so their types must stay
            // the same on both sides.
            base.InvokeAsync(this.onBeginGetArchiveValuesDelegate, new object[] {
                        SessionID,
                        Tag,
                        StartTime,
                        EndTime,
                        Resolution}, this.onEndGetArchiveValuesDelegate, this.onGetArchiveValuesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin delegate for OpenAsync. InvokeAsync is given null arguments for open, so inValues
        /// is not read. It starts opening through the ICommunicationObject interface, where
        /// BeginOpen is exposed.
        /// </summary>
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the open and returns null because opening produces no values; OnOpenCompleted
        /// therefore never reads Results.
        /// </summary>
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        /// <summary>
        /// Raises OpenCompleted with only error, cancellation and user state, so a failed open
        /// shows up in e.Error instead of being thrown to the caller of OpenAsync.
        /// </summary>
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                System.ServiceModel.ClientBase<FcWebService.LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<FcWebService.LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Opens the client without blocking and without user state.
        /// </summary>
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        /// <summary>
        /// Opens the client explicitly and asynchronously, so the connection setup happens before
        /// the first service call rather than on it. Its delegates follow the same create-once,
        /// cache-in-field pattern as the operation methods.
        /// </summary>
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            // Null is passed as the argument array because opening takes no parameters.
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin delegate for CloseAsync. Like the open delegate, it ignores inValues and acts on
        /// the ICommunicationObject side of the client rather than the service contract.
        /// </summary>
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the close and returns null because closing yields no results for the completed
        /// args.
        /// </summary>
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        /// <summary>
        /// Raises CloseCompleted; an error while closing is reported in e.Error rather than thrown.
        /// </summary>
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                System.ServiceModel.ClientBase<FcWebService.LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<FcWebService.LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Closes without blocking and without user state.
        /// </summary>
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        /// <summary>
        /// Starts a graceful close using the same create-once delegate pattern. After the close
        /// finishes, the communication object is in the Closed state and this client cannot send
        /// further calls.
        /// </summary>
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            // Null arguments again, because closing takes none.
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        /// <summary>
        /// ClientBase calls this when it needs the channel behind base.Channel. Returning
        /// LanreRixClientChannel routes every contract call made through base.Channel to the
        /// name-based BeginInvoke and EndInvoke methods below. Passing this ties the channel to
        /// this client's endpoint.
        /// </summary>
        protected override FcWebService.LanreRix CreateChannel() {
            return new LanreRixClientChannel(this);
        }
        
        /// <summary>
        /// Builds the binding for one of the two known endpoint configurations. Any other value
        /// throws InvalidOperationException, so a new configuration value needs a branch here and a
        /// matching one in GetEndpointAddress.
        /// </summary>
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_LanreRix)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                // Both size limits are raised to int.MaxValue so large replies are not rejected
                // for size. In buffered transfer mode these two values must be equal, so they are
                // changed together.
                result.MaxBufferSize = int.MaxValue;
                result.MaxReceivedMessageSize = int.MaxValue;
                // Transport security makes this binding use HTTPS, so it must be paired with the
                // https address that GetEndpointAddress returns for the same configuration; WCF
                // rejects an http address with this mode.
                result.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
                return result;
            }
            // The second configuration uses the same size limits but keeps the default security
            // mode. That mode sends plain HTTP, matching the http address that GetEndpointAddress
            // returns for this configuration.
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_LanreRix1)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.MaxReceivedMessageSize = int.MaxValue;
                return result;
            }
            // Reached for any configuration value not handled above; string.Format writes the enum
            // value's name, or its number if the value is not a defined member.
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        /// <summary>
        /// Supplies the service address for a configuration. Its branches mirror
        /// GetBindingForEndpoint and must stay in step with it, so each binding is paired with an
        /// address of the matching scheme.
        /// </summary>
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_LanreRix)) {
                // HTTPS address on a remote host, paired with the Transport-secured binding.
                return new System.ServiceModel.EndpointAddress("https://plant-server.example/FCWebService/LanreRix.svc");
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_LanreRix1)) {
                // Plain HTTP address on the local machine, paired with the binding that uses the
                // default security.
                return new System.ServiceModel.EndpointAddress("http://localhost/FCWebService/LanreRix.svc");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private partial class LanreRixClientChannel : ChannelBase<FcWebService.LanreRix>, FcWebService.LanreRix {
            
            /// <summary>
            /// Wraps the owning client so ChannelBase can route calls through that client's
            /// endpoint; the client passed in is the one whose CreateChannel built this object.
            /// </summary>
            public LanreRixClientChannel(System.ServiceModel.ClientBase<FcWebService.LanreRix> client) : 
                    base(client) {
            }
            
            /// <summary>
            /// Each Begin method in this class fills an argument array whose length equals the
            /// operation's parameter count and whose order matches the contract, then starts the
            /// call by operation name. The name string must match the operation name in the service
            /// contract exactly. A wrong string still compiles and fails only when the call is
            /// made.
            /// </summary>
            public System.IAsyncResult BeginGetMessageStateFilter(string EnumAsString, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = EnumAsString;
                System.IAsyncResult _result = base.BeginInvoke("GetMessageStateFilter", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Each End method passes an empty array because these operations have no out or ref
            /// parameters to fill back. It then casts the returned object to the declared result
            /// type. A failure of the remote call surfaces here, not in the matching Begin method.
            /// </summary>
            public FcWebService.MessageStateFilter EndGetMessageStateFilter(System.IAsyncResult result) {
                object[] _args = new object[0];
                FcWebService.MessageStateFilter _result = ((FcWebService.MessageStateFilter)(base.EndInvoke("GetMessageStateFilter", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The MessageStateFilter enum value is boxed into the single array slot and serialized
            /// by the channel as the only parameter.
            /// </summary>
            public System.IAsyncResult BeginGetMessageStateFilterValue(FcWebService.MessageStateFilter MessageStateFilter, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = MessageStateFilter;
                System.IAsyncResult _result = base.BeginInvoke("GetMessageStateFilterValue", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The returned object is unboxed to int, which is the result type this operation
            /// declares.
            /// </summary>
            public int EndGetMessageStateFilterValue(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("GetMessageStateFilterValue", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Three slots: session, attribute ID, then the array of tree value IDs at index 2. The
            /// array is sent as a single argument, not spread across slots.
            /// </summary>
            public System.IAsyncResult BeginGetFreeAttributeTreeValues(string SessionID, long FreeAttributeID, long[] FreeAttributeTreeValueIDs, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = SessionID;
                _args[1] = FreeAttributeID;
                _args[2] = FreeAttributeTreeValueIDs;
                System.IAsyncResult _result = base.BeginInvoke("GetFreeAttributeTreeValues", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to an array of FreeAttributeTreeValue, the type this operation
            /// declares.
            /// </summary>
            public FcWebService.FreeAttributeTreeValue[] EndGetFreeAttributeTreeValues(System.IAsyncResult result) {
                object[] _args = new object[0];
                FcWebService.FreeAttributeTreeValue[] _result = ((FcWebService.FreeAttributeTreeValue[])(base.EndInvoke("GetFreeAttributeTreeValues", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same three-slot layout as GetFreeAttributeTreeValues, but it carries enum value IDs
            /// and names a different operation.
            /// </summary>
            public System.IAsyncResult BeginGetFreeAttributeEnumValues(string SessionID, long FreeAttributeID, long[] FreeAttributeEnumValueIDs, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = SessionID;
                _args[1] = FreeAttributeID;
                _args[2] = FreeAttributeEnumValueIDs;
                System.IAsyncResult _result = base.BeginInvoke("GetFreeAttributeEnumValues", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to an array of FreeAttributeEnumValue.
            /// </summary>
            public FcWebService.FreeAttributeEnumValue[] EndGetFreeAttributeEnumValues(System.IAsyncResult result) {
                object[] _args = new object[0];
                FcWebService.FreeAttributeEnumValue[] _result = ((FcWebService.FreeAttributeEnumValue[])(base.EndInvoke("GetFreeAttributeEnumValues", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Two slots only; unlike GetFreeAttributeTreeValues, no list of value IDs is sent.
            /// </summary>
            public System.IAsyncResult BeginGetFreeAttributeTreeValueRootNodes(string SessionID, long FreeAttributeID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = SessionID;
                _args[1] = FreeAttributeID;
                System.IAsyncResult _result = base.BeginInvoke("GetFreeAttributeTreeValueRootNodes", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the same element type as GetFreeAttributeTreeValues, so callers can handle
            /// root nodes and looked-up values alike.
            /// </summary>
            public FcWebService.FreeAttributeTreeValue[] EndGetFreeAttributeTreeValueRootNodes(System.IAsyncResult result) {
                object[] _args = new object[0];
                FcWebService.FreeAttributeTreeValue[] _result = ((FcWebService.FreeAttributeTreeValue[])(base.EndInvoke("GetFreeAttributeTreeValueRootNodes", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Four slots in the order session, PEID, start, end. The time range is forwarded as
            /// given, with no check here that StartTime comes before EndTime.
            /// </summary>
            public System.IAsyncResult BeginGetDataSourceHistoryByID(string SessionID, long PEID, System.DateTime StartTime, System.DateTime EndTime, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = SessionID;
                _args[1] = PEID;
                _args[2] = StartTime;
                _args[3] = EndTime;
                System.IAsyncResult _result = base.BeginInvoke("GetDataSourceHistoryByID", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the history as an array of DataSourceHistory.
            /// </summary>
            public FcWebService.DataSourceHistory[] EndGetDataSourceHistoryByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                FcWebService.DataSourceHistory[] _result = ((FcWebService.DataSourceHistory[])(base.EndInvoke("GetDataSourceHistoryByID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same shape as the by-ID variant, but the item is identified by a Tag string at index
            /// 1 instead of a long PEID.
            /// </summary>
            public System.IAsyncResult BeginGetDataSourceHistory(string SessionID, string Tag, System.DateTime StartTime, System.DateTime EndTime, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = SessionID;
                _args[1] = Tag;
                _args[2] = StartTime;
                _args[3] = EndTime;
                System.IAsyncResult _result = base.BeginInvoke("GetDataSourceHistory", _args, callback, asyncState);
                return _result;
            }
            
            public FcWebService.DataSourceHistory[] EndGetDataSourceHistory(System.IAsyncResult result) {
                object[] _args = new object[0];
                FcWebService.DataSourceHistory[] _result = ((FcWebService.DataSourceHistory[])(base.EndInvoke("GetDataSourceHistory", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Five slots, with the MeteringPointDataSourceTypes value at index 2, between the
            /// identifier and the time range; the service reads arguments by this position.
            /// </summary>
            public System.IAsyncResult BeginGetDataSourceHistoryForTypeByID(string SessionID, long PEID, FcWebService.MeteringPointDataSourceTypes MeteringPointDataSourceType, System.DateTime StartTime, System.DateTime EndTime, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = SessionID;
                _args[1] = PEID;
                _args[2] = MeteringPointDataSourceType;
                _args[3] = StartTime;
                _args[4] = EndTime;
                System.IAsyncResult _result = base.BeginInvoke("GetDataSourceHistoryForTypeByID", _args, callback, asyncState);
                return _result;
            }
            
            public FcWebService.DataSourceHistory[] EndGetDataSourceHistoryForTypeByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                FcWebService.DataSourceHistory[] _result = ((FcWebService.DataSourceHistory[])(base.EndInvoke("GetDataSourceHistoryForTypeByID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Tag-based twin of the previous method, with the same five-slot layout and the Tag
            /// string at index 1.
            /// </summary>
            public System.IAsyncResult BeginGetDataSourceHistoryForType(string SessionID, string Tag, FcWebService.MeteringPointDataSourceTypes MeteringPointDataSourceType, System.DateTime StartTime, System.DateTime EndTime, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = SessionID;
                _args[1] = Tag;
                _args[2] = MeteringPointDataSourceType;
                _args[3] = StartTime;
                _args[4] = EndTime;
                System.IAsyncResult _result = base.BeginInvoke("GetDataSourceHistoryForType", _args, callback, asyncState);
                return _result;
            }
            
            public FcWebService.DataSourceHistory[] EndGetDataSourceHistoryForType(System.IAsyncResult result) {
                object[] _args = new object[0];
                FcWebService.DataSourceHistory[] _result = ((FcWebService.DataSourceHistory[])(base.EndInvoke("GetDataSourceHistoryForType", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// One slot holding only the session ID.
            /// </summary>
            public System.IAsyncResult BeginGetTariffs(string SessionID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = SessionID;
                System.IAsyncResult _result = base.BeginInvoke("GetTariffs", _args, callback, asyncState);
                return _result;
            }
            
            public FcWebService.Tariff[] EndGetTariffs(System.IAsyncResult result) {
                object[] _args = new object[0];
                FcWebService.Tariff[] _result = ((FcWebService.Tariff[])(base.EndInvoke("GetTariffs", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Looks up one tariff by numeric ID; the result is a single Tariff, not an array.
            /// </summary>
            public System.IAsyncResult BeginGetTariffByID(string SessionID, long ID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = SessionID;
                _args[1] = ID;
                System.IAsyncResult _result = base.BeginInvoke("GetTariffByID", _args, callback, asyncState);
                return _result;
            }
            
            public FcWebService.Tariff EndGetTariffByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                FcWebService.Tariff _result = ((FcWebService.Tariff)(base.EndInvoke("GetTariffByID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Looks up one tariff by its Name string, in the same two-slot layout as the by-ID
            /// form.
            /// </summary>
            public System.IAsyncResult BeginGetTariff(string SessionID, string Name, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = SessionID;
                _args[1] = Name;
                System.IAsyncResult _result = base.BeginInvoke("GetTariff", _args, callback, asyncState);
                return _result;
            }
            
            public FcWebService.Tariff EndGetTariff(System.IAsyncResult result) {
                object[] _args = new object[0];
                FcWebService.Tariff _result = ((FcWebService.Tariff)(base.EndInvoke("GetTariff", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Cost query by tariff Name over a time range, using four slots.
            /// </summary>
            public System.IAsyncResult BeginGetTariffCosts(string SessionID, string Name, System.DateTime StartTime, System.DateTime EndTime, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = SessionID;
                _args[1] = Name;
                _args[2] = StartTime;
                _args[3] = EndTime;
                System.IAsyncResult _result = base.BeginInvoke("GetTariffCosts", _args, callback, asyncState);
                return _result;
            }
            
            public FcWebService.TariffCosts[] EndGetTariffCosts(System.IAsyncResult result) {
                object[] _args = new object[0];
                FcWebService.TariffCosts[] _result = ((FcWebService.TariffCosts[])(base.EndInvoke("GetTariffCosts", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same as GetTariffCosts but keyed by a long ID; both return arrays of TariffCosts.
            /// </summary>
            public System.IAsyncResult BeginGetTariffCostsByID(string SessionID, long ID, System.DateTime StartTime, System.DateTime EndTime, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = SessionID;
                _args[1] = ID;
                _args[2] = StartTime;
                _args[3] = EndTime;
                System.IAsyncResult _result = base.BeginInvoke("GetTariffCostsByID", _args, callback, asyncState);
                return _result;
            }
            
            public FcWebService.TariffCosts[] EndGetTariffCostsByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                FcWebService.TariffCosts[] _result = ((FcWebService.TariffCosts[])(base.EndInvoke("GetTariffCostsByID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The widest call in this class: six slots, holding session, eGemFilter, start, end,
            /// Resolution and Flag at indexes 0 to 5. Flag is sent as a plain int and is not
            /// interpreted on this side.
            /// </summary>
            public System.IAsyncResult BeginGetGroupItemValuesByEGemFilter(string SessionID, string eGemFilter, System.DateTime StartTime, System.DateTime EndTime, FcWebService.ArchiveResolutions Resolution, int Flag, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = SessionID;
                _args[1] = eGemFilter;
                _args[2] = StartTime;
                _args[3] = EndTime;
                _args[4] = Resolution;
                _args[5] = Flag;
                System.IAsyncResult _result = base.BeginInvoke("GetGroupItemValuesByEGemFilter", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to an array of GroupItemValues.
            /// </summary>
            public FcWebService.GroupItemValues[] EndGetGroupItemValuesByEGemFilter(System.IAsyncResult result) {
                object[] _args = new object[0];
                FcWebService.GroupItemValues[] _result = ((FcWebService.GroupItemValues[])(base.EndInvoke("GetGroupItemValuesByEGemFilter", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Session-only call that returns all users the service reports for that session.
            /// </summary>
            public System.IAsyncResult BeginGetUsers(string SessionID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = SessionID;
                System.IAsyncResult _result = base.BeginInvoke("GetUsers", _args, callback, asyncState);
                return _result;
            }
            
            public FcWebService.User[] EndGetUsers(System.IAsyncResult result) {
                object[] _args = new object[0];
                FcWebService.User[] _result = ((FcWebService.User[])(base.EndInvoke("GetUsers", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Session-only call that returns user groups, using the same layout as GetUsers.
            /// </summary>
            public System.IAsyncResult BeginGetUserGroups(string SessionID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = SessionID;
                System.IAsyncResult _result = base.BeginInvoke("GetUserGroups", _args, callback, asyncState);
                return _result;
            }
            
            public FcWebService.UserGroup[] EndGetUserGroups(System.IAsyncResult result) {
                object[] _args = new object[0];
                FcWebService.UserGroup[] _result = ((FcWebService.UserGroup[])(base.EndInvoke("GetUserGroups", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// No parameters, so the argument array is empty rather than null.
            /// </summary>
            public System.IAsyncResult BeginGetCurrentServerTime(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetCurrentServerTime", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The server time comes back as a DateTimeOffset, which keeps the server's offset from
            /// UTC along with the clock value.
            /// </summary>
            public System.DateTimeOffset EndGetCurrentServerTime(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.DateTimeOffset _result = ((System.DateTimeOffset)(base.EndInvoke("GetCurrentServerTime", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Asks about a single module by name; CheckModuleAvailability below handles several
            /// names in one round trip.
            /// </summary>
            public System.IAsyncResult BeginIsModuleAvailable(string SessionID, string ModuleName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = SessionID;
                _args[1] = ModuleName;
                System.IAsyncResult _result = base.BeginInvoke("IsModuleAvailable", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is unboxed to bool.
            /// </summary>
            public bool EndIsModuleAvailable(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("IsModuleAvailable", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Batch form of IsModuleAvailable: ModuleNames goes as one array argument, and the
            /// answers come back as NameValuePair entries.
            /// </summary>
            public System.IAsyncResult BeginCheckModuleAvailability(string SessionID, string[] ModuleNames, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = SessionID;
                _args[1] = ModuleNames;
                System.IAsyncResult _result = base.BeginInvoke("CheckModuleAvailability", _args, callback, asyncState);
                return _result;
            }
            
            public FcWebService.NameValuePair[] EndCheckModuleAvailability(System.IAsyncResult result) {
                object[] _args = new object[0];
                FcWebService.NameValuePair[] _result = ((FcWebService.NameValuePair[])(base.EndInvoke("CheckModuleAvailability", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Reads one setting by name in a two-slot call.
            /// </summary>
            public System.IAsyncResult BeginGetSystemSetting(string SessionID, string SystemSetting, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = SessionID;
                _args[1] = SystemSetting;
                System.IAsyncResult _result = base.BeginInvoke("GetSystemSetting", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns object because the contract does not fix the setting's type; callers cast
            /// the value themselves.
            /// </summary>
            public object EndGetSystemSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                object _result = ((object)(base.EndInvoke("GetSystemSetting", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Batch form: SystemSettings is sent as a single array argument.
            /// </summary>
            public System.IAsyncResult BeginGetSystemSettings(string SessionID, string[] SystemSettings, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = SessionID;
                _args[1] = SystemSettings;
                System.IAsyncResult _result = base.BeginInvoke("GetSystemSettings", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is an array of NameValuePair entries.
            /// </summary>
            public FcWebService.NameValuePair[] EndGetSystemSettings(System.IAsyncResult result) {
                object[] _args = new object[0];
                FcWebService.NameValuePair[] _result = ((FcWebService.NameValuePair[])(base.EndInvoke("GetSystemSettings", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// These parameters are named in lower case, unlike the rest; only their position in
            /// the array matters to BeginInvoke.
            /// </summary>
            public System.IAsyncResult BeginGetLocalizedConfigurationString(string sessionID, string value, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = sessionID;
                _args[1] = value;
                System.IAsyncResult _result = base.BeginInvoke("GetLocalizedConfigurationString", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetLocalizedConfigurationString(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetLocalizedConfigurationString", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Recursive is sent as a bool at index 2, after the node ID.
            /// </summary>
            public System.IAsyncResult BeginGetMaintenanceMachinesByPlantTreeNodeID(string SessionID, long PlantTreeNodeID, bool Recursive, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = SessionID;
                _args[1] = PlantTreeNodeID;
                _args[2] = Recursive;
                System.IAsyncResult _result = base.BeginInvoke("GetMaintenanceMachinesByPlantTreeNodeID", _args, callback, asyncState);
                return _result;
            }
            
            public FcWebService.MaintenanceMachine[] EndGetMaintenanceMachinesByPlantTreeNodeID(System.IAsyncResult result) {
                object[] _args = new object[0];
                FcWebService.MaintenanceMachine[] _result = ((FcWebService.MaintenanceMachine[])(base.EndInvoke("GetMaintenanceMachinesByPlantTreeNodeID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Fetches one machine by ID and returns a single MaintenanceMachine.
            /// </summary>
            public System.IAsyncResult BeginGetMaintenanceMachineByID(string SessionID, long ID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = SessionID;
                _args[1] = ID;
                System.IAsyncResult _result = base.BeginInvoke("GetMaintenanceMachineByID", _args, callback, asyncState);
                return _result;
            }
            
            public FcWebService.MaintenanceMachine EndGetMaintenanceMachineByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                FcWebService.MaintenanceMachine _result = ((FcWebService.MaintenanceMachine)(base.EndInvoke("GetMaintenanceMachineByID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the whole IDs array in one slot and receives an array of machines back.
            /// </summary>
            public System.IAsyncResult BeginGetMaintenanceMachineByIDs(string SessionID, long[] IDs, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = SessionID;
                _args[1] = IDs;
                System.IAsyncResult _result = base.BeginInvoke("GetMaintenanceMachineByIDs", _args, callback, asyncState);
                return _result;
            }
            
            public FcWebService.MaintenanceMachine[] EndGetMaintenanceMachineByIDs(System.IAsyncResult result) {
                object[] _args = new object[0];
                FcWebService.MaintenanceMachine[] _result = ((FcWebService.MaintenanceMachine[])(base.EndInvoke("GetMaintenanceMachineByIDs", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Search by NamePattern; the pattern string is sent unchanged.
            /// </summary>
            public System.IAsyncResult BeginGetMaintenanceMachinesByName(string SessionID, string NamePattern, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = SessionID;
                _args[1] = NamePattern;
                System.IAsyncResult _result = base.BeginInvoke("GetMaintenanceMachinesByName", _args, callback, asyncState);
                return _result;
            }
            
            public FcWebService.MaintenanceMachine[] EndGetMaintenanceMachinesByName(System.IAsyncResult result) {
                object[] _args = new object[0];
                FcWebService.MaintenanceMachine[] _result = ((FcWebService.MaintenanceMachine[])(base.EndInvoke("GetMaintenanceMachinesByName", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Lists the items belonging to one machine ID.
            /// </summary>
            public System.IAsyncResult BeginGetMaintenanceItemsByMaintenanceMachineID(string SessionID, long MaintenanceMachineID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = SessionID;
                _args[1] = MaintenanceMachineID;
                System.IAsyncResult _result = base.BeginInvoke("GetMaintenanceItemsByMaintenanceMachineID", _args, callback, asyncState);
                return _result;
            }
            
            public FcWebService.MaintenanceItem[] EndGetMaintenanceItemsByMaintenanceMachineID(System.IAsyncResult result) {
                object[] _args = new object[0];
                FcWebService.MaintenanceItem[] _result = ((FcWebService.MaintenanceItem[])(base.EndInvoke("GetMaintenanceItemsByMaintenanceMachineID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same three-slot layout as GetMaintenanceMachinesByPlantTreeNodeID, with Recursive at
            /// index 2.
            /// </summary>
            public System.IAsyncResult BeginGetMaintenanceItemsByPlantTreeNodeID(string SessionID, long NodeID, bool Recursive, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = SessionID;
                _args[1] = NodeID;
                _args[2] = Recursive;
                System.IAsyncResult _result = base.BeginInvoke("GetMaintenanceItemsByPlantTreeNodeID", _args, callback, asyncState);
                return _result;
            }
            
            public FcWebService.MaintenanceItem[] EndGetMaintenanceItemsByPlantTreeNodeID(System.IAsyncResult result) {
                object[] _args = new object[0];
                FcWebService.MaintenanceItem[] _result = ((FcWebService.MaintenanceItem[])(base.EndInvoke("GetMaintenanceItemsByPlantTreeNodeID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Single item by ID, returning one MaintenanceItem.
            /// </summary>
            public System.IAsyncResult BeginGetMaintenanceItemByID(string SessionID, long ID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = SessionID;
                _args[1] = ID;
                System.IAsyncResult _result = base.BeginInvoke("GetMaintenanceItemByID", _args, callback, asyncState);
                return _result;
            }
            
            public FcWebService.MaintenanceItem EndGetMaintenanceItemByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                FcWebService.MaintenanceItem _result = ((FcWebService.MaintenanceItem)(base.EndInvoke("GetMaintenanceItemByID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Several items by an IDs array sent in one slot.
            /// </summary>
            public System.IAsyncResult BeginGetMaintenanceItemsByID(string SessionID, long[] IDs, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = SessionID;
                _args[1] = IDs;
                System.IAsyncResult _result = base.BeginInvoke("GetMaintenanceItemsByID", _args, callback, asyncState);
                return _result;
            }
            
            public FcWebService.MaintenanceItem[] EndGetMaintenanceItemsByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                FcWebService.MaintenanceItem[] _result = ((FcWebService.MaintenanceItem[])(base.EndInvoke("GetMaintenanceItemsByID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Filter is an array of NameValuePair sent as one argument; its entries are not
            /// checked here.
            /// </summary>
            public System.IAsyncResult BeginGetMaintenanceItems(string SessionID, FcWebService.NameValuePair[] Filter, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = SessionID;
                _args[1] = Filter;
                System.IAsyncResult _result = base.BeginInvoke("GetMaintenanceItems", _args, callback, asyncState);
                return _result;
            }
            
            public FcWebService.MaintenanceItem[] EndGetMaintenanceItems(System.IAsyncResult result) {
                object[] _args = new object[0];
                FcWebService.MaintenanceItem[] _result = ((FcWebService.MaintenanceItem[])(base.EndInvoke("GetMaintenanceItems", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Single history entry by ID.
            /// </summary>
            public System.IAsyncResult BeginGetMaintenanceHistoryEntryByID(string SessionID, long ID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = SessionID;
                _args[1] = ID;
                System.IAsyncResult _result = base.BeginInvoke("GetMaintenanceHistoryEntryByID", _args, callback, asyncState);
                return _result;
            }
            
            public FcWebService.MaintenanceHistoryEntry EndGetMaintenanceHistoryEntryByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                FcWebService.MaintenanceHistoryEntry _result = ((FcWebService.MaintenanceHistoryEntry)(base.EndInvoke("GetMaintenanceHistoryEntryByID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Several history entries by an IDs array, returning an array of the same entry type.
            /// </summary>
            public System.IAsyncResult BeginGetMaintenanceHistoryEntriesByID(string SessionID, long[] IDs, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = SessionID;
                _args[1] = IDs;
                System.IAsyncResult _result = base.BeginInvoke("GetMaintenanceHistoryEntriesByID", _args, callback, asyncState);
                return _result;
            }
            
            public FcWebService.MaintenanceHistoryEntry[] EndGetMaintenanceHistoryEntriesByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                FcWebService.MaintenanceHistoryEntry[] _result = ((FcWebService.MaintenanceHistoryEntry[])(base.EndInvoke("GetMaintenanceHistoryEntriesByID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Single attachment by ID; like the other Begin methods, it uses the operation name as
            /// the routing key.
            /// </summary>
            public System.IAsyncResult BeginGetMaintenanceAttachmentByID(string SessionID, long ID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = SessionID;
                _args[1] = ID;
                System.IAsyncResult _result = base.BeginInvoke("GetMaintenanceAttachmentByID", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to one MaintenanceAttachment.
            /// </summary>
            public FcWebService.MaintenanceAttachment EndGetMaintenanceAttachmentByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                FcWebService.MaintenanceAttachment _result = ((FcWebService.MaintenanceAttachment)(base.EndInvoke("GetMaintenanceAttachmentByID", _args, result)));
                return _result;
            }
        }
    }
}
