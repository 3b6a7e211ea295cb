/*
 * Wraps each remote operation of the LanreRix service in the event-based asynchronous pattern. For
 * each operation there is a public XxxAsync method, private OnBegin/OnEnd adapters, a completion
 * handler, and an explicit interface implementation. XxxAsync packs its arguments into an object
 * array and hands ClientBase.InvokeAsync three delegates: begin, end, and completed. The begin
 * adapter unpacks the array and calls the explicit Begin member, which forwards to the channel.
 * The end adapter calls the matching End member and wraps any result in an array, and the
 * completed handler turns that array into the operation's Completed event. The delegate fields are
 * shared per client instance and are built on first use, so a call never needs any setup
 * beforehand.
 */
namespace FcWebService {
    using System;
    using System.Xml.Serialization;

public partial class LanreRixClient : System.ServiceModel.ClientBase<LanreRix>, LanreRix {
    /// <summary>
    /// Runs once InvokeAsync has finished the end step. The state object it receives is always
    /// ClientBase's InvokeAsyncCompletedEventArgs, which carries the results array, any error, the
    /// cancel flag and the caller's userState.
    /// </summary>
    private void OnGetChangedDataCompleted(object state) {
        // When no handler is subscribed, the outcome of the call, including any error, is
        // discarded here without being raised.
        if ((this.GetChangedDataCompleted != null)) {
            System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
            // e.Results is passed through unchanged, so a handler that reads the result of a
            // failed call has to check Error first.
            this.GetChangedDataCompleted(this, new GetChangedDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }

    /// <remarks/>
    public void GetChangedDataAsync(string SessionID, long EventToken, System.Nullable<int> Timeout) {
        // Convenience overload: passes a null userState, so handlers cannot tell overlapping calls
        // apart by state.
        this.GetChangedDataAsync(SessionID, EventToken, Timeout, null);
    }

    /// <remarks/>
    public void GetChangedDataAsync(string SessionID, long EventToken, System.Nullable<int> Timeout, object userState) {
        // Each of the three delegates is created on the first call and then kept in a field, so
        // later calls on the same client reuse the same delegate instances.
        if ((this.onBeginGetChangedDataDelegate == null)) {
            this.onBeginGetChangedDataDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginGetChangedData);
        }
        if ((this.onEndGetChangedDataDelegate == null)) {
            this.onEndGetChangedDataDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndGetChangedData);
        }
        if ((this.onGetChangedDataCompletedDelegate == null)) {
            this.onGetChangedDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetChangedDataCompleted);
        }
        // The order of items in this array is a contract with the begin adapter, which reads them
        // back by index. A null Timeout is boxed as a null reference.
        base.InvokeAsync(this.onBeginGetChangedDataDelegate, new object[] {
                        SessionID,
                        EventToken,
                        Timeout}, this.onEndGetChangedDataDelegate, this.onGetChangedDataCompletedDelegate, userState);
    }

    /// <summary>
    /// EditorBrowsable Advanced hides this explicit interface member from ordinary completion
    /// lists. The Begin/End pair is reached only through a LanreRix reference.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult LanreRix.BeginReleaseEvents(string SessionID, long EventToken, System.AsyncCallback callback, object asyncState) {
        // Forwards directly to the channel proxy, so the callback and asyncState go to the
        // transport unchanged.
        return base.Channel.BeginReleaseEvents(SessionID, EventToken, callback, asyncState);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    void LanreRix.EndReleaseEvents(System.IAsyncResult result) {
        base.Channel.EndReleaseEvents(result);
    }

    /// <summary>
    /// Begin adapter for ReleaseEvents. It reads index 0 as the session and index 1 as the token,
    /// matching the array built in ReleaseEventsAsync.
    /// </summary>
    private System.IAsyncResult OnBeginReleaseEvents(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string SessionID = ((string)(inValues[0]));
        // Unboxing requires an exact long in the slot. The long parameter of ReleaseEventsAsync
        // guarantees that, for example 7L, and a boxed int would throw an InvalidCastException
        // here.
        long EventToken = ((long)(inValues[1]));
        // The cast to LanreRix is required because explicit interface members cannot be called
        // through the class type itself.
        return ((LanreRix)(this)).BeginReleaseEvents(SessionID, EventToken, callback, asyncState);
    }

