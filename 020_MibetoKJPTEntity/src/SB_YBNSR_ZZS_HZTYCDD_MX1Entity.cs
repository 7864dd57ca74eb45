using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// Contract type for one income line. With no Order on DataMember, the serializer writes
    /// inherited members first and then these in alphabetical order. Moving declarations does not
    /// change the payload, but renaming does.
    /// </summary>
    [DataContract]
    public class SB_YBNSR_ZZS_HZTYCDD_MX1Entity : BaseEntity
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

        private string _IncomeItemName;
        [DataMember]
        public string IncomeItemName
        {
            get { return _IncomeItemName; }
            set { _IncomeItemName = value; RaisePropertyChanged("IncomeItemName"); }
        }

        /// <summary>
        /// Amounts are nullable, so a blank cell stays null rather than turning into zero. Sums
        /// over these lines must handle null explicitly.
        /// </summary>
        private decimal? _TaxableSalesRevenue;
        [DataMember]
        public decimal? TaxableSalesRevenue
        {
            get { return _TaxableSalesRevenue; }
            set { _TaxableSalesRevenue = value; RaisePropertyChanged("TaxableSalesRevenue"); }
        }

        private decimal? _LevyBase;
        [DataMember]
        public decimal? LevyBase
        {
            get { return _LevyBase; }
            set { _LevyBase = value; RaisePropertyChanged("LevyBase"); }
        }

        /// <summary>
        /// Set on its own. Changing LevyBase or TaxableSalesRevenue neither updates YNSE nor raises
        /// a notification for it.
        /// </summary>
        private decimal? _YNSE;
        [DataMember]
        public decimal? YNSE
        {
            get { return _YNSE; }
            set { _YNSE = value; RaisePropertyChanged("YNSE"); }
        }

        private decimal? _InvoicedPaymentAmount;
        [DataMember]
        public decimal? InvoicedPaymentAmount
        {
            get { return _InvoicedPaymentAmount; }
            set { _InvoicedPaymentAmount = value; RaisePropertyChanged("InvoicedPaymentAmount"); }
        }

        private decimal? _AccruedPaymentAmount;
        [DataMember]
        public decimal? AccruedPaymentAmount
        {
            get { return _AccruedPaymentAmount; }
            set { _AccruedPaymentAmount = value; RaisePropertyChanged("AccruedPaymentAmount"); }
        }

    }
}
