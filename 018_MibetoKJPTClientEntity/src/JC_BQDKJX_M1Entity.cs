namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Bindable row with six line values and four L*Visib strings. The L*Visib members exist only
    /// for lines 2, 3, 5 and 6.
    /// </summary>
    public class JC_BQDKJX_M1Entity : BaseEntity
    {
        private string _ZJ;
        /// <summary>
        /// Defaults to 0 on a new row, because int cannot hold null.
        /// </summary>
        private int _ID;
        /// <summary>
        /// The line values are strings, stored without parsing. Setting one line never changes
        /// another line or any L*Visib value.
        /// </summary>
        private string _Line1;
        private string _Line2;
        private string _Line3;
        private string _Line4;
        private string _Line5;
        private string _Line6;
        /// <summary>
        /// The L*Visib values are plain strings with no restricted set. Each must be assigned on
        /// its own, because changing a line value leaves these untouched.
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
                // The name literal must equal the property name exactly, or bindings to ZJ stay
                // stale.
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

        public string L2Visib
        {
            get
            {
                return this._L2Visib;
            }
            set
            {
                this._L2Visib = value;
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
