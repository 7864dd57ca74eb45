/*
 * Holds fourteen values of one record with the same names and types as UC_SB_GN2016_YXZCEntity.
 * Each setter stores the value and then calls RaisePropertyChanged with the property's name on
 * every assignment, even when the value does not change.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// UC_SB_GN2016_YXZCSYEntity:实体类(属性赋值)
    /// </summary>
    public class UC_SB_GN2016_YXZCSYEntity : BaseEntity
    {
        /// <summary>
        /// BBXMBM and BBXMMC are separate fields, so setting one does not update the other.
        /// </summary>
        private string _BBXMBM;
        public string BBXMBM { set { _BBXMBM = value; RaisePropertyChanged("BBXMBM"); } get { return _BBXMBM; } }
        private string _BBXMMC;
        public string BBXMMC { set { _BBXMMC = value; RaisePropertyChanged("BBXMMC"); } get { return _BBXMMC; } }
        private string _BZ;
        public string BZ { set { _BZ = value; RaisePropertyChanged("BZ"); } get { return _BZ; } }
        private string _CZWDBH;
        public string CZWDBH { set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); } get { return _CZWDBH; } }
        /// <summary>
        /// CZWDXH is the only nullable number here and reads null until assigned.
        /// </summary>
        private int? _CZWDXH;
        public int? CZWDXH { set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); } get { return _CZWDXH; } }
        private string _GLFMC;
        public string GLFMC { set { _GLFMC = value; RaisePropertyChanged("GLFMC"); } get { return _GLFMC; } }
        private string _GLJYLX;
        public string GLJYLX { set { _GLJYLX = value; RaisePropertyChanged("GLJYLX"); } get { return _GLJYLX; } }
        private string _GLJYNR;
        public string GLJYNR { set { _GLJYNR = value; RaisePropertyChanged("GLJYNR"); } get { return _GLJYNR; } }
        private string _GXR;
        public string GXR { set { _GXR = value; RaisePropertyChanged("GXR"); } get { return _GXR; } }
        /// <summary>
        /// GXSJ is held as a string, so an unset instance reads null, not DateTime.MinValue as a
        /// DateTime GXSJ would.
        /// </summary>
        private string _GXSJ;
        public string GXSJ { set { _GXSJ = value; RaisePropertyChanged("GXSJ"); } get { return _GXSJ; } }
        private string _HC;
        public string HC { set { _HC = value; RaisePropertyChanged("HC"); } get { return _HC; } }
        /// <summary>
        /// JYBL and JYJE are strings, and the class does no arithmetic, so any relation between
        /// them is kept by the caller.
        /// </summary>
        private string _JYBL;
        public string JYBL { set { _JYBL = value; RaisePropertyChanged("JYBL"); } get { return _JYBL; } }
        private string _JYJE;
        public string JYJE { set { _JYJE = value; RaisePropertyChanged("JYJE"); } get { return _JYJE; } }
        private string _ZJ;
        public string ZJ { set { _ZJ = value; RaisePropertyChanged("ZJ"); } get { return _ZJ; } }
    }
}
