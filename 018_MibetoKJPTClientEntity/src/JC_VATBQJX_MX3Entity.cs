/*
 * Holds one row of a string ZJ, an int ID, eight strings L1 to L8 and three strings L2Visib,
 * L3Visib and L4Visib, with the same member names and types as the MX1 row type. Each setter
 * writes its field and then calls the base class's RaisePropertyChanged with the property's name.
 * The Visib strings are set and read separately from L2 to L4, and no member reads another
 * member's field.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class JC_VATBQJX_MX3Entity : BaseEntity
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
        /// <summary>
        /// Only L2, L3 and L4 have a Visib partner here. L1 and L5 to L8 have none.
        /// </summary>
        private string _L2Visib;
        private string _L3Visib;
        private string _L4Visib;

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
                // No check rejects negative or zero IDs. Any int is stored and announced.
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
                // Each setter raises unconditionally, so setting L4 to null when it is already
                // null still raises "L4" once.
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

        public string L2Visib
        {
            get
            {
                return this._L2Visib;
            }
            set
            {
                this._L2Visib = value;
                // The literal passed here is the only link between this setter and the name that
                // listeners receive. When renaming, keep it equal to the property name.
                base.RaisePropertyChanged("L2Visib");
            }
        }

        public string L3Visib
        {
            get
            {
                return this._L3Visib;
            }
            set
            {
                this._L3Visib = value;
                base.RaisePropertyChanged("L3Visib");
            }
        }

        public string L4Visib
        {
            get
            {
                return this._L4Visib;
            }
            set
            {
                this._L4Visib = value;
                // L4Visib has the same get-then-set shape as the others. The order of accessors
                // inside a property has no effect on behaviour.
                base.RaisePropertyChanged("L4Visib");
            }
        }
    }
}
