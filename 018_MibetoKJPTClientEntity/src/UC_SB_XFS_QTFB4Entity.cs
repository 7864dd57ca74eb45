namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// One line of this attachment table, with every value held as text. It has the same property
    /// set as UC_SB_XFS_QTFB2Entity, but as a separate type it does not follow changes made to that
    /// class.
    /// </summary>
    public class UC_SB_XFS_QTFB4Entity : BaseEntity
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
        private string _BPYH;
        /// <summary>
        /// 减免项目
        /// </summary>
        public string ExemptionItem { get { return _BPYH; } set { _BPYH = value; RaisePropertyChanged("ExemptionItem"); } }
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
        private string _GDHFHFP;
        /// <summary>
        /// 退票明细
        /// </summary>
        public string RefundInvoiceDetail { get { return _GDHFHFP; } set { _GDHFHFP = value; RaisePropertyChanged("RefundInvoiceDetail"); } }
        private string _GDSB;
        /// <summary>
        /// 固定资产设备
        /// </summary>
        public string FixedAssetDevice { get { return _GDSB; } set { _GDSB = value; RaisePropertyChanged("FixedAssetDevice"); } }
        private string _GRFQJQJ;
        /// <summary>
        /// 预收款项
        /// </summary>
        public string AdvancePaymentReceived { get { return _GRFQJQJ; } set { _GRFQJQJ = value; RaisePropertyChanged("AdvancePaymentReceived"); } }
        private string _GZSS10;
        /// <summary>
        /// 加工扣除(10%)
        /// </summary>
        public string ProcessingDeduction10 { get { return _GZSS10; } set { _GZSS10 = value; RaisePropertyChanged("ProcessingDeduction10"); } }
        private string _GZSS5;
        /// <summary>
        /// 加工扣除(5%)
        /// </summary>
        public string ProcessingDeduction5 { get { return _GZSS5; } set { _GZSS5 = value; RaisePropertyChanged("ProcessingDeduction5"); } }
        private string _HJ;
        /// <summary>
        /// 合计
        /// </summary>
        public string Subtotal { get { return _HJ; } set { _HJ = value; RaisePropertyChanged("Subtotal"); } }
        private string _HZP;
        /// <summary>
        /// 认证发票
        /// </summary>
        public string CertifiedInvoice { get { return _HZP; } set { _HZP = value; RaisePropertyChanged("CertifiedInvoice"); } }
        private string _JYHBJSS;
        /// <summary>
        /// 回收扣除
        /// </summary>
        public string RecyclingDeduction { get { return _JYHBJSS; } set { _JYHBJSS = value; RaisePropertyChanged("RecyclingDeduction"); } }
        private string _JYSS;
        /// <summary>
        /// 免税销售额
        /// </summary>
        public string ExemptedSales { get { return _JYSS; } set { _JYSS = value; RaisePropertyChanged("ExemptedSales"); } }
        private string _MTC250YS;
        /// <summary>
        /// 烟草250领用
        /// </summary>
        public string Tobacco250Consumed { get { return _MTC250YS; } set { _MTC250YS = value; RaisePropertyChanged("Tobacco250Consumed"); } }
        private string _MTC250YX;
        /// <summary>
        /// 烟草250销售
        /// </summary>
        public string Tobacco250Sold { get { return _MTC250YX; } set { _MTC250YX = value; RaisePropertyChanged("Tobacco250Sold"); } }
        private string _MZYCXKZ;
        /// <summary>
        /// 加工抵扣余额
        /// </summary>
        public string ProcessingCreditRemainder { get { return _MZYCXKZ; } set { _MZYCXKZ = value; RaisePropertyChanged("ProcessingCreditRemainder"); } }
        private string _NT;
        /// <summary>
        /// 净税额
        /// </summary>
        public string NetTax { get { return _NT; } set { _NT = value; RaisePropertyChanged("NetTax"); } }
        private string _QCLT;
        /// <summary>
        /// 期初库存
        /// </summary>
        public string OpeningStock { get { return _QCLT; } set { _QCLT = value; RaisePropertyChanged("OpeningStock"); } }
        private string _SMDB;
        /// <summary>
        /// 报废申报
        /// </summary>
        public string ScrapDeclaration { get { return _SMDB; } set { _SMDB = value; RaisePropertyChanged("ScrapDeclaration"); } }
        private string _XJT;
        /// <summary>
        /// 小规模税额
        /// </summary>
        public string SmallScaleTax { get { return _XJT; } set { _XJT = value; RaisePropertyChanged("SmallScaleTax"); } }
        private string _XQSSJZBYS;
        /// <summary>
        /// 上期扣除
        /// </summary>
        public string PriorPeriodDeduction { get { return _XQSSJZBYS; } set { _XQSSJZBYS = value; RaisePropertyChanged("PriorPeriodDeduction"); } }
        private string _YT;
        /// <summary>
        /// 退还税额
        /// </summary>
        public string ReturnedTax { get { return _YT; } set { _YT = value; RaisePropertyChanged("ReturnedTax"); } }
        private string _ZJ;
        /// <summary>
        /// 总计
        /// </summary>
        public string Total { get { return _ZJ; } set { _ZJ = value; RaisePropertyChanged("Total"); } }
        private string _ZWXLT;
        /// <summary>
        /// 境外销售税额
        /// </summary>
        public string ForeignSalesTax { get { return _ZWXLT; } set { _ZWXLT = value; RaisePropertyChanged("ForeignSalesTax"); } }
        private string chfxqc;
        /// <summary>
        /// 发票余额一
        /// </summary>
        public string InvoiceBalanceOne { get { return chfxqc; } set { chfxqc = value; RaisePropertyChanged("InvoiceBalanceOne"); } }
        private string chfsyc;
        /// <summary>
        /// 发票余额二
        /// </summary>
        public string InvoiceBalanceTwo { get { return chfsyc; } set { chfsyc = value; RaisePropertyChanged("InvoiceBalanceTwo"); } }
        private string chfzqxsykc;
        /// <summary>
        /// 发票余额三
        /// </summary>
        public string InvoiceBalanceThree { get { return chfzqxsykc; } set { chfzqxsykc = value; RaisePropertyChanged("InvoiceBalanceThree"); } }
        #endregion
    }
}
