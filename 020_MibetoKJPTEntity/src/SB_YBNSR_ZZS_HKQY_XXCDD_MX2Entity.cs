using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// Contract type for one detail line of this sheet. Only members marked DataMember cross the
    /// wire, and each is sent under its property name, so renaming a property breaks the mapping on
    /// the other side.
    /// </summary>
    [DataContract]
    public class SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity : BaseEntity
    {
        private string _ItemCategory;
        [DataMember]
        public string ItemCategory
        {
            get { return _ItemCategory; }
            // The notification fires on every assignment, even when the value is unchanged. Its
            // text must match the property name, or bound screens will not refresh.
            set { _ItemCategory = value; RaisePropertyChanged("ItemCategory"); }
        }

        private string _OperationSiteCode;
        [DataMember]
        public string OperationSiteCode
        {
            get { return _OperationSiteCode; }
            set { _OperationSiteCode = value; RaisePropertyChanged("OperationSiteCode"); }
        }

        private short? _OperationSiteSequence;
        [DataMember]
        public short? OperationSiteSequence
        {
            get { return _OperationSiteSequence; }
            set { _OperationSiteSequence = value; RaisePropertyChanged("OperationSiteSequence"); }
        }

        private string _ReportItemCode;
        [DataMember]
        public string ReportItemCode
        {
            get { return _ReportItemCode; }
            set { _ReportItemCode = value; RaisePropertyChanged("ReportItemCode"); }
        }

        private string _ReportItemName;
        [DataMember]
        public string ReportItemName
        {
            get { return _ReportItemName; }
            set { _ReportItemName = value; RaisePropertyChanged("ReportItemName"); }
        }

        private string _InvoiceCode;
        [DataMember]
        public string InvoiceCode
        {
            get { return _InvoiceCode; }
            set { _InvoiceCode = value; RaisePropertyChanged("InvoiceCode"); }
        }

        private decimal? _Amount;
        [DataMember]
        public decimal? Amount
        {
            get { return _Amount; }
            set { _Amount = value; RaisePropertyChanged("Amount"); }
        }

        private decimal? _JXSE;
        [DataMember]
        public decimal? JXSE
        {
            get { return _JXSE; }
            set { _JXSE = value; RaisePropertyChanged("JXSE"); }
        }

        /// <summary>
        /// Kept as free text; no period format is checked here.
        /// </summary>
        private string _CertifiedPeriod;
        [DataMember]
        public string CertifiedPeriod
        {
            get { return _CertifiedPeriod; }
            set { _CertifiedPeriod = value; RaisePropertyChanged("CertifiedPeriod"); }
        }

        private string _Remark;
        [DataMember]
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; RaisePropertyChanged("Remark"); }
        }

    }
}
