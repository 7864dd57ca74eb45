namespace Mibeto.KJPT.Client.Server.GLYWWLNBService
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_GN2016_CWZKHBBTEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_GN2016_CWZKHBBTEntity : BaseEntity
    {
        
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
        private System.Nullable<System.DateTime> JSRQField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> KSRQField;
        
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
        public System.Nullable<System.DateTime> JSRQ
        {
            get
            {
                return this.JSRQField;
            }
            set
            {
                if ((this.JSRQField.Equals(value) != true))
                {
                    this.JSRQField = value;
                    this.RaisePropertyChanged("JSRQ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> KSRQ
        {
            get
            {
                return this.KSRQField;
            }
            set
            {
                if ((this.KSRQField.Equals(value) != true))
                {
                    this.KSRQField = value;
                    this.RaisePropertyChanged("KSRQ");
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
    }
}
