using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// Contract type for one deduction line. Each setter only stores and notifies, so no field on
    /// this line is computed from another.
    /// </summary>
    [DataContract]
    public class SB_YBNSR_ZZS_HZTYCDD_MX2Entity : BaseEntity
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
        /// The setter stores the value as given, with no rounding or sign check, so negative
        /// amounts pass through.
        /// </summary>
        private decimal? _CurrentPeriodInputTax;
        [DataMember]
        public decimal? CurrentPeriodInputTax
        {
            get { return _CurrentPeriodInputTax; }
            set { _CurrentPeriodInputTax = value; RaisePropertyChanged("CurrentPeriodInputTax"); }
        }

        private decimal? _ExemptGoodsSales;
        [DataMember]
        public decimal? ExemptGoodsSales
        {
            get { return _ExemptGoodsSales; }
            set { _ExemptGoodsSales = value; RaisePropertyChanged("ExemptGoodsSales"); }
        }

        private decimal? _TaxReliefAmount;
        [DataMember]
        public decimal? TaxReliefAmount
        {
            get { return _TaxReliefAmount; }
            set { _TaxReliefAmount = value; RaisePropertyChanged("TaxReliefAmount"); }
        }

        private decimal? _OtherItems;
        [DataMember]
        public decimal? OtherItems
        {
            get { return _OtherItems; }
            set { _OtherItems = value; RaisePropertyChanged("OtherItems"); }
        }

        /// <summary>
        /// Stored as given. Assigning ExemptGoodsSales, TaxReliefAmount or OtherItems leaves it
        /// unchanged, so a screen showing it refreshes only when it is set directly.
        /// </summary>
        private decimal? _Subtotal;
        [DataMember]
        public decimal? Subtotal
        {
            get { return _Subtotal; }
            set { _Subtotal = value; RaisePropertyChanged("Subtotal"); }
        }

        /// <summary>
        /// Likewise independent of CurrentPeriodInputTax and Subtotal. Null here is distinct from
        /// an entered zero.
        /// </summary>
        private decimal? _CurrentPeriodActualDeduction;
        [DataMember]
        public decimal? CurrentPeriodActualDeduction
        {
            get { return _CurrentPeriodActualDeduction; }
            set { _CurrentPeriodActualDeduction = value; RaisePropertyChanged("CurrentPeriodActualDeduction"); }
        }

    }
}
