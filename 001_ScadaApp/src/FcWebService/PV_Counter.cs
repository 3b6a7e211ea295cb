namespace FcWebService
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PV_Counter", Namespace="http://schemas.datacontract.org/2004/07/FCWebService")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PV_BZ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PV_IZ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PV_MP))]
    public class PV_Counter : PV {
        
        private double CurrentValueMaximumField;
        
        private int CurrentValueReferenceTimeField;
        
        private double CurrentValueScaleFactorField;
        
        private string CurrentValueUnitField;
        
        private int DecimalPlacesField;
        
        private int DefaultValueDistributionIntervalField;
        
        private long[] LimitPEIDsField;
        
        private ManualCounterDataAcquisitionModes ManualDataAcquisitionModeField;
        
        private double TickValueField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double CurrentValueMaximum {
            get {
                return this.CurrentValueMaximumField;
            }
            set {
                if ((this.CurrentValueMaximumField.Equals(value) != true)) {
                    this.CurrentValueMaximumField = value;
                    this.RaisePropertyChanged("CurrentValueMaximum");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CurrentValueReferenceTime {
            get {
                return this.CurrentValueReferenceTimeField;
            }
            set {
                if ((this.CurrentValueReferenceTimeField.Equals(value) != true)) {
                    this.CurrentValueReferenceTimeField = value;
                    this.RaisePropertyChanged("CurrentValueReferenceTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double CurrentValueScaleFactor {
            get {
                return this.CurrentValueScaleFactorField;
            }
            set {
                if ((this.CurrentValueScaleFactorField.Equals(value) != true)) {
                    this.CurrentValueScaleFactorField = value;
                    this.RaisePropertyChanged("CurrentValueScaleFactor");
                }
            }
        }
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DecimalPlaces {
            get {
                return this.DecimalPlacesField;
            }
            set {
                if ((this.DecimalPlacesField.Equals(value) != true)) {
                    this.DecimalPlacesField = value;
                    this.RaisePropertyChanged("DecimalPlaces");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DefaultValueDistributionInterval {
            get {
                return this.DefaultValueDistributionIntervalField;
            }
            set {
                if ((this.DefaultValueDistributionIntervalField.Equals(value) != true)) {
                    this.DefaultValueDistributionIntervalField = value;
                    this.RaisePropertyChanged("DefaultValueDistributionInterval");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long[] LimitPEIDs {
            get {
                return this.LimitPEIDsField;
            }
            set {
                if ((object.ReferenceEquals(this.LimitPEIDsField, value) != true)) {
                    this.LimitPEIDsField = value;
                    this.RaisePropertyChanged("LimitPEIDs");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManualCounterDataAcquisitionModes ManualDataAcquisitionMode {
            get {
                return this.ManualDataAcquisitionModeField;
            }
            set {
                if ((this.ManualDataAcquisitionModeField.Equals(value) != true)) {
                    this.ManualDataAcquisitionModeField = value;
                    this.RaisePropertyChanged("ManualDataAcquisitionMode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double TickValue {
            get {
                return this.TickValueField;
            }
            set {
                if ((this.TickValueField.Equals(value) != true)) {
                    this.TickValueField = value;
                    this.RaisePropertyChanged("TickValue");
                }
            }
        }
    }
}
