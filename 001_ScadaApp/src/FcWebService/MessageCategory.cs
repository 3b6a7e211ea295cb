namespace FcWebService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MessageCategory", Namespace="http://schemas.datacontract.org/2004/07/FCWebService")]
    public partial class MessageCategory : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string NameLocalizedField;
        
        private int SeverityField;
        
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
        public int Severity {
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
}
