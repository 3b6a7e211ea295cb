/*
 * Turns a group of LanreRix service operations into event-based asynchronous calls on the WCF
 * client: adding, replacing and deleting archive values, converting a value's unit, formatting
 * values and reading notes. Each public XxxAsync method packs its arguments into an object array
 * and hands it to ClientBase.InvokeAsync, together with three cached delegates. OnBeginXxx unpacks
 * the array by index and starts the call through the LanreRix interface. OnEndXxx finishes the
 * call and wraps any return value. OnXxxCompleted raises the matching Completed event. The
 * explicit LanreRix members forward Begin and End to base.Channel, and the index order in each
 * OnBegin must match the array its Async method builds.
 */
namespace FcWebService {
    using System.ServiceModel;
    
    public partial class LanreRixClient : System.ServiceModel.ClientBase<LanreRix>, LanreRix {
            
        /// <summary>
        /// This is the begin step that InvokeAsync runs for ReplaceArchiveValuesByIDAsync. Each
        /// slot of inValues is unboxed in the order ReplaceArchiveValuesByIDAsync wrote it, so
        /// adding, removing or reordering a parameter means changing both places together.
        /// </summary>
        private System.IAsyncResult OnBeginReplaceArchiveValuesByID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing needs the exact boxed type. This holds here because the array is built only
            // from the typed parameters of ReplaceArchiveValuesByIDAsync, so slot 1 is always a
            // boxed long and slot 7 a boxed int.
            string SessionID = ((string)(inValues[0]));
            long PEID = ((long)(inValues[1]));
            System.DateTime PeriodStart = ((System.DateTime)(inValues[2]));
            System.DateTime PeriodEnd = ((System.DateTime)(inValues[3]));
            object Value = ((object)(inValues[4]));
            // A Nullable<long> that has no value boxes to null, and unboxing null back to
            // Nullable<long> gives an empty nullable again, so a missing reference survives the
            // trip through the array. Slot 6 works the same way.
            System.Nullable<long> ReferencePEID = ((System.Nullable<long>)(inValues[5]));
            System.Nullable<System.DateTime> ReferenceStarttime = ((System.Nullable<System.DateTime>)(inValues[6]));
            // If these int slots were swapped with a long slot, the unboxing cast would throw an
            // InvalidCastException. InvokeAsync would then report that exception as the call's
            // error rather than sending the request.
            int ValueDistributionInterval = ((int)(inValues[7]));
            string Note = ((string)(inValues[8]));
            int Flags = ((int)(inValues[9]));
            // The cast to LanreRix routes the call through the explicit interface implementation
            // below, which forwards to the channel. Calling base.Channel directly would bypass
            // that single forwarding point.
            return ((LanreRix)(this)).BeginReplaceArchiveValuesByID(SessionID, PEID, PeriodStart, PeriodEnd, Value, ReferencePEID, ReferenceStarttime, ValueDistributionInterval, Note, Flags, callback, asyncState);
        }

        /// <summary>
        /// The replace operation returns nothing, so nothing is wrapped. InvokeAsync then hands a
        /// null Results array to the completion callback. If the service faulted, End throws, and
        /// InvokeAsync catches the exception and places it in Error.
        /// </summary>
        private object[] OnEndReplaceArchiveValuesByID(System.IAsyncResult result) {
            ((LanreRix)(this)).EndReplaceArchiveValuesByID(result);
            return null;
        }

