namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    ///内部机构信息
    /// </summary>
    public class UC_SB_GN2016_QYNBXXEntity : BaseEntity
    {
        private string _ReportItemCode;
        public string ReportItemCode
        {
            get { return _ReportItemCode; }
            set { _ReportItemCode = value; this.RaisePropertyChanged("ReportItemCode"); }
        }
        private string _ReportItemName;
        public string ReportItemName
        {
            get { return _ReportItemName; }
            set { _ReportItemName = value; this.RaisePropertyChanged("ReportItemName"); }
        }
        private string _DepartmentName;
        /// <summary>
        ///部门名称
        /// </summary>
        public string DepartmentName
        {
            get { return _DepartmentName; }
            set { _DepartmentName = value; this.RaisePropertyChanged("DepartmentName"); }
        }
        private string _Remark;
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; this.RaisePropertyChanged("Remark"); }
        }
        private string _OperatorSiteCode;
        public string OperatorSiteCode
        {
            get { return _OperatorSiteCode; }
            set { _OperatorSiteCode = value; this.RaisePropertyChanged("OperatorSiteCode"); }
        }
        private int? _OperatorSiteNo;
        public int? OperatorSiteNo
        {
            get { return _OperatorSiteNo; }
            set { _OperatorSiteNo = value; this.RaisePropertyChanged("OperatorSiteNo"); }
        }
        private string _UpdatedBy;
        public string UpdatedBy
        {
            get { return _UpdatedBy; }
            set { _UpdatedBy = value; this.RaisePropertyChanged("UpdatedBy"); }
        }
        private string _UpdatedAt;
        public string UpdatedAt
        {
            get { return _UpdatedAt; }
            set { _UpdatedAt = value; this.RaisePropertyChanged("UpdatedAt"); }
        }
        private string _RowNo;
        public string RowNo
        {
            get { return _RowNo; }
            set { _RowNo = value; this.RaisePropertyChanged("RowNo"); }
        }
        private string _ParentDepartmentName;
        /// <summary>
        ///上级部门
        /// </summary>
        public string ParentDepartmentName
        {
            get { return _ParentDepartmentName; }
            set { _ParentDepartmentName = value; this.RaisePropertyChanged("ParentDepartmentName"); }
        }
        /// <summary>
        /// Head count is text, so a non-whole or negative value is not rejected here.
        /// </summary>
        private string _EmployeeCount;
        public string EmployeeCount
        {
            get { return _EmployeeCount; }
            set { _EmployeeCount = value; this.RaisePropertyChanged("EmployeeCount"); }
        }
        /// <summary>
        /// Total is set from outside, not counted from EmployeeCount.
        /// </summary>
        private string _Total;
        public string Total
        {
            get { return _Total; }
            set { _Total = value; this.RaisePropertyChanged("Total"); }
        }
        private string _FunctionScope;
        /// <summary>
        ///主要职责
        /// </summary>
        public string FunctionScope
        {
            get { return _FunctionScope; }
            set { _FunctionScope = value; this.RaisePropertyChanged("FunctionScope"); }
        }
    }
}
