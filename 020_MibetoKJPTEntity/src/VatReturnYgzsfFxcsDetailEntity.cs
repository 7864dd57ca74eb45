using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// Contract type for one detail line of this sheet. Every member is a DataMember under its
    /// property name. With no Order values, the payload lists them alphabetically after inherited
    /// members, so renaming a property changes both its wire name and its position.
    /// </summary>
    [DataContract]
    public class VatReturnYgzsfFxcsDetailEntity : BaseEntity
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

        private string _TaxItemName;
        [DataMember]
        public string TaxItemName
        {
            get { return _TaxItemName; }
            set { _TaxItemName = value; RaisePropertyChanged("TaxItemName"); }
        }

        /// <summary>
        /// TaxItemCode and TaxItemName are separate strings with no link enforced; changing one
        /// leaves the other as it was.
        /// </summary>
        private string _TaxItemCode;
        [DataMember]
        public string TaxItemCode
        {
            get { return _TaxItemCode; }
            set { _TaxItemCode = value; RaisePropertyChanged("TaxItemCode"); }
        }

        /// <summary>
        /// LevyRate and ApplicableRate are stored side by side, with no check that they agree and
        /// no fixed scale. Setting either leaves the sales and tax amounts below unchanged.
        /// </summary>
        private decimal? _LevyRate;
        [DataMember]
        public decimal? LevyRate
        {
            get { return _LevyRate; }
            set { _LevyRate = value; RaisePropertyChanged("LevyRate"); }
        }

        private decimal? _ApplicableRate;
        [DataMember]
        public decimal? ApplicableRate
        {
            get { return _ApplicableRate; }
            set { _ApplicableRate = value; RaisePropertyChanged("ApplicableRate"); }
        }

        /// <summary>
        /// Exclusive and inclusive sales amounts are held apart. Nothing here converts one into the
        /// other, and each changes only when set directly.
        /// </summary>
        private decimal? _ExclusiveSalesAmount;
        [DataMember]
        public decimal? ExclusiveSalesAmount
        {
            get { return _ExclusiveSalesAmount; }
            set { _ExclusiveSalesAmount = value; RaisePropertyChanged("ExclusiveSalesAmount"); }
        }

        private decimal? _ZZS_XXSE;
        [DataMember]
        public decimal? ZZS_XXSE
        {
            get { return _ZZS_XXSE; }
            set { _ZZS_XXSE = value; RaisePropertyChanged("ZZS_XXSE"); }
        }

        private decimal? _TotalInclusiveAmount;
        [DataMember]
        public decimal? TotalInclusiveAmount
        {
            get { return _TotalInclusiveAmount; }
            set { _TotalInclusiveAmount = value; RaisePropertyChanged("TotalInclusiveAmount"); }
        }

        private decimal? _ServiceRealEstateAmount;
        [DataMember]
        public decimal? ServiceRealEstateAmount
        {
            get { return _ServiceRealEstateAmount; }
            set { _ServiceRealEstateAmount = value; RaisePropertyChanged("ServiceRealEstateAmount"); }
        }

        private decimal? _DeductibleInclusiveSales;
        [DataMember]
        public decimal? DeductibleInclusiveSales
        {
            get { return _DeductibleInclusiveSales; }
            set { _DeductibleInclusiveSales = value; RaisePropertyChanged("DeductibleInclusiveSales"); }
        }

        /// <summary>
        /// ZZS_KCH_XXSE is its own field and does not follow ZZS_XXSE or DeductibleInclusiveSales
        /// when they change.
        /// </summary>
        private decimal? _ZZS_KCH_XXSE;
        [DataMember]
        public decimal? ZZS_KCH_XXSE
        {
            get { return _ZZS_KCH_XXSE; }
            set { _ZZS_KCH_XXSE = value; RaisePropertyChanged("ZZS_KCH_XXSE"); }
        }

        private decimal? _VatPayableTax;
        [DataMember]
        public decimal? VatPayableTax
        {
            get { return _VatPayableTax; }
            set { _VatPayableTax = value; RaisePropertyChanged("VatPayableTax"); }
        }

        /// <summary>
        /// The balance fields from OpeningBalance through AccruableBalance are independent values.
        /// Assigning CurrentPeriodOccurrence or CurrentPeriodActualDeduction does not recalculate
        /// CurrentPeriodBalance, and only the assigned property raises a notification.
        /// </summary>
        private decimal? _OpeningBalance;
        [DataMember]
        public decimal? OpeningBalance
        {
            get { return _OpeningBalance; }
            set { _OpeningBalance = value; RaisePropertyChanged("OpeningBalance"); }
        }

        private decimal? _CurrentPeriodOccurrence;
        [DataMember]
        public decimal? CurrentPeriodOccurrence
        {
            get { return _CurrentPeriodOccurrence; }
            set { _CurrentPeriodOccurrence = value; RaisePropertyChanged("CurrentPeriodOccurrence"); }
        }

        private decimal? _CurrentPeriodDeductedAmount;
        [DataMember]
        public decimal? CurrentPeriodDeductedAmount
        {
            get { return _CurrentPeriodDeductedAmount; }
            set { _CurrentPeriodDeductedAmount = value; RaisePropertyChanged("CurrentPeriodDeductedAmount"); }
        }

        private decimal? _CurrentPeriodActualDeduction;
        [DataMember]
        public decimal? CurrentPeriodActualDeduction
        {
            get { return _CurrentPeriodActualDeduction; }
            set { _CurrentPeriodActualDeduction = value; RaisePropertyChanged("CurrentPeriodActualDeduction"); }
        }

        private decimal? _CurrentPeriodBalance;
        [DataMember]
        public decimal? CurrentPeriodBalance
        {
            get { return _CurrentPeriodBalance; }
            set { _CurrentPeriodBalance = value; RaisePropertyChanged("CurrentPeriodBalance"); }
        }

        private decimal? _AccruableBalance;
        [DataMember]
        public decimal? AccruableBalance
        {
            get { return _AccruableBalance; }
            set { _AccruableBalance = value; RaisePropertyChanged("AccruableBalance"); }
        }

        /// <summary>
        /// PayableBusinessTax sits alongside VatPayableTax as a separate figure; neither is derived
        /// from the other here.
        /// </summary>
        private decimal? _PayableBusinessTax;
        [DataMember]
        public decimal? PayableBusinessTax
        {
            get { return _PayableBusinessTax; }
            set { _PayableBusinessTax = value; RaisePropertyChanged("PayableBusinessTax"); }
        }

    }
}
