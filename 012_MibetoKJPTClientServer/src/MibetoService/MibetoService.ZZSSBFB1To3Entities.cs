namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_YBNSR_ZZSSBFB1Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_YBNSR_ZZSSBFB1Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemName1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemName2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemName3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemName4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CellCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> RowSequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TotalTaxableSumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TotalTaxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TotalReducedTaxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> DeductibleInputTaxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> DeductibleReducedTaxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> DeductionAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> OtherInvoiceTaxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> OtherInvoiceReducedTaxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SpecialInvoiceTaxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SpecialInvoiceReducedTaxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TaxDeductionAdjustmentTaxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TaxDeductionAdjustmentReducedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> UnissuedInvoiceTaxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> UnissuedInvoiceReducedTaxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarkField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC1")]
        public string BBXMMC1 {
            get {
                return this.ReportItemName1Field;
            }
            set {
                if ((object.ReferenceEquals(this.ReportItemName1Field, value) != true)) {
                    this.ReportItemName1Field = value;
                    this.RaisePropertyChanged("BBXMMC1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC2")]
        public string BBXMMC2 {
            get {
                return this.ReportItemName2Field;
            }
            set {
                if ((object.ReferenceEquals(this.ReportItemName2Field, value) != true)) {
                    this.ReportItemName2Field = value;
                    this.RaisePropertyChanged("BBXMMC2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC3")]
        public string BBXMMC3 {
            get {
                return this.ReportItemName3Field;
            }
            set {
                if ((object.ReferenceEquals(this.ReportItemName3Field, value) != true)) {
                    this.ReportItemName3Field = value;
                    this.RaisePropertyChanged("BBXMMC3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC4")]
        public string BBXMMC4 {
            get {
                return this.ReportItemName4Field;
            }
            set {
                if ((object.ReferenceEquals(this.ReportItemName4Field, value) != true)) {
                    this.ReportItemName4Field = value;
                    this.RaisePropertyChanged("BBXMMC4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.CellCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.CellCodeField, value) != true)) {
                    this.CellCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.RowSequenceField;
            }
            set {
                if ((this.RowSequenceField.Equals(value) != true)) {
                    this.RowSequenceField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="HJ_JSHJ")]
        public System.Nullable<decimal> HJ_JSHJ {
            get {
                return this.TotalTaxableSumField;
            }
            set {
                if ((this.TotalTaxableSumField.Equals(value) != true)) {
                    this.TotalTaxableSumField = value;
                    this.RaisePropertyChanged("HJ_JSHJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="HJ_SE")]
        public System.Nullable<decimal> HJ_SE {
            get {
                return this.TotalTaxField;
            }
            set {
                if ((this.TotalTaxField.Equals(value) != true)) {
                    this.TotalTaxField = value;
                    this.RaisePropertyChanged("HJ_SE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="HJ_XS")]
        public System.Nullable<decimal> HJ_XS {
            get {
                return this.TotalReducedTaxField;
            }
            set {
                if ((this.TotalReducedTaxField.Equals(value) != true)) {
                    this.TotalReducedTaxField = value;
                    this.RaisePropertyChanged("HJ_XS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="KCH_SE")]
        public System.Nullable<decimal> KCH_SE {
            get {
                return this.DeductibleInputTaxField;
            }
            set {
                if ((this.DeductibleInputTaxField.Equals(value) != true)) {
                    this.DeductibleInputTaxField = value;
                    this.RaisePropertyChanged("KCH_SE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="KCH_XS")]
        public System.Nullable<decimal> KCH_XS {
            get {
                return this.DeductibleReducedTaxField;
            }
            set {
                if ((this.DeductibleReducedTaxField.Equals(value) != true)) {
                    this.DeductibleReducedTaxField = value;
                    this.RaisePropertyChanged("KCH_XS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="KCJE")]
        public System.Nullable<decimal> KCJE {
            get {
                return this.DeductionAmountField;
            }
            set {
                if ((this.DeductionAmountField.Equals(value) != true)) {
                    this.DeductionAmountField = value;
                    this.RaisePropertyChanged("KCJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="KJQTFP_SE")]
        public System.Nullable<decimal> KJQTFP_SE {
            get {
                return this.OtherInvoiceTaxField;
            }
            set {
                if ((this.OtherInvoiceTaxField.Equals(value) != true)) {
                    this.OtherInvoiceTaxField = value;
                    this.RaisePropertyChanged("KJQTFP_SE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="KJQTFP_XS")]
        public System.Nullable<decimal> KJQTFP_XS {
            get {
                return this.OtherInvoiceReducedTaxField;
            }
            set {
                if ((this.OtherInvoiceReducedTaxField.Equals(value) != true)) {
                    this.OtherInvoiceReducedTaxField = value;
                    this.RaisePropertyChanged("KJQTFP_XS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="KJZP_SE")]
        public System.Nullable<decimal> KJZP_SE {
            get {
                return this.SpecialInvoiceTaxField;
            }
            set {
                if ((this.SpecialInvoiceTaxField.Equals(value) != true)) {
                    this.SpecialInvoiceTaxField = value;
                    this.RaisePropertyChanged("KJZP_SE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="KJZP_XS")]
        public System.Nullable<decimal> KJZP_XS {
            get {
                return this.SpecialInvoiceReducedTaxField;
            }
            set {
                if ((this.SpecialInvoiceReducedTaxField.Equals(value) != true)) {
                    this.SpecialInvoiceReducedTaxField = value;
                    this.RaisePropertyChanged("KJZP_XS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="NSJCTZ_SE")]
        public System.Nullable<decimal> NSJCTZ_SE {
            get {
                return this.TaxDeductionAdjustmentTaxField;
            }
            set {
                if ((this.TaxDeductionAdjustmentTaxField.Equals(value) != true)) {
                    this.TaxDeductionAdjustmentTaxField = value;
                    this.RaisePropertyChanged("NSJCTZ_SE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="NSJCTZ_XS")]
        public System.Nullable<decimal> NSJCTZ_XS {
            get {
                return this.TaxDeductionAdjustmentReducedField;
            }
            set {
                if ((this.TaxDeductionAdjustmentReducedField.Equals(value) != true)) {
                    this.TaxDeductionAdjustmentReducedField = value;
                    this.RaisePropertyChanged("NSJCTZ_XS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="WKJFP_SE")]
        public System.Nullable<decimal> WKJFP_SE {
            get {
                return this.UnissuedInvoiceTaxField;
            }
            set {
                if ((this.UnissuedInvoiceTaxField.Equals(value) != true)) {
                    this.UnissuedInvoiceTaxField = value;
                    this.RaisePropertyChanged("WKJFP_SE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="WKJFP_XS")]
        public System.Nullable<decimal> WKJFP_XS {
            get {
                return this.UnissuedInvoiceReducedTaxField;
            }
            set {
                if ((this.UnissuedInvoiceReducedTaxField.Equals(value) != true)) {
                    this.UnissuedInvoiceReducedTaxField = value;
                    this.RaisePropertyChanged("WKJFP_XS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.RemarkField;
            }
            set {
                if ((object.ReferenceEquals(this.RemarkField, value) != true)) {
                    this.RemarkField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_YBNSR_ZZSSBFB201Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_YBNSR_ZZSSBFB201Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CellCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> RowSequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> DeductibleTaxAmountOfFeeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> DeductibleTaxAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> DeductibleReducedAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarkField;
        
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
                return this.CellCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.CellCodeField, value) != true)) {
                    this.CellCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.RowSequenceField;
            }
            set {
                if ((this.RowSequenceField.Equals(value) != true)) {
                    this.RowSequenceField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SBDKFS")]
        public System.Nullable<decimal> SBDKFS {
            get {
                return this.DeductibleTaxAmountOfFeeField;
            }
            set {
                if ((this.DeductibleTaxAmountOfFeeField.Equals(value) != true)) {
                    this.DeductibleTaxAmountOfFeeField = value;
                    this.RaisePropertyChanged("SBDKFS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SBDKSE")]
        public System.Nullable<decimal> SBDKSE {
            get {
                return this.DeductibleTaxAmountField;
            }
            set {
                if ((this.DeductibleTaxAmountField.Equals(value) != true)) {
                    this.DeductibleTaxAmountField = value;
                    this.RaisePropertyChanged("SBDKSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SBDKXS")]
        public System.Nullable<decimal> SBDKXS {
            get {
                return this.DeductibleReducedAmountField;
            }
            set {
                if ((this.DeductibleReducedAmountField.Equals(value) != true)) {
                    this.DeductibleReducedAmountField = value;
                    this.RaisePropertyChanged("SBDKXS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.RemarkField;
            }
            set {
                if ((object.ReferenceEquals(this.RemarkField, value) != true)) {
                    this.RemarkField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_YBNSR_ZZSSBFB202Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_YBNSR_ZZSSBFB202Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CellCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> RowSequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> InputTaxCarryOverAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarkField;
        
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
                return this.CellCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.CellCodeField, value) != true)) {
                    this.CellCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.RowSequenceField;
            }
            set {
                if ((this.RowSequenceField.Equals(value) != true)) {
                    this.RowSequenceField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JXZCSE")]
        public System.Nullable<decimal> JXZCSE {
            get {
                return this.InputTaxCarryOverAmountField;
            }
            set {
                if ((this.InputTaxCarryOverAmountField.Equals(value) != true)) {
                    this.InputTaxCarryOverAmountField = value;
                    this.RaisePropertyChanged("JXZCSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.RemarkField;
            }
            set {
                if ((object.ReferenceEquals(this.RemarkField, value) != true)) {
                    this.RemarkField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_YBNSR_ZZSSBFB203Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_YBNSR_ZZSSBFB203Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CellCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> RowSequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> FixedAssetDeductibleFeeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> DDDKSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> FixedAssetDeductibleReducedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarkField;
        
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
                return this.CellCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.CellCodeField, value) != true)) {
                    this.CellCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.RowSequenceField;
            }
            set {
                if ((this.RowSequenceField.Equals(value) != true)) {
                    this.RowSequenceField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="DDDKFS")]
        public System.Nullable<decimal> DDDKFS {
            get {
                return this.FixedAssetDeductibleFeeField;
            }
            set {
                if ((this.FixedAssetDeductibleFeeField.Equals(value) != true)) {
                    this.FixedAssetDeductibleFeeField = value;
                    this.RaisePropertyChanged("DDDKFS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> DDDKSE {
            get {
                return this.DDDKSEField;
            }
            set {
                if ((this.DDDKSEField.Equals(value) != true)) {
                    this.DDDKSEField = value;
                    this.RaisePropertyChanged("DDDKSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="DDDKXS")]
        public System.Nullable<decimal> DDDKXS {
            get {
                return this.FixedAssetDeductibleReducedField;
            }
            set {
                if ((this.FixedAssetDeductibleReducedField.Equals(value) != true)) {
                    this.FixedAssetDeductibleReducedField = value;
                    this.RaisePropertyChanged("DDDKXS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.RemarkField;
            }
            set {
                if ((object.ReferenceEquals(this.RemarkField, value) != true)) {
                    this.RemarkField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_YBNSR_ZZSSBFB204Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_YBNSR_ZZSSBFB204Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CellCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> RowSequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> OtherDeductibleFeeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> OtherDeductibleTaxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> OtherDeductibleReducedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarkField;
        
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
                return this.CellCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.CellCodeField, value) != true)) {
                    this.CellCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.RowSequenceField;
            }
            set {
                if ((this.RowSequenceField.Equals(value) != true)) {
                    this.RowSequenceField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QTJXFS")]
        public System.Nullable<decimal> QTJXFS {
            get {
                return this.OtherDeductibleFeeField;
            }
            set {
                if ((this.OtherDeductibleFeeField.Equals(value) != true)) {
                    this.OtherDeductibleFeeField = value;
                    this.RaisePropertyChanged("QTJXFS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QTJXSE")]
        public System.Nullable<decimal> QTJXSE {
            get {
                return this.OtherDeductibleTaxField;
            }
            set {
                if ((this.OtherDeductibleTaxField.Equals(value) != true)) {
                    this.OtherDeductibleTaxField = value;
                    this.RaisePropertyChanged("QTJXSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QTJXXS")]
        public System.Nullable<decimal> QTJXXS {
            get {
                return this.OtherDeductibleReducedField;
            }
            set {
                if ((this.OtherDeductibleReducedField.Equals(value) != true)) {
                    this.OtherDeductibleReducedField = value;
                    this.RaisePropertyChanged("QTJXXS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.RemarkField;
            }
            set {
                if ((object.ReferenceEquals(this.RemarkField, value) != true)) {
                    this.RemarkField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_YBNSR_ZZSSBFB3Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_YBNSR_ZZSSBFB3Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CurrentPeriodFeeTaxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CurrentPeriodActualPaidTaxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CurrentPeriodDueTaxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CurrentPeriodServiceTotalTaxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CellCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> RowSequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> OpeningBalanceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ClosingBalanceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarkField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BQFSE")]
        public System.Nullable<decimal> BQFSE {
            get {
                return this.CurrentPeriodFeeTaxField;
            }
            set {
                if ((this.CurrentPeriodFeeTaxField.Equals(value) != true)) {
                    this.CurrentPeriodFeeTaxField = value;
                    this.RaisePropertyChanged("BQFSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BQSJDJSE")]
        public System.Nullable<decimal> BQSJDJSE {
            get {
                return this.CurrentPeriodActualPaidTaxField;
            }
            set {
                if ((this.CurrentPeriodActualPaidTaxField.Equals(value) != true)) {
                    this.CurrentPeriodActualPaidTaxField = value;
                    this.RaisePropertyChanged("BQSJDJSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BQYDJSE")]
        public System.Nullable<decimal> BQYDJSE {
            get {
                return this.CurrentPeriodDueTaxField;
            }
            set {
                if ((this.CurrentPeriodDueTaxField.Equals(value) != true)) {
                    this.CurrentPeriodDueTaxField = value;
                    this.RaisePropertyChanged("BQYDJSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BQYSFWJSHJE")]
        public System.Nullable<decimal> BQYSFWJSHJE {
            get {
                return this.CurrentPeriodServiceTotalTaxField;
            }
            set {
                if ((this.CurrentPeriodServiceTotalTaxField.Equals(value) != true)) {
                    this.CurrentPeriodServiceTotalTaxField = value;
                    this.RaisePropertyChanged("BQYSFWJSHJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.CellCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.CellCodeField, value) != true)) {
                    this.CellCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.RowSequenceField;
            }
            set {
                if ((this.RowSequenceField.Equals(value) != true)) {
                    this.RowSequenceField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QCYE")]
        public System.Nullable<decimal> QCYE {
            get {
                return this.OpeningBalanceField;
            }
            set {
                if ((this.OpeningBalanceField.Equals(value) != true)) {
                    this.OpeningBalanceField = value;
                    this.RaisePropertyChanged("QCYE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QMYE")]
        public System.Nullable<decimal> QMYE {
            get {
                return this.ClosingBalanceField;
            }
            set {
                if ((this.ClosingBalanceField.Equals(value) != true)) {
                    this.ClosingBalanceField = value;
                    this.RaisePropertyChanged("QMYE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.RemarkField;
            }
            set {
                if ((object.ReferenceEquals(this.RemarkField, value) != true)) {
                    this.RemarkField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
}
