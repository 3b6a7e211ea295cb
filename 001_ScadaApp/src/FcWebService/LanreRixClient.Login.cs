/*
 * Exposes remote service operations (free attribute values, login, logout, user lookup, access
 * permissions, event registration and changed-data requests) in the event-based async pattern of
 * WCF's ClientBase. Each public XxxAsync method lazily caches three delegates and passes them, its
 * arguments packed into an object array, and userState to base.InvokeAsync. ClientBase then calls
 * OnBeginXxx, which unpacks the array by index and calls the explicit LanreRix.BeginXxx member;
 * that member forwards to base.Channel. On completion, OnEndXxx wraps EndXxx's result in a
 * one-element array, and OnXxxCompleted raises a typed event. The order of values in each array
 * must match the casts in OnBeginXxx.
 */
namespace FcWebService {
    using System.ComponentModel;
    using System;
    using System.Xml.Serialization;
    using System.ServiceModel;

    public partial class LanreRixClient : System.ServiceModel.ClientBase<LanreRix>, LanreRix {

        /// <summary>
        /// Packs five arguments in the order SessionID, FreeAttributeID, FreeAttributeValue,
        /// FilterTag, FilterPVTypes. The method passed as the begin delegate must read them back at
        /// indexes 0 to 4. FreeAttributeValue is typed object, so whatever the caller passes is
        /// boxed and handed on as is, with no type check in this method.
        /// </summary>
        public void GetFreeAttributeValuePVListAsync(string SessionID, long FreeAttributeID, object FreeAttributeValue, string FilterTag, PVTypes[] FilterPVTypes, object userState) {
            // Each of the three delegates is built only on the first call and kept in a field.
            // Later calls on the same client instance reuse them instead of allocating three new
            // delegates per request.
            if ((this.onBeginGetFreeAttributeValuePVListDelegate == null)) {
                this.onBeginGetFreeAttributeValuePVListDelegate = new BeginOperationDelegate(this.OnBeginGetFreeAttributeValuePVList);
            }
            if ((this.onEndGetFreeAttributeValuePVListDelegate == null)) {
                this.onEndGetFreeAttributeValuePVListDelegate = new EndOperationDelegate(this.OnEndGetFreeAttributeValuePVList);
            }
            if ((this.onGetFreeAttributeValuePVListCompletedDelegate == null)) {
                // This is a SendOrPostCallback rather than a plain delegate because ClientBase
                // posts the completion through the SynchronizationContext captured when
                // InvokeAsync was called. In a UI application the completion therefore runs on the
                // thread that started the call.
                this.onGetFreeAttributeValuePVListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFreeAttributeValuePVListCompleted);
            }
            // InvokeAsync returns at once. The result, an exception or a cancellation arrives only
            // through the completed callback, so a caller that needs the outcome must attach its
            // handler before starting the call.
            base.InvokeAsync(this.onBeginGetFreeAttributeValuePVListDelegate, new object[] {
                        SessionID,
                        FreeAttributeID,
                        FreeAttributeValue,
                        FilterTag,
                        FilterPVTypes}, this.onEndGetFreeAttributeValuePVListDelegate, this.onGetFreeAttributeValuePVListCompletedDelegate, userState);
        }

        /// <summary>
        /// EditorBrowsable Advanced hides this explicit member from default IntelliSense listings,
        /// which steers callers toward the event-based XxxAsync methods. It changes nothing at run
        /// time.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetFreeAttributeValuesByPEIDs(string SessionID, long[] PEIDs, System.AsyncCallback callback, object asyncState) {
            // Forwards straight to the channel proxy that ClientBase manages for this endpoint.
            // The IAsyncResult returned here is the token that the matching End call must receive.
            return base.Channel.BeginGetFreeAttributeValuesByPEIDs(SessionID, PEIDs, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FreeAttributeValue[] LanreRix.EndGetFreeAttributeValuesByPEIDs(System.IAsyncResult result) {
            // A service fault or communication error for this call is thrown here. When the call
            // was started through InvokeAsync, ClientBase catches that exception and reports it as
            // Error in the completion arguments instead of letting it escape.
            return base.Channel.EndGetFreeAttributeValuesByPEIDs(result);
        }

        /// <summary>
        /// Reads inValues by the positions used in GetFreeAttributeValuesByPEIDsAsync: index 0 is
        /// the session string and index 1 is the PEID array. Both are reference casts, so a null
        /// PEIDs passes through to the channel as null.
        /// </summary>
        private System.IAsyncResult OnBeginGetFreeAttributeValuesByPEIDs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            long[] PEIDs = ((long[])(inValues[1]));
            // The cast to LanreRix is required because the Begin/End pair is implemented
            // explicitly. Calling it through "this" alone would not compile. The cast still routes
            // through the channel wrapper above.
            return ((LanreRix)(this)).BeginGetFreeAttributeValuesByPEIDs(SessionID, PEIDs, callback, asyncState);
        }

