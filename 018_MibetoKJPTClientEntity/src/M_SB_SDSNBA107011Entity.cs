/*
 * Holds one editable row of form data as string properties, a nullable integer ID and a two-entry
 * code list for one choice. Each property wraps a private field. Its setter stores the new value
 * and then calls RaisePropertyChanged, inherited from BaseEntity, with the property's own name as
 * a string literal. No setter compares the new value with the old one, parses a number or checks a
 * range, so any text, including null, is kept as given. The constructor fills TZXZList. TZXZKey
 * and TZXZValue are then set on their own, and nothing ties either of them to the list.
 */
using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity
{
    public class M_SB_SDSNBA107011Entity : BaseEntity
    {
        #region fields

        private string _BQSQYLJWFPLRHLJYYYXYBF;

        private string _BTZDQY;

        private string _BTZQYZCLRFPFZGJDSJ;

        private string _CBTZDQYCHHJSZC;

        private string _CHFJSTZXYBTZQYLJWFPLRHLJYYGJ;

        private string _FDDBQZDQYQSSYZC;

        private string _HC;

        private string _HJ;

        /// <summary>
        /// Nullable, so an entity made by the constructor has no ID until one is set; the default
        /// is null, not zero.
        /// </summary>
        private int? _ID;

        private string _JSTZBL;

        private string _QDZCZCGSHCSTZCBBF;

        private string _SHCSTZCB;

        private string _TZBL;

        private string _TZCB;

        /// <summary>
        /// Created for each instance by the constructor, so adding or removing an option on one
        /// entity does not change the list held by another.
        /// </summary>
        private Dictionary<string,string> _TZXZList;

        private string _TZXZKey;

        private string _TZXZValue;

        private string _YJDGSBGSDGXHLDQYXTZSYJE;

        private string _YQRDGXSDBTZQYQSJE;

        private string _YQRDGXSDCHFJSTZJE;

        private string _ZJ;

        #endregion fields

        #region Constructors

        /// <summary>
        /// Assigns the list through the TZXZList property rather than the field, so
        /// RaisePropertyChanged("TZXZList") already runs once while the object is being built; the
        /// two Add calls then fill that same dictionary without any further call.
        /// </summary>
        public M_SB_SDSNBA107011Entity()
        {
            // The keys "01" and "02" are the codes stored in TZXZKey, and the values are
            // the labels shown. Dictionary.Add throws on a duplicate key, so a new option needs a
            // new code.
            TZXZList = new Dictionary<string, string>();
            TZXZList.Add("01", "直接投资");
            TZXZList.Add("02", "股票投资");
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// The getter returns the field and the setter writes the field before raising the change,
        /// so the property already returns the new value when RaisePropertyChanged is called.
        /// </summary>
        public string BQSQYLJWFPLRHLJYYYXYBF
        {
            get
            {
                return _BQSQYLJWFPLRHLJYYYXYBF;
            }

            set
            {
                _BQSQYLJWFPLRHLJYYYXYBF = value;
                // The name is a literal string, not taken from the property, so renaming the
                // property without editing this text leaves the call passing the old name.
                this.RaisePropertyChanged("BQSQYLJWFPLRHLJYYYXYBF");
            }
        }

        public string BTZDQY
        {
            get
            {
                return _BTZDQY;
            }

            set
            {
                _BTZDQY = value;
                this.RaisePropertyChanged("BTZDQY");
            }
        }

        public string BTZQYZCLRFPFZGJDSJ
        {
            get
            {
                return _BTZQYZCLRFPFZGJDSJ;
            }

            set
            {
                _BTZQYZCLRFPFZGJDSJ = value;
                this.RaisePropertyChanged("BTZQYZCLRFPFZGJDSJ");
            }
        }

        public string CBTZDQYCHHJSZC
        {
            get
            {
                return _CBTZDQYCHHJSZC;
            }

            set
            {
                _CBTZDQYCHHJSZC = value;
                this.RaisePropertyChanged("CBTZDQYCHHJSZC");
            }
        }

        public string CHFJSTZXYBTZQYLJWFPLRHLJYYGJ
        {
            get
            {
                return _CHFJSTZXYBTZQYLJWFPLRHLJYYGJ;
            }

            set
            {
                _CHFJSTZXYBTZQYLJWFPLRHLJYYGJ = value;
                this.RaisePropertyChanged("CHFJSTZXYBTZQYLJWFPLRHLJYYGJ");
            }
        }

        public string FDDBQZDQYQSSYZC
        {
            get
            {
                return _FDDBQZDQYQSSYZC;
            }

            set
            {
                _FDDBQZDQYQSSYZC = value;
                this.RaisePropertyChanged("FDDBQZDQYQSSYZC");
            }
        }

        public string HC
        {
            get
            {
                return _HC;
            }

            set
            {
                _HC = value;
                this.RaisePropertyChanged("HC");
            }
        }

        public string HJ
        {
            get
            {
                return _HJ;
            }

            set
            {
                _HJ = value;
                this.RaisePropertyChanged("HJ");
            }
        }

        /// <summary>
        /// Setting null is allowed and is passed on like any other value; setting 5 twice in a row
        /// calls RaisePropertyChanged twice, since no equality check comes before the call.
        /// </summary>
        public int? ID
        {
            get
            {
                return _ID;
            }

            set
            {
                _ID = value;
                this.RaisePropertyChanged("ID");
            }
        }

        /// <summary>
        /// This class does not compute it from TZCB or any other field. It is filled and
        /// kept in step from outside, like TZBL.
        /// </summary>
        public string JSTZBL
        {
            get
            {
                return _JSTZBL;
            }

            set
            {
                _JSTZBL = value;
                this.RaisePropertyChanged("JSTZBL");
            }
        }

        public string QDZCZCGSHCSTZCBBF
        {
            get
            {
                return _QDZCZCGSHCSTZCBBF;
            }

            set
            {
                _QDZCZCGSHCSTZCBBF = value;
                this.RaisePropertyChanged("QDZCZCGSHCSTZCBBF");
            }
        }

        public string SHCSTZCB
        {
            get
            {
                return _SHCSTZCB;
            }

            set
            {
                _SHCSTZCB = value;
                this.RaisePropertyChanged("SHCSTZCB");
            }
        }

        /// <summary>
        /// Kept as text, so "25", "25%" and "0.25" are all stored unchanged; nothing here relates
        /// it to JSTZBL or converts between these forms.
        /// </summary>
        public string TZBL
        {
            get
            {
                return _TZBL;
            }

            set
            {
                _TZBL = value;
                this.RaisePropertyChanged("TZBL");
            }
        }

        /// <summary>
        /// Changing TZCB does not touch SHCSTZCB, JSTZBL or any other property.
        /// </summary>
        public string TZCB
        {
            get
            {
                return _TZCB;
            }

            set
            {
                _TZCB = value;
                this.RaisePropertyChanged("TZCB");
            }
        }

        public Dictionary<string, string> TZXZList
        {
            get
            {
                // Returns the live dictionary, not a copy, so a caller that adds or removes
                // entries through it changes the options without any RaisePropertyChanged call.
                return _TZXZList;
            }

            set
            {
                // Replacing the dictionary leaves TZXZKey and TZXZValue as they were, so a key
                // chosen from the old list can stay set even when the new list lacks it; null is
                // also accepted and stored.
                _TZXZList = value;
                this.RaisePropertyChanged("TZXZList");
            }
        }

        /// <summary>
        /// Not checked against TZXZList: setting "03" stores "03" even though the constructor adds
        /// only "01" and "02".
        /// </summary>
        public string TZXZKey
        {
            get
            {
                return _TZXZKey;
            }

            set
            {
                _TZXZKey = value;
                this.RaisePropertyChanged("TZXZKey");
            }
        }

        /// <summary>
        /// Set separately from TZXZKey. Nothing here keeps the two in step.
        /// </summary>
        public string TZXZValue
        {
            get
            {
                return _TZXZValue;
            }

            set
            {
                _TZXZValue = value;
                this.RaisePropertyChanged("TZXZValue");
            }
        }

        public string YJDGSBGSDGXHLDQYXTZSYJE
        {
            get
            {
                return _YJDGSBGSDGXHLDQYXTZSYJE;
            }

            set
            {
                _YJDGSBGSDGXHLDQYXTZSYJE = value;
                this.RaisePropertyChanged("YJDGSBGSDGXHLDQYXTZSYJE");
            }
        }

        public string YQRDGXSDBTZQYQSJE
        {
            get
            {
                return _YQRDGXSDBTZQYQSJE;
            }

            set
            {
                _YQRDGXSDBTZQYQSJE = value;
                this.RaisePropertyChanged("YQRDGXSDBTZQYQSJE");
            }
        }

        public string YQRDGXSDCHFJSTZJE
        {
            get
            {
                return _YQRDGXSDCHFJSTZJE;
            }

            set
            {
                _YQRDGXSDCHFJSTZJE = value;
                this.RaisePropertyChanged("YQRDGXSDCHFJSTZJE");
            }
        }

        /// <summary>
        /// Like the other string properties, it holds text only and is not derived from HJ or any
        /// other field.
        /// </summary>
        public string ZJ
        {
            get
            {
                return _ZJ;
            }

            set
            {
                _ZJ = value;
                this.RaisePropertyChanged("ZJ");
            }
        }

        #endregion Properties
    }
}
