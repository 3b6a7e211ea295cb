namespace FcWebService {
    public partial class LanreRixClient : System.ServiceModel.ClientBase<LanreRix>, LanreRix {
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetPVsExAsync(string SessionID, string[] Tags, uint Flags) {
            GetPVsExAsync(SessionID, Tags, Flags, null);
        }
        
        /// <summary>
        /// Starts GetPVsEx without blocking. The result arrives only through OnGetPVsExCompleted
        /// and the event it raises.
        /// </summary>
        public void GetPVsExAsync(string SessionID, string[] Tags, uint Flags, object userState) {
            if ((this.onBeginGetPVsExDelegate == null)) {
                this.onBeginGetPVsExDelegate = new BeginOperationDelegate(this.OnBeginGetPVsEx);
            }
            if ((this.onEndGetPVsExDelegate == null)) {
                this.onEndGetPVsExDelegate = new EndOperationDelegate(this.OnEndGetPVsEx);
            }
            if ((this.onGetPVsExCompletedDelegate == null)) {
                this.onGetPVsExCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPVsExCompleted);
            }
            // InvokeAsync runs the begin and end delegates on the channel. It then posts the
            // completed callback through the SynchronizationContext that was current at this call.
            // So GetPVsExCompleted handlers run on the caller's context, such as a UI thread, when
            // one exists.
            base.InvokeAsync(this.onBeginGetPVsExDelegate, new object[] {
                        SessionID,
                        Tags,
                        Flags}, this.onEndGetPVsExDelegate, this.onGetPVsExCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This explicit interface member is hidden from IntelliSense by EditorBrowsable Advanced.
        /// It forwards straight to the channel, so callers of the event-based methods never use it
        /// directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetPVsByIDEx(string SessionID, long[] PEIDs, uint Flags, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPVsByIDEx(SessionID, PEIDs, Flags, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PV[] LanreRix.EndGetPVsByIDEx(System.IAsyncResult result) {
            return base.Channel.EndGetPVsByIDEx(result);
        }
        
        private System.IAsyncResult OnBeginGetPVsByIDEx(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Indices 0 to 2 mirror the array built in GetPVsByIDExAsync. A shorter array throws
            // IndexOutOfRangeException here, and an extra element is ignored.
            string SessionID = ((string)(inValues[0]));
            long[] PEIDs = ((long[])(inValues[1]));
            // Flags is boxed as uint by GetPVsByIDExAsync, and unboxing must name the exact boxed
            // type. Changing the parameter type on only one side compiles but throws
            // InvalidCastException here at run time.
            uint Flags = ((uint)(inValues[2]));
            // The cast to LanreRix is needed because BeginGetPVsByIDEx is implemented explicitly
            // and cannot be reached as a member of the class itself.
            return ((LanreRix)(this)).BeginGetPVsByIDEx(SessionID, PEIDs, Flags, callback, asyncState);
        }
        
        private object[] OnEndGetPVsByIDEx(System.IAsyncResult result) {
            // EndGetPVsByIDEx rethrows any fault or communication error of the call. InvokeAsync
            // catches it and passes it to the completed callback as e.Error, so it does not escape
            // on the worker thread.
            PV[] retVal = ((LanreRix)(this)).EndGetPVsByIDEx(result);
            // The single-element array becomes e.Results and is handed unchanged to
            // GetPVsByIDExCompletedEventArgs, so the returned PV[] sits at index 0.
            return new object[] {
                    retVal};
        }
        
        private void OnGetPVsByIDExCompleted(object state) {
            // With no subscriber the outcome is dropped without trace, including any e.Error. A
            // caller that needs to see failures must attach a handler before the call completes.
            if ((this.GetPVsByIDExCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetPVsByIDExCompleted(this, new GetPVsByIDExCompletedEventArgs(((object[])(e.Results)), e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as userState, so completions of overlapping calls started through this
        /// overload cannot be told apart by e.UserState.
        /// </summary>
        public void GetPVsByIDExAsync(string SessionID, long[] PEIDs, uint Flags) {
            GetPVsByIDExAsync(SessionID, PEIDs, Flags, null);
        }
        
        /// <summary>
        /// userState comes back untouched as e.UserState in GetPVsByIDExCompleted. When several
        /// calls overlap, this lets a caller match each completion to the request that started it.
        /// </summary>
        public void GetPVsByIDExAsync(string SessionID, long[] PEIDs, uint Flags, object userState) {
            // The three delegates are created on the first call and kept in fields, so later calls
            // reuse the same instances.
            if ((this.onBeginGetPVsByIDExDelegate == null)) {
                this.onBeginGetPVsByIDExDelegate = new BeginOperationDelegate(this.OnBeginGetPVsByIDEx);
            }
            if ((this.onEndGetPVsByIDExDelegate == null)) {
                this.onEndGetPVsByIDExDelegate = new EndOperationDelegate(this.OnEndGetPVsByIDEx);
            }
            if ((this.onGetPVsByIDExCompletedDelegate == null)) {
                this.onGetPVsByIDExCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPVsByIDExCompleted);
            }
            // The order SessionID, PEIDs, Flags is the contract with OnBeginGetPVsByIDEx, which
            // reads the values back by index. Reordering one side without the other breaks the
            // casts only at run time.
            base.InvokeAsync(this.onBeginGetPVsByIDExDelegate, new object[] {
                        SessionID,
                        PEIDs,
                        Flags}, this.onEndGetPVsByIDExDelegate, this.onGetPVsByIDExCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetPV(string SessionID, string Tag, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPV(SessionID, Tag, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PV LanreRix.EndGetPV(System.IAsyncResult result) {
            return base.Channel.EndGetPV(result);
        }
        
        private System.IAsyncResult OnBeginGetPV(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            string Tag = ((string)(inValues[1]));
            return ((LanreRix)(this)).BeginGetPV(SessionID, Tag, callback, asyncState);
        }
        
        private object[] OnEndGetPV(System.IAsyncResult result) {
            // EndGetPV yields a single PV rather than an array. GetPVCompletedEventArgs receives
            // it as the only element of this array.
            PV retVal = ((LanreRix)(this)).EndGetPV(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPVCompleted(object state) {
            // Without a subscriber the PV or the error of this call is discarded.
            if ((this.GetPVCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetPVCompleted(this, new GetPVCompletedEventArgs(((object[])(e.Results)), e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPVAsync(string SessionID, string Tag) {
            GetPVAsync(SessionID, Tag, null);
        }
        
        public void GetPVAsync(string SessionID, string Tag, object userState) {
            if ((this.onBeginGetPVDelegate == null)) {
                this.onBeginGetPVDelegate = new BeginOperationDelegate(this.OnBeginGetPV);
            }
            if ((this.onEndGetPVDelegate == null)) {
                this.onEndGetPVDelegate = new EndOperationDelegate(this.OnEndGetPV);
            }
            if ((this.onGetPVCompletedDelegate == null)) {
                this.onGetPVCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPVCompleted);
            }
            // This class checks neither SessionID nor Tag; both are packed exactly as given, null
            // included.
            base.InvokeAsync(this.onBeginGetPVDelegate, new object[] {
                        SessionID,
                        Tag}, this.onEndGetPVDelegate, this.onGetPVCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetPVByID(string SessionID, long PEID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPVByID(SessionID, PEID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PV LanreRix.EndGetPVByID(System.IAsyncResult result) {
            return base.Channel.EndGetPVByID(result);
        }
        
        private System.IAsyncResult OnBeginGetPVByID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            // PEID is boxed as long in GetPVByIDAsync, so unboxing to any other integral type,
            // even int, throws InvalidCastException.
            long PEID = ((long)(inValues[1]));
            return ((LanreRix)(this)).BeginGetPVByID(SessionID, PEID, callback, asyncState);
        }
        
        private object[] OnEndGetPVByID(System.IAsyncResult result) {
            PV retVal = ((LanreRix)(this)).EndGetPVByID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPVByIDCompleted(object state) {
            if ((this.GetPVByIDCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetPVByIDCompleted(this, new GetPVByIDCompletedEventArgs(((object[])(e.Results)), e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPVByIDAsync(string SessionID, long PEID) {
            GetPVByIDAsync(SessionID, PEID, null);
        }
        
        public void GetPVByIDAsync(string SessionID, long PEID, object userState) {
            if ((this.onBeginGetPVByIDDelegate == null)) {
                this.onBeginGetPVByIDDelegate = new BeginOperationDelegate(this.OnBeginGetPVByID);
            }
            if ((this.onEndGetPVByIDDelegate == null)) {
                this.onEndGetPVByIDDelegate = new EndOperationDelegate(this.OnEndGetPVByID);
            }
            if ((this.onGetPVByIDCompletedDelegate == null)) {
                this.onGetPVByIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPVByIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetPVByIDDelegate, new object[] {
                        SessionID,
                        PEID}, this.onEndGetPVByIDDelegate, this.onGetPVByIDCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetPVArchivingSettings(string SessionID, string[] Tags, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPVArchivingSettings(SessionID, Tags, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PVArchivingSettings[] LanreRix.EndGetPVArchivingSettings(System.IAsyncResult result) {
            return base.Channel.EndGetPVArchivingSettings(result);
        }
        
        private System.IAsyncResult OnBeginGetPVArchivingSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            // Tags is cast back to string[]. The value stored at index 1 by
            // GetPVArchivingSettingsAsync must stay a string array for this cast to hold.
            string[] Tags = ((string[])(inValues[1]));
            return ((LanreRix)(this)).BeginGetPVArchivingSettings(SessionID, Tags, callback, asyncState);
        }
        
        private object[] OnEndGetPVArchivingSettings(System.IAsyncResult result) {
            // PVArchivingSettings[] is wrapped in a one-element array so the completed event args
            // can expose it from e.Results.
            PVArchivingSettings[] retVal = ((LanreRix)(this)).EndGetPVArchivingSettings(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPVArchivingSettingsCompleted(object state) {
            if ((this.GetPVArchivingSettingsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetPVArchivingSettingsCompleted(this, new GetPVArchivingSettingsCompletedEventArgs(((object[])(e.Results)), e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPVArchivingSettingsAsync(string SessionID, string[] Tags) {
            GetPVArchivingSettingsAsync(SessionID, Tags, null);
        }
        
        public void GetPVArchivingSettingsAsync(string SessionID, string[] Tags, object userState) {
            if ((this.onBeginGetPVArchivingSettingsDelegate == null)) {
                this.onBeginGetPVArchivingSettingsDelegate = new BeginOperationDelegate(this.OnBeginGetPVArchivingSettings);
            }
            if ((this.onEndGetPVArchivingSettingsDelegate == null)) {
                this.onEndGetPVArchivingSettingsDelegate = new EndOperationDelegate(this.OnEndGetPVArchivingSettings);
            }
            if ((this.onGetPVArchivingSettingsCompletedDelegate == null)) {
                this.onGetPVArchivingSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPVArchivingSettingsCompleted);
            }
            base.InvokeAsync(this.onBeginGetPVArchivingSettingsDelegate, new object[] {
                        SessionID,
                        Tags}, this.onEndGetPVArchivingSettingsDelegate, this.onGetPVArchivingSettingsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetPVArchivingSettingsByID(string SessionID, long[] PEIDs, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPVArchivingSettingsByID(SessionID, PEIDs, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PVArchivingSettings[] LanreRix.EndGetPVArchivingSettingsByID(System.IAsyncResult result) {
            return base.Channel.EndGetPVArchivingSettingsByID(result);
        }
        
        private System.IAsyncResult OnBeginGetPVArchivingSettingsByID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            // PEIDs must arrive as long[]. An array of another element type, such as int[], fails
            // this cast.
            long[] PEIDs = ((long[])(inValues[1]));
            return ((LanreRix)(this)).BeginGetPVArchivingSettingsByID(SessionID, PEIDs, callback, asyncState);
        }
        
        private object[] OnEndGetPVArchivingSettingsByID(System.IAsyncResult result) {
            PVArchivingSettings[] retVal = ((LanreRix)(this)).EndGetPVArchivingSettingsByID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPVArchivingSettingsByIDCompleted(object state) {
            if ((this.GetPVArchivingSettingsByIDCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetPVArchivingSettingsByIDCompleted(this, new GetPVArchivingSettingsByIDCompletedEventArgs(((object[])(e.Results)), e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPVArchivingSettingsByIDAsync(string SessionID, long[] PEIDs) {
            GetPVArchivingSettingsByIDAsync(SessionID, PEIDs, null);
        }
        
        public void GetPVArchivingSettingsByIDAsync(string SessionID, long[] PEIDs, object userState) {
            if ((this.onBeginGetPVArchivingSettingsByIDDelegate == null)) {
                this.onBeginGetPVArchivingSettingsByIDDelegate = new BeginOperationDelegate(this.OnBeginGetPVArchivingSettingsByID);
            }
            if ((this.onEndGetPVArchivingSettingsByIDDelegate == null)) {
                this.onEndGetPVArchivingSettingsByIDDelegate = new EndOperationDelegate(this.OnEndGetPVArchivingSettingsByID);
            }
            if ((this.onGetPVArchivingSettingsByIDCompletedDelegate == null)) {
                this.onGetPVArchivingSettingsByIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPVArchivingSettingsByIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetPVArchivingSettingsByIDDelegate, new object[] {
                        SessionID,
                        PEIDs}, this.onEndGetPVArchivingSettingsByIDDelegate, this.onGetPVArchivingSettingsByIDCompletedDelegate, userState);
        }
        
        /// <summary>
        /// GetLimitValues takes one tag but returns PV_GW[], unlike GetPV, which returns a single
        /// PV for one tag.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetLimitValues(string SessionID, string Tag, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLimitValues(SessionID, Tag, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PV_GW[] LanreRix.EndGetLimitValues(System.IAsyncResult result) {
            return base.Channel.EndGetLimitValues(result);
        }
        
        private System.IAsyncResult OnBeginGetLimitValues(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            string Tag = ((string)(inValues[1]));
            return ((LanreRix)(this)).BeginGetLimitValues(SessionID, Tag, callback, asyncState);
        }
        
        private object[] OnEndGetLimitValues(System.IAsyncResult result) {
            // The whole PV_GW[] travels as one element of the results array, not one element per
            // limit value.
            PV_GW[] retVal = ((LanreRix)(this)).EndGetLimitValues(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLimitValuesCompleted(object state) {
            if ((this.GetLimitValuesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetLimitValuesCompleted(this, new GetLimitValuesCompletedEventArgs(((object[])(e.Results)), e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLimitValuesAsync(string SessionID, string Tag) {
            GetLimitValuesAsync(SessionID, Tag, null);
        }
        
        public void GetLimitValuesAsync(string SessionID, string Tag, object userState) {
            if ((this.onBeginGetLimitValuesDelegate == null)) {
                this.onBeginGetLimitValuesDelegate = new BeginOperationDelegate(this.OnBeginGetLimitValues);
            }
            if ((this.onEndGetLimitValuesDelegate == null)) {
                this.onEndGetLimitValuesDelegate = new EndOperationDelegate(this.OnEndGetLimitValues);
            }
            if ((this.onGetLimitValuesCompletedDelegate == null)) {
                this.onGetLimitValuesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLimitValuesCompleted);
            }
            base.InvokeAsync(this.onBeginGetLimitValuesDelegate, new object[] {
                        SessionID,
                        Tag}, this.onEndGetLimitValuesDelegate, this.onGetLimitValuesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetLimitValuesByID(string SessionID, long PEID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLimitValuesByID(SessionID, PEID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PV_GW[] LanreRix.EndGetLimitValuesByID(System.IAsyncResult result) {
            return base.Channel.EndGetLimitValuesByID(result);
        }
        
        private System.IAsyncResult OnBeginGetLimitValuesByID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            // Same exact-type rule as the other ByID reads: index 1 must hold a boxed long.
            long PEID = ((long)(inValues[1]));
            return ((LanreRix)(this)).BeginGetLimitValuesByID(SessionID, PEID, callback, asyncState);
        }
        
        private object[] OnEndGetLimitValuesByID(System.IAsyncResult result) {
            PV_GW[] retVal = ((LanreRix)(this)).EndGetLimitValuesByID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLimitValuesByIDCompleted(object state) {
            if ((this.GetLimitValuesByIDCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetLimitValuesByIDCompleted(this, new GetLimitValuesByIDCompletedEventArgs(((object[])(e.Results)), e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLimitValuesByIDAsync(string SessionID, long PEID) {
            GetLimitValuesByIDAsync(SessionID, PEID, null);
        }
        
        public void GetLimitValuesByIDAsync(string SessionID, long PEID, object userState) {
            if ((this.onBeginGetLimitValuesByIDDelegate == null)) {
                this.onBeginGetLimitValuesByIDDelegate = new BeginOperationDelegate(this.OnBeginGetLimitValuesByID);
            }
            if ((this.onEndGetLimitValuesByIDDelegate == null)) {
                this.onEndGetLimitValuesByIDDelegate = new EndOperationDelegate(this.OnEndGetLimitValuesByID);
            }
            if ((this.onGetLimitValuesByIDCompletedDelegate == null)) {
                this.onGetLimitValuesByIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLimitValuesByIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetLimitValuesByIDDelegate, new object[] {
                        SessionID,
                        PEID}, this.onEndGetLimitValuesByIDDelegate, this.onGetLimitValuesByIDCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginDeletePVs(string SessionID, long[] PEIDs, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletePVs(SessionID, PEIDs, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void LanreRix.EndDeletePVs(System.IAsyncResult result) {
            // No return value, so success is seen only as the absence of an exception here.
            base.Channel.EndDeletePVs(result);
        }
        
        private System.IAsyncResult OnBeginDeletePVs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            // PEIDs is forwarded as given; this class does not check it for null, empty or
            // duplicate entries.
            long[] PEIDs = ((long[])(inValues[1]));
            return ((LanreRix)(this)).BeginDeletePVs(SessionID, PEIDs, callback, asyncState);
        }
        
        /// <summary>
        /// EndDeletePVs returns nothing, so there are no results to pass on. Null is acceptable
        /// because OnDeletePVsCompleted builds plain AsyncCompletedEventArgs and never reads
        /// e.Results.
        /// </summary>
        private object[] OnEndDeletePVs(System.IAsyncResult result) {
            ((LanreRix)(this)).EndDeletePVs(result);
            return null;
        }
        
        private void OnDeletePVsCompleted(object state) {
            if ((this.DeletePVsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Only error, cancellation and user state are reported. A DeletePVs completion
                // with a null e.Error is the only indication that the call succeeded.
                this.DeletePVsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeletePVsAsync(string SessionID, long[] PEIDs) {
            DeletePVsAsync(SessionID, PEIDs, null);
        }
        
        public void DeletePVsAsync(string SessionID, long[] PEIDs, object userState) {
            if ((this.onBeginDeletePVsDelegate == null)) {
                this.onBeginDeletePVsDelegate = new BeginOperationDelegate(this.OnBeginDeletePVs);
            }
            if ((this.onEndDeletePVsDelegate == null)) {
                this.onEndDeletePVsDelegate = new EndOperationDelegate(this.OnEndDeletePVs);
            }
            if ((this.onDeletePVsCompletedDelegate == null)) {
                this.onDeletePVsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePVsCompleted);
            }
            base.InvokeAsync(this.onBeginDeletePVsDelegate, new object[] {
                        SessionID,
                        PEIDs}, this.onEndDeletePVsDelegate, this.onDeletePVsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginDeletePV(string SessionID, long PEID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletePV(SessionID, PEID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void LanreRix.EndDeletePV(System.IAsyncResult result) {
            base.Channel.EndDeletePV(result);
        }
        
        private System.IAsyncResult OnBeginDeletePV(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            long PEID = ((long)(inValues[1]));
            return ((LanreRix)(this)).BeginDeletePV(SessionID, PEID, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null for the same reason as OnEndDeletePVs: the operation is void and its
        /// completion never reads e.Results.
        /// </summary>
        private object[] OnEndDeletePV(System.IAsyncResult result) {
            ((LanreRix)(this)).EndDeletePV(result);
            return null;
        }
        
        private void OnDeletePVCompleted(object state) {
            if ((this.DeletePVCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // A null e.Error is the only success signal for DeletePV.
                this.DeletePVCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeletePVAsync(string SessionID, long PEID) {
            DeletePVAsync(SessionID, PEID, null);
        }
        
        public void DeletePVAsync(string SessionID, long PEID, object userState) {
            if ((this.onBeginDeletePVDelegate == null)) {
                this.onBeginDeletePVDelegate = new BeginOperationDelegate(this.OnBeginDeletePV);
            }
            if ((this.onEndDeletePVDelegate == null)) {
                this.onEndDeletePVDelegate = new EndOperationDelegate(this.OnEndDeletePV);
            }
            if ((this.onDeletePVCompletedDelegate == null)) {
                this.onDeletePVCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePVCompleted);
            }
            base.InvokeAsync(this.onBeginDeletePVDelegate, new object[] {
                        SessionID,
                        PEID}, this.onEndDeletePVDelegate, this.onDeletePVCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The whole NewValues array is sent in one call. This class does not check a null or empty
        /// array; it is forwarded as it stands.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginSetPVConfiguration(string SessionID, string Tag, NameValuePair[] NewValues, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetPVConfiguration(SessionID, Tag, NewValues, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void LanreRix.EndSetPVConfiguration(System.IAsyncResult result) {
            base.Channel.EndSetPVConfiguration(result);
        }
        
        private System.IAsyncResult OnBeginSetPVConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            string Tag = ((string)(inValues[1]));
            // Index 2 holds NewValues as packed by SetPVConfigurationAsync. The order SessionID,
            // Tag, NewValues must match on both sides.
            NameValuePair[] NewValues = ((NameValuePair[])(inValues[2]));
            return ((LanreRix)(this)).BeginSetPVConfiguration(SessionID, Tag, NewValues, callback, asyncState);
        }
        
        private object[] OnEndSetPVConfiguration(System.IAsyncResult result) {
            ((LanreRix)(this)).EndSetPVConfiguration(result);
            return null;
        }
        
        private void OnSetPVConfigurationCompleted(object state) {
            if ((this.SetPVConfigurationCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Only error, cancellation and user state are reported, since the operation is
                // void.
                this.SetPVConfigurationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetPVConfigurationAsync(string SessionID, string Tag, NameValuePair[] NewValues) {
            SetPVConfigurationAsync(SessionID, Tag, NewValues, null);
        }
        
        public void SetPVConfigurationAsync(string SessionID, string Tag, NameValuePair[] NewValues, object userState) {
            if ((this.onBeginSetPVConfigurationDelegate == null)) {
                this.onBeginSetPVConfigurationDelegate = new BeginOperationDelegate(this.OnBeginSetPVConfiguration);
            }
            if ((this.onEndSetPVConfigurationDelegate == null)) {
                this.onEndSetPVConfigurationDelegate = new EndOperationDelegate(this.OnEndSetPVConfiguration);
            }
            if ((this.onSetPVConfigurationCompletedDelegate == null)) {
                this.onSetPVConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetPVConfigurationCompleted);
            }
            // userState is returned as e.UserState in SetPVConfigurationCompleted so that
            // overlapping configuration writes can be told apart.
            base.InvokeAsync(this.onBeginSetPVConfigurationDelegate, new object[] {
                        SessionID,
                        Tag,
                        NewValues}, this.onEndSetPVConfigurationDelegate, this.onSetPVConfigurationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginSetPVConfigurationByID(string SessionID, long PEID, NameValuePair[] NewValues, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetPVConfigurationByID(SessionID, PEID, NewValues, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void LanreRix.EndSetPVConfigurationByID(System.IAsyncResult result) {
            base.Channel.EndSetPVConfigurationByID(result);
        }
        
        private System.IAsyncResult OnBeginSetPVConfigurationByID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            // Index 1 carries PEID boxed as long, in place of the Tag string used by
            // OnBeginSetPVConfiguration. Index 2 still carries NewValues.
            long PEID = ((long)(inValues[1]));
            NameValuePair[] NewValues = ((NameValuePair[])(inValues[2]));
            return ((LanreRix)(this)).BeginSetPVConfigurationByID(SessionID, PEID, NewValues, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because the operation is void. Any completion callback paired with this end
        /// delegate must not read e.Results.
        /// </summary>
        private object[] OnEndSetPVConfigurationByID(System.IAsyncResult result) {
            ((LanreRix)(this)).EndSetPVConfigurationByID(result);
            return null;
        }
    }
}
