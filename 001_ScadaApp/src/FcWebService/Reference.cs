/*
 * Defines the data shapes exchanged with the FCWebService endpoint under the
 * DataContractSerializer: a process-value reading (PVValue), a user account (User) and a user
 * group (UserGroup). Each class keeps its state in private backing fields and exposes it through
 * properties marked as data members. Each setter stores the new value and raises PropertyChanged
 * only when the value differs from the stored one, so bound views refresh without redundant
 * notifications. The serializer reads and writes through those properties, so deserializing a
 * message runs the same setters, but a fresh instance has no subscribers yet, so those events
 * reach no one.
 */
namespace FcWebService {
    
    
    // DebuggerStepThrough makes the debugger step over these accessors. The KnownType list lets
    // the serializer accept these types where the declared member type is more general, most
    // visibly in Value, which is declared as object. A payload carrying a float[] or a
    // DateTimeOffset there deserializes only because that type is listed here. Removing an entry
    // makes such a message fail with a serialization error. The DataContract Name and Namespace
    // fix the XML names, so renaming the C# class leaves the wire contract unchanged.
    [System.Diagnostics.DebuggerStepThrough()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PVValue", Namespace="http://schemas.datacontract.org/2004/07/FCWebService")]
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
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FcWebService.FreeAttributeValue))]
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
    public class PVValue : object, System.ComponentModel.INotifyPropertyChanged {
        
        // Nullable so that a missing current value stays distinct from a reading of 0; a null here
        // is written as an explicit nil element rather than being omitted, because
        // EmitDefaultValue is left at its default.
        private System.Nullable<double> CurrentValueField;
        
        private string CurrentValueAsStringField;
        
        private string CurrentValueUnitField;
        
        private bool IsErrorField;
        
        private bool IsOverrideField;
        
        private bool IsValidField;
        
        private System.Nullable<double> MaximumField;
        
        private string MaximumAsStringField;
        
        private System.Nullable<double> MeterReadingField;
        
        private string MeterReadingAsStringField;
        
        private string MeterReadingUnitField;
        
        private System.Nullable<double> MinimumField;
        
        private string MinimumAsStringField;
        
        private short OPCQualityField;
        
        private string OPCStatusAsStringField;
        
        // A plain long whose default is 0; see the PEID property for how that default is treated
        // on the wire.
        private long PEIDField;
        
        // Unset DateTimeOffset fields hold the type's minimum value at offset zero rather than
        // null, so a receiver cannot tell "not set" from that value except by comparing against
        // it.
        private System.DateTimeOffset PeriodEndDataLocalField;
        
        private System.DateTimeOffset PeriodStartDataLocalField;
        
        private string TagField;
        
        private System.DateTimeOffset TimestampField;
        
        private string TimestampLocal_AsStringField;
        
        private string TimestampUTC_AsStringField;
        
        // Holds whatever runtime type the payload declares; that type must be a primitive or
        // appear in the KnownType list on the class, or reading the message fails.
        private object ValueField;
        
        private string ValueAsStringField;
        
        private string ValueUnitField;
        
        // Nullable<double>.Equals treats two nulls as equal and compares present values with
        // double.Equals, which counts NaN as equal to NaN. So assigning null over null, or NaN
        // over NaN, neither stores nor notifies, while assigning 3.5 over null stores the value
        // and raises PropertyChanged.
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> CurrentValue {
            get {
                return this.CurrentValueField;
            }
            set {
                if ((this.CurrentValueField.Equals(value) != true)) {
                    this.CurrentValueField = value;
                    this.RaisePropertyChanged("CurrentValue");
                }
            }
        }
        
        // Strings are compared by reference, not by content. Assigning a separately built "12.5"
        // over a stored "12.5" replaces the field and raises PropertyChanged; only re-assigning
        // the very same instance is skipped. Handlers can therefore receive a notification whose
        // value reads the same as before.
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CurrentValueAsString {
            get {
                return this.CurrentValueAsStringField;
            }
            set {
                if ((object.ReferenceEquals(this.CurrentValueAsStringField, value) != true)) {
                    this.CurrentValueAsStringField = value;
                    this.RaisePropertyChanged("CurrentValueAsString");
                }
            }
        }
        
        // Null and null are the same reference, so clearing an already-null unit raises nothing.
        // Going from null to an empty string does raise, since the two are different references.
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CurrentValueUnit {
            get {
                return this.CurrentValueUnitField;
            }
            set {
                if ((object.ReferenceEquals(this.CurrentValueUnitField, value) != true)) {
                    this.CurrentValueUnitField = value;
                    this.RaisePropertyChanged("CurrentValueUnit");
                }
            }
        }
        
        // The field starts as false, so assigning false to a fresh instance stores nothing and
        // raises nothing; only the first true produces an event, and a later false produces
        // another.
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsError {
            get {
                return this.IsErrorField;
            }
            set {
                if ((this.IsErrorField.Equals(value) != true)) {
                    this.IsErrorField = value;
                    this.RaisePropertyChanged("IsError");
                }
            }
        }
        
        // EmitDefaultValue is left at true for these flags, so a false value is written explicitly
        // into the message rather than left for the receiver to assume.
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsOverride {
            get {
                return this.IsOverrideField;
            }
            set {
                if ((this.IsOverrideField.Equals(value) != true)) {
                    this.IsOverrideField = value;
                    this.RaisePropertyChanged("IsOverride");
                }
            }
        }
        
        // The three flags are independent members, and nothing in this class keeps them consistent
        // with each other: IsValid and IsError can both be true if that is what is assigned or
        // received.
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsValid {
            get {
                return this.IsValidField;
            }
            set {
                if ((this.IsValidField.Equals(value) != true)) {
                    this.IsValidField = value;
                    this.RaisePropertyChanged("IsValid");
                }
            }
        }
        
        // As in every setter here, the field is stored before the event is raised, so a handler
        // reading Maximum inside PropertyChanged already sees the new value.
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Maximum {
            get {
                return this.MaximumField;
            }
            set {
                if ((this.MaximumField.Equals(value) != true)) {
                    this.MaximumField = value;
                    this.RaisePropertyChanged("Maximum");
                }
            }
        }
        
        // The numeric and text forms are separate fields with no link in this class. Setting
        // Maximum does not update MaximumAsString, so a caller that changes one must also set the
        // other to keep a display consistent.
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MaximumAsString {
            get {
                return this.MaximumAsStringField;
            }
            set {
                if ((object.ReferenceEquals(this.MaximumAsStringField, value) != true)) {
                    this.MaximumAsStringField = value;
                    this.RaisePropertyChanged("MaximumAsString");
                }
            }
        }
        
        // The same nullable comparison as CurrentValue applies: 0.0 over null counts as a change
        // because HasValue differs, while 0.0 over 0.0 is skipped.
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> MeterReading {
            get {
                return this.MeterReadingField;
            }
            set {
                if ((this.MeterReadingField.Equals(value) != true)) {
                    this.MeterReadingField = value;
                    this.RaisePropertyChanged("MeterReading");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MeterReadingAsString {
            get {
                return this.MeterReadingAsStringField;
            }
            set {
                if ((object.ReferenceEquals(this.MeterReadingAsStringField, value) != true)) {
                    this.MeterReadingAsStringField = value;
                    this.RaisePropertyChanged("MeterReadingAsString");
                }
            }
        }
        
        // This unit text is stored apart from CurrentValueUnit and ValueUnit; setting one leaves
        // the others untouched.
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MeterReadingUnit {
            get {
                return this.MeterReadingUnitField;
            }
            set {
                if ((object.ReferenceEquals(this.MeterReadingUnitField, value) != true)) {
                    this.MeterReadingUnitField = value;
                    this.RaisePropertyChanged("MeterReadingUnit");
                }
            }
        }
        
        // No ordering between Minimum and Maximum is enforced here; a Minimum greater than Maximum
        // is stored as given.
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Minimum {
            get {
                return this.MinimumField;
            }
            set {
                if ((this.MinimumField.Equals(value) != true)) {
                    this.MinimumField = value;
                    this.RaisePropertyChanged("Minimum");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MinimumAsString {
            get {
                return this.MinimumAsStringField;
            }
            set {
                if ((object.ReferenceEquals(this.MinimumAsStringField, value) != true)) {
                    this.MinimumAsStringField = value;
                    this.RaisePropertyChanged("MinimumAsString");
                }
            }
        }
        
        // A signed 16-bit value compared with Int16.Equals. The field starts at 0, so assigning 0
        // first raises nothing, and repeating any number is a no-op.
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short OPCQuality {
            get {
                return this.OPCQualityField;
            }
            set {
                if ((this.OPCQualityField.Equals(value) != true)) {
                    this.OPCQualityField = value;
                    this.RaisePropertyChanged("OPCQuality");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OPCStatusAsString {
            get {
                return this.OPCStatusAsStringField;
            }
            set {
                if ((object.ReferenceEquals(this.OPCStatusAsStringField, value) != true)) {
                    this.OPCStatusAsStringField = value;
                    this.RaisePropertyChanged("OPCStatusAsString");
                }
            }
        }
        
        // With EmitDefaultValue false, a PEID of 0 is left out of the serialized message entirely.
        // On reading, a missing element leaves the field at 0, so a value of 0 and an absent
        // element cannot be told apart.
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
        
        // DateTimeOffset.Equals compares the UTC instant and ignores the offset. Assigning 12:00
        // +02:00 over a stored 10:00 +00:00 is therefore treated as no change: the field keeps the
        // old offset and no event fires. Only a different instant replaces the stored value.
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTimeOffset PeriodEndDataLocal {
            get {
                return this.PeriodEndDataLocalField;
            }
            set {
                if ((this.PeriodEndDataLocalField.Equals(value) != true)) {
                    this.PeriodEndDataLocalField = value;
                    this.RaisePropertyChanged("PeriodEndDataLocal");
                }
            }
        }
        
        // Unlike PEID and Tag, this member is still written when it holds the unset minimum value,
        // because EmitDefaultValue is not turned off for it.
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTimeOffset PeriodStartDataLocal {
            get {
                return this.PeriodStartDataLocalField;
            }
            set {
                if ((this.PeriodStartDataLocalField.Equals(value) != true)) {
                    this.PeriodStartDataLocalField = value;
                    this.RaisePropertyChanged("PeriodStartDataLocal");
                }
            }
        }
        
        // With EmitDefaultValue false, only a null Tag is omitted from the message. An empty
        // string is not the default for string, so it is written out and read back as empty rather
        // than null.
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Tag {
            get {
                return this.TagField;
            }
            set {
                if ((object.ReferenceEquals(this.TagField, value) != true)) {
                    this.TagField = value;
                    this.RaisePropertyChanged("Tag");
                }
            }
        }
        
        // The offset rule described for PeriodEndDataLocal applies here too. Assigning Timestamp
        // leaves TimestampLocal_AsString and TimestampUTC_AsString unchanged, since those are
        // stored separately and must be set on their own.
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTimeOffset Timestamp {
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
        
        // Text is kept exactly as assigned or received; nothing in this class derives it from
        // Timestamp or checks that the two agree.
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TimestampLocal_AsString {
            get {
                return this.TimestampLocal_AsStringField;
            }
            set {
                if ((object.ReferenceEquals(this.TimestampLocal_AsStringField, value) != true)) {
                    this.TimestampLocal_AsStringField = value;
                    this.RaisePropertyChanged("TimestampLocal_AsString");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TimestampUTC_AsString {
            get {
                return this.TimestampUTC_AsStringField;
            }
            set {
                if ((object.ReferenceEquals(this.TimestampUTC_AsStringField, value) != true)) {
                    this.TimestampUTC_AsStringField = value;
                    this.RaisePropertyChanged("TimestampUTC_AsString");
                }
            }
        }
        
        // Value is compared by reference, and boxed numbers are new objects on each assignment.
        // Assigning 5 twice boxes two separate instances, so both assignments store and raise
        // PropertyChanged; only an identical reference is skipped.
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
        
        // Not derived from Value: a caller that replaces Value must set ValueAsString itself, or
        // the two will describe different readings.
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ValueAsString {
            get {
                return this.ValueAsStringField;
            }
            set {
                if ((object.ReferenceEquals(this.ValueAsStringField, value) != true)) {
                    this.ValueAsStringField = value;
                    this.RaisePropertyChanged("ValueAsString");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ValueUnit {
            get {
                return this.ValueUnitField;
            }
            set {
                if ((object.ReferenceEquals(this.ValueUnitField, value) != true)) {
                    this.ValueUnitField = value;
                    this.RaisePropertyChanged("ValueUnit");
                }
            }
        }

        // Handlers run synchronously on whichever thread executes the setter, so a handler that
        // touches UI state depends on the caller setting properties from a thread where that is
        // allowed.
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        // Copies the delegate to a local before the null check, so a handler removed on another
        // thread between the check and the call cannot leave a null to invoke; with no subscribers
        // the call does nothing. The property name is passed as a literal, so renaming a property
        // without changing its string leaves listeners waiting for the old name.
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// The same wire-contract rules as PVValue apply. User lists no known types because its members
    /// are strings and a long, which the serializer handles without extra declarations.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="User", Namespace="http://schemas.datacontract.org/2004/07/FCWebService")]
    public class User : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string DescriptionField;
        
        private string FullNameField;
        
        private string HomepageField;
        
        /// <summary>
        /// A plain long starting at 0; unlike PEID, it is always written, so an ID of 0 is sent
        /// explicitly.
        /// </summary>
        private long IDField;
        
        private string LanguageField;
        
        private string NameField;
        
        private string SessionIDField;
        
        private string VisualizationMenuField;
        
        /// <summary>
        /// No data member sets an Order, so the serializer emits members alphabetically by name.
        /// Adding or renaming a property changes where its element appears in the XML, which a
        /// strict receiver may reject.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FullName {
            get {
                return this.FullNameField;
            }
            set {
                if ((object.ReferenceEquals(this.FullNameField, value) != true)) {
                    this.FullNameField = value;
                    this.RaisePropertyChanged("FullName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Homepage {
            get {
                return this.HomepageField;
            }
            set {
                if ((object.ReferenceEquals(this.HomepageField, value) != true)) {
                    this.HomepageField = value;
                    this.RaisePropertyChanged("Homepage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long ID {
            get {
                return this.IDField;
            }
            set {
                // Int64.Equals compares by value, so assigning the same ID again, even from a
                // newly read response, is skipped without an event.
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Language {
            get {
                return this.LanguageField;
            }
            set {
                if ((object.ReferenceEquals(this.LanguageField, value) != true)) {
                    this.LanguageField = value;
                    this.RaisePropertyChanged("Language");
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
        
        /// <summary>
        /// Compared by reference like the other strings, so assigning an equal text taken from a
        /// new response stores it and raises PropertyChanged again.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SessionID {
            get {
                return this.SessionIDField;
            }
            set {
                if ((object.ReferenceEquals(this.SessionIDField, value) != true)) {
                    this.SessionIDField = value;
                    this.RaisePropertyChanged("SessionID");
                }
            }
        }
        
        /// <summary>
        /// An opaque string in this class; it is stored and raised like the other text members,
        /// with no parsing or checking here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VisualizationMenu {
            get {
                return this.VisualizationMenuField;
            }
            set {
                if ((object.ReferenceEquals(this.VisualizationMenuField, value) != true)) {
                    this.VisualizationMenuField = value;
                    this.RaisePropertyChanged("VisualizationMenu");
                }
            }
        }

        /// <summary>
        /// Each class carries its own copy of this event and helper rather than sharing a base
        /// type, so a change to the notification logic must be made in all three classes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Declares Description, ID and Name under the same member names as User, yet it is a separate
    /// contract under its own Name, so the two cannot stand in for each other on the wire.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UserGroup", Namespace="http://schemas.datacontract.org/2004/07/FCWebService")]
    public class UserGroup : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string DescriptionField;
        
        private long IDField;
        
        private string NameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long ID {
            get {
                return this.IDField;
            }
            set {
                // Value comparison on the long: assigning the same ID again raises nothing, and a
                // fresh instance assigned 0 raises nothing either.
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                // Reference comparison again: a group name equal in content but read from a
                // different response still counts as a change and notifies.
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Same local-copy pattern as in User and PVValue: a handler removed on another thread
        /// between the null check and the call cannot cause a null invocation.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
