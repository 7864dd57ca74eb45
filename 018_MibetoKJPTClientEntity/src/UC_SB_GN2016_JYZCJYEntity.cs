/*
 * Holds one row of string fields as a BaseEntity subclass. Each property is stored in a private
 * field and then announced by passing its name as a literal to the inherited RaisePropertyChanged.
 * JYBL and JYJE are strings, so no numeric range or arithmetic is applied; CZWDXH is the only
 * nullable int. Setters neither validate nor skip unchanged values.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    ///减资、出售资产、企业重组交易情况
    /// </summary>
    public class UC_SB_GN2016_JYZCJYEntity : BaseEntity
    {
        /// <summary>
        /// All backing fields start null, since no constructor or initializer gives them a default.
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
        /// Nullable, so an absent CZWDXH stays null and is not mistaken for 0.
        /// </summary>
        private int? _CZWDXH;
        public int? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; this.RaisePropertyChanged("CZWDXH"); }
        }
        private string _GLFMC;
        /// <summary>
        ///关联方名称
        /// </summary>
        public string GLFMC
        {
            get { return _GLFMC; }
            set { _GLFMC = value; this.RaisePropertyChanged("GLFMC"); }
        }
        /// <summary>
        /// GLJYLX and GLJYNR are separate strings; nothing here restricts GLJYLX to a fixed set of
        /// values or checks it against GLJYNR.
        /// </summary>
        private string _GLJYLX;
        public string GLJYLX
        {
            get { return _GLJYLX; }
            set { _GLJYLX = value; this.RaisePropertyChanged("GLJYLX"); }
        }
        private string _GLJYNR;
        public string GLJYNR
        {
            get { return _GLJYNR; }
            set { _GLJYNR = value; this.RaisePropertyChanged("GLJYNR"); }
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
        /// JYBL is text, so '0.5', '50%' and '50' are all stored as given. Code that divides by it
        /// or compares it must parse it first and decide how to treat a failed parse.
        /// </summary>
        private string _JYBL;
        /// <summary>
        /// 交易比例
        /// </summary>
        public string JYBL
        {
            get { return _JYBL; }
            set { _JYBL = value; this.RaisePropertyChanged("JYBL"); }
        }
        private string _JYJE;
        /// <summary>
        /// 交易金额
        /// </summary>
        public string JYJE
        {
            get { return _JYJE; }
            set { _JYJE = value; this.RaisePropertyChanged("JYJE"); }
        }
        /// <summary>
        /// ZJ is not computed from JYJE here; it is set from outside.
        /// </summary>
        private string _ZJ;
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; this.RaisePropertyChanged("ZJ"); }
        }
    }
}
