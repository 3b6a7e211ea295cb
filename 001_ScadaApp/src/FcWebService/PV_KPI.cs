namespace FcWebService
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PV_KPI", Namespace="http://schemas.datacontract.org/2004/07/FCWebService")]
    public class PV_KPI : PV_Analog {
        
        private string CalculationExpressionField;
        
        private long[] InputPEIDsField;
        
        private long[] LimitPEIDsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CalculationExpression {
            get {
                return this.CalculationExpressionField;
            }
            set {
                if ((object.ReferenceEquals(this.CalculationExpressionField, value) != true)) {
                    this.CalculationExpressionField = value;
                    this.RaisePropertyChanged("CalculationExpression");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long[] InputPEIDs {
            get {
                return this.InputPEIDsField;
            }
            set {
                if ((object.ReferenceEquals(this.InputPEIDsField, value) != true)) {
                    this.InputPEIDsField = value;
                    this.RaisePropertyChanged("InputPEIDs");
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
    }
}
