namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;
    using System;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_YBNSR_ZZSHZNSQY_ZJGXXEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_YBNSR_ZZSHZNSQY_ZJGXXEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FDDBRMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KHYHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LXDHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NSRMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NSRSBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> XSEHJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<float> YBHWLW_FPBLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YBHWLW_FPSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<float> YBHWLW_JZJTFPBLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YBHWLW_JZJTFPSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YBHWLW_JZJTXSSRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YBHWLW_XSSRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YBTSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string YHDMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string YHZHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<float> YSFW_FPBLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YSFW_FPSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<float> YSFW_JZJTFPBLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YSFW_JZJTFPSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YSFW_JZJTXSSRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YSFW_XSSRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string YYDZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ZJGNSRFPBLZField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string BranchCode {
            get {
                return this.CZWDBHField;
            }
            set {
                if ((object.ReferenceEquals(this.CZWDBHField, value) != true)) {
                    this.CZWDBHField = value;
                    this.RaisePropertyChanged("BranchCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> BranchSequence {
            get {
                return this.CZWDXHField;
            }
            set {
                if ((this.CZWDXHField.Equals(value) != true)) {
                    this.CZWDXHField = value;
                    this.RaisePropertyChanged("BranchSequence");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="FDDBRMC")]
        public string LegalRepresentativeName {
            get {
                return this.FDDBRMCField;
            }
            set {
                if ((object.ReferenceEquals(this.FDDBRMCField, value) != true)) {
                    this.FDDBRMCField = value;
                    this.RaisePropertyChanged("LegalRepresentativeName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="KHYH")]
        public string BankName {
            get {
                return this.KHYHField;
            }
            set {
                if ((object.ReferenceEquals(this.KHYHField, value) != true)) {
                    this.KHYHField = value;
                    this.RaisePropertyChanged("BankName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="LXDH")]
        public string ContactPhone {
            get {
                return this.LXDHField;
            }
            set {
                if ((object.ReferenceEquals(this.LXDHField, value) != true)) {
                    this.LXDHField = value;
                    this.RaisePropertyChanged("ContactPhone");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="NSRMC")]
        public string TaxpayerName {
            get {
                return this.NSRMCField;
            }
            set {
                if ((object.ReferenceEquals(this.NSRMCField, value) != true)) {
                    this.NSRMCField = value;
                    this.RaisePropertyChanged("TaxpayerName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="NSRSBH")]
        public string TaxpayerId {
            get {
                return this.NSRSBHField;
            }
            set {
                if ((object.ReferenceEquals(this.NSRSBHField, value) != true)) {
                    this.NSRSBHField = value;
                    this.RaisePropertyChanged("TaxpayerId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="XSEHJ")]
        public System.Nullable<decimal> SalesTotal {
            get {
                return this.XSEHJField;
            }
            set {
                if ((this.XSEHJField.Equals(value) != true)) {
                    this.XSEHJField = value;
                    this.RaisePropertyChanged("SalesTotal");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="YBHWLW_FPBL")]
        public System.Nullable<float> GeneralGoodsInvoiceRate {
            get {
                return this.YBHWLW_FPBLField;
            }
            set {
                if ((this.YBHWLW_FPBLField.Equals(value) != true)) {
                    this.YBHWLW_FPBLField = value;
                    this.RaisePropertyChanged("GeneralGoodsInvoiceRate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="YBHWLW_FPSE")]
        public System.Nullable<decimal> GeneralGoodsInvoiceAmount {
            get {
                return this.YBHWLW_FPSEField;
            }
            set {
                if ((this.YBHWLW_FPSEField.Equals(value) != true)) {
                    this.YBHWLW_FPSEField = value;
                    this.RaisePropertyChanged("GeneralGoodsInvoiceAmount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="YBHWLW_JZJTFPBL")]
        public System.Nullable<float> GeneralGoodsJointInvoiceRate {
            get {
                return this.YBHWLW_JZJTFPBLField;
            }
            set {
                if ((this.YBHWLW_JZJTFPBLField.Equals(value) != true)) {
                    this.YBHWLW_JZJTFPBLField = value;
                    this.RaisePropertyChanged("GeneralGoodsJointInvoiceRate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="YBHWLW_JZJTFPSE")]
        public System.Nullable<decimal> GeneralGoodsJointInvoiceAmount {
            get {
                return this.YBHWLW_JZJTFPSEField;
            }
            set {
                if ((this.YBHWLW_JZJTFPSEField.Equals(value) != true)) {
                    this.YBHWLW_JZJTFPSEField = value;
                    this.RaisePropertyChanged("GeneralGoodsJointInvoiceAmount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="YBHWLW_JZJTXSSR")]
        public System.Nullable<decimal> GeneralGoodsJointSalesIncome {
            get {
                return this.YBHWLW_JZJTXSSRField;
            }
            set {
                if ((this.YBHWLW_JZJTXSSRField.Equals(value) != true)) {
                    this.YBHWLW_JZJTXSSRField = value;
                    this.RaisePropertyChanged("GeneralGoodsJointSalesIncome");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="YBHWLW_XSSR")]
        public System.Nullable<decimal> GeneralGoodsSalesIncome {
            get {
                return this.YBHWLW_XSSRField;
            }
            set {
                if ((this.YBHWLW_XSSRField.Equals(value) != true)) {
                    this.YBHWLW_XSSRField = value;
                    this.RaisePropertyChanged("GeneralGoodsSalesIncome");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="YBTSE")]
        public System.Nullable<decimal> GeneralTaxAmount {
            get {
                return this.YBTSEField;
            }
            set {
                if ((this.YBTSEField.Equals(value) != true)) {
                    this.YBTSEField = value;
                    this.RaisePropertyChanged("GeneralTaxAmount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="YHDM")]
        public string BankCode {
            get {
                return this.YHDMField;
            }
            set {
                if ((object.ReferenceEquals(this.YHDMField, value) != true)) {
                    this.YHDMField = value;
                    this.RaisePropertyChanged("BankCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="YHZH")]
        public string BankAccount {
            get {
                return this.YHZHField;
            }
            set {
                if ((object.ReferenceEquals(this.YHZHField, value) != true)) {
                    this.YHZHField = value;
                    this.RaisePropertyChanged("BankAccount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="YSFW_FPBL")]
        public System.Nullable<float> ServiceInvoiceRate {
            get {
                return this.YSFW_FPBLField;
            }
            set {
                if ((this.YSFW_FPBLField.Equals(value) != true)) {
                    this.YSFW_FPBLField = value;
                    this.RaisePropertyChanged("ServiceInvoiceRate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> YSFW_FPSE {
            get {
                return this.YSFW_FPSEField;
            }
            set {
                if ((this.YSFW_FPSEField.Equals(value) != true)) {
                    this.YSFW_FPSEField = value;
                    this.RaisePropertyChanged("YSFW_FPSE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="YSFW_JZJTFPBL")]
        public System.Nullable<float> ServiceJointInvoiceRate {
            get {
                return this.YSFW_JZJTFPBLField;
            }
            set {
                if ((this.YSFW_JZJTFPBLField.Equals(value) != true)) {
                    this.YSFW_JZJTFPBLField = value;
                    this.RaisePropertyChanged("ServiceJointInvoiceRate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="YSFW_JZJTFPSE")]
        public System.Nullable<decimal> ServiceJointInvoiceAmount {
            get {
                return this.YSFW_JZJTFPSEField;
            }
            set {
                if ((this.YSFW_JZJTFPSEField.Equals(value) != true)) {
                    this.YSFW_JZJTFPSEField = value;
                    this.RaisePropertyChanged("ServiceJointInvoiceAmount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="YSFW_JZJTXSSR")]
        public System.Nullable<decimal> ServiceJointSalesIncome {
            get {
                return this.YSFW_JZJTXSSRField;
            }
            set {
                if ((this.YSFW_JZJTXSSRField.Equals(value) != true)) {
                    this.YSFW_JZJTXSSRField = value;
                    this.RaisePropertyChanged("ServiceJointSalesIncome");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="YSFW_XSSR")]
        public System.Nullable<decimal> ServiceSalesIncome {
            get {
                return this.YSFW_XSSRField;
            }
            set {
                if ((this.YSFW_XSSRField.Equals(value) != true)) {
                    this.YSFW_XSSRField = value;
                    this.RaisePropertyChanged("ServiceSalesIncome");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="YYDZ")]
        public string OperatingAddress {
            get {
                return this.YYDZField;
            }
            set {
                if ((object.ReferenceEquals(this.YYDZField, value) != true)) {
                    this.YYDZField = value;
                    this.RaisePropertyChanged("OperatingAddress");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string Note {
            get {
                return this.ZJField;
            }
            set {
                if ((object.ReferenceEquals(this.ZJField, value) != true)) {
                    this.ZJField = value;
                    this.RaisePropertyChanged("Note");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZJGNSRFPBLZ")]
        public System.Nullable<decimal> DomesticTaxpayerInvoiceRatio {
            get {
                return this.ZJGNSRFPBLZField;
            }
            set {
                if ((this.ZJGNSRFPBLZField.Equals(value) != true)) {
                    this.ZJGNSRFPBLZField = value;
                    this.RaisePropertyChanged("DomesticTaxpayerInvoiceRatio");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SaveCombinedFinancialStatementEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SaveCombinedFinancialStatementEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SBZBEntity SB_SBZBEntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_CWBB_LRBEntity[] listSB_CWBB_LRBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_CWBB_SYZQYBDBEntity[] listSB_CWBB_SYZQYBDBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_CWBB_XJLLBEntity[] listSB_CWBB_XJLLBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_CWBB_ZCFZBEntity[] listSB_CWBB_ZCFZBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SBJLBEntity sb_sbjlbField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SBZBEntity SB_SBZBEntity {
            get {
                return this.SB_SBZBEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.SB_SBZBEntityField, value) != true)) {
                    this.SB_SBZBEntityField = value;
                    this.RaisePropertyChanged("SB_SBZBEntity");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public SB_CWBB_LRBEntity[] listSB_CWBB_LRB {
            get {
                return this.listSB_CWBB_LRBField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_CWBB_LRBField, value) != true)) {
                    this.listSB_CWBB_LRBField = value;
                    this.RaisePropertyChanged("listSB_CWBB_LRB");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="listSB_CWBB_SYZQYBDB")]
        public SB_CWBB_SYZQYBDBEntity[] OwnersEquityChanges {
            get {
                return this.listSB_CWBB_SYZQYBDBField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_CWBB_SYZQYBDBField, value) != true)) {
                    this.listSB_CWBB_SYZQYBDBField = value;
                    this.RaisePropertyChanged("OwnersEquityChanges");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="listSB_CWBB_XJLLB")]
        public SB_CWBB_XJLLBEntity[] CashFlowStatements {
            get {
                return this.listSB_CWBB_XJLLBField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_CWBB_XJLLBField, value) != true)) {
                    this.listSB_CWBB_XJLLBField = value;
                    this.RaisePropertyChanged("CashFlowStatements");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="listSB_CWBB_ZCFZB")]
        public SB_CWBB_ZCFZBEntity[] BalanceSheets {
            get {
                return this.listSB_CWBB_ZCFZBField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_CWBB_ZCFZBField, value) != true)) {
                    this.listSB_CWBB_ZCFZBField = value;
                    this.RaisePropertyChanged("BalanceSheets");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="sb_sbjlb")]
        public SB_SBJLBEntity DeclarationRecord {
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_CWBB_LRBEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_CWBB_LRBEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BQJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SQJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BQJE")]
        public System.Nullable<decimal> CurrentPeriodAmount {
            get {
                return this.BQJEField;
            }
            set {
                if ((this.BQJEField.Equals(value) != true)) {
                    this.BQJEField = value;
                    this.RaisePropertyChanged("CurrentPeriodAmount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string BranchCode {
            get {
                return this.CZWDBHField;
            }
            set {
                if ((object.ReferenceEquals(this.CZWDBHField, value) != true)) {
                    this.CZWDBHField = value;
                    this.RaisePropertyChanged("BranchCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> BranchSequence {
            get {
                return this.CZWDXHField;
            }
            set {
                if ((this.CZWDXHField.Equals(value) != true)) {
                    this.CZWDXHField = value;
                    this.RaisePropertyChanged("BranchSequence");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="HC")]
        public string RowNumber {
            get {
                return this.HCField;
            }
            set {
                if ((object.ReferenceEquals(this.HCField, value) != true)) {
                    this.HCField = value;
                    this.RaisePropertyChanged("RowNumber");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SQJE")]
        public System.Nullable<decimal> PriorPeriodAmount {
            get {
                return this.SQJEField;
            }
            set {
                if ((this.SQJEField.Equals(value) != true)) {
                    this.SQJEField = value;
                    this.RaisePropertyChanged("PriorPeriodAmount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="XM")]
        public string ItemName {
            get {
                return this.XMField;
            }
            set {
                if ((object.ReferenceEquals(this.XMField, value) != true)) {
                    this.XMField = value;
                    this.RaisePropertyChanged("ItemName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string Note {
            get {
                return this.ZJField;
            }
            set {
                if ((object.ReferenceEquals(this.ZJField, value) != true)) {
                    this.ZJField = value;
                    this.RaisePropertyChanged("Note");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_CWBB_SYZQYBDBEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_CWBB_SYZQYBDBEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> JKCG_BNJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> JKCG_SNJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> QT_BNJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> QT_SNJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SSGDQY_BNJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SSGDQY_SNJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SSZB_BNJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SSZB_SNJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SSZQYHJ_BNJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SSZQYHJ_SNJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> WFPLR_BNJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> WFPLR_SNJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YBFXZB_BNJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YBFXZB_SNJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YYGJ_BNJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YYGJ_SNJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ZBGJ_BNJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ZBGJ_SNJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string BranchCode {
            get {
                return this.CZWDBHField;
            }
            set {
                if ((object.ReferenceEquals(this.CZWDBHField, value) != true)) {
                    this.CZWDBHField = value;
                    this.RaisePropertyChanged("BranchCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> BranchSequence {
            get {
                return this.CZWDXHField;
            }
            set {
                if ((this.CZWDXHField.Equals(value) != true)) {
                    this.CZWDXHField = value;
                    this.RaisePropertyChanged("BranchSequence");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="HC")]
        public string RowNumber {
            get {
                return this.HCField;
            }
            set {
                if ((object.ReferenceEquals(this.HCField, value) != true)) {
                    this.HCField = value;
                    this.RaisePropertyChanged("RowNumber");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="JKCG_BNJE")]
        public System.Nullable<decimal> InvestmentReceivedCurrentYear {
            get {
                return this.JKCG_BNJEField;
            }
            set {
                if ((this.JKCG_BNJEField.Equals(value) != true)) {
                    this.JKCG_BNJEField = value;
                    this.RaisePropertyChanged("InvestmentReceivedCurrentYear");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> JKCG_SNJE {
            get {
                return this.JKCG_SNJEField;
            }
            set {
                if ((this.JKCG_SNJEField.Equals(value) != true)) {
                    this.JKCG_SNJEField = value;
                    this.RaisePropertyChanged("JKCG_SNJE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="QT_BNJE")]
        public System.Nullable<decimal> OtherCurrentYear {
            get {
                return this.QT_BNJEField;
            }
            set {
                if ((this.QT_BNJEField.Equals(value) != true)) {
                    this.QT_BNJEField = value;
                    this.RaisePropertyChanged("OtherCurrentYear");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> QT_SNJE {
            get {
                return this.QT_SNJEField;
            }
            set {
                if ((this.QT_SNJEField.Equals(value) != true)) {
                    this.QT_SNJEField = value;
                    this.RaisePropertyChanged("QT_SNJE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SSGDQY_BNJE")]
        public System.Nullable<decimal> ShareholderContributionsCurrentYear {
            get {
                return this.SSGDQY_BNJEField;
            }
            set {
                if ((this.SSGDQY_BNJEField.Equals(value) != true)) {
                    this.SSGDQY_BNJEField = value;
                    this.RaisePropertyChanged("ShareholderContributionsCurrentYear");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SSGDQY_SNJE")]
        public System.Nullable<decimal> ShareholderContributionsPriorYear {
            get {
                return this.SSGDQY_SNJEField;
            }
            set {
                if ((this.SSGDQY_SNJEField.Equals(value) != true)) {
                    this.SSGDQY_SNJEField = value;
                    this.RaisePropertyChanged("ShareholderContributionsPriorYear");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SSZB_BNJE")]
        public System.Nullable<decimal> PaidInCapitalCurrentYear {
            get {
                return this.SSZB_BNJEField;
            }
            set {
                if ((this.SSZB_BNJEField.Equals(value) != true)) {
                    this.SSZB_BNJEField = value;
                    this.RaisePropertyChanged("PaidInCapitalCurrentYear");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SSZB_SNJE {
            get {
                return this.SSZB_SNJEField;
            }
            set {
                if ((this.SSZB_SNJEField.Equals(value) != true)) {
                    this.SSZB_SNJEField = value;
                    this.RaisePropertyChanged("SSZB_SNJE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SSZQYHJ_BNJE")]
        public System.Nullable<decimal> TotalOwnersEquityCurrentYear {
            get {
                return this.SSZQYHJ_BNJEField;
            }
            set {
                if ((this.SSZQYHJ_BNJEField.Equals(value) != true)) {
                    this.SSZQYHJ_BNJEField = value;
                    this.RaisePropertyChanged("TotalOwnersEquityCurrentYear");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SSZQYHJ_SNJE")]
        public System.Nullable<decimal> TotalOwnersEquityPriorYear {
            get {
                return this.SSZQYHJ_SNJEField;
            }
            set {
                if ((this.SSZQYHJ_SNJEField.Equals(value) != true)) {
                    this.SSZQYHJ_SNJEField = value;
                    this.RaisePropertyChanged("TotalOwnersEquityPriorYear");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="WFPLR_BNJE")]
        public System.Nullable<decimal> UndistributedProfitCurrentYear {
            get {
                return this.WFPLR_BNJEField;
            }
            set {
                if ((this.WFPLR_BNJEField.Equals(value) != true)) {
                    this.WFPLR_BNJEField = value;
                    this.RaisePropertyChanged("UndistributedProfitCurrentYear");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> WFPLR_SNJE {
            get {
                return this.WFPLR_SNJEField;
            }
            set {
                if ((this.WFPLR_SNJEField.Equals(value) != true)) {
                    this.WFPLR_SNJEField = value;
                    this.RaisePropertyChanged("WFPLR_SNJE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="XM")]
        public string ItemName {
            get {
                return this.XMField;
            }
            set {
                if ((object.ReferenceEquals(this.XMField, value) != true)) {
                    this.XMField = value;
                    this.RaisePropertyChanged("ItemName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="YBFXZB_BNJE")]
        public System.Nullable<decimal> GeneralRiskReserveCurrentYear {
            get {
                return this.YBFXZB_BNJEField;
            }
            set {
                if ((this.YBFXZB_BNJEField.Equals(value) != true)) {
                    this.YBFXZB_BNJEField = value;
                    this.RaisePropertyChanged("GeneralRiskReserveCurrentYear");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="YBFXZB_SNJE")]
        public System.Nullable<decimal> GeneralRiskReservePriorYear {
            get {
                return this.YBFXZB_SNJEField;
            }
            set {
                if ((this.YBFXZB_SNJEField.Equals(value) != true)) {
                    this.YBFXZB_SNJEField = value;
                    this.RaisePropertyChanged("GeneralRiskReservePriorYear");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="YYGJ_BNJE")]
        public System.Nullable<decimal> SurplusReserveCurrentYear {
            get {
                return this.YYGJ_BNJEField;
            }
            set {
                if ((this.YYGJ_BNJEField.Equals(value) != true)) {
                    this.YYGJ_BNJEField = value;
                    this.RaisePropertyChanged("SurplusReserveCurrentYear");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="YYGJ_SNJE")]
        public System.Nullable<decimal> SurplusReservePriorYear {
            get {
                return this.YYGJ_SNJEField;
            }
            set {
                if ((this.YYGJ_SNJEField.Equals(value) != true)) {
                    this.YYGJ_SNJEField = value;
                    this.RaisePropertyChanged("SurplusReservePriorYear");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZBGJ_BNJE")]
        public System.Nullable<decimal> CapitalReserveCurrentYear {
            get {
                return this.ZBGJ_BNJEField;
            }
            set {
                if ((this.ZBGJ_BNJEField.Equals(value) != true)) {
                    this.ZBGJ_BNJEField = value;
                    this.RaisePropertyChanged("CapitalReserveCurrentYear");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZBGJ_SNJE")]
        public System.Nullable<decimal> CapitalReservePriorYear {
            get {
                return this.ZBGJ_SNJEField;
            }
            set {
                if ((this.ZBGJ_SNJEField.Equals(value) != true)) {
                    this.ZBGJ_SNJEField = value;
                    this.RaisePropertyChanged("CapitalReservePriorYear");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string Note {
            get {
                return this.ZJField;
            }
            set {
                if ((object.ReferenceEquals(this.ZJField, value) != true)) {
                    this.ZJField = value;
                    this.RaisePropertyChanged("Note");
                }
            }
        }
    }
}
