/*
 * Wraps archive-editing service operations in event-based asynchronous calls built on the channel
 * of ClientBase<LanreRix>. Each operation takes the same path. A public ...Async method packs its
 * arguments into an object array and hands three cached delegates to base.InvokeAsync. The OnBegin
 * delegate unpacks that array by position and calls the explicit LanreRix Begin member, which
 * forwards to base.Channel. When the call finishes, the OnEnd delegate calls the matching End
 * member and wraps any return value in an object array, and the On...Completed callback turns the
 * InvokeAsyncCompletedEventArgs into the operation's event arguments and raises its event. The
 * state shared across calls is the delegate fields, each created on first use of its operation and
 * reused afterwards.
 */
namespace FcWebService {
    public partial class LanreRixClient : System.ServiceModel.ClientBase<LanreRix>, LanreRix {
        /// <summary>
        /// Ends a ChangeArchiveValues call started on the channel and returns the PVValue array it
        /// produced. A service fault surfaces as an exception here. When the call came through
        /// ChangeArchiveValuesAsync, InvokeAsync catches that exception and reports it as Error on
        /// the completed event instead of throwing it to the caller.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FcWebService.PVValue[] LanreRix.EndChangeArchiveValues(System.IAsyncResult result) {
            return base.Channel.EndChangeArchiveValues(result);
        }
        
