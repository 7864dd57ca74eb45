namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Has the same Line1 to Line6 layout as the M1 row but no L*Visib members. A WPF binding to
    /// those names on this type fails and shows no value.
    /// </summary>
    public class JC_BQDKJX_M2Entity : BaseEntity
    {
        private string _ZJ;
        /// <summary>
        /// Reads 0 until set, because the field is a non-nullable int.
        /// </summary>
        private int _ID;
        /// <summary>
        /// Every line value is stored as given, including null and empty text. No totals are
        /// derived between lines.
        /// </summary>
        private string _Line1;
        private string _Line2;
        private string _Line3;
        private string _Line4;
        private string _Line5;
        private string _Line6;

        public string ZJ
        {
            set
            {
                this._ZJ = value;
                // Each setter notifies on every assignment, even if the value is unchanged.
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
    }
}
