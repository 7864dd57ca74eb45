namespace Mibeto.KJPT.Client.Server.MibetoService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_CWBB_XJLLBEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SB_CWBB_XJLLBEntity : BaseEntity {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CurrentPeriodAmountField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemCodeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> ItemSequenceField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RowNumberField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PriorPeriodAmountField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TotalField;

        [System.Runtime.Serialization.DataMemberAttribute(Name="BQJE")]
        public System.Nullable<decimal> BQJE {
            get {
                return this.CurrentPeriodAmountField;
            }
            set {
                if ((this.CurrentPeriodAmountField.Equals(value) != true)) {
                    this.CurrentPeriodAmountField = value;
                    this.RaisePropertyChanged("BQJE");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.ItemCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemCodeField, value) != true)) {
                    this.ItemCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.ItemSequenceField;
            }
            set {
                if ((this.ItemSequenceField.Equals(value) != true)) {
                    this.ItemSequenceField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="HC")]
        public string HC {
            get {
                return this.RowNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.RowNumberField, value) != true)) {
                    this.RowNumberField = value;
                    this.RaisePropertyChanged("HC");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="SQJE")]
        public System.Nullable<decimal> SQJE {
            get {
                return this.PriorPeriodAmountField;
            }
            set {
                if ((this.PriorPeriodAmountField.Equals(value) != true)) {
                    this.PriorPeriodAmountField = value;
                    this.RaisePropertyChanged("SQJE");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="XM")]
        public string XM {
            get {
                return this.ItemNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemNameField, value) != true)) {
                    this.ItemNameField = value;
                    this.RaisePropertyChanged("XM");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_CWBB_ZCFZBEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SB_CWBB_ZCFZBEntity : BaseEntity {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemCodeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> ItemSequenceField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LiabilitiesAndEquityField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RowNumberField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SecondaryRowNumberField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> NCYE1Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> NCYE2Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ClosingBalance1Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ClosingBalance2Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AssetCategoryField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TotalField;

        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.ItemCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemCodeField, value) != true)) {
                    this.ItemCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.ItemSequenceField;
            }
            set {
                if ((this.ItemSequenceField.Equals(value) != true)) {
                    this.ItemSequenceField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="FZHSYZQY")]
        public string FZHSYZQY {
            get {
                return this.LiabilitiesAndEquityField;
            }
            set {
                if ((object.ReferenceEquals(this.LiabilitiesAndEquityField, value) != true)) {
                    this.LiabilitiesAndEquityField = value;
                    this.RaisePropertyChanged("FZHSYZQY");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="HC")]
        public string HC {
            get {
                return this.RowNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.RowNumberField, value) != true)) {
                    this.RowNumberField = value;
                    this.RaisePropertyChanged("HC");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="HC1")]
        public string HC1 {
            get {
                return this.SecondaryRowNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.SecondaryRowNumberField, value) != true)) {
                    this.SecondaryRowNumberField = value;
                    this.RaisePropertyChanged("HC1");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> NCYE1 {
            get {
                return this.NCYE1Field;
            }
            set {
                if ((this.NCYE1Field.Equals(value) != true)) {
                    this.NCYE1Field = value;
                    this.RaisePropertyChanged("NCYE1");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> NCYE2 {
            get {
                return this.NCYE2Field;
            }
            set {
                if ((this.NCYE2Field.Equals(value) != true)) {
                    this.NCYE2Field = value;
                    this.RaisePropertyChanged("NCYE2");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="QMYE1")]
        public System.Nullable<decimal> QMYE1 {
            get {
                return this.ClosingBalance1Field;
            }
            set {
                if ((this.ClosingBalance1Field.Equals(value) != true)) {
                    this.ClosingBalance1Field = value;
                    this.RaisePropertyChanged("QMYE1");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="QMYE2")]
        public System.Nullable<decimal> QMYE2 {
            get {
                return this.ClosingBalance2Field;
            }
            set {
                if ((this.ClosingBalance2Field.Equals(value) != true)) {
                    this.ClosingBalance2Field = value;
                    this.RaisePropertyChanged("QMYE2");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="ZC")]
        public string ZC {
            get {
                return this.AssetCategoryField;
            }
            set {
                if ((object.ReferenceEquals(this.AssetCategoryField, value) != true)) {
                    this.AssetCategoryField = value;
                    this.RaisePropertyChanged("ZC");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SaveFinancialStatementEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SaveFinancialStatementEntity : BaseEntity {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_JRQYCWBBBTEntity SB_JRQYCWBBBTEntityField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_JRQYCWBB_CZBZSRZCBEntity[] FiscalSubsidyItemsField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_JRQYCWBB_SRZCEntity[] IncomeExpenditureItemsField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_JRQYCWBB_ZCFZBEntity[] BalanceSheetItemsField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SBJLBEntity DeclarationRecordField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_JRQYCWBBBTEntity SB_JRQYCWBBBTEntity {
            get {
                return this.SB_JRQYCWBBBTEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.SB_JRQYCWBBBTEntityField, value) != true)) {
                    this.SB_JRQYCWBBBTEntityField = value;
                    this.RaisePropertyChanged("SB_JRQYCWBBBTEntity");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="listSB_JRQYCWBB_CZBZSRZCB")]
        public SB_JRQYCWBB_CZBZSRZCBEntity[] listSB_JRQYCWBB_CZBZSRZCB {
            get {
                return this.FiscalSubsidyItemsField;
            }
            set {
                if ((object.ReferenceEquals(this.FiscalSubsidyItemsField, value) != true)) {
                    this.FiscalSubsidyItemsField = value;
                    this.RaisePropertyChanged("listSB_JRQYCWBB_CZBZSRZCB");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="listSB_JRQYCWBB_SRZC")]
        public SB_JRQYCWBB_SRZCEntity[] listSB_JRQYCWBB_SRZC {
            get {
                return this.IncomeExpenditureItemsField;
            }
            set {
                if ((object.ReferenceEquals(this.IncomeExpenditureItemsField, value) != true)) {
                    this.IncomeExpenditureItemsField = value;
                    this.RaisePropertyChanged("listSB_JRQYCWBB_SRZC");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="listSB_JRQYCWBB_ZCFZB")]
        public SB_JRQYCWBB_ZCFZBEntity[] listSB_JRQYCWBB_ZCFZB {
            get {
                return this.BalanceSheetItemsField;
            }
            set {
                if ((object.ReferenceEquals(this.BalanceSheetItemsField, value) != true)) {
                    this.BalanceSheetItemsField = value;
                    this.RaisePropertyChanged("listSB_JRQYCWBB_ZCFZB");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="sb_sbjlb")]
        public SB_SBJLBEntity sb_sbjlb {
            get {
                return this.DeclarationRecordField;
            }
            set {
                if ((object.ReferenceEquals(this.DeclarationRecordField, value) != true)) {
                    this.DeclarationRecordField = value;
                    this.RaisePropertyChanged("sb_sbjlb");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_JRQYCWBBBTEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SB_JRQYCWBBBTEntity : BaseEntity {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemCodeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ApplicationTotalField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdatedByField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedTimeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EnterpriseNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EnterpriseReviewerField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> PeriodEndDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> PeriodStartDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ReportDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportStatusField;

        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.ItemCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemCodeField, value) != true)) {
                    this.ItemCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="F_SQZB_ZJ")]
        public string F_SQZB_ZJ {
            get {
                return this.ApplicationTotalField;
            }
            set {
                if ((object.ReferenceEquals(this.ApplicationTotalField, value) != true)) {
                    this.ApplicationTotalField = value;
                    this.RaisePropertyChanged("F_SQZB_ZJ");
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
                return this.UpdatedTimeField;
            }
            set {
                if ((this.UpdatedTimeField.Equals(value) != true)) {
                    this.UpdatedTimeField = value;
                    this.RaisePropertyChanged("GXSJ");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="QYMC")]
        public string QYMC {
            get {
                return this.EnterpriseNameField;
            }
            set {
                if ((object.ReferenceEquals(this.EnterpriseNameField, value) != true)) {
                    this.EnterpriseNameField = value;
                    this.RaisePropertyChanged("QYMC");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="QYSH")]
        public string QYSH {
            get {
                return this.EnterpriseReviewerField;
            }
            set {
                if ((object.ReferenceEquals(this.EnterpriseReviewerField, value) != true)) {
                    this.EnterpriseReviewerField = value;
                    this.RaisePropertyChanged("QYSH");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="SSJSRQ")]
        public System.Nullable<System.DateTime> SSJSRQ {
            get {
                return this.PeriodEndDateField;
            }
            set {
                if ((this.PeriodEndDateField.Equals(value) != true)) {
                    this.PeriodEndDateField = value;
                    this.RaisePropertyChanged("SSJSRQ");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="SSKSRQ")]
        public System.Nullable<System.DateTime> SSKSRQ {
            get {
                return this.PeriodStartDateField;
            }
            set {
                if ((this.PeriodStartDateField.Equals(value) != true)) {
                    this.PeriodStartDateField = value;
                    this.RaisePropertyChanged("SSKSRQ");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="TBRQ")]
        public System.Nullable<System.DateTime> TBRQ {
            get {
                return this.ReportDateField;
            }
            set {
                if ((this.ReportDateField.Equals(value) != true)) {
                    this.ReportDateField = value;
                    this.RaisePropertyChanged("TBRQ");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="TBZT")]
        public string TBZT {
            get {
                return this.ReportStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportStatusField, value) != true)) {
                    this.ReportStatusField = value;
                    this.RaisePropertyChanged("TBZT");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_JRQYCWBB_CZBZSRZCBEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SB_JRQYCWBB_CZBZSRZCBEntity : BaseEntity {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CurrentYearAmountField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemCodeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> ItemSequenceField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PriorYearAmountField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TotalField;

        [System.Runtime.Serialization.DataMemberAttribute(Name="BNS")]
        public System.Nullable<decimal> BNS {
            get {
                return this.CurrentYearAmountField;
            }
            set {
                if ((this.CurrentYearAmountField.Equals(value) != true)) {
                    this.CurrentYearAmountField = value;
                    this.RaisePropertyChanged("BNS");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.ItemCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemCodeField, value) != true)) {
                    this.ItemCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.ItemSequenceField;
            }
            set {
                if ((this.ItemSequenceField.Equals(value) != true)) {
                    this.ItemSequenceField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="SNS")]
        public System.Nullable<decimal> SNS {
            get {
                return this.PriorYearAmountField;
            }
            set {
                if ((this.PriorYearAmountField.Equals(value) != true)) {
                    this.PriorYearAmountField = value;
                    this.RaisePropertyChanged("SNS");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="XM1")]
        public string XM1 {
            get {
                return this.ItemNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemNameField, value) != true)) {
                    this.ItemNameField = value;
                    this.RaisePropertyChanged("XM1");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_JRQYCWBB_SRZCEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SB_JRQYCWBB_SRZCEntity : BaseEntity {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CurrentYearAmountField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemCodeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> ItemSequenceField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PriorYearAmountField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TotalField;

        [System.Runtime.Serialization.DataMemberAttribute(Name="BNS")]
        public System.Nullable<decimal> BNS {
            get {
                return this.CurrentYearAmountField;
            }
            set {
                if ((this.CurrentYearAmountField.Equals(value) != true)) {
                    this.CurrentYearAmountField = value;
                    this.RaisePropertyChanged("BNS");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.ItemCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemCodeField, value) != true)) {
                    this.ItemCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.ItemSequenceField;
            }
            set {
                if ((this.ItemSequenceField.Equals(value) != true)) {
                    this.ItemSequenceField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="SNS")]
        public System.Nullable<decimal> SNS {
            get {
                return this.PriorYearAmountField;
            }
            set {
                if ((this.PriorYearAmountField.Equals(value) != true)) {
                    this.PriorYearAmountField = value;
                    this.RaisePropertyChanged("SNS");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="XM1")]
        public string XM1 {
            get {
                return this.ItemNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemNameField, value) != true)) {
                    this.ItemNameField = value;
                    this.RaisePropertyChanged("XM1");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_JRQYCWBB_ZCFZBEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SB_JRQYCWBB_ZCFZBEntity : BaseEntity {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemCodeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> ItemSequenceField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> NCYE1Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> NCYE2Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ClosingBalance1Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ClosingBalance2Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemNameLevel1Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemNameLevel2Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TotalField;

        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.ItemCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemCodeField, value) != true)) {
                    this.ItemCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.ItemSequenceField;
            }
            set {
                if ((this.ItemSequenceField.Equals(value) != true)) {
                    this.ItemSequenceField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> NCYE1 {
            get {
                return this.NCYE1Field;
            }
            set {
                if ((this.NCYE1Field.Equals(value) != true)) {
                    this.NCYE1Field = value;
                    this.RaisePropertyChanged("NCYE1");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> NCYE2 {
            get {
                return this.NCYE2Field;
            }
            set {
                if ((this.NCYE2Field.Equals(value) != true)) {
                    this.NCYE2Field = value;
                    this.RaisePropertyChanged("NCYE2");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="QMYE1")]
        public System.Nullable<decimal> QMYE1 {
            get {
                return this.ClosingBalance1Field;
            }
            set {
                if ((this.ClosingBalance1Field.Equals(value) != true)) {
                    this.ClosingBalance1Field = value;
                    this.RaisePropertyChanged("QMYE1");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="QMYE2")]
        public System.Nullable<decimal> QMYE2 {
            get {
                return this.ClosingBalance2Field;
            }
            set {
                if ((this.ClosingBalance2Field.Equals(value) != true)) {
                    this.ClosingBalance2Field = value;
                    this.RaisePropertyChanged("QMYE2");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="XM1")]
        public string XM1 {
            get {
                return this.ItemNameLevel1Field;
            }
            set {
                if ((object.ReferenceEquals(this.ItemNameLevel1Field, value) != true)) {
                    this.ItemNameLevel1Field = value;
                    this.RaisePropertyChanged("XM1");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="XM2")]
        public string XM2 {
            get {
                return this.ItemNameLevel2Field;
            }
            set {
                if ((object.ReferenceEquals(this.ItemNameLevel2Field, value) != true)) {
                    this.ItemNameLevel2Field = value;
                    this.RaisePropertyChanged("XM2");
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
