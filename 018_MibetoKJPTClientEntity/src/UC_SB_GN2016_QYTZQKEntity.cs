namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    ///企业投资情况
    /// </summary>
    public class UC_SB_GN2016_QYTZQKEntity : BaseEntity
    {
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
        private int? _CZWDXH;
        public int? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; this.RaisePropertyChanged("CZWDXH"); }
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
        /// Stored, not computed from SYZQYJE across periods here. For example months of 100
        /// and 200 would average to 150 if filled that way.
        /// </summary>
        private string _PJQYTZJE;
        /// <summary>
        ///平均权益投资金额
        /// </summary>
        public string PJQYTZJE
        {
            get { return _PJQYTZJE; }
            set { _PJQYTZJE = value; this.RaisePropertyChanged("PJQYTZJE"); }
        }
        private string _SSZBJE;
        /// <summary>
        ///实收资本金额
        /// </summary>
        public string SSZBJE
        {
            get { return _SSZBJE; }
            set { _SSZBJE = value; this.RaisePropertyChanged("SSZBJE"); }
        }
        private string _SYZQYJE;
        /// <summary>
        ///所有者权益金额
        /// </summary>
        public string SYZQYJE
        {
            get { return _SYZQYJE; }
            set { _SYZQYJE = value; this.RaisePropertyChanged("SYZQYJE"); }
        }
        /// <summary>
        /// YF is text; no month range of one to twelve is enforced.
        /// </summary>
        private string _YF;
        /// <summary>
        ///月份
        /// </summary>
        public string YF
        {
            get { return _YF; }
            set { _YF = value; this.RaisePropertyChanged("YF"); }
        }
        private string _ZBFJJE;
        /// <summary>
        ///资本公积金额
        /// </summary>
        public string ZBFJJE
        {
            get { return _ZBFJJE; }
            set { _ZBFJJE = value; this.RaisePropertyChanged("ZBFJJE"); }
        }
        /// <summary>
        /// ZJ is assigned from outside the class.
        /// </summary>
        private string _ZJ;
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; this.RaisePropertyChanged("ZJ"); }
        }
    }
}
