namespace Mibeto.KJPT.Client.Server.GLYWWLNBService
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_GN2016_YSFBBEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_GN2016_YSFBBEntity : BaseEntity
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
        private System.Nullable<double> CLSYField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GJDQField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> GYRSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> HCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> JTQYSDSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> SQLRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> SRFGLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> SRGLFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> SRZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> YJNQYSDSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> YXZCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> ZCZBField;
        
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
        public System.Nullable<double> CLSY
        {
            get
            {
                return this.CLSYField;
            }
            set
            {
                if ((this.CLSYField.Equals(value) != true))
                {
                    this.CLSYField = value;
                    this.RaisePropertyChanged("CLSY");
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
        public string GJDQ
        {
            get
            {
                return this.GJDQField;
            }
            set
            {
                if ((object.ReferenceEquals(this.GJDQField, value) != true))
                {
                    this.GJDQField = value;
                    this.RaisePropertyChanged("GJDQ");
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
        public System.Nullable<double> GYRS
        {
            get
            {
                return this.GYRSField;
            }
            set
            {
                if ((this.GYRSField.Equals(value) != true))
                {
                    this.GYRSField = value;
                    this.RaisePropertyChanged("GYRS");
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
        public System.Nullable<double> JTQYSDS
        {
            get
            {
                return this.JTQYSDSField;
            }
            set
            {
                if ((this.JTQYSDSField.Equals(value) != true))
                {
                    this.JTQYSDSField = value;
                    this.RaisePropertyChanged("JTQYSDS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> SQLR
        {
            get
            {
                return this.SQLRField;
            }
            set
            {
                if ((this.SQLRField.Equals(value) != true))
                {
                    this.SQLRField = value;
                    this.RaisePropertyChanged("SQLR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> SRFGL
        {
            get
            {
                return this.SRFGLField;
            }
            set
            {
                if ((this.SRFGLField.Equals(value) != true))
                {
                    this.SRFGLField = value;
                    this.RaisePropertyChanged("SRFGL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> SRGLF
        {
            get
            {
                return this.SRGLFField;
            }
            set
            {
                if ((this.SRGLFField.Equals(value) != true))
                {
                    this.SRGLFField = value;
                    this.RaisePropertyChanged("SRGLF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> SRZJ
        {
            get
            {
                return this.SRZJField;
            }
            set
            {
                if ((this.SRZJField.Equals(value) != true))
                {
                    this.SRZJField = value;
                    this.RaisePropertyChanged("SRZJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> YJNQYSDS
        {
            get
            {
                return this.YJNQYSDSField;
            }
            set
            {
                if ((this.YJNQYSDSField.Equals(value) != true))
                {
                    this.YJNQYSDSField = value;
                    this.RaisePropertyChanged("YJNQYSDS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> YXZC
        {
            get
            {
                return this.YXZCField;
            }
            set
            {
                if ((this.YXZCField.Equals(value) != true))
                {
                    this.YXZCField = value;
                    this.RaisePropertyChanged("YXZC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> ZCZB
        {
            get
            {
                return this.ZCZBField;
            }
            set
            {
                if ((this.ZCZBField.Equals(value) != true))
                {
                    this.ZCZBField = value;
                    this.RaisePropertyChanged("ZCZB");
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
