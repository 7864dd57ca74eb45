namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Bindable row with eight line values and L*Visib strings for lines 2, 3 and 4 only. Lines 1
    /// and 5 to 8 have no matching member.
    /// </summary>
    public class JC_VATBQJX_MX1Entity : BaseEntity
    {
        private string _ZJ;
        /// <summary>
        /// Defaults to 0, and 0 cannot be told apart from an unset ID.
        /// </summary>
        private int _ID;
        /// <summary>
        /// The line values are independent strings. This class does not parse them or add them
        /// together.
        /// </summary>
        private string _Line1;
        private string _Line2;
        private string _Line3;
        private string _Line4;
        private string _Line5;
        private string _Line6;
        private string _Line7;
        private string _Line8;
        /// <summary>
        /// These strings are not tied to the line values. Changing Line2 does not change L2Visib,
        /// and the reverse is also true.
        /// </summary>
        private string _L2Visib;
        private string _L3Visib;
        private string _L4Visib;

        public string ZJ
        {
            set
            {
                this._ZJ = value;
                // The literal must match the property name, or bound controls will not refresh.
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

        public string L4Visib
        {
            get
            {
                return this._L4Visib;
            }
            set
            {
                this._L4Visib = value;
                base.RaisePropertyChanged("L4Visib");
            }
        }
    }
}
