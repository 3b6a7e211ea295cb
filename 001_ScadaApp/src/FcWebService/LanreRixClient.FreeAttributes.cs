namespace FcWebService {
    using System;

    public partial class LanreRixClient : System.ServiceModel.ClientBase<LanreRix>, LanreRix {
        
        public void AddPlotterCombinationItemByIDAsync(string SessionID, long CombinationID, long PEID, double Min, double Max, Color Color, ChartTypes ChartType, CounterValueTypes CounterValueType, object userState) {
            // Each delegate is built on first use and then reused by this client for every later
            // call. If two threads race past the null check, each builds an equivalent delegate,
            // and keeping either is harmless.
            if ((onBeginAddPlotterCombinationItemByIDDelegate == null)) {
                onBeginAddPlotterCombinationItemByIDDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginAddPlotterCombinationItemByID);
            }
            if ((onEndAddPlotterCombinationItemByIDDelegate == null)) {
                onEndAddPlotterCombinationItemByIDDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndAddPlotterCombinationItemByID);
            }
            if ((onAddPlotterCombinationItemByIDCompletedDelegate == null)) {
                onAddPlotterCombinationItemByIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddPlotterCombinationItemByIDCompleted);
            }
            // Min and Max are both doubles at positions 3 and 4, so their order must stay in step
            // with the matching begin handler. A swap there would not be caught by a cast.
            base.InvokeAsync(onBeginAddPlotterCombinationItemByIDDelegate, new object[] {
                        SessionID,
                        CombinationID,
                        PEID,
                        Min,
                        Max,
                        Color,
                        ChartType,
                        CounterValueType}, onEndAddPlotterCombinationItemByIDDelegate, onAddPlotterCombinationItemByIDCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginRemovePlotterCombinationItem(string SessionID, long CombinationID, object Item, System.AsyncCallback callback, object asyncState) {
            // This explicit interface member is reachable only through a LanreRix reference. That
            // is why the On* handlers cast this to LanreRix before calling it.
            return base.Channel.BeginRemovePlotterCombinationItem(SessionID, CombinationID, Item, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void LanreRix.EndRemovePlotterCombinationItem(System.IAsyncResult result) {
            base.Channel.EndRemovePlotterCombinationItem(result);
        }
        
        private System.IAsyncResult OnBeginRemovePlotterCombinationItem(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            // This is a plain unbox to long, which would throw on a null element. Only
            // RemovePlotterCombinationItemAsync fills this array, and it passes a long, so the
            // element is never null.
            long CombinationID = ((long)(inValues[1]));
            // Item is declared as object, so what is serialized depends on its runtime type. The
            // cast only restores the static type.
            object Item = ((object)(inValues[2]));
            return ((LanreRix)(this)).BeginRemovePlotterCombinationItem(SessionID, CombinationID, Item, callback, asyncState);
        }
        
        /// <summary>
        /// The operation has no result, so null is returned instead of an array.
        /// OnRemovePlotterCombinationItemCompleted never reads e.Results, so nothing depends on it.
        /// </summary>
        private object[] OnEndRemovePlotterCombinationItem(System.IAsyncResult result) {
            ((LanreRix)(this)).EndRemovePlotterCombinationItem(result);
            return null;
        }
        
        /// <summary>
        /// ClientBase posts this callback through the SendOrPostCallback, so it runs on the context
        /// captured when the call started. With no handler attached, the result and any e.Error are
        /// dropped without notice.
        /// </summary>
        private void OnRemovePlotterCombinationItemCompleted(object state) {
            if ((this.RemovePlotterCombinationItemCompleted != null)) {
                System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.RemovePlotterCombinationItemCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RemovePlotterCombinationItemAsync(string SessionID, long CombinationID, object Item) {
            // Passing a null userState means calls that overlap cannot be told apart in the
            // completed handler.
            this.RemovePlotterCombinationItemAsync(SessionID, CombinationID, Item, null);
        }
        
        public void RemovePlotterCombinationItemAsync(string SessionID, long CombinationID, object Item, object userState) {
            // The Async method only starts the call and returns. The outcome, including any fault,
            // arrives later through RemovePlotterCombinationItemCompleted.
            if ((onBeginRemovePlotterCombinationItemDelegate == null)) {
                onBeginRemovePlotterCombinationItemDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginRemovePlotterCombinationItem);
            }
            if ((onEndRemovePlotterCombinationItemDelegate == null)) {
                onEndRemovePlotterCombinationItemDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndRemovePlotterCombinationItem);
            }
            if ((onRemovePlotterCombinationItemCompletedDelegate == null)) {
                onRemovePlotterCombinationItemCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRemovePlotterCombinationItemCompleted);
            }
            base.InvokeAsync(onBeginRemovePlotterCombinationItemDelegate, new object[] {
                        SessionID,
                        CombinationID,
                        Item}, onEndRemovePlotterCombinationItemDelegate, onRemovePlotterCombinationItemCompletedDelegate, userState);
        }

        /// <summary>
        /// Every setting is nullable and is forwarded unchanged, including a null CombinationID.
        /// This client fills in no defaults.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginSetPlotterCombinationSettings(string SessionID, System.Nullable<long> CombinationID, string CombinationName, string OwnerName, long[] SharedUserGroupIDs, System.Nullable<TimeRanges> StartupTimeSelection, System.Nullable<ArchiveResolutions> StartupResolution, System.Nullable<Color> BackgroundColor, System.Nullable<Color> TextColor, System.Nullable<Color> GridColor, System.Nullable<YAxisDisplayModes> YAxisDisplayMode, System.Nullable<bool> YAxisAutoScale, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetPlotterCombinationSettings(SessionID, CombinationID, CombinationName, OwnerName, SharedUserGroupIDs, StartupTimeSelection, StartupResolution, BackgroundColor, TextColor, GridColor, YAxisDisplayMode, YAxisAutoScale, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PlotterCombination LanreRix.EndSetPlotterCombinationSettings(System.IAsyncResult result) {
            return base.Channel.EndSetPlotterCombinationSettings(result);
        }
        
        /// <summary>
        /// The casts read inValues by position, so indices 0 to 11 must match the order of the
        /// array built in SetPlotterCombinationSettingsAsync. Several neighbours share a type:
        /// CombinationName and OwnerName are both strings at 2 and 3, and the three colours are all
        /// Nullable&lt;Color&gt; at 7, 8 and 9. Swapping any of those would compile and run, but
        /// would send the wrong value to the server.
        /// </summary>
        private System.IAsyncResult OnBeginSetPlotterCombinationSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            // Casting a boxed null to Nullable<long> yields a null CombinationID rather than
            // throwing. A boxed long unboxes into the nullable just as well, so both cases arrive
            // intact.
            System.Nullable<long> CombinationID = ((System.Nullable<long>)(inValues[1]));
            string CombinationName = ((string)(inValues[2]));
            string OwnerName = ((string)(inValues[3]));
            long[] SharedUserGroupIDs = ((long[])(inValues[4]));
            System.Nullable<TimeRanges> StartupTimeSelection = ((System.Nullable<TimeRanges>)(inValues[5]));
            System.Nullable<ArchiveResolutions> StartupResolution = ((System.Nullable<ArchiveResolutions>)(inValues[6]));
            System.Nullable<Color> BackgroundColor = ((System.Nullable<Color>)(inValues[7]));
            System.Nullable<Color> TextColor = ((System.Nullable<Color>)(inValues[8]));
            System.Nullable<Color> GridColor = ((System.Nullable<Color>)(inValues[9]));
            System.Nullable<YAxisDisplayModes> YAxisDisplayMode = ((System.Nullable<YAxisDisplayModes>)(inValues[10]));
            System.Nullable<bool> YAxisAutoScale = ((System.Nullable<bool>)(inValues[11]));
            return ((LanreRix)(this)).BeginSetPlotterCombinationSettings(SessionID, CombinationID, CombinationName, OwnerName, SharedUserGroupIDs, StartupTimeSelection, StartupResolution, BackgroundColor, TextColor, GridColor, YAxisDisplayMode, YAxisAutoScale, callback, asyncState);
        }
        
        /// <summary>
        /// EndSetPlotterCombinationSettings rethrows any service fault. ClientBase then reports it
        /// as e.Error instead of Results.
        /// </summary>
        private object[] OnEndSetPlotterCombinationSettings(System.IAsyncResult result) {
            PlotterCombination retVal = ((LanreRix)(this)).EndSetPlotterCombinationSettings(result);
            // The single result goes at index 0 of e.Results. That is the array handed on to
            // SetPlotterCombinationSettingsCompletedEventArgs.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The PlotterCombination returned by the service reaches handlers only through e.Results
        /// inside the completed event args.
        /// </summary>
        private void OnSetPlotterCombinationSettingsCompleted(object state) {
            if ((this.SetPlotterCombinationSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.SetPlotterCombinationSettingsCompleted(this, new SetPlotterCombinationSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SetPlotterCombinationSettingsAsync(string SessionID, System.Nullable<long> CombinationID, string CombinationName, string OwnerName, long[] SharedUserGroupIDs, System.Nullable<TimeRanges> StartupTimeSelection, System.Nullable<ArchiveResolutions> StartupResolution, System.Nullable<Color> BackgroundColor, System.Nullable<Color> TextColor, System.Nullable<Color> GridColor, System.Nullable<YAxisDisplayModes> YAxisDisplayMode, System.Nullable<bool> YAxisAutoScale) {
            this.SetPlotterCombinationSettingsAsync(SessionID, CombinationID, CombinationName, OwnerName, SharedUserGroupIDs, StartupTimeSelection, StartupResolution, BackgroundColor, TextColor, GridColor, YAxisDisplayMode, YAxisAutoScale, null);
        }
        
        /// <summary>
        /// This overload sets up the lazily created delegates and queues the call. The userState is
        /// returned unchanged in the completed event.
        /// </summary>
        public void SetPlotterCombinationSettingsAsync(string SessionID, System.Nullable<long> CombinationID, string CombinationName, string OwnerName, long[] SharedUserGroupIDs, System.Nullable<TimeRanges> StartupTimeSelection, System.Nullable<ArchiveResolutions> StartupResolution, System.Nullable<Color> BackgroundColor, System.Nullable<Color> TextColor, System.Nullable<Color> GridColor, System.Nullable<YAxisDisplayModes> YAxisDisplayMode, System.Nullable<bool> YAxisAutoScale, object userState) {
            if ((onBeginSetPlotterCombinationSettingsDelegate == null)) {
                onBeginSetPlotterCombinationSettingsDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginSetPlotterCombinationSettings);
            }
            if ((onEndSetPlotterCombinationSettingsDelegate == null)) {
                onEndSetPlotterCombinationSettingsDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndSetPlotterCombinationSettings);
            }
            if ((onSetPlotterCombinationSettingsCompletedDelegate == null)) {
                onSetPlotterCombinationSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetPlotterCombinationSettingsCompleted);
            }
            // This array is the only link to OnBeginSetPlotterCombinationSettings. Any reorder,
            // insert or removal here must be mirrored in its index casts.
            base.InvokeAsync(onBeginSetPlotterCombinationSettingsDelegate, new object[] {
                        SessionID,
                        CombinationID,
                        CombinationName,
                        OwnerName,
                        SharedUserGroupIDs,
                        StartupTimeSelection,
                        StartupResolution,
                        BackgroundColor,
                        TextColor,
                        GridColor,
                        YAxisDisplayMode,
                        YAxisAutoScale}, onEndSetPlotterCombinationSettingsDelegate, onSetPlotterCombinationSettingsCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginDeletePlotterCombination(string SessionID, long CombinationID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletePlotterCombination(SessionID, CombinationID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void LanreRix.EndDeletePlotterCombination(System.IAsyncResult result) {
            base.Channel.EndDeletePlotterCombination(result);
        }
        
        private System.IAsyncResult OnBeginDeletePlotterCombination(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            long CombinationID = ((long)(inValues[1]));
            return ((LanreRix)(this)).BeginDeletePlotterCombination(SessionID, CombinationID, callback, asyncState);
        }
        
        /// <summary>
        /// Delete returns nothing, so null stands in for the result array and the completion event
        /// carries only error, cancel and state.
        /// </summary>
        private object[] OnEndDeletePlotterCombination(System.IAsyncResult result) {
            ((LanreRix)(this)).EndDeletePlotterCombination(result);
            return null;
        }
        
        /// <summary>
        /// Plain AsyncCompletedEventArgs is used because there is no return value to expose.
        /// </summary>
        private void OnDeletePlotterCombinationCompleted(object state) {
            if ((this.DeletePlotterCombinationCompleted != null)) {
                System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.DeletePlotterCombinationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeletePlotterCombinationAsync(string SessionID, long CombinationID) {
            this.DeletePlotterCombinationAsync(SessionID, CombinationID, null);
        }
        
        /// <summary>
        /// CombinationID is a non-nullable long here, unlike in SetPlotterCombinationSettings, so a
        /// value is always sent.
        /// </summary>
        public void DeletePlotterCombinationAsync(string SessionID, long CombinationID, object userState) {
            if ((onBeginDeletePlotterCombinationDelegate == null)) {
                onBeginDeletePlotterCombinationDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginDeletePlotterCombination);
            }
            if ((onEndDeletePlotterCombinationDelegate == null)) {
                onEndDeletePlotterCombinationDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndDeletePlotterCombination);
            }
            if ((onDeletePlotterCombinationCompletedDelegate == null)) {
                onDeletePlotterCombinationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePlotterCombinationCompleted);
            }
            base.InvokeAsync(onBeginDeletePlotterCombinationDelegate, new object[] {
                        SessionID,
                        CombinationID}, onEndDeletePlotterCombinationDelegate, onDeletePlotterCombinationCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginCreateOrUpdatePlotterCombination(string SessionID, PlotterCombination PlotterCombination, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateOrUpdatePlotterCombination(SessionID, PlotterCombination, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PlotterCombination LanreRix.EndCreateOrUpdatePlotterCombination(System.IAsyncResult result) {
            return base.Channel.EndCreateOrUpdatePlotterCombination(result);
        }
        
        private System.IAsyncResult OnBeginCreateOrUpdatePlotterCombination(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            // The local shares its name with its type. C# still resolves the cast target to the
            // type.
            PlotterCombination PlotterCombination = ((PlotterCombination)(inValues[1]));
            return ((LanreRix)(this)).BeginCreateOrUpdatePlotterCombination(SessionID, PlotterCombination, callback, asyncState);
        }
        
        /// <summary>
        /// The combination sent back by the service is wrapped at index 0 so the completed event
        /// args can reach it.
        /// </summary>
        private object[] OnEndCreateOrUpdatePlotterCombination(System.IAsyncResult result) {
            PlotterCombination retVal = ((LanreRix)(this)).EndCreateOrUpdatePlotterCombination(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Results is passed on as given. When e.Error is set, Results holds no usable value.
        /// </summary>
        private void OnCreateOrUpdatePlotterCombinationCompleted(object state) {
            if ((this.CreateOrUpdatePlotterCombinationCompleted != null)) {
                System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.CreateOrUpdatePlotterCombinationCompleted(this, new CreateOrUpdatePlotterCombinationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void CreateOrUpdatePlotterCombinationAsync(string SessionID, PlotterCombination PlotterCombination) {
            this.CreateOrUpdatePlotterCombinationAsync(SessionID, PlotterCombination, null);
        }
        
        /// <summary>
        /// One call both creates and updates, and the same delegates are shared by every invocation
        /// on this client.
        /// </summary>
        public void CreateOrUpdatePlotterCombinationAsync(string SessionID, PlotterCombination PlotterCombination, object userState) {
            if ((onBeginCreateOrUpdatePlotterCombinationDelegate == null)) {
                onBeginCreateOrUpdatePlotterCombinationDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginCreateOrUpdatePlotterCombination);
            }
            if ((onEndCreateOrUpdatePlotterCombinationDelegate == null)) {
                onEndCreateOrUpdatePlotterCombinationDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndCreateOrUpdatePlotterCombination);
            }
            if ((onCreateOrUpdatePlotterCombinationCompletedDelegate == null)) {
                onCreateOrUpdatePlotterCombinationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateOrUpdatePlotterCombinationCompleted);
            }
            base.InvokeAsync(onBeginCreateOrUpdatePlotterCombinationDelegate, new object[] {
                        SessionID,
                        PlotterCombination}, onEndCreateOrUpdatePlotterCombinationDelegate, onCreateOrUpdatePlotterCombinationCompletedDelegate, userState);
        }

        /// <summary>
        /// Like the other Begin members, this forwards straight to the channel. The On* wrappers
        /// are what adapt it to the event-based pattern.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetFreeAttributes(string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFreeAttributes(SessionID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FreeAttribute[] LanreRix.EndGetFreeAttributes(System.IAsyncResult result) {
            return base.Channel.EndGetFreeAttributes(result);
        }
        
        /// <summary>
        /// SessionID is the only argument, at index 0 of the array built in GetFreeAttributesAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetFreeAttributes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            return ((LanreRix)(this)).BeginGetFreeAttributes(SessionID, callback, asyncState);
        }
        
        /// <summary>
        /// The array returned by the service becomes element 0 of the result array. It is not
        /// copied or inspected here.
        /// </summary>
        private object[] OnEndGetFreeAttributes(System.IAsyncResult result) {
            FreeAttribute[] retVal = ((LanreRix)(this)).EndGetFreeAttributes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetFreeAttributesCompleted(object state) {
            if ((this.GetFreeAttributesCompleted != null)) {
                System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.GetFreeAttributesCompleted(this, new GetFreeAttributesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetFreeAttributesAsync(string SessionID) {
            this.GetFreeAttributesAsync(SessionID, null);
        }
        
        /// <summary>
        /// The userState given here is handed back unchanged in GetFreeAttributesCompleted.
        /// </summary>
        public void GetFreeAttributesAsync(string SessionID, object userState) {
            if ((onBeginGetFreeAttributesDelegate == null)) {
                onBeginGetFreeAttributesDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginGetFreeAttributes);
            }
            if ((onEndGetFreeAttributesDelegate == null)) {
                onEndGetFreeAttributesDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndGetFreeAttributes);
            }
            if ((onGetFreeAttributesCompletedDelegate == null)) {
                onGetFreeAttributesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFreeAttributesCompleted);
            }
            base.InvokeAsync(onBeginGetFreeAttributesDelegate, new object[] {
                        SessionID}, onEndGetFreeAttributesDelegate, onGetFreeAttributesCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetFreeAttribute(string SessionID, long FreeAttributeID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFreeAttribute(SessionID, FreeAttributeID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FreeAttribute LanreRix.EndGetFreeAttribute(System.IAsyncResult result) {
            return base.Channel.EndGetFreeAttribute(result);
        }
        
        /// <summary>
        /// FreeAttributeID is unboxed from index 1. Only a boxed long is accepted, so an int would
        /// throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginGetFreeAttribute(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            long FreeAttributeID = ((long)(inValues[1]));
            return ((LanreRix)(this)).BeginGetFreeAttribute(SessionID, FreeAttributeID, callback, asyncState);
        }
        
        private object[] OnEndGetFreeAttribute(System.IAsyncResult result) {
            FreeAttribute retVal = ((LanreRix)(this)).EndGetFreeAttribute(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetFreeAttributeCompleted(object state) {
            if ((this.GetFreeAttributeCompleted != null)) {
                System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.GetFreeAttributeCompleted(this, new GetFreeAttributeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetFreeAttributeAsync(string SessionID, long FreeAttributeID) {
            this.GetFreeAttributeAsync(SessionID, FreeAttributeID, null);
        }
        
        /// <summary>
        /// The argument order SessionID, then FreeAttributeID must match the casts in
        /// OnBeginGetFreeAttribute.
        /// </summary>
        public void GetFreeAttributeAsync(string SessionID, long FreeAttributeID, object userState) {
            if ((onBeginGetFreeAttributeDelegate == null)) {
                onBeginGetFreeAttributeDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginGetFreeAttribute);
            }
            if ((onEndGetFreeAttributeDelegate == null)) {
                onEndGetFreeAttributeDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndGetFreeAttribute);
            }
            if ((onGetFreeAttributeCompletedDelegate == null)) {
                onGetFreeAttributeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFreeAttributeCompleted);
            }
            base.InvokeAsync(onBeginGetFreeAttributeDelegate, new object[] {
                        SessionID,
                        FreeAttributeID}, onEndGetFreeAttributeDelegate, onGetFreeAttributeCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetFreeAttributeValues(string SessionID, string Tag, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFreeAttributeValues(SessionID, Tag, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FreeAttributeValue[] LanreRix.EndGetFreeAttributeValues(System.IAsyncResult result) {
            return base.Channel.EndGetFreeAttributeValues(result);
        }
        
        /// <summary>
        /// Tag and SessionID are both strings at indices 1 and 0. Swapping them in the array would
        /// go unnoticed by the casts.
        /// </summary>
        private System.IAsyncResult OnBeginGetFreeAttributeValues(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            string Tag = ((string)(inValues[1]));
            return ((LanreRix)(this)).BeginGetFreeAttributeValues(SessionID, Tag, callback, asyncState);
        }
        
        private object[] OnEndGetFreeAttributeValues(System.IAsyncResult result) {
            FreeAttributeValue[] retVal = ((LanreRix)(this)).EndGetFreeAttributeValues(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetFreeAttributeValuesCompleted(object state) {
            if ((this.GetFreeAttributeValuesCompleted != null)) {
                System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.GetFreeAttributeValuesCompleted(this, new GetFreeAttributeValuesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetFreeAttributeValuesAsync(string SessionID, string Tag) {
            this.GetFreeAttributeValuesAsync(SessionID, Tag, null);
        }
        
        /// <summary>
        /// The order SessionID, then Tag must stay aligned with OnBeginGetFreeAttributeValues.
        /// </summary>
        public void GetFreeAttributeValuesAsync(string SessionID, string Tag, object userState) {
            if ((onBeginGetFreeAttributeValuesDelegate == null)) {
                onBeginGetFreeAttributeValuesDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginGetFreeAttributeValues);
            }
            if ((onEndGetFreeAttributeValuesDelegate == null)) {
                onEndGetFreeAttributeValuesDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndGetFreeAttributeValues);
            }
            if ((onGetFreeAttributeValuesCompletedDelegate == null)) {
                onGetFreeAttributeValuesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFreeAttributeValuesCompleted);
            }
            base.InvokeAsync(onBeginGetFreeAttributeValuesDelegate, new object[] {
                        SessionID,
                        Tag}, onEndGetFreeAttributeValuesDelegate, onGetFreeAttributeValuesCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetFreeAttributeValuesByID(string SessionID, long PEID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFreeAttributeValuesByID(SessionID, PEID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FreeAttributeValue[] LanreRix.EndGetFreeAttributeValuesByID(System.IAsyncResult result) {
            return base.Channel.EndGetFreeAttributeValuesByID(result);
        }
        
        /// <summary>
        /// PEID is unboxed from a boxed long at index 1, so the array must hold a long there.
        /// </summary>
        private System.IAsyncResult OnBeginGetFreeAttributeValuesByID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            long PEID = ((long)(inValues[1]));
            return ((LanreRix)(this)).BeginGetFreeAttributeValuesByID(SessionID, PEID, callback, asyncState);
        }
        
        private object[] OnEndGetFreeAttributeValuesByID(System.IAsyncResult result) {
            FreeAttributeValue[] retVal = ((LanreRix)(this)).EndGetFreeAttributeValuesByID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetFreeAttributeValuesByIDCompleted(object state) {
            if ((this.GetFreeAttributeValuesByIDCompleted != null)) {
                System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.GetFreeAttributeValuesByIDCompleted(this, new GetFreeAttributeValuesByIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetFreeAttributeValuesByIDAsync(string SessionID, long PEID) {
            this.GetFreeAttributeValuesByIDAsync(SessionID, PEID, null);
        }
        
        /// <summary>
        /// This takes the ID-based variant of the free attribute value lookup. Its delegate fields
        /// are separate from the Tag-based ones.
        /// </summary>
        public void GetFreeAttributeValuesByIDAsync(string SessionID, long PEID, object userState) {
            if ((onBeginGetFreeAttributeValuesByIDDelegate == null)) {
                onBeginGetFreeAttributeValuesByIDDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginGetFreeAttributeValuesByID);
            }
            if ((onEndGetFreeAttributeValuesByIDDelegate == null)) {
                onEndGetFreeAttributeValuesByIDDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndGetFreeAttributeValuesByID);
            }
            if ((onGetFreeAttributeValuesByIDCompletedDelegate == null)) {
                onGetFreeAttributeValuesByIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFreeAttributeValuesByIDCompleted);
            }
            base.InvokeAsync(onBeginGetFreeAttributeValuesByIDDelegate, new object[] {
                        SessionID,
                        PEID}, onEndGetFreeAttributeValuesByIDDelegate, onGetFreeAttributeValuesByIDCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetFreeAttributeValuePVList(string SessionID, long FreeAttributeID, object FreeAttributeValue, string FilterTag, PVTypes[] FilterPVTypes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFreeAttributeValuePVList(SessionID, FreeAttributeID, FreeAttributeValue, FilterTag, FilterPVTypes, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        long[] LanreRix.EndGetFreeAttributeValuePVList(System.IAsyncResult result) {
            return base.Channel.EndGetFreeAttributeValuePVList(result);
        }
        
        /// <summary>
        /// The five casts follow the order of the array built by the
        /// GetFreeAttributeValuePVListAsync overload that takes userState. Both FilterTag and
        /// SessionID are strings at 3 and 0.
        /// </summary>
        private System.IAsyncResult OnBeginGetFreeAttributeValuePVList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            long FreeAttributeID = ((long)(inValues[1]));
            // FreeAttributeValue is typed object, so its runtime type decides what is serialized
            // for the request.
            object FreeAttributeValue = ((object)(inValues[2]));
            string FilterTag = ((string)(inValues[3]));
            // FilterPVTypes is forwarded as the same array reference. A null array passes the cast
            // and is sent as null.
            PVTypes[] FilterPVTypes = ((PVTypes[])(inValues[4]));
            return ((LanreRix)(this)).BeginGetFreeAttributeValuePVList(SessionID, FreeAttributeID, FreeAttributeValue, FilterTag, FilterPVTypes, callback, asyncState);
        }
        
        /// <summary>
        /// The long[] result is wrapped at index 0 for
        /// GetFreeAttributeValuePVListCompletedEventArgs.
        /// </summary>
        private object[] OnEndGetFreeAttributeValuePVList(System.IAsyncResult result) {
            long[] retVal = ((LanreRix)(this)).EndGetFreeAttributeValuePVList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Without a subscriber to GetFreeAttributeValuePVListCompleted, both the returned array
        /// and any error are discarded.
        /// </summary>
        private void OnGetFreeAttributeValuePVListCompleted(object state) {
            if ((this.GetFreeAttributeValuePVListCompleted != null)) {
                System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.GetFreeAttributeValuePVListCompleted(this, new GetFreeAttributeValuePVListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes a null userState to the full overload.
        /// </summary>
        public void GetFreeAttributeValuePVListAsync(string SessionID, long FreeAttributeID, object FreeAttributeValue, string FilterTag, PVTypes[] FilterPVTypes) {
            this.GetFreeAttributeValuePVListAsync(SessionID, FreeAttributeID, FreeAttributeValue, FilterTag, FilterPVTypes, null);
        }
    }
}
