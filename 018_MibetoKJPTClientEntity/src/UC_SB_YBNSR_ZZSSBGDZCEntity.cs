using System.Data.SQLite;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Bindable row of this schedule; each setter notifies the bound view after storing.
    /// </summary>
    public class UC_SB_YBNSR_ZZSSBGDZCEntity:BaseEntity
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
        private string _OperationSiteCode;
        public string OperationSiteCode
        {
            get{return _OperationSiteCode;}
            set{_OperationSiteCode=value;RaisePropertyChanged("OperationSiteCode");}
        }
        /// <summary>
        /// Nullable so a missing position is not read as zero.
        /// </summary>
        private int? _OperationSiteIndex;
        public int? OperationSiteIndex
        {
            get{return _OperationSiteIndex;}
            set{_OperationSiteIndex=value;RaisePropertyChanged("OperationSiteIndex");}
        }
        private string _FixedAssetTax;
        public string FixedAssetTax
        {
            get{return _FixedAssetTax;}
            set{_FixedAssetTax=value;RaisePropertyChanged("FixedAssetTax");}
        }
        /// <summary>
        /// The cumulative value is stored separately and is never updated from FixedAssetTax, so
        /// both must be written by the caller.
        /// </summary>
        private string _FixedAssetTaxCumulative;
        public string FixedAssetTaxCumulative
        {
            get{return _FixedAssetTaxCumulative;}
            set{_FixedAssetTaxCumulative=value;RaisePropertyChanged("FixedAssetTaxCumulative");}
        }
    }
}
