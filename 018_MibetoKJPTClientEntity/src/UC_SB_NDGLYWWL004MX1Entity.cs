namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// This row shape has no Remark, country or method fields. Instead it carries two amounts and
    /// six item-name columns, so code that copies between row types cannot map fields one to one.
    /// </summary>
    public class UC_SB_NDGLYWWL004MX1Entity: BaseEntity
    {
        private string _ReportItemCode;

        public string ReportItemCode
        {
            get { return _ReportItemCode; }
            // Each literal must match its property name exactly, or the binding misses the change.
            set { _ReportItemCode = value; RaisePropertyChanged("ReportItemCode"); }
        }
        private string _ReportItemName;

        public string ReportItemName
        {
            get { return _ReportItemName; }
            set { _ReportItemName = value; RaisePropertyChanged("ReportItemName"); }
        }
        private string _OperationSiteCode;

        public string OperationSiteCode
        {
            get { return _OperationSiteCode; }
            set { _OperationSiteCode = value; RaisePropertyChanged("OperationSiteCode"); }
        }
        /// <summary>
        /// Nullable. A row may lack a sequence, and ordering must allow for that.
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
        /// Both amounts are text, with no numeric validation. Parse them before totalling and
        /// handle empty or invalid values.
        /// </summary>
        private string _Amount1;

        public string Amount1
        {
            get { return _Amount1; }
            set { _Amount1 = value; RaisePropertyChanged("Amount1"); }
        }
        private string _Amount2;

        public string Amount2
        {
            get { return _Amount2; }
            set { _Amount2 = value; RaisePropertyChanged("Amount2"); }
        }
        /// <summary>
        /// The six name columns are independent, and none is required. Any of them may be null.
        /// </summary>
        private string _ItemName1;

        public string ItemName1
        {
            get { return _ItemName1; }
            set { _ItemName1 = value; RaisePropertyChanged("ItemName1"); }
        }
        private string _ItemName2;

        public string ItemName2
        {
            get { return _ItemName2; }
            set { _ItemName2 = value; RaisePropertyChanged("ItemName2"); }
        }
        private string _ItemName3;

        public string ItemName3
        {
            get { return _ItemName3; }
            set { _ItemName3 = value; RaisePropertyChanged("ItemName3"); }
        }
        private string _ItemName4;

        public string ItemName4
        {
            get { return _ItemName4; }
            set { _ItemName4 = value; RaisePropertyChanged("ItemName4"); }
        }
        private string _ItemName5;

        public string ItemName5
        {
            get { return _ItemName5; }
            set { _ItemName5 = value; RaisePropertyChanged("ItemName5"); }
        }
        private string _ItemName6;

        public string ItemName6
        {
            get { return _ItemName6; }
            set { _ItemName6 = value; RaisePropertyChanged("ItemName6"); }
        }
        /// <summary>
        /// Stored, not computed from Amount1 and Amount2. Callers keep the subtotal in step.
        /// </summary>
        private string _Subtotal;

        public string Subtotal
        {
            get { return _Subtotal; }
            set { _Subtotal = value; RaisePropertyChanged("Subtotal"); }
        }
    }
}
