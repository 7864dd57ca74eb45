/*
 * Holds one detail row as string properties plus one nullable int, each backed by a private field.
 * Each setter stores the value and then notifies by the property's literal name through
 * RaisePropertyChanged from BaseEntity. No property checks or derives another, so the caller
 * supplies consistent values.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// UC_SB_JMQYCGWGQYXXBGB_MX1Entity:实体类(属性赋值)
    /// </summary>
    public class UC_SB_JMQYCGWGQYXXBGB_MX1Entity : BaseEntity
    {
        /// <summary>
        /// Kept as text; a value like "25.5" is neither parsed nor limited to any range here.
        /// </summary>
        private string _CGBL;
        public string CGBL { set { _CGBL = value; RaisePropertyChanged("CGBL"); } get { return _CGBL; } }
        private string _CGGDMC;
        public string CGGDMC { set { _CGGDMC = value; RaisePropertyChanged("CGGDMC"); } get { return _CGGDMC; } }
        private string _CGGDMC_WW;
        public string CGGDMC_WW { set { _CGGDMC_WW = value; RaisePropertyChanged("CGGDMC_WW"); } get { return _CGGDMC_WW; } }
        private string _CGLX;
        public string CGLX { set { _CGLX = value; RaisePropertyChanged("CGLX"); } get { return _CGLX; } }
        private string _CZWDBH;
        public string CZWDBH { set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); } get { return _CZWDBH; } }
        /// <summary>
        /// The only non-string property: nullable int that reads null until set and accepts any
        /// int.
        /// </summary>
        private int? _CZWDXH;
        public int? CZWDXH { set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); } get { return _CZWDXH; } }
        private string _GXR;
        public string GXR { set { _GXR = value; RaisePropertyChanged("GXR"); } get { return _GXR; } }
        private string _GXSJ;
        public string GXSJ { set { _GXSJ = value; RaisePropertyChanged("GXSJ"); } get { return _GXSJ; } }
        private string _JZDHCLD;
        public string JZDHCLD { set { _JZDHCLD = value; RaisePropertyChanged("JZDHCLD"); } get { return _JZDHCLD; } }
        private string _JZDHCLD_WW;
        public string JZDHCLD_WW { set { _JZDHCLD_WW = value; RaisePropertyChanged("JZDHCLD_WW"); } get { return _JZDHCLD_WW; } }
        private string _QSRQ;
        public string QSRQ { set { _QSRQ = value; RaisePropertyChanged("QSRQ"); } get { return _QSRQ; } }
        /// <summary>
        /// The setter raises even when the value is unchanged, since there is no equality check.
        /// </summary>
        private string _ZJ;
        public string ZJ { set { _ZJ = value; RaisePropertyChanged("ZJ"); } get { return _ZJ; } }
    }
}
