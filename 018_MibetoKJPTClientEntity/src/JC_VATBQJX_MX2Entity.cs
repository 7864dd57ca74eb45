/*
 * Holds one row of a string ZJ, an int ID and eight strings L1 to L8, with no Visib members. Each
 * setter stores the value and then passes its own property name to the base class's
 * RaisePropertyChanged. No field is read by any other member, so the properties can be set in any
 * order.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class JC_VATBQJX_MX2Entity : BaseEntity
    {
        private string _ZJ;
        private int _ID;
        private string _L1;
        private string _L2;
        private string _L3;
        private string _L4;
        private string _L5;
        private string _L6;
        private string _L7;
        private string _L8;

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
                // ID is the only non-string value. As an int, it holds 0 on a fresh instance
                // rather than null.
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
                // The value is stored as given, without trimming or parsing, so "1,000" and "1000"
                // stay distinct strings.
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
                // Assignment comes before the notification, so anything that reads L5 during the
                // call sees the new string.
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
                // Setting L8 raises only "L8". No other property is announced, since none reads
                // _L8.
                base.RaisePropertyChanged("L8");
            }
            get
            {
                return this._L8;
            }
        }
    }
}
