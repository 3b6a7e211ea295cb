namespace FcWebService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PV_String", Namespace="http://schemas.datacontract.org/2004/07/FCWebService")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PV_MS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PV_SI))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PV_SO))]
    public partial class PV_String : PV {
    }
}
