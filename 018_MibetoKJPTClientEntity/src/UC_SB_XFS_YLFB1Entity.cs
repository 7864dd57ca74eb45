namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// One line of this attachment, holding only an item, an amount and a total, all as text as
    /// assigned.
    /// </summary>
    public class UC_SB_XFS_YLFB1Entity : BaseEntity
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
        private string _ZJ;
        /// <summary>
        /// 总计
        /// </summary>
        public string Total { get { return _ZJ; } set { _ZJ = value; RaisePropertyChanged("Total"); } }
        #endregion
    }
}
