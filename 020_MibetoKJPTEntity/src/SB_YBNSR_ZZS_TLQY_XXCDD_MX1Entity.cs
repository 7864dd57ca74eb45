using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// Contract type for one taxable item line. Its members cross the wire under their property
    /// names, so a rename needs a matching change on the receiving side.
    /// </summary>
    [DataContract]
    public class SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity : BaseEntity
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

        /// <summary>
        /// Nullable short: null means no sequence was given, and values outside -32768 to 32767
        /// cannot be stored.
        /// </summary>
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

        private decimal? _SalesAmount;
        [DataMember]
        public decimal? SalesAmount
        {
            get { return _SalesAmount; }
            set { _SalesAmount = value; RaisePropertyChanged("SalesAmount"); }
        }

        private decimal? _LevyBase;
        [DataMember]
        public decimal? LevyBase
        {
            get { return _LevyBase; }
            set { _LevyBase = value; RaisePropertyChanged("LevyBase"); }
        }

        /// <summary>
        /// AccruedTax is also stored as given and does not follow LevyBase.
        /// </summary>
        private decimal? _AccruedTax;
        [DataMember]
        public decimal? AccruedTax
        {
            get { return _AccruedTax; }
            set { _AccruedTax = value; RaisePropertyChanged("AccruedTax"); }
        }

        private decimal? _CostBasedSales;
        [DataMember]
        public decimal? CostBasedSales
        {
            get { return _CostBasedSales; }
            set { _CostBasedSales = value; RaisePropertyChanged("CostBasedSales"); }
        }

        /// <summary>
        /// No range or scale is enforced on the rate, and setting it does not change CBSE or
        /// CostBasedSales.
        /// </summary>
        private decimal? _TaxRate;
        [DataMember]
        public decimal? TaxRate
        {
            get { return _TaxRate; }
            set { _TaxRate = value; RaisePropertyChanged("TaxRate"); }
        }

        private decimal? _CBSE;
        [DataMember]
        public decimal? CBSE
        {
            get { return _CBSE; }
            set { _CBSE = value; RaisePropertyChanged("CBSE"); }
        }

        /// <summary>
        /// Stored separately from SalesAmount and LevyBase; assigning it adjusts neither.
        /// </summary>
        private decimal? _LandTransferDeduction;
        [DataMember]
        public decimal? LandTransferDeduction
        {
            get { return _LandTransferDeduction; }
            set { _LandTransferDeduction = value; RaisePropertyChanged("LandTransferDeduction"); }
        }

    }
}
