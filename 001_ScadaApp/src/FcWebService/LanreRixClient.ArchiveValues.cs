/*
 * Exposes the archive-value and status-mapping operations of the LanreRix service as event-based
 * asynchronous calls, built on the channel's Begin/End method pairs. Every operation follows the
 * same path. A public ...Async method packs its arguments into an object array and passes three
 * cached delegates to ClientBase.InvokeAsync. The OnBegin delegate unpacks the array by position
 * and starts the call through an explicitly implemented interface method that forwards to the
 * channel. The OnEnd delegate finishes the call and wraps its result in a one-element array, and
 * the Completed callback turns the outcome into typed event args and raises that operation's
 * Completed event.
 */
namespace FcWebService
{
    public partial class LanreRixClient : System.ServiceModel.ClientBase<LanreRix>, LanreRix
    {
        /// <summary>
        /// Runs as the end delegate after the channel reports that GetStatusCodeMapping has
        /// completed. It reads the typed mapping array through the explicit End method and returns
        /// it as the only element of an object array. InvokeAsync later hands that array to the
        /// completion args as Results.
        /// </summary>
        private object[] OnEndGetStatusCodeMapping(System.IAsyncResult result)
        {
            // If the service call failed, this End call throws, and InvokeAsync reports the
            // exception as the completion's Error instead of a result.
            DeviceStatusCodeMapping[] retVal = ((LanreRix)(this)).EndGetStatusCodeMapping(result);
            return new object[] { retVal };
        }

