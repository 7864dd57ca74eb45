namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Bindable row with ten line values, all plain strings. The class has no validation and no
    /// derived values.
    /// </summary>
    public class JC_VATFWAKCXMEntity : BaseEntity
    {
        private string _ZJ;
        /// <summary>
        /// Reads 0 until set. An unset ID cannot be told apart from 0.
        /// </summary>
        private int _ID;
        /// <summary>
        /// Each line is independent. Setting one line does not notify or change any other line.
        /// </summary>
        private string _Line1;
        private string _Line2;
        private string _Line3;
        private string _Line4;
        private string _Line5;
        private string _Line6;
        private string _Line7;
        private string _Line8;
        private string _Line9;
        private string _Line10;

        public string ZJ
        {
            set
            {
                this._ZJ = value;
                // The name literal must match the property name, or bindings to ZJ do not refresh.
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
                // Notifies even when the same ID is assigned again.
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

        public string Line10
        {
            set
            {
                this._Line10 = value;
                base.RaisePropertyChanged("Line10");
            }
            get
            {
                return this._Line10;
            }
        }
    }
}
