/*
 * Holds one row of data as eleven properties, all strings except the nullable int CZWDXH, each
 * backed by a private field. A setter writes its field and then calls RaisePropertyChanged,
 * inherited from BaseEntity, with the property name as a literal, so the new value is readable
 * during the call. There is no equality check and no parsing, so any text, including null, empty
 * or repeated values, passes straight through.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_XFS_YLFB2Entity : BaseEntity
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
        /// <summary>
        /// BBXMMC and BBXMMC1 are two independent fields; neither setter copies into or reports a
        /// change for the other.
        /// </summary>
        private string _BBXMMC1;
        /// <summary>
        /// 项目名称1
        /// </summary>
        public string BBXMMC1 { get { return _BBXMMC1; } set { _BBXMMC1 = value; RaisePropertyChanged("BBXMMC1"); } }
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
        private string _HJ;
        /// <summary>
        /// 合计
        /// </summary>
        public string HJ { get { return _HJ; } set { _HJ = value; RaisePropertyChanged("HJ"); } }
        /// <summary>
        /// The underscore and digits are part of the name, and the literal "JY_36" must keep them
        /// for the raised name to match the property.
        /// </summary>
        private string _JY_36;
        /// <summary>
        /// 扣除(36)
        /// </summary>
        public string JY_36 { get { return _JY_36; } set { _JY_36 = value; RaisePropertyChanged("JY_36"); } }
        private string _JY_56;
        /// <summary>
        /// 扣除(56)
        /// </summary>
        public string JY_56 { get { return _JY_56; } set { _JY_56 = value; RaisePropertyChanged("JY_56"); } }
        private string _XJS;
        /// <summary>
        /// 小规模扣除
        /// </summary>
        public string XJS { get { return _XJS; } set { _XJS = value; RaisePropertyChanged("XJS"); } }
        private string _YS;
        /// <summary>
        /// 预留金额
        /// </summary>
        public string YS { get { return _YS; } set { _YS = value; RaisePropertyChanged("YS"); } }
        /// <summary>
        /// ZJ, like HJ, is not recalculated from JY_36, JY_56, XJS or YS; a caller sets each total
        /// directly.
        /// </summary>
        private string _ZJ;
        /// <summary>
        /// 总计
        /// </summary>
        public string ZJ { get { return _ZJ; } set { _ZJ = value; RaisePropertyChanged("ZJ"); } }
        #endregion
    }
}
