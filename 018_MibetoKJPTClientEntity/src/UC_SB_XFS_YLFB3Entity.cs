namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// One line of this attachment, with prices, volumes and amounts all held as text exactly as
    /// assigned.
    /// </summary>
    public class UC_SB_XFS_YLFB3Entity : BaseEntity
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
        private string _BZ;
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get { return _BZ; } set { _BZ = value; RaisePropertyChanged("Remark"); } }
        private string _CL;
        /// <summary>
        /// 材料
        /// </summary>
        public string Material { get { return _CL; } set { _CL = value; RaisePropertyChanged("Material"); } }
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
        private string _TBJG;
        /// <summary>
        /// 可比价格
        /// </summary>
        public string ComparablePrice { get { return _TBJG; } set { _TBJG = value; RaisePropertyChanged("ComparablePrice"); } }
        private string _XFSJSJG;
        /// <summary>
        /// 消费税计税价格
        /// </summary>
        public string ConsumptionTaxPrice { get { return _XFSJSJG; } set { _XFSJSJG = value; RaisePropertyChanged("ConsumptionTaxPrice"); } }
        private string _XL;
        /// <summary>
        /// 销量
        /// </summary>
        public string SalesVolume { get { return _XL; } set { _XL = value; RaisePropertyChanged("SalesVolume"); } }
        private string _XSE;
        /// <summary>
        /// 销售额
        /// </summary>
        public string SalesAmount { get { return _XSE; } set { _XSE = value; RaisePropertyChanged("SalesAmount"); } }
        private string _XSJG;
        /// <summary>
        /// 销售价格
        /// </summary>
        public string SalesPrice { get { return _XSJG; } set { _XSJG = value; RaisePropertyChanged("SalesPrice"); } }
        private string _ZJ;
        /// <summary>
        /// 总计
        /// </summary>
        public string Total { get { return _ZJ; } set { _ZJ = value; RaisePropertyChanged("Total"); } }
        #endregion
    }
}
