namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    ///企业股东收回投资情况
    /// </summary>
    public class UC_SB_GN2016_QYGDQKEntity : BaseEntity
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
        private string _ShareholderType;
        /// <summary>
        ///股东类型
        /// </summary>
        public string ShareholderType
        {
            get { return _ShareholderType; }
            set { _ShareholderType = value; this.RaisePropertyChanged("ShareholderType"); }
        }
        private string _ShareholderName;
        /// <summary>
        ///股东名称
        /// </summary>
        public string ShareholderName
        {
            get { return _ShareholderName; }
            set { _ShareholderName = value; this.RaisePropertyChanged("ShareholderName"); }
        }
        private string _CountryRegion;
        /// <summary>
        ///国家地区
        /// </summary>
        public string CountryRegion
        {
            get { return _CountryRegion; }
            set { _CountryRegion = value; this.RaisePropertyChanged("CountryRegion"); }
        }
        /// <summary>
        /// Stored as text; no numeric parsing or sign check is done on set.
        /// </summary>
        private string _DividendAmount;
        /// <summary>
        ///股息红利金额
        /// </summary>
        public string DividendAmount
        {
            get { return _DividendAmount; }
            set { _DividendAmount = value; this.RaisePropertyChanged("DividendAmount"); }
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
        /// <summary>
        /// Total is assigned from outside, not summed from the dividend amounts here.
        /// </summary>
        private string _Total;
        public string Total
        {
            get { return _Total; }
            set { _Total = value; this.RaisePropertyChanged("Total"); }
        }
    }
}
