#pragma warning disable 1591

namespace FcWebService {
    public partial class LanreRixClient : System.ServiceModel.ClientBase<LanreRix>, LanreRix {

        /// <summary>
        /// Starts moving a plant-tree node under a new parent without blocking the caller; the
        /// outcome arrives later through the cached completion callback. userState is carried
        /// untouched to the completion, so a caller with several moves in flight can tell them
        /// apart.
        /// </summary>
        public void MovePlantTreeNodeAsync(string SessionID, long ID, long NewParentID, object userState) {
            // Each of the three delegates is built only on the first call and kept in a field, so
            // later calls reuse the same instances instead of allocating new ones.
            if ((this.onBeginMovePlantTreeNodeDelegate == null)) {
                this.onBeginMovePlantTreeNodeDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginMovePlantTreeNode);
            }
            if ((this.onEndMovePlantTreeNodeDelegate == null)) {
                this.onEndMovePlantTreeNodeDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndMovePlantTreeNode);
            }
            if ((this.onMovePlantTreeNodeCompletedDelegate == null)) {
                this.onMovePlantTreeNodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMovePlantTreeNodeCompleted);
            }
            // The array order SessionID, ID, NewParentID is the order the begin handler has to
            // read back. InvokeAsync runs the begin delegate with this array, runs the end
            // delegate once the channel reports completion, and then posts the completed callback
            // with userState.
            base.InvokeAsync(this.onBeginMovePlantTreeNodeDelegate, new object[] {
                        SessionID,
                        ID,
                        NewParentID}, this.onEndMovePlantTreeNodeDelegate, this.onMovePlantTreeNodeCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface member that hands the call straight to the channel. The
        /// EditorBrowsable setting keeps it out of default IntelliSense listings, so callers see
        /// WriteOpcDeviceConfigurationAsync instead.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginWriteOpcDeviceConfiguration(string SessionID, long NodeID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginWriteOpcDeviceConfiguration(SessionID, NodeID, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void LanreRix.EndWriteOpcDeviceConfiguration(System.IAsyncResult result) {
            // Finishing the call on the channel rethrows any fault or communication error from the
            // service; when this is reached through InvokeAsync, that exception shows up in the
            // completion's Error rather than escaping to the caller.
            base.Channel.EndWriteOpcDeviceConfiguration(result);
        }

        /// <summary>
        /// Begin handler given to InvokeAsync. It unpacks the boxed arguments by index, in the
        /// order WriteOpcDeviceConfigurationAsync packed them, and then starts the channel call.
        /// </summary>
        private System.IAsyncResult OnBeginWriteOpcDeviceConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            // Unboxing needs the exact boxed type. NodeID was boxed from a long parameter, so this
            // cast succeeds; a boxed int at this index would throw InvalidCastException even for a
            // small value.
            long NodeID = ((long)(inValues[1]));
            // The cast to the interface is required because BeginWriteOpcDeviceConfiguration is an
            // explicit interface member and cannot be called on this directly.
            return ((LanreRix)(this)).BeginWriteOpcDeviceConfiguration(SessionID, NodeID, callback, asyncState);
        }

        /// <summary>
        /// End handler. It completes the channel call and returns null because the operation has no
        /// return value, so no Results need to be carried to the completion.
        /// </summary>
        private object[] OnEndWriteOpcDeviceConfiguration(System.IAsyncResult result) {
            ((LanreRix)(this)).EndWriteOpcDeviceConfiguration(result);
            return null;
        }

        /// <summary>
        /// The state passed in is the InvokeAsyncCompletedEventArgs built by InvokeAsync. The event
        /// is raised only if a handler is attached; otherwise the outcome, including any error, is
        /// dropped.
        /// </summary>
        private void OnWriteOpcDeviceConfigurationCompleted(object state) {
            if ((this.WriteOpcDeviceConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                // A plain AsyncCompletedEventArgs is enough because nothing is returned. Error,
                // Cancelled and UserState are copied across, so a handler should check e.Error
                // before assuming the write took place.
                this.WriteOpcDeviceConfigurationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload that forwards a null userState. Two concurrent calls made through
        /// it cannot be told apart by UserState in the completed handler.
        /// </summary>
        public void WriteOpcDeviceConfigurationAsync(string SessionID, long NodeID) {
            this.WriteOpcDeviceConfigurationAsync(SessionID, NodeID, null);
        }

        /// <summary>
        /// Same setup as MovePlantTreeNodeAsync: the delegates are created once and then reused.
        /// SessionID and NodeID go to indices 0 and 1, which is where
        /// OnBeginWriteOpcDeviceConfiguration reads them.
        /// </summary>
        public void WriteOpcDeviceConfigurationAsync(string SessionID, long NodeID, object userState) {
            if ((this.onBeginWriteOpcDeviceConfigurationDelegate == null)) {
                this.onBeginWriteOpcDeviceConfigurationDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginWriteOpcDeviceConfiguration);
            }
            if ((this.onEndWriteOpcDeviceConfigurationDelegate == null)) {
                this.onEndWriteOpcDeviceConfigurationDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndWriteOpcDeviceConfiguration);
            }
            if ((this.onWriteOpcDeviceConfigurationCompletedDelegate == null)) {
                this.onWriteOpcDeviceConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnWriteOpcDeviceConfigurationCompleted);
            }
            base.InvokeAsync(this.onBeginWriteOpcDeviceConfigurationDelegate, new object[] {
                        SessionID,
                        NodeID}, this.onEndWriteOpcDeviceConfigurationDelegate, this.onWriteOpcDeviceConfigurationCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginCopyPlantTreeNode(string SessionID, long NodeID, long NewParentID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCopyPlantTreeNode(SessionID, NodeID, NewParentID, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PlantTreeNode LanreRix.EndCopyPlantTreeNode(System.IAsyncResult result) {
            // Returns the PlantTreeNode that the service sends back for the copy.
            return base.Channel.EndCopyPlantTreeNode(result);
        }

        /// <summary>
        /// Begin handler for the copy. It reads three positional values and forwards them
        /// unchanged.
        /// </summary>
        private System.IAsyncResult OnBeginCopyPlantTreeNode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            // For CopyPlantTreeNodeAsync("s", 5, 9) the array is {"s", 5L, 9L}, so NodeID becomes
            // 5 and NewParentID becomes 9. Because both are long, swapping them in the packing
            // array would not throw; it would silently swap the node being copied and its target
            // parent.
            long NodeID = ((long)(inValues[1]));
            long NewParentID = ((long)(inValues[2]));
            return ((LanreRix)(this)).BeginCopyPlantTreeNode(SessionID, NodeID, NewParentID, callback, asyncState);
        }

        /// <summary>
        /// Wraps the returned node in a one-element array. InvokeAsync hands this array over as
        /// e.Results, which OnCopyPlantTreeNodeCompleted passes to
        /// CopyPlantTreeNodeCompletedEventArgs.
        /// </summary>
        private object[] OnEndCopyPlantTreeNode(System.IAsyncResult result) {
            PlantTreeNode retVal = ((LanreRix)(this)).EndCopyPlantTreeNode(result);
            return new object[] {
                    retVal};
        }

        private void OnCopyPlantTreeNodeCompleted(object state) {
            if ((this.CopyPlantTreeNodeCompleted != null)) {
                System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                // Unlike the void operations, the typed event arguments also receive e.Results. If
                // EndCopyPlantTreeNode threw, this handler never built its array, so a handler
                // should check Error before reading the node.
                this.CopyPlantTreeNodeCompleted(this, new CopyPlantTreeNodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload without userState; it forwards null.
        /// </summary>
        public void CopyPlantTreeNodeAsync(string SessionID, long NodeID, long NewParentID) {
            this.CopyPlantTreeNodeAsync(SessionID, NodeID, NewParentID, null);
        }

        /// <summary>
        /// Creates the begin, end and completed delegates on first use. It then packs the three
        /// arguments in the order OnBeginCopyPlantTreeNode reads them.
        /// </summary>
        public void CopyPlantTreeNodeAsync(string SessionID, long NodeID, long NewParentID, object userState) {
            if ((this.onBeginCopyPlantTreeNodeDelegate == null)) {
                this.onBeginCopyPlantTreeNodeDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginCopyPlantTreeNode);
            }
            if ((this.onEndCopyPlantTreeNodeDelegate == null)) {
                this.onEndCopyPlantTreeNodeDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndCopyPlantTreeNode);
            }
            if ((this.onCopyPlantTreeNodeCompletedDelegate == null)) {
                this.onCopyPlantTreeNodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCopyPlantTreeNodeCompleted);
            }
            base.InvokeAsync(this.onBeginCopyPlantTreeNodeDelegate, new object[] {
                        SessionID,
                        NodeID,
                        NewParentID}, this.onEndCopyPlantTreeNodeDelegate, this.onCopyPlantTreeNodeCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginReSyncPlantTreeNode(string sessionID, long nodeID, bool recursive, SyncModes syncMode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginReSyncPlantTreeNode(sessionID, nodeID, recursive, syncMode, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void LanreRix.EndReSyncPlantTreeNode(System.IAsyncResult result) {
            base.Channel.EndReSyncPlantTreeNode(result);
        }

        /// <summary>
        /// Begin handler for the resync. It reads four positional values in the order
        /// ReSyncPlantTreeNodeAsync packed them.
        /// </summary>
        private System.IAsyncResult OnBeginReSyncPlantTreeNode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sessionID = ((string)(inValues[0]));
            long nodeID = ((long)(inValues[1]));
            // The bool at index 2 and the SyncModes value at index 3 have different types. If the
            // packing order of these two were exchanged, unboxing a SyncModes value as bool here
            // would throw InvalidCastException.
            bool recursive = ((bool)(inValues[2]));
            SyncModes syncMode = ((SyncModes)(inValues[3]));
            return ((LanreRix)(this)).BeginReSyncPlantTreeNode(sessionID, nodeID, recursive, syncMode, callback, asyncState);
        }

        /// <summary>
        /// No return value, so Results stays null. The completed handler uses only Error, Cancelled
        /// and UserState.
        /// </summary>
        private object[] OnEndReSyncPlantTreeNode(System.IAsyncResult result) {
            ((LanreRix)(this)).EndReSyncPlantTreeNode(result);
            return null;
        }

        /// <summary>
        /// Raises ReSyncPlantTreeNodeCompleted with plain completion arguments, and only when a
        /// handler is attached.
        /// </summary>
        private void OnReSyncPlantTreeNodeCompleted(object state) {
            if ((this.ReSyncPlantTreeNodeCompleted != null)) {
                System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.ReSyncPlantTreeNodeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ReSyncPlantTreeNodeAsync(string sessionID, long nodeID, bool recursive, SyncModes syncMode) {
            this.ReSyncPlantTreeNodeAsync(sessionID, nodeID, recursive, syncMode, null);
        }

        /// <summary>
        /// Builds the delegates once, then packs sessionID, nodeID, recursive and syncMode at
        /// indices 0 through 3 for OnBeginReSyncPlantTreeNode.
        /// </summary>
        public void ReSyncPlantTreeNodeAsync(string sessionID, long nodeID, bool recursive, SyncModes syncMode, object userState) {
            if ((this.onBeginReSyncPlantTreeNodeDelegate == null)) {
                this.onBeginReSyncPlantTreeNodeDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginReSyncPlantTreeNode);
            }
            if ((this.onEndReSyncPlantTreeNodeDelegate == null)) {
                this.onEndReSyncPlantTreeNodeDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndReSyncPlantTreeNode);
            }
            if ((this.onReSyncPlantTreeNodeCompletedDelegate == null)) {
                this.onReSyncPlantTreeNodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnReSyncPlantTreeNodeCompleted);
            }
            base.InvokeAsync(this.onBeginReSyncPlantTreeNodeDelegate, new object[] {
                        sessionID,
                        nodeID,
                        recursive,
                        syncMode}, this.onEndReSyncPlantTreeNodeDelegate, this.onReSyncPlantTreeNodeCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginExportPlantTreeNode(string sessionID, long nodeID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExportPlantTreeNode(sessionID, nodeID, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string LanreRix.EndExportPlantTreeNode(System.IAsyncResult result) {
            return base.Channel.EndExportPlantTreeNode(result);
        }

        /// <summary>
        /// Reads sessionID at index 0 and nodeID at index 1, then starts the export.
        /// </summary>
        private System.IAsyncResult OnBeginExportPlantTreeNode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sessionID = ((string)(inValues[0]));
            long nodeID = ((long)(inValues[1]));
            return ((LanreRix)(this)).BeginExportPlantTreeNode(sessionID, nodeID, callback, asyncState);
        }

        /// <summary>
        /// Wraps the exported string as the one element of Results, which
        /// ExportPlantTreeNodeCompletedEventArgs receives in OnExportPlantTreeNodeCompleted.
        /// </summary>
        private object[] OnEndExportPlantTreeNode(System.IAsyncResult result) {
            string retVal = ((LanreRix)(this)).EndExportPlantTreeNode(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// If no handler is attached, the exported string is discarded once the call completes.
        /// </summary>
        private void OnExportPlantTreeNodeCompleted(object state) {
            if ((this.ExportPlantTreeNodeCompleted != null)) {
                System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.ExportPlantTreeNodeCompleted(this, new ExportPlantTreeNodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ExportPlantTreeNodeAsync(string sessionID, long nodeID) {
            this.ExportPlantTreeNodeAsync(sessionID, nodeID, null);
        }

        /// <summary>
        /// Same pattern: the delegates are cached on first use, and two arguments are packed at
        /// indices 0 and 1.
        /// </summary>
        public void ExportPlantTreeNodeAsync(string sessionID, long nodeID, object userState) {
            if ((this.onBeginExportPlantTreeNodeDelegate == null)) {
                this.onBeginExportPlantTreeNodeDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginExportPlantTreeNode);
            }
            if ((this.onEndExportPlantTreeNodeDelegate == null)) {
                this.onEndExportPlantTreeNodeDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndExportPlantTreeNode);
            }
            if ((this.onExportPlantTreeNodeCompletedDelegate == null)) {
                this.onExportPlantTreeNodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnExportPlantTreeNodeCompleted);
            }
            base.InvokeAsync(this.onBeginExportPlantTreeNodeDelegate, new object[] {
                        sessionID,
                        nodeID}, this.onEndExportPlantTreeNodeDelegate, this.onExportPlantTreeNodeCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginImportPlantTreeNode(string sessionID, long nodeID, SyncModes syncMode, string xmlConfig, bool continueOnError, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginImportPlantTreeNode(sessionID, nodeID, syncMode, xmlConfig, continueOnError, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string[] LanreRix.EndImportPlantTreeNode(System.IAsyncResult result) {
            return base.Channel.EndImportPlantTreeNode(result);
        }

        /// <summary>
        /// Begin handler for the import. It reads five positional values, with the xmlConfig string
        /// at index 3 and the continueOnError flag at index 4.
        /// </summary>
        private System.IAsyncResult OnBeginImportPlantTreeNode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sessionID = ((string)(inValues[0]));
            long nodeID = ((long)(inValues[1]));
            SyncModes syncMode = ((SyncModes)(inValues[2]));
            string xmlConfig = ((string)(inValues[3]));
            bool continueOnError = ((bool)(inValues[4]));
            return ((LanreRix)(this)).BeginImportPlantTreeNode(sessionID, nodeID, syncMode, xmlConfig, continueOnError, callback, asyncState);
        }

        private object[] OnEndImportPlantTreeNode(System.IAsyncResult result) {
            // The returned string array becomes the single element of Results. If the service
            // returns {"a", "b"}, Results is an array of length 1 whose element is that two-string
            // array, not one element per string.
            string[] retVal = ((LanreRix)(this)).EndImportPlantTreeNode(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Passes Results, Error, Cancelled and UserState to ImportPlantTreeNodeCompletedEventArgs
        /// when a handler is attached.
        /// </summary>
        private void OnImportPlantTreeNodeCompleted(object state) {
            if ((this.ImportPlantTreeNodeCompleted != null)) {
                System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.ImportPlantTreeNodeCompleted(this, new ImportPlantTreeNodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ImportPlantTreeNodeAsync(string sessionID, long nodeID, SyncModes syncMode, string xmlConfig, bool continueOnError) {
            this.ImportPlantTreeNodeAsync(sessionID, nodeID, syncMode, xmlConfig, continueOnError, null);
        }

        /// <summary>
        /// The five arguments go into the array in the order sessionID, nodeID, syncMode,
        /// xmlConfig, continueOnError, which is the order OnBeginImportPlantTreeNode reads them.
        /// </summary>
        public void ImportPlantTreeNodeAsync(string sessionID, long nodeID, SyncModes syncMode, string xmlConfig, bool continueOnError, object userState) {
            if ((this.onBeginImportPlantTreeNodeDelegate == null)) {
                this.onBeginImportPlantTreeNodeDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginImportPlantTreeNode);
            }
            if ((this.onEndImportPlantTreeNodeDelegate == null)) {
                this.onEndImportPlantTreeNodeDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndImportPlantTreeNode);
            }
            if ((this.onImportPlantTreeNodeCompletedDelegate == null)) {
                this.onImportPlantTreeNodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnImportPlantTreeNodeCompleted);
            }
            base.InvokeAsync(this.onBeginImportPlantTreeNodeDelegate, new object[] {
                        sessionID,
                        nodeID,
                        syncMode,
                        xmlConfig,
                        continueOnError}, this.onEndImportPlantTreeNodeDelegate, this.onImportPlantTreeNodeCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginSyncPlantTreeNode(string sessionID, long nodeID, SyncModes syncMode, SyncDataSourceTypes dataSourceType, string dataSourceName, string baseItemID, string xmlTypeDefinition, NameValuePair[] parameters, bool continueOnError, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSyncPlantTreeNode(sessionID, nodeID, syncMode, dataSourceType, dataSourceName, baseItemID, xmlTypeDefinition, parameters, continueOnError, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string[] LanreRix.EndSyncPlantTreeNode(System.IAsyncResult result) {
            return base.Channel.EndSyncPlantTreeNode(result);
        }

        /// <summary>
        /// The nine values at indices 0 through 8 must mirror the packing in SyncPlantTreeNodeAsync
        /// exactly.
        /// </summary>
        private System.IAsyncResult OnBeginSyncPlantTreeNode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sessionID = ((string)(inValues[0]));
            long nodeID = ((long)(inValues[1]));
            SyncModes syncMode = ((SyncModes)(inValues[2]));
            SyncDataSourceTypes dataSourceType = ((SyncDataSourceTypes)(inValues[3]));
            // dataSourceName, baseItemID and xmlTypeDefinition are all strings at indices 4, 5 and
            // 6. Reordering them in the packing array would not throw; each value would just reach
            // the wrong parameter.
            string dataSourceName = ((string)(inValues[4]));
            string baseItemID = ((string)(inValues[5]));
            string xmlTypeDefinition = ((string)(inValues[6]));
            // Casting null to NameValuePair[] succeeds, so a null parameters array passes through
            // the client to the channel unchanged.
            NameValuePair[] parameters = ((NameValuePair[])(inValues[7]));
            bool continueOnError = ((bool)(inValues[8]));
            return ((LanreRix)(this)).BeginSyncPlantTreeNode(sessionID, nodeID, syncMode, dataSourceType, dataSourceName, baseItemID, xmlTypeDefinition, parameters, continueOnError, callback, asyncState);
        }

        private object[] OnEndSyncPlantTreeNode(System.IAsyncResult result) {
            // Like the import, the string array returned by the sync is wrapped as the lone
            // element of Results.
            string[] retVal = ((LanreRix)(this)).EndSyncPlantTreeNode(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises SyncPlantTreeNodeCompleted with the wrapped results, and only when a handler is
        /// attached.
        /// </summary>
        private void OnSyncPlantTreeNodeCompleted(object state) {
            if ((this.SyncPlantTreeNodeCompleted != null)) {
                System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.SyncPlantTreeNodeCompleted(this, new SyncPlantTreeNodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SyncPlantTreeNodeAsync(string sessionID, long nodeID, SyncModes syncMode, SyncDataSourceTypes dataSourceType, string dataSourceName, string baseItemID, string xmlTypeDefinition, NameValuePair[] parameters, bool continueOnError) {
            this.SyncPlantTreeNodeAsync(sessionID, nodeID, syncMode, dataSourceType, dataSourceName, baseItemID, xmlTypeDefinition, parameters, continueOnError, null);
        }

        /// <summary>
        /// Creates the three delegates on first use and packs the nine arguments in the order
        /// OnBeginSyncPlantTreeNode reads them. userState travels separately, outside the array.
        /// </summary>
        public void SyncPlantTreeNodeAsync(string sessionID, long nodeID, SyncModes syncMode, SyncDataSourceTypes dataSourceType, string dataSourceName, string baseItemID, string xmlTypeDefinition, NameValuePair[] parameters, bool continueOnError, object userState) {
            if ((this.onBeginSyncPlantTreeNodeDelegate == null)) {
                this.onBeginSyncPlantTreeNodeDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginSyncPlantTreeNode);
            }
            if ((this.onEndSyncPlantTreeNodeDelegate == null)) {
                this.onEndSyncPlantTreeNodeDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndSyncPlantTreeNode);
            }
            if ((this.onSyncPlantTreeNodeCompletedDelegate == null)) {
                this.onSyncPlantTreeNodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSyncPlantTreeNodeCompleted);
            }
            base.InvokeAsync(this.onBeginSyncPlantTreeNodeDelegate, new object[] {
                        sessionID,
                        nodeID,
                        syncMode,
                        dataSourceType,
                        dataSourceName,
                        baseItemID,
                        xmlTypeDefinition,
                        parameters,
                        continueOnError}, this.onEndSyncPlantTreeNodeDelegate, this.onSyncPlantTreeNodeCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetPVList(string SessionID, NameValuePair[] Filter, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPVList(SessionID, Filter, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        long[] LanreRix.EndGetPVList(System.IAsyncResult result) {
            return base.Channel.EndGetPVList(result);
        }

        /// <summary>
        /// Reads SessionID at index 0 and the Filter array at index 1.
        /// </summary>
        private System.IAsyncResult OnBeginGetPVList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            NameValuePair[] Filter = ((NameValuePair[])(inValues[1]));
            return ((LanreRix)(this)).BeginGetPVList(SessionID, Filter, callback, asyncState);
        }

        /// <summary>
        /// The service returns an array of long values, which is wrapped as the single element of
        /// Results for GetPVListCompletedEventArgs.
        /// </summary>
        private object[] OnEndGetPVList(System.IAsyncResult result) {
            long[] retVal = ((LanreRix)(this)).EndGetPVList(result);
            return new object[] {
                    retVal};
        }

        private void OnGetPVListCompleted(object state) {
            if ((this.GetPVListCompleted != null)) {
                System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPVListCompleted(this, new GetPVListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetPVListAsync(string SessionID, NameValuePair[] Filter) {
            this.GetPVListAsync(SessionID, Filter, null);
        }

        /// <summary>
        /// Same pattern: the delegates are cached on first use, and the two arguments are packed at
        /// indices 0 and 1.
        /// </summary>
        public void GetPVListAsync(string SessionID, NameValuePair[] Filter, object userState) {
            if ((this.onBeginGetPVListDelegate == null)) {
                this.onBeginGetPVListDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginGetPVList);
            }
            if ((this.onEndGetPVListDelegate == null)) {
                this.onEndGetPVListDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndGetPVList);
            }
            if ((this.onGetPVListCompletedDelegate == null)) {
                this.onGetPVListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPVListCompleted);
            }
            base.InvokeAsync(this.onBeginGetPVListDelegate, new object[] {
                        SessionID,
                        Filter}, this.onEndGetPVListDelegate, this.onGetPVListCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetPVs(string SessionID, string[] Tags, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPVs(SessionID, Tags, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PV[] LanreRix.EndGetPVs(System.IAsyncResult result) {
            return base.Channel.EndGetPVs(result);
        }

        /// <summary>
        /// Reads SessionID and the Tags array by position, then starts the call on the channel.
        /// </summary>
        private System.IAsyncResult OnBeginGetPVs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            string[] Tags = ((string[])(inValues[1]));
            return ((LanreRix)(this)).BeginGetPVs(SessionID, Tags, callback, asyncState);
        }

        private object[] OnEndGetPVs(System.IAsyncResult result) {
            // The PV array from the service becomes the single element of Results.
            PV[] retVal = ((LanreRix)(this)).EndGetPVs(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises GetPVsCompleted only when a handler is attached, passing the wrapped PV array
        /// along with the completion state.
        /// </summary>
        private void OnGetPVsCompleted(object state) {
            if ((this.GetPVsCompleted != null)) {
                System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPVsCompleted(this, new GetPVsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload without userState; it forwards null.
        /// </summary>
        public void GetPVsAsync(string SessionID, string[] Tags)
        {
            this.GetPVsAsync(SessionID, Tags, null);
        }

        /// <summary>
        /// Builds the begin, end and completed delegates once, then packs SessionID and Tags for
        /// OnBeginGetPVs.
        /// </summary>
        public void GetPVsAsync(string SessionID, string[] Tags, object userState)
        {
            if ((this.onBeginGetPVsDelegate == null))
            {
                this.onBeginGetPVsDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginGetPVs);
            }
            if ((this.onEndGetPVsDelegate == null))
            {
                this.onEndGetPVsDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndGetPVs);
            }
            if ((this.onGetPVsCompletedDelegate == null))
            {
                this.onGetPVsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPVsCompleted);
            }
            base.InvokeAsync(this.onBeginGetPVsDelegate, new object[] {
                        SessionID,
                        Tags}, this.onEndGetPVsDelegate, this.onGetPVsCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetPVsByID(string SessionID, long[] PEIDs, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPVsByID(SessionID, PEIDs, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PV[] LanreRix.EndGetPVsByID(System.IAsyncResult result) {
            return base.Channel.EndGetPVsByID(result);
        }

        /// <summary>
        /// PEIDs at index 1 is cast to long[]. A null array passes the cast and is forwarded to the
        /// channel as is.
        /// </summary>
        private System.IAsyncResult OnBeginGetPVsByID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            long[] PEIDs = ((long[])(inValues[1]));
            return ((LanreRix)(this)).BeginGetPVsByID(SessionID, PEIDs, callback, asyncState);
        }

        private object[] OnEndGetPVsByID(System.IAsyncResult result) {
            // Wraps the returned PV array for Results, in the same way as GetPVs.
            PV[] retVal = ((LanreRix)(this)).EndGetPVsByID(result);
            return new object[] {
                    retVal};
        }

        private void OnGetPVsByIDCompleted(object state) {
            if ((this.GetPVsByIDCompleted != null)) {
                System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPVsByIDCompleted(this, new GetPVsByIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetPVsByIDAsync(string SessionID, long[] PEIDs) {
            this.GetPVsByIDAsync(SessionID, PEIDs, null);
        }

        /// <summary>
        /// The delegates are cached on first use, and SessionID and PEIDs are packed at indices 0
        /// and 1.
        /// </summary>
        public void GetPVsByIDAsync(string SessionID, long[] PEIDs, object userState) {
            if ((this.onBeginGetPVsByIDDelegate == null)) {
                this.onBeginGetPVsByIDDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginGetPVsByID);
            }
            if ((this.onEndGetPVsByIDDelegate == null)) {
                this.onEndGetPVsByIDDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndGetPVsByID);
            }
            if ((this.onGetPVsByIDCompletedDelegate == null)) {
                this.onGetPVsByIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPVsByIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetPVsByIDDelegate, new object[] {
                        SessionID,
                        PEIDs}, this.onEndGetPVsByIDDelegate, this.onGetPVsByIDCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetPVsEx(string SessionID, string[] Tags, uint Flags, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPVsEx(SessionID, Tags, Flags, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PV[] LanreRix.EndGetPVsEx(System.IAsyncResult result) {
            return base.Channel.EndGetPVsEx(result);
        }

        private System.IAsyncResult OnBeginGetPVsEx(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            string[] Tags = ((string[])(inValues[1]));
            // Unboxing to uint needs a boxed uint at index 2. A boxed int there would throw
            // InvalidCastException even when the value is small.
            uint Flags = ((uint)(inValues[2]));
            return ((LanreRix)(this)).BeginGetPVsEx(SessionID, Tags, Flags, callback, asyncState);
        }

        private object[] OnEndGetPVsEx(System.IAsyncResult result) {
            // The PV array is wrapped as the single element of Results.
            PV[] retVal = ((LanreRix)(this)).EndGetPVsEx(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises GetPVsExCompleted with the wrapped PV array, and only when a handler is attached.
        /// </summary>
        private void OnGetPVsExCompleted(object state) {
            if ((this.GetPVsExCompleted != null)) {
                System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPVsExCompleted(this, new GetPVsExCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
    }
}

#pragma warning restore 1591
