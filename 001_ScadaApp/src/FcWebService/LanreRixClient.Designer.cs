namespace FcWebService {
    /// <summary>
    /// Diese Klasse stellt auf Clientseite einen lokalen Proxy für dem Konfigurations-WebService bereit.
    /// Die Methoden dieser Klasse entsprechen denen des Dienstes.
    /// </summary>
    public partial class LanreRixClient : System.ServiceModel.ClientBase<FcWebService.LanreRix>, FcWebService.LanreRix {
        
        /// <summary>
        /// Implementiert den Kanal, um auf den Dienst zuzugreifen.
        /// </summary>
        private partial class LanreRixClientChannel : System.ServiceModel.ClientBase<FcWebService.LanreRix>.ChannelBase<FcWebService.LanreRix>, FcWebService.LanreRix {
            
            public System.IAsyncResult BeginReleaseAllEvents(string SessionID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = SessionID;
                System.IAsyncResult _result = base.BeginInvoke("ReleaseAllEvents", _args, callback, asyncState);
                return _result;
            }
            
            public void EndReleaseAllEvents(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ReleaseAllEvents", _args, result);
            }
            
            public System.IAsyncResult BeginModifyPVRegistration(string SessionID, long EventToken, string[] Tags, long[] PEIDs, long[] ReleasePEIDs, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = SessionID;
                _args[1] = EventToken;
                _args[2] = Tags;
                _args[3] = PEIDs;
                _args[4] = ReleasePEIDs;
                System.IAsyncResult _result = base.BeginInvoke("ModifyPVRegistration", _args, callback, asyncState);
                return _result;
            }
            
            public NameValuePair[] EndModifyPVRegistration(System.IAsyncResult result) {
                object[] _args = new object[0];
                object _result = base.EndInvoke("ModifyPVRegistration", _args, result);
                return ((NameValuePair[])(_result));
            }
            
            public System.IAsyncResult BeginGetPlantTree(string SessionID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = SessionID;
                System.IAsyncResult _result = base.BeginInvoke("GetPlantTree", _args, callback, asyncState);
                return _result;
            }
            
            public PlantTreeNode EndGetPlantTree(System.IAsyncResult result) {
                object[] _args = new object[0];
                object _result = base.EndInvoke("GetPlantTree", _args, result);
                return ((PlantTreeNode)(_result));
            }
            
            public System.IAsyncResult BeginGetPlantTreeNode(string SessionID, long NodeID, bool Recursive, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = SessionID;
                _args[1] = NodeID;
                _args[2] = Recursive;
                System.IAsyncResult _result = base.BeginInvoke("GetPlantTreeNode", _args, callback, asyncState);
                return _result;
            }
            
            public PlantTreeNode EndGetPlantTreeNode(System.IAsyncResult result) {
                object[] _args = new object[0];
                object _result = base.EndInvoke("GetPlantTreeNode", _args, result);
                return ((PlantTreeNode)(_result));
            }
            
            public System.IAsyncResult BeginGetPlantTreeNodeByTag(string SessionID, string Tag, bool Recursive, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = SessionID;
                _args[1] = Tag;
                _args[2] = Recursive;
                System.IAsyncResult _result = base.BeginInvoke("GetPlantTreeNodeByTag", _args, callback, asyncState);
                return _result;
            }
            
            public PlantTreeNode EndGetPlantTreeNodeByTag(System.IAsyncResult result) {
                object[] _args = new object[0];
                object _result = base.EndInvoke("GetPlantTreeNodeByTag", _args, result);
                return ((PlantTreeNode)(_result));
            }
            
            public System.IAsyncResult BeginGetPlantTreeNodes(string SessionID, NameValuePair[] Filter, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = SessionID;
                _args[1] = Filter;
                System.IAsyncResult _result = base.BeginInvoke("GetPlantTreeNodes", _args, callback, asyncState);
                return _result;
            }
            
            public long[] EndGetPlantTreeNodes(System.IAsyncResult result) {
                object[] _args = new object[0];
                object _result = base.EndInvoke("GetPlantTreeNodes", _args, result);
                return ((long[])(_result));
            }
            
            public System.IAsyncResult BeginGetPlantTreeNodesByIDs(string SessionID, long[] NodeIDs, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = SessionID;
                _args[1] = NodeIDs;
                System.IAsyncResult _result = base.BeginInvoke("GetPlantTreeNodesByIDs", _args, callback, asyncState);
                return _result;
            }
            
            public PlantTreeNode[] EndGetPlantTreeNodesByIDs(System.IAsyncResult result) {
                object[] _args = new object[0];
                object _result = base.EndInvoke("GetPlantTreeNodesByIDs", _args, result);
                return ((PlantTreeNode[])(_result));
            }
            
            public System.IAsyncResult BeginDeletePlantTreeNode(string SessionID, long ID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = SessionID;
                _args[1] = ID;
                System.IAsyncResult _result = base.BeginInvoke("DeletePlantTreeNode", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeletePlantTreeNode(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeletePlantTreeNode", _args, result);
            }
            
            public System.IAsyncResult BeginMovePlantTreeNode(string SessionID, long ID, long NewParentID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = SessionID;
                _args[1] = ID;
                _args[2] = NewParentID;
                System.IAsyncResult _result = base.BeginInvoke("MovePlantTreeNode", _args, callback, asyncState);
                return _result;
            }
            
            public void EndMovePlantTreeNode(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("MovePlantTreeNode", _args, result);
            }
            
            public System.IAsyncResult BeginWriteOpcDeviceConfiguration(string SessionID, long NodeID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = SessionID;
                _args[1] = NodeID;
                System.IAsyncResult _result = base.BeginInvoke("WriteOpcDeviceConfiguration", _args, callback, asyncState);
                return _result;
            }
            
            public void EndWriteOpcDeviceConfiguration(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("WriteOpcDeviceConfiguration", _args, result);
            }
            
            public System.IAsyncResult BeginCopyPlantTreeNode(string SessionID, long NodeID, long NewParentID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = SessionID;
                _args[1] = NodeID;
                _args[2] = NewParentID;
                System.IAsyncResult _result = base.BeginInvoke("CopyPlantTreeNode", _args, callback, asyncState);
                return _result;
            }
            
            public PlantTreeNode EndCopyPlantTreeNode(System.IAsyncResult result) {
                object[] _args = new object[0];
                object _result = base.EndInvoke("CopyPlantTreeNode", _args, result);
                return ((PlantTreeNode)(_result));
            }
            
            public System.IAsyncResult BeginReSyncPlantTreeNode(string sessionID, long nodeID, bool recursive, SyncModes syncMode, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = sessionID;
                _args[1] = nodeID;
                _args[2] = recursive;
                _args[3] = syncMode;
                System.IAsyncResult _result = base.BeginInvoke("ReSyncPlantTreeNode", _args, callback, asyncState);
                return _result;
            }
            
            public void EndReSyncPlantTreeNode(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ReSyncPlantTreeNode", _args, result);
            }
            
            public System.IAsyncResult BeginExportPlantTreeNode(string sessionID, long nodeID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = sessionID;
                _args[1] = nodeID;
                System.IAsyncResult _result = base.BeginInvoke("ExportPlantTreeNode", _args, callback, asyncState);
                return _result;
            }
            
            public string EndExportPlantTreeNode(System.IAsyncResult result) {
                object[] _args = new object[0];
                object _result = base.EndInvoke("ExportPlantTreeNode", _args, result);
                return ((string)(_result));
            }
            
            public System.IAsyncResult BeginImportPlantTreeNode(string sessionID, long nodeID, SyncModes syncMode, string xmlConfig, bool continueOnError, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = sessionID;
                _args[1] = nodeID;
                _args[2] = syncMode;
                _args[3] = xmlConfig;
                _args[4] = continueOnError;
                System.IAsyncResult _result = base.BeginInvoke("ImportPlantTreeNode", _args, callback, asyncState);
                return _result;
            }
            
            public string[] EndImportPlantTreeNode(System.IAsyncResult result) {
                object[] _args = new object[0];
                object _result = base.EndInvoke("ImportPlantTreeNode", _args, result);
                return ((string[])(_result));
            }
            
            public System.IAsyncResult BeginSyncPlantTreeNode(string sessionID, long nodeID, SyncModes syncMode, SyncDataSourceTypes dataSourceType, string dataSourceName, string baseItemID, string xmlTypeDefinition, NameValuePair[] parameters, bool continueOnError, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[9];
                _args[0] = sessionID;
                _args[1] = nodeID;
                _args[2] = syncMode;
                _args[3] = dataSourceType;
                _args[4] = dataSourceName;
                _args[5] = baseItemID;
                _args[6] = xmlTypeDefinition;
                _args[7] = parameters;
                _args[8] = continueOnError;
                System.IAsyncResult _result = base.BeginInvoke("SyncPlantTreeNode", _args, callback, asyncState);
                return _result;
            }
            
            public string[] EndSyncPlantTreeNode(System.IAsyncResult result) {
                object[] _args = new object[0];
                object _result = base.EndInvoke("SyncPlantTreeNode", _args, result);
                return ((string[])(_result));
            }
            
            public System.IAsyncResult BeginGetPVList(string SessionID, NameValuePair[] Filter, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = SessionID;
                _args[1] = Filter;
                System.IAsyncResult _result = base.BeginInvoke("GetPVList", _args, callback, asyncState);
                return _result;
            }
            
            public long[] EndGetPVList(System.IAsyncResult result) {
                object[] _args = new object[0];
                object _result = base.EndInvoke("GetPVList", _args, result);
                return ((long[])(_result));
            }
            
            public System.IAsyncResult BeginGetPVs(string SessionID, string[] Tags, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = SessionID;
                _args[1] = Tags;
                System.IAsyncResult _result = base.BeginInvoke("GetPVs", _args, callback, asyncState);
                return _result;
            }
            
            public PV[] EndGetPVs(System.IAsyncResult result) {
                object[] _args = new object[0];
                object _result = base.EndInvoke("GetPVs", _args, result);
                return ((PV[])(_result));
            }
            
            public System.IAsyncResult BeginGetPVsByID(string SessionID, long[] PEIDs, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = SessionID;
                _args[1] = PEIDs;
                System.IAsyncResult _result = base.BeginInvoke("GetPVsByID", _args, callback, asyncState);
                return _result;
            }
            
            public PV[] EndGetPVsByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                object _result = base.EndInvoke("GetPVsByID", _args, result);
                return ((PV[])(_result));
            }
            
            public System.IAsyncResult BeginGetPVsEx(string SessionID, string[] Tags, uint Flags, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = SessionID;
                _args[1] = Tags;
                _args[2] = Flags;
                System.IAsyncResult _result = base.BeginInvoke("GetPVsEx", _args, callback, asyncState);
                return _result;
            }
            
            public PV[] EndGetPVsEx(System.IAsyncResult result) {
                object[] _args = new object[0];
                object _result = base.EndInvoke("GetPVsEx", _args, result);
                return ((PV[])(_result));
            }
            
            public System.IAsyncResult BeginGetPVsByIDEx(string SessionID, long[] PEIDs, uint Flags, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = SessionID;
                _args[1] = PEIDs;
                _args[2] = Flags;
                System.IAsyncResult _result = base.BeginInvoke("GetPVsByIDEx", _args, callback, asyncState);
                return _result;
            }
            
            public PV[] EndGetPVsByIDEx(System.IAsyncResult result) {
                object[] _args = new object[0];
                object _result = base.EndInvoke("GetPVsByIDEx", _args, result);
                return ((PV[])(_result));
            }
            
            public System.IAsyncResult BeginGetPV(string SessionID, string Tag, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = SessionID;
                _args[1] = Tag;
                System.IAsyncResult _result = base.BeginInvoke("GetPV", _args, callback, asyncState);
                return _result;
            }
            
            public PV EndGetPV(System.IAsyncResult result) {
                object[] _args = new object[0];
                object _result = base.EndInvoke("GetPV", _args, result);
                return ((PV)(_result));
            }
            
            public System.IAsyncResult BeginGetPVByID(string SessionID, long PEID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = SessionID;
                _args[1] = PEID;
                System.IAsyncResult _result = base.BeginInvoke("GetPVByID", _args, callback, asyncState);
                return _result;
            }
            
            public PV EndGetPVByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                object _result = base.EndInvoke("GetPVByID", _args, result);
                return ((PV)(_result));
            }
            
            public System.IAsyncResult BeginGetPVArchivingSettings(string SessionID, string[] Tags, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = SessionID;
                _args[1] = Tags;
                System.IAsyncResult _result = base.BeginInvoke("GetPVArchivingSettings", _args, callback, asyncState);
                return _result;
            }
            
            public PVArchivingSettings[] EndGetPVArchivingSettings(System.IAsyncResult result) {
                object[] _args = new object[0];
                object _result = base.EndInvoke("GetPVArchivingSettings", _args, result);
                return ((PVArchivingSettings[])(_result));
            }
            
            public System.IAsyncResult BeginGetPVArchivingSettingsByID(string SessionID, long[] PEIDs, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = SessionID;
                _args[1] = PEIDs;
                System.IAsyncResult _result = base.BeginInvoke("GetPVArchivingSettingsByID", _args, callback, asyncState);
                return _result;
            }
            
            public PVArchivingSettings[] EndGetPVArchivingSettingsByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                object _result = base.EndInvoke("GetPVArchivingSettingsByID", _args, result);
                return ((PVArchivingSettings[])(_result));
            }
            
            public System.IAsyncResult BeginGetLimitValues(string SessionID, string Tag, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = SessionID;
                _args[1] = Tag;
                System.IAsyncResult _result = base.BeginInvoke("GetLimitValues", _args, callback, asyncState);
                return _result;
            }
            
            public PV_GW[] EndGetLimitValues(System.IAsyncResult result) {
                object[] _args = new object[0];
                object _result = base.EndInvoke("GetLimitValues", _args, result);
                return ((PV_GW[])(_result));
            }
            
            public System.IAsyncResult BeginGetLimitValuesByID(string SessionID, long PEID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = SessionID;
                _args[1] = PEID;
                System.IAsyncResult _result = base.BeginInvoke("GetLimitValuesByID", _args, callback, asyncState);
                return _result;
            }
            
            public PV_GW[] EndGetLimitValuesByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                object _result = base.EndInvoke("GetLimitValuesByID", _args, result);
                return ((PV_GW[])(_result));
            }
            
            public System.IAsyncResult BeginDeletePVs(string SessionID, long[] PEIDs, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = SessionID;
                _args[1] = PEIDs;
                System.IAsyncResult _result = base.BeginInvoke("DeletePVs", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeletePVs(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeletePVs", _args, result);
            }
            
            public System.IAsyncResult BeginDeletePV(string SessionID, long PEID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = SessionID;
                _args[1] = PEID;
                System.IAsyncResult _result = base.BeginInvoke("DeletePV", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeletePV(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeletePV", _args, result);
            }
            
            public System.IAsyncResult BeginSetPVConfiguration(string SessionID, string Tag, NameValuePair[] NewValues, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = SessionID;
                _args[1] = Tag;
                _args[2] = NewValues;
                System.IAsyncResult _result = base.BeginInvoke("SetPVConfiguration", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSetPVConfiguration(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetPVConfiguration", _args, result);
            }
            
            public System.IAsyncResult BeginSetPVConfigurationByID(string SessionID, long PEID, NameValuePair[] NewValues, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = SessionID;
                _args[1] = PEID;
                _args[2] = NewValues;
                System.IAsyncResult _result = base.BeginInvoke("SetPVConfigurationByID", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSetPVConfigurationByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetPVConfigurationByID", _args, result);
            }
            
            public System.IAsyncResult BeginChangePVType(string SessionID, int PEID, PVTypes NewPVType, uint Flags, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = SessionID;
                _args[1] = PEID;
                _args[2] = NewPVType;
                _args[3] = Flags;
                System.IAsyncResult _result = base.BeginInvoke("ChangePVType", _args, callback, asyncState);
                return _result;
            }
            
            public PV EndChangePVType(System.IAsyncResult result) {
                object[] _args = new object[0];
                object _result = base.EndInvoke("ChangePVType", _args, result);
                return ((PV)(_result));
            }
            
            public System.IAsyncResult BeginClonePVByID(string SessionID, long PEID, uint Flags, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = SessionID;
                _args[1] = PEID;
                _args[2] = Flags;
                System.IAsyncResult _result = base.BeginInvoke("ClonePVByID", _args, callback, asyncState);
                return _result;
            }
            
            public PV EndClonePVByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                object _result = base.EndInvoke("ClonePVByID", _args, result);
                return ((PV)(_result));
            }
            
            public System.IAsyncResult BeginClonePV(string SessionID, string Tag, uint Flags, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = SessionID;
                _args[1] = Tag;
                _args[2] = Flags;
                System.IAsyncResult _result = base.BeginInvoke("ClonePV", _args, callback, asyncState);
                return _result;
            }
            
            public PV EndClonePV(System.IAsyncResult result) {
                object[] _args = new object[0];
                object _result = base.EndInvoke("ClonePV", _args, result);
                return ((PV)(_result));
            }
            
            public System.IAsyncResult BeginGetValues(string SessionID, string[] Tags, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = SessionID;
                _args[1] = Tags;
                System.IAsyncResult _result = base.BeginInvoke("GetValues", _args, callback, asyncState);
                return _result;
            }
            
            public PVValue[] EndGetValues(System.IAsyncResult result) {
                object[] _args = new object[0];
                object _result = base.EndInvoke("GetValues", _args, result);
                return ((PVValue[])(_result));
            }
            
            public System.IAsyncResult BeginGetValuesByID(string SessionID, long[] PEIDs, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = SessionID;
                _args[1] = PEIDs;
                System.IAsyncResult _result = base.BeginInvoke("GetValuesByID", _args, callback, asyncState);
                return _result;
            }
            
            public PVValue[] EndGetValuesByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                object _result = base.EndInvoke("GetValuesByID", _args, result);
                return ((PVValue[])(_result));
            }
            
            public System.IAsyncResult BeginGetValue(string SessionID, string Tag, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = SessionID;
                _args[1] = Tag;
                System.IAsyncResult _result = base.BeginInvoke("GetValue", _args, callback, asyncState);
                return _result;
            }
            
            public PVValue EndGetValue(System.IAsyncResult result) {
                object[] _args = new object[0];
                object _result = base.EndInvoke("GetValue", _args, result);
                return ((PVValue)(_result));
            }
            
            public System.IAsyncResult BeginGetValueByID(string SessionID, long PEID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = SessionID;
                _args[1] = PEID;
                System.IAsyncResult _result = base.BeginInvoke("GetValueByID", _args, callback, asyncState);
                return _result;
            }
            
            public PVValue EndGetValueByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                object _result = base.EndInvoke("GetValueByID", _args, result);
                return ((PVValue)(_result));
            }
            
            public System.IAsyncResult BeginReadCurrentValueFromDevice(string SessionID, string Tag, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = SessionID;
                _args[1] = Tag;
                System.IAsyncResult _result = base.BeginInvoke("ReadCurrentValueFromDevice", _args, callback, asyncState);
                return _result;
            }
            
            public PVValue EndReadCurrentValueFromDevice(System.IAsyncResult result) {
                object[] _args = new object[0];
                object _result = base.EndInvoke("ReadCurrentValueFromDevice", _args, result);
                return ((PVValue)(_result));
            }
            
            public System.IAsyncResult BeginReadCurrentValueFromDeviceByID(string SessionID, int ID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = SessionID;
                _args[1] = ID;
                System.IAsyncResult _result = base.BeginInvoke("ReadCurrentValueFromDeviceByID", _args, callback, asyncState);
                return _result;
            }
            
            public PVValue EndReadCurrentValueFromDeviceByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                object _result = base.EndInvoke("ReadCurrentValueFromDeviceByID", _args, result);
                return ((PVValue)(_result));
            }
            
            public System.IAsyncResult BeginSetValue(string SessionID, string Tag, object NewValue, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = SessionID;
                _args[1] = Tag;
                _args[2] = NewValue;
                System.IAsyncResult _result = base.BeginInvoke("SetValue", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSetValue(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetValue", _args, result);
            }
            
            public System.IAsyncResult BeginSetValueByID(string SessionID, long PEID, object NewValue, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = SessionID;
                _args[1] = PEID;
                _args[2] = NewValue;
                System.IAsyncResult _result = base.BeginInvoke("SetValueByID", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSetValueByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetValueByID", _args, result);
            }
            
            public System.IAsyncResult BeginGetArchiveValues(string SessionID, string Tag, System.DateTime StartTime, System.DateTime EndTime, ArchiveResolutions Resolution, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = SessionID;
                _args[1] = Tag;
                _args[2] = StartTime;
                _args[3] = EndTime;
                _args[4] = Resolution;
                System.IAsyncResult _result = base.BeginInvoke("GetArchiveValues", _args, callback, asyncState);
                return _result;
            }
            
            public PVValue[] EndGetArchiveValues(System.IAsyncResult result) {
                object[] _args = new object[0];
                object _result = base.EndInvoke("GetArchiveValues", _args, result);
                return ((PVValue[])(_result));
            }
            
            public System.IAsyncResult BeginGetDiagnosticActiveTransport(GetDiagnosticActiveTransportRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetDiagnosticActiveTransport", _args, callback, asyncState);
                return _result;
            }
            
            public GetDiagnosticActiveTransportResponse EndGetDiagnosticActiveTransport(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetDiagnosticActiveTransportResponse _result = ((GetDiagnosticActiveTransportResponse)(base.EndInvoke("GetDiagnosticActiveTransport", _args, result)));
                return _result;
            }
        }
        
        public enum EndpointConfiguration {
            
            BasicHttpBinding_LanreRix,
            
            BasicHttpBinding_LanreRix1,
        }
    }
}
