namespace Mibeto.KJPT.Client.Server.MibetoService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_NDGLYWWL006Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SB_NDGLYWWL006Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemAltNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CreditAnnualFirmAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CreditAnnualAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CreditForeignFirmAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CreditForeignAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CreditCapitalAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PositionCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> PositionIndexField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdatedByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedAtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BatchNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> DebitAnnualFirmAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> DebitAnnualAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> DebitForeignFirmAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> DebitForeignAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> DebitCapitalAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SummaryField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC1")]
        public string BBXMMC1 {
            get {
                return this.ReportItemAltNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportItemAltNameField, value) != true)) {
                    this.ReportItemAltNameField = value;
                    this.RaisePropertyChanged("BBXMMC1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CRJNFGLJYJE")]
        public System.Nullable<decimal> CRJNFGLJYJE {
            get {
                return this.CreditAnnualFirmAmountField;
            }
            set {
                if ((this.CreditAnnualFirmAmountField.Equals(value) != true)) {
                    this.CreditAnnualFirmAmountField = value;
                    this.RaisePropertyChanged("CRJNFGLJYJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CRJNGLJYJE")]
        public System.Nullable<decimal> CRJNGLJYJE {
            get {
                return this.CreditAnnualAmountField;
            }
            set {
                if ((this.CreditAnnualAmountField.Equals(value) != true)) {
                    this.CreditAnnualAmountField = value;
                    this.RaisePropertyChanged("CRJNGLJYJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CRJWFGLJYJE")]
        public System.Nullable<decimal> CRJWFGLJYJE {
            get {
                return this.CreditForeignFirmAmountField;
            }
            set {
                if ((this.CreditForeignFirmAmountField.Equals(value) != true)) {
                    this.CreditForeignFirmAmountField = value;
                    this.RaisePropertyChanged("CRJWFGLJYJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CRJWGLJYJE")]
        public System.Nullable<decimal> CRJWGLJYJE {
            get {
                return this.CreditForeignAmountField;
            }
            set {
                if ((this.CreditForeignAmountField.Equals(value) != true)) {
                    this.CreditForeignAmountField = value;
                    this.RaisePropertyChanged("CRJWGLJYJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CRZJYJE")]
        public System.Nullable<decimal> CRZJYJE {
            get {
                return this.CreditCapitalAmountField;
            }
            set {
                if ((this.CreditCapitalAmountField.Equals(value) != true)) {
                    this.CreditCapitalAmountField = value;
                    this.RaisePropertyChanged("CRZJYJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.PositionCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.PositionCodeField, value) != true)) {
                    this.PositionCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.PositionIndexField;
            }
            set {
                if ((this.PositionIndexField.Equals(value) != true)) {
                    this.PositionIndexField = value;
                    this.RaisePropertyChanged("CZWDXH");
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="HC")]
        public string HC {
            get {
                return this.BatchNoField;
            }
            set {
                if ((object.ReferenceEquals(this.BatchNoField, value) != true)) {
                    this.BatchNoField = value;
                    this.RaisePropertyChanged("HC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SRJNFGLJYJE")]
        public System.Nullable<decimal> SRJNFGLJYJE {
            get {
                return this.DebitAnnualFirmAmountField;
            }
            set {
                if ((this.DebitAnnualFirmAmountField.Equals(value) != true)) {
                    this.DebitAnnualFirmAmountField = value;
                    this.RaisePropertyChanged("SRJNFGLJYJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SRJNGLJYJE")]
        public System.Nullable<decimal> SRJNGLJYJE {
            get {
                return this.DebitAnnualAmountField;
            }
            set {
                if ((this.DebitAnnualAmountField.Equals(value) != true)) {
                    this.DebitAnnualAmountField = value;
                    this.RaisePropertyChanged("SRJNGLJYJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SRJWFGLJYJE")]
        public System.Nullable<decimal> SRJWFGLJYJE {
            get {
                return this.DebitForeignFirmAmountField;
            }
            set {
                if ((this.DebitForeignFirmAmountField.Equals(value) != true)) {
                    this.DebitForeignFirmAmountField = value;
                    this.RaisePropertyChanged("SRJWFGLJYJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SRJWGLJYJE")]
        public System.Nullable<decimal> SRJWGLJYJE {
            get {
                return this.DebitForeignAmountField;
            }
            set {
                if ((this.DebitForeignAmountField.Equals(value) != true)) {
                    this.DebitForeignAmountField = value;
                    this.RaisePropertyChanged("SRJWGLJYJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SRZJYJE")]
        public System.Nullable<decimal> SRZJYJE {
            get {
                return this.DebitCapitalAmountField;
            }
            set {
                if ((this.DebitCapitalAmountField.Equals(value) != true)) {
                    this.DebitCapitalAmountField = value;
                    this.RaisePropertyChanged("SRZJYJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.SummaryField;
            }
            set {
                if ((object.ReferenceEquals(this.SummaryField, value) != true)) {
                    this.SummaryField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_NDGLYWWL007BTEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SB_NDGLYWWL007BTEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PositionCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> PositionIndexField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdatedByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedAtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> EnterpriseLimitRatioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SummaryField;
        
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
                return this.PositionCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.PositionCodeField, value) != true)) {
                    this.PositionCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.PositionIndexField;
            }
            set {
                if ((this.PositionIndexField.Equals(value) != true)) {
                    this.PositionIndexField = value;
                    this.RaisePropertyChanged("CZWDXH");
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QYXTZDBL")]
        public System.Nullable<decimal> QYXTZDBL {
            get {
                return this.EnterpriseLimitRatioField;
            }
            set {
                if ((this.EnterpriseLimitRatioField.Equals(value) != true)) {
                    this.EnterpriseLimitRatioField = value;
                    this.RaisePropertyChanged("QYXTZDBL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.SummaryField;
            }
            set {
                if ((object.ReferenceEquals(this.SummaryField, value) != true)) {
                    this.SummaryField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_NDGLYWWL007MX1Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SB_NDGLYWWL007MX1Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NoteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PositionCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> PositionIndexField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BalanceAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BalanceRateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BalanceNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AccountingPeriodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CountryRegionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdatedByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedAtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BatchNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OverseasManagementNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> InterestRateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> InflowAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BorrowedAmountField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> FinancingStartDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> FinancingEndDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> AccruedInterestIncomeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> AccruedInterestExpenseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SummaryField;
        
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
                return this.NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.NoteField, value) != true)) {
                    this.NoteField = value;
                    this.RaisePropertyChanged("BZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.PositionCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.PositionCodeField, value) != true)) {
                    this.PositionCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.PositionIndexField;
            }
            set {
                if ((this.PositionIndexField.Equals(value) != true)) {
                    this.PositionIndexField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="DBF")]
        public System.Nullable<decimal> DBF {
            get {
                return this.BalanceAmountField;
            }
            set {
                if ((this.BalanceAmountField.Equals(value) != true)) {
                    this.BalanceAmountField = value;
                    this.RaisePropertyChanged("DBF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="DBFL")]
        public System.Nullable<decimal> DBFL {
            get {
                return this.BalanceRateField;
            }
            set {
                if ((this.BalanceRateField.Equals(value) != true)) {
                    this.BalanceRateField = value;
                    this.RaisePropertyChanged("DBFL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="DBFMC")]
        public string DBFMC {
            get {
                return this.BalanceNameField;
            }
            set {
                if ((object.ReferenceEquals(this.BalanceNameField, value) != true)) {
                    this.BalanceNameField = value;
                    this.RaisePropertyChanged("DBFMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="DQRZ")]
        public string DQRZ {
            get {
                return this.AccountingPeriodField;
            }
            set {
                if ((object.ReferenceEquals(this.AccountingPeriodField, value) != true)) {
                    this.AccountingPeriodField = value;
                    this.RaisePropertyChanged("DQRZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GJDQ")]
        public string GJDQ {
            get {
                return this.CountryRegionField;
            }
            set {
                if ((object.ReferenceEquals(this.CountryRegionField, value) != true)) {
                    this.CountryRegionField = value;
                    this.RaisePropertyChanged("GJDQ");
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="HC")]
        public string HC {
            get {
                return this.BatchNoField;
            }
            set {
                if ((object.ReferenceEquals(this.BatchNoField, value) != true)) {
                    this.BatchNoField = value;
                    this.RaisePropertyChanged("HC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JWGLFMC")]
        public string JWGLFMC {
            get {
                return this.OverseasManagementNameField;
            }
            set {
                if ((object.ReferenceEquals(this.OverseasManagementNameField, value) != true)) {
                    this.OverseasManagementNameField = value;
                    this.RaisePropertyChanged("JWGLFMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="LL")]
        public System.Nullable<decimal> LL {
            get {
                return this.InterestRateField;
            }
            set {
                if ((this.InterestRateField.Equals(value) != true)) {
                    this.InterestRateField = value;
                    this.RaisePropertyChanged("LL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="RCJE")]
        public System.Nullable<decimal> RCJE {
            get {
                return this.InflowAmountField;
            }
            set {
                if ((this.InflowAmountField.Equals(value) != true)) {
                    this.InflowAmountField = value;
                    this.RaisePropertyChanged("RCJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="RRJE")]
        public System.Nullable<decimal> RRJE {
            get {
                return this.BorrowedAmountField;
            }
            set {
                if ((this.BorrowedAmountField.Equals(value) != true)) {
                    this.BorrowedAmountField = value;
                    this.RaisePropertyChanged("RRJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="RZQZSJ_Q")]
        public System.Nullable<System.DateTime> RZQZSJ_Q {
            get {
                return this.FinancingStartDateField;
            }
            set {
                if ((this.FinancingStartDateField.Equals(value) != true)) {
                    this.FinancingStartDateField = value;
                    this.RaisePropertyChanged("RZQZSJ_Q");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="RZQZSJ_Z")]
        public System.Nullable<System.DateTime> RZQZSJ_Z {
            get {
                return this.FinancingEndDateField;
            }
            set {
                if ((this.FinancingEndDateField.Equals(value) != true)) {
                    this.FinancingEndDateField = value;
                    this.RaisePropertyChanged("RZQZSJ_Z");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="YJLXSR")]
        public System.Nullable<decimal> YJLXSR {
            get {
                return this.AccruedInterestIncomeField;
            }
            set {
                if ((this.AccruedInterestIncomeField.Equals(value) != true)) {
                    this.AccruedInterestIncomeField = value;
                    this.RaisePropertyChanged("YJLXSR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="YJLXZC")]
        public System.Nullable<decimal> YJLXZC {
            get {
                return this.AccruedInterestExpenseField;
            }
            set {
                if ((this.AccruedInterestExpenseField.Equals(value) != true)) {
                    this.AccruedInterestExpenseField = value;
                    this.RaisePropertyChanged("YJLXZC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.SummaryField;
            }
            set {
                if ((object.ReferenceEquals(this.SummaryField, value) != true)) {
                    this.SummaryField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_NDGLYWWL007MX2Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SB_NDGLYWWL007MX2Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NoteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PositionCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> PositionIndexField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BalanceAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BalanceRateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BalanceNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AccountingPeriodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CountryRegionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdatedByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedAtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BatchNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OverseasManagementNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> InterestRateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> InflowAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BorrowedAmountField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> FinancingStartDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> FinancingEndDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> AccruedInterestIncomeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> AccruedInterestExpenseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SummaryField;
        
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
                return this.NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.NoteField, value) != true)) {
                    this.NoteField = value;
                    this.RaisePropertyChanged("BZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.PositionCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.PositionCodeField, value) != true)) {
                    this.PositionCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.PositionIndexField;
            }
            set {
                if ((this.PositionIndexField.Equals(value) != true)) {
                    this.PositionIndexField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="DBF")]
        public System.Nullable<decimal> DBF {
            get {
                return this.BalanceAmountField;
            }
            set {
                if ((this.BalanceAmountField.Equals(value) != true)) {
                    this.BalanceAmountField = value;
                    this.RaisePropertyChanged("DBF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="DBFL")]
        public System.Nullable<decimal> DBFL {
            get {
                return this.BalanceRateField;
            }
            set {
                if ((this.BalanceRateField.Equals(value) != true)) {
                    this.BalanceRateField = value;
                    this.RaisePropertyChanged("DBFL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="DBFMC")]
        public string DBFMC {
            get {
                return this.BalanceNameField;
            }
            set {
                if ((object.ReferenceEquals(this.BalanceNameField, value) != true)) {
                    this.BalanceNameField = value;
                    this.RaisePropertyChanged("DBFMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="DQRZ")]
        public string DQRZ {
            get {
                return this.AccountingPeriodField;
            }
            set {
                if ((object.ReferenceEquals(this.AccountingPeriodField, value) != true)) {
                    this.AccountingPeriodField = value;
                    this.RaisePropertyChanged("DQRZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GJDQ")]
        public string GJDQ {
            get {
                return this.CountryRegionField;
            }
            set {
                if ((object.ReferenceEquals(this.CountryRegionField, value) != true)) {
                    this.CountryRegionField = value;
                    this.RaisePropertyChanged("GJDQ");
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="HC")]
        public string HC {
            get {
                return this.BatchNoField;
            }
            set {
                if ((object.ReferenceEquals(this.BatchNoField, value) != true)) {
                    this.BatchNoField = value;
                    this.RaisePropertyChanged("HC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JWGLFMC")]
        public string JWGLFMC {
            get {
                return this.OverseasManagementNameField;
            }
            set {
                if ((object.ReferenceEquals(this.OverseasManagementNameField, value) != true)) {
                    this.OverseasManagementNameField = value;
                    this.RaisePropertyChanged("JWGLFMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="LL")]
        public System.Nullable<decimal> LL {
            get {
                return this.InterestRateField;
            }
            set {
                if ((this.InterestRateField.Equals(value) != true)) {
                    this.InterestRateField = value;
                    this.RaisePropertyChanged("LL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="RCJE")]
        public System.Nullable<decimal> RCJE {
            get {
                return this.InflowAmountField;
            }
            set {
                if ((this.InflowAmountField.Equals(value) != true)) {
                    this.InflowAmountField = value;
                    this.RaisePropertyChanged("RCJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="RRJE")]
        public System.Nullable<decimal> RRJE {
            get {
                return this.BorrowedAmountField;
            }
            set {
                if ((this.BorrowedAmountField.Equals(value) != true)) {
                    this.BorrowedAmountField = value;
                    this.RaisePropertyChanged("RRJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="RZQZSJ_Q")]
        public System.Nullable<System.DateTime> RZQZSJ_Q {
            get {
                return this.FinancingStartDateField;
            }
            set {
                if ((this.FinancingStartDateField.Equals(value) != true)) {
                    this.FinancingStartDateField = value;
                    this.RaisePropertyChanged("RZQZSJ_Q");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="RZQZSJ_Z")]
        public System.Nullable<System.DateTime> RZQZSJ_Z {
            get {
                return this.FinancingEndDateField;
            }
            set {
                if ((this.FinancingEndDateField.Equals(value) != true)) {
                    this.FinancingEndDateField = value;
                    this.RaisePropertyChanged("RZQZSJ_Z");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="YJLXSR")]
        public System.Nullable<decimal> YJLXSR {
            get {
                return this.AccruedInterestIncomeField;
            }
            set {
                if ((this.AccruedInterestIncomeField.Equals(value) != true)) {
                    this.AccruedInterestIncomeField = value;
                    this.RaisePropertyChanged("YJLXSR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="YJLXZC")]
        public System.Nullable<decimal> YJLXZC {
            get {
                return this.AccruedInterestExpenseField;
            }
            set {
                if ((this.AccruedInterestExpenseField.Equals(value) != true)) {
                    this.AccruedInterestExpenseField = value;
                    this.RaisePropertyChanged("YJLXZC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.SummaryField;
            }
            set {
                if ((object.ReferenceEquals(this.SummaryField, value) != true)) {
                    this.SummaryField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
}
