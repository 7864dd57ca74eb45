/*
 * Holds one row of amount fields as a BaseEntity subclass. Each property is kept in a private
 * field, and every store is announced through the inherited RaisePropertyChanged with the property
 * name as a literal. All amounts are strings and CZWDXH is a nullable int, so no parsing, sign
 * check or total is computed here.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    ///企业分配情况
    /// </summary>
    public class UC_SB_GN2016_QYFPQKEntity : BaseEntity
    {
        /// <summary>
        /// Every backing field starts null, so readers of a fresh instance must allow for null
        /// rather than an empty string.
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
        /// int? lets a missing CZWDXH stay null instead of 0.
        /// </summary>
        private int? _CZWDXH;
        public int? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; this.RaisePropertyChanged("CZWDXH"); }
        }
        private string _GXHLJE;
        /// <summary>
        ///股息红利金额
        /// </summary>
        public string GXHLJE
        {
            // GXHLJE is text, so an empty string and null are distinct stored values, and neither
            // is treated as zero here.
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
        private string _HC;
        public string HC
        {
            get { return _HC; }
            set { _HC = value; this.RaisePropertyChanged("HC"); }
        }
        /// <summary>
        /// JNFGLJE, JNGLJE, JWFGLJE and JWGLJE are set independently, and changing any of them
        /// leaves ZJ unchanged. For values 10, 20, 30 and 40, a sum of 100 appears in ZJ only if
        /// the caller assigns it.
        /// </summary>
        private string _JNFGLJE;
        /// <summary>
        ///境内非关联方金额
        /// </summary>
        public string JNFGLJE
        {
            get { return _JNFGLJE; }
            set { _JNFGLJE = value; this.RaisePropertyChanged("JNFGLJE"); }
        }
        private string _JNGLJE;
        /// <summary>
        ///境内关联方金额
        /// </summary>
        public string JNGLJE
        {
            get { return _JNGLJE; }
            set { _JNGLJE = value; this.RaisePropertyChanged("JNGLJE"); }
        }
        private string _JWFGLJE;
        /// <summary>
        ///境外非关联方金额
        /// </summary>
        public string JWFGLJE
        {
            get { return _JWFGLJE; }
            set { _JWFGLJE = value; this.RaisePropertyChanged("JWFGLJE"); }
        }
        private string _JWGLJE;
        /// <summary>
        ///境外关联方金额
        /// </summary>
        public string JWGLJE
        {
            get { return _JWGLJE; }
            set { _JWGLJE = value; this.RaisePropertyChanged("JWGLJE"); }
        }
        /// <summary>
        ///合计
        /// </summary>
        private string _ZJ;
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; this.RaisePropertyChanged("ZJ"); }
        }
    }
}
