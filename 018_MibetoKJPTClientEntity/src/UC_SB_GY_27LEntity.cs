namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Row for the 27-column template with Value1 through Value27, exactly 27 value properties. It
    /// also holds PositionCode, PositionSequence, FunctionPartCode, ModelName and Component. Each
    /// setter writes its backing field and then calls RaisePropertyChanged, inherited from
    /// BaseEntity, with the property name. There is no equality check, so every assignment
    /// notifies, whether or not the value changed.
    /// </summary>
    public class UC_SB_GY_27LEntity : BaseEntity
    {
        private string _PositionCode;

        public string PositionCode
        {
            get { return _PositionCode; }
            set
            {
                // The field is updated before the event is raised. A listener that reads the
                // property in response therefore gets the current value.
                _PositionCode = value;
                // The notification name is a literal, not derived from the property. Renaming
                // PositionCode without changing this string would silently break the binding
                // refresh.
                RaisePropertyChanged("PositionCode");
            }
        }
        /// <summary>
        /// Nullable so that rows without a sequence number can be held. Ordering rows by this value
        /// must place nulls deliberately, since they are allowed.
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
        /// Value properties follow text order (Value1, Value10 … Value19, Value2, Value20 …
        /// Value27, Value3 …), not numeric order. The digits in the name give the column.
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
        /// <summary>
        /// Value27 is the top column index here. Code filling columns by index must stay within 1
        /// to 27 for this class.
        /// </summary>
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
                // ModelName takes whatever string is assigned, including null or empty, and passes
                // it to bindings unchanged.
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
                // Component is independent of the other fields. Nothing here checks it against
                // ModelName or the function-part code.
                _Component = value;
                RaisePropertyChanged("Component");
            }
        }
    }
}
