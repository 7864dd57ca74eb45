/*
 * Stores eleven independent values, ten strings plus the nullable integer CZWDXH, behind
 * properties whose setters save the value and then pass the property's own name to
 * RaisePropertyChanged from the BaseEntity hierarchy. Getters return the fields untouched, and
 * nothing here validates, converts or totals the figures, so any consistency between them is left
 * to whoever fills the object.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity : BaseEntity
    {
        #region
        private string _BBXMBM;
        private string _BBXMMC;
        /// <summary>
        /// Money-like fields such as BJSE, XSE and YJSK are plain strings. Assigning "1,000.00"
        /// keeps those exact characters, and null is accepted too, since no member parses or checks
        /// them.
        /// </summary>
        private string _BJSE;
        private string _BZ;
        private string _CZWDBH;
        private Nullable<int> _CZWDXH;
        private string _XSE;
        private string _YJSK;
        private string _YZL;
        private string _ZJ;
        private string _ZSXM;
        #endregion

        #region
        public string BBXMBM
        {
            get { return _BBXMBM; }
            set
            {
                _BBXMBM = value;
                // The literal must match the property name by hand; renaming BBXMBM without
                // editing "BBXMBM" would make the notification name a member that no longer
                // exists.
                RaisePropertyChanged("BBXMBM");
            }
        }
        public string BBXMMC
        {
            get { return _BBXMMC; }
            set
            {
                _BBXMMC = value;
                RaisePropertyChanged("BBXMMC");
            }
        }
        public string BJSE
        {
            get { return _BJSE; }
            set
            {
                _BJSE = value;
                RaisePropertyChanged("BJSE");
            }
        }
        public string BZ
        {
            get { return _BZ; }
            set
            {
                _BZ = value;
                RaisePropertyChanged("BZ");
            }
        }
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set
            {
                _CZWDBH = value;
                RaisePropertyChanged("CZWDBH");
            }
        }
        public Nullable<int> CZWDXH
        {
            get { return _CZWDXH; }
            set
            {
                _CZWDXH = value;
                RaisePropertyChanged("CZWDXH");
            }
        }
        public string XSE
        {
            get { return _XSE; }
            set
            {
                _XSE = value;
                RaisePropertyChanged("XSE");
            }
        }
        public string YJSK
        {
            get { return _YJSK; }
            set
            {
                _YJSK = value;
                RaisePropertyChanged("YJSK");
            }
        }
        public string YZL
        {
            get { return _YZL; }
            set
            {
                _YZL = value;
                RaisePropertyChanged("YZL");
            }
        }
        public string ZJ
        {
            get { return _ZJ; }
            set
            {
                _ZJ = value;
                RaisePropertyChanged("ZJ");
            }
        }
        public string ZSXM
        {
            get { return _ZSXM; }
            set
            {
                // No equality test guards the call, so setting ZSXM to the same text twice raises
                // two notifications.
                _ZSXM = value;
                RaisePropertyChanged("ZSXM");
            }
        }
        #endregion
    }
}
