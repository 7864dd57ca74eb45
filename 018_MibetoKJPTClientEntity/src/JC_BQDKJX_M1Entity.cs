/*
 * Holds one row as plain settable values: a string ZJ, an int ID, six strings L1 to L6 and four
 * strings L2Visib, L3Visib, L5Visib and L6Visib. Each setter writes its field and then calls the
 * base class's RaisePropertyChanged with the property's name, so every assignment is followed by
 * one call for that name. No value is validated, converted or derived from another, and no call
 * order is required.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class JC_BQDKJX_M1Entity : BaseEntity
    {
        private string _ZJ;
        private int _ID;
        private string _L1;
        private string _L2;
        private string _L3;
        private string _L4;
        private string _L5;
        private string _L6;
        /// <summary>
        /// Only L2, L3, L5 and L6 have a Visib partner; L1 and L4 have none. Each Visib field is a
        /// free string with no check on its contents.
        /// </summary>
        private string _L2Visib;
        private string _L3Visib;
        private string _L5Visib;
        private string _L6Visib;

        public string ZJ
        {
            set
            {
                this._ZJ = value;
                // The setter has no equality check. Assigning the same value twice raises the
                // notification twice, once per assignment.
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
                // Null and empty strings are stored as given, with no trimming or parsing.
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

        public string L2Visib
        {
            get
            {
                return this._L2Visib;
            }
            set
            {
                this._L2Visib = value;
                // The string literal must equal the property name exactly. Renaming L2Visib
                // without changing this literal would announce a name that no longer exists on the
                // type.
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

        public string L5Visib
        {
            get
            {
                return this._L5Visib;
            }
            set
            {
                this._L5Visib = value;
                base.RaisePropertyChanged("L5Visib");
            }
        }

        public string L6Visib
        {
            get
            {
                return this._L6Visib;
            }
            set
            {
                this._L6Visib = value;
                base.RaisePropertyChanged("L6Visib");
            }
        }
    }
}
