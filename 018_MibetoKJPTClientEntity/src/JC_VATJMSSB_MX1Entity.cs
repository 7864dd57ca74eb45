/*
 * Holds one row of a string ZJ, an int ID and six strings L1 to L6, with the same member names and
 * types as the M2 row type but no link to it in code. Each setter stores the value and then
 * reports the property's own name to the base class's RaisePropertyChanged.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class JC_VATJMSSB_MX1Entity : BaseEntity
    {
        private string _ZJ;
        private int _ID;
        private string _L1;
        private string _L2;
        private string _L3;
        private string _L4;
        private string _L5;
        private string _L6;

        public string ZJ
        {
            set
            {
                this._ZJ = value;
                base.RaisePropertyChanged("ZJ");
            }
            get
            {
                return this._ZJ;
            }
        }

        public int ID
        {
            set
            {
                this._ID = value;
                // Assigning ID always raises "ID", even when the number is unchanged, because the
                // setter does not compare values.
                base.RaisePropertyChanged("ID");
            }
            get
            {
                return this._ID;
            }
        }

        public string L1
        {
            set
            {
                this._L1 = value;
                base.RaisePropertyChanged("L1");
            }
            get
            {
                return this._L1;
            }
        }

        public string L2
        {
            set
            {
                this._L2 = value;
                base.RaisePropertyChanged("L2");
            }
            get
            {
                return this._L2;
            }
        }

        public string L3
        {
            set
            {
                this._L3 = value;
                base.RaisePropertyChanged("L3");
            }
            get
            {
                return this._L3;
            }
        }

        public string L4
        {
            set
            {
                this._L4 = value;
                // Strings are stored as given. Null clears the line and is announced like any
                // other value.
                base.RaisePropertyChanged("L4");
            }
            get
            {
                return this._L4;
            }
        }

        public string L5
        {
            set
            {
                this._L5 = value;
                base.RaisePropertyChanged("L5");
            }
            get
            {
                return this._L5;
            }
        }

        public string L6
        {
            set
            {
                this._L6 = value;
                // The name literal must stay equal to L6. A mismatch would announce a name this
                // type does not have.
                base.RaisePropertyChanged("L6");
            }
            get
            {
                return this._L6;
            }
        }
    }
}
