namespace Mibeto.KJPT.Client.Server.MibetoService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="SB_SDSNBA107012Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_SDSNBA107012Entity : BaseEntity {
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemCodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OperationCodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> OperationSeqField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> NonCommodityAmountField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdatedByField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedAtField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NoteField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProductNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReturnCategoryField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TitleField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ManagerNoField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ManagerProcurementAmountField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ManagerIncomeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SubtotalField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LedgerFlagField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RecordNoField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> RecordStartTimeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RecordRemarkField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BBXMBM")]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC")]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.OperationCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.OperationCodeField, value) != true)) {
                    this.OperationCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.OperationSeqField;
            }
            set {
                if ((this.OperationSeqField.Equals(value) != true)) {
                    this.OperationSeqField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="FGTJDZGLYZYSCCPQDDSRZE")]
        public System.Nullable<decimal> FGTJDZGLYZYSCCPQDDSRZE {
            get {
                return this.NonCommodityAmountField;
            }
            set {
                if ((this.NonCommodityAmountField.Equals(value) != true)) {
                    this.NonCommodityAmountField = value;
                    this.RaisePropertyChanged("FGTJDZGLYZYSCCPQDDSRZE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="GXR")]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="GXSJ")]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="HC")]
        public string HC {
            get {
                return this.NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.NoteField, value) != true)) {
                    this.NoteField = value;
                    this.RaisePropertyChanged("HC");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SCDCPMC")]
        public string SCDCPMC {
            get {
                return this.ProductNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ProductNameField, value) != true)) {
                    this.ProductNameField = value;
                    this.RaisePropertyChanged("SCDCPMC");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SYZYZGLYQYSDSYHMLLB")]
        public string SYZYZGLYQYSDSYHMLLB {
            get {
                return this.ReturnCategoryField;
            }
            set {
                if ((object.ReferenceEquals(this.ReturnCategoryField, value) != true)) {
                    this.ReturnCategoryField = value;
                    this.RaisePropertyChanged("SYZYZGLYQYSDSYHMLLB");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="XM")]
        public string XM {
            get {
                return this.TitleField;
            }
            set {
                if ((object.ReferenceEquals(this.TitleField, value) != true)) {
                    this.TitleField = value;
                    this.RaisePropertyChanged("XM");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZGLYDZY")]
        public string ZGLYDZY {
            get {
                return this.ManagerNoField;
            }
            set {
                if ((object.ReferenceEquals(this.ManagerNoField, value) != true)) {
                    this.ManagerNoField = value;
                    this.RaisePropertyChanged("ZGLYDZY");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZGLYDZYZSCCPCLDBL")]
        public System.Nullable<decimal> ZGLYDZYZSCCPCLDBL {
            get {
                return this.ManagerProcurementAmountField;
            }
            set {
                if ((this.ManagerProcurementAmountField.Equals(value) != true)) {
                    this.ManagerProcurementAmountField = value;
                    this.RaisePropertyChanged("ZGLYDZYZSCCPCLDBL");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZGLYZYJJSR")]
        public System.Nullable<decimal> ZGLYZYJJSR {
            get {
                return this.ManagerIncomeField;
            }
            set {
                if ((this.ManagerIncomeField.Equals(value) != true)) {
                    this.ManagerIncomeField = value;
                    this.RaisePropertyChanged("ZGLYZYJJSR");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.SubtotalField;
            }
            set {
                if ((object.ReferenceEquals(this.SubtotalField, value) != true)) {
                    this.SubtotalField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZYZGLYQYSDSYHMLGDDBZ")]
        public string ZYZGLYQYSDSYHMLGDDBZ {
            get {
                return this.LedgerFlagField;
            }
            set {
                if ((object.ReferenceEquals(this.LedgerFlagField, value) != true)) {
                    this.LedgerFlagField = value;
                    this.RaisePropertyChanged("ZYZGLYQYSDSYHMLGDDBZ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZYZGLYRDZSBH")]
        public string ZYZGLYRDZSBH {
            get {
                return this.RecordNoField;
            }
            set {
                if ((object.ReferenceEquals(this.RecordNoField, value) != true)) {
                    this.RecordNoField = value;
                    this.RaisePropertyChanged("ZYZGLYRDZSBH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZYZGLYRDZSQDSJ")]
        public System.Nullable<System.DateTime> ZYZGLYRDZSQDSJ {
            get {
                return this.RecordStartTimeField;
            }
            set {
                if ((this.RecordStartTimeField.Equals(value) != true)) {
                    this.RecordStartTimeField = value;
                    this.RaisePropertyChanged("ZYZGLYRDZSQDSJ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZYZGLYRDZSYXJ")]
        public string ZYZGLYRDZSYXJ {
            get {
                return this.RecordRemarkField;
            }
            set {
                if ((object.ReferenceEquals(this.RecordRemarkField, value) != true)) {
                    this.RecordRemarkField = value;
                    this.RaisePropertyChanged("ZYZGLYRDZSYXJ");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="SB_SDSNBA107013Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_SDSNBA107013Entity : BaseEntity {
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemCodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OperationCodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> OperationSeqField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdatedByField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedAtField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NoteField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> AmountField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TitleField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SubtotalField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BBXMBM")]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC")]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.OperationCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.OperationCodeField, value) != true)) {
                    this.OperationCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.OperationSeqField;
            }
            set {
                if ((this.OperationSeqField.Equals(value) != true)) {
                    this.OperationSeqField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="GXR")]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="GXSJ")]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="HC")]
        public string HC {
            get {
                return this.NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.NoteField, value) != true)) {
                    this.NoteField = value;
                    this.RaisePropertyChanged("HC");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="JE")]
        public System.Nullable<decimal> JE {
            get {
                return this.AmountField;
            }
            set {
                if ((this.AmountField.Equals(value) != true)) {
                    this.AmountField = value;
                    this.RaisePropertyChanged("JE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="XM")]
        public string XM {
            get {
                return this.TitleField;
            }
            set {
                if ((object.ReferenceEquals(this.TitleField, value) != true)) {
                    this.TitleField = value;
                    this.RaisePropertyChanged("XM");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.SubtotalField;
            }
            set {
                if ((object.ReferenceEquals(this.SubtotalField, value) != true)) {
                    this.SubtotalField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="SB_SDSNBA107014Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_SDSNBA107014Entity : BaseEntity {
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemCodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CurrentYearAssetUnitAmountField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CurrentYearAssetDepreciationField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CurrentYearPrepaidEstimateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OperationCodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> OperationSeqField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdatedByField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedAtField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NoteField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> IncludedYearUnitAmountField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> IncludedYearPrepaidAmountField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> AccountedFeeEstimateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> OpenDevelopmentCostField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> AssetDepreciationYearField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YearFeeEstimateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SalaryDistributionFeeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TitleField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ProcurementReviewFeeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ReceiptFeeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FeeItemNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PriorYearAssetDepreciationField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SubtotalField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ProjectEarlyFeeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ApprovedFundingFeeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TotalAssetCarryoverFeeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TotalDataShareFeeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> OtherIncomeFeeField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BBXMBM")]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC")]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BNXCMXZCDJE")]
        public System.Nullable<decimal> BNXCMXZCDJE {
            get {
                return this.CurrentYearAssetUnitAmountField;
            }
            set {
                if ((this.CurrentYearAssetUnitAmountField.Equals(value) != true)) {
                    this.CurrentYearAssetUnitAmountField = value;
                    this.RaisePropertyChanged("BNXCMXZCDJE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BNXCMXZCJJTXE")]
        public System.Nullable<decimal> BNXCMXZCJJTXE {
            get {
                return this.CurrentYearAssetDepreciationField;
            }
            set {
                if ((this.CurrentYearAssetDepreciationField.Equals(value) != true)) {
                    this.CurrentYearAssetDepreciationField = value;
                    this.RaisePropertyChanged("BNXCMXZCJJTXE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BNYFFYJJKCEGJ")]
        public System.Nullable<decimal> BNYFFYJJKCEGJ {
            get {
                return this.CurrentYearPrepaidEstimateField;
            }
            set {
                if ((this.CurrentYearPrepaidEstimateField.Equals(value) != true)) {
                    this.CurrentYearPrepaidEstimateField = value;
                    this.RaisePropertyChanged("BNYFFYJJKCEGJ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.OperationCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.OperationCodeField, value) != true)) {
                    this.OperationCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.OperationSeqField;
            }
            set {
                if ((this.OperationSeqField.Equals(value) != true)) {
                    this.OperationSeqField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="GXR")]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="GXSJ")]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="HC")]
        public string HC {
            get {
                return this.NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.NoteField, value) != true)) {
                    this.NoteField = value;
                    this.RaisePropertyChanged("HC");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="JRBNSYDJE")]
        public System.Nullable<decimal> JRBNSYDJE {
            get {
                return this.IncludedYearUnitAmountField;
            }
            set {
                if ((this.IncludedYearUnitAmountField.Equals(value) != true)) {
                    this.IncludedYearUnitAmountField = value;
                    this.RaisePropertyChanged("JRBNSYDJE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="JRBNYFFYJJKCE")]
        public System.Nullable<decimal> JRBNYFFYJJKCE {
            get {
                return this.IncludedYearPrepaidAmountField;
            }
            set {
                if ((this.IncludedYearPrepaidAmountField.Equals(value) != true)) {
                    this.IncludedYearPrepaidAmountField = value;
                    this.RaisePropertyChanged("JRBNYFFYJJKCE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="KJJKCDYFFYGJ")]
        public System.Nullable<decimal> KJJKCDYFFYGJ {
            get {
                return this.AccountedFeeEstimateField;
            }
            set {
                if ((this.AccountedFeeEstimateField.Equals(value) != true)) {
                    this.AccountedFeeEstimateField = value;
                    this.RaisePropertyChanged("KJJKCDYFFYGJ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="KTKFJSDXCSYFXYYZDLCSYF")]
        public System.Nullable<decimal> KTKFJSDXCSYFXYYZDLCSYF {
            get {
                return this.OpenDevelopmentCostField;
            }
            set {
                if ((this.OpenDevelopmentCostField.Equals(value) != true)) {
                    this.OpenDevelopmentCostField = value;
                    this.RaisePropertyChanged("KTKFJSDXCSYFXYYZDLCSYF");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="MXZCBNJJTXE")]
        public System.Nullable<decimal> MXZCBNJJTXE {
            get {
                return this.AssetDepreciationYearField;
            }
            set {
                if ((this.AssetDepreciationYearField.Equals(value) != true)) {
                    this.AssetDepreciationYearField = value;
                    this.RaisePropertyChanged("MXZCBNJJTXE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="NDYFFYGJ")]
        public System.Nullable<decimal> NDYFFYGJ {
            get {
                return this.YearFeeEstimateField;
            }
            set {
                if ((this.YearFeeEstimateField.Equals(value) != true)) {
                    this.YearFeeEstimateField = value;
                    this.RaisePropertyChanged("NDYFFYGJ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SJZDZLHFYFY")]
        public System.Nullable<decimal> SJZDZLHFYFY {
            get {
                return this.SalaryDistributionFeeField;
            }
            set {
                if ((this.SalaryDistributionFeeField.Equals(value) != true)) {
                    this.SalaryDistributionFeeField = value;
                    this.RaisePropertyChanged("SJZDZLHFYFY");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="XM")]
        public string XM {
            get {
                return this.TitleField;
            }
            set {
                if ((object.ReferenceEquals(this.TitleField, value) != true)) {
                    this.TitleField = value;
                    this.RaisePropertyChanged("XM");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="YFCGLZPSYSJDFY")]
        public System.Nullable<decimal> YFCGLZPSYSJDFY {
            get {
                return this.ProcurementReviewFeeField;
            }
            set {
                if ((this.ProcurementReviewFeeField.Equals(value) != true)) {
                    this.ProcurementReviewFeeField = value;
                    this.RaisePropertyChanged("YFCGLZPSYSJDFY");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="YFHDZJXHDCLRLHDLFY")]
        public System.Nullable<decimal> YFHDZJXHDCLRLHDLFY {
            get {
                return this.ReceiptFeeField;
            }
            set {
                if ((this.ReceiptFeeField.Equals(value) != true)) {
                    this.ReceiptFeeField = value;
                    this.RaisePropertyChanged("YFHDZJXHDCLRLHDLFY");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="YFXM")]
        public string YFXM {
            get {
                return this.FeeItemNameField;
            }
            set {
                if ((object.ReferenceEquals(this.FeeItemNameField, value) != true)) {
                    this.FeeItemNameField = value;
                    this.RaisePropertyChanged("YFXM");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="YQNDXCMXZCBNJJTXE")]
        public System.Nullable<decimal> YQNDXCMXZCBNJJTXE {
            get {
                return this.PriorYearAssetDepreciationField;
            }
            set {
                if ((this.PriorYearAssetDepreciationField.Equals(value) != true)) {
                    this.PriorYearAssetDepreciationField = value;
                    this.RaisePropertyChanged("YQNDXCMXZCBNJJTXE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.SubtotalField;
            }
            set {
                if ((object.ReferenceEquals(this.SubtotalField, value) != true)) {
                    this.SubtotalField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZJCSYFHDDBQYZZRYFY")]
        public System.Nullable<decimal> ZJCSYFHDDBQYZZRYFY {
            get {
                return this.ProjectEarlyFeeField;
            }
            set {
                if ((this.ProjectEarlyFeeField.Equals(value) != true)) {
                    this.ProjectEarlyFeeField = value;
                    this.RaisePropertyChanged("ZJCSYFHDDBQYZZRYFY");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZJSYHCPSZDYGFYYPYJJYBCSSDGZF")]
        public System.Nullable<decimal> ZJSYHCPSZDYGFYYPYJJYBCSSDGZF {
            get {
                return this.ApprovedFundingFeeField;
            }
            set {
                if ((this.ApprovedFundingFeeField.Equals(value) != true)) {
                    this.ApprovedFundingFeeField = value;
                    this.RaisePropertyChanged("ZJSYHCPSZDYGFYYPYJJYBCSSDGZF");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZMYYYFHDDYGMXZCTXF")]
        public System.Nullable<decimal> ZMYYYFHDDYGMXZCTXF {
            get {
                return this.TotalAssetCarryoverFeeField;
            }
            set {
                if ((this.TotalAssetCarryoverFeeField.Equals(value) != true)) {
                    this.TotalAssetCarryoverFeeField = value;
                    this.RaisePropertyChanged("ZMYYYFHDDYGMXZCTXF");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZMYYYFHDDYGSJFZLFYHWHF")]
        public System.Nullable<decimal> ZMYYYFHDDYGSJFZLFYHWHF {
            get {
                return this.TotalDataShareFeeField;
            }
            set {
                if ((this.TotalDataShareFeeField.Equals(value) != true)) {
                    this.TotalDataShareFeeField = value;
                    this.RaisePropertyChanged("ZMYYYFHDDYGSJFZLFYHWHF");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZWBZSSRCLDCZXZJYYYFDBF")]
        public System.Nullable<decimal> ZWBZSSRCLDCZXZJYYYFDBF {
            get {
                return this.OtherIncomeFeeField;
            }
            set {
                if ((this.OtherIncomeFeeField.Equals(value) != true)) {
                    this.OtherIncomeFeeField = value;
                    this.RaisePropertyChanged("ZWBZSSRCLDCZXZJYYYFDBF");
                }
            }
        }
    }
}
