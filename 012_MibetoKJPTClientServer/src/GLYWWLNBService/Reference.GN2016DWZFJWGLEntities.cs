/*
 * Defines three data-contract classes that carry flat records between this client and a service.
 * Each member is a string or a nullable number or date under an explicit wire name. Every property
 * returns its private backing field. Its setter stores a new value and then calls the inherited
 * RaisePropertyChanged with the property's own name, but only when the value differs from the
 * stored one. The classes share no state, and no member reads, derives, validates or converts
 * another, so members can be set in any order. All three declare the same nine members BBXMBM,
 * BBXMMC, BZ, CZWDBH, CZWDXH, GXR, GXSJ, ZJ and SXH.
 */
namespace Mibeto.KJPT.Client.Server.GLYWWLNBService {
    using System.Runtime.Serialization;
    using System;
    
    /// <summary>
    /// The serializer matches incoming data to this type by the contract name given here, which
    /// equals the class name, and by the contract namespace, not by the C# class name. Because
    /// DataContractAttribute is present, the DataContractSerializer uses only the DataMember
    /// properties and ignores SerializableAttribute, which matters only to serializers that work on
    /// fields. DebuggerStepThrough makes step-into skip these accessors.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_GN2016_CYFXXEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_GN2016_CYFXXEntity : BaseEntity {
        
        /// <summary>
        /// Backs SXH, the only int? here. All fields start at null because nothing sets them at
        /// construction. OptionalField applies to the field-based path enabled by
        /// SerializableAttribute: a stream lacking this field still deserializes, and the field
        /// stays null instead of causing a failure.
        /// </summary>
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> SXHField;
        
        /// <summary>
        /// Backs BBXMBM. Left null, it is still written, as a nil element, because DataMember keeps
        /// its default EmitDefaultValue of true; the same holds for every member in this file.
        /// </summary>
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemCodeField;
        
        /// <summary>
        /// Backs BBXMMC, stored exactly as given with no trimming or length check.
        /// </summary>
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemNameField;
        
        /// <summary>
        /// Backs BZ, free text with no limit applied here.
        /// </summary>
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarksField;
        
        /// <summary>
        /// Backs CBFTXYMC, a member declared only by this class.
        /// </summary>
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CostSharingAgreementNameField;
        
        /// <summary>
        /// Backs CZWDBH, which all three classes declare under the same wire name, each with its
        /// own storage.
        /// </summary>
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OperationNodeCodeField;
        
        /// <summary>
        /// Backs CZWDXH. As a short? it holds -32768 to 32767 or null; an int must be cast before
        /// assignment, and in an unchecked context a cast of 40000 wraps to -25536.
        /// </summary>
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> OperationNodeSequenceField;
        
        /// <summary>
        /// Backs GJDQ, a plain string with no list of allowed values enforced here.
        /// </summary>
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CountryRegionField;
        
        /// <summary>
        /// Backs GLGXLX; any string, including an empty one, is accepted.
        /// </summary>
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RelationTypeField;
        
        /// <summary>
        /// Backs GXR. Nothing in this class fills it, or GXSJ, when another member changes; callers
        /// set both themselves.
        /// </summary>
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdatedByField;
        
        /// <summary>
        /// Backs GXSJ. The setter compares only the DateTime value, so the Kind of the value first
        /// stored can persist, as traced at the GXSJ setter.
        /// </summary>
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedAtField;
        
        /// <summary>
        /// Backs JRZFBZ, a string with no format check.
        /// </summary>
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InvestPaymentCurrencyField;
        
        /// <summary>
        /// Backs JRZFJE. A double stores binary fractions, so a value such as 0.1 is held
        /// approximately, and sums of such amounts can show tiny rounding differences.
        /// </summary>
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> InvestPaymentAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> InvestPaymentAmountCnyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ShareCostCurrencyField;
        
        /// <summary>
        /// Backs SJFTCBJE; as a double it keeps about 15 to 17 significant digits, so longer
        /// amounts are rounded when stored.
        /// </summary>
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> ShareCostAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> ShareCostAmountCnyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ContributionCurrencyField;
        
