/*
 * Holds one row of string fields as a BaseEntity subclass. Each property keeps a private field,
 * and its setter stores the value and then passes the property name as a literal to the inherited
 * RaisePropertyChanged. All members are strings apart from the nullable int CZWDXH, and PJGLZQTZJE
 * alone starts with a non-null default.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    ///境内借款及利息支出减除情况
    /// </summary>
    public class UC_SB_GN2016_RTZJEntity : BaseEntity
    {
        /// <summary>
        /// Apart from _PJGLZQTZJE, the backing fields have no initializer and start null.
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
        /// int?, so an unset CZWDXH stays null instead of 0.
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
        /// JDJE is text, so no numeric check or sign rule applies; negative or non-numeric strings
        /// are stored unchanged.
        /// </summary>
        private string _JDJE;
        /// <summary>
        ///借贷金额
        /// </summary>
        public string JDJE
        {
            get { return _JDJE; }
            set { _JDJE = value; this.RaisePropertyChanged("JDJE"); }
        }
        /// <summary>
        /// JNGLJYJE and JWGLJYJE are set independently; changing one does not alter the other or
        /// PJGLZQTZJE.
        /// </summary>
        private string _JNGLJYJE;
        /// <summary>
        ///境内关联方交易金额
        /// </summary>
        public string JNGLJYJE
        {
            get { return _JNGLJYJE; }
            set { _JNGLJYJE = value; this.RaisePropertyChanged("JNGLJYJE"); }
        }
        private string _JWGLJYJE;
        /// <summary>
        ///境外关联方交易金额
        /// </summary>
        public string JWGLJYJE
        {
            get { return _JWGLJYJE; }
            set { _JWGLJYJE = value; this.RaisePropertyChanged("JWGLJYJE"); }
        }
        /// <summary>
        /// Starts as a fixed dash placeholder rather than null. The field initializer runs before
        /// any setter, so no RaisePropertyChanged call is made for this starting value, and code
        /// that parses PJGLZQTZJE as a number must handle this non-numeric text.
        /// </summary>
        private string _PJGLZQTZJE = "— —";
        /// <summary>
        ///平均关联债权投资金额
        /// </summary>
        public string PJGLZQTZJE
        {
            get { return _PJGLZQTZJE; }
            set { _PJGLZQTZJE = value; this.RaisePropertyChanged("PJGLZQTZJE"); }
        }
        /// <summary>
        /// SJZYTS is a string, so a count such as '365' is not range-checked, and values like '0'
        /// or '' are stored as given.
        /// </summary>
        private string _SJZYTS;
        /// <summary>
        ///实际占有天数
        /// </summary>
        public string SJZYTS
        {
            get { return _SJZYTS; }
            set { _SJZYTS = value; this.RaisePropertyChanged("SJZYTS"); }
        }
        /// <summary>
        /// ZJ is stored, not summed from the domestic and overseas amounts here.
        /// </summary>
        private string _ZJ;
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; this.RaisePropertyChanged("ZJ"); }
        }
    }
}
