namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_JRQYCWBB_XQY_XJLLB_YBEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SmallEnterpriseCashFlowEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YearToDateAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> MonthAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StatementCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> StatementSequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NoteField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMBM")]
        public string ReportItemCode {
            get {
                return this.ReportItemCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportItemCodeField, value) != true)) {
                    this.ReportItemCodeField = value;
                    this.RaisePropertyChanged("ReportItemCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC")]
        public string ReportItemName {
            get {
                return this.ReportItemNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportItemNameField, value) != true)) {
                    this.ReportItemNameField = value;
                    this.RaisePropertyChanged("ReportItemName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BNLJJE")]
        public System.Nullable<decimal> YearToDateAmount {
            get {
                return this.YearToDateAmountField;
            }
            set {
                if ((this.YearToDateAmountField.Equals(value) != true)) {
                    this.YearToDateAmountField = value;
                    this.RaisePropertyChanged("YearToDateAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BYJE")]
        public System.Nullable<decimal> MonthAmount {
            get {
                return this.MonthAmountField;
            }
            set {
                if ((this.MonthAmountField.Equals(value) != true)) {
                    this.MonthAmountField = value;
                    this.RaisePropertyChanged("MonthAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string StatementCode {
            get {
                return this.StatementCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.StatementCodeField, value) != true)) {
                    this.StatementCodeField = value;
                    this.RaisePropertyChanged("StatementCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> StatementSequence {
            get {
                return this.StatementSequenceField;
            }
            set {
                if ((this.StatementSequenceField.Equals(value) != true)) {
                    this.StatementSequenceField = value;
                    this.RaisePropertyChanged("StatementSequence");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string Note {
            get {
                return this.NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.NoteField, value) != true)) {
                    this.NoteField = value;
                    this.RaisePropertyChanged("Note");
                }
            }
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_JRQYCWBB_XQY_ZCFZBEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SmallEnterpriseBalanceSheetEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemCode1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemCode2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemName1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemName2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StatementCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> StatementSequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> NCYE1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> NCYE2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ClosingBalance1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ClosingBalance2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NoteField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMBM1")]
        public string ReportItemCode1 {
            get {
                return this.ReportItemCode1Field;
            }
            set {
                if ((object.ReferenceEquals(this.ReportItemCode1Field, value) != true)) {
                    this.ReportItemCode1Field = value;
                    this.RaisePropertyChanged("ReportItemCode1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMBM2")]
        public string ReportItemCode2 {
            get {
                return this.ReportItemCode2Field;
            }
            set {
                if ((object.ReferenceEquals(this.ReportItemCode2Field, value) != true)) {
                    this.ReportItemCode2Field = value;
                    this.RaisePropertyChanged("ReportItemCode2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC1")]
        public string ReportItemName1 {
            get {
                return this.ReportItemName1Field;
            }
            set {
                if ((object.ReferenceEquals(this.ReportItemName1Field, value) != true)) {
                    this.ReportItemName1Field = value;
                    this.RaisePropertyChanged("ReportItemName1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC2")]
        public string ReportItemName2 {
            get {
                return this.ReportItemName2Field;
            }
            set {
                if ((object.ReferenceEquals(this.ReportItemName2Field, value) != true)) {
                    this.ReportItemName2Field = value;
                    this.RaisePropertyChanged("ReportItemName2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string StatementCode {
            get {
                return this.StatementCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.StatementCodeField, value) != true)) {
                    this.StatementCodeField = value;
                    this.RaisePropertyChanged("StatementCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> StatementSequence {
            get {
                return this.StatementSequenceField;
            }
            set {
                if ((this.StatementSequenceField.Equals(value) != true)) {
                    this.StatementSequenceField = value;
                    this.RaisePropertyChanged("StatementSequence");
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
        public System.Nullable<decimal> ClosingBalance1 {
            get {
                return this.ClosingBalance1Field;
            }
            set {
                if ((this.ClosingBalance1Field.Equals(value) != true)) {
                    this.ClosingBalance1Field = value;
                    this.RaisePropertyChanged("ClosingBalance1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QMYE2")]
        public System.Nullable<decimal> ClosingBalance2 {
            get {
                return this.ClosingBalance2Field;
            }
            set {
                if ((this.ClosingBalance2Field.Equals(value) != true)) {
                    this.ClosingBalance2Field = value;
                    this.RaisePropertyChanged("ClosingBalance2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string Note {
            get {
                return this.NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.NoteField, value) != true)) {
                    this.NoteField = value;
                    this.RaisePropertyChanged("Note");
                }
            }
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_JRQYCWBB_YBQY_LRBEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class GeneralEnterpriseIncomeStatementEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CurrentPeriodAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StatementCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> StatementSequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PriorPeriodAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NoteField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMBM")]
        public string ReportItemCode {
            get {
                return this.ReportItemCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportItemCodeField, value) != true)) {
                    this.ReportItemCodeField = value;
                    this.RaisePropertyChanged("ReportItemCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC")]
        public string ReportItemName {
            get {
                return this.ReportItemNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportItemNameField, value) != true)) {
                    this.ReportItemNameField = value;
                    this.RaisePropertyChanged("ReportItemName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BQJE")]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string StatementCode {
            get {
                return this.StatementCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.StatementCodeField, value) != true)) {
                    this.StatementCodeField = value;
                    this.RaisePropertyChanged("StatementCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> StatementSequence {
            get {
                return this.StatementSequenceField;
            }
            set {
                if ((this.StatementSequenceField.Equals(value) != true)) {
                    this.StatementSequenceField = value;
                    this.RaisePropertyChanged("StatementSequence");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SQJE")]
        public System.Nullable<decimal> PriorPeriodAmount {
            get {
                return this.PriorPeriodAmountField;
            }
            set {
                if ((this.PriorPeriodAmountField.Equals(value) != true)) {
                    this.PriorPeriodAmountField = value;
                    this.RaisePropertyChanged("PriorPeriodAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string Note {
            get {
                return this.NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.NoteField, value) != true)) {
                    this.NoteField = value;
                    this.RaisePropertyChanged("Note");
                }
            }
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_JRQYCWBB_YBQY_SYZQYBDBEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class GeneralEnterpriseEquityChangesEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CurrentYearTreasuryStockField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CurrentYearOtherComprehensiveIncomeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CurrentYearPaidInCapitalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CurrentYearTotalEquityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CurrentYearUndistributedProfitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CurrentYearSurplusReserveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CurrentYearCapitalReserveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StatementCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> StatementSequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SNJE_JKCGField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PriorYearOtherComprehensiveIncomeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SNJE_SSZBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PriorYearTotalEquityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SNJE_WFPLRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PriorYearSurplusReserveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PriorYearCapitalReserveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NoteField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMBM")]
        public string ReportItemCode {
            get {
                return this.ReportItemCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportItemCodeField, value) != true)) {
                    this.ReportItemCodeField = value;
                    this.RaisePropertyChanged("ReportItemCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC")]
        public string ReportItemName {
            get {
                return this.ReportItemNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportItemNameField, value) != true)) {
                    this.ReportItemNameField = value;
                    this.RaisePropertyChanged("ReportItemName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BNJE_JKCG")]
        public System.Nullable<decimal> CurrentYearTreasuryStock {
            get {
                return this.CurrentYearTreasuryStockField;
            }
            set {
                if ((this.CurrentYearTreasuryStockField.Equals(value) != true)) {
                    this.CurrentYearTreasuryStockField = value;
                    this.RaisePropertyChanged("CurrentYearTreasuryStock");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BNJE_QTZHSY")]
        public System.Nullable<decimal> CurrentYearOtherComprehensiveIncome {
            get {
                return this.CurrentYearOtherComprehensiveIncomeField;
            }
            set {
                if ((this.CurrentYearOtherComprehensiveIncomeField.Equals(value) != true)) {
                    this.CurrentYearOtherComprehensiveIncomeField = value;
                    this.RaisePropertyChanged("CurrentYearOtherComprehensiveIncome");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BNJE_SSZB")]
        public System.Nullable<decimal> CurrentYearPaidInCapital {
            get {
                return this.CurrentYearPaidInCapitalField;
            }
            set {
                if ((this.CurrentYearPaidInCapitalField.Equals(value) != true)) {
                    this.CurrentYearPaidInCapitalField = value;
                    this.RaisePropertyChanged("CurrentYearPaidInCapital");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BNJE_SYZQYHJ")]
        public System.Nullable<decimal> CurrentYearTotalEquity {
            get {
                return this.CurrentYearTotalEquityField;
            }
            set {
                if ((this.CurrentYearTotalEquityField.Equals(value) != true)) {
                    this.CurrentYearTotalEquityField = value;
                    this.RaisePropertyChanged("CurrentYearTotalEquity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BNJE_WFPLR")]
        public System.Nullable<decimal> CurrentYearUndistributedProfit {
            get {
                return this.CurrentYearUndistributedProfitField;
            }
            set {
                if ((this.CurrentYearUndistributedProfitField.Equals(value) != true)) {
                    this.CurrentYearUndistributedProfitField = value;
                    this.RaisePropertyChanged("CurrentYearUndistributedProfit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BNJE_YYGJ")]
        public System.Nullable<decimal> CurrentYearSurplusReserve {
            get {
                return this.CurrentYearSurplusReserveField;
            }
            set {
                if ((this.CurrentYearSurplusReserveField.Equals(value) != true)) {
                    this.CurrentYearSurplusReserveField = value;
                    this.RaisePropertyChanged("CurrentYearSurplusReserve");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BNJE_ZBGJ")]
        public System.Nullable<decimal> CurrentYearCapitalReserve {
            get {
                return this.CurrentYearCapitalReserveField;
            }
            set {
                if ((this.CurrentYearCapitalReserveField.Equals(value) != true)) {
                    this.CurrentYearCapitalReserveField = value;
                    this.RaisePropertyChanged("CurrentYearCapitalReserve");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string StatementCode {
            get {
                return this.StatementCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.StatementCodeField, value) != true)) {
                    this.StatementCodeField = value;
                    this.RaisePropertyChanged("StatementCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> StatementSequence {
            get {
                return this.StatementSequenceField;
            }
            set {
                if ((this.StatementSequenceField.Equals(value) != true)) {
                    this.StatementSequenceField = value;
                    this.RaisePropertyChanged("StatementSequence");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SNJE_JKCG {
            get {
                return this.SNJE_JKCGField;
            }
            set {
                if ((this.SNJE_JKCGField.Equals(value) != true)) {
                    this.SNJE_JKCGField = value;
                    this.RaisePropertyChanged("SNJE_JKCG");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SNJE_QTZHSY")]
        public System.Nullable<decimal> PriorYearOtherComprehensiveIncome {
            get {
                return this.PriorYearOtherComprehensiveIncomeField;
            }
            set {
                if ((this.PriorYearOtherComprehensiveIncomeField.Equals(value) != true)) {
                    this.PriorYearOtherComprehensiveIncomeField = value;
                    this.RaisePropertyChanged("PriorYearOtherComprehensiveIncome");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SNJE_SSZB {
            get {
                return this.SNJE_SSZBField;
            }
            set {
                if ((this.SNJE_SSZBField.Equals(value) != true)) {
                    this.SNJE_SSZBField = value;
                    this.RaisePropertyChanged("SNJE_SSZB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SNJE_SYZQYHJ")]
        public System.Nullable<decimal> PriorYearTotalEquity {
            get {
                return this.PriorYearTotalEquityField;
            }
            set {
                if ((this.PriorYearTotalEquityField.Equals(value) != true)) {
                    this.PriorYearTotalEquityField = value;
                    this.RaisePropertyChanged("PriorYearTotalEquity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SNJE_WFPLR {
            get {
                return this.SNJE_WFPLRField;
            }
            set {
                if ((this.SNJE_WFPLRField.Equals(value) != true)) {
                    this.SNJE_WFPLRField = value;
                    this.RaisePropertyChanged("SNJE_WFPLR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SNJE_YYGJ")]
        public System.Nullable<decimal> PriorYearSurplusReserve {
            get {
                return this.PriorYearSurplusReserveField;
            }
            set {
                if ((this.PriorYearSurplusReserveField.Equals(value) != true)) {
                    this.PriorYearSurplusReserveField = value;
                    this.RaisePropertyChanged("PriorYearSurplusReserve");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SNJE_ZBGJ")]
        public System.Nullable<decimal> PriorYearCapitalReserve {
            get {
                return this.PriorYearCapitalReserveField;
            }
            set {
                if ((this.PriorYearCapitalReserveField.Equals(value) != true)) {
                    this.PriorYearCapitalReserveField = value;
                    this.RaisePropertyChanged("PriorYearCapitalReserve");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string Note {
            get {
                return this.NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.NoteField, value) != true)) {
                    this.NoteField = value;
                    this.RaisePropertyChanged("Note");
                }
            }
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_JRQYCWBB_YBQY_XJLLBEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class GeneralEnterpriseCashFlowEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CurrentPeriodAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StatementCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> StatementSequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SNJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NoteField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMBM")]
        public string ReportItemCode {
            get {
                return this.ReportItemCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportItemCodeField, value) != true)) {
                    this.ReportItemCodeField = value;
                    this.RaisePropertyChanged("ReportItemCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC")]
        public string ReportItemName {
            get {
                return this.ReportItemNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportItemNameField, value) != true)) {
                    this.ReportItemNameField = value;
                    this.RaisePropertyChanged("ReportItemName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BQJE")]
        public string CurrentPeriodAmount {
            get {
                return this.CurrentPeriodAmountField;
            }
            set {
                if ((object.ReferenceEquals(this.CurrentPeriodAmountField, value) != true)) {
                    this.CurrentPeriodAmountField = value;
                    this.RaisePropertyChanged("CurrentPeriodAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string StatementCode {
            get {
                return this.StatementCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.StatementCodeField, value) != true)) {
                    this.StatementCodeField = value;
                    this.RaisePropertyChanged("StatementCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> StatementSequence {
            get {
                return this.StatementSequenceField;
            }
            set {
                if ((this.StatementSequenceField.Equals(value) != true)) {
                    this.StatementSequenceField = value;
                    this.RaisePropertyChanged("StatementSequence");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SNJE {
            get {
                return this.SNJEField;
            }
            set {
                if ((object.ReferenceEquals(this.SNJEField, value) != true)) {
                    this.SNJEField = value;
                    this.RaisePropertyChanged("SNJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string Note {
            get {
                return this.NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.NoteField, value) != true)) {
                    this.NoteField = value;
                    this.RaisePropertyChanged("Note");
                }
            }
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_JRQYCWBB_YBQY_ZCFZBEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class GeneralEnterpriseBalanceSheetEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemCode1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemCode2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemName1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemName2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StatementCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> StatementSequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> NCYE1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> NCYE2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ClosingBalance1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ClosingBalance2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NoteField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMBM1")]
        public string ReportItemCode1 {
            get {
                return this.ReportItemCode1Field;
            }
            set {
                if ((object.ReferenceEquals(this.ReportItemCode1Field, value) != true)) {
                    this.ReportItemCode1Field = value;
                    this.RaisePropertyChanged("ReportItemCode1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMBM2")]
        public string ReportItemCode2 {
            get {
                return this.ReportItemCode2Field;
            }
            set {
                if ((object.ReferenceEquals(this.ReportItemCode2Field, value) != true)) {
                    this.ReportItemCode2Field = value;
                    this.RaisePropertyChanged("ReportItemCode2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC1")]
        public string ReportItemName1 {
            get {
                return this.ReportItemName1Field;
            }
            set {
                if ((object.ReferenceEquals(this.ReportItemName1Field, value) != true)) {
                    this.ReportItemName1Field = value;
                    this.RaisePropertyChanged("ReportItemName1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC2")]
        public string ReportItemName2 {
            get {
                return this.ReportItemName2Field;
            }
            set {
                if ((object.ReferenceEquals(this.ReportItemName2Field, value) != true)) {
                    this.ReportItemName2Field = value;
                    this.RaisePropertyChanged("ReportItemName2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string StatementCode {
            get {
                return this.StatementCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.StatementCodeField, value) != true)) {
                    this.StatementCodeField = value;
                    this.RaisePropertyChanged("StatementCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> StatementSequence {
            get {
                return this.StatementSequenceField;
            }
            set {
                if ((this.StatementSequenceField.Equals(value) != true)) {
                    this.StatementSequenceField = value;
                    this.RaisePropertyChanged("StatementSequence");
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
        public System.Nullable<decimal> ClosingBalance1 {
            get {
                return this.ClosingBalance1Field;
            }
            set {
                if ((this.ClosingBalance1Field.Equals(value) != true)) {
                    this.ClosingBalance1Field = value;
                    this.RaisePropertyChanged("ClosingBalance1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QMYE2")]
        public System.Nullable<decimal> ClosingBalance2 {
            get {
                return this.ClosingBalance2Field;
            }
            set {
                if ((this.ClosingBalance2Field.Equals(value) != true)) {
                    this.ClosingBalance2Field = value;
                    this.RaisePropertyChanged("ClosingBalance2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string Note {
            get {
                return this.NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.NoteField, value) != true)) {
                    this.NoteField = value;
                    this.RaisePropertyChanged("Note");
                }
            }
        }
    }
}