        /// <summary>
        /// Backs TCBCJE, another double? amount with no sign or range check, so negative values are
        /// stored as given.
        /// </summary>
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> ContributionAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> ContributionAmountCnyField;
        
        /// <summary>
        /// Backs XH, a short? separate from the int? SXH; the two numbers are never compared or
        /// kept in step here.
        /// </summary>
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> SequenceNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AgreementProjectPartyNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> AgreementStartDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> AgreementEndDateField;
        
        /// <summary>
        /// Backs ZJ, declared in all three classes under the same wire name, with no check for
        /// emptiness or uniqueness.
        /// </summary>
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CertificateNumberField;
        
        /// <summary>
        /// The explicit Name fixes the wire element as BBXMBM, so renaming this C# property would
        /// not change the serialized form.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BBXMBM")]
        public string BBXMBM {
            // Returns the stored reference as is: null when never set or when the peer sent a nil
            // element, with no empty-string substitute.
            get {
                return this.ReportItemCodeField;
            }
            // The DataContractSerializer assigns DataMember properties through these setters. On
            // deserialization RaisePropertyChanged therefore runs for each member that arrives
            // non-null, while a nil member equals the default null and raises nothing.
            set {
                // Strings are compared by reference, not content. If the field holds one instance
                // reading A and a different instance also reading A is assigned, ReferenceEquals
                // is false, so the field is replaced and a change is raised although the text is
                // the same. Assigning the same instance, or null over null, raises nothing.
                if ((object.ReferenceEquals(this.ReportItemCodeField, value) != true)) {
                    // The field is written before RaisePropertyChanged, so anything that reads
                    // BBXMBM back from within that call sees the new value.
                    this.ReportItemCodeField = value;
                    // The name passed here is a plain string literal the compiler does not check
                    // against the property. It must stay equal to the property name, or the
                    // notification names the wrong member.
                    this.RaisePropertyChanged("BBXMBM");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC")]
        public string BBXMMC {
            get {
                return this.ReportItemNameField;
            }
            set {
                // Same reference test as BBXMBM: distinct string instances with equal text still
                // count as a change.
                if ((object.ReferenceEquals(this.ReportItemNameField, value) != true)) {
                    this.ReportItemNameField = value;
                    this.RaisePropertyChanged("BBXMMC");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BZ")]
        public string BZ {
            get {
                return this.RemarksField;
            }
            set {
                if ((object.ReferenceEquals(this.RemarksField, value) != true)) {
                    this.RemarksField = value;
                    this.RaisePropertyChanged("BZ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CBFTXYMC")]
        public string CBFTXYMC {
            get {
                return this.CostSharingAgreementNameField;
            }
            set {
                if ((object.ReferenceEquals(this.CostSharingAgreementNameField, value) != true)) {
                    this.CostSharingAgreementNameField = value;
                    this.RaisePropertyChanged("CBFTXYMC");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.OperationNodeCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.OperationNodeCodeField, value) != true)) {
                    this.OperationNodeCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        /// <summary>
        /// Wire name CZWDXH, typed short? in all three classes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.OperationNodeSequenceField;
            }
            set {
                // Nullable<short>.Equals treats null against null as equal and null against any
                // number as different. Traces: null to null raises nothing; null to 3 stores 3 and
                // raises; 3 to 3 raises nothing; 3 to null stores null and raises.
                if ((this.OperationNodeSequenceField.Equals(value) != true)) {
                    this.OperationNodeSequenceField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="GJDQ")]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="GLGXLX")]
        public string GLGXLX {
            get {
                return this.RelationTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.RelationTypeField, value) != true)) {
                    this.RelationTypeField = value;
                    this.RaisePropertyChanged("GLGXLX");
                }
            }
        }
        
        /// <summary>
        /// GXR is only stored here; no member of this class sets it as a side effect.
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
                // DateTime equality compares ticks only and ignores Kind. If GXSJ holds 08:00 with
                // Kind Local and the same 08:00 is assigned with Kind Utc, Equals is true, so
                // nothing is stored or raised and the Local value remains. Assigning null first
                // and then the new value does replace it.
                if ((this.UpdatedAtField.Equals(value) != true)) {
                    this.UpdatedAtField = value;
                    this.RaisePropertyChanged("GXSJ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="JRZFBZ")]
        public string JRZFBZ {
            get {
                return this.InvestPaymentCurrencyField;
            }
            set {
                if ((object.ReferenceEquals(this.InvestPaymentCurrencyField, value) != true)) {
                    this.InvestPaymentCurrencyField = value;
                    this.RaisePropertyChanged("JRZFBZ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="JRZFJE")]
        public System.Nullable<double> JRZFJE {
            get {
                return this.InvestPaymentAmountField;
            }
            set {
                // Double.Equals treats NaN as equal to NaN and 0.0 as equal to -0.0. So NaN over a
                // stored NaN raises nothing, and -0.0 over 0.0 raises nothing and keeps 0.0, while
                // 0.1 over null stores 0.1 and raises.
                if ((this.InvestPaymentAmountField.Equals(value) != true)) {
                    this.InvestPaymentAmountField = value;
                    this.RaisePropertyChanged("JRZFJE");
                }
            }
        }
        
        /// <summary>
        /// This holds its own value next to JRZFJE and JRZFBZ. Nothing
        /// here derives it from them, so whoever sets one of the three must keep the others
        /// consistent.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="JRZFRMB")]
        public System.Nullable<double> JRZFRMB {
            get {
                return this.InvestPaymentAmountCnyField;
            }
            set {
                if ((this.InvestPaymentAmountCnyField.Equals(value) != true)) {
                    this.InvestPaymentAmountCnyField = value;
                    this.RaisePropertyChanged("JRZFRMB");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SJFTCBBZ")]
        public string SJFTCBBZ {
            get {
                return this.ShareCostCurrencyField;
            }
            set {
                if ((object.ReferenceEquals(this.ShareCostCurrencyField, value) != true)) {
                    this.ShareCostCurrencyField = value;
                    this.RaisePropertyChanged("SJFTCBBZ");
                }
            }
        }
        
        /// <summary>
        /// A double amount whose setter follows the same NaN and signed-zero equality traced for
        /// JRZFJE.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SJFTCBJE")]
        public System.Nullable<double> SJFTCBJE {
            get {
                return this.ShareCostAmountField;
            }
            set {
                if ((this.ShareCostAmountField.Equals(value) != true)) {
                    this.ShareCostAmountField = value;
                    this.RaisePropertyChanged("SJFTCBJE");
                }
            }
        }
        
        /// <summary>
        /// This is stored independently of SJFTCBJE. Setting one never updates or notifies
        /// the other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SJFTCBRMB")]
        public System.Nullable<double> SJFTCBRMB {
            get {
                return this.ShareCostAmountCnyField;
            }
            set {
                if ((this.ShareCostAmountCnyField.Equals(value) != true)) {
                    this.ShareCostAmountCnyField = value;
                    this.RaisePropertyChanged("SJFTCBRMB");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="TCBCBZ")]
        public string TCBCBZ {
            get {
                return this.ContributionCurrencyField;
            }
            set {
                if ((object.ReferenceEquals(this.ContributionCurrencyField, value) != true)) {
                    this.ContributionCurrencyField = value;
                    this.RaisePropertyChanged("TCBCBZ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="TCBCJE")]
        public System.Nullable<double> TCBCJE {
            get {
                return this.ContributionAmountField;
            }
            set {
                // Same double comparison as JRZFJE; no rounding to a fixed number of decimals is
                // applied on set.
                if ((this.ContributionAmountField.Equals(value) != true)) {
                    this.ContributionAmountField = value;
                    this.RaisePropertyChanged("TCBCJE");
                }
            }
        }
        
        /// <summary>
        /// This is stored independently of TCBCJE. Setting one never updates or
        /// notifies the other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="TCBCRMB")]
        public System.Nullable<double> TCBCRMB {
            get {
                return this.ContributionAmountCnyField;
            }
            set {
                if ((this.ContributionAmountCnyField.Equals(value) != true)) {
                    this.ContributionAmountCnyField = value;
                    this.RaisePropertyChanged("TCBCRMB");
                }
            }
        }
        
        /// <summary>
        /// Wire name XH; as a short? it cannot hold values outside -32768 to 32767, unlike the int?
        /// SXH.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="XH")]
        public System.Nullable<short> XH {
            get {
                return this.SequenceNumberField;
            }
            set {
                if ((this.SequenceNumberField.Equals(value) != true)) {
                    this.SequenceNumberField = value;
                    this.RaisePropertyChanged("XH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="XYGCYFMC")]
        public string XYGCYFMC {
            get {
                return this.AgreementProjectPartyNameField;
            }
            set {
                // Reference comparison as for every string member, so equal text in a new instance
                // still raises a change.
                if ((object.ReferenceEquals(this.AgreementProjectPartyNameField, value) != true)) {
                    this.AgreementProjectPartyNameField = value;
                    this.RaisePropertyChanged("XYGCYFMC");
                }
            }
        }
        
        /// <summary>
        /// Nothing here checks that XYQSRQ is not later than XYZZRQ. Either
        /// date may also be null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="XYQSRQ")]
        public System.Nullable<System.DateTime> XYQSRQ {
            get {
                return this.AgreementStartDateField;
            }
            set {
                // Like GXSJ, the comparison ignores Kind, so re-assigning the same tick count with
                // another Kind is dropped.
                if ((this.AgreementStartDateField.Equals(value) != true)) {
                    this.AgreementStartDateField = value;
                    this.RaisePropertyChanged("XYQSRQ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="XYZZRQ")]
        public System.Nullable<System.DateTime> XYZZRQ {
            get {
                return this.AgreementEndDateField;
            }
            set {
                if ((this.AgreementEndDateField.Equals(value) != true)) {
                    this.AgreementEndDateField = value;
                    this.RaisePropertyChanged("XYZZRQ");
                }
            }
        }
        
        /// <summary>
        /// Wire name ZJ; the other two classes declare a member of the same name and wire name,
        /// each with separate storage.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.CertificateNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.CertificateNumberField, value) != true)) {
                    this.CertificateNumberField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
        
        /// <summary>
        /// This DataMember has no Name, so its wire name comes from the property name, and renaming
        /// SXH in C# changes the element the serializer writes and expects. With no Order set,
        /// members are written alphabetically after any base-class members, so SXH goes between
        /// SJFTCBRMB and TCBCBZ, not at the end.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SXH {
            get {
                return this.SXHField;
            }
            set {
                // int? comparison: null over null and equal numbers raise nothing, and only a
                // change of value or of null-ness stores and notifies.
                if ((this.SXHField.Equals(value) != true)) {
                    this.SXHField = value;
                    this.RaisePropertyChanged("SXH");
                }
            }
        }
    }

    /// <summary>
    /// Contract named SB_GN2016_DWZFEntity in the same namespace as the first class. It has
    /// thirteen data members: the nine shared ones plus BNDXJWZFJE, HC, JWGLFJFJE and XM. Copying
    /// between classes has to assign the shared members one by one, since no storage is shared.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_GN2016_DWZFEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_GN2016_DWZFEntity : BaseEntity {
        
        /// <summary>
        /// Backs SXH; like every field here it starts null, and OptionalField lets field-based
        /// streams omit it.
        /// </summary>
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> SXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemNameField;
        
        /// <summary>
        /// Backs BNDXJWZFJE, a double? amount with no sign or range check.
        /// </summary>
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> CurrentYearOverseasPaymentAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarksField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OperationNodeCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> OperationNodeSequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdatedByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedAtField;
        
        /// <summary>
        /// Backs HC, a short? accepting any value from -32768 to 32767 or null.
        /// </summary>
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> BatchNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> OverseasManagementFeeAmountField;
        
        /// <summary>
        /// Backs XM, a string declared only in this class.
        /// </summary>
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProjectNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CertificateNumberField;
        
        /// <summary>
        /// Same wire name and reference-based setter as BBXMBM in the first class, so values map
        /// across directly.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BBXMBM")]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC")]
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
        
        /// <summary>
        /// No default of 0 is substituted; an absent amount reads as null, so code summing amounts
        /// gets null, not zero, for a member never set.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BNDXJWZFJE")]
        public System.Nullable<double> BNDXJWZFJE {
            get {
                return this.CurrentYearOverseasPaymentAmountField;
            }
            set {
                // Double comparison as in the first class: NaN over NaN and -0.0 over 0.0 are
                // treated as no change.
                if ((this.CurrentYearOverseasPaymentAmountField.Equals(value) != true)) {
                    this.CurrentYearOverseasPaymentAmountField = value;
                    this.RaisePropertyChanged("BNDXJWZFJE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BZ")]
        public string BZ {
            get {
                return this.RemarksField;
            }
            set {
                if ((object.ReferenceEquals(this.RemarksField, value) != true)) {
                    this.RemarksField = value;
                    this.RaisePropertyChanged("BZ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.OperationNodeCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.OperationNodeCodeField, value) != true)) {
                    this.OperationNodeCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.OperationNodeSequenceField;
            }
            set {
                if ((this.OperationNodeSequenceField.Equals(value) != true)) {
                    this.OperationNodeSequenceField = value;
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
                // Same tick-only comparison as the first class's GXSJ; Kind is not part of the
                // check.
                if ((this.UpdatedAtField.Equals(value) != true)) {
                    this.UpdatedAtField = value;
                    this.RaisePropertyChanged("GXSJ");
                }
            }
        }
        
        /// <summary>
        /// Wire name HC, with no check that the value is positive or unique.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="HC")]
        public System.Nullable<short> HC {
            get {
                return this.BatchNumberField;
            }
            set {
                if ((this.BatchNumberField.Equals(value) != true)) {
                    this.BatchNumberField = value;
                    this.RaisePropertyChanged("HC");
                }
            }
        }
        
        /// <summary>
        /// This is held independently of BNDXJWZFJE. Neither one is computed
        /// from the other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="JWGLFJFJE")]
        public System.Nullable<double> JWGLFJFJE {
            get {
                return this.OverseasManagementFeeAmountField;
            }
            set {
                if ((this.OverseasManagementFeeAmountField.Equals(value) != true)) {
                    this.OverseasManagementFeeAmountField = value;
                    this.RaisePropertyChanged("JWGLFJFJE");
                }
            }
        }
        
        /// <summary>
        /// Wire name XM; only this class declares it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="XM")]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.CertificateNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.CertificateNumberField, value) != true)) {
                    this.CertificateNumberField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
        
        /// <summary>
        /// Unnamed DataMember as in the first class; alphabetical ordering puts SXH between
        /// JWGLFJFJE and XM on the wire.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SXH {
            get {
                return this.SXHField;
            }
            set {
                if ((this.SXHField.Equals(value) != true)) {
                    this.SXHField = value;
                    this.RaisePropertyChanged("SXH");
                }
            }
        }
    }

    /// <summary>
    /// The largest of the three contracts, with thirty-five data members. Six are short? (BZGBCWBB,
    /// CZWDXH, DLFR, DLHS, SSGS, XH), three are double? (SJSF, TZZEJE, ZCZBJE), three are DateTime?
    /// (GXSJ, JZRQ, QSRQ), SXH is int?, and the other twenty-two are strings. Each property maps
    /// one-to-one onto its own field, and no member affects another.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_GN2016_JWGLXXEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_GN2016_JWGLXXEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> SXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarksField;
        
        /// <summary>
        /// Backs BZGBCWBB. Stored as short?, so whatever codes the peer uses are kept as numbers,
        /// and nothing here limits them to any fixed set.
        /// </summary>
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> ForeignCurrencyReportFlagField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OperationNodeCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> OperationNodeSequenceField;
        
        /// <summary>
        /// Backs DLFR, with the same unrestricted short? handling as BZGBCWBB.
        /// </summary>
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> AgentCorporateFlagField;
        
        /// <summary>
        /// Backs DLHS, also a short? with no allowed-value check.
        /// </summary>
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> AgentTypeCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LegalRepresentativeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdatedByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedAtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BusinessAddressField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BusinessAddressCountryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ResidencyStatusField;
        
        /// <summary>
        /// Backs JZRQ, a DateTime? compared by ticks only on set.
        /// </summary>
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ResidencyEndDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TaxpayerNameField;
        
        /// <summary>
        /// Backs NSRSBH. Stored as a string, so leading zeros and letters are kept as given, with
        /// no length or checksum validation.
        /// </summary>
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TaxpayerIdentificationNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> StartDateField;
        
        /// <summary>
        /// Backs SJSF, a double? amount with no sign check.
        /// </summary>
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> ActualTaxPaidField;
        
        /// <summary>
        /// Backs SSGPDM; as a string it keeps codes with leading zeros unchanged.
        /// </summary>
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ListedStockCodeField;
        
        /// <summary>
        /// Backs SSGS, a short? rather than a bool, so any number or null is accepted.
        /// </summary>
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> ListedCompanyIndexField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IndustryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StockExchangeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BankField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LocationNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InvestmentCapitalCurrencyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> InvestmentCapitalAmountField;
        
        /// <summary>
        /// Backs XH, separate from the int? SXH, as in the first class.
        /// </summary>
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> SequenceNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BusinessScopeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RegisteredAddressField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RegisteredAddressCountryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RegisteredCapitalCurrencyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> RegisteredCapitalAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CertificateNumberField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BBXMBM")]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC")]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BZ")]
        public string BZ {
            get {
                return this.RemarksField;
            }
            set {
                if ((object.ReferenceEquals(this.RemarksField, value) != true)) {
                    this.RemarksField = value;
                    this.RaisePropertyChanged("BZ");
                }
            }
        }
        
        /// <summary>
        /// The setter uses Nullable&lt;short&gt;.Equals, so re-assigning the same code raises
        /// nothing, and null differs from 0: setting 0 over null stores 0 and raises.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BZGBCWBB")]
        public System.Nullable<short> BZGBCWBB {
            get {
                return this.ForeignCurrencyReportFlagField;
            }
            set {
                if ((this.ForeignCurrencyReportFlagField.Equals(value) != true)) {
                    this.ForeignCurrencyReportFlagField = value;
                    this.RaisePropertyChanged("BZGBCWBB");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.OperationNodeCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.OperationNodeCodeField, value) != true)) {
                    this.OperationNodeCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.OperationNodeSequenceField;
            }
            set {
                if ((this.OperationNodeSequenceField.Equals(value) != true)) {
                    this.OperationNodeSequenceField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="DLFR")]
        public System.Nullable<short> DLFR {
            get {
                return this.AgentCorporateFlagField;
            }
            set {
                if ((this.AgentCorporateFlagField.Equals(value) != true)) {
                    this.AgentCorporateFlagField = value;
                    this.RaisePropertyChanged("DLFR");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="DLHS")]
        public System.Nullable<short> DLHS {
            get {
                return this.AgentTypeCodeField;
            }
            set {
                if ((this.AgentTypeCodeField.Equals(value) != true)) {
                    this.AgentTypeCodeField = value;
                    this.RaisePropertyChanged("DLHS");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="FDDBR")]
        public string FDDBR {
            get {
                return this.LegalRepresentativeField;
            }
            set {
                // Reference comparison on set, as for every string member in this file.
                if ((object.ReferenceEquals(this.LegalRepresentativeField, value) != true)) {
                    this.LegalRepresentativeField = value;
                    this.RaisePropertyChanged("FDDBR");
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="JYDZ")]
        public string JYDZ {
            get {
                return this.BusinessAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.BusinessAddressField, value) != true)) {
                    this.BusinessAddressField = value;
                    this.RaisePropertyChanged("JYDZ");
                }
            }
        }
        
        /// <summary>
        /// JYDZ and JYDZGJDQ are separate members with separate fields; nothing keeps the pair
        /// consistent, and the same holds for ZCDZ and ZCDZGJDQ.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="JYDZGJDQ")]
        public string JYDZGJDQ {
            get {
                return this.BusinessAddressCountryField;
            }
            set {
                if ((object.ReferenceEquals(this.BusinessAddressCountryField, value) != true)) {
                    this.BusinessAddressCountryField = value;
                    this.RaisePropertyChanged("JYDZGJDQ");
                }
            }
        }
        
        /// <summary>
        /// A string, not a numeric flag; any text, including empty, is accepted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="JZBWB")]
        public string JZBWB {
            get {
                return this.ResidencyStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.ResidencyStatusField, value) != true)) {
                    this.ResidencyStatusField = value;
                    this.RaisePropertyChanged("JZBWB");
                }
            }
        }
        
        /// <summary>
        /// Nothing here checks this against QSRQ. Either date may be null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="JZRQ")]
        public System.Nullable<System.DateTime> JZRQ {
            get {
                return this.ResidencyEndDateField;
            }
            set {
                // Tick-only DateTime comparison as for GXSJ, so a change of Kind alone is ignored.
                if ((this.ResidencyEndDateField.Equals(value) != true)) {
                    this.ResidencyEndDateField = value;
                    this.RaisePropertyChanged("JZRQ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="NSRMC")]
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
        
        /// <summary>
        /// Wire name NSRSBH; no format rule is enforced on set.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="NSRSBH")]
        public string NSRSBH {
            get {
                return this.TaxpayerIdentificationNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.TaxpayerIdentificationNumberField, value) != true)) {
                    this.TaxpayerIdentificationNumberField = value;
                    this.RaisePropertyChanged("NSRSBH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="QSRQ")]
        public System.Nullable<System.DateTime> QSRQ {
            get {
                return this.StartDateField;
            }
            set {
                // Same tick-only equality as JZRQ and GXSJ; assigning the same clock value with a
                // different Kind is dropped.
                if ((this.StartDateField.Equals(value) != true)) {
                    this.StartDateField = value;
                    this.RaisePropertyChanged("QSRQ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SJSF")]
        public System.Nullable<double> SJSF {
            get {
                return this.ActualTaxPaidField;
            }
            set {
                // NaN over NaN and -0.0 over 0.0 count as no change under the double comparison,
                // so the stored value stays.
                if ((this.ActualTaxPaidField.Equals(value) != true)) {
                    this.ActualTaxPaidField = value;
                    this.RaisePropertyChanged("SJSF");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SSGPDM")]
        public string SSGPDM {
            get {
                return this.ListedStockCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ListedStockCodeField, value) != true)) {
                    this.ListedStockCodeField = value;
                    this.RaisePropertyChanged("SSGPDM");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SSGS")]
        public System.Nullable<short> SSGS {
            get {
                return this.ListedCompanyIndexField;
            }
            set {
                // Re-assigning the same number raises nothing; null and 0 are distinct values
                // here.
                if ((this.ListedCompanyIndexField.Equals(value) != true)) {
                    this.ListedCompanyIndexField = value;
                    this.RaisePropertyChanged("SSGS");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SSHY")]
        public string SSHY {
            get {
                return this.IndustryField;
            }
            set {
                if ((object.ReferenceEquals(this.IndustryField, value) != true)) {
                    this.IndustryField = value;
                    this.RaisePropertyChanged("SSHY");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SSJYS")]
        public string SSJYS {
            get {
                return this.StockExchangeField;
            }
            set {
                if ((object.ReferenceEquals(this.StockExchangeField, value) != true)) {
                    this.StockExchangeField = value;
                    this.RaisePropertyChanged("SSJYS");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SSYH")]
        public string SSYH {
            get {
                return this.BankField;
            }
            set {
                if ((object.ReferenceEquals(this.BankField, value) != true)) {
                    this.BankField = value;
                    this.RaisePropertyChanged("SSYH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SZMC")]
        public string SZMC {
            get {
                return this.LocationNameField;
            }
            set {
                if ((object.ReferenceEquals(this.LocationNameField, value) != true)) {
                    this.LocationNameField = value;
                    this.RaisePropertyChanged("SZMC");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="TZZEBZ")]
        public string TZZEBZ {
            get {
                return this.InvestmentCapitalCurrencyField;
            }
            set {
                if ((object.ReferenceEquals(this.InvestmentCapitalCurrencyField, value) != true)) {
                    this.InvestmentCapitalCurrencyField = value;
                    this.RaisePropertyChanged("TZZEBZ");
                }
            }
        }
        
        /// <summary>
        /// This is stored separately from TZZEBZ. A change to one does not
        /// notify for the other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="TZZEJE")]
        public System.Nullable<double> TZZEJE {
            get {
                return this.InvestmentCapitalAmountField;
            }
            set {
                if ((this.InvestmentCapitalAmountField.Equals(value) != true)) {
                    this.InvestmentCapitalAmountField = value;
                    this.RaisePropertyChanged("TZZEJE");
                }
            }
        }
        
        /// <summary>
        /// Wire name XH as in the first class; short? range applies.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="XH")]
        public System.Nullable<short> XH {
            get {
                return this.SequenceNumberField;
            }
            set {
                if ((this.SequenceNumberField.Equals(value) != true)) {
                    this.SequenceNumberField = value;
                    this.RaisePropertyChanged("XH");
                }
            }
        }
        
        /// <summary>
        /// Free text with no length limit applied here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="YYFW")]
        public string YYFW {
            get {
                return this.BusinessScopeField;
            }
            set {
                if ((object.ReferenceEquals(this.BusinessScopeField, value) != true)) {
                    this.BusinessScopeField = value;
                    this.RaisePropertyChanged("YYFW");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZCDZ")]
        public string ZCDZ {
            get {
                return this.RegisteredAddressField;
            }
            set {
                // Stored without any link to ZCDZGJDQ; setting one leaves the other as it was.
                if ((object.ReferenceEquals(this.RegisteredAddressField, value) != true)) {
                    this.RegisteredAddressField = value;
                    this.RaisePropertyChanged("ZCDZ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZCDZGJDQ")]
        public string ZCDZGJDQ {
            get {
                return this.RegisteredAddressCountryField;
            }
            set {
                if ((object.ReferenceEquals(this.RegisteredAddressCountryField, value) != true)) {
                    this.RegisteredAddressCountryField = value;
                    this.RaisePropertyChanged("ZCDZGJDQ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZCZBBZ")]
        public string ZCZBBZ {
            get {
                return this.RegisteredCapitalCurrencyField;
            }
            set {
                if ((object.ReferenceEquals(this.RegisteredCapitalCurrencyField, value) != true)) {
                    this.RegisteredCapitalCurrencyField = value;
                    this.RaisePropertyChanged("ZCZBBZ");
                }
            }
        }
        
        /// <summary>
        /// This is stored separately from ZCZBBZ. A change to one does not
        /// notify for the other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZCZBJE")]
        public System.Nullable<double> ZCZBJE {
            get {
                return this.RegisteredCapitalAmountField;
            }
            set {
                if ((this.RegisteredCapitalAmountField.Equals(value) != true)) {
                    this.RegisteredCapitalAmountField = value;
                    this.RaisePropertyChanged("ZCZBJE");
                }
            }
        }
        
        /// <summary>
        /// Wire name ZJ, the same as in the other two classes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.CertificateNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.CertificateNumberField, value) != true)) {
                    this.CertificateNumberField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
        
        /// <summary>
        /// Unnamed DataMember; alphabetically it lands between SSYH and SZMC on the wire, not after
        /// ZJ.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SXH {
            get {
                return this.SXHField;
            }
            set {
                // int? comparison: only a change of value or of null-ness stores the value and
                // raises a notification.
                if ((this.SXHField.Equals(value) != true)) {
                    this.SXHField = value;
                    this.RaisePropertyChanged("SXH");
                }
            }
        }
    }
}
