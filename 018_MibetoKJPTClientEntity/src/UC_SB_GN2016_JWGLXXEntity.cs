/*
 * Holds one row of string fields in a BaseEntity subclass. Each property is backed by a private
 * field, and its setter stores the value before calling the inherited RaisePropertyChanged with
 * the property name as a literal. Amounts and codes are all strings, so the class neither parses
 * numbers nor checks that paired fields agree; CZWDXH alone is a nullable int. Values come in only
 * through the setters, and because none of them compares the old and new values, each assignment
 * reaches RaisePropertyChanged even when the value is unchanged.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    ///对外股权投资基本信息
    /// </summary>
    public class UC_SB_GN2016_JWGLXXEntity : BaseEntity
    {
        /// <summary>
        /// Every backing field starts null because nothing initializes it, so code that reads this
        /// row before filling it must allow for null strings.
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
        /// Currency fields are independent strings; the class does not tie BZGBCWBB,
        /// TZZEBZ or ZCZBBZ to one another.
        /// </summary>
        private string _BZGBCWBB;
        public string BZGBCWBB
        {
            get { return _BZGBCWBB; }
            set { _BZGBCWBB = value; this.RaisePropertyChanged("BZGBCWBB"); }
        }
        private string _CZWDBH;
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; this.RaisePropertyChanged("CZWDBH"); }
        }
        /// <summary>
        /// Nullable int, so an unset CZWDXH stays null instead of 0; it is the only member here
        /// that is not a string.
        /// </summary>
        private int? _CZWDXH;
        public int? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; this.RaisePropertyChanged("CZWDXH"); }
        }
        /// <summary>
        /// DLFr is the only mixed-case name in this class, and the literal passed to
        /// RaisePropertyChanged repeats that exact casing. Code that matches names with a
        /// case-sensitive comparison must therefore use DLFr, not DLFR.
        /// </summary>
        private string _DLFr;
        /// <summary>
        ///代理记账机构
        /// </summary>
        public string DLFr
        {
            get { return _DLFr; }
            set { _DLFr = value; this.RaisePropertyChanged("DLFr"); }
        }
        private string _DLHS;
        public string DLHS
        {
            get { return _DLHS; }
            set { _DLHS = value; this.RaisePropertyChanged("DLHS"); }
        }
        private string _FDDBR;
        public string FDDBR
        {
            get { return _FDDBR; }
            set { _FDDBR = value; this.RaisePropertyChanged("FDDBR"); }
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
        private string _JYDZ;
        public string JYDZ
        {
            get { return _JYDZ; }
            set { _JYDZ = value; this.RaisePropertyChanged("JYDZ"); }
        }
        /// <summary>
        /// JYDZGJDQ and ZCDZGJDQ are separate fields with no link to JYDZ or ZCDZ in this class, so
        /// setting one leaves the others untouched.
        /// </summary>
        private string _JYDZGJDQ;
        public string JYDZGJDQ
        {
            get { return _JYDZGJDQ; }
            set { _JYDZGJDQ = value; this.RaisePropertyChanged("JYDZGJDQ"); }
        }
        /// <summary>
        /// JZBWB is only stored; amounts in this row are not scaled by it here.
        /// </summary>
        private string _JZBWB;
        public string JZBWB
        {
            get { return _JZBWB; }
            set { _JZBWB = value; this.RaisePropertyChanged("JZBWB"); }
        }
        /// <summary>
        /// JZRQ and QSRQ are free text, and no format, parse or ordering check is applied to them,
        /// so any text, including an empty string, is accepted.
        /// </summary>
        private string _JZRQ;
        public string JZRQ
        {
            get { return _JZRQ; }
            set { _JZRQ = value; this.RaisePropertyChanged("JZRQ"); }
        }
        private string _NSRMC;
        public string NSRMC
        {
            get { return _NSRMC; }
            set { _NSRMC = value; this.RaisePropertyChanged("NSRMC"); }
        }
        /// <summary>
        /// NSRSBH is stored without trimming or a length check, so leading spaces or an empty
        /// string are kept exactly as assigned.
        /// </summary>
        private string _NSRSBH;
        public string NSRSBH
        {
            get { return _NSRSBH; }
            set { _NSRSBH = value; this.RaisePropertyChanged("NSRSBH"); }
        }
        private string _QSRQ;
        public string QSRQ
        {
            get { return _QSRQ; }
            set { _QSRQ = value; this.RaisePropertyChanged("QSRQ"); }
        }
        private string _SJSF;
        public string SJSF
        {
            get { return _SJSF; }
            set { _SJSF = value; this.RaisePropertyChanged("SJSF"); }
        }
        /// <summary>
        /// SSGPDM, SSGS and SSJYS are independent strings; filling one does not require or clear
        /// the others here.
        /// </summary>
        private string _SSGPDM;
        public string SSGPDM
        {
            get { return _SSGPDM; }
            set { _SSGPDM = value; this.RaisePropertyChanged("SSGPDM"); }
        }
        private string _SSGS;
        public string SSGS
        {
            get { return _SSGS; }
            set { _SSGS = value; this.RaisePropertyChanged("SSGS"); }
        }
        private string _SSHY;
        /// <summary>
        ///所属行业
        /// </summary>
        public string SSHY
        {
            get { return _SSHY; }
            set { _SSHY = value; this.RaisePropertyChanged("SSHY"); }
        }
        private string _SSJYS;
        public string SSJYS
        {
            get { return _SSJYS; }
            set { _SSJYS = value; this.RaisePropertyChanged("SSJYS"); }
        }
        private string _SSYH;
        /// <summary>
        ///开户银行、证券公司
        /// </summary>
        public string SSYH
        {
            get { return _SSYH; }
            set { _SSYH = value; this.RaisePropertyChanged("SSYH"); }
        }
        private string _SZMC;
        public string SZMC
        {
            get { return _SZMC; }
            set { _SZMC = value; this.RaisePropertyChanged("SZMC"); }
        }
        private string _TZZEBZ;
        public string TZZEBZ
        {
            get { return _TZZEBZ; }
            set { _TZZEBZ = value; this.RaisePropertyChanged("TZZEBZ"); }
        }
        /// <summary>
        /// TZZEJE holds an amount as text, so '1000', '1,000.00' and '' are all stored without
        /// parsing. Any arithmetic on it needs a parse step outside this class, with its own
        /// handling of failure.
        /// </summary>
        private string _TZZEJE;
        public string TZZEJE
        {
            get { return _TZZEJE; }
            set { _TZZEJE = value; this.RaisePropertyChanged("TZZEJE"); }
        }
        /// <summary>
        /// XH is a string while CZWDXH is an int?, and the two are not kept in step; setting one
        /// leaves the other as it was.
        /// </summary>
        private string _XH;
        public string XH
        {
            get { return _XH; }
            set { _XH = value; this.RaisePropertyChanged("XH"); }
        }
        private string _YYFW;
        public string YYFW
        {
            get { return _YYFW; }
            set { _YYFW = value; this.RaisePropertyChanged("YYFW"); }
        }
        private string _ZCDZ;
        public string ZCDZ
        {
            get { return _ZCDZ; }
            set { _ZCDZ = value; this.RaisePropertyChanged("ZCDZ"); }
        }
        private string _ZCDZGJDQ;
        public string ZCDZGJDQ
        {
            get { return _ZCDZGJDQ; }
            set { _ZCDZGJDQ = value; this.RaisePropertyChanged("ZCDZGJDQ"); }
        }
        private string _ZCZBBZ;
        public string ZCZBBZ
        {
            get { return _ZCZBBZ; }
            set { _ZCZBBZ = value; this.RaisePropertyChanged("ZCZBBZ"); }
        }
        /// <summary>
        /// ZCZBJE is text like TZZEJE, so sorting these values as strings puts '900' after '1000'.
        /// Parse them first if a numeric order is needed.
        /// </summary>
        private string _ZCZBJE;
        public string ZCZBJE
        {
            get { return _ZCZBJE; }
            set { _ZCZBJE = value; this.RaisePropertyChanged("ZCZBJE"); }
        }
        /// <summary>
        /// ZJ is stored, not derived from ZCZBJE or TZZEJE in this class.
        /// </summary>
        private string _ZJ;
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; this.RaisePropertyChanged("ZJ"); }
        }
    }
}