        /// <summary>
        /// InvokeAsync posts this callback through the SynchronizationContext captured when the
        /// call started. In a UI application the event handlers therefore run on the thread that
        /// called ReplaceArchiveValuesByIDAsync.
        /// </summary>
        private void OnReplaceArchiveValuesByIDCompleted(object state) {
            // If nothing has subscribed, the outcome is dropped, and that includes any Error
            // raised by the End step.
            if ((this.ReplaceArchiveValuesByIDCompleted != null)) {
                // The state passed to a SendOrPostCallback is typed object. InvokeAsync always
                // supplies an InvokeAsyncCompletedEventArgs, so this cast holds.
                System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                // A void operation has no result to expose, so the plain AsyncCompletedEventArgs
                // is enough. It carries the error, the cancellation flag and the caller's token
                // forward.
                this.ReplaceArchiveValuesByIDCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same call with a null userState, for callers that never need to tell overlapping calls
        /// apart in the Completed handler.
        /// </summary>
        public void ReplaceArchiveValuesByIDAsync(string SessionID, long PEID, System.DateTime PeriodStart, System.DateTime PeriodEnd, object Value, System.Nullable<long> ReferencePEID, System.Nullable<System.DateTime> ReferenceStarttime, int ValueDistributionInterval, string Note, int Flags) {
            this.ReplaceArchiveValuesByIDAsync(SessionID, PEID, PeriodStart, PeriodEnd, Value, ReferencePEID, ReferenceStarttime, ValueDistributionInterval, Note, Flags, null);
        }
        
        /// <summary>
        /// Returns at once. The request runs in the background, and its outcome arrives only
        /// through ReplaceArchiveValuesByIDCompleted, with userState passed back unchanged as
        /// UserState.
        /// </summary>
        public void ReplaceArchiveValuesByIDAsync(string SessionID, long PEID, System.DateTime PeriodStart, System.DateTime PeriodEnd, object Value, System.Nullable<long> ReferencePEID, System.Nullable<System.DateTime> ReferenceStarttime, int ValueDistributionInterval, string Note, int Flags, object userState) {
            // Each delegate is created on the first call and reused by later calls on the same
            // client instance, so repeated calls allocate no new delegates.
            if ((this.onBeginReplaceArchiveValuesByIDDelegate == null)) {
                this.onBeginReplaceArchiveValuesByIDDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginReplaceArchiveValuesByID);
            }
            if ((this.onEndReplaceArchiveValuesByIDDelegate == null)) {
                this.onEndReplaceArchiveValuesByIDDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndReplaceArchiveValuesByID);
            }
            // SendOrPostCallback is the delegate type InvokeAsync uses to post the completion back
            // to the captured context.
            if ((this.onReplaceArchiveValuesByIDCompletedDelegate == null)) {
                this.onReplaceArchiveValuesByIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnReplaceArchiveValuesByIDCompleted);
            }
            // Array order sets the slots OnBeginReplaceArchiveValuesByID reads. SessionID goes to
            // slot 0, PEID to 1, and so on up to Flags at 9. The value-type arguments are boxed as
            // they go in.
            base.InvokeAsync(this.onBeginReplaceArchiveValuesByIDDelegate, new object[] {
                        SessionID,
                        PEID,
                        PeriodStart,
                        PeriodEnd,
                        Value,
                        ReferencePEID,
                        ReferenceStarttime,
                        ValueDistributionInterval,
                        Note,
                        Flags}, this.onEndReplaceArchiveValuesByIDDelegate, this.onReplaceArchiveValuesByIDCompletedDelegate, userState);
        }
        
        /// <summary>
        /// EditorBrowsable Advanced hides this Begin/End pair from normal IntelliSense listings,
        /// which steers callers toward the event-based AddArchiveValueAsync.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginAddArchiveValue(string SessionID, string Tag, System.DateTime Timestamp, object Value, System.AsyncCallback callback, object asyncState) {
            // This is the single point where the tag-based add reaches the channel proxy. The
            // callback and asyncState come from InvokeAsync, which uses them to run the End step.
            return base.Channel.BeginAddArchiveValue(SessionID, Tag, Timestamp, Value, callback, asyncState);
        }
        
        /// <summary>
        /// EndAddArchiveValue on the channel completes the call, and it throws if the service
        /// returned a fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void LanreRix.EndAddArchiveValue(System.IAsyncResult result) {
            base.Channel.EndAddArchiveValue(result);
        }
        
        /// <summary>
        /// Worked trace: AddArchiveValueAsync("s", "T", ts, v) builds {"s", "T", ts, v}. Here slot
        /// 0 becomes SessionID "s", slot 1 becomes Tag "T", slot 2 is unboxed to Timestamp ts, and
        /// slot 3 is passed through as the untyped Value v.
        /// </summary>
        private System.IAsyncResult OnBeginAddArchiveValue(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            string Tag = ((string)(inValues[1]));
            System.DateTime Timestamp = ((System.DateTime)(inValues[2]));
            object Value = ((object)(inValues[3]));
            // Value stays object all the way to the channel, so its runtime type must be one the
            // service's data contract can serialize. A type it cannot serialize makes the call
            // fail, and that failure surfaces as Error.
            return ((LanreRix)(this)).BeginAddArchiveValue(SessionID, Tag, Timestamp, Value, callback, asyncState);
        }
        
        /// <summary>
        /// The add operation has no return value, so null is returned and the Completed event
        /// receives no Results.
        /// </summary>
        private object[] OnEndAddArchiveValue(System.IAsyncResult result) {
            ((LanreRix)(this)).EndAddArchiveValue(result);
            return null;
        }
        
        /// <summary>
        /// This follows the same rule as the other completion callbacks. It raises the event only
        /// if a handler is attached and forwards Error, Cancelled and UserState.
        /// </summary>
        private void OnAddArchiveValueCompleted(object state) {
            if ((this.AddArchiveValueCompleted != null)) {
                System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.AddArchiveValueCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void AddArchiveValueAsync(string SessionID, string Tag, System.DateTime Timestamp, object Value) {
            this.AddArchiveValueAsync(SessionID, Tag, Timestamp, Value, null);
        }
        
        /// <summary>
        /// Sets up the three cached delegates on first use, then starts the call through
        /// InvokeAsync. Its outcome is reported by AddArchiveValueCompleted.
        /// </summary>
        public void AddArchiveValueAsync(string SessionID, string Tag, System.DateTime Timestamp, object Value, object userState) {
            if ((this.onBeginAddArchiveValueDelegate == null)) {
                this.onBeginAddArchiveValueDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginAddArchiveValue);
            }
            if ((this.onEndAddArchiveValueDelegate == null)) {
                this.onEndAddArchiveValueDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndAddArchiveValue);
            }
            if ((this.onAddArchiveValueCompletedDelegate == null)) {
                this.onAddArchiveValueCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddArchiveValueCompleted);
            }
            // The slot order here, SessionID, Tag, Timestamp, Value, is the order
            // OnBeginAddArchiveValue reads back.
            base.InvokeAsync(this.onBeginAddArchiveValueDelegate, new object[] {
                        SessionID,
                        Tag,
                        Timestamp,
                        Value}, this.onEndAddArchiveValueDelegate, this.onAddArchiveValueCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This is the ID-based counterpart of AddArchiveValue. It takes a long PEID in place of a
        /// string Tag and otherwise forwards to the channel the same way.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginAddArchiveValueByID(string SessionID, long PEID, System.DateTime Timestamp, object Value, System.AsyncCallback callback, object asyncState) {
            // The channel's Begin call starts the request. Completion is signalled through the
            // callback that InvokeAsync supplied.
            return base.Channel.BeginAddArchiveValueByID(SessionID, PEID, Timestamp, Value, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void LanreRix.EndAddArchiveValueByID(System.IAsyncResult result) {
            base.Channel.EndAddArchiveValueByID(result);
        }
        
        /// <summary>
        /// Slot 1 is unboxed as long. That matches the long PEID boxed by AddArchiveValueByIDAsync,
        /// and a boxed int in that slot would throw.
        /// </summary>
        private System.IAsyncResult OnBeginAddArchiveValueByID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            long PEID = ((long)(inValues[1]));
            System.DateTime Timestamp = ((System.DateTime)(inValues[2]));
            object Value = ((object)(inValues[3]));
            return ((LanreRix)(this)).BeginAddArchiveValueByID(SessionID, PEID, Timestamp, Value, callback, asyncState);
        }
        
        /// <summary>
        /// This is a void operation, so it returns a null Results array, and a fault thrown by End
        /// is recorded as the call's Error.
        /// </summary>
        private object[] OnEndAddArchiveValueByID(System.IAsyncResult result) {
            ((LanreRix)(this)).EndAddArchiveValueByID(result);
            return null;
        }
        
        /// <summary>
        /// Raises AddArchiveValueByIDCompleted on the captured context only if there are
        /// subscribers.
        /// </summary>
        private void OnAddArchiveValueByIDCompleted(object state) {
            if ((this.AddArchiveValueByIDCompleted != null)) {
                System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.AddArchiveValueByIDCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void AddArchiveValueByIDAsync(string SessionID, long PEID, System.DateTime Timestamp, object Value) {
            this.AddArchiveValueByIDAsync(SessionID, PEID, Timestamp, Value, null);
        }
        
        /// <summary>
        /// Builds the four-element argument array and starts the call through InvokeAsync, reusing
        /// the cached delegates after the first call.
        /// </summary>
        public void AddArchiveValueByIDAsync(string SessionID, long PEID, System.DateTime Timestamp, object Value, object userState) {
            if ((this.onBeginAddArchiveValueByIDDelegate == null)) {
                this.onBeginAddArchiveValueByIDDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginAddArchiveValueByID);
            }
            if ((this.onEndAddArchiveValueByIDDelegate == null)) {
                this.onEndAddArchiveValueByIDDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndAddArchiveValueByID);
            }
            if ((this.onAddArchiveValueByIDCompletedDelegate == null)) {
                this.onAddArchiveValueByIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddArchiveValueByIDCompleted);
            }
            // The order must stay SessionID, PEID, Timestamp, Value to match the indices read in
            // OnBeginAddArchiveValueByID.
            base.InvokeAsync(this.onBeginAddArchiveValueByIDDelegate, new object[] {
                        SessionID,
                        PEID,
                        Timestamp,
                        Value}, this.onEndAddArchiveValueByIDDelegate, this.onAddArchiveValueByIDCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This batch add sends a whole PVValue array in one request, along with a note and two
        /// separate int flag sets, one for archive values and one for meter readings.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginAddArchiveValues(string SessionID, PVValue[] Values, string Note, int ArchiveValueFlags, int MeterReadingFlags, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddArchiveValues(SessionID, Values, Note, ArchiveValueFlags, MeterReadingFlags, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void LanreRix.EndAddArchiveValues(System.IAsyncResult result) {
            base.Channel.EndAddArchiveValues(result);
        }
        
        /// <summary>
        /// Five slots: the session, the PVValue array, the note, then the two flag ints in the
        /// order AddArchiveValuesAsync boxed them.
        /// </summary>
        private System.IAsyncResult OnBeginAddArchiveValues(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            // The array reference is cast rather than copied. The same array object the caller
            // passed reaches the channel, so changing it before the request is sent may change
            // what goes out.
            PVValue[] Values = ((PVValue[])(inValues[1]));
            string Note = ((string)(inValues[2]));
            int ArchiveValueFlags = ((int)(inValues[3]));
            int MeterReadingFlags = ((int)(inValues[4]));
            return ((LanreRix)(this)).BeginAddArchiveValues(SessionID, Values, Note, ArchiveValueFlags, MeterReadingFlags, callback, asyncState);
        }
        
        /// <summary>
        /// This is a void batch operation. It produces no Results, and a fault reaches the caller
        /// only as Error.
        /// </summary>
        private object[] OnEndAddArchiveValues(System.IAsyncResult result) {
            ((LanreRix)(this)).EndAddArchiveValues(result);
            return null;
        }
        
        /// <summary>
        /// Raises AddArchiveValuesCompleted with a plain AsyncCompletedEventArgs, because there is
        /// no return value to expose.
        /// </summary>
        private void OnAddArchiveValuesCompleted(object state) {
            if ((this.AddArchiveValuesCompleted != null)) {
                System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.AddArchiveValuesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void AddArchiveValuesAsync(string SessionID, PVValue[] Values, string Note, int ArchiveValueFlags, int MeterReadingFlags) {
            this.AddArchiveValuesAsync(SessionID, Values, Note, ArchiveValueFlags, MeterReadingFlags, null);
        }
        
        /// <summary>
        /// Starts the batch add in the background and returns at once. Completion is reported by
        /// AddArchiveValuesCompleted.
        /// </summary>
        public void AddArchiveValuesAsync(string SessionID, PVValue[] Values, string Note, int ArchiveValueFlags, int MeterReadingFlags, object userState) {
            if ((this.onBeginAddArchiveValuesDelegate == null)) {
                this.onBeginAddArchiveValuesDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginAddArchiveValues);
            }
            if ((this.onEndAddArchiveValuesDelegate == null)) {
                this.onEndAddArchiveValuesDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndAddArchiveValues);
            }
            if ((this.onAddArchiveValuesCompletedDelegate == null)) {
                this.onAddArchiveValuesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddArchiveValuesCompleted);
            }
            // ArchiveValueFlags must stay ahead of MeterReadingFlags. Both are ints, so a swap
            // would not fail the unboxing cast and would quietly send the flags in the wrong
            // places.
            base.InvokeAsync(this.onBeginAddArchiveValuesDelegate, new object[] {
                        SessionID,
                        Values,
                        Note,
                        ArchiveValueFlags,
                        MeterReadingFlags}, this.onEndAddArchiveValuesDelegate, this.onAddArchiveValuesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Deletes a single archive value by PEID and timestamp. The call carries no value, only
        /// the key that identifies it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginDeleteArchiveValueByID(string SessionID, long PEID, System.DateTime Timestamp, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteArchiveValueByID(SessionID, PEID, Timestamp, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void LanreRix.EndDeleteArchiveValueByID(System.IAsyncResult result) {
            base.Channel.EndDeleteArchiveValueByID(result);
        }
        
        /// <summary>
        /// Three slots, SessionID, PEID and Timestamp, read in the order
        /// DeleteArchiveValueByIDAsync built them.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteArchiveValueByID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            long PEID = ((long)(inValues[1]));
            System.DateTime Timestamp = ((System.DateTime)(inValues[2]));
            return ((LanreRix)(this)).BeginDeleteArchiveValueByID(SessionID, PEID, Timestamp, callback, asyncState);
        }
        
        /// <summary>
        /// This operation is void, so null is returned and the completion event carries only the
        /// error, cancellation and userState.
        /// </summary>
        private object[] OnEndDeleteArchiveValueByID(System.IAsyncResult result) {
            ((LanreRix)(this)).EndDeleteArchiveValueByID(result);
            return null;
        }
        
        /// <summary>
        /// Reports the delete's outcome only if a handler is attached to
        /// DeleteArchiveValueByIDCompleted.
        /// </summary>
        private void OnDeleteArchiveValueByIDCompleted(object state) {
            if ((this.DeleteArchiveValueByIDCompleted != null)) {
                System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteArchiveValueByIDCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void DeleteArchiveValueByIDAsync(string SessionID, long PEID, System.DateTime Timestamp) {
            this.DeleteArchiveValueByIDAsync(SessionID, PEID, Timestamp, null);
        }
        
        /// <summary>
        /// Lazily creates and caches the delegate trio for this operation, then hands the boxed
        /// arguments to InvokeAsync.
        /// </summary>
        public void DeleteArchiveValueByIDAsync(string SessionID, long PEID, System.DateTime Timestamp, object userState) {
            if ((this.onBeginDeleteArchiveValueByIDDelegate == null)) {
                this.onBeginDeleteArchiveValueByIDDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginDeleteArchiveValueByID);
            }
            if ((this.onEndDeleteArchiveValueByIDDelegate == null)) {
                this.onEndDeleteArchiveValueByIDDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndDeleteArchiveValueByID);
            }
            if ((this.onDeleteArchiveValueByIDCompletedDelegate == null)) {
                this.onDeleteArchiveValueByIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteArchiveValueByIDCompleted);
            }
            // The array order must match the indices read in OnBeginDeleteArchiveValueByID.
            base.InvokeAsync(this.onBeginDeleteArchiveValueByIDDelegate, new object[] {
                        SessionID,
                        PEID,
                        Timestamp}, this.onEndDeleteArchiveValueByIDDelegate, this.onDeleteArchiveValueByIDCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The batch delete has the same shape as BeginAddArchiveValues: a PVValue array, a note
        /// and two flag ints.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginDeleteArchiveValues(string SessionID, PVValue[] Values, string Note, int ArchiveValueFlags, int MeterReadingFlags, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteArchiveValues(SessionID, Values, Note, ArchiveValueFlags, MeterReadingFlags, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void LanreRix.EndDeleteArchiveValues(System.IAsyncResult result) {
            base.Channel.EndDeleteArchiveValues(result);
        }
        
        /// <summary>
        /// The slot layout is the same as OnBeginAddArchiveValues, so the two Async methods must
        /// keep building their arrays in the same order.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteArchiveValues(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            PVValue[] Values = ((PVValue[])(inValues[1]));
            string Note = ((string)(inValues[2]));
            int ArchiveValueFlags = ((int)(inValues[3]));
            int MeterReadingFlags = ((int)(inValues[4]));
            return ((LanreRix)(this)).BeginDeleteArchiveValues(SessionID, Values, Note, ArchiveValueFlags, MeterReadingFlags, callback, asyncState);
        }
        
        private object[] OnEndDeleteArchiveValues(System.IAsyncResult result) {
            ((LanreRix)(this)).EndDeleteArchiveValues(result);
            return null;
        }
        
        /// <summary>
        /// Raises DeleteArchiveValuesCompleted with no Results, because the operation is void.
        /// </summary>
        private void OnDeleteArchiveValuesCompleted(object state) {
            if ((this.DeleteArchiveValuesCompleted != null)) {
                System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteArchiveValuesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void DeleteArchiveValuesAsync(string SessionID, PVValue[] Values, string Note, int ArchiveValueFlags, int MeterReadingFlags) {
            this.DeleteArchiveValuesAsync(SessionID, Values, Note, ArchiveValueFlags, MeterReadingFlags, null);
        }
        
        /// <summary>
        /// Starts the batch delete asynchronously. As with the batch add, the caller's PVValue
        /// array is passed by reference into the request.
        /// </summary>
        public void DeleteArchiveValuesAsync(string SessionID, PVValue[] Values, string Note, int ArchiveValueFlags, int MeterReadingFlags, object userState) {
            if ((this.onBeginDeleteArchiveValuesDelegate == null)) {
                this.onBeginDeleteArchiveValuesDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginDeleteArchiveValues);
            }
            if ((this.onEndDeleteArchiveValuesDelegate == null)) {
                this.onEndDeleteArchiveValuesDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndDeleteArchiveValues);
            }
            if ((this.onDeleteArchiveValuesCompletedDelegate == null)) {
                this.onDeleteArchiveValuesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteArchiveValuesCompleted);
            }
            // ArchiveValueFlags comes before MeterReadingFlags here, matching the indices 3 and 4
            // read in OnBeginDeleteArchiveValues.
            base.InvokeAsync(this.onBeginDeleteArchiveValuesDelegate, new object[] {
                        SessionID,
                        Values,
                        Note,
                        ArchiveValueFlags,
                        MeterReadingFlags}, this.onEndDeleteArchiveValuesDelegate, this.onDeleteArchiveValuesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Unit conversion takes no SessionID, unlike the other operations in this group.
        /// ErrorIfNotSupported is passed to the service unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginConvertValueUnit(double Value, string SourceUnit, string DestinationUnit, bool ErrorIfNotSupported, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginConvertValueUnit(Value, SourceUnit, DestinationUnit, ErrorIfNotSupported, callback, asyncState);
        }
        
        /// <summary>
        /// The End step returns the converted double. If the service faulted, it throws instead.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        double LanreRix.EndConvertValueUnit(System.IAsyncResult result) {
            return base.Channel.EndConvertValueUnit(result);
        }
        
        /// <summary>
        /// Slot 0 is unboxed as double. A boxed int or float in that slot would throw, and
        /// ConvertValueUnitAsync prevents that by taking a typed double.
        /// </summary>
        private System.IAsyncResult OnBeginConvertValueUnit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            double Value = ((double)(inValues[0]));
            string SourceUnit = ((string)(inValues[1]));
            string DestinationUnit = ((string)(inValues[2]));
            // A bool unboxes only from a boxed bool, and the typed ErrorIfNotSupported parameter
            // guarantees one is there.
            bool ErrorIfNotSupported = ((bool)(inValues[3]));
            return ((LanreRix)(this)).BeginConvertValueUnit(Value, SourceUnit, DestinationUnit, ErrorIfNotSupported, callback, asyncState);
        }
        
        /// <summary>
        /// This is the first operation here with a return value. The double is boxed into a
        /// one-element array, which InvokeAsync hands on as e.Results.
        /// </summary>
        private object[] OnEndConvertValueUnit(System.IAsyncResult result) {
            double retVal = ((LanreRix)(this)).EndConvertValueUnit(result);
            // The result sits at index 0 of Results. ConvertValueUnitCompletedEventArgs receives
            // the whole array and is where the typed result is exposed.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Unlike the void operations, this callback passes e.Results to a dedicated event args
        /// type, so the handler can read the converted value.
        /// </summary>
        private void OnConvertValueUnitCompleted(object state) {
            if ((this.ConvertValueUnitCompleted != null)) {
                System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                // When Error is set, the End step threw before building the array, so e.Results
                // may carry no value for the handler to read.
                this.ConvertValueUnitCompleted(this, new ConvertValueUnitCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ConvertValueUnitAsync(double Value, string SourceUnit, string DestinationUnit, bool ErrorIfNotSupported) {
            this.ConvertValueUnitAsync(Value, SourceUnit, DestinationUnit, ErrorIfNotSupported, null);
        }
        
        /// <summary>
        /// Starts the conversion asynchronously. The converted value arrives through
        /// ConvertValueUnitCompleted.
        /// </summary>
        public void ConvertValueUnitAsync(double Value, string SourceUnit, string DestinationUnit, bool ErrorIfNotSupported, object userState) {
            if ((this.onBeginConvertValueUnitDelegate == null)) {
                this.onBeginConvertValueUnitDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginConvertValueUnit);
            }
            if ((this.onEndConvertValueUnitDelegate == null)) {
                this.onEndConvertValueUnitDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndConvertValueUnit);
            }
            if ((this.onConvertValueUnitCompletedDelegate == null)) {
                this.onConvertValueUnitCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnConvertValueUnitCompleted);
            }
            // Order is Value, SourceUnit, DestinationUnit, ErrorIfNotSupported. Both unit strings
            // share the string type, so swapping them would not fail the casts and would reverse
            // the conversion.
            base.InvokeAsync(this.onBeginConvertValueUnitDelegate, new object[] {
                        Value,
                        SourceUnit,
                        DestinationUnit,
                        ErrorIfNotSupported}, this.onEndConvertValueUnitDelegate, this.onConvertValueUnitCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Formats a value for a tag named by string. The value goes out as an untyped object, and
        /// the formatted text comes back.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginFormatValue(string SessionID, string Tag, object Value, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFormatValue(SessionID, Tag, Value, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string LanreRix.EndFormatValue(System.IAsyncResult result) {
            return base.Channel.EndFormatValue(result);
        }
        
        /// <summary>
        /// Three slots are read back: the session, the tag and the untyped value, which is passed
        /// through without conversion.
        /// </summary>
        private System.IAsyncResult OnBeginFormatValue(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            string Tag = ((string)(inValues[1]));
            object Value = ((object)(inValues[2]));
            return ((LanreRix)(this)).BeginFormatValue(SessionID, Tag, Value, callback, asyncState);
        }
        
        /// <summary>
        /// The formatted string is wrapped as the single element of Results, at index 0.
        /// </summary>
        private object[] OnEndFormatValue(System.IAsyncResult result) {
            string retVal = ((LanreRix)(this)).EndFormatValue(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Passes Results to FormatValueCompletedEventArgs so handlers can read the formatted
        /// string, and does nothing if no handler is attached.
        /// </summary>
        private void OnFormatValueCompleted(object state) {
            if ((this.FormatValueCompleted != null)) {
                System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.FormatValueCompleted(this, new FormatValueCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void FormatValueAsync(string SessionID, string Tag, object Value) {
            this.FormatValueAsync(SessionID, Tag, Value, null);
        }
        
        /// <summary>
        /// Starts the formatting call asynchronously, caching the three delegates on the first
        /// call.
        /// </summary>
        public void FormatValueAsync(string SessionID, string Tag, object Value, object userState) {
            if ((this.onBeginFormatValueDelegate == null)) {
                this.onBeginFormatValueDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginFormatValue);
            }
            if ((this.onEndFormatValueDelegate == null)) {
                this.onEndFormatValueDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndFormatValue);
            }
            if ((this.onFormatValueCompletedDelegate == null)) {
                this.onFormatValueCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFormatValueCompleted);
            }
            // SessionID and Tag are both strings, so swapping them here would pass the casts in
            // OnBeginFormatValue and send the wrong values.
            base.InvokeAsync(this.onBeginFormatValueDelegate, new object[] {
                        SessionID,
                        Tag,
                        Value}, this.onEndFormatValueDelegate, this.onFormatValueCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This is the ID-based form of FormatValue. It takes a long PEID in place of the tag
        /// string and returns the formatted text the same way.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginFormatValueByID(string SessionID, long PEID, object Value, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFormatValueByID(SessionID, PEID, Value, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string LanreRix.EndFormatValueByID(System.IAsyncResult result) {
            return base.Channel.EndFormatValueByID(result);
        }
        
        /// <summary>
        /// Slot 1 must hold a boxed long, because FormatValueByIDAsync takes PEID as long.
        /// </summary>
        private System.IAsyncResult OnBeginFormatValueByID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            long PEID = ((long)(inValues[1]));
            object Value = ((object)(inValues[2]));
            return ((LanreRix)(this)).BeginFormatValueByID(SessionID, PEID, Value, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the string result into a one-element Results array for
        /// FormatValueByIDCompletedEventArgs.
        /// </summary>
        private object[] OnEndFormatValueByID(System.IAsyncResult result) {
            string retVal = ((LanreRix)(this)).EndFormatValueByID(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FormatValueByIDCompleted with the Results array only when subscribers exist.
        /// </summary>
        private void OnFormatValueByIDCompleted(object state) {
            if ((this.FormatValueByIDCompleted != null)) {
                System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.FormatValueByIDCompleted(this, new FormatValueByIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void FormatValueByIDAsync(string SessionID, long PEID, object Value) {
            this.FormatValueByIDAsync(SessionID, PEID, Value, null);
        }
        
        /// <summary>
        /// Starts the ID-based formatting call asynchronously and reports its outcome through
        /// FormatValueByIDCompleted.
        /// </summary>
        public void FormatValueByIDAsync(string SessionID, long PEID, object Value, object userState) {
            if ((this.onBeginFormatValueByIDDelegate == null)) {
                this.onBeginFormatValueByIDDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginFormatValueByID);
            }
            if ((this.onEndFormatValueByIDDelegate == null)) {
                this.onEndFormatValueByIDDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndFormatValueByID);
            }
            if ((this.onFormatValueByIDCompletedDelegate == null)) {
                this.onFormatValueByIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFormatValueByIDCompleted);
            }
            // The slot order SessionID, PEID, Value matches the indices read in
            // OnBeginFormatValueByID.
            base.InvokeAsync(this.onBeginFormatValueByIDDelegate, new object[] {
                        SessionID,
                        PEID,
                        Value}, this.onEndFormatValueByIDDelegate, this.onFormatValueByIDCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Requests the PVNote entries for one PEID over the span from StartTime to EndTime. The
        /// channel returns them as an array.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetPVNotesByID(string SessionID, long PEID, System.DateTime StartTime, System.DateTime EndTime, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPVNotesByID(SessionID, PEID, StartTime, EndTime, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the PVNote array produced by the channel. A service fault surfaces here as an
        /// exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PVNote[] LanreRix.EndGetPVNotesByID(System.IAsyncResult result) {
            return base.Channel.EndGetPVNotesByID(result);
        }
        
        /// <summary>
        /// Four slots: the session, the PEID as long, then the start and end times, each unboxed as
        /// DateTime.
        /// </summary>
        private System.IAsyncResult OnBeginGetPVNotesByID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            long PEID = ((long)(inValues[1]));
            System.DateTime StartTime = ((System.DateTime)(inValues[2]));
            // StartTime and EndTime are both DateTime, so a swap in the array would not fail the
            // casts and would send the span reversed.
            System.DateTime EndTime = ((System.DateTime)(inValues[3]));
            return ((LanreRix)(this)).BeginGetPVNotesByID(SessionID, PEID, StartTime, EndTime, callback, asyncState);
        }
        
        /// <summary>
        /// The note array itself becomes the single element of Results, so the handler gets the
        /// same array reference that the End step returned.
        /// </summary>
        private object[] OnEndGetPVNotesByID(System.IAsyncResult result) {
            PVNote[] retVal = ((LanreRix)(this)).EndGetPVNotesByID(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Hands Results to GetPVNotesByIDCompletedEventArgs, where the note array sits at index 0,
        /// and only when the event has subscribers.
        /// </summary>
        private void OnGetPVNotesByIDCompleted(object state) {
            if ((this.GetPVNotesByIDCompleted != null)) {
                System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPVNotesByIDCompleted(this, new GetPVNotesByIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards to the overload that takes userState, passing null so the Completed handler
        /// sees a null UserState.
        /// </summary>
        public void GetPVNotesByIDAsync(string SessionID, long PEID, System.DateTime StartTime, System.DateTime EndTime) {
            this.GetPVNotesByIDAsync(SessionID, PEID, StartTime, EndTime, null);
        }
    }
}
