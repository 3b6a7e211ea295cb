namespace FcWebService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PV_SI", Namespace="http://schemas.datacontract.org/2004/07/FCWebService")]
    public partial class PV_SI : PV_String {
        
        private int DeviceTypeIDField;
        
        private string StatusCodeMappingNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DeviceTypeID {
            get {
                return this.DeviceTypeIDField;
            }
            set {
                if ((this.DeviceTypeIDField.Equals(value) != true)) {
                    this.DeviceTypeIDField = value;
                    this.RaisePropertyChanged("DeviceTypeID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StatusCodeMappingName {
            get {
                return this.StatusCodeMappingNameField;
            }
            set {
                if ((object.ReferenceEquals(this.StatusCodeMappingNameField, value) != true)) {
                    this.StatusCodeMappingNameField = value;
                    this.RaisePropertyChanged("StatusCodeMappingName");
                }
            }
        }
    }
}
