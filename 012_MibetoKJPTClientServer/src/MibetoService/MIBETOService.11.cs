namespace Mibeto.KJPT.Client.Server.MibetoService {
    [System.Runtime.Serialization.DataContractAttribute(Name="SaveCorporateIncomeTaxAReportEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class SaveCorporateIncomeTaxAReportEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ForeignEnterpriseReportItem1Entity[] ReductionDetail1ItemsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private EnterpriseReportDetailTwoEntity[] ReductionDetail2ItemsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private EnterpriseReportDetailThreeEntity[] ReductionDetail3ItemsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private EnterpriseReportDetailFourEntity[] ReductionDetail4ItemsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_QYSDS_FZJGSDSFPB_2014_01Entity[] BranchTaxSheet01ItemsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_QYSDS_FZJGSDSFPB_2014_02Entity[] BranchTaxSheet02ItemsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_QYSDS_YJD_A_2014Entity[] listSB_QYSDS_YJD_A_2014Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_QYSDS_YJD_A_2015_FB1Entity[] listSB_QYSDS_YJD_A_2015_FB1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_QYSDS_YJD_A_2015_FB2Entity[] listSB_QYSDS_YJD_A_2015_FB2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_QYSDS_YJD_A_2015_FB3Entity[] listSB_QYSDS_YJD_A_2015_FB3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private EnterpriseReportSummaryEntity ReductionSupplementSheetField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_QYSDS_YJD_A_2014_BTEntity sb_qysds_yjd_a_2014_btentityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SBJLBEntity DeclarationRecordSheetField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SBZBEntity sb_sbzbentityField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="listSB_JMQYCGWGQYXXBGB_MX1")]
        public ForeignEnterpriseReportItem1Entity[] ReductionDetail1Items {
            get {
                return this.ReductionDetail1ItemsField;
            }
            set {
                if ((object.ReferenceEquals(this.ReductionDetail1ItemsField, value) != true)) {
                    this.ReductionDetail1ItemsField = value;
                    this.RaisePropertyChanged("ReductionDetail1Items");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="listSB_JMQYCGWGQYXXBGB_MX2")]
        public EnterpriseReportDetailTwoEntity[] ReductionDetail2Items {
            get {
                return this.ReductionDetail2ItemsField;
            }
            set {
                if ((object.ReferenceEquals(this.ReductionDetail2ItemsField, value) != true)) {
                    this.ReductionDetail2ItemsField = value;
                    this.RaisePropertyChanged("ReductionDetail2Items");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="listSB_JMQYCGWGQYXXBGB_MX3")]
        public EnterpriseReportDetailThreeEntity[] ReductionDetail3Items {
            get {
                return this.ReductionDetail3ItemsField;
            }
            set {
                if ((object.ReferenceEquals(this.ReductionDetail3ItemsField, value) != true)) {
                    this.ReductionDetail3ItemsField = value;
                    this.RaisePropertyChanged("ReductionDetail3Items");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="listSB_JMQYCGWGQYXXBGB_MX4")]
        public EnterpriseReportDetailFourEntity[] ReductionDetail4Items {
            get {
                return this.ReductionDetail4ItemsField;
            }
            set {
                if ((object.ReferenceEquals(this.ReductionDetail4ItemsField, value) != true)) {
                    this.ReductionDetail4ItemsField = value;
                    this.RaisePropertyChanged("ReductionDetail4Items");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="listSB_QYSDS_FZJGSDSFPB_2014_01")]
        public SB_QYSDS_FZJGSDSFPB_2014_01Entity[] BranchTaxSheet01Items {
            get {
                return this.BranchTaxSheet01ItemsField;
            }
            set {
                if ((object.ReferenceEquals(this.BranchTaxSheet01ItemsField, value) != true)) {
                    this.BranchTaxSheet01ItemsField = value;
                    this.RaisePropertyChanged("BranchTaxSheet01Items");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="listSB_QYSDS_FZJGSDSFPB_2014_02")]
        public SB_QYSDS_FZJGSDSFPB_2014_02Entity[] BranchTaxSheet02Items {
            get {
                return this.BranchTaxSheet02ItemsField;
            }
            set {
                if ((object.ReferenceEquals(this.BranchTaxSheet02ItemsField, value) != true)) {
                    this.BranchTaxSheet02ItemsField = value;
                    this.RaisePropertyChanged("BranchTaxSheet02Items");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_QYSDS_YJD_A_2014Entity[] listSB_QYSDS_YJD_A_2014 {
            get {
                return this.listSB_QYSDS_YJD_A_2014Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_QYSDS_YJD_A_2014Field, value) != true)) {
                    this.listSB_QYSDS_YJD_A_2014Field = value;
                    this.RaisePropertyChanged("listSB_QYSDS_YJD_A_2014");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_QYSDS_YJD_A_2015_FB1Entity[] listSB_QYSDS_YJD_A_2015_FB1 {
            get {
                return this.listSB_QYSDS_YJD_A_2015_FB1Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_QYSDS_YJD_A_2015_FB1Field, value) != true)) {
                    this.listSB_QYSDS_YJD_A_2015_FB1Field = value;
                    this.RaisePropertyChanged("listSB_QYSDS_YJD_A_2015_FB1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_QYSDS_YJD_A_2015_FB2Entity[] listSB_QYSDS_YJD_A_2015_FB2 {
            get {
                return this.listSB_QYSDS_YJD_A_2015_FB2Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_QYSDS_YJD_A_2015_FB2Field, value) != true)) {
                    this.listSB_QYSDS_YJD_A_2015_FB2Field = value;
                    this.RaisePropertyChanged("listSB_QYSDS_YJD_A_2015_FB2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_QYSDS_YJD_A_2015_FB3Entity[] listSB_QYSDS_YJD_A_2015_FB3 {
            get {
                return this.listSB_QYSDS_YJD_A_2015_FB3Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_QYSDS_YJD_A_2015_FB3Field, value) != true)) {
                    this.listSB_QYSDS_YJD_A_2015_FB3Field = value;
                    this.RaisePropertyChanged("listSB_QYSDS_YJD_A_2015_FB3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="sb_JMQYCGWGQYXXBGB_BTEntity")]
        public EnterpriseReportSummaryEntity ReductionSupplementSheet {
            get {
                return this.ReductionSupplementSheetField;
            }
            set {
                if ((object.ReferenceEquals(this.ReductionSupplementSheetField, value) != true)) {
                    this.ReductionSupplementSheetField = value;
                    this.RaisePropertyChanged("ReductionSupplementSheet");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_QYSDS_YJD_A_2014_BTEntity sb_qysds_yjd_a_2014_btentity {
            get {
                return this.sb_qysds_yjd_a_2014_btentityField;
            }
            set {
                if ((object.ReferenceEquals(this.sb_qysds_yjd_a_2014_btentityField, value) != true)) {
                    this.sb_qysds_yjd_a_2014_btentityField = value;
                    this.RaisePropertyChanged("sb_qysds_yjd_a_2014_btentity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="sb_sbjlb")]
        public SB_SBJLBEntity DeclarationRecordSheet {
            get {
                return this.DeclarationRecordSheetField;
            }
            set {
                if ((object.ReferenceEquals(this.DeclarationRecordSheetField, value) != true)) {
                    this.DeclarationRecordSheetField = value;
                    this.RaisePropertyChanged("DeclarationRecordSheet");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SBZBEntity sb_sbzbentity {
            get {
                return this.sb_sbzbentityField;
            }
            set {
                if ((object.ReferenceEquals(this.sb_sbzbentityField, value) != true)) {
                    this.sb_sbzbentityField = value;
                    this.RaisePropertyChanged("sb_sbzbentity");
                }
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_QYSDS_FZJGSDSFPB_2014_01Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class SB_QYSDS_FZJGSDSFPB_2014_01Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CellCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CellIndexField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BranchApportionedTaxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PayableIncomeTaxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SummaryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> HeadOfficeAllocatedTaxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> HeadOfficeApportionedTaxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HeadOfficeNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HeadOfficeTaxIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMBM")]
        public string ItemCode {
            get {
                return this.ItemCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemCodeField, value) != true)) {
                    this.ItemCodeField = value;
                    this.RaisePropertyChanged("ItemCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC")]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CellCode {
            get {
                return this.CellCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.CellCodeField, value) != true)) {
                    this.CellCodeField = value;
                    this.RaisePropertyChanged("CellCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CellIndex {
            get {
                return this.CellIndexField;
            }
            set {
                if ((this.CellIndexField.Equals(value) != true)) {
                    this.CellIndexField = value;
                    this.RaisePropertyChanged("CellIndex");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="FZJGFTSDSE")]
        public System.Nullable<decimal> BranchApportionedTax {
            get {
                return this.BranchApportionedTaxField;
            }
            set {
                if ((this.BranchApportionedTaxField.Equals(value) != true)) {
                    this.BranchApportionedTaxField = value;
                    this.RaisePropertyChanged("BranchApportionedTax");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="YNSDSE")]
        public System.Nullable<decimal> PayableIncomeTax {
            get {
                return this.PayableIncomeTaxField;
            }
            set {
                if ((this.PayableIncomeTaxField.Equals(value) != true)) {
                    this.PayableIncomeTaxField = value;
                    this.RaisePropertyChanged("PayableIncomeTax");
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJGCZJZFPSDSE")]
        public System.Nullable<decimal> HeadOfficeAllocatedTax {
            get {
                return this.HeadOfficeAllocatedTaxField;
            }
            set {
                if ((this.HeadOfficeAllocatedTaxField.Equals(value) != true)) {
                    this.HeadOfficeAllocatedTaxField = value;
                    this.RaisePropertyChanged("HeadOfficeAllocatedTax");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJGFTSDSE")]
        public System.Nullable<decimal> HeadOfficeApportionedTax {
            get {
                return this.HeadOfficeApportionedTaxField;
            }
            set {
                if ((this.HeadOfficeApportionedTaxField.Equals(value) != true)) {
                    this.HeadOfficeApportionedTaxField = value;
                    this.RaisePropertyChanged("HeadOfficeApportionedTax");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJGMC")]
        public string HeadOfficeName {
            get {
                return this.HeadOfficeNameField;
            }
            set {
                if ((object.ReferenceEquals(this.HeadOfficeNameField, value) != true)) {
                    this.HeadOfficeNameField = value;
                    this.RaisePropertyChanged("HeadOfficeName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJGNSRSBH")]
        public string HeadOfficeTaxId {
            get {
                return this.HeadOfficeTaxIdField;
            }
            set {
                if ((object.ReferenceEquals(this.HeadOfficeTaxIdField, value) != true)) {
                    this.HeadOfficeTaxIdField = value;
                    this.RaisePropertyChanged("HeadOfficeTaxId");
                }
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_QYSDS_FZJGSDSFPB_2014_02Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class SB_QYSDS_FZJGSDSFPB_2014_02Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CellCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CellIndexField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> AllocationRatioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> AllocatedIncomeTaxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BranchNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BranchTaxIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IsReductionEligibleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SmallProfitReductionRateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SmallProfitReductionAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> OperatingRevenueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TotalAssetsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> MaxLimitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SummaryField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMBM")]
        public string ItemCode {
            get {
                return this.ItemCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemCodeField, value) != true)) {
                    this.ItemCodeField = value;
                    this.RaisePropertyChanged("ItemCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC")]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CellCode {
            get {
                return this.CellCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.CellCodeField, value) != true)) {
                    this.CellCodeField = value;
                    this.RaisePropertyChanged("CellCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CellIndex {
            get {
                return this.CellIndexField;
            }
            set {
                if ((this.CellIndexField.Equals(value) != true)) {
                    this.CellIndexField = value;
                    this.RaisePropertyChanged("CellIndex");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="FPBL")]
        public System.Nullable<decimal> AllocationRatio {
            get {
                return this.AllocationRatioField;
            }
            set {
                if ((this.AllocationRatioField.Equals(value) != true)) {
                    this.AllocationRatioField = value;
                    this.RaisePropertyChanged("AllocationRatio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="FPSDSE")]
        public System.Nullable<decimal> AllocatedIncomeTax {
            get {
                return this.AllocatedIncomeTaxField;
            }
            set {
                if ((this.AllocatedIncomeTaxField.Equals(value) != true)) {
                    this.AllocatedIncomeTaxField = value;
                    this.RaisePropertyChanged("AllocatedIncomeTax");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="FZJGMC")]
        public string BranchName {
            get {
                return this.BranchNameField;
            }
            set {
                if ((object.ReferenceEquals(this.BranchNameField, value) != true)) {
                    this.BranchNameField = value;
                    this.RaisePropertyChanged("BranchName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="FZJGNSRSBH")]
        public string BranchTaxId {
            get {
                return this.BranchTaxIdField;
            }
            set {
                if ((object.ReferenceEquals(this.BranchTaxIdField, value) != true)) {
                    this.BranchTaxIdField = value;
                    this.RaisePropertyChanged("BranchTaxId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SFXSDFJM")]
        public string IsReductionEligible {
            get {
                return this.IsReductionEligibleField;
            }
            set {
                if ((object.ReferenceEquals(this.IsReductionEligibleField, value) != true)) {
                    this.IsReductionEligibleField = value;
                    this.RaisePropertyChanged("IsReductionEligible");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="XSDFJMFD")]
        public System.Nullable<decimal> SmallProfitReductionRate {
            get {
                return this.SmallProfitReductionRateField;
            }
            set {
                if ((this.SmallProfitReductionRateField.Equals(value) != true)) {
                    this.SmallProfitReductionRateField = value;
                    this.RaisePropertyChanged("SmallProfitReductionRate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="XSDFJMJE")]
        public System.Nullable<decimal> SmallProfitReductionAmount {
            get {
                return this.SmallProfitReductionAmountField;
            }
            set {
                if ((this.SmallProfitReductionAmountField.Equals(value) != true)) {
                    this.SmallProfitReductionAmountField = value;
                    this.RaisePropertyChanged("SmallProfitReductionAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="YYSR")]
        public System.Nullable<decimal> OperatingRevenue {
            get {
                return this.OperatingRevenueField;
            }
            set {
                if ((this.OperatingRevenueField.Equals(value) != true)) {
                    this.OperatingRevenueField = value;
                    this.RaisePropertyChanged("OperatingRevenue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZCZE")]
        public System.Nullable<decimal> TotalAssets {
            get {
                return this.TotalAssetsField;
            }
            set {
                if ((this.TotalAssetsField.Equals(value) != true)) {
                    this.TotalAssetsField = value;
                    this.RaisePropertyChanged("TotalAssets");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZGXQ")]
        public System.Nullable<decimal> MaxLimit {
            get {
                return this.MaxLimitField;
            }
            set {
                if ((this.MaxLimitField.Equals(value) != true)) {
                    this.MaxLimitField = value;
                    this.RaisePropertyChanged("MaxLimit");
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
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_QYSDS_YJD_A_2014Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class SB_QYSDS_YJD_A_2014Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemNameFirstField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemNameSecondField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CurrentPeriodAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CellCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CellIndexField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CumulativeAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SummaryField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMBM")]
        public string ItemCode {
            get {
                return this.ItemCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemCodeField, value) != true)) {
                    this.ItemCodeField = value;
                    this.RaisePropertyChanged("ItemCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC1")]
        public string ItemNameFirst {
            get {
                return this.ItemNameFirstField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemNameFirstField, value) != true)) {
                    this.ItemNameFirstField = value;
                    this.RaisePropertyChanged("ItemNameFirst");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC2")]
        public string ItemNameSecond {
            get {
                return this.ItemNameSecondField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemNameSecondField, value) != true)) {
                    this.ItemNameSecondField = value;
                    this.RaisePropertyChanged("ItemNameSecond");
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
        public string CellCode {
            get {
                return this.CellCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.CellCodeField, value) != true)) {
                    this.CellCodeField = value;
                    this.RaisePropertyChanged("CellCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CellIndex {
            get {
                return this.CellIndexField;
            }
            set {
                if ((this.CellIndexField.Equals(value) != true)) {
                    this.CellIndexField = value;
                    this.RaisePropertyChanged("CellIndex");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="LJJE")]
        public System.Nullable<decimal> CumulativeAmount {
            get {
                return this.CumulativeAmountField;
            }
            set {
                if ((this.CumulativeAmountField.Equals(value) != true)) {
                    this.CumulativeAmountField = value;
                    this.RaisePropertyChanged("CumulativeAmount");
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
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_QYSDS_YJD_A_2015_FB1Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class SB_QYSDS_YJD_A_2015_FB1Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CurrentPeriodAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CellCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CellIndexField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RowLabelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReductionTypeCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CumulativeAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProjectNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SummaryField;
        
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
        public string CellCode {
            get {
                return this.CellCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.CellCodeField, value) != true)) {
                    this.CellCodeField = value;
                    this.RaisePropertyChanged("CellCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CellIndex {
            get {
                return this.CellIndexField;
            }
            set {
                if ((this.CellIndexField.Equals(value) != true)) {
                    this.CellIndexField = value;
                    this.RaisePropertyChanged("CellIndex");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="HC")]
        public string RowLabel {
            get {
                return this.RowLabelField;
            }
            set {
                if ((object.ReferenceEquals(this.RowLabelField, value) != true)) {
                    this.RowLabelField = value;
                    this.RaisePropertyChanged("RowLabel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JMXZDM")]
        public string ReductionTypeCode {
            get {
                return this.ReductionTypeCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ReductionTypeCodeField, value) != true)) {
                    this.ReductionTypeCodeField = value;
                    this.RaisePropertyChanged("ReductionTypeCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="LJJE")]
        public System.Nullable<decimal> CumulativeAmount {
            get {
                return this.CumulativeAmountField;
            }
            set {
                if ((this.CumulativeAmountField.Equals(value) != true)) {
                    this.CumulativeAmountField = value;
                    this.RaisePropertyChanged("CumulativeAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="XM")]
        public string ProjectName {
            get {
                return this.ProjectNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ProjectNameField, value) != true)) {
                    this.ProjectNameField = value;
                    this.RaisePropertyChanged("ProjectName");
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
