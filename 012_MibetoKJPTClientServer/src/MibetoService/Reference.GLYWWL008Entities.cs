namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_NDGLYWWL008GFXXEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public partial class SB_NDGLYWWL008GFXXEntity : Mibeto.KJPT.Client.Server.MibetoService.BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OperationSiteCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> OperationSiteSeqField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ShareholdingStartTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ShareholdingEndTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> ShareholdingTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdatedByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RowCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> EnterpriseHoldingQuantityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> EnterpriseHoldingRatioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> EnterpriseHoldingStartTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> EnterpriseHoldingEndTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EnterpriseHoldingTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarkField;
        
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
                return this.OperationSiteCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.OperationSiteCodeField, value) != true)) {
                    this.OperationSiteCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.OperationSiteSeqField;
            }
            set {
                if ((this.OperationSiteSeqField.Equals(value) != true)) {
                    this.OperationSiteSeqField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GWGFQZSJ_Q")]
        public System.Nullable<System.DateTime> GWGFQZSJ_Q {
            get {
                return this.ShareholdingStartTimeField;
            }
            set {
                if ((this.ShareholdingStartTimeField.Equals(value) != true)) {
                    this.ShareholdingStartTimeField = value;
                    this.RaisePropertyChanged("GWGFQZSJ_Q");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GWGFQZSJ_Z")]
        public System.Nullable<System.DateTime> GWGFQZSJ_Z {
            get {
                return this.ShareholdingEndTimeField;
            }
            set {
                if ((this.ShareholdingEndTimeField.Equals(value) != true)) {
                    this.ShareholdingEndTimeField = value;
                    this.RaisePropertyChanged("GWGFQZSJ_Z");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GWGFZL")]
        public System.Nullable<long> GWGFZL {
            get {
                return this.ShareholdingTypeField;
            }
            set {
                if ((this.ShareholdingTypeField.Equals(value) != true)) {
                    this.ShareholdingTypeField = value;
                    this.RaisePropertyChanged("GWGFZL");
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="HC")]
        public string HC {
            get {
                return this.RowCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.RowCodeField, value) != true)) {
                    this.RowCodeField = value;
                    this.RaisePropertyChanged("HC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QYCGSL")]
        public System.Nullable<long> QYCGSL {
            get {
                return this.EnterpriseHoldingQuantityField;
            }
            set {
                if ((this.EnterpriseHoldingQuantityField.Equals(value) != true)) {
                    this.EnterpriseHoldingQuantityField = value;
                    this.RaisePropertyChanged("QYCGSL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QYGFBL")]
        public System.Nullable<decimal> QYGFBL {
            get {
                return this.EnterpriseHoldingRatioField;
            }
            set {
                if ((this.EnterpriseHoldingRatioField.Equals(value) != true)) {
                    this.EnterpriseHoldingRatioField = value;
                    this.RaisePropertyChanged("QYGFBL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QYGFQZSJ_Q")]
        public System.Nullable<System.DateTime> QYGFQZSJ_Q {
            get {
                return this.EnterpriseHoldingStartTimeField;
            }
            set {
                if ((this.EnterpriseHoldingStartTimeField.Equals(value) != true)) {
                    this.EnterpriseHoldingStartTimeField = value;
                    this.RaisePropertyChanged("QYGFQZSJ_Q");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QYGFQZSJ_Z")]
        public System.Nullable<System.DateTime> QYGFQZSJ_Z {
            get {
                return this.EnterpriseHoldingEndTimeField;
            }
            set {
                if ((this.EnterpriseHoldingEndTimeField.Equals(value) != true)) {
                    this.EnterpriseHoldingEndTimeField = value;
                    this.RaisePropertyChanged("QYGFQZSJ_Z");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QYGFZL")]
        public string QYGFZL {
            get {
                return this.EnterpriseHoldingTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.EnterpriseHoldingTypeField, value) != true)) {
                    this.EnterpriseHoldingTypeField = value;
                    this.RaisePropertyChanged("QYGFZL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.RemarkField;
            }
            set {
                if ((object.ReferenceEquals(this.RemarkField, value) != true)) {
                    this.RemarkField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_NDGLYWWL008MX1Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public partial class SB_NDGLYWWL008MX1Entity : Mibeto.KJPT.Client.Server.MibetoService.BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TaxableIncomeAdjustmentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OperationSiteCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> OperationSiteSeqField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdatedByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RowCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SHLREField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ActualPaidIncomeTaxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ActualTaxRateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YNSSDEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarkField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BTZQYFDSDSL")]
        public System.Nullable<decimal> BTZQYFDSDSL {
            get {
                return this.TaxableIncomeAdjustmentField;
            }
            set {
                if ((this.TaxableIncomeAdjustmentField.Equals(value) != true)) {
                    this.TaxableIncomeAdjustmentField = value;
                    this.RaisePropertyChanged("BTZQYFDSDSL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.OperationSiteCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.OperationSiteCodeField, value) != true)) {
                    this.OperationSiteCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.OperationSiteSeqField;
            }
            set {
                if ((this.OperationSiteSeqField.Equals(value) != true)) {
                    this.OperationSiteSeqField = value;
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
                return this.UpdatedTimeField;
            }
            set {
                if ((this.UpdatedTimeField.Equals(value) != true)) {
                    this.UpdatedTimeField = value;
                    this.RaisePropertyChanged("GXSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="HC")]
        public string HC {
            get {
                return this.RowCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.RowCodeField, value) != true)) {
                    this.RowCodeField = value;
                    this.RaisePropertyChanged("HC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SHLRE {
            get {
                return this.SHLREField;
            }
            set {
                if ((this.SHLREField.Equals(value) != true)) {
                    this.SHLREField = value;
                    this.RaisePropertyChanged("SHLRE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SJJNSDS")]
        public System.Nullable<decimal> SJJNSDS {
            get {
                return this.ActualPaidIncomeTaxField;
            }
            set {
                if ((this.ActualPaidIncomeTaxField.Equals(value) != true)) {
                    this.ActualPaidIncomeTaxField = value;
                    this.RaisePropertyChanged("SJJNSDS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SJSFBL")]
        public System.Nullable<decimal> SJSFBL {
            get {
                return this.ActualTaxRateField;
            }
            set {
                if ((this.ActualTaxRateField.Equals(value) != true)) {
                    this.ActualTaxRateField = value;
                    this.RaisePropertyChanged("SJSFBL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> YNSSDE {
            get {
                return this.YNSSDEField;
            }
            set {
                if ((this.YNSSDEField.Equals(value) != true)) {
                    this.YNSSDEField = value;
                    this.RaisePropertyChanged("YNSSDE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.RemarkField;
            }
            set {
                if ((object.ReferenceEquals(this.RemarkField, value) != true)) {
                    this.RemarkField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_NDGLYWWL008MX2Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public partial class SB_NDGLYWWL008MX2Entity : Mibeto.KJPT.Client.Server.MibetoService.BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PurchaseTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OperationSiteCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> OperationSiteSeqField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ShareholderNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CountryRegionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdatedByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RowCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TaxpayerIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> PeriodStartTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> PeriodEndTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BondHoldingRatioField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CGZL")]
        public string CGZL {
            get {
                return this.PurchaseTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.PurchaseTypeField, value) != true)) {
                    this.PurchaseTypeField = value;
                    this.RaisePropertyChanged("CGZL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.OperationSiteCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.OperationSiteCodeField, value) != true)) {
                    this.OperationSiteCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.OperationSiteSeqField;
            }
            set {
                if ((this.OperationSiteSeqField.Equals(value) != true)) {
                    this.OperationSiteSeqField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GDMC")]
        public string GDMC {
            get {
                return this.ShareholderNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ShareholderNameField, value) != true)) {
                    this.ShareholderNameField = value;
                    this.RaisePropertyChanged("GDMC");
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
                return this.UpdatedTimeField;
            }
            set {
                if ((this.UpdatedTimeField.Equals(value) != true)) {
                    this.UpdatedTimeField = value;
                    this.RaisePropertyChanged("GXSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="HC")]
        public string HC {
            get {
                return this.RowCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.RowCodeField, value) != true)) {
                    this.RowCodeField = value;
                    this.RaisePropertyChanged("HC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="NSRSBH")]
        public string NSRSBH {
            get {
                return this.TaxpayerIdField;
            }
            set {
                if ((object.ReferenceEquals(this.TaxpayerIdField, value) != true)) {
                    this.TaxpayerIdField = value;
                    this.RaisePropertyChanged("NSRSBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QZSJ_Q")]
        public System.Nullable<System.DateTime> QZSJ_Q {
            get {
                return this.PeriodStartTimeField;
            }
            set {
                if ((this.PeriodStartTimeField.Equals(value) != true)) {
                    this.PeriodStartTimeField = value;
                    this.RaisePropertyChanged("QZSJ_Q");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QZSJ_Z")]
        public System.Nullable<System.DateTime> QZSJ_Z {
            get {
                return this.PeriodEndTimeField;
            }
            set {
                if ((this.PeriodEndTimeField.Equals(value) != true)) {
                    this.PeriodEndTimeField = value;
                    this.RaisePropertyChanged("QZSJ_Z");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.RemarkField;
            }
            set {
                if ((object.ReferenceEquals(this.RemarkField, value) != true)) {
                    this.RemarkField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZQBGFBL")]
        public System.Nullable<decimal> ZQBGFBL {
            get {
                return this.BondHoldingRatioField;
            }
            set {
                if ((this.BondHoldingRatioField.Equals(value) != true)) {
                    this.BondHoldingRatioField = value;
                    this.RaisePropertyChanged("ZQBGFBL");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_NDGLYWWL008MX3Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public partial class SB_NDGLYWWL008MX3Entity : Mibeto.KJPT.Client.Server.MibetoService.BaseEntity {
        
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
        private System.Nullable<System.DateTime> UpdatedTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RowCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> AmountOneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> AmountTwoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemNameOneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemNameTwoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarkField;
        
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
                return this.OperationSiteCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.OperationSiteCodeField, value) != true)) {
                    this.OperationSiteCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.OperationSiteSeqField;
            }
            set {
                if ((this.OperationSiteSeqField.Equals(value) != true)) {
                    this.OperationSiteSeqField = value;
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
                return this.UpdatedTimeField;
            }
            set {
                if ((this.UpdatedTimeField.Equals(value) != true)) {
                    this.UpdatedTimeField = value;
                    this.RaisePropertyChanged("GXSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="HC")]
        public string HC {
            get {
                return this.RowCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.RowCodeField, value) != true)) {
                    this.RowCodeField = value;
                    this.RaisePropertyChanged("HC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JE_1")]
        public System.Nullable<decimal> JE_1 {
            get {
                return this.AmountOneField;
            }
            set {
                if ((this.AmountOneField.Equals(value) != true)) {
                    this.AmountOneField = value;
                    this.RaisePropertyChanged("JE_1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JE_2")]
        public System.Nullable<decimal> JE_2 {
            get {
                return this.AmountTwoField;
            }
            set {
                if ((this.AmountTwoField.Equals(value) != true)) {
                    this.AmountTwoField = value;
                    this.RaisePropertyChanged("JE_2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="XM_1")]
        public string XM_1 {
            get {
                return this.ItemNameOneField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemNameOneField, value) != true)) {
                    this.ItemNameOneField = value;
                    this.RaisePropertyChanged("XM_1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="XM_2")]
        public string XM_2 {
            get {
                return this.ItemNameTwoField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemNameTwoField, value) != true)) {
                    this.ItemNameTwoField = value;
                    this.RaisePropertyChanged("XM_2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.RemarkField;
            }
            set {
                if ((object.ReferenceEquals(this.RemarkField, value) != true)) {
                    this.RemarkField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_NDGLYWWL008MX4Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public partial class SB_NDGLYWWL008MX4Entity : Mibeto.KJPT.Client.Server.MibetoService.BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> RatioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CurrentYearActualDistributionAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CurrentYearPayableDistributionAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OperationSiteCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> OperationSiteSeqField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdatedByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RowCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarkField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BL")]
        public System.Nullable<decimal> BL {
            get {
                return this.RatioField;
            }
            set {
                if ((this.RatioField.Equals(value) != true)) {
                    this.RatioField = value;
                    this.RaisePropertyChanged("BL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BNDSJFPGXE")]
        public System.Nullable<decimal> BNDSJFPGXE {
            get {
                return this.CurrentYearActualDistributionAmountField;
            }
            set {
                if ((this.CurrentYearActualDistributionAmountField.Equals(value) != true)) {
                    this.CurrentYearActualDistributionAmountField = value;
                    this.RaisePropertyChanged("BNDSJFPGXE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BNDYFPGXE")]
        public System.Nullable<decimal> BNDYFPGXE {
            get {
                return this.CurrentYearPayableDistributionAmountField;
            }
            set {
                if ((this.CurrentYearPayableDistributionAmountField.Equals(value) != true)) {
                    this.CurrentYearPayableDistributionAmountField = value;
                    this.RaisePropertyChanged("BNDYFPGXE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.OperationSiteCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.OperationSiteCodeField, value) != true)) {
                    this.OperationSiteCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.OperationSiteSeqField;
            }
            set {
                if ((this.OperationSiteSeqField.Equals(value) != true)) {
                    this.OperationSiteSeqField = value;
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
                return this.UpdatedTimeField;
            }
            set {
                if ((this.UpdatedTimeField.Equals(value) != true)) {
                    this.UpdatedTimeField = value;
                    this.RaisePropertyChanged("GXSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="HC")]
        public string HC {
            get {
                return this.RowCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.RowCodeField, value) != true)) {
                    this.RowCodeField = value;
                    this.RaisePropertyChanged("HC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.RemarkField;
            }
            set {
                if ((object.ReferenceEquals(this.RemarkField, value) != true)) {
                    this.RemarkField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
}
