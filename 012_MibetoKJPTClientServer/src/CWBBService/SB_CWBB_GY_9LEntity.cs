namespace Mibeto.KJPT.Client.Server.CWBBService {
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_CWBB_GY_9LEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class SB_CWBB_GY_9LEntity : BaseEntity {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string documentNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> documentSeqField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string functionRemarkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string lineText1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string lineText2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string lineText3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string lineText4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string lineText5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string lineText6Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string lineText7Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string lineText8Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string lineText9Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string templateNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string summaryField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.documentNoField;
            }
            set {
                if ((object.ReferenceEquals(this.documentNoField, value) != true)) {
                    this.documentNoField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.documentSeqField;
            }
            set {
                if ((this.documentSeqField.Equals(value) != true)) {
                    this.documentSeqField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="F_GNZJ")]
        public string F_GNZJ {
            get {
                return this.functionRemarkField;
            }
            set {
                if ((object.ReferenceEquals(this.functionRemarkField, value) != true)) {
                    this.functionRemarkField = value;
                    this.RaisePropertyChanged("F_GNZJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L1")]
        public string L1 {
            get {
                return this.lineText1Field;
            }
            set {
                if ((object.ReferenceEquals(this.lineText1Field, value) != true)) {
                    this.lineText1Field = value;
                    this.RaisePropertyChanged("L1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L2")]
        public string L2 {
            get {
                return this.lineText2Field;
            }
            set {
                if ((object.ReferenceEquals(this.lineText2Field, value) != true)) {
                    this.lineText2Field = value;
                    this.RaisePropertyChanged("L2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L3")]
        public string L3 {
            get {
                return this.lineText3Field;
            }
            set {
                if ((object.ReferenceEquals(this.lineText3Field, value) != true)) {
                    this.lineText3Field = value;
                    this.RaisePropertyChanged("L3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L4")]
        public string L4 {
            get {
                return this.lineText4Field;
            }
            set {
                if ((object.ReferenceEquals(this.lineText4Field, value) != true)) {
                    this.lineText4Field = value;
                    this.RaisePropertyChanged("L4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L5")]
        public string L5 {
            get {
                return this.lineText5Field;
            }
            set {
                if ((object.ReferenceEquals(this.lineText5Field, value) != true)) {
                    this.lineText5Field = value;
                    this.RaisePropertyChanged("L5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L6")]
        public string L6 {
            get {
                return this.lineText6Field;
            }
            set {
                if ((object.ReferenceEquals(this.lineText6Field, value) != true)) {
                    this.lineText6Field = value;
                    this.RaisePropertyChanged("L6");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L7")]
        public string L7 {
            get {
                return this.lineText7Field;
            }
            set {
                if ((object.ReferenceEquals(this.lineText7Field, value) != true)) {
                    this.lineText7Field = value;
                    this.RaisePropertyChanged("L7");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L8")]
        public string L8 {
            get {
                return this.lineText8Field;
            }
            set {
                if ((object.ReferenceEquals(this.lineText8Field, value) != true)) {
                    this.lineText8Field = value;
                    this.RaisePropertyChanged("L8");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L9")]
        public string L9 {
            get {
                return this.lineText9Field;
            }
            set {
                if ((object.ReferenceEquals(this.lineText9Field, value) != true)) {
                    this.lineText9Field = value;
                    this.RaisePropertyChanged("L9");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="MBMC")]
        public string MBMC {
            get {
                return this.templateNameField;
            }
            set {
                if ((object.ReferenceEquals(this.templateNameField, value) != true)) {
                    this.templateNameField = value;
                    this.RaisePropertyChanged("MBMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.summaryField;
            }
            set {
                if ((object.ReferenceEquals(this.summaryField, value) != true)) {
                    this.summaryField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
}
