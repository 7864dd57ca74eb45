namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    ///企业分配情况
    /// </summary>
    public class UC_SB_GN2016_QYFPQKEntity : BaseEntity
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
        private string _DomesticNonRelatedAmount;
        /// <summary>
        ///境内非关联方金额
        /// </summary>
        public string DomesticNonRelatedAmount
        {
            get { return _DomesticNonRelatedAmount; }
            set { _DomesticNonRelatedAmount = value; this.RaisePropertyChanged("DomesticNonRelatedAmount"); }
        }
        /// <summary>
        /// Abbreviated name kept as is; the notice string must match it exactly.
        /// </summary>
        private string _JNGLJE;
        /// <summary>
        ///境内关联方金额
        /// </summary>
        public string JNGLJE
        {
            get { return _JNGLJE; }
            set { _JNGLJE = value; this.RaisePropertyChanged("JNGLJE"); }
        }
        private string _OverseasNonRelatedAmount;
        /// <summary>
        ///境外非关联方金额
        /// </summary>
        public string OverseasNonRelatedAmount
        {
            get { return _OverseasNonRelatedAmount; }
            set { _OverseasNonRelatedAmount = value; this.RaisePropertyChanged("OverseasNonRelatedAmount"); }
        }
        private string _OverseasRelatedAmount;
        /// <summary>
        ///境外关联方金额
        /// </summary>
        public string OverseasRelatedAmount
        {
            get { return _OverseasRelatedAmount; }
            set { _OverseasRelatedAmount = value; this.RaisePropertyChanged("OverseasRelatedAmount"); }
        }
        /// <summary>
        ///合计
        /// </summary>
        private string _Total;
        public string Total
        {
            get { return _Total; }
            set { _Total = value; this.RaisePropertyChanged("Total"); }
        }
    }
}
