#pragma warning disable 1591

namespace FcWebService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FreeAttributeValue", Namespace="http://schemas.datacontract.org/2004/07/FCWebService")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.MessageStateFilter))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.FreeAttributeTreeValue[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.FreeAttributeTreeValue))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.FreeAttributeEnumValue[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.FreeAttributeEnumValue))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.DataSourceHistory[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.DataSourceHistory))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.MeteringPointDataSourceTypes))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.PV))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.PVTypes))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.PV_Analog))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.AnalogNumberFormat))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.PV_AI))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.PV_AO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.PV_HW))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.PV_Counter))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.ManualCounterDataAcquisitionModes))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.PV_BZ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.PV_IZ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.OnlineCounterValueMode))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.PV_MP))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.PV_Digital))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.PV_DI))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.PV_DO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.PV_GW))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.GWModes))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.PV_String))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.PV_MS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.PV_SI))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.PV_SO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.PV_KPI))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.PV_SYS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.PV_DT))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.DTBinaryFormats))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.Tariff[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.Tariff))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.TariffCosts[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.TariffCosts))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.ArchiveResolutions))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.GroupItemValues[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.GroupItemValues))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.PVValue[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.PVValue))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.User[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.User))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.UserGroup[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.UserGroup))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.NameValuePair[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.NameValuePair))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.PVTypes[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.MaintenanceMachine[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.MaintenanceMachine))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.MaintenanceItem[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.MaintenanceItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.MaintenanceAttachment[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.MaintenanceAttachment))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.AttachmentTypes))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.MaintenanceItemTypes))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.WarningStates))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.MaintenanceHistoryEntry))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.MaintenanceHistoryEntry[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.SchedulerTask[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.SchedulerTask))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.SchedulerTaskTypes))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.SchedulerTrigger[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.SchedulerTrigger))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.SchedulerRepeatPatterns))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.SchedulerTaskExecutionTimePeriod[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.SchedulerTaskExecutionTimePeriod))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.TimePeriod))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.TimePeriod[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.DeviceType[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.DeviceType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.DeviceStatusCodeMapping[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.DeviceStatusCodeMapping))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.PVWithValues[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.PVWithValues))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.AggregateFunctions))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.PVNote[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.PVNote))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.Message[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.Message))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.AcknowledgeStates))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.MessageDirections))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.MessageStatisticsEntry[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.MessageStatisticsEntry))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.MessageCategory[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.MessageCategory))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.MessageTemplate))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.MessageTemplate[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.PlotterCombination))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.PlotterCombinationItem[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.PlotterCombinationItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.ChartTypes))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.CounterValueTypes))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.TimeRanges))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.YAxisDisplayModes))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.PlotterCombination[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.FreeAttribute[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.FreeAttribute))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.FreeAttributeValueTypes))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.FreeAttributeGeoCoordinateValue))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.FreeAttributeValue[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.AccessPermissionObjectTypes))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.AccessPermissionPolicyGroups))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.AccessPermission))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.ChangedData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.EventsBase))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.PV[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.PlantTreeNode))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.PlantTreeNode[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.ConnectionStates))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.RemoteControlTypes))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.SyncModes))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.SyncDataSourceTypes))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.PVArchivingSettings[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.PVArchivingSettings))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.AggregateFunctions[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.ArchiveModes))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.PV_GW[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(long[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(string[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(object[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(float[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.DateTimeOffset))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.Color))]
    public partial class FreeAttributeValue : object, System.ComponentModel.INotifyPropertyChanged {
        
        private FreeAttribute FreeAttributeField;
        
        private long PEIDField;
        
        private long PlantTreeNodeIDField;
        
        private object ValueField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FreeAttribute FreeAttribute {
            get {
                return this.FreeAttributeField;
            }
            set {
                if ((object.ReferenceEquals(this.FreeAttributeField, value) != true)) {
                    this.FreeAttributeField = value;
                    this.RaisePropertyChanged("FreeAttribute");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long PEID {
            get {
                return this.PEIDField;
            }
            set {
                if ((this.PEIDField.Equals(value) != true)) {
                    this.PEIDField = value;
                    this.RaisePropertyChanged("PEID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long PlantTreeNodeID {
            get {
                return this.PlantTreeNodeIDField;
            }
            set {
                if ((this.PlantTreeNodeIDField.Equals(value) != true)) {
                    this.PlantTreeNodeIDField = value;
                    this.RaisePropertyChanged("PlantTreeNodeID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public object Value {
            get {
                return this.ValueField;
            }
            set {
                if ((object.ReferenceEquals(this.ValueField, value) != true)) {
                    this.ValueField = value;
                    this.RaisePropertyChanged("Value");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccessPermission", Namespace="http://schemas.datacontract.org/2004/07/FCWebService")]
    public partial class AccessPermission : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool HasExecuteAccessField;
        
        private bool HasReadAccessField;
        
        private bool HasSpecific0AccessField;
        
        private bool HasSpecific1AccessField;
        
        private bool HasSpecific2AccessField;
        
        private bool HasSpecific3AccessField;
        
        private bool HasSpecific4AccessField;
        
        private bool HasSpecific5AccessField;
        
        private bool HasSpecific6AccessField;
        
        private bool HasSpecific7AccessField;
        
        private bool HasSpecific8AccessField;
        
        private bool HasSpecific9AccessField;
        
        private bool HasWriteAccessField;
        
        private long ObjectIDField;
        
        private FcWebService.AccessPermissionObjectTypes ObjectTypeField;
        
        private FcWebService.AccessPermissionPolicyGroups PolicyGroupField;
        
        private long UserIDField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasExecuteAccess {
            get {
                return this.HasExecuteAccessField;
            }
            set {
                if ((this.HasExecuteAccessField.Equals(value) != true)) {
                    this.HasExecuteAccessField = value;
                    this.RaisePropertyChanged("HasExecuteAccess");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasReadAccess {
            get {
                return this.HasReadAccessField;
            }
            set {
                if ((this.HasReadAccessField.Equals(value) != true)) {
                    this.HasReadAccessField = value;
                    this.RaisePropertyChanged("HasReadAccess");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasSpecific0Access {
            get {
                return this.HasSpecific0AccessField;
            }
            set {
                if ((this.HasSpecific0AccessField.Equals(value) != true)) {
                    this.HasSpecific0AccessField = value;
                    this.RaisePropertyChanged("HasSpecific0Access");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasSpecific1Access {
            get {
                return this.HasSpecific1AccessField;
            }
            set {
                if ((this.HasSpecific1AccessField.Equals(value) != true)) {
                    this.HasSpecific1AccessField = value;
                    this.RaisePropertyChanged("HasSpecific1Access");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasSpecific2Access {
            get {
                return this.HasSpecific2AccessField;
            }
            set {
                if ((this.HasSpecific2AccessField.Equals(value) != true)) {
                    this.HasSpecific2AccessField = value;
                    this.RaisePropertyChanged("HasSpecific2Access");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasSpecific3Access {
            get {
                return this.HasSpecific3AccessField;
            }
            set {
                if ((this.HasSpecific3AccessField.Equals(value) != true)) {
                    this.HasSpecific3AccessField = value;
                    this.RaisePropertyChanged("HasSpecific3Access");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasSpecific4Access {
            get {
                return this.HasSpecific4AccessField;
            }
            set {
                if ((this.HasSpecific4AccessField.Equals(value) != true)) {
                    this.HasSpecific4AccessField = value;
                    this.RaisePropertyChanged("HasSpecific4Access");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasSpecific5Access {
            get {
                return this.HasSpecific5AccessField;
            }
            set {
                if ((this.HasSpecific5AccessField.Equals(value) != true)) {
                    this.HasSpecific5AccessField = value;
                    this.RaisePropertyChanged("HasSpecific5Access");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasSpecific6Access {
            get {
                return this.HasSpecific6AccessField;
            }
            set {
                if ((this.HasSpecific6AccessField.Equals(value) != true)) {
                    this.HasSpecific6AccessField = value;
                    this.RaisePropertyChanged("HasSpecific6Access");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasSpecific7Access {
            get {
                return this.HasSpecific7AccessField;
            }
            set {
                if ((this.HasSpecific7AccessField.Equals(value) != true)) {
                    this.HasSpecific7AccessField = value;
                    this.RaisePropertyChanged("HasSpecific7Access");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasSpecific8Access {
            get {
                return this.HasSpecific8AccessField;
            }
            set {
                if ((this.HasSpecific8AccessField.Equals(value) != true)) {
                    this.HasSpecific8AccessField = value;
                    this.RaisePropertyChanged("HasSpecific8Access");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasSpecific9Access {
            get {
                return this.HasSpecific9AccessField;
            }
            set {
                if ((this.HasSpecific9AccessField.Equals(value) != true)) {
                    this.HasSpecific9AccessField = value;
                    this.RaisePropertyChanged("HasSpecific9Access");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasWriteAccess {
            get {
                return this.HasWriteAccessField;
            }
            set {
                if ((this.HasWriteAccessField.Equals(value) != true)) {
                    this.HasWriteAccessField = value;
                    this.RaisePropertyChanged("HasWriteAccess");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long ObjectID {
            get {
                return this.ObjectIDField;
            }
            set {
                if ((this.ObjectIDField.Equals(value) != true)) {
                    this.ObjectIDField = value;
                    this.RaisePropertyChanged("ObjectID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FcWebService.AccessPermissionObjectTypes ObjectType {
            get {
                return this.ObjectTypeField;
            }
            set {
                if ((this.ObjectTypeField.Equals(value) != true)) {
                    this.ObjectTypeField = value;
                    this.RaisePropertyChanged("ObjectType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FcWebService.AccessPermissionPolicyGroups PolicyGroup {
            get {
                return this.PolicyGroupField;
            }
            set {
                if ((this.PolicyGroupField.Equals(value) != true)) {
                    this.PolicyGroupField = value;
                    this.RaisePropertyChanged("PolicyGroup");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long UserID {
            get {
                return this.UserIDField;
            }
            set {
                if ((this.UserIDField.Equals(value) != true)) {
                    this.UserIDField = value;
                    this.RaisePropertyChanged("UserID");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ChangedData", Namespace="http://schemas.datacontract.org/2004/07/FCWebService")]
    public partial class ChangedData : FcWebService.EventsBase {
        
        private FcWebService.PV[] ChangedPVField;
        
        private long[] ChangedPlantTreeNodeIDsField;
        
        private FcWebService.PVValue[] ChangedValuesField;
        
        private string[] ClosedSessionIDsField;
        
        private long[] DeletedPEIDsField;
        
        private long[] DeletedPlantTreeNodeIDsField;
        
        private FcWebService.Message[] NewMessagesField;
        
        private FcWebService.PV[] NewPVField;
        
        private System.DateTimeOffset ServerTimeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FcWebService.PV[] ChangedPV {
            get {
                return this.ChangedPVField;
            }
            set {
                if ((object.ReferenceEquals(this.ChangedPVField, value) != true)) {
                    this.ChangedPVField = value;
                    this.RaisePropertyChanged("ChangedPV");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long[] ChangedPlantTreeNodeIDs {
            get {
                return this.ChangedPlantTreeNodeIDsField;
            }
            set {
                if ((object.ReferenceEquals(this.ChangedPlantTreeNodeIDsField, value) != true)) {
                    this.ChangedPlantTreeNodeIDsField = value;
                    this.RaisePropertyChanged("ChangedPlantTreeNodeIDs");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FcWebService.PVValue[] ChangedValues {
            get {
                return this.ChangedValuesField;
            }
            set {
                if ((object.ReferenceEquals(this.ChangedValuesField, value) != true)) {
                    this.ChangedValuesField = value;
                    this.RaisePropertyChanged("ChangedValues");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] ClosedSessionIDs {
            get {
                return this.ClosedSessionIDsField;
            }
            set {
                if ((object.ReferenceEquals(this.ClosedSessionIDsField, value) != true)) {
                    this.ClosedSessionIDsField = value;
                    this.RaisePropertyChanged("ClosedSessionIDs");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long[] DeletedPEIDs {
            get {
                return this.DeletedPEIDsField;
            }
            set {
                if ((object.ReferenceEquals(this.DeletedPEIDsField, value) != true)) {
                    this.DeletedPEIDsField = value;
                    this.RaisePropertyChanged("DeletedPEIDs");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long[] DeletedPlantTreeNodeIDs {
            get {
                return this.DeletedPlantTreeNodeIDsField;
            }
            set {
                if ((object.ReferenceEquals(this.DeletedPlantTreeNodeIDsField, value) != true)) {
                    this.DeletedPlantTreeNodeIDsField = value;
                    this.RaisePropertyChanged("DeletedPlantTreeNodeIDs");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FcWebService.Message[] NewMessages {
            get {
                return this.NewMessagesField;
            }
            set {
                if ((object.ReferenceEquals(this.NewMessagesField, value) != true)) {
                    this.NewMessagesField = value;
                    this.RaisePropertyChanged("NewMessages");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FcWebService.PV[] NewPV {
            get {
                return this.NewPVField;
            }
            set {
                if ((object.ReferenceEquals(this.NewPVField, value) != true)) {
                    this.NewPVField = value;
                    this.RaisePropertyChanged("NewPV");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTimeOffset ServerTime {
            get {
                return this.ServerTimeField;
            }
            set {
                if ((this.ServerTimeField.Equals(value) != true)) {
                    this.ServerTimeField = value;
                    this.RaisePropertyChanged("ServerTime");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EventsBase", Namespace="http://schemas.datacontract.org/2004/07/FCWebService")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.ChangedData))]
    public partial class EventsBase : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long TokenField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long Token {
            get {
                return this.TokenField;
            }
            set {
                if ((this.TokenField.Equals(value) != true)) {
                    this.TokenField = value;
                    this.RaisePropertyChanged("Token");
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
}

#pragma warning restore 1591
