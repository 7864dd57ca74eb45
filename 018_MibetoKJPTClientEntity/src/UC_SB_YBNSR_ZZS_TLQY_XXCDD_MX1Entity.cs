/*
 * Stores thirteen values, twelve strings and the nullable integer CZWDXH, through properties that
 * return their fields and, on set, store the value before calling RaisePropertyChanged with the
 * property's name. The class performs no arithmetic: SL, XSE and YJSE are kept as assigned text,
 * so no member checks whether one agrees with the others.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity : BaseEntity
    {
        #region
        private string _BBXMBM;
        private string _BBXMMC;
        /// <summary>
        /// CBSE and CBXSE are separate fields and are never compared with each other or with XSE.
        /// </summary>
        private string _CBSE;
        private string _CBXSE;
        private string _CZWDBH;
        private Nullable<int> _CZWDXH;
        /// <summary>
        /// SL is a string, so values such as "0.09" and "9%" are both accepted unchanged;
        /// multiplying it by XSE would first require parsing outside this class.
        /// </summary>
        private string _SL;
        private string _TLJSJJ;
        private string _XSE;
        private string _YJSE;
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
        public string CBSE
        {
            get { return _CBSE; }
            set
            {
                _CBSE = value;
                RaisePropertyChanged("CBSE");
            }
        }
        public string CBXSE
        {
            get { return _CBXSE; }
            set
            {
                _CBXSE = value;
                RaisePropertyChanged("CBXSE");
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
        public string SL
        {
            get { return _SL; }
            set
            {
                _SL = value;
                RaisePropertyChanged("SL");
            }
        }
        public string TLJSJJ
        {
            get { return _TLJSJJ; }
            set
            {
                // TLJSJJ is stored and notified like the rest, and assigning null clears it
                // without error.
                _TLJSJJ = value;
                RaisePropertyChanged("TLJSJJ");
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
        public string YJSE
        {
            get { return _YJSE; }
            set
            {
                _YJSE = value;
                // Writing YJSE does not update or notify YZL or ZJ; each name is raised only by
                // its own setter.
                RaisePropertyChanged("YJSE");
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
                _ZSXM = value;
                // ZSXM is the last member. Renaming it requires changing the literal too, or
                // listeners keep waiting for "ZSXM".
                RaisePropertyChanged("ZSXM");
            }
        }
        #endregion
    }
}
