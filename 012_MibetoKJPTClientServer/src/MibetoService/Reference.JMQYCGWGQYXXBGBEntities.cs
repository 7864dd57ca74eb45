namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_JMQYCGWGQYXXBGB_MX2Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_JMQYCGWGQYXXBGB_MX2Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UnitCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> UnitSequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdatedByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedAtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> PeriodStartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> PeriodEndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SupervisorNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SupervisorRemarkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SummaryField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SummaryTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PositionField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.UnitCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.UnitCodeField, value) != true)) {
                    this.UnitCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.UnitSequenceField;
            }
            set {
                if ((this.UnitSequenceField.Equals(value) != true)) {
                    this.UnitSequenceField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="RZRQ_Q")]
        public System.Nullable<System.DateTime> RZRQ_Q {
            get {
                return this.PeriodStartField;
            }
            set {
                if ((this.PeriodStartField.Equals(value) != true)) {
                    this.PeriodStartField = value;
                    this.RaisePropertyChanged("RZRQ_Q");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="RZRQ_Z")]
        public System.Nullable<System.DateTime> RZRQ_Z {
            get {
                return this.PeriodEndField;
            }
            set {
                if ((this.PeriodEndField.Equals(value) != true)) {
                    this.PeriodEndField = value;
                    this.RaisePropertyChanged("RZRQ_Z");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SFSBH")]
        public string SFSBH {
            get {
                return this.ReportNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportNumberField, value) != true)) {
                    this.ReportNumberField = value;
                    this.RaisePropertyChanged("SFSBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZGJMGRXM")]
        public string ZGJMGRXM {
            get {
                return this.SupervisorNameField;
            }
            set {
                if ((object.ReferenceEquals(this.SupervisorNameField, value) != true)) {
                    this.SupervisorNameField = value;
                    this.RaisePropertyChanged("ZGJMGRXM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZGJNCZD")]
        public string ZGJNCZD {
            get {
                return this.SupervisorRemarkField;
            }
            set {
                if ((object.ReferenceEquals(this.SupervisorRemarkField, value) != true)) {
                    this.SupervisorRemarkField = value;
                    this.RaisePropertyChanged("ZGJNCZD");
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJZL")]
        public string ZJZL {
            get {
                return this.SummaryTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.SummaryTypeField, value) != true)) {
                    this.SummaryTypeField = value;
                    this.RaisePropertyChanged("ZJZL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZW")]
        public string ZW {
            get {
                return this.PositionField;
            }
            set {
                if ((object.ReferenceEquals(this.PositionField, value) != true)) {
                    this.PositionField = value;
                    this.RaisePropertyChanged("ZW");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_JMQYCGWGQYXXBGB_MX3Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_JMQYCGWGQYXXBGB_MX3Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReceiptCategoryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UnitCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> UnitSequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdatedByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedAtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> TransactionDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ApplyMethodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<float> ApplyBeforeAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<float> ApplyAfterAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SummaryField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BSGGFLX")]
        public string BSGGFLX {
            get {
                return this.ReceiptCategoryField;
            }
            set {
                if ((object.ReferenceEquals(this.ReceiptCategoryField, value) != true)) {
                    this.ReceiptCategoryField = value;
                    this.RaisePropertyChanged("BSGGFLX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.UnitCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.UnitCodeField, value) != true)) {
                    this.UnitCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.UnitSequenceField;
            }
            set {
                if ((this.UnitSequenceField.Equals(value) != true)) {
                    this.UnitSequenceField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JYRQ")]
        public System.Nullable<System.DateTime> JYRQ {
            get {
                return this.TransactionDateField;
            }
            set {
                if ((this.TransactionDateField.Equals(value) != true)) {
                    this.TransactionDateField = value;
                    this.RaisePropertyChanged("JYRQ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SGFS")]
        public string SGFS {
            get {
                return this.ApplyMethodField;
            }
            set {
                if ((object.ReferenceEquals(this.ApplyMethodField, value) != true)) {
                    this.ApplyMethodField = value;
                    this.RaisePropertyChanged("SGFS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SGHCGFE")]
        public System.Nullable<float> SGHCGFE {
            get {
                return this.ApplyBeforeAmountField;
            }
            set {
                if ((this.ApplyBeforeAmountField.Equals(value) != true)) {
                    this.ApplyBeforeAmountField = value;
                    this.RaisePropertyChanged("SGHCGFE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SGQCGFE")]
        public System.Nullable<float> SGQCGFE {
            get {
                return this.ApplyAfterAmountField;
            }
            set {
                if ((this.ApplyAfterAmountField.Equals(value) != true)) {
                    this.ApplyAfterAmountField = value;
                    this.RaisePropertyChanged("SGQCGFE");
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_JMQYCGWGQYXXBGB_MX4Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_JMQYCGWGQYXXBGB_MX4Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SupplementCategoryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DisposalMethodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<float> DisposalBeforeAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<float> DisposalAfterAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DisposalDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UnitCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> UnitSequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdatedByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedAtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SummaryField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BCZGFLX")]
        public string BCZGFLX {
            get {
                return this.SupplementCategoryField;
            }
            set {
                if ((object.ReferenceEquals(this.SupplementCategoryField, value) != true)) {
                    this.SupplementCategoryField = value;
                    this.RaisePropertyChanged("BCZGFLX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZFS")]
        public string CZFS {
            get {
                return this.DisposalMethodField;
            }
            set {
                if ((object.ReferenceEquals(this.DisposalMethodField, value) != true)) {
                    this.DisposalMethodField = value;
                    this.RaisePropertyChanged("CZFS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZHCGFE")]
        public System.Nullable<float> CZHCGFE {
            get {
                return this.DisposalBeforeAmountField;
            }
            set {
                if ((this.DisposalBeforeAmountField.Equals(value) != true)) {
                    this.DisposalBeforeAmountField = value;
                    this.RaisePropertyChanged("CZHCGFE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZQCGFE")]
        public System.Nullable<float> CZQCGFE {
            get {
                return this.DisposalAfterAmountField;
            }
            set {
                if ((this.DisposalAfterAmountField.Equals(value) != true)) {
                    this.DisposalAfterAmountField = value;
                    this.RaisePropertyChanged("CZQCGFE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZRQ")]
        public System.Nullable<System.DateTime> CZRQ {
            get {
                return this.DisposalDateField;
            }
            set {
                if ((this.DisposalDateField.Equals(value) != true)) {
                    this.DisposalDateField = value;
                    this.RaisePropertyChanged("CZRQ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.UnitCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.UnitCodeField, value) != true)) {
                    this.UnitCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.UnitSequenceField;
            }
            set {
                if ((this.UnitSequenceField.Equals(value) != true)) {
                    this.UnitSequenceField = value;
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_JMQYCGWGQYXXBGB_BTEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_JMQYCGWGQYXXBGB_BTEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> ChangeRatioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RegionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RegionAlternateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UnitCodeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ApplicationSummaryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdatedByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedAtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TaxpayerNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EnterpriseNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParentTaxpayerNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FilingStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ForeignEnterpriseNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ForeignEnterpriseAltNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SummaryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MainBusinessTypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BGRCGBL")]
        public System.Nullable<double> BGRCGBL {
            get {
                return this.ChangeRatioField;
            }
            set {
                if ((this.ChangeRatioField.Equals(value) != true)) {
                    this.ChangeRatioField = value;
                    this.RaisePropertyChanged("BGRCGBL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CLD")]
        public string CLD {
            get {
                return this.RegionField;
            }
            set {
                if ((object.ReferenceEquals(this.RegionField, value) != true)) {
                    this.RegionField = value;
                    this.RaisePropertyChanged("CLD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CLD_WW")]
        public string CLD_WW {
            get {
                return this.RegionAlternateField;
            }
            set {
                if ((object.ReferenceEquals(this.RegionAlternateField, value) != true)) {
                    this.RegionAlternateField = value;
                    this.RaisePropertyChanged("CLD_WW");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.UnitCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.UnitCodeField, value) != true)) {
                    this.UnitCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="F_SQZB_ZJ")]
        public string F_SQZB_ZJ {
            get {
                return this.ApplicationSummaryField;
            }
            set {
                if ((object.ReferenceEquals(this.ApplicationSummaryField, value) != true)) {
                    this.ApplicationSummaryField = value;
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
                return this.UpdatedAtField;
            }
            set {
                if ((this.UpdatedAtField.Equals(value) != true)) {
                    this.UpdatedAtField = value;
                    this.RaisePropertyChanged("GXSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="NSRSBH")]
        public string NSRSBH {
            get {
                return this.TaxpayerNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.TaxpayerNumberField, value) != true)) {
                    this.TaxpayerNumberField = value;
                    this.RaisePropertyChanged("NSRSBH");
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SZGNSRSBH")]
        public string SZGNSRSBH {
            get {
                return this.ParentTaxpayerNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.ParentTaxpayerNumberField, value) != true)) {
                    this.ParentTaxpayerNumberField = value;
                    this.RaisePropertyChanged("SZGNSRSBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="TBZT")]
        public string TBZT {
            get {
                return this.FilingStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.FilingStatusField, value) != true)) {
                    this.FilingStatusField = value;
                    this.RaisePropertyChanged("TBZT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="WGQYMC")]
        public string WGQYMC {
            get {
                return this.ForeignEnterpriseNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ForeignEnterpriseNameField, value) != true)) {
                    this.ForeignEnterpriseNameField = value;
                    this.RaisePropertyChanged("WGQYMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="WGQYMC_WW")]
        public string WGQYMC_WW {
            get {
                return this.ForeignEnterpriseAltNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ForeignEnterpriseAltNameField, value) != true)) {
                    this.ForeignEnterpriseAltNameField = value;
                    this.RaisePropertyChanged("WGQYMC_WW");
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZYYWLX")]
        public string ZYYWLX {
            get {
                return this.MainBusinessTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.MainBusinessTypeField, value) != true)) {
                    this.MainBusinessTypeField = value;
                    this.RaisePropertyChanged("ZYYWLX");
                }
            }
        }
    }
}
