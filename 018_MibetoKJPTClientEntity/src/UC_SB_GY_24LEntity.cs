/*
 * Holds one set of values in 29 public properties. These are the members of UC_SB_GY_23LEntity
 * plus L24: CZWDBH, the nullable integer CZWDXH, F_GNZJ, L1 through L24, MBMC and ZJ. Every setter
 * writes its private backing field first and then passes the property's name to the inherited
 * RaisePropertyChanged, and every getter returns the field unchanged. No property reads another's
 * field, and no order of assignment is required. Until a setter runs, each property holds null,
 * which is the default for both string and int?.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_GY_24LEntity : BaseEntity
    {
        private string _CZWDBH;

        public string CZWDBH
        {
            get { return _CZWDBH; }
            // The setter accepts any string, including null and "", and keeps it as given. Nothing
            // here checks its format or length.
            set
            {
                _CZWDBH = value;
                RaisePropertyChanged("CZWDBH");
            }
        }
        /// <summary>
        /// Zero and null are different states. After CZWDXH = 0, HasValue is true and Value is 0,
        /// while reading .Value on a null CZWDXH throws InvalidOperationException.
        /// GetValueOrDefault() returns 0 in both cases, which hides the difference.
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
        /// <summary>
        /// F_GNZJ has no default text, so a new instance returns null here. Callers that format or
        /// compare it must handle null.
        /// </summary>
        private string _F_GNZJ;

        public string F_GNZJ
        {
            get { return _F_GNZJ; }
            set
            {
                _F_GNZJ = value;
                RaisePropertyChanged("F_GNZJ");
            }
        }
        /// <summary>
        /// Declaration order is textual (L1, L10 … L19, L2, L20 …). The number
        /// in each name, not its place in the file, identifies the column.
        /// </summary>
        private string _L1;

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
                // The name passed below must be "L10" exactly. The match is case-sensitive, so
                // "l10" would not name this property.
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
                // Because the field is written before the call, anything that reads L15 during
                // RaisePropertyChanged gets the value just assigned, not the previous one.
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
                // Nothing compares L20 with its current value. Setting "x" twice in a row
                // therefore makes two RaisePropertyChanged calls, both with "L20".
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
        /// <summary>
        /// L24 is the last column in this class. A mapping that loops column indexes from 1
        /// must stop at 24 here.
        /// </summary>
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
        /// The numbered fields are independent. Clearing L3 with null leaves L2 and L4 untouched,
        /// and nothing renumbers the later properties.
        /// </summary>
        private string _L3;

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
        /// <summary>
        /// In an object initializer, setters run in the order written. With { L24 = "a", L7 = "b"
        /// }, the L24 call happens before the L7 call, whatever their order in this file.
        /// </summary>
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
        /// <summary>
        /// MBMC and ZJ use the same store-then-call pattern. Like every member here, neither has
        /// any link to CZWDBH, CZWDXH or the numbered properties.
        /// </summary>
        private string _MBMC;

        public string MBMC
        {
            get { return _MBMC; }
            set
            {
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
                // If RaisePropertyChanged throws, ZJ still holds the new value, because the
                // assignment has already run. A caller that catches the exception should not
                // assume the old value was kept.
                _ZJ = value;
                RaisePropertyChanged("ZJ");
            }
        }
    }
}
