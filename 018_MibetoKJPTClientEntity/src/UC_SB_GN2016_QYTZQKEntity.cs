namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    ///企业投资情况
    /// </summary>
    public class UC_SB_GN2016_QYTZQKEntity : BaseEntity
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
        /// Stored, not computed from EquityAmount across periods here. For example months of 100
        /// and 200 would average to 150 if filled that way.
        /// </summary>
        private string _AverageEquityInvestment;
        /// <summary>
        ///平均权益投资金额
        /// </summary>
        public string AverageEquityInvestment
        {
            get { return _AverageEquityInvestment; }
            set { _AverageEquityInvestment = value; this.RaisePropertyChanged("AverageEquityInvestment"); }
        }
        private string _PaidInCapital;
        /// <summary>
        ///实收资本金额
        /// </summary>
        public string PaidInCapital
        {
            get { return _PaidInCapital; }
            set { _PaidInCapital = value; this.RaisePropertyChanged("PaidInCapital"); }
        }
        private string _EquityAmount;
        /// <summary>
        ///所有者权益金额
        /// </summary>
        public string EquityAmount
        {
            get { return _EquityAmount; }
            set { _EquityAmount = value; this.RaisePropertyChanged("EquityAmount"); }
        }
        /// <summary>
        /// Period is text; no month range of one to twelve is enforced.
        /// </summary>
        private string _Period;
        /// <summary>
        ///月份
        /// </summary>
        public string Period
        {
            get { return _Period; }
            set { _Period = value; this.RaisePropertyChanged("Period"); }
        }
        private string _CapitalReserveAmount;
        /// <summary>
        ///资本公积金额
        /// </summary>
        public string CapitalReserveAmount
        {
            get { return _CapitalReserveAmount; }
            set { _CapitalReserveAmount = value; this.RaisePropertyChanged("CapitalReserveAmount"); }
        }
        /// <summary>
        /// Total is assigned from outside the class.
        /// </summary>
        private string _Total;
        public string Total
        {
            get { return _Total; }
            set { _Total = value; this.RaisePropertyChanged("Total"); }
        }
    }
}
