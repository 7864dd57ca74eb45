/*
 * Stores eleven values, ten strings and the nullable integer CZWDXH, each through a property whose
 * setter saves the value and then calls RaisePropertyChanged with that property's name. The class
 * computes nothing, so XJ, BQSJDKE and the rest report only what a caller wrote, and the order in
 * which they are assigned does not matter.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_YBNSR_ZZS_HZTYCDD_MX2Entity : BaseEntity
    {
        #region
        private string _BBXMBM;
        private string _BBXMMC;
        private string _BQFSJX;
        private string _BQSJDKE;
        private string _CZWDBH;
        private Nullable<int> _CZWDXH;
        private string _FZCSS;
        private string _MSHWY;
        private string _QT;
        /// <summary>
        /// XJ is not computed from BQFSJX, FZCSS, MSHWY or QT. If those change, XJ keeps its old
        /// text until it is assigned again.
        /// </summary>
        private string _XJ;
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
        public string BQFSJX
        {
            get { return _BQFSJX; }
            set
            {
                _BQFSJX = value;
                RaisePropertyChanged("BQFSJX");
            }
        }
        public string BQSJDKE
        {
            get { return _BQSJDKE; }
            set
            {
                _BQSJDKE = value;
                // There is no range or sign check, so a negative string such as "-5" is stored for
                // BQSJDKE exactly as given.
                RaisePropertyChanged("BQSJDKE");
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
                // Because CZWDXH is int?, 0 and null are different states: assigning 0 gives
                // HasValue true, while assigning null gives false.
                _CZWDXH = value;
                RaisePropertyChanged("CZWDXH");
            }
        }
        public string FZCSS
        {
            get { return _FZCSS; }
            set
            {
                _FZCSS = value;
                RaisePropertyChanged("FZCSS");
            }
        }
        public string MSHWY
        {
            get { return _MSHWY; }
            set
            {
                _MSHWY = value;
                RaisePropertyChanged("MSHWY");
            }
        }
        public string QT
        {
            get { return _QT; }
            set
            {
                // QT raises only "QT", so a listener watching for "XJ" is not told when QT alone
                // changes.
                _QT = value;
                RaisePropertyChanged("QT");
            }
        }
        public string XJ
        {
            get { return _XJ; }
            set
            {
                _XJ = value;
                RaisePropertyChanged("XJ");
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
