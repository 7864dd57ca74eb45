/*
 * Stores seventeen values: sixteen strings, including the nine numbered columns L1 through L9 and
 * LC, and the nullable integer CZWDXH. Each property returns its private field, and each setter
 * writes the field first and then calls RaisePropertyChanged with the property's name. The class
 * holds no arithmetic, so LC and ZJ are not built from L1 to L9 and stay as assigned.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_YBNSR_ZZS_NCPFB2Entity : BaseEntity
    {
        #region
        private string _BBXMBM;
        private string _BBXMMC;
        private string _CPMC;
        private string _CZWDBH;
        private Nullable<int> _CZWDXH;
        private string _HYNCPMC;
        /// <summary>
        /// L1 to L9 are nine independent string fields rather than an array, so code that walks the
        /// columns must name each property, and adding L10 means a new field, property and literal.
        /// </summary>
        private string _L1;
        private string _L2;
        private string _L3;
        private string _L4;
        private string _L5;
        private string _L6;
        private string _L7;
        private string _L8;
        private string _L9;
        private string _LC;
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
        /// <summary>
        /// CPMC and HYNCPMC are both free text; this class does not relate one to the other or
        /// require either to be set.
        /// </summary>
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
                _HYNCPMC = value;
                RaisePropertyChanged("HYNCPMC");
            }
        }
        public string L1
        {
            get { return _L1; }
            set
            {
                // Each L setter raises only its own name, so updating L1 to L9 one by one produces
                // nine separate notifications, not one for the group.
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
                RaisePropertyChanged("L8");
            }
        }
        public string L9
        {
            get { return _L9; }
            set
            {
                _L9 = value;
                RaisePropertyChanged("L9");
            }
        }
        public string LC
        {
            get { return _LC; }
            set
            {
                // LC is stored directly and is not recalculated when any L column changes; after
                // editing L3, a caller must assign LC again if it should follow.
                _LC = value;
                RaisePropertyChanged("LC");
            }
        }
        public string ZJ
        {
            get { return _ZJ; }
            set
            {
                // There is no duplicate check, so assigning the same ZJ text twice still notifies
                // twice.
                _ZJ = value;
                RaisePropertyChanged("ZJ");
            }
        }
        #endregion
    }
}
