/*
 * Holds one row of a string ZJ, an int ID and four strings L1 to L4. Each setter writes its field
 * and then passes the property name to the base class's RaisePropertyChanged. No value is checked
 * or derived from another.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class JC_VATGDZCJXEntity : BaseEntity
    {
        private string _ZJ;
        private int _ID;
        private string _L1;
        private string _L2;
        private string _L3;
        private string _L4;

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
                // ID starts at 0, the int default, and is announced on every assignment.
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
                // L4 is the last line on this type. Adding a line means adding a new field,
                // property and matching name literal, as with L1 to L3.
                base.RaisePropertyChanged("L4");
            }
            get
            {
                return this._L4;
            }
        }
    }
}
