namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;
    using System;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SDSNBA108020Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_SDSNBA108020Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CurrentYearAccruedAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CurrentYearPaidAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CurrentYearCumulativeAccruedAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CurrentYearCumulativePaidAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LocationCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> LocationSequenceNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CountryOrRegionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdatedByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedAtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NoteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CumulativeCurrentYearAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CumulativeTargetAccruedAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CumulativeSecondPeriodAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CumulativeThirdPeriodAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CumulativeFourthPeriodAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CumulativeFirstPeriodAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CumulativeSubtotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PersonNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PriorYearCumulativeTargetAccruedAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PriorYearSecondPeriodAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PriorYearThirdPeriodAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PriorYearFourthPeriodAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PriorYearFifthPeriodAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PriorYearFirstPeriodAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PriorYearSubtotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdentityDocumentField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BNFSDFSJKSE")]
        public System.Nullable<decimal> BNFSDFSJKSE {
            get {
                return this.CurrentYearAccruedAmountField;
            }
            set {
                if ((this.CurrentYearAccruedAmountField.Equals(value) != true)) {
                    this.CurrentYearAccruedAmountField = value;
                    this.RaisePropertyChanged("BNFSDFSJKSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BNFSDSJKSE")]
        public System.Nullable<decimal> BNFSDSJKSE {
            get {
                return this.CurrentYearPaidAmountField;
            }
            set {
                if ((this.CurrentYearPaidAmountField.Equals(value) != true)) {
                    this.CurrentYearPaidAmountField = value;
                    this.RaisePropertyChanged("BNFSDSJKSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BNMBDYQNDFSJKSE")]
        public System.Nullable<decimal> BNMBDYQNDFSJKSE {
            get {
                return this.CurrentYearCumulativeAccruedAmountField;
            }
            set {
                if ((this.CurrentYearCumulativeAccruedAmountField.Equals(value) != true)) {
                    this.CurrentYearCumulativeAccruedAmountField = value;
                    this.RaisePropertyChanged("BNMBDYQNDFSJKSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BNMBDYQNDSJKSE")]
        public System.Nullable<decimal> BNMBDYQNDSJKSE {
            get {
                return this.CurrentYearCumulativePaidAmountField;
            }
            set {
                if ((this.CurrentYearCumulativePaidAmountField.Equals(value) != true)) {
                    this.CurrentYearCumulativePaidAmountField = value;
                    this.RaisePropertyChanged("BNMBDYQNDSJKSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.LocationCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.LocationCodeField, value) != true)) {
                    this.LocationCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.LocationSequenceNumberField;
            }
            set {
                if ((this.LocationSequenceNumberField.Equals(value) != true)) {
                    this.LocationSequenceNumberField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GJDQ")]
        public string GJDQ {
            get {
                return this.CountryOrRegionField;
            }
            set {
                if ((object.ReferenceEquals(this.CountryOrRegionField, value) != true)) {
                    this.CountryOrRegionField = value;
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
                return this.NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.NoteField, value) != true)) {
                    this.NoteField = value;
                    this.RaisePropertyChanged("HC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JZYHNDBN")]
        public System.Nullable<decimal> JZYHNDBN {
            get {
                return this.CumulativeCurrentYearAmountField;
            }
            set {
                if ((this.CumulativeCurrentYearAmountField.Equals(value) != true)) {
                    this.CumulativeCurrentYearAmountField = value;
                    this.RaisePropertyChanged("JZYHNDBN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JZYHNDMBDFSJKSE")]
        public System.Nullable<decimal> JZYHNDMBDFSJKSE {
            get {
                return this.CumulativeTargetAccruedAmountField;
            }
            set {
                if ((this.CumulativeTargetAccruedAmountField.Equals(value) != true)) {
                    this.CumulativeTargetAccruedAmountField = value;
                    this.RaisePropertyChanged("JZYHNDMBDFSJKSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JZYHNDQERN")]
        public System.Nullable<decimal> JZYHNDQERN {
            get {
                return this.CumulativeSecondPeriodAmountField;
            }
            set {
                if ((this.CumulativeSecondPeriodAmountField.Equals(value) != true)) {
                    this.CumulativeSecondPeriodAmountField = value;
                    this.RaisePropertyChanged("JZYHNDQERN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JZYHNDQSANN")]
        public System.Nullable<decimal> JZYHNDQSANN {
            get {
                return this.CumulativeThirdPeriodAmountField;
            }
            set {
                if ((this.CumulativeThirdPeriodAmountField.Equals(value) != true)) {
                    this.CumulativeThirdPeriodAmountField = value;
                    this.RaisePropertyChanged("JZYHNDQSANN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JZYHNDQSIN")]
        public System.Nullable<decimal> JZYHNDQSIN {
            get {
                return this.CumulativeFourthPeriodAmountField;
            }
            set {
                if ((this.CumulativeFourthPeriodAmountField.Equals(value) != true)) {
                    this.CumulativeFourthPeriodAmountField = value;
                    this.RaisePropertyChanged("JZYHNDQSIN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JZYHNDQYIN")]
        public System.Nullable<decimal> JZYHNDQYIN {
            get {
                return this.CumulativeFirstPeriodAmountField;
            }
            set {
                if ((this.CumulativeFirstPeriodAmountField.Equals(value) != true)) {
                    this.CumulativeFirstPeriodAmountField = value;
                    this.RaisePropertyChanged("JZYHNDQYIN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JZYHNDXJ")]
        public System.Nullable<decimal> JZYHNDXJ {
            get {
                return this.CumulativeSubtotalField;
            }
            set {
                if ((this.CumulativeSubtotalField.Equals(value) != true)) {
                    this.CumulativeSubtotalField = value;
                    this.RaisePropertyChanged("JZYHNDXJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="XM")]
        public string XM {
            get {
                return this.PersonNameField;
            }
            set {
                if ((object.ReferenceEquals(this.PersonNameField, value) != true)) {
                    this.PersonNameField = value;
                    this.RaisePropertyChanged("XM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="YQNDJZSWMBDFSJKSE")]
        public System.Nullable<decimal> YQNDJZSWMBDFSJKSE {
            get {
                return this.PriorYearCumulativeTargetAccruedAmountField;
            }
            set {
                if ((this.PriorYearCumulativeTargetAccruedAmountField.Equals(value) != true)) {
                    this.PriorYearCumulativeTargetAccruedAmountField = value;
                    this.RaisePropertyChanged("YQNDJZSWMBDFSJKSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="YQNDQERN")]
        public System.Nullable<decimal> YQNDQERN {
            get {
                return this.PriorYearSecondPeriodAmountField;
            }
            set {
                if ((this.PriorYearSecondPeriodAmountField.Equals(value) != true)) {
                    this.PriorYearSecondPeriodAmountField = value;
                    this.RaisePropertyChanged("YQNDQERN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="YQNDQSANN")]
        public System.Nullable<decimal> YQNDQSANN {
            get {
                return this.PriorYearThirdPeriodAmountField;
            }
            set {
                if ((this.PriorYearThirdPeriodAmountField.Equals(value) != true)) {
                    this.PriorYearThirdPeriodAmountField = value;
                    this.RaisePropertyChanged("YQNDQSANN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="YQNDQSIN")]
        public System.Nullable<decimal> YQNDQSIN {
            get {
                return this.PriorYearFourthPeriodAmountField;
            }
            set {
                if ((this.PriorYearFourthPeriodAmountField.Equals(value) != true)) {
                    this.PriorYearFourthPeriodAmountField = value;
                    this.RaisePropertyChanged("YQNDQSIN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="YQNDQWUN")]
        public System.Nullable<decimal> YQNDQWUN {
            get {
                return this.PriorYearFifthPeriodAmountField;
            }
            set {
                if ((this.PriorYearFifthPeriodAmountField.Equals(value) != true)) {
                    this.PriorYearFifthPeriodAmountField = value;
                    this.RaisePropertyChanged("YQNDQWUN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="YQNDQYIN")]
        public System.Nullable<decimal> YQNDQYIN {
            get {
                return this.PriorYearFirstPeriodAmountField;
            }
            set {
                if ((this.PriorYearFirstPeriodAmountField.Equals(value) != true)) {
                    this.PriorYearFirstPeriodAmountField = value;
                    this.RaisePropertyChanged("YQNDQYIN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="YQNDXJ")]
        public System.Nullable<decimal> YQNDXJ {
            get {
                return this.PriorYearSubtotalField;
            }
            set {
                if ((this.PriorYearSubtotalField.Equals(value) != true)) {
                    this.PriorYearSubtotalField = value;
                    this.RaisePropertyChanged("YQNDXJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.IdentityDocumentField;
            }
            set {
                if ((object.ReferenceEquals(this.IdentityDocumentField, value) != true)) {
                    this.IdentityDocumentField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SDSNBA108030Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_SDSNBA108030Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CurrentYearDeferredPeriod2AmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CurrentYearDeferredPeriod3AmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CurrentYearDeferredPeriod4AmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CurrentYearDeferredPeriod5AmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CurrentYearDeferredPeriod1AmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CurrentYearDeferredSubtotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LocationCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> LocationSequenceNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CountryOrRegionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdatedByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedAtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NoteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CumulativeCurrentYearDeferredAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CumulativeDeferredPeriod2AmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CumulativeDeferredPeriod3AmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CumulativeDeferredPeriod4AmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CumulativeDeferredPeriod1AmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CumulativeDeferredSubtotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PriorYearDeferredPeriod2AmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PriorYearDeferredPeriod3AmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PriorYearDeferredPeriod4AmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PriorYearDeferredPeriod5AmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PriorYearDeferredPeriod1AmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PriorYearDeferredSubtotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PersonNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdentityDocumentField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BNSJDMYQNDWDMDYQJWYJSDSEQERN")]
        public System.Nullable<decimal> BNSJDMYQNDWDMDYQJWYJSDSEQERN {
            get {
                return this.CurrentYearDeferredPeriod2AmountField;
            }
            set {
                if ((this.CurrentYearDeferredPeriod2AmountField.Equals(value) != true)) {
                    this.CurrentYearDeferredPeriod2AmountField = value;
                    this.RaisePropertyChanged("BNSJDMYQNDWDMDYQJWYJSDSEQERN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BNSJDMYQNDWDMDYQJWYJSDSEQSANN")]
        public System.Nullable<decimal> BNSJDMYQNDWDMDYQJWYJSDSEQSANN {
            get {
                return this.CurrentYearDeferredPeriod3AmountField;
            }
            set {
                if ((this.CurrentYearDeferredPeriod3AmountField.Equals(value) != true)) {
                    this.CurrentYearDeferredPeriod3AmountField = value;
                    this.RaisePropertyChanged("BNSJDMYQNDWDMDYQJWYJSDSEQSANN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BNSJDMYQNDWDMDYQJWYJSDSEQSIN")]
        public System.Nullable<decimal> BNSJDMYQNDWDMDYQJWYJSDSEQSIN {
            get {
                return this.CurrentYearDeferredPeriod4AmountField;
            }
            set {
                if ((this.CurrentYearDeferredPeriod4AmountField.Equals(value) != true)) {
                    this.CurrentYearDeferredPeriod4AmountField = value;
                    this.RaisePropertyChanged("BNSJDMYQNDWDMDYQJWYJSDSEQSIN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BNSJDMYQNDWDMDYQJWYJSDSEQWUN")]
        public System.Nullable<decimal> BNSJDMYQNDWDMDYQJWYJSDSEQWUN {
            get {
                return this.CurrentYearDeferredPeriod5AmountField;
            }
            set {
                if ((this.CurrentYearDeferredPeriod5AmountField.Equals(value) != true)) {
                    this.CurrentYearDeferredPeriod5AmountField = value;
                    this.RaisePropertyChanged("BNSJDMYQNDWDMDYQJWYJSDSEQWUN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BNSJDMYQNDWDMDYQJWYJSDSEQYIN")]
        public System.Nullable<decimal> BNSJDMYQNDWDMDYQJWYJSDSEQYIN {
            get {
                return this.CurrentYearDeferredPeriod1AmountField;
            }
            set {
                if ((this.CurrentYearDeferredPeriod1AmountField.Equals(value) != true)) {
                    this.CurrentYearDeferredPeriod1AmountField = value;
                    this.RaisePropertyChanged("BNSJDMYQNDWDMDYQJWYJSDSEQYIN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BNSJDMYQNDWDMDYQJWYJSDSEXJ")]
        public System.Nullable<decimal> BNSJDMYQNDWDMDYQJWYJSDSEXJ {
            get {
                return this.CurrentYearDeferredSubtotalField;
            }
            set {
                if ((this.CurrentYearDeferredSubtotalField.Equals(value) != true)) {
                    this.CurrentYearDeferredSubtotalField = value;
                    this.RaisePropertyChanged("BNSJDMYQNDWDMDYQJWYJSDSEXJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.LocationCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.LocationCodeField, value) != true)) {
                    this.LocationCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.LocationSequenceNumberField;
            }
            set {
                if ((this.LocationSequenceNumberField.Equals(value) != true)) {
                    this.LocationSequenceNumberField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GJDQ")]
        public string GJDQ {
            get {
                return this.CountryOrRegionField;
            }
            set {
                if ((object.ReferenceEquals(this.CountryOrRegionField, value) != true)) {
                    this.CountryOrRegionField = value;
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
                return this.NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.NoteField, value) != true)) {
                    this.NoteField = value;
                    this.RaisePropertyChanged("HC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JZYHNDDMDJWSDYJSDSEBN")]
        public System.Nullable<decimal> JZYHNDDMDJWSDYJSDSEBN {
            get {
                return this.CumulativeCurrentYearDeferredAmountField;
            }
            set {
                if ((this.CumulativeCurrentYearDeferredAmountField.Equals(value) != true)) {
                    this.CumulativeCurrentYearDeferredAmountField = value;
                    this.RaisePropertyChanged("JZYHNDDMDJWSDYJSDSEBN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JZYHNDDMDJWSDYJSDSEQERN")]
        public System.Nullable<decimal> JZYHNDDMDJWSDYJSDSEQERN {
            get {
                return this.CumulativeDeferredPeriod2AmountField;
            }
            set {
                if ((this.CumulativeDeferredPeriod2AmountField.Equals(value) != true)) {
                    this.CumulativeDeferredPeriod2AmountField = value;
                    this.RaisePropertyChanged("JZYHNDDMDJWSDYJSDSEQERN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JZYHNDDMDJWSDYJSDSEQSANN")]
        public System.Nullable<decimal> JZYHNDDMDJWSDYJSDSEQSANN {
            get {
                return this.CumulativeDeferredPeriod3AmountField;
            }
            set {
                if ((this.CumulativeDeferredPeriod3AmountField.Equals(value) != true)) {
                    this.CumulativeDeferredPeriod3AmountField = value;
                    this.RaisePropertyChanged("JZYHNDDMDJWSDYJSDSEQSANN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JZYHNDDMDJWSDYJSDSEQSIN")]
        public System.Nullable<decimal> JZYHNDDMDJWSDYJSDSEQSIN {
            get {
                return this.CumulativeDeferredPeriod4AmountField;
            }
            set {
                if ((this.CumulativeDeferredPeriod4AmountField.Equals(value) != true)) {
                    this.CumulativeDeferredPeriod4AmountField = value;
                    this.RaisePropertyChanged("JZYHNDDMDJWSDYJSDSEQSIN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JZYHNDDMDJWSDYJSDSEQYIN")]
        public System.Nullable<decimal> JZYHNDDMDJWSDYJSDSEQYIN {
            get {
                return this.CumulativeDeferredPeriod1AmountField;
            }
            set {
                if ((this.CumulativeDeferredPeriod1AmountField.Equals(value) != true)) {
                    this.CumulativeDeferredPeriod1AmountField = value;
                    this.RaisePropertyChanged("JZYHNDDMDJWSDYJSDSEQYIN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JZYHNDDMDJWSDYJSDSEXJ")]
        public System.Nullable<decimal> JZYHNDDMDJWSDYJSDSEXJ {
            get {
                return this.CumulativeDeferredSubtotalField;
            }
            set {
                if ((this.CumulativeDeferredSubtotalField.Equals(value) != true)) {
                    this.CumulativeDeferredSubtotalField = value;
                    this.RaisePropertyChanged("JZYHNDDMDJWSDYJSDSEXJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QWNJWSDYJSDSWDMSEQERN")]
        public System.Nullable<decimal> QWNJWSDYJSDSWDMSEQERN {
            get {
                return this.PriorYearDeferredPeriod2AmountField;
            }
            set {
                if ((this.PriorYearDeferredPeriod2AmountField.Equals(value) != true)) {
                    this.PriorYearDeferredPeriod2AmountField = value;
                    this.RaisePropertyChanged("QWNJWSDYJSDSWDMSEQERN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QWNJWSDYJSDSWDMSEQSANN")]
        public System.Nullable<decimal> QWNJWSDYJSDSWDMSEQSANN {
            get {
                return this.PriorYearDeferredPeriod3AmountField;
            }
            set {
                if ((this.PriorYearDeferredPeriod3AmountField.Equals(value) != true)) {
                    this.PriorYearDeferredPeriod3AmountField = value;
                    this.RaisePropertyChanged("QWNJWSDYJSDSWDMSEQSANN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QWNJWSDYJSDSWDMSEQSIN")]
        public System.Nullable<decimal> QWNJWSDYJSDSWDMSEQSIN {
            get {
                return this.PriorYearDeferredPeriod4AmountField;
            }
            set {
                if ((this.PriorYearDeferredPeriod4AmountField.Equals(value) != true)) {
                    this.PriorYearDeferredPeriod4AmountField = value;
                    this.RaisePropertyChanged("QWNJWSDYJSDSWDMSEQSIN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QWNJWSDYJSDSWDMSEQWUN")]
        public System.Nullable<decimal> QWNJWSDYJSDSWDMSEQWUN {
            get {
                return this.PriorYearDeferredPeriod5AmountField;
            }
            set {
                if ((this.PriorYearDeferredPeriod5AmountField.Equals(value) != true)) {
                    this.PriorYearDeferredPeriod5AmountField = value;
                    this.RaisePropertyChanged("QWNJWSDYJSDSWDMSEQWUN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QWNJWSDYJSDSWDMSEQYIN")]
        public System.Nullable<decimal> QWNJWSDYJSDSWDMSEQYIN {
            get {
                return this.PriorYearDeferredPeriod1AmountField;
            }
            set {
                if ((this.PriorYearDeferredPeriod1AmountField.Equals(value) != true)) {
                    this.PriorYearDeferredPeriod1AmountField = value;
                    this.RaisePropertyChanged("QWNJWSDYJSDSWDMSEQYIN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QWNJWSDYJSDSWDMSEXJ")]
        public System.Nullable<decimal> QWNJWSDYJSDSWDMSEXJ {
            get {
                return this.PriorYearDeferredSubtotalField;
            }
            set {
                if ((this.PriorYearDeferredSubtotalField.Equals(value) != true)) {
                    this.PriorYearDeferredSubtotalField = value;
                    this.RaisePropertyChanged("QWNJWSDYJSDSWDMSEXJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="XM")]
        public string XM {
            get {
                return this.PersonNameField;
            }
            set {
                if ((object.ReferenceEquals(this.PersonNameField, value) != true)) {
                    this.PersonNameField = value;
                    this.RaisePropertyChanged("XM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.IdentityDocumentField;
            }
            set {
                if ((object.ReferenceEquals(this.IdentityDocumentField, value) != true)) {
                    this.IdentityDocumentField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
}
