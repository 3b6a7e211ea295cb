namespace FcWebService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MaintenanceMachine", Namespace="http://schemas.datacontract.org/2004/07/FCWebService")]
    public partial class MaintenanceMachine : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string CounterUnitField;
        
        private double CounterValueField;
        
        private long IDField;
        
        private string InventoryNumberField;
        
        private bool IsActiveField;
        
        private string NameField;
        
        private long PlantTreeNodeIDField;
        
        private string TagField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CounterUnit {
            get {
                return this.CounterUnitField;
            }
            set {
                if ((object.ReferenceEquals(this.CounterUnitField, value) != true)) {
                    this.CounterUnitField = value;
                    this.RaisePropertyChanged("CounterUnit");
                }
            }
        }
        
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
        public string InventoryNumber {
            get {
                return this.InventoryNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.InventoryNumberField, value) != true)) {
                    this.InventoryNumberField = value;
                    this.RaisePropertyChanged("InventoryNumber");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
