using System.Data.SQLite;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Bindable row of this schedule; each setter stores the value and then notifies the bound
    /// view.
    /// </summary>
    public class UC_SB_YBNSR_ZZSSBFB3Entity:BaseEntity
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
        /// All amount columns are strings: null, empty or non-numeric text is accepted, and any
        /// arithmetic must parse the values first.
        /// </summary>
        private string _CurrentPeriodAmount;
        public string CurrentPeriodAmount
        {
            get{return _CurrentPeriodAmount;}
            // The name passed to RaisePropertyChanged must match the property name exactly, or
            // bindings to it stop updating.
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
        private string _CurrentServiceTotal;
        public string CurrentServiceTotal
        {
            get{return _CurrentServiceTotal;}
            set{_CurrentServiceTotal=value;RaisePropertyChanged("CurrentServiceTotal");}
        }
        private string _OperationSiteCode;
        public string OperationSiteCode
        {
            get{return _OperationSiteCode;}
            set{_OperationSiteCode=value;RaisePropertyChanged("OperationSiteCode");}
        }
        /// <summary>
        /// Nullable, so an unset position stays distinct from index zero.
        /// </summary>
        private int? _OperationSiteIndex;
        public int? OperationSiteIndex
        {
            get{return _OperationSiteIndex;}
            set{_OperationSiteIndex=value;RaisePropertyChanged("OperationSiteIndex");}
        }
        /// <summary>
        /// Opening and closing balances are stored independently; nothing here keeps them
        /// consistent with the period columns.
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
        private string _Summary;
        public string Summary
        {
            get{return _Summary;}
            set{_Summary=value;RaisePropertyChanged("Summary");}
        }
    }
}
