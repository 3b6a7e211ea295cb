using System.ComponentModel;

namespace FcWebService
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PV", Namespace="http://schemas.datacontract.org/2004/07/FCWebService")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PV_Analog))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PV_AI))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PV_AO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PV_HW))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PV_KPI))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PV_Counter))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PV_BZ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PV_IZ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PV_MP))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PV_Digital))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PV_DI))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PV_DO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PV_GW))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PV_String))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PV_MS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PV_SI))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PV_SO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PV_SYS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PV_DT))]
    public class PV : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string CommentField;
        
        private long MessageTemplateIDField;
        
        private string OPCItemIDField;
        
        private string OPCServerNameField;
        
        private long PEIDField;
        
        private PVTypes PVTypeField;
        
        private string PlantLocalizedField;
        
        private long PlantTreeNodeIDField;
        
        private string SignalLocalizedField;
        
        private bool SignalTestPassedField;
        
        private System.DateTimeOffset SignalTestPassedTimestampField;
        
        private string TagField;
        
        private string UnitField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Comment {
            get {
                return this.CommentField;
            }
            set {
                if ((object.ReferenceEquals(this.CommentField, value) != true)) {
                    this.CommentField = value;
                    this.RaisePropertyChanged("Comment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long MessageTemplateID {
            get {
                return this.MessageTemplateIDField;
            }
            set {
                if ((this.MessageTemplateIDField.Equals(value) != true)) {
                    this.MessageTemplateIDField = value;
                    this.RaisePropertyChanged("MessageTemplateID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OPCItemID {
            get {
                return this.OPCItemIDField;
            }
            set {
                if ((object.ReferenceEquals(this.OPCItemIDField, value) != true)) {
                    this.OPCItemIDField = value;
                    this.RaisePropertyChanged("OPCItemID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OPCServerName {
            get {
                return this.OPCServerNameField;
            }
            set {
                if ((object.ReferenceEquals(this.OPCServerNameField, value) != true)) {
                    this.OPCServerNameField = value;
                    this.RaisePropertyChanged("OPCServerName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long PEID {
            get {
                return this.PEIDField;
            }
            set {
                if ((this.PEIDField.Equals(value) != true)) {
                    this.PEIDField = value;
                    this.RaisePropertyChanged("PEID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PVTypes PVType {
            get {
                return this.PVTypeField;
            }
            set {
                if ((this.PVTypeField.Equals(value) != true)) {
                    this.PVTypeField = value;
                    this.RaisePropertyChanged("PVType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PlantLocalized {
            get {
                return this.PlantLocalizedField;
            }
            set {
                if ((object.ReferenceEquals(this.PlantLocalizedField, value) != true)) {
                    this.PlantLocalizedField = value;
                    this.RaisePropertyChanged("PlantLocalized");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long PlantTreeNodeID {
            get {
                return this.PlantTreeNodeIDField;
            }
            set {
                if ((this.PlantTreeNodeIDField.Equals(value) != true)) {
                    this.PlantTreeNodeIDField = value;
                    this.RaisePropertyChanged("PlantTreeNodeID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SignalLocalized {
            get {
                return this.SignalLocalizedField;
            }
            set {
                if ((object.ReferenceEquals(this.SignalLocalizedField, value) != true)) {
                    this.SignalLocalizedField = value;
                    this.RaisePropertyChanged("SignalLocalized");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SignalTestPassed {
            get {
                return this.SignalTestPassedField;
            }
            set {
                if ((this.SignalTestPassedField.Equals(value) != true)) {
                    this.SignalTestPassedField = value;
                    this.RaisePropertyChanged("SignalTestPassed");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTimeOffset SignalTestPassedTimestamp {
            get {
                return this.SignalTestPassedTimestampField;
            }
            set {
                if ((this.SignalTestPassedTimestampField.Equals(value) != true)) {
                    this.SignalTestPassedTimestampField = value;
                    this.RaisePropertyChanged("SignalTestPassedTimestamp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Tag {
            get {
                return this.TagField;
            }
            set {
                if ((object.ReferenceEquals(this.TagField, value) != true)) {
                    this.TagField = value;
                    this.RaisePropertyChanged("Tag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Unit {
            get {
                return this.UnitField;
            }
            set {
                if ((object.ReferenceEquals(this.UnitField, value) != true)) {
                    this.UnitField = value;
                    this.RaisePropertyChanged("Unit");
                }
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
