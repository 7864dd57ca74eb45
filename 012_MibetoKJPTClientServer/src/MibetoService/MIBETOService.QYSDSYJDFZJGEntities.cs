namespace Mibeto.KJPT.Client.Server.MibetoService {
    [System.Runtime.Serialization.DataContractAttribute(Name="SaveCorporateIncomeTaxAReportEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class SaveCorporateIncomeTaxAReportEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_JMQYCGWGQYXXBGB_MX1Entity[] ReductionDetail1ItemsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_JMQYCGWGQYXXBGB_MX2Entity[] ReductionDetail2ItemsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_JMQYCGWGQYXXBGB_MX3Entity[] ReductionDetail3ItemsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_JMQYCGWGQYXXBGB_MX4Entity[] ReductionDetail4ItemsField;
        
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
        private SB_JMQYCGWGQYXXBGB_BTEntity ReductionSupplementSheetField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_QYSDS_YJD_A_2014_BTEntity sb_qysds_yjd_a_2014_btentityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SBJLBEntity DeclarationRecordSheetField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SBZBEntity sb_sbzbentityField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="listSB_JMQYCGWGQYXXBGB_MX1")]
        public SB_JMQYCGWGQYXXBGB_MX1Entity[] listSB_JMQYCGWGQYXXBGB_MX1 {
            get {
                return this.ReductionDetail1ItemsField;
            }
            set {
                if ((object.ReferenceEquals(this.ReductionDetail1ItemsField, value) != true)) {
                    this.ReductionDetail1ItemsField = value;
                    this.RaisePropertyChanged("listSB_JMQYCGWGQYXXBGB_MX1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="listSB_JMQYCGWGQYXXBGB_MX2")]
        public SB_JMQYCGWGQYXXBGB_MX2Entity[] listSB_JMQYCGWGQYXXBGB_MX2 {
            get {
                return this.ReductionDetail2ItemsField;
            }
            set {
                if ((object.ReferenceEquals(this.ReductionDetail2ItemsField, value) != true)) {
                    this.ReductionDetail2ItemsField = value;
                    this.RaisePropertyChanged("listSB_JMQYCGWGQYXXBGB_MX2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="listSB_JMQYCGWGQYXXBGB_MX3")]
        public SB_JMQYCGWGQYXXBGB_MX3Entity[] listSB_JMQYCGWGQYXXBGB_MX3 {
            get {
                return this.ReductionDetail3ItemsField;
            }
            set {
                if ((object.ReferenceEquals(this.ReductionDetail3ItemsField, value) != true)) {
                    this.ReductionDetail3ItemsField = value;
                    this.RaisePropertyChanged("listSB_JMQYCGWGQYXXBGB_MX3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="listSB_JMQYCGWGQYXXBGB_MX4")]
        public SB_JMQYCGWGQYXXBGB_MX4Entity[] listSB_JMQYCGWGQYXXBGB_MX4 {
            get {
                return this.ReductionDetail4ItemsField;
            }
            set {
                if ((object.ReferenceEquals(this.ReductionDetail4ItemsField, value) != true)) {
                    this.ReductionDetail4ItemsField = value;
                    this.RaisePropertyChanged("listSB_JMQYCGWGQYXXBGB_MX4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="listSB_QYSDS_FZJGSDSFPB_2014_01")]
        public SB_QYSDS_FZJGSDSFPB_2014_01Entity[] listSB_QYSDS_FZJGSDSFPB_2014_01 {
            get {
                return this.BranchTaxSheet01ItemsField;
            }
            set {
                if ((object.ReferenceEquals(this.BranchTaxSheet01ItemsField, value) != true)) {
                    this.BranchTaxSheet01ItemsField = value;
                    this.RaisePropertyChanged("listSB_QYSDS_FZJGSDSFPB_2014_01");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="listSB_QYSDS_FZJGSDSFPB_2014_02")]
        public SB_QYSDS_FZJGSDSFPB_2014_02Entity[] listSB_QYSDS_FZJGSDSFPB_2014_02 {
            get {
                return this.BranchTaxSheet02ItemsField;
            }
            set {
                if ((object.ReferenceEquals(this.BranchTaxSheet02ItemsField, value) != true)) {
                    this.BranchTaxSheet02ItemsField = value;
                    this.RaisePropertyChanged("listSB_QYSDS_FZJGSDSFPB_2014_02");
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
        public SB_JMQYCGWGQYXXBGB_BTEntity sb_JMQYCGWGQYXXBGB_BTEntity {
            get {
                return this.ReductionSupplementSheetField;
            }
            set {
                if ((object.ReferenceEquals(this.ReductionSupplementSheetField, value) != true)) {
                    this.ReductionSupplementSheetField = value;
                    this.RaisePropertyChanged("sb_JMQYCGWGQYXXBGB_BTEntity");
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
        public SB_SBJLBEntity sb_sbjlb {
            get {
                return this.DeclarationRecordSheetField;
            }
            set {
                if ((object.ReferenceEquals(this.DeclarationRecordSheetField, value) != true)) {
                    this.DeclarationRecordSheetField = value;
                    this.RaisePropertyChanged("sb_sbjlb");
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
        public string BBXMBM {
            get {
                return this.ItemCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemCodeField, value) != true)) {
                    this.ItemCodeField = value;
                    this.RaisePropertyChanged("BBXMBM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC")]
        public string BBXMMC {
            get {
                return this.ItemNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemNameField, value) != true)) {
                    this.ItemNameField = value;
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
                return this.CellIndexField;
            }
            set {
                if ((this.CellIndexField.Equals(value) != true)) {
                    this.CellIndexField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="FZJGFTSDSE")]
        public System.Nullable<decimal> FZJGFTSDSE {
            get {
                return this.BranchApportionedTaxField;
            }
            set {
                if ((this.BranchApportionedTaxField.Equals(value) != true)) {
                    this.BranchApportionedTaxField = value;
                    this.RaisePropertyChanged("FZJGFTSDSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="YNSDSE")]
        public System.Nullable<decimal> YNSDSE {
            get {
                return this.PayableIncomeTaxField;
            }
            set {
                if ((this.PayableIncomeTaxField.Equals(value) != true)) {
                    this.PayableIncomeTaxField = value;
                    this.RaisePropertyChanged("YNSDSE");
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJGCZJZFPSDSE")]
        public System.Nullable<decimal> ZJGCZJZFPSDSE {
            get {
                return this.HeadOfficeAllocatedTaxField;
            }
            set {
                if ((this.HeadOfficeAllocatedTaxField.Equals(value) != true)) {
                    this.HeadOfficeAllocatedTaxField = value;
                    this.RaisePropertyChanged("ZJGCZJZFPSDSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJGFTSDSE")]
        public System.Nullable<decimal> ZJGFTSDSE {
            get {
                return this.HeadOfficeApportionedTaxField;
            }
            set {
                if ((this.HeadOfficeApportionedTaxField.Equals(value) != true)) {
                    this.HeadOfficeApportionedTaxField = value;
                    this.RaisePropertyChanged("ZJGFTSDSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJGMC")]
        public string ZJGMC {
            get {
                return this.HeadOfficeNameField;
            }
            set {
                if ((object.ReferenceEquals(this.HeadOfficeNameField, value) != true)) {
                    this.HeadOfficeNameField = value;
                    this.RaisePropertyChanged("ZJGMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJGNSRSBH")]
        public string ZJGNSRSBH {
            get {
                return this.HeadOfficeTaxIdField;
            }
            set {
                if ((object.ReferenceEquals(this.HeadOfficeTaxIdField, value) != true)) {
                    this.HeadOfficeTaxIdField = value;
                    this.RaisePropertyChanged("ZJGNSRSBH");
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
        public string BBXMBM {
            get {
                return this.ItemCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemCodeField, value) != true)) {
                    this.ItemCodeField = value;
                    this.RaisePropertyChanged("BBXMBM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC")]
        public string BBXMMC {
            get {
                return this.ItemNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemNameField, value) != true)) {
                    this.ItemNameField = value;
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
                return this.CellIndexField;
            }
            set {
                if ((this.CellIndexField.Equals(value) != true)) {
                    this.CellIndexField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="FPBL")]
        public System.Nullable<decimal> FPBL {
            get {
                return this.AllocationRatioField;
            }
            set {
                if ((this.AllocationRatioField.Equals(value) != true)) {
                    this.AllocationRatioField = value;
                    this.RaisePropertyChanged("FPBL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="FPSDSE")]
        public System.Nullable<decimal> FPSDSE {
            get {
                return this.AllocatedIncomeTaxField;
            }
            set {
                if ((this.AllocatedIncomeTaxField.Equals(value) != true)) {
                    this.AllocatedIncomeTaxField = value;
                    this.RaisePropertyChanged("FPSDSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="FZJGMC")]
        public string FZJGMC {
            get {
                return this.BranchNameField;
            }
            set {
                if ((object.ReferenceEquals(this.BranchNameField, value) != true)) {
                    this.BranchNameField = value;
                    this.RaisePropertyChanged("FZJGMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="FZJGNSRSBH")]
        public string FZJGNSRSBH {
            get {
                return this.BranchTaxIdField;
            }
            set {
                if ((object.ReferenceEquals(this.BranchTaxIdField, value) != true)) {
                    this.BranchTaxIdField = value;
                    this.RaisePropertyChanged("FZJGNSRSBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SFXSDFJM")]
        public string SFXSDFJM {
            get {
                return this.IsReductionEligibleField;
            }
            set {
                if ((object.ReferenceEquals(this.IsReductionEligibleField, value) != true)) {
                    this.IsReductionEligibleField = value;
                    this.RaisePropertyChanged("SFXSDFJM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="XSDFJMFD")]
        public System.Nullable<decimal> XSDFJMFD {
            get {
                return this.SmallProfitReductionRateField;
            }
            set {
                if ((this.SmallProfitReductionRateField.Equals(value) != true)) {
                    this.SmallProfitReductionRateField = value;
                    this.RaisePropertyChanged("XSDFJMFD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="XSDFJMJE")]
        public System.Nullable<decimal> XSDFJMJE {
            get {
                return this.SmallProfitReductionAmountField;
            }
            set {
                if ((this.SmallProfitReductionAmountField.Equals(value) != true)) {
                    this.SmallProfitReductionAmountField = value;
                    this.RaisePropertyChanged("XSDFJMJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="YYSR")]
        public System.Nullable<decimal> YYSR {
            get {
                return this.OperatingRevenueField;
            }
            set {
                if ((this.OperatingRevenueField.Equals(value) != true)) {
                    this.OperatingRevenueField = value;
                    this.RaisePropertyChanged("YYSR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZCZE")]
        public System.Nullable<decimal> ZCZE {
            get {
                return this.TotalAssetsField;
            }
            set {
                if ((this.TotalAssetsField.Equals(value) != true)) {
                    this.TotalAssetsField = value;
                    this.RaisePropertyChanged("ZCZE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZGXQ")]
        public System.Nullable<decimal> ZGXQ {
            get {
                return this.MaxLimitField;
            }
            set {
                if ((this.MaxLimitField.Equals(value) != true)) {
                    this.MaxLimitField = value;
                    this.RaisePropertyChanged("ZGXQ");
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
        public string BBXMBM {
            get {
                return this.ItemCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemCodeField, value) != true)) {
                    this.ItemCodeField = value;
                    this.RaisePropertyChanged("BBXMBM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC1")]
        public string BBXMMC1 {
            get {
                return this.ItemNameFirstField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemNameFirstField, value) != true)) {
                    this.ItemNameFirstField = value;
                    this.RaisePropertyChanged("BBXMMC1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC2")]
        public string BBXMMC2 {
            get {
                return this.ItemNameSecondField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemNameSecondField, value) != true)) {
                    this.ItemNameSecondField = value;
                    this.RaisePropertyChanged("BBXMMC2");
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
                return this.CellIndexField;
            }
            set {
                if ((this.CellIndexField.Equals(value) != true)) {
                    this.CellIndexField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="LJJE")]
        public System.Nullable<decimal> LJJE {
            get {
                return this.CumulativeAmountField;
            }
            set {
                if ((this.CumulativeAmountField.Equals(value) != true)) {
                    this.CumulativeAmountField = value;
                    this.RaisePropertyChanged("LJJE");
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
                return this.CellIndexField;
            }
            set {
                if ((this.CellIndexField.Equals(value) != true)) {
                    this.CellIndexField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="HC")]
        public string HC {
            get {
                return this.RowLabelField;
            }
            set {
                if ((object.ReferenceEquals(this.RowLabelField, value) != true)) {
                    this.RowLabelField = value;
                    this.RaisePropertyChanged("HC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JMXZDM")]
        public string JMXZDM {
            get {
                return this.ReductionTypeCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ReductionTypeCodeField, value) != true)) {
                    this.ReductionTypeCodeField = value;
                    this.RaisePropertyChanged("JMXZDM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="LJJE")]
        public System.Nullable<decimal> LJJE {
            get {
                return this.CumulativeAmountField;
            }
            set {
                if ((this.CumulativeAmountField.Equals(value) != true)) {
                    this.CumulativeAmountField = value;
                    this.RaisePropertyChanged("LJJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="XM")]
        public string XM {
            get {
                return this.ProjectNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ProjectNameField, value) != true)) {
                    this.ProjectNameField = value;
                    this.RaisePropertyChanged("XM");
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
