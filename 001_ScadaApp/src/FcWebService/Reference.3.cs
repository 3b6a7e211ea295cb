namespace FcWebService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FreeAttributeEnumValue", Namespace="http://meterdata.example/WebServices/LanreRix.xsd")]
    public partial class FreeAttributeEnumValue : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private EnumValueActionTypes ActionTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private EnumValueDescriptorType[] DescriptorTypesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long EnumValueIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double NumericValueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SValueField;
        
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
        public EnumValueActionTypes ActionType {
            get {
                return this.ActionTypeField;
            }
            set {
                if ((this.ActionTypeField.Equals(value) != true)) {
                    this.ActionTypeField = value;
                    this.RaisePropertyChanged("ActionType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public EnumValueDescriptorType[] DescriptorTypes {
            get {
                return this.DescriptorTypesField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptorTypesField, value) != true)) {
                    this.DescriptorTypesField = value;
                    this.RaisePropertyChanged("DescriptorTypes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public long EnumValueID {
            get {
                return this.EnumValueIDField;
            }
            set {
                if ((this.EnumValueIDField.Equals(value) != true)) {
                    this.EnumValueIDField = value;
                    this.RaisePropertyChanged("EnumValueID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public double NumericValue {
            get {
                return this.NumericValueField;
            }
            set {
                if ((this.NumericValueField.Equals(value) != true)) {
                    this.NumericValueField = value;
                    this.RaisePropertyChanged("NumericValue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string SValue {
            get {
                return this.SValueField;
            }
            set {
                if ((object.ReferenceEquals(this.SValueField, value) != true)) {
                    this.SValueField = value;
                    this.RaisePropertyChanged("SValue");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="FreeAttributeValue")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FreeAttributeEnumValue))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FreeAttributeTreeValue))]
    public partial class FreeAttributeValue : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long FreeAttributeIDField;
        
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
        public long FreeAttributeID {
            get {
                return this.FreeAttributeIDField;
            }
            set {
                if ((this.FreeAttributeIDField.Equals(value) != true)) {
                    this.FreeAttributeIDField = value;
                    this.RaisePropertyChanged("FreeAttributeID");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FreeAttributeTreeValue", Namespace="http://meterdata.example/WebServices/LanreRix.xsd")]
    public partial class FreeAttributeTreeValue : FreeAttributeValue {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool HasChildrenField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long IdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long ParentIdField;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public bool HasChildren {
            get {
                return this.HasChildrenField;
            }
            set {
                if ((this.HasChildrenField.Equals(value) != true)) {
                    this.HasChildrenField = value;
                    this.RaisePropertyChanged("HasChildren");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public long Id {
            get {
                return this.IdField;
            }
            set {
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public long ParentId {
            get {
                return this.ParentIdField;
            }
            set {
                if ((this.ParentIdField.Equals(value) != true)) {
                    this.ParentIdField = value;
                    this.RaisePropertyChanged("ParentId");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DataSourceHistory", Namespace="http://meterdata.example/WebServices/LanreRix.xsd")]
    public partial class DataSourceHistory : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime TimestampField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double ValueField;
        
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
        public long ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public System.DateTime Timestamp {
            get {
                return this.TimestampField;
            }
            set {
                if ((this.TimestampField.Equals(value) != true)) {
                    this.TimestampField = value;
                    this.RaisePropertyChanged("Timestamp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public double Value {
            get {
                return this.ValueField;
            }
            set {
                if ((this.ValueField.Equals(value) != true)) {
                    this.ValueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DiagnosticActiveTransport", Namespace="http://meterdata.example/WebServices/LanreRix.xsd")]
    public partial class DiagnosticActiveTransport : object, System.Runtime.Serialization.IExtensibleDataObject {
        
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MeteringPointDataSourceTypes", Namespace="http://meterdata.example/WebServices/LanreRix.xsd")]
    public enum MeteringPointDataSourceTypes : int {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        MultiAverageAccumulatedPressure = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        MicroMotionDensity = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        DigitalOutput = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        DigitalInput = 3,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        StationFlowLoopTemperature = 4,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        StationFlowLoopPressure = 5,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        ContainerFlowLoopTemperature = 6,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        ContainerFlowLoopPressure = 7,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        StationFlowLoopMassFlowRate = 8,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        StationFlowLoopDensity = 9,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        ValorMAL = 10,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Tariff", Namespace="http://meterdata.example/WebServices/LanreRix.xsd")]
    public partial class Tariff : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double CurrentPricePerUomField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long EventIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long IDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UomField;
        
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
        public double CurrentPricePerUom {
            get {
                return this.CurrentPricePerUomField;
            }
            set {
                if ((this.CurrentPricePerUomField.Equals(value) != true)) {
                    this.CurrentPricePerUomField = value;
                    this.RaisePropertyChanged("CurrentPricePerUom");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public long EventID {
            get {
                return this.EventIDField;
            }
            set {
                if ((this.EventIDField.Equals(value) != true)) {
                    this.EventIDField = value;
                    this.RaisePropertyChanged("EventID");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public long ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string Uom {
            get {
                return this.UomField;
            }
            set {
                if ((object.ReferenceEquals(this.UomField, value) != true)) {
                    this.UomField = value;
                    this.RaisePropertyChanged("Uom");
                }
            }
        }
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface LanreRixChannel : LanreRix, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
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
    }
}
