namespace Mibeto.KJPT.Client.Server.MibetoService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_2016SDSNBA105081Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_2016SDSNBA105081Entity : Mibeto.KJPT.Client.Server.MibetoService.BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RowCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> RowSequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> DeferredTaxBaseDeductionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> DeferredTaxValueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> OtherEquipmentTaxBaseDeductionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> OtherEquipmentTaxValueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ForeignDonationTaxBaseDeductionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ForeignDonationTaxValueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BuildingTaxBaseDeductionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BuildingTaxValueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdatedByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> OtherTaxBaseDeductionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> OtherTaxValueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TotalTaxBaseAgreedAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TotalTaxBaseAccruedAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TotalTaxPayableField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TotalTaxDeductionAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TotalTaxValueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TotalTaxWithholdingAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SerialNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProjectNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SecondaryProjectNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> AdvanceTaxBaseDeductionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> AdvanceTaxValueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SummaryField;

        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.RowCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.RowCodeField, value) != true)) {
                    this.RowCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Name="DZSBSSZJKCE")]
        public System.Nullable<decimal> DZSBSSZJKCE {
            get {
                return this.DeferredTaxBaseDeductionField;
            }
            set {
                if ((this.DeferredTaxBaseDeductionField.Equals(value) != true)) {
                    this.DeferredTaxBaseDeductionField = value;
                    this.RaisePropertyChanged("DZSBSSZJKCE");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Name="DZSBYZ")]
        public System.Nullable<decimal> DZSBYZ {
            get {
                return this.DeferredTaxValueField;
            }
            set {
                if ((this.DeferredTaxValueField.Equals(value) != true)) {
                    this.DeferredTaxValueField = value;
                    this.RaisePropertyChanged("DZSBYZ");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Name="FJHCLCJXHQTSCSBSSZJKCE")]
        public System.Nullable<decimal> FJHCLCJXHQTSCSBSSZJKCE {
            get {
                return this.OtherEquipmentTaxBaseDeductionField;
            }
            set {
                if ((this.OtherEquipmentTaxBaseDeductionField.Equals(value) != true)) {
                    this.OtherEquipmentTaxBaseDeductionField = value;
                    this.RaisePropertyChanged("FJHCLCJXHQTSCSBSSZJKCE");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Name="FJHCLCJXHQTSCSBYZ")]
        public System.Nullable<decimal> FJHCLCJXHQTSCSBYZ {
            get {
                return this.OtherEquipmentTaxValueField;
            }
            set {
                if ((this.OtherEquipmentTaxValueField.Equals(value) != true)) {
                    this.OtherEquipmentTaxValueField = value;
                    this.RaisePropertyChanged("FJHCLCJXHQTSCSBYZ");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Name="FJHCLCYWDYSGJSSZJKCE")]
        public System.Nullable<decimal> FJHCLCYWDYSGJSSZJKCE {
            get {
                return this.ForeignDonationTaxBaseDeductionField;
            }
            set {
                if ((this.ForeignDonationTaxBaseDeductionField.Equals(value) != true)) {
                    this.ForeignDonationTaxBaseDeductionField = value;
                    this.RaisePropertyChanged("FJHCLCYWDYSGJSSZJKCE");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Name="FJHCLCYWDYSGJYZ")]
        public System.Nullable<decimal> FJHCLCYWDYSGJYZ {
            get {
                return this.ForeignDonationTaxValueField;
            }
            set {
                if ((this.ForeignDonationTaxValueField.Equals(value) != true)) {
                    this.ForeignDonationTaxValueField = value;
                    this.RaisePropertyChanged("FJHCLCYWDYSGJYZ");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Name="FWJZWSSZJKCE")]
        public System.Nullable<decimal> FWJZWSSZJKCE {
            get {
                return this.BuildingTaxBaseDeductionField;
            }
            set {
                if ((this.BuildingTaxBaseDeductionField.Equals(value) != true)) {
                    this.BuildingTaxBaseDeductionField = value;
                    this.RaisePropertyChanged("FWJZWSSZJKCE");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Name="FWJZWYZ")]
        public System.Nullable<decimal> FWJZWYZ {
            get {
                return this.BuildingTaxValueField;
            }
            set {
                if ((this.BuildingTaxValueField.Equals(value) != true)) {
                    this.BuildingTaxValueField = value;
                    this.RaisePropertyChanged("FWJZWYZ");
                }
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Name="QTSSZJKCE")]
        public System.Nullable<decimal> QTSSZJKCE {
            get {
                return this.OtherTaxBaseDeductionField;
            }
            set {
                if ((this.OtherTaxBaseDeductionField.Equals(value) != true)) {
                    this.OtherTaxBaseDeductionField = value;
                    this.RaisePropertyChanged("QTSSZJKCE");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Name="QTYZ")]
        public System.Nullable<decimal> QTYZ {
            get {
                return this.OtherTaxValueField;
            }
            set {
                if ((this.OtherTaxValueField.Equals(value) != true)) {
                    this.OtherTaxValueField = value;
                    this.RaisePropertyChanged("QTYZ");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Name="SSZJKCEHJJSZJYHTJE")]
        public System.Nullable<decimal> SSZJKCEHJJSZJYHTJE {
            get {
                return this.TotalTaxBaseAgreedAmountField;
            }
            set {
                if ((this.TotalTaxBaseAgreedAmountField.Equals(value) != true)) {
                    this.TotalTaxBaseAgreedAmountField = value;
                    this.RaisePropertyChanged("SSZJKCEHJJSZJYHTJE");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Name="SSZJKCEHJKJZJE")]
        public System.Nullable<decimal> SSZJKCEHJKJZJE {
            get {
                return this.TotalTaxBaseAccruedAmountField;
            }
            set {
                if ((this.TotalTaxBaseAccruedAmountField.Equals(value) != true)) {
                    this.TotalTaxBaseAccruedAmountField = value;
                    this.RaisePropertyChanged("SSZJKCEHJKJZJE");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Name="SSZJKCEHJNSJSE")]
        public System.Nullable<decimal> SSZJKCEHJNSJSE {
            get {
                return this.TotalTaxPayableField;
            }
            set {
                if ((this.TotalTaxPayableField.Equals(value) != true)) {
                    this.TotalTaxPayableField = value;
                    this.RaisePropertyChanged("SSZJKCEHJNSJSE");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Name="SSZJKCEHJSSZJE")]
        public System.Nullable<decimal> SSZJKCEHJSSZJE {
            get {
                return this.TotalTaxDeductionAmountField;
            }
            set {
                if ((this.TotalTaxDeductionAmountField.Equals(value) != true)) {
                    this.TotalTaxDeductionAmountField = value;
                    this.RaisePropertyChanged("SSZJKCEHJSSZJE");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Name="SSZJKCEHJYZ")]
        public System.Nullable<decimal> SSZJKCEHJYZ {
            get {
                return this.TotalTaxValueField;
            }
            set {
                if ((this.TotalTaxValueField.Equals(value) != true)) {
                    this.TotalTaxValueField = value;
                    this.RaisePropertyChanged("SSZJKCEHJYZ");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Name="SSZJKCEHJZCZJE")]
        public System.Nullable<decimal> SSZJKCEHJZCZJE {
            get {
                return this.TotalTaxWithholdingAmountField;
            }
            set {
                if ((this.TotalTaxWithholdingAmountField.Equals(value) != true)) {
                    this.TotalTaxWithholdingAmountField = value;
                    this.RaisePropertyChanged("SSZJKCEHJZCZJE");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Name="XH")]
        public string XH {
            get {
                return this.SerialNoField;
            }
            set {
                if ((object.ReferenceEquals(this.SerialNoField, value) != true)) {
                    this.SerialNoField = value;
                    this.RaisePropertyChanged("XH");
                }
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Name="XM1")]
        public string XM1 {
            get {
                return this.SecondaryProjectNameField;
            }
            set {
                if ((object.ReferenceEquals(this.SecondaryProjectNameField, value) != true)) {
                    this.SecondaryProjectNameField = value;
                    this.RaisePropertyChanged("XM1");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Name="YSCJYHDXGDQJGJJJSSZJKCE")]
        public System.Nullable<decimal> YSCJYHDXGDQJGJJJSSZJKCE {
            get {
                return this.AdvanceTaxBaseDeductionField;
            }
            set {
                if ((this.AdvanceTaxBaseDeductionField.Equals(value) != true)) {
                    this.AdvanceTaxBaseDeductionField = value;
                    this.RaisePropertyChanged("YSCJYHDXGDQJGJJJSSZJKCE");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Name="YSCJYHDXGDQJGJJJYZ")]
        public System.Nullable<decimal> YSCJYHDXGDQJGJJJYZ {
            get {
                return this.AdvanceTaxValueField;
            }
            set {
                if ((this.AdvanceTaxValueField.Equals(value) != true)) {
                    this.AdvanceTaxValueField = value;
                    this.RaisePropertyChanged("YSCJYHDXGDQJGJJJYZ");
                }
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SDSNBA000000BTEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_SDSNBA000000BTEntity : Mibeto.KJPT.Client.Server.MibetoService.BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InventoryCostMethodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> ForeignRelatedFlagField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CYRS104Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RowCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> RowSequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FixedAssetDepreciationMethodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdatedByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> MergerEnterpriseTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> ConsolidatedTaxMethodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> OverseasManagementFlagField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> OverseasControlledFlagField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> ResidentFlagField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AccountingPolicyCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AccountingStandardTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> AccountingTaxRegistrationNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> ReturnTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> IncomeTaxSettlementMethodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CompanyFormFlagField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IndustryCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AccountingBasisCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> AssetRatioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> TotalAssetsAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SummaryField;

        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Name="CHCBJSFF207")]
        public string CHCBJSFF207 {
            get {
                return this.InventoryCostMethodField;
            }
            set {
                if ((object.ReferenceEquals(this.InventoryCostMethodField, value) != true)) {
                    this.InventoryCostMethodField = value;
                    this.RaisePropertyChanged("CHCBJSFF207");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Name="CSGJFXZHJZHY107")]
        public System.Nullable<short> CSGJFXZHJZHY107 {
            get {
                return this.ForeignRelatedFlagField;
            }
            set {
                if ((this.ForeignRelatedFlagField.Equals(value) != true)) {
                    this.ForeignRelatedFlagField = value;
                    this.RaisePropertyChanged("CSGJFXZHJZHY107");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CYRS104 {
            get {
                return this.CYRS104Field;
            }
            set {
                if ((this.CYRS104Field.Equals(value) != true)) {
                    this.CYRS104Field = value;
                    this.RaisePropertyChanged("CYRS104");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.RowCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.RowCodeField, value) != true)) {
                    this.RowCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Name="GDZCZJFF206")]
        public string GDZCZJFF206 {
            get {
                return this.FixedAssetDepreciationMethodField;
            }
            set {
                if ((object.ReferenceEquals(this.FixedAssetDepreciationMethodField, value) != true)) {
                    this.FixedAssetDepreciationMethodField = value;
                    this.RaisePropertyChanged("GDZCZJFF206");
                }
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Name="HZNSQY101")]
        public System.Nullable<short> HZNSQY101 {
            get {
                return this.MergerEnterpriseTypeField;
            }
            set {
                if ((this.MergerEnterpriseTypeField.Equals(value) != true)) {
                    this.MergerEnterpriseTypeField = value;
                    this.RaisePropertyChanged("HZNSQY101");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Name="HZSSHSFF208")]
        public System.Nullable<short> HZSSHSFF208 {
            get {
                return this.ConsolidatedTaxMethodField;
            }
            set {
                if ((this.ConsolidatedTaxMethodField.Equals(value) != true)) {
                    this.ConsolidatedTaxMethodField = value;
                    this.RaisePropertyChanged("HZSSHSFF208");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Name="JWGLJY108")]
        public System.Nullable<short> JWGLJY108 {
            get {
                return this.OverseasManagementFlagField;
            }
            set {
                if ((this.OverseasManagementFlagField.Equals(value) != true)) {
                    this.OverseasManagementFlagField = value;
                    this.RaisePropertyChanged("JWGLJY108");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Name="JWZZKGJMQY106")]
        public System.Nullable<short> JWZZKGJMQY106 {
            get {
                return this.OverseasControlledFlagField;
            }
            set {
                if ((this.OverseasControlledFlagField.Equals(value) != true)) {
                    this.OverseasControlledFlagField = value;
                    this.RaisePropertyChanged("JWZZKGJMQY106");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Name="JZBWB204")]
        public System.Nullable<short> JZBWB204 {
            get {
                return this.ResidentFlagField;
            }
            set {
                if ((this.ResidentFlagField.Equals(value) != true)) {
                    this.ResidentFlagField = value;
                    this.RaisePropertyChanged("JZBWB204");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Name="KJDACFD202")]
        public string KJDACFD202 {
            get {
                return this.AccountingPolicyCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.AccountingPolicyCodeField, value) != true)) {
                    this.AccountingPolicyCodeField = value;
                    this.RaisePropertyChanged("KJDACFD202");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Name="KJHSRJ203")]
        public string KJHSRJ203 {
            get {
                return this.AccountingStandardTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.AccountingStandardTypeField, value) != true)) {
                    this.AccountingStandardTypeField = value;
                    this.RaisePropertyChanged("KJHSRJ203");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Name="KJZCHGJSFSSBH205")]
        public System.Nullable<short> KJZCHGJSFSSBH205 {
            get {
                return this.AccountingTaxRegistrationNoField;
            }
            set {
                if ((this.AccountingTaxRegistrationNoField.Equals(value) != true)) {
                    this.AccountingTaxRegistrationNoField = value;
                    this.RaisePropertyChanged("KJZCHGJSFSSBH205");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Name="SBLX")]
        public System.Nullable<short> SBLX {
            get {
                return this.ReturnTypeField;
            }
            set {
                if ((this.ReturnTypeField.Equals(value) != true)) {
                    this.ReturnTypeField = value;
                    this.RaisePropertyChanged("SBLX");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Name="SDSKJHSFF209")]
        public System.Nullable<short> SDSKJHSFF209 {
            get {
                return this.IncomeTaxSettlementMethodField;
            }
            set {
                if ((this.IncomeTaxSettlementMethodField.Equals(value) != true)) {
                    this.IncomeTaxSettlementMethodField = value;
                    this.RaisePropertyChanged("SDSKJHSFF209");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Name="SSGS109")]
        public System.Nullable<short> SSGS109 {
            get {
                return this.CompanyFormFlagField;
            }
            set {
                if ((this.CompanyFormFlagField.Equals(value) != true)) {
                    this.CompanyFormFlagField = value;
                    this.RaisePropertyChanged("SSGS109");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Name="SSHYMXDM103")]
        public string SSHYMXDM103 {
            get {
                return this.IndustryCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.IndustryCodeField, value) != true)) {
                    this.IndustryCodeField = value;
                    this.RaisePropertyChanged("SSHYMXDM103");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Name="SYDKJZZHKJZD201")]
        public string SYDKJZZHKJZD201 {
            get {
                return this.AccountingBasisCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.AccountingBasisCodeField, value) != true)) {
                    this.AccountingBasisCodeField = value;
                    this.RaisePropertyChanged("SYDKJZZHKJZD201");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZCZB102")]
        public System.Nullable<double> ZCZB102 {
            get {
                return this.AssetRatioField;
            }
            set {
                if ((this.AssetRatioField.Equals(value) != true)) {
                    this.AssetRatioField = value;
                    this.RaisePropertyChanged("ZCZB102");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZCZE105")]
        public System.Nullable<double> ZCZE105 {
            get {
                return this.TotalAssetsAmountField;
            }
            set {
                if ((this.TotalAssetsAmountField.Equals(value) != true)) {
                    this.TotalAssetsAmountField = value;
                    this.RaisePropertyChanged("ZCZE105");
                }
            }
        }
        
        /// <remarks/>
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
