using System.Data.SQLite;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Bindable detail row of this form; each assignment notifies the bound view.
    /// </summary>
    public class UC_SB_YBNSR_ZZS_DLQY_CDD_MX2Entity:BaseEntity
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
        /// Period input and actual deduction are independent strings; this class never derives one
        /// from the other.
        /// </summary>
        private string _CurrentPeriodInput;
        public string CurrentPeriodInput
        {
            get{return _CurrentPeriodInput;}
            set{_CurrentPeriodInput=value;RaisePropertyChanged("CurrentPeriodInput");}
        }
        private string _CurrentActualInputDeduction;
        public string CurrentActualInputDeduction
        {
            get{return _CurrentActualInputDeduction;}
            set{_CurrentActualInputDeduction=value;RaisePropertyChanged("CurrentActualInputDeduction");}
        }
        private string _OperationSiteCode;
        public string OperationSiteCode
        {
            get{return _OperationSiteCode;}
            set{_OperationSiteCode=value;RaisePropertyChanged("OperationSiteCode");}
        }
        /// <summary>
        /// Nullable, so an unset position differs from index zero.
        /// </summary>
        private int? _OperationSiteIndex;
        public int? OperationSiteIndex
        {
            get{return _OperationSiteIndex;}
            set{_OperationSiteIndex=value;RaisePropertyChanged("OperationSiteIndex");}
        }
        private string _SurchargeBase;
        public string SurchargeBase
        {
            get{return _SurchargeBase;}
            set{_SurchargeBase=value;RaisePropertyChanged("SurchargeBase");}
        }
        private string _ServiceGoods;
        public string ServiceGoods
        {
            get{return _ServiceGoods;}
            set{_ServiceGoods=value;RaisePropertyChanged("ServiceGoods");}
        }
        private string _Summary;
        public string Summary
        {
            get{return _Summary;}
            set{_Summary=value;RaisePropertyChanged("Summary");}
        }
        /// <summary>
        /// Text like the other amounts; parse before any arithmetic.
        /// </summary>
        private string _Transfer;
        public string Transfer
        {
            get{return _Transfer;}
            set{_Transfer=value;RaisePropertyChanged("Transfer");}
        }
    }
}
