using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// Contract type for one sales line of this sheet. Renaming the class or any member changes the
    /// name the serializer expects on the other side.
    /// </summary>
    [DataContract]
    public class SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity : BaseEntity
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

        private decimal? _SalesAmount;
        [DataMember]
        public decimal? SalesAmount
        {
            get { return _SalesAmount; }
            set { _SalesAmount = value; RaisePropertyChanged("SalesAmount"); }
        }

        /// <summary>
        /// PrepaidTax is stored beside SalesAmount and LevyBase, but is neither added to nor
        /// subtracted from them here.
        /// </summary>
        private decimal? _PrepaidTax;
        [DataMember]
        public decimal? PrepaidTax
        {
            get { return _PrepaidTax; }
            set { _PrepaidTax = value; RaisePropertyChanged("PrepaidTax"); }
        }

        private decimal? _LevyBase;
        [DataMember]
        public decimal? LevyBase
        {
            get { return _LevyBase; }
            set { _LevyBase = value; RaisePropertyChanged("LevyBase"); }
        }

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
        /// SYSL has no range check and no fixed scale; assigning it leaves CBSE and CostBasedSales
        /// unchanged.
        /// </summary>
        private decimal? _SYSL;
        [DataMember]
        public decimal? SYSL
        {
            get { return _SYSL; }
            set { _SYSL = value; RaisePropertyChanged("SYSL"); }
        }

        /// <summary>
        /// CBSE is stored as given, with no rounding, so any precision the caller supplies is kept.
        /// </summary>
        private decimal? _CBSE;
        [DataMember]
        public decimal? CBSE
        {
            get { return _CBSE; }
            set { _CBSE = value; RaisePropertyChanged("CBSE"); }
        }

        /// <summary>
        /// A null Remark is written as a nil element rather than an empty string, and reads back as
        /// null.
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
