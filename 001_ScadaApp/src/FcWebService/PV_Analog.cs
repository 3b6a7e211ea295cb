namespace FcWebService
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PV_Analog", Namespace="http://schemas.datacontract.org/2004/07/FCWebService")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PV_AI))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PV_AO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PV_HW))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PV_KPI))]
    public class PV_Analog : PV {
        
        private int DecimalPlacesField;
        
        private double MaximumField;
        
        private double MinimumField;
        
        private AnalogNumberFormat NumberFormatField;
        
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
        public double Maximum {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Minimum {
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
        public AnalogNumberFormat NumberFormat {
            get {
                return this.NumberFormatField;
            }
            set {
                if ((this.NumberFormatField.Equals(value) != true)) {
                    this.NumberFormatField = value;
                    this.RaisePropertyChanged("NumberFormat");
                }
            }
        }
    }
}
