namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_YBNSR_ZZSHGWSPZDKQDEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_YBNSR_ZZSHGWSPZDKQDEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GDZCBJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JKKADMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JKKAMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JZJTBJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SKJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> TFRQField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZYSKSHMField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        public string GDZCBJ {
            get {
                return this.GDZCBJField;
            }
            set {
                if ((object.ReferenceEquals(this.GDZCBJField, value) != true)) {
                    this.GDZCBJField = value;
                    this.RaisePropertyChanged("GDZCBJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JKKADM {
            get {
                return this.JKKADMField;
            }
            set {
                if ((object.ReferenceEquals(this.JKKADMField, value) != true)) {
                    this.JKKADMField = value;
                    this.RaisePropertyChanged("JKKADM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JKKAMC {
            get {
                return this.JKKAMCField;
            }
            set {
                if ((object.ReferenceEquals(this.JKKAMCField, value) != true)) {
                    this.JKKAMCField = value;
                    this.RaisePropertyChanged("JKKAMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JZJTBJ {
            get {
                return this.JZJTBJField;
            }
            set {
                if ((object.ReferenceEquals(this.JZJTBJField, value) != true)) {
                    this.JZJTBJField = value;
                    this.RaisePropertyChanged("JZJTBJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SKJE {
            get {
                return this.SKJEField;
            }
            set {
                if ((this.SKJEField.Equals(value) != true)) {
                    this.SKJEField = value;
                    this.RaisePropertyChanged("SKJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> TFRQ {
            get {
                return this.TFRQField;
            }
            set {
                if ((this.TFRQField.Equals(value) != true)) {
                    this.TFRQField = value;
                    this.RaisePropertyChanged("TFRQ");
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
        public string ZYSKSHM {
            get {
                return this.ZYSKSHMField;
            }
            set {
                if ((object.ReferenceEquals(this.ZYSKSHMField, value) != true)) {
                    this.ZYSKSHMField = value;
                    this.RaisePropertyChanged("ZYSKSHM");
                }
            }
        }
    }
}
