using System.Data.SQLite;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Bindable row for cumulative declaration figures; each setter raises a change notification.
    /// </summary>
    public class GeneralVatCumulativeDeclarationEntity:BaseEntity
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
        /// Kept as text, so a year total must be parsed before any arithmetic on it.
        /// </summary>
        private string _CurrentYearDeclaredTotal;
        public string CurrentYearDeclaredTotal
        {
            get{return _CurrentYearDeclaredTotal;}
            set{_CurrentYearDeclaredTotal=value;RaisePropertyChanged("CurrentYearDeclaredTotal");}
        }
        private string _OperationSiteCode;
        public string OperationSiteCode
        {
            get{return _OperationSiteCode;}
            set{_OperationSiteCode=value;RaisePropertyChanged("OperationSiteCode");}
        }
        /// <summary>
        /// Nullable, so an unset position is distinct from index zero.
        /// </summary>
        private int? _OperationSiteIndex;
        public int? OperationSiteIndex
        {
            get{return _OperationSiteIndex;}
            set{_OperationSiteIndex=value;RaisePropertyChanged("OperationSiteIndex");}
        }
        /// <summary>
        /// The count is a string, not a number: "" and null are both accepted and must be handled
        /// by readers.
        /// </summary>
        private string _CurrentDeclarationCount;
        public string CurrentDeclarationCount
        {
            get{return _CurrentDeclarationCount;}
            set{_CurrentDeclarationCount=value;RaisePropertyChanged("CurrentDeclarationCount");}
        }
        private string _ProjectName;
        public string ProjectName
        {
            get{return _ProjectName;}
            set{_ProjectName=value;RaisePropertyChanged("ProjectName");}
        }
        private string _Summary;
        public string Summary
        {
            get{return _Summary;}
            set{_Summary=value;RaisePropertyChanged("Summary");}
        }
    }
}
