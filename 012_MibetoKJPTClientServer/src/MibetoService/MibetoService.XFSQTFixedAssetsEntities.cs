namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_XFS_QTFB4Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_XFS_QTFB4Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BPYHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CHFSYCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CHFXQCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CHFZQXSYKCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> GDHFHFPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> GDSBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> GRFQJQJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> GZSS10Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> GZSS5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> HJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> HZPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> JYHBJSSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> JYSSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> MTC250YSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> MTC250YXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> MZYCXKZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> NTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> QCLTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SMDBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> XJTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> XQSSJZBYSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ZWXLTField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BPYH")]
        public System.Nullable<decimal> BPYH {
            get {
                return this.BPYHField;
            }
            set {
                if ((this.BPYHField.Equals(value) != true)) {
                    this.BPYHField = value;
                    this.RaisePropertyChanged("BPYH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CHFSYC")]
        public string CHFSYC {
            get {
                return this.CHFSYCField;
            }
            set {
                if ((object.ReferenceEquals(this.CHFSYCField, value) != true)) {
                    this.CHFSYCField = value;
                    this.RaisePropertyChanged("CHFSYC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CHFXQC")]
        public string CHFXQC {
            get {
                return this.CHFXQCField;
            }
            set {
                if ((object.ReferenceEquals(this.CHFXQCField, value) != true)) {
                    this.CHFXQCField = value;
                    this.RaisePropertyChanged("CHFXQC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CHFZQXSYKC")]
        public string CHFZQXSYKC {
            get {
                return this.CHFZQXSYKCField;
            }
            set {
                if ((object.ReferenceEquals(this.CHFZQXSYKCField, value) != true)) {
                    this.CHFZQXSYKCField = value;
                    this.RaisePropertyChanged("CHFZQXSYKC");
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GDHFHFP")]
        public System.Nullable<decimal> GDHFHFP {
            get {
                return this.GDHFHFPField;
            }
            set {
                if ((this.GDHFHFPField.Equals(value) != true)) {
                    this.GDHFHFPField = value;
                    this.RaisePropertyChanged("GDHFHFP");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GDSB")]
        public System.Nullable<decimal> GDSB {
            get {
                return this.GDSBField;
            }
            set {
                if ((this.GDSBField.Equals(value) != true)) {
                    this.GDSBField = value;
                    this.RaisePropertyChanged("GDSB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GRFQJQJ")]
        public System.Nullable<decimal> GRFQJQJ {
            get {
                return this.GRFQJQJField;
            }
            set {
                if ((this.GRFQJQJField.Equals(value) != true)) {
                    this.GRFQJQJField = value;
                    this.RaisePropertyChanged("GRFQJQJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GZSS10")]
        public System.Nullable<decimal> GZSS10 {
            get {
                return this.GZSS10Field;
            }
            set {
                if ((this.GZSS10Field.Equals(value) != true)) {
                    this.GZSS10Field = value;
                    this.RaisePropertyChanged("GZSS10");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GZSS5")]
        public System.Nullable<decimal> GZSS5 {
            get {
                return this.GZSS5Field;
            }
            set {
                if ((this.GZSS5Field.Equals(value) != true)) {
                    this.GZSS5Field = value;
                    this.RaisePropertyChanged("GZSS5");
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="HZP")]
        public System.Nullable<decimal> HZP {
            get {
                return this.HZPField;
            }
            set {
                if ((this.HZPField.Equals(value) != true)) {
                    this.HZPField = value;
                    this.RaisePropertyChanged("HZP");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JYHBJSS")]
        public System.Nullable<decimal> JYHBJSS {
            get {
                return this.JYHBJSSField;
            }
            set {
                if ((this.JYHBJSSField.Equals(value) != true)) {
                    this.JYHBJSSField = value;
                    this.RaisePropertyChanged("JYHBJSS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JYSS")]
        public System.Nullable<decimal> JYSS {
            get {
                return this.JYSSField;
            }
            set {
                if ((this.JYSSField.Equals(value) != true)) {
                    this.JYSSField = value;
                    this.RaisePropertyChanged("JYSS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="MTC250YS")]
        public System.Nullable<decimal> MTC250YS {
            get {
                return this.MTC250YSField;
            }
            set {
                if ((this.MTC250YSField.Equals(value) != true)) {
                    this.MTC250YSField = value;
                    this.RaisePropertyChanged("MTC250YS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="MTC250YX")]
        public System.Nullable<decimal> MTC250YX {
            get {
                return this.MTC250YXField;
            }
            set {
                if ((this.MTC250YXField.Equals(value) != true)) {
                    this.MTC250YXField = value;
                    this.RaisePropertyChanged("MTC250YX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="MZYCXKZ")]
        public System.Nullable<decimal> MZYCXKZ {
            get {
                return this.MZYCXKZField;
            }
            set {
                if ((this.MZYCXKZField.Equals(value) != true)) {
                    this.MZYCXKZField = value;
                    this.RaisePropertyChanged("MZYCXKZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="NT")]
        public System.Nullable<decimal> NT {
            get {
                return this.NTField;
            }
            set {
                if ((this.NTField.Equals(value) != true)) {
                    this.NTField = value;
                    this.RaisePropertyChanged("NT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QCLT")]
        public System.Nullable<decimal> QCLT {
            get {
                return this.QCLTField;
            }
            set {
                if ((this.QCLTField.Equals(value) != true)) {
                    this.QCLTField = value;
                    this.RaisePropertyChanged("QCLT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SMDB")]
        public System.Nullable<decimal> SMDB {
            get {
                return this.SMDBField;
            }
            set {
                if ((this.SMDBField.Equals(value) != true)) {
                    this.SMDBField = value;
                    this.RaisePropertyChanged("SMDB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="XJT")]
        public System.Nullable<decimal> XJT {
            get {
                return this.XJTField;
            }
            set {
                if ((this.XJTField.Equals(value) != true)) {
                    this.XJTField = value;
                    this.RaisePropertyChanged("XJT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="XQSSJZBYS")]
        public System.Nullable<decimal> XQSSJZBYS {
            get {
                return this.XQSSJZBYSField;
            }
            set {
                if ((this.XQSSJZBYSField.Equals(value) != true)) {
                    this.XQSSJZBYSField = value;
                    this.RaisePropertyChanged("XQSSJZBYS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="YT")]
        public System.Nullable<decimal> YT {
            get {
                return this.YTField;
            }
            set {
                if ((this.YTField.Equals(value) != true)) {
                    this.YTField = value;
                    this.RaisePropertyChanged("YT");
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZWXLT")]
        public System.Nullable<decimal> ZWXLT {
            get {
                return this.ZWXLTField;
            }
            set {
                if ((this.ZWXLTField.Equals(value) != true)) {
                    this.ZWXLTField = value;
                    this.RaisePropertyChanged("ZWXLT");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_XFS_QTZBEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_XFS_QTZBEntity : BaseEntity {
        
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
        private System.Nullable<decimal> DZSLField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="DZSL")]
        public System.Nullable<decimal> DZSL {
            get {
                return this.DZSLField;
            }
            set {
                if ((this.DZSLField.Equals(value) != true)) {
                    this.DZSLField = value;
                    this.RaisePropertyChanged("DZSL");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SaveFixedAssetsEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SaveFixedAssetsEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_GDZCJSZJYJQKTJBEntity[] listSB_GDZCJSZJYJQKTJBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_GDZCJSZJYJQKTJB_BTEntity sb_gdzcjszjyjqktjb_btField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SBJLBEntity sb_sbjlbField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SBZBEntity sb_sbzbField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="listSB_GDZCJSZJYJQKTJB")]
        public SB_GDZCJSZJYJQKTJBEntity[] listSB_GDZCJSZJYJQKTJB {
            get {
                return this.listSB_GDZCJSZJYJQKTJBField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_GDZCJSZJYJQKTJBField, value) != true)) {
                    this.listSB_GDZCJSZJYJQKTJBField = value;
                    this.RaisePropertyChanged("listSB_GDZCJSZJYJQKTJB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="sb_gdzcjszjyjqktjb_bt")]
        public SB_GDZCJSZJYJQKTJB_BTEntity sb_gdzcjszjyjqktjb_bt {
            get {
                return this.sb_gdzcjszjyjqktjb_btField;
            }
            set {
                if ((object.ReferenceEquals(this.sb_gdzcjszjyjqktjb_btField, value) != true)) {
                    this.sb_gdzcjszjyjqktjb_btField = value;
                    this.RaisePropertyChanged("sb_gdzcjszjyjqktjb_bt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="sb_sbjlb")]
        public SB_SBJLBEntity sb_sbjlb {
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="sb_sbzb")]
        public SB_SBZBEntity sb_sbzb {
            get {
                return this.sb_sbzbField;
            }
            set {
                if ((object.ReferenceEquals(this.sb_sbzbField, value) != true)) {
                    this.sb_sbzbField = value;
                    this.RaisePropertyChanged("sb_sbzb");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_GDZCJSZJYJQKTJBEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_GDZCJSZJYJQKTJBEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> FWJZW_BQZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> FWJZW_LJZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> FWJZW_YZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> HJ_BQZJ_JSZJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> HJ_BQZJ_ZCZJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> HJ_LJZJ_JSZJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> HJ_LJZJ_ZCZJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> HJ_YZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> JQSBHQTGDZC_BQZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> JQSBHQTGDZC_LJZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> JQSBHQTGDZC_YZField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="FWJZW_BQZJ")]
        public System.Nullable<decimal> FWJZW_BQZJ {
            get {
                return this.FWJZW_BQZJField;
            }
            set {
                if ((this.FWJZW_BQZJField.Equals(value) != true)) {
                    this.FWJZW_BQZJField = value;
                    this.RaisePropertyChanged("FWJZW_BQZJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="FWJZW_LJZJ")]
        public System.Nullable<decimal> FWJZW_LJZJ {
            get {
                return this.FWJZW_LJZJField;
            }
            set {
                if ((this.FWJZW_LJZJField.Equals(value) != true)) {
                    this.FWJZW_LJZJField = value;
                    this.RaisePropertyChanged("FWJZW_LJZJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="FWJZW_YZ")]
        public System.Nullable<decimal> FWJZW_YZ {
            get {
                return this.FWJZW_YZField;
            }
            set {
                if ((this.FWJZW_YZField.Equals(value) != true)) {
                    this.FWJZW_YZField = value;
                    this.RaisePropertyChanged("FWJZW_YZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="HJ_BQZJ_JSZJE")]
        public System.Nullable<decimal> HJ_BQZJ_JSZJE {
            get {
                return this.HJ_BQZJ_JSZJEField;
            }
            set {
                if ((this.HJ_BQZJ_JSZJEField.Equals(value) != true)) {
                    this.HJ_BQZJ_JSZJEField = value;
                    this.RaisePropertyChanged("HJ_BQZJ_JSZJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="HJ_BQZJ_ZCZJE")]
        public System.Nullable<decimal> HJ_BQZJ_ZCZJE {
            get {
                return this.HJ_BQZJ_ZCZJEField;
            }
            set {
                if ((this.HJ_BQZJ_ZCZJEField.Equals(value) != true)) {
                    this.HJ_BQZJ_ZCZJEField = value;
                    this.RaisePropertyChanged("HJ_BQZJ_ZCZJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="HJ_LJZJ_JSZJE")]
        public System.Nullable<decimal> HJ_LJZJ_JSZJE {
            get {
                return this.HJ_LJZJ_JSZJEField;
            }
            set {
                if ((this.HJ_LJZJ_JSZJEField.Equals(value) != true)) {
                    this.HJ_LJZJ_JSZJEField = value;
                    this.RaisePropertyChanged("HJ_LJZJ_JSZJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="HJ_LJZJ_ZCZJE")]
        public System.Nullable<decimal> HJ_LJZJ_ZCZJE {
            get {
                return this.HJ_LJZJ_ZCZJEField;
            }
            set {
                if ((this.HJ_LJZJ_ZCZJEField.Equals(value) != true)) {
                    this.HJ_LJZJ_ZCZJEField = value;
                    this.RaisePropertyChanged("HJ_LJZJ_ZCZJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="HJ_YZ")]
        public System.Nullable<decimal> HJ_YZ {
            get {
                return this.HJ_YZField;
            }
            set {
                if ((this.HJ_YZField.Equals(value) != true)) {
                    this.HJ_YZField = value;
                    this.RaisePropertyChanged("HJ_YZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JQSBHQTGDZC_BQZJ")]
        public System.Nullable<decimal> JQSBHQTGDZC_BQZJ {
            get {
                return this.JQSBHQTGDZC_BQZJField;
            }
            set {
                if ((this.JQSBHQTGDZC_BQZJField.Equals(value) != true)) {
                    this.JQSBHQTGDZC_BQZJField = value;
                    this.RaisePropertyChanged("JQSBHQTGDZC_BQZJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JQSBHQTGDZC_LJZJ")]
        public System.Nullable<decimal> JQSBHQTGDZC_LJZJ {
            get {
                return this.JQSBHQTGDZC_LJZJField;
            }
            set {
                if ((this.JQSBHQTGDZC_LJZJField.Equals(value) != true)) {
                    this.JQSBHQTGDZC_LJZJField = value;
                    this.RaisePropertyChanged("JQSBHQTGDZC_LJZJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JQSBHQTGDZC_YZ")]
        public System.Nullable<decimal> JQSBHQTGDZC_YZ {
            get {
                return this.JQSBHQTGDZC_YZField;
            }
            set {
                if ((this.JQSBHQTGDZC_YZField.Equals(value) != true)) {
                    this.JQSBHQTGDZC_YZField = value;
                    this.RaisePropertyChanged("JQSBHQTGDZC_YZ");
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
