namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OperationUnitCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> OperationUnitSequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> AmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> JXSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VoucherTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CertificationMonthField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TotalField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMBM")]
        public string BBXMBM {
            get {
                return this.ReportItemCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportItemCodeField, value) != true)) {
                    this.ReportItemCodeField = value;
                    this.RaisePropertyChanged("BBXMBM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC")]
        public string BBXMMC {
            get {
                return this.ReportItemNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportItemNameField, value) != true)) {
                    this.ReportItemNameField = value;
                    this.RaisePropertyChanged("BBXMMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BZ")]
        public string BZ {
            get {
                return this.RemarkField;
            }
            set {
                if ((object.ReferenceEquals(this.RemarkField, value) != true)) {
                    this.RemarkField = value;
                    this.RaisePropertyChanged("BZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.OperationUnitCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.OperationUnitCodeField, value) != true)) {
                    this.OperationUnitCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.OperationUnitSequenceField;
            }
            set {
                if ((this.OperationUnitSequenceField.Equals(value) != true)) {
                    this.OperationUnitSequenceField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JE")]
        public System.Nullable<decimal> JE {
            get {
                return this.AmountField;
            }
            set {
                if ((this.AmountField.Equals(value) != true)) {
                    this.AmountField = value;
                    this.RaisePropertyChanged("JE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> JXSE {
            get {
                return this.JXSEField;
            }
            set {
                if ((this.JXSEField.Equals(value) != true)) {
                    this.JXSEField = value;
                    this.RaisePropertyChanged("JXSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="PZZL")]
        public string PZZL {
            get {
                return this.VoucherTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.VoucherTypeField, value) != true)) {
                    this.VoucherTypeField = value;
                    this.RaisePropertyChanged("PZZL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="RZYF")]
        public string RZYF {
            get {
                return this.CertificationMonthField;
            }
            set {
                if ((object.ReferenceEquals(this.CertificationMonthField, value) != true)) {
                    this.CertificationMonthField = value;
                    this.RaisePropertyChanged("RZYF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.TotalField;
            }
            set {
                if ((object.ReferenceEquals(this.TotalField, value) != true)) {
                    this.TotalField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_YBNSR_ZZS_HZTYCDD_MX1Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_YBNSR_ZZS_HZTYCDD_MX1Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OperationUnitCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> OperationUnitSequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> InvoicePaymentAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> AccruedReceiptsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YNSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TaxableItemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TaxableSalesIncomeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> LevyRateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TotalField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMBM")]
        public string BBXMBM {
            get {
                return this.ReportItemCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportItemCodeField, value) != true)) {
                    this.ReportItemCodeField = value;
                    this.RaisePropertyChanged("BBXMBM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC")]
        public string BBXMMC {
            get {
                return this.ReportItemNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportItemNameField, value) != true)) {
                    this.ReportItemNameField = value;
                    this.RaisePropertyChanged("BBXMMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.OperationUnitCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.OperationUnitCodeField, value) != true)) {
                    this.OperationUnitCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.OperationUnitSequenceField;
            }
            set {
                if ((this.OperationUnitSequenceField.Equals(value) != true)) {
                    this.OperationUnitSequenceField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="FPSK")]
        public System.Nullable<decimal> FPSK {
            get {
                return this.InvoicePaymentAmountField;
            }
            set {
                if ((this.InvoicePaymentAmountField.Equals(value) != true)) {
                    this.InvoicePaymentAmountField = value;
                    this.RaisePropertyChanged("FPSK");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="YJSK")]
        public System.Nullable<decimal> YJSK {
            get {
                return this.AccruedReceiptsField;
            }
            set {
                if ((this.AccruedReceiptsField.Equals(value) != true)) {
                    this.AccruedReceiptsField = value;
                    this.RaisePropertyChanged("YJSK");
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="YSXM")]
        public string YSXM {
            get {
                return this.TaxableItemField;
            }
            set {
                if ((object.ReferenceEquals(this.TaxableItemField, value) != true)) {
                    this.TaxableItemField = value;
                    this.RaisePropertyChanged("YSXM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="YSXSSR")]
        public System.Nullable<decimal> YSXSSR {
            get {
                return this.TaxableSalesIncomeField;
            }
            set {
                if ((this.TaxableSalesIncomeField.Equals(value) != true)) {
                    this.TaxableSalesIncomeField = value;
                    this.RaisePropertyChanged("YSXSSR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="YZL")]
        public System.Nullable<decimal> YZL {
            get {
                return this.LevyRateField;
            }
            set {
                if ((this.LevyRateField.Equals(value) != true)) {
                    this.LevyRateField = value;
                    this.RaisePropertyChanged("YZL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.TotalField;
            }
            set {
                if ((object.ReferenceEquals(this.TotalField, value) != true)) {
                    this.TotalField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_YBNSR_ZZS_HZTYCDD_MX2Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_YBNSR_ZZS_HZTYCDD_MX2Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CurrentPeriodInputTaxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CurrentPeriodDeductibleAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OperationUnitCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> OperationUnitSequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> LocalSurchargeBaseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ExemptSalesAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> OtherAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SubtotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TotalField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMBM")]
        public string BBXMBM {
            get {
                return this.ReportItemCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportItemCodeField, value) != true)) {
                    this.ReportItemCodeField = value;
                    this.RaisePropertyChanged("BBXMBM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC")]
        public string BBXMMC {
            get {
                return this.ReportItemNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportItemNameField, value) != true)) {
                    this.ReportItemNameField = value;
                    this.RaisePropertyChanged("BBXMMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BQFSJX")]
        public System.Nullable<decimal> BQFSJX {
            get {
                return this.CurrentPeriodInputTaxField;
            }
            set {
                if ((this.CurrentPeriodInputTaxField.Equals(value) != true)) {
                    this.CurrentPeriodInputTaxField = value;
                    this.RaisePropertyChanged("BQFSJX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BQSJDKE")]
        public System.Nullable<decimal> BQSJDKE {
            get {
                return this.CurrentPeriodDeductibleAmountField;
            }
            set {
                if ((this.CurrentPeriodDeductibleAmountField.Equals(value) != true)) {
                    this.CurrentPeriodDeductibleAmountField = value;
                    this.RaisePropertyChanged("BQSJDKE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.OperationUnitCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.OperationUnitCodeField, value) != true)) {
                    this.OperationUnitCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.OperationUnitSequenceField;
            }
            set {
                if ((this.OperationUnitSequenceField.Equals(value) != true)) {
                    this.OperationUnitSequenceField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="FZCSS")]
        public System.Nullable<decimal> FZCSS {
            get {
                return this.LocalSurchargeBaseField;
            }
            set {
                if ((this.LocalSurchargeBaseField.Equals(value) != true)) {
                    this.LocalSurchargeBaseField = value;
                    this.RaisePropertyChanged("FZCSS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="MSHWY")]
        public System.Nullable<decimal> MSHWY {
            get {
                return this.ExemptSalesAmountField;
            }
            set {
                if ((this.ExemptSalesAmountField.Equals(value) != true)) {
                    this.ExemptSalesAmountField = value;
                    this.RaisePropertyChanged("MSHWY");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QT")]
        public System.Nullable<decimal> QT {
            get {
                return this.OtherAmountField;
            }
            set {
                if ((this.OtherAmountField.Equals(value) != true)) {
                    this.OtherAmountField = value;
                    this.RaisePropertyChanged("QT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="XJ")]
        public System.Nullable<decimal> XJ {
            get {
                return this.SubtotalField;
            }
            set {
                if ((this.SubtotalField.Equals(value) != true)) {
                    this.SubtotalField = value;
                    this.RaisePropertyChanged("XJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.TotalField;
            }
            set {
                if ((object.ReferenceEquals(this.TotalField, value) != true)) {
                    this.TotalField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BJSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OperationUnitCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> OperationUnitSequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SalesAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> AccruedReceiptsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> LevyRateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TaxItemField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMBM")]
        public string BBXMBM {
            get {
                return this.ReportItemCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportItemCodeField, value) != true)) {
                    this.ReportItemCodeField = value;
                    this.RaisePropertyChanged("BBXMBM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC")]
        public string BBXMMC {
            get {
                return this.ReportItemNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportItemNameField, value) != true)) {
                    this.ReportItemNameField = value;
                    this.RaisePropertyChanged("BBXMMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> BJSE {
            get {
                return this.BJSEField;
            }
            set {
                if ((this.BJSEField.Equals(value) != true)) {
                    this.BJSEField = value;
                    this.RaisePropertyChanged("BJSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BZ")]
        public string BZ {
            get {
                return this.RemarkField;
            }
            set {
                if ((object.ReferenceEquals(this.RemarkField, value) != true)) {
                    this.RemarkField = value;
                    this.RaisePropertyChanged("BZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.OperationUnitCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.OperationUnitCodeField, value) != true)) {
                    this.OperationUnitCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.OperationUnitSequenceField;
            }
            set {
                if ((this.OperationUnitSequenceField.Equals(value) != true)) {
                    this.OperationUnitSequenceField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="XSE")]
        public System.Nullable<decimal> XSE {
            get {
                return this.SalesAmountField;
            }
            set {
                if ((this.SalesAmountField.Equals(value) != true)) {
                    this.SalesAmountField = value;
                    this.RaisePropertyChanged("XSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="YJSK")]
        public System.Nullable<decimal> YJSK {
            get {
                return this.AccruedReceiptsField;
            }
            set {
                if ((this.AccruedReceiptsField.Equals(value) != true)) {
                    this.AccruedReceiptsField = value;
                    this.RaisePropertyChanged("YJSK");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="YZL")]
        public System.Nullable<decimal> YZL {
            get {
                return this.LevyRateField;
            }
            set {
                if ((this.LevyRateField.Equals(value) != true)) {
                    this.LevyRateField = value;
                    this.RaisePropertyChanged("YZL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.TotalField;
            }
            set {
                if ((object.ReferenceEquals(this.TotalField, value) != true)) {
                    this.TotalField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZSXM")]
        public string ZSXM {
            get {
                return this.TaxItemField;
            }
            set {
                if ((object.ReferenceEquals(this.TaxItemField, value) != true)) {
                    this.TaxItemField = value;
                    this.RaisePropertyChanged("ZSXM");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OperationUnitCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> OperationUnitSequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InvoiceCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> AmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> JXSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InvoiceCertificationMonthField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TotalField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMBM")]
        public string BBXMBM {
            get {
                return this.ReportItemCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportItemCodeField, value) != true)) {
                    this.ReportItemCodeField = value;
                    this.RaisePropertyChanged("BBXMBM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC")]
        public string BBXMMC {
            get {
                return this.ReportItemNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportItemNameField, value) != true)) {
                    this.ReportItemNameField = value;
                    this.RaisePropertyChanged("BBXMMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BZ")]
        public string BZ {
            get {
                return this.RemarkField;
            }
            set {
                if ((object.ReferenceEquals(this.RemarkField, value) != true)) {
                    this.RemarkField = value;
                    this.RaisePropertyChanged("BZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.OperationUnitCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.OperationUnitCodeField, value) != true)) {
                    this.OperationUnitCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.OperationUnitSequenceField;
            }
            set {
                if ((this.OperationUnitSequenceField.Equals(value) != true)) {
                    this.OperationUnitSequenceField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="FPDM")]
        public string FPDM {
            get {
                return this.InvoiceCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.InvoiceCodeField, value) != true)) {
                    this.InvoiceCodeField = value;
                    this.RaisePropertyChanged("FPDM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JE")]
        public System.Nullable<decimal> JE {
            get {
                return this.AmountField;
            }
            set {
                if ((this.AmountField.Equals(value) != true)) {
                    this.AmountField = value;
                    this.RaisePropertyChanged("JE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> JXSE {
            get {
                return this.JXSEField;
            }
            set {
                if ((this.JXSEField.Equals(value) != true)) {
                    this.JXSEField = value;
                    this.RaisePropertyChanged("JXSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="RZJHYF")]
        public string RZJHYF {
            get {
                return this.InvoiceCertificationMonthField;
            }
            set {
                if ((object.ReferenceEquals(this.InvoiceCertificationMonthField, value) != true)) {
                    this.InvoiceCertificationMonthField = value;
                    this.RaisePropertyChanged("RZJHYF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.TotalField;
            }
            set {
                if ((object.ReferenceEquals(this.TotalField, value) != true)) {
                    this.TotalField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SDSNBA_CZ_QYFL_BTEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_SDSNBA_CZ_QYFL_BTEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OperationUnitCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> OperationUnitSequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ChangeRecordTotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> EquityTransferAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> EquityTransferAmountSecondaryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdaterNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdateTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> PaidTotalAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> PaidTotalAmountSecondaryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MergedEnterpriseNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MergedTaxpayerIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MergedTaxAuthorityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportingEnterpriseNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> ShareRatioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> ShareRatioSecondaryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TotalField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.OperationUnitCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.OperationUnitCodeField, value) != true)) {
                    this.OperationUnitCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.OperationUnitSequenceField;
            }
            set {
                if ((this.OperationUnitSequenceField.Equals(value) != true)) {
                    this.OperationUnitSequenceField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="F_CLBG_ZJ")]
        public string F_CLBG_ZJ {
            get {
                return this.ChangeRecordTotalField;
            }
            set {
                if ((object.ReferenceEquals(this.ChangeRecordTotalField, value) != true)) {
                    this.ChangeRecordTotalField = value;
                    this.RaisePropertyChanged("F_CLBG_ZJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GQZFE_GY")]
        public System.Nullable<double> GQZFE_GY {
            get {
                return this.EquityTransferAmountField;
            }
            set {
                if ((this.EquityTransferAmountField.Equals(value) != true)) {
                    this.EquityTransferAmountField = value;
                    this.RaisePropertyChanged("GQZFE_GY");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GQZFE_GY2")]
        public System.Nullable<double> GQZFE_GY2 {
            get {
                return this.EquityTransferAmountSecondaryField;
            }
            set {
                if ((this.EquityTransferAmountSecondaryField.Equals(value) != true)) {
                    this.EquityTransferAmountSecondaryField = value;
                    this.RaisePropertyChanged("GQZFE_GY2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GXR")]
        public string GXR {
            get {
                return this.UpdaterNameField;
            }
            set {
                if ((object.ReferenceEquals(this.UpdaterNameField, value) != true)) {
                    this.UpdaterNameField = value;
                    this.RaisePropertyChanged("GXR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GXSJ")]
        public System.Nullable<System.DateTime> GXSJ {
            get {
                return this.UpdateTimeField;
            }
            set {
                if ((this.UpdateTimeField.Equals(value) != true)) {
                    this.UpdateTimeField = value;
                    this.RaisePropertyChanged("GXSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="HBJYZFZE")]
        public System.Nullable<double> HBJYZFZE {
            get {
                return this.PaidTotalAmountField;
            }
            set {
                if ((this.PaidTotalAmountField.Equals(value) != true)) {
                    this.PaidTotalAmountField = value;
                    this.RaisePropertyChanged("HBJYZFZE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="HBJYZFZE2")]
        public System.Nullable<double> HBJYZFZE2 {
            get {
                return this.PaidTotalAmountSecondaryField;
            }
            set {
                if ((this.PaidTotalAmountSecondaryField.Equals(value) != true)) {
                    this.PaidTotalAmountSecondaryField = value;
                    this.RaisePropertyChanged("HBJYZFZE2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="HBQYMC")]
        public string HBQYMC {
            get {
                return this.MergedEnterpriseNameField;
            }
            set {
                if ((object.ReferenceEquals(this.MergedEnterpriseNameField, value) != true)) {
                    this.MergedEnterpriseNameField = value;
                    this.RaisePropertyChanged("HBQYMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="HBQYSH")]
        public string HBQYSH {
            get {
                return this.MergedTaxpayerIdField;
            }
            set {
                if ((object.ReferenceEquals(this.MergedTaxpayerIdField, value) != true)) {
                    this.MergedTaxpayerIdField = value;
                    this.RaisePropertyChanged("HBQYSH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="HBQYSWJG")]
        public string HBQYSWJG {
            get {
                return this.MergedTaxAuthorityField;
            }
            set {
                if ((object.ReferenceEquals(this.MergedTaxAuthorityField, value) != true)) {
                    this.MergedTaxAuthorityField = value;
                    this.RaisePropertyChanged("HBQYSWJG");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SBQYMC")]
        public string SBQYMC {
            get {
                return this.ReportingEnterpriseNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportingEnterpriseNameField, value) != true)) {
                    this.ReportingEnterpriseNameField = value;
                    this.RaisePropertyChanged("SBQYMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZFZEBL")]
        public System.Nullable<double> ZFZEBL {
            get {
                return this.ShareRatioField;
            }
            set {
                if ((this.ShareRatioField.Equals(value) != true)) {
                    this.ShareRatioField = value;
                    this.RaisePropertyChanged("ZFZEBL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZFZEBL2")]
        public System.Nullable<double> ZFZEBL2 {
            get {
                return this.ShareRatioSecondaryField;
            }
            set {
                if ((this.ShareRatioSecondaryField.Equals(value) != true)) {
                    this.ShareRatioSecondaryField = value;
                    this.RaisePropertyChanged("ZFZEBL2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.TotalField;
            }
            set {
                if ((object.ReferenceEquals(this.TotalField, value) != true)) {
                    this.TotalField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
}
