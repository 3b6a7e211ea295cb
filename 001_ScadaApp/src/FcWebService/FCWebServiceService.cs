namespace FcWebService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MessageTemplate", Namespace="http://schemas.datacontract.org/2004/07/FCWebService")]
    public class MessageTemplate : object, System.ComponentModel.INotifyPropertyChanged {
        
        private MessageCategory CategoryField;
        
        private long IDField;
        
        private bool IsActivityMessageField;
        
        private bool IsErrorMessageField;
        
        private string NameField;
        
        private string NameLocalizedField;
        
        private short SeverityField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MessageCategory Category {
            get {
                return this.CategoryField;
            }
            set {
                if ((object.ReferenceEquals(this.CategoryField, value) != true)) {
                    this.CategoryField = value;
                    this.RaisePropertyChanged("Category");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsActivityMessage {
            get {
                return this.IsActivityMessageField;
            }
            set {
                if ((this.IsActivityMessageField.Equals(value) != true)) {
                    this.IsActivityMessageField = value;
                    this.RaisePropertyChanged("IsActivityMessage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsErrorMessage {
            get {
                return this.IsErrorMessageField;
            }
            set {
                if ((this.IsErrorMessageField.Equals(value) != true)) {
                    this.IsErrorMessageField = value;
                    this.RaisePropertyChanged("IsErrorMessage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NameLocalized {
            get {
                return this.NameLocalizedField;
            }
            set {
                if ((object.ReferenceEquals(this.NameLocalizedField, value) != true)) {
                    this.NameLocalizedField = value;
                    this.RaisePropertyChanged("NameLocalized");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short Severity {
            get {
                return this.SeverityField;
            }
            set {
                if ((this.SeverityField.Equals(value) != true)) {
                    this.SeverityField = value;
                    this.RaisePropertyChanged("Severity");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PlotterCombination", Namespace="http://schemas.datacontract.org/2004/07/FCWebService")]
    public class PlotterCombination : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Color BackgroundColorField;
        
        private Color GridColorField;
        
        private long IDField;
        
        private PlotterCombinationItem[] ItemsField;
        
        private string NameField;
        
        private string OwnerField;
        
        private long PrimaryAxisPEIDField;
        
        private bool SelfIsOwnerField;
        
        private UserGroup[] SharedUserGroupsField;
        
        private ArchiveResolutions StartupResolutionField;
        
        private TimeRanges StartupTimeSelectionField;
        
        private Color TextColorField;
        
        private bool YAxisAutoScaleField;
        
        private YAxisDisplayModes YAxisDisplayModeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Color BackgroundColor {
            get {
                return this.BackgroundColorField;
            }
            set {
                if ((this.BackgroundColorField.Equals(value) != true)) {
                    this.BackgroundColorField = value;
                    this.RaisePropertyChanged("BackgroundColor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Color GridColor {
            get {
                return this.GridColorField;
            }
            set {
                if ((this.GridColorField.Equals(value) != true)) {
                    this.GridColorField = value;
                    this.RaisePropertyChanged("GridColor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PlotterCombinationItem[] Items {
            get {
                return this.ItemsField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemsField, value) != true)) {
                    this.ItemsField = value;
                    this.RaisePropertyChanged("Items");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Owner {
            get {
                return this.OwnerField;
            }
            set {
                if ((object.ReferenceEquals(this.OwnerField, value) != true)) {
                    this.OwnerField = value;
                    this.RaisePropertyChanged("Owner");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long PrimaryAxisPEID {
            get {
                return this.PrimaryAxisPEIDField;
            }
            set {
                if ((this.PrimaryAxisPEIDField.Equals(value) != true)) {
                    this.PrimaryAxisPEIDField = value;
                    this.RaisePropertyChanged("PrimaryAxisPEID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SelfIsOwner {
            get {
                return this.SelfIsOwnerField;
            }
            set {
                if ((this.SelfIsOwnerField.Equals(value) != true)) {
                    this.SelfIsOwnerField = value;
                    this.RaisePropertyChanged("SelfIsOwner");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UserGroup[] SharedUserGroups {
            get {
                return this.SharedUserGroupsField;
            }
            set {
                if ((object.ReferenceEquals(this.SharedUserGroupsField, value) != true)) {
                    this.SharedUserGroupsField = value;
                    this.RaisePropertyChanged("SharedUserGroups");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ArchiveResolutions StartupResolution {
            get {
                return this.StartupResolutionField;
            }
            set {
                if ((this.StartupResolutionField.Equals(value) != true)) {
                    this.StartupResolutionField = value;
                    this.RaisePropertyChanged("StartupResolution");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TimeRanges StartupTimeSelection {
            get {
                return this.StartupTimeSelectionField;
            }
            set {
                if ((this.StartupTimeSelectionField.Equals(value) != true)) {
                    this.StartupTimeSelectionField = value;
                    this.RaisePropertyChanged("StartupTimeSelection");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Color TextColor {
            get {
                return this.TextColorField;
            }
            set {
                if ((this.TextColorField.Equals(value) != true)) {
                    this.TextColorField = value;
                    this.RaisePropertyChanged("TextColor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool YAxisAutoScale {
            get {
                return this.YAxisAutoScaleField;
            }
            set {
                if ((this.YAxisAutoScaleField.Equals(value) != true)) {
                    this.YAxisAutoScaleField = value;
                    this.RaisePropertyChanged("YAxisAutoScale");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public YAxisDisplayModes YAxisDisplayMode {
            get {
                return this.YAxisDisplayModeField;
            }
            set {
                if ((this.YAxisDisplayModeField.Equals(value) != true)) {
                    this.YAxisDisplayModeField = value;
                    this.RaisePropertyChanged("YAxisDisplayMode");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PlotterCombinationItem", Namespace="http://schemas.datacontract.org/2004/07/FCWebService")]
    public class PlotterCombinationItem : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ChartTypes ChartTypeField;
        
        private Color ColorField;
        
        private long CombinationIDField;
        
        private CounterValueTypes CounterValueTypeField;
        
        private bool DynamicField;
        
        private long IDField;
        
        private double MaxField;
        
        private double MinField;
        
        private long PEIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ChartTypes ChartType {
            get {
                return this.ChartTypeField;
            }
            set {
                if ((this.ChartTypeField.Equals(value) != true)) {
                    this.ChartTypeField = value;
                    this.RaisePropertyChanged("ChartType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Color Color {
            get {
                return this.ColorField;
            }
            set {
                if ((this.ColorField.Equals(value) != true)) {
                    this.ColorField = value;
                    this.RaisePropertyChanged("Color");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long CombinationID {
            get {
                return this.CombinationIDField;
            }
            set {
                if ((this.CombinationIDField.Equals(value) != true)) {
                    this.CombinationIDField = value;
                    this.RaisePropertyChanged("CombinationID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CounterValueTypes CounterValueType {
            get {
                return this.CounterValueTypeField;
            }
            set {
                if ((this.CounterValueTypeField.Equals(value) != true)) {
                    this.CounterValueTypeField = value;
                    this.RaisePropertyChanged("CounterValueType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Dynamic {
            get {
                return this.DynamicField;
            }
            set {
                if ((this.DynamicField.Equals(value) != true)) {
                    this.DynamicField = value;
                    this.RaisePropertyChanged("Dynamic");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Max {
            get {
                return this.MaxField;
            }
            set {
                if ((this.MaxField.Equals(value) != true)) {
                    this.MaxField = value;
                    this.RaisePropertyChanged("Max");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Min {
            get {
                return this.MinField;
            }
            set {
                if ((this.MinField.Equals(value) != true)) {
                    this.MinField = value;
                    this.RaisePropertyChanged("Min");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="FreeAttribute", Namespace="http://schemas.datacontract.org/2004/07/FCWebService")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MessageStateFilter))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FreeAttributeTreeValue[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FreeAttributeTreeValue))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FreeAttributeEnumValue[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FreeAttributeEnumValue))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DataSourceHistory[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DataSourceHistory))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MeteringPointDataSourceTypes))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PV))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PVTypes))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PV_Analog))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AnalogNumberFormat))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PV_AI))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PV_AO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PV_HW))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PV_Counter))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ManualCounterDataAcquisitionModes))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PV_BZ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PV_IZ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(OnlineCounterValueMode))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PV_MP))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PV_Digital))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PV_DI))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PV_DO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PV_GW))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GWModes))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PV_String))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PV_MS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PV_SI))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PV_SO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PV_KPI))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PV_SYS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PV_DT))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DTBinaryFormats))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Tariff[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Tariff))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TariffCosts[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TariffCosts))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ArchiveResolutions))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GroupItemValues[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GroupItemValues))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PVValue[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PVValue))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(User[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(User))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UserGroup[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UserGroup))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(NameValuePair[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(NameValuePair))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PVTypes[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MaintenanceMachine[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MaintenanceMachine))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MaintenanceItem[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MaintenanceItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MaintenanceAttachment[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MaintenanceAttachment))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AttachmentTypes))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MaintenanceItemTypes))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WarningStates))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MaintenanceHistoryEntry))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MaintenanceHistoryEntry[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SchedulerTask[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SchedulerTask))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SchedulerTaskTypes))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SchedulerTrigger[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SchedulerTrigger))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SchedulerRepeatPatterns))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SchedulerTaskExecutionTimePeriod[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SchedulerTaskExecutionTimePeriod))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TimePeriod))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TimePeriod[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeviceType[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeviceType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeviceStatusCodeMapping[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeviceStatusCodeMapping))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PVWithValues[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PVWithValues))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AggregateFunctions))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PVNote[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PVNote))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AcknowledgeStates))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MessageDirections))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MessageStatisticsEntry[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MessageStatisticsEntry))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MessageCategory[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MessageCategory))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MessageTemplate))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MessageTemplate[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PlotterCombination))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PlotterCombinationItem[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PlotterCombinationItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ChartTypes))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CounterValueTypes))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TimeRanges))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(YAxisDisplayModes))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PlotterCombination[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FreeAttribute[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FreeAttributeValueTypes))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FreeAttributeGeoCoordinateValue))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FreeAttributeValue[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FreeAttributeValue))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AccessPermissionObjectTypes))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AccessPermissionPolicyGroups))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AccessPermission))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ChangedData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EventsBase))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PV[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PlantTreeNode))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PlantTreeNode[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ConnectionStates))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RemoteControlTypes))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SyncModes))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SyncDataSourceTypes))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PVArchivingSettings[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PVArchivingSettings))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AggregateFunctions[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ArchiveModes))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PV_GW[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(long[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(string[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(object[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(float[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.DateTimeOffset))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Color))]
    public class FreeAttribute : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string DescriptionLocalizedField;
        
        private long IDField;
        
        private bool IsInternalField;
        
        private bool IsPVFilterField;
        
        private bool IsPVSelectionTreeField;
        
        private string NameField;
        
        private string NameLocalizedField;
        
        private object[] SupportedValuesField;
        
        private FreeAttributeValueTypes TypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DescriptionLocalized {
            get {
                return this.DescriptionLocalizedField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionLocalizedField, value) != true)) {
                    this.DescriptionLocalizedField = value;
                    this.RaisePropertyChanged("DescriptionLocalized");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsInternal {
            get {
                return this.IsInternalField;
            }
            set {
                if ((this.IsInternalField.Equals(value) != true)) {
                    this.IsInternalField = value;
                    this.RaisePropertyChanged("IsInternal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsPVFilter {
            get {
                return this.IsPVFilterField;
            }
            set {
                if ((this.IsPVFilterField.Equals(value) != true)) {
                    this.IsPVFilterField = value;
                    this.RaisePropertyChanged("IsPVFilter");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsPVSelectionTree {
            get {
                return this.IsPVSelectionTreeField;
            }
            set {
                if ((this.IsPVSelectionTreeField.Equals(value) != true)) {
                    this.IsPVSelectionTreeField = value;
                    this.RaisePropertyChanged("IsPVSelectionTree");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NameLocalized {
            get {
                return this.NameLocalizedField;
            }
            set {
                if ((object.ReferenceEquals(this.NameLocalizedField, value) != true)) {
                    this.NameLocalizedField = value;
                    this.RaisePropertyChanged("NameLocalized");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public object[] SupportedValues {
            get {
                return this.SupportedValuesField;
            }
            set {
                if ((object.ReferenceEquals(this.SupportedValuesField, value) != true)) {
                    this.SupportedValuesField = value;
                    this.RaisePropertyChanged("SupportedValues");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FreeAttributeValueTypes Type {
            get {
                return this.TypeField;
            }
            set {
                if ((this.TypeField.Equals(value) != true)) {
                    this.TypeField = value;
                    this.RaisePropertyChanged("Type");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="FreeAttributeGeoCoordinateValue", Namespace="http://schemas.datacontract.org/2004/07/FCWebService")]
    public class FreeAttributeGeoCoordinateValue : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long FreeAttributeIDField;
        
        private double LatitudeField;
        
        private double LongitudeField;
        
        private string TextField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Latitude {
            get {
                return this.LatitudeField;
            }
            set {
                if ((this.LatitudeField.Equals(value) != true)) {
                    this.LatitudeField = value;
                    this.RaisePropertyChanged("Latitude");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Longitude {
            get {
                return this.LongitudeField;
            }
            set {
                if ((this.LongitudeField.Equals(value) != true)) {
                    this.LongitudeField = value;
                    this.RaisePropertyChanged("Longitude");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Text {
            get {
                return this.TextField;
            }
            set {
                if ((object.ReferenceEquals(this.TextField, value) != true)) {
                    this.TextField = value;
                    this.RaisePropertyChanged("Text");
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
