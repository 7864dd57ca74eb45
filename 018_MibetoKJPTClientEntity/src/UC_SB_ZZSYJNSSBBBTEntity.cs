/*
 * Bindable record of thirteen string values where each setter stores the value, then raises
 * RaisePropertyChanged with the property name for bound views. An instance travels in
 * UC_SaveVATDeclareInAdvancePeportEntity beside a UC_SB_SBZBEntity and a list of
 * UC_SB_YBNSR_ZZSSBZZSYJSKBEntity rows. Every value is held as text, so nothing here validates,
 * orders or converts them.
 */
using Microsoft.Practices.Prism.ViewModel;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// UC_SB_ZZSYJNSSBBBTEntity
    /// </summary>
    public class UC_SB_ZZSYJNSSBBBTEntity : BaseEntity
    {
        /// <summary>
        /// Empty constructor leaves all thirteen fields null; values arrive through the setters,
        /// each raising one notification.
        /// </summary>
        public UC_SB_ZZSYJNSSBBBTEntity()
        { }

        #region Model
        private string _CZWDBH;
        /// <summary>
        /// CZWDBH
        /// </summary>
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set
            {
                // The field is written before the notification so listeners reading CZWDBH in
                // their handler see the new text.
                _CZWDBH = value;
                this.RaisePropertyChanged("CZWDBH");
            }
        }
        private string _F_SQZB_ZJ;
        /// <summary>
        /// F_SQZB_ZJ
        /// </summary>
        public string F_SQZB_ZJ
        {
            get { return _F_SQZB_ZJ; }
            set
            {
                _F_SQZB_ZJ = value;
                this.RaisePropertyChanged("F_SQZB_ZJ");
            }
        }
        private string _GXR;
        /// <summary>
        /// GXR
        /// </summary>
        public string GXR
        {
            get { return _GXR; }
            set
            {
                _GXR = value;
                this.RaisePropertyChanged("GXR");
            }
        }
        private string _GXSJ;
        /// <summary>
        /// GXSJ
        /// </summary>
        public string GXSJ
        {
            get { return _GXSJ; }
            set
            {
                _GXSJ = value;
                this.RaisePropertyChanged("GXSJ");
            }
        }
        private string _ISYBNSR;
        /// <summary>
        /// ISYBNSR
        /// </summary>
        public string ISYBNSR
        {
            // ISYBNSR is a string, not a bool, so a comparison against it must match the exact
            // text, including case.
            get { return _ISYBNSR; }
            set
            {
                _ISYBNSR = value;
                this.RaisePropertyChanged("ISYBNSR");
            }
        }
        private string _NSRMC;
        /// <summary>
        /// NSRMC
        /// </summary>
        public string NSRMC
        {
            get { return _NSRMC; }
            set
            {
                _NSRMC = value;
                this.RaisePropertyChanged("NSRMC");
            }
        }
        private string _NSRSBH;
        /// <summary>
        /// NSRSBH
        /// </summary>
        public string NSRSBH
        {
            get { return _NSRSBH; }
            set
            {
                _NSRSBH = value;
                this.RaisePropertyChanged("NSRSBH");
            }
        }
        /// <summary>
        /// SKQSRQ and SKZZRQ are independent strings; the setters do not check that either parses
        /// or that one comes before the other.
        /// </summary>
        private string _SKQSRQ;
        /// <summary>
        /// SKQSRQ
        /// </summary>
        public string SKQSRQ
        {
            get { return _SKQSRQ; }
            set
            {
                _SKQSRQ = value;
                this.RaisePropertyChanged("SKQSRQ");
            }
        }
        private string _SKZZRQ;
        /// <summary>
        /// SKZZRQ
        /// </summary>
        public string SKZZRQ
        {
            get { return _SKZZRQ; }
            set
            {
                _SKZZRQ = value;
                this.RaisePropertyChanged("SKZZRQ");
            }
        }
        /// <summary>
        /// TBZT is stored as given; no set of allowed values is enforced here.
        /// </summary>
        private string _TBZT;
        /// <summary>
        /// TBZT
        /// </summary>
        public string TBZT
        {
            get { return _TBZT; }
            set
            {
                _TBZT = value;
                this.RaisePropertyChanged("TBZT");
            }
        }
        private string _XMBH;
        /// <summary>
        /// XMBH
        /// </summary>
        public string XMBH
        {
            get { return _XMBH; }
            set
            {
                _XMBH = value;
                this.RaisePropertyChanged("XMBH");
            }
        }
        private string _XMDZ;
        /// <summary>
        /// XMDZ
        /// </summary>
        public string XMDZ
        {
            get { return _XMDZ; }
            set
            {
                _XMDZ = value;
                this.RaisePropertyChanged("XMDZ");
            }
        }
        private string _XMMC;
        /// <summary>
        /// XMMC
        /// </summary>
        public string XMMC
        {
            get { return _XMMC; }
            set
            {
                _XMMC = value;
                // The notification name must stay equal to the property name so bindings on XMMC
                // refresh; the setter fires even when the value is unchanged.
                this.RaisePropertyChanged("XMMC");
            }
        }
        #endregion Model
    }
}
