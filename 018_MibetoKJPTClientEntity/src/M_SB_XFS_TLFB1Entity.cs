/*
 * A row of string values with a nullable integer ID, where XM and SYSL receive fixed defaults in
 * the constructor. Each setter assigns its field and then calls RaisePropertyChanged with the
 * property's name, even for an unchanged value. Nothing is computed from SYSL or the other values.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public class M_SB_XFS_TLFB1Entity : BaseEntity
    {
        private string _BQJMSE;
        private string _BQJMSL;
        private string _BQJMXSE;
        private Nullable<int> _ID;
        private string _SYSL;
        private string _XM;
        private string _ZJ;
        public M_SB_XFS_TLFB1Entity()
        {
            // Both defaults go through the setters, so construction raises "XM" and then "SYSL".
            XM = "涂料";
            // The rate is the text "0.04", not a number. Parsing it under a culture whose decimal
            // separator is not "." does not give 0.04.
            SYSL = "0.04";
        }

        public string BQJMSE
        {
            get
            {
                return _BQJMSE;
            }
            set
            {
                _BQJMSE = value;
                RaisePropertyChanged("BQJMSE");
            }
        }
        public string BQJMSL
        {
            get
            {
                return _BQJMSL;
            }
            set
            {
                _BQJMSL = value;
                RaisePropertyChanged("BQJMSL");
            }
        }
        public string BQJMXSE
        {
            get
            {
                return _BQJMXSE;
            }
            set
            {
                _BQJMXSE = value;
                RaisePropertyChanged("BQJMXSE");
            }
        }
        public Nullable<int> ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
                RaisePropertyChanged("ID");
            }
        }
        public string SYSL
        {
            get
            {
                return _SYSL;
            }
            set
            {
                _SYSL = value;
                RaisePropertyChanged("SYSL");
            }
        }
        public string XM
        {
            get
            {
                return _XM;
            }
            set
            {
                _XM = value;
                RaisePropertyChanged("XM");
            }
        }
        public string ZJ
        {
            get
            {
                return _ZJ;
            }
            set
            {
                _ZJ = value;
                RaisePropertyChanged("ZJ");
            }
        }
    }
}