    /// <summary>
    /// Calling End completes the remote call and rethrows any fault it carried. InvokeAsync places
    /// that exception into the error of the completion arguments.
    /// </summary>
    private object[] OnEndReleaseEvents(System.IAsyncResult result) {
        ((LanreRix)(this)).EndReleaseEvents(result);
        // ReleaseEvents returns nothing, so there is no results array. The completed handler below
        // does not read Results.
        return null;
    }

    private void OnReleaseEventsCompleted(object state) {
        if ((this.ReleaseEventsCompleted != null)) {
            System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
            // Void operations raise the plain AsyncCompletedEventArgs, which has no result
            // property, because no result exists.
            this.ReleaseEventsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
        }
    }

    /// <remarks/>
    public void ReleaseEventsAsync(string SessionID, long EventToken) {
        // Forwards with a null userState.
        this.ReleaseEventsAsync(SessionID, EventToken, null);
    }

    /// <remarks/>
    public void ReleaseEventsAsync(string SessionID, long EventToken, object userState) {
        // Same lazy, per-instance delegate caching as in the other XxxAsync methods.
        if ((this.onBeginReleaseEventsDelegate == null)) {
            this.onBeginReleaseEventsDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginReleaseEvents);
        }
        if ((this.onEndReleaseEventsDelegate == null)) {
            this.onEndReleaseEventsDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndReleaseEvents);
        }
        if ((this.onReleaseEventsCompletedDelegate == null)) {
            this.onReleaseEventsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnReleaseEventsCompleted);
        }
        // Two-slot array: index 0 holds SessionID and index 1 holds EventToken, matching
        // OnBeginReleaseEvents.
        base.InvokeAsync(this.onBeginReleaseEventsDelegate, new object[] {
                        SessionID,
                        EventToken}, this.onEndReleaseEventsDelegate, this.onReleaseEventsCompletedDelegate, userState);
    }

    /// <summary>
    /// Hidden explicit Begin for ReleaseAllEvents. It takes only the session, with no event token.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult LanreRix.BeginReleaseAllEvents(string SessionID, System.AsyncCallback callback, object asyncState) {
        // Pure pass-through to the channel.
        return base.Channel.BeginReleaseAllEvents(SessionID, callback, asyncState);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    void LanreRix.EndReleaseAllEvents(System.IAsyncResult result) {
        base.Channel.EndReleaseAllEvents(result);
    }

    /// <summary>
    /// Reads only index 0, because ReleaseAllEventsAsync packs a single-item array.
    /// </summary>
    private System.IAsyncResult OnBeginReleaseAllEvents(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string SessionID = ((string)(inValues[0]));
        return ((LanreRix)(this)).BeginReleaseAllEvents(SessionID, callback, asyncState);
    }

    /// <summary>
    /// Returns null because the operation has no return value. A fault still surfaces, since End
    /// rethrows it.
    /// </summary>
    private object[] OnEndReleaseAllEvents(System.IAsyncResult result) {
        ((LanreRix)(this)).EndReleaseAllEvents(result);
        return null;
    }

    /// <summary>
    /// Raises ReleaseAllEventsCompleted with error, cancel flag and userState only.
    /// </summary>
    private void OnReleaseAllEventsCompleted(object state) {
        if ((this.ReleaseAllEventsCompleted != null)) {
            System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
            this.ReleaseAllEventsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
        }
    }

    /// <remarks/>
    public void ReleaseAllEventsAsync(string SessionID) {
        // Null userState overload.
        this.ReleaseAllEventsAsync(SessionID, null);
    }

    /// <remarks/>
    public void ReleaseAllEventsAsync(string SessionID, object userState) {
        // Builds the begin, end and completed delegates once for this client and reuses them
        // afterwards.
        if ((this.onBeginReleaseAllEventsDelegate == null)) {
            this.onBeginReleaseAllEventsDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginReleaseAllEvents);
        }
        if ((this.onEndReleaseAllEventsDelegate == null)) {
            this.onEndReleaseAllEventsDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndReleaseAllEvents);
        }
        if ((this.onReleaseAllEventsCompletedDelegate == null)) {
            this.onReleaseAllEventsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnReleaseAllEventsCompleted);
        }
        // A one-element array holding SessionID, read back at index 0 by OnBeginReleaseAllEvents.
        base.InvokeAsync(this.onBeginReleaseAllEventsDelegate, new object[] {
                        SessionID}, this.onEndReleaseAllEventsDelegate, this.onReleaseAllEventsCompletedDelegate, userState);
    }

    /// <summary>
    /// Hidden explicit Begin for ModifyPVRegistration. The three arrays go to the channel as given,
    /// and null arrays are not replaced here.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult LanreRix.BeginModifyPVRegistration(string SessionID, long EventToken, string[] Tags, long[] PEIDs, long[] ReleasePEIDs, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginModifyPVRegistration(SessionID, EventToken, Tags, PEIDs, ReleasePEIDs, callback, asyncState);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    NameValuePair[] LanreRix.EndModifyPVRegistration(System.IAsyncResult result) {
        // Returns the channel's NameValuePair array without copying or filtering it.
        return base.Channel.EndModifyPVRegistration(result);
    }

    /// <summary>
    /// Unpacks five slots in a fixed order: session, token, tags, PE IDs, release PE IDs. Swapping
    /// the two long arrays in ModifyPVRegistrationAsync would not fail a cast; the arrays would
    /// simply go to the wrong parameters.
    /// </summary>
    private System.IAsyncResult OnBeginModifyPVRegistration(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string SessionID = ((string)(inValues[0]));
        long EventToken = ((long)(inValues[1]));
        // A direct reference cast: a null Tags array stays null.
        string[] Tags = ((string[])(inValues[2]));
        long[] PEIDs = ((long[])(inValues[3]));
        long[] ReleasePEIDs = ((long[])(inValues[4]));
        return ((LanreRix)(this)).BeginModifyPVRegistration(SessionID, EventToken, Tags, PEIDs, ReleasePEIDs, callback, asyncState);
    }

    /// <summary>
    /// End adapter for an operation that returns a value.
    /// </summary>
    private object[] OnEndModifyPVRegistration(System.IAsyncResult result) {
        NameValuePair[] retVal = ((LanreRix)(this)).EndModifyPVRegistration(result);
        // Wraps the returned array as the single element of the results array, so the result is
        // always found at Results index 0.
        return new object[] {
                retVal};
    }

    /// <summary>
    /// Hands the results array, error, cancel flag and userState to
    /// ModifyPVRegistrationCompletedEventArgs.
    /// </summary>
    private void OnModifyPVRegistrationCompleted(object state) {
        if ((this.ModifyPVRegistrationCompleted != null)) {
            System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
            this.ModifyPVRegistrationCompleted(this, new ModifyPVRegistrationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }

    /// <remarks/>
    public void ModifyPVRegistrationAsync(string SessionID, long EventToken, string[] Tags, long[] PEIDs, long[] ReleasePEIDs) {
        // Forwards with a null userState.
        this.ModifyPVRegistrationAsync(SessionID, EventToken, Tags, PEIDs, ReleasePEIDs, null);
    }

    /// <remarks/>
    public void ModifyPVRegistrationAsync(string SessionID, long EventToken, string[] Tags, long[] PEIDs, long[] ReleasePEIDs, object userState) {
        // Delegates are cached per instance, as in the other operations.
        if ((this.onBeginModifyPVRegistrationDelegate == null)) {
            this.onBeginModifyPVRegistrationDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginModifyPVRegistration);
        }
        if ((this.onEndModifyPVRegistrationDelegate == null)) {
            this.onEndModifyPVRegistrationDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndModifyPVRegistration);
        }
        if ((this.onModifyPVRegistrationCompletedDelegate == null)) {
            this.onModifyPVRegistrationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnModifyPVRegistrationCompleted);
        }
        // Five-slot array whose order must stay in step with OnBeginModifyPVRegistration. For
        // example, ("s", 3L, tags, ids, rel) lands at indices 0 through 4.
        base.InvokeAsync(this.onBeginModifyPVRegistrationDelegate, new object[] {
                        SessionID,
                        EventToken,
                        Tags,
                        PEIDs,
                        ReleasePEIDs}, this.onEndModifyPVRegistrationDelegate, this.onModifyPVRegistrationCompletedDelegate, userState);
    }

    /// <summary>
    /// Hidden explicit Begin for fetching the plant tree by session alone.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult LanreRix.BeginGetPlantTree(string SessionID, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetPlantTree(SessionID, callback, asyncState);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    PlantTreeNode LanreRix.EndGetPlantTree(System.IAsyncResult result) {
        // The returned PlantTreeNode comes straight from the channel.
        return base.Channel.EndGetPlantTree(result);
    }

    /// <summary>
    /// Reads the single session slot packed by GetPlantTreeAsync.
    /// </summary>
    private System.IAsyncResult OnBeginGetPlantTree(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string SessionID = ((string)(inValues[0]));
        return ((LanreRix)(this)).BeginGetPlantTree(SessionID, callback, asyncState);
    }

    /// <summary>
    /// Wraps the returned node, which may be null if the channel returns none, as element 0 of the
    /// results array.
    /// </summary>
    private object[] OnEndGetPlantTree(System.IAsyncResult result) {
        PlantTreeNode retVal = ((LanreRix)(this)).EndGetPlantTree(result);
        return new object[] {
                retVal};
    }

    /// <summary>
    /// Passes the results array to GetPlantTreeCompletedEventArgs. It is not read on an error path
    /// here.
    /// </summary>
    private void OnGetPlantTreeCompleted(object state) {
        if ((this.GetPlantTreeCompleted != null)) {
            System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
            this.GetPlantTreeCompleted(this, new GetPlantTreeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }

    /// <remarks/>
    public void GetPlantTreeAsync(string SessionID) {
        // Null userState overload.
        this.GetPlantTreeAsync(SessionID, null);
    }

    /// <remarks/>
    public void GetPlantTreeAsync(string SessionID, object userState) {
        // Lazily creates the three GetPlantTree delegates.
        if ((this.onBeginGetPlantTreeDelegate == null)) {
            this.onBeginGetPlantTreeDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginGetPlantTree);
        }
        if ((this.onEndGetPlantTreeDelegate == null)) {
            this.onEndGetPlantTreeDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndGetPlantTree);
        }
        if ((this.onGetPlantTreeCompletedDelegate == null)) {
            this.onGetPlantTreeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPlantTreeCompleted);
        }
        // A one-item array holding SessionID.
        base.InvokeAsync(this.onBeginGetPlantTreeDelegate, new object[] {
                        SessionID}, this.onEndGetPlantTreeDelegate, this.onGetPlantTreeCompletedDelegate, userState);
    }

    /// <summary>
    /// Hidden explicit Begin for fetching one node by numeric ID, with a flag passed as Recursive.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult LanreRix.BeginGetPlantTreeNode(string SessionID, long NodeID, bool Recursive, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetPlantTreeNode(SessionID, NodeID, Recursive, callback, asyncState);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    PlantTreeNode LanreRix.EndGetPlantTreeNode(System.IAsyncResult result) {
        return base.Channel.EndGetPlantTreeNode(result);
    }

    /// <summary>
    /// Unpacks the session, node ID and flag from slots 0, 1 and 2.
    /// </summary>
    private System.IAsyncResult OnBeginGetPlantTreeNode(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string SessionID = ((string)(inValues[0]));
        long NodeID = ((long)(inValues[1]));
        // Unboxes a bool from slot 2. This works because GetPlantTreeNodeAsync boxes a real bool
        // there.
        bool Recursive = ((bool)(inValues[2]));
        return ((LanreRix)(this)).BeginGetPlantTreeNode(SessionID, NodeID, Recursive, callback, asyncState);
    }

    /// <summary>
    /// Puts the single returned node into a one-element results array.
    /// </summary>
    private object[] OnEndGetPlantTreeNode(System.IAsyncResult result) {
        PlantTreeNode retVal = ((LanreRix)(this)).EndGetPlantTreeNode(result);
        return new object[] {
                retVal};
    }

    /// <summary>
    /// Raises GetPlantTreeNodeCompleted when handlers exist, and otherwise drops the result.
    /// </summary>
    private void OnGetPlantTreeNodeCompleted(object state) {
        if ((this.GetPlantTreeNodeCompleted != null)) {
            System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
            this.GetPlantTreeNodeCompleted(this, new GetPlantTreeNodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }

    /// <remarks/>
    public void GetPlantTreeNodeAsync(string SessionID, long NodeID, bool Recursive) {
        // Forwards with a null userState.
        this.GetPlantTreeNodeAsync(SessionID, NodeID, Recursive, null);
    }

    /// <remarks/>
    public void GetPlantTreeNodeAsync(string SessionID, long NodeID, bool Recursive, object userState) {
        // Per-instance lazy delegate setup.
        if ((this.onBeginGetPlantTreeNodeDelegate == null)) {
            this.onBeginGetPlantTreeNodeDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginGetPlantTreeNode);
        }
        if ((this.onEndGetPlantTreeNodeDelegate == null)) {
            this.onEndGetPlantTreeNodeDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndGetPlantTreeNode);
        }
        if ((this.onGetPlantTreeNodeCompletedDelegate == null)) {
            this.onGetPlantTreeNodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPlantTreeNodeCompleted);
        }
        // Order is session, NodeID, Recursive. For example, ("s", 42L, true) reaches the channel
        // as NodeID 42 with Recursive true.
        base.InvokeAsync(this.onBeginGetPlantTreeNodeDelegate, new object[] {
                        SessionID,
                        NodeID,
                        Recursive}, this.onEndGetPlantTreeNodeDelegate, this.onGetPlantTreeNodeCompletedDelegate, userState);
    }

    /// <summary>
    /// Same shape as the ID lookup, but the node is selected by a Tag string.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult LanreRix.BeginGetPlantTreeNodeByTag(string SessionID, string Tag, bool Recursive, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetPlantTreeNodeByTag(SessionID, Tag, Recursive, callback, asyncState);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    PlantTreeNode LanreRix.EndGetPlantTreeNodeByTag(System.IAsyncResult result) {
        return base.Channel.EndGetPlantTreeNodeByTag(result);
    }

    /// <summary>
    /// Slot 1 is a string here rather than a long, so this adapter must stay paired only with
    /// GetPlantTreeNodeByTagAsync.
    /// </summary>
    private System.IAsyncResult OnBeginGetPlantTreeNodeByTag(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string SessionID = ((string)(inValues[0]));
        // A null Tag passes through the cast as null and reaches the channel unchanged.
        string Tag = ((string)(inValues[1]));
        bool Recursive = ((bool)(inValues[2]));
        return ((LanreRix)(this)).BeginGetPlantTreeNodeByTag(SessionID, Tag, Recursive, callback, asyncState);
    }

    /// <summary>
    /// Wraps the returned node at results index 0.
    /// </summary>
    private object[] OnEndGetPlantTreeNodeByTag(System.IAsyncResult result) {
        PlantTreeNode retVal = ((LanreRix)(this)).EndGetPlantTreeNodeByTag(result);
        return new object[] {
                retVal};
    }

    /// <summary>
    /// Raises GetPlantTreeNodeByTagCompleted with the results array and the call status.
    /// </summary>
    private void OnGetPlantTreeNodeByTagCompleted(object state) {
        if ((this.GetPlantTreeNodeByTagCompleted != null)) {
            System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
            this.GetPlantTreeNodeByTagCompleted(this, new GetPlantTreeNodeByTagCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }

    /// <remarks/>
    public void GetPlantTreeNodeByTagAsync(string SessionID, string Tag, bool Recursive) {
        // Null userState overload.
        this.GetPlantTreeNodeByTagAsync(SessionID, Tag, Recursive, null);
    }

    /// <remarks/>
    public void GetPlantTreeNodeByTagAsync(string SessionID, string Tag, bool Recursive, object userState) {
        // Creates the ByTag delegates on first use.
        if ((this.onBeginGetPlantTreeNodeByTagDelegate == null)) {
            this.onBeginGetPlantTreeNodeByTagDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginGetPlantTreeNodeByTag);
        }
        if ((this.onEndGetPlantTreeNodeByTagDelegate == null)) {
            this.onEndGetPlantTreeNodeByTagDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndGetPlantTreeNodeByTag);
        }
        if ((this.onGetPlantTreeNodeByTagCompletedDelegate == null)) {
            this.onGetPlantTreeNodeByTagCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPlantTreeNodeByTagCompleted);
        }
        // Packs session, Tag and Recursive in the order that OnBeginGetPlantTreeNodeByTag reads
        // them.
        base.InvokeAsync(this.onBeginGetPlantTreeNodeByTagDelegate, new object[] {
                        SessionID,
                        Tag,
                        Recursive}, this.onEndGetPlantTreeNodeByTagDelegate, this.onGetPlantTreeNodeByTagCompletedDelegate, userState);
    }

    /// <summary>
    /// Hidden explicit Begin for a filtered node query. The filter is a NameValuePair array.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult LanreRix.BeginGetPlantTreeNodes(string SessionID, NameValuePair[] Filter, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetPlantTreeNodes(SessionID, Filter, callback, asyncState);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    long[] LanreRix.EndGetPlantTreeNodes(System.IAsyncResult result) {
        // Unlike the other lookups, this one returns node IDs as a long array rather than node
        // objects.
        return base.Channel.EndGetPlantTreeNodes(result);
    }

    /// <summary>
    /// Reads the session from slot 0 and the filter array from slot 1.
    /// </summary>
    private System.IAsyncResult OnBeginGetPlantTreeNodes(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string SessionID = ((string)(inValues[0]));
        NameValuePair[] Filter = ((NameValuePair[])(inValues[1]));
        return ((LanreRix)(this)).BeginGetPlantTreeNodes(SessionID, Filter, callback, asyncState);
    }

    /// <summary>
    /// Wraps the ID array as results element 0.
    /// </summary>
    private object[] OnEndGetPlantTreeNodes(System.IAsyncResult result) {
        long[] retVal = ((LanreRix)(this)).EndGetPlantTreeNodes(result);
        return new object[] {
                retVal};
    }

    /// <summary>
    /// Raises GetPlantTreeNodesCompleted when handlers are attached.
    /// </summary>
    private void OnGetPlantTreeNodesCompleted(object state) {
        if ((this.GetPlantTreeNodesCompleted != null)) {
            System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
            this.GetPlantTreeNodesCompleted(this, new GetPlantTreeNodesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }

    /// <remarks/>
    public void GetPlantTreeNodesAsync(string SessionID, NameValuePair[] Filter) {
        // Forwards with a null userState.
        this.GetPlantTreeNodesAsync(SessionID, Filter, null);
    }

    /// <remarks/>
    public void GetPlantTreeNodesAsync(string SessionID, NameValuePair[] Filter, object userState) {
        // Caches the filter-query delegates per instance.
        if ((this.onBeginGetPlantTreeNodesDelegate == null)) {
            this.onBeginGetPlantTreeNodesDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginGetPlantTreeNodes);
        }
        if ((this.onEndGetPlantTreeNodesDelegate == null)) {
            this.onEndGetPlantTreeNodesDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndGetPlantTreeNodes);
        }
        if ((this.onGetPlantTreeNodesCompletedDelegate == null)) {
            this.onGetPlantTreeNodesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPlantTreeNodesCompleted);
        }
        // Two slots: SessionID, then Filter.
        base.InvokeAsync(this.onBeginGetPlantTreeNodesDelegate, new object[] {
                        SessionID,
                        Filter}, this.onEndGetPlantTreeNodesDelegate, this.onGetPlantTreeNodesCompletedDelegate, userState);
    }

    /// <summary>
    /// Hidden explicit Begin that takes an array of node IDs. It pairs naturally with the ID array
    /// returned by the filter query.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult LanreRix.BeginGetPlantTreeNodesByIDs(string SessionID, long[] NodeIDs, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetPlantTreeNodesByIDs(SessionID, NodeIDs, callback, asyncState);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    PlantTreeNode[] LanreRix.EndGetPlantTreeNodesByIDs(System.IAsyncResult result) {
        // Returns the channel's PlantTreeNode array as is. How it relates in order or length to
        // NodeIDs is not settled here.
        return base.Channel.EndGetPlantTreeNodesByIDs(result);
    }

    /// <summary>
    /// Unpacks the session and the ID array.
    /// </summary>
    private System.IAsyncResult OnBeginGetPlantTreeNodesByIDs(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string SessionID = ((string)(inValues[0]));
        long[] NodeIDs = ((long[])(inValues[1]));
        return ((LanreRix)(this)).BeginGetPlantTreeNodesByIDs(SessionID, NodeIDs, callback, asyncState);
    }

    /// <summary>
    /// The node array becomes the single element of the results array.
    /// </summary>
    private object[] OnEndGetPlantTreeNodesByIDs(System.IAsyncResult result) {
        PlantTreeNode[] retVal = ((LanreRix)(this)).EndGetPlantTreeNodesByIDs(result);
        return new object[] {
                retVal};
    }

    /// <summary>
    /// Raises GetPlantTreeNodesByIDsCompleted with the results and status.
    /// </summary>
    private void OnGetPlantTreeNodesByIDsCompleted(object state) {
        if ((this.GetPlantTreeNodesByIDsCompleted != null)) {
            System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
            this.GetPlantTreeNodesByIDsCompleted(this, new GetPlantTreeNodesByIDsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }

    /// <remarks/>
    public void GetPlantTreeNodesByIDsAsync(string SessionID, long[] NodeIDs) {
        // Null userState overload.
        this.GetPlantTreeNodesByIDsAsync(SessionID, NodeIDs, null);
    }

    /// <remarks/>
    public void GetPlantTreeNodesByIDsAsync(string SessionID, long[] NodeIDs, object userState) {
        // Lazy per-instance delegate creation.
        if ((this.onBeginGetPlantTreeNodesByIDsDelegate == null)) {
            this.onBeginGetPlantTreeNodesByIDsDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginGetPlantTreeNodesByIDs);
        }
        if ((this.onEndGetPlantTreeNodesByIDsDelegate == null)) {
            this.onEndGetPlantTreeNodesByIDsDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndGetPlantTreeNodesByIDs);
        }
        if ((this.onGetPlantTreeNodesByIDsCompletedDelegate == null)) {
            this.onGetPlantTreeNodesByIDsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPlantTreeNodesByIDsCompleted);
        }
        // Two slots: SessionID and NodeIDs.
        base.InvokeAsync(this.onBeginGetPlantTreeNodesByIDsDelegate, new object[] {
                        SessionID,
                        NodeIDs}, this.onEndGetPlantTreeNodesByIDsDelegate, this.onGetPlantTreeNodesByIDsCompletedDelegate, userState);
    }

    /// <summary>
    /// Hidden explicit Begin for deleting one node by ID.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult LanreRix.BeginDeletePlantTreeNode(string SessionID, long ID, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginDeletePlantTreeNode(SessionID, ID, callback, asyncState);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    void LanreRix.EndDeletePlantTreeNode(System.IAsyncResult result) {
        // End rethrows any fault from the delete, and InvokeAsync routes it to the completion
        // error.
        base.Channel.EndDeletePlantTreeNode(result);
    }

    /// <summary>
    /// Reads session and node ID from slots 0 and 1.
    /// </summary>
    private System.IAsyncResult OnBeginDeletePlantTreeNode(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string SessionID = ((string)(inValues[0]));
        long ID = ((long)(inValues[1]));
        return ((LanreRix)(this)).BeginDeletePlantTreeNode(SessionID, ID, callback, asyncState);
    }

    /// <summary>
    /// Void operation, so the results array is null.
    /// </summary>
    private object[] OnEndDeletePlantTreeNode(System.IAsyncResult result) {
        ((LanreRix)(this)).EndDeletePlantTreeNode(result);
        return null;
    }

    /// <summary>
    /// Deletion reports only error, cancel flag and userState.
    /// </summary>
    private void OnDeletePlantTreeNodeCompleted(object state) {
        if ((this.DeletePlantTreeNodeCompleted != null)) {
            System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
            this.DeletePlantTreeNodeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
        }
    }

    /// <remarks/>
    public void DeletePlantTreeNodeAsync(string SessionID, long ID) {
        // Forwards with a null userState.
        this.DeletePlantTreeNodeAsync(SessionID, ID, null);
    }

    /// <remarks/>
    public void DeletePlantTreeNodeAsync(string SessionID, long ID, object userState) {
        // Builds the delete delegates on first use.
        if ((this.onBeginDeletePlantTreeNodeDelegate == null)) {
            this.onBeginDeletePlantTreeNodeDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginDeletePlantTreeNode);
        }
        if ((this.onEndDeletePlantTreeNodeDelegate == null)) {
            this.onEndDeletePlantTreeNodeDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndDeletePlantTreeNode);
        }
        if ((this.onDeletePlantTreeNodeCompletedDelegate == null)) {
            this.onDeletePlantTreeNodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePlantTreeNodeCompleted);
        }
        // Packs session and ID in the order that OnBeginDeletePlantTreeNode expects.
        base.InvokeAsync(this.onBeginDeletePlantTreeNodeDelegate, new object[] {
                        SessionID,
                        ID}, this.onEndDeletePlantTreeNodeDelegate, this.onDeletePlantTreeNodeCompletedDelegate, userState);
    }

    /// <summary>
    /// Hidden explicit Begin for re-parenting a node. The first long is the node ID and the second
    /// is the new parent's ID.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult LanreRix.BeginMovePlantTreeNode(string SessionID, long ID, long NewParentID, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginMovePlantTreeNode(SessionID, ID, NewParentID, callback, asyncState);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    void LanreRix.EndMovePlantTreeNode(System.IAsyncResult result) {
        // Completes the move and surfaces any fault.
        base.Channel.EndMovePlantTreeNode(result);
    }

    /// <summary>
    /// Slot 1 is the node being moved and slot 2 is its new parent. Both are longs, so a swapped
    /// order would not fail a cast and would move the wrong node.
    /// </summary>
    private System.IAsyncResult OnBeginMovePlantTreeNode(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string SessionID = ((string)(inValues[0]));
        long ID = ((long)(inValues[1]));
        long NewParentID = ((long)(inValues[2]));
        return ((LanreRix)(this)).BeginMovePlantTreeNode(SessionID, ID, NewParentID, callback, asyncState);
    }

    /// <summary>
    /// No return value, so the results array is null.
    /// </summary>
    private object[] OnEndMovePlantTreeNode(System.IAsyncResult result) {
        ((LanreRix)(this)).EndMovePlantTreeNode(result);
        return null;
    }

    /// <summary>
    /// Raises MovePlantTreeNodeCompleted with error, cancel flag and userState only.
    /// </summary>
    private void OnMovePlantTreeNodeCompleted(object state) {
        if ((this.MovePlantTreeNodeCompleted != null)) {
            System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
            this.MovePlantTreeNodeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
        }
    }

    /// <remarks/>
    public void MovePlantTreeNodeAsync(string SessionID, long ID, long NewParentID) {
        // Forwards to the userState overload with null.
        this.MovePlantTreeNodeAsync(SessionID, ID, NewParentID, null);
    }
}
}
#pragma warning restore 1591
