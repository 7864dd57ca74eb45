/*
 * Holds one row of a string ZJ, an int ID and six strings L1 to L6. Each value is exposed through
 * a property that stores the value and then reports its own name to the base class's
 * RaisePropertyChanged. The class keeps no rules between fields and computes nothing.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Has the same L1 to L6 layout as the M1 row but no L*Visib members. A WPF binding to
    /// those names on this type fails and shows no value.
    /// </summary>
    public class JC_BQDKJX_M2Entity : BaseEntity
    {
        private string _ZJ;
        private int _ID;
        private string _L1;
        private string _L2;
        private string _L3;
        private string _L4;
        private string _L5;
        private string _L6;

        public string ZJ
        {
            set
            {
                this._ZJ = value;
                // The field is assigned before the call, so a read of ZJ made during
                // RaisePropertyChanged already returns the new value.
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
                // ID is a non-nullable int. It starts at 0 and cannot be cleared to null the way
                // the string properties can.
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
                // Each property here raises only its own name. Setting L6 never announces any
                // other property, since no member reads _L6 apart from its own getter.
                base.RaisePropertyChanged("L6");
            }
            get
            {
                return this._L6;
            }
        }
    }
}
