/*
 * Keeps ten values, nine strings and the nullable integer CZWDXH, each exposed by a property that
 * returns its field and, on set, stores the value before raising a change notification named after
 * that property. The members are independent: none reads another, so the class neither derives
 * amounts from one another nor rejects missing ones.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity : BaseEntity
    {
        #region
        private string _BBXMBM;
        private string _BBXMMC;
        private string _BZ;
        private string _CZWDBH;
        private Nullable<int> _CZWDXH;
        private string _FPDM;
        private string _JE;
        private string _JXSE;
        /// <summary>
        /// RZJHYF holds text only. Whatever is assigned, digits or not, is kept unchanged and is
        /// never converted to a number or a date here.
        /// </summary>
        private string _RZJHYF;
        private string _ZJ;
        #endregion

        #region
        public string BBXMBM
        {
            get { return _BBXMBM; }
            set
            {
                _BBXMBM = value;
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
                // Assigning null to CZWDXH is allowed and still raises the notification, so
                // listeners must be ready for HasValue to be false.
                _CZWDXH = value;
                RaisePropertyChanged("CZWDXH");
            }
        }
        public string FPDM
        {
            get { return _FPDM; }
            set
            {
                _FPDM = value;
                RaisePropertyChanged("FPDM");
            }
        }
        /// <summary>
        /// JE and JXSE are stored side by side but never compared, so a JXSE larger than JE is
        /// accepted without complaint.
        /// </summary>
        public string JE
        {
            get { return _JE; }
            set
            {
                _JE = value;
                RaisePropertyChanged("JE");
            }
        }
        public string JXSE
        {
            get { return _JXSE; }
            set
            {
                _JXSE = value;
                RaisePropertyChanged("JXSE");
            }
        }
        public string RZJHYF
        {
            get { return _RZJHYF; }
            set
            {
                _RZJHYF = value;
                RaisePropertyChanged("RZJHYF");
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
        #endregion
    }
}
