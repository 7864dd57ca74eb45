namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// One line of this attachment, with every value held as text. Deduction values are not
    /// combined into Subtotal or Total here.
    /// </summary>
    public class UC_SB_XFS_YLFB2Entity : BaseEntity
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
        private string _BBXMMC1;
        /// <summary>
        /// 项目名称1
        /// </summary>
        public string ReportItemNameSecondary { get { return _BBXMMC1; } set { _BBXMMC1 = value; RaisePropertyChanged("ReportItemNameSecondary"); } }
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
        private string _HJ;
        /// <summary>
        /// 合计
        /// </summary>
        public string Subtotal { get { return _HJ; } set { _HJ = value; RaisePropertyChanged("Subtotal"); } }
        private string _JY_36;
        /// <summary>
        /// 扣除(36)
        /// </summary>
        public string Tax36Deduction { get { return _JY_36; } set { _JY_36 = value; RaisePropertyChanged("Tax36Deduction"); } }
        private string _JY_56;
        /// <summary>
        /// 扣除(56)
        /// </summary>
        public string Tax56Deduction { get { return _JY_56; } set { _JY_56 = value; RaisePropertyChanged("Tax56Deduction"); } }
        private string _XJS;
        /// <summary>
        /// 小规模扣除
        /// </summary>
        public string SmallScaleDeduction { get { return _XJS; } set { _XJS = value; RaisePropertyChanged("SmallScaleDeduction"); } }
        private string _YS;
        /// <summary>
        /// 预留金额
        /// </summary>
        public string ReservedAmount { get { return _YS; } set { _YS = value; RaisePropertyChanged("ReservedAmount"); } }
        private string _ZJ;
        /// <summary>
        /// 总计
        /// </summary>
        public string Total { get { return _ZJ; } set { _ZJ = value; RaisePropertyChanged("Total"); } }
        #endregion
    }
}
