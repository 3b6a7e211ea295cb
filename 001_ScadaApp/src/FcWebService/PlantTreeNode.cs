namespace FcWebService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PlantTreeNode", Namespace="http://schemas.datacontract.org/2004/07/FCWebService")]
    public partial class PlantTreeNode : object, System.ComponentModel.INotifyPropertyChanged {
        
        private PlantTreeNode[] ChildNodesField;
        
        private string DisplayPathField;
        
        private long IDField;
        
        private string NameLocalizedField;
        
        private long ParentIDField;
        
        private string TagField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PlantTreeNode[] ChildNodes {
            get {
                return this.ChildNodesField;
            }
            set {
                if ((object.ReferenceEquals(this.ChildNodesField, value) != true)) {
                    this.ChildNodesField = value;
                    this.RaisePropertyChanged("ChildNodes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DisplayPath {
            get {
                return this.DisplayPathField;
            }
            set {
                if ((object.ReferenceEquals(this.DisplayPathField, value) != true)) {
                    this.DisplayPathField = value;
                    this.RaisePropertyChanged("DisplayPath");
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
        public string NameLocalized {
            get {
                return this.NameLocalizedField;
            }
            set {
                if ((object.ReferenceEquals(this.NameLocalizedField, value) != true)) {
                    this.NameLocalizedField = value;
                    this.RaisePropertyChanged("NameLocalized");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long ParentID {
            get {
                return this.ParentIDField;
            }
            set {
                if ((this.ParentIDField.Equals(value) != true)) {
                    this.ParentIDField = value;
                    this.RaisePropertyChanged("ParentID");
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