        /// <summary>
        /// Begin delegate handed to InvokeAsync. It reads the argument array in exactly the order
        /// ChangeArchiveValuesAsync packed it: 0 session id, 1 PVValue array, 2 note, 3
        /// ArchiveValueFlags, 4 MeterReadingFlags.
        /// </summary>
        private System.IAsyncResult OnBeginChangeArchiveValues(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            FcWebService.PVValue[] Values = ((FcWebService.PVValue[])(inValues[1]));
            string Note = ((string)(inValues[2]));
            // Both flag arguments are int, so swapping indexes 3 and 4 here or in
            // ChangeArchiveValuesAsync would still compile and would send each flag value in the
            // other's place. A boxed non-int at either index throws InvalidCastException when it
            // is unboxed.
            int ArchiveValueFlags = ((int)(inValues[3]));
            int MeterReadingFlags = ((int)(inValues[4]));
            // The cast is required because BeginChangeArchiveValues is an explicit interface
            // member. callback and asyncState come from InvokeAsync and must pass through
            // unchanged so the framework can match the completion to this call.
            return ((LanreRix)(this)).BeginChangeArchiveValues(SessionID, Values, Note, ArchiveValueFlags, MeterReadingFlags, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate that InvokeAsync runs once the service call finishes. It completes the call
        /// and wraps the single PVValue array in a one-element object array, which becomes Results
        /// on the completed state.
        /// </summary>
        private object[] OnEndChangeArchiveValues(System.IAsyncResult result) {
            FcWebService.PVValue[] retVal = ((FcWebService.LanreRix)(this)).EndChangeArchiveValues(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// InvokeAsync posts this callback to the SynchronizationContext captured when
        /// ChangeArchiveValuesAsync was called, or to the thread pool when there was none. As a
        /// result, handlers of a call made on a UI thread run back on that thread.
        /// </summary>
        private void OnChangeArchiveValuesCompleted(object state) {
            // When there is no subscriber, the result and any Error are dropped unobserved. A
            // caller that needs to see failures must attach a handler before starting the call.
            if ((this.ChangeArchiveValuesCompleted != null)) {
                // The state is the InvokeAsyncCompletedEventArgs built by InvokeAsync. Its Results
                // is the array from OnEndChangeArchiveValues, or null when the End call threw.
                System.ServiceModel.ClientBase<FcWebService.LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<FcWebService.LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied into
                // ChangeArchiveValuesCompletedEventArgs, so handlers get the caller's userState
                // back and can tell concurrent calls apart.
                this.ChangeArchiveValuesCompleted(this, new FcWebService.ChangeArchiveValuesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that passes a null userState. Completions of several such calls then carry no
        /// token that distinguishes them.
        /// </summary>
        public void ChangeArchiveValuesAsync(string SessionID, FcWebService.PVValue[] Values, string Note, int ArchiveValueFlags, int MeterReadingFlags) {
            this.ChangeArchiveValuesAsync(SessionID, Values, Note, ArchiveValueFlags, MeterReadingFlags, null);
        }
        
        /// <summary>
        /// Starts ChangeArchiveValues without blocking the caller. The outcome, including any
        /// exception, is reported only through the ChangeArchiveValuesCompleted event.
        /// </summary>
        public void ChangeArchiveValuesAsync(string SessionID, FcWebService.PVValue[] Values, string Note, int ArchiveValueFlags, int MeterReadingFlags, object userState) {
            // The begin, end and completion delegates are created on the first call and then kept
            // on the client instance, so later calls reuse the same three objects instead of
            // allocating new ones.
            if ((this.onBeginChangeArchiveValuesDelegate == null)) {
                this.onBeginChangeArchiveValuesDelegate = new System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate(this.OnBeginChangeArchiveValues);
            }
            if ((this.onEndChangeArchiveValuesDelegate == null)) {
                this.onEndChangeArchiveValuesDelegate = new System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate(this.OnEndChangeArchiveValues);
            }
            if ((this.onChangeArchiveValuesCompletedDelegate == null)) {
                this.onChangeArchiveValuesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnChangeArchiveValuesCompleted);
            }
            // The order of this array defines the indexes OnBeginChangeArchiveValues reads, so
            // adding or reordering a parameter needs the same change in both places. Example:
            // ChangeArchiveValuesAsync(id, values, note, 1, 2) yields inValues[3] == 1 and
            // inValues[4] == 2, which arrive as ArchiveValueFlags 1 and MeterReadingFlags 2.
            base.InvokeAsync(this.onBeginChangeArchiveValuesDelegate, new object[] {
                        SessionID,
                        Values,
                        Note,
                        ArchiveValueFlags,
                        MeterReadingFlags}, this.onEndChangeArchiveValuesDelegate, this.onChangeArchiveValuesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards BeginChangeArchiveMeterReading to the channel, addressing the point by its Tag
        /// string. MeterReading is Nullable&lt;double&gt;, so either a number or null passes
        /// through.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginChangeArchiveMeterReading(string SessionID, string Tag, System.DateTime Timestamp, System.Nullable<double> MeterReading, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginChangeArchiveMeterReading(SessionID, Tag, Timestamp, MeterReading, callback, asyncState);
        }
        
        /// <summary>
        /// Completes ChangeArchiveMeterReading. The operation returns nothing, so an exception from
        /// the channel is the only information that comes back.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void LanreRix.EndChangeArchiveMeterReading(System.IAsyncResult result) {
            base.Channel.EndChangeArchiveMeterReading(result);
        }
        
        /// <summary>
        /// Unpacks the four arguments in the order ChangeArchiveMeterReadingAsync packed them:
        /// session id, Tag, Timestamp, MeterReading.
        /// </summary>
        private System.IAsyncResult OnBeginChangeArchiveMeterReading(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            string Tag = ((string)(inValues[1]));
            // Index 2 must hold a boxed DateTime. Unboxing a null into the non-nullable DateTime
            // would throw NullReferenceException.
            System.DateTime Timestamp = ((System.DateTime)(inValues[2]));
            // A null at index 3 unboxes to a Nullable<double> without a value. A null MeterReading
            // from the public method therefore reaches the channel as null rather than failing
            // here.
            System.Nullable<double> MeterReading = ((System.Nullable<double>)(inValues[3]));
            return ((LanreRix)(this)).BeginChangeArchiveMeterReading(SessionID, Tag, Timestamp, MeterReading, callback, asyncState);
        }
        
        /// <summary>
        /// There is no return value, so this End delegate returns null after completing the call.
        /// The completed handler accordingly builds plain AsyncCompletedEventArgs and never reads
        /// Results.
        /// </summary>
        private object[] OnEndChangeArchiveMeterReading(System.IAsyncResult result) {
            ((FcWebService.LanreRix)(this)).EndChangeArchiveMeterReading(result);
            return null;
        }
        
        /// <summary>
        /// Completion callback for ChangeArchiveMeterReading. Like the others, it does nothing when
        /// ChangeArchiveMeterReadingCompleted has no subscriber.
        /// </summary>
        private void OnChangeArchiveMeterReadingCompleted(object state) {
            if ((this.ChangeArchiveMeterReadingCompleted != null)) {
                System.ServiceModel.ClientBase<FcWebService.LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<FcWebService.LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                // Only Error, Cancelled and UserState are passed on, because the operation has no
                // result to expose.
                this.ChangeArchiveMeterReadingCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards to the full overload with a null userState.
        /// </summary>
        public void ChangeArchiveMeterReadingAsync(string SessionID, string Tag, System.DateTime Timestamp, System.Nullable<double> MeterReading) {
            this.ChangeArchiveMeterReadingAsync(SessionID, Tag, Timestamp, MeterReading, null);
        }
        
        /// <summary>
        /// Non-blocking start of ChangeArchiveMeterReading. The delegates are created on the first
        /// call and cached, as in ChangeArchiveValuesAsync.
        /// </summary>
        public void ChangeArchiveMeterReadingAsync(string SessionID, string Tag, System.DateTime Timestamp, System.Nullable<double> MeterReading, object userState) {
            if ((this.onBeginChangeArchiveMeterReadingDelegate == null)) {
                this.onBeginChangeArchiveMeterReadingDelegate = new System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate(this.OnBeginChangeArchiveMeterReading);
            }
            if ((this.onEndChangeArchiveMeterReadingDelegate == null)) {
                this.onEndChangeArchiveMeterReadingDelegate = new System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate(this.OnEndChangeArchiveMeterReading);
            }
            if ((this.onChangeArchiveMeterReadingCompletedDelegate == null)) {
                this.onChangeArchiveMeterReadingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnChangeArchiveMeterReadingCompleted);
            }
            // Index order must match OnBeginChangeArchiveMeterReading: 0 session id, 1 Tag, 2
            // Timestamp, 3 MeterReading. Timestamp is boxed here as DateTime and MeterReading as
            // the nullable value it holds.
            base.InvokeAsync(this.onBeginChangeArchiveMeterReadingDelegate, new object[] {
                        SessionID,
                        Tag,
                        Timestamp,
                        MeterReading}, this.onEndChangeArchiveMeterReadingDelegate, this.onChangeArchiveMeterReadingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same operation as ChangeArchiveMeterReading, except the point is identified by a long
        /// PEID instead of a Tag string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginChangeArchiveMeterReadingByID(string SessionID, long PEID, System.DateTime Timestamp, System.Nullable<double> MeterReading, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginChangeArchiveMeterReadingByID(SessionID, PEID, Timestamp, MeterReading, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void LanreRix.EndChangeArchiveMeterReadingByID(System.IAsyncResult result) {
            base.Channel.EndChangeArchiveMeterReadingByID(result);
        }
        
        /// <summary>
        /// Unpacks session id, PEID, Timestamp and MeterReading, in that order, from the array
        /// built by ChangeArchiveMeterReadingByIDAsync.
        /// </summary>
        private System.IAsyncResult OnBeginChangeArchiveMeterReadingByID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            // The public method's parameter is typed long, so PEID is boxed as long and this
            // unboxing succeeds. An int boxed at this index would throw InvalidCastException even
            // though int converts implicitly to long.
            long PEID = ((long)(inValues[1]));
            System.DateTime Timestamp = ((System.DateTime)(inValues[2]));
            System.Nullable<double> MeterReading = ((System.Nullable<double>)(inValues[3]));
            return ((LanreRix)(this)).BeginChangeArchiveMeterReadingByID(SessionID, PEID, Timestamp, MeterReading, callback, asyncState);
        }
        
        /// <summary>
        /// Void operation: after EndChangeArchiveMeterReadingByID completes, null is returned as
        /// the Results array.
        /// </summary>
        private object[] OnEndChangeArchiveMeterReadingByID(System.IAsyncResult result) {
            ((FcWebService.LanreRix)(this)).EndChangeArchiveMeterReadingByID(result);
            return null;
        }
        
        private void OnChangeArchiveMeterReadingByIDCompleted(object state) {
            // If ChangeArchiveMeterReadingByIDCompleted has no handler, the completion, including
            // any Error, is discarded.
            if ((this.ChangeArchiveMeterReadingByIDCompleted != null)) {
                System.ServiceModel.ClientBase<FcWebService.LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<FcWebService.LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.ChangeArchiveMeterReadingByIDCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with no userState; null is forwarded in its place.
        /// </summary>
        public void ChangeArchiveMeterReadingByIDAsync(string SessionID, long PEID, System.DateTime Timestamp, System.Nullable<double> MeterReading) {
            this.ChangeArchiveMeterReadingByIDAsync(SessionID, PEID, Timestamp, MeterReading, null);
        }
        
        /// <summary>
        /// Starts ChangeArchiveMeterReadingByID asynchronously, reusing the three cached delegates
        /// once they exist.
        /// </summary>
        public void ChangeArchiveMeterReadingByIDAsync(string SessionID, long PEID, System.DateTime Timestamp, System.Nullable<double> MeterReading, object userState) {
            if ((this.onBeginChangeArchiveMeterReadingByIDDelegate == null)) {
                this.onBeginChangeArchiveMeterReadingByIDDelegate = new System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate(this.OnBeginChangeArchiveMeterReadingByID);
            }
            if ((this.onEndChangeArchiveMeterReadingByIDDelegate == null)) {
                this.onEndChangeArchiveMeterReadingByIDDelegate = new System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate(this.OnEndChangeArchiveMeterReadingByID);
            }
            if ((this.onChangeArchiveMeterReadingByIDCompletedDelegate == null)) {
                this.onChangeArchiveMeterReadingByIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnChangeArchiveMeterReadingByIDCompleted);
            }
            // Array order 0 session id, 1 PEID, 2 Timestamp, 3 MeterReading is what
            // OnBeginChangeArchiveMeterReadingByID expects.
            base.InvokeAsync(this.onBeginChangeArchiveMeterReadingByIDDelegate, new object[] {
                        SessionID,
                        PEID,
                        Timestamp,
                        MeterReading}, this.onEndChangeArchiveMeterReadingByIDDelegate, this.onChangeArchiveMeterReadingByIDCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards BeginChangeArchiveValueWithNoteByID. Value is typed object, so whatever runtime
        /// type the caller supplies is handed to the channel as is.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginChangeArchiveValueWithNoteByID(string SessionID, long PEID, System.DateTime Timestamp, object Value, string Note, int Flags, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginChangeArchiveValueWithNoteByID(SessionID, PEID, Timestamp, Value, Note, Flags, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a single PVValue, unlike EndChangeArchiveValues, which returns an array.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FcWebService.PVValue LanreRix.EndChangeArchiveValueWithNoteByID(System.IAsyncResult result) {
            return base.Channel.EndChangeArchiveValueWithNoteByID(result);
        }
        
        /// <summary>
        /// Unpacks six arguments by position: 0 session id, 1 PEID, 2 Timestamp, 3 Value, 4 Note, 5
        /// Flags.
        /// </summary>
        private System.IAsyncResult OnBeginChangeArchiveValueWithNoteByID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            long PEID = ((long)(inValues[1]));
            System.DateTime Timestamp = ((System.DateTime)(inValues[2]));
            // The cast to object performs no conversion. Value keeps the runtime type it was boxed
            // with, and a null stays null.
            object Value = ((object)(inValues[3]));
            string Note = ((string)(inValues[4]));
            int Flags = ((int)(inValues[5]));
            return ((LanreRix)(this)).BeginChangeArchiveValueWithNoteByID(SessionID, PEID, Timestamp, Value, Note, Flags, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single PVValue in a one-element array, so Results[0] is the value returned by
        /// the service.
        /// </summary>
        private object[] OnEndChangeArchiveValueWithNoteByID(System.IAsyncResult result) {
            FcWebService.PVValue retVal = ((FcWebService.LanreRix)(this)).EndChangeArchiveValueWithNoteByID(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback for ChangeArchiveValueWithNoteByID. It is raised on the captured
        /// context and does nothing without a subscriber.
        /// </summary>
        private void OnChangeArchiveValueWithNoteByIDCompleted(object state) {
            if ((this.ChangeArchiveValueWithNoteByIDCompleted != null)) {
                System.ServiceModel.ClientBase<FcWebService.LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<FcWebService.LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                // Results from OnEndChangeArchiveValueWithNoteByID is passed unchanged to
                // ChangeArchiveValueWithNoteByIDCompletedEventArgs. It is null when the End call
                // threw.
                this.ChangeArchiveValueWithNoteByIDCompleted(this, new FcWebService.ChangeArchiveValueWithNoteByIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that supplies null as userState.
        /// </summary>
        public void ChangeArchiveValueWithNoteByIDAsync(string SessionID, long PEID, System.DateTime Timestamp, object Value, string Note, int Flags) {
            this.ChangeArchiveValueWithNoteByIDAsync(SessionID, PEID, Timestamp, Value, Note, Flags, null);
        }
        
        /// <summary>
        /// Non-blocking start of ChangeArchiveValueWithNoteByID. Outcomes arrive only through
        /// ChangeArchiveValueWithNoteByIDCompleted.
        /// </summary>
        public void ChangeArchiveValueWithNoteByIDAsync(string SessionID, long PEID, System.DateTime Timestamp, object Value, string Note, int Flags, object userState) {
            if ((this.onBeginChangeArchiveValueWithNoteByIDDelegate == null)) {
                this.onBeginChangeArchiveValueWithNoteByIDDelegate = new System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate(this.OnBeginChangeArchiveValueWithNoteByID);
            }
            if ((this.onEndChangeArchiveValueWithNoteByIDDelegate == null)) {
                this.onEndChangeArchiveValueWithNoteByIDDelegate = new System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate(this.OnEndChangeArchiveValueWithNoteByID);
            }
            if ((this.onChangeArchiveValueWithNoteByIDCompletedDelegate == null)) {
                this.onChangeArchiveValueWithNoteByIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnChangeArchiveValueWithNoteByIDCompleted);
            }
            // The six-element order here must stay in step with the indexes read in
            // OnBeginChangeArchiveValueWithNoteByID.
            base.InvokeAsync(this.onBeginChangeArchiveValueWithNoteByIDDelegate, new object[] {
                        SessionID,
                        PEID,
                        Timestamp,
                        Value,
                        Note,
                        Flags}, this.onEndChangeArchiveValueWithNoteByIDDelegate, this.onChangeArchiveValueWithNoteByIDCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Tag-addressed twin of BeginChangeArchiveValueWithNoteByID, with the same remaining
        /// parameters forwarded to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginChangeArchiveValueWithNote(string SessionID, string Tag, System.DateTime Timestamp, object Value, string Note, int Flags, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginChangeArchiveValueWithNote(SessionID, Tag, Timestamp, Value, Note, Flags, callback, asyncState);
        }
        
        /// <summary>
        /// Completes ChangeArchiveValueWithNote and returns the one PVValue produced by the
        /// service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FcWebService.PVValue LanreRix.EndChangeArchiveValueWithNote(System.IAsyncResult result) {
            return base.Channel.EndChangeArchiveValueWithNote(result);
        }
        
        /// <summary>
        /// Unpacks six arguments by position: 0 session id, 1 Tag, 2 Timestamp, 3 Value, 4 Note, 5
        /// Flags. Indexes 1 and 4 are both strings, so confusing Tag with Note would compile
        /// without complaint.
        /// </summary>
        private System.IAsyncResult OnBeginChangeArchiveValueWithNote(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            string Tag = ((string)(inValues[1]));
            System.DateTime Timestamp = ((System.DateTime)(inValues[2]));
            object Value = ((object)(inValues[3]));
            string Note = ((string)(inValues[4]));
            int Flags = ((int)(inValues[5]));
            return ((LanreRix)(this)).BeginChangeArchiveValueWithNote(SessionID, Tag, Timestamp, Value, Note, Flags, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned PVValue in a one-element array, which becomes Results for the
        /// completed event.
        /// </summary>
        private object[] OnEndChangeArchiveValueWithNote(System.IAsyncResult result) {
            FcWebService.PVValue retVal = ((FcWebService.LanreRix)(this)).EndChangeArchiveValueWithNote(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback that converts the framework state into
        /// ChangeArchiveValueWithNoteCompletedEventArgs when a handler is attached.
        /// </summary>
        private void OnChangeArchiveValueWithNoteCompleted(object state) {
            if ((this.ChangeArchiveValueWithNoteCompleted != null)) {
                System.ServiceModel.ClientBase<FcWebService.LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<FcWebService.LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                // Passes Results through together with Error, Cancelled and UserState.
                this.ChangeArchiveValueWithNoteCompleted(this, new FcWebService.ChangeArchiveValueWithNoteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without userState; null is forwarded.
        /// </summary>
        public void ChangeArchiveValueWithNoteAsync(string SessionID, string Tag, System.DateTime Timestamp, object Value, string Note, int Flags) {
            this.ChangeArchiveValueWithNoteAsync(SessionID, Tag, Timestamp, Value, Note, Flags, null);
        }
        
        /// <summary>
        /// Starts ChangeArchiveValueWithNote asynchronously, creating its three delegates only on
        /// the first call.
        /// </summary>
        public void ChangeArchiveValueWithNoteAsync(string SessionID, string Tag, System.DateTime Timestamp, object Value, string Note, int Flags, object userState) {
            if ((this.onBeginChangeArchiveValueWithNoteDelegate == null)) {
                this.onBeginChangeArchiveValueWithNoteDelegate = new System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate(this.OnBeginChangeArchiveValueWithNote);
            }
            if ((this.onEndChangeArchiveValueWithNoteDelegate == null)) {
                this.onEndChangeArchiveValueWithNoteDelegate = new System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate(this.OnEndChangeArchiveValueWithNote);
            }
            if ((this.onChangeArchiveValueWithNoteCompletedDelegate == null)) {
                this.onChangeArchiveValueWithNoteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnChangeArchiveValueWithNoteCompleted);
            }
            // This array order must match OnBeginChangeArchiveValueWithNote: 0 session id, 1 Tag,
            // 2 Timestamp, 3 Value, 4 Note, 5 Flags.
            base.InvokeAsync(this.onBeginChangeArchiveValueWithNoteDelegate, new object[] {
                        SessionID,
                        Tag,
                        Timestamp,
                        Value,
                        Note,
                        Flags}, this.onEndChangeArchiveValueWithNoteDelegate, this.onChangeArchiveValueWithNoteCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Meter-reading counterpart keyed by PEID. It adds ValueDistributionInterval between
        /// MeterReading and Note, and MeterReading is typed object here rather than
        /// Nullable&lt;double&gt; as in ChangeArchiveMeterReadingByID.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginChangeArchiveMeterReadingWithNoteByID(string SessionID, long PEID, System.DateTime Timestamp, object MeterReading, int ValueDistributionInterval, string Note, int Flags, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginChangeArchiveMeterReadingWithNoteByID(SessionID, PEID, Timestamp, MeterReading, ValueDistributionInterval, Note, Flags, callback, asyncState);
        }
        
        /// <summary>
        /// Completes ChangeArchiveMeterReadingWithNoteByID. There is no return value, only a
        /// possible exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void LanreRix.EndChangeArchiveMeterReadingWithNoteByID(System.IAsyncResult result) {
            base.Channel.EndChangeArchiveMeterReadingWithNoteByID(result);
        }
        
        /// <summary>
        /// Unpacks seven arguments by position: 0 session id, 1 PEID, 2 Timestamp, 3 MeterReading,
        /// 4 ValueDistributionInterval, 5 Note, 6 Flags. Indexes 4 and 6 are both int, so mixing up
        /// ValueDistributionInterval and Flags would compile and send the wrong values.
        /// </summary>
        private System.IAsyncResult OnBeginChangeArchiveMeterReadingWithNoteByID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            long PEID = ((long)(inValues[1]));
            System.DateTime Timestamp = ((System.DateTime)(inValues[2]));
            object MeterReading = ((object)(inValues[3]));
            int ValueDistributionInterval = ((int)(inValues[4]));
            string Note = ((string)(inValues[5]));
            int Flags = ((int)(inValues[6]));
            return ((LanreRix)(this)).BeginChangeArchiveMeterReadingWithNoteByID(SessionID, PEID, Timestamp, MeterReading, ValueDistributionInterval, Note, Flags, callback, asyncState);
        }
        
        /// <summary>
        /// Void operation, so null is returned as Results after the End call completes.
        /// </summary>
        private object[] OnEndChangeArchiveMeterReadingWithNoteByID(System.IAsyncResult result) {
            ((FcWebService.LanreRix)(this)).EndChangeArchiveMeterReadingWithNoteByID(result);
            return null;
        }
        
        /// <summary>
        /// Completion callback for ChangeArchiveMeterReadingWithNoteByID. With no subscriber, a
        /// failure goes unseen.
        /// </summary>
        private void OnChangeArchiveMeterReadingWithNoteByIDCompleted(object state) {
            if ((this.ChangeArchiveMeterReadingWithNoteByIDCompleted != null)) {
                System.ServiceModel.ClientBase<FcWebService.LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<FcWebService.LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                // Plain AsyncCompletedEventArgs carries the outcome, since there is no result.
                this.ChangeArchiveMeterReadingWithNoteByIDCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards to the full overload with a null userState.
        /// </summary>
        public void ChangeArchiveMeterReadingWithNoteByIDAsync(string SessionID, long PEID, System.DateTime Timestamp, object MeterReading, int ValueDistributionInterval, string Note, int Flags) {
            this.ChangeArchiveMeterReadingWithNoteByIDAsync(SessionID, PEID, Timestamp, MeterReading, ValueDistributionInterval, Note, Flags, null);
        }
        
        /// <summary>
        /// Non-blocking start of ChangeArchiveMeterReadingWithNoteByID, using delegates that are
        /// cached after their first creation.
        /// </summary>
        public void ChangeArchiveMeterReadingWithNoteByIDAsync(string SessionID, long PEID, System.DateTime Timestamp, object MeterReading, int ValueDistributionInterval, string Note, int Flags, object userState) {
            if ((this.onBeginChangeArchiveMeterReadingWithNoteByIDDelegate == null)) {
                this.onBeginChangeArchiveMeterReadingWithNoteByIDDelegate = new System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate(this.OnBeginChangeArchiveMeterReadingWithNoteByID);
            }
            if ((this.onEndChangeArchiveMeterReadingWithNoteByIDDelegate == null)) {
                this.onEndChangeArchiveMeterReadingWithNoteByIDDelegate = new System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate(this.OnEndChangeArchiveMeterReadingWithNoteByID);
            }
            if ((this.onChangeArchiveMeterReadingWithNoteByIDCompletedDelegate == null)) {
                this.onChangeArchiveMeterReadingWithNoteByIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnChangeArchiveMeterReadingWithNoteByIDCompleted);
            }
            // The seven-element order must match the indexes read in
            // OnBeginChangeArchiveMeterReadingWithNoteByID.
            base.InvokeAsync(this.onBeginChangeArchiveMeterReadingWithNoteByIDDelegate, new object[] {
                        SessionID,
                        PEID,
                        Timestamp,
                        MeterReading,
                        ValueDistributionInterval,
                        Note,
                        Flags}, this.onEndChangeArchiveMeterReadingWithNoteByIDDelegate, this.onChangeArchiveMeterReadingWithNoteByIDCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Tag-addressed form of BeginChangeArchiveMeterReadingWithNoteByID. MeterReading is an
        /// object, and ValueDistributionInterval is forwarded as given.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginChangeArchiveMeterReadingWithNote(string SessionID, string Tag, System.DateTime Timestamp, object MeterReading, int ValueDistributionInterval, string Note, int Flags, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginChangeArchiveMeterReadingWithNote(SessionID, Tag, Timestamp, MeterReading, ValueDistributionInterval, Note, Flags, callback, asyncState);
        }
        
        /// <summary>
        /// Completes ChangeArchiveMeterReadingWithNote. Only an exception can come back.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void LanreRix.EndChangeArchiveMeterReadingWithNote(System.IAsyncResult result) {
            base.Channel.EndChangeArchiveMeterReadingWithNote(result);
        }
        
        /// <summary>
        /// Unpacks seven arguments by position: 0 session id, 1 Tag, 2 Timestamp, 3 MeterReading, 4
        /// ValueDistributionInterval, 5 Note, 6 Flags.
        /// </summary>
        private System.IAsyncResult OnBeginChangeArchiveMeterReadingWithNote(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            string Tag = ((string)(inValues[1]));
            System.DateTime Timestamp = ((System.DateTime)(inValues[2]));
            object MeterReading = ((object)(inValues[3]));
            int ValueDistributionInterval = ((int)(inValues[4]));
            string Note = ((string)(inValues[5]));
            int Flags = ((int)(inValues[6]));
            return ((LanreRix)(this)).BeginChangeArchiveMeterReadingWithNote(SessionID, Tag, Timestamp, MeterReading, ValueDistributionInterval, Note, Flags, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null after completing the call, because there is no result to carry.
        /// </summary>
        private object[] OnEndChangeArchiveMeterReadingWithNote(System.IAsyncResult result) {
            ((FcWebService.LanreRix)(this)).EndChangeArchiveMeterReadingWithNote(result);
            return null;
        }
        
        /// <summary>
        /// Completion callback for ChangeArchiveMeterReadingWithNote. It raises the event only when
        /// a handler is attached.
        /// </summary>
        private void OnChangeArchiveMeterReadingWithNoteCompleted(object state) {
            if ((this.ChangeArchiveMeterReadingWithNoteCompleted != null)) {
                System.ServiceModel.ClientBase<FcWebService.LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<FcWebService.LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.ChangeArchiveMeterReadingWithNoteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that passes null as userState.
        /// </summary>
        public void ChangeArchiveMeterReadingWithNoteAsync(string SessionID, string Tag, System.DateTime Timestamp, object MeterReading, int ValueDistributionInterval, string Note, int Flags) {
            this.ChangeArchiveMeterReadingWithNoteAsync(SessionID, Tag, Timestamp, MeterReading, ValueDistributionInterval, Note, Flags, null);
        }
        
        /// <summary>
        /// Starts ChangeArchiveMeterReadingWithNote without blocking. Its delegates are created on
        /// the first call and reused afterwards.
        /// </summary>
        public void ChangeArchiveMeterReadingWithNoteAsync(string SessionID, string Tag, System.DateTime Timestamp, object MeterReading, int ValueDistributionInterval, string Note, int Flags, object userState) {
            if ((this.onBeginChangeArchiveMeterReadingWithNoteDelegate == null)) {
                this.onBeginChangeArchiveMeterReadingWithNoteDelegate = new System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate(this.OnBeginChangeArchiveMeterReadingWithNote);
            }
            if ((this.onEndChangeArchiveMeterReadingWithNoteDelegate == null)) {
                this.onEndChangeArchiveMeterReadingWithNoteDelegate = new System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate(this.OnEndChangeArchiveMeterReadingWithNote);
            }
            if ((this.onChangeArchiveMeterReadingWithNoteCompletedDelegate == null)) {
                this.onChangeArchiveMeterReadingWithNoteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnChangeArchiveMeterReadingWithNoteCompleted);
            }
            // The order here defines the indexes read in OnBeginChangeArchiveMeterReadingWithNote,
            // so both must change together.
            base.InvokeAsync(this.onBeginChangeArchiveMeterReadingWithNoteDelegate, new object[] {
                        SessionID,
                        Tag,
                        Timestamp,
                        MeterReading,
                        ValueDistributionInterval,
                        Note,
                        Flags}, this.onEndChangeArchiveMeterReadingWithNoteDelegate, this.onChangeArchiveMeterReadingWithNoteCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards ReplaceArchiveValues, the widest call in this client. Besides the period
        /// bounds, it takes a ReferenceTag and a nullable ReferenceStarttime. This client does not
        /// compare PeriodStart with PeriodEnd or check the reference arguments; all of them reach
        /// the channel as given.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginReplaceArchiveValues(string SessionID, string Tag, System.DateTime PeriodStart, System.DateTime PeriodEnd, object Value, string ReferenceTag, System.Nullable<System.DateTime> ReferenceStarttime, int ValueDistributionInterval, string Note, int Flags, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginReplaceArchiveValues(SessionID, Tag, PeriodStart, PeriodEnd, Value, ReferenceTag, ReferenceStarttime, ValueDistributionInterval, Note, Flags, callback, asyncState);
        }
        
        /// <summary>
        /// Completes ReplaceArchiveValues, which has no return value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void LanreRix.EndReplaceArchiveValues(System.IAsyncResult result) {
            base.Channel.EndReplaceArchiveValues(result);
        }
        
        /// <summary>
        /// Unpacks ten arguments by position: 0 session id, 1 Tag, 2 PeriodStart, 3 PeriodEnd, 4
        /// Value, 5 ReferenceTag, 6 ReferenceStarttime, 7 ValueDistributionInterval, 8 Note, 9
        /// Flags.
        /// </summary>
        private System.IAsyncResult OnBeginReplaceArchiveValues(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            string Tag = ((string)(inValues[1]));
            System.DateTime PeriodStart = ((System.DateTime)(inValues[2]));
            // PeriodStart and PeriodEnd are both DateTime, so swapping indexes 2 and 3 would
            // compile and send a reversed period.
            System.DateTime PeriodEnd = ((System.DateTime)(inValues[3]));
            object Value = ((object)(inValues[4]));
            string ReferenceTag = ((string)(inValues[5]));
            // A null at index 6 becomes a ReferenceStarttime without a value, while a boxed
            // DateTime becomes one with that value.
            System.Nullable<System.DateTime> ReferenceStarttime = ((System.Nullable<System.DateTime>)(inValues[6]));
            int ValueDistributionInterval = ((int)(inValues[7]));
            string Note = ((string)(inValues[8]));
            int Flags = ((int)(inValues[9]));
            return ((LanreRix)(this)).BeginReplaceArchiveValues(SessionID, Tag, PeriodStart, PeriodEnd, Value, ReferenceTag, ReferenceStarttime, ValueDistributionInterval, Note, Flags, callback, asyncState);
        }
        
        /// <summary>
        /// No result: null is returned as Results once EndReplaceArchiveValues completes.
        /// </summary>
        private object[] OnEndReplaceArchiveValues(System.IAsyncResult result) {
            ((FcWebService.LanreRix)(this)).EndReplaceArchiveValues(result);
            return null;
        }
        
        /// <summary>
        /// Completion callback for ReplaceArchiveValues. It raises ReplaceArchiveValuesCompleted
        /// with Error, Cancelled and UserState when a handler exists.
        /// </summary>
        private void OnReplaceArchiveValuesCompleted(object state) {
            if ((this.ReplaceArchiveValuesCompleted != null)) {
                System.ServiceModel.ClientBase<FcWebService.LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<FcWebService.LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.ReplaceArchiveValuesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that forwards a null userState.
        /// </summary>
        public void ReplaceArchiveValuesAsync(string SessionID, string Tag, System.DateTime PeriodStart, System.DateTime PeriodEnd, object Value, string ReferenceTag, System.Nullable<System.DateTime> ReferenceStarttime, int ValueDistributionInterval, string Note, int Flags) {
            this.ReplaceArchiveValuesAsync(SessionID, Tag, PeriodStart, PeriodEnd, Value, ReferenceTag, ReferenceStarttime, ValueDistributionInterval, Note, Flags, null);
        }
        
        /// <summary>
        /// Starts ReplaceArchiveValues asynchronously, creating its three delegates only on the
        /// first call.
        /// </summary>
        public void ReplaceArchiveValuesAsync(string SessionID, string Tag, System.DateTime PeriodStart, System.DateTime PeriodEnd, object Value, string ReferenceTag, System.Nullable<System.DateTime> ReferenceStarttime, int ValueDistributionInterval, string Note, int Flags, object userState) {
            if ((this.onBeginReplaceArchiveValuesDelegate == null)) {
                this.onBeginReplaceArchiveValuesDelegate = new System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate(this.OnBeginReplaceArchiveValues);
            }
            if ((this.onEndReplaceArchiveValuesDelegate == null)) {
                this.onEndReplaceArchiveValuesDelegate = new System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate(this.OnEndReplaceArchiveValues);
            }
            if ((this.onReplaceArchiveValuesCompletedDelegate == null)) {
                this.onReplaceArchiveValuesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnReplaceArchiveValuesCompleted);
            }
            // Example of the ordering contract: ReplaceArchiveValuesAsync(id, tag, start, end,
            // 5.0, null, null, 15, note, 0) yields inValues[4] == 5.0 boxed as double, inValues[5]
            // and inValues[6] == null, inValues[7] == 15 and inValues[9] == 0.
            // OnBeginReplaceArchiveValues reads these back at the same indexes.
            base.InvokeAsync(this.onBeginReplaceArchiveValuesDelegate, new object[] {
                        SessionID,
                        Tag,
                        PeriodStart,
                        PeriodEnd,
                        Value,
                        ReferenceTag,
                        ReferenceStarttime,
                        ValueDistributionInterval,
                        Note,
                        Flags}, this.onEndReplaceArchiveValuesDelegate, this.onReplaceArchiveValuesCompletedDelegate, userState);
        }

        /// <summary>
        /// PEID-keyed form of ReplaceArchiveValues. The reference point is a nullable long
        /// ReferencePEID instead of a ReferenceTag string, and every argument is forwarded to the
        /// channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginReplaceArchiveValuesByID(string SessionID, long PEID, System.DateTime PeriodStart, System.DateTime PeriodEnd, object Value, System.Nullable<long> ReferencePEID, System.Nullable<System.DateTime> ReferenceStarttime, int ValueDistributionInterval, string Note, int Flags, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginReplaceArchiveValuesByID(SessionID, PEID, PeriodStart, PeriodEnd, Value, ReferencePEID, ReferenceStarttime, ValueDistributionInterval, Note, Flags, callback, asyncState);
        }

        /// <summary>
        /// Completes ReplaceArchiveValuesByID with no return value. As with the other void End
        /// members, an exception from the channel is the only outcome it reports.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void LanreRix.EndReplaceArchiveValuesByID(System.IAsyncResult result) {
            base.Channel.EndReplaceArchiveValuesByID(result);
        }
    }
}
