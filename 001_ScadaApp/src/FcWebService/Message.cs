namespace FcWebService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Message", Namespace="http://schemas.datacontract.org/2004/07/FCWebService")]
    public partial class Message : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTimeOffset AckDateField;
        
        private bool AckGrantedField;
        
        private AcknowledgeStates AckStateField;
        
        private string AckUserField;
        
        private Color BackgroundColorField;
        
        private MessageDirections DirectionField;
        
        private string DirectionTextField;
        
        private string ExternaLinkURLField;
        
        private long IDField;
        
        private string LinkedProcessImageNameField;
        
        private string MessageTextField;
        
        private string OPCAEConditionField;
        
        private string OPCAESourceField;
        
        private long PEIDField;
        
        private string PlantLocalizedField;
        
        private long? RelatedMessageIDField;
        
        private int SeverityField;
        
        private string SignalLocalizedField;
        
        private string SoundFileNameField;
        
        private string TagField;
        
        private Color TextColorField;
        
        private System.DateTimeOffset TimestampField;
        
        private string ValueStringField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTimeOffset AckDate {
            get {
                return this.AckDateField;
            }
            set {
                if ((this.AckDateField.Equals(value) != true)) {
                    this.AckDateField = value;
                    this.RaisePropertyChanged("AckDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AckGranted {
            get {
                return this.AckGrantedField;
            }
            set {
                if ((this.AckGrantedField.Equals(value) != true)) {
                    this.AckGrantedField = value;
                    this.RaisePropertyChanged("AckGranted");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AcknowledgeStates AckState {
            get {
                return this.AckStateField;
            }
            set {
                if ((this.AckStateField.Equals(value) != true)) {
                    this.AckStateField = value;
                    this.RaisePropertyChanged("AckState");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AckUser {
            get {
                return this.AckUserField;
            }
            set {
                if ((object.ReferenceEquals(this.AckUserField, value) != true)) {
                    this.AckUserField = value;
                    this.RaisePropertyChanged("AckUser");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Color BackgroundColor {
            get {
                return this.BackgroundColorField;
            }
            set {
                if ((this.BackgroundColorField.Equals(value) != true)) {
                    this.BackgroundColorField = value;
                    this.RaisePropertyChanged("BackgroundColor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MessageDirections Direction {
            get {
                return this.DirectionField;
            }
            set {
                if ((this.DirectionField.Equals(value) != true)) {
                    this.DirectionField = value;
                    this.RaisePropertyChanged("Direction");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DirectionText {
            get {
                return this.DirectionTextField;
            }
            set {
                if ((object.ReferenceEquals(this.DirectionTextField, value) != true)) {
                    this.DirectionTextField = value;
                    this.RaisePropertyChanged("DirectionText");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExternaLinkURL {
            get {
                return this.ExternaLinkURLField;
            }
            set {
                if ((object.ReferenceEquals(this.ExternaLinkURLField, value) != true)) {
                    this.ExternaLinkURLField = value;
                    this.RaisePropertyChanged("ExternaLinkURL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LinkedProcessImageName {
            get {
                return this.LinkedProcessImageNameField;
            }
            set {
                if ((object.ReferenceEquals(this.LinkedProcessImageNameField, value) != true)) {
                    this.LinkedProcessImageNameField = value;
                    this.RaisePropertyChanged("LinkedProcessImageName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MessageText {
            get {
                return this.MessageTextField;
            }
            set {
                if ((object.ReferenceEquals(this.MessageTextField, value) != true)) {
                    this.MessageTextField = value;
                    this.RaisePropertyChanged("MessageText");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OPCAECondition {
            get {
                return this.OPCAEConditionField;
            }
            set {
                if ((object.ReferenceEquals(this.OPCAEConditionField, value) != true)) {
                    this.OPCAEConditionField = value;
                    this.RaisePropertyChanged("OPCAECondition");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OPCAESource {
            get {
                return this.OPCAESourceField;
            }
            set {
                if ((object.ReferenceEquals(this.OPCAESourceField, value) != true)) {
                    this.OPCAESourceField = value;
                    this.RaisePropertyChanged("OPCAESource");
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
        public long? RelatedMessageID {
            get {
                return this.RelatedMessageIDField;
            }
            set {
                if ((this.RelatedMessageIDField.Equals(value) != true)) {
                    this.RelatedMessageIDField = value;
                    this.RaisePropertyChanged("RelatedMessageID");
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
        public string SoundFileName {
            get {
                return this.SoundFileNameField;
            }
            set {
                if ((object.ReferenceEquals(this.SoundFileNameField, value) != true)) {
                    this.SoundFileNameField = value;
                    this.RaisePropertyChanged("SoundFileName");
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
        public Color TextColor {
            get {
                return this.TextColorField;
            }
            set {
                if ((this.TextColorField.Equals(value) != true)) {
                    this.TextColorField = value;
                    this.RaisePropertyChanged("TextColor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTimeOffset Timestamp {
            get {
                return this.TimestampField;
            }
            set {
                if ((this.TimestampField.Equals(value) != true)) {
                    this.TimestampField = value;
                    this.RaisePropertyChanged("Timestamp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ValueString {
            get {
                return this.ValueStringField;
            }
            set {
                if ((object.ReferenceEquals(this.ValueStringField, value) != true)) {
                    this.ValueStringField = value;
                    this.RaisePropertyChanged("ValueString");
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
