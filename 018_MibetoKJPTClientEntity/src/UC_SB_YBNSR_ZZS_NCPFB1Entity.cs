/*
 * Holds ten values, nine strings and the nullable integer CZWDXH, behind properties that return
 * their fields and, on set, store the value and then pass the property's name to
 * RaisePropertyChanged. XH and CZWDXH are separate members of different types, and no member
 * copies or converts one into the other.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_YBNSR_ZZS_NCPFB1Entity : BaseEntity
    {
        #region
        private string _BBXMBM;
        private string _BBXMMC;
        private string _BZ;
        private string _CZWDBH;
        private Nullable<int> _CZWDXH;
        private string _JXSE;
        /// <summary>
        /// XH is a string while CZWDXH is int?. Assigning XH = "3" leaves CZWDXH untouched, still
        /// null if it was never set.
        /// </summary>
        private string _XH;
        private string _XM1;
        private string _XM2;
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
                _CZWDXH = value;
                RaisePropertyChanged("CZWDXH");
            }
        }
        public string JXSE
        {
            get { return _JXSE; }
            set
            {
                _JXSE = value;
                // JXSE is stored as text and never checked against XM1 or XM2, so mismatched
                // figures pass through unchanged.
                RaisePropertyChanged("JXSE");
            }
        }
        public string XH
        {
            get { return _XH; }
            set
            {
                _XH = value;
                RaisePropertyChanged("XH");
            }
        }
        public string XM1
        {
            get { return _XM1; }
            set
            {
                _XM1 = value;
                RaisePropertyChanged("XM1");
            }
        }
        public string XM2
        {
            get { return _XM2; }
            set
            {
                _XM2 = value;
                RaisePropertyChanged("XM2");
            }
        }
        public string ZJ
        {
            get { return _ZJ; }
            set
            {
                _ZJ = value;
                // The literal "ZJ" is the only link between this setter and its listeners;
                // misspelling it would leave them waiting for a name that is never raised.
                RaisePropertyChanged("ZJ");
            }
        }
        #endregion
    }
}
