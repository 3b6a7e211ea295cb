namespace FcWebService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MaintenanceHistoryEntry", Namespace="http://schemas.datacontract.org/2004/07/FCWebService")]
    public partial class MaintenanceHistoryEntry : object, System.ComponentModel.INotifyPropertyChanged {
        
        private double CounterValueField;
        
        private string DescriptionField;
        
        private string FreeCommentField;
        
        private string HintForNextExecutionField;
        
        private long IDField;
        
        private long MaintenanceItemIDField;
        
        private string MaterialListField;
        
        private double NeededTimeField;
        
        private int StatusField;
        
        private System.DateTimeOffset TimestampField;
        
        private string UserNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double CounterValue {
            get {
                return this.CounterValueField;
            }
            set {
                if ((this.CounterValueField.Equals(value) != true)) {
                    this.CounterValueField = value;
                    this.RaisePropertyChanged("CounterValue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FreeComment {
            get {
                return this.FreeCommentField;
            }
            set {
                if ((object.ReferenceEquals(this.FreeCommentField, value) != true)) {
                    this.FreeCommentField = value;
                    this.RaisePropertyChanged("FreeComment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HintForNextExecution {
            get {
                return this.HintForNextExecutionField;
            }
            set {
                if ((object.ReferenceEquals(this.HintForNextExecutionField, value) != true)) {
                    this.HintForNextExecutionField = value;
                    this.RaisePropertyChanged("HintForNextExecution");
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
        public long MaintenanceItemID {
            get {
                return this.MaintenanceItemIDField;
            }
            set {
                if ((this.MaintenanceItemIDField.Equals(value) != true)) {
                    this.MaintenanceItemIDField = value;
                    this.RaisePropertyChanged("MaintenanceItemID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MaterialList {
            get {
                return this.MaterialListField;
            }
            set {
                if ((object.ReferenceEquals(this.MaterialListField, value) != true)) {
                    this.MaterialListField = value;
                    this.RaisePropertyChanged("MaterialList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double NeededTime {
            get {
                return this.NeededTimeField;
            }
            set {
                if ((this.NeededTimeField.Equals(value) != true)) {
                    this.NeededTimeField = value;
                    this.RaisePropertyChanged("NeededTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Status {
            get {
                return this.StatusField;
            }
            set {
                if ((this.StatusField.Equals(value) != true)) {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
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
        public string UserName {
            get {
                return this.UserNameField;
            }
            set {
                if ((object.ReferenceEquals(this.UserNameField, value) != true)) {
                    this.UserNameField = value;
                    this.RaisePropertyChanged("UserName");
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
