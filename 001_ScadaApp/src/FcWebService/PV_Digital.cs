namespace FcWebService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PV_Digital", Namespace="http://schemas.datacontract.org/2004/07/FCWebService")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PV_DI))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PV_DO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PV_GW))]
    public partial class PV_Digital : PV {
        
        private string Signal0LocalizedField;
        
        private string Signal1LocalizedField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Signal0Localized {
            get {
                return this.Signal0LocalizedField;
            }
            set {
                if ((object.ReferenceEquals(this.Signal0LocalizedField, value) != true)) {
                    this.Signal0LocalizedField = value;
                    this.RaisePropertyChanged("Signal0Localized");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Signal1Localized {
            get {
                return this.Signal1LocalizedField;
            }
            set {
                if ((object.ReferenceEquals(this.Signal1LocalizedField, value) != true)) {
                    this.Signal1LocalizedField = value;
                    this.RaisePropertyChanged("Signal1Localized");
                }
            }
        }
    }
}
