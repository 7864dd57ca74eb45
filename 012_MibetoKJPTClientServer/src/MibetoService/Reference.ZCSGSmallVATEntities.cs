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
        public string CZWDBH {
            get {
                return this.ItemNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemNumberField, value) != true)) {
                    this.ItemNumberField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="F_CLBG_ZJ")]
        public string F_CLBG_ZJ {
            get {
                return this.ReportVoucherField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportVoucherField, value) != true)) {
                    this.ReportVoucherField = value;
                    this.RaisePropertyChanged("F_CLBG_ZJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GXR")]
        public string GXR {
            get {
                return this.UpdatedByField;
            }
            set {
                if ((object.ReferenceEquals(this.UpdatedByField, value) != true)) {
                    this.UpdatedByField = value;
                    this.RaisePropertyChanged("GXR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GXSJ")]
        public System.Nullable<System.DateTime> GXSJ {
            get {
                return this.UpdatedAtField;
            }
            set {
                if ((this.UpdatedAtField.Equals(value) != true)) {
                    this.UpdatedAtField = value;
                    this.RaisePropertyChanged("GXSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GYJZ")]
        public System.Nullable<double> GYJZ {
            get {
                return this.OriginalCostField;
            }
            set {
                if ((this.OriginalCostField.Equals(value) != true)) {
                    this.OriginalCostField = value;
                    this.RaisePropertyChanged("GYJZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JSJZ")]
        public System.Nullable<double> JSJZ {
            get {
                return this.TaxBasisField;
            }
            set {
                if ((this.TaxBasisField.Equals(value) != true)) {
                    this.TaxBasisField = value;
                    this.RaisePropertyChanged("JSJZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="XMMC")]
        public string XMMC {
            get {
                return this.ItemNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemNameField, value) != true)) {
                    this.ItemNameField = value;
                    this.RaisePropertyChanged("XMMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.VoucherField;
            }
            set {
                if ((object.ReferenceEquals(this.VoucherField, value) != true)) {
                    this.VoucherField = value;
                    this.RaisePropertyChanged("ZJ");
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
        public System.Nullable<decimal> BHSXSE {
            get {
                return this.SalesExcludingTaxField;
            }
            set {
                if ((this.SalesExcludingTaxField.Equals(value) != true)) {
                    this.SalesExcludingTaxField = value;
                    this.RaisePropertyChanged("BHSXSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BQKCE")]
        public System.Nullable<decimal> BQKCE {
            get {
                return this.CurrentPeriodDeductionField;
            }
            set {
                if ((this.CurrentPeriodDeductionField.Equals(value) != true)) {
                    this.CurrentPeriodDeductionField = value;
                    this.RaisePropertyChanged("BQKCE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BY1")]
        public string BY1 {
            get {
                return this.Remark1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Remark1Field, value) != true)) {
                    this.Remark1Field = value;
                    this.RaisePropertyChanged("BY1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.ItemNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemNumberField, value) != true)) {
                    this.ItemNumberField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="HSXSE")]
        public System.Nullable<decimal> HSXSE {
            get {
                return this.SalesIncludingTaxField;
            }
            set {
                if ((this.SalesIncludingTaxField.Equals(value) != true)) {
                    this.SalesIncludingTaxField = value;
                    this.RaisePropertyChanged("HSXSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QBHSSR")]
        public System.Nullable<decimal> QBHSSR {
            get {
                return this.TotalRevenueExcludingTaxField;
            }
            set {
                if ((this.TotalRevenueExcludingTaxField.Equals(value) != true)) {
                    this.TotalRevenueExcludingTaxField = value;
                    this.RaisePropertyChanged("QBHSSR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.VoucherField;
            }
            set {
                if ((object.ReferenceEquals(this.VoucherField, value) != true)) {
                    this.VoucherField = value;
                    this.RaisePropertyChanged("ZJ");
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
        public System.Nullable<decimal> BNLJ_YSFW {
            get {
                return this.CumulativeTaxableServicesField;
            }
            set {
                if ((this.CumulativeTaxableServicesField.Equals(value) != true)) {
                    this.CumulativeTaxableServicesField = value;
                    this.RaisePropertyChanged("BNLJ_YSFW");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BNLJ_YSHWJLW")]
        public System.Nullable<decimal> BNLJ_YSHWJLW {
            get {
                return this.CumulativeTaxableGoodsAndLaborField;
            }
            set {
                if ((this.CumulativeTaxableGoodsAndLaborField.Equals(value) != true)) {
                    this.CumulativeTaxableGoodsAndLaborField = value;
                    this.RaisePropertyChanged("BNLJ_YSHWJLW");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BQS_YSFW")]
        public System.Nullable<decimal> BQS_YSFW {
            get {
                return this.CurrentPeriodTaxableServicesField;
            }
            set {
                if ((this.CurrentPeriodTaxableServicesField.Equals(value) != true)) {
                    this.CurrentPeriodTaxableServicesField = value;
                    this.RaisePropertyChanged("BQS_YSFW");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BQS_YSHWJLW")]
        public System.Nullable<decimal> BQS_YSHWJLW {
            get {
                return this.CurrentPeriodTaxableGoodsAndLaborField;
            }
            set {
                if ((this.CurrentPeriodTaxableGoodsAndLaborField.Equals(value) != true)) {
                    this.CurrentPeriodTaxableGoodsAndLaborField = value;
                    this.RaisePropertyChanged("BQS_YSHWJLW");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BY")]
        public string BY {
            get {
                return this.RemarksField;
            }
            set {
                if ((object.ReferenceEquals(this.RemarksField, value) != true)) {
                    this.RemarksField = value;
                    this.RaisePropertyChanged("BY");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.ItemNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemNumberField, value) != true)) {
                    this.ItemNumberField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="LC")]
        public string LC {
            get {
                return this.LineNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.LineNumberField, value) != true)) {
                    this.LineNumberField = value;
                    this.RaisePropertyChanged("LC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="XM1")]
        public string XM1 {
            get {
                return this.ProjectName1Field;
            }
            set {
                if ((object.ReferenceEquals(this.ProjectName1Field, value) != true)) {
                    this.ProjectName1Field = value;
                    this.RaisePropertyChanged("XM1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="XM2")]
        public string XM2 {
            get {
                return this.ProjectName2Field;
            }
            set {
                if ((object.ReferenceEquals(this.ProjectName2Field, value) != true)) {
                    this.ProjectName2Field = value;
                    this.RaisePropertyChanged("XM2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.VoucherField;
            }
            set {
                if ((object.ReferenceEquals(this.VoucherField, value) != true)) {
                    this.VoucherField = value;
                    this.RaisePropertyChanged("ZJ");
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
        public System.Nullable<decimal> BQFSE {
            get {
                return this.CurrentPeriodAmountField;
            }
            set {
                if ((this.CurrentPeriodAmountField.Equals(value) != true)) {
                    this.CurrentPeriodAmountField = value;
                    this.RaisePropertyChanged("BQFSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BQSJDJSE")]
        public System.Nullable<decimal> BQSJDJSE {
            get {
                return this.CurrentPeriodActualDeductedTaxField;
            }
            set {
                if ((this.CurrentPeriodActualDeductedTaxField.Equals(value) != true)) {
                    this.CurrentPeriodActualDeductedTaxField = value;
                    this.RaisePropertyChanged("BQSJDJSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BQYDJSE")]
        public System.Nullable<decimal> BQYDJSE {
            get {
                return this.CurrentPeriodPayableDeductedTaxField;
            }
            set {
                if ((this.CurrentPeriodPayableDeductedTaxField.Equals(value) != true)) {
                    this.CurrentPeriodPayableDeductedTaxField = value;
                    this.RaisePropertyChanged("BQYDJSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BY")]
        public string BY {
            get {
                return this.RemarksField;
            }
            set {
                if ((object.ReferenceEquals(this.RemarksField, value) != true)) {
                    this.RemarksField = value;
                    this.RaisePropertyChanged("BY");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.ItemNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemNumberField, value) != true)) {
                    this.ItemNumberField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JMXZDM")]
        public string JMXZDM {
            get {
                return this.ExemptionTypeCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ExemptionTypeCodeField, value) != true)) {
                    this.ExemptionTypeCodeField = value;
                    this.RaisePropertyChanged("JMXZDM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JMXZMC")]
        public string JMXZMC {
            get {
                return this.ExemptionTypeNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ExemptionTypeNameField, value) != true)) {
                    this.ExemptionTypeNameField = value;
                    this.RaisePropertyChanged("JMXZMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="LC")]
        public string LC {
            get {
                return this.LineNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.LineNumberField, value) != true)) {
                    this.LineNumberField = value;
                    this.RaisePropertyChanged("LC");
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
                return this.VoucherField;
            }
            set {
                if ((object.ReferenceEquals(this.VoucherField, value) != true)) {
                    this.VoucherField = value;
                    this.RaisePropertyChanged("ZJ");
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
        public string BY {
            get {
                return this.RemarksField;
            }
            set {
                if ((object.ReferenceEquals(this.RemarksField, value) != true)) {
                    this.RemarksField = value;
                    this.RaisePropertyChanged("BY");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.ItemNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemNumberField, value) != true)) {
                    this.ItemNumberField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JMXZDM")]
        public string JMXZDM {
            get {
                return this.ExemptionTypeCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ExemptionTypeCodeField, value) != true)) {
                    this.ExemptionTypeCodeField = value;
                    this.RaisePropertyChanged("JMXZDM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JMXZMC")]
        public string JMXZMC {
            get {
                return this.ExemptionTypeNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ExemptionTypeNameField, value) != true)) {
                    this.ExemptionTypeNameField = value;
                    this.RaisePropertyChanged("JMXZMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="KCHMSXSE")]
        public System.Nullable<decimal> KCHMSXSE {
            get {
                return this.TaxFreeSalesAfterDeductionField;
            }
            set {
                if ((this.TaxFreeSalesAfterDeductionField.Equals(value) != true)) {
                    this.TaxFreeSalesAfterDeductionField = value;
                    this.RaisePropertyChanged("KCHMSXSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="LC")]
        public string LC {
            get {
                return this.LineNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.LineNumberField, value) != true)) {
                    this.LineNumberField = value;
                    this.RaisePropertyChanged("LC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="MSE")]
        public System.Nullable<decimal> MSE {
            get {
                return this.TaxFreeAmountField;
            }
            set {
                if ((this.TaxFreeAmountField.Equals(value) != true)) {
                    this.TaxFreeAmountField = value;
                    this.RaisePropertyChanged("MSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="MSXSEDYDJXSE")]
        public System.Nullable<decimal> MSXSEDYDJXSE {
            get {
                return this.TaxFreeSalesAtLowerRateField;
            }
            set {
                if ((this.TaxFreeSalesAtLowerRateField.Equals(value) != true)) {
                    this.TaxFreeSalesAtLowerRateField = value;
                    this.RaisePropertyChanged("MSXSEDYDJXSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="MSXSEKCXMBQSJKCJE")]
        public System.Nullable<decimal> MSXSEKCXMBQSJKCJE {
            get {
                return this.TaxFreeSalesDeductionAmountField;
            }
            set {
                if ((this.TaxFreeSalesDeductionAmountField.Equals(value) != true)) {
                    this.TaxFreeSalesDeductionAmountField = value;
                    this.RaisePropertyChanged("MSXSEKCXMBQSJKCJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="MZZZSXMXSE")]
        public System.Nullable<decimal> MZZZSXMXSE {
            get {
                return this.VatExemptItemSalesField;
            }
            set {
                if ((this.VatExemptItemSalesField.Equals(value) != true)) {
                    this.VatExemptItemSalesField = value;
                    this.RaisePropertyChanged("MZZZSXMXSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.VoucherField;
            }
            set {
                if ((object.ReferenceEquals(this.VoucherField, value) != true)) {
                    this.VoucherField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
}
