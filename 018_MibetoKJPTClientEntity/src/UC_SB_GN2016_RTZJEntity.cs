namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    ///境内借款及利息支出减除情况
    /// </summary>
    public class UC_SB_GN2016_RTZJEntity : BaseEntity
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
        private string _RelatedPartyName;
        /// <summary>
        ///关联方名称
        /// </summary>
        public string RelatedPartyName
        {
            get { return _RelatedPartyName; }
            set { _RelatedPartyName = value; this.RaisePropertyChanged("RelatedPartyName"); }
        }
        private string _RelatedTradeType;
        public string RelatedTradeType
        {
            get { return _RelatedTradeType; }
            set { _RelatedTradeType = value; this.RaisePropertyChanged("RelatedTradeType"); }
        }
        private string _RelatedTradeContent;
        public string RelatedTradeContent
        {
            get { return _RelatedTradeContent; }
            set { _RelatedTradeContent = value; this.RaisePropertyChanged("RelatedTradeContent"); }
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
        /// Abbreviated name kept as is; its notice string must stay "JDJE".
        /// </summary>
        private string _JDJE;
        /// <summary>
        ///借贷金额
        /// </summary>
        public string JDJE
        {
            get { return _JDJE; }
            set { _JDJE = value; this.RaisePropertyChanged("JDJE"); }
        }
        private string _DomesticRelatedTradeAmount;
        /// <summary>
        ///境内关联方交易金额
        /// </summary>
        public string DomesticRelatedTradeAmount
        {
            get { return _DomesticRelatedTradeAmount; }
            set { _DomesticRelatedTradeAmount = value; this.RaisePropertyChanged("DomesticRelatedTradeAmount"); }
        }
        private string _OverseasRelatedTradeAmount;
        /// <summary>
        ///境外关联方交易金额
        /// </summary>
        public string OverseasRelatedTradeAmount
        {
            get { return _OverseasRelatedTradeAmount; }
            set { _OverseasRelatedTradeAmount = value; this.RaisePropertyChanged("OverseasRelatedTradeAmount"); }
        }
        /// <summary>
        /// Starts as a dash placeholder rather than null, so a new row shows the dash until a value
        /// is set; code that parses this amount must expect that text.
        /// </summary>
        private string _AverageRelatedBondInvestment = "— —";
        /// <summary>
        ///平均关联债权投资金额
        /// </summary>
        public string AverageRelatedBondInvestment
        {
            get { return _AverageRelatedBondInvestment; }
            set { _AverageRelatedBondInvestment = value; this.RaisePropertyChanged("AverageRelatedBondInvestment"); }
        }
        /// <summary>
        /// Day count is text; no whole-number or range check is made on set.
        /// </summary>
        private string _ActualOccupancyDays;
        /// <summary>
        ///实际占有天数
        /// </summary>
        public string ActualOccupancyDays
        {
            get { return _ActualOccupancyDays; }
            set { _ActualOccupancyDays = value; this.RaisePropertyChanged("ActualOccupancyDays"); }
        }
        /// <summary>
        /// Total is stored, not summed from the domestic and overseas amounts here.
        /// </summary>
        private string _Total;
        public string Total
        {
            get { return _Total; }
            set { _Total = value; this.RaisePropertyChanged("Total"); }
        }
    }
}
