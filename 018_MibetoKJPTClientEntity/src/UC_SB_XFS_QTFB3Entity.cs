namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// One invoice or voucher line of this attachment. All values, including the date and the rate,
    /// are kept as text exactly as assigned.
    /// </summary>
    public class UC_SB_XFS_QTFB3Entity : BaseEntity
    {
        #region 属性
        private string _BBXMBM;
        /// <summary>
        /// 项目编码
        /// </summary>
        public string ReportItemCode { get { return _BBXMBM; } set { _BBXMBM = value; RaisePropertyChanged("ReportItemCode"); } }
        private string _BBXMMC;
        /// <summary>
        /// 项目名称
        /// </summary>
        public string ReportItemName { get { return _BBXMMC; } set { _BBXMMC = value; RaisePropertyChanged("ReportItemName"); } }
        private string _CZWDBH;
        /// <summary>
        /// 操作维度编号
        /// </summary>
        public string OperatingUnitCode { get { return _CZWDBH; } set { _CZWDBH = value; RaisePropertyChanged("OperatingUnitCode"); } }
        private int? _CZWDXH;
        /// <summary>
        /// 操作维度序号
        /// </summary>
        public int? OperatingUnitSequence { get { return _CZWDXH; } set { _CZWDXH = value; RaisePropertyChanged("OperatingUnitSequence"); } }
        private string _JE;
        /// <summary>
        /// 金额
        /// </summary>
        public string Amount { get { return _JE; } set { _JE = value; RaisePropertyChanged("Amount"); } }
        private string _KPRQ;
        /// <summary>
        /// 开票日期
        /// </summary>
        public string InvoiceDate { get { return _KPRQ; } set { _KPRQ = value; RaisePropertyChanged("InvoiceDate"); } }
        private string _PZHM;
        /// <summary>
        /// 票证号码
        /// </summary>
        public string VoucherNumber { get { return _PZHM; } set { _PZHM = value; RaisePropertyChanged("VoucherNumber"); } }
        private string _PZZL;
        /// <summary>
        /// 票证种类
        /// </summary>
        public string VoucherType { get { return _PZZL; } set { _PZZL = value; RaisePropertyChanged("VoucherType"); } }
        private string _SLS;
        /// <summary>
        /// 税率
        /// </summary>
        public string TaxRateValue { get { return _SLS; } set { _SLS = value; RaisePropertyChanged("TaxRateValue"); } }
        private string _SYSL;
        /// <summary>
        /// 适用税率/数量
        /// </summary>
        public string SYSL { get { return _SYSL; } set { _SYSL = value; RaisePropertyChanged("SYSL"); } }
        private string _XFSE;
        /// <summary>
        /// 消费税额
        /// </summary>
        public string ConsumptionAmount { get { return _XFSE; } set { _XFSE = value; RaisePropertyChanged("ConsumptionAmount"); } }
        private string _ZJ;
        /// <summary>
        /// 总计
        /// </summary>
        public string Total { get { return _ZJ; } set { _ZJ = value; RaisePropertyChanged("Total"); } }
        #endregion
    }
}
