namespace Mibeto.KJPT.Client.Server.MibetoService
{
    using System.Runtime.Serialization;
    using System;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_YBNSR_ZZSSBFB4Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_YBNSR_ZZSSBFB4Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CurrentPeriodAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CurrentPeriodActualDeductionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CurrentPeriodDeductibleAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ColumnCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> ColumnSequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> OpeningBalanceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ClosingBalanceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MemoField;
        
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
                return this.CurrentPeriodActualDeductionField;
            }
            set {
                if ((this.CurrentPeriodActualDeductionField.Equals(value) != true)) {
                    this.CurrentPeriodActualDeductionField = value;
                    this.RaisePropertyChanged("BQSJDJSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BQYDJSE")]
        public System.Nullable<decimal> BQYDJSE {
            get {
                return this.CurrentPeriodDeductibleAmountField;
            }
            set {
                if ((this.CurrentPeriodDeductibleAmountField.Equals(value) != true)) {
                    this.CurrentPeriodDeductibleAmountField = value;
                    this.RaisePropertyChanged("BQYDJSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.ColumnCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ColumnCodeField, value) != true)) {
                    this.ColumnCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.ColumnSequenceField;
            }
            set {
                if ((this.ColumnSequenceField.Equals(value) != true)) {
                    this.ColumnSequenceField = value;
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
                return this.MemoField;
            }
            set {
                if ((object.ReferenceEquals(this.MemoField, value) != true)) {
                    this.MemoField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }

    [System.Runtime.Serialization.DataContract(Name="SB_YBNSR_ZZSSBGDZCEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class SB_YBNSR_ZZSSBGDZCEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ColumnCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> ColumnSequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> FixedAssetAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> FixedAssetCumulativeAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MemoField;
        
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
                return this.ColumnCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ColumnCodeField, value) != true)) {
                    this.ColumnCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.ColumnSequenceField;
            }
            set {
                if ((this.ColumnSequenceField.Equals(value) != true)) {
                    this.ColumnSequenceField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GDZCSE")]
        public System.Nullable<decimal> GDZCSE {
            get {
                return this.FixedAssetAmountField;
            }
            set {
                if ((this.FixedAssetAmountField.Equals(value) != true)) {
                    this.FixedAssetAmountField = value;
                    this.RaisePropertyChanged("GDZCSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GDZCSELJ")]
        public System.Nullable<decimal> GDZCSELJ {
            get {
                return this.FixedAssetCumulativeAmountField;
            }
            set {
                if ((this.FixedAssetCumulativeAmountField.Equals(value) != true)) {
                    this.FixedAssetCumulativeAmountField = value;
                    this.RaisePropertyChanged("GDZCSELJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.MemoField;
            }
            set {
                if ((object.ReferenceEquals(this.MemoField, value) != true)) {
                    this.MemoField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_YBNSR_ZZSSBZBEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_YBNSR_ZZSSBZBEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CurrentMonthTaxCreditField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CurrentMonthGeneralGoodsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ColumnCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> ColumnSequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CumulativeTaxCreditField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CumulativeGeneralGoodsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MemoField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BYJZJT")]
        public System.Nullable<decimal> BYJZJT {
            get {
                return this.CurrentMonthTaxCreditField;
            }
            set {
                if ((this.CurrentMonthTaxCreditField.Equals(value) != true)) {
                    this.CurrentMonthTaxCreditField = value;
                    this.RaisePropertyChanged("BYJZJT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BYYBHW")]
        public System.Nullable<decimal> BYYBHW {
            get {
                return this.CurrentMonthGeneralGoodsField;
            }
            set {
                if ((this.CurrentMonthGeneralGoodsField.Equals(value) != true)) {
                    this.CurrentMonthGeneralGoodsField = value;
                    this.RaisePropertyChanged("BYYBHW");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.ColumnCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ColumnCodeField, value) != true)) {
                    this.ColumnCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.ColumnSequenceField;
            }
            set {
                if ((this.ColumnSequenceField.Equals(value) != true)) {
                    this.ColumnSequenceField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="LJJZJT")]
        public System.Nullable<decimal> LJJZJT {
            get {
                return this.CumulativeTaxCreditField;
            }
            set {
                if ((this.CumulativeTaxCreditField.Equals(value) != true)) {
                    this.CumulativeTaxCreditField = value;
                    this.RaisePropertyChanged("LJJZJT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="LJYBHW")]
        public System.Nullable<decimal> LJYBHW {
            get {
                return this.CumulativeGeneralGoodsField;
            }
            set {
                if ((this.CumulativeGeneralGoodsField.Equals(value) != true)) {
                    this.CumulativeGeneralGoodsField = value;
                    this.RaisePropertyChanged("LJYBHW");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.MemoField;
            }
            set {
                if ((object.ReferenceEquals(this.MemoField, value) != true)) {
                    this.MemoField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_YBNSR_ZZSYNSEDJQD01Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_YBNSR_ZZSYNSEDJQD01Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ColumnCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> ColumnSequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VoucherTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InvoiceCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InvoiceNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CertificationFlagField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TotalAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemContentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MemoField;
        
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
                return this.ColumnCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ColumnCodeField, value) != true)) {
                    this.ColumnCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.ColumnSequenceField;
            }
            set {
                if ((this.ColumnSequenceField.Equals(value) != true)) {
                    this.ColumnSequenceField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="DJPZLB")]
        public string DJPZLB {
            get {
                return this.VoucherTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.VoucherTypeField, value) != true)) {
                    this.VoucherTypeField = value;
                    this.RaisePropertyChanged("DJPZLB");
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="FPHM")]
        public string FPHM {
            get {
                return this.InvoiceNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.InvoiceNumberField, value) != true)) {
                    this.InvoiceNumberField = value;
                    this.RaisePropertyChanged("FPHM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ISRZ")]
        public string ISRZ {
            get {
                return this.CertificationFlagField;
            }
            set {
                if ((object.ReferenceEquals(this.CertificationFlagField, value) != true)) {
                    this.CertificationFlagField = value;
                    this.RaisePropertyChanged("ISRZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JSHJJE")]
        public System.Nullable<decimal> JSHJJE {
            get {
                return this.TotalAmountField;
            }
            set {
                if ((this.TotalAmountField.Equals(value) != true)) {
                    this.TotalAmountField = value;
                    this.RaisePropertyChanged("JSHJJE");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="RQ")]
        public System.Nullable<System.DateTime> RQ {
            get {
                return this.DateField;
            }
            set {
                if ((this.DateField.Equals(value) != true)) {
                    this.DateField = value;
                    this.RaisePropertyChanged("RQ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="XMNR")]
        public string XMNR {
            get {
                return this.ItemContentField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemContentField, value) != true)) {
                    this.ItemContentField = value;
                    this.RaisePropertyChanged("XMNR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.MemoField;
            }
            set {
                if ((object.ReferenceEquals(this.MemoField, value) != true)) {
                    this.MemoField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }

    [System.Runtime.Serialization.DataContract(Name="SB_YBNSR_ZZSYNSEDJQD02Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class SB_YBNSR_ZZSYNSEDJQD02Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CurrentPeriodDeclaredAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CurrentPeriodUndeclaredAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CurrentPeriodDeductibleAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ColumnCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> ColumnSequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PriorPeriodUndeclaredAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SubtotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MemoField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BQSBDJSE")]
        public System.Nullable<decimal> BQSBDJSE {
            get {
                return this.CurrentPeriodDeclaredAmountField;
            }
            set {
                if ((this.CurrentPeriodDeclaredAmountField.Equals(value) != true)) {
                    this.CurrentPeriodDeclaredAmountField = value;
                    this.RaisePropertyChanged("BQSBDJSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BQWDJSE")]
        public System.Nullable<decimal> BQWDJSE {
            get {
                return this.CurrentPeriodUndeclaredAmountField;
            }
            set {
                if ((this.CurrentPeriodUndeclaredAmountField.Equals(value) != true)) {
                    this.CurrentPeriodUndeclaredAmountField = value;
                    this.RaisePropertyChanged("BQWDJSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BQYDJSE")]
        public System.Nullable<decimal> BQYDJSE {
            get {
                return this.CurrentPeriodDeductibleAmountField;
            }
            set {
                if ((this.CurrentPeriodDeductibleAmountField.Equals(value) != true)) {
                    this.CurrentPeriodDeductibleAmountField = value;
                    this.RaisePropertyChanged("BQYDJSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.ColumnCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ColumnCodeField, value) != true)) {
                    this.ColumnCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.ColumnSequenceField;
            }
            set {
                if ((this.ColumnSequenceField.Equals(value) != true)) {
                    this.ColumnSequenceField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SQWDJSE")]
        public System.Nullable<decimal> SQWDJSE {
            get {
                return this.PriorPeriodUndeclaredAmountField;
            }
            set {
                if ((this.PriorPeriodUndeclaredAmountField.Equals(value) != true)) {
                    this.PriorPeriodUndeclaredAmountField = value;
                    this.RaisePropertyChanged("SQWDJSE");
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
                return this.MemoField;
            }
            set {
                if ((object.ReferenceEquals(this.MemoField, value) != true)) {
                    this.MemoField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }

    [System.Runtime.Serialization.DataContract(Name="SB_YBNSR_ZZSYSFPDKQDEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class SB_YBNSR_ZZSYSFPDKQDEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemCodeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ColumnCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> ColumnSequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CounterpartyCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CounterpartyNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> DeductionAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> DKSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> InvoiceCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> InvoiceDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FixedAssetFlagField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TaxCreditFlagField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TaxAuthorityCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TaxAuthorityNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PrepaidAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OriginalInvoiceCodeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OriginalInvoiceNumberField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OriginalInvoiceTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MemoField;
        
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
                return this.ColumnCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ColumnCodeField, value) != true)) {
                    this.ColumnCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.ColumnSequenceField;
            }
            set {
                if ((this.ColumnSequenceField.Equals(value) != true)) {
                    this.ColumnSequenceField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="DFSBBH")]
        public string DFSBBH {
            get {
                return this.CounterpartyCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.CounterpartyCodeField, value) != true)) {
                    this.CounterpartyCodeField = value;
                    this.RaisePropertyChanged("DFSBBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="DFSBMC")]
        public string DFSBMC {
            get {
                return this.CounterpartyNameField;
            }
            set {
                if ((object.ReferenceEquals(this.CounterpartyNameField, value) != true)) {
                    this.CounterpartyNameField = value;
                    this.RaisePropertyChanged("DFSBMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="DKJE")]
        public System.Nullable<decimal> DKJE {
            get {
                return this.DeductionAmountField;
            }
            set {
                if ((this.DeductionAmountField.Equals(value) != true)) {
                    this.DeductionAmountField = value;
                    this.RaisePropertyChanged("DKJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> DKSE {
            get {
                return this.DKSEField;
            }
            set {
                if ((this.DKSEField.Equals(value) != true)) {
                    this.DKSEField = value;
                    this.RaisePropertyChanged("DKSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="FPFS")]
        public System.Nullable<decimal> FPFS {
            get {
                return this.InvoiceCountField;
            }
            set {
                if ((this.InvoiceCountField.Equals(value) != true)) {
                    this.InvoiceCountField = value;
                    this.RaisePropertyChanged("FPFS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="FPKPRQ")]
        public System.Nullable<System.DateTime> FPKPRQ {
            get {
                return this.InvoiceDateField;
            }
            set {
                if ((this.InvoiceDateField.Equals(value) != true)) {
                    this.InvoiceDateField = value;
                    this.RaisePropertyChanged("FPKPRQ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GDZCBJ")]
        public string GDZCBJ {
            get {
                return this.FixedAssetFlagField;
            }
            set {
                if ((object.ReferenceEquals(this.FixedAssetFlagField, value) != true)) {
                    this.FixedAssetFlagField = value;
                    this.RaisePropertyChanged("GDZCBJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JZJTBJ")]
        public string JZJTBJ {
            get {
                return this.TaxCreditFlagField;
            }
            set {
                if ((object.ReferenceEquals(this.TaxCreditFlagField, value) != true)) {
                    this.TaxCreditFlagField = value;
                    this.RaisePropertyChanged("JZJTBJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SWJGBM")]
        public string SWJGBM {
            get {
                return this.TaxAuthorityCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.TaxAuthorityCodeField, value) != true)) {
                    this.TaxAuthorityCodeField = value;
                    this.RaisePropertyChanged("SWJGBM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SWJGMC")]
        public string SWJGMC {
            get {
                return this.TaxAuthorityNameField;
            }
            set {
                if ((object.ReferenceEquals(this.TaxAuthorityNameField, value) != true)) {
                    this.TaxAuthorityNameField = value;
                    this.RaisePropertyChanged("SWJGMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="YFJE")]
        public System.Nullable<decimal> YFJE {
            get {
                return this.PrepaidAmountField;
            }
            set {
                if ((this.PrepaidAmountField.Equals(value) != true)) {
                    this.PrepaidAmountField = value;
                    this.RaisePropertyChanged("YFJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="YSFPDM")]
        public string YSFPDM {
            get {
                return this.OriginalInvoiceCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.OriginalInvoiceCodeField, value) != true)) {
                    this.OriginalInvoiceCodeField = value;
                    this.RaisePropertyChanged("YSFPDM");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="YSFPHM")]
        public string YSFPHM {
            get {
                return this.OriginalInvoiceNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.OriginalInvoiceNumberField, value) != true)) {
                    this.OriginalInvoiceNumberField = value;
                    this.RaisePropertyChanged("YSFPHM");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="YSFPZL")]
        public string YSFPZL {
            get {
                return this.OriginalInvoiceTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.OriginalInvoiceTypeField, value) != true)) {
                    this.OriginalInvoiceTypeField = value;
                    this.RaisePropertyChanged("YSFPZL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.MemoField;
            }
            set {
                if ((object.ReferenceEquals(this.MemoField, value) != true)) {
                    this.MemoField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
}
