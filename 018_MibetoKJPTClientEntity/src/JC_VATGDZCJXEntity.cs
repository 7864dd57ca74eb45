namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Bindable row with four line values. Each setter stores the value and then raises a
    /// notification under the property's own name.
    /// </summary>
    public class JC_VATGDZCJXEntity : BaseEntity
    {
        private string _ZJ;
        /// <summary>
        /// Defaults to 0, because int cannot be null.
        /// </summary>
        private int _ID;
        /// <summary>
        /// Stored as text with no parsing. Null and empty values pass through unchanged.
        /// </summary>
        private string _Line1;
        private string _Line2;
        private string _Line3;
        private string _Line4;

        public string ZJ
        {
            set
            {
                this._ZJ = value;
                // The literal must track the property name if the property is renamed.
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
    }
}
