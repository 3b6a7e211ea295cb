/*
 * Event-based asynchronous wrappers over the service contract for maintenance work: reading
 * maintenance items, history entries and attachments (one by ID or several by an ID array),
 * setting a machine counter value, and recording, template-recording or acknowledging maintenance
 * on an item. Every operation uses the same chain of four pieces. The public XxxAsync method
 * creates and caches three delegates, packs its arguments into an object array and hands both to
 * ClientBase.InvokeAsync. The OnBegin helper unboxes that array and starts the call through the
 * explicit interface Begin method, which forwards to the channel; OnEnd finishes it and wraps any
 * return value in an object array; and the OnCompleted callback, posted back by InvokeAsync,
 * raises the matching Completed event. The order of values in each packed array is a contract with
 * the indexes its OnBegin helper reads.
 */
namespace FcWebService {
    public partial class LanreRixClient :
            System.ServiceModel.ClientBase<LanreRix>, LanreRix {

        /// <summary>
        /// Begin delegate that InvokeAsync calls with the array built in GetMaintenanceItemsAsync.
        /// Index 0 must hold the session string and index 1 the filter array; if that array were
        /// reordered, the string-to-NameValuePair[] cast would throw InvalidCastException before
        /// any request is sent.
        /// </summary>
        private System.IAsyncResult OnBeginGetMaintenanceItems(
                    object[] inValues,
                    System.AsyncCallback callback,
                    object asyncState) {
            string SessionID = ((string)(inValues[0]));
            // A null filter passes this cast unchanged and reaches the service as null; the cast
            // itself does no checking beyond type.
            NameValuePair[] Filter = ((NameValuePair[])(inValues[1]));
            // The cast to the interface is needed because BeginGetMaintenanceItems is implemented
            // explicitly and is not callable on the class type; the callback and asyncState come
            // from ClientBase and must be passed through untouched so completion is routed back to
            // InvokeAsync.
            return ((FcWebService.LanreRix)(this))
                    .BeginGetMaintenanceItems(SessionID, Filter, callback,
                            asyncState);
        }

        /// <summary>
        /// End delegate that ClientBase calls once the channel signals completion. If
        /// EndGetMaintenanceItems throws, ClientBase catches the exception and delivers it as Error
        /// in the completed arguments instead of letting it escape to the caller of
        /// GetMaintenanceItemsAsync.
        /// </summary>
        private object[] OnEndGetMaintenanceItems(
                    System.IAsyncResult result) {
            MaintenanceItem[] retVal =
                        ((FcWebService.LanreRix)(this))
                                .EndGetMaintenanceItems(result);
            // The single result is placed at index 0; this array becomes Results on the
            // InvokeAsyncCompletedEventArgs passed to the completed callback.
            return new object[] { retVal };
        }

        /// <summary>
        /// Completed callback that InvokeAsync posts through the asynchronous operation it creates,
        /// which captures the synchronization context current when GetMaintenanceItemsAsync was
        /// called; on a UI thread the handler therefore runs back on that thread.
        /// </summary>
        private void OnGetMaintenanceItemsCompleted(object state) {
            // With no handler attached, the result and any error are dropped silently, so a
            // handler must be subscribed before the Async call for a failure to be seen at all.
            if ((this.GetMaintenanceItemsCompleted != null)) {
                // The state object is the InvokeAsyncCompletedEventArgs that ClientBase built from
                // either the OnEnd output or the caught exception.
                System.ServiceModel.ClientBase<LanreRix>.
                InvokeAsyncCompletedEventArgs e =
                    ((System.ServiceModel.ClientBase<LanreRix>.
                    InvokeAsyncCompletedEventArgs)(state));
                // The same four values are wrapped again in the operation-specific argument type,
                // with the raw Results array passed as it came from OnEndGetMaintenanceItems.
                this.GetMaintenanceItemsCompleted(this,
                        new GetMaintenanceItemsCompletedEventArgs(
                                e.Results,
                                e.Error,
                                e.Cancelled,
                                e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload: the user state is null, so handlers cannot tell overlapping calls
        /// of this overload apart by UserState.
        /// </summary>
        public void GetMaintenanceItemsAsync(
                    string SessionID,
                    NameValuePair[] Filter) {
            this.GetMaintenanceItemsAsync(SessionID, Filter, null);
        }

        /// <summary>
        /// Returns immediately; the result arrives only through the GetMaintenanceItemsCompleted
        /// event.
        /// </summary>
        public void GetMaintenanceItemsAsync(
                    string SessionID,
                    NameValuePair[] Filter,
                    object userState) {
            // Each delegate is created on the first call and kept in a field, so repeated calls on
            // the same client reuse one instance bound to this client's helper methods.
            if ((this.onBeginGetMaintenanceItemsDelegate == null)) {
                this.onBeginGetMaintenanceItemsDelegate =
                        new System.ServiceModel.ClientBase<LanreRix>.
                        BeginOperationDelegate(
                                this.OnBeginGetMaintenanceItems);
            }
            if ((this.onEndGetMaintenanceItemsDelegate == null)) {
                this.onEndGetMaintenanceItemsDelegate =
                        new System.ServiceModel.ClientBase<LanreRix>.
                        EndOperationDelegate(
                                this.OnEndGetMaintenanceItems);
            }
            // A SendOrPostCallback is the shape the asynchronous operation uses to post completion
            // back to the captured context.
            if ((this.onGetMaintenanceItemsCompletedDelegate == null)) {
                this.onGetMaintenanceItemsCompletedDelegate =
                        new System.Threading.SendOrPostCallback(
                                this.OnGetMaintenanceItemsCompleted);
            }
            // The array order SessionID then Filter is what OnBeginGetMaintenanceItems reads by
            // index; userState is handed back unchanged as UserState in the completed arguments,
            // which lets a caller match replies to overlapping requests.
            base.InvokeAsync(
                    this.onBeginGetMaintenanceItemsDelegate,
                    new object[] { SessionID, Filter },
                    this.onEndGetMaintenanceItemsDelegate,
                    this.onGetMaintenanceItemsCompletedDelegate,
                    userState);
        }

        /// <summary>
        /// Explicit interface implementation. It is hidden from IntelliSense and reachable only
        /// through a LanreRix reference, such as the casts in the On* helpers.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(
                System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult FcWebService.LanreRix.
                        BeginGetMaintenanceHistoryEntryByID(
                                string SessionID,
                                long ID,
                                System.AsyncCallback callback,
                                object asyncState) {
            // Forwards to base.Channel, the contract proxy ClientBase manages; the returned
            // IAsyncResult is the token that must later be given to
            // EndGetMaintenanceHistoryEntryByID to collect the entry.
            return base.Channel.BeginGetMaintenanceHistoryEntryByID(SessionID,
                    ID, callback, asyncState);
        }

        /// <summary>
        /// Completes the channel call for the given IAsyncResult and returns the entry the service
        /// replied with; a service fault or communication error surfaces here as an exception,
        /// which OnEndGetMaintenanceHistoryEntryByID lets ClientBase capture.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(
                System.ComponentModel.EditorBrowsableState.Advanced)]
        MaintenanceHistoryEntry FcWebService.LanreRix.
                        EndGetMaintenanceHistoryEntryByID(
                                System.IAsyncResult result) {
            return base.Channel.EndGetMaintenanceHistoryEntryByID(result);
        }

        /// <summary>
        /// Begin delegate paired with GetMaintenanceHistoryEntryByIDAsync; index 0 is the session
        /// and index 1 the entry ID.
        /// </summary>
        private System.IAsyncResult
                OnBeginGetMaintenanceHistoryEntryByID(
                        object[] inValues,
                        System.AsyncCallback callback,
                        object asyncState) {
            string SessionID = ((string)(inValues[0]));
            // The ID was boxed from a long by the Async method, so this unboxing succeeds;
            // unboxing needs the exact type, so a boxed int in this slot, for example 5 rather
            // than 5L, would throw InvalidCastException.
            long ID = ((long)(inValues[1]));
            return ((FcWebService.LanreRix)(this))
                    .BeginGetMaintenanceHistoryEntryByID(SessionID, ID,
                            callback, asyncState);
        }

        /// <summary>
        /// Finishes the call through the explicit interface End method; exceptions thrown here
        /// become the Error value of the completed arguments.
        /// </summary>
        private object[] OnEndGetMaintenanceHistoryEntryByID(
                    System.IAsyncResult result) {
            MaintenanceHistoryEntry retVal =
                        ((FcWebService.LanreRix)(this))
                                .EndGetMaintenanceHistoryEntryByID(result);
            // A null entry from the service is wrapped the same way, giving Results of length 1
            // whose element is null.
            return new object[] { retVal };
        }

        /// <summary>
        /// Runs on the context captured at the Async call and raises
        /// GetMaintenanceHistoryEntryByIDCompleted only when a handler is attached.
        /// </summary>
        private void OnGetMaintenanceHistoryEntryByIDCompleted(object state) {
            if ((this.GetMaintenanceHistoryEntryByIDCompleted != null)) {
                System.ServiceModel.ClientBase<LanreRix>.
                InvokeAsyncCompletedEventArgs e =
                    ((System.ServiceModel.ClientBase<LanreRix>.
                    InvokeAsyncCompletedEventArgs)(state));
                // Error, Cancelled and UserState are passed through so a handler can check for
                // failure before reading the result.
                this.GetMaintenanceHistoryEntryByIDCompleted(this,
                        new GetMaintenanceHistoryEntryByIDCompletedEventArgs(
                                e.Results,
                                e.Error,
                                e.Cancelled,
                                e.UserState));
            }
        }

        /// <summary>
        /// Overload that starts the request with a null user state.
        /// </summary>
        public void GetMaintenanceHistoryEntryByIDAsync(
                    string SessionID, long ID) {
            this.GetMaintenanceHistoryEntryByIDAsync(SessionID, ID, null);
        }

        /// <summary>
        /// Creates the three delegates on first use, then starts the call without blocking the
        /// caller.
        /// </summary>
        public void GetMaintenanceHistoryEntryByIDAsync(
                    string SessionID,
                    long ID,
                    object userState) {
            if ((this.onBeginGetMaintenanceHistoryEntryByIDDelegate == null)) {
                this.onBeginGetMaintenanceHistoryEntryByIDDelegate =
                        new System.ServiceModel.ClientBase<LanreRix>.
                        BeginOperationDelegate(
                                this.OnBeginGetMaintenanceHistoryEntryByID);
            }
            if ((this.onEndGetMaintenanceHistoryEntryByIDDelegate == null)) {
                this.onEndGetMaintenanceHistoryEntryByIDDelegate =
                        new System.ServiceModel.ClientBase<LanreRix>.
                        EndOperationDelegate(
                                this.OnEndGetMaintenanceHistoryEntryByID);
            }
            if ((this.onGetMaintenanceHistoryEntryByIDCompletedDelegate == null)) {
                this.onGetMaintenanceHistoryEntryByIDCompletedDelegate =
                        new System.Threading.SendOrPostCallback(
                                this.OnGetMaintenanceHistoryEntryByIDCompleted);
            }
            // SessionID at index 0 and ID at index 1 must stay in step with the casts in
            // OnBeginGetMaintenanceHistoryEntryByID.
            base.InvokeAsync(
                    this.onBeginGetMaintenanceHistoryEntryByIDDelegate,
                    new object[] { SessionID, ID },
                    this.onEndGetMaintenanceHistoryEntryByIDDelegate,
                    this.onGetMaintenanceHistoryEntryByIDCompletedDelegate,
                    userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(
                System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult FcWebService.LanreRix.
                        BeginGetMaintenanceHistoryEntriesByID(
                                string SessionID,
                                long[] IDs,
                                System.AsyncCallback callback,
                                object asyncState) {
            // Passes the whole ID array to the channel in a single request rather than issuing one
            // call per ID.
            return base.Channel.BeginGetMaintenanceHistoryEntriesByID(SessionID,
                    IDs, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(
                System.ComponentModel.EditorBrowsableState.Advanced)]
        MaintenanceHistoryEntry[] FcWebService.LanreRix.
                        EndGetMaintenanceHistoryEntriesByID(
                                System.IAsyncResult result) {
            // Returns the array the service sent; its length and order are whatever the reply
            // contains, and this method neither checks nor matches them against the requested IDs.
            return base.Channel.EndGetMaintenanceHistoryEntriesByID(result);
        }

        /// <summary>
        /// Begin delegate for the multi-entry read: index 0 is the session and index 1 the long[]
        /// of IDs.
        /// </summary>
        private System.IAsyncResult
                OnBeginGetMaintenanceHistoryEntriesByID(
                        object[] inValues,
                        System.AsyncCallback callback,
                        object asyncState) {
            string SessionID = ((string)(inValues[0]));
            // Casting null to long[] yields null, so a null ID array reaches the service as null;
            // an empty array is sent as empty.
            long[] IDs = ((long[])(inValues[1]));
            // Goes through the interface cast because the Begin method is an explicit
            // implementation.
            return ((FcWebService.LanreRix)(this))
                    .BeginGetMaintenanceHistoryEntriesByID(
                            SessionID, IDs, callback, asyncState);
        }

        /// <summary>
        /// End delegate for the multi-entry read; a thrown exception becomes Error in the completed
        /// arguments.
        /// </summary>
        private object[] OnEndGetMaintenanceHistoryEntriesByID(
                    System.IAsyncResult result) {
            MaintenanceHistoryEntry[] retVal =
                        ((FcWebService.LanreRix)(this))
                                .EndGetMaintenanceHistoryEntriesByID(result);
            // The array result is itself wrapped, so Results is an object array of length 1 whose
            // index 0 holds the MaintenanceHistoryEntry array.
            return new object[] { retVal };
        }

        /// <summary>
        /// Posted back by InvokeAsync after OnEndGetMaintenanceHistoryEntriesByID has run or
        /// failed.
        /// </summary>
        private void OnGetMaintenanceHistoryEntriesByIDCompleted(object state) {
            if ((this.GetMaintenanceHistoryEntriesByIDCompleted != null)) {
                System.ServiceModel.ClientBase<LanreRix>.
                InvokeAsyncCompletedEventArgs e =
                    ((System.ServiceModel.ClientBase<LanreRix>.
                    InvokeAsyncCompletedEventArgs)(state));
                // Rewraps Results, Error, Cancelled and UserState in the entries-specific argument
                // type for the handler.
                this.GetMaintenanceHistoryEntriesByIDCompleted(this,
                        new GetMaintenanceHistoryEntriesByIDCompletedEventArgs(
                                e.Results,
                                e.Error,
                                e.Cancelled,
                                e.UserState));
            }
        }

        /// <summary>
        /// Null user state overload of the multi-entry read.
        /// </summary>
        public void GetMaintenanceHistoryEntriesByIDAsync(
                    string SessionID, long[] IDs) {
            this.GetMaintenanceHistoryEntriesByIDAsync(SessionID, IDs, null);
        }

        /// <summary>
        /// Same lazy delegate setup as the single-entry read, but in separate fields, so the two
        /// operations never share delegates or events.
        /// </summary>
        public void GetMaintenanceHistoryEntriesByIDAsync(
                    string SessionID,
                    long[] IDs,
                    object userState) {
            if ((this.onBeginGetMaintenanceHistoryEntriesByIDDelegate == null)) {
                this.onBeginGetMaintenanceHistoryEntriesByIDDelegate =
                        new System.ServiceModel.ClientBase<LanreRix>.
                        BeginOperationDelegate(
                                this.OnBeginGetMaintenanceHistoryEntriesByID);
            }
            if ((this.onEndGetMaintenanceHistoryEntriesByIDDelegate == null)) {
                this.onEndGetMaintenanceHistoryEntriesByIDDelegate =
                        new System.ServiceModel.ClientBase<LanreRix>.
                        EndOperationDelegate(
                                this.OnEndGetMaintenanceHistoryEntriesByID);
            }
            if ((this.onGetMaintenanceHistoryEntriesByIDCompletedDelegate == null)) {
                this.onGetMaintenanceHistoryEntriesByIDCompletedDelegate =
                        new System.Threading.SendOrPostCallback(
                                this.OnGetMaintenanceHistoryEntriesByIDCompleted);
            }
            // The IDs array reference itself goes into the packed array;
            // OnBeginGetMaintenanceHistoryEntriesByID reads it back from index 1.
            base.InvokeAsync(
                    this.onBeginGetMaintenanceHistoryEntriesByIDDelegate,
                    new object[] { SessionID, IDs },
                    this.onEndGetMaintenanceHistoryEntriesByIDDelegate,
                    this.onGetMaintenanceHistoryEntriesByIDCompletedDelegate,
                    userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(
                System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult FcWebService.LanreRix.
                        BeginGetMaintenanceAttachmentByID(
                                string SessionID,
                                long ID,
                                System.AsyncCallback callback,
                                object asyncState) {
            // Forwards the single-attachment request to the channel along with ClientBase's
            // callback and state.
            return base.Channel.BeginGetMaintenanceAttachmentByID(SessionID, ID,
                    callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(
                System.ComponentModel.EditorBrowsableState.Advanced)]
        MaintenanceAttachment FcWebService.LanreRix.
                        EndGetMaintenanceAttachmentByID(
                                System.IAsyncResult result) {
            // Returns the attachment the channel deserialized from the reply, or throws if the
            // call failed.
            return base.Channel.EndGetMaintenanceAttachmentByID(result);
        }

        /// <summary>
        /// Begin delegate for the single-attachment read; the indexes match the array built in
        /// GetMaintenanceAttachmentByIDAsync.
        /// </summary>
        private System.IAsyncResult
                OnBeginGetMaintenanceAttachmentByID(object[] inValues,
                        System.AsyncCallback callback,
                        object asyncState) {
            string SessionID = ((string)(inValues[0]));
            // Unboxes the attachment ID, which must have been boxed as a long.
            long ID = ((long)(inValues[1]));
            return ((FcWebService.LanreRix)(this))
                    .BeginGetMaintenanceAttachmentByID(SessionID, ID,
                            callback, asyncState);
        }

        private object[] OnEndGetMaintenanceAttachmentByID(
                    System.IAsyncResult result) {
            // Collects the attachment; an exception here is captured by ClientBase and reported
            // through the event's Error.
            MaintenanceAttachment retVal =
                        ((FcWebService.LanreRix)(this))
                                .EndGetMaintenanceAttachmentByID(result);
            // Places the attachment at index 0 of the results array.
            return new object[] { retVal };
        }

        /// <summary>
        /// Callback for the single-attachment read; it does nothing when no handler is subscribed.
        /// </summary>
        private void OnGetMaintenanceAttachmentByIDCompleted(object state) {
            if ((this.GetMaintenanceAttachmentByIDCompleted != null)) {
                System.ServiceModel.ClientBase<LanreRix>.
                InvokeAsyncCompletedEventArgs e =
                    ((System.ServiceModel.ClientBase<LanreRix>.
                    InvokeAsyncCompletedEventArgs)(state));
                // Hands the handler the results together with the error, cancellation flag and
                // user state from ClientBase.
                this.GetMaintenanceAttachmentByIDCompleted(this,
                        new GetMaintenanceAttachmentByIDCompletedEventArgs(
                                e.Results,
                                e.Error,
                                e.Cancelled,
                                e.UserState));
            }
        }

        /// <summary>
        /// Starts the single-attachment read with no user state.
        /// </summary>
        public void GetMaintenanceAttachmentByIDAsync(
                    string SessionID, long ID) {
            this.GetMaintenanceAttachmentByIDAsync(SessionID, ID, null);
        }

        /// <summary>
        /// Sets up the three attachment delegates once per client, then starts the call.
        /// </summary>
        public void GetMaintenanceAttachmentByIDAsync(
                    string SessionID,
                    long ID,
                    object userState) {
            if ((this.onBeginGetMaintenanceAttachmentByIDDelegate == null)) {
                this.onBeginGetMaintenanceAttachmentByIDDelegate =
                        new System.ServiceModel.ClientBase<LanreRix>.
                        BeginOperationDelegate(
                                this.OnBeginGetMaintenanceAttachmentByID);
            }
            if ((this.onEndGetMaintenanceAttachmentByIDDelegate == null)) {
                this.onEndGetMaintenanceAttachmentByIDDelegate =
                        new System.ServiceModel.ClientBase<LanreRix>.
                        EndOperationDelegate(
                                this.OnEndGetMaintenanceAttachmentByID);
            }
            if ((this.onGetMaintenanceAttachmentByIDCompletedDelegate == null)) {
                this.onGetMaintenanceAttachmentByIDCompletedDelegate =
                        new System.Threading.SendOrPostCallback(
                                this.OnGetMaintenanceAttachmentByIDCompleted);
            }
            // Packs SessionID and ID in the order OnBeginGetMaintenanceAttachmentByID expects.
            base.InvokeAsync(
                    this.onBeginGetMaintenanceAttachmentByIDDelegate,
                    new object[] { SessionID, ID },
                    this.onEndGetMaintenanceAttachmentByIDDelegate,
                    this.onGetMaintenanceAttachmentByIDCompletedDelegate,
                    userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(
                System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult FcWebService.LanreRix.
                        BeginGetMaintenanceAttachmentsByID(
                                string SessionID,
                                long[] IDs,
                                System.AsyncCallback callback,
                                object asyncState) {
            // Sends all requested attachment IDs in one channel call.
            return base.Channel.BeginGetMaintenanceAttachmentsByID(SessionID,
                    IDs, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(
                System.ComponentModel.EditorBrowsableState.Advanced)]
        MaintenanceAttachment[] FcWebService.LanreRix.
                        EndGetMaintenanceAttachmentsByID(
                                System.IAsyncResult result) {
            // Ends the multi-attachment call and returns the attachment array from the reply.
            return base.Channel.EndGetMaintenanceAttachmentsByID(result);
        }

        /// <summary>
        /// Begin delegate for the multi-attachment read; index 1 must hold a long array, and null
        /// passes through as null.
        /// </summary>
        private System.IAsyncResult
                OnBeginGetMaintenanceAttachmentsByID(
                        object[] inValues,
                        System.AsyncCallback callback,
                        object asyncState) {
            string SessionID = ((string)(inValues[0]));
            long[] IDs = ((long[])(inValues[1]));
            // Starts the request through the explicit interface Begin method.
            return ((FcWebService.LanreRix)(this))
                    .BeginGetMaintenanceAttachmentsByID(
                            SessionID, IDs, callback, asyncState);
        }

        private object[] OnEndGetMaintenanceAttachmentsByID(
                    System.IAsyncResult result) {
            // Finishes the call; a failure becomes the Error of the completed arguments instead of
            // an exception here.
            MaintenanceAttachment[] retVal =
                        ((FcWebService.LanreRix)(this))
                                .EndGetMaintenanceAttachmentsByID(result);
            // Wraps the attachment array as the single element of Results.
            return new object[] { retVal };
        }

        /// <summary>
        /// Raises GetMaintenanceAttachmentsByIDCompleted on the captured context if anyone listens.
        /// </summary>
        private void OnGetMaintenanceAttachmentsByIDCompleted(object state) {
            if ((this.GetMaintenanceAttachmentsByIDCompleted != null)) {
                System.ServiceModel.ClientBase<LanreRix>.
                InvokeAsyncCompletedEventArgs e =
                    ((System.ServiceModel.ClientBase<LanreRix>.
                    InvokeAsyncCompletedEventArgs)(state));
                // Builds the attachments-specific argument type from the four values ClientBase
                // supplied.
                this.GetMaintenanceAttachmentsByIDCompleted(this,
                        new GetMaintenanceAttachmentsByIDCompletedEventArgs(
                                e.Results,
                                e.Error,
                                e.Cancelled,
                                e.UserState));
            }
        }

        /// <summary>
        /// Null user state overload of the multi-attachment read.
        /// </summary>
        public void GetMaintenanceAttachmentsByIDAsync(
                    string SessionID, long[] IDs) {
            this.GetMaintenanceAttachmentsByIDAsync(SessionID, IDs, null);
        }

        /// <summary>
        /// Lazily creates and caches the multi-attachment delegates before handing them to
        /// InvokeAsync.
        /// </summary>
        public void GetMaintenanceAttachmentsByIDAsync(
                    string SessionID,
                    long[] IDs,
                    object userState) {
            if ((this.onBeginGetMaintenanceAttachmentsByIDDelegate == null)) {
                this.onBeginGetMaintenanceAttachmentsByIDDelegate =
                        new System.ServiceModel.ClientBase<LanreRix>.
                        BeginOperationDelegate(
                                this.OnBeginGetMaintenanceAttachmentsByID);
            }
            if ((this.onEndGetMaintenanceAttachmentsByIDDelegate == null)) {
                this.onEndGetMaintenanceAttachmentsByIDDelegate =
                        new System.ServiceModel.ClientBase<LanreRix>.
                        EndOperationDelegate(
                                this.OnEndGetMaintenanceAttachmentsByID);
            }
            if ((this.onGetMaintenanceAttachmentsByIDCompletedDelegate == null)) {
                this.onGetMaintenanceAttachmentsByIDCompletedDelegate =
                        new System.Threading.SendOrPostCallback(
                                this.OnGetMaintenanceAttachmentsByIDCompleted);
            }
            // The IDs array occupies index 1, matching the cast in
            // OnBeginGetMaintenanceAttachmentsByID.
            base.InvokeAsync(
                    this.onBeginGetMaintenanceAttachmentsByIDDelegate,
                    new object[] { SessionID, IDs },
                    this.onEndGetMaintenanceAttachmentsByIDDelegate,
                    this.onGetMaintenanceAttachmentsByIDCompletedDelegate,
                    userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(
                System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult FcWebService.LanreRix.BeginSetMaintenanceMachineCounterValue(
                                string SessionID,
                                long MaintenanceMachineID,
                                double CounterValue,
                                System.AsyncCallback callback,
                                object asyncState) {
            // Forwards the machine ID and the new counter value to the channel; this operation
            // returns no data.
            return base.Channel.BeginSetMaintenanceMachineCounterValue(
                    SessionID, MaintenanceMachineID, CounterValue,
                    callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(
                System.ComponentModel.EditorBrowsableState.Advanced)]
        void FcWebService.LanreRix.EndSetMaintenanceMachineCounterValue(
                                System.IAsyncResult result) {
            // Completes the write and returns nothing; a failed write shows up only as an
            // exception thrown here.
            base.Channel.EndSetMaintenanceMachineCounterValue(result);
        }

        /// <summary>
        /// Begin delegate for the counter write; it reads three values rather than two.
        /// </summary>
        private System.IAsyncResult
                OnBeginSetMaintenanceMachineCounterValue(
                        object[] inValues,
                        System.AsyncCallback callback,
                        object asyncState) {
            string SessionID = ((string)(inValues[0]));
            long MaintenanceMachineID = ((long)(inValues[1]));
            // CounterValue was boxed as a double by the Async method; unboxing requires exactly
            // double, so a boxed int or float in this slot would throw InvalidCastException.
            double CounterValue = ((double)(inValues[2]));
            return ((FcWebService.LanreRix)(this))
                    .BeginSetMaintenanceMachineCounterValue(
                            SessionID, MaintenanceMachineID,
                            CounterValue, callback, asyncState);
        }

        /// <summary>
        /// Calls End only to finish the operation and surface any exception; there is no return
        /// value to collect.
        /// </summary>
        private object[] OnEndSetMaintenanceMachineCounterValue(
                    System.IAsyncResult result) {
            ((FcWebService.LanreRix)(this))
                    .EndSetMaintenanceMachineCounterValue(result);
            // Null stands for no results because the operation is void; the completed callback
            // below never reads Results.
            return null;
        }

        /// <summary>
        /// Completed callback for the counter write.
        /// </summary>
        private void OnSetMaintenanceMachineCounterValueCompleted(object state) {
            if ((this.SetMaintenanceMachineCounterValueCompleted != null)) {
                System.ServiceModel.ClientBase<LanreRix>.
                InvokeAsyncCompletedEventArgs e =
                    ((System.ServiceModel.ClientBase<LanreRix>.
                    InvokeAsyncCompletedEventArgs)(state));
                // Uses the plain AsyncCompletedEventArgs with Error, Cancelled and UserState only,
                // so a handler learns of success solely from Error being null and Cancelled false.
                this.SetMaintenanceMachineCounterValueCompleted(this,
                        new System.ComponentModel.AsyncCompletedEventArgs(
                                e.Error,
                                e.Cancelled,
                                e.UserState));
            }
        }

        /// <summary>
        /// Starts the counter write with a null user state.
        /// </summary>
        public void SetMaintenanceMachineCounterValueAsync(
                    string SessionID,
                    long MaintenanceMachineID,
                    double CounterValue) {
            this.SetMaintenanceMachineCounterValueAsync(
                    SessionID, MaintenanceMachineID,
                    CounterValue, null);
        }

        /// <summary>
        /// Creates the counter-write delegates on first use, then starts the call without blocking.
        /// </summary>
        public void SetMaintenanceMachineCounterValueAsync(
                    string SessionID,
                    long MaintenanceMachineID,
                    double CounterValue,
                    object userState) {
            if ((this.onBeginSetMaintenanceMachineCounterValueDelegate == null)) {
                this.onBeginSetMaintenanceMachineCounterValueDelegate =
                        new System.ServiceModel.ClientBase<LanreRix>.
                        BeginOperationDelegate(
                                this.OnBeginSetMaintenanceMachineCounterValue);
            }
            if ((this.onEndSetMaintenanceMachineCounterValueDelegate == null)) {
                this.onEndSetMaintenanceMachineCounterValueDelegate =
                        new System.ServiceModel.ClientBase<LanreRix>.
                        EndOperationDelegate(
                                this.OnEndSetMaintenanceMachineCounterValue);
            }
            if ((this.onSetMaintenanceMachineCounterValueCompletedDelegate == null)) {
                this.onSetMaintenanceMachineCounterValueCompletedDelegate =
                        new System.Threading.SendOrPostCallback(
                                this.OnSetMaintenanceMachineCounterValueCompleted);
            }
            // The three values are packed as index 0 session, 1 machine ID and 2 counter value,
            // matching the reads in OnBeginSetMaintenanceMachineCounterValue.
            base.InvokeAsync(
                    this.onBeginSetMaintenanceMachineCounterValueDelegate,
                    new object[] {
                            SessionID,
                            MaintenanceMachineID,
                            CounterValue},
                    this.onEndSetMaintenanceMachineCounterValueDelegate,
                    this.onSetMaintenanceMachineCounterValueCompletedDelegate,
                    userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(
                System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult FcWebService.LanreRix.BeginMaintenanceItemMaintain(
                                string SessionID,
                                long MaintenanceItemID,
                                System.DateTime Timestamp,
                                double CounterValue,
                                string UserName,
                                string Description,
                                NameValuePair[] Properties,
                                System.AsyncCallback callback,
                                object asyncState) {
            // Forwards all seven inputs, plus ClientBase's callback and state, to the channel in
            // parameter order.
            return base.Channel.BeginMaintenanceItemMaintain(
                    SessionID, MaintenanceItemID, Timestamp,
                    CounterValue, UserName, Description, Properties,
                    callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(
                System.ComponentModel.EditorBrowsableState.Advanced)]
        MaintenanceItem FcWebService.LanreRix.
                        EndMaintenanceItemMaintain(
                                System.IAsyncResult result) {
            // Returns the MaintenanceItem carried in the service's reply to the maintain request.
            return base.Channel.EndMaintenanceItemMaintain(result);
        }

        /// <summary>
        /// Begin delegate for recording maintenance; it unpacks seven inputs from indexes 0 to 6.
        /// </summary>
        private System.IAsyncResult OnBeginMaintenanceItemMaintain(
                    object[] inValues,
                    System.AsyncCallback callback,
                    object asyncState) {
            string SessionID = ((string)(inValues[0]));
            long MaintenanceItemID = ((long)(inValues[1]));
            // Index 2 holds a boxed DateTime, which is a value type, so it must be exactly
            // DateTime for the unboxing to succeed.
            System.DateTime Timestamp = ((System.DateTime)(inValues[2]));
            // Index 3 holds a boxed double; a boxed int such as 100 instead of 100.0 would throw
            // here.
            double CounterValue = ((double)(inValues[3]));
            string UserName = ((string)(inValues[4]));
            string Description = ((string)(inValues[5]));
            // Properties at index 6 may be null, in which case the cast yields null and null is
            // sent.
            NameValuePair[] Properties = ((NameValuePair[])(inValues[6]));
            return ((FcWebService.LanreRix)(this))
                    .BeginMaintenanceItemMaintain(SessionID,
                            MaintenanceItemID, Timestamp, CounterValue,
                            UserName, Description,
                            Properties, callback, asyncState);
        }

        private object[] OnEndMaintenanceItemMaintain(
                    System.IAsyncResult result) {
            // Finishes the maintain call; any exception is captured by ClientBase as the event's
            // Error.
            MaintenanceItem retVal =
                        ((FcWebService.LanreRix)(this))
                                .EndMaintenanceItemMaintain(result);
            // The returned item sits at index 0 of Results.
            return new object[] { retVal };
        }

        /// <summary>
        /// Raises MaintenanceItemMaintainCompleted on the context captured when
        /// MaintenanceItemMaintainAsync was called.
        /// </summary>
        private void OnMaintenanceItemMaintainCompleted(object state) {
            if ((this.MaintenanceItemMaintainCompleted != null)) {
                System.ServiceModel.ClientBase<LanreRix>.
                InvokeAsyncCompletedEventArgs e =
                    ((System.ServiceModel.ClientBase<LanreRix>.
                    InvokeAsyncCompletedEventArgs)(state));
                // Passes the raw results and status into the maintain-specific argument type.
                this.MaintenanceItemMaintainCompleted(this,
                        new MaintenanceItemMaintainCompletedEventArgs(
                                e.Results,
                                e.Error,
                                e.Cancelled,
                                e.UserState));
            }
        }

        /// <summary>
        /// Seven-argument overload that fills in a null user state.
        /// </summary>
        public void MaintenanceItemMaintainAsync(
                    string SessionID,
                    long MaintenanceItemID,
                    System.DateTime Timestamp,
                    double CounterValue,
                    string UserName,
                    string Description,
                    NameValuePair[] Properties) {
            this.MaintenanceItemMaintainAsync(SessionID,
                    MaintenanceItemID, Timestamp,
                    CounterValue, UserName, Description, Properties, null);
        }

        /// <summary>
        /// Creates the maintain delegates on the first call and reuses them on later calls.
        /// </summary>
        public void MaintenanceItemMaintainAsync(
                    string SessionID,
                    long MaintenanceItemID,
                    System.DateTime Timestamp,
                    double CounterValue,
                    string UserName,
                    string Description,
                    NameValuePair[] Properties,
                    object userState) {
            if ((this.onBeginMaintenanceItemMaintainDelegate == null)) {
                this.onBeginMaintenanceItemMaintainDelegate =
                        new System.ServiceModel.ClientBase<LanreRix>.
                        BeginOperationDelegate(
                                this.OnBeginMaintenanceItemMaintain);
            }
            if ((this.onEndMaintenanceItemMaintainDelegate == null)) {
                this.onEndMaintenanceItemMaintainDelegate =
                        new System.ServiceModel.ClientBase<LanreRix>.
                        EndOperationDelegate(
                                this.OnEndMaintenanceItemMaintain);
            }
            if ((this.onMaintenanceItemMaintainCompletedDelegate == null)) {
                this.onMaintenanceItemMaintainCompletedDelegate =
                        new System.Threading.SendOrPostCallback(
                                this.OnMaintenanceItemMaintainCompleted);
            }
            // The packing order here is the one the indexes in OnBeginMaintenanceItemMaintain
            // depend on; inserting or moving a value means changing both places together.
            base.InvokeAsync(
                    this.onBeginMaintenanceItemMaintainDelegate,
                    new object[] {
                            SessionID,
                            MaintenanceItemID,
                            Timestamp,
                            CounterValue,
                            UserName,
                            Description,
                            Properties
                        },
                    this.onEndMaintenanceItemMaintainDelegate,
                    this.onMaintenanceItemMaintainCompletedDelegate,
                    userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(
                System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult FcWebService.LanreRix.
                BeginMaintenanceItemMaintainTemplate(
                        string SessionID,
                        long MaintenanceItemID,
                        System.DateTime Timestamp,
                        double CounterValue,
                        string UserName,
                        string Description,
                        NameValuePair[] Properties,
                        System.AsyncCallback callback,
                        object asyncState) {
            // Takes the same parameters as the maintain request but calls the separate template
            // operation on the channel.
            return base.Channel.BeginMaintenanceItemMaintainTemplate(
                    SessionID, MaintenanceItemID, Timestamp,
                    CounterValue, UserName, Description, Properties,
                    callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(
                System.ComponentModel.EditorBrowsableState.Advanced)]
        MaintenanceItem FcWebService.LanreRix.EndMaintenanceItemMaintainTemplate(
                                System.IAsyncResult result) {
            // Returns the MaintenanceItem from the template operation's reply.
            return base.Channel.EndMaintenanceItemMaintainTemplate(result);
        }

        /// <summary>
        /// Begin delegate for the template variant, with the same seven-slot layout as
        /// OnBeginMaintenanceItemMaintain: session, item ID, DateTime, double, user name,
        /// description, properties.
        /// </summary>
        private System.IAsyncResult OnBeginMaintenanceItemMaintainTemplate(
                    object[] inValues,
                    System.AsyncCallback callback,
                    object asyncState) {
            string SessionID = ((string)(inValues[0]));
            long MaintenanceItemID = ((long)(inValues[1]));
            System.DateTime Timestamp = ((System.DateTime)(inValues[2]));
            double CounterValue = ((double)(inValues[3]));
            string UserName = ((string)(inValues[4]));
            string Description = ((string)(inValues[5]));
            NameValuePair[] Properties = ((NameValuePair[])(inValues[6]));
            // Starts the template request through the explicit interface method.
            return ((FcWebService.LanreRix)(this))
                    .BeginMaintenanceItemMaintainTemplate(SessionID,
                            MaintenanceItemID, Timestamp, CounterValue,
                            UserName, Description,
                            Properties, callback, asyncState);
        }

        /// <summary>
        /// Completes the template call and wraps its item for Results; a failure is reported
        /// through Error.
        /// </summary>
        private object[] OnEndMaintenanceItemMaintainTemplate(
                    System.IAsyncResult result) {
            MaintenanceItem retVal =
                        ((FcWebService.LanreRix)(this))
                                .EndMaintenanceItemMaintainTemplate(result);
            return new object[] { retVal };
        }

        /// <summary>
        /// Completed callback for the template variant, raised only when a handler exists.
        /// </summary>
        private void OnMaintenanceItemMaintainTemplateCompleted(object state) {
            if ((this.MaintenanceItemMaintainTemplateCompleted != null)) {
                System.ServiceModel.ClientBase<LanreRix>.
                InvokeAsyncCompletedEventArgs e =
                    ((System.ServiceModel.ClientBase<LanreRix>.
                    InvokeAsyncCompletedEventArgs)(state));
                // Uses its own argument type and event, independent of the non-template maintain
                // event.
                this.MaintenanceItemMaintainTemplateCompleted(this,
                        new MaintenanceItemMaintainTemplateCompletedEventArgs(
                                e.Results,
                                e.Error,
                                e.Cancelled,
                                e.UserState));
            }
        }

        /// <summary>
        /// Null user state overload of the template variant.
        /// </summary>
        public void MaintenanceItemMaintainTemplateAsync(
                    string SessionID,
                    long MaintenanceItemID,
                    System.DateTime Timestamp,
                    double CounterValue,
                    string UserName,
                    string Description,
                    NameValuePair[] Properties) {
            this.MaintenanceItemMaintainTemplateAsync(SessionID,
                    MaintenanceItemID, Timestamp,
                    CounterValue, UserName, Description, Properties, null);
        }

        /// <summary>
        /// Keeps separate delegate fields from the non-template maintain, so both operations can be
        /// in flight at once without sharing callbacks.
        /// </summary>
        public void MaintenanceItemMaintainTemplateAsync(
                    string SessionID,
                    long MaintenanceItemID,
                    System.DateTime Timestamp,
                    double CounterValue,
                    string UserName,
                    string Description,
                    NameValuePair[] Properties,
                    object userState) {
            if ((this.onBeginMaintenanceItemMaintainTemplateDelegate == null)) {
                this.onBeginMaintenanceItemMaintainTemplateDelegate =
                        new System.ServiceModel.ClientBase<LanreRix>.
                        BeginOperationDelegate(
                                this.OnBeginMaintenanceItemMaintainTemplate);
            }
            if ((this.onEndMaintenanceItemMaintainTemplateDelegate == null)) {
                this.onEndMaintenanceItemMaintainTemplateDelegate =
                        new System.ServiceModel.ClientBase<LanreRix>.
                        EndOperationDelegate(
                                this.OnEndMaintenanceItemMaintainTemplate);
            }
            if ((this.onMaintenanceItemMaintainTemplateCompletedDelegate == null)) {
                this.onMaintenanceItemMaintainTemplateCompletedDelegate =
                        new System.Threading.SendOrPostCallback(
                                this.OnMaintenanceItemMaintainTemplateCompleted);
            }
            // Same seven-value order as the non-template call, which
            // OnBeginMaintenanceItemMaintainTemplate reads by index.
            base.InvokeAsync(
                    this.onBeginMaintenanceItemMaintainTemplateDelegate,
                    new object[] {
                            SessionID,
                            MaintenanceItemID,
                            Timestamp,
                            CounterValue,
                            UserName,
                            Description,
                            Properties
                        },
                    this.onEndMaintenanceItemMaintainTemplateDelegate,
                    this.onMaintenanceItemMaintainTemplateCompletedDelegate,
                    userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(
                System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult FcWebService.LanreRix.BeginMaintenanceItemAcknowledgeMaintenance(
                                string SessionID,
                                long MaintenanceItemID,
                                System.AsyncCallback callback,
                                object asyncState) {
            // Forwards the session and item ID for the acknowledge request to the channel.
            return base.Channel.BeginMaintenanceItemAcknowledgeMaintenance(
                    SessionID, MaintenanceItemID, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(
                System.ComponentModel.EditorBrowsableState.Advanced)]
        MaintenanceItem FcWebService.LanreRix.
                        EndMaintenanceItemAcknowledgeMaintenance(
                                System.IAsyncResult result) {
            // Returns the MaintenanceItem carried in the acknowledge reply.
            return base.Channel.EndMaintenanceItemAcknowledgeMaintenance(result);
        }

        /// <summary>
        /// Begin delegate for acknowledging; index 0 is the session and index 1 the boxed long item
        /// ID.
        /// </summary>
        private System.IAsyncResult OnBeginMaintenanceItemAcknowledgeMaintenance(
                    object[] inValues,
                    System.AsyncCallback callback,
                    object asyncState) {
            string SessionID = ((string)(inValues[0]));
            long MaintenanceItemID = ((long)(inValues[1]));
            return ((FcWebService.LanreRix)(this))
                    .BeginMaintenanceItemAcknowledgeMaintenance(
                            SessionID, MaintenanceItemID,
                            callback, asyncState);
        }

        private object[] OnEndMaintenanceItemAcknowledgeMaintenance(
                    System.IAsyncResult result) {
            // Finishes the acknowledge call; an exception here becomes Error in the completed
            // arguments.
            MaintenanceItem retVal =
                        ((FcWebService.LanreRix)(this))
                                .EndMaintenanceItemAcknowledgeMaintenance(result);
            // Wraps the returned item at index 0 of Results.
            return new object[] { retVal };
        }

        /// <summary>
        /// Raises MaintenanceItemAcknowledgeMaintenanceCompleted on the captured context if a
        /// handler is attached.
        /// </summary>
        private void OnMaintenanceItemAcknowledgeMaintenanceCompleted(object state) {
            if ((this.MaintenanceItemAcknowledgeMaintenanceCompleted != null)) {
                System.ServiceModel.ClientBase<LanreRix>.
                InvokeAsyncCompletedEventArgs e =
                    ((System.ServiceModel.ClientBase<LanreRix>.
                    InvokeAsyncCompletedEventArgs)(state));
                // Forwards results, error, cancellation flag and user state in the
                // acknowledge-specific argument type.
                this.MaintenanceItemAcknowledgeMaintenanceCompleted(this,
                        new MaintenanceItemAcknowledgeMaintenanceCompletedEventArgs(
                                e.Results,
                                e.Error,
                                e.Cancelled,
                                e.UserState));
            }
        }

        /// <summary>
        /// Starts the acknowledge request with a null user state.
        /// </summary>
        public void MaintenanceItemAcknowledgeMaintenanceAsync(
                    string SessionID, long MaintenanceItemID) {
            this.MaintenanceItemAcknowledgeMaintenanceAsync(
                    SessionID, MaintenanceItemID, null);
        }

        /// <summary>
        /// Creates the acknowledge delegates once and then starts the call without blocking.
        /// </summary>
        public void MaintenanceItemAcknowledgeMaintenanceAsync(
                    string SessionID,
                    long MaintenanceItemID,
                    object userState) {
            if ((this.onBeginMaintenanceItemAcknowledgeMaintenanceDelegate == null)) {
                this.onBeginMaintenanceItemAcknowledgeMaintenanceDelegate =
                        new System.ServiceModel.ClientBase<LanreRix>.
                        BeginOperationDelegate(
                                this.OnBeginMaintenanceItemAcknowledgeMaintenance);
            }
            if ((this.onEndMaintenanceItemAcknowledgeMaintenanceDelegate == null)) {
                this.onEndMaintenanceItemAcknowledgeMaintenanceDelegate =
                        new System.ServiceModel.ClientBase<LanreRix>.
                        EndOperationDelegate(
                                this.OnEndMaintenanceItemAcknowledgeMaintenance);
            }
            if ((this.onMaintenanceItemAcknowledgeMaintenanceCompletedDelegate == null)) {
                this.onMaintenanceItemAcknowledgeMaintenanceCompletedDelegate =
                        new System.Threading.SendOrPostCallback(
                                this.OnMaintenanceItemAcknowledgeMaintenanceCompleted);
            }
            // SessionID and MaintenanceItemID are packed at indexes 0 and 1 for
            // OnBeginMaintenanceItemAcknowledgeMaintenance to unbox.
            base.InvokeAsync(
                    this.onBeginMaintenanceItemAcknowledgeMaintenanceDelegate,
                    new object[] {
                            SessionID,
                            MaintenanceItemID
                        },
                    this.onEndMaintenanceItemAcknowledgeMaintenanceDelegate,
                    this.onMaintenanceItemAcknowledgeMaintenanceCompletedDelegate,
                    userState);
        }
    }
}
