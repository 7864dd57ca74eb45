namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Same fields as the other Attached-variant rows. Setters notify unconditionally.
    /// </summary>
    public class UC_SB_NDGLYWWL004MX5Entity: BaseEntity
    {
        private string _ReportItemCode;

        public string ReportItemCode
        {
            get { return _ReportItemCode; }
            // Keep this literal equal to the property name so bindings refresh.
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
        /// Nullable. Rows without a sequence must be handled by any ordering.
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
        /// Stored as text. Callers parse it and deal with empty or invalid values.
        /// </summary>
        private string _TransactionAmount;

        public string TransactionAmount
        {
            get { return _TransactionAmount; }
            set { _TransactionAmount = value; RaisePropertyChanged("TransactionAmount"); }
        }
        /// <summary>
        /// Not derived here. Callers must keep it consistent with the amount.
        /// </summary>
        private string _Subtotal;

        public string Subtotal
        {
            get { return _Subtotal; }
            set { _Subtotal = value; RaisePropertyChanged("Subtotal"); }
        }
    }
}
