namespace Mibeto.KJPT.Client.Server.MibetoService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_XFS_YLZBEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_XFS_YLZBEntity : Mibeto.KJPT.Client.Server.MibetoService.BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBMField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMCField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BLSLSField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> DESLField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> XSEField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> XSSLField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YNSEField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;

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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BLSLS")]
        public System.Nullable<decimal> BLSLS {
            get {
                return this.BLSLSField;
            }
            set {
                if ((this.BLSLSField.Equals(value) != true)) {
                    this.BLSLSField = value;
                    this.RaisePropertyChanged("BLSLS");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> DESL {
            get {
                return this.DESLField;
            }
            set {
                if ((this.DESLField.Equals(value) != true)) {
                    this.DESLField = value;
                    this.RaisePropertyChanged("DESL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="XSE")]
        public System.Nullable<decimal> XSE {
            get {
                return this.XSEField;
            }
            set {
                if ((this.XSEField.Equals(value) != true)) {
                    this.XSEField = value;
                    this.RaisePropertyChanged("XSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="XSSL")]
        public System.Nullable<decimal> XSSL {
            get {
                return this.XSSLField;
            }
            set {
                if ((this.XSSLField.Equals(value) != true)) {
                    this.XSSLField = value;
                    this.RaisePropertyChanged("XSSL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> YNSE {
            get {
                return this.YNSEField;
            }
            set {
                if ((this.YNSEField.Equals(value) != true)) {
                    this.YNSEField = value;
                    this.RaisePropertyChanged("YNSE");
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
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_XFS_YLFB1Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_XFS_YLFB1Entity : Mibeto.KJPT.Client.Server.MibetoService.BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBMField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMCField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> JEField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JE")]
        public System.Nullable<decimal> JE {
            get {
                return this.JEField;
            }
            set {
                if ((this.JEField.Equals(value) != true)) {
                    this.JEField = value;
                    this.RaisePropertyChanged("JE");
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
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_XFS_YLFB2Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_XFS_YLFB2Entity : Mibeto.KJPT.Client.Server.MibetoService.BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBMField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMCField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMC1Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> HJField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> JY_36Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> JY_56Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> XJSField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YSField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC1")]
        public string BBXMMC1 {
            get {
                return this.BBXMMC1Field;
            }
            set {
                if ((object.ReferenceEquals(this.BBXMMC1Field, value) != true)) {
                    this.BBXMMC1Field = value;
                    this.RaisePropertyChanged("BBXMMC1");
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="HJ")]
        public System.Nullable<decimal> HJ {
            get {
                return this.HJField;
            }
            set {
                if ((this.HJField.Equals(value) != true)) {
                    this.HJField = value;
                    this.RaisePropertyChanged("HJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JY_36")]
        public System.Nullable<decimal> JY_36 {
            get {
                return this.JY_36Field;
            }
            set {
                if ((this.JY_36Field.Equals(value) != true)) {
                    this.JY_36Field = value;
                    this.RaisePropertyChanged("JY_36");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JY_56")]
        public System.Nullable<decimal> JY_56 {
            get {
                return this.JY_56Field;
            }
            set {
                if ((this.JY_56Field.Equals(value) != true)) {
                    this.JY_56Field = value;
                    this.RaisePropertyChanged("JY_56");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="XJS")]
        public System.Nullable<decimal> XJS {
            get {
                return this.XJSField;
            }
            set {
                if ((this.XJSField.Equals(value) != true)) {
                    this.XJSField = value;
                    this.RaisePropertyChanged("XJS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="YS")]
        public System.Nullable<decimal> YS {
            get {
                return this.YSField;
            }
            set {
                if ((this.YSField.Equals(value) != true)) {
                    this.YSField = value;
                    this.RaisePropertyChanged("YS");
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
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_XFS_YLFB3Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_XFS_YLFB3Entity : Mibeto.KJPT.Client.Server.MibetoService.BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBMField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMCField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMC1Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BZField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CLField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TBJGField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> XFSJSJGField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> XLField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> XSEField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> XSJGField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC1")]
        public string BBXMMC1 {
            get {
                return this.BBXMMC1Field;
            }
            set {
                if ((object.ReferenceEquals(this.BBXMMC1Field, value) != true)) {
                    this.BBXMMC1Field = value;
                    this.RaisePropertyChanged("BBXMMC1");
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CL")]
        public System.Nullable<decimal> CL {
            get {
                return this.CLField;
            }
            set {
                if ((this.CLField.Equals(value) != true)) {
                    this.CLField = value;
                    this.RaisePropertyChanged("CL");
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="TBJG")]
        public System.Nullable<decimal> TBJG {
            get {
                return this.TBJGField;
            }
            set {
                if ((this.TBJGField.Equals(value) != true)) {
                    this.TBJGField = value;
                    this.RaisePropertyChanged("TBJG");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="XFSJSJG")]
        public System.Nullable<decimal> XFSJSJG {
            get {
                return this.XFSJSJGField;
            }
            set {
                if ((this.XFSJSJGField.Equals(value) != true)) {
                    this.XFSJSJGField = value;
                    this.RaisePropertyChanged("XFSJSJG");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="XL")]
        public System.Nullable<decimal> XL {
            get {
                return this.XLField;
            }
            set {
                if ((this.XLField.Equals(value) != true)) {
                    this.XLField = value;
                    this.RaisePropertyChanged("XL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="XSE")]
        public System.Nullable<decimal> XSE {
            get {
                return this.XSEField;
            }
            set {
                if ((this.XSEField.Equals(value) != true)) {
                    this.XSEField = value;
                    this.RaisePropertyChanged("XSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="XSJG")]
        public System.Nullable<decimal> XSJG {
            get {
                return this.XSJGField;
            }
            set {
                if ((this.XSJGField.Equals(value) != true)) {
                    this.XSJGField = value;
                    this.RaisePropertyChanged("XSJG");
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
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SaveConsumptionTaxSmokeEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SaveConsumptionTaxSmokeEntity : Mibeto.KJPT.Client.Server.MibetoService.BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_JMSBMXEntity[] listSB_XFS_JMSBMXEntityField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_YLFB1Entity[] listSB_XFS_YLFB1EntityField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_YLFB2Entity[] listSB_XFS_YLFB2EntityField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_YLFB3Entity[] listSB_XFS_YLFB3EntityField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_YLZBEntity[] listSB_XFS_YLZBEntityField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Mibeto.KJPT.Client.Server.MibetoService.SB_SBJLBEntity sb_sbjlbField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Mibeto.KJPT.Client.Server.MibetoService.SB_SBZBEntity sb_sbzbentityField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_BTEntity sb_xfs_btentityField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_JMSBMXEntity[] listSB_XFS_JMSBMXEntity {
            get {
                return this.listSB_XFS_JMSBMXEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_XFS_JMSBMXEntityField, value) != true)) {
                    this.listSB_XFS_JMSBMXEntityField = value;
                    this.RaisePropertyChanged("listSB_XFS_JMSBMXEntity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_YLFB1Entity[] listSB_XFS_YLFB1Entity {
            get {
                return this.listSB_XFS_YLFB1EntityField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_XFS_YLFB1EntityField, value) != true)) {
                    this.listSB_XFS_YLFB1EntityField = value;
                    this.RaisePropertyChanged("listSB_XFS_YLFB1Entity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_YLFB2Entity[] listSB_XFS_YLFB2Entity {
            get {
                return this.listSB_XFS_YLFB2EntityField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_XFS_YLFB2EntityField, value) != true)) {
                    this.listSB_XFS_YLFB2EntityField = value;
                    this.RaisePropertyChanged("listSB_XFS_YLFB2Entity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_YLFB3Entity[] listSB_XFS_YLFB3Entity {
            get {
                return this.listSB_XFS_YLFB3EntityField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_XFS_YLFB3EntityField, value) != true)) {
                    this.listSB_XFS_YLFB3EntityField = value;
                    this.RaisePropertyChanged("listSB_XFS_YLFB3Entity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_YLZBEntity[] listSB_XFS_YLZBEntity {
            get {
                return this.listSB_XFS_YLZBEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_XFS_YLZBEntityField, value) != true)) {
                    this.listSB_XFS_YLZBEntityField = value;
                    this.RaisePropertyChanged("listSB_XFS_YLZBEntity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="sb_sbjlb")]
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SBJLBEntity sb_sbjlb {
            get {
                return this.sb_sbjlbField;
            }
            set {
                if ((object.ReferenceEquals(this.sb_sbjlbField, value) != true)) {
                    this.sb_sbjlbField = value;
                    this.RaisePropertyChanged("sb_sbjlb");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SBZBEntity sb_sbzbentity {
            get {
                return this.sb_sbzbentityField;
            }
            set {
                if ((object.ReferenceEquals(this.sb_sbzbentityField, value) != true)) {
                    this.sb_sbzbentityField = value;
                    this.RaisePropertyChanged("sb_sbzbentity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_BTEntity sb_xfs_btentity {
            get {
                return this.sb_xfs_btentityField;
            }
            set {
                if ((object.ReferenceEquals(this.sb_xfs_btentityField, value) != true)) {
                    this.sb_xfs_btentityField = value;
                    this.RaisePropertyChanged("sb_xfs_btentity");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="US_JSGLEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class US_JSGLEntity : Mibeto.KJPT.Client.Server.MibetoService.BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CJRField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CJRMCField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime CJSJField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CSZJMCField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRMCField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime GXSJField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JSLXField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JSMCField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JSMSField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> JXLXField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> QYBZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QYBZZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJ_CSGLField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CJR")]
        public string CJR {
            get {
                return this.CJRField;
            }
            set {
                if ((object.ReferenceEquals(this.CJRField, value) != true)) {
                    this.CJRField = value;
                    this.RaisePropertyChanged("CJR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CJRMC")]
        public string CJRMC {
            get {
                return this.CJRMCField;
            }
            set {
                if ((object.ReferenceEquals(this.CJRMCField, value) != true)) {
                    this.CJRMCField = value;
                    this.RaisePropertyChanged("CJRMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CJSJ")]
        public System.DateTime CJSJ {
            get {
                return this.CJSJField;
            }
            set {
                if ((this.CJSJField.Equals(value) != true)) {
                    this.CJSJField = value;
                    this.RaisePropertyChanged("CJSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CSZJMC")]
        public string CSZJMC {
            get {
                return this.CSZJMCField;
            }
            set {
                if ((object.ReferenceEquals(this.CSZJMCField, value) != true)) {
                    this.CSZJMCField = value;
                    this.RaisePropertyChanged("CSZJMC");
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GXRMC")]
        public string GXRMC {
            get {
                return this.GXRMCField;
            }
            set {
                if ((object.ReferenceEquals(this.GXRMCField, value) != true)) {
                    this.GXRMCField = value;
                    this.RaisePropertyChanged("GXRMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GXSJ")]
        public System.DateTime GXSJ {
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JSLX")]
        public string JSLX {
            get {
                return this.JSLXField;
            }
            set {
                if ((object.ReferenceEquals(this.JSLXField, value) != true)) {
                    this.JSLXField = value;
                    this.RaisePropertyChanged("JSLX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JSMC")]
        public string JSMC {
            get {
                return this.JSMCField;
            }
            set {
                if ((object.ReferenceEquals(this.JSMCField, value) != true)) {
                    this.JSMCField = value;
                    this.RaisePropertyChanged("JSMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JSMS")]
        public string JSMS {
            get {
                return this.JSMSField;
            }
            set {
                if ((object.ReferenceEquals(this.JSMSField, value) != true)) {
                    this.JSMSField = value;
                    this.RaisePropertyChanged("JSMS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JXLX")]
        public System.Nullable<short> JXLX {
            get {
                return this.JXLXField;
            }
            set {
                if ((this.JXLXField.Equals(value) != true)) {
                    this.JXLXField = value;
                    this.RaisePropertyChanged("JXLX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QYBZ")]
        public System.Nullable<short> QYBZ {
            get {
                return this.QYBZField;
            }
            set {
                if ((this.QYBZField.Equals(value) != true)) {
                    this.QYBZField = value;
                    this.RaisePropertyChanged("QYBZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QYBZZ")]
        public string QYBZZ {
            get {
                return this.QYBZZField;
            }
            set {
                if ((object.ReferenceEquals(this.QYBZZField, value) != true)) {
                    this.QYBZZField = value;
                    this.RaisePropertyChanged("QYBZZ");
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ_CSGL")]
        public string ZJ_CSGL {
            get {
                return this.ZJ_CSGLField;
            }
            set {
                if ((object.ReferenceEquals(this.ZJ_CSGLField, value) != true)) {
                    this.ZJ_CSGLField = value;
                    this.RaisePropertyChanged("ZJ_CSGL");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="US_JSGNGXEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class US_JSGNGXEntity : Mibeto.KJPT.Client.Server.MibetoService.BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string F_GNGL_ZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string F_JSGL_ZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> MRGNField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="F_GNGL_ZJ")]
        public string F_GNGL_ZJ {
            get {
                return this.F_GNGL_ZJField;
            }
            set {
                if ((object.ReferenceEquals(this.F_GNGL_ZJField, value) != true)) {
                    this.F_GNGL_ZJField = value;
                    this.RaisePropertyChanged("F_GNGL_ZJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="F_JSGL_ZJ")]
        public string F_JSGL_ZJ {
            get {
                return this.F_JSGL_ZJField;
            }
            set {
                if ((object.ReferenceEquals(this.F_JSGL_ZJField, value) != true)) {
                    this.F_JSGL_ZJField = value;
                    this.RaisePropertyChanged("F_JSGL_ZJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="MRGN")]
        public System.Nullable<short> MRGN {
            get {
                return this.MRGNField;
            }
            set {
                if ((this.MRGNField.Equals(value) != true)) {
                    this.MRGNField = value;
                    this.RaisePropertyChanged("MRGN");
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
    }
}
