using System.Data.SQLite;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Bindable row of this registration list; every assignment raises a change notification.
    /// </summary>
    public class UC_SB_YBNSR_ZZSYNSEDJQD02Entity:BaseEntity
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
        /// Declared, undeclared and previous amounts are stored separately; nothing here recomputes
        /// Subtotal from them.
        /// </summary>
        private string _CurrentDeclaredDeductionAmount;
        public string CurrentDeclaredDeductionAmount
        {
            get{return _CurrentDeclaredDeductionAmount;}
            set{_CurrentDeclaredDeductionAmount=value;RaisePropertyChanged("CurrentDeclaredDeductionAmount");}
        }
        private string _CurrentUndeclaredAmount;
        public string CurrentUndeclaredAmount
        {
            get{return _CurrentUndeclaredAmount;}
            set{_CurrentUndeclaredAmount=value;RaisePropertyChanged("CurrentUndeclaredAmount");}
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
        /// Nullable, so an unset position stays distinct from index zero.
        /// </summary>
        private int? _OperationSiteIndex;
        public int? OperationSiteIndex
        {
            get{return _OperationSiteIndex;}
            set{_OperationSiteIndex=value;RaisePropertyChanged("OperationSiteIndex");}
        }
        private string _PreviousUndeclaredAmount;
        public string PreviousUndeclaredAmount
        {
            get{return _PreviousUndeclaredAmount;}
            set{_PreviousUndeclaredAmount=value;RaisePropertyChanged("PreviousUndeclaredAmount");}
        }
        /// <summary>
        /// Written as given; callers must keep it consistent with the amount columns, parsing them
        /// first because all are strings.
        /// </summary>
        private string _Subtotal;
        public string Subtotal
        {
            get{return _Subtotal;}
            set{_Subtotal=value;RaisePropertyChanged("Subtotal");}
        }
    }
}
