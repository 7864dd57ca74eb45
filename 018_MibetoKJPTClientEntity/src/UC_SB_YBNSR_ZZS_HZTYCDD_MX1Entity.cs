/*
 * Holds eleven values, ten strings and the nullable integer CZWDXH, behind properties that store
 * what they are given and then raise a change notification carrying the property's name. Nothing
 * reads across fields, so YNSE, FPSK and YJSK keep whatever values were assigned, even if they
 * disagree.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_YBNSR_ZZS_HZTYCDD_MX1Entity : BaseEntity
    {
        #region
        private string _BBXMBM;
        private string _BBXMMC;
        private string _CZWDBH;
        private Nullable<int> _CZWDXH;
        /// <summary>
        /// Amounts are strings here, so "100" and "100.00" are different values to this class,
        /// which never parses them to compare.
        /// </summary>
        private string _FPSK;
        private string _YJSK;
        private string _YNSE;
        private string _YSXM;
        private string _YSXSSR;
        private string _YZL;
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
                // A caller wanting a number from CZWDXH should test HasValue first, because the
                // state after construction is null, not 0.
                _CZWDXH = value;
                RaisePropertyChanged("CZWDXH");
            }
        }
        public string FPSK
        {
            get { return _FPSK; }
            set
            {
                _FPSK = value;
                RaisePropertyChanged("FPSK");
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
        public string YNSE
        {
            get { return _YNSE; }
            set
            {
                _YNSE = value;
                RaisePropertyChanged("YNSE");
            }
        }
        public string YSXM
        {
            get { return _YSXM; }
            set
            {
                _YSXM = value;
                RaisePropertyChanged("YSXM");
            }
        }
        public string YSXSSR
        {
            get { return _YSXSSR; }
            set
            {
                _YSXSSR = value;
                // Setting YSXSSR raises its notification even when the new text equals the old,
                // because the setter compares nothing.
                RaisePropertyChanged("YSXSSR");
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
                // Changing ZJ notifies under "ZJ" only; no other property's notification is raised
                // alongside it.
                RaisePropertyChanged("ZJ");
            }
        }
        #endregion
    }
}
