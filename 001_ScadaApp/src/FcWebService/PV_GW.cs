namespace FcWebService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PV_GW", Namespace="http://schemas.datacontract.org/2004/07/FCWebService")]
    public partial class PV_GW : PV_Digital {
        
        private bool DirectionOverField;
        
        private string LimitUnitField;
        
        private double LimitValueField;
        
        private GWModes ModeField;
        
        private PV SourceField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DirectionOver {
            get {
                return this.DirectionOverField;
            }
            set {
                if ((this.DirectionOverField.Equals(value) != true)) {
                    this.DirectionOverField = value;
                    this.RaisePropertyChanged("DirectionOver");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LimitUnit {
            get {
                return this.LimitUnitField;
            }
            set {
                if ((object.ReferenceEquals(this.LimitUnitField, value) != true)) {
                    this.LimitUnitField = value;
                    this.RaisePropertyChanged("LimitUnit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double LimitValue {
            get {
                return this.LimitValueField;
            }
            set {
                if ((this.LimitValueField.Equals(value) != true)) {
                    this.LimitValueField = value;
                    this.RaisePropertyChanged("LimitValue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GWModes Mode {
            get {
                return this.ModeField;
            }
            set {
                if ((this.ModeField.Equals(value) != true)) {
                    this.ModeField = value;
                    this.RaisePropertyChanged("Mode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PV Source {
            get {
                return this.SourceField;
            }
            set {
                if ((object.ReferenceEquals(this.SourceField, value) != true)) {
                    this.SourceField = value;
                    this.RaisePropertyChanged("Source");
                }
            }
        }
    }
}
