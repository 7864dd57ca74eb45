/*
 * Stores an int? ID, a ZJ string and three text columns L1 to L3, using the same setter pattern as
 * the other BussinessUnit entities: write the backing field, then call RaisePropertyChanged with
 * the property name. Because that name is a string literal, it must be kept in step with the
 * property by hand.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class BussinessUnitSRZCYBEntity : BaseEntity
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
            // L1 to L3 accept any string, including null, without trimming or validation.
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
