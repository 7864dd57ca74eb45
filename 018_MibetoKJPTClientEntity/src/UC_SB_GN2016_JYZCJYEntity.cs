namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    ///减资、出售资产、企业重组交易情况
    /// </summary>
    public class UC_SB_GN2016_JYZCJYEntity : BaseEntity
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
        /// Ratio is held as entered; no range such as zero to a hundred is enforced here.
        /// </summary>
        private string _TradeRatio;
        /// <summary>
        /// 交易比例
        /// </summary>
        public string TradeRatio
        {
            get { return _TradeRatio; }
            set { _TradeRatio = value; this.RaisePropertyChanged("TradeRatio"); }
        }
        /// <summary>
        /// Amount is text, so an empty or non-numeric value is accepted and must be handled by the
        /// caller.
        /// </summary>
        private string _TradeAmount;
        /// <summary>
        /// 交易金额
        /// </summary>
        public string TradeAmount
        {
            get { return _TradeAmount; }
            set { _TradeAmount = value; this.RaisePropertyChanged("TradeAmount"); }
        }
        /// <summary>
        /// Total is not computed from TradeAmount here; it is set from outside.
        /// </summary>
        private string _Total;
        public string Total
        {
            get { return _Total; }
            set { _Total = value; this.RaisePropertyChanged("Total"); }
        }
    }
}
