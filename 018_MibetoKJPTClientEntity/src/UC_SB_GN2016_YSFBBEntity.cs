/*
 * Holds one record of twenty values as properties, each setter storing its value and then calling
 * RaisePropertyChanged with the property's name. CZWDXH is int?, and every other value, GXSJ
 * included, is a string. Nothing is parsed, and no value is checked against another.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// UC_SB_GN2016_YSFBBEntity:实体类(属性赋值)
    /// </summary>
    public class UC_SB_GN2016_YSFBBEntity : BaseEntity
    {
        private string _BBXMBM;
        public string BBXMBM { set { _BBXMBM = value; RaisePropertyChanged("BBXMBM"); } get { return _BBXMBM; } }
        private string _BBXMMC;
        public string BBXMMC { set { _BBXMMC = value; RaisePropertyChanged("BBXMMC"); } get { return _BBXMMC; } }
        private string _BZ;
        public string BZ { set { _BZ = value; RaisePropertyChanged("BZ"); } get { return _BZ; } }
        private string _CLSY;
        public string CLSY { set { _CLSY = value; RaisePropertyChanged("CLSY"); } get { return _CLSY; } }
        private string _CZWDBH;
        public string CZWDBH { set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); } get { return _CZWDBH; } }
        /// <summary>
        /// CZWDXH reads null until assigned, and CZWDBH beside it is a separate string field.
        /// </summary>
        private int? _CZWDXH;
        public int? CZWDXH { set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); } get { return _CZWDXH; } }
        private string _GJDQ;
        public string GJDQ { set { _GJDQ = value; RaisePropertyChanged("GJDQ"); } get { return _GJDQ; } }
        private string _GXR;
        public string GXR { set { _GXR = value; RaisePropertyChanged("GXR"); } get { return _GXR; } }
        private string _GXSJ;
        public string GXSJ { set { _GXSJ = value; RaisePropertyChanged("GXSJ"); } get { return _GXSJ; } }
        /// <summary>
        /// GYRS is a string. A caller that adds it up must parse it, for example "12" to 12, and
        /// decide what to do with text that fails to parse.
        /// </summary>
        private string _GYRS;
        public string GYRS { set { _GYRS = value; RaisePropertyChanged("GYRS"); } get { return _GYRS; } }
        private string _HC;
        public string HC { set { _HC = value; RaisePropertyChanged("HC"); } get { return _HC; } }
        /// <summary>
        /// JTQYSDS and YJNQYSDS are independent strings, and nothing here derives one from the
        /// other.
        /// </summary>
        private string _JTQYSDS;
        public string JTQYSDS { set { _JTQYSDS = value; RaisePropertyChanged("JTQYSDS"); } get { return _JTQYSDS; } }
        private string _SQLR;
        public string SQLR { set { _SQLR = value; RaisePropertyChanged("SQLR"); } get { return _SQLR; } }
        /// <summary>
        /// SRFGL and SRGLF are two distinct properties whose names differ only in letter order.
        /// Each passes its own name to RaisePropertyChanged, so binding to one when the other was
        /// meant reads a different field without error.
        /// </summary>
        private string _SRFGL;
        public string SRFGL { set { _SRFGL = value; RaisePropertyChanged("SRFGL"); } get { return _SRFGL; } }
        private string _SRGLF;
        public string SRGLF { set { _SRGLF = value; RaisePropertyChanged("SRGLF"); } get { return _SRGLF; } }
        /// <summary>
        /// SRZJ is not computed from SRFGL, SRGLF or any other property. It holds only what is
        /// assigned to it.
        /// </summary>
        private string _SRZJ;
        public string SRZJ { set { _SRZJ = value; RaisePropertyChanged("SRZJ"); } get { return _SRZJ; } }
        private string _YJNQYSDS;
        public string YJNQYSDS { set { _YJNQYSDS = value; RaisePropertyChanged("YJNQYSDS"); } get { return _YJNQYSDS; } }
        private string _YXZC;
        public string YXZC { set { _YXZC = value; RaisePropertyChanged("YXZC"); } get { return _YXZC; } }
        private string _ZCZB;
        public string ZCZB { set { _ZCZB = value; RaisePropertyChanged("ZCZB"); } get { return _ZCZB; } }
        private string _ZJ;
        public string ZJ { set { _ZJ = value; RaisePropertyChanged("ZJ"); } get { return _ZJ; } }
    }
}
