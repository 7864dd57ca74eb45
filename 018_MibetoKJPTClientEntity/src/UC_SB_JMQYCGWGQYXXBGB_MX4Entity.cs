/*
 * Keeps one detail row in properties over private fields; each setter writes the value and then
 * calls RaisePropertyChanged with the literal property name from BaseEntity. Apart from a nullable
 * int, all values are strings, stored verbatim with no validation.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// UC_SB_JMQYCGWGQYXXBGB_MX4Entity:实体类(属性赋值)
    /// </summary>
    public class UC_SB_JMQYCGWGQYXXBGB_MX4Entity : BaseEntity
    {
        private string _BCZGFLX;
        public string BCZGFLX { set { _BCZGFLX = value; RaisePropertyChanged("BCZGFLX"); } get { return _BCZGFLX; } }
        private string _CZFS;
        public string CZFS { set { _CZFS = value; RaisePropertyChanged("CZFS"); } get { return _CZFS; } }
        /// <summary>
        /// CZHCGFE and CZQCGFE are stored independently as text; setting one never recomputes the
        /// other.
        /// </summary>
        private string _CZHCGFE;
        public string CZHCGFE { set { _CZHCGFE = value; RaisePropertyChanged("CZHCGFE"); } get { return _CZHCGFE; } }
        private string _CZQCGFE;
        public string CZQCGFE { set { _CZQCGFE = value; RaisePropertyChanged("CZQCGFE"); } get { return _CZQCGFE; } }
        private string _CZRQ;
        public string CZRQ { set { _CZRQ = value; RaisePropertyChanged("CZRQ"); } get { return _CZRQ; } }
        private string _CZWDBH;
        public string CZWDBH { set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); } get { return _CZWDBH; } }
        /// <summary>
        /// Nullable int: reads null until assigned and takes any int, zero or negative included.
        /// </summary>
        private int? _CZWDXH;
        public int? CZWDXH { set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); } get { return _CZWDXH; } }
        private string _GXR;
        public string GXR { set { _GXR = value; RaisePropertyChanged("GXR"); } get { return _GXR; } }
        private string _GXSJ;
        public string GXSJ { set { _GXSJ = value; RaisePropertyChanged("GXSJ"); } get { return _GXSJ; } }
        private string _ZJ;
        public string ZJ { set { _ZJ = value; RaisePropertyChanged("ZJ"); } get { return _ZJ; } }
    }
}
