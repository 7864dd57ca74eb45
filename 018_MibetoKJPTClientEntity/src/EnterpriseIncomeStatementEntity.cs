/*
 * Holds ZJ, a string ID and five string columns L1 to L5, each setter writing the field before
 * calling RaisePropertyChanged with the property name. It matches CWBB_QYKJZD_BXZJGS_ZCFZBEntity
 * in ID type and setter pattern but stops at L5, so code that maps columns by number must not
 * expect L6 to L8 here.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class CWBB_QYKJZD_BXZJGS_LRBEntity : BaseEntity
    {
        string remark;
        public string ZJ
        {
            get
            {
                return remark;
            }
            set
            {
                remark = value;
                RaisePropertyChanged("ZJ");
            }
        }
        /// <summary>
        /// ID is text, so null, empty and "0" are three different stored values.
        /// </summary>
        string _ID;
        public string ID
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

        string _L1;
        public string L1
        {
            get
            {
                return _L1;
            }
            set
            {
                _L1 = value;
                RaisePropertyChanged("L1");
            }
        }

        string _L2;
        public string L2
        {
            get
            {
                return _L2;
            }
            set
            {
                _L2 = value;
                RaisePropertyChanged("L2");
            }
        }

        string _L3;
        public string L3
        {
            get
            {
                return _L3;
            }
            set
            {
                _L3 = value;
                RaisePropertyChanged("L3");
            }
        }
        string _L4;
        public string L4
        {
            get
            {
                return _L4;
            }
            set
            {
                _L4 = value;
                RaisePropertyChanged("L4");
            }
        }
        /// <summary>
        /// L5 is the last column; its literal "L5" must change if the property is renamed.
        /// </summary>
        string _L5;
        public string L5
        {
            get
            {
                return _L5;
            }
            set
            {
                _L5 = value;
                RaisePropertyChanged("L5");
            }
        }
    }
}
