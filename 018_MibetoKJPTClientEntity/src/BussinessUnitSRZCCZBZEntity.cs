/*
 * Holds a nullable integer ID, a ZJ string and three string columns L1 to L3, with setters that
 * store the value and then call RaisePropertyChanged using the property name as a literal.
 * Assigning an equal value again still triggers the call.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class BussinessUnitSRZCCZBZEntity : BaseEntity
    {
        /// <summary>
        /// ZJ's value lives in remark. The notification uses "ZJ", so renaming the property means
        /// editing that literal too.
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
    }
}
