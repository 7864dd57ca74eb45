namespace Mibeto.KJPT.Client.Server.MibetoService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SDSNBA_CZ_ZCSG_MXEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SB_SDSNBA_CZ_ZCSG_MXEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> RowSequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportVoucherField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdatedByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedAtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> OriginalCostField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> TaxBasisField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VoucherField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string ItemNumber {
            get {
                return this.ItemNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemNumberField, value) != true)) {
                    this.ItemNumberField = value;
                    this.RaisePropertyChanged("ItemNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> RowSequence {
            get {
                return this.RowSequenceField;
            }
            set {
                if ((this.RowSequenceField.Equals(value) != true)) {
                    this.RowSequenceField = value;
                    this.RaisePropertyChanged("RowSequence");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="F_CLBG_ZJ")]
        public string ReportVoucher {
            get {
                return this.ReportVoucherField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportVoucherField, value) != true)) {
                    this.ReportVoucherField = value;
                    this.RaisePropertyChanged("ReportVoucher");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GXR")]
        public string UpdatedBy {
            get {
                return this.UpdatedByField;
            }
            set {
                if ((object.ReferenceEquals(this.UpdatedByField, value) != true)) {
                    this.UpdatedByField = value;
                    this.RaisePropertyChanged("UpdatedBy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GXSJ")]
        public System.Nullable<System.DateTime> UpdatedAt {
            get {
                return this.UpdatedAtField;
            }
            set {
                if ((this.UpdatedAtField.Equals(value) != true)) {
                    this.UpdatedAtField = value;
                    this.RaisePropertyChanged("UpdatedAt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GYJZ")]
        public System.Nullable<double> OriginalCost {
            get {
                return this.OriginalCostField;
            }
            set {
                if ((this.OriginalCostField.Equals(value) != true)) {
                    this.OriginalCostField = value;
                    this.RaisePropertyChanged("OriginalCost");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JSJZ")]
        public System.Nullable<double> TaxBasis {
            get {
                return this.TaxBasisField;
            }
            set {
                if ((this.TaxBasisField.Equals(value) != true)) {
                    this.TaxBasisField = value;
                    this.RaisePropertyChanged("TaxBasis");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="XMMC")]
        public string ItemName {
            get {
                return this.ItemNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemNameField, value) != true)) {
                    this.ItemNameField = value;
                    this.RaisePropertyChanged("ItemName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string Voucher {
            get {
                return this.VoucherField;
            }
            set {
                if ((object.ReferenceEquals(this.VoucherField, value) != true)) {
                    this.VoucherField = value;
                    this.RaisePropertyChanged("Voucher");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SMALL_ZZSSBFB1MX3Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SB_SMALL_ZZSSBFB1MX3Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SalesExcludingTaxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CurrentPeriodDeductionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Remark1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> RowSequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SalesIncludingTaxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TotalRevenueExcludingTaxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VoucherField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BHSXSE")]
        public System.Nullable<decimal> SalesExcludingTax {
            get {
                return this.SalesExcludingTaxField;
            }
            set {
                if ((this.SalesExcludingTaxField.Equals(value) != true)) {
                    this.SalesExcludingTaxField = value;
                    this.RaisePropertyChanged("SalesExcludingTax");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BQKCE")]
        public System.Nullable<decimal> CurrentPeriodDeduction {
            get {
                return this.CurrentPeriodDeductionField;
            }
            set {
                if ((this.CurrentPeriodDeductionField.Equals(value) != true)) {
                    this.CurrentPeriodDeductionField = value;
                    this.RaisePropertyChanged("CurrentPeriodDeduction");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BY1")]
        public string Remark1 {
            get {
                return this.Remark1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Remark1Field, value) != true)) {
                    this.Remark1Field = value;
                    this.RaisePropertyChanged("Remark1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string ItemNumber {
            get {
                return this.ItemNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemNumberField, value) != true)) {
                    this.ItemNumberField = value;
                    this.RaisePropertyChanged("ItemNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> RowSequence {
            get {
                return this.RowSequenceField;
            }
            set {
                if ((this.RowSequenceField.Equals(value) != true)) {
                    this.RowSequenceField = value;
                    this.RaisePropertyChanged("RowSequence");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="HSXSE")]
        public System.Nullable<decimal> SalesIncludingTax {
            get {
                return this.SalesIncludingTaxField;
            }
            set {
                if ((this.SalesIncludingTaxField.Equals(value) != true)) {
                    this.SalesIncludingTaxField = value;
                    this.RaisePropertyChanged("SalesIncludingTax");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QBHSSR")]
        public System.Nullable<decimal> TotalRevenueExcludingTax {
            get {
                return this.TotalRevenueExcludingTaxField;
            }
            set {
                if ((this.TotalRevenueExcludingTaxField.Equals(value) != true)) {
                    this.TotalRevenueExcludingTaxField = value;
                    this.RaisePropertyChanged("TotalRevenueExcludingTax");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string Voucher {
            get {
                return this.VoucherField;
            }
            set {
                if ((object.ReferenceEquals(this.VoucherField, value) != true)) {
                    this.VoucherField = value;
                    this.RaisePropertyChanged("Voucher");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SMALL_ZZSSBZBEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SB_SMALL_ZZSSBZBEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CumulativeTaxableServicesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CumulativeTaxableGoodsAndLaborField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CurrentPeriodTaxableServicesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CurrentPeriodTaxableGoodsAndLaborField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarksField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> RowSequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LineNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProjectName1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProjectName2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VoucherField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BNLJ_YSFW")]
        public System.Nullable<decimal> CumulativeTaxableServices {
            get {
                return this.CumulativeTaxableServicesField;
            }
            set {
                if ((this.CumulativeTaxableServicesField.Equals(value) != true)) {
                    this.CumulativeTaxableServicesField = value;
                    this.RaisePropertyChanged("CumulativeTaxableServices");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BNLJ_YSHWJLW")]
        public System.Nullable<decimal> CumulativeTaxableGoodsAndLabor {
            get {
                return this.CumulativeTaxableGoodsAndLaborField;
            }
            set {
                if ((this.CumulativeTaxableGoodsAndLaborField.Equals(value) != true)) {
                    this.CumulativeTaxableGoodsAndLaborField = value;
                    this.RaisePropertyChanged("CumulativeTaxableGoodsAndLabor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BQS_YSFW")]
        public System.Nullable<decimal> CurrentPeriodTaxableServices {
            get {
                return this.CurrentPeriodTaxableServicesField;
            }
            set {
                if ((this.CurrentPeriodTaxableServicesField.Equals(value) != true)) {
                    this.CurrentPeriodTaxableServicesField = value;
                    this.RaisePropertyChanged("CurrentPeriodTaxableServices");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BQS_YSHWJLW")]
        public System.Nullable<decimal> CurrentPeriodTaxableGoodsAndLabor {
            get {
                return this.CurrentPeriodTaxableGoodsAndLaborField;
            }
            set {
                if ((this.CurrentPeriodTaxableGoodsAndLaborField.Equals(value) != true)) {
                    this.CurrentPeriodTaxableGoodsAndLaborField = value;
                    this.RaisePropertyChanged("CurrentPeriodTaxableGoodsAndLabor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BY")]
        public string Remarks {
            get {
                return this.RemarksField;
            }
            set {
                if ((object.ReferenceEquals(this.RemarksField, value) != true)) {
                    this.RemarksField = value;
                    this.RaisePropertyChanged("Remarks");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string ItemNumber {
            get {
                return this.ItemNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemNumberField, value) != true)) {
                    this.ItemNumberField = value;
                    this.RaisePropertyChanged("ItemNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> RowSequence {
            get {
                return this.RowSequenceField;
            }
            set {
                if ((this.RowSequenceField.Equals(value) != true)) {
                    this.RowSequenceField = value;
                    this.RaisePropertyChanged("RowSequence");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="LC")]
        public string LineNumber {
            get {
                return this.LineNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.LineNumberField, value) != true)) {
                    this.LineNumberField = value;
                    this.RaisePropertyChanged("LineNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="XM1")]
        public string ProjectName1 {
            get {
                return this.ProjectName1Field;
            }
            set {
                if ((object.ReferenceEquals(this.ProjectName1Field, value) != true)) {
                    this.ProjectName1Field = value;
                    this.RaisePropertyChanged("ProjectName1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="XM2")]
        public string ProjectName2 {
            get {
                return this.ProjectName2Field;
            }
            set {
                if ((object.ReferenceEquals(this.ProjectName2Field, value) != true)) {
                    this.ProjectName2Field = value;
                    this.RaisePropertyChanged("ProjectName2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string Voucher {
            get {
                return this.VoucherField;
            }
            set {
                if ((object.ReferenceEquals(this.VoucherField, value) != true)) {
                    this.VoucherField = value;
                    this.RaisePropertyChanged("Voucher");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SMALL_ZZSJMMXB_JMXMEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SB_SMALL_ZZSJMMXB_JMXMEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CurrentPeriodAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CurrentPeriodActualDeductedTaxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CurrentPeriodPayableDeductedTaxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarksField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> RowSequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExemptionTypeCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExemptionTypeNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LineNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> OpeningBalanceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ClosingBalanceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VoucherField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BQFSE")]
        public System.Nullable<decimal> CurrentPeriodAmount {
            get {
                return this.CurrentPeriodAmountField;
            }
            set {
                if ((this.CurrentPeriodAmountField.Equals(value) != true)) {
                    this.CurrentPeriodAmountField = value;
                    this.RaisePropertyChanged("CurrentPeriodAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BQSJDJSE")]
        public System.Nullable<decimal> CurrentPeriodActualDeductedTax {
            get {
                return this.CurrentPeriodActualDeductedTaxField;
            }
            set {
                if ((this.CurrentPeriodActualDeductedTaxField.Equals(value) != true)) {
                    this.CurrentPeriodActualDeductedTaxField = value;
                    this.RaisePropertyChanged("CurrentPeriodActualDeductedTax");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BQYDJSE")]
        public System.Nullable<decimal> CurrentPeriodPayableDeductedTax {
            get {
                return this.CurrentPeriodPayableDeductedTaxField;
            }
            set {
                if ((this.CurrentPeriodPayableDeductedTaxField.Equals(value) != true)) {
                    this.CurrentPeriodPayableDeductedTaxField = value;
                    this.RaisePropertyChanged("CurrentPeriodPayableDeductedTax");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BY")]
        public string Remarks {
            get {
                return this.RemarksField;
            }
            set {
                if ((object.ReferenceEquals(this.RemarksField, value) != true)) {
                    this.RemarksField = value;
                    this.RaisePropertyChanged("Remarks");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string ItemNumber {
            get {
                return this.ItemNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemNumberField, value) != true)) {
                    this.ItemNumberField = value;
                    this.RaisePropertyChanged("ItemNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> RowSequence {
            get {
                return this.RowSequenceField;
            }
            set {
                if ((this.RowSequenceField.Equals(value) != true)) {
                    this.RowSequenceField = value;
                    this.RaisePropertyChanged("RowSequence");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JMXZDM")]
        public string ExemptionTypeCode {
            get {
                return this.ExemptionTypeCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ExemptionTypeCodeField, value) != true)) {
                    this.ExemptionTypeCodeField = value;
                    this.RaisePropertyChanged("ExemptionTypeCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JMXZMC")]
        public string ExemptionTypeName {
            get {
                return this.ExemptionTypeNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ExemptionTypeNameField, value) != true)) {
                    this.ExemptionTypeNameField = value;
                    this.RaisePropertyChanged("ExemptionTypeName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="LC")]
        public string LineNumber {
            get {
                return this.LineNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.LineNumberField, value) != true)) {
                    this.LineNumberField = value;
                    this.RaisePropertyChanged("LineNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QCYE")]
        public System.Nullable<decimal> OpeningBalance {
            get {
                return this.OpeningBalanceField;
            }
            set {
                if ((this.OpeningBalanceField.Equals(value) != true)) {
                    this.OpeningBalanceField = value;
                    this.RaisePropertyChanged("OpeningBalance");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QMYE")]
        public System.Nullable<decimal> ClosingBalance {
            get {
                return this.ClosingBalanceField;
            }
            set {
                if ((this.ClosingBalanceField.Equals(value) != true)) {
                    this.ClosingBalanceField = value;
                    this.RaisePropertyChanged("ClosingBalance");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string Voucher {
            get {
                return this.VoucherField;
            }
            set {
                if ((object.ReferenceEquals(this.VoucherField, value) != true)) {
                    this.VoucherField = value;
                    this.RaisePropertyChanged("Voucher");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SMALL_ZZSJMMXB_MSXMEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SB_SMALL_ZZSJMMXB_MSXMEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarksField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> RowSequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExemptionTypeCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExemptionTypeNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TaxFreeSalesAfterDeductionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LineNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TaxFreeAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TaxFreeSalesAtLowerRateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TaxFreeSalesDeductionAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> VatExemptItemSalesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VoucherField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BY")]
        public string Remarks {
            get {
                return this.RemarksField;
            }
            set {
                if ((object.ReferenceEquals(this.RemarksField, value) != true)) {
                    this.RemarksField = value;
                    this.RaisePropertyChanged("Remarks");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string ItemNumber {
            get {
                return this.ItemNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemNumberField, value) != true)) {
                    this.ItemNumberField = value;
                    this.RaisePropertyChanged("ItemNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> RowSequence {
            get {
                return this.RowSequenceField;
            }
            set {
                if ((this.RowSequenceField.Equals(value) != true)) {
                    this.RowSequenceField = value;
                    this.RaisePropertyChanged("RowSequence");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JMXZDM")]
        public string ExemptionTypeCode {
            get {
                return this.ExemptionTypeCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ExemptionTypeCodeField, value) != true)) {
                    this.ExemptionTypeCodeField = value;
                    this.RaisePropertyChanged("ExemptionTypeCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JMXZMC")]
        public string ExemptionTypeName {
            get {
                return this.ExemptionTypeNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ExemptionTypeNameField, value) != true)) {
                    this.ExemptionTypeNameField = value;
                    this.RaisePropertyChanged("ExemptionTypeName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="KCHMSXSE")]
        public System.Nullable<decimal> TaxFreeSalesAfterDeduction {
            get {
                return this.TaxFreeSalesAfterDeductionField;
            }
            set {
                if ((this.TaxFreeSalesAfterDeductionField.Equals(value) != true)) {
                    this.TaxFreeSalesAfterDeductionField = value;
                    this.RaisePropertyChanged("TaxFreeSalesAfterDeduction");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="LC")]
        public string LineNumber {
            get {
                return this.LineNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.LineNumberField, value) != true)) {
                    this.LineNumberField = value;
                    this.RaisePropertyChanged("LineNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="MSE")]
        public System.Nullable<decimal> TaxFreeAmount {
            get {
                return this.TaxFreeAmountField;
            }
            set {
                if ((this.TaxFreeAmountField.Equals(value) != true)) {
                    this.TaxFreeAmountField = value;
                    this.RaisePropertyChanged("TaxFreeAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="MSXSEDYDJXSE")]
        public System.Nullable<decimal> TaxFreeSalesAtLowerRate {
            get {
                return this.TaxFreeSalesAtLowerRateField;
            }
            set {
                if ((this.TaxFreeSalesAtLowerRateField.Equals(value) != true)) {
                    this.TaxFreeSalesAtLowerRateField = value;
                    this.RaisePropertyChanged("TaxFreeSalesAtLowerRate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="MSXSEKCXMBQSJKCJE")]
        public System.Nullable<decimal> TaxFreeSalesDeductionAmount {
            get {
                return this.TaxFreeSalesDeductionAmountField;
            }
            set {
                if ((this.TaxFreeSalesDeductionAmountField.Equals(value) != true)) {
                    this.TaxFreeSalesDeductionAmountField = value;
                    this.RaisePropertyChanged("TaxFreeSalesDeductionAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="MZZZSXMXSE")]
        public System.Nullable<decimal> VatExemptItemSales {
            get {
                return this.VatExemptItemSalesField;
            }
            set {
                if ((this.VatExemptItemSalesField.Equals(value) != true)) {
                    this.VatExemptItemSalesField = value;
                    this.RaisePropertyChanged("VatExemptItemSales");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string Voucher {
            get {
                return this.VoucherField;
            }
            set {
                if ((object.ReferenceEquals(this.VoucherField, value) != true)) {
                    this.VoucherField = value;
                    this.RaisePropertyChanged("Voucher");
                }
            }
        }
    }
}
