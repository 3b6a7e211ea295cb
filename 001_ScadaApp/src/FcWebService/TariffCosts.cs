namespace FcWebService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TariffCosts", Namespace="http://schemas.datacontract.org/2004/07/FCWebService")]
    public partial class TariffCosts : object, System.ComponentModel.INotifyPropertyChanged {
        
        private double CostsHTField;
        
        private double CostsNTField;
        
        private System.DateTimeOffset EndDateField;
        
        private string EndDateLocal_AsStringField;
        
        private string EndDateUTC_AsStringField;
        
        private double ServiceCostsField;
        
        private System.DateTimeOffset StartDateField;
        
        private string StartDateLocal_AsStringField;
        
        private string StartDateUTC_AsStringField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double CostsHT {
            get {
                return this.CostsHTField;
            }
            set {
                if ((this.CostsHTField.Equals(value) != true)) {
                    this.CostsHTField = value;
                    this.RaisePropertyChanged("CostsHT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double CostsNT {
            get {
                return this.CostsNTField;
            }
            set {
                if ((this.CostsNTField.Equals(value) != true)) {
                    this.CostsNTField = value;
                    this.RaisePropertyChanged("CostsNT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTimeOffset EndDate {
            get {
                return this.EndDateField;
            }
            set {
                if ((this.EndDateField.Equals(value) != true)) {
                    this.EndDateField = value;
                    this.RaisePropertyChanged("EndDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EndDateLocal_AsString {
            get {
                return this.EndDateLocal_AsStringField;
            }
            set {
                if ((object.ReferenceEquals(this.EndDateLocal_AsStringField, value) != true)) {
                    this.EndDateLocal_AsStringField = value;
                    this.RaisePropertyChanged("EndDateLocal_AsString");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EndDateUTC_AsString {
            get {
                return this.EndDateUTC_AsStringField;
            }
            set {
                if ((object.ReferenceEquals(this.EndDateUTC_AsStringField, value) != true)) {
                    this.EndDateUTC_AsStringField = value;
                    this.RaisePropertyChanged("EndDateUTC_AsString");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double ServiceCosts {
            get {
                return this.ServiceCostsField;
            }
            set {
                if ((this.ServiceCostsField.Equals(value) != true)) {
                    this.ServiceCostsField = value;
                    this.RaisePropertyChanged("ServiceCosts");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTimeOffset StartDate {
            get {
                return this.StartDateField;
            }
            set {
                if ((this.StartDateField.Equals(value) != true)) {
                    this.StartDateField = value;
                    this.RaisePropertyChanged("StartDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StartDateLocal_AsString {
            get {
                return this.StartDateLocal_AsStringField;
            }
            set {
                if ((object.ReferenceEquals(this.StartDateLocal_AsStringField, value) != true)) {
                    this.StartDateLocal_AsStringField = value;
                    this.RaisePropertyChanged("StartDateLocal_AsString");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StartDateUTC_AsString {
            get {
                return this.StartDateUTC_AsStringField;
            }
            set {
                if ((object.ReferenceEquals(this.StartDateUTC_AsStringField, value) != true)) {
                    this.StartDateUTC_AsStringField = value;
                    this.RaisePropertyChanged("StartDateUTC_AsString");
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
