/*
 * Holds one row of data as ten properties, all strings except the nullable int CZWDXH, in the same
 * layout as UC_SB_XFS_JLZBEntity except that DESL takes the place of DZSL. Each setter stores its
 * field and then calls RaisePropertyChanged, inherited from BaseEntity, with the property name as
 * a literal, doing so on every assignment. No member parses or validates its text.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_XFS_YLZBEntity : BaseEntity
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
        private string _BLSLS;
        /// <summary>
        /// 零售销售合计
        /// </summary>
        public string BLSLS { get { return _BLSLS; } set { _BLSLS = value; RaisePropertyChanged("BLSLS"); } }
        private string _CZWDBH;
        /// <summary>
        /// 操作维度编号
        /// </summary>
        public string CZWDBH { get { return _CZWDBH; } set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); } }
        /// <summary>
        /// Nullable, so an unset value is null and stays distinct from 0.
        /// </summary>
        private int? _CZWDXH;
        /// <summary>
        /// 操作维度序号
        /// </summary>
        public int? CZWDXH { get { return _CZWDXH; } set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); } }
        /// <summary>
        /// DESL follows the same store-then-raise pattern as the documented members; code that
        /// reads DZSL from the other main-table classes must use DESL here.
        /// </summary>
        private string _DESL;
        public string DESL { get { return _DESL; } set { _DESL = value; RaisePropertyChanged("DESL"); } }
        private string _XSE;
        /// <summary>
        /// 销售额
        /// </summary>
        public string XSE { get { return _XSE; } set { _XSE = value; RaisePropertyChanged("XSE"); } }
        private string _XSSL;
        /// <summary>
        /// 销售数量
        /// </summary>
        public string XSSL { get { return _XSSL; } set { _XSSL = value; RaisePropertyChanged("XSSL"); } }
        /// <summary>
        /// YNSE is not derived from XSE or XSSL; it holds only what was last assigned.
        /// </summary>
        private string _YNSE;
        /// <summary>
        /// 应纳税额
        /// </summary>
        public string YNSE { get { return _YNSE; } set { _YNSE = value; RaisePropertyChanged("YNSE"); } }
        private string _ZJ;
        /// <summary>
        /// 总计
        /// </summary>
        public string ZJ { get { return _ZJ; } set { _ZJ = value; RaisePropertyChanged("ZJ"); } }
        #endregion
    }
}