        /// <summary>
        /// EndOperationDelegate must return object[], so the single return value is wrapped in a
        /// one-element array. ClientBase hands this array to the completion arguments as Results.
        /// </summary>
        private object[] OnEndGetFreeAttributeValuesByPEIDs(System.IAsyncResult result) {
            FreeAttributeValue[] retVal = ((LanreRix)(this)).EndGetFreeAttributeValuesByPEIDs(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// state is the InvokeAsyncCompletedEventArgs that ClientBase posts. If no handler is
        /// subscribed, the outcome, including any Error, is dropped without notice.
        /// </summary>
        private void OnGetFreeAttributeValuesByPEIDsCompleted(object state) {
            if ((this.GetFreeAttributeValuesByPEIDsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied into the typed arguments.
                // When End threw, Error is set and Results is null, because
                // OnEndGetFreeAttributeValuesByPEIDs never returned an array.
                this.GetFreeAttributeValuesByPEIDsCompleted(this, new GetFreeAttributeValuesByPEIDsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload that passes a null userState. A caller that runs several of these
        /// requests at once and needs to tell the completions apart should use the overload that
        /// takes a distinct userState.
        /// </summary>
        public void GetFreeAttributeValuesByPEIDsAsync(string SessionID, long[] PEIDs) {
            this.GetFreeAttributeValuesByPEIDsAsync(SessionID, PEIDs, null);
        }

        /// <summary>
        /// Follows the same lazy-delegate and InvokeAsync sequence as the other XxxAsync methods in
        /// this class.
        /// </summary>
        public void GetFreeAttributeValuesByPEIDsAsync(string SessionID, long[] PEIDs, object userState) {
            if ((this.onBeginGetFreeAttributeValuesByPEIDsDelegate == null)) {
                this.onBeginGetFreeAttributeValuesByPEIDsDelegate = new BeginOperationDelegate(this.OnBeginGetFreeAttributeValuesByPEIDs);
            }
            if ((this.onEndGetFreeAttributeValuesByPEIDsDelegate == null)) {
                this.onEndGetFreeAttributeValuesByPEIDsDelegate = new EndOperationDelegate(this.OnEndGetFreeAttributeValuesByPEIDs);
            }
            if ((this.onGetFreeAttributeValuesByPEIDsCompletedDelegate == null)) {
                this.onGetFreeAttributeValuesByPEIDsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFreeAttributeValuesByPEIDsCompleted);
            }
            // The array holds SessionID and then PEIDs, which OnBeginGetFreeAttributeValuesByPEIDs
            // reads at indexes 0 and 1. Reordering only one side makes the cast to long[] fail
            // with InvalidCastException.
            base.InvokeAsync(this.onBeginGetFreeAttributeValuesByPEIDsDelegate, new object[] {
                        SessionID,
                        PEIDs}, this.onEndGetFreeAttributeValuesByPEIDsDelegate, this.onGetFreeAttributeValuesByPEIDsCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetPlantTreeNodeFreeAttributeValue(string SessionID, long NodeID, string FreeAttributeName, System.AsyncCallback callback, object asyncState) {
            // Forwards to the channel proxy. The returned token must later be passed to
            // EndGetPlantTreeNodeFreeAttributeValue.
            return base.Channel.BeginGetPlantTreeNodeFreeAttributeValue(SessionID, NodeID, FreeAttributeName, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FreeAttributeValue LanreRix.EndGetPlantTreeNodeFreeAttributeValue(System.IAsyncResult result) {
            // Returns a single FreeAttributeValue rather than an array. A channel error is thrown
            // here and turned into Error by ClientBase.
            return base.Channel.EndGetPlantTreeNodeFreeAttributeValue(result);
        }

        private System.IAsyncResult OnBeginGetPlantTreeNodeFreeAttributeValue(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            // NodeID arrives as a boxed long. Unboxing needs the exact type, so a boxed int would
            // throw InvalidCastException instead of converting. The public overloads take long,
            // which rules that out for calls made through them.
            long NodeID = ((long)(inValues[1]));
            string FreeAttributeName = ((string)(inValues[2]));
            return ((LanreRix)(this)).BeginGetPlantTreeNodeFreeAttributeValue(SessionID, NodeID, FreeAttributeName, callback, asyncState);
        }

        private object[] OnEndGetPlantTreeNodeFreeAttributeValue(System.IAsyncResult result) {
            // The single value, possibly null, still goes into a one-element array, so Results
            // always has one element whenever End succeeds.
            FreeAttributeValue retVal = ((LanreRix)(this)).EndGetPlantTreeNodeFreeAttributeValue(result);
            return new object[] {
                    retVal};
        }

        private void OnGetPlantTreeNodeFreeAttributeValueCompleted(object state) {
            // With no subscriber, the completed value is discarded.
            if ((this.GetPlantTreeNodeFreeAttributeValueCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetPlantTreeNodeFreeAttributeValueCompleted(this, new GetPlantTreeNodeFreeAttributeValueCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetPlantTreeNodeFreeAttributeValueAsync(string SessionID, long NodeID, string FreeAttributeName) {
            // Passes a null userState through to the full overload.
            this.GetPlantTreeNodeFreeAttributeValueAsync(SessionID, NodeID, FreeAttributeName, null);
        }

        public void GetPlantTreeNodeFreeAttributeValueAsync(string SessionID, long NodeID, string FreeAttributeName, object userState) {
            if ((this.onBeginGetPlantTreeNodeFreeAttributeValueDelegate == null)) {
                this.onBeginGetPlantTreeNodeFreeAttributeValueDelegate = new BeginOperationDelegate(this.OnBeginGetPlantTreeNodeFreeAttributeValue);
            }
            if ((this.onEndGetPlantTreeNodeFreeAttributeValueDelegate == null)) {
                this.onEndGetPlantTreeNodeFreeAttributeValueDelegate = new EndOperationDelegate(this.OnEndGetPlantTreeNodeFreeAttributeValue);
            }
            if ((this.onGetPlantTreeNodeFreeAttributeValueCompletedDelegate == null)) {
                this.onGetPlantTreeNodeFreeAttributeValueCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPlantTreeNodeFreeAttributeValueCompleted);
            }
            // For example, ("s1", 42L, "Unit") becomes a three-element array.
            // OnBeginGetPlantTreeNodeFreeAttributeValue reads it back as SessionID, NodeID and
            // FreeAttributeName at indexes 0, 1 and 2.
            base.InvokeAsync(this.onBeginGetPlantTreeNodeFreeAttributeValueDelegate, new object[] {
                        SessionID,
                        NodeID,
                        FreeAttributeName}, this.onEndGetPlantTreeNodeFreeAttributeValueDelegate, this.onGetPlantTreeNodeFreeAttributeValueCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetFreeAttributeSupportedValueIDs(string SessionID, long FreeAttributeID, System.AsyncCallback callback, object asyncState) {
            // Forwards to the channel proxy for the supported-value-ID request.
            return base.Channel.BeginGetFreeAttributeSupportedValueIDs(SessionID, FreeAttributeID, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        long[] LanreRix.EndGetFreeAttributeSupportedValueIDs(System.IAsyncResult result) {
            // The long[] result comes from the service as sent, and it may be null or empty.
            // Nothing here replaces a null with an empty array.
            return base.Channel.EndGetFreeAttributeSupportedValueIDs(result);
        }

        private System.IAsyncResult OnBeginGetFreeAttributeSupportedValueIDs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            // Unboxes index 1 as long. This matches the long FreeAttributeID that
            // GetFreeAttributeSupportedValueIDsAsync packs at that position.
            long FreeAttributeID = ((long)(inValues[1]));
            return ((LanreRix)(this)).BeginGetFreeAttributeSupportedValueIDs(SessionID, FreeAttributeID, callback, asyncState);
        }

        private object[] OnEndGetFreeAttributeSupportedValueIDs(System.IAsyncResult result) {
            // The whole long[] becomes element 0 of the result array; it is not spread out as one
            // element per ID.
            long[] retVal = ((LanreRix)(this)).EndGetFreeAttributeSupportedValueIDs(result);
            return new object[] {
                    retVal};
        }

        private void OnGetFreeAttributeSupportedValueIDsCompleted(object state) {
            // Raises the typed event only when a handler is attached.
            if ((this.GetFreeAttributeSupportedValueIDsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetFreeAttributeSupportedValueIDsCompleted(this, new GetFreeAttributeSupportedValueIDsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload with a null userState.
        /// </summary>
        public void GetFreeAttributeSupportedValueIDsAsync(string SessionID, long FreeAttributeID) {
            this.GetFreeAttributeSupportedValueIDsAsync(SessionID, FreeAttributeID, null);
        }

        public void GetFreeAttributeSupportedValueIDsAsync(string SessionID, long FreeAttributeID, object userState) {
            if ((this.onBeginGetFreeAttributeSupportedValueIDsDelegate == null)) {
                this.onBeginGetFreeAttributeSupportedValueIDsDelegate = new BeginOperationDelegate(this.OnBeginGetFreeAttributeSupportedValueIDs);
            }
            if ((this.onEndGetFreeAttributeSupportedValueIDsDelegate == null)) {
                this.onEndGetFreeAttributeSupportedValueIDsDelegate = new EndOperationDelegate(this.OnEndGetFreeAttributeSupportedValueIDs);
            }
            if ((this.onGetFreeAttributeSupportedValueIDsCompletedDelegate == null)) {
                this.onGetFreeAttributeSupportedValueIDsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFreeAttributeSupportedValueIDsCompleted);
            }
            // The array order is SessionID, then FreeAttributeID, matching the indexes read in
            // OnBeginGetFreeAttributeSupportedValueIDs.
            base.InvokeAsync(this.onBeginGetFreeAttributeSupportedValueIDsDelegate, new object[] {
                        SessionID,
                        FreeAttributeID}, this.onEndGetFreeAttributeSupportedValueIDsDelegate, this.onGetFreeAttributeSupportedValueIDsCompletedDelegate, userState);
        }

        /// <summary>
        /// Login is the only operation in this class that takes no SessionID. It takes a user name,
        /// a password and a client application string instead.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginLogin(string UserName, string UserPassword, string ClientApp, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLogin(UserName, UserPassword, ClientApp, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        User LanreRix.EndLogin(System.IAsyncResult result) {
            // Returns the User object from the service. Failed authentication shows up here only
            // if the service reports it as a fault; otherwise it depends on the returned value.
            return base.Channel.EndLogin(result);
        }

        private System.IAsyncResult OnBeginLogin(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // All three arguments are strings read at indexes 0, 1 and 2. Swapping UserName and
            // UserPassword on one side would still pass every cast and would quietly send the
            // wrong values.
            string UserName = ((string)(inValues[0]));
            string UserPassword = ((string)(inValues[1]));
            string ClientApp = ((string)(inValues[2]));
            return ((LanreRix)(this)).BeginLogin(UserName, UserPassword, ClientApp, callback, asyncState);
        }

        private object[] OnEndLogin(System.IAsyncResult result) {
            // The User result becomes element 0 of the array that LoginCompletedEventArgs receives
            // as Results.
            User retVal = ((LanreRix)(this)).EndLogin(result);
            return new object[] {
                    retVal};
        }

        private void OnLoginCompleted(object state) {
            // With no LoginCompleted subscriber, a failed or successful login is not reported
            // anywhere.
            if ((this.LoginCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.LoginCompleted(this, new LoginCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload with a null userState.
        /// </summary>
        public void LoginAsync(string UserName, string UserPassword, string ClientApp) {
            this.LoginAsync(UserName, UserPassword, ClientApp, null);
        }

        public void LoginAsync(string UserName, string UserPassword, string ClientApp, object userState) {
            if ((this.onBeginLoginDelegate == null)) {
                this.onBeginLoginDelegate = new BeginOperationDelegate(this.OnBeginLogin);
            }
            if ((this.onEndLoginDelegate == null)) {
                this.onEndLoginDelegate = new EndOperationDelegate(this.OnEndLogin);
            }
            if ((this.onLoginCompletedDelegate == null)) {
                this.onLoginCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoginCompleted);
            }
            // Packs UserName, UserPassword and ClientApp in the same order that OnBeginLogin reads
            // them.
            base.InvokeAsync(this.onBeginLoginDelegate, new object[] {
                        UserName,
                        UserPassword,
                        ClientApp}, this.onEndLoginDelegate, this.onLoginCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginLogout(string SessionID, System.AsyncCallback callback, object asyncState) {
            // Takes only the session string and forwards it to the channel proxy.
            return base.Channel.BeginLogout(SessionID, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void LanreRix.EndLogout(System.IAsyncResult result) {
            // Logout has no return value, but End must still be called to finish the asynchronous
            // operation and to surface any fault as an exception.
            base.Channel.EndLogout(result);
        }

        private System.IAsyncResult OnBeginLogout(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            return ((LanreRix)(this)).BeginLogout(SessionID, callback, asyncState);
        }

        private object[] OnEndLogout(System.IAsyncResult result) {
            ((LanreRix)(this)).EndLogout(result);
            // Logout produces nothing to return, so there is no result array. The End call above
            // still runs first, so a fault reaches the completion as Error.
            return null;
        }

        private void OnLogoutCompleted(object state) {
            // Only raised when a handler is attached.
            if ((this.LogoutCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Uses the base AsyncCompletedEventArgs, which has no result property. Subscribers
                // learn only whether the logout failed or was cancelled, plus their userState.
                this.LogoutCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload with a null userState.
        /// </summary>
        public void LogoutAsync(string SessionID) {
            this.LogoutAsync(SessionID, null);
        }

        public void LogoutAsync(string SessionID, object userState) {
            if ((this.onBeginLogoutDelegate == null)) {
                this.onBeginLogoutDelegate = new BeginOperationDelegate(this.OnBeginLogout);
            }
            if ((this.onEndLogoutDelegate == null)) {
                this.onEndLogoutDelegate = new EndOperationDelegate(this.OnEndLogout);
            }
            if ((this.onLogoutCompletedDelegate == null)) {
                this.onLogoutCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLogoutCompleted);
            }
            // A one-element array holding SessionID, read back at index 0 by OnBeginLogout.
            base.InvokeAsync(this.onBeginLogoutDelegate, new object[] {
                        SessionID}, this.onEndLogoutDelegate, this.onLogoutCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetUser(string SessionID, System.AsyncCallback callback, object asyncState) {
            // Forwards the session string to the channel proxy.
            return base.Channel.BeginGetUser(SessionID, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        User LanreRix.EndGetUser(System.IAsyncResult result) {
            // Returns the same User type as EndLogin, here looked up by session instead of by
            // credentials.
            return base.Channel.EndGetUser(result);
        }

        private System.IAsyncResult OnBeginGetUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 is the only argument for this operation.
            string SessionID = ((string)(inValues[0]));
            return ((LanreRix)(this)).BeginGetUser(SessionID, callback, asyncState);
        }

        private object[] OnEndGetUser(System.IAsyncResult result) {
            // Wraps the User in a one-element array for GetUserCompletedEventArgs.
            User retVal = ((LanreRix)(this)).EndGetUser(result);
            return new object[] {
                    retVal};
        }

        private void OnGetUserCompleted(object state) {
            // If no handler is subscribed, the User result is dropped.
            if ((this.GetUserCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetUserCompleted(this, new GetUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload with a null userState.
        /// </summary>
        public void GetUserAsync(string SessionID) {
            this.GetUserAsync(SessionID, null);
        }

        public void GetUserAsync(string SessionID, object userState) {
            if ((this.onBeginGetUserDelegate == null)) {
                this.onBeginGetUserDelegate = new BeginOperationDelegate(this.OnBeginGetUser);
            }
            if ((this.onEndGetUserDelegate == null)) {
                this.onEndGetUserDelegate = new EndOperationDelegate(this.OnEndGetUser);
            }
            if ((this.onGetUserCompletedDelegate == null)) {
                this.onGetUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUserCompleted);
            }
            // Packs only SessionID, matching the single index read in OnBeginGetUser.
            base.InvokeAsync(this.onBeginGetUserDelegate, new object[] {
                        SessionID}, this.onEndGetUserDelegate, this.onGetUserCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetAccessPermissions(string SessionID, AccessPermissionObjectTypes ObjectType, long ObjectID, AccessPermissionPolicyGroups PolicyGroup, System.AsyncCallback callback, object asyncState) {
            // Forwards all four request values to the channel proxy unchanged.
            return base.Channel.BeginGetAccessPermissions(SessionID, ObjectType, ObjectID, PolicyGroup, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AccessPermission LanreRix.EndGetAccessPermissions(System.IAsyncResult result) {
            // Returns one AccessPermission object for the requested object and policy group.
            return base.Channel.EndGetAccessPermissions(result);
        }

        private System.IAsyncResult OnBeginGetAccessPermissions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            // The enum values are boxed as their enum types. Each is unboxed back here, and
            // ObjectID is unboxed at index 2 as long.
            AccessPermissionObjectTypes ObjectType = ((AccessPermissionObjectTypes)(inValues[1]));
            long ObjectID = ((long)(inValues[2]));
            AccessPermissionPolicyGroups PolicyGroup = ((AccessPermissionPolicyGroups)(inValues[3]));
            return ((LanreRix)(this)).BeginGetAccessPermissions(SessionID, ObjectType, ObjectID, PolicyGroup, callback, asyncState);
        }

        private object[] OnEndGetAccessPermissions(System.IAsyncResult result) {
            // The AccessPermission result becomes element 0 of the Results array.
            AccessPermission retVal = ((LanreRix)(this)).EndGetAccessPermissions(result);
            return new object[] {
                    retVal};
        }

        private void OnGetAccessPermissionsCompleted(object state) {
            // Builds GetAccessPermissionsCompletedEventArgs only when someone listens.
            if ((this.GetAccessPermissionsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAccessPermissionsCompleted(this, new GetAccessPermissionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload with a null userState.
        /// </summary>
        public void GetAccessPermissionsAsync(string SessionID, AccessPermissionObjectTypes ObjectType, long ObjectID, AccessPermissionPolicyGroups PolicyGroup) {
            this.GetAccessPermissionsAsync(SessionID, ObjectType, ObjectID, PolicyGroup, null);
        }

        public void GetAccessPermissionsAsync(string SessionID, AccessPermissionObjectTypes ObjectType, long ObjectID, AccessPermissionPolicyGroups PolicyGroup, object userState) {
            if ((this.onBeginGetAccessPermissionsDelegate == null)) {
                this.onBeginGetAccessPermissionsDelegate = new BeginOperationDelegate(this.OnBeginGetAccessPermissions);
            }
            if ((this.onEndGetAccessPermissionsDelegate == null)) {
                this.onEndGetAccessPermissionsDelegate = new EndOperationDelegate(this.OnEndGetAccessPermissions);
            }
            if ((this.onGetAccessPermissionsCompletedDelegate == null)) {
                this.onGetAccessPermissionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAccessPermissionsCompleted);
            }
            // For example, (session, objectType, 7L, policyGroup) is packed as indexes 0 to 3.
            // OnBeginGetAccessPermissions casts index 2 to long, so the four values must keep this
            // order.
            base.InvokeAsync(this.onBeginGetAccessPermissionsDelegate, new object[] {
                        SessionID,
                        ObjectType,
                        ObjectID,
                        PolicyGroup}, this.onEndGetAccessPermissionsDelegate, this.onGetAccessPermissionsCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginRegisterEvents(string SessionID, string[] Tags, bool EnableMessages, bool EnablePVConfiguration, bool EnablePlantTreeConfiguration, System.AsyncCallback callback, object asyncState) {
            // Forwards the tag list and the three flags to the channel proxy.
            return base.Channel.BeginRegisterEvents(SessionID, Tags, EnableMessages, EnablePVConfiguration, EnablePlantTreeConfiguration, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        long LanreRix.EndRegisterEvents(System.IAsyncResult result) {
            // The service returns a long. The code here passes it on to the completion arguments
            // without reading or checking it.
            return base.Channel.EndRegisterEvents(result);
        }

        private System.IAsyncResult OnBeginRegisterEvents(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            // Tags is a string array at index 1. A null array passes through the reference cast
            // unchanged.
            string[] Tags = ((string[])(inValues[1]));
            // The three bool flags are unboxed from indexes 2 to 4. They share a type, so a
            // swapped order in RegisterEventsAsync would still cast cleanly but would route each
            // flag to the wrong parameter.
            bool EnableMessages = ((bool)(inValues[2]));
            bool EnablePVConfiguration = ((bool)(inValues[3]));
            bool EnablePlantTreeConfiguration = ((bool)(inValues[4]));
            return ((LanreRix)(this)).BeginRegisterEvents(SessionID, Tags, EnableMessages, EnablePVConfiguration, EnablePlantTreeConfiguration, callback, asyncState);
        }

        private object[] OnEndRegisterEvents(System.IAsyncResult result) {
            // The long result is boxed into element 0 of the array, where the typed completion
            // arguments find it in Results.
            long retVal = ((LanreRix)(this)).EndRegisterEvents(result);
            return new object[] {
                    retVal};
        }

        private void OnRegisterEventsCompleted(object state) {
            // Raises RegisterEventsCompleted only when a handler is attached.
            if ((this.RegisterEventsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.RegisterEventsCompleted(this, new RegisterEventsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload with a null userState.
        /// </summary>
        public void RegisterEventsAsync(string SessionID, string[] Tags, bool EnableMessages, bool EnablePVConfiguration, bool EnablePlantTreeConfiguration) {
            this.RegisterEventsAsync(SessionID, Tags, EnableMessages, EnablePVConfiguration, EnablePlantTreeConfiguration, null);
        }

        public void RegisterEventsAsync(string SessionID, string[] Tags, bool EnableMessages, bool EnablePVConfiguration, bool EnablePlantTreeConfiguration, object userState) {
            if ((this.onBeginRegisterEventsDelegate == null)) {
                this.onBeginRegisterEventsDelegate = new BeginOperationDelegate(this.OnBeginRegisterEvents);
            }
            if ((this.onEndRegisterEventsDelegate == null)) {
                this.onEndRegisterEventsDelegate = new EndOperationDelegate(this.OnEndRegisterEvents);
            }
            if ((this.onRegisterEventsCompletedDelegate == null)) {
                this.onRegisterEventsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRegisterEventsCompleted);
            }
            // The five values go into the array in parameter order; this order must stay aligned
            // with the indexes in OnBeginRegisterEvents.
            base.InvokeAsync(this.onBeginRegisterEventsDelegate, new object[] {
                        SessionID,
                        Tags,
                        EnableMessages,
                        EnablePVConfiguration,
                        EnablePlantTreeConfiguration}, this.onEndRegisterEventsDelegate, this.onRegisterEventsCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginRegisterEventsByID(string SessionID, long[] PEIDs, bool EnableMessages, bool EnablePVConfiguration, bool EnablePlantTreeConfiguration, System.AsyncCallback callback, object asyncState) {
            // Same shape as BeginRegisterEvents, but the objects are identified by a long[] of
            // PEIDs instead of string tags.
            return base.Channel.BeginRegisterEventsByID(SessionID, PEIDs, EnableMessages, EnablePVConfiguration, EnablePlantTreeConfiguration, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        long LanreRix.EndRegisterEventsByID(System.IAsyncResult result) {
            // Returns a long in the same way as EndRegisterEvents.
            return base.Channel.EndRegisterEventsByID(result);
        }

        private System.IAsyncResult OnBeginRegisterEventsByID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            // Index 1 is cast to long[] here, while OnBeginRegisterEvents casts the same position
            // to string[]. Packing for one overload and reading with the other would fail the
            // cast.
            long[] PEIDs = ((long[])(inValues[1]));
            bool EnableMessages = ((bool)(inValues[2]));
            bool EnablePVConfiguration = ((bool)(inValues[3]));
            bool EnablePlantTreeConfiguration = ((bool)(inValues[4]));
            return ((LanreRix)(this)).BeginRegisterEventsByID(SessionID, PEIDs, EnableMessages, EnablePVConfiguration, EnablePlantTreeConfiguration, callback, asyncState);
        }

        private object[] OnEndRegisterEventsByID(System.IAsyncResult result) {
            // Boxes the long result into the single-element Results array.
            long retVal = ((LanreRix)(this)).EndRegisterEventsByID(result);
            return new object[] {
                    retVal};
        }

        private void OnRegisterEventsByIDCompleted(object state) {
            // Only raised when RegisterEventsByIDCompleted has a subscriber.
            if ((this.RegisterEventsByIDCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.RegisterEventsByIDCompleted(this, new RegisterEventsByIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload with a null userState.
        /// </summary>
        public void RegisterEventsByIDAsync(string SessionID, long[] PEIDs, bool EnableMessages, bool EnablePVConfiguration, bool EnablePlantTreeConfiguration) {
            this.RegisterEventsByIDAsync(SessionID, PEIDs, EnableMessages, EnablePVConfiguration, EnablePlantTreeConfiguration, null);
        }

        public void RegisterEventsByIDAsync(string SessionID, long[] PEIDs, bool EnableMessages, bool EnablePVConfiguration, bool EnablePlantTreeConfiguration, object userState) {
            if ((this.onBeginRegisterEventsByIDDelegate == null)) {
                this.onBeginRegisterEventsByIDDelegate = new BeginOperationDelegate(this.OnBeginRegisterEventsByID);
            }
            if ((this.onEndRegisterEventsByIDDelegate == null)) {
                this.onEndRegisterEventsByIDDelegate = new EndOperationDelegate(this.OnEndRegisterEventsByID);
            }
            if ((this.onRegisterEventsByIDCompletedDelegate == null)) {
                this.onRegisterEventsByIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRegisterEventsByIDCompleted);
            }
            // Order: SessionID, PEIDs, then the three flags, which OnBeginRegisterEventsByID reads
            // at indexes 0 to 4.
            base.InvokeAsync(this.onBeginRegisterEventsByIDDelegate, new object[] {
                        SessionID,
                        PEIDs,
                        EnableMessages,
                        EnablePVConfiguration,
                        EnablePlantTreeConfiguration}, this.onEndRegisterEventsByIDDelegate, this.onRegisterEventsByIDCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetChangedData(string SessionID, long EventToken, System.Nullable<int> Timeout, System.AsyncCallback callback, object asyncState) {
            // Timeout is nullable, so the request can be sent without a timeout value. The null or
            // the number is forwarded unchanged to the channel proxy.
            return base.Channel.BeginGetChangedData(SessionID, EventToken, Timeout, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ChangedData LanreRix.EndGetChangedData(System.IAsyncResult result) {
            // Returns the ChangedData object. Failures surface here as exceptions, which
            // ClientBase turns into Error for calls made through InvokeAsync.
            return base.Channel.EndGetChangedData(result);
        }

        private System.IAsyncResult OnBeginGetChangedData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            // EventToken is unboxed at index 1 as long.
            long EventToken = ((long)(inValues[1]));
            // A null Timeout was boxed as a null reference, and unboxing null to int? gives an
            // empty int? instead of throwing, so the absent value reaches the channel intact. A
            // value such as 5000 comes back as 5000.
            System.Nullable<int> Timeout = ((System.Nullable<int>)(inValues[2]));
            return ((LanreRix)(this)).BeginGetChangedData(SessionID, EventToken, Timeout, callback, asyncState);
        }

        private object[] OnEndGetChangedData(System.IAsyncResult result) {
            // Wraps the ChangedData result in a one-element array, which is the shape
            // EndOperationDelegate requires.
            ChangedData retVal = ((LanreRix)(this)).EndGetChangedData(result);
            return new object[] {
                    retVal};
        }
    }
}
