/*
 * Holds one row of string fields as a BaseEntity subclass. Each property stores into its private
 * field and then passes its own name as a literal to the inherited RaisePropertyChanged, without
 * comparing against the previous value or validating the input. GXHLJE is a string, and CZWDXH is
 * the only nullable int.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    ///企业股东收回投资情况
    /// </summary>
    public class UC_SB_GN2016_QYGDQKEntity : BaseEntity
    {
        /// <summary>
        /// No constructor sets defaults, so each property reads null until assigned.
        /// </summary>
        private string _BBXMBM;
        public string BBXMBM
        {
            get { return _BBXMBM; }
            set { _BBXMBM = value; this.RaisePropertyChanged("BBXMBM"); }
        }
        private string _BBXMMC;
        public string BBXMMC
        {
            get { return _BBXMMC; }
            set { _BBXMMC = value; this.RaisePropertyChanged("BBXMMC"); }
        }
        private string _BZ;
        public string BZ
        {
            get { return _BZ; }
            set { _BZ = value; this.RaisePropertyChanged("BZ"); }
        }
        private string _CZWDBH;
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; this.RaisePropertyChanged("CZWDBH"); }
        }
        /// <summary>
        /// Nullable, so an unset CZWDXH is null instead of 0.
        /// </summary>
        private int? _CZWDXH;
        public int? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; this.RaisePropertyChanged("CZWDXH"); }
        }
        /// <summary>
        /// GDLX, GDMC and GJDQ are independent strings; nothing here restricts GDLX to known values
        /// or requires GJDQ when GDMC is set.
        /// </summary>
        private string _GDLX;
        /// <summary>
        ///股东类型
        /// </summary>
        public string GDLX
        {
            get { return _GDLX; }
            set { _GDLX = value; this.RaisePropertyChanged("GDLX"); }
        }
        private string _GDMC;
        /// <summary>
        ///股东名称
        /// </summary>
        public string GDMC
        {
            get { return _GDMC; }
            set { _GDMC = value; this.RaisePropertyChanged("GDMC"); }
        }
        private string _GJDQ;
        /// <summary>
        ///国家地区
        /// </summary>
        public string GJDQ
        {
            get { return _GJDQ; }
            set { _GJDQ = value; this.RaisePropertyChanged("GJDQ"); }
        }
        /// <summary>
        /// GXHLJE is stored as text, so '1,000' and '1000' are both kept as written; sums or
        /// comparisons need a parse outside this class.
        /// </summary>
        private string _GXHLJE;
        /// <summary>
        ///股息红利金额
        /// </summary>
        public string GXHLJE
        {
            get { return _GXHLJE; }
            set { _GXHLJE = value; this.RaisePropertyChanged("GXHLJE"); }
        }
        private string _GXR;
        public string GXR
        {
            get { return _GXR; }
            set { _GXR = value; this.RaisePropertyChanged("GXR"); }
        }
        private string _GXSJ;
        public string GXSJ
        {
            get { return _GXSJ; }
            set { _GXSJ = value; this.RaisePropertyChanged("GXSJ"); }
        }
        /// <summary>
        /// HC is a string, so rows sorted by it compare as text, which places '10' before '9'.
        /// </summary>
        private string _HC;
        public string HC
        {
            get { return _HC; }
            set { _HC = value; this.RaisePropertyChanged("HC"); }
        }
        /// <summary>
        /// ZJ is assigned from outside, not summed from the dividend amounts here.
        /// </summary>
        private string _ZJ;
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; this.RaisePropertyChanged("ZJ"); }
        }
    }
}
