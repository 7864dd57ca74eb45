/*
 * Holds one row of a string ZJ, an int ID and ten strings L1 to L10. Each setter stores the value
 * and then passes its own property name to the base class's RaisePropertyChanged. No member reads
 * another member's field, so no value depends on another and no call order is needed.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class JC_VATFWAKCXMEntity : BaseEntity
    {
        private string _ZJ;
        private int _ID;
        private string _L1;
        private string _L2;
        private string _L3;
        private string _L4;
        private string _L5;
        private string _L6;
        private string _L7;
        private string _L8;
        private string _L9;
        private string _L10;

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
                // No range check applies to ID. Any int, negative or zero, is stored and
                // announced.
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
                // Values are kept exactly as assigned. Null and empty are allowed, and there is no
                // trimming or number parsing.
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
                // Setting the same string twice raises "L6" twice, since the setter makes no
                // comparison with the old value.
                base.RaisePropertyChanged("L6");
            }
            get
            {
                return this._L6;
            }
        }

        public string L7
        {
            set
            {
                this._L7 = value;
                base.RaisePropertyChanged("L7");
            }
            get
            {
                return this._L7;
            }
        }

        public string L8
        {
            set
            {
                this._L8 = value;
                base.RaisePropertyChanged("L8");
            }
            get
            {
                return this._L8;
            }
        }

        public string L9
        {
            set
            {
                this._L9 = value;
                // L9 follows the same store-then-raise order. Reversing the two lines would let a
                // read made during the call see the old value.
                base.RaisePropertyChanged("L9");
            }
            get
            {
                return this._L9;
            }
        }

        public string L10
        {
            set
            {
                this._L10 = value;
                // The name literal must match L10 exactly, including case, so that the name sent
                // with the notification is the name of this property.
                base.RaisePropertyChanged("L10");
            }
            get
            {
                return this._L10;
            }
        }
    }
}
