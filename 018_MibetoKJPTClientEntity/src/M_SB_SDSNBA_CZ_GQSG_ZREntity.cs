namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Transferor row for the equity acquisition, holding the ratio and tax office details as plain
    /// strings.
    /// </summary>
    public class M_SB_SDSNBA_CZ_GQSG_ZREntity : BaseEntity
    {
        private string _ZJ;

        private string _BL;	//比例

        private int _ID;	//ID

        private string _NSRMC;	//纳税人名称

        private string _NSRSBH;	//纳税人识别号

        private string _SDHSS;

        private string _ZGSWJG;	//主管税务机关

        #region Getter & Setter

        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        /// <summary>
        /// BL is free text, so nothing here keeps it in a range or requires the ratios of
        /// several rows to add up.
        /// </summary>
        public string BL
        {
            get { return _BL; }
            set { _BL = value; RaisePropertyChanged("BL"); }
        }
        public int ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }
        public string NSRMC
        {
            get { return _NSRMC; }
            set { _NSRMC = value; RaisePropertyChanged("NSRMC"); }
        }
        public string NSRSBH
        {
            get { return _NSRSBH; }
            set { _NSRSBH = value; RaisePropertyChanged("NSRSBH"); }
        }
        /// <summary>
        /// Raises its own notice only; changing this does not notify ZGSWJG or any
        /// other field.
        /// </summary>
        public string SDHSS
        {
            get { return _SDHSS; }
            set { _SDHSS = value; RaisePropertyChanged("SDHSS"); }
        }
        public string ZGSWJG
        {
            get { return _ZGSWJG; }
            set { _ZGSWJG = value; RaisePropertyChanged("ZGSWJG"); }
        }

        #endregion
    }
}
