namespace FcWebService
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "PV_IZ", Namespace = "http://schemas.datacontract.org/2004/07/FCWebService")]
    public class PV_IZ : PV_Counter
    {

        private OnlineCounterValueMode OnlineValueModeField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public OnlineCounterValueMode OnlineValueMode
        {
            get
            {
                return this.OnlineValueModeField;
            }
            set
            {
                if ((this.OnlineValueModeField.Equals(value) != true))
                {
                    this.OnlineValueModeField = value;
                    this.RaisePropertyChanged("OnlineValueMode");
                }
            }
        }
    }
}
