namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_JRQYCWBB_XQY_XJLLB_YBEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_JRQYCWBB_XQY_XJLLB_YBEntity : BaseEntity {
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BNLJJE")]
        public System.Nullable<decimal> BNLJJE {
            get {
                return this.YearToDateAmountField;
            }
            set {
                if ((this.YearToDateAmountField.Equals(value) != true)) {
                    this.YearToDateAmountField = value;
                    this.RaisePropertyChanged("BNLJJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BYJE")]
        public System.Nullable<decimal> BYJE {
            get {
                return this.MonthAmountField;
            }
            set {
                if ((this.MonthAmountField.Equals(value) != true)) {
                    this.MonthAmountField = value;
                    this.RaisePropertyChanged("BYJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.StatementCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.StatementCodeField, value) != true)) {
                    this.StatementCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.StatementSequenceField;
            }
            set {
                if ((this.StatementSequenceField.Equals(value) != true)) {
                    this.StatementSequenceField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.NoteField, value) != true)) {
                    this.NoteField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_JRQYCWBB_XQY_ZCFZBEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_JRQYCWBB_XQY_ZCFZBEntity : BaseEntity {
        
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
        public string BBXMBM1 {
            get {
                return this.ReportItemCode1Field;
            }
            set {
                if ((object.ReferenceEquals(this.ReportItemCode1Field, value) != true)) {
                    this.ReportItemCode1Field = value;
                    this.RaisePropertyChanged("BBXMBM1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMBM2")]
        public string BBXMBM2 {
            get {
                return this.ReportItemCode2Field;
            }
            set {
                if ((object.ReferenceEquals(this.ReportItemCode2Field, value) != true)) {
                    this.ReportItemCode2Field = value;
                    this.RaisePropertyChanged("BBXMBM2");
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.StatementCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.StatementCodeField, value) != true)) {
                    this.StatementCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.StatementSequenceField;
            }
            set {
                if ((this.StatementSequenceField.Equals(value) != true)) {
                    this.StatementSequenceField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.NoteField, value) != true)) {
                    this.NoteField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_JRQYCWBB_YBQY_LRBEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_JRQYCWBB_YBQY_LRBEntity : BaseEntity {
        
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
                return this.StatementCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.StatementCodeField, value) != true)) {
                    this.StatementCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.StatementSequenceField;
            }
            set {
                if ((this.StatementSequenceField.Equals(value) != true)) {
                    this.StatementSequenceField = value;
                    this.RaisePropertyChanged("CZWDXH");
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.NoteField, value) != true)) {
                    this.NoteField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_JRQYCWBB_YBQY_SYZQYBDBEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_JRQYCWBB_YBQY_SYZQYBDBEntity : BaseEntity {
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BNJE_JKCG")]
        public System.Nullable<decimal> BNJE_JKCG {
            get {
                return this.CurrentYearTreasuryStockField;
            }
            set {
                if ((this.CurrentYearTreasuryStockField.Equals(value) != true)) {
                    this.CurrentYearTreasuryStockField = value;
                    this.RaisePropertyChanged("BNJE_JKCG");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BNJE_QTZHSY")]
        public System.Nullable<decimal> BNJE_QTZHSY {
            get {
                return this.CurrentYearOtherComprehensiveIncomeField;
            }
            set {
                if ((this.CurrentYearOtherComprehensiveIncomeField.Equals(value) != true)) {
                    this.CurrentYearOtherComprehensiveIncomeField = value;
                    this.RaisePropertyChanged("BNJE_QTZHSY");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BNJE_SSZB")]
        public System.Nullable<decimal> BNJE_SSZB {
            get {
                return this.CurrentYearPaidInCapitalField;
            }
            set {
                if ((this.CurrentYearPaidInCapitalField.Equals(value) != true)) {
                    this.CurrentYearPaidInCapitalField = value;
                    this.RaisePropertyChanged("BNJE_SSZB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BNJE_SYZQYHJ")]
        public System.Nullable<decimal> BNJE_SYZQYHJ {
            get {
                return this.CurrentYearTotalEquityField;
            }
            set {
                if ((this.CurrentYearTotalEquityField.Equals(value) != true)) {
                    this.CurrentYearTotalEquityField = value;
                    this.RaisePropertyChanged("BNJE_SYZQYHJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BNJE_WFPLR")]
        public System.Nullable<decimal> BNJE_WFPLR {
            get {
                return this.CurrentYearUndistributedProfitField;
            }
            set {
                if ((this.CurrentYearUndistributedProfitField.Equals(value) != true)) {
                    this.CurrentYearUndistributedProfitField = value;
                    this.RaisePropertyChanged("BNJE_WFPLR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BNJE_YYGJ")]
        public System.Nullable<decimal> BNJE_YYGJ {
            get {
                return this.CurrentYearSurplusReserveField;
            }
            set {
                if ((this.CurrentYearSurplusReserveField.Equals(value) != true)) {
                    this.CurrentYearSurplusReserveField = value;
                    this.RaisePropertyChanged("BNJE_YYGJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BNJE_ZBGJ")]
        public System.Nullable<decimal> BNJE_ZBGJ {
            get {
                return this.CurrentYearCapitalReserveField;
            }
            set {
                if ((this.CurrentYearCapitalReserveField.Equals(value) != true)) {
                    this.CurrentYearCapitalReserveField = value;
                    this.RaisePropertyChanged("BNJE_ZBGJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.StatementCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.StatementCodeField, value) != true)) {
                    this.StatementCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.StatementSequenceField;
            }
            set {
                if ((this.StatementSequenceField.Equals(value) != true)) {
                    this.StatementSequenceField = value;
                    this.RaisePropertyChanged("CZWDXH");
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
        public System.Nullable<decimal> SNJE_QTZHSY {
            get {
                return this.PriorYearOtherComprehensiveIncomeField;
            }
            set {
                if ((this.PriorYearOtherComprehensiveIncomeField.Equals(value) != true)) {
                    this.PriorYearOtherComprehensiveIncomeField = value;
                    this.RaisePropertyChanged("SNJE_QTZHSY");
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
        public System.Nullable<decimal> SNJE_SYZQYHJ {
            get {
                return this.PriorYearTotalEquityField;
            }
            set {
                if ((this.PriorYearTotalEquityField.Equals(value) != true)) {
                    this.PriorYearTotalEquityField = value;
                    this.RaisePropertyChanged("SNJE_SYZQYHJ");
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
        public System.Nullable<decimal> SNJE_YYGJ {
            get {
                return this.PriorYearSurplusReserveField;
            }
            set {
                if ((this.PriorYearSurplusReserveField.Equals(value) != true)) {
                    this.PriorYearSurplusReserveField = value;
                    this.RaisePropertyChanged("SNJE_YYGJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SNJE_ZBGJ")]
        public System.Nullable<decimal> SNJE_ZBGJ {
            get {
                return this.PriorYearCapitalReserveField;
            }
            set {
                if ((this.PriorYearCapitalReserveField.Equals(value) != true)) {
                    this.PriorYearCapitalReserveField = value;
                    this.RaisePropertyChanged("SNJE_ZBGJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.NoteField, value) != true)) {
                    this.NoteField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_JRQYCWBB_YBQY_XJLLBEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_JRQYCWBB_YBQY_XJLLBEntity : BaseEntity {
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BQJE")]
        public string BQJE {
            get {
                return this.CurrentPeriodAmountField;
            }
            set {
                if ((object.ReferenceEquals(this.CurrentPeriodAmountField, value) != true)) {
                    this.CurrentPeriodAmountField = value;
                    this.RaisePropertyChanged("BQJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.StatementCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.StatementCodeField, value) != true)) {
                    this.StatementCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.StatementSequenceField;
            }
            set {
                if ((this.StatementSequenceField.Equals(value) != true)) {
                    this.StatementSequenceField = value;
                    this.RaisePropertyChanged("CZWDXH");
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
        public string ZJ {
            get {
                return this.NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.NoteField, value) != true)) {
                    this.NoteField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_JRQYCWBB_YBQY_ZCFZBEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_JRQYCWBB_YBQY_ZCFZBEntity : BaseEntity {
        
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
        public string BBXMBM1 {
            get {
                return this.ReportItemCode1Field;
            }
            set {
                if ((object.ReferenceEquals(this.ReportItemCode1Field, value) != true)) {
                    this.ReportItemCode1Field = value;
                    this.RaisePropertyChanged("BBXMBM1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMBM2")]
        public string BBXMBM2 {
            get {
                return this.ReportItemCode2Field;
            }
            set {
                if ((object.ReferenceEquals(this.ReportItemCode2Field, value) != true)) {
                    this.ReportItemCode2Field = value;
                    this.RaisePropertyChanged("BBXMBM2");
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.StatementCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.StatementCodeField, value) != true)) {
                    this.StatementCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.StatementSequenceField;
            }
            set {
                if ((this.StatementSequenceField.Equals(value) != true)) {
                    this.StatementSequenceField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.NoteField, value) != true)) {
                    this.NoteField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
}
