/*
 * Stores eleven values: BBXMBM, BBXMMC, CZWDBH and ZJ, three numbered XM strings, three numbered
 * JE strings, and the nullable integer CZWDXH. Every setter saves its value and then calls
 * RaisePropertyChanged with the matching property name, and every getter returns the saved field
 * with no computation.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_YBNSR_ZZS_HZNS_ZJGXXEntity : BaseEntity
    {
        #region
        private string _BBXMBM;
        private string _BBXMMC;
        private string _CZWDBH;
        private Nullable<int> _CZWDXH;
        /// <summary>
        /// JE1 to JE3 sit beside XM1 to XM3, yet no member links JE1 to XM1 or sums the three JE
        /// values; any pairing or total happens outside this class.
        /// </summary>
        private string _JE1;
        private string _JE2;
        private string _JE3;
        private string _XM1;
        private string _XM2;
        private string _XM3;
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
        public string JE1
        {
            get { return _JE1; }
            set
            {
                _JE1 = value;
                RaisePropertyChanged("JE1");
            }
        }
        public string JE2
        {
            get { return _JE2; }
            set
            {
                _JE2 = value;
                // Each numbered property reports only its own literal, so a listener filtering on
                // "JE1" sees nothing when JE2 changes.
                RaisePropertyChanged("JE2");
            }
        }
        public string JE3
        {
            get { return _JE3; }
            set
            {
                _JE3 = value;
                RaisePropertyChanged("JE3");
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
        public string XM3
        {
            get { return _XM3; }
            set
            {
                _XM3 = value;
                // Copying a setter to add an XM4 would need its own field and its own literal;
                // reusing "XM3" would announce the wrong member.
                RaisePropertyChanged("XM3");
            }
        }
        public string ZJ
        {
            get { return _ZJ; }
            set
            {
                _ZJ = value;
                // ZJ is stored like the others, and nothing in this class fills it in or checks
                // it.
                RaisePropertyChanged("ZJ");
            }
        }
        #endregion
    }
}
