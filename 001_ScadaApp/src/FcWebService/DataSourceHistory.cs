using System.ComponentModel;

namespace FcWebService
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DataSourceHistory", Namespace="http://schemas.datacontract.org/2004/07/FCWebService")]
    public class DataSourceHistory : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string CalculationExpressionField;
        
        private double FactorField;
        
        private MeteringPointDataSourceTypes MeteringPointDataSourceTypeField;
        
        private int MeteringPointIDField;
        
        private PV SourcePVField;
        
        private System.DateTimeOffset ValidSinceField;
        
        private System.DateTimeOffset ValidUntilField;
        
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
        public double Factor {
            get {
                return this.FactorField;
            }
            set {
                if ((this.FactorField.Equals(value) != true)) {
                    this.FactorField = value;
                    this.RaisePropertyChanged("Factor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MeteringPointDataSourceTypes MeteringPointDataSourceType {
            get {
                return this.MeteringPointDataSourceTypeField;
            }
            set {
                if ((this.MeteringPointDataSourceTypeField.Equals(value) != true)) {
                    this.MeteringPointDataSourceTypeField = value;
                    this.RaisePropertyChanged("MeteringPointDataSourceType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MeteringPointID {
            get {
                return this.MeteringPointIDField;
            }
            set {
                if ((this.MeteringPointIDField.Equals(value) != true)) {
                    this.MeteringPointIDField = value;
                    this.RaisePropertyChanged("MeteringPointID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PV SourcePV {
            get {
                return this.SourcePVField;
            }
            set {
                if ((object.ReferenceEquals(this.SourcePVField, value) != true)) {
                    this.SourcePVField = value;
                    this.RaisePropertyChanged("SourcePV");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTimeOffset ValidSince {
            get {
                return this.ValidSinceField;
            }
            set {
                if ((this.ValidSinceField.Equals(value) != true)) {
                    this.ValidSinceField = value;
                    this.RaisePropertyChanged("ValidSince");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTimeOffset ValidUntil {
            get {
                return this.ValidUntilField;
            }
            set {
                if ((this.ValidUntilField.Equals(value) != true)) {
                    this.ValidUntilField = value;
                    this.RaisePropertyChanged("ValidUntil");
                }
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
