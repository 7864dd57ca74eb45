using System.Data.SQLite;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Bindable row of this form; every assignment notifies the bound view.
    /// </summary>
    public class UC_SB_YBNSR_ZZSSBZBEntity:BaseEntity
    {
        private string _Summary;
        public string Summary
        {
            get{return _Summary;}
            set{_Summary=value;RaisePropertyChanged("Summary");}
        }
        private string _ReportItemCode;
        public string ReportItemCode
        {
            get{return _ReportItemCode;}
            set{_ReportItemCode=value;RaisePropertyChanged("ReportItemCode");}
        }
        private string _ReportItemName;
        public string ReportItemName
        {
            get{return _ReportItemName;}
            set{_ReportItemName=value;RaisePropertyChanged("ReportItemName");}
        }
        /// <summary>
        /// Monthly and cumulative figures live in separate fields; this class never adds the month
        /// into the cumulative totals.
        /// </summary>
        private string _ThisMonthCarriedTotal;
        public string ThisMonthCarriedTotal
        {
            get{return _ThisMonthCarriedTotal;}
            set{_ThisMonthCarriedTotal=value;RaisePropertyChanged("ThisMonthCarriedTotal");}
        }
        private string _ThisMonthTaxableGoods;
        public string ThisMonthTaxableGoods
        {
            get{return _ThisMonthTaxableGoods;}
            set{_ThisMonthTaxableGoods=value;RaisePropertyChanged("ThisMonthTaxableGoods");}
        }
        private string _OperationSiteCode;
        public string OperationSiteCode
        {
            get{return _OperationSiteCode;}
            set{_OperationSiteCode=value;RaisePropertyChanged("OperationSiteCode");}
        }
        /// <summary>
        /// Nullable so an unset position differs from index zero.
        /// </summary>
        private int? _OperationSiteIndex;
        public int? OperationSiteIndex
        {
            get{return _OperationSiteIndex;}
            set{_OperationSiteIndex=value;RaisePropertyChanged("OperationSiteIndex");}
        }
        /// <summary>
        /// Stored as text like the monthly amounts, so it must be parsed before comparing or
        /// summing.
        /// </summary>
        private string _CumulativeCarriedTotal;
        public string CumulativeCarriedTotal
        {
            get{return _CumulativeCarriedTotal;}
            set{_CumulativeCarriedTotal=value;RaisePropertyChanged("CumulativeCarriedTotal");}
        }
        private string _CumulativeTaxableGoods;
        public string CumulativeTaxableGoods
        {
            get{return _CumulativeTaxableGoods;}
            set{_CumulativeTaxableGoods=value;RaisePropertyChanged("CumulativeTaxableGoods");}
        }
    }
}
