namespace FcWebService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PV_DT", Namespace="http://schemas.datacontract.org/2004/07/FCWebService")]
    public partial class PV_DT : PV {
        
        private DTBinaryFormats BinaryFormatField;
        
        private bool IsUTCTimeField;
        
        private long RTCSyncIntervalField;
        
        private bool SupportsDateField;
        
        private bool SupportsTimeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DTBinaryFormats BinaryFormat {
            get {
                return this.BinaryFormatField;
            }
            set {
                if ((this.BinaryFormatField.Equals(value) != true)) {
                    this.BinaryFormatField = value;
                    this.RaisePropertyChanged("BinaryFormat");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsUTCTime {
            get {
                return this.IsUTCTimeField;
            }
            set {
                if ((this.IsUTCTimeField.Equals(value) != true)) {
                    this.IsUTCTimeField = value;
                    this.RaisePropertyChanged("IsUTCTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long RTCSyncInterval {
            get {
                return this.RTCSyncIntervalField;
            }
            set {
                if ((this.RTCSyncIntervalField.Equals(value) != true)) {
                    this.RTCSyncIntervalField = value;
                    this.RaisePropertyChanged("RTCSyncInterval");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SupportsDate {
            get {
                return this.SupportsDateField;
            }
            set {
                if ((this.SupportsDateField.Equals(value) != true)) {
                    this.SupportsDateField = value;
                    this.RaisePropertyChanged("SupportsDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SupportsTime {
            get {
                return this.SupportsTimeField;
            }
            set {
                if ((this.SupportsTimeField.Equals(value) != true)) {
                    this.SupportsTimeField = value;
                    this.RaisePropertyChanged("SupportsTime");
                }
            }
        }
    }
}
