namespace FcWebService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Tariff", Namespace="http://schemas.datacontract.org/2004/07/FCWebService")]
    public partial class Tariff : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string CurrencyField;
        
        private double CurrentPricePerUomField;
        
        private long EventIDField;
        
        private bool HasNTSwitchingField;
        
        private long IDField;
        
        private string NameField;
        
        private string UomField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Currency {
            get {
                return this.CurrencyField;
            }
            set {
                if ((object.ReferenceEquals(this.CurrencyField, value) != true)) {
                    this.CurrencyField = value;
                    this.RaisePropertyChanged("Currency");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasNTSwitching {
            get {
                return this.HasNTSwitchingField;
            }
            set {
                if ((this.HasNTSwitchingField.Equals(value) != true)) {
                    this.HasNTSwitchingField = value;
                    this.RaisePropertyChanged("HasNTSwitching");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
