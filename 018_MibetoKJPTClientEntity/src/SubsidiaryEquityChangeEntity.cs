/*
 * Holds ZJ, a nullable integer ID and the L-numbered text columns, each in its own private field.
 * Every setter runs the same two steps, storing the value and then calling RaisePropertyChanged
 * with the property's name, so a handler reading the property during that call sees the new value.
 * Nothing checks whether the value changed, and no column is derived from another, so setting one
 * column leaves the others and ID untouched.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Equity-change row with sixteen text columns, L1 to L16. Adding or removing a column
    /// means changing the bindings that name it.
    /// </summary>
    public class BXGS_CWBB_SYZQYBDBEntity : BaseEntity
    {
        /// <summary>
        /// ZJ is the only property whose field does not carry its name: it stores into remark.
        /// </summary>
        string remark;
        public string ZJ
        {
            get
            {
                return remark;
            }
            set
            {
                remark = value;
                RaisePropertyChanged("ZJ");
            }
        }
        /// <summary>
        /// ID is int? here, so null means never assigned, while the CWBB_QYKJZD_BXZJGS types use a
        /// string ID instead.
        /// </summary>
        int? _ID;
        public int? ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
                RaisePropertyChanged("ID");
            }
        }

        /// <summary>
        /// L1 to L9 store any string, including null and empty, without trimming, parsing or length
        /// limits.
        /// </summary>
        string _L1;
        public string L1
        {
            get
            {
                return _L1;
            }
            set
            {
                _L1 = value;
                RaisePropertyChanged("L1");
            }
        }

        string _L2;
        public string L2
        {
            get
            {
                return _L2;
            }
            set
            {
                _L2 = value;
                RaisePropertyChanged("L2");
            }
        }

        string _L3;
        public string L3
        {
            get
            {
                return _L3;
            }
            set
            {
                _L3 = value;
                RaisePropertyChanged("L3");
            }
        }
        string _L4;
        public string L4
        {
            get
            {
                return _L4;
            }
            set
            {
                _L4 = value;
                RaisePropertyChanged("L4");
            }
        }
        /// <summary>
        /// Amounts kept as text cannot be summed directly. Any total across L columns has to parse
        /// each one, and this class does no such summing.
        /// </summary>
        string _L5;
        public string L5
        {
            get
            {
                return _L5;
            }
            set
            {
                _L5 = value;
                RaisePropertyChanged("L5");
            }
        }
        string _L6;
        public string L6
        {
            get
            {
                return _L6;
            }
            set
            {
                _L6 = value;
                RaisePropertyChanged("L6");
            }
        }
        /// <summary>
        /// Assigning the same value twice calls RaisePropertyChanged twice, since the setter never
        /// reads the old field first.
        /// </summary>
        string _L7;
        public string L7
        {
            get
            {
                return _L7;
            }
            set
            {
                _L7 = value;
                RaisePropertyChanged("L7");
            }
        }
        string _L8;
        public string L8
        {
            get
            {
                return _L8;
            }
            set
            {
                _L8 = value;
                RaisePropertyChanged("L8");
            }
        }
        string _L9;
        public string L9
        {
            get
            {
                return _L9;
            }
            set
            {
                _L9 = value;
                RaisePropertyChanged("L9");
            }
        }
        /// <summary>
        /// Columns from L10 up follow the same pattern. The notification string must carry the
        /// same number as the property.
        /// </summary>
        string _L10;
        public string L10
        {
            get
            {
                return _L10;
            }
            set
            {
                _L10 = value;
                RaisePropertyChanged("L10");
            }
        }
        /// <summary>
        /// L11 and L12 behave as L1 does; reading either before any set returns null.
        /// </summary>
        string _L11;
        public string L11
        {
            get
            {
                return _L11;
            }
            set
            {
                _L11 = value;
                RaisePropertyChanged("L11");
            }
        }
        string _L12;
        public string L12
        {
            get
            {
                return _L12;
            }
            set
            {
                _L12 = value;
                RaisePropertyChanged("L12");
            }
        }
        /// <summary>
        /// L13 follows the store-then-notify order; swapping the two lines would let a handler read
        /// the previous value.
        /// </summary>
        string _L13;
        public string L13
        {
            get
            {
                return _L13;
            }
            set
            {
                _L13 = value;
                RaisePropertyChanged("L13");
            }
        }
        string _L14;
        public string L14
        {
            get
            {
                return _L14;
            }
            set
            {
                _L14 = value;
                RaisePropertyChanged("L14");
            }
        }
        /// <summary>
        /// L15 and its neighbours are independent: no setter calls another property or reads
        /// another field.
        /// </summary>
        string _L15;
        public string L15
        {
            get
            {
                return _L15;
            }
            set
            {
                _L15 = value;
                RaisePropertyChanged("L15");
            }
        }
        /// <summary>
        /// L16 is the highest column. A further column needs a new field, a new property and a
        /// literal with its own number.
        /// </summary>
        string _L16;
        public string L16
        {
            get
            {
                return _L16;
            }
            set
            {
                _L16 = value;
                RaisePropertyChanged("L16");
            }
        }
    }
}
