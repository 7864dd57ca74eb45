namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Row for the 26-column template, holding Value1 through Value26, exactly 26 value properties.
    /// Alongside them are the position code and sequence, the function-part code, the model name
    /// and the component. Every setter assigns its field and then raises a change notification
    /// through the inherited RaisePropertyChanged. No setter compares old and new values, so
    /// re-assigning the same string still notifies bound screens.
    /// </summary>
    public class UC_SB_GY_26LEntity : BaseEntity
    {
        private string _PositionCode;

        public string PositionCode
        {
            get { return _PositionCode; }
            set
            {
                // The assignment precedes the notification so that handlers reading PositionCode
                // observe the value just set.
                _PositionCode = value;
                // The name string is the binding key. It has to match "PositionCode" exactly, and
                // a typo here produces no error, only a screen that stops updating.
                RaisePropertyChanged("PositionCode");
            }
        }
        /// <summary>
        /// Null is an allowed sequence and means no number was given. Code reading PositionSequence
        /// must check HasValue before using .Value, or it throws.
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
        /// Properties are listed in string order (1, 10 … 19, 2, 20 … 26, 3 …). Rely on the number
        /// in the name for the column index, not on declaration order.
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
        /// <summary>
        /// Value26 closes the column range for this class. Indexes 1 to 26 each have exactly one
        /// property, and there is no 27.
        /// </summary>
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
                // Model name and component are plain strings with no validation. They can be null,
                // empty or duplicated across rows without any error here.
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
                _Component = value;
                RaisePropertyChanged("Component");
            }
        }
    }
}
