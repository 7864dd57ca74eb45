namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Uses ManagementMethodName rather than AttachedManagementMethodName. Shared mapping code must
    /// treat the two row shapes separately.
    /// </summary>
    public class UC_SB_NDGLYWWL004MX2Entity: BaseEntity
    {
        private string _ReportItemCode;

        public string ReportItemCode
        {
            get { return _ReportItemCode; }
            // The notice name must equal the property name, or bound cells go stale.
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
        /// A nullable sequence means rows can be unordered. Handle null wherever it is compared.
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
        /// Text amount with no parsing here. Convert before summing, allowing for empty or invalid
        /// input.
        /// </summary>
        private string _TransactionAmount;

        public string TransactionAmount
        {
            get { return _TransactionAmount; }
            set { _TransactionAmount = value; RaisePropertyChanged("TransactionAmount"); }
        }
        /// <summary>
        /// Not recalculated here. Whoever sets TransactionAmount must also maintain it.
        /// </summary>
        private string _Subtotal;

        public string Subtotal
        {
            get { return _Subtotal; }
            set { _Subtotal = value; RaisePropertyChanged("Subtotal"); }
        }
    }
}
