/*
 * Holds one row of data as twenty-eight properties, all strings except the nullable int CZWDXH,
 * each backed by a private field. A setter writes the field and only then calls
 * RaisePropertyChanged, inherited from BaseEntity, with the property name as a literal, so the new
 * value is readable during that call. With no equality check, no parsing and no limits, any text,
 * including null or empty, is accepted and reported even when unchanged. Its member list matches
 * UC_SB_XFS_QTFB4Entity exactly and differs from UC_SB_XFS_QTFB1Entity only in holding a single
 * BBXMMC.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_XFS_QTFB2Entity : BaseEntity
    {
        #region 属性
        private string _BBXMBM;
        /// <summary>
        /// 项目编码
        /// </summary>
        public string BBXMBM { get { return _BBXMBM; } set { _BBXMBM = value; RaisePropertyChanged("BBXMBM"); } }
        /// <summary>
        /// A single name field here, where UC_SB_XFS_QTFB1Entity splits it into BBXMMC1 and
        /// BBXMMC2; code shared across these classes must account for the difference.
        /// </summary>
        private string _BBXMMC;
        /// <summary>
        /// 项目名称
        /// </summary>
        public string BBXMMC { get { return _BBXMMC; } set { _BBXMMC = value; RaisePropertyChanged("BBXMMC"); } }
        private string _BPYH;
        /// <summary>
        /// 减免项目
        /// </summary>
        public string BPYH { get { return _BPYH; } set { _BPYH = value; RaisePropertyChanged("BPYH"); } }
        private string _CZWDBH;
        /// <summary>
        /// 操作维度编号
        /// </summary>
        public string CZWDBH { get { return _CZWDBH; } set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); } }
        /// <summary>
        /// The only non-string member: null means no value was assigned and is kept apart from 0.
        /// </summary>
        private int? _CZWDXH;
        /// <summary>
        /// 操作维度序号
        /// </summary>
        public int? CZWDXH { get { return _CZWDXH; } set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); } }
        private string _GDHFHFP;
        /// <summary>
        /// 退票明细
        /// </summary>
        public string GDHFHFP { get { return _GDHFHFP; } set { _GDHFHFP = value; RaisePropertyChanged("GDHFHFP"); } }
        private string _GDSB;
        /// <summary>
        /// 固定资产设备
        /// </summary>
        public string GDSB { get { return _GDSB; } set { _GDSB = value; RaisePropertyChanged("GDSB"); } }
        private string _GRFQJQJ;
        /// <summary>
        /// 预收款项
        /// </summary>
        public string GRFQJQJ { get { return _GRFQJQJ; } set { _GRFQJQJ = value; RaisePropertyChanged("GRFQJQJ"); } }
        /// <summary>
        /// GZSS10 and GZSS5 are text like every other amount here; the numbers in their names drive
        /// no calculation in this class.
        /// </summary>
        private string _GZSS10;
        /// <summary>
        /// 加工扣除(10%)
        /// </summary>
        public string GZSS10 { get { return _GZSS10; } set { _GZSS10 = value; RaisePropertyChanged("GZSS10"); } }
        private string _GZSS5;
        /// <summary>
        /// 加工扣除(5%)
        /// </summary>
        public string GZSS5 { get { return _GZSS5; } set { _GZSS5 = value; RaisePropertyChanged("GZSS5"); } }
        /// <summary>
        /// HJ is not derived from the fields around it; totals change only when a caller assigns
        /// them.
        /// </summary>
        private string _HJ;
        /// <summary>
        /// 合计
        /// </summary>
        public string HJ { get { return _HJ; } set { _HJ = value; RaisePropertyChanged("HJ"); } }
        private string _HZP;
        /// <summary>
        /// 认证发票
        /// </summary>
        public string HZP { get { return _HZP; } set { _HZP = value; RaisePropertyChanged("HZP"); } }
        private string _JYHBJSS;
        /// <summary>
        /// 回收扣除
        /// </summary>
        public string JYHBJSS { get { return _JYHBJSS; } set { _JYHBJSS = value; RaisePropertyChanged("JYHBJSS"); } }
        private string _JYSS;
        /// <summary>
        /// 免税销售额
        /// </summary>
        public string JYSS { get { return _JYSS; } set { _JYSS = value; RaisePropertyChanged("JYSS"); } }
        /// <summary>
        /// Literals for names with digits, such as MTC250YS, must match character for character, or
        /// the raised name will differ from the property.
        /// </summary>
        private string _MTC250YS;
        /// <summary>
        /// 烟草250领用
        /// </summary>
        public string MTC250YS { get { return _MTC250YS; } set { _MTC250YS = value; RaisePropertyChanged("MTC250YS"); } }
        private string _MTC250YX;
        /// <summary>
        /// 烟草250销售
        /// </summary>
        public string MTC250YX { get { return _MTC250YX; } set { _MTC250YX = value; RaisePropertyChanged("MTC250YX"); } }
        private string _MZYCXKZ;
        /// <summary>
        /// 加工抵扣余额
        /// </summary>
        public string MZYCXKZ { get { return _MZYCXKZ; } set { _MZYCXKZ = value; RaisePropertyChanged("MZYCXKZ"); } }
        private string _NT;
        /// <summary>
        /// 净税额
        /// </summary>
        public string NT { get { return _NT; } set { _NT = value; RaisePropertyChanged("NT"); } }
        private string _QCLT;
        /// <summary>
        /// 期初库存
        /// </summary>
        public string QCLT { get { return _QCLT; } set { _QCLT = value; RaisePropertyChanged("QCLT"); } }
        private string _SMDB;
        /// <summary>
        /// 报废申报
        /// </summary>
        public string SMDB { get { return _SMDB; } set { _SMDB = value; RaisePropertyChanged("SMDB"); } }
        private string _XJT;
        /// <summary>
        /// 小规模税额
        /// </summary>
        public string XJT { get { return _XJT; } set { _XJT = value; RaisePropertyChanged("XJT"); } }
        /// <summary>
        /// Every amount field in this class holds a string, so "0", "" and null stay three
        /// different values with no conversion between them.
        /// </summary>
        private string _XQSSJZBYS;
        /// <summary>
        /// 上期扣除
        /// </summary>
        public string XQSSJZBYS { get { return _XQSSJZBYS; } set { _XQSSJZBYS = value; RaisePropertyChanged("XQSSJZBYS"); } }
        private string _YT;
        /// <summary>
        /// 退还税额
        /// </summary>
        public string YT { get { return _YT; } set { _YT = value; RaisePropertyChanged("YT"); } }
        private string _ZJ;
        /// <summary>
        /// 总计
        /// </summary>
        public string ZJ { get { return _ZJ; } set { _ZJ = value; RaisePropertyChanged("ZJ"); } }
        private string _ZWXLT;
        /// <summary>
        /// 境外销售税额
        /// </summary>
        public string ZWXLT { get { return _ZWXLT; } set { _ZWXLT = value; RaisePropertyChanged("ZWXLT"); } }
        /// <summary>
        /// The lower-case backing fields from here on do not change the pattern; the literal is the
        /// upper-case property name, so only a property rename requires editing the literal.
        /// </summary>
        private string chfxqc;
        /// <summary>
        /// 发票余额一
        /// </summary>
        public string CHFXQC { get { return chfxqc; } set { chfxqc = value; RaisePropertyChanged("CHFXQC"); } }
        private string chfsyc;
        /// <summary>
        /// 发票余额二
        /// </summary>
        public string CHFSYC { get { return chfsyc; } set { chfsyc = value; RaisePropertyChanged("CHFSYC"); } }
        private string chfzqxsykc;
        /// <summary>
        /// 发票余额三
        /// </summary>
        public string CHFZQXSYKC { get { return chfzqxsykc; } set { chfzqxsykc = value; RaisePropertyChanged("CHFZQXSYKC"); } }
        #endregion
    }
}
