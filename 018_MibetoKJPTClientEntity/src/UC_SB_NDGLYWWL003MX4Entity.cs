namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// One report row for the bound grid. Every setter stores the value and then raises a change
    /// notice with no validation, so anything assigned, including null or an empty string, reaches
    /// the screen as is.
    /// </summary>
    public class UC_SB_NDGLYWWL003MX4Entity: BaseEntity
    {
        private string _ReportItemCode;

        public string ReportItemCode
        {
            get { return _ReportItemCode; }
            // The name string passed to RaisePropertyChanged must match the property name exactly.
            // Renaming the property without changing this string leaves the bound cell stale.
            set { _ReportItemCode = value; RaisePropertyChanged("ReportItemCode"); }
        }
        private string _ReportItemName;

        public string ReportItemName
        {
            get { return _ReportItemName; }
            set { _ReportItemName = value; RaisePropertyChanged("ReportItemName"); }
        }
        private string _Remark;

        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; RaisePropertyChanged("Remark"); }
        }
        private string _OperationSiteCode;

        public string OperationSiteCode
        {
            get { return _OperationSiteCode; }
            set { _OperationSiteCode = value; RaisePropertyChanged("OperationSiteCode"); }
        }
        /// <summary>
        /// This is nullable, so a row can exist with no sequence. Code that sorts or compares by it
        /// must handle null.
        /// </summary>
        private int? _OperationSiteSeq;

        public int? OperationSiteSeq
        {
            get { return _OperationSiteSeq; }
            set { _OperationSiteSeq = value; RaisePropertyChanged("OperationSiteSeq"); }
        }
        private string _RegistrationMethod;

        public string RegistrationMethod
        {
            get { return _RegistrationMethod; }
            set { _RegistrationMethod = value; RaisePropertyChanged("RegistrationMethod"); }
        }
        private string _AttachedManagementMethodName;

        public string AttachedManagementMethodName
        {
            get { return _AttachedManagementMethodName; }
            set { _AttachedManagementMethodName = value; RaisePropertyChanged("AttachedManagementMethodName"); }
        }
        private string _CountryRegion;

        public string CountryRegion
        {
            get { return _CountryRegion; }
            set { _CountryRegion = value; RaisePropertyChanged("CountryRegion"); }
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
        /// Amounts are held as text, so no parsing, rounding or range check happens here. Any
        /// arithmetic on them must convert first and handle empty or non-numeric values.
        /// </summary>
        private string _TransactionAmount;

        public string TransactionAmount
        {
            get { return _TransactionAmount; }
            // A notice is raised even when the new value equals the old one, so bindings refresh
            // on every assignment.
            set { _TransactionAmount = value; RaisePropertyChanged("TransactionAmount"); }
        }
        /// <summary>
        /// Subtotal is an ordinary stored field. Nothing here recomputes it when TransactionAmount
        /// changes, so callers must keep the two consistent.
        /// </summary>
        private string _Subtotal;

        public string Subtotal
        {
            get { return _Subtotal; }
            set { _Subtotal = value; RaisePropertyChanged("Subtotal"); }
        }
    }
}
