namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Bindable row with twelve line values and no TaxRate or L*Visib members. A binding written
    /// for the Max1 row that uses those names finds nothing here.
    /// </summary>
    public class JC_VATBQXS_Max2Entity : BaseEntity
    {
        private string _ZJ;
        /// <summary>
        /// A new row reads 0, because the field is a non-nullable int.
        /// </summary>
        private int _ID;
        /// <summary>
        /// The line values are stored as given. None is parsed, rounded or derived from the others.
        /// </summary>
        private string _Line1;
        private string _Line10;
        private string _Line11;
        private string _Line12;
        private string _Line2;
        private string _Line3;
        private string _Line4;
        private string _Line5;
        private string _Line6;
        private string _Line7;
        private string _Line8;
        private string _Line9;

        public string ZJ
        {
            set
            {
                this._ZJ = value;
                // Raises the notification on every assignment. The literal must equal the property
                // name.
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
                // Declared out of numeric order. Bindings use the name literal, so this ordering
                // does not matter.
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
    }
}
