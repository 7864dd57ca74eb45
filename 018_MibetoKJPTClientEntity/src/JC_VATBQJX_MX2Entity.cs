namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Same eight lines as the MX1 row but without any L*Visib members. Bindings to those names on
    /// this type find nothing.
    /// </summary>
    public class JC_VATBQJX_MX2Entity : BaseEntity
    {
        private string _ZJ;
        /// <summary>
        /// A non-nullable int. A new row reads 0.
        /// </summary>
        private int _ID;
        /// <summary>
        /// Stored exactly as assigned. Null, empty and non-numeric text all pass through unchanged.
        /// </summary>
        private string _Line1;
        private string _Line2;
        private string _Line3;
        private string _Line4;
        private string _Line5;
        private string _Line6;
        private string _Line7;
        private string _Line8;

        public string ZJ
        {
            set
            {
                this._ZJ = value;
                // Raises the notification even when the same value is assigned again.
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
    }
}
