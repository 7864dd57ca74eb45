namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Uses ManagementMethodName, not the Attached variant, so generic copy code must handle both
    /// shapes.
    /// </summary>
    public class UC_SB_NDGLYWWL004MX4Entity: BaseEntity
    {
        private string _ReportItemCode;

        public string ReportItemCode
        {
            get { return _ReportItemCode; }
            // The name passed must equal the property name, or the screen misses the change.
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
        /// May be null. Comparisons and ordering need a rule for the missing case.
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
        /// Text amount. No numeric check happens on assignment.
        /// </summary>
        private string _TransactionAmount;

        public string TransactionAmount
        {
            get { return _TransactionAmount; }
            set { _TransactionAmount = value; RaisePropertyChanged("TransactionAmount"); }
        }
        /// <summary>
        /// A stored subtotal, not derived from TransactionAmount in this class.
        /// </summary>
        private string _Subtotal;

        public string Subtotal
        {
            get { return _Subtotal; }
            set { _Subtotal = value; RaisePropertyChanged("Subtotal"); }
        }
    }
}
