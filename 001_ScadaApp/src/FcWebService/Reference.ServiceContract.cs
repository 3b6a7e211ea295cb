namespace FcWebService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EnumValueActionTypes", Namespace="http://meterdata.example/WebServices/LanreRix.xsd")]
    public enum EnumValueActionTypes : int {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Add = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Remove = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DiagnosticActiveTransport", Namespace="http://meterdata.example/WebServices/LanreRix.xsd")]
    public partial class DiagnosticActiveTransport : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long DiagnosticIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long TransportIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long TransportPciIDField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public long DiagnosticID {
            get {
                return this.DiagnosticIDField;
            }
            set {
                if ((this.DiagnosticIDField.Equals(value) != true)) {
                    this.DiagnosticIDField = value;
                    this.RaisePropertyChanged("DiagnosticID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public long TransportID {
            get {
                return this.TransportIDField;
            }
            set {
                if ((this.TransportIDField.Equals(value) != true)) {
                    this.TransportIDField = value;
                    this.RaisePropertyChanged("TransportID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public long TransportPciID {
            get {
                return this.TransportPciIDField;
            }
            set {
                if ((this.TransportPciIDField.Equals(value) != true)) {
                    this.TransportPciIDField = value;
                    this.RaisePropertyChanged("TransportPciID");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DurationUnits", Namespace="http://meterdata.example/WebServices/LanreRix.xsd")]
    public enum DurationUnits : int {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Seconds = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Minutes = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Hours = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Days = 3,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Weeks = 4,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        NonPeriodic = 5,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotAvailable = 6,
    }
}
namespace FcWebService
{
    using System.Runtime.Serialization;
    using System;

    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="FcWebService.LanreRix")]
    public interface LanreRix
    {
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetFreeAttributeEnumValues", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetFreeAttributeEnumValuesRespon" +
            "se")]
        System.IAsyncResult BeginGetFreeAttributeEnumValues(string SessionID, long FreeAttributeID, long[] FreeAttributeEnumValueIDs, System.AsyncCallback callback, object asyncState);

        FreeAttributeEnumValue[] EndGetFreeAttributeEnumValues(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetFreeAttributeTreeValueRootNodes", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetFreeAttributeTreeValueRootNo" +
            "desResponse")]
        System.IAsyncResult BeginGetFreeAttributeTreeValueRootNodes(string SessionID, long FreeAttributeID, System.AsyncCallback callback, object asyncState);

        FreeAttributeTreeValue[] EndGetFreeAttributeTreeValueRootNodes(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetDataSourceHistoryByID", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetDataSourceHistoryByIDResponse" +
            "")]
        System.IAsyncResult BeginGetDataSourceHistoryByID(string SessionID, long PEID, System.DateTime StartTime, System.DateTime EndTime, System.AsyncCallback callback, object asyncState);

        DataSourceHistory[] EndGetDataSourceHistoryByID(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetDataSourceHistory", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetDataSourceHistoryResponse")]
        System.IAsyncResult BeginGetDataSourceHistory(string SessionID, string Tag, System.DateTime StartTime, System.DateTime EndTime, System.AsyncCallback callback, object asyncState);

        DataSourceHistory[] EndGetDataSourceHistory(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetDataSourceHistoryForTypeByID", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetDataSourceHistoryForTypeBy" +
            "IDResponse")]
        System.IAsyncResult BeginGetDataSourceHistoryForTypeByID(string SessionID, long PEID, MeteringPointDataSourceTypes MeteringPointDataSourceType, System.DateTime StartTime, System.DateTime EndTime, System.AsyncCallback callback, object asyncState);
        
        DataSourceHistory[] EndGetDataSourceHistoryForTypeByID(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetDataSourceHistoryForType", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetDataSourceHistoryForTypeRespons" +
            "e")]
        System.IAsyncResult BeginGetDataSourceHistoryForType(string SessionID, string Tag, MeteringPointDataSourceTypes MeteringPointDataSourceType, System.DateTime StartTime, System.DateTime EndTime, System.AsyncCallback callback, object asyncState);
        
        DataSourceHistory[] EndGetDataSourceHistoryForType(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetTariffs", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetTariffsResponse")]
        System.IAsyncResult BeginGetTariffs(string SessionID, System.AsyncCallback callback, object asyncState);
        
        Tariff[] EndGetTariffs(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetTariffByID", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetTariffByIDResponse")]
        System.IAsyncResult BeginGetTariffByID(string SessionID, long ID, System.AsyncCallback callback, object asyncState);
        
        Tariff EndGetTariffByID(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetTariff", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetTariffResponse")]
        System.IAsyncResult BeginGetTariff(string SessionID, string Name, System.AsyncCallback callback, object asyncState);

        Tariff EndGetTariff(System.IAsyncResult result);

        // CODEGEN: Generating message contract since element name SessionID from the service namespace is not marked nillable
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetDiagnosticActiveTransport", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetDiagnosticActiveTransportRespo" +
            "nse")]
        System.IAsyncResult BeginGetDiagnosticActiveTransport(GetDiagnosticActiveTransportRequest request, System.AsyncCallback callback, object asyncState);

        // CODEGEN: Generating message contract since element name GetDiagnosticActiveTransportResult from the service namespace is not marked nillable
        GetDiagnosticActiveTransportResponse EndGetDiagnosticActiveTransport(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/AcknowledgeMessages", ReplyAction="http://meterdata.example/WebServices/ILanreRix/AcknowledgeMessagesResponse")]
        System.IAsyncResult BeginAcknowledgeMessages(string SessionID, long[] MessageIDs, System.AsyncCallback callback, object asyncState);

        void EndAcknowledgeMessages(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/AddArchiveValue", ReplyAction="http://meterdata.example/WebServices/ILanreRix/AddArchiveValueResponse")]
        System.IAsyncResult BeginAddArchiveValue(string SessionID, string Tag, System.DateTime Timestamp, object Value, System.AsyncCallback callback, object asyncState);

        void EndAddArchiveValue(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/AddArchiveValueByID", ReplyAction="http://meterdata.example/WebServices/ILanreRix/AddArchiveValueByIDResponse")]
        System.IAsyncResult BeginAddArchiveValueByID(string SessionID, long PEID, System.DateTime Timestamp, object Value, System.AsyncCallback callback, object asyncState);

        void EndAddArchiveValueByID(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/AddArchiveValues", ReplyAction="http://meterdata.example/WebServices/ILanreRix/AddArchiveValuesResponse")]
        System.IAsyncResult BeginAddArchiveValues(string SessionID, PVValue[] Values, string Note, int ArchiveValueFlags, int MeterReadingFlags, System.AsyncCallback callback, object asyncState);

        void EndAddArchiveValues(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/AddMaintenanceItemFile", ReplyAction="http://meterdata.example/WebServices/ILanreRix/AddMaintenanceItemFileResponse")]
        System.IAsyncResult BeginAddMaintenanceItemFile(string SessionID, long MaintenanceItemID, string FileName, string FileType, string FileDescription, byte[] Data, System.AsyncCallback callback, object asyncState);

        void EndAddMaintenanceItemFile(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/AddPlotterCombinationItem", ReplyAction="http://meterdata.example/WebServices/ILanreRix/AddPlotterCombinationItemResponse")]
        System.IAsyncResult BeginAddPlotterCombinationItem(string SessionID, long CombinationID, string Tag, double Min, double Max, Color Color, ChartTypes ChartType, CounterValueTypes CounterValueType, System.AsyncCallback callback, object asyncState);

        void EndAddPlotterCombinationItem(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/AddPlotterCombinationItemByID", ReplyAction="http://meterdata.example/WebServices/ILanreRix/AddPlotterCombinationItemByIDResponse")]
        System.IAsyncResult BeginAddPlotterCombinationItemByID(string SessionID, long CombinationID, long PEID, double Min, double Max, Color Color, ChartTypes ChartType, CounterValueTypes CounterValueType, System.AsyncCallback callback, object asyncState);

        void EndAddPlotterCombinationItemByID(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/AddSchedulerExecutionPlanException", ReplyAction="http://meterdata.example/WebServices/ILanreRix/AddSchedulerExecutionPlanExceptionResponse")]
        System.IAsyncResult BeginAddSchedulerExecutionPlanException(string SessionID, int TaskID, System.DateTime Start, System.DateTime End, System.AsyncCallback callback, object asyncState);

        FcWebService.TimePeriod EndAddSchedulerExecutionPlanException(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/AddSchedulerTrigger", ReplyAction="http://meterdata.example/WebServices/ILanreRix/AddSchedulerTriggerResponse")]
        System.IAsyncResult BeginAddSchedulerTrigger(string SessionID, int TaskID, System.DateTime Start, FcWebService.SchedulerRepeatPatterns RepeatPattern, int RepeatInterval, System.AsyncCallback callback, object asyncState);

        FcWebService.SchedulerTrigger EndAddSchedulerTrigger(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/AddSchedulerTriggerWithDuration", ReplyAction="http://meterdata.example/WebServices/ILanreRix/AddSchedulerTriggerWithDurationResponse")]
        System.IAsyncResult BeginAddSchedulerTriggerWithDuration(string SessionID, int TaskID, System.DateTime Start, double Duration, FcWebService.SchedulerRepeatPatterns RepeatPattern, int RepeatInterval, System.AsyncCallback callback, object asyncState);

        FcWebService.SchedulerTrigger EndAddSchedulerTriggerWithDuration(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/ChangeArchiveMeterReading", ReplyAction="http://meterdata.example/WebServices/ILanreRix/ChangeArchiveMeterReadingResponse")]
        System.IAsyncResult BeginChangeArchiveMeterReading(string SessionID, string Tag, System.DateTime Timestamp, System.Nullable<double> MeterReading, System.AsyncCallback callback, object asyncState);

        void EndChangeArchiveMeterReading(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/ChangeArchiveMeterReadingByID", ReplyAction="http://meterdata.example/WebServices/ILanreRix/ChangeArchiveMeterReadingByIDResponse")]
        System.IAsyncResult BeginChangeArchiveMeterReadingByID(string SessionID, long PEID, System.DateTime Timestamp, System.Nullable<double> MeterReading, System.AsyncCallback callback, object asyncState);

        void EndChangeArchiveMeterReadingByID(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/ChangeArchiveMeterReadingWithNote", ReplyAction="http://meterdata.example/WebServices/ILanreRix/ChangeArchiveMeterReadingWithNoteResponse")]
        System.IAsyncResult BeginChangeArchiveMeterReadingWithNote(string SessionID, string Tag, System.DateTime Timestamp, object MeterReading, int ValueDistributionInterval, string Note, int Flags, System.AsyncCallback callback, object asyncState);

        void EndChangeArchiveMeterReadingWithNote(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/ChangeArchiveMeterReadingWithNoteByID", ReplyAction="http://meterdata.example/WebServices/ILanreRix/ChangeArchiveMeterReadingWithNoteByIDResponse")]
        System.IAsyncResult BeginChangeArchiveMeterReadingWithNoteByID(string SessionID, long PEID, System.DateTime Timestamp, object MeterReading, int ValueDistributionInterval, string Note, int Flags, System.AsyncCallback callback, object asyncState);

        void EndChangeArchiveMeterReadingWithNoteByID(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/ChangeArchiveValue", ReplyAction="http://meterdata.example/WebServices/ILanreRix/ChangeArchiveValueResponse")]
        System.IAsyncResult BeginChangeArchiveValue(string SessionID, string Tag, System.DateTime Timestamp, object Value, System.AsyncCallback callback, object asyncState);

        PVValue EndChangeArchiveValue(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/ChangeArchiveValueByID", ReplyAction="http://meterdata.example/WebServices/ILanreRix/ChangeArchiveValueByIDResponse")]
        System.IAsyncResult BeginChangeArchiveValueByID(string SessionID, long PEID, System.DateTime Timestamp, object Value, System.AsyncCallback callback, object asyncState);

        PVValue EndChangeArchiveValueByID(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/ChangeArchiveValueWithNote", ReplyAction="http://meterdata.example/WebServices/ILanreRix/ChangeArchiveValueWithNoteResponse")]
        System.IAsyncResult BeginChangeArchiveValueWithNote(string SessionID, string Tag, System.DateTime Timestamp, object Value, string Note, int Flags, System.AsyncCallback callback, object asyncState);

        FcWebService.PVValue EndChangeArchiveValueWithNote(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/ChangeArchiveValueWithNoteByID", ReplyAction="http://meterdata.example/WebServices/ILanreRix/ChangeArchiveValueWithNoteByIDResponse")]
        System.IAsyncResult BeginChangeArchiveValueWithNoteByID(string SessionID, long PEID, System.DateTime Timestamp, object Value, string Note, int Flags, System.AsyncCallback callback, object asyncState);

        FcWebService.PVValue EndChangeArchiveValueWithNoteByID(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/ChangeArchiveValues", ReplyAction="http://meterdata.example/WebServices/ILanreRix/ChangeArchiveValuesResponse")]
        System.IAsyncResult BeginChangeArchiveValues(string SessionID, PVValue[] Values, string Note, int ArchiveValueFlags, int MeterReadingFlags, System.AsyncCallback callback, object asyncState);

        FcWebService.PVValue[] EndChangeArchiveValues(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/ChangePVType", ReplyAction="http://meterdata.example/WebServices/ILanreRix/ChangePVTypeResponse")]
        System.IAsyncResult BeginChangePVType(string SessionID, int PEID, PVTypes NewPVType, uint Flags, System.AsyncCallback callback, object asyncState);

        PV EndChangePVType(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/CheckModuleAvailability", ReplyAction="http://meterdata.example/WebServices/ILanreRix/CheckModuleAvailabilityResponse")]
        System.IAsyncResult BeginCheckModuleAvailability(string SessionID, string[] ModuleNames, System.AsyncCallback callback, object asyncState);

        NameValuePair[] EndCheckModuleAvailability(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/ClonePV", ReplyAction="http://meterdata.example/WebServices/ILanreRix/ClonePVResponse")]
        System.IAsyncResult BeginClonePV(string SessionID, string Tag, uint Flags, System.AsyncCallback callback, object asyncState);

        PV EndClonePV(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/ClonePVByID", ReplyAction="http://meterdata.example/WebServices/ILanreRix/ClonePVByIDResponse")]
        System.IAsyncResult BeginClonePVByID(string SessionID, long PEID, uint Flags, System.AsyncCallback callback, object asyncState);

        PV EndClonePVByID(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/ConvertValueUnit", ReplyAction="http://meterdata.example/WebServices/ILanreRix/ConvertValueUnitResponse")]
        System.IAsyncResult BeginConvertValueUnit(double Value, string SourceUnit, string DestinationUnit, bool ErrorIfNotSupported, System.AsyncCallback callback, object asyncState);

        double EndConvertValueUnit(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/CopyPlantTreeNode", ReplyAction="http://meterdata.example/WebServices/ILanreRix/CopyPlantTreeNodeResponse")]
        System.IAsyncResult BeginCopyPlantTreeNode(string SessionID, long NodeID, long NewParentID, System.AsyncCallback callback, object asyncState);

        PlantTreeNode EndCopyPlantTreeNode(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/CreateOrUpdatePlotterCombination", ReplyAction="http://meterdata.example/WebServices/ILanreRix/CreateOrUpdatePlotterCombinationResponse")]
        System.IAsyncResult BeginCreateOrUpdatePlotterCombination(string SessionID, PlotterCombination PlotterCombination, System.AsyncCallback callback, object asyncState);

        PlotterCombination EndCreateOrUpdatePlotterCombination(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/DeleteArchiveValueByID", ReplyAction="http://meterdata.example/WebServices/ILanreRix/DeleteArchiveValueByIDResponse")]
        System.IAsyncResult BeginDeleteArchiveValueByID(string SessionID, long PEID, System.DateTime Timestamp, System.AsyncCallback callback, object asyncState);

        void EndDeleteArchiveValueByID(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/DeleteArchiveValues", ReplyAction="http://meterdata.example/WebServices/ILanreRix/DeleteArchiveValuesResponse")]
        System.IAsyncResult BeginDeleteArchiveValues(string SessionID, PVValue[] Values, string Note, int ArchiveValueFlags, int MeterReadingFlags, System.AsyncCallback callback, object asyncState);

        void EndDeleteArchiveValues(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/DeletePV", ReplyAction="http://meterdata.example/WebServices/ILanreRix/DeletePVResponse")]
        System.IAsyncResult BeginDeletePV(string SessionID, long PEID, System.AsyncCallback callback, object asyncState);

        void EndDeletePV(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/DeletePVNote", ReplyAction="http://meterdata.example/WebServices/ILanreRix/DeletePVNoteResponse")]
        System.IAsyncResult BeginDeletePVNote(string SessionID, long NoteID, System.AsyncCallback callback, object asyncState);

        void EndDeletePVNote(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/DeletePVs", ReplyAction="http://meterdata.example/WebServices/ILanreRix/DeletePVsResponse")]
        System.IAsyncResult BeginDeletePVs(string SessionID, long[] PEIDs, System.AsyncCallback callback, object asyncState);

        void EndDeletePVs(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/DeletePlantTreeNode", ReplyAction="http://meterdata.example/WebServices/ILanreRix/DeletePlantTreeNodeResponse")]
        System.IAsyncResult BeginDeletePlantTreeNode(string SessionID, long ID, System.AsyncCallback callback, object asyncState);

        void EndDeletePlantTreeNode(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/DeletePlotterCombination", ReplyAction="http://meterdata.example/WebServices/ILanreRix/DeletePlotterCombinationResponse")]
        System.IAsyncResult BeginDeletePlotterCombination(string SessionID, long CombinationID, System.AsyncCallback callback, object asyncState);

        void EndDeletePlotterCombination(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/ExecuteSchedulerTask", ReplyAction="http://meterdata.example/WebServices/ILanreRix/ExecuteSchedulerTaskResponse")]
        System.IAsyncResult BeginExecuteSchedulerTask(string SessionID, int TaskID, System.AsyncCallback callback, object asyncState);

        void EndExecuteSchedulerTask(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/ExportPlantTreeNode", ReplyAction="http://meterdata.example/WebServices/ILanreRix/ExportPlantTreeNodeResponse")]
        System.IAsyncResult BeginExportPlantTreeNode(string sessionID, long nodeID, System.AsyncCallback callback, object asyncState);

        string EndExportPlantTreeNode(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/FormatValue", ReplyAction="http://meterdata.example/WebServices/ILanreRix/FormatValueResponse")]
        System.IAsyncResult BeginFormatValue(string SessionID, string Tag, object Value, System.AsyncCallback callback, object asyncState);

        string EndFormatValue(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/FormatValueByID", ReplyAction="http://meterdata.example/WebServices/ILanreRix/FormatValueByIDResponse")]
        System.IAsyncResult BeginFormatValueByID(string SessionID, long PEID, object Value, System.AsyncCallback callback, object asyncState);

        string EndFormatValueByID(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetAccessPermissions", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetAccessPermissionsResponse")]
        System.IAsyncResult BeginGetAccessPermissions(string SessionID, AccessPermissionObjectTypes ObjectType, long ObjectID, AccessPermissionPolicyGroups PolicyGroup, System.AsyncCallback callback, object asyncState);

        AccessPermission EndGetAccessPermissions(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetAggregatedArchiveValues", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetAggregatedArchiveValuesResponse")]
        System.IAsyncResult BeginGetAggregatedArchiveValues(string sessionID, string tag, ArchiveResolutions baseResolution, System.DateTime startTime, System.DateTime endTime, double processingIntervalDays, AggregateFunctions aggregateFunction, int flags, System.AsyncCallback callback, object asyncState);

        PVValue[] EndGetAggregatedArchiveValues(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetAggregatedArchiveValuesByID", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetAggregatedArchiveValuesByIDResponse")]
        System.IAsyncResult BeginGetAggregatedArchiveValuesByID(string sessionID, long peid, ArchiveResolutions baseResolution, System.DateTime startTime, System.DateTime endTime, double processingIntervalDays, AggregateFunctions aggregateFunction, int flags, System.AsyncCallback callback, object asyncState);

        PVValue[] EndGetAggregatedArchiveValuesByID(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetArchiveValue", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetArchiveValueResponse")]
        System.IAsyncResult BeginGetArchiveValue(string SessionID, string Tag, System.DateTime Time, ArchiveResolutions Resolution, System.AsyncCallback callback, object asyncState);

        PVValue EndGetArchiveValue(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetArchiveValueByID", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetArchiveValueByIDResponse")]
        System.IAsyncResult BeginGetArchiveValueByID(string SessionID, long PEID, System.DateTime Time, ArchiveResolutions Resolution, System.AsyncCallback callback, object asyncState);

        PVValue EndGetArchiveValueByID(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetArchiveValues", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetArchiveValuesResponse")]
        System.IAsyncResult BeginGetArchiveValues(string SessionID, string Tag, System.DateTime StartTime, System.DateTime EndTime, FcWebService.ArchiveResolutions Resolution, System.AsyncCallback callback, object asyncState);

        FcWebService.PVValue[] EndGetArchiveValues(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetArchiveValuesByID", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetArchiveValuesByIDResponse")]
        System.IAsyncResult BeginGetArchiveValuesByID(string SessionID, long PEID, System.DateTime StartTime, System.DateTime EndTime, ArchiveResolutions Resolution, System.AsyncCallback callback, object asyncState);

        PVValue[] EndGetArchiveValuesByID(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetArchiveValuesEx", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetArchiveValuesExResponse")]
        System.IAsyncResult BeginGetArchiveValuesEx(string SessionID, string Tag, System.DateTime StartTime, System.DateTime EndTime, ArchiveResolutions Resolution, int Flag, System.AsyncCallback callback, object asyncState);

        PVValue[] EndGetArchiveValuesEx(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetArchiveValuesExByID", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetArchiveValuesExByIDResponse")]
        System.IAsyncResult BeginGetArchiveValuesExByID(string SessionID, long PEID, System.DateTime StartTime, System.DateTime EndTime, ArchiveResolutions Resolution, int Flag, System.AsyncCallback callback, object asyncState);

        PVValue[] EndGetArchiveValuesExByID(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetArchiveValuesMaxCount", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetArchiveValuesMaxCountResponse")]
        System.IAsyncResult BeginGetArchiveValuesMaxCount(string sessionID, string tag, System.DateTime startTime, System.DateTime endTime, int maxCount, ArchiveResolutions resolution, int flags, System.AsyncCallback callback, object asyncState);

        PVValue[] EndGetArchiveValuesMaxCount(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetArchiveValuesMaxCountByID", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetArchiveValuesMaxCountByIDResponse")]
        System.IAsyncResult BeginGetArchiveValuesMaxCountByID(string sessionID, long peid, System.DateTime startTime, System.DateTime endTime, int maxCount, ArchiveResolutions resolution, int flags, System.AsyncCallback callback, object asyncState);

        PVValue[] EndGetArchiveValuesMaxCountByID(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetArchiveValuesMaxCountByList", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetArchiveValuesMaxCountByListResponse")]
        System.IAsyncResult BeginGetArchiveValuesMaxCountByList(string SessionID, object[] Items, System.DateTime StartTime, System.DateTime EndTime, int maxCount, ArchiveResolutions Resolution, int Flag, System.AsyncCallback callback, object asyncState);

        PVValue[] EndGetArchiveValuesMaxCountByList(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetCalculatedArchiveValuesUTC", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetCalculatedArchiveValuesUTCResponse")]
        System.IAsyncResult BeginGetCalculatedArchiveValuesUTC(string SessionID, string Formula, System.DateTime StarttimeUTC, System.DateTime EndtimeUTC, ArchiveResolutions Resolution, int Flags, System.AsyncCallback callback, object asyncState);

        PVValue[] EndGetCalculatedArchiveValuesUTC(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetChangedData", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetChangedDataResponse")]
        System.IAsyncResult BeginGetChangedData(string SessionID, long EventToken, System.Nullable<int> Timeout, System.AsyncCallback callback, object asyncState);

        ChangedData EndGetChangedData(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetCurrentServerTime", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetCurrentServerTimeResponse")]
        System.IAsyncResult BeginGetCurrentServerTime(System.AsyncCallback callback, object asyncState);

        System.DateTimeOffset EndGetCurrentServerTime(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetDeviceTypeByID", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetDeviceTypeByIDResponse")]
        System.IAsyncResult BeginGetDeviceTypeByID(string sessionID, long deviceTypeID, System.AsyncCallback callback, object asyncState);

        FcWebService.DeviceType EndGetDeviceTypeByID(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetDeviceTypes", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetDeviceTypesResponse")]
        System.IAsyncResult BeginGetDeviceTypes(string sessionID, System.AsyncCallback callback, object asyncState);

        FcWebService.DeviceType[] EndGetDeviceTypes(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetFreeAttribute", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetFreeAttributeResponse")]
        System.IAsyncResult BeginGetFreeAttribute(string SessionID, long FreeAttributeID, System.AsyncCallback callback, object asyncState);

        FreeAttribute EndGetFreeAttribute(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetFreeAttributeSupportedValueIDs", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetFreeAttributeSupportedValueIDsResponse")]
        System.IAsyncResult BeginGetFreeAttributeSupportedValueIDs(string SessionID, long FreeAttributeID, System.AsyncCallback callback, object asyncState);

        long[] EndGetFreeAttributeSupportedValueIDs(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetFreeAttributeTreeValues", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetFreeAttributeTreeValuesResponse")]
        System.IAsyncResult BeginGetFreeAttributeTreeValues(string SessionID, long FreeAttributeID, long[] FreeAttributeTreeValueIDs, System.AsyncCallback callback, object asyncState);

        FreeAttributeTreeValue[] EndGetFreeAttributeTreeValues(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetFreeAttributeValuePVList", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetFreeAttributeValuePVListResponse")]
        System.IAsyncResult BeginGetFreeAttributeValuePVList(string SessionID, long FreeAttributeID, object FreeAttributeValue, string FilterTag, PVTypes[] FilterPVTypes, System.AsyncCallback callback, object asyncState);

        long[] EndGetFreeAttributeValuePVList(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetFreeAttributeValues", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetFreeAttributeValuesResponse")]
        System.IAsyncResult BeginGetFreeAttributeValues(string SessionID, string Tag, System.AsyncCallback callback, object asyncState);

        FreeAttributeValue[] EndGetFreeAttributeValues(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetFreeAttributeValuesByID", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetFreeAttributeValuesByIDResponse")]
        System.IAsyncResult BeginGetFreeAttributeValuesByID(string SessionID, long PEID, System.AsyncCallback callback, object asyncState);

        FreeAttributeValue[] EndGetFreeAttributeValuesByID(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetFreeAttributeValuesByPEIDs", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetFreeAttributeValuesByPEIDsResponse")]
        System.IAsyncResult BeginGetFreeAttributeValuesByPEIDs(string SessionID, long[] PEIDs, System.AsyncCallback callback, object asyncState);

        FreeAttributeValue[] EndGetFreeAttributeValuesByPEIDs(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetFreeAttributes", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetFreeAttributesResponse")]
        System.IAsyncResult BeginGetFreeAttributes(string SessionID, System.AsyncCallback callback, object asyncState);

        FreeAttribute[] EndGetFreeAttributes(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetGroupItemValuesByEGemFilter", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetGroupItemValuesByEGemFilterResponse")]
        System.IAsyncResult BeginGetGroupItemValuesByEGemFilter(string SessionID, string eGemFilter, System.DateTime StartTime, System.DateTime EndTime, ArchiveResolutions Resolution, int Flag, System.AsyncCallback callback, object asyncState);

        GroupItemValues[] EndGetGroupItemValuesByEGemFilter(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetLimitValues", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetLimitValuesResponse")]
        System.IAsyncResult BeginGetLimitValues(string SessionID, string Tag, System.AsyncCallback callback, object asyncState);

        PV_GW[] EndGetLimitValues(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetLimitValuesByID", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetLimitValuesByIDResponse")]
        System.IAsyncResult BeginGetLimitValuesByID(string SessionID, long PEID, System.AsyncCallback callback, object asyncState);

        PV_GW[] EndGetLimitValuesByID(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetLocalizedConfigurationString", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetLocalizedConfigurationStringResponse")]
        System.IAsyncResult BeginGetLocalizedConfigurationString(string sessionID, string value, System.AsyncCallback callback, object asyncState);

        string EndGetLocalizedConfigurationString(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetMaintenanceAttachmentByID", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetMaintenanceAttachmentByIDResponse")]
        System.IAsyncResult BeginGetMaintenanceAttachmentByID(string SessionID, long ID, System.AsyncCallback callback, object asyncState);

        MaintenanceAttachment EndGetMaintenanceAttachmentByID(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetMaintenanceAttachmentsByID", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetMaintenanceAttachmentsByIDResponse")]
        System.IAsyncResult BeginGetMaintenanceAttachmentsByID(string SessionID, long[] IDs, System.AsyncCallback callback, object asyncState);

        MaintenanceAttachment[] EndGetMaintenanceAttachmentsByID(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetMaintenanceHistoryEntriesByID", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetMaintenanceHistoryEntriesByIDResponse")]
        System.IAsyncResult BeginGetMaintenanceHistoryEntriesByID(string SessionID, long[] IDs, System.AsyncCallback callback, object asyncState);

        MaintenanceHistoryEntry[] EndGetMaintenanceHistoryEntriesByID(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetMaintenanceHistoryEntryByID", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetMaintenanceHistoryEntryByIDResponse")]
        System.IAsyncResult BeginGetMaintenanceHistoryEntryByID(string SessionID, long ID, System.AsyncCallback callback, object asyncState);

        MaintenanceHistoryEntry EndGetMaintenanceHistoryEntryByID(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetMaintenanceItemByID", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetMaintenanceItemByIDResponse")]
        System.IAsyncResult BeginGetMaintenanceItemByID(string SessionID, long ID, System.AsyncCallback callback, object asyncState);

        MaintenanceItem EndGetMaintenanceItemByID(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetMaintenanceItems", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetMaintenanceItemsResponse")]
        System.IAsyncResult BeginGetMaintenanceItems(string SessionID, NameValuePair[] Filter, System.AsyncCallback callback, object asyncState);

        MaintenanceItem[] EndGetMaintenanceItems(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetMaintenanceItemsByID", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetMaintenanceItemsByIDResponse")]
        System.IAsyncResult BeginGetMaintenanceItemsByID(string SessionID, long[] IDs, System.AsyncCallback callback, object asyncState);

        MaintenanceItem[] EndGetMaintenanceItemsByID(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetMaintenanceItemsByMaintenanceMachineID", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetMaintenanceItemsByMaintenanceMachineIDResponse")]
        System.IAsyncResult BeginGetMaintenanceItemsByMaintenanceMachineID(string SessionID, long MaintenanceMachineID, System.AsyncCallback callback, object asyncState);

        MaintenanceItem[] EndGetMaintenanceItemsByMaintenanceMachineID(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetMaintenanceItemsByPlantTreeNodeID", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetMaintenanceItemsByPlantTreeNodeIDResponse")]
        System.IAsyncResult BeginGetMaintenanceItemsByPlantTreeNodeID(string SessionID, long NodeID, bool Recursive, System.AsyncCallback callback, object asyncState);

        MaintenanceItem[] EndGetMaintenanceItemsByPlantTreeNodeID(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetMaintenanceMachineByID", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetMaintenanceMachineByIDResponse")]
        System.IAsyncResult BeginGetMaintenanceMachineByID(string SessionID, long ID, System.AsyncCallback callback, object asyncState);

        MaintenanceMachine EndGetMaintenanceMachineByID(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetMaintenanceMachineByIDs", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetMaintenanceMachineByIDsResponse")]
        System.IAsyncResult BeginGetMaintenanceMachineByIDs(string SessionID, long[] IDs, System.AsyncCallback callback, object asyncState);

        MaintenanceMachine[] EndGetMaintenanceMachineByIDs(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetMaintenanceMachinesByName", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetMaintenanceMachinesByNameResponse")]
        System.IAsyncResult BeginGetMaintenanceMachinesByName(string SessionID, string NamePattern, System.AsyncCallback callback, object asyncState);

        MaintenanceMachine[] EndGetMaintenanceMachinesByName(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetMaintenanceMachinesByPlantTreeNodeID", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetMaintenanceMachinesByPlantTreeNodeIDResponse")]
        System.IAsyncResult BeginGetMaintenanceMachinesByPlantTreeNodeID(string SessionID, long PlantTreeNodeID, bool Recursive, System.AsyncCallback callback, object asyncState);

        MaintenanceMachine[] EndGetMaintenanceMachinesByPlantTreeNodeID(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetMessageArchive", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetMessageArchiveResponse")]
        System.IAsyncResult BeginGetMessageArchive(string SessionID, NameValuePair[] Filter, bool OrderAsc, System.AsyncCallback callback, object asyncState);

        Message[] EndGetMessageArchive(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetMessageArchiveIDs", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetMessageArchiveIDsResponse")]
        System.IAsyncResult BeginGetMessageArchiveIDs(string SessionID, NameValuePair[] Filter, System.AsyncCallback callback, object asyncState);

        long[] EndGetMessageArchiveIDs(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetMessageByID", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetMessageByIDResponse")]
        System.IAsyncResult BeginGetMessageByID(string SessionID, int ID, System.AsyncCallback callback, object asyncState);

        Message EndGetMessageByID(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetMessageCategories", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetMessageCategoriesResponse")]
        System.IAsyncResult BeginGetMessageCategories(string SessionID, System.AsyncCallback callback, object asyncState);

        MessageCategory[] EndGetMessageCategories(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetMessageStateFilter", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetMessageStateFilterResponse")]
        System.IAsyncResult BeginGetMessageStateFilter(string EnumAsString, System.AsyncCallback callback, object asyncState);

        MessageStateFilter EndGetMessageStateFilter(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetMessageStateFilterValue", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetMessageStateFilterValueResponse")]
        System.IAsyncResult BeginGetMessageStateFilterValue(MessageStateFilter MessageStateFilter, System.AsyncCallback callback, object asyncState);

        int EndGetMessageStateFilterValue(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetMessageStatistics", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetMessageStatisticsResponse")]
        System.IAsyncResult BeginGetMessageStatistics(string SessionID, NameValuePair[] Filter, System.AsyncCallback callback, object asyncState);

        MessageStatisticsEntry[] EndGetMessageStatistics(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetMessageTemplateByID", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetMessageTemplateByIDResponse")]
        System.IAsyncResult BeginGetMessageTemplateByID(string SessionID, long ID, System.AsyncCallback callback, object asyncState);

        MessageTemplate EndGetMessageTemplateByID(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetMessageTemplates", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetMessageTemplatesResponse")]
        System.IAsyncResult BeginGetMessageTemplates(string SessionID, System.AsyncCallback callback, object asyncState);

        MessageTemplate[] EndGetMessageTemplates(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetPV", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetPVResponse")]
        System.IAsyncResult BeginGetPV(string SessionID, string Tag, System.AsyncCallback callback, object asyncState);

        PV EndGetPV(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetPVArchivingSettings", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetPVArchivingSettingsResponse")]
        System.IAsyncResult BeginGetPVArchivingSettings(string SessionID, string[] Tags, System.AsyncCallback callback, object asyncState);

        PVArchivingSettings[] EndGetPVArchivingSettings(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetPVArchivingSettingsByID", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetPVArchivingSettingsByIDResponse")]
        System.IAsyncResult BeginGetPVArchivingSettingsByID(string SessionID, long[] PEIDs, System.AsyncCallback callback, object asyncState);

        PVArchivingSettings[] EndGetPVArchivingSettingsByID(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetPVByID", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetPVByIDResponse")]
        System.IAsyncResult BeginGetPVByID(string SessionID, long PEID, System.AsyncCallback callback, object asyncState);

        PV EndGetPVByID(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetPVList", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetPVListResponse")]
        System.IAsyncResult BeginGetPVList(string SessionID, NameValuePair[] Filter, System.AsyncCallback callback, object asyncState);

        long[] EndGetPVList(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetPVNotes", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetPVNotesResponse")]
        System.IAsyncResult BeginGetPVNotes(string SessionID, string Tag, System.DateTime StartTime, System.DateTime EndTime, System.AsyncCallback callback, object asyncState);

        PVNote[] EndGetPVNotes(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetPVNotesByID", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetPVNotesByIDResponse")]
        System.IAsyncResult BeginGetPVNotesByID(string SessionID, long PEID, System.DateTime StartTime, System.DateTime EndTime, System.AsyncCallback callback, object asyncState);

        PVNote[] EndGetPVNotesByID(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetPVs", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetPVsResponse")]
        System.IAsyncResult BeginGetPVs(string SessionID, string[] Tags, System.AsyncCallback callback, object asyncState);

        PV[] EndGetPVs(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetPVsByID", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetPVsByIDResponse")]
        System.IAsyncResult BeginGetPVsByID(string SessionID, long[] PEIDs, System.AsyncCallback callback, object asyncState);

        PV[] EndGetPVsByID(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetPVsByIDEx", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetPVsByIDExResponse")]
        System.IAsyncResult BeginGetPVsByIDEx(string SessionID, long[] PEIDs, uint Flags, System.AsyncCallback callback, object asyncState);

        PV[] EndGetPVsByIDEx(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetPVsEx", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetPVsExResponse")]
        System.IAsyncResult BeginGetPVsEx(string SessionID, string[] Tags, uint Flags, System.AsyncCallback callback, object asyncState);

        PV[] EndGetPVsEx(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetPVsWithArchiveValuesByList", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetPVsWithArchiveValuesByListResponse")]
        System.IAsyncResult BeginGetPVsWithArchiveValuesByList(string SessionID, object[] Items, System.DateTime StartTime, System.DateTime EndTime, ArchiveResolutions Resolution, int Flag, System.AsyncCallback callback, object asyncState);

        PVWithValues[] EndGetPVsWithArchiveValuesByList(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetPlantTree", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetPlantTreeResponse")]
        System.IAsyncResult BeginGetPlantTree(string SessionID, System.AsyncCallback callback, object asyncState);

        PlantTreeNode EndGetPlantTree(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetPlantTreeNode", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetPlantTreeNodeResponse")]
        System.IAsyncResult BeginGetPlantTreeNode(string SessionID, long NodeID, bool Recursive, System.AsyncCallback callback, object asyncState);

        PlantTreeNode EndGetPlantTreeNode(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetPlantTreeNodeByTag", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetPlantTreeNodeByTagResponse")]
        System.IAsyncResult BeginGetPlantTreeNodeByTag(string SessionID, string Tag, bool Recursive, System.AsyncCallback callback, object asyncState);

        PlantTreeNode EndGetPlantTreeNodeByTag(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetPlantTreeNodeFreeAttributeValue", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetPlantTreeNodeFreeAttributeValueResponse")]
        System.IAsyncResult BeginGetPlantTreeNodeFreeAttributeValue(string SessionID, long NodeID, string FreeAttributeName, System.AsyncCallback callback, object asyncState);

        FreeAttributeValue EndGetPlantTreeNodeFreeAttributeValue(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetPlantTreeNodes", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetPlantTreeNodesResponse")]
        System.IAsyncResult BeginGetPlantTreeNodes(string SessionID, NameValuePair[] Filter, System.AsyncCallback callback, object asyncState);

        long[] EndGetPlantTreeNodes(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetPlantTreeNodesByIDs", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetPlantTreeNodesByIDsResponse")]
        System.IAsyncResult BeginGetPlantTreeNodesByIDs(string SessionID, long[] NodeIDs, System.AsyncCallback callback, object asyncState);

        PlantTreeNode[] EndGetPlantTreeNodesByIDs(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetPlotterCombination", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetPlotterCombinationResponse")]
        System.IAsyncResult BeginGetPlotterCombination(string SessionID, string Name, string Owner, System.AsyncCallback callback, object asyncState);

        PlotterCombination EndGetPlotterCombination(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetPlotterCombinationItems", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetPlotterCombinationItemsResponse")]
        System.IAsyncResult BeginGetPlotterCombinationItems(string SessionID, long CombinationID, System.AsyncCallback callback, object asyncState);

        PlotterCombinationItem[] EndGetPlotterCombinationItems(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetPlotterCombinations", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetPlotterCombinationsResponse")]
        System.IAsyncResult BeginGetPlotterCombinations(string SessionID, string NamePattern, bool noItems, System.AsyncCallback callback, object asyncState);

        PlotterCombination[] EndGetPlotterCombinations(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetSchedulerExecutionPlanExceptions", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetSchedulerExecutionPlanExceptionsResponse")]
        System.IAsyncResult BeginGetSchedulerExecutionPlanExceptions(string SessionID, int TaskID, System.DateTime Start, System.DateTime End, System.AsyncCallback callback, object asyncState);

        FcWebService.TimePeriod[] EndGetSchedulerExecutionPlanExceptions(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetSchedulerTask", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetSchedulerTaskResponse")]
        System.IAsyncResult BeginGetSchedulerTask(string SessionID, int TaskID, System.AsyncCallback callback, object asyncState);

        FcWebService.SchedulerTask EndGetSchedulerTask(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetSchedulerTaskExecutionPlan", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetSchedulerTaskExecutionPlanResponse")]
        System.IAsyncResult BeginGetSchedulerTaskExecutionPlan(string SessionID, int TaskID, System.AsyncCallback callback, object asyncState);

        FcWebService.SchedulerTrigger[] EndGetSchedulerTaskExecutionPlan(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetSchedulerTaskExecutionTimes", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetSchedulerTaskExecutionTimesResponse")]
        System.IAsyncResult BeginGetSchedulerTaskExecutionTimes(string SessionID, int TaskID, System.DateTime Start, System.DateTime End, bool IncludePartial, System.AsyncCallback callback, object asyncState);

        FcWebService.SchedulerTaskExecutionTimePeriod[] EndGetSchedulerTaskExecutionTimes(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetSchedulerTasks", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetSchedulerTasksResponse")]
        System.IAsyncResult BeginGetSchedulerTasks(string SessionID, System.AsyncCallback callback, object asyncState);

        FcWebService.SchedulerTask[] EndGetSchedulerTasks(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetStatusCodeMapping", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetStatusCodeMappingResponse")]
        System.IAsyncResult BeginGetStatusCodeMapping(string sessionID, long deviceTypeID, string mappingName, System.AsyncCallback callback, object asyncState);

        FcWebService.DeviceStatusCodeMapping[] EndGetStatusCodeMapping(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetSystemSetting", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetSystemSettingResponse")]
        System.IAsyncResult BeginGetSystemSetting(string SessionID, string SystemSetting, System.AsyncCallback callback, object asyncState);

        object EndGetSystemSetting(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetSystemSettings", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetSystemSettingsResponse")]
        System.IAsyncResult BeginGetSystemSettings(string SessionID, string[] SystemSettings, System.AsyncCallback callback, object asyncState);

        NameValuePair[] EndGetSystemSettings(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetTariffCosts", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetTariffCostsResponse")]
        System.IAsyncResult BeginGetTariffCosts(string SessionID, string Name, System.DateTime StartTime, System.DateTime EndTime, System.AsyncCallback callback, object asyncState);

        TariffCosts[] EndGetTariffCosts(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetTariffCostsByID", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetTariffCostsByIDResponse")]
        System.IAsyncResult BeginGetTariffCostsByID(string SessionID, long ID, System.DateTime StartTime, System.DateTime EndTime, System.AsyncCallback callback, object asyncState);

        TariffCosts[] EndGetTariffCostsByID(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetUser", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetUserResponse")]
        System.IAsyncResult BeginGetUser(string SessionID, System.AsyncCallback callback, object asyncState);

        User EndGetUser(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetUserGroups", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetUserGroupsResponse")]
        System.IAsyncResult BeginGetUserGroups(string SessionID, System.AsyncCallback callback, object asyncState);

        UserGroup[] EndGetUserGroups(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetUsers", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetUsersResponse")]
        System.IAsyncResult BeginGetUsers(string SessionID, System.AsyncCallback callback, object asyncState);

        User[] EndGetUsers(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetValue", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetValueResponse")]
        System.IAsyncResult BeginGetValue(string SessionID, string Tag, System.AsyncCallback callback, object asyncState);

        PVValue EndGetValue(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetValueByID", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetValueByIDResponse")]
        System.IAsyncResult BeginGetValueByID(string SessionID, long PEID, System.AsyncCallback callback, object asyncState);

        PVValue EndGetValueByID(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetValues", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetValuesResponse")]
        System.IAsyncResult BeginGetValues(string SessionID, string[] Tags, System.AsyncCallback callback, object asyncState);

        PVValue[] EndGetValues(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/GetValuesByID", ReplyAction="http://meterdata.example/WebServices/ILanreRix/GetValuesByIDResponse")]
        System.IAsyncResult BeginGetValuesByID(string SessionID, long[] PEIDs, System.AsyncCallback callback, object asyncState);

        PVValue[] EndGetValuesByID(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/ImportPlantTreeNode", ReplyAction="http://meterdata.example/WebServices/ILanreRix/ImportPlantTreeNodeResponse")]
        System.IAsyncResult BeginImportPlantTreeNode(string sessionID, long nodeID, SyncModes syncMode, string xmlConfig, bool continueOnError, System.AsyncCallback callback, object asyncState);

        string[] EndImportPlantTreeNode(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/IsModuleAvailable", ReplyAction="http://meterdata.example/WebServices/ILanreRix/IsModuleAvailableResponse")]
        System.IAsyncResult BeginIsModuleAvailable(string SessionID, string ModuleName, System.AsyncCallback callback, object asyncState);

        bool EndIsModuleAvailable(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/Login", ReplyAction="http://meterdata.example/WebServices/ILanreRix/LoginResponse")]
        System.IAsyncResult BeginLogin(string UserName, string UserPassword, string ClientApp, System.AsyncCallback callback, object asyncState);

        User EndLogin(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/Logout", ReplyAction="http://meterdata.example/WebServices/ILanreRix/LogoutResponse")]
        System.IAsyncResult BeginLogout(string SessionID, System.AsyncCallback callback, object asyncState);

        void EndLogout(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/MaintenanceItemAcknowledgeMaintenance", ReplyAction="http://meterdata.example/WebServices/ILanreRix/MaintenanceItemAcknowledgeMaintenanceResponse")]
        System.IAsyncResult BeginMaintenanceItemAcknowledgeMaintenance(string SessionID, long MaintenanceItemID, System.AsyncCallback callback, object asyncState);

        MaintenanceItem EndMaintenanceItemAcknowledgeMaintenance(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/MaintenanceItemMaintain", ReplyAction="http://meterdata.example/WebServices/ILanreRix/MaintenanceItemMaintainResponse")]
        System.IAsyncResult BeginMaintenanceItemMaintain(string SessionID, long MaintenanceItemID, System.DateTime Timestamp, double CounterValue, string UserName, string Description, NameValuePair[] Properties, System.AsyncCallback callback, object asyncState);

        MaintenanceItem EndMaintenanceItemMaintain(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/MaintenanceItemMaintainTemplate", ReplyAction="http://meterdata.example/WebServices/ILanreRix/MaintenanceItemMaintainTemplateResponse")]
        System.IAsyncResult BeginMaintenanceItemMaintainTemplate(string SessionID, long MaintenanceItemID, System.DateTime Timestamp, double CounterValue, string UserName, string Description, NameValuePair[] Properties, System.AsyncCallback callback, object asyncState);

        MaintenanceItem EndMaintenanceItemMaintainTemplate(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/MaintenanceItemSetInWork", ReplyAction="http://meterdata.example/WebServices/ILanreRix/MaintenanceItemSetInWorkResponse")]
        System.IAsyncResult BeginMaintenanceItemSetInWork(string SessionID, long MaintenanceItemID, System.AsyncCallback callback, object asyncState);

        FcWebService.MaintenanceItem EndMaintenanceItemSetInWork(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/ModifyPVRegistration", ReplyAction="http://meterdata.example/WebServices/ILanreRix/ModifyPVRegistrationResponse")]
        System.IAsyncResult BeginModifyPVRegistration(string SessionID, long EventToken, string[] Tags, long[] PEIDs, long[] ReleasePEIDs, System.AsyncCallback callback, object asyncState);

        NameValuePair[] EndModifyPVRegistration(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/MovePlantTreeNode", ReplyAction="http://meterdata.example/WebServices/ILanreRix/MovePlantTreeNodeResponse")]
        System.IAsyncResult BeginMovePlantTreeNode(string SessionID, long ID, long NewParentID, System.AsyncCallback callback, object asyncState);

        void EndMovePlantTreeNode(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/PrecalculateCurrentArchiveValue", ReplyAction="http://meterdata.example/WebServices/ILanreRix/PrecalculateCurrentArchiveValueResponse")]
        System.IAsyncResult BeginPrecalculateCurrentArchiveValue(string SessionID, string Tag, ArchiveResolutions Resolution, System.AsyncCallback callback, object asyncState);

        PVValue EndPrecalculateCurrentArchiveValue(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/PrecalculateCurrentArchiveValueByID", ReplyAction="http://meterdata.example/WebServices/ILanreRix/PrecalculateCurrentArchiveValueByIDResponse")]
        System.IAsyncResult BeginPrecalculateCurrentArchiveValueByID(string SessionID, long PEID, ArchiveResolutions Resolution, System.AsyncCallback callback, object asyncState);

        PVValue EndPrecalculateCurrentArchiveValueByID(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/ReSyncPlantTreeNode", ReplyAction="http://meterdata.example/WebServices/ILanreRix/ReSyncPlantTreeNodeResponse")]
        System.IAsyncResult BeginReSyncPlantTreeNode(string sessionID, long nodeID, bool recursive, SyncModes syncMode, System.AsyncCallback callback, object asyncState);

        void EndReSyncPlantTreeNode(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/ReadCurrentValueFromDevice", ReplyAction="http://meterdata.example/WebServices/ILanreRix/ReadCurrentValueFromDeviceResponse")]
        System.IAsyncResult BeginReadCurrentValueFromDevice(string SessionID, string Tag, System.AsyncCallback callback, object asyncState);

        PVValue EndReadCurrentValueFromDevice(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/ReadCurrentValueFromDeviceByID", ReplyAction="http://meterdata.example/WebServices/ILanreRix/ReadCurrentValueFromDeviceByIDResponse")]
        System.IAsyncResult BeginReadCurrentValueFromDeviceByID(string SessionID, int ID, System.AsyncCallback callback, object asyncState);

        PVValue EndReadCurrentValueFromDeviceByID(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/RegisterEvents", ReplyAction="http://meterdata.example/WebServices/ILanreRix/RegisterEventsResponse")]
        System.IAsyncResult BeginRegisterEvents(string SessionID, string[] Tags, bool EnableMessages, bool EnablePVConfiguration, bool EnablePlantTreeConfiguration, System.AsyncCallback callback, object asyncState);

        long EndRegisterEvents(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/RegisterEventsByID", ReplyAction="http://meterdata.example/WebServices/ILanreRix/RegisterEventsByIDResponse")]
        System.IAsyncResult BeginRegisterEventsByID(string SessionID, long[] PEIDs, bool EnableMessages, bool EnablePVConfiguration, bool EnablePlantTreeConfiguration, System.AsyncCallback callback, object asyncState);

        long EndRegisterEventsByID(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/RegisterPushNotifications", ReplyAction="http://meterdata.example/WebServices/ILanreRix/RegisterPushNotificationsResponse")]
        System.IAsyncResult BeginRegisterPushNotifications(string SessionID, string PlatformURI, string Token, int MinSeverity, System.AsyncCallback callback, object asyncState);

        void EndRegisterPushNotifications(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/ReleaseAllEvents", ReplyAction="http://meterdata.example/WebServices/ILanreRix/ReleaseAllEventsResponse")]
        System.IAsyncResult BeginReleaseAllEvents(string SessionID, System.AsyncCallback callback, object asyncState);

        void EndReleaseAllEvents(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/ReleaseEvents", ReplyAction="http://meterdata.example/WebServices/ILanreRix/ReleaseEventsResponse")]
        System.IAsyncResult BeginReleaseEvents(string SessionID, long EventToken, System.AsyncCallback callback, object asyncState);

        void EndReleaseEvents(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/RemovePlotterCombinationItem", ReplyAction="http://meterdata.example/WebServices/ILanreRix/RemovePlotterCombinationItemResponse")]
        System.IAsyncResult BeginRemovePlotterCombinationItem(string SessionID, long CombinationID, object Item, System.AsyncCallback callback, object asyncState);

        void EndRemovePlotterCombinationItem(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/RemoveSchedulerExecutionPlanException", ReplyAction="http://meterdata.example/WebServices/ILanreRix/RemoveSchedulerExecutionPlanExceptionResponse")]
        System.IAsyncResult BeginRemoveSchedulerExecutionPlanException(string SessionID, int TaskID, System.DateTime Start, System.AsyncCallback callback, object asyncState);

        void EndRemoveSchedulerExecutionPlanException(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/RemoveSchedulerTrigger", ReplyAction="http://meterdata.example/WebServices/ILanreRix/RemoveSchedulerTriggerResponse")]
        System.IAsyncResult BeginRemoveSchedulerTrigger(string SessionID, int TaskID, int TriggerID, System.AsyncCallback callback, object asyncState);

        void EndRemoveSchedulerTrigger(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/ReplaceArchiveValues", ReplyAction="http://meterdata.example/WebServices/ILanreRix/ReplaceArchiveValuesResponse")]
        System.IAsyncResult BeginReplaceArchiveValues(string SessionID, string Tag, System.DateTime PeriodStart, System.DateTime PeriodEnd, object Value, string ReferenceTag, System.Nullable<System.DateTime> ReferenceStarttime, int ValueDistributionInterval, string Note, int Flags, System.AsyncCallback callback, object asyncState);

        void EndReplaceArchiveValues(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/ReplaceArchiveValuesByID", ReplyAction="http://meterdata.example/WebServices/ILanreRix/ReplaceArchiveValuesByIDResponse")]
        System.IAsyncResult BeginReplaceArchiveValuesByID(string SessionID, long PEID, System.DateTime PeriodStart, System.DateTime PeriodEnd, object Value, System.Nullable<long> ReferencePEID, System.Nullable<System.DateTime> ReferenceStarttime, int ValueDistributionInterval, string Note, int Flags, System.AsyncCallback callback, object asyncState);

        void EndReplaceArchiveValuesByID(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/SetMaintenanceMachineCounterValue", ReplyAction="http://meterdata.example/WebServices/ILanreRix/SetMaintenanceMachineCounterValueResponse")]
        System.IAsyncResult BeginSetMaintenanceMachineCounterValue(string SessionID, long MaintenanceMachineID, double CounterValue, System.AsyncCallback callback, object asyncState);

        void EndSetMaintenanceMachineCounterValue(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/SetPVConfiguration", ReplyAction="http://meterdata.example/WebServices/ILanreRix/SetPVConfigurationResponse")]
        System.IAsyncResult BeginSetPVConfiguration(string SessionID, string Tag, NameValuePair[] NewValues, System.AsyncCallback callback, object asyncState);

        void EndSetPVConfiguration(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/SetPVConfigurationByID", ReplyAction="http://meterdata.example/WebServices/ILanreRix/SetPVConfigurationByIDResponse")]
        System.IAsyncResult BeginSetPVConfigurationByID(string SessionID, long PEID, NameValuePair[] NewValues, System.AsyncCallback callback, object asyncState);

        void EndSetPVConfigurationByID(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/SetPVNote", ReplyAction="http://meterdata.example/WebServices/ILanreRix/SetPVNoteResponse")]
        System.IAsyncResult BeginSetPVNote(string SessionID, string Tag, System.DateTime Timestamp, string Text, System.AsyncCallback callback, object asyncState);

        PVNote EndSetPVNote(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/SetPVNoteByID", ReplyAction="http://meterdata.example/WebServices/ILanreRix/SetPVNoteByIDResponse")]
        System.IAsyncResult BeginSetPVNoteByID(string SessionID, long PEID, System.DateTime Timestamp, string Text, System.AsyncCallback callback, object asyncState);

        PVNote EndSetPVNoteByID(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/SetPlotterCombinationSettings", ReplyAction="http://meterdata.example/WebServices/ILanreRix/SetPlotterCombinationSettingsResponse")]
        System.IAsyncResult BeginSetPlotterCombinationSettings(string SessionID, System.Nullable<long> CombinationID, string CombinationName, string OwnerName, long[] SharedUserGroupIDs, System.Nullable<TimeRanges> StartupTimeSelection, System.Nullable<ArchiveResolutions> StartupResolution, System.Nullable<Color> BackgroundColor, System.Nullable<Color> TextColor, System.Nullable<Color> GridColor, System.Nullable<YAxisDisplayModes> YAxisDisplayMode, System.Nullable<bool> YAxisAutoScale, System.AsyncCallback callback, object asyncState);

        PlotterCombination EndSetPlotterCombinationSettings(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/SetSchedulerTaskConfigurationByID", ReplyAction="http://meterdata.example/WebServices/ILanreRix/SetSchedulerTaskConfigurationByIDResponse")]
        System.IAsyncResult BeginSetSchedulerTaskConfigurationByID(string SessionID, int TaskID, FcWebService.NameValuePair[] NewValues, System.AsyncCallback callback, object asyncState);

        void EndSetSchedulerTaskConfigurationByID(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/SetValue", ReplyAction="http://meterdata.example/WebServices/ILanreRix/SetValueResponse")]
        System.IAsyncResult BeginSetValue(string SessionID, string Tag, object NewValue, System.AsyncCallback callback, object asyncState);

        void EndSetValue(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/SetValueByID", ReplyAction="http://meterdata.example/WebServices/ILanreRix/SetValueByIDResponse")]
        System.IAsyncResult BeginSetValueByID(string SessionID, long PEID, object NewValue, System.AsyncCallback callback, object asyncState);

        void EndSetValueByID(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/SyncPlantTreeNode", ReplyAction="http://meterdata.example/WebServices/ILanreRix/SyncPlantTreeNodeResponse")]
        System.IAsyncResult BeginSyncPlantTreeNode(string sessionID, long nodeID, SyncModes syncMode, SyncDataSourceTypes dataSourceType, string dataSourceName, string baseItemID, string xmlTypeDefinition, NameValuePair[] parameters, bool continueOnError, System.AsyncCallback callback, object asyncState);

        string[] EndSyncPlantTreeNode(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/UnregisterPushNotifications", ReplyAction="http://meterdata.example/WebServices/ILanreRix/UnregisterPushNotificationsResponse")]
        System.IAsyncResult BeginUnregisterPushNotifications(string SessionID, string PlatformURI, string Token, System.AsyncCallback callback, object asyncState);

        void EndUnregisterPushNotifications(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/UpdatePVNote", ReplyAction="http://meterdata.example/WebServices/ILanreRix/UpdatePVNoteResponse")]
        System.IAsyncResult BeginUpdatePVNote(string SessionID, long NoteID, string Text, System.AsyncCallback callback, object asyncState);

        PVNote EndUpdatePVNote(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/UpdateSchedulerExecutionPlanException", ReplyAction="http://meterdata.example/WebServices/ILanreRix/UpdateSchedulerExecutionPlanExceptionResponse")]
        System.IAsyncResult BeginUpdateSchedulerExecutionPlanException(string SessionID, int TaskID, System.DateTime OriginalStart, System.DateTime NewStart, System.DateTime NewEnd, System.AsyncCallback callback, object asyncState);

        void EndUpdateSchedulerExecutionPlanException(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/UpdateSchedulerTrigger", ReplyAction="http://meterdata.example/WebServices/ILanreRix/UpdateSchedulerTriggerResponse")]
        System.IAsyncResult BeginUpdateSchedulerTrigger(string SessionID, int TaskID, FcWebService.SchedulerTrigger Trigger, System.AsyncCallback callback, object asyncState);

        void EndUpdateSchedulerTrigger(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://meterdata.example/WebServices/ILanreRix/WriteOpcDeviceConfiguration", ReplyAction="http://meterdata.example/WebServices/ILanreRix/WriteOpcDeviceConfigurationResponse")]
        System.IAsyncResult BeginWriteOpcDeviceConfiguration(string SessionID, long NodeID, System.AsyncCallback callback, object asyncState);

        void EndWriteOpcDeviceConfiguration(System.IAsyncResult result);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface LanreRixChannel : LanreRix, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDiagnosticActiveTransport", WrapperNamespace="http://meterdata.example/WebServices/", IsWrapped=true)]
    public partial class GetDiagnosticActiveTransportRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://meterdata.example/WebServices/", Order=0)]
        public string SessionID;
        
        public GetDiagnosticActiveTransportRequest() {
        }
        
        public GetDiagnosticActiveTransportRequest(string SessionID) {
            this.SessionID = SessionID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDiagnosticActiveTransportResponse", WrapperNamespace="http://meterdata.example/WebServices/", IsWrapped=true)]
    public partial class GetDiagnosticActiveTransportResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://meterdata.example/WebServices/", Order=0)]
        public DiagnosticActiveTransport[] GetDiagnosticActiveTransportResult;
        
        public GetDiagnosticActiveTransportResponse() {
        }
        
        public GetDiagnosticActiveTransportResponse(DiagnosticActiveTransport[] GetDiagnosticActiveTransportResult) {
            this.GetDiagnosticActiveTransportResult = GetDiagnosticActiveTransportResult;
        }
    }
    
    public partial class LanreRixClient : System.ServiceModel.ClientBase<LanreRix>, LanreRix {
        /// <summary>
        /// Implement this partial method to configure the service endpoint.
        /// </summary>
        /// <param name="serviceEndpoint">The endpoint to configure</param>
        /// <param name="clientCredentials">The client credentials</param>
        static partial void ConfigureEndpoint(System.ServiceModel.Description.ServiceEndpoint serviceEndpoint, System.ServiceModel.Description.ClientCredentials clientCredentials);

        public void GetFreeAttributeTreeValuesAsync(string SessionID, long FreeAttributeID, long[] FreeAttributeTreeValueIDs)
        {
            this.GetFreeAttributeTreeValuesAsync(SessionID, FreeAttributeID, FreeAttributeTreeValueIDs, null);
        }

        public void GetFreeAttributeTreeValuesAsync(string SessionID, long FreeAttributeID, long[] FreeAttributeTreeValueIDs, object userState)
        {
            if ((this.onBeginGetFreeAttributeTreeValuesDelegate == null))
            {
                this.onBeginGetFreeAttributeTreeValuesDelegate = new BeginOperationDelegate(this.OnBeginGetFreeAttributeTreeValues);
            }
            if ((this.onEndGetFreeAttributeTreeValuesDelegate == null))
            {
                this.onEndGetFreeAttributeTreeValuesDelegate = new EndOperationDelegate(this.OnEndGetFreeAttributeTreeValues);
            }
            if ((this.onGetFreeAttributeTreeValuesCompletedDelegate == null))
            {
                this.onGetFreeAttributeTreeValuesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFreeAttributeTreeValuesCompleted);
            }
            base.InvokeAsync(this.onBeginGetFreeAttributeTreeValuesDelegate, new object[] {
                        SessionID,
                        FreeAttributeID,
                        FreeAttributeTreeValueIDs}, this.onEndGetFreeAttributeTreeValuesDelegate, this.onGetFreeAttributeTreeValuesCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetFreeAttributeEnumValues(string SessionID, long FreeAttributeID, long[] FreeAttributeEnumValueIDs, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetFreeAttributeEnumValues(SessionID, FreeAttributeID, FreeAttributeEnumValueIDs, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FreeAttributeEnumValue[] LanreRix.EndGetFreeAttributeEnumValues(System.IAsyncResult result)
        {
            return base.Channel.EndGetFreeAttributeEnumValues(result);
        }
        
        private System.IAsyncResult OnBeginGetFreeAttributeEnumValues(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string SessionID = ((string)(inValues[0]));
            long FreeAttributeID = ((long)(inValues[1]));
            long[] FreeAttributeEnumValueIDs = ((long[])(inValues[2]));
            return ((LanreRix)(this)).BeginGetFreeAttributeEnumValues(SessionID, FreeAttributeID, FreeAttributeEnumValueIDs, callback, asyncState);
        }
        
        private object[] OnEndGetFreeAttributeEnumValues(System.IAsyncResult result)
        {
            FreeAttributeEnumValue[] retVal = ((LanreRix)(this)).EndGetFreeAttributeEnumValues(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetFreeAttributeEnumValuesCompleted(object state)
        {
            if ((this.GetFreeAttributeEnumValuesCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetFreeAttributeEnumValuesCompleted(this, new GetFreeAttributeEnumValuesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetFreeAttributeEnumValuesAsync(string SessionID, long FreeAttributeID, long[] FreeAttributeEnumValueIDs)
        {
            this.GetFreeAttributeEnumValuesAsync(SessionID, FreeAttributeID, FreeAttributeEnumValueIDs, null);
        }

        public void GetFreeAttributeEnumValuesAsync(string SessionID, long FreeAttributeID, long[] FreeAttributeEnumValueIDs, object userState)
        {
            if ((this.onBeginGetFreeAttributeEnumValuesDelegate == null))
            {
                this.onBeginGetFreeAttributeEnumValuesDelegate = new BeginOperationDelegate(this.OnBeginGetFreeAttributeEnumValues);
            }
            if ((this.onEndGetFreeAttributeEnumValuesDelegate == null))
            {
                this.onEndGetFreeAttributeEnumValuesDelegate = new EndOperationDelegate(this.OnEndGetFreeAttributeEnumValues);
            }
            if ((this.onGetFreeAttributeEnumValuesCompletedDelegate == null))
            {
                this.onGetFreeAttributeEnumValuesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFreeAttributeEnumValuesCompleted);
            }
            base.InvokeAsync(this.onBeginGetFreeAttributeEnumValuesDelegate, new object[] {
                        SessionID,
                        FreeAttributeID,
                        FreeAttributeEnumValueIDs}, this.onEndGetFreeAttributeEnumValuesDelegate, this.onGetFreeAttributeEnumValuesCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetFreeAttributeTreeValueRootNodes(string SessionID, long FreeAttributeID, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetFreeAttributeTreeValueRootNodes(SessionID, FreeAttributeID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FreeAttributeTreeValue[] LanreRix.EndGetFreeAttributeTreeValueRootNodes(System.IAsyncResult result)
        {
            return base.Channel.EndGetFreeAttributeTreeValueRootNodes(result);
        }
        
        private System.IAsyncResult OnBeginGetFreeAttributeTreeValueRootNodes(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string SessionID = ((string)(inValues[0]));
            long FreeAttributeID = ((long)(inValues[1]));
            return ((LanreRix)(this)).BeginGetFreeAttributeTreeValueRootNodes(SessionID, FreeAttributeID, callback, asyncState);
        }
        
        private object[] OnEndGetFreeAttributeTreeValueRootNodes(System.IAsyncResult result)
        {
            FreeAttributeTreeValue[] retVal = ((LanreRix)(this)).EndGetFreeAttributeTreeValueRootNodes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetFreeAttributeTreeValueRootNodesCompleted(object state)
        {
            if ((this.GetFreeAttributeTreeValueRootNodesCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetFreeAttributeTreeValueRootNodesCompleted(this, new GetFreeAttributeTreeValueRootNodesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetFreeAttributeTreeValueRootNodesAsync(string SessionID, long FreeAttributeID)
        {
            this.GetFreeAttributeTreeValueRootNodesAsync(SessionID, FreeAttributeID, null);
        }

        public void GetFreeAttributeTreeValueRootNodesAsync(string SessionID, long FreeAttributeID, object userState)
        {
            if ((this.onBeginGetFreeAttributeTreeValueRootNodesDelegate == null))
            {
                this.onBeginGetFreeAttributeTreeValueRootNodesDelegate = new BeginOperationDelegate(this.OnBeginGetFreeAttributeTreeValueRootNodes);
            }
            if ((this.onEndGetFreeAttributeTreeValueRootNodesDelegate == null))
            {
                this.onEndGetFreeAttributeTreeValueRootNodesDelegate = new EndOperationDelegate(this.OnEndGetFreeAttributeTreeValueRootNodes);
            }
            if ((this.onGetFreeAttributeTreeValueRootNodesCompletedDelegate == null))
            {
                this.onGetFreeAttributeTreeValueRootNodesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFreeAttributeTreeValueRootNodesCompleted);
            }
            base.InvokeAsync(this.onBeginGetFreeAttributeTreeValueRootNodesDelegate, new object[] {
                        SessionID,
                        FreeAttributeID}, this.onEndGetFreeAttributeTreeValueRootNodesDelegate, this.onGetFreeAttributeTreeValueRootNodesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetDataSourceHistoryByID(string SessionID, long PEID, System.DateTime StartTime, System.DateTime EndTime, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetDataSourceHistoryByID(SessionID, PEID, StartTime, EndTime, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DataSourceHistory[] LanreRix.EndGetDataSourceHistoryByID(System.IAsyncResult result)
        {
            return base.Channel.EndGetDataSourceHistoryByID(result);
        }
        
        private System.IAsyncResult OnBeginGetDataSourceHistoryByID(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string SessionID = ((string)(inValues[0]));
            long PEID = ((long)(inValues[1]));
            System.DateTime StartTime = ((System.DateTime)(inValues[2]));
            System.DateTime EndTime = ((System.DateTime)(inValues[3]));
            return ((LanreRix)(this)).BeginGetDataSourceHistoryByID(SessionID, PEID, StartTime, EndTime, callback, asyncState);
        }
        
        private object[] OnEndGetDataSourceHistoryByID(System.IAsyncResult result)
        {
            DataSourceHistory[] retVal = ((LanreRix)(this)).EndGetDataSourceHistoryByID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDataSourceHistoryByIDCompleted(object state)
        {
            if ((this.GetDataSourceHistoryByIDCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetDataSourceHistoryByIDCompleted(this, new GetDataSourceHistoryByIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetDataSourceHistoryByIDAsync(string SessionID, long PEID, System.DateTime StartTime, System.DateTime EndTime)
        {
            this.GetDataSourceHistoryByIDAsync(SessionID, PEID, StartTime, EndTime, null);
        }

        public void GetDataSourceHistoryByIDAsync(string SessionID, long PEID, System.DateTime StartTime, System.DateTime EndTime, object userState)
        {
            if ((this.onBeginGetDataSourceHistoryByIDDelegate == null))
            {
                this.onBeginGetDataSourceHistoryByIDDelegate = new BeginOperationDelegate(this.OnBeginGetDataSourceHistoryByID);
            }
            if ((this.onEndGetDataSourceHistoryByIDDelegate == null))
            {
                this.onEndGetDataSourceHistoryByIDDelegate = new EndOperationDelegate(this.OnEndGetDataSourceHistoryByID);
            }
            if ((this.onGetDataSourceHistoryByIDCompletedDelegate == null))
            {
                this.onGetDataSourceHistoryByIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDataSourceHistoryByIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetDataSourceHistoryByIDDelegate, new object[] {
                        SessionID,
                        PEID,
                        StartTime,
                        EndTime}, this.onEndGetDataSourceHistoryByIDDelegate, this.onGetDataSourceHistoryByIDCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetDataSourceHistory(string SessionID, string Tag, System.DateTime StartTime, System.DateTime EndTime, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetDataSourceHistory(SessionID, Tag, StartTime, EndTime, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DataSourceHistory[] LanreRix.EndGetDataSourceHistory(System.IAsyncResult result)
        {
            return base.Channel.EndGetDataSourceHistory(result);
        }

        private System.IAsyncResult OnBeginGetDataSourceHistory(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string SessionID = ((string)(inValues[0]));
            string Tag = ((string)(inValues[1]));
            System.DateTime StartTime = ((System.DateTime)(inValues[2]));
            System.DateTime EndTime = ((System.DateTime)(inValues[3]));
            return ((LanreRix)(this)).BeginGetDataSourceHistory(SessionID, Tag, StartTime, EndTime, callback, asyncState);
        }
        
        private object[] OnEndGetDataSourceHistory(System.IAsyncResult result)
        {
            DataSourceHistory[] retVal = ((LanreRix)(this)).EndGetDataSourceHistory(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDataSourceHistoryCompleted(object state)
        {
            if ((this.GetDataSourceHistoryCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetDataSourceHistoryCompleted(this, new GetDataSourceHistoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetDataSourceHistoryAsync(string SessionID, string Tag, System.DateTime StartTime, System.DateTime EndTime)
        {
            this.GetDataSourceHistoryAsync(SessionID, Tag, StartTime, EndTime, null);
        }

        public void GetDataSourceHistoryAsync(string SessionID, string Tag, System.DateTime StartTime, System.DateTime EndTime, object userState)
        {
            if ((this.onBeginGetDataSourceHistoryDelegate == null))
            {
                this.onBeginGetDataSourceHistoryDelegate = new BeginOperationDelegate(this.OnBeginGetDataSourceHistory);
            }
            if ((this.onEndGetDataSourceHistoryDelegate == null))
            {
                this.onEndGetDataSourceHistoryDelegate = new EndOperationDelegate(this.OnEndGetDataSourceHistory);
            }
            if ((this.onGetDataSourceHistoryCompletedDelegate == null))
            {
                this.onGetDataSourceHistoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDataSourceHistoryCompleted);
            }
            base.InvokeAsync(this.onBeginGetDataSourceHistoryDelegate, new object[] {
                        SessionID,
                        Tag,
                        StartTime,
                        EndTime}, this.onEndGetDataSourceHistoryDelegate, this.onGetDataSourceHistoryCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetDataSourceHistoryForTypeByID(string SessionID, long PEID, MeteringPointDataSourceTypes MeteringPointDataSourceType, System.DateTime StartTime, System.DateTime EndTime, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetDataSourceHistoryForTypeByID(SessionID, PEID, MeteringPointDataSourceType, StartTime, EndTime, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DataSourceHistory[] LanreRix.EndGetDataSourceHistoryForTypeByID(System.IAsyncResult result)
        {
            return base.Channel.EndGetDataSourceHistoryForTypeByID(result);
        }
        
        private System.IAsyncResult OnBeginGetDataSourceHistoryForTypeByID(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string SessionID = ((string)(inValues[0]));
            long PEID = ((long)(inValues[1]));
            MeteringPointDataSourceTypes MeteringPointDataSourceType = ((MeteringPointDataSourceTypes)(inValues[2]));
            System.DateTime StartTime = ((System.DateTime)(inValues[3]));
            System.DateTime EndTime = ((System.DateTime)(inValues[4]));
            return ((LanreRix)(this)).BeginGetDataSourceHistoryForTypeByID(SessionID, PEID, MeteringPointDataSourceType, StartTime, EndTime, callback, asyncState);
        }
        
        private object[] OnEndGetDataSourceHistoryForTypeByID(System.IAsyncResult result)
        {
            DataSourceHistory[] retVal = ((LanreRix)(this)).EndGetDataSourceHistoryForTypeByID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDataSourceHistoryForTypeByIDCompleted(object state)
        {
            if ((this.GetDataSourceHistoryForTypeByIDCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetDataSourceHistoryForTypeByIDCompleted(this, new GetDataSourceHistoryForTypeByIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetDataSourceHistoryForTypeByIDAsync(string SessionID, long PEID, MeteringPointDataSourceTypes MeteringPointDataSourceType, System.DateTime StartTime, System.DateTime EndTime)
        {
            this.GetDataSourceHistoryForTypeByIDAsync(SessionID, PEID, MeteringPointDataSourceType, StartTime, EndTime, null);
        }

        public void GetDataSourceHistoryForTypeByIDAsync(string SessionID, long PEID, MeteringPointDataSourceTypes MeteringPointDataSourceType, System.DateTime StartTime, System.DateTime EndTime, object userState)
        {
            if ((this.onBeginGetDataSourceHistoryForTypeByIDDelegate == null))
            {
                this.onBeginGetDataSourceHistoryForTypeByIDDelegate = new BeginOperationDelegate(this.OnBeginGetDataSourceHistoryForTypeByID);
            }
            if ((this.onEndGetDataSourceHistoryForTypeByIDDelegate == null))
            {
                this.onEndGetDataSourceHistoryForTypeByIDDelegate = new EndOperationDelegate(this.OnEndGetDataSourceHistoryForTypeByID);
            }
            if ((this.onGetDataSourceHistoryForTypeByIDCompletedDelegate == null))
            {
                this.onGetDataSourceHistoryForTypeByIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDataSourceHistoryForTypeByIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetDataSourceHistoryForTypeByIDDelegate, new object[] {
                        SessionID,
                        PEID,
                        MeteringPointDataSourceType,
                        StartTime,
                        EndTime}, this.onEndGetDataSourceHistoryForTypeByIDDelegate, this.onGetDataSourceHistoryForTypeByIDCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetDataSourceHistoryForType(string SessionID, string Tag, MeteringPointDataSourceTypes MeteringPointDataSourceType, System.DateTime StartTime, System.DateTime EndTime, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetDataSourceHistoryForType(SessionID, Tag, MeteringPointDataSourceType, StartTime, EndTime, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DataSourceHistory[] LanreRix.EndGetDataSourceHistoryForType(System.IAsyncResult result)
        {
            return base.Channel.EndGetDataSourceHistoryForType(result);
        }
        
        private System.IAsyncResult OnBeginGetDataSourceHistoryForType(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string SessionID = ((string)(inValues[0]));
            string Tag = ((string)(inValues[1]));
            MeteringPointDataSourceTypes MeteringPointDataSourceType = ((MeteringPointDataSourceTypes)(inValues[2]));
            System.DateTime StartTime = ((System.DateTime)(inValues[3]));
            System.DateTime EndTime = ((System.DateTime)(inValues[4]));
            return ((LanreRix)(this)).BeginGetDataSourceHistoryForType(SessionID, Tag, MeteringPointDataSourceType, StartTime, EndTime, callback, asyncState);
        }
        
        private object[] OnEndGetDataSourceHistoryForType(System.IAsyncResult result)
        {
            DataSourceHistory[] retVal = ((LanreRix)(this)).EndGetDataSourceHistoryForType(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDataSourceHistoryForTypeCompleted(object state)
        {
            if ((this.GetDataSourceHistoryForTypeCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetDataSourceHistoryForTypeCompleted(this, new GetDataSourceHistoryForTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetDataSourceHistoryForTypeAsync(string SessionID, string Tag, MeteringPointDataSourceTypes MeteringPointDataSourceType, System.DateTime StartTime, System.DateTime EndTime)
        {
            this.GetDataSourceHistoryForTypeAsync(SessionID, Tag, MeteringPointDataSourceType, StartTime, EndTime, null);
        }

        public void GetDataSourceHistoryForTypeAsync(string SessionID, string Tag, MeteringPointDataSourceTypes MeteringPointDataSourceType, System.DateTime StartTime, System.DateTime EndTime, object userState)
        {
            if ((this.onBeginGetDataSourceHistoryForTypeDelegate == null))
            {
                this.onBeginGetDataSourceHistoryForTypeDelegate = new BeginOperationDelegate(this.OnBeginGetDataSourceHistoryForType);
            }
            if ((this.onEndGetDataSourceHistoryForTypeDelegate == null))
            {
                this.onEndGetDataSourceHistoryForTypeDelegate = new EndOperationDelegate(this.OnEndGetDataSourceHistoryForType);
            }
            if ((this.onGetDataSourceHistoryForTypeCompletedDelegate == null))
            {
                this.onGetDataSourceHistoryForTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDataSourceHistoryForTypeCompleted);
            }
            base.InvokeAsync(this.onBeginGetDataSourceHistoryForTypeDelegate, new object[] {
                        SessionID,
                        Tag,
                        MeteringPointDataSourceType,
                        StartTime,
                        EndTime}, this.onEndGetDataSourceHistoryForTypeDelegate, this.onGetDataSourceHistoryForTypeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetTariffs(string SessionID, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetTariffs(SessionID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Tariff[] LanreRix.EndGetTariffs(System.IAsyncResult result)
        {
            return base.Channel.EndGetTariffs(result);
        }
        
        private System.IAsyncResult OnBeginGetTariffs(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string SessionID = ((string)(inValues[0]));
            return ((LanreRix)(this)).BeginGetTariffs(SessionID, callback, asyncState);
        }
        
        private object[] OnEndGetTariffs(System.IAsyncResult result)
        {
            Tariff[] retVal = ((LanreRix)(this)).EndGetTariffs(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTariffsCompleted(object state)
        {
            if ((this.GetTariffsCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetTariffsCompleted(this, new GetTariffsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetTariffsAsync(string SessionID)
        {
            this.GetTariffsAsync(SessionID, null);
        }

        public void GetTariffsAsync(string SessionID, object userState)
        {
            if ((this.onBeginGetTariffsDelegate == null))
            {
                this.onBeginGetTariffsDelegate = new BeginOperationDelegate(this.OnBeginGetTariffs);
            }
            if ((this.onEndGetTariffsDelegate == null))
            {
                this.onEndGetTariffsDelegate = new EndOperationDelegate(this.OnEndGetTariffs);
            }
            if ((this.onGetTariffsCompletedDelegate == null))
            {
                this.onGetTariffsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTariffsCompleted);
            }
            base.InvokeAsync(this.onBeginGetTariffsDelegate, new object[] {
                        SessionID}, this.onEndGetTariffsDelegate, this.onGetTariffsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetTariffByID(string SessionID, long ID, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetTariffByID(SessionID, ID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Tariff LanreRix.EndGetTariffByID(System.IAsyncResult result)
        {
            return base.Channel.EndGetTariffByID(result);
        }
        
        private System.IAsyncResult OnBeginGetTariffByID(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string SessionID = ((string)(inValues[0]));
            long ID = ((long)(inValues[1]));
            return ((LanreRix)(this)).BeginGetTariffByID(SessionID, ID, callback, asyncState);
        }
        
        private object[] OnEndGetTariffByID(System.IAsyncResult result)
        {
            Tariff retVal = ((LanreRix)(this)).EndGetTariffByID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTariffByIDCompleted(object state)
        {
            if ((this.GetTariffByIDCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetTariffByIDCompleted(this, new GetTariffByIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetTariffByIDAsync(string SessionID, long ID)
        {
            this.GetTariffByIDAsync(SessionID, ID, null);
        }

        public void GetTariffByIDAsync(string SessionID, long ID, object userState)
        {
            if ((this.onBeginGetTariffByIDDelegate == null))
            {
                this.onBeginGetTariffByIDDelegate = new BeginOperationDelegate(this.OnBeginGetTariffByID);
            }
            if ((this.onEndGetTariffByIDDelegate == null))
            {
                this.onEndGetTariffByIDDelegate = new EndOperationDelegate(this.OnEndGetTariffByID);
            }
            if ((this.onGetTariffByIDCompletedDelegate == null))
            {
                this.onGetTariffByIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTariffByIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetTariffByIDDelegate, new object[] {
                        SessionID,
                        ID}, this.onEndGetTariffByIDDelegate, this.onGetTariffByIDCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetTariff(string SessionID, string Name, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetTariff(SessionID, Name, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Tariff LanreRix.EndGetTariff(System.IAsyncResult result)
        {
            return base.Channel.EndGetTariff(result);
        }

        private System.IAsyncResult OnBeginGetTariff(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string SessionID = ((string)(inValues[0]));
            string Name = ((string)(inValues[1]));
            return ((LanreRix)(this)).BeginGetTariff(SessionID, Name, callback, asyncState);
        }

        private object[] OnEndGetTariff(System.IAsyncResult result)
        {
            Tariff retVal = ((LanreRix)(this)).EndGetTariff(result);
            return new object[] {
                    retVal};
        }

        private void OnGetTariffCompleted(object state)
        {
            if ((this.GetTariffCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetTariffCompleted(this, new GetTariffCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetTariffAsync(string SessionID, string Name)
        {
            this.GetTariffAsync(SessionID, Name, null);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetDiagnosticActiveTransport(GetDiagnosticActiveTransportRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetDiagnosticActiveTransport(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDiagnosticActiveTransportResponse LanreRix.EndGetDiagnosticActiveTransport(System.IAsyncResult result)
        {
            return base.Channel.EndGetDiagnosticActiveTransport(result);
        }
    }
}
