namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SaveHGWSPZDKQDReportEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SaveHGWSPZDKQDReportEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_YBNSR_ZZSHGWSPZDKQDEntity[] DeductionDetailsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SBJLBEntity FilingRecordField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SBZBEntity sb_sbzbEntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_YBNSR_ZZSHGWSPZDKQD_BTEntity DeductionBaseField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="listSB_YBNSR_ZZSHGWSPZDKQD")]
        public SB_YBNSR_ZZSHGWSPZDKQDEntity[] listSB_YBNSR_ZZSHGWSPZDKQD {
            get {
                return this.DeductionDetailsField;
            }
            set {
                if ((object.ReferenceEquals(this.DeductionDetailsField, value) != true)) {
                    this.DeductionDetailsField = value;
                    this.RaisePropertyChanged("listSB_YBNSR_ZZSHGWSPZDKQD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="sb_sbjlb")]
        public SB_SBJLBEntity sb_sbjlb {
            get {
                return this.FilingRecordField;
            }
            set {
                if ((object.ReferenceEquals(this.FilingRecordField, value) != true)) {
                    this.FilingRecordField = value;
                    this.RaisePropertyChanged("sb_sbjlb");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SBZBEntity sb_sbzbEntity {
            get {
                return this.sb_sbzbEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.sb_sbzbEntityField, value) != true)) {
                    this.sb_sbzbEntityField = value;
                    this.RaisePropertyChanged("sb_sbzbEntity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="sb_ybnsr_zzshgwspzdkqd_bt")]
        public SB_YBNSR_ZZSHGWSPZDKQD_BTEntity sb_ybnsr_zzshgwspzdkqd_bt {
            get {
                return this.DeductionBaseField;
            }
            set {
                if ((object.ReferenceEquals(this.DeductionBaseField, value) != true)) {
                    this.DeductionBaseField = value;
                    this.RaisePropertyChanged("sb_ybnsr_zzshgwspzdkqd_bt");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_YBNSR_ZZSHGWSPZDKQD_BTEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_YBNSR_ZZSHGWSPZDKQD_BTEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OperationNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdatedByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyTaxIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> PeriodEndDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> PeriodStartDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ReportDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarkField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.OperationNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.OperationNumberField, value) != true)) {
                    this.OperationNumberField = value;
                    this.RaisePropertyChanged("CZWDBH");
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QYMC")]
        public string QYMC {
            get {
                return this.CompanyNameField;
            }
            set {
                if ((object.ReferenceEquals(this.CompanyNameField, value) != true)) {
                    this.CompanyNameField = value;
                    this.RaisePropertyChanged("QYMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QYSH")]
        public string QYSH {
            get {
                return this.CompanyTaxIdField;
            }
            set {
                if ((object.ReferenceEquals(this.CompanyTaxIdField, value) != true)) {
                    this.CompanyTaxIdField = value;
                    this.RaisePropertyChanged("QYSH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SSJSRQ")]
        public System.Nullable<System.DateTime> SSJSRQ {
            get {
                return this.PeriodEndDateField;
            }
            set {
                if ((this.PeriodEndDateField.Equals(value) != true)) {
                    this.PeriodEndDateField = value;
                    this.RaisePropertyChanged("SSJSRQ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SSKSRQ")]
        public System.Nullable<System.DateTime> SSKSRQ {
            get {
                return this.PeriodStartDateField;
            }
            set {
                if ((this.PeriodStartDateField.Equals(value) != true)) {
                    this.PeriodStartDateField = value;
                    this.RaisePropertyChanged("SSKSRQ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="TBRQ")]
        public System.Nullable<System.DateTime> TBRQ {
            get {
                return this.ReportDateField;
            }
            set {
                if ((this.ReportDateField.Equals(value) != true)) {
                    this.ReportDateField = value;
                    this.RaisePropertyChanged("TBRQ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="TBZT")]
        public string TBZT {
            get {
                return this.ReportStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportStatusField, value) != true)) {
                    this.ReportStatusField = value;
                    this.RaisePropertyChanged("TBZT");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SBZFCGHZEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_SBZFCGHZEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ProcessedTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SummaryNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> SummaryCreatedDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReductionCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TaxpayerNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TaxpayerIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FilingNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdCardNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TaxPeriodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TaxOfficeNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> SubmitTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NoteField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CLSJ")]
        public System.Nullable<System.DateTime> CLSJ {
            get {
                return this.ProcessedTimeField;
            }
            set {
                if ((this.ProcessedTimeField.Equals(value) != true)) {
                    this.ProcessedTimeField = value;
                    this.RaisePropertyChanged("CLSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="HZBH")]
        public string HZBH {
            get {
                return this.SummaryNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.SummaryNumberField, value) != true)) {
                    this.SummaryNumberField = value;
                    this.RaisePropertyChanged("HZBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="HZSCRQ")]
        public System.Nullable<System.DateTime> HZSCRQ {
            get {
                return this.SummaryCreatedDateField;
            }
            set {
                if ((this.SummaryCreatedDateField.Equals(value) != true)) {
                    this.SummaryCreatedDateField = value;
                    this.RaisePropertyChanged("HZSCRQ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JMM")]
        public string JMM {
            get {
                return this.ReductionCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ReductionCodeField, value) != true)) {
                    this.ReductionCodeField = value;
                    this.RaisePropertyChanged("JMM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="NSRMC")]
        public string NSRMC {
            get {
                return this.TaxpayerNameField;
            }
            set {
                if ((object.ReferenceEquals(this.TaxpayerNameField, value) != true)) {
                    this.TaxpayerNameField = value;
                    this.RaisePropertyChanged("NSRMC");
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QYSBBH")]
        public string QYSBBH {
            get {
                return this.FilingNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.FilingNumberField, value) != true)) {
                    this.FilingNumberField = value;
                    this.RaisePropertyChanged("QYSBBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SFZ")]
        public string SFZ {
            get {
                return this.IdCardNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.IdCardNumberField, value) != true)) {
                    this.IdCardNumberField = value;
                    this.RaisePropertyChanged("SFZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SSQ")]
        public string SSQ {
            get {
                return this.TaxPeriodField;
            }
            set {
                if ((object.ReferenceEquals(this.TaxPeriodField, value) != true)) {
                    this.TaxPeriodField = value;
                    this.RaisePropertyChanged("SSQ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SWJMC")]
        public string SWJMC {
            get {
                return this.TaxOfficeNameField;
            }
            set {
                if ((object.ReferenceEquals(this.TaxOfficeNameField, value) != true)) {
                    this.TaxOfficeNameField = value;
                    this.RaisePropertyChanged("SWJMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="TJSJ")]
        public System.Nullable<System.DateTime> TJSJ {
            get {
                return this.SubmitTimeField;
            }
            set {
                if ((this.SubmitTimeField.Equals(value) != true)) {
                    this.SubmitTimeField = value;
                    this.RaisePropertyChanged("TJSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ_SLCGHZ")]
        public string ZJ_SLCGHZ {
            get {
                return this.NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.NoteField, value) != true)) {
                    this.NoteField = value;
                    this.RaisePropertyChanged("ZJ_SLCGHZ");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SBCLCGHZEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_SBCLCGHZEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ProcessedTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SummaryNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> SummaryCreatedDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReductionCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TaxpayerNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TaxpayerIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FilingNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdCardNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TaxPeriodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TaxOfficeNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> SubmitTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NoteField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CLSJ")]
        public System.Nullable<System.DateTime> CLSJ {
            get {
                return this.ProcessedTimeField;
            }
            set {
                if ((this.ProcessedTimeField.Equals(value) != true)) {
                    this.ProcessedTimeField = value;
                    this.RaisePropertyChanged("CLSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="HZBH")]
        public string HZBH {
            get {
                return this.SummaryNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.SummaryNumberField, value) != true)) {
                    this.SummaryNumberField = value;
                    this.RaisePropertyChanged("HZBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="HZSCRQ")]
        public System.Nullable<System.DateTime> HZSCRQ {
            get {
                return this.SummaryCreatedDateField;
            }
            set {
                if ((this.SummaryCreatedDateField.Equals(value) != true)) {
                    this.SummaryCreatedDateField = value;
                    this.RaisePropertyChanged("HZSCRQ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JMM")]
        public string JMM {
            get {
                return this.ReductionCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ReductionCodeField, value) != true)) {
                    this.ReductionCodeField = value;
                    this.RaisePropertyChanged("JMM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="NSRMC")]
        public string NSRMC {
            get {
                return this.TaxpayerNameField;
            }
            set {
                if ((object.ReferenceEquals(this.TaxpayerNameField, value) != true)) {
                    this.TaxpayerNameField = value;
                    this.RaisePropertyChanged("NSRMC");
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QYSBBH")]
        public string QYSBBH {
            get {
                return this.FilingNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.FilingNumberField, value) != true)) {
                    this.FilingNumberField = value;
                    this.RaisePropertyChanged("QYSBBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SFZ")]
        public string SFZ {
            get {
                return this.IdCardNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.IdCardNumberField, value) != true)) {
                    this.IdCardNumberField = value;
                    this.RaisePropertyChanged("SFZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SSQ")]
        public string SSQ {
            get {
                return this.TaxPeriodField;
            }
            set {
                if ((object.ReferenceEquals(this.TaxPeriodField, value) != true)) {
                    this.TaxPeriodField = value;
                    this.RaisePropertyChanged("SSQ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SWJMC")]
        public string SWJMC {
            get {
                return this.TaxOfficeNameField;
            }
            set {
                if ((object.ReferenceEquals(this.TaxOfficeNameField, value) != true)) {
                    this.TaxOfficeNameField = value;
                    this.RaisePropertyChanged("SWJMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="TJSJ")]
        public System.Nullable<System.DateTime> TJSJ {
            get {
                return this.SubmitTimeField;
            }
            set {
                if ((this.SubmitTimeField.Equals(value) != true)) {
                    this.SubmitTimeField = value;
                    this.RaisePropertyChanged("TJSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ_SLCGHZ")]
        public string ZJ_SLCGHZ {
            get {
                return this.NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.NoteField, value) != true)) {
                    this.NoteField = value;
                    this.RaisePropertyChanged("ZJ_SLCGHZ");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SLCGHZEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_SLCGHZEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SummaryNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> SummaryCreatedDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReductionCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TaxpayerNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TaxpayerIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FilingNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> AcceptedTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TaxOfficeNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SubmitTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> SubmitTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NoteField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="HZBH")]
        public string HZBH {
            get {
                return this.SummaryNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.SummaryNumberField, value) != true)) {
                    this.SummaryNumberField = value;
                    this.RaisePropertyChanged("HZBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="HZSCRQ")]
        public System.Nullable<System.DateTime> HZSCRQ {
            get {
                return this.SummaryCreatedDateField;
            }
            set {
                if ((this.SummaryCreatedDateField.Equals(value) != true)) {
                    this.SummaryCreatedDateField = value;
                    this.RaisePropertyChanged("HZSCRQ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JMM")]
        public string JMM {
            get {
                return this.ReductionCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ReductionCodeField, value) != true)) {
                    this.ReductionCodeField = value;
                    this.RaisePropertyChanged("JMM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="NSRMC")]
        public string NSRMC {
            get {
                return this.TaxpayerNameField;
            }
            set {
                if ((object.ReferenceEquals(this.TaxpayerNameField, value) != true)) {
                    this.TaxpayerNameField = value;
                    this.RaisePropertyChanged("NSRMC");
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QYSBBH")]
        public string QYSBBH {
            get {
                return this.FilingNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.FilingNumberField, value) != true)) {
                    this.FilingNumberField = value;
                    this.RaisePropertyChanged("QYSBBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SLSJ")]
        public System.Nullable<System.DateTime> SLSJ {
            get {
                return this.AcceptedTimeField;
            }
            set {
                if ((this.AcceptedTimeField.Equals(value) != true)) {
                    this.AcceptedTimeField = value;
                    this.RaisePropertyChanged("SLSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SWJMC")]
        public string SWJMC {
            get {
                return this.TaxOfficeNameField;
            }
            set {
                if ((object.ReferenceEquals(this.TaxOfficeNameField, value) != true)) {
                    this.TaxOfficeNameField = value;
                    this.RaisePropertyChanged("SWJMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="TJLB")]
        public string TJLB {
            get {
                return this.SubmitTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.SubmitTypeField, value) != true)) {
                    this.SubmitTypeField = value;
                    this.RaisePropertyChanged("TJLB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="TJSJ")]
        public System.Nullable<System.DateTime> TJSJ {
            get {
                return this.SubmitTimeField;
            }
            set {
                if ((this.SubmitTimeField.Equals(value) != true)) {
                    this.SubmitTimeField = value;
                    this.RaisePropertyChanged("TJSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ_SLCGHZ")]
        public string ZJ_SLCGHZ {
            get {
                return this.NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.NoteField, value) != true)) {
                    this.NoteField = value;
                    this.RaisePropertyChanged("ZJ_SLCGHZ");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_GDZCJSZJYJQKTJB_BTEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_GDZCJSZJYJQKTJB_BTEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OperationNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdatedByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyTaxIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> PeriodEndDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> PeriodStartDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ReportDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarkField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.OperationNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.OperationNumberField, value) != true)) {
                    this.OperationNumberField = value;
                    this.RaisePropertyChanged("CZWDBH");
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QYMC")]
        public string QYMC {
            get {
                return this.CompanyNameField;
            }
            set {
                if ((object.ReferenceEquals(this.CompanyNameField, value) != true)) {
                    this.CompanyNameField = value;
                    this.RaisePropertyChanged("QYMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QYSH")]
        public string QYSH {
            get {
                return this.CompanyTaxIdField;
            }
            set {
                if ((object.ReferenceEquals(this.CompanyTaxIdField, value) != true)) {
                    this.CompanyTaxIdField = value;
                    this.RaisePropertyChanged("QYSH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SSJSRQ")]
        public System.Nullable<System.DateTime> SSJSRQ {
            get {
                return this.PeriodEndDateField;
            }
            set {
                if ((this.PeriodEndDateField.Equals(value) != true)) {
                    this.PeriodEndDateField = value;
                    this.RaisePropertyChanged("SSJSRQ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SSKSRQ")]
        public System.Nullable<System.DateTime> SSKSRQ {
            get {
                return this.PeriodStartDateField;
            }
            set {
                if ((this.PeriodStartDateField.Equals(value) != true)) {
                    this.PeriodStartDateField = value;
                    this.RaisePropertyChanged("SSKSRQ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="TBRQ")]
        public System.Nullable<System.DateTime> TBRQ {
            get {
                return this.ReportDateField;
            }
            set {
                if ((this.ReportDateField.Equals(value) != true)) {
                    this.ReportDateField = value;
                    this.RaisePropertyChanged("TBRQ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="TBZT")]
        public string TBZT {
            get {
                return this.ReportStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportStatusField, value) != true)) {
                    this.ReportStatusField = value;
                    this.RaisePropertyChanged("TBZT");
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
