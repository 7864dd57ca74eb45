/*
 * Holds ZJ, a string ID and eight string columns L1 to L8. Each is set by storing into its backing
 * field and then calling RaisePropertyChanged with the property name. Unlike most entities here,
 * ID is a string, so both an empty string and null can stand for unset, and numeric comparison
 * needs parsing. BXGS_CWBB_ZCFZBEntity has the same member layout except for the ID type.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class CWBB_QYKJZD_BXZJGS_ZCFZBEntity : BaseEntity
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
        /// Because ID is a string, comparing two IDs uses text rules, so "10" and "010" are
        /// different values.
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
        string _L6;
        public string L6
        {
            get
            {
                return _L6;
            }
            set
            {
                _L6 = value;
                RaisePropertyChanged("L6");
            }
        }
        /// <summary>
        /// L7 and L8 go beyond the six columns of the LRB and XJLLB entities. Each new column needs
        /// its own field, property and matching literal.
        /// </summary>
        string _L7;
        public string L7
        {
            get
            {
                return _L7;
            }
            // Assigning L7 its current value still calls RaisePropertyChanged, since no equality
            // check comes first.
            set
            {
                _L7 = value;
                RaisePropertyChanged("L7");
            }
        }
        string _L8;
        public string L8
        {
            get
            {
                return _L8;
            }
            set
            {
                _L8 = value;
                RaisePropertyChanged("L8");
            }
        }
    }
}
