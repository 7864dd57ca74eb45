/*
 * Holds one row of text fields as a change-notifying entity derived from BaseEntity. Every
 * property pairs a private backing field with a getter that returns it and a setter that stores
 * the value and then calls the inherited RaisePropertyChanged with the property's own name as a
 * literal string. No setter validates, parses or compares its input, so null, empty and repeated
 * values are stored as given and each assignment reaches RaisePropertyChanged. CZWDXH is the only
 * member that is not a string; it is a nullable int.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_GN2016_GLRYXXEntity : BaseEntity
    {
        /// <summary>
        /// The class defines no constructor and no field initializers, so a new instance reads null
        /// for every property until it is set.
        /// </summary>
        private string _BBXMBM;
        public string BBXMBM
        {
            get { return _BBXMBM; }
            // The name passed to RaisePropertyChanged is a literal, so renaming a property without
            // editing this string leaves notifications carrying the old name.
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
        /// Nullable, so an unset CZWDXH stays null rather than defaulting to 0, and a caller can
        /// tell an unset value from an explicit 0.
        /// </summary>
        private int? _CZWDXH;
        public int? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; this.RaisePropertyChanged("CZWDXH"); }
        }
        private string _GJDQ;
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
            // GXSJ is plain text, so any format is accepted, and no ordering against other rows is
            // checked here.
            set { _GXSJ = value; this.RaisePropertyChanged("GXSJ"); }
        }
        private string _HC;
        public string HC
        {
            get { return _HC; }
            set { _HC = value; this.RaisePropertyChanged("HC"); }
        }
        /// <summary>
        /// JZRQ and QSRQ are plain strings; nothing here enforces that the end falls after
        /// the start.
        /// </summary>
        private string _JZRQ;
        public string JZRQ
        {
            get { return _JZRQ; }
            set { _JZRQ = value; this.RaisePropertyChanged("JZRQ"); }
        }
        private string _QSRQ;
        public string QSRQ
        {
            get { return _QSRQ; }
            set { _QSRQ = value; this.RaisePropertyChanged("QSRQ"); }
        }
        private string _WRFMC;
        public string WRFMC
        {
            get { return _WRFMC; }
            set { _WRFMC = value; this.RaisePropertyChanged("WRFMC"); }
        }
        private string _XM;
        public string XM
        {
            get { return _XM; }
            set { _XM = value; this.RaisePropertyChanged("XM"); }
        }
        /// <summary>
        /// ZJ is stored text and not summed from other fields in this class; whoever fills the
        /// row must keep it consistent.
        /// </summary>
        private string _ZJ;
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; this.RaisePropertyChanged("ZJ"); }
        }
        private string _ZJHM;
        public string ZJHM
        {
            get { return _ZJHM; }
            set { _ZJHM = value; this.RaisePropertyChanged("ZJHM"); }
        }
        private string _ZJMC;
        /// <summary>
        ///证件名称
        /// </summary>
        public string ZJMC
        {
            get { return _ZJMC; }
            set { _ZJMC = value; this.RaisePropertyChanged("ZJMC"); }
        }
        private string _ZWMC;
        public string ZWMC
        {
            get { return _ZWMC; }
            set { _ZWMC = value; this.RaisePropertyChanged("ZWMC"); }
        }
    }
}
