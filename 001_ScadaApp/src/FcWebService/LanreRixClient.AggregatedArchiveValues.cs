/*
 * Gives callers of the LanreRix service contract asynchronous access to archive operations:
 * precalculating a current value, reading calculated, count-limited and aggregated archive values
 * by tag or by numeric ID, and changing archive values. For eight of these operations the same
 * chain is used. A public ...Async method packs its arguments into an object array and hands it to
 * ClientBase.InvokeAsync along with three cached delegates. InvokeAsync calls the OnBegin helper,
 * which unpacks the array and calls the explicit Begin member, which forwards to the WCF channel.
 * When the call finishes, the OnEnd helper calls the matching End member and wraps its return
 * value in a one-element array, and the OnCompleted helper raises the typed ...Completed event
 * from it; the final member, BeginChangeArchiveValues, only forwards its call to the channel.
 */
namespace FcWebService {
    
    
    public partial class LanreRixClient : System.ServiceModel.ClientBase<LanreRix>, LanreRix {
        
        /// <summary>
        /// The Advanced editor-browsable state only changes how IntelliSense lists this member; it
        /// has no effect at run time, and the Begin/End pair stays callable for IAsyncResult-style
        /// code.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult FcWebService.LanreRix.BeginPrecalculateCurrentArchiveValueByID(string SessionID, long PEID, ArchiveResolutions Resolution, System.AsyncCallback callback, object asyncState) {
            // Explicit interface members like this one are reachable only through a LanreRix
            // reference. That is why the OnBegin/OnEnd helpers cast this to LanreRix before
            // calling them.
            return base.Channel.BeginPrecalculateCurrentArchiveValueByID(SessionID, PEID, Resolution, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PVValue FcWebService.LanreRix.EndPrecalculateCurrentArchiveValueByID(System.IAsyncResult result) {
            // Must receive the IAsyncResult returned by the matching Begin call on this client.
            // The WCF channel finishes the call here, so a service fault or communication error
            // surfaces as an exception thrown from this End call.
            return base.Channel.EndPrecalculateCurrentArchiveValueByID(result);
        }
        
        /// <summary>
        /// Matches ClientBase.BeginOperationDelegate, and InvokeAsync calls it with the array built
        /// in PrecalculateCurrentArchiveValueByIDAsync. Indices 0 to 2 must line up with that
        /// array's order. Each cast is an unbox that needs the exact boxed type, so a boxed int at
        /// index 1 would throw InvalidCastException rather than widen to long.
        /// </summary>
        private System.IAsyncResult OnBeginPrecalculateCurrentArchiveValueByID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            long PEID = ((long)(inValues[1]));
            ArchiveResolutions Resolution = ((ArchiveResolutions)(inValues[2]));
            // callback and asyncState come from InvokeAsync and must be passed through unchanged,
            // because InvokeAsync relies on that callback to learn the call has finished and then
            // run the end delegate.
            return ((LanreRix)(this)).BeginPrecalculateCurrentArchiveValueByID(SessionID, PEID, Resolution, callback, asyncState);
        }
        
