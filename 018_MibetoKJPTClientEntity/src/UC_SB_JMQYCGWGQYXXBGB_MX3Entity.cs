/*
 * Holds one detail row as properties backed by private fields, each setter storing the value
 * before calling RaisePropertyChanged with its literal name from BaseEntity. All values except one
 * nullable int are strings, so nothing is parsed or compared here.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// UC_SB_JMQYCGWGQYXXBGB_MX3Entity:实体类(属性赋值)
    /// </summary>
    public class UC_SB_JMQYCGWGQYXXBGB_MX3Entity : BaseEntity
    {
        private string _BSGGFLX;
        public string BSGGFLX { set { _BSGGFLX = value; RaisePropertyChanged("BSGGFLX"); } get { return _BSGGFLX; } }
        private string _CZWDBH;
        public string CZWDBH { set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); } get { return _CZWDBH; } }
        /// <summary>
        /// Nullable int with a null default and no bounds on assigned values.
        /// </summary>
        private int? _CZWDXH;
        public int? CZWDXH { set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); } get { return _CZWDXH; } }
        private string _GXR;
        public string GXR { set { _GXR = value; RaisePropertyChanged("GXR"); } get { return _GXR; } }
        private string _GXSJ;
        public string GXSJ { set { _GXSJ = value; RaisePropertyChanged("GXSJ"); } get { return _GXSJ; } }
        private string _JYRQ;
        public string JYRQ { set { _JYRQ = value; RaisePropertyChanged("JYRQ"); } get { return _JYRQ; } }
        private string _SGFS;
        public string SGFS { set { _SGFS = value; RaisePropertyChanged("SGFS"); } get { return _SGFS; } }
        /// <summary>
        /// SGHCGFE and SGQCGFE are separate strings; no relation or arithmetic between them is
        /// enforced.
        /// </summary>
        private string _SGHCGFE;
        public string SGHCGFE { set { _SGHCGFE = value; RaisePropertyChanged("SGHCGFE"); } get { return _SGHCGFE; } }
        private string _SGQCGFE;
        public string SGQCGFE { set { _SGQCGFE = value; RaisePropertyChanged("SGQCGFE"); } get { return _SGQCGFE; } }
        private string _ZJ;
        public string ZJ { set { _ZJ = value; RaisePropertyChanged("ZJ"); } get { return _ZJ; } }
    }
}
