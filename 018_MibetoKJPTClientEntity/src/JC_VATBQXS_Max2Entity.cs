/*
 * Holds one row of a string ZJ, an int ID and twelve strings L1 to L12, with no TaxRate and no
 * Visib members. Each setter stores its value and then passes the property's own name to the base
 * class's RaisePropertyChanged, one call per assignment. Nothing is computed across fields. L10 to
 * L12 are declared right after L1 but behave exactly like the other lines.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class JC_VATBQXS_Max2Entity : BaseEntity
    {
        private string _ZJ;
        private int _ID;
        private string _L1;
        /// <summary>
        /// Field declaration order does not affect behaviour, even with L10 to L12 placed before
        /// L2. Each property reads and writes only its own field.
        /// </summary>
        private string _L10;
        private string _L11;
        private string _L12;
        private string _L2;
        private string _L3;
        private string _L4;
        private string _L5;
        private string _L6;
        private string _L7;
        private string _L8;
        private string _L9;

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
                // An int ID defaults to 0. It is announced on every assignment, including when the
                // same number is set again.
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

        public string L10
        {
            set
            {
                this._L10 = value;
                base.RaisePropertyChanged("L10");
            }
            get
            {
                return this._L10;
            }
        }

        public string L11
        {
            set
            {
                this._L11 = value;
                base.RaisePropertyChanged("L11");
            }
            get
            {
                return this._L11;
            }
        }

        public string L12
        {
            set
            {
                this._L12 = value;
                // L12 is the last line on this type. There is no L13 or L14 here, unlike the row
                // type with fourteen lines.
                base.RaisePropertyChanged("L12");
            }
            get
            {
                return this._L12;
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
                // Null, empty and non-numeric strings are all stored unchanged; the class applies
                // no format.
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
                // Each setter raises exactly once. For example, setting L6 and then L7 raises "L6"
                // and then "L7", in that order.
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
                // The field is written before the call, so a read of L9 made during
                // RaisePropertyChanged already returns the new string.
                base.RaisePropertyChanged("L9");
            }
            get
            {
                return this._L9;
            }
        }
    }
}