        /// <summary>
        /// InvokeAsync posts this callback after the end delegate returns, through the
        /// synchronization context that was current when the call started. That context may be a UI
        /// thread. The state object is the InvokeAsyncCompletedEventArgs that InvokeAsync built.
        /// </summary>
        private void OnGetStatusCodeMappingCompleted(object state)
        {
            // With no subscriber the outcome is dropped: no result is stored and no error is
            // rethrown, so a failed call goes unnoticed.
            if ((this.GetStatusCodeMappingCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Copies Results, Error, Cancelled and UserState unchanged into the
                // operation-specific args type. The UserState is the same object the caller gave
                // to the ...Async overload.
                this.GetStatusCodeMappingCompleted(this, new GetStatusCodeMappingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null userState, so a handler cannot tell overlapping GetStatusCodeMapping calls
        /// apart; use the other overload for that.
        /// </summary>
        public void GetStatusCodeMappingAsync(string sessionID, long deviceTypeID, string mappingName)
        {
            this.GetStatusCodeMappingAsync(sessionID, deviceTypeID, mappingName, null);
        }

        /// <summary>
        /// Each of the three delegate fields is created on the first call only and reused by every
        /// later call on this client instance. The argument array is built fresh on every call.
        /// </summary>
        public void GetStatusCodeMappingAsync(string sessionID, long deviceTypeID, string mappingName, object userState)
        {
            if ((this.onBeginGetStatusCodeMappingDelegate == null))
            {
                this.onBeginGetStatusCodeMappingDelegate = new BeginOperationDelegate(this.OnBeginGetStatusCodeMapping);
            }
            if ((this.onEndGetStatusCodeMappingDelegate == null))
            {
                this.onEndGetStatusCodeMappingDelegate = new EndOperationDelegate(this.OnEndGetStatusCodeMapping);
            }
            if ((this.onGetStatusCodeMappingCompletedDelegate == null))
            {
                this.onGetStatusCodeMappingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetStatusCodeMappingCompleted);
            }
            // The order sessionID, deviceTypeID, mappingName fixes the indexes 0, 1, 2 that the
            // begin delegate reads. deviceTypeID is boxed as a long, so it has to be unboxed as
            // long.
            base.InvokeAsync(this.onBeginGetStatusCodeMappingDelegate, new object[] {
                        sessionID,
                        deviceTypeID,
                        mappingName}, this.onEndGetStatusCodeMappingDelegate, this.onGetStatusCodeMappingCompletedDelegate, userState);
        }

        /// <summary>
        /// EditorBrowsable Advanced hides this member from IntelliSense. Because it is an explicit
        /// interface member, it is reachable only through a LanreRix reference. It forwards every
        /// argument unchanged to the channel, and the IAsyncResult it returns must later go to
        /// EndGetArchiveValuesEx.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetArchiveValuesEx(string SessionID, string Tag, System.DateTime StartTime, System.DateTime EndTime, ArchiveResolutions Resolution, int Flag, System.AsyncCallback callback, object asyncState)
        {
            // callback and asyncState belong to whoever started the call: InvokeAsync when it
            // comes through OnBeginGetArchiveValuesEx, or the direct caller otherwise.
            return base.Channel.BeginGetArchiveValuesEx(SessionID, Tag, StartTime, EndTime, Resolution, Flag, callback, asyncState);
        }

        /// <summary>
        /// Collects the PVValue array for a call started by BeginGetArchiveValuesEx. Any exception
        /// the channel raises for that call surfaces here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PVValue[] LanreRix.EndGetArchiveValuesEx(System.IAsyncResult result)
        {
            return base.Channel.EndGetArchiveValuesEx(result);
        }

        /// <summary>
        /// Reads the packed arguments by fixed position: 0 SessionID, 1 Tag, 2 StartTime, 3
        /// EndTime, 4 Resolution, 5 Flag. This must match the array built in
        /// GetArchiveValuesExAsync exactly. If Tag and StartTime were swapped in one place only,
        /// the string cast at index 1 would throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginGetArchiveValuesEx(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string SessionID = ((string)(inValues[0]));
            string Tag = ((string)(inValues[1]));
            // Casting object to DateTime unboxes the value, so the boxed value must really be a
            // DateTime. A null at this index would throw NullReferenceException.
            System.DateTime StartTime = ((System.DateTime)(inValues[2]));
            System.DateTime EndTime = ((System.DateTime)(inValues[3]));
            ArchiveResolutions Resolution = ((ArchiveResolutions)(inValues[4]));
            int Flag = ((int)(inValues[5]));
            // The cast to LanreRix is required because BeginGetArchiveValuesEx is implemented
            // explicitly and is not reachable through this.
            return ((LanreRix)(this)).BeginGetArchiveValuesEx(SessionID, Tag, StartTime, EndTime, Resolution, Flag, callback, asyncState);
        }

        /// <summary>
        /// Runs after the channel completes. It returns the PVValue array as the single Results
        /// element that GetArchiveValuesExCompletedEventArgs receives.
        /// </summary>
        private object[] OnEndGetArchiveValuesEx(System.IAsyncResult result)
        {
            PVValue[] retVal = ((LanreRix)(this)).EndGetArchiveValuesEx(result);
            return new object[] { retVal };
        }

        /// <summary>
        /// Runs through the posted SendOrPostCallback. When GetArchiveValuesExCompleted has no
        /// handler, the archive values are discarded.
        /// </summary>
        private void OnGetArchiveValuesExCompleted(object state)
        {
            if ((this.GetArchiveValuesExCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Error, Cancelled and UserState are copied unchanged. If the End call threw, the
                // exception arrives here as Error.
                this.GetArchiveValuesExCompleted(this, new GetArchiveValuesExCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null userState. Results of several concurrent calls then reach the handler with
        /// nothing to tell them apart.
        /// </summary>
        public void GetArchiveValuesExAsync(string SessionID, string Tag, System.DateTime StartTime, System.DateTime EndTime, ArchiveResolutions Resolution, int Flag)
        {
            this.GetArchiveValuesExAsync(SessionID, Tag, StartTime, EndTime, Resolution, Flag, null);
        }

        /// <summary>
        /// Caches the begin, end and completion delegates in fields on the first call and reuses
        /// them after that. Then it passes the six arguments to InvokeAsync as one object array.
        /// </summary>
        public void GetArchiveValuesExAsync(string SessionID, string Tag, System.DateTime StartTime, System.DateTime EndTime, ArchiveResolutions Resolution, int Flag, object userState)
        {
            if ((this.onBeginGetArchiveValuesExDelegate == null))
            {
                this.onBeginGetArchiveValuesExDelegate = new BeginOperationDelegate(this.OnBeginGetArchiveValuesEx);
            }
            if ((this.onEndGetArchiveValuesExDelegate == null))
            {
                this.onEndGetArchiveValuesExDelegate = new EndOperationDelegate(this.OnEndGetArchiveValuesEx);
            }
            if ((this.onGetArchiveValuesExCompletedDelegate == null))
            {
                this.onGetArchiveValuesExCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetArchiveValuesExCompleted);
            }
            // The array order here defines the indexes used in OnBeginGetArchiveValuesEx. Adding a
            // parameter means extending both places in the same position.
            base.InvokeAsync(this.onBeginGetArchiveValuesExDelegate, new object[] {
                        SessionID,
                        Tag,
                        StartTime,
                        EndTime,
                        Resolution,
                        Flag}, this.onEndGetArchiveValuesExDelegate, this.onGetArchiveValuesExCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards to the channel by PEID, a long, instead of by tag name. There is no Flag
        /// argument, unlike the Ex variant.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetArchiveValuesByID(string SessionID, long PEID, System.DateTime StartTime, System.DateTime EndTime, ArchiveResolutions Resolution, System.AsyncCallback callback, object asyncState)
        {
            // Forwards the arguments in the interface's order. The returned IAsyncResult must be
            // passed to EndGetArchiveValuesByID.
            return base.Channel.BeginGetArchiveValuesByID(SessionID, PEID, StartTime, EndTime, Resolution, callback, asyncState);
        }

        /// <summary>
        /// Returns the PVValue array of a call started by BeginGetArchiveValuesByID.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PVValue[] LanreRix.EndGetArchiveValuesByID(System.IAsyncResult result)
        {
            return base.Channel.EndGetArchiveValuesByID(result);
        }

        /// <summary>
        /// Index 1 holds PEID boxed as long, because the typed long parameter of
        /// GetArchiveValuesByIDAsync is boxed when the array is built. A boxed int at that index
        /// would fail to unbox as long even though the value fits.
        /// </summary>
        private System.IAsyncResult OnBeginGetArchiveValuesByID(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string SessionID = ((string)(inValues[0]));
            long PEID = ((long)(inValues[1]));
            System.DateTime StartTime = ((System.DateTime)(inValues[2]));
            System.DateTime EndTime = ((System.DateTime)(inValues[3]));
            ArchiveResolutions Resolution = ((ArchiveResolutions)(inValues[4]));
            return ((LanreRix)(this)).BeginGetArchiveValuesByID(SessionID, PEID, StartTime, EndTime, Resolution, callback, asyncState);
        }

        /// <summary>
        /// Wraps the PVValue array for GetArchiveValuesByIDCompletedEventArgs.
        /// </summary>
        private object[] OnEndGetArchiveValuesByID(System.IAsyncResult result)
        {
            PVValue[] retVal = ((LanreRix)(this)).EndGetArchiveValuesByID(result);
            return new object[] { retVal };
        }

        /// <summary>
        /// Raises GetArchiveValuesByIDCompleted only when a handler is attached; otherwise the
        /// result is dropped.
        /// </summary>
        private void OnGetArchiveValuesByIDCompleted(object state)
        {
            if ((this.GetArchiveValuesByIDCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetArchiveValuesByIDCompleted(this, new GetArchiveValuesByIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void GetArchiveValuesByIDAsync(string SessionID, long PEID, System.DateTime StartTime, System.DateTime EndTime, ArchiveResolutions Resolution)
        {
            this.GetArchiveValuesByIDAsync(SessionID, PEID, StartTime, EndTime, Resolution, null);
        }

        /// <summary>
        /// Lazily creates and caches the three ByID delegates, then starts the call with the five
        /// packed arguments.
        /// </summary>
        public void GetArchiveValuesByIDAsync(string SessionID, long PEID, System.DateTime StartTime, System.DateTime EndTime, ArchiveResolutions Resolution, object userState)
        {
            if ((this.onBeginGetArchiveValuesByIDDelegate == null))
            {
                this.onBeginGetArchiveValuesByIDDelegate = new BeginOperationDelegate(this.OnBeginGetArchiveValuesByID);
            }
            if ((this.onEndGetArchiveValuesByIDDelegate == null))
            {
                this.onEndGetArchiveValuesByIDDelegate = new EndOperationDelegate(this.OnEndGetArchiveValuesByID);
            }
            if ((this.onGetArchiveValuesByIDCompletedDelegate == null))
            {
                this.onGetArchiveValuesByIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetArchiveValuesByIDCompleted);
            }
            // Order SessionID, PEID, StartTime, EndTime, Resolution: five entries at indexes 0 to
            // 4, matching OnBeginGetArchiveValuesByID.
            base.InvokeAsync(this.onBeginGetArchiveValuesByIDDelegate, new object[] {
                        SessionID,
                        PEID,
                        StartTime,
                        EndTime,
                        Resolution}, this.onEndGetArchiveValuesByIDDelegate, this.onGetArchiveValuesByIDCompletedDelegate, userState);
        }

        /// <summary>
        /// Same as the ByID call, plus an int Flag that is forwarded as given.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetArchiveValuesExByID(string SessionID, long PEID, System.DateTime StartTime, System.DateTime EndTime, ArchiveResolutions Resolution, int Flag, System.AsyncCallback callback, object asyncState)
        {
            // Forwards the arguments unchanged. The returned IAsyncResult must go to
            // EndGetArchiveValuesExByID.
            return base.Channel.BeginGetArchiveValuesExByID(SessionID, PEID, StartTime, EndTime, Resolution, Flag, callback, asyncState);
        }

        /// <summary>
        /// Returns the PVValue array of a call started by BeginGetArchiveValuesExByID.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PVValue[] LanreRix.EndGetArchiveValuesExByID(System.IAsyncResult result)
        {
            return base.Channel.EndGetArchiveValuesExByID(result);
        }

        /// <summary>
        /// Uses the ByID layout with Flag appended at index 5: 0 SessionID, 1 PEID, 2 StartTime, 3
        /// EndTime, 4 Resolution, 5 Flag.
        /// </summary>
        private System.IAsyncResult OnBeginGetArchiveValuesExByID(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string SessionID = ((string)(inValues[0]));
            long PEID = ((long)(inValues[1]));
            System.DateTime StartTime = ((System.DateTime)(inValues[2]));
            System.DateTime EndTime = ((System.DateTime)(inValues[3]));
            ArchiveResolutions Resolution = ((ArchiveResolutions)(inValues[4]));
            int Flag = ((int)(inValues[5]));
            return ((LanreRix)(this)).BeginGetArchiveValuesExByID(SessionID, PEID, StartTime, EndTime, Resolution, Flag, callback, asyncState);
        }

        /// <summary>
        /// Wraps the PVValue array as the single Results element.
        /// </summary>
        private object[] OnEndGetArchiveValuesExByID(System.IAsyncResult result)
        {
            PVValue[] retVal = ((LanreRix)(this)).EndGetArchiveValuesExByID(result);
            return new object[] { retVal };
        }

        /// <summary>
        /// Raises GetArchiveValuesExByIDCompleted only when subscribed.
        /// </summary>
        private void OnGetArchiveValuesExByIDCompleted(object state)
        {
            if ((this.GetArchiveValuesExByIDCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetArchiveValuesExByIDCompleted(this, new GetArchiveValuesExByIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void GetArchiveValuesExByIDAsync(string SessionID, long PEID, System.DateTime StartTime, System.DateTime EndTime, ArchiveResolutions Resolution, int Flag)
        {
            this.GetArchiveValuesExByIDAsync(SessionID, PEID, StartTime, EndTime, Resolution, Flag, null);
        }

        /// <summary>
        /// Caches its own three delegate fields, separate from those of the ByID call, so the two
        /// operations never share a completion callback.
        /// </summary>
        public void GetArchiveValuesExByIDAsync(string SessionID, long PEID, System.DateTime StartTime, System.DateTime EndTime, ArchiveResolutions Resolution, int Flag, object userState)
        {
            if ((this.onBeginGetArchiveValuesExByIDDelegate == null))
            {
                this.onBeginGetArchiveValuesExByIDDelegate = new BeginOperationDelegate(this.OnBeginGetArchiveValuesExByID);
            }
            if ((this.onEndGetArchiveValuesExByIDDelegate == null))
            {
                this.onEndGetArchiveValuesExByIDDelegate = new EndOperationDelegate(this.OnEndGetArchiveValuesExByID);
            }
            if ((this.onGetArchiveValuesExByIDCompletedDelegate == null))
            {
                this.onGetArchiveValuesExByIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetArchiveValuesExByIDCompleted);
            }
            // Six entries in the order OnBeginGetArchiveValuesExByID reads them.
            base.InvokeAsync(this.onBeginGetArchiveValuesExByIDDelegate, new object[] {
                        SessionID,
                        PEID,
                        StartTime,
                        EndTime,
                        Resolution,
                        Flag}, this.onEndGetArchiveValuesExByIDDelegate, this.onGetArchiveValuesExByIDCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes a list of items and a maxCount in place of a single tag or ID. All arguments go
        /// unchanged to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetArchiveValuesMaxCountByList(string SessionID, object[] Items, System.DateTime StartTime, System.DateTime EndTime, int maxCount, ArchiveResolutions Resolution, int Flag, System.AsyncCallback callback, object asyncState)
        {
            // Items stays an object array right down to the channel, and its element types are not
            // checked here.
            return base.Channel.BeginGetArchiveValuesMaxCountByList(SessionID, Items, StartTime, EndTime, maxCount, Resolution, Flag, callback, asyncState);
        }

        /// <summary>
        /// Returns one PVValue array for the whole list call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PVValue[] LanreRix.EndGetArchiveValuesMaxCountByList(System.IAsyncResult result)
        {
            return base.Channel.EndGetArchiveValuesMaxCountByList(result);
        }

        /// <summary>
        /// maxCount sits at index 4, which moves Resolution to 5 and Flag to 6. In the other range
        /// calls, Resolution is at 4. Reusing their unpacking code here would read maxCount as
        /// Resolution and Resolution as Flag.
        /// </summary>
        private System.IAsyncResult OnBeginGetArchiveValuesMaxCountByList(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string SessionID = ((string)(inValues[0]));
            // This cast is a reference conversion, not an unbox. The array the caller passed in
            // flows on as the same instance, and no copy is made here.
            object[] Items = ((object[])(inValues[1]));
            System.DateTime StartTime = ((System.DateTime)(inValues[2]));
            System.DateTime EndTime = ((System.DateTime)(inValues[3]));
            // maxCount is unboxed as int. It is passed on without a range check, so zero or
            // negative values reach the service as they are.
            int maxCount = ((int)(inValues[4]));
            ArchiveResolutions Resolution = ((ArchiveResolutions)(inValues[5]));
            int Flag = ((int)(inValues[6]));
            return ((LanreRix)(this)).BeginGetArchiveValuesMaxCountByList(SessionID, Items, StartTime, EndTime, maxCount, Resolution, Flag, callback, asyncState);
        }

        /// <summary>
        /// Wraps the PVValue array for GetArchiveValuesMaxCountByListCompletedEventArgs.
        /// </summary>
        private object[] OnEndGetArchiveValuesMaxCountByList(System.IAsyncResult result)
        {
            PVValue[] retVal = ((LanreRix)(this)).EndGetArchiveValuesMaxCountByList(result);
            return new object[] { retVal };
        }

        /// <summary>
        /// Raises GetArchiveValuesMaxCountByListCompleted only when a handler is attached.
        /// </summary>
        private void OnGetArchiveValuesMaxCountByListCompleted(object state)
        {
            if ((this.GetArchiveValuesMaxCountByListCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetArchiveValuesMaxCountByListCompleted(this, new GetArchiveValuesMaxCountByListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void GetArchiveValuesMaxCountByListAsync(string SessionID, object[] Items, System.DateTime StartTime, System.DateTime EndTime, int maxCount, ArchiveResolutions Resolution, int Flag)
        {
            this.GetArchiveValuesMaxCountByListAsync(SessionID, Items, StartTime, EndTime, maxCount, Resolution, Flag, null);
        }

        /// <summary>
        /// Lazily creates and caches the three delegates for this list operation, then starts it
        /// with seven packed arguments.
        /// </summary>
        public void GetArchiveValuesMaxCountByListAsync(string SessionID, object[] Items, System.DateTime StartTime, System.DateTime EndTime, int maxCount, ArchiveResolutions Resolution, int Flag, object userState)
        {
            if ((this.onBeginGetArchiveValuesMaxCountByListDelegate == null))
            {
                this.onBeginGetArchiveValuesMaxCountByListDelegate = new BeginOperationDelegate(this.OnBeginGetArchiveValuesMaxCountByList);
            }
            if ((this.onEndGetArchiveValuesMaxCountByListDelegate == null))
            {
                this.onEndGetArchiveValuesMaxCountByListDelegate = new EndOperationDelegate(this.OnEndGetArchiveValuesMaxCountByList);
            }
            if ((this.onGetArchiveValuesMaxCountByListCompletedDelegate == null))
            {
                this.onGetArchiveValuesMaxCountByListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetArchiveValuesMaxCountByListCompleted);
            }
            // Seven entries. maxCount comes between EndTime and Resolution, matching the indexes
            // read in OnBeginGetArchiveValuesMaxCountByList.
            base.InvokeAsync(this.onBeginGetArchiveValuesMaxCountByListDelegate, new object[] {
                        SessionID,
                        Items,
                        StartTime,
                        EndTime,
                        maxCount,
                        Resolution,
                        Flag}, this.onEndGetArchiveValuesMaxCountByListDelegate, this.onGetArchiveValuesMaxCountByListCompletedDelegate, userState);
        }

        /// <summary>
        /// The list variant without maxCount. Its result type is PVWithValues[] rather than
        /// PVValue[].
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetPVsWithArchiveValuesByList(string SessionID, object[] Items, System.DateTime StartTime, System.DateTime EndTime, ArchiveResolutions Resolution, int Flag, System.AsyncCallback callback, object asyncState)
        {
            // Forwards the Items array and the other arguments unchanged to the channel.
            return base.Channel.BeginGetPVsWithArchiveValuesByList(SessionID, Items, StartTime, EndTime, Resolution, Flag, callback, asyncState);
        }

        /// <summary>
        /// Returns the PVWithValues array of a call started by BeginGetPVsWithArchiveValuesByList.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PVWithValues[] LanreRix.EndGetPVsWithArchiveValuesByList(System.IAsyncResult result)
        {
            return base.Channel.EndGetPVsWithArchiveValuesByList(result);
        }

        /// <summary>
        /// Layout 0 SessionID, 1 Items, 2 StartTime, 3 EndTime, 4 Resolution, 5 Flag. This is the
        /// same as GetArchiveValuesEx except that index 1 is an object array instead of a string.
        /// </summary>
        private System.IAsyncResult OnBeginGetPVsWithArchiveValuesByList(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string SessionID = ((string)(inValues[0]));
            object[] Items = ((object[])(inValues[1]));
            System.DateTime StartTime = ((System.DateTime)(inValues[2]));
            System.DateTime EndTime = ((System.DateTime)(inValues[3]));
            ArchiveResolutions Resolution = ((ArchiveResolutions)(inValues[4]));
            int Flag = ((int)(inValues[5]));
            return ((LanreRix)(this)).BeginGetPVsWithArchiveValuesByList(SessionID, Items, StartTime, EndTime, Resolution, Flag, callback, asyncState);
        }

        /// <summary>
        /// The result is a PVWithValues array. The completion args for this operation receive it
        /// boxed as the single Results element.
        /// </summary>
        private object[] OnEndGetPVsWithArchiveValuesByList(System.IAsyncResult result)
        {
            PVWithValues[] retVal = ((LanreRix)(this)).EndGetPVsWithArchiveValuesByList(result);
            return new object[] { retVal };
        }

        /// <summary>
        /// Raises GetPVsWithArchiveValuesByListCompleted only when a handler is attached.
        /// </summary>
        private void OnGetPVsWithArchiveValuesByListCompleted(object state)
        {
            if ((this.GetPVsWithArchiveValuesByListCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetPVsWithArchiveValuesByListCompleted(this, new GetPVsWithArchiveValuesByListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void GetPVsWithArchiveValuesByListAsync(string SessionID, object[] Items, System.DateTime StartTime, System.DateTime EndTime, ArchiveResolutions Resolution, int Flag)
        {
            this.GetPVsWithArchiveValuesByListAsync(SessionID, Items, StartTime, EndTime, Resolution, Flag, null);
        }

        /// <summary>
        /// Lazily creates the three delegates for this operation and passes six packed arguments to
        /// InvokeAsync.
        /// </summary>
        public void GetPVsWithArchiveValuesByListAsync(string SessionID, object[] Items, System.DateTime StartTime, System.DateTime EndTime, ArchiveResolutions Resolution, int Flag, object userState)
        {
            if ((this.onBeginGetPVsWithArchiveValuesByListDelegate == null))
            {
                this.onBeginGetPVsWithArchiveValuesByListDelegate = new BeginOperationDelegate(this.OnBeginGetPVsWithArchiveValuesByList);
            }
            if ((this.onEndGetPVsWithArchiveValuesByListDelegate == null))
            {
                this.onEndGetPVsWithArchiveValuesByListDelegate = new EndOperationDelegate(this.OnEndGetPVsWithArchiveValuesByList);
            }
            if ((this.onGetPVsWithArchiveValuesByListCompletedDelegate == null))
            {
                this.onGetPVsWithArchiveValuesByListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPVsWithArchiveValuesByListCompleted);
            }
            // Order matches OnBeginGetPVsWithArchiveValuesByList: Items second, Flag last.
            base.InvokeAsync(this.onBeginGetPVsWithArchiveValuesByListDelegate, new object[] {
                        SessionID,
                        Items,
                        StartTime,
                        EndTime,
                        Resolution,
                        Flag}, this.onEndGetPVsWithArchiveValuesByListDelegate, this.onGetPVsWithArchiveValuesByListCompletedDelegate, userState);
        }

        /// <summary>
        /// Asks for a single value at one Time instead of a range, so it returns one PVValue rather
        /// than an array.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetArchiveValue(string SessionID, string Tag, System.DateTime Time, ArchiveResolutions Resolution, System.AsyncCallback callback, object asyncState)
        {
            // Forwards the four inputs and the async plumbing unchanged to the channel.
            return base.Channel.BeginGetArchiveValue(SessionID, Tag, Time, Resolution, callback, asyncState);
        }

        /// <summary>
        /// Returns the single PVValue of a call started by BeginGetArchiveValue.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PVValue LanreRix.EndGetArchiveValue(System.IAsyncResult result)
        {
            return base.Channel.EndGetArchiveValue(result);
        }

        /// <summary>
        /// Four packed arguments: 0 SessionID, 1 Tag, 2 Time, 3 Resolution. Time is unboxed from
        /// index 2.
        /// </summary>
        private System.IAsyncResult OnBeginGetArchiveValue(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string SessionID = ((string)(inValues[0]));
            string Tag = ((string)(inValues[1]));
            System.DateTime Time = ((System.DateTime)(inValues[2]));
            ArchiveResolutions Resolution = ((ArchiveResolutions)(inValues[3]));
            return ((LanreRix)(this)).BeginGetArchiveValue(SessionID, Tag, Time, Resolution, callback, asyncState);
        }

        /// <summary>
        /// Wraps the single PVValue in a one-element array, the same shape the array-returning
        /// operations use, so InvokeAsync handles every operation alike.
        /// </summary>
        private object[] OnEndGetArchiveValue(System.IAsyncResult result)
        {
            PVValue retVal = ((LanreRix)(this)).EndGetArchiveValue(result);
            return new object[] { retVal };
        }

        /// <summary>
        /// Raises GetArchiveValueCompleted only when a handler is attached.
        /// </summary>
        private void OnGetArchiveValueCompleted(object state)
        {
            if ((this.GetArchiveValueCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetArchiveValueCompleted(this, new GetArchiveValueCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void GetArchiveValueAsync(string SessionID, string Tag, System.DateTime Time, ArchiveResolutions Resolution)
        {
            this.GetArchiveValueAsync(SessionID, Tag, Time, Resolution, null);
        }

        /// <summary>
        /// Caches the three delegates on first use, then starts the single-value call with four
        /// packed arguments.
        /// </summary>
        public void GetArchiveValueAsync(string SessionID, string Tag, System.DateTime Time, ArchiveResolutions Resolution, object userState)
        {
            if ((this.onBeginGetArchiveValueDelegate == null))
            {
                this.onBeginGetArchiveValueDelegate = new BeginOperationDelegate(this.OnBeginGetArchiveValue);
            }
            if ((this.onEndGetArchiveValueDelegate == null))
            {
                this.onEndGetArchiveValueDelegate = new EndOperationDelegate(this.OnEndGetArchiveValue);
            }
            if ((this.onGetArchiveValueCompletedDelegate == null))
            {
                this.onGetArchiveValueCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetArchiveValueCompleted);
            }
            // Order SessionID, Tag, Time, Resolution, matching indexes 0 to 3 in
            // OnBeginGetArchiveValue.
            base.InvokeAsync(this.onBeginGetArchiveValueDelegate, new object[] {
                        SessionID,
                        Tag,
                        Time,
                        Resolution}, this.onEndGetArchiveValueDelegate, this.onGetArchiveValueCompletedDelegate, userState);
        }

        /// <summary>
        /// Single-value lookup by PEID instead of by tag name.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetArchiveValueByID(string SessionID, long PEID, System.DateTime Time, ArchiveResolutions Resolution, System.AsyncCallback callback, object asyncState)
        {
            // Forwards unchanged. The IAsyncResult must go to EndGetArchiveValueByID.
            return base.Channel.BeginGetArchiveValueByID(SessionID, PEID, Time, Resolution, callback, asyncState);
        }

        /// <summary>
        /// Returns the single PVValue of a call started by BeginGetArchiveValueByID.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PVValue LanreRix.EndGetArchiveValueByID(System.IAsyncResult result)
        {
            return base.Channel.EndGetArchiveValueByID(result);
        }

        /// <summary>
        /// Index 1 must hold a boxed long, as produced by the typed PEID parameter of
        /// GetArchiveValueByIDAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetArchiveValueByID(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string SessionID = ((string)(inValues[0]));
            long PEID = ((long)(inValues[1]));
            System.DateTime Time = ((System.DateTime)(inValues[2]));
            ArchiveResolutions Resolution = ((ArchiveResolutions)(inValues[3]));
            return ((LanreRix)(this)).BeginGetArchiveValueByID(SessionID, PEID, Time, Resolution, callback, asyncState);
        }

        /// <summary>
        /// Wraps the single PVValue as the only Results element.
        /// </summary>
        private object[] OnEndGetArchiveValueByID(System.IAsyncResult result)
        {
            PVValue retVal = ((LanreRix)(this)).EndGetArchiveValueByID(result);
            return new object[] { retVal };
        }

        /// <summary>
        /// Raises GetArchiveValueByIDCompleted only when a handler is attached.
        /// </summary>
        private void OnGetArchiveValueByIDCompleted(object state)
        {
            if ((this.GetArchiveValueByIDCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetArchiveValueByIDCompleted(this, new GetArchiveValueByIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void GetArchiveValueByIDAsync(string SessionID, long PEID, System.DateTime Time, ArchiveResolutions Resolution)
        {
            this.GetArchiveValueByIDAsync(SessionID, PEID, Time, Resolution, null);
        }

        /// <summary>
        /// Caches the three delegates on first use and starts the call with four packed arguments.
        /// </summary>
        public void GetArchiveValueByIDAsync(string SessionID, long PEID, System.DateTime Time, ArchiveResolutions Resolution, object userState)
        {
            if ((this.onBeginGetArchiveValueByIDDelegate == null))
            {
                this.onBeginGetArchiveValueByIDDelegate = new BeginOperationDelegate(this.OnBeginGetArchiveValueByID);
            }
            if ((this.onEndGetArchiveValueByIDDelegate == null))
            {
                this.onEndGetArchiveValueByIDDelegate = new EndOperationDelegate(this.OnEndGetArchiveValueByID);
            }
            if ((this.onGetArchiveValueByIDCompletedDelegate == null))
            {
                this.onGetArchiveValueByIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetArchiveValueByIDCompleted);
            }
            // Order SessionID, PEID, Time, Resolution, matching OnBeginGetArchiveValueByID.
            base.InvokeAsync(this.onBeginGetArchiveValueByIDDelegate, new object[] {
                        SessionID,
                        PEID,
                        Time,
                        Resolution}, this.onEndGetArchiveValueByIDDelegate, this.onGetArchiveValueByIDCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes no time argument, only a tag and a Resolution, and returns one PVValue.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginPrecalculateCurrentArchiveValue(string SessionID, string Tag, ArchiveResolutions Resolution, System.AsyncCallback callback, object asyncState)
        {
            // Forwards the three inputs unchanged. The IAsyncResult must go to
            // EndPrecalculateCurrentArchiveValue.
            return base.Channel.BeginPrecalculateCurrentArchiveValue(SessionID, Tag, Resolution, callback, asyncState);
        }

        /// <summary>
        /// Returns the PVValue of a call started by BeginPrecalculateCurrentArchiveValue.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PVValue LanreRix.EndPrecalculateCurrentArchiveValue(System.IAsyncResult result)
        {
            return base.Channel.EndPrecalculateCurrentArchiveValue(result);
        }

        /// <summary>
        /// The shortest layout in this class: 0 SessionID, 1 Tag, 2 Resolution. Resolution is at
        /// index 2 here, not 3 or 4 as in the other calls.
        /// </summary>
        private System.IAsyncResult OnBeginPrecalculateCurrentArchiveValue(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string SessionID = ((string)(inValues[0]));
            string Tag = ((string)(inValues[1]));
            ArchiveResolutions Resolution = ((ArchiveResolutions)(inValues[2]));
            return ((LanreRix)(this)).BeginPrecalculateCurrentArchiveValue(SessionID, Tag, Resolution, callback, asyncState);
        }

        /// <summary>
        /// Wraps the PVValue as the single Results element for
        /// PrecalculateCurrentArchiveValueCompletedEventArgs.
        /// </summary>
        private object[] OnEndPrecalculateCurrentArchiveValue(System.IAsyncResult result)
        {
            PVValue retVal = ((LanreRix)(this)).EndPrecalculateCurrentArchiveValue(result);
            return new object[] { retVal };
        }

        /// <summary>
        /// Raises PrecalculateCurrentArchiveValueCompleted only when a handler is attached;
        /// otherwise the computed value is dropped.
        /// </summary>
        private void OnPrecalculateCurrentArchiveValueCompleted(object state)
        {
            if ((this.PrecalculateCurrentArchiveValueCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.PrecalculateCurrentArchiveValueCompleted(this, new PrecalculateCurrentArchiveValueCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void PrecalculateCurrentArchiveValueAsync(string SessionID, string Tag, ArchiveResolutions Resolution)
        {
            this.PrecalculateCurrentArchiveValueAsync(SessionID, Tag, Resolution, null);
        }

        /// <summary>
        /// Caches its three delegates on first use, then starts the call with three packed
        /// arguments.
        /// </summary>
        public void PrecalculateCurrentArchiveValueAsync(string SessionID, string Tag, ArchiveResolutions Resolution, object userState)
        {
            if ((this.onBeginPrecalculateCurrentArchiveValueDelegate == null))
            {
                this.onBeginPrecalculateCurrentArchiveValueDelegate = new BeginOperationDelegate(this.OnBeginPrecalculateCurrentArchiveValue);
            }
            if ((this.onEndPrecalculateCurrentArchiveValueDelegate == null))
            {
                this.onEndPrecalculateCurrentArchiveValueDelegate = new EndOperationDelegate(this.OnEndPrecalculateCurrentArchiveValue);
            }
            if ((this.onPrecalculateCurrentArchiveValueCompletedDelegate == null))
            {
                this.onPrecalculateCurrentArchiveValueCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPrecalculateCurrentArchiveValueCompleted);
            }
            // Order SessionID, Tag, Resolution, matching indexes 0 to 2 in
            // OnBeginPrecalculateCurrentArchiveValue.
            base.InvokeAsync(this.onBeginPrecalculateCurrentArchiveValueDelegate, new object[] {
                        SessionID,
                        Tag,
                        Resolution}, this.onEndPrecalculateCurrentArchiveValueDelegate, this.onPrecalculateCurrentArchiveValueCompletedDelegate, userState);
        }
    }
}
