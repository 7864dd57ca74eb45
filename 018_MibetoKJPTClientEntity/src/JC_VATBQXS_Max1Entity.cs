/*
 * Holds one row of a string ZJ, an int ID, fourteen strings L1 to L14, a string TaxRate and four
 * strings L5Visib to L8Visib. Each setter stores the value in its own field and then passes that
 * property's name to the base class's RaisePropertyChanged. TaxRate is held as text like the rest
 * and is not applied to any L value. No member reads another member's field, so assignments can
 * come in any order and nothing is recomputed.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class JC_VATBQXS_Max1Entity : BaseEntity
    {
        private string _ZJ;
        private int _ID;
        private string _L1;
        private string _L10;
        private string _L11;
        private string _L12;
        private string _L13;
        private string _L2;
        private string _L3;
        /// <summary>
        /// _L14 sits between _L3 and _L4 in the field list. The position of a private field has no
        /// effect on which property reads or writes it.
        /// </summary>
        private string _L14;
        private string _L4;
        private string _L5;
        private string _L6;
        private string _L7;
        private string _L8;
        private string _L9;
        /// <summary>
        /// TaxRate is a string, so a value such as "0.13" or "13%" is stored exactly as given, with
        /// no parsing or range check.
        /// </summary>
        private string _TaxRate;
        /// <summary>
        /// Only L5, L6, L7 and L8 have a Visib partner in this type. L1 to L4 and L9 to L14 have
        /// none.
        /// </summary>
        private string _L5Visib;
        private string _L6Visib;
        private string _L7Visib;
        private string _L8Visib;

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
                // ID holds 0 on a new instance. Assigning 0 still raises "ID", because the setter
                // makes no comparison with the old value.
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
                // L10 to L13 are declared before L2. Only the name literals matter for
                // binding, and each must match its property.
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
                base.RaisePropertyChanged("L12");
            }
            get
            {
                return this._L12;
            }
        }

        public string L13
        {
            set
            {
                this._L13 = value;
                // Setting L13 announces "L13" only. No total or other line is raised alongside it.
                base.RaisePropertyChanged("L13");
            }
            get
            {
                return this._L13;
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

        public string L14
        {
            set
            {
                this._L14 = value;
                // The literal "L14" must match this property. Copying a neighbouring setter and
                // forgetting to change the literal would announce the wrong line.
                base.RaisePropertyChanged("L14");
            }
            get
            {
                return this._L14;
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
                base.RaisePropertyChanged("L9");
            }
            get
            {
                return this._L9;
            }
        }

        public string TaxRate
        {
            get
            {
                return this._TaxRate;
            }
            set
            {
                this._TaxRate = value;
                // Changing TaxRate raises only "TaxRate". Nothing else on the row is updated or
                // announced with it.
                base.RaisePropertyChanged("TaxRate");
            }
        }

        public string L5Visib
        {
            set
            {
                this._L5Visib = value;
                base.RaisePropertyChanged("L5Visib");
            }
            get
            {
                return this._L5Visib;
            }
        }

        public string L6Visib
        {
            set
            {
                this._L6Visib = value;
                base.RaisePropertyChanged("L6Visib");
            }
            get
            {
                return this._L6Visib;
            }
        }

        public string L7Visib
        {
            set
            {
                this._L7Visib = value;
                base.RaisePropertyChanged("L7Visib");
            }
            get
            {
                return this._L7Visib;
            }
        }

        public string L8Visib
        {
            set
            {
                this._L8Visib = value;
                // Like the other Visib setters, this stores the string as given and never touches
                // L8.
                base.RaisePropertyChanged("L8Visib");
            }
            get
            {
                return this._L8Visib;
            }
        }
    }
}
