namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Bindable row with fourteen line values, a TaxRate and L*Visib strings for lines 5 to 8. The
    /// members are declared in a mixed order, but bindings resolve them by name, so the order has
    /// no effect.
    /// </summary>
    public class JC_VATBQXS_Max1Entity : BaseEntity
    {
        private string _ZJ;
        /// <summary>
        /// Defaults to 0, because the field cannot hold null.
        /// </summary>
        private int _ID;
        /// <summary>
        /// All fourteen line values are strings. No line is computed from another here, so any
        /// total shown on a line has to be assigned by the caller.
        /// </summary>
        private string _Line1;
        private string _Line10;
        private string _Line11;
        private string _Line12;
        private string _Line13;
        private string _Line2;
        private string _Line3;
        private string _Line14;
        private string _Line4;
        private string _Line5;
        private string _Line6;
        private string _Line7;
        private string _Line8;
        private string _Line9;
        /// <summary>
        /// The rate is text with no enforced format. Changing it does not recompute any line value.
        /// </summary>
        private string _TaxRate;
        /// <summary>
        /// These exist only for lines 5 to 8. They are independent of the line values and accept
        /// any string, including null.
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
                // Every setter stores the value and then notifies, even if the value is unchanged.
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

        public string Line1
        {
            set
            {
                this._Line1 = value;
                base.RaisePropertyChanged("Line1");
            }
            get
            {
                return this._Line1;
            }
        }

        public string Line10
        {
            set
            {
                this._Line10 = value;
                // Line10 to Line13 are declared before Line2. Only the name literals matter for
                // binding, and each must match its property.
                base.RaisePropertyChanged("Line10");
            }
            get
            {
                return this._Line10;
            }
        }

        public string Line11
        {
            set
            {
                this._Line11 = value;
                base.RaisePropertyChanged("Line11");
            }
            get
            {
                return this._Line11;
            }
        }

        public string Line12
        {
            set
            {
                this._Line12 = value;
                base.RaisePropertyChanged("Line12");
            }
            get
            {
                return this._Line12;
            }
        }

        public string Line13
        {
            set
            {
                this._Line13 = value;
                base.RaisePropertyChanged("Line13");
            }
            get
            {
                return this._Line13;
            }
        }

        public string Line2
        {
            set
            {
                this._Line2 = value;
                base.RaisePropertyChanged("Line2");
            }
            get
            {
                return this._Line2;
            }
        }

        public string Line3
        {
            set
            {
                this._Line3 = value;
                base.RaisePropertyChanged("Line3");
            }
            get
            {
                return this._Line3;
            }
        }

        public string Line14
        {
            set
            {
                this._Line14 = value;
                base.RaisePropertyChanged("Line14");
            }
            get
            {
                return this._Line14;
            }
        }

        public string Line4
        {
            set
            {
                this._Line4 = value;
                base.RaisePropertyChanged("Line4");
            }
            get
            {
                return this._Line4;
            }
        }

        public string Line5
        {
            set
            {
                this._Line5 = value;
                base.RaisePropertyChanged("Line5");
            }
            get
            {
                return this._Line5;
            }
        }

        public string Line6
        {
            set
            {
                this._Line6 = value;
                base.RaisePropertyChanged("Line6");
            }
            get
            {
                return this._Line6;
            }
        }

        public string Line7
        {
            set
            {
                this._Line7 = value;
                base.RaisePropertyChanged("Line7");
            }
            get
            {
                return this._Line7;
            }
        }

        public string Line8
        {
            set
            {
                this._Line8 = value;
                base.RaisePropertyChanged("Line8");
            }
            get
            {
                return this._Line8;
            }
        }

        public string Line9
        {
            set
            {
                this._Line9 = value;
                base.RaisePropertyChanged("Line9");
            }
            get
            {
                return this._Line9;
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
                // The literal "TaxRate" must track the property name if the property is renamed.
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
                base.RaisePropertyChanged("L8Visib");
            }
            get
            {
                return this._L8Visib;
            }
        }
    }
}
