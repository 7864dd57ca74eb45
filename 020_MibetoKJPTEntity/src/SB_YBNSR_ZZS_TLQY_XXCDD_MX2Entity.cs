using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// Same member set as SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity, but a separate contract. The contract
    /// name comes from the class name, so the two are not interchangeable on the wire.
    /// </summary>
    [DataContract]
    public class SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity : BaseEntity
    {
        private string _ItemCategory;
        [DataMember]
        public string ItemCategory
        {
            get { return _ItemCategory; }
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

        /// <summary>
        /// InvoiceCode is free text with no length or format check here.
        /// </summary>
        private string _InvoiceCode;
        [DataMember]
        public string InvoiceCode
        {
            get { return _InvoiceCode; }
            set { _InvoiceCode = value; RaisePropertyChanged("InvoiceCode"); }
        }

        /// <summary>
        /// Amount and JXSE are set independently; nothing here checks or derives one from the
        /// other.
        /// </summary>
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

        private string _CertifiedPeriod;
        [DataMember]
        public string CertifiedPeriod
        {
            get { return _CertifiedPeriod; }
            set { _CertifiedPeriod = value; RaisePropertyChanged("CertifiedPeriod"); }
        }

        /// <summary>
        /// A null Remark is sent as a nil element, not as an empty string.
        /// </summary>
        private string _Remark;
        [DataMember]
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; RaisePropertyChanged("Remark"); }
        }

    }
}
