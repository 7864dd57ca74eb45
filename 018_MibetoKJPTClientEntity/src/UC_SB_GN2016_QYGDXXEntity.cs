/*
 * Holds one row of string fields as a BaseEntity subclass. Each property stores into a private
 * backing field and then calls the inherited RaisePropertyChanged with its name as a literal, with
 * no validation or equality check in between. CGBL, CGQSRQ and the other members are plain
 * strings; CZWDXH is the one nullable int.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    ///企业股东信息
    /// </summary>
    public class UC_SB_GN2016_QYGDXXEntity : BaseEntity
    {
        /// <summary>
        /// Backing fields have no initializers, so a new instance reports null for every property.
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
        /// <summary>
        /// CGBL is text, so '0.3', '30' and '30%' are all accepted. Nothing stops the CGBL values
        /// of several rows from adding up past a whole, and code that checks this must parse each
        /// one first.
        /// </summary>
        private string _CGBL;
        /// <summary>
        ///持股比例
        /// </summary>
        public string CGBL
        {
            get { return _CGBL; }
            set { _CGBL = value; this.RaisePropertyChanged("CGBL"); }
        }
        /// <summary>
        /// CGQSRQ is free text with no format check, so an empty string is stored as is.
        /// </summary>
        private string _CGQSRQ;
        /// <summary>
        ///持股起始日期
        /// </summary>
        public string CGQSRQ
        {
            get { return _CGQSRQ; }
            set { _CGQSRQ = value; this.RaisePropertyChanged("CGQSRQ"); }
        }
        private string _CZWDBH;
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; this.RaisePropertyChanged("CZWDBH"); }
        }
        /// <summary>
        /// int? keeps an unset CZWDXH as null rather than 0.
        /// </summary>
        private int? _CZWDXH;
        public int? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; this.RaisePropertyChanged("CZWDXH"); }
        }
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
        /// ZCLX is independent of GDLX; setting either one does not change or check the other.
        /// </summary>
        private string _ZCLX;
        /// <summary>
        ///注册类型
        /// </summary>
        public string ZCLX
        {
            get { return _ZCLX; }
            set { _ZCLX = value; this.RaisePropertyChanged("ZCLX"); }
        }
        /// <summary>
        /// ZJ is set from outside, like every other property here; no member of this class writes
        /// to it.
        /// </summary>
        private string _ZJ;
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; this.RaisePropertyChanged("ZJ"); }
        }
        /// <summary>
        /// ZJHM is not checked against ZJZL in this class.
        /// </summary>
        private string _ZJHM;
        /// <summary>
        ///证件号码
        /// </summary>
        public string ZJHM
        {
            get { return _ZJHM; }
            set { _ZJHM = value; this.RaisePropertyChanged("ZJHM"); }
        }
        /// <summary>
        /// ZJZL has no fixed list of allowed values in this class, so any string, including an
        /// empty one, is stored.
        /// </summary>
        private string _ZJZL;
        /// <summary>
        ///证件种类
        /// </summary>
        public string ZJZL
        {
            get { return _ZJZL; }
            set { _ZJZL = value; this.RaisePropertyChanged("ZJZL"); }
        }
    }
}
