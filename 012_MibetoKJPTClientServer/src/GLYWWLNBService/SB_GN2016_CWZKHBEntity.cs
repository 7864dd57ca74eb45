namespace Mibeto.KJPT.Client.Server.GLYWWLNBService
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_GN2016_CWZKHBEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_GN2016_CWZKHBEntity : BaseEntity
    {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> SXHField;
        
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
        private string GXRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> HCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HFSMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> HJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> JNFGLJYField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> JNGLJYField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> JWFGLJYField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> JWGLJYField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BBXMBM
        {
            get
            {
                return this.BBXMBMField;
            }
            set
            {
                if ((object.ReferenceEquals(this.BBXMBMField, value) != true))
                {
                    this.BBXMBMField = value;
                    this.RaisePropertyChanged("BBXMBM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BBXMMC
        {
            get
            {
                return this.BBXMMCField;
            }
            set
            {
                if ((object.ReferenceEquals(this.BBXMMCField, value) != true))
                {
                    this.BBXMMCField = value;
                    this.RaisePropertyChanged("BBXMMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BZ
        {
            get
            {
                return this.BZField;
            }
            set
            {
                if ((object.ReferenceEquals(this.BZField, value) != true))
                {
                    this.BZField = value;
                    this.RaisePropertyChanged("BZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CZWDBH
        {
            get
            {
                return this.CZWDBHField;
            }
            set
            {
                if ((object.ReferenceEquals(this.CZWDBHField, value) != true))
                {
                    this.CZWDBHField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> CZWDXH
        {
            get
            {
                return this.CZWDXHField;
            }
            set
            {
                if ((this.CZWDXHField.Equals(value) != true))
                {
                    this.CZWDXHField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GXR
        {
            get
            {
                return this.GXRField;
            }
            set
            {
                if ((object.ReferenceEquals(this.GXRField, value) != true))
                {
                    this.GXRField = value;
                    this.RaisePropertyChanged("GXR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> GXSJ
        {
            get
            {
                return this.GXSJField;
            }
            set
            {
                if ((this.GXSJField.Equals(value) != true))
                {
                    this.GXSJField = value;
                    this.RaisePropertyChanged("GXSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> HC
        {
            get
            {
                return this.HCField;
            }
            set
            {
                if ((this.HCField.Equals(value) != true))
                {
                    this.HCField = value;
                    this.RaisePropertyChanged("HC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HFSM
        {
            get
            {
                return this.HFSMField;
            }
            set
            {
                if ((object.ReferenceEquals(this.HFSMField, value) != true))
                {
                    this.HFSMField = value;
                    this.RaisePropertyChanged("HFSM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> HJ
        {
            get
            {
                return this.HJField;
            }
            set
            {
                if ((this.HJField.Equals(value) != true))
                {
                    this.HJField = value;
                    this.RaisePropertyChanged("HJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> JNFGLJY
        {
            get
            {
                return this.JNFGLJYField;
            }
            set
            {
                if ((this.JNFGLJYField.Equals(value) != true))
                {
                    this.JNFGLJYField = value;
                    this.RaisePropertyChanged("JNFGLJY");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> JNGLJY
        {
            get
            {
                return this.JNGLJYField;
            }
            set
            {
                if ((this.JNGLJYField.Equals(value) != true))
                {
                    this.JNGLJYField = value;
                    this.RaisePropertyChanged("JNGLJY");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> JWFGLJY
        {
            get
            {
                return this.JWFGLJYField;
            }
            set
            {
                if ((this.JWFGLJYField.Equals(value) != true))
                {
                    this.JWFGLJYField = value;
                    this.RaisePropertyChanged("JWFGLJY");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> JWGLJY
        {
            get
            {
                return this.JWGLJYField;
            }
            set
            {
                if ((this.JWGLJYField.Equals(value) != true))
                {
                    this.JWGLJYField = value;
                    this.RaisePropertyChanged("JWGLJY");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string XM
        {
            get
            {
                return this.XMField;
            }
            set
            {
                if ((object.ReferenceEquals(this.XMField, value) != true))
                {
                    this.XMField = value;
                    this.RaisePropertyChanged("XM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZJ
        {
            get
            {
                return this.ZJField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ZJField, value) != true))
                {
                    this.ZJField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SXH {
            get {
                return this.SXHField;
            }
            set {
                if ((this.SXHField.Equals(value) != true)) {
                    this.SXHField = value;
                    this.RaisePropertyChanged("SXH");
                }
            }
        }
    }
}
