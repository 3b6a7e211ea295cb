namespace FcWebService
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "PV_AI", Namespace = "http://schemas.datacontract.org/2004/07/FCWebService")]
    public class PV_AI : PV_Analog
    {

        private long[] LimitPEIDsField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public long[] LimitPEIDs
        {
            get
            {
                return this.LimitPEIDsField;
            }
            set
            {
                if ((object.ReferenceEquals(this.LimitPEIDsField, value) != true))
                {
                    this.LimitPEIDsField = value;
                    this.RaisePropertyChanged("LimitPEIDs");
                }
            }
        }
    }
}
