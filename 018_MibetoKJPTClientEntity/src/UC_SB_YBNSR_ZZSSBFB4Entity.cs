using System.Data.SQLite;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Bindable row of this schedule; each setter stores the value and then raises the change
    /// notification.
    /// </summary>
    public class UC_SB_YBNSR_ZZSSBFB4Entity:BaseEntity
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
        /// Amounts are text and go unchecked here, so callers must parse them before adding or
        /// comparing.
        /// </summary>
        private string _CurrentPeriodAmount;
        public string CurrentPeriodAmount
        {
            get{return _CurrentPeriodAmount;}
            set{_CurrentPeriodAmount=value;RaisePropertyChanged("CurrentPeriodAmount");}
        }
        private string _CurrentActualDeduction;
        public string CurrentActualDeduction
        {
            get{return _CurrentActualDeduction;}
            set{_CurrentActualDeduction=value;RaisePropertyChanged("CurrentActualDeduction");}
        }
        private string _CurrentDeductibleTax;
        public string CurrentDeductibleTax
        {
            get{return _CurrentDeductibleTax;}
            set{_CurrentDeductibleTax=value;RaisePropertyChanged("CurrentDeductibleTax");}
        }
        private string _OperationSiteCode;
        public string OperationSiteCode
        {
            get{return _OperationSiteCode;}
            set{_OperationSiteCode=value;RaisePropertyChanged("OperationSiteCode");}
        }
        /// <summary>
        /// Nullable so that "no position" differs from position zero.
        /// </summary>
        private int? _OperationSiteIndex;
        public int? OperationSiteIndex
        {
            get{return _OperationSiteIndex;}
            set{_OperationSiteIndex=value;RaisePropertyChanged("OperationSiteIndex");}
        }
        /// <summary>
        /// Opening and closing balances are not derived from each other in this class.
        /// </summary>
        private string _OpeningBalance;
        public string OpeningBalance
        {
            get{return _OpeningBalance;}
            set{_OpeningBalance=value;RaisePropertyChanged("OpeningBalance");}
        }
        private string _ClosingBalance;
        public string ClosingBalance
        {
            get{return _ClosingBalance;}
            set{_ClosingBalance=value;RaisePropertyChanged("ClosingBalance");}
        }
    }
}
