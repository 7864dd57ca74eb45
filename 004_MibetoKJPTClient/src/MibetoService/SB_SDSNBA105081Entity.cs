namespace Mibeto.KJPT.Client.MibetoService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SDSNBA105081Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_SDSNBA105081Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> DZSBBJSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> DZSBLJSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> DZSBYZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> FJHCLCJQJXHJTSCSBBJSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> FJHCLCJQJXHJTSCSBLJSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> FJHCLCJQJXHJTSCSBYZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> FJHCLCYWDYSGJBJSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> FJHCLCYWDYSGJLJSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> FJHCLCYWDYSGJYZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> FWJZWBJSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> FWJZWLJSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> FWJZWYZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> GJBJSJJSSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> GJBJSJZCSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> GJLJSJJSSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> GJLJSJZCSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> GJYZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YSCJYHDYGDQJGJGJBJSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YSCJYHDYGDQJGJGJLJSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YSCJYHDYGDQJGJGJYZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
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
        public System.Nullable<decimal> DZSBBJSJ {
            get {
                return this.DZSBBJSJField;
            }
            set {
                if ((this.DZSBBJSJField.Equals(value) != true)) {
                    this.DZSBBJSJField = value;
                    this.RaisePropertyChanged("DZSBBJSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> DZSBLJSJ {
            get {
                return this.DZSBLJSJField;
            }
            set {
                if ((this.DZSBLJSJField.Equals(value) != true)) {
                    this.DZSBLJSJField = value;
                    this.RaisePropertyChanged("DZSBLJSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> DZSBYZ {
            get {
                return this.DZSBYZField;
            }
            set {
                if ((this.DZSBYZField.Equals(value) != true)) {
                    this.DZSBYZField = value;
                    this.RaisePropertyChanged("DZSBYZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> FJHCLCJQJXHJTSCSBBJSJ {
            get {
                return this.FJHCLCJQJXHJTSCSBBJSJField;
            }
            set {
                if ((this.FJHCLCJQJXHJTSCSBBJSJField.Equals(value) != true)) {
                    this.FJHCLCJQJXHJTSCSBBJSJField = value;
                    this.RaisePropertyChanged("FJHCLCJQJXHJTSCSBBJSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> FJHCLCJQJXHJTSCSBLJSJ {
            get {
                return this.FJHCLCJQJXHJTSCSBLJSJField;
            }
            set {
                if ((this.FJHCLCJQJXHJTSCSBLJSJField.Equals(value) != true)) {
                    this.FJHCLCJQJXHJTSCSBLJSJField = value;
                    this.RaisePropertyChanged("FJHCLCJQJXHJTSCSBLJSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> FJHCLCJQJXHJTSCSBYZ {
            get {
                return this.FJHCLCJQJXHJTSCSBYZField;
            }
            set {
                if ((this.FJHCLCJQJXHJTSCSBYZField.Equals(value) != true)) {
                    this.FJHCLCJQJXHJTSCSBYZField = value;
                    this.RaisePropertyChanged("FJHCLCJQJXHJTSCSBYZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> FJHCLCYWDYSGJBJSJ {
            get {
                return this.FJHCLCYWDYSGJBJSJField;
            }
            set {
                if ((this.FJHCLCYWDYSGJBJSJField.Equals(value) != true)) {
                    this.FJHCLCYWDYSGJBJSJField = value;
                    this.RaisePropertyChanged("FJHCLCYWDYSGJBJSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> FJHCLCYWDYSGJLJSJ {
            get {
                return this.FJHCLCYWDYSGJLJSJField;
            }
            set {
                if ((this.FJHCLCYWDYSGJLJSJField.Equals(value) != true)) {
                    this.FJHCLCYWDYSGJLJSJField = value;
                    this.RaisePropertyChanged("FJHCLCYWDYSGJLJSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> FJHCLCYWDYSGJYZ {
            get {
                return this.FJHCLCYWDYSGJYZField;
            }
            set {
                if ((this.FJHCLCYWDYSGJYZField.Equals(value) != true)) {
                    this.FJHCLCYWDYSGJYZField = value;
                    this.RaisePropertyChanged("FJHCLCYWDYSGJYZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> FWJZWBJSJ {
            get {
                return this.FWJZWBJSJField;
            }
            set {
                if ((this.FWJZWBJSJField.Equals(value) != true)) {
                    this.FWJZWBJSJField = value;
                    this.RaisePropertyChanged("FWJZWBJSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> FWJZWLJSJ {
            get {
                return this.FWJZWLJSJField;
            }
            set {
                if ((this.FWJZWLJSJField.Equals(value) != true)) {
                    this.FWJZWLJSJField = value;
                    this.RaisePropertyChanged("FWJZWLJSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> FWJZWYZ {
            get {
                return this.FWJZWYZField;
            }
            set {
                if ((this.FWJZWYZField.Equals(value) != true)) {
                    this.FWJZWYZField = value;
                    this.RaisePropertyChanged("FWJZWYZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> GJBJSJJSSJ {
            get {
                return this.GJBJSJJSSJField;
            }
            set {
                if ((this.GJBJSJJSSJField.Equals(value) != true)) {
                    this.GJBJSJJSSJField = value;
                    this.RaisePropertyChanged("GJBJSJJSSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> GJBJSJZCSJ {
            get {
                return this.GJBJSJZCSJField;
            }
            set {
                if ((this.GJBJSJZCSJField.Equals(value) != true)) {
                    this.GJBJSJZCSJField = value;
                    this.RaisePropertyChanged("GJBJSJZCSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> GJLJSJJSSJ {
            get {
                return this.GJLJSJJSSJField;
            }
            set {
                if ((this.GJLJSJJSSJField.Equals(value) != true)) {
                    this.GJLJSJJSSJField = value;
                    this.RaisePropertyChanged("GJLJSJJSSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> GJLJSJZCSJ {
            get {
                return this.GJLJSJZCSJField;
            }
            set {
                if ((this.GJLJSJZCSJField.Equals(value) != true)) {
                    this.GJLJSJZCSJField = value;
                    this.RaisePropertyChanged("GJLJSJZCSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> GJYZ {
            get {
                return this.GJYZField;
            }
            set {
                if ((this.GJYZField.Equals(value) != true)) {
                    this.GJYZField = value;
                    this.RaisePropertyChanged("GJYZ");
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
        public string HC {
            get {
                return this.HCField;
            }
            set {
                if ((object.ReferenceEquals(this.HCField, value) != true)) {
                    this.HCField = value;
                    this.RaisePropertyChanged("HC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string XM {
            get {
                return this.XMField;
            }
            set {
                if ((object.ReferenceEquals(this.XMField, value) != true)) {
                    this.XMField = value;
                    this.RaisePropertyChanged("XM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> YSCJYHDYGDQJGJGJBJSJ {
            get {
                return this.YSCJYHDYGDQJGJGJBJSJField;
            }
            set {
                if ((this.YSCJYHDYGDQJGJGJBJSJField.Equals(value) != true)) {
                    this.YSCJYHDYGDQJGJGJBJSJField = value;
                    this.RaisePropertyChanged("YSCJYHDYGDQJGJGJBJSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> YSCJYHDYGDQJGJGJLJSJ {
            get {
                return this.YSCJYHDYGDQJGJGJLJSJField;
            }
            set {
                if ((this.YSCJYHDYGDQJGJGJLJSJField.Equals(value) != true)) {
                    this.YSCJYHDYGDQJGJGJLJSJField = value;
                    this.RaisePropertyChanged("YSCJYHDYGDQJGJGJLJSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> YSCJYHDYGDQJGJGJYZ {
            get {
                return this.YSCJYHDYGDQJGJGJYZField;
            }
            set {
                if ((this.YSCJYHDYGDQJGJGJYZField.Equals(value) != true)) {
                    this.YSCJYHDYGDQJGJGJYZField = value;
                    this.RaisePropertyChanged("YSCJYHDYGDQJGJGJYZ");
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
    }
}
