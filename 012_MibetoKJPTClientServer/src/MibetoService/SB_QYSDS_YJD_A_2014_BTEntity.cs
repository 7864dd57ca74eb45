/*
 * Holds one serializable header record: enterprise name and tax-id strings, a period given as
 * start and end dates, a report date and status, who last updated it and when, industry and flag
 * values, and two plain decimals. Every property uses the same guarded setter, which stores the
 * value and notifies through the inherited RaisePropertyChanged only on a real change. Strings
 * compare by reference and value types through Equals. Nothing here validates values or relations
 * between them, such as the start date falling before the end date, so such checks belong wherever
 * the record is filled.
 */
namespace Mibeto.KJPT.Client.Server.MibetoService
{
    /// <summary>
    /// Data contract for the prepayment form header. Unlike most fields in these records, CYRS and
    /// ZCZE are non-nullable decimals.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="SB_QYSDS_YJD_A_2014_BTEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class SB_QYSDS_YJD_A_2014_BTEntity : Mibeto.KJPT.Client.Server.MibetoService.BaseEntity {
        
        /// <summary>
        /// As a plain decimal, CYRSField starts at 0m and stays 0m when formatter deserialization
        /// finds it missing. A missing value and an explicit zero therefore look the same.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal CYRSField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RowCodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ApplicationMainNoteField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdatedByField;
        
        /// <summary>
        /// Because this field is nullable, an absent GXSJ stays null instead of becoming
        /// DateTime.MinValue, unlike the two plain decimal fields.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedAtField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IndustryTypeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InfoFlagField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> InfoNetworkEnterpriseTypeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EnterpriseNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EnterpriseTaxIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> PeriodEndDateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> PeriodStartDateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ReportDateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportStatusField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal TotalAssetsField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RegulatorNameField;
        
        /// <summary>
        /// DataMember has no Name here, so the wire element is the property name CYRS itself.
        /// Renaming this property changes the contract, which is not true of the properties given
        /// an explicit Name.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CYRS {
            get {
                return this.CYRSField;
            }
            set {
                // On a new instance, setting CYRS to 0m raises nothing because the field already
                // equals 0m. Setting 5m raises once. Setting 5.00m afterwards raises nothing and
                // leaves 5m, scale included, in place.
                if ((this.CYRSField.Equals(value) != true)) {
                    this.CYRSField = value;
                    this.RaisePropertyChanged("CYRS");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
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
        
        /// <summary>
        /// The serializer matches this name literally, underscores and case included, so F_SQZB_ZJ
        /// must stay character for character as written.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="F_SQZB_ZJ")]
        public string F_SQZB_ZJ {
            get {
                return this.ApplicationMainNoteField;
            }
            set {
                if ((object.ReferenceEquals(this.ApplicationMainNoteField, value) != true)) {
                    this.ApplicationMainNoteField = value;
                    this.RaisePropertyChanged("F_SQZB_ZJ");
                }
            }
        }
        
        /// <summary>
        /// GXR is only stored, never filled in automatically: setting other properties does not
        /// touch GXR or GXSJ, so the caller must write both.
        /// </summary>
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
                // DateTime equality compares ticks only. A value that differs from the stored one
                // only in Kind (Local versus Utc) is treated as unchanged, no notification is
                // raised, and the old Kind is kept.
                if ((this.UpdatedAtField.Equals(value) != true)) {
                    this.UpdatedAtField = value;
                    this.RaisePropertyChanged("GXSJ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="HYLX")]
        public string HYLX {
            get {
                return this.IndustryTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.IndustryTypeField, value) != true)) {
                    this.IndustryTypeField = value;
                    this.RaisePropertyChanged("HYLX");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ISXX")]
        public string ISXX {
            get {
                return this.InfoFlagField;
            }
            set {
                if ((object.ReferenceEquals(this.InfoFlagField, value) != true)) {
                    this.InfoFlagField = value;
                    this.RaisePropertyChanged("ISXX");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ISXXWLQY")]
        public System.Nullable<int> ISXXWLQY {
            get {
                return this.InfoNetworkEnterpriseTypeField;
            }
            set {
                // An int? treats null and 0 as different, so moving from null to 0 raises
                // ISXXWLQY. Moving from 0 to 0 does not.
                if ((this.InfoNetworkEnterpriseTypeField.Equals(value) != true)) {
                    this.InfoNetworkEnterpriseTypeField = value;
                    this.RaisePropertyChanged("ISXXWLQY");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="QYMC")]
        public string QYMC {
            get {
                return this.EnterpriseNameField;
            }
            set {
                // A different string object with the same text still counts as a change here. For
                // example, re-entering an identical name builds a new string, so the setter stores
                // it and raises QYMC again.
                if ((object.ReferenceEquals(this.EnterpriseNameField, value) != true)) {
                    this.EnterpriseNameField = value;
                    this.RaisePropertyChanged("QYMC");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="QYSH")]
        public string QYSH {
            get {
                return this.EnterpriseTaxIdField;
            }
            set {
                if ((object.ReferenceEquals(this.EnterpriseTaxIdField, value) != true)) {
                    this.EnterpriseTaxIdField = value;
                    this.RaisePropertyChanged("QYSH");
                }
            }
        }
        
        /// <summary>
        /// The same ticks-only comparison as for GXSJ applies to SSJSRQ, SSKSRQ and TBRQ. The three
        /// are set independently, and none is adjusted when another changes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SSJSRQ")]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SSKSRQ")]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="TBRQ")]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="TBZT")]
        public string TBZT {
            get {
                return this.ReportStatusField;
            }
            set {
                // TBZT is free text at this level. No set of allowed status values is enforced, so
                // any string, including null, is accepted.
                if ((object.ReferenceEquals(this.ReportStatusField, value) != true)) {
                    this.ReportStatusField = value;
                    this.RaisePropertyChanged("TBZT");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZCZE")]
        public decimal ZCZE {
            get {
                return this.TotalAssetsField;
            }
            set {
                // ZCZE behaves like CYRS: it defaults to 0m and cannot be cleared to null, so 0m
                // is the only way to represent no value.
                if ((this.TotalAssetsField.Equals(value) != true)) {
                    this.TotalAssetsField = value;
                    this.RaisePropertyChanged("ZCZE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZJGMC")]
        public string ZJGMC {
            get {
                return this.RegulatorNameField;
            }
            set {
                if ((object.ReferenceEquals(this.RegulatorNameField, value) != true)) {
                    this.RegulatorNameField = value;
                    this.RaisePropertyChanged("ZJGMC");
                }
            }
        }
    }
}
