// Second copies of six data contracts of Reference.ServiceContract.cs, as they stood there; each
// class is built from its other file (FreeAttributeEnumValue.cs, Reference.AccessPermission.cs,
// FreeAttributeTreeValue.cs, DataSourceHistory.cs, Reference.Enums.cs, Tariff.cs), so
// FcWebService.csproj leaves this file out.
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
