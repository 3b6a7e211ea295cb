namespace FcWebService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PV_DI", Namespace="http://schemas.datacontract.org/2004/07/FCWebService")]
    public partial class PV_DI : PV_Digital {
        
        private string ProcessImageFileNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProcessImageFileName {
            get {
                return this.ProcessImageFileNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ProcessImageFileNameField, value) != true)) {
                    this.ProcessImageFileNameField = value;
                    this.RaisePropertyChanged("ProcessImageFileName");
                }
            }
        }
    }
}