        /// <summary>
        /// Matches EndOperationDelegate. The single PVValue goes into slot 0 of the returned array,
        /// which InvokeAsync later hands to the completed callback as e.Results. An exception from
        /// the End call is caught by InvokeAsync and reported as e.Error, so it does not escape to
        /// the caller of the Async method.
        /// </summary>
        private object[] OnEndPrecalculateCurrentArchiveValueByID(System.IAsyncResult result) {
            PVValue retVal = ((LanreRix)(this)).EndPrecalculateCurrentArchiveValueByID(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts through the synchronization
        /// context captured when the call started, so a call started on a UI thread raises its
        /// event on that thread. With no subscriber attached, the finished result is simply
        /// dropped.
        /// </summary>
        private void OnPrecalculateCurrentArchiveValueByIDCompleted(object state) {
            if ((this.PrecalculateCurrentArchiveValueByIDCompleted != null)) {
                // The posted state is the InvokeAsyncCompletedEventArgs built by InvokeAsync. Its
                // Results, Error, Cancelled and UserState are copied into the operation-specific
                // event args.
                System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.PrecalculateCurrentArchiveValueByIDCompleted(this, new PrecalculateCurrentArchiveValueByIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState. Handlers then see UserState as null
        /// and cannot use it to tell concurrent calls of this operation apart.
        /// </summary>
        public void PrecalculateCurrentArchiveValueByIDAsync(string SessionID, long PEID, ArchiveResolutions Resolution) {
            this.PrecalculateCurrentArchiveValueByIDAsync(SessionID, PEID, Resolution, null);
        }
        
        /// <summary>
        /// Returns as soon as the call is started. The result arrives only through
        /// PrecalculateCurrentArchiveValueByIDCompleted, and userState is carried untouched to that
        /// event's UserState.
        /// </summary>
        public void PrecalculateCurrentArchiveValueByIDAsync(string SessionID, long PEID, ArchiveResolutions Resolution, object userState) {
            // The three delegates are created on first use and kept in fields. Later calls reuse
            // the same instances, and each field is checked on its own, so only the missing ones
            // are built.
            if ((this.onBeginPrecalculateCurrentArchiveValueByIDDelegate == null)) {
                this.onBeginPrecalculateCurrentArchiveValueByIDDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginPrecalculateCurrentArchiveValueByID);
            }
            if ((this.onEndPrecalculateCurrentArchiveValueByIDDelegate == null)) {
                this.onEndPrecalculateCurrentArchiveValueByIDDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndPrecalculateCurrentArchiveValueByID);
            }
            if ((this.onPrecalculateCurrentArchiveValueByIDCompletedDelegate == null)) {
                this.onPrecalculateCurrentArchiveValueByIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPrecalculateCurrentArchiveValueByIDCompleted);
            }
            // The order here (SessionID, PEID, Resolution) is the contract with
            // OnBeginPrecalculateCurrentArchiveValueByID, which reads the values back by index.
            // Reordering one side without the other breaks the unboxing casts. PEID and Resolution
            // are value types and are boxed into the array.
            base.InvokeAsync(this.onBeginPrecalculateCurrentArchiveValueByIDDelegate, new object[] {
                        SessionID,
                        PEID,
                        Resolution}, this.onEndPrecalculateCurrentArchiveValueByIDDelegate, this.onPrecalculateCurrentArchiveValueByIDCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult FcWebService.LanreRix.BeginGetCalculatedArchiveValuesUTC(string SessionID, string Formula, System.DateTime StarttimeUTC, System.DateTime EndtimeUTC, ArchiveResolutions Resolution, int Flags, System.AsyncCallback callback, object asyncState) {
            // Forwards six request values plus callback and state to the channel. The client does
            // not parse or convert Formula, StarttimeUTC or EndtimeUTC.
            return base.Channel.BeginGetCalculatedArchiveValuesUTC(SessionID, Formula, StarttimeUTC, EndtimeUTC, Resolution, Flags, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PVValue[] FcWebService.LanreRix.EndGetCalculatedArchiveValuesUTC(System.IAsyncResult result) {
            // Returns an array of PVValue rather than a single value, and that array is what ends
            // up in slot 0 of e.Results for the completed event.
            return base.Channel.EndGetCalculatedArchiveValuesUTC(result);
        }
        
        /// <summary>
        /// Unpacks six entries in the order built by GetCalculatedArchiveValuesUTCAsync: session at
        /// 0, formula at 1, start and end at 2 and 3, resolution at 4 and flags at 5.
        /// </summary>
        private System.IAsyncResult OnBeginGetCalculatedArchiveValuesUTC(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            string Formula = ((string)(inValues[1]));
            // DateTime is a struct, so this cast unboxes. A null in slot 2 or 3 would throw
            // NullReferenceException, but the Async overloads always store a boxed, non-null
            // DateTime there.
            System.DateTime StarttimeUTC = ((System.DateTime)(inValues[2]));
            System.DateTime EndtimeUTC = ((System.DateTime)(inValues[3]));
            ArchiveResolutions Resolution = ((ArchiveResolutions)(inValues[4]));
            int Flags = ((int)(inValues[5]));
            return ((LanreRix)(this)).BeginGetCalculatedArchiveValuesUTC(SessionID, Formula, StarttimeUTC, EndtimeUTC, Resolution, Flags, callback, asyncState);
        }
        
        /// <summary>
        /// Whatever the End call returns, including null, becomes the only element of the outer
        /// object array.
        /// </summary>
        private object[] OnEndGetCalculatedArchiveValuesUTC(System.IAsyncResult result) {
            PVValue[] retVal = ((LanreRix)(this)).EndGetCalculatedArchiveValuesUTC(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted back after GetCalculatedArchiveValuesUTC finishes. Failures reach subscribers
        /// only as e.Error, so a handler needs to look at Error and Cancelled before using the
        /// result.
        /// </summary>
        private void OnGetCalculatedArchiveValuesUTCCompleted(object state) {
            if ((this.GetCalculatedArchiveValuesUTCCompleted != null)) {
                System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCalculatedArchiveValuesUTCCompleted(this, new GetCalculatedArchiveValuesUTCCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null-userState overload that delegates to the full overload, so delegate caching and the
        /// InvokeAsync call exist in one place per operation.
        /// </summary>
        public void GetCalculatedArchiveValuesUTCAsync(string SessionID, string Formula, System.DateTime StarttimeUTC, System.DateTime EndtimeUTC, ArchiveResolutions Resolution, int Flags) {
            this.GetCalculatedArchiveValuesUTCAsync(SessionID, Formula, StarttimeUTC, EndtimeUTC, Resolution, Flags, null);
        }
        
        public void GetCalculatedArchiveValuesUTCAsync(string SessionID, string Formula, System.DateTime StarttimeUTC, System.DateTime EndtimeUTC, ArchiveResolutions Resolution, int Flags, object userState) {
            // Same lazy caching as the other operations. The field stays set for the life of this
            // client instance and is shared by every later GetCalculatedArchiveValuesUTCAsync
            // call.
            if ((this.onBeginGetCalculatedArchiveValuesUTCDelegate == null)) {
                this.onBeginGetCalculatedArchiveValuesUTCDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginGetCalculatedArchiveValuesUTC);
            }
            if ((this.onEndGetCalculatedArchiveValuesUTCDelegate == null)) {
                this.onEndGetCalculatedArchiveValuesUTCDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndGetCalculatedArchiveValuesUTC);
            }
            if ((this.onGetCalculatedArchiveValuesUTCCompletedDelegate == null)) {
                this.onGetCalculatedArchiveValuesUTCCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCalculatedArchiveValuesUTCCompleted);
            }
            // For a call with Resolution r and Flags 0 the array is {SessionID, Formula,
            // StarttimeUTC, EndtimeUTC, r, 0}. The boxed 0 at index 5 is unboxed back to int 0 in
            // OnBeginGetCalculatedArchiveValuesUTC.
            base.InvokeAsync(this.onBeginGetCalculatedArchiveValuesUTCDelegate, new object[] {
                        SessionID,
                        Formula,
                        StarttimeUTC,
                        EndtimeUTC,
                        Resolution,
                        Flags}, this.onEndGetCalculatedArchiveValuesUTCDelegate, this.onGetCalculatedArchiveValuesUTCCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult FcWebService.LanreRix.BeginGetArchiveValuesMaxCount(string sessionID, string tag, System.DateTime startTime, System.DateTime endTime, int maxCount, ArchiveResolutions resolution, int flags, System.AsyncCallback callback, object asyncState) {
            // maxCount is forwarded exactly as given. No range check is done on the client, so
            // zero or negative values reach the service unchanged.
            return base.Channel.BeginGetArchiveValuesMaxCount(sessionID, tag, startTime, endTime, maxCount, resolution, flags, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PVValue[] FcWebService.LanreRix.EndGetArchiveValuesMaxCount(System.IAsyncResult result) {
            // Completes the count-limited read. The length of the returned array is not checked
            // here against the maxCount that was sent.
            return base.Channel.EndGetArchiveValuesMaxCount(result);
        }
        
        /// <summary>
        /// Reads seven entries with maxCount at index 4 and resolution at index 5. That is one
        /// position later than in OnBeginGetCalculatedArchiveValuesUTC, because maxCount is
        /// inserted before resolution.
        /// </summary>
        private System.IAsyncResult OnBeginGetArchiveValuesMaxCount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sessionID = ((string)(inValues[0]));
            string tag = ((string)(inValues[1]));
            System.DateTime startTime = ((System.DateTime)(inValues[2]));
            System.DateTime endTime = ((System.DateTime)(inValues[3]));
            // For example, GetArchiveValuesMaxCountAsync(s, t, a, b, 500, r, 0) puts a boxed 500
            // at index 4, which this line unboxes back to 500.
            int maxCount = ((int)(inValues[4]));
            ArchiveResolutions resolution = ((ArchiveResolutions)(inValues[5]));
            int flags = ((int)(inValues[6]));
            return ((LanreRix)(this)).BeginGetArchiveValuesMaxCount(sessionID, tag, startTime, endTime, maxCount, resolution, flags, callback, asyncState);
        }
        
        private object[] OnEndGetArchiveValuesMaxCount(System.IAsyncResult result) {
            // The PVValue array is wrapped so InvokeAsync can hand it on as e.Results, with the
            // array at index 0.
            PVValue[] retVal = ((LanreRix)(this)).EndGetArchiveValuesMaxCount(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised with GetArchiveValuesMaxCountCompletedEventArgs. e.Cancelled and e.UserState pass
        /// through, so a handler can match the completion to the userState given to
        /// GetArchiveValuesMaxCountAsync.
        /// </summary>
        private void OnGetArchiveValuesMaxCountCompleted(object state) {
            if ((this.GetArchiveValuesMaxCountCompleted != null)) {
                System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.GetArchiveValuesMaxCountCompleted(this, new GetArchiveValuesMaxCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetArchiveValuesMaxCountAsync(string sessionID, string tag, System.DateTime startTime, System.DateTime endTime, int maxCount, ArchiveResolutions resolution, int flags) {
            this.GetArchiveValuesMaxCountAsync(sessionID, tag, startTime, endTime, maxCount, resolution, flags, null);
        }
        
        /// <summary>
        /// Starts the read and returns at once. Calling it again before the first call completes
        /// starts a second, independent call that shares the same cached delegates.
        /// </summary>
        public void GetArchiveValuesMaxCountAsync(string sessionID, string tag, System.DateTime startTime, System.DateTime endTime, int maxCount, ArchiveResolutions resolution, int flags, object userState) {
            if ((this.onBeginGetArchiveValuesMaxCountDelegate == null)) {
                this.onBeginGetArchiveValuesMaxCountDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginGetArchiveValuesMaxCount);
            }
            if ((this.onEndGetArchiveValuesMaxCountDelegate == null)) {
                this.onEndGetArchiveValuesMaxCountDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndGetArchiveValuesMaxCount);
            }
            if ((this.onGetArchiveValuesMaxCountCompletedDelegate == null)) {
                this.onGetArchiveValuesMaxCountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetArchiveValuesMaxCountCompleted);
            }
            // Seven values in parameter order. userState is passed to InvokeAsync separately
            // rather than inside the array, so it is not part of the request values sent to the
            // service.
            base.InvokeAsync(this.onBeginGetArchiveValuesMaxCountDelegate, new object[] {
                        sessionID,
                        tag,
                        startTime,
                        endTime,
                        maxCount,
                        resolution,
                        flags}, this.onEndGetArchiveValuesMaxCountDelegate, this.onGetArchiveValuesMaxCountCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult FcWebService.LanreRix.BeginGetArchiveValuesMaxCountByID(string sessionID, long peid, System.DateTime startTime, System.DateTime endTime, int maxCount, ArchiveResolutions resolution, int flags, System.AsyncCallback callback, object asyncState) {
            // Same request as BeginGetArchiveValuesMaxCount, except that the point is named by the
            // long peid instead of a tag string.
            return base.Channel.BeginGetArchiveValuesMaxCountByID(sessionID, peid, startTime, endTime, maxCount, resolution, flags, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PVValue[] FcWebService.LanreRix.EndGetArchiveValuesMaxCountByID(System.IAsyncResult result) {
            // Completes the ID-based count-limited read and returns the service's PVValue array as
            // is.
            return base.Channel.EndGetArchiveValuesMaxCountByID(result);
        }
        
        private System.IAsyncResult OnBeginGetArchiveValuesMaxCountByID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sessionID = ((string)(inValues[0]));
            // peid is boxed as long in GetArchiveValuesMaxCountByIDAsync. The unbox must name long
            // exactly, because a boxed int would not convert.
            long peid = ((long)(inValues[1]));
            System.DateTime startTime = ((System.DateTime)(inValues[2]));
            System.DateTime endTime = ((System.DateTime)(inValues[3]));
            int maxCount = ((int)(inValues[4]));
            ArchiveResolutions resolution = ((ArchiveResolutions)(inValues[5]));
            int flags = ((int)(inValues[6]));
            // The index layout matches OnBeginGetArchiveValuesMaxCount except at slot 1, which
            // holds the long peid instead of the tag string.
            return ((LanreRix)(this)).BeginGetArchiveValuesMaxCountByID(sessionID, peid, startTime, endTime, maxCount, resolution, flags, callback, asyncState);
        }
        
        private object[] OnEndGetArchiveValuesMaxCountByID(System.IAsyncResult result) {
            PVValue[] retVal = ((LanreRix)(this)).EndGetArchiveValuesMaxCountByID(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetArchiveValuesMaxCountByIDCompleted only when a handler is attached. Otherwise
        /// the posted result is ignored.
        /// </summary>
        private void OnGetArchiveValuesMaxCountByIDCompleted(object state) {
            if ((this.GetArchiveValuesMaxCountByIDCompleted != null)) {
                System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.GetArchiveValuesMaxCountByIDCompleted(this, new GetArchiveValuesMaxCountByIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetArchiveValuesMaxCountByIDAsync(string sessionID, long peid, System.DateTime startTime, System.DateTime endTime, int maxCount, ArchiveResolutions resolution, int flags) {
            this.GetArchiveValuesMaxCountByIDAsync(sessionID, peid, startTime, endTime, maxCount, resolution, flags, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup as GetArchiveValuesMaxCountAsync, but with its own three
        /// fields, so the two operations never share callbacks.
        /// </summary>
        public void GetArchiveValuesMaxCountByIDAsync(string sessionID, long peid, System.DateTime startTime, System.DateTime endTime, int maxCount, ArchiveResolutions resolution, int flags, object userState) {
            if ((this.onBeginGetArchiveValuesMaxCountByIDDelegate == null)) {
                this.onBeginGetArchiveValuesMaxCountByIDDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginGetArchiveValuesMaxCountByID);
            }
            if ((this.onEndGetArchiveValuesMaxCountByIDDelegate == null)) {
                this.onEndGetArchiveValuesMaxCountByIDDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndGetArchiveValuesMaxCountByID);
            }
            if ((this.onGetArchiveValuesMaxCountByIDCompletedDelegate == null)) {
                this.onGetArchiveValuesMaxCountByIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetArchiveValuesMaxCountByIDCompleted);
            }
            // The order must stay in step with OnBeginGetArchiveValuesMaxCountByID: session, peid,
            // start, end, maxCount, resolution, flags.
            base.InvokeAsync(this.onBeginGetArchiveValuesMaxCountByIDDelegate, new object[] {
                        sessionID,
                        peid,
                        startTime,
                        endTime,
                        maxCount,
                        resolution,
                        flags}, this.onEndGetArchiveValuesMaxCountByIDDelegate, this.onGetArchiveValuesMaxCountByIDCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult FcWebService.LanreRix.BeginGetAggregatedArchiveValues(string sessionID, string tag, ArchiveResolutions baseResolution, System.DateTime startTime, System.DateTime endTime, double processingIntervalDays, AggregateFunctions aggregateFunction, int flags, System.AsyncCallback callback, object asyncState) {
            // Sends baseResolution, the time window, a double processingIntervalDays and an
            // AggregateFunctions value. No validation happens here, so a zero or negative interval
            // is forwarded as is.
            return base.Channel.BeginGetAggregatedArchiveValues(sessionID, tag, baseResolution, startTime, endTime, processingIntervalDays, aggregateFunction, flags, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PVValue[] FcWebService.LanreRix.EndGetAggregatedArchiveValues(System.IAsyncResult result) {
            // Completes the aggregate read. Any exception from the channel is rethrown here, and
            // on the event path InvokeAsync reports it as e.Error.
            return base.Channel.EndGetAggregatedArchiveValues(result);
        }
        
        /// <summary>
        /// Eight entries are read. baseResolution is at index 2, ahead of the time window, unlike
        /// the MaxCount operations, where resolution follows maxCount.
        /// </summary>
        private System.IAsyncResult OnBeginGetAggregatedArchiveValues(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sessionID = ((string)(inValues[0]));
            string tag = ((string)(inValues[1]));
            ArchiveResolutions baseResolution = ((ArchiveResolutions)(inValues[2]));
            System.DateTime startTime = ((System.DateTime)(inValues[3]));
            System.DateTime endTime = ((System.DateTime)(inValues[4]));
            // The array holds a boxed double, so the unbox must be to double, and fractional
            // values such as 0.25 pass through unchanged.
            double processingIntervalDays = ((double)(inValues[5]));
            // An enum boxes as its own enum type, so this cast matches the AggregateFunctions
            // value that GetAggregatedArchiveValuesAsync stored at index 6.
            AggregateFunctions aggregateFunction = ((AggregateFunctions)(inValues[6]));
            int flags = ((int)(inValues[7]));
            return ((LanreRix)(this)).BeginGetAggregatedArchiveValues(sessionID, tag, baseResolution, startTime, endTime, processingIntervalDays, aggregateFunction, flags, callback, asyncState);
        }
        
        private object[] OnEndGetAggregatedArchiveValues(System.IAsyncResult result) {
            // The wrapped PVValue array becomes e.Results[0] for the completed event.
            PVValue[] retVal = ((LanreRix)(this)).EndGetAggregatedArchiveValues(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted through the captured synchronization context once the aggregate read ends,
        /// whether it succeeded, failed or was cancelled.
        /// </summary>
        private void OnGetAggregatedArchiveValuesCompleted(object state) {
            if ((this.GetAggregatedArchiveValuesCompleted != null)) {
                System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAggregatedArchiveValuesCompleted(this, new GetAggregatedArchiveValuesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAggregatedArchiveValuesAsync(string sessionID, string tag, ArchiveResolutions baseResolution, System.DateTime startTime, System.DateTime endTime, double processingIntervalDays, AggregateFunctions aggregateFunction, int flags) {
            this.GetAggregatedArchiveValuesAsync(sessionID, tag, baseResolution, startTime, endTime, processingIntervalDays, aggregateFunction, flags, null);
        }
        
        /// <summary>
        /// Returns without waiting. The aggregate values arrive only through
        /// GetAggregatedArchiveValuesCompleted.
        /// </summary>
        public void GetAggregatedArchiveValuesAsync(string sessionID, string tag, ArchiveResolutions baseResolution, System.DateTime startTime, System.DateTime endTime, double processingIntervalDays, AggregateFunctions aggregateFunction, int flags, object userState) {
            if ((this.onBeginGetAggregatedArchiveValuesDelegate == null)) {
                this.onBeginGetAggregatedArchiveValuesDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginGetAggregatedArchiveValues);
            }
            if ((this.onEndGetAggregatedArchiveValuesDelegate == null)) {
                this.onEndGetAggregatedArchiveValuesDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndGetAggregatedArchiveValues);
            }
            if ((this.onGetAggregatedArchiveValuesCompletedDelegate == null)) {
                this.onGetAggregatedArchiveValuesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAggregatedArchiveValuesCompleted);
            }
            // Eight request values. Because positions differ between operations, an index layout
            // must not be copied from one OnBegin helper to another.
            base.InvokeAsync(this.onBeginGetAggregatedArchiveValuesDelegate, new object[] {
                        sessionID,
                        tag,
                        baseResolution,
                        startTime,
                        endTime,
                        processingIntervalDays,
                        aggregateFunction,
                        flags}, this.onEndGetAggregatedArchiveValuesDelegate, this.onGetAggregatedArchiveValuesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult FcWebService.LanreRix.BeginGetAggregatedArchiveValuesByID(string sessionID, long peid, ArchiveResolutions baseResolution, System.DateTime startTime, System.DateTime endTime, double processingIntervalDays, AggregateFunctions aggregateFunction, int flags, System.AsyncCallback callback, object asyncState) {
            // Aggregate read addressed by the long peid instead of a tag. All other parameters
            // match BeginGetAggregatedArchiveValues and are in the same order.
            return base.Channel.BeginGetAggregatedArchiveValuesByID(sessionID, peid, baseResolution, startTime, endTime, processingIntervalDays, aggregateFunction, flags, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PVValue[] FcWebService.LanreRix.EndGetAggregatedArchiveValuesByID(System.IAsyncResult result) {
            return base.Channel.EndGetAggregatedArchiveValuesByID(result);
        }
        
        private System.IAsyncResult OnBeginGetAggregatedArchiveValuesByID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sessionID = ((string)(inValues[0]));
            // peid at index 1 must be unboxed as long, matching how
            // GetAggregatedArchiveValuesByIDAsync boxed it.
            long peid = ((long)(inValues[1]));
            ArchiveResolutions baseResolution = ((ArchiveResolutions)(inValues[2]));
            System.DateTime startTime = ((System.DateTime)(inValues[3]));
            System.DateTime endTime = ((System.DateTime)(inValues[4]));
            double processingIntervalDays = ((double)(inValues[5]));
            AggregateFunctions aggregateFunction = ((AggregateFunctions)(inValues[6]));
            int flags = ((int)(inValues[7]));
            // callback and asyncState are passed through unchanged so InvokeAsync can run
            // OnEndGetAggregatedArchiveValuesByID when the channel signals completion.
            return ((LanreRix)(this)).BeginGetAggregatedArchiveValuesByID(sessionID, peid, baseResolution, startTime, endTime, processingIntervalDays, aggregateFunction, flags, callback, asyncState);
        }
        
        private object[] OnEndGetAggregatedArchiveValuesByID(System.IAsyncResult result) {
            PVValue[] retVal = ((LanreRix)(this)).EndGetAggregatedArchiveValuesByID(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Copies e.Results, e.Error, e.Cancelled and e.UserState into
        /// GetAggregatedArchiveValuesByIDCompletedEventArgs before raising the event.
        /// </summary>
        private void OnGetAggregatedArchiveValuesByIDCompleted(object state) {
            if ((this.GetAggregatedArchiveValuesByIDCompleted != null)) {
                System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAggregatedArchiveValuesByIDCompleted(this, new GetAggregatedArchiveValuesByIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAggregatedArchiveValuesByIDAsync(string sessionID, long peid, ArchiveResolutions baseResolution, System.DateTime startTime, System.DateTime endTime, double processingIntervalDays, AggregateFunctions aggregateFunction, int flags) {
            this.GetAggregatedArchiveValuesByIDAsync(sessionID, peid, baseResolution, startTime, endTime, processingIntervalDays, aggregateFunction, flags, null);
        }
        
        /// <summary>
        /// Same pattern as GetAggregatedArchiveValuesAsync, with peid in place of tag and its own
        /// cached delegates.
        /// </summary>
        public void GetAggregatedArchiveValuesByIDAsync(string sessionID, long peid, ArchiveResolutions baseResolution, System.DateTime startTime, System.DateTime endTime, double processingIntervalDays, AggregateFunctions aggregateFunction, int flags, object userState) {
            if ((this.onBeginGetAggregatedArchiveValuesByIDDelegate == null)) {
                this.onBeginGetAggregatedArchiveValuesByIDDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginGetAggregatedArchiveValuesByID);
            }
            if ((this.onEndGetAggregatedArchiveValuesByIDDelegate == null)) {
                this.onEndGetAggregatedArchiveValuesByIDDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndGetAggregatedArchiveValuesByID);
            }
            if ((this.onGetAggregatedArchiveValuesByIDCompletedDelegate == null)) {
                this.onGetAggregatedArchiveValuesByIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAggregatedArchiveValuesByIDCompleted);
            }
            // Example layout: {sessionID, 42L, baseResolution, start, end, 1.0, aggregateFunction,
            // 0}, where the boxed 42L at index 1 is unboxed back to long in
            // OnBeginGetAggregatedArchiveValuesByID.
            base.InvokeAsync(this.onBeginGetAggregatedArchiveValuesByIDDelegate, new object[] {
                        sessionID,
                        peid,
                        baseResolution,
                        startTime,
                        endTime,
                        processingIntervalDays,
                        aggregateFunction,
                        flags}, this.onEndGetAggregatedArchiveValuesByIDDelegate, this.onGetAggregatedArchiveValuesByIDCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult FcWebService.LanreRix.BeginChangeArchiveValue(string SessionID, string Tag, System.DateTime Timestamp, object Value, System.AsyncCallback callback, object asyncState) {
            // A write operation. Value is typed object and the client passes it through without
            // conversion, and the reply is a single PVValue rather than an array.
            return base.Channel.BeginChangeArchiveValue(SessionID, Tag, Timestamp, Value, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PVValue FcWebService.LanreRix.EndChangeArchiveValue(System.IAsyncResult result) {
            // Returns the single PVValue from the channel. A service fault is rethrown here as an
            // exception.
            return base.Channel.EndChangeArchiveValue(result);
        }
        
        private System.IAsyncResult OnBeginChangeArchiveValue(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            string Tag = ((string)(inValues[1]));
            System.DateTime Timestamp = ((System.DateTime)(inValues[2]));
            // The cast to object is a no-op, so a null Value stays null and is forwarded. The
            // value-type slots, such as Timestamp, cannot hold null.
            object Value = ((object)(inValues[3]));
            return ((LanreRix)(this)).BeginChangeArchiveValue(SessionID, Tag, Timestamp, Value, callback, asyncState);
        }
        
        private object[] OnEndChangeArchiveValue(System.IAsyncResult result) {
            // The PVValue reply is wrapped so InvokeAsync can pass it on as e.Results[0].
            PVValue retVal = ((LanreRix)(this)).EndChangeArchiveValue(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ChangeArchiveValueCompleted on the captured context. Without a handler, the
        /// outcome of the write, including any error, goes unobserved.
        /// </summary>
        private void OnChangeArchiveValueCompleted(object state) {
            if ((this.ChangeArchiveValueCompleted != null)) {
                System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.ChangeArchiveValueCompleted(this, new ChangeArchiveValueCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ChangeArchiveValueAsync(string SessionID, string Tag, System.DateTime Timestamp, object Value) {
            this.ChangeArchiveValueAsync(SessionID, Tag, Timestamp, Value, null);
        }
        
        /// <summary>
        /// Starts the write and returns immediately. Completion and errors arrive only through
        /// ChangeArchiveValueCompleted, tagged with userState.
        /// </summary>
        public void ChangeArchiveValueAsync(string SessionID, string Tag, System.DateTime Timestamp, object Value, object userState) {
            if ((this.onBeginChangeArchiveValueDelegate == null)) {
                this.onBeginChangeArchiveValueDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginChangeArchiveValue);
            }
            if ((this.onEndChangeArchiveValueDelegate == null)) {
                this.onEndChangeArchiveValueDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndChangeArchiveValue);
            }
            if ((this.onChangeArchiveValueCompletedDelegate == null)) {
                this.onChangeArchiveValueCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnChangeArchiveValueCompleted);
            }
            // Four request values. A null Value is stored in the array as null and reaches
            // OnBeginChangeArchiveValue unchanged.
            base.InvokeAsync(this.onBeginChangeArchiveValueDelegate, new object[] {
                        SessionID,
                        Tag,
                        Timestamp,
                        Value}, this.onEndChangeArchiveValueDelegate, this.onChangeArchiveValueCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult FcWebService.LanreRix.BeginChangeArchiveValueByID(string SessionID, long PEID, System.DateTime Timestamp, object Value, System.AsyncCallback callback, object asyncState) {
            // Same write as BeginChangeArchiveValue, addressed by the long PEID instead of a Tag
            // string.
            return base.Channel.BeginChangeArchiveValueByID(SessionID, PEID, Timestamp, Value, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PVValue FcWebService.LanreRix.EndChangeArchiveValueByID(System.IAsyncResult result) {
            // Completes the ID-based write and returns the single PVValue reply from the channel.
            return base.Channel.EndChangeArchiveValueByID(result);
        }
        
        private System.IAsyncResult OnBeginChangeArchiveValueByID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            // PEID is unboxed as long, and Value at index 3 keeps its runtime type or null.
            long PEID = ((long)(inValues[1]));
            System.DateTime Timestamp = ((System.DateTime)(inValues[2]));
            object Value = ((object)(inValues[3]));
            return ((LanreRix)(this)).BeginChangeArchiveValueByID(SessionID, PEID, Timestamp, Value, callback, asyncState);
        }
        
        private object[] OnEndChangeArchiveValueByID(System.IAsyncResult result) {
            // The single PVValue reply is wrapped as the only element of the result array.
            PVValue retVal = ((LanreRix)(this)).EndChangeArchiveValueByID(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Passes e.Error through, so a failed write reaches ChangeArchiveValueByIDCompleted
        /// handlers as an error rather than as an exception thrown on the calling thread.
        /// </summary>
        private void OnChangeArchiveValueByIDCompleted(object state) {
            if ((this.ChangeArchiveValueByIDCompleted != null)) {
                System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.ChangeArchiveValueByIDCompleted(this, new ChangeArchiveValueByIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ChangeArchiveValueByIDAsync(string SessionID, long PEID, System.DateTime Timestamp, object Value) {
            this.ChangeArchiveValueByIDAsync(SessionID, PEID, Timestamp, Value, null);
        }
        
        /// <summary>
        /// Uses its own three cached delegates, separate from ChangeArchiveValueAsync, so handlers
        /// for the tag-based and ID-based writes stay apart.
        /// </summary>
        public void ChangeArchiveValueByIDAsync(string SessionID, long PEID, System.DateTime Timestamp, object Value, object userState) {
            if ((this.onBeginChangeArchiveValueByIDDelegate == null)) {
                this.onBeginChangeArchiveValueByIDDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginChangeArchiveValueByID);
            }
            if ((this.onEndChangeArchiveValueByIDDelegate == null)) {
                this.onEndChangeArchiveValueByIDDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndChangeArchiveValueByID);
            }
            if ((this.onChangeArchiveValueByIDCompletedDelegate == null)) {
                this.onChangeArchiveValueByIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnChangeArchiveValueByIDCompleted);
            }
            // The order SessionID, PEID, Timestamp, Value must match the indices read in
            // OnBeginChangeArchiveValueByID.
            base.InvokeAsync(this.onBeginChangeArchiveValueByIDDelegate, new object[] {
                        SessionID,
                        PEID,
                        Timestamp,
                        Value}, this.onEndChangeArchiveValueByIDDelegate, this.onChangeArchiveValueByIDCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult FcWebService.LanreRix.BeginChangeArchiveValues(string SessionID, PVValue[] Values, string Note, int ArchiveValueFlags, int MeterReadingFlags, System.AsyncCallback callback, object asyncState) {
            // Passes the Values array, Note and the two flag integers to the channel unchanged.
            // Unlike ChangeArchiveValue, it takes no Tag, PEID or separate Timestamp parameter.
            return base.Channel.BeginChangeArchiveValues(SessionID, Values, Note, ArchiveValueFlags, MeterReadingFlags, callback, asyncState);
        }
    }
}
