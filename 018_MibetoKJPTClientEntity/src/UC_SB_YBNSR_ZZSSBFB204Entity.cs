using System.Data.SQLite;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Bindable row of this schedule: every setter stores the value and then raises a change
    /// notification, so a bound view refreshes on each assignment.
    /// </summary>
    public class UC_SB_YBNSR_ZZSSBFB204Entity:BaseEntity
    {
        private string _Summary;
        public string Summary
        {
            get{return _Summary;}
            // RaisePropertyChanged fires even when the new value equals the old one, so repeated
            // assignments still trigger bindings.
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
        /// Nullable so a row without a site position can be told apart from the position zero.
        /// </summary>
        private int? _OperationSiteIndex;
        public int? OperationSiteIndex
        {
            get{return _OperationSiteIndex;}
            set{_OperationSiteIndex=value;RaisePropertyChanged("OperationSiteIndex");}
        }
        private string _OtherInputMethod;
        public string OtherInputMethod
        {
            get{return _OtherInputMethod;}
            set{_OtherInputMethod=value;RaisePropertyChanged("OtherInputMethod");}
        }
        /// <summary>
        /// Amounts are kept as text, so any parsing, rounding or empty-value handling must happen
        /// in the code that reads or writes them.
        /// </summary>
        private string _OtherInputTax;
        public string OtherInputTax
        {
            get{return _OtherInputTax;}
            set{_OtherInputTax=value;RaisePropertyChanged("OtherInputTax");}
        }
        /// <summary>
        /// Held as a string like the amounts, so a value such as "0.5" stays as entered and is
        /// never checked here.
        /// </summary>
        private string _OtherInputCoefficient;
        public string OtherInputCoefficient
        {
            get{return _OtherInputCoefficient;}
            set{_OtherInputCoefficient=value;RaisePropertyChanged("OtherInputCoefficient");}
        }
    }
}
