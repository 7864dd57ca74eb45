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
        public string ReportItemCode {
            get {
                return this.BBXMBMField;
            }
            set {
                if ((object.ReferenceEquals(this.BBXMBMField, value) != true)) {
                    this.BBXMBMField = value;
                    this.RaisePropertyChanged("ReportItemCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC")]
        public string ReportItemName {
            get {
                return this.BBXMMCField;
            }
            set {
                if ((object.ReferenceEquals(this.BBXMMCField, value) != true)) {
                    this.BBXMMCField = value;
                    this.RaisePropertyChanged("ReportItemName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BLSLS")]
        public System.Nullable<decimal> TaxableSalesQuantity {
            get {
                return this.BLSLSField;
            }
            set {
                if ((this.BLSLSField.Equals(value) != true)) {
                    this.BLSLSField = value;
                    this.RaisePropertyChanged("TaxableSalesQuantity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string TaxUnitCode {
            get {
                return this.CZWDBHField;
            }
            set {
                if ((object.ReferenceEquals(this.CZWDBHField, value) != true)) {
                    this.CZWDBHField = value;
                    this.RaisePropertyChanged("TaxUnitCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> TaxUnitSequence {
            get {
                return this.CZWDXHField;
            }
            set {
                if ((this.CZWDXHField.Equals(value) != true)) {
                    this.CZWDXHField = value;
                    this.RaisePropertyChanged("TaxUnitSequence");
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
        public System.Nullable<decimal> SalesAmount {
            get {
                return this.XSEField;
            }
            set {
                if ((this.XSEField.Equals(value) != true)) {
                    this.XSEField = value;
                    this.RaisePropertyChanged("SalesAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="XSSL")]
        public System.Nullable<decimal> SalesQuantity {
            get {
                return this.XSSLField;
            }
            set {
                if ((this.XSSLField.Equals(value) != true)) {
                    this.XSSLField = value;
                    this.RaisePropertyChanged("SalesQuantity");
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
        public string Subtotal {
            get {
                return this.ZJField;
            }
            set {
                if ((object.ReferenceEquals(this.ZJField, value) != true)) {
                    this.ZJField = value;
                    this.RaisePropertyChanged("Subtotal");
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
        public string ReportItemCode {
            get {
                return this.BBXMBMField;
            }
            set {
                if ((object.ReferenceEquals(this.BBXMBMField, value) != true)) {
                    this.BBXMBMField = value;
                    this.RaisePropertyChanged("ReportItemCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC")]
        public string ReportItemName {
            get {
                return this.BBXMMCField;
            }
            set {
                if ((object.ReferenceEquals(this.BBXMMCField, value) != true)) {
                    this.BBXMMCField = value;
                    this.RaisePropertyChanged("ReportItemName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string TaxUnitCode {
            get {
                return this.CZWDBHField;
            }
            set {
                if ((object.ReferenceEquals(this.CZWDBHField, value) != true)) {
                    this.CZWDBHField = value;
                    this.RaisePropertyChanged("TaxUnitCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> TaxUnitSequence {
            get {
                return this.CZWDXHField;
            }
            set {
                if ((this.CZWDXHField.Equals(value) != true)) {
                    this.CZWDXHField = value;
                    this.RaisePropertyChanged("TaxUnitSequence");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JE")]
        public System.Nullable<decimal> Amount {
            get {
                return this.JEField;
            }
            set {
                if ((this.JEField.Equals(value) != true)) {
                    this.JEField = value;
                    this.RaisePropertyChanged("Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string Subtotal {
            get {
                return this.ZJField;
            }
            set {
                if ((object.ReferenceEquals(this.ZJField, value) != true)) {
                    this.ZJField = value;
                    this.RaisePropertyChanged("Subtotal");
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
        public string ReportItemCode {
            get {
                return this.BBXMBMField;
            }
            set {
                if ((object.ReferenceEquals(this.BBXMBMField, value) != true)) {
                    this.BBXMBMField = value;
                    this.RaisePropertyChanged("ReportItemCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC")]
        public string ReportItemName {
            get {
                return this.BBXMMCField;
            }
            set {
                if ((object.ReferenceEquals(this.BBXMMCField, value) != true)) {
                    this.BBXMMCField = value;
                    this.RaisePropertyChanged("ReportItemName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC1")]
        public string SecondaryReportItemName {
            get {
                return this.BBXMMC1Field;
            }
            set {
                if ((object.ReferenceEquals(this.BBXMMC1Field, value) != true)) {
                    this.BBXMMC1Field = value;
                    this.RaisePropertyChanged("SecondaryReportItemName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string TaxUnitCode {
            get {
                return this.CZWDBHField;
            }
            set {
                if ((object.ReferenceEquals(this.CZWDBHField, value) != true)) {
                    this.CZWDBHField = value;
                    this.RaisePropertyChanged("TaxUnitCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> TaxUnitSequence {
            get {
                return this.CZWDXHField;
            }
            set {
                if ((this.CZWDXHField.Equals(value) != true)) {
                    this.CZWDXHField = value;
                    this.RaisePropertyChanged("TaxUnitSequence");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="HJ")]
        public System.Nullable<decimal> TotalAmount {
            get {
                return this.HJField;
            }
            set {
                if ((this.HJField.Equals(value) != true)) {
                    this.HJField = value;
                    this.RaisePropertyChanged("TotalAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JY_36")]
        public System.Nullable<decimal> TaxReduction36 {
            get {
                return this.JY_36Field;
            }
            set {
                if ((this.JY_36Field.Equals(value) != true)) {
                    this.JY_36Field = value;
                    this.RaisePropertyChanged("TaxReduction36");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JY_56")]
        public System.Nullable<decimal> TaxReduction56 {
            get {
                return this.JY_56Field;
            }
            set {
                if ((this.JY_56Field.Equals(value) != true)) {
                    this.JY_56Field = value;
                    this.RaisePropertyChanged("TaxReduction56");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="XJS")]
        public System.Nullable<decimal> SubAmount {
            get {
                return this.XJSField;
            }
            set {
                if ((this.XJSField.Equals(value) != true)) {
                    this.XJSField = value;
                    this.RaisePropertyChanged("SubAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="YS")]
        public System.Nullable<decimal> TaxableAmount {
            get {
                return this.YSField;
            }
            set {
                if ((this.YSField.Equals(value) != true)) {
                    this.YSField = value;
                    this.RaisePropertyChanged("TaxableAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string Subtotal {
            get {
                return this.ZJField;
            }
            set {
                if ((object.ReferenceEquals(this.ZJField, value) != true)) {
                    this.ZJField = value;
                    this.RaisePropertyChanged("Subtotal");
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
        public string ReportItemCode {
            get {
                return this.BBXMBMField;
            }
            set {
                if ((object.ReferenceEquals(this.BBXMBMField, value) != true)) {
                    this.BBXMBMField = value;
                    this.RaisePropertyChanged("ReportItemCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC")]
        public string ReportItemName {
            get {
                return this.BBXMMCField;
            }
            set {
                if ((object.ReferenceEquals(this.BBXMMCField, value) != true)) {
                    this.BBXMMCField = value;
                    this.RaisePropertyChanged("ReportItemName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC1")]
        public string SecondaryReportItemName {
            get {
                return this.BBXMMC1Field;
            }
            set {
                if ((object.ReferenceEquals(this.BBXMMC1Field, value) != true)) {
                    this.BBXMMC1Field = value;
                    this.RaisePropertyChanged("SecondaryReportItemName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BZ")]
        public string Remark {
            get {
                return this.BZField;
            }
            set {
                if ((object.ReferenceEquals(this.BZField, value) != true)) {
                    this.BZField = value;
                    this.RaisePropertyChanged("Remark");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CL")]
        public System.Nullable<decimal> Quantity {
            get {
                return this.CLField;
            }
            set {
                if ((this.CLField.Equals(value) != true)) {
                    this.CLField = value;
                    this.RaisePropertyChanged("Quantity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string TaxUnitCode {
            get {
                return this.CZWDBHField;
            }
            set {
                if ((object.ReferenceEquals(this.CZWDBHField, value) != true)) {
                    this.CZWDBHField = value;
                    this.RaisePropertyChanged("TaxUnitCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> TaxUnitSequence {
            get {
                return this.CZWDXHField;
            }
            set {
                if ((this.CZWDXHField.Equals(value) != true)) {
                    this.CZWDXHField = value;
                    this.RaisePropertyChanged("TaxUnitSequence");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="TBJG")]
        public System.Nullable<decimal> ReferencePrice {
            get {
                return this.TBJGField;
            }
            set {
                if ((this.TBJGField.Equals(value) != true)) {
                    this.TBJGField = value;
                    this.RaisePropertyChanged("ReferencePrice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="XFSJSJG")]
        public System.Nullable<decimal> ConsumptionTaxPrice {
            get {
                return this.XFSJSJGField;
            }
            set {
                if ((this.XFSJSJGField.Equals(value) != true)) {
                    this.XFSJSJGField = value;
                    this.RaisePropertyChanged("ConsumptionTaxPrice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="XL")]
        public System.Nullable<decimal> Volume {
            get {
                return this.XLField;
            }
            set {
                if ((this.XLField.Equals(value) != true)) {
                    this.XLField = value;
                    this.RaisePropertyChanged("Volume");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="XSE")]
        public System.Nullable<decimal> SalesAmount {
            get {
                return this.XSEField;
            }
            set {
                if ((this.XSEField.Equals(value) != true)) {
                    this.XSEField = value;
                    this.RaisePropertyChanged("SalesAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="XSJG")]
        public System.Nullable<decimal> SalesPrice {
            get {
                return this.XSJGField;
            }
            set {
                if ((this.XSJGField.Equals(value) != true)) {
                    this.XSJGField = value;
                    this.RaisePropertyChanged("SalesPrice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string Subtotal {
            get {
                return this.ZJField;
            }
            set {
                if ((object.ReferenceEquals(this.ZJField, value) != true)) {
                    this.ZJField = value;
                    this.RaisePropertyChanged("Subtotal");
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
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SBJLBEntity DeclarationRecord {
            get {
                return this.sb_sbjlbField;
            }
            set {
                if ((object.ReferenceEquals(this.sb_sbjlbField, value) != true)) {
                    this.sb_sbjlbField = value;
                    this.RaisePropertyChanged("DeclarationRecord");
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
        public string Creator {
            get {
                return this.CJRField;
            }
            set {
                if ((object.ReferenceEquals(this.CJRField, value) != true)) {
                    this.CJRField = value;
                    this.RaisePropertyChanged("Creator");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CJRMC")]
        public string CreatorName {
            get {
                return this.CJRMCField;
            }
            set {
                if ((object.ReferenceEquals(this.CJRMCField, value) != true)) {
                    this.CJRMCField = value;
                    this.RaisePropertyChanged("CreatorName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CJSJ")]
        public System.DateTime CreatedTime {
            get {
                return this.CJSJField;
            }
            set {
                if ((this.CJSJField.Equals(value) != true)) {
                    this.CJSJField = value;
                    this.RaisePropertyChanged("CreatedTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CSZJMC")]
        public string InitialValueName {
            get {
                return this.CSZJMCField;
            }
            set {
                if ((object.ReferenceEquals(this.CSZJMCField, value) != true)) {
                    this.CSZJMCField = value;
                    this.RaisePropertyChanged("InitialValueName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GXR")]
        public string Updater {
            get {
                return this.GXRField;
            }
            set {
                if ((object.ReferenceEquals(this.GXRField, value) != true)) {
                    this.GXRField = value;
                    this.RaisePropertyChanged("Updater");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GXRMC")]
        public string UpdaterName {
            get {
                return this.GXRMCField;
            }
            set {
                if ((object.ReferenceEquals(this.GXRMCField, value) != true)) {
                    this.GXRMCField = value;
                    this.RaisePropertyChanged("UpdaterName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GXSJ")]
        public System.DateTime UpdatedTime {
            get {
                return this.GXSJField;
            }
            set {
                if ((this.GXSJField.Equals(value) != true)) {
                    this.GXSJField = value;
                    this.RaisePropertyChanged("UpdatedTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JSLX")]
        public string CalculationType {
            get {
                return this.JSLXField;
            }
            set {
                if ((object.ReferenceEquals(this.JSLXField, value) != true)) {
                    this.JSLXField = value;
                    this.RaisePropertyChanged("CalculationType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JSMC")]
        public string CalculationName {
            get {
                return this.JSMCField;
            }
            set {
                if ((object.ReferenceEquals(this.JSMCField, value) != true)) {
                    this.JSMCField = value;
                    this.RaisePropertyChanged("CalculationName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JSMS")]
        public string CalculationDescription {
            get {
                return this.JSMSField;
            }
            set {
                if ((object.ReferenceEquals(this.JSMSField, value) != true)) {
                    this.JSMSField = value;
                    this.RaisePropertyChanged("CalculationDescription");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JXLX")]
        public System.Nullable<short> InputType {
            get {
                return this.JXLXField;
            }
            set {
                if ((this.JXLXField.Equals(value) != true)) {
                    this.JXLXField = value;
                    this.RaisePropertyChanged("InputType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QYBZ")]
        public System.Nullable<short> EnabledFlag {
            get {
                return this.QYBZField;
            }
            set {
                if ((this.QYBZField.Equals(value) != true)) {
                    this.QYBZField = value;
                    this.RaisePropertyChanged("EnabledFlag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QYBZZ")]
        public string EnabledStatus {
            get {
                return this.QYBZZField;
            }
            set {
                if ((object.ReferenceEquals(this.QYBZZField, value) != true)) {
                    this.QYBZZField = value;
                    this.RaisePropertyChanged("EnabledStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string Subtotal {
            get {
                return this.ZJField;
            }
            set {
                if ((object.ReferenceEquals(this.ZJField, value) != true)) {
                    this.ZJField = value;
                    this.RaisePropertyChanged("Subtotal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ_CSGL")]
        public string ParameterSubtotal {
            get {
                return this.ZJ_CSGLField;
            }
            set {
                if ((object.ReferenceEquals(this.ZJ_CSGLField, value) != true)) {
                    this.ZJ_CSGLField = value;
                    this.RaisePropertyChanged("ParameterSubtotal");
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
        public string FunctionManagementCode {
            get {
                return this.F_GNGL_ZJField;
            }
            set {
                if ((object.ReferenceEquals(this.F_GNGL_ZJField, value) != true)) {
                    this.F_GNGL_ZJField = value;
                    this.RaisePropertyChanged("FunctionManagementCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="F_JSGL_ZJ")]
        public string CalculationManagementCode {
            get {
                return this.F_JSGL_ZJField;
            }
            set {
                if ((object.ReferenceEquals(this.F_JSGL_ZJField, value) != true)) {
                    this.F_JSGL_ZJField = value;
                    this.RaisePropertyChanged("CalculationManagementCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="MRGN")]
        public System.Nullable<short> DefaultFlag {
            get {
                return this.MRGNField;
            }
            set {
                if ((this.MRGNField.Equals(value) != true)) {
                    this.MRGNField = value;
                    this.RaisePropertyChanged("DefaultFlag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string Code {
            get {
                return this.ZJField;
            }
            set {
                if ((object.ReferenceEquals(this.ZJField, value) != true)) {
                    this.ZJField = value;
                    this.RaisePropertyChanged("Code");
                }
            }
        }
    }
}
