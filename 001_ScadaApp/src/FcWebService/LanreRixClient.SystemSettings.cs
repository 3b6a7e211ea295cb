/*
 * Exposes a remote service contract in the event-based asynchronous style, each operation built
 * from the same set of methods. A public ...Async method packs its arguments into an object array
 * and passes ClientBase.InvokeAsync three delegates cached in instance fields. InvokeAsync calls
 * the OnBegin handler, which unpacks the array by position and starts the call through the
 * explicit Begin implementation on Channel. When the call finishes, the OnEnd handler wraps the
 * End result in a one-element array. The OnCompleted handler is then posted to the captured
 * synchronization context and raises the public ...Completed event.
 */
namespace FcWebService {
    public partial class LanreRixClient : System.ServiceModel.ClientBase<LanreRix>, LanreRix {
        
        /// <summary>
        /// Starts the tariff lookup without blocking the caller. The reply is not returned here; it
        /// is routed to OnGetTariffCompleted. userState travels with the call unchanged, so a
        /// caller running several lookups at once can tell the replies apart.
        /// </summary>
        public void GetTariffAsync(string SessionID, string Name, object userState) {
            // Each of the three delegates is built only when its field is still null. Later calls
            // reuse the cached instance instead of allocating a new one per request.
            if ((this.onBeginGetTariffDelegate == null)) {
                this.onBeginGetTariffDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginGetTariff);
            }
            if ((this.onEndGetTariffDelegate == null)) {
                this.onEndGetTariffDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndGetTariff);
            }
            if ((this.onGetTariffCompletedDelegate == null)) {
                this.onGetTariffCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTariffCompleted);
            }
            // InvokeAsync returns at once. The begin delegate later receives this array as its
            // inValues, so the order SessionID, Name is the contract between the two.
            base.InvokeAsync(this.onBeginGetTariffDelegate, new object[] {
                        SessionID,
                        Name}, this.onEndGetTariffDelegate, this.onGetTariffCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit implementation of the contract's Begin method that adds nothing and forwards
        /// straight to the channel. The IAsyncResult it returns is the token EndGetTariffCosts
        /// needs. EditorBrowsable Advanced hides it from the default IntelliSense list, steering
        /// callers toward GetTariffCostsAsync.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult FcWebService.LanreRix.BeginGetTariffCosts(string SessionID, string Name, System.DateTime StartTime, System.DateTime EndTime, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTariffCosts(SessionID, Name, StartTime, EndTime, callback, asyncState);
        }
        
        /// <summary>
        /// Must be given the IAsyncResult from the matching Begin call. A service fault or
        /// communication error surfaces here as an exception thrown by the channel's End method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TariffCosts[] FcWebService.LanreRix.EndGetTariffCosts(System.IAsyncResult result) {
            return base.Channel.EndGetTariffCosts(result);
        }
        
        /// <summary>
        /// Runs inside InvokeAsync, receiving the array that GetTariffCostsAsync built. The
        /// asyncState passed on here belongs to InvokeAsync's own bookkeeping, not to the caller's
        /// userState.
        /// </summary>
        private System.IAsyncResult OnBeginGetTariffCosts(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // These are unboxing casts, so each index must hold exactly the type named. For
            // example, index 2 holds the DateTime boxed from StartTime; a value of another type at
            // that slot would throw InvalidCastException.
            string SessionID = ((string)(inValues[0]));
            string Name = ((string)(inValues[1]));
            System.DateTime StartTime = ((System.DateTime)(inValues[2]));
            System.DateTime EndTime = ((System.DateTime)(inValues[3]));
            // The Begin/End methods are explicit interface implementations, so they can only be
            // reached through a LanreRix reference. This cast routes the call to them and on to
            // Channel.
            return ((LanreRix)(this)).BeginGetTariffCosts(SessionID, Name, StartTime, EndTime, callback, asyncState);
        }
        
        /// <summary>
        /// Called by InvokeAsync after the remote call completes. InvokeAsync catches an exception
        /// thrown by EndGetTariffCosts and reports it through the completion arguments' Error
        /// instead of letting it reach the caller.
        /// </summary>
        private object[] OnEndGetTariffCosts(System.IAsyncResult result) {
            TariffCosts[] retVal = ((LanreRix)(this)).EndGetTariffCosts(result);
            // EndOperationDelegate must return an object array. This single element is what later
            // arrives as Results in the completion arguments.
            return new object[] {
                        retVal};
        }
        
        /// <summary>
        /// Reached through the SendOrPostCallback, so it runs on the synchronization context
        /// captured when GetTariffCostsAsync was called, such as a UI thread.
        /// </summary>
        private void OnGetTariffCostsCompleted(object state) {
            // If no handler is attached, the result and any error are discarded here without
            // notice.
            if ((this.GetTariffCostsCompleted != null)) {
                // The state is the InvokeAsyncCompletedEventArgs that InvokeAsync assembled from
                // the end handler's array, the caught error, the cancel flag and the caller's
                // userState.
                System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                // Copies those four values into the typed event arguments that subscribers
                // receive, with this client as sender.
                this.GetTariffCostsCompleted(this, new GetTariffCostsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload: passing null as userState means the completion arguments carry
        /// null in UserState.
        /// </summary>
        public void GetTariffCostsAsync(string SessionID, string Name, System.DateTime StartTime, System.DateTime EndTime) {
            this.GetTariffCostsAsync(SessionID, Name, StartTime, EndTime, null);
        }
        
        /// <summary>
        /// Same flow as every other operation here: cache the delegates, box the arguments, then
        /// let InvokeAsync drive begin, end and completion.
        /// </summary>
        public void GetTariffCostsAsync(string SessionID, string Name, System.DateTime StartTime, System.DateTime EndTime, object userState) {
            if ((this.onBeginGetTariffCostsDelegate == null)) {
                this.onBeginGetTariffCostsDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginGetTariffCosts);
            }
            if ((this.onEndGetTariffCostsDelegate == null)) {
                this.onEndGetTariffCostsDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndGetTariffCosts);
            }
            if ((this.onGetTariffCostsCompletedDelegate == null)) {
                this.onGetTariffCostsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTariffCostsCompleted);
            }
            // The four values are boxed at indexes 0 to 3, the same positions
            // OnBeginGetTariffCosts reads back. Reordering one side without the other would swap
            // StartTime and EndTime silently, or fail a cast.
            base.InvokeAsync(this.onBeginGetTariffCostsDelegate, new object[] {
                        SessionID,
                        Name,
                        StartTime,
                        EndTime}, this.onEndGetTariffCostsDelegate, this.onGetTariffCostsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Like the name-based cost query, but it selects the tariff by a long ID. The channel
        /// receives the arguments unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult FcWebService.LanreRix.BeginGetTariffCostsByID(string SessionID, long ID, System.DateTime StartTime, System.DateTime EndTime, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTariffCostsByID(SessionID, ID, StartTime, EndTime, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TariffCosts[] FcWebService.LanreRix.EndGetTariffCostsByID(System.IAsyncResult result) {
            return base.Channel.EndGetTariffCostsByID(result);
        }
        
        /// <summary>
        /// Unpacks the array GetTariffCostsByIDAsync built, then starts the call through the
        /// explicit interface member.
        /// </summary>
        private System.IAsyncResult OnBeginGetTariffCostsByID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            // ID was boxed from a long parameter, so unboxing it as long succeeds; for example, 42
            // stored as long comes back as 42. If an int were boxed at that slot instead, the cast
            // would throw InvalidCastException.
            long ID = ((long)(inValues[1]));
            System.DateTime StartTime = ((System.DateTime)(inValues[2]));
            System.DateTime EndTime = ((System.DateTime)(inValues[3]));
            return ((LanreRix)(this)).BeginGetTariffCostsByID(SessionID, ID, StartTime, EndTime, callback, asyncState);
        }
        
        /// <summary>
        /// The TariffCosts array the service returned becomes the only element of the results
        /// array, as in the name-based version.
        /// </summary>
        private object[] OnEndGetTariffCostsByID(System.IAsyncResult result) {
            TariffCosts[] retVal = ((LanreRix)(this)).EndGetTariffCostsByID(result);
            return new object[] {
                        retVal};
        }
        
        /// <summary>
        /// Runs on the captured context and passes the raw completion values on to
        /// GetTariffCostsByIDCompleted subscribers.
        /// </summary>
        private void OnGetTariffCostsByIDCompleted(object state) {
            if ((this.GetTariffCostsByIDCompleted != null)) {
                System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTariffCostsByIDCompleted(this, new GetTariffCostsByIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload; replies from calls made through it cannot be told apart by
        /// UserState.
        /// </summary>
        public void GetTariffCostsByIDAsync(string SessionID, long ID, System.DateTime StartTime, System.DateTime EndTime) {
            this.GetTariffCostsByIDAsync(SessionID, ID, StartTime, EndTime, null);
        }
        
        /// <summary>
        /// Delegates are cached in their own fields for this operation, independent of the
        /// name-based cost query's fields.
        /// </summary>
        public void GetTariffCostsByIDAsync(string SessionID, long ID, System.DateTime StartTime, System.DateTime EndTime, object userState) {
            if ((this.onBeginGetTariffCostsByIDDelegate == null)) {
                this.onBeginGetTariffCostsByIDDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginGetTariffCostsByID);
            }
            if ((this.onEndGetTariffCostsByIDDelegate == null)) {
                this.onEndGetTariffCostsByIDDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndGetTariffCostsByID);
            }
            if ((this.onGetTariffCostsByIDCompletedDelegate == null)) {
                this.onGetTariffCostsByIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTariffCostsByIDCompleted);
            }
            // The boxing order SessionID, ID, StartTime, EndTime must match indexes 0 to 3 in
            // OnBeginGetTariffCostsByID.
            base.InvokeAsync(this.onBeginGetTariffCostsByIDDelegate, new object[] {
                        SessionID,
                        ID,
                        StartTime,
                        EndTime}, this.onEndGetTariffCostsByIDDelegate, this.onGetTariffCostsByIDCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the filter string, time range, resolution and flag to the channel as given,
        /// with no checks on them in this client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult FcWebService.LanreRix.BeginGetGroupItemValuesByEGemFilter(string SessionID, string eGemFilter, System.DateTime StartTime, System.DateTime EndTime, ArchiveResolutions Resolution, int Flag, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGroupItemValuesByEGemFilter(SessionID, eGemFilter, StartTime, EndTime, Resolution, Flag, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GroupItemValues[] FcWebService.LanreRix.EndGetGroupItemValuesByEGemFilter(System.IAsyncResult result) {
            return base.Channel.EndGetGroupItemValuesByEGemFilter(result);
        }
        
        /// <summary>
        /// Reads six positional arguments, the most of any operation here. Each index must match
        /// the order in GetGroupItemValuesByEGemFilterAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetGroupItemValuesByEGemFilter(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            string eGemFilter = ((string)(inValues[1]));
            System.DateTime StartTime = ((System.DateTime)(inValues[2]));
            System.DateTime EndTime = ((System.DateTime)(inValues[3]));
            // Resolution sits at index 4 and Flag at index 5. Both were boxed from parameters of
            // exactly these types, which is what lets the unboxing casts succeed.
            ArchiveResolutions Resolution = ((ArchiveResolutions)(inValues[4]));
            int Flag = ((int)(inValues[5]));
            return ((LanreRix)(this)).BeginGetGroupItemValuesByEGemFilter(SessionID, eGemFilter, StartTime, EndTime, Resolution, Flag, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the GroupItemValues array in the one-element array that InvokeAsync expects from
        /// an end delegate.
        /// </summary>
        private object[] OnEndGetGroupItemValuesByEGemFilter(System.IAsyncResult result) {
            GroupItemValues[] retVal = ((LanreRix)(this)).EndGetGroupItemValuesByEGemFilter(result);
            return new object[] {
                        retVal};
        }
        
        /// <summary>
        /// Raises GetGroupItemValuesByEGemFilterCompleted only when a handler is attached. The cast
        /// assumes the state is always the InvokeAsyncCompletedEventArgs built by InvokeAsync.
        /// </summary>
        private void OnGetGroupItemValuesByEGemFilterCompleted(object state) {
            if ((this.GetGroupItemValuesByEGemFilterCompleted != null)) {
                System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.GetGroupItemValuesByEGemFilterCompleted(this, new GetGroupItemValuesByEGemFilterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards every argument unchanged and adds a null userState.
        /// </summary>
        public void GetGroupItemValuesByEGemFilterAsync(string SessionID, string eGemFilter, System.DateTime StartTime, System.DateTime EndTime, ArchiveResolutions Resolution, int Flag) {
            this.GetGroupItemValuesByEGemFilterAsync(SessionID, eGemFilter, StartTime, EndTime, Resolution, Flag, null);
        }
        
        /// <summary>
        /// Lazily creates and caches this operation's three delegates, then queues the call.
        /// </summary>
        public void GetGroupItemValuesByEGemFilterAsync(string SessionID, string eGemFilter, System.DateTime StartTime, System.DateTime EndTime, ArchiveResolutions Resolution, int Flag, object userState) {
            if ((this.onBeginGetGroupItemValuesByEGemFilterDelegate == null)) {
                this.onBeginGetGroupItemValuesByEGemFilterDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginGetGroupItemValuesByEGemFilter);
            }
            if ((this.onEndGetGroupItemValuesByEGemFilterDelegate == null)) {
                this.onEndGetGroupItemValuesByEGemFilterDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndGetGroupItemValuesByEGemFilter);
            }
            if ((this.onGetGroupItemValuesByEGemFilterCompletedDelegate == null)) {
                this.onGetGroupItemValuesByEGemFilterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetGroupItemValuesByEGemFilterCompleted);
            }
            // Six values are boxed in the order that OnBeginGetGroupItemValuesByEGemFilter reads
            // them by index.
            base.InvokeAsync(this.onBeginGetGroupItemValuesByEGemFilterDelegate, new object[] {
                        SessionID,
                        eGemFilter,
                        StartTime,
                        EndTime,
                        Resolution,
                        Flag}, this.onEndGetGroupItemValuesByEGemFilterDelegate, this.onGetGroupItemValuesByEGemFilterCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes only the session ID and forwards it to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult FcWebService.LanreRix.BeginGetUsers(string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUsers(SessionID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        User[] FcWebService.LanreRix.EndGetUsers(System.IAsyncResult result) {
            return base.Channel.EndGetUsers(result);
        }
        
        /// <summary>
        /// A one-element array is expected here; index 0 is the SessionID that GetUsersAsync boxed.
        /// </summary>
        private System.IAsyncResult OnBeginGetUsers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            return ((LanreRix)(this)).BeginGetUsers(SessionID, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the User array from the End call for InvokeAsync.
        /// </summary>
        private object[] OnEndGetUsers(System.IAsyncResult result) {
            User[] retVal = ((LanreRix)(this)).EndGetUsers(result);
            return new object[] {
                        retVal};
        }
        
        /// <summary>
        /// Publishes the user list, or the caught error, to GetUsersCompleted handlers on the
        /// captured context.
        /// </summary>
        private void OnGetUsersCompleted(object state) {
            if ((this.GetUsersCompleted != null)) {
                System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.GetUsersCompleted(this, new GetUsersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetUsersAsync(string SessionID) {
            this.GetUsersAsync(SessionID, null);
        }
        
        /// <summary>
        /// Same lazy delegate caching as the other operations, with a one-element argument array.
        /// </summary>
        public void GetUsersAsync(string SessionID, object userState) {
            if ((this.onBeginGetUsersDelegate == null)) {
                this.onBeginGetUsersDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginGetUsers);
            }
            if ((this.onEndGetUsersDelegate == null)) {
                this.onEndGetUsersDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndGetUsers);
            }
            if ((this.onGetUsersCompletedDelegate == null)) {
                this.onGetUsersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUsersCompleted);
            }
            base.InvokeAsync(this.onBeginGetUsersDelegate, new object[] {
                        SessionID}, this.onEndGetUsersDelegate, this.onGetUsersCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Session-only query forwarded to the channel, shaped like the user query.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult FcWebService.LanreRix.BeginGetUserGroups(string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUserGroups(SessionID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UserGroup[] FcWebService.LanreRix.EndGetUserGroups(System.IAsyncResult result) {
            return base.Channel.EndGetUserGroups(result);
        }
        
        /// <summary>
        /// Reads the SessionID at index 0 of the array built by GetUserGroupsAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetUserGroups(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            return ((LanreRix)(this)).BeginGetUserGroups(SessionID, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the UserGroup array as the single result element.
        /// </summary>
        private object[] OnEndGetUserGroups(System.IAsyncResult result) {
            UserGroup[] retVal = ((LanreRix)(this)).EndGetUserGroups(result);
            return new object[] {
                        retVal};
        }
        
        /// <summary>
        /// Forwards the completion values to GetUserGroupsCompleted subscribers, if any are
        /// attached.
        /// </summary>
        private void OnGetUserGroupsCompleted(object state) {
            if ((this.GetUserGroupsCompleted != null)) {
                System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.GetUserGroupsCompleted(this, new GetUserGroupsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetUserGroupsAsync(string SessionID) {
            this.GetUserGroupsAsync(SessionID, null);
        }
        
        /// <summary>
        /// Caches the three delegates on first use and passes SessionID as the only boxed argument.
        /// </summary>
        public void GetUserGroupsAsync(string SessionID, object userState) {
            if ((this.onBeginGetUserGroupsDelegate == null)) {
                this.onBeginGetUserGroupsDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginGetUserGroups);
            }
            if ((this.onEndGetUserGroupsDelegate == null)) {
                this.onEndGetUserGroupsDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndGetUserGroups);
            }
            if ((this.onGetUserGroupsCompletedDelegate == null)) {
                this.onGetUserGroupsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUserGroupsCompleted);
            }
            base.InvokeAsync(this.onBeginGetUserGroupsDelegate, new object[] {
                        SessionID}, this.onEndGetUserGroupsDelegate, this.onGetUserGroupsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This is the only operation here without a session ID; only the callback and state reach
        /// the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult FcWebService.LanreRix.BeginGetCurrentServerTime(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCurrentServerTime(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.DateTimeOffset FcWebService.LanreRix.EndGetCurrentServerTime(System.IAsyncResult result) {
            return base.Channel.EndGetCurrentServerTime(result);
        }
        
        /// <summary>
        /// inValues is ignored because this operation has no arguments. That is why
        /// GetCurrentServerTimeAsync can pass null for the array.
        /// </summary>
        private System.IAsyncResult OnBeginGetCurrentServerTime(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((LanreRix)(this)).BeginGetCurrentServerTime(callback, asyncState);
        }
        
        private object[] OnEndGetCurrentServerTime(System.IAsyncResult result) {
            // The DateTimeOffset is boxed into the result array, keeping the time and its offset
            // together in one value.
            System.DateTimeOffset retVal = ((LanreRix)(this)).EndGetCurrentServerTime(result);
            return new object[] {
                        retVal};
        }
        
        /// <summary>
        /// Delivers the boxed DateTimeOffset through GetCurrentServerTimeCompletedEventArgs on the
        /// captured context.
        /// </summary>
        private void OnGetCurrentServerTimeCompleted(object state) {
            if ((this.GetCurrentServerTimeCompleted != null)) {
                System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCurrentServerTimeCompleted(this, new GetCurrentServerTimeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCurrentServerTimeAsync() {
            this.GetCurrentServerTimeAsync(null);
        }
        
        /// <summary>
        /// Follows the same caching steps as the other operations, but has no arguments to pack.
        /// </summary>
        public void GetCurrentServerTimeAsync(object userState) {
            if ((this.onBeginGetCurrentServerTimeDelegate == null)) {
                this.onBeginGetCurrentServerTimeDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginGetCurrentServerTime);
            }
            if ((this.onEndGetCurrentServerTimeDelegate == null)) {
                this.onEndGetCurrentServerTimeDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndGetCurrentServerTime);
            }
            if ((this.onGetCurrentServerTimeCompletedDelegate == null)) {
                this.onGetCurrentServerTimeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCurrentServerTimeCompleted);
            }
            // null replaces the argument array because OnBeginGetCurrentServerTime never reads it.
            base.InvokeAsync(this.onBeginGetCurrentServerTimeDelegate, null, this.onEndGetCurrentServerTimeDelegate, this.onGetCurrentServerTimeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards a single module name with the session ID to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult FcWebService.LanreRix.BeginIsModuleAvailable(string SessionID, string ModuleName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsModuleAvailable(SessionID, ModuleName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool FcWebService.LanreRix.EndIsModuleAvailable(System.IAsyncResult result) {
            return base.Channel.EndIsModuleAvailable(result);
        }
        
        /// <summary>
        /// Index 0 holds SessionID and index 1 holds ModuleName, as boxed by
        /// IsModuleAvailableAsync.
        /// </summary>
        private System.IAsyncResult OnBeginIsModuleAvailable(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            string ModuleName = ((string)(inValues[1]));
            return ((LanreRix)(this)).BeginIsModuleAvailable(SessionID, ModuleName, callback, asyncState);
        }
        
        /// <summary>
        /// The bool result is boxed into the one-element array; it is unboxed again only inside the
        /// typed event arguments.
        /// </summary>
        private object[] OnEndIsModuleAvailable(System.IAsyncResult result) {
            bool retVal = ((LanreRix)(this)).EndIsModuleAvailable(result);
            return new object[] {
                        retVal};
        }
        
        /// <summary>
        /// Raises IsModuleAvailableCompleted with the boxed bool, the error, the cancel flag and
        /// userState.
        /// </summary>
        private void OnIsModuleAvailableCompleted(object state) {
            if ((this.IsModuleAvailableCompleted != null)) {
                System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.IsModuleAvailableCompleted(this, new IsModuleAvailableCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void IsModuleAvailableAsync(string SessionID, string ModuleName) {
            this.IsModuleAvailableAsync(SessionID, ModuleName, null);
        }
        
        /// <summary>
        /// Caches delegates on first use, then queues the call with two boxed strings.
        /// </summary>
        public void IsModuleAvailableAsync(string SessionID, string ModuleName, object userState) {
            if ((this.onBeginIsModuleAvailableDelegate == null)) {
                this.onBeginIsModuleAvailableDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginIsModuleAvailable);
            }
            if ((this.onEndIsModuleAvailableDelegate == null)) {
                this.onEndIsModuleAvailableDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndIsModuleAvailable);
            }
            if ((this.onIsModuleAvailableCompletedDelegate == null)) {
                this.onIsModuleAvailableCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsModuleAvailableCompleted);
            }
            base.InvokeAsync(this.onBeginIsModuleAvailableDelegate, new object[] {
                        SessionID,
                        ModuleName}, this.onEndIsModuleAvailableDelegate, this.onIsModuleAvailableCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Batch form of the single-module check: it sends a string array and gets NameValuePair
        /// entries back.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult FcWebService.LanreRix.BeginCheckModuleAvailability(string SessionID, string[] ModuleNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckModuleAvailability(SessionID, ModuleNames, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        NameValuePair[] FcWebService.LanreRix.EndCheckModuleAvailability(System.IAsyncResult result) {
            return base.Channel.EndCheckModuleAvailability(result);
        }
        
        /// <summary>
        /// Index 1 is cast back to string[]; the array reference reaches the channel as it was
        /// given to CheckModuleAvailabilityAsync.
        /// </summary>
        private System.IAsyncResult OnBeginCheckModuleAvailability(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            string[] ModuleNames = ((string[])(inValues[1]));
            return ((LanreRix)(this)).BeginCheckModuleAvailability(SessionID, ModuleNames, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the NameValuePair array as the single result element.
        /// </summary>
        private object[] OnEndCheckModuleAvailability(System.IAsyncResult result) {
            NameValuePair[] retVal = ((LanreRix)(this)).EndCheckModuleAvailability(result);
            return new object[] {
                        retVal};
        }
        
        /// <summary>
        /// Reports the batch result to CheckModuleAvailabilityCompleted handlers on the captured
        /// context.
        /// </summary>
        private void OnCheckModuleAvailabilityCompleted(object state) {
            if ((this.CheckModuleAvailabilityCompleted != null)) {
                System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.CheckModuleAvailabilityCompleted(this, new CheckModuleAvailabilityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CheckModuleAvailabilityAsync(string SessionID, string[] ModuleNames) {
            this.CheckModuleAvailabilityAsync(SessionID, ModuleNames, null);
        }
        
        /// <summary>
        /// The ModuleNames array is boxed as one element at index 1, not spread across several
        /// slots.
        /// </summary>
        public void CheckModuleAvailabilityAsync(string SessionID, string[] ModuleNames, object userState) {
            if ((this.onBeginCheckModuleAvailabilityDelegate == null)) {
                this.onBeginCheckModuleAvailabilityDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginCheckModuleAvailability);
            }
            if ((this.onEndCheckModuleAvailabilityDelegate == null)) {
                this.onEndCheckModuleAvailabilityDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndCheckModuleAvailability);
            }
            if ((this.onCheckModuleAvailabilityCompletedDelegate == null)) {
                this.onCheckModuleAvailabilityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckModuleAvailabilityCompleted);
            }
            base.InvokeAsync(this.onBeginCheckModuleAvailabilityDelegate, new object[] {
                        SessionID,
                        ModuleNames}, this.onEndCheckModuleAvailabilityDelegate, this.onCheckModuleAvailabilityCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Requests a single setting by name; the End call returns an untyped object.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult FcWebService.LanreRix.BeginGetSystemSetting(string SessionID, string SystemSetting, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSystemSetting(SessionID, SystemSetting, callback, asyncState);
        }
        
        /// <summary>
        /// Returns object, so the setting's concrete type is decided by what the channel
        /// deserializes. Handlers have to test or cast the value themselves.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        object FcWebService.LanreRix.EndGetSystemSetting(System.IAsyncResult result) {
            return base.Channel.EndGetSystemSetting(result);
        }
        
        private System.IAsyncResult OnBeginGetSystemSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            string SystemSetting = ((string)(inValues[1]));
            return ((LanreRix)(this)).BeginGetSystemSetting(SessionID, SystemSetting, callback, asyncState);
        }
        
        /// <summary>
        /// The untyped setting value is wrapped unchanged as Results' only element.
        /// </summary>
        private object[] OnEndGetSystemSetting(System.IAsyncResult result) {
            object retVal = ((LanreRix)(this)).EndGetSystemSetting(result);
            return new object[] {
                        retVal};
        }
        
        /// <summary>
        /// Passes the untyped value to GetSystemSettingCompleted handlers along with the error,
        /// cancel flag and userState.
        /// </summary>
        private void OnGetSystemSettingCompleted(object state) {
            if ((this.GetSystemSettingCompleted != null)) {
                System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSystemSettingCompleted(this, new GetSystemSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSystemSettingAsync(string SessionID, string SystemSetting) {
            this.GetSystemSettingAsync(SessionID, SystemSetting, null);
        }
        
        /// <summary>
        /// Caches the three delegates, then boxes SessionID and the setting name in the order
        /// OnBeginGetSystemSetting reads them.
        /// </summary>
        public void GetSystemSettingAsync(string SessionID, string SystemSetting, object userState) {
            if ((this.onBeginGetSystemSettingDelegate == null)) {
                this.onBeginGetSystemSettingDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginGetSystemSetting);
            }
            if ((this.onEndGetSystemSettingDelegate == null)) {
                this.onEndGetSystemSettingDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndGetSystemSetting);
            }
            if ((this.onGetSystemSettingCompletedDelegate == null)) {
                this.onGetSystemSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSystemSettingCompleted);
            }
            base.InvokeAsync(this.onBeginGetSystemSettingDelegate, new object[] {
                        SessionID,
                        SystemSetting}, this.onEndGetSystemSettingDelegate, this.onGetSystemSettingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Batch form of the single-setting call: names go in as a string array, and NameValuePair
        /// entries come back.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult FcWebService.LanreRix.BeginGetSystemSettings(string SessionID, string[] SystemSettings, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSystemSettings(SessionID, SystemSettings, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        NameValuePair[] FcWebService.LanreRix.EndGetSystemSettings(System.IAsyncResult result) {
            return base.Channel.EndGetSystemSettings(result);
        }
        
        /// <summary>
        /// Index 1 is the settings-name array as a whole, matching how GetSystemSettingsAsync packs
        /// it.
        /// </summary>
        private System.IAsyncResult OnBeginGetSystemSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            string[] SystemSettings = ((string[])(inValues[1]));
            return ((LanreRix)(this)).BeginGetSystemSettings(SessionID, SystemSettings, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the NameValuePair array for InvokeAsync's results.
        /// </summary>
        private object[] OnEndGetSystemSettings(System.IAsyncResult result) {
            NameValuePair[] retVal = ((LanreRix)(this)).EndGetSystemSettings(result);
            return new object[] {
                        retVal};
        }
        
        /// <summary>
        /// Publishes the batch of settings to GetSystemSettingsCompleted subscribers on the
        /// captured context.
        /// </summary>
        private void OnGetSystemSettingsCompleted(object state) {
            if ((this.GetSystemSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSystemSettingsCompleted(this, new GetSystemSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSystemSettingsAsync(string SessionID, string[] SystemSettings) {
            this.GetSystemSettingsAsync(SessionID, SystemSettings, null);
        }
        
        /// <summary>
        /// Same lazy caching and two-element argument array as the single-setting variant.
        /// </summary>
        public void GetSystemSettingsAsync(string SessionID, string[] SystemSettings, object userState) {
            if ((this.onBeginGetSystemSettingsDelegate == null)) {
                this.onBeginGetSystemSettingsDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginGetSystemSettings);
            }
            if ((this.onEndGetSystemSettingsDelegate == null)) {
                this.onEndGetSystemSettingsDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndGetSystemSettings);
            }
            if ((this.onGetSystemSettingsCompletedDelegate == null)) {
                this.onGetSystemSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSystemSettingsCompleted);
            }
            base.InvokeAsync(this.onBeginGetSystemSettingsDelegate, new object[] {
                        SessionID,
                        SystemSettings}, this.onEndGetSystemSettingsDelegate, this.onGetSystemSettingsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the session ID and value to the channel like the other explicit Begin methods.
        /// The returned IAsyncResult is the token the matching End call expects.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult FcWebService.LanreRix.BeginGetLocalizedConfigurationString(string sessionID, string value, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLocalizedConfigurationString(sessionID, value, callback, asyncState);
        }
    }
}
