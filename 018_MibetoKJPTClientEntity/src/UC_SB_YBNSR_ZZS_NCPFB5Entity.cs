/*
 * Holds sixteen values: fifteen strings, among them L1 to L8, XH, CPMC and HYNCPMC, and the
 * nullable integer CZWDXH. Each property returns its field, and each setter stores the value
 * before calling RaisePropertyChanged with the property's name. The first member is BBXMBH, not
 * the BBXMBM that the other entities here declare, so code that copies members by name will not
 * match it. No member computes one value from another.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_YBNSR_ZZS_NCPFB5Entity : BaseEntity
    {
        #region
        /// <summary>
        /// When bound or mapped by name, this property is found only as "BBXMBH"; a lookup for
        /// "BBXMBM" on this type finds nothing.
        /// </summary>
        private string _BBXMBH;
        private string _BBXMMC;
        private string _CPMC;
        private string _CZWDBH;
        private Nullable<int> _CZWDXH;
        private string _HYNCPMC;
        /// <summary>
        /// L1 to L8 are eight separate fields; nothing totals them into ZJ or any other member.
        /// </summary>
        private string _L1;
        private string _L2;
        private string _L3;
        private string _L4;
        private string _L5;
        private string _L6;
        private string _L7;
        private string _L8;
        /// <summary>
        /// XH is text and independent of CZWDXH. Setting XH to "2" leaves CZWDXH as it was, and the
        /// reverse holds too.
        /// </summary>
        private string _XH;
        private string _ZJ;
        #endregion

        #region
        public string BBXMBH
        {
            get { return _BBXMBH; }
            set
            {
                _BBXMBH = value;
                RaisePropertyChanged("BBXMBH");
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
        public string CPMC
        {
            get { return _CPMC; }
            set
            {
                _CPMC = value;
                RaisePropertyChanged("CPMC");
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
        public string HYNCPMC
        {
            get { return _HYNCPMC; }
            set
            {
                // HYNCPMC and CPMC are stored independently; neither is required or checked
                // against the other.
                _HYNCPMC = value;
                RaisePropertyChanged("HYNCPMC");
            }
        }
        public string L1
        {
            get { return _L1; }
            set
            {
                _L1 = value;
                RaisePropertyChanged("L1");
            }
        }
        public string L2
        {
            get { return _L2; }
            set
            {
                _L2 = value;
                RaisePropertyChanged("L2");
            }
        }
        public string L3
        {
            get { return _L3; }
            set
            {
                _L3 = value;
                RaisePropertyChanged("L3");
            }
        }
        public string L4
        {
            get { return _L4; }
            set
            {
                _L4 = value;
                RaisePropertyChanged("L4");
            }
        }
        public string L5
        {
            get { return _L5; }
            set
            {
                _L5 = value;
                RaisePropertyChanged("L5");
            }
        }
        public string L6
        {
            get { return _L6; }
            set
            {
                _L6 = value;
                RaisePropertyChanged("L6");
            }
        }
        public string L7
        {
            get { return _L7; }
            set
            {
                _L7 = value;
                RaisePropertyChanged("L7");
            }
        }
        public string L8
        {
            get { return _L8; }
            set
            {
                _L8 = value;
                // L8 is the last numbered column in this type, so a ninth would need its own
                // field, property and literal.
                RaisePropertyChanged("L8");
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
        public string ZJ
        {
            get { return _ZJ; }
            set
            {
                _ZJ = value;
                // Assigning ZJ raises "ZJ" even when the text is unchanged.
                RaisePropertyChanged("ZJ");
            }
        }
        #endregion
    }
}
