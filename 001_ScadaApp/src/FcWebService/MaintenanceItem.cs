namespace FcWebService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MaintenanceItem", Namespace="http://schemas.datacontract.org/2004/07/FCWebService")]
    public partial class MaintenanceItem : object, System.ComponentModel.INotifyPropertyChanged {
        
        private MaintenanceAttachment[] AttachmentsField;
        
        private double CounterValueLastField;
        
        private double ExpectedWorkingTimeField;
        
        private string FreeCommentField;
        
        private string HintForNextExecutionField;
        
        private long IDField;
        
        private string InWorkSetByUserNameField;
        
        private System.DateTimeOffset? InWorkSinceField;
        
        private bool IsActiveField;
        
        private long MachineIDField;
        
        private string NameField;
        
        private long OutstandingHistoryEntryIDField;
        
        private string PlanedUserNameField;
        
        private double ProgressField;
        
        private string SecurityCommentField;
        
        private System.DateTimeOffset TimestampLastField;
        
        private WarningStates WarningStateField;
        
        private string WorkingCommentField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MaintenanceAttachment[] Attachments {
            get {
                return this.AttachmentsField;
            }
            set {
                if ((object.ReferenceEquals(this.AttachmentsField, value) != true)) {
                    this.AttachmentsField = value;
                    this.RaisePropertyChanged("Attachments");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double CounterValueLast {
            get {
                return this.CounterValueLastField;
            }
            set {
                if ((this.CounterValueLastField.Equals(value) != true)) {
                    this.CounterValueLastField = value;
                    this.RaisePropertyChanged("CounterValueLast");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double ExpectedWorkingTime {
            get {
                return this.ExpectedWorkingTimeField;
            }
            set {
                if ((this.ExpectedWorkingTimeField.Equals(value) != true)) {
                    this.ExpectedWorkingTimeField = value;
                    this.RaisePropertyChanged("ExpectedWorkingTime");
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
        public string InWorkSetByUserName {
            get {
                return this.InWorkSetByUserNameField;
            }
            set {
                if ((object.ReferenceEquals(this.InWorkSetByUserNameField, value) != true)) {
                    this.InWorkSetByUserNameField = value;
                    this.RaisePropertyChanged("InWorkSetByUserName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTimeOffset? InWorkSince {
            get {
                return this.InWorkSinceField;
            }
            set {
                if ((this.InWorkSinceField.Equals(value) != true)) {
                    this.InWorkSinceField = value;
                    this.RaisePropertyChanged("InWorkSince");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsActive {
            get {
                return this.IsActiveField;
            }
            set {
                if ((this.IsActiveField.Equals(value) != true)) {
                    this.IsActiveField = value;
                    this.RaisePropertyChanged("IsActive");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long MachineID {
            get {
                return this.MachineIDField;
            }
            set {
                if ((this.MachineIDField.Equals(value) != true)) {
                    this.MachineIDField = value;
                    this.RaisePropertyChanged("MachineID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long OutstandingHistoryEntryID {
            get {
                return this.OutstandingHistoryEntryIDField;
            }
            set {
                if ((this.OutstandingHistoryEntryIDField.Equals(value) != true)) {
                    this.OutstandingHistoryEntryIDField = value;
                    this.RaisePropertyChanged("OutstandingHistoryEntryID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PlanedUserName {
            get {
                return this.PlanedUserNameField;
            }
            set {
                if ((object.ReferenceEquals(this.PlanedUserNameField, value) != true)) {
                    this.PlanedUserNameField = value;
                    this.RaisePropertyChanged("PlanedUserName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Progress {
            get {
                return this.ProgressField;
            }
            set {
                if ((this.ProgressField.Equals(value) != true)) {
                    this.ProgressField = value;
                    this.RaisePropertyChanged("Progress");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SecurityComment {
            get {
                return this.SecurityCommentField;
            }
            set {
                if ((object.ReferenceEquals(this.SecurityCommentField, value) != true)) {
                    this.SecurityCommentField = value;
                    this.RaisePropertyChanged("SecurityComment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTimeOffset TimestampLast {
            get {
                return this.TimestampLastField;
            }
            set {
                if ((this.TimestampLastField.Equals(value) != true)) {
                    this.TimestampLastField = value;
                    this.RaisePropertyChanged("TimestampLast");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WarningStates WarningState {
            get {
                return this.WarningStateField;
            }
            set {
                if ((this.WarningStateField.Equals(value) != true)) {
                    this.WarningStateField = value;
                    this.RaisePropertyChanged("WarningState");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WorkingComment {
            get {
                return this.WorkingCommentField;
            }
            set {
                if ((object.ReferenceEquals(this.WorkingCommentField, value) != true)) {
                    this.WorkingCommentField = value;
                    this.RaisePropertyChanged("WorkingComment");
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
