namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// This row carries ManagementMethodName where the neighbouring row types carry
    /// AttachedManagementMethodName. Shared code that reads one of these must handle the other.
    /// </summary>
    public class UC_SB_NDGLYWWL003MX5Entity : BaseEntity
    {
        private string _ReportItemCode;

        public string ReportItemCode
        {
            get { return _ReportItemCode; }
            // The literal must match the property name. A mismatch silently stops updates to the
            // bound column.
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
        /// Nullable sequence: a row may have none, so ordering code must cope with null.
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
        private string _ManagementMethodName;

        public string ManagementMethodName
        {
            get { return _ManagementMethodName; }
            set { _ManagementMethodName = value; RaisePropertyChanged("ManagementMethodName"); }
        }
        /// <summary>
        /// Stored as text with no numeric check. Parse it before summing, and expect empty or
        /// invalid input.
        /// </summary>
        private string _TransactionAmount;

        public string TransactionAmount
        {
            get { return _TransactionAmount; }
            set { _TransactionAmount = value; RaisePropertyChanged("TransactionAmount"); }
        }
        /// <summary>
        /// Not derived from TransactionAmount here. Whoever fills rows sets it and must keep it
        /// consistent.
        /// </summary>
        private string _Subtotal;

        public string Subtotal
        {
            get { return _Subtotal; }
            set { _Subtotal = value; RaisePropertyChanged("Subtotal"); }
        }
    }
}
