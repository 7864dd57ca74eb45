namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Same field set as the in-and-out row type, with Weight declared earlier in the class. Values
    /// still bind by name, so the declaration order does not affect binding.
    /// </summary>
    public class UC_SB_NDGLYWWL005QZEntity: BaseEntity
    {
        private string _ReportItemCode;

        public string ReportItemCode
        {
            get { return _ReportItemCode; }
            // The literal must equal the property name, or the screen keeps the old value.
            set { _ReportItemCode = value; RaisePropertyChanged("ReportItemCode"); }
        }
        private string _ReportItemName;

        public string ReportItemName
        {
            get { return _ReportItemName; }
            set { _ReportItemName = value; RaisePropertyChanged("ReportItemName"); }
        }
        private string _ReportItemName1;

        /// <summary>
        /// A separate name column from ReportItemName, and it may be null independently.
        /// </summary>
        public string ReportItemName1
        {
            get { return _ReportItemName1; }
            set { _ReportItemName1 = value; RaisePropertyChanged("ReportItemName1"); }
        }
        /// <summary>
        /// Outgoing parts are stored as text with no parsing, and this class never adds them
        /// together.
        /// </summary>
        private string _OutDomesticNonRelatedAmount;

        public string OutDomesticNonRelatedAmount
        {
            get { return _OutDomesticNonRelatedAmount; }
            set { _OutDomesticNonRelatedAmount = value; RaisePropertyChanged("OutDomesticNonRelatedAmount"); }
        }
        private string _OutDomesticRelatedAmount;

        public string OutDomesticRelatedAmount
        {
            get { return _OutDomesticRelatedAmount; }
            set { _OutDomesticRelatedAmount = value; RaisePropertyChanged("OutDomesticRelatedAmount"); }
        }
        private string _OutOverseasNonRelatedAmount;

        public string OutOverseasNonRelatedAmount
        {
            get { return _OutOverseasNonRelatedAmount; }
            set { _OutOverseasNonRelatedAmount = value; RaisePropertyChanged("OutOverseasNonRelatedAmount"); }
        }
        private string _OutOverseasRelatedAmount;

        public string OutOverseasRelatedAmount
        {
            get { return _OutOverseasRelatedAmount; }
            set { _OutOverseasRelatedAmount = value; RaisePropertyChanged("OutOverseasRelatedAmount"); }
        }
        /// <summary>
        /// Not calculated from the outgoing parts. Whoever fills the row must keep it equal to
        /// their sum if that is expected. For example, 5 + 0 + 15 + 0 would need 20 written here.
        /// </summary>
        private string _OutTotalAmount;

        public string OutTotalAmount
        {
            get { return _OutTotalAmount; }
            set { _OutTotalAmount = value; RaisePropertyChanged("OutTotalAmount"); }
        }
        private string _OperationSiteCode;

        public string OperationSiteCode
        {
            get { return _OperationSiteCode; }
            set { _OperationSiteCode = value; RaisePropertyChanged("OperationSiteCode"); }
        }
        /// <summary>
        /// Nullable. Sorting or matching by it must cope with missing values.
        /// </summary>
        private int? _OperationSiteSeq;

        public int? OperationSiteSeq
        {
            get { return _OperationSiteSeq; }
            set { _OperationSiteSeq = value; RaisePropertyChanged("OperationSiteSeq"); }
        }
        private string _UpdatedBy;

        public string UpdatedBy
        {
            get { return _UpdatedBy; }
            set { _UpdatedBy = value; RaisePropertyChanged("UpdatedBy"); }
        }
        private string _UpdatedTime;

        public string UpdatedTime
        {
            get { return _UpdatedTime; }
            set { _UpdatedTime = value; RaisePropertyChanged("UpdatedTime"); }
        }
        private string _RowNumber;

        public string RowNumber
        {
            get { return _RowNumber; }
            set { _RowNumber = value; RaisePropertyChanged("RowNumber"); }
        }
        /// <summary>
        /// Text value, with no check that it lies in any range or parses as a number.
        /// </summary>
        private string _Weight;

        public string Weight
        {
            get { return _Weight; }
            set { _Weight = value; RaisePropertyChanged("Weight"); }
        }
        /// <summary>
        /// Incoming parts follow the same rule: they are text, unvalidated and not summed here.
        /// </summary>
        private string _InDomesticNonRelatedAmount;

        public string InDomesticNonRelatedAmount
        {
            get { return _InDomesticNonRelatedAmount; }
            set { _InDomesticNonRelatedAmount = value; RaisePropertyChanged("InDomesticNonRelatedAmount"); }
        }
        private string _InDomesticRelatedAmount;

        public string InDomesticRelatedAmount
        {
            get { return _InDomesticRelatedAmount; }
            set { _InDomesticRelatedAmount = value; RaisePropertyChanged("InDomesticRelatedAmount"); }
        }
        private string _InOverseasNonRelatedAmount;

        public string InOverseasNonRelatedAmount
        {
            get { return _InOverseasNonRelatedAmount; }
            set { _InOverseasNonRelatedAmount = value; RaisePropertyChanged("InOverseasNonRelatedAmount"); }
        }
        private string _InOverseasRelatedAmount;

        public string InOverseasRelatedAmount
        {
            get { return _InOverseasRelatedAmount; }
            set { _InOverseasRelatedAmount = value; RaisePropertyChanged("InOverseasRelatedAmount"); }
        }
        /// <summary>
        /// Stored independently of the incoming parts. Callers keep the total in step.
        /// </summary>
        private string _InTotalAmount;

        public string InTotalAmount
        {
            get { return _InTotalAmount; }
            set { _InTotalAmount = value; RaisePropertyChanged("InTotalAmount"); }
        }
        /// <summary>
        /// Stored. No amount change above recomputes it.
        /// </summary>
        private string _Subtotal;

        public string Subtotal
        {
            get { return _Subtotal; }
            set { _Subtotal = value; RaisePropertyChanged("Subtotal"); }
        }
    }
}
