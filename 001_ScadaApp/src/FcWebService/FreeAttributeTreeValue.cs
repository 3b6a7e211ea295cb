using System.ComponentModel;

namespace FcWebService
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FreeAttributeTreeValue", Namespace="http://schemas.datacontract.org/2004/07/FCWebService")]
    public class FreeAttributeTreeValue : object, System.ComponentModel.INotifyPropertyChanged {
        
        private FreeAttributeTreeValue[] ChildNodesField;
        
        private string DescriptionLocalizedField;
        
        private string DisplayPathField;
        
        private long FreeAttributeIDField;
        
        private string NameLocalizedField;
        
        private long ParentValueField;
        
        private string ShortNameLocalizedField;
        
        private long ValueField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FreeAttributeTreeValue[] ChildNodes {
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
        public string DescriptionLocalized {
            get {
                return this.DescriptionLocalizedField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionLocalizedField, value) != true)) {
                    this.DescriptionLocalizedField = value;
                    this.RaisePropertyChanged("DescriptionLocalized");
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
        public long FreeAttributeID {
            get {
                return this.FreeAttributeIDField;
            }
            set {
                if ((this.FreeAttributeIDField.Equals(value) != true)) {
                    this.FreeAttributeIDField = value;
                    this.RaisePropertyChanged("FreeAttributeID");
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
        public long ParentValue {
            get {
                return this.ParentValueField;
            }
            set {
                if ((this.ParentValueField.Equals(value) != true)) {
                    this.ParentValueField = value;
                    this.RaisePropertyChanged("ParentValue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ShortNameLocalized {
            get {
                return this.ShortNameLocalizedField;
            }
            set {
                if ((object.ReferenceEquals(this.ShortNameLocalizedField, value) != true)) {
                    this.ShortNameLocalizedField = value;
                    this.RaisePropertyChanged("ShortNameLocalized");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long Value {
            get {
                return this.ValueField;
            }
            set {
                if ((this.ValueField.Equals(value) != true)) {
                    this.ValueField = value;
                    this.RaisePropertyChanged("Value");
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
