namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Row for the 28-column template, the widest in this set, holding Value1 through Value28. That
    /// makes exactly 28 value properties, plus the position code and sequence, the function-part
    /// code, the model name and the component. Each setter stores the value and then raises a
    /// change notification via the inherited RaisePropertyChanged. Because no setter compares old
    /// and new values, every assignment notifies, including one that repeats the current value.
    /// </summary>
    public class UC_SB_GY_28LEntity : BaseEntity
    {
        private string _PositionCode;

        public string PositionCode
        {
            get { return _PositionCode; }
            set
            {
                // The field is set before notifying, so handlers that read the property during the
                // event see the new value rather than the old one.
                _PositionCode = value;
                // This literal must equal the property name exactly. A mismatched or outdated
                // string is accepted by the compiler, but screens bound to PositionCode then stop
                // refreshing.
                RaisePropertyChanged("PositionCode");
            }
        }
        /// <summary>
        /// Nullable sequence: null is a valid state meaning no number was assigned. Any sort or
        /// calculation over rows must account for it before reading .Value.
        /// </summary>
        private int? _PositionSequence;

        public int? PositionSequence
        {
            get { return _PositionSequence; }
            set
            {
                _PositionSequence = value;
                RaisePropertyChanged("PositionSequence");
            }
        }
        private string _FunctionPartCode;

        public string FunctionPartCode
        {
            get { return _FunctionPartCode; }
            set
            {
                _FunctionPartCode = value;
                RaisePropertyChanged("FunctionPartCode");
            }
        }
        /// <summary>
        /// Value members are declared in text order (Value1, Value10 … Value19, Value2, Value20 …
        /// Value28, Value3 …). The column index is the number in the name, not the declaration
        /// position.
        /// </summary>
        private string _Value1;

        public string Value1
        {
            get { return _Value1; }
            set
            {
                _Value1 = value;
                RaisePropertyChanged("Value1");
            }
        }
        private string _Value10;

        public string Value10
        {
            get { return _Value10; }
            set
            {
                _Value10 = value;
                RaisePropertyChanged("Value10");
            }
        }
        private string _Value11;

        public string Value11
        {
            get { return _Value11; }
            set
            {
                _Value11 = value;
                RaisePropertyChanged("Value11");
            }
        }
        private string _Value12;

        public string Value12
        {
            get { return _Value12; }
            set
            {
                _Value12 = value;
                RaisePropertyChanged("Value12");
            }
        }
        private string _Value13;

        public string Value13
        {
            get { return _Value13; }
            set
            {
                _Value13 = value;
                RaisePropertyChanged("Value13");
            }
        }
        private string _Value14;

        public string Value14
        {
            get { return _Value14; }
            set
            {
                _Value14 = value;
                RaisePropertyChanged("Value14");
            }
        }
        private string _Value15;

        public string Value15
        {
            get { return _Value15; }
            set
            {
                _Value15 = value;
                RaisePropertyChanged("Value15");
            }
        }
        private string _Value16;

        public string Value16
        {
            get { return _Value16; }
            set
            {
                _Value16 = value;
                RaisePropertyChanged("Value16");
            }
        }
        private string _Value17;

        public string Value17
        {
            get { return _Value17; }
            set
            {
                _Value17 = value;
                RaisePropertyChanged("Value17");
            }
        }
        private string _Value18;

        public string Value18
        {
            get { return _Value18; }
            set
            {
                _Value18 = value;
                RaisePropertyChanged("Value18");
            }
        }
        private string _Value19;

        public string Value19
        {
            get { return _Value19; }
            set
            {
                _Value19 = value;
                RaisePropertyChanged("Value19");
            }
        }
        private string _Value2;

        public string Value2
        {
            get { return _Value2; }
            set
            {
                _Value2 = value;
                RaisePropertyChanged("Value2");
            }
        }
        private string _Value20;

        public string Value20
        {
            get { return _Value20; }
            set
            {
                _Value20 = value;
                RaisePropertyChanged("Value20");
            }
        }
        private string _Value21;

        public string Value21
        {
            get { return _Value21; }
            set
            {
                _Value21 = value;
                RaisePropertyChanged("Value21");
            }
        }
        private string _Value22;

        public string Value22
        {
            get { return _Value22; }
            set
            {
                _Value22 = value;
                RaisePropertyChanged("Value22");
            }
        }
        private string _Value23;

        public string Value23
        {
            get { return _Value23; }
            set
            {
                _Value23 = value;
                RaisePropertyChanged("Value23");
            }
        }
        private string _Value24;

        public string Value24
        {
            get { return _Value24; }
            set
            {
                _Value24 = value;
                RaisePropertyChanged("Value24");
            }
        }
        private string _Value25;

        public string Value25
        {
            get { return _Value25; }
            set
            {
                _Value25 = value;
                RaisePropertyChanged("Value25");
            }
        }
        private string _Value26;

        public string Value26
        {
            get { return _Value26; }
            set
            {
                _Value26 = value;
                RaisePropertyChanged("Value26");
            }
        }
        private string _Value27;

        public string Value27
        {
            get { return _Value27; }
            set
            {
                _Value27 = value;
                RaisePropertyChanged("Value27");
            }
        }
        /// <summary>
        /// Value28 is the highest column index for this class and for this set of entities. Each
        /// index from 1 to 28 maps to exactly one property.
        /// </summary>
        private string _Value28;

        public string Value28
        {
            get { return _Value28; }
            set
            {
                _Value28 = value;
                RaisePropertyChanged("Value28");
            }
        }
        private string _Value3;

        public string Value3
        {
            get { return _Value3; }
            set
            {
                _Value3 = value;
                RaisePropertyChanged("Value3");
            }
        }
        private string _Value4;

        public string Value4
        {
            get { return _Value4; }
            set
            {
                _Value4 = value;
                RaisePropertyChanged("Value4");
            }
        }
        private string _Value5;

        public string Value5
        {
            get { return _Value5; }
            set
            {
                _Value5 = value;
                RaisePropertyChanged("Value5");
            }
        }
        private string _Value6;

        public string Value6
        {
            get { return _Value6; }
            set
            {
                _Value6 = value;
                RaisePropertyChanged("Value6");
            }
        }
        private string _Value7;

        public string Value7
        {
            get { return _Value7; }
            set
            {
                _Value7 = value;
                RaisePropertyChanged("Value7");
            }
        }
        private string _Value8;

        public string Value8
        {
            get { return _Value8; }
            set
            {
                _Value8 = value;
                RaisePropertyChanged("Value8");
            }
        }
        private string _Value9;

        public string Value9
        {
            get { return _Value9; }
            set
            {
                _Value9 = value;
                RaisePropertyChanged("Value9");
            }
        }
        private string _ModelName;

        public string ModelName
        {
            get { return _ModelName; }
            set
            {
                // No validation is applied: null, empty and repeated model names are stored and
                // announced just like any other value.
                _ModelName = value;
                RaisePropertyChanged("ModelName");
            }
        }
        private string _Component;

        public string Component
        {
            get { return _Component; }
            set
            {
                // Component is set on its own, and nothing here links it to the position fields or
                // the value columns.
                _Component = value;
                RaisePropertyChanged("Component");
            }
        }
    }
}
