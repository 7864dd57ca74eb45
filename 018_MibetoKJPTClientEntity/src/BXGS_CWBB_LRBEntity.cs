/*
 * Stores a nullable integer ID, a ZJ string and six string columns L1 to L6 in an object derived
 * from BaseEntity. Every setter writes its backing field first and then calls the inherited
 * RaisePropertyChanged with the property's own name as a literal, so code reacting to that call
 * reads the new value. Setters do not compare against the old value, so assigning the same value
 * again still makes the call.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class BXGS_CWBB_LRBEntity : BaseEntity
    {
        /// <summary>
        /// ZJ keeps its value in the field remark; the name passed on set is "ZJ", the property
        /// name, not the field name.
        /// </summary>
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
        /// ID is nullable and stays null until assigned, so readers must handle a missing value.
        /// </summary>
        int? _ID;
        public int? ID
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
    }
}
