namespace Mibeto.KJPT.Client.Server.GLYWWLNBService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_GN2016_GLHZBTEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_GN2016_GLHZBTEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CBFTXYField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> HCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> JRZFJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> PJGLZWTZJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> PJQYTZJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> SJFTCBJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> TCBCJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> ZBTQZLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> ZZBLField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMBM")]
        public string BBXMBM {
            get {
                return this.BBXMBMField;
            }
            set {
                if ((object.ReferenceEquals(this.BBXMBMField, value) != true)) {
                    this.BBXMBMField = value;
                    this.RaisePropertyChanged("BBXMBM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC")]
        public string BBXMMC {
            get {
                return this.BBXMMCField;
            }
            set {
                if ((object.ReferenceEquals(this.BBXMMCField, value) != true)) {
                    this.BBXMMCField = value;
                    this.RaisePropertyChanged("BBXMMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BZ")]
        public string BZ {
            get {
                return this.BZField;
            }
            set {
                if ((object.ReferenceEquals(this.BZField, value) != true)) {
                    this.BZField = value;
                    this.RaisePropertyChanged("BZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CBFTXY")]
        public string CBFTXY {
            get {
                return this.CBFTXYField;
            }
            set {
                if ((object.ReferenceEquals(this.CBFTXYField, value) != true)) {
                    this.CBFTXYField = value;
                    this.RaisePropertyChanged("CBFTXY");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GXR")]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GXSJ")]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="HC")]
        public System.Nullable<short> HC {
            get {
                return this.HCField;
            }
            set {
                if ((this.HCField.Equals(value) != true)) {
                    this.HCField = value;
                    this.RaisePropertyChanged("HC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JRZFJE")]
        public System.Nullable<double> JRZFJE {
            get {
                return this.JRZFJEField;
            }
            set {
                if ((this.JRZFJEField.Equals(value) != true)) {
                    this.JRZFJEField = value;
                    this.RaisePropertyChanged("JRZFJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="PJGLZWTZJE")]
        public System.Nullable<double> PJGLZWTZJE {
            get {
                return this.PJGLZWTZJEField;
            }
            set {
                if ((this.PJGLZWTZJEField.Equals(value) != true)) {
                    this.PJGLZWTZJEField = value;
                    this.RaisePropertyChanged("PJGLZWTZJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="PJQYTZJE")]
        public System.Nullable<double> PJQYTZJE {
            get {
                return this.PJQYTZJEField;
            }
            set {
                if ((this.PJQYTZJEField.Equals(value) != true)) {
                    this.PJQYTZJEField = value;
                    this.RaisePropertyChanged("PJQYTZJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SJFTCBJE")]
        public System.Nullable<double> SJFTCBJE {
            get {
                return this.SJFTCBJEField;
            }
            set {
                if ((this.SJFTCBJEField.Equals(value) != true)) {
                    this.SJFTCBJEField = value;
                    this.RaisePropertyChanged("SJFTCBJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="TCBCJE")]
        public System.Nullable<double> TCBCJE {
            get {
                return this.TCBCJEField;
            }
            set {
                if ((this.TCBCJEField.Equals(value) != true)) {
                    this.TCBCJEField = value;
                    this.RaisePropertyChanged("TCBCJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZBTQZL")]
        public System.Nullable<short> ZBTQZL {
            get {
                return this.ZBTQZLField;
            }
            set {
                if ((this.ZBTQZLField.Equals(value) != true)) {
                    this.ZBTQZLField = value;
                    this.RaisePropertyChanged("ZBTQZL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZZBL")]
        public System.Nullable<double> ZZBL {
            get {
                return this.ZZBLField;
            }
            set {
                if ((this.ZZBLField.Equals(value) != true)) {
                    this.ZZBLField = value;
                    this.RaisePropertyChanged("ZZBL");
                }
            }
        }
    }
}
