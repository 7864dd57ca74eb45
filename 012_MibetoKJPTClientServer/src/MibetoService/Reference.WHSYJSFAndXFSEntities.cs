namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_WHSYJSF_WHSYJSFSBBEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_WHSYJSF_WHSYJSFSBBEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMC1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMC2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMC3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BNLJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BYQSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BBXMMC2 {
            get {
                return this.BBXMMC2Field;
            }
            set {
                if ((object.ReferenceEquals(this.BBXMMC2Field, value) != true)) {
                    this.BBXMMC2Field = value;
                    this.RaisePropertyChanged("BBXMMC2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BBXMMC3 {
            get {
                return this.BBXMMC3Field;
            }
            set {
                if ((object.ReferenceEquals(this.BBXMMC3Field, value) != true)) {
                    this.BBXMMC3Field = value;
                    this.RaisePropertyChanged("BBXMMC3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> BNLJ {
            get {
                return this.BNLJField;
            }
            set {
                if ((this.BNLJField.Equals(value) != true)) {
                    this.BNLJField = value;
                    this.RaisePropertyChanged("BNLJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> BYQS {
            get {
                return this.BYQSField;
            }
            set {
                if ((this.BYQSField.Equals(value) != true)) {
                    this.BYQSField = value;
                    this.RaisePropertyChanged("BYQS");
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
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_WHSYJSF_YSFWJCXMQDEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class CulturalUndertakingFeeItemListEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FWXMMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> JEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KPFDWMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KPFNSRSBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PZHMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PZZLField;
        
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
        public string FWXMMC {
            get {
                return this.FWXMMCField;
            }
            set {
                if ((object.ReferenceEquals(this.FWXMMCField, value) != true)) {
                    this.FWXMMCField = value;
                    this.RaisePropertyChanged("FWXMMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KPFDWMC {
            get {
                return this.KPFDWMCField;
            }
            set {
                if ((object.ReferenceEquals(this.KPFDWMCField, value) != true)) {
                    this.KPFDWMCField = value;
                    this.RaisePropertyChanged("KPFDWMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KPFNSRSBH {
            get {
                return this.KPFNSRSBHField;
            }
            set {
                if ((object.ReferenceEquals(this.KPFNSRSBHField, value) != true)) {
                    this.KPFNSRSBHField = value;
                    this.RaisePropertyChanged("KPFNSRSBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PZHM {
            get {
                return this.PZHMField;
            }
            set {
                if ((object.ReferenceEquals(this.PZHMField, value) != true)) {
                    this.PZHMField = value;
                    this.RaisePropertyChanged("PZHM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PZZL {
            get {
                return this.PZZLField;
            }
            set {
                if ((object.ReferenceEquals(this.PZZLField, value) != true)) {
                    this.PZZLField = value;
                    this.RaisePropertyChanged("PZZL");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_WHSYJSF_BTEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_WHSYJSF_BTEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string F_SQZB_ZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QYMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QYSHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> SSJSRQField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> SSKSRQField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> TBRQField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TBZTField;
        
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
        public string F_SQZB_ZJ {
            get {
                return this.F_SQZB_ZJField;
            }
            set {
                if ((object.ReferenceEquals(this.F_SQZB_ZJField, value) != true)) {
                    this.F_SQZB_ZJField = value;
                    this.RaisePropertyChanged("F_SQZB_ZJ");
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
        public string QYMC {
            get {
                return this.QYMCField;
            }
            set {
                if ((object.ReferenceEquals(this.QYMCField, value) != true)) {
                    this.QYMCField = value;
                    this.RaisePropertyChanged("QYMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QYSH {
            get {
                return this.QYSHField;
            }
            set {
                if ((object.ReferenceEquals(this.QYSHField, value) != true)) {
                    this.QYSHField = value;
                    this.RaisePropertyChanged("QYSH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> SSJSRQ {
            get {
                return this.SSJSRQField;
            }
            set {
                if ((this.SSJSRQField.Equals(value) != true)) {
                    this.SSJSRQField = value;
                    this.RaisePropertyChanged("SSJSRQ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> SSKSRQ {
            get {
                return this.SSKSRQField;
            }
            set {
                if ((this.SSKSRQField.Equals(value) != true)) {
                    this.SSKSRQField = value;
                    this.RaisePropertyChanged("SSKSRQ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> TBRQ {
            get {
                return this.TBRQField;
            }
            set {
                if ((this.TBRQField.Equals(value) != true)) {
                    this.TBRQField = value;
                    this.RaisePropertyChanged("TBRQ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TBZT {
            get {
                return this.TBZTField;
            }
            set {
                if ((object.ReferenceEquals(this.TBZTField, value) != true)) {
                    this.TBZTField = value;
                    this.RaisePropertyChanged("TBZT");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SaveConsumptionTaxReportEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SaveConsumptionTaxReportEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_XFS_CPYFB1Entity[] listSB_XFS_CPYFB1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_XFS_CPYFB2Entity[] listSB_XFS_CPYFB2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_XFS_CPYFB3Entity[] listSB_XFS_CPYFB3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_XFS_CPYZBEntity[] listSB_XFS_CPYZBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_XFS_CPYZSPMEntity[] listSB_XFS_CPYZSPMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_XFS_DCFB1Entity[] listSB_XFS_DCFB1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_XFS_DCFB2Entity[] listSB_XFS_DCFB2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_XFS_DCZBEntity[] listSB_XFS_DCZBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_XFS_JLFB1MX1Entity[] listSB_XFS_JLFB1MX1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_XFS_JLFB1MX2Entity[] listSB_XFS_JLFB1MX2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_XFS_JLFB1MX3Entity[] listSB_XFS_JLFB1MX3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_XFS_JLFB2Entity[] listSB_XFS_JLFB2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_XFS_JLFB3Entity[] listSB_XFS_JLFB3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_XFS_JLFB4Entity[] listSB_XFS_JLFB4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_XFS_JLZBEntity[] listSB_XFS_JLZBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_XFS_JMSBMXEntity[] listSB_XFS_JMSBMXEntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_XFS_QTFB1Entity[] listSB_XFS_QTFB1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_XFS_QTFB2Entity[] listSB_XFS_QTFB2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_XFS_QTFB3Entity[] listSB_XFS_QTFB3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_XFS_QTFB4Entity[] listSB_XFS_QTFB4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_XFS_QTZBEntity[] listSB_XFS_QTZBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SBJLBEntity sb_sbjlbField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SBZBEntity sb_sbzbentityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_XFS_BTEntity sb_xfs_btentityField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_XFS_CPYFB1Entity[] listSB_XFS_CPYFB1 {
            get {
                return this.listSB_XFS_CPYFB1Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_XFS_CPYFB1Field, value) != true)) {
                    this.listSB_XFS_CPYFB1Field = value;
                    this.RaisePropertyChanged("listSB_XFS_CPYFB1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_XFS_CPYFB2Entity[] listSB_XFS_CPYFB2 {
            get {
                return this.listSB_XFS_CPYFB2Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_XFS_CPYFB2Field, value) != true)) {
                    this.listSB_XFS_CPYFB2Field = value;
                    this.RaisePropertyChanged("listSB_XFS_CPYFB2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_XFS_CPYFB3Entity[] listSB_XFS_CPYFB3 {
            get {
                return this.listSB_XFS_CPYFB3Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_XFS_CPYFB3Field, value) != true)) {
                    this.listSB_XFS_CPYFB3Field = value;
                    this.RaisePropertyChanged("listSB_XFS_CPYFB3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_XFS_CPYZBEntity[] listSB_XFS_CPYZB {
            get {
                return this.listSB_XFS_CPYZBField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_XFS_CPYZBField, value) != true)) {
                    this.listSB_XFS_CPYZBField = value;
                    this.RaisePropertyChanged("listSB_XFS_CPYZB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_XFS_CPYZSPMEntity[] listSB_XFS_CPYZSPM {
            get {
                return this.listSB_XFS_CPYZSPMField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_XFS_CPYZSPMField, value) != true)) {
                    this.listSB_XFS_CPYZSPMField = value;
                    this.RaisePropertyChanged("listSB_XFS_CPYZSPM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_XFS_DCFB1Entity[] listSB_XFS_DCFB1 {
            get {
                return this.listSB_XFS_DCFB1Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_XFS_DCFB1Field, value) != true)) {
                    this.listSB_XFS_DCFB1Field = value;
                    this.RaisePropertyChanged("listSB_XFS_DCFB1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_XFS_DCFB2Entity[] listSB_XFS_DCFB2 {
            get {
                return this.listSB_XFS_DCFB2Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_XFS_DCFB2Field, value) != true)) {
                    this.listSB_XFS_DCFB2Field = value;
                    this.RaisePropertyChanged("listSB_XFS_DCFB2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_XFS_DCZBEntity[] listSB_XFS_DCZB {
            get {
                return this.listSB_XFS_DCZBField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_XFS_DCZBField, value) != true)) {
                    this.listSB_XFS_DCZBField = value;
                    this.RaisePropertyChanged("listSB_XFS_DCZB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_XFS_JLFB1MX1Entity[] listSB_XFS_JLFB1MX1 {
            get {
                return this.listSB_XFS_JLFB1MX1Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_XFS_JLFB1MX1Field, value) != true)) {
                    this.listSB_XFS_JLFB1MX1Field = value;
                    this.RaisePropertyChanged("listSB_XFS_JLFB1MX1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_XFS_JLFB1MX2Entity[] listSB_XFS_JLFB1MX2 {
            get {
                return this.listSB_XFS_JLFB1MX2Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_XFS_JLFB1MX2Field, value) != true)) {
                    this.listSB_XFS_JLFB1MX2Field = value;
                    this.RaisePropertyChanged("listSB_XFS_JLFB1MX2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_XFS_JLFB1MX3Entity[] listSB_XFS_JLFB1MX3 {
            get {
                return this.listSB_XFS_JLFB1MX3Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_XFS_JLFB1MX3Field, value) != true)) {
                    this.listSB_XFS_JLFB1MX3Field = value;
                    this.RaisePropertyChanged("listSB_XFS_JLFB1MX3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_XFS_JLFB2Entity[] listSB_XFS_JLFB2 {
            get {
                return this.listSB_XFS_JLFB2Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_XFS_JLFB2Field, value) != true)) {
                    this.listSB_XFS_JLFB2Field = value;
                    this.RaisePropertyChanged("listSB_XFS_JLFB2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_XFS_JLFB3Entity[] listSB_XFS_JLFB3 {
            get {
                return this.listSB_XFS_JLFB3Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_XFS_JLFB3Field, value) != true)) {
                    this.listSB_XFS_JLFB3Field = value;
                    this.RaisePropertyChanged("listSB_XFS_JLFB3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_XFS_JLFB4Entity[] listSB_XFS_JLFB4 {
            get {
                return this.listSB_XFS_JLFB4Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_XFS_JLFB4Field, value) != true)) {
                    this.listSB_XFS_JLFB4Field = value;
                    this.RaisePropertyChanged("listSB_XFS_JLFB4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_XFS_JLZBEntity[] listSB_XFS_JLZB {
            get {
                return this.listSB_XFS_JLZBField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_XFS_JLZBField, value) != true)) {
                    this.listSB_XFS_JLZBField = value;
                    this.RaisePropertyChanged("listSB_XFS_JLZB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_XFS_JMSBMXEntity[] listSB_XFS_JMSBMXEntity {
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
        public SB_XFS_QTFB1Entity[] listSB_XFS_QTFB1 {
            get {
                return this.listSB_XFS_QTFB1Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_XFS_QTFB1Field, value) != true)) {
                    this.listSB_XFS_QTFB1Field = value;
                    this.RaisePropertyChanged("listSB_XFS_QTFB1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_XFS_QTFB2Entity[] listSB_XFS_QTFB2 {
            get {
                return this.listSB_XFS_QTFB2Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_XFS_QTFB2Field, value) != true)) {
                    this.listSB_XFS_QTFB2Field = value;
                    this.RaisePropertyChanged("listSB_XFS_QTFB2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_XFS_QTFB3Entity[] listSB_XFS_QTFB3 {
            get {
                return this.listSB_XFS_QTFB3Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_XFS_QTFB3Field, value) != true)) {
                    this.listSB_XFS_QTFB3Field = value;
                    this.RaisePropertyChanged("listSB_XFS_QTFB3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_XFS_QTFB4Entity[] listSB_XFS_QTFB4 {
            get {
                return this.listSB_XFS_QTFB4Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_XFS_QTFB4Field, value) != true)) {
                    this.listSB_XFS_QTFB4Field = value;
                    this.RaisePropertyChanged("listSB_XFS_QTFB4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_XFS_QTZBEntity[] listSB_XFS_QTZB {
            get {
                return this.listSB_XFS_QTZBField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_XFS_QTZBField, value) != true)) {
                    this.listSB_XFS_QTZBField = value;
                    this.RaisePropertyChanged("listSB_XFS_QTZB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SBZBEntity sb_sbzbentity {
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
        public SB_XFS_BTEntity sb_xfs_btentity {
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
}
