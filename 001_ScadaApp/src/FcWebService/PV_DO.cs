namespace FcWebService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PV_DO", Namespace="http://schemas.datacontract.org/2004/07/FCWebService")]
    public partial class PV_DO : PV_Digital {
    }
}
