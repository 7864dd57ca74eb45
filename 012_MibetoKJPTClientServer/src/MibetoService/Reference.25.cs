namespace Mibeto.KJPT.Client.Server.MibetoService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SDSNBA107020Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_SDSNBA107020Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OperationSiteCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> OperationSiteSeqField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdatedByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedAtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RowNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ReductionTaxAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> NSTZEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> RelatedFeeAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ItemCostField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ItemIncomeTaxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ItemIncomeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PrepaidExpenseAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SummaryField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string OperationSiteCode {
            get {
                return this.OperationSiteCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.OperationSiteCodeField, value) != true)) {
                    this.OperationSiteCodeField = value;
                    this.RaisePropertyChanged("OperationSiteCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> OperationSiteSeq {
            get {
                return this.OperationSiteSeqField;
            }
            set {
                if ((this.OperationSiteSeqField.Equals(value) != true)) {
                    this.OperationSiteSeqField = value;
                    this.RaisePropertyChanged("OperationSiteSeq");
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="HC")]
        public string RowNumber {
            get {
                return this.RowNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.RowNumberField, value) != true)) {
                    this.RowNumberField = value;
                    this.RaisePropertyChanged("RowNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JMSDS")]
        public System.Nullable<decimal> ReductionTaxAmount {
            get {
                return this.ReductionTaxAmountField;
            }
            set {
                if ((this.ReductionTaxAmountField.Equals(value) != true)) {
                    this.ReductionTaxAmountField = value;
                    this.RaisePropertyChanged("ReductionTaxAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> NSTZE {
            get {
                return this.NSTZEField;
            }
            set {
                if ((this.NSTZEField.Equals(value) != true)) {
                    this.NSTZEField = value;
                    this.RaisePropertyChanged("NSTZE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="XGSF")]
        public System.Nullable<decimal> RelatedFeeAmount {
            get {
                return this.RelatedFeeAmountField;
            }
            set {
                if ((this.RelatedFeeAmountField.Equals(value) != true)) {
                    this.RelatedFeeAmountField = value;
                    this.RaisePropertyChanged("RelatedFeeAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="XM")]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="XMCB")]
        public System.Nullable<decimal> ItemCost {
            get {
                return this.ItemCostField;
            }
            set {
                if ((this.ItemCostField.Equals(value) != true)) {
                    this.ItemCostField = value;
                    this.RaisePropertyChanged("ItemCost");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="XMSDS")]
        public System.Nullable<decimal> ItemIncomeTax {
            get {
                return this.ItemIncomeTaxField;
            }
            set {
                if ((this.ItemIncomeTaxField.Equals(value) != true)) {
                    this.ItemIncomeTaxField = value;
                    this.RaisePropertyChanged("ItemIncomeTax");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="XMSR")]
        public System.Nullable<decimal> ItemIncome {
            get {
                return this.ItemIncomeField;
            }
            set {
                if ((this.ItemIncomeField.Equals(value) != true)) {
                    this.ItemIncomeField = value;
                    this.RaisePropertyChanged("ItemIncome");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="YFTQJFY")]
        public System.Nullable<decimal> PrepaidExpenseAmount {
            get {
                return this.PrepaidExpenseAmountField;
            }
            set {
                if ((this.PrepaidExpenseAmountField.Equals(value) != true)) {
                    this.PrepaidExpenseAmountField = value;
                    this.RaisePropertyChanged("PrepaidExpenseAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string Summary {
            get {
                return this.SummaryField;
            }
            set {
                if ((object.ReferenceEquals(this.SummaryField, value) != true)) {
                    this.SummaryField = value;
                    this.RaisePropertyChanged("Summary");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SDSNBA107030Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_SDSNBA107030Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OperationSiteCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> OperationSiteSeqField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdatedByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedAtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RowNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SummaryField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string OperationSiteCode {
            get {
                return this.OperationSiteCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.OperationSiteCodeField, value) != true)) {
                    this.OperationSiteCodeField = value;
                    this.RaisePropertyChanged("OperationSiteCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> OperationSiteSeq {
            get {
                return this.OperationSiteSeqField;
            }
            set {
                if ((this.OperationSiteSeqField.Equals(value) != true)) {
                    this.OperationSiteSeqField = value;
                    this.RaisePropertyChanged("OperationSiteSeq");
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="HC")]
        public string RowNumber {
            get {
                return this.RowNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.RowNumberField, value) != true)) {
                    this.RowNumberField = value;
                    this.RaisePropertyChanged("RowNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JE")]
        public string Amount {
            get {
                return this.AmountField;
            }
            set {
                if ((object.ReferenceEquals(this.AmountField, value) != true)) {
                    this.AmountField = value;
                    this.RaisePropertyChanged("Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="XM")]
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
        public string Summary {
            get {
                return this.SummaryField;
            }
            set {
                if ((object.ReferenceEquals(this.SummaryField, value) != true)) {
                    this.SummaryField = value;
                    this.RaisePropertyChanged("Summary");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SDSNBA107040Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_SDSNBA107040Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OperationSiteCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> OperationSiteSeqField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdatedByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedAtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RowNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> AmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SummaryField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string OperationSiteCode {
            get {
                return this.OperationSiteCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.OperationSiteCodeField, value) != true)) {
                    this.OperationSiteCodeField = value;
                    this.RaisePropertyChanged("OperationSiteCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> OperationSiteSeq {
            get {
                return this.OperationSiteSeqField;
            }
            set {
                if ((this.OperationSiteSeqField.Equals(value) != true)) {
                    this.OperationSiteSeqField = value;
                    this.RaisePropertyChanged("OperationSiteSeq");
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="HC")]
        public string RowNumber {
            get {
                return this.RowNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.RowNumberField, value) != true)) {
                    this.RowNumberField = value;
                    this.RaisePropertyChanged("RowNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JE")]
        public System.Nullable<decimal> Amount {
            get {
                return this.AmountField;
            }
            set {
                if ((this.AmountField.Equals(value) != true)) {
                    this.AmountField = value;
                    this.RaisePropertyChanged("Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="XM")]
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
        public string Summary {
            get {
                return this.SummaryField;
            }
            set {
                if ((object.ReferenceEquals(this.SummaryField, value) != true)) {
                    this.SummaryField = value;
                    this.RaisePropertyChanged("Summary");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SDSNBA107041BTEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_SDSNBA107041BTEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProductServiceUsageBasisField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OperationSiteCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> OperationSiteSeqField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HighTechCertificateNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> HighTechCertificateDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdatedByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedAtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RowNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> ProductionSafetyFlagField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> AfterSalesProvidedFlagField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> ForeignServiceExemptionFlagField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SummaryField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CPFWSYGGCDZCDGXJSLYGDDFW")]
        public string ProductServiceUsageBasis {
            get {
                return this.ProductServiceUsageBasisField;
            }
            set {
                if ((object.ReferenceEquals(this.ProductServiceUsageBasisField, value) != true)) {
                    this.ProductServiceUsageBasisField = value;
                    this.RaisePropertyChanged("ProductServiceUsageBasis");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string OperationSiteCode {
            get {
                return this.OperationSiteCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.OperationSiteCodeField, value) != true)) {
                    this.OperationSiteCodeField = value;
                    this.RaisePropertyChanged("OperationSiteCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> OperationSiteSeq {
            get {
                return this.OperationSiteSeqField;
            }
            set {
                if ((this.OperationSiteSeqField.Equals(value) != true)) {
                    this.OperationSiteSeqField = value;
                    this.RaisePropertyChanged("OperationSiteSeq");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GXJSQYZSBH")]
        public string HighTechCertificateNo {
            get {
                return this.HighTechCertificateNoField;
            }
            set {
                if ((object.ReferenceEquals(this.HighTechCertificateNoField, value) != true)) {
                    this.HighTechCertificateNoField = value;
                    this.RaisePropertyChanged("HighTechCertificateNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GXJSQYZSQDSJ")]
        public System.Nullable<System.DateTime> HighTechCertificateDate {
            get {
                return this.HighTechCertificateDateField;
            }
            set {
                if ((this.HighTechCertificateDateField.Equals(value) != true)) {
                    this.HighTechCertificateDateField = value;
                    this.RaisePropertyChanged("HighTechCertificateDate");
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="HC")]
        public string RowNumber {
            get {
                return this.RowNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.RowNumberField, value) != true)) {
                    this.RowNumberField = value;
                    this.RaisePropertyChanged("RowNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SFFSCDAQZLSG")]
        public System.Nullable<short> ProductionSafetyFlag {
            get {
                return this.ProductionSafetyFlagField;
            }
            set {
                if ((this.ProductionSafetyFlagField.Equals(value) != true)) {
                    this.ProductionSafetyFlagField = value;
                    this.RaisePropertyChanged("ProductionSafetyFlag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SFFSTPSXW")]
        public System.Nullable<short> AfterSalesProvidedFlag {
            get {
                return this.AfterSalesProvidedFlagField;
            }
            set {
                if ((this.AfterSalesProvidedFlagField.Equals(value) != true)) {
                    this.AfterSalesProvidedFlagField = value;
                    this.RaisePropertyChanged("AfterSalesProvidedFlag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SFYHJDWFWGHWSDYGBMCFD")]
        public System.Nullable<short> ForeignServiceExemptionFlag {
            get {
                return this.ForeignServiceExemptionFlagField;
            }
            set {
                if ((this.ForeignServiceExemptionFlagField.Equals(value) != true)) {
                    this.ForeignServiceExemptionFlagField = value;
                    this.RaisePropertyChanged("ForeignServiceExemptionFlag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="XM")]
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
        public string Summary {
            get {
                return this.SummaryField;
            }
            set {
                if ((object.ReferenceEquals(this.SummaryField, value) != true)) {
                    this.SummaryField = value;
                    this.RaisePropertyChanged("Summary");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SDSNBA107041MXEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_SDSNBA107041MXEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OperationSiteCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> OperationSiteSeqField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdatedByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedAtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RowNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ContentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IndicatorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SummaryField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string OperationSiteCode {
            get {
                return this.OperationSiteCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.OperationSiteCodeField, value) != true)) {
                    this.OperationSiteCodeField = value;
                    this.RaisePropertyChanged("OperationSiteCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> OperationSiteSeq {
            get {
                return this.OperationSiteSeqField;
            }
            set {
                if ((this.OperationSiteSeqField.Equals(value) != true)) {
                    this.OperationSiteSeqField = value;
                    this.RaisePropertyChanged("OperationSiteSeq");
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="HC")]
        public string RowNumber {
            get {
                return this.RowNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.RowNumberField, value) != true)) {
                    this.RowNumberField = value;
                    this.RaisePropertyChanged("RowNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="NR")]
        public System.Nullable<decimal> Content {
            get {
                return this.ContentField;
            }
            set {
                if ((this.ContentField.Equals(value) != true)) {
                    this.ContentField = value;
                    this.RaisePropertyChanged("Content");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="XM")]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZB")]
        public string Indicator {
            get {
                return this.IndicatorField;
            }
            set {
                if ((object.ReferenceEquals(this.IndicatorField, value) != true)) {
                    this.IndicatorField = value;
                    this.RaisePropertyChanged("Indicator");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string Summary {
            get {
                return this.SummaryField;
            }
            set {
                if ((object.ReferenceEquals(this.SummaryField, value) != true)) {
                    this.SummaryField = value;
                    this.RaisePropertyChanged("Summary");
                }
            }
        }
    }
}
