/*
 * Holds one row of data as twelve properties, all strings except the nullable int CZWDXH, each
 * backed by a private field. A setter stores the value, then calls RaisePropertyChanged, inherited
 * from BaseEntity, with the property name as a literal, and does so even when the value is
 * unchanged. No member parses or checks its text, so values pass through exactly as assigned.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_XFS_QTFB3Entity : BaseEntity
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
        /// <summary>
        /// Nullable, so an unset CZWDXH is null rather than 0.
        /// </summary>
        private int? _CZWDXH;
        /// <summary>
        /// 操作维度序号
        /// </summary>
        public int? CZWDXH { get { return _CZWDXH; } set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); } }
        private string _JE;
        /// <summary>
        /// 金额
        /// </summary>
        public string JE { get { return _JE; } set { _JE = value; RaisePropertyChanged("JE"); } }
        /// <summary>
        /// KPRQ is a string, not a DateTime, so no date parsing or format check happens here; any
        /// text, valid date or not, is kept.
        /// </summary>
        private string _KPRQ;
        /// <summary>
        /// 开票日期
        /// </summary>
        public string KPRQ { get { return _KPRQ; } set { _KPRQ = value; RaisePropertyChanged("KPRQ"); } }
        /// <summary>
        /// Stored as text, so any leading zeros in the assigned string are kept as they are.
        /// </summary>
        private string _PZHM;
        /// <summary>
        /// 票证号码
        /// </summary>
        public string PZHM { get { return _PZHM; } set { _PZHM = value; RaisePropertyChanged("PZHM"); } }
        private string _PZZL;
        /// <summary>
        /// 票证种类
        /// </summary>
        public string PZZL { get { return _PZZL; } set { _PZZL = value; RaisePropertyChanged("PZZL"); } }
        /// <summary>
        /// SLS and SYSL are separate strings; neither is computed from the other, and XFSE is not
        /// calculated from them either.
        /// </summary>
        private string _SLS;
        /// <summary>
        /// 税率
        /// </summary>
        public string SLS { get { return _SLS; } set { _SLS = value; RaisePropertyChanged("SLS"); } }
        private string _SYSL;
        /// <summary>
        /// 适用税率/数量
        /// </summary>
        public string SYSL { get { return _SYSL; } set { _SYSL = value; RaisePropertyChanged("SYSL"); } }
        private string _XFSE;
        /// <summary>
        /// 消费税额
        /// </summary>
        public string XFSE { get { return _XFSE; } set { _XFSE = value; RaisePropertyChanged("XFSE"); } }
        private string _ZJ;
        /// <summary>
        /// 总计
        /// </summary>
        public string ZJ { get { return _ZJ; } set { _ZJ = value; RaisePropertyChanged("ZJ"); } }
        #endregion
    }
}
