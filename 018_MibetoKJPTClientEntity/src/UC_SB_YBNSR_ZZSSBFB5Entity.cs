using System.Data.SQLite;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Bindable row of this schedule; assigning any property notifies the bound view.
    /// </summary>
    public class UC_SB_YBNSR_ZZSSBFB5Entity:BaseEntity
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
        /// Every amount is a string, so sums such as opening plus current minus deducted must be
        /// computed by the caller after parsing.
        /// </summary>
        private string _CurrentDeductionBaseTotal;
        public string CurrentDeductionBaseTotal
        {
            get{return _CurrentDeductionBaseTotal;}
            set{_CurrentDeductionBaseTotal=value;RaisePropertyChanged("CurrentDeductionBaseTotal");}
        }
        private string _CurrentDeductibleRealEstateInput;
        public string CurrentDeductibleRealEstateInput
        {
            get{return _CurrentDeductibleRealEstateInput;}
            set{_CurrentDeductibleRealEstateInput=value;RaisePropertyChanged("CurrentDeductibleRealEstateInput");}
        }
        /// <summary>
        /// Nothing here ties the deducted amount to the deductible or base totals; consistency is
        /// up to the code that fills the row.
        /// </summary>
        private string _CurrentAlreadyDeductedInput;
        public string CurrentAlreadyDeductedInput
        {
            get{return _CurrentAlreadyDeductedInput;}
            set{_CurrentAlreadyDeductedInput=value;RaisePropertyChanged("CurrentAlreadyDeductedInput");}
        }
        private string _CurrentTransferredRealEstateInput;
        public string CurrentTransferredRealEstateInput
        {
            get{return _CurrentTransferredRealEstateInput;}
            set{_CurrentTransferredRealEstateInput=value;RaisePropertyChanged("CurrentTransferredRealEstateInput");}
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
        /// The opening and closing values are stored as given and never recomputed here.
        /// </summary>
        private string _OpeningRealEstateInput;
        public string OpeningRealEstateInput
        {
            get{return _OpeningRealEstateInput;}
            set{_OpeningRealEstateInput=value;RaisePropertyChanged("OpeningRealEstateInput");}
        }
        private string _ClosingRealEstateInput;
        public string ClosingRealEstateInput
        {
            get{return _ClosingRealEstateInput;}
            set{_ClosingRealEstateInput=value;RaisePropertyChanged("ClosingRealEstateInput");}
        }
        private string _Summary;
        public string Summary
        {
            get{return _Summary;}
            set{_Summary=value;RaisePropertyChanged("Summary");}
        }
    }
}
