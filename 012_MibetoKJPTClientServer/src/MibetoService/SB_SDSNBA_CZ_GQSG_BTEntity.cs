namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SDSNBA_CZ_GQSG_BTEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_SDSNBA_CZ_GQSG_BTEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> BGDJRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BSGQYMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BSGQYSHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BSGQYSWJGField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> FGQZFEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string F_CLBG_ZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> GQSGFGQBLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GQSGFMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GQSGFSHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GQSGFSWJGField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> GQSGFZEBLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> GQSGZFZEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> GQZFEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> GYJZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> JSJCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> SFBCBBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> SFGLQYField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> SJQDGQJZCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> SXRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> ZCZRSDHSSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> ZMJZField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> BGDJR {
            get {
                return this.BGDJRField;
            }
            set {
                if ((this.BGDJRField.Equals(value) != true)) {
                    this.BGDJRField = value;
                    this.RaisePropertyChanged("BGDJR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BSGQYMC {
            get {
                return this.BSGQYMCField;
            }
            set {
                if ((object.ReferenceEquals(this.BSGQYMCField, value) != true)) {
                    this.BSGQYMCField = value;
                    this.RaisePropertyChanged("BSGQYMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BSGQYSH {
            get {
                return this.BSGQYSHField;
            }
            set {
                if ((object.ReferenceEquals(this.BSGQYSHField, value) != true)) {
                    this.BSGQYSHField = value;
                    this.RaisePropertyChanged("BSGQYSH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BSGQYSWJG {
            get {
                return this.BSGQYSWJGField;
            }
            set {
                if ((object.ReferenceEquals(this.BSGQYSWJGField, value) != true)) {
                    this.BSGQYSWJGField = value;
                    this.RaisePropertyChanged("BSGQYSWJG");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CZWDBH {
            get {
                return this.CZWDBHField;
            }
            set {
                if ((object.ReferenceEquals(this.CZWDBHField, value) != true)) {
                    this.CZWDBHField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> CZWDXH {
            get {
                return this.CZWDXHField;
            }
            set {
                if ((this.CZWDXHField.Equals(value) != true)) {
                    this.CZWDXHField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> FGQZFE {
            get {
                return this.FGQZFEField;
            }
            set {
                if ((this.FGQZFEField.Equals(value) != true)) {
                    this.FGQZFEField = value;
                    this.RaisePropertyChanged("FGQZFE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string F_CLBG_ZJ {
            get {
                return this.F_CLBG_ZJField;
            }
            set {
                if ((object.ReferenceEquals(this.F_CLBG_ZJField, value) != true)) {
                    this.F_CLBG_ZJField = value;
                    this.RaisePropertyChanged("F_CLBG_ZJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> GQSGFGQBL {
            get {
                return this.GQSGFGQBLField;
            }
            set {
                if ((this.GQSGFGQBLField.Equals(value) != true)) {
                    this.GQSGFGQBLField = value;
                    this.RaisePropertyChanged("GQSGFGQBL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GQSGFMC {
            get {
                return this.GQSGFMCField;
            }
            set {
                if ((object.ReferenceEquals(this.GQSGFMCField, value) != true)) {
                    this.GQSGFMCField = value;
                    this.RaisePropertyChanged("GQSGFMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GQSGFSH {
            get {
                return this.GQSGFSHField;
            }
            set {
                if ((object.ReferenceEquals(this.GQSGFSHField, value) != true)) {
                    this.GQSGFSHField = value;
                    this.RaisePropertyChanged("GQSGFSH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GQSGFSWJG {
            get {
                return this.GQSGFSWJGField;
            }
            set {
                if ((object.ReferenceEquals(this.GQSGFSWJGField, value) != true)) {
                    this.GQSGFSWJGField = value;
                    this.RaisePropertyChanged("GQSGFSWJG");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> GQSGFZEBL {
            get {
                return this.GQSGFZEBLField;
            }
            set {
                if ((this.GQSGFZEBLField.Equals(value) != true)) {
                    this.GQSGFZEBLField = value;
                    this.RaisePropertyChanged("GQSGFZEBL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> GQSGZFZE {
            get {
                return this.GQSGZFZEField;
            }
            set {
                if ((this.GQSGZFZEField.Equals(value) != true)) {
                    this.GQSGZFZEField = value;
                    this.RaisePropertyChanged("GQSGZFZE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> GQZFE {
            get {
                return this.GQZFEField;
            }
            set {
                if ((this.GQZFEField.Equals(value) != true)) {
                    this.GQZFEField = value;
                    this.RaisePropertyChanged("GQZFE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GXR {
            get {
                return this.GXRField;
            }
            set {
                if ((object.ReferenceEquals(this.GXRField, value) != true)) {
                    this.GXRField = value;
                    this.RaisePropertyChanged("GXR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> GXSJ {
            get {
                return this.GXSJField;
            }
            set {
                if ((this.GXSJField.Equals(value) != true)) {
                    this.GXSJField = value;
                    this.RaisePropertyChanged("GXSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> GYJZ {
            get {
                return this.GYJZField;
            }
            set {
                if ((this.GYJZField.Equals(value) != true)) {
                    this.GYJZField = value;
                    this.RaisePropertyChanged("GYJZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> JSJC {
            get {
                return this.JSJCField;
            }
            set {
                if ((this.JSJCField.Equals(value) != true)) {
                    this.JSJCField = value;
                    this.RaisePropertyChanged("JSJC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> SFBCBB {
            get {
                return this.SFBCBBField;
            }
            set {
                if ((this.SFBCBBField.Equals(value) != true)) {
                    this.SFBCBBField = value;
                    this.RaisePropertyChanged("SFBCBB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> SFGLQY {
            get {
                return this.SFGLQYField;
            }
            set {
                if ((this.SFGLQYField.Equals(value) != true)) {
                    this.SFGLQYField = value;
                    this.RaisePropertyChanged("SFGLQY");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> SJQDGQJZC {
            get {
                return this.SJQDGQJZCField;
            }
            set {
                if ((this.SJQDGQJZCField.Equals(value) != true)) {
                    this.SJQDGQJZCField = value;
                    this.RaisePropertyChanged("SJQDGQJZC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> SXR {
            get {
                return this.SXRField;
            }
            set {
                if ((this.SXRField.Equals(value) != true)) {
                    this.SXRField = value;
                    this.RaisePropertyChanged("SXR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> ZCZRSDHSS {
            get {
                return this.ZCZRSDHSSField;
            }
            set {
                if ((this.ZCZRSDHSSField.Equals(value) != true)) {
                    this.ZCZRSDHSSField = value;
                    this.RaisePropertyChanged("ZCZRSDHSS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZJ {
            get {
                return this.ZJField;
            }
            set {
                if ((object.ReferenceEquals(this.ZJField, value) != true)) {
                    this.ZJField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> ZMJZ {
            get {
                return this.ZMJZField;
            }
            set {
                if ((this.ZMJZField.Equals(value) != true)) {
                    this.ZMJZField = value;
                    this.RaisePropertyChanged("ZMJZ");
                }
            }
        }
    }
}
