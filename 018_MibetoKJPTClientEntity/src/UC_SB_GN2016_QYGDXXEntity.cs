namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    ///企业股东信息
    /// </summary>
    public class UC_SB_GN2016_QYGDXXEntity : BaseEntity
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
        /// <summary>
        /// Ratio is stored as entered; nothing here keeps the ratios of all shareholders within a
        /// hundred.
        /// </summary>
        private string _ShareRatio;
        /// <summary>
        ///持股比例
        /// </summary>
        public string ShareRatio
        {
            get { return _ShareRatio; }
            set { _ShareRatio = value; this.RaisePropertyChanged("ShareRatio"); }
        }
        /// <summary>
        /// Start date is text and is not compared with any other date in this class.
        /// </summary>
        private string _ShareStartDate;
        /// <summary>
        ///持股起始日期
        /// </summary>
        public string ShareStartDate
        {
            get { return _ShareStartDate; }
            set { _ShareStartDate = value; this.RaisePropertyChanged("ShareStartDate"); }
        }
        private string _OperatorSiteCode;
        public string OperatorSiteCode
        {
            get { return _OperatorSiteCode; }
            set { _OperatorSiteCode = value; this.RaisePropertyChanged("OperatorSiteCode"); }
        }
        /// <summary>
        /// Nullable so an unset site number stays null.
        /// </summary>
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
        private string _LicenseType;
        /// <summary>
        ///注册类型
        /// </summary>
        public string LicenseType
        {
            get { return _LicenseType; }
            set { _LicenseType = value; this.RaisePropertyChanged("LicenseType"); }
        }
        private string _Total;
        public string Total
        {
            get { return _Total; }
            set { _Total = value; this.RaisePropertyChanged("Total"); }
        }
        /// <summary>
        /// IdNumber is not checked against IdType in this class.
        /// </summary>
        private string _IdNumber;
        /// <summary>
        ///证件号码
        /// </summary>
        public string IdNumber
        {
            get { return _IdNumber; }
            set { _IdNumber = value; this.RaisePropertyChanged("IdNumber"); }
        }
        private string _IdType;
        /// <summary>
        ///证件种类
        /// </summary>
        public string IdType
        {
            get { return _IdType; }
            set { _IdType = value; this.RaisePropertyChanged("IdType"); }
        }
    }
}
