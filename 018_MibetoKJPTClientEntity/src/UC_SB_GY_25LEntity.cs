/*
 * Holds one set of values in 30 public properties, matching UC_SB_GY_24LEntity with L25 added:
 * CZWDBH, the nullable integer CZWDXH, F_GNZJ, L1 through L25, MBMC and ZJ. Each property is
 * backed by its own private field. The setter writes that field and then calls the inherited
 * RaisePropertyChanged with the property's name, and the getter returns the field as stored. No
 * member validates, converts or cross-checks a value, so assignments can happen in any order. A
 * fresh instance returns null from all 30 properties.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_GY_25LEntity : BaseEntity
    {
        private string _CZWDBH;

        public string CZWDBH
        {
            get { return _CZWDBH; }
            // The value is kept exactly as passed, and trailing spaces and mixed case survive. "A1
            // " and "A1" therefore read back as different values.
            set
            {
                _CZWDBH = value;
                RaisePropertyChanged("CZWDBH");
            }
        }
        /// <summary>
        /// Equality on int? treats null on its own terms. CZWDXH == null is true for an unset value
        /// and CZWDXH == 0 is false, so an unset value never matches zero. Sorting with
        /// Comparer&lt;int?&gt;.Default places null before every number.
        /// </summary>
        private int? _CZWDXH;

        public int? CZWDXH
        {
            get { return _CZWDXH; }
            set
            {
                _CZWDXH = value;
                RaisePropertyChanged("CZWDXH");
            }
        }
        private string _F_GNZJ;

        public string F_GNZJ
        {
            get { return _F_GNZJ; }
            set
            {
                // Nothing compares the old and new values. Assigning the same F_GNZJ text again
                // still calls RaisePropertyChanged.
                _F_GNZJ = value;
                RaisePropertyChanged("F_GNZJ");
            }
        }
        /// <summary>
        /// Members appear in text order (L1, L10, L11 … L19, L2, L20 …).
        /// Column N is always the property named ValueN, regardless of where it sits in the file.
        /// </summary>
        private string _L1;

        /// <summary>
        /// Every number from 1 to 25 has exactly one property here. A name built as "L" + n matches
        /// a member only for n in that range, so 0 and 26 match nothing.
        /// </summary>
        public string L1
        {
            get { return _L1; }
            set
            {
                _L1 = value;
                RaisePropertyChanged("L1");
            }
        }
        private string _L10;

        public string L10
        {
            get { return _L10; }
            set
            {
                _L10 = value;
                RaisePropertyChanged("L10");
            }
        }
        private string _L11;

        public string L11
        {
            get { return _L11; }
            set
            {
                _L11 = value;
                RaisePropertyChanged("L11");
            }
        }
        private string _L12;

        public string L12
        {
            get { return _L12; }
            set
            {
                _L12 = value;
                RaisePropertyChanged("L12");
            }
        }
        private string _L13;

        public string L13
        {
            get { return _L13; }
            set
            {
                // Writing the field first means a reader reached through RaisePropertyChanged sees
                // the new L13. If the call throws, the new value remains stored anyway.
                _L13 = value;
                RaisePropertyChanged("L13");
            }
        }
        private string _L14;

        public string L14
        {
            get { return _L14; }
            set
            {
                _L14 = value;
                RaisePropertyChanged("L14");
            }
        }
        private string _L15;

        public string L15
        {
            get { return _L15; }
            set
            {
                _L15 = value;
                RaisePropertyChanged("L15");
            }
        }
        private string _L16;

        public string L16
        {
            get { return _L16; }
            set
            {
                _L16 = value;
                RaisePropertyChanged("L16");
            }
        }
        private string _L17;

        public string L17
        {
            get { return _L17; }
            set
            {
                _L17 = value;
                RaisePropertyChanged("L17");
            }
        }
        private string _L18;

        public string L18
        {
            get { return _L18; }
            set
            {
                _L18 = value;
                RaisePropertyChanged("L18");
            }
        }
        private string _L19;

        public string L19
        {
            get { return _L19; }
            set
            {
                // If something reached through RaisePropertyChanged assigns L19 again, this setter
                // runs again and makes the call again. No equality check stops that, so an
                // unconditional write-back keeps repeating.
                _L19 = value;
                RaisePropertyChanged("L19");
            }
        }
        private string _L2;

        public string L2
        {
            get { return _L2; }
            set
            {
                _L2 = value;
                RaisePropertyChanged("L2");
            }
        }
        private string _L20;

        public string L20
        {
            get { return _L20; }
            set
            {
                _L20 = value;
                RaisePropertyChanged("L20");
            }
        }
        private string _L21;

        public string L21
        {
            get { return _L21; }
            set
            {
                _L21 = value;
                RaisePropertyChanged("L21");
            }
        }
        private string _L22;

        public string L22
        {
            get { return _L22; }
            set
            {
                _L22 = value;
                // Null is an accepted value for L22. Assigning null stores null and still makes
                // the call, so clearing a numbered property is just an ordinary assignment.
                RaisePropertyChanged("L22");
            }
        }
        private string _L23;

        public string L23
        {
            get { return _L23; }
            set
            {
                _L23 = value;
                RaisePropertyChanged("L23");
            }
        }
        private string _L24;

        public string L24
        {
            get { return _L24; }
            set
            {
                _L24 = value;
                RaisePropertyChanged("L24");
            }
        }
        /// <summary>
        /// L25 is the highest column index for this class. Mapping code that goes beyond 25 has
        /// no property to set here.
        /// </summary>
        private string _L25;

        public string L25
        {
            get { return _L25; }
            set
            {
                _L25 = value;
                RaisePropertyChanged("L25");
            }
        }
        private string _L3;

        /// <summary>
        /// Object initializer assignments run in written order. new UC_SB_GY_25LEntity { L25 = "a",
        /// L3 = "b" } calls the L25 setter first and the L3 setter second.
        /// </summary>
        public string L3
        {
            get { return _L3; }
            set
            {
                _L3 = value;
                RaisePropertyChanged("L3");
            }
        }
        private string _L4;

        public string L4
        {
            get { return _L4; }
            set
            {
                _L4 = value;
                RaisePropertyChanged("L4");
            }
        }
        private string _L5;

        public string L5
        {
            get { return _L5; }
            set
            {
                _L5 = value;
                RaisePropertyChanged("L5");
            }
        }
        private string _L6;

        public string L6
        {
            get { return _L6; }
            set
            {
                _L6 = value;
                RaisePropertyChanged("L6");
            }
        }
        private string _L7;

        public string L7
        {
            get { return _L7; }
            set
            {
                _L7 = value;
                RaisePropertyChanged("L7");
            }
        }
        private string _L8;

        public string L8
        {
            get { return _L8; }
            set
            {
                // The getter hands back the stored string reference. Strings are immutable, so
                // only a new assignment can change what L8 returns.
                _L8 = value;
                RaisePropertyChanged("L8");
            }
        }
        private string _L9;

        public string L9
        {
            get { return _L9; }
            set
            {
                _L9 = value;
                RaisePropertyChanged("L9");
            }
        }
        private string _MBMC;

        public string MBMC
        {
            get { return _MBMC; }
            set
            {
                // MBMC and ZJ accept any string, including null or empty. Nothing in
                // this class relates them to the value columns.
                _MBMC = value;
                RaisePropertyChanged("MBMC");
            }
        }
        private string _ZJ;

        public string ZJ
        {
            get { return _ZJ; }
            set
            {
                // ZJ, like MBMC, keeps null and "" as given. string.IsNullOrEmpty treats both as
                // empty, while a direct == "" test misses null.
                _ZJ = value;
                RaisePropertyChanged("ZJ");
            }
        }
    }
}
