namespace Mibeto.KJPT.Client.Server.MibetoService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UserCustomPrintDataEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class UserCustomPrintDataEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ColorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool LandscapeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MarginBottomField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MarginLeftField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MarginRightField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MarginTopField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZoomPercentField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Color {
            get {
                return this.ColorField;
            }
            set {
                if ((this.ColorField.Equals(value) != true)) {
                    this.ColorField = value;
                    this.RaisePropertyChanged("Color");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Landscape {
            get {
                return this.LandscapeField;
            }
            set {
                if ((this.LandscapeField.Equals(value) != true)) {
                    this.LandscapeField = value;
                    this.RaisePropertyChanged("Landscape");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MarginBottom {
            get {
                return this.MarginBottomField;
            }
            set {
                if ((object.ReferenceEquals(this.MarginBottomField, value) != true)) {
                    this.MarginBottomField = value;
                    this.RaisePropertyChanged("MarginBottom");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MarginLeft {
            get {
                return this.MarginLeftField;
            }
            set {
                if ((object.ReferenceEquals(this.MarginLeftField, value) != true)) {
                    this.MarginLeftField = value;
                    this.RaisePropertyChanged("MarginLeft");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MarginRight {
            get {
                return this.MarginRightField;
            }
            set {
                if ((object.ReferenceEquals(this.MarginRightField, value) != true)) {
                    this.MarginRightField = value;
                    this.RaisePropertyChanged("MarginRight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MarginTop {
            get {
                return this.MarginTopField;
            }
            set {
                if ((object.ReferenceEquals(this.MarginTopField, value) != true)) {
                    this.MarginTopField = value;
                    this.RaisePropertyChanged("MarginTop");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReportName {
            get {
                return this.ReportNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportNameField, value) != true)) {
                    this.ReportNameField = value;
                    this.RaisePropertyChanged("ReportName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZoomPercent {
            get {
                return this.ZoomPercentField;
            }
            set {
                if ((object.ReferenceEquals(this.ZoomPercentField, value) != true)) {
                    this.ZoomPercentField = value;
                    this.RaisePropertyChanged("ZoomPercent");
                }
            }
        }
    }
}
