/*
 * Holds one row of data as six properties, all strings except the nullable int CZWDXH. Each setter
 * stores into its private field, then calls RaisePropertyChanged, inherited from BaseEntity, with
 * the property's name as a literal, with no equality or format check.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_XFS_YLFB1Entity : BaseEntity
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
        /// JE and ZJ are separate strings; setting JE leaves ZJ unchanged, so a single row with JE
        /// "5" keeps whatever ZJ was already set to.
        /// </summary>
        private string _JE;
        /// <summary>
        /// 金额
        /// </summary>
        public string JE { get { return _JE; } set { _JE = value; RaisePropertyChanged("JE"); } }
        private string _ZJ;
        /// <summary>
        /// 总计
        /// </summary>
        public string ZJ { get { return _ZJ; } set { _ZJ = value; RaisePropertyChanged("ZJ"); } }
        #endregion
    }
}
