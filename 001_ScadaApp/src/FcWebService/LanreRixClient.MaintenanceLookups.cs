#pragma warning disable 1591

namespace FcWebService {
    using System.ServiceModel;
    
    
    /// <remarks/>
    public partial class LanreRixClient : System.ServiceModel.ClientBase<LanreRix>, LanreRix {
        
        /// <summary>
        /// EditorBrowsable Advanced only hides this member from IntelliSense. It is still callable
        /// through a LanreRix reference, and the Async methods use it that way.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string LanreRix.EndGetLocalizedConfigurationString(System.IAsyncResult result) {
            // The IAsyncResult passed in must be the one returned by the matching
            // BeginGetLocalizedConfigurationString call. A service fault or transport failure is
            // thrown from this End call, and when the call started through InvokeAsync, that
            // exception becomes the completion's Error.
            return base.Channel.EndGetLocalizedConfigurationString(result);
        }
        
        /// <summary>
        /// Has the BeginOperationDelegate signature, so InvokeAsync can start the call. inValues is
        /// the array packed by GetLocalizedConfigurationStringAsync: index 0 is the session ID and
        /// index 1 is the value. Keep both methods in the same order.
        /// </summary>
        private System.IAsyncResult OnBeginGetLocalizedConfigurationString(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A reference cast to string, not an unboxing, so a null entry arrives here as a null
            // string instead of failing.
            string sessionID = ((string)(inValues[0]));
            string value = ((string)(inValues[1]));
            // The cast to LanreRix is needed because the Begin/End methods are explicit interface
            // implementations and cannot be reached through this directly. The call then goes
            // through those wrappers to base.Channel.
            return ((LanreRix)(this)).BeginGetLocalizedConfigurationString(sessionID, value, callback, asyncState);
        }
        
