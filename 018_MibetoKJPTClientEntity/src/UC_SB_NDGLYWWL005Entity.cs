namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// One row of in-and-out amounts split by domestic or overseas and related or unrelated, plus
    /// totals and a weight. All of them are stored as text with no validation, and none is computed
    /// by this class.
    /// </summary>
    public class UC_SB_NDGLYWWL005Entity: BaseEntity
    {
        private string _ReportItemCode;

        public string ReportItemCode
        {
            get { return _ReportItemCode; }
            // The notice name must match the property name exactly, or the bound column will not
            // refresh.
            set { _ReportItemCode = value; RaisePropertyChanged("ReportItemCode"); }
        }
        private string _ReportItemName;

        public string ReportItemName
        {
            get { return _ReportItemName; }
            set { _ReportItemName = value; RaisePropertyChanged("ReportItemName"); }
        }
        /// <summary>
        /// A second name column, distinct from ReportItemName. Either may be null.
        /// </summary>
        private string _ReportItemName1;

        public string ReportItemName1
        {
            get { return _ReportItemName1; }
            set { _ReportItemName1 = value; RaisePropertyChanged("ReportItemName1"); }
        }
        /// <summary>
        /// The four outgoing parts are separate text values. Nothing here sums them.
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
        /// OutTotalAmount is stored, not derived. If it is meant to equal the four outgoing parts,
        /// the code that fills the row must set it. For example, 10 + 20 + 30 + 40 would need 100
        /// written here.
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
        /// Nullable, so rows may lack a sequence. Ordering must handle null.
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
        /// The incoming parts are also text, and they are not summed into InTotalAmount
        /// automatically.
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
        /// Stored independently. Callers set it in step with the four incoming parts, just as with
        /// the outgoing total.
        /// </summary>
        private string _InTotalAmount;

        public string InTotalAmount
        {
            get { return _InTotalAmount; }
            set { _InTotalAmount = value; RaisePropertyChanged("InTotalAmount"); }
        }
        /// <summary>
        /// Weight is plain text, with no range or format check. Any ratio must be computed and
        /// formatted by the caller.
        /// </summary>
        private string _Weight;

        public string Weight
        {
            get { return _Weight; }
            set { _Weight = value; RaisePropertyChanged("Weight"); }
        }
        /// <summary>
        /// Another stored figure. Changing an amount above does not update it.
        /// </summary>
        private string _Subtotal;

        public string Subtotal
        {
            get { return _Subtotal; }
            set { _Subtotal = value; RaisePropertyChanged("Subtotal"); }
        }
    }
}
