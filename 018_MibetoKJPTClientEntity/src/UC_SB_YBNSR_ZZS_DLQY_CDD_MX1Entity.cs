using System.Data.SQLite;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Bindable detail row of this form; each setter notifies the bound view.
    /// </summary>
    public class UC_SB_YBNSR_ZZS_DLQY_CDD_MX1Entity:BaseEntity
    {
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
        /// Limit, price, volume and amounts are all strings; any product such as price times volume
        /// must be computed after parsing.
        /// </summary>
        private string _StandardFeeLimit;
        public string StandardFeeLimit
        {
            get{return _StandardFeeLimit;}
            set{_StandardFeeLimit=value;RaisePropertyChanged("StandardFeeLimit");}
        }
        private string _OperationSiteCode;
        public string OperationSiteCode
        {
            get{return _OperationSiteCode;}
            set{_OperationSiteCode=value;RaisePropertyChanged("OperationSiteCode");}
        }
        /// <summary>
        /// Nullable so a row with no position is not taken as index zero.
        /// </summary>
        private int? _OperationSiteIndex;
        public int? OperationSiteIndex
        {
            get{return _OperationSiteIndex;}
            set{_OperationSiteIndex=value;RaisePropertyChanged("OperationSiteIndex");}
        }
        private string _SecondLevelFeeCategory;
        public string SecondLevelFeeCategory
        {
            get{return _SecondLevelFeeCategory;}
            set{_SecondLevelFeeCategory=value;RaisePropertyChanged("SecondLevelFeeCategory");}
        }
        private string _UnitPrice;
        public string UnitPrice
        {
            get{return _UnitPrice;}
            set{_UnitPrice=value;RaisePropertyChanged("UnitPrice");}
        }
        private string _TaxableIncome;
        public string TaxableIncome
        {
            get{return _TaxableIncome;}
            set{_TaxableIncome=value;RaisePropertyChanged("TaxableIncome");}
        }
        private string _SalesVolume;
        public string SalesVolume
        {
            get{return _SalesVolume;}
            set{_SalesVolume=value;RaisePropertyChanged("SalesVolume");}
        }
        /// <summary>
        /// Stored as given; nothing here checks it against StandardFeeLimit.
        /// </summary>
        private string _ActualFeeAmount;
        public string ActualFeeAmount
        {
            get{return _ActualFeeAmount;}
            set{_ActualFeeAmount=value;RaisePropertyChanged("ActualFeeAmount");}
        }
        private string _Summary;
        public string Summary
        {
            get{return _Summary;}
            set{_Summary=value;RaisePropertyChanged("Summary");}
        }
    }
}
