/*
 * Holds one row of data as thirteen properties, all strings except the nullable int CZWDXH, each
 * backed by a private field. Every setter assigns its field and then calls RaisePropertyChanged,
 * inherited from BaseEntity, with the property name as a literal, even when the value is
 * unchanged. Prices, quantities and amounts are all kept as text, with no parsing, rounding or
 * validation.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_XFS_YLFB3Entity : BaseEntity
    {
        #region 属性
        private string _BBXMBM;
        /// <summary>
        /// 项目编码
        /// </summary>
        public string BBXMBM { get { return _BBXMBM; } set { _BBXMBM = value; RaisePropertyChanged("BBXMBM"); } }
        private string _BBXMMC;
        /// <summary>
        /// 项目名称
        /// </summary>
        public string BBXMMC { get { return _BBXMMC; } set { _BBXMMC = value; RaisePropertyChanged("BBXMMC"); } }
        private string _BBXMMC1;
        /// <summary>
        /// 项目名称1
        /// </summary>
        public string BBXMMC1 { get { return _BBXMMC1; } set { _BBXMMC1 = value; RaisePropertyChanged("BBXMMC1"); } }
        /// <summary>
        /// BZ takes free text and has no length or content check in this class.
        /// </summary>
        private string _BZ;
        /// <summary>
        /// 备注
        /// </summary>
        public string BZ { get { return _BZ; } set { _BZ = value; RaisePropertyChanged("BZ"); } }
        private string _CL;
        /// <summary>
        /// 材料
        /// </summary>
        public string CL { get { return _CL; } set { _CL = value; RaisePropertyChanged("CL"); } }
        private string _CZWDBH;
        /// <summary>
        /// 操作维度编号
        /// </summary>
        public string CZWDBH { get { return _CZWDBH; } set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); } }
        private int? _CZWDXH;
        /// <summary>
        /// 操作维度序号
        /// </summary>
        public int? CZWDXH { get { return _CZWDXH; } set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); } }
        /// <summary>
        /// TBJG, XFSJSJG and XSJG are separate strings; setting one price never updates another.
        /// </summary>
        private string _TBJG;
        /// <summary>
        /// 可比价格
        /// </summary>
        public string TBJG { get { return _TBJG; } set { _TBJG = value; RaisePropertyChanged("TBJG"); } }
        private string _XFSJSJG;
        /// <summary>
        /// 消费税计税价格
        /// </summary>
        public string XFSJSJG { get { return _XFSJSJG; } set { _XFSJSJG = value; RaisePropertyChanged("XFSJSJG"); } }
        private string _XL;
        /// <summary>
        /// 销量
        /// </summary>
        public string XL { get { return _XL; } set { _XL = value; RaisePropertyChanged("XL"); } }
        /// <summary>
        /// XSE is not computed: with XSJG "2" and XL "3", XSE still holds whatever was last
        /// assigned, not "6".
        /// </summary>
        private string _XSE;
        /// <summary>
        /// 销售额
        /// </summary>
        public string XSE { get { return _XSE; } set { _XSE = value; RaisePropertyChanged("XSE"); } }
        private string _XSJG;
        /// <summary>
        /// 销售价格
        /// </summary>
        public string XSJG { get { return _XSJG; } set { _XSJG = value; RaisePropertyChanged("XSJG"); } }
        private string _ZJ;
        /// <summary>
        /// 总计
        /// </summary>
        public string ZJ { get { return _ZJ; } set { _ZJ = value; RaisePropertyChanged("ZJ"); } }
        #endregion
    }
}