        /// <summary>
        /// Has the EndOperationDelegate signature. InvokeAsync calls it after the channel call
        /// completes and keeps the returned array as the Results of the completion state.
        /// </summary>
        private object[] OnEndGetLocalizedConfigurationString(System.IAsyncResult result) {
            string retVal = ((LanreRix)(this)).EndGetLocalizedConfigurationString(result);
            // The single string result is stored as element 0 of Results.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// InvokeAsync posts this SendOrPostCallback to the synchronization context that was
        /// current when the Async method was called. Under a UI context, handlers therefore run on
        /// that thread. state is the InvokeAsyncCompletedEventArgs that InvokeAsync built.
        /// </summary>
        private void OnGetLocalizedConfigurationStringCompleted(object state) {
            // With no subscriber, the completion, including any Error, is dropped and no one
            // observes it.
            if ((this.GetLocalizedConfigurationStringCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Copies Results, Error, Cancelled and UserState into the operation-specific args,
                // so a handler gets back the userState it passed and can tell which request
                // finished.
                this.GetLocalizedConfigurationStringCompleted(this, new GetLocalizedConfigurationStringCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetLocalizedConfigurationStringAsync(string sessionID, string value) {
            // Uses null as userState, so a handler cannot use UserState to tell apart overlapping
            // calls made through this overload.
            this.GetLocalizedConfigurationStringAsync(sessionID, value, null);
        }
        
        /// <remarks/>
        public void GetLocalizedConfigurationStringAsync(string sessionID, string value, object userState) {
            // Each delegate is created once and then cached in its field for later calls. The null
            // checks take no lock, so concurrent first calls may each assign one, and every one of
            // those delegates targets the same method.
            if ((this.onBeginGetLocalizedConfigurationStringDelegate == null)) {
                this.onBeginGetLocalizedConfigurationStringDelegate = new BeginOperationDelegate(this.OnBeginGetLocalizedConfigurationString);
            }
            if ((this.onEndGetLocalizedConfigurationStringDelegate == null)) {
                this.onEndGetLocalizedConfigurationStringDelegate = new EndOperationDelegate(this.OnEndGetLocalizedConfigurationString);
            }
            if ((this.onGetLocalizedConfigurationStringCompletedDelegate == null)) {
                this.onGetLocalizedConfigurationStringCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLocalizedConfigurationStringCompleted);
            }
            // Returns as soon as InvokeAsync starts the call. The result arrives only through
            // GetLocalizedConfigurationStringCompleted, and the array order here is the order
            // OnBeginGetLocalizedConfigurationString reads back.
            base.InvokeAsync(this.onBeginGetLocalizedConfigurationStringDelegate, new object[] {
                        sessionID,
                        value}, this.onEndGetLocalizedConfigurationStringDelegate, this.onGetLocalizedConfigurationStringCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit implementation, reachable only through a LanreRix reference. It forwards the
        /// session, node ID, Recursive flag, callback and state to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetMaintenanceMachinesByPlantTreeNodeID(string SessionID, long PlantTreeNodeID, bool Recursive, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaintenanceMachinesByPlantTreeNodeID(SessionID, PlantTreeNodeID, Recursive, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by the matching Begin call. It returns the
        /// MaintenanceMachine array the channel deserialized, or throws if the call failed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MaintenanceMachine[] LanreRix.EndGetMaintenanceMachinesByPlantTreeNodeID(System.IAsyncResult result) {
            return base.Channel.EndGetMaintenanceMachinesByPlantTreeNodeID(result);
        }
        
        /// <summary>
        /// Reads three values in the order GetMaintenanceMachinesByPlantTreeNodeIDAsync packed
        /// them: session, node ID, Recursive.
        /// </summary>
        private System.IAsyncResult OnBeginGetMaintenanceMachinesByPlantTreeNodeID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            // Unboxing needs the boxed value to be exactly a long. The packing method boxes its
            // long parameter, so the cast succeeds, but an int boxed at index 1 would throw
            // InvalidCastException.
            long PlantTreeNodeID = ((long)(inValues[1]));
            // Recursive has to sit at index 2. If the packing order changed, this unboxing to bool
            // would fail on a value of another type.
            bool Recursive = ((bool)(inValues[2]));
            return ((LanreRix)(this)).BeginGetMaintenanceMachinesByPlantTreeNodeID(SessionID, PlantTreeNodeID, Recursive, callback, asyncState);
        }
        
        private object[] OnEndGetMaintenanceMachinesByPlantTreeNodeID(System.IAsyncResult result) {
            // If End throws, the exception does not reach the caller directly. InvokeAsync catches
            // it and reports it as Error in the completion state instead of Results.
            MaintenanceMachine[] retVal = ((LanreRix)(this)).EndGetMaintenanceMachinesByPlantTreeNodeID(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the captured synchronization context after the machine-tree call completes.
        /// </summary>
        private void OnGetMaintenanceMachinesByPlantTreeNodeIDCompleted(object state) {
            if ((this.GetMaintenanceMachinesByPlantTreeNodeIDCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // The array result stays in Results until the typed args expose it, and UserState
                // lets the handler match the request.
                this.GetMaintenanceMachinesByPlantTreeNodeIDCompleted(this, new GetMaintenanceMachinesByPlantTreeNodeIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetMaintenanceMachinesByPlantTreeNodeIDAsync(string SessionID, long PlantTreeNodeID, bool Recursive) {
            // Convenience overload that passes a null userState.
            this.GetMaintenanceMachinesByPlantTreeNodeIDAsync(SessionID, PlantTreeNodeID, Recursive, null);
        }
        
        /// <remarks/>
        public void GetMaintenanceMachinesByPlantTreeNodeIDAsync(string SessionID, long PlantTreeNodeID, bool Recursive, object userState) {
            // The delegate fields persist for the client's lifetime, so only the first call to
            // this method allocates them.
            if ((this.onBeginGetMaintenanceMachinesByPlantTreeNodeIDDelegate == null)) {
                this.onBeginGetMaintenanceMachinesByPlantTreeNodeIDDelegate = new BeginOperationDelegate(this.OnBeginGetMaintenanceMachinesByPlantTreeNodeID);
            }
            if ((this.onEndGetMaintenanceMachinesByPlantTreeNodeIDDelegate == null)) {
                this.onEndGetMaintenanceMachinesByPlantTreeNodeIDDelegate = new EndOperationDelegate(this.OnEndGetMaintenanceMachinesByPlantTreeNodeID);
            }
            if ((this.onGetMaintenanceMachinesByPlantTreeNodeIDCompletedDelegate == null)) {
                this.onGetMaintenanceMachinesByPlantTreeNodeIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaintenanceMachinesByPlantTreeNodeIDCompleted);
            }
            // Packs the three arguments in order. For example, ("s1", 42L, true) becomes {"s1",
            // 42L, true}, which OnBeginGetMaintenanceMachinesByPlantTreeNodeID reads at indices 0,
            // 1 and 2.
            base.InvokeAsync(this.onBeginGetMaintenanceMachinesByPlantTreeNodeIDDelegate, new object[] {
                        SessionID,
                        PlantTreeNodeID,
                        Recursive}, this.onEndGetMaintenanceMachinesByPlantTreeNodeIDDelegate, this.onGetMaintenanceMachinesByPlantTreeNodeIDCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Single-machine lookup. It forwards the session and ID to the channel with the callback
        /// and state left as given.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetMaintenanceMachineByID(string SessionID, long ID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaintenanceMachineByID(SessionID, ID, callback, asyncState);
        }
        
        /// <summary>
        /// Returns one MaintenanceMachine, not an array, so OnEndGetMaintenanceMachineByID wraps a
        /// single object.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MaintenanceMachine LanreRix.EndGetMaintenanceMachineByID(System.IAsyncResult result) {
            return base.Channel.EndGetMaintenanceMachineByID(result);
        }
        
        /// <summary>
        /// Two packed values: session at index 0, ID at index 1.
        /// </summary>
        private System.IAsyncResult OnBeginGetMaintenanceMachineByID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            // Unboxing to long works because GetMaintenanceMachineByIDAsync boxes a long parameter
            // at index 1.
            long ID = ((long)(inValues[1]));
            return ((LanreRix)(this)).BeginGetMaintenanceMachineByID(SessionID, ID, callback, asyncState);
        }
        
        private object[] OnEndGetMaintenanceMachineByID(System.IAsyncResult result) {
            // The one machine becomes element 0 of Results. A null from the channel is stored as a
            // null element, not as an empty array.
            MaintenanceMachine retVal = ((LanreRix)(this)).EndGetMaintenanceMachineByID(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised through the captured context. Without a handler, the machine and any Error are
        /// discarded.
        /// </summary>
        private void OnGetMaintenanceMachineByIDCompleted(object state) {
            if ((this.GetMaintenanceMachineByIDCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMaintenanceMachineByIDCompleted(this, new GetMaintenanceMachineByIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetMaintenanceMachineByIDAsync(string SessionID, long ID) {
            // Passes null userState to the three-argument overload.
            this.GetMaintenanceMachineByIDAsync(SessionID, ID, null);
        }
        
        /// <remarks/>
        public void GetMaintenanceMachineByIDAsync(string SessionID, long ID, object userState) {
            // Delegates are created lazily, one set per operation, and kept for the client's
            // lifetime.
            if ((this.onBeginGetMaintenanceMachineByIDDelegate == null)) {
                this.onBeginGetMaintenanceMachineByIDDelegate = new BeginOperationDelegate(this.OnBeginGetMaintenanceMachineByID);
            }
            if ((this.onEndGetMaintenanceMachineByIDDelegate == null)) {
                this.onEndGetMaintenanceMachineByIDDelegate = new EndOperationDelegate(this.OnEndGetMaintenanceMachineByID);
            }
            if ((this.onGetMaintenanceMachineByIDCompletedDelegate == null)) {
                this.onGetMaintenanceMachineByIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaintenanceMachineByIDCompleted);
            }
            // Starts the single-machine call asynchronously. Completion arrives only through
            // GetMaintenanceMachineByIDCompleted.
            base.InvokeAsync(this.onBeginGetMaintenanceMachineByIDDelegate, new object[] {
                        SessionID,
                        ID}, this.onEndGetMaintenanceMachineByIDDelegate, this.onGetMaintenanceMachineByIDCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Batch lookup. The IDs array reference goes to the channel as received.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetMaintenanceMachineByIDs(string SessionID, long[] IDs, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaintenanceMachineByIDs(SessionID, IDs, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the MaintenanceMachine array deserialized from the reply, or throws if the call
        /// failed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MaintenanceMachine[] LanreRix.EndGetMaintenanceMachineByIDs(System.IAsyncResult result) {
            return base.Channel.EndGetMaintenanceMachineByIDs(result);
        }
        
        /// <summary>
        /// Unpacks the session and the ID array in the order GetMaintenanceMachineByIDsAsync stored
        /// them.
        /// </summary>
        private System.IAsyncResult OnBeginGetMaintenanceMachineByIDs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            // A reference cast to long[], which does not copy the array, so the caller's array
            // object is what reaches Begin. A null IDs entry passes through as null.
            long[] IDs = ((long[])(inValues[1]));
            return ((LanreRix)(this)).BeginGetMaintenanceMachineByIDs(SessionID, IDs, callback, asyncState);
        }
        
        private object[] OnEndGetMaintenanceMachineByIDs(System.IAsyncResult result) {
            // The whole array result is stored as one element of Results, not spread across
            // several.
            MaintenanceMachine[] retVal = ((LanreRix)(this)).EndGetMaintenanceMachineByIDs(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion for the batch lookup, run on the captured synchronization context.
        /// </summary>
        private void OnGetMaintenanceMachineByIDsCompleted(object state) {
            if ((this.GetMaintenanceMachineByIDsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMaintenanceMachineByIDsCompleted(this, new GetMaintenanceMachineByIDsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetMaintenanceMachineByIDsAsync(string SessionID, long[] IDs) {
            // Convenience overload with a null userState.
            this.GetMaintenanceMachineByIDsAsync(SessionID, IDs, null);
        }
        
        /// <remarks/>
        public void GetMaintenanceMachineByIDsAsync(string SessionID, long[] IDs, object userState) {
            // Lazy creation keeps repeated batch calls from allocating new delegates.
            if ((this.onBeginGetMaintenanceMachineByIDsDelegate == null)) {
                this.onBeginGetMaintenanceMachineByIDsDelegate = new BeginOperationDelegate(this.OnBeginGetMaintenanceMachineByIDs);
            }
            if ((this.onEndGetMaintenanceMachineByIDsDelegate == null)) {
                this.onEndGetMaintenanceMachineByIDsDelegate = new EndOperationDelegate(this.OnEndGetMaintenanceMachineByIDs);
            }
            if ((this.onGetMaintenanceMachineByIDsCompletedDelegate == null)) {
                this.onGetMaintenanceMachineByIDsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaintenanceMachineByIDsCompleted);
            }
            // The packing order is session then IDs, matching what
            // OnBeginGetMaintenanceMachineByIDs reads.
            base.InvokeAsync(this.onBeginGetMaintenanceMachineByIDsDelegate, new object[] {
                        SessionID,
                        IDs}, this.onEndGetMaintenanceMachineByIDsDelegate, this.onGetMaintenanceMachineByIDsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Name lookup. NamePattern goes to the channel as given, and this client does not check or
        /// change it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetMaintenanceMachinesByName(string SessionID, string NamePattern, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaintenanceMachinesByName(SessionID, NamePattern, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the MaintenanceMachine array for the name lookup, or throws the call's failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MaintenanceMachine[] LanreRix.EndGetMaintenanceMachinesByName(System.IAsyncResult result) {
            return base.Channel.EndGetMaintenanceMachinesByName(result);
        }
        
        /// <summary>
        /// Unpacks session and NamePattern by position, at indices 0 and 1.
        /// </summary>
        private System.IAsyncResult OnBeginGetMaintenanceMachinesByName(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            // A null NamePattern passes the string cast and reaches the channel unchanged.
            string NamePattern = ((string)(inValues[1]));
            return ((LanreRix)(this)).BeginGetMaintenanceMachinesByName(SessionID, NamePattern, callback, asyncState);
        }
        
        private object[] OnEndGetMaintenanceMachinesByName(System.IAsyncResult result) {
            // An exception here is captured by InvokeAsync and later shows up as Error in the
            // Completed event.
            MaintenanceMachine[] retVal = ((LanreRix)(this)).EndGetMaintenanceMachinesByName(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetMaintenanceMachinesByNameCompleted on the captured context if anyone
        /// subscribed.
        /// </summary>
        private void OnGetMaintenanceMachinesByNameCompleted(object state) {
            if ((this.GetMaintenanceMachinesByNameCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMaintenanceMachinesByNameCompleted(this, new GetMaintenanceMachinesByNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetMaintenanceMachinesByNameAsync(string SessionID, string NamePattern) {
            // Forwards with a null userState.
            this.GetMaintenanceMachinesByNameAsync(SessionID, NamePattern, null);
        }
        
        /// <remarks/>
        public void GetMaintenanceMachinesByNameAsync(string SessionID, string NamePattern, object userState) {
            // The cached delegates are shared by every call to this method.
            if ((this.onBeginGetMaintenanceMachinesByNameDelegate == null)) {
                this.onBeginGetMaintenanceMachinesByNameDelegate = new BeginOperationDelegate(this.OnBeginGetMaintenanceMachinesByName);
            }
            if ((this.onEndGetMaintenanceMachinesByNameDelegate == null)) {
                this.onEndGetMaintenanceMachinesByNameDelegate = new EndOperationDelegate(this.OnEndGetMaintenanceMachinesByName);
            }
            if ((this.onGetMaintenanceMachinesByNameCompletedDelegate == null)) {
                this.onGetMaintenanceMachinesByNameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaintenanceMachinesByNameCompleted);
            }
            // Packing order is session then pattern, the same order
            // OnBeginGetMaintenanceMachinesByName reads.
            base.InvokeAsync(this.onBeginGetMaintenanceMachinesByNameDelegate, new object[] {
                        SessionID,
                        NamePattern}, this.onEndGetMaintenanceMachinesByNameDelegate, this.onGetMaintenanceMachinesByNameCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Item lookup keyed by a machine ID. The ID is forwarded to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetMaintenanceItemsByMaintenanceMachineID(string SessionID, long MaintenanceMachineID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaintenanceItemsByMaintenanceMachineID(SessionID, MaintenanceMachineID, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the MaintenanceItem array for that machine, or throws the call's failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MaintenanceItem[] LanreRix.EndGetMaintenanceItemsByMaintenanceMachineID(System.IAsyncResult result) {
            return base.Channel.EndGetMaintenanceItemsByMaintenanceMachineID(result);
        }
        
        /// <summary>
        /// Reads the session and the machine ID, indices 0 and 1, as
        /// GetMaintenanceItemsByMaintenanceMachineIDAsync packed them.
        /// </summary>
        private System.IAsyncResult OnBeginGetMaintenanceItemsByMaintenanceMachineID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            // Exact long unboxing, which the long-typed parameter of the packing method satisfies.
            long MaintenanceMachineID = ((long)(inValues[1]));
            return ((LanreRix)(this)).BeginGetMaintenanceItemsByMaintenanceMachineID(SessionID, MaintenanceMachineID, callback, asyncState);
        }
        
        private object[] OnEndGetMaintenanceItemsByMaintenanceMachineID(System.IAsyncResult result) {
            // The item array becomes element 0 of Results.
            MaintenanceItem[] retVal = ((LanreRix)(this)).EndGetMaintenanceItemsByMaintenanceMachineID(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion path for the per-machine item call.
        /// </summary>
        private void OnGetMaintenanceItemsByMaintenanceMachineIDCompleted(object state) {
            if ((this.GetMaintenanceItemsByMaintenanceMachineIDCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMaintenanceItemsByMaintenanceMachineIDCompleted(this, new GetMaintenanceItemsByMaintenanceMachineIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetMaintenanceItemsByMaintenanceMachineIDAsync(string SessionID, long MaintenanceMachineID) {
            // Null userState overload.
            this.GetMaintenanceItemsByMaintenanceMachineIDAsync(SessionID, MaintenanceMachineID, null);
        }
        
        /// <remarks/>
        public void GetMaintenanceItemsByMaintenanceMachineIDAsync(string SessionID, long MaintenanceMachineID, object userState) {
            // The first call creates and caches the delegates, and later calls reuse them.
            if ((this.onBeginGetMaintenanceItemsByMaintenanceMachineIDDelegate == null)) {
                this.onBeginGetMaintenanceItemsByMaintenanceMachineIDDelegate = new BeginOperationDelegate(this.OnBeginGetMaintenanceItemsByMaintenanceMachineID);
            }
            if ((this.onEndGetMaintenanceItemsByMaintenanceMachineIDDelegate == null)) {
                this.onEndGetMaintenanceItemsByMaintenanceMachineIDDelegate = new EndOperationDelegate(this.OnEndGetMaintenanceItemsByMaintenanceMachineID);
            }
            if ((this.onGetMaintenanceItemsByMaintenanceMachineIDCompletedDelegate == null)) {
                this.onGetMaintenanceItemsByMaintenanceMachineIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaintenanceItemsByMaintenanceMachineIDCompleted);
            }
            // Session and machine ID go in at indices 0 and 1.
            base.InvokeAsync(this.onBeginGetMaintenanceItemsByMaintenanceMachineIDDelegate, new object[] {
                        SessionID,
                        MaintenanceMachineID}, this.onEndGetMaintenanceItemsByMaintenanceMachineIDDelegate, this.onGetMaintenanceItemsByMaintenanceMachineIDCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The parameter here is named NodeID, unlike the machine-tree call. What matters is
        /// position: session, node ID, Recursive.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetMaintenanceItemsByPlantTreeNodeID(string SessionID, long NodeID, bool Recursive, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaintenanceItemsByPlantTreeNodeID(SessionID, NodeID, Recursive, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the MaintenanceItem array for the node request, or throws the call's failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MaintenanceItem[] LanreRix.EndGetMaintenanceItemsByPlantTreeNodeID(System.IAsyncResult result) {
            return base.Channel.EndGetMaintenanceItemsByPlantTreeNodeID(result);
        }
        
        /// <summary>
        /// Three values come back in packing order. The two unboxing casts need a long at index 1
        /// and a bool at index 2.
        /// </summary>
        private System.IAsyncResult OnBeginGetMaintenanceItemsByPlantTreeNodeID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            long NodeID = ((long)(inValues[1]));
            // Casting a boxed bool only works if index 2 still holds Recursive. Adding a parameter
            // means updating the packing and this method together.
            bool Recursive = ((bool)(inValues[2]));
            return ((LanreRix)(this)).BeginGetMaintenanceItemsByPlantTreeNodeID(SessionID, NodeID, Recursive, callback, asyncState);
        }
        
        private object[] OnEndGetMaintenanceItemsByPlantTreeNodeID(System.IAsyncResult result) {
            // A channel failure in End is captured by InvokeAsync rather than propagated to the
            // caller.
            MaintenanceItem[] retVal = ((LanreRix)(this)).EndGetMaintenanceItemsByPlantTreeNodeID(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion for the node-based item lookup, on the captured context.
        /// </summary>
        private void OnGetMaintenanceItemsByPlantTreeNodeIDCompleted(object state) {
            if ((this.GetMaintenanceItemsByPlantTreeNodeIDCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMaintenanceItemsByPlantTreeNodeIDCompleted(this, new GetMaintenanceItemsByPlantTreeNodeIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetMaintenanceItemsByPlantTreeNodeIDAsync(string SessionID, long NodeID, bool Recursive) {
            // Passes null userState.
            this.GetMaintenanceItemsByPlantTreeNodeIDAsync(SessionID, NodeID, Recursive, null);
        }
        
        /// <remarks/>
        public void GetMaintenanceItemsByPlantTreeNodeIDAsync(string SessionID, long NodeID, bool Recursive, object userState) {
            // Lazy, cached delegate creation, as for the other operations.
            if ((this.onBeginGetMaintenanceItemsByPlantTreeNodeIDDelegate == null)) {
                this.onBeginGetMaintenanceItemsByPlantTreeNodeIDDelegate = new BeginOperationDelegate(this.OnBeginGetMaintenanceItemsByPlantTreeNodeID);
            }
            if ((this.onEndGetMaintenanceItemsByPlantTreeNodeIDDelegate == null)) {
                this.onEndGetMaintenanceItemsByPlantTreeNodeIDDelegate = new EndOperationDelegate(this.OnEndGetMaintenanceItemsByPlantTreeNodeID);
            }
            if ((this.onGetMaintenanceItemsByPlantTreeNodeIDCompletedDelegate == null)) {
                this.onGetMaintenanceItemsByPlantTreeNodeIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaintenanceItemsByPlantTreeNodeIDCompleted);
            }
            // Packs session, NodeID and Recursive. For example, ("s1", 7L, false) is read back as
            // session "s1", node 7, non-recursive.
            base.InvokeAsync(this.onBeginGetMaintenanceItemsByPlantTreeNodeIDDelegate, new object[] {
                        SessionID,
                        NodeID,
                        Recursive}, this.onEndGetMaintenanceItemsByPlantTreeNodeIDDelegate, this.onGetMaintenanceItemsByPlantTreeNodeIDCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Single-item lookup by ID, forwarded unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetMaintenanceItemByID(string SessionID, long ID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaintenanceItemByID(SessionID, ID, callback, asyncState);
        }
        
        /// <summary>
        /// Returns one MaintenanceItem rather than an array.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MaintenanceItem LanreRix.EndGetMaintenanceItemByID(System.IAsyncResult result) {
            return base.Channel.EndGetMaintenanceItemByID(result);
        }
        
        /// <summary>
        /// Session at index 0, ID at index 1.
        /// </summary>
        private System.IAsyncResult OnBeginGetMaintenanceItemByID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            // The boxed value must be a long, and GetMaintenanceItemByIDAsync guarantees that
            // through its parameter type.
            long ID = ((long)(inValues[1]));
            return ((LanreRix)(this)).BeginGetMaintenanceItemByID(SessionID, ID, callback, asyncState);
        }
        
        private object[] OnEndGetMaintenanceItemByID(System.IAsyncResult result) {
            // The single item, or null if the channel returned null, becomes element 0 of Results.
            MaintenanceItem retVal = ((LanreRix)(this)).EndGetMaintenanceItemByID(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetMaintenanceItemByIDCompleted if it has subscribers. Otherwise the result is
        /// discarded.
        /// </summary>
        private void OnGetMaintenanceItemByIDCompleted(object state) {
            if ((this.GetMaintenanceItemByIDCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMaintenanceItemByIDCompleted(this, new GetMaintenanceItemByIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetMaintenanceItemByIDAsync(string SessionID, long ID) {
            // Null userState overload.
            this.GetMaintenanceItemByIDAsync(SessionID, ID, null);
        }
        
        /// <remarks/>
        public void GetMaintenanceItemByIDAsync(string SessionID, long ID, object userState) {
            // The delegates are built once per client and reused.
            if ((this.onBeginGetMaintenanceItemByIDDelegate == null)) {
                this.onBeginGetMaintenanceItemByIDDelegate = new BeginOperationDelegate(this.OnBeginGetMaintenanceItemByID);
            }
            if ((this.onEndGetMaintenanceItemByIDDelegate == null)) {
                this.onEndGetMaintenanceItemByIDDelegate = new EndOperationDelegate(this.OnEndGetMaintenanceItemByID);
            }
            if ((this.onGetMaintenanceItemByIDCompletedDelegate == null)) {
                this.onGetMaintenanceItemByIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaintenanceItemByIDCompleted);
            }
            // Starts the call without blocking the caller, and the result comes back through the
            // event.
            base.InvokeAsync(this.onBeginGetMaintenanceItemByIDDelegate, new object[] {
                        SessionID,
                        ID}, this.onEndGetMaintenanceItemByIDDelegate, this.onGetMaintenanceItemByIDCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Batch item lookup. The IDs array reference is forwarded as received.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetMaintenanceItemsByID(string SessionID, long[] IDs, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaintenanceItemsByID(SessionID, IDs, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the MaintenanceItem array for the batch, or throws the call's failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MaintenanceItem[] LanreRix.EndGetMaintenanceItemsByID(System.IAsyncResult result) {
            return base.Channel.EndGetMaintenanceItemsByID(result);
        }
        
        /// <summary>
        /// Unpacks the session and the ID array by position.
        /// </summary>
        private System.IAsyncResult OnBeginGetMaintenanceItemsByID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            // A reference cast, so no copy is made, and a null array passes through.
            long[] IDs = ((long[])(inValues[1]));
            return ((LanreRix)(this)).BeginGetMaintenanceItemsByID(SessionID, IDs, callback, asyncState);
        }
        
        private object[] OnEndGetMaintenanceItemsByID(System.IAsyncResult result) {
            // The item array is stored whole as element 0 of Results.
            MaintenanceItem[] retVal = ((LanreRix)(this)).EndGetMaintenanceItemsByID(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion for the batch item call, on the captured context.
        /// </summary>
        private void OnGetMaintenanceItemsByIDCompleted(object state) {
            if ((this.GetMaintenanceItemsByIDCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMaintenanceItemsByIDCompleted(this, new GetMaintenanceItemsByIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetMaintenanceItemsByIDAsync(string SessionID, long[] IDs) {
            // Null userState overload.
            this.GetMaintenanceItemsByIDAsync(SessionID, IDs, null);
        }
        
        /// <remarks/>
        public void GetMaintenanceItemsByIDAsync(string SessionID, long[] IDs, object userState) {
            // Delegates are cached after the first call.
            if ((this.onBeginGetMaintenanceItemsByIDDelegate == null)) {
                this.onBeginGetMaintenanceItemsByIDDelegate = new BeginOperationDelegate(this.OnBeginGetMaintenanceItemsByID);
            }
            if ((this.onEndGetMaintenanceItemsByIDDelegate == null)) {
                this.onEndGetMaintenanceItemsByIDDelegate = new EndOperationDelegate(this.OnEndGetMaintenanceItemsByID);
            }
            if ((this.onGetMaintenanceItemsByIDCompletedDelegate == null)) {
                this.onGetMaintenanceItemsByIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaintenanceItemsByIDCompleted);
            }
            // Session then IDs, the order OnBeginGetMaintenanceItemsByID expects.
            base.InvokeAsync(this.onBeginGetMaintenanceItemsByIDDelegate, new object[] {
                        SessionID,
                        IDs}, this.onEndGetMaintenanceItemsByIDDelegate, this.onGetMaintenanceItemsByIDCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Filtered item lookup. The Filter array of NameValuePair is passed to the channel
        /// unchanged, and its meaning is decided by the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetMaintenanceItems(string SessionID, NameValuePair[] Filter, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaintenanceItems(SessionID, Filter, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from BeginGetMaintenanceItems. It returns the matching
        /// MaintenanceItem array or throws the call's failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MaintenanceItem[] LanreRix.EndGetMaintenanceItems(System.IAsyncResult result) {
            return base.Channel.EndGetMaintenanceItems(result);
        }
    }
}
#pragma warning restore 1591
