namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Equity-change row with sixteen text columns, Line1 to Line16. Adding or removing a column
    /// means changing the bindings that name it.
    /// </summary>
    public class SubsidiaryEquityChangeEntity : BaseEntity
    {
        string remark;
        public string Remark
        {
            get
            {
                return remark;
            }
            set
            {
                remark = value;
                RaisePropertyChanged("Remark");
            }
        }
        /// <summary>
        /// Null until an identifier is assigned.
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
        /// Each column setter notifies under its own name. A copied block with an unedited string
        /// would refresh the wrong column.
        /// </summary>
        string _Line1;
        public string Line1
        {
            get
            {
                return _Line1;
            }
            set
            {
                _Line1 = value;
                RaisePropertyChanged("Line1");
            }
        }

        string _Line2;
        public string Line2
        {
            get
            {
                return _Line2;
            }
            set
            {
                _Line2 = value;
                RaisePropertyChanged("Line2");
            }
        }

        string _Line3;
        public string Line3
        {
            get
            {
                return _Line3;
            }
            set
            {
                _Line3 = value;
                RaisePropertyChanged("Line3");
            }
        }
        string _Line4;
        public string Line4
        {
            get
            {
                return _Line4;
            }
            set
            {
                _Line4 = value;
                RaisePropertyChanged("Line4");
            }
        }
        string _Line5;
        public string Line5
        {
            get
            {
                return _Line5;
            }
            set
            {
                _Line5 = value;
                RaisePropertyChanged("Line5");
            }
        }
        string _Line6;
        public string Line6
        {
            get
            {
                return _Line6;
            }
            set
            {
                _Line6 = value;
                RaisePropertyChanged("Line6");
            }
        }
        string _Line7;
        public string Line7
        {
            get
            {
                return _Line7;
            }
            set
            {
                _Line7 = value;
                RaisePropertyChanged("Line7");
            }
        }
        string _Line8;
        public string Line8
        {
            get
            {
                return _Line8;
            }
            set
            {
                _Line8 = value;
                RaisePropertyChanged("Line8");
            }
        }
        string _Line9;
        public string Line9
        {
            get
            {
                return _Line9;
            }
            set
            {
                _Line9 = value;
                RaisePropertyChanged("Line9");
            }
        }
        /// <summary>
        /// Columns from Line10 up follow the same pattern. The notification string must carry the
        /// same number as the property.
        /// </summary>
        string _Line10;
        public string Line10
        {
            get
            {
                return _Line10;
            }
            set
            {
                _Line10 = value;
                RaisePropertyChanged("Line10");
            }
        }
        string _Line11;
        public string Line11
        {
            get
            {
                return _Line11;
            }
            set
            {
                _Line11 = value;
                RaisePropertyChanged("Line11");
            }
        }
        string _Line12;
        public string Line12
        {
            get
            {
                return _Line12;
            }
            set
            {
                _Line12 = value;
                RaisePropertyChanged("Line12");
            }
        }
        string _Line13;
        public string Line13
        {
            get
            {
                return _Line13;
            }
            set
            {
                _Line13 = value;
                RaisePropertyChanged("Line13");
            }
        }
        string _Line14;
        public string Line14
        {
            get
            {
                return _Line14;
            }
            set
            {
                _Line14 = value;
                RaisePropertyChanged("Line14");
            }
        }
        string _Line15;
        public string Line15
        {
            get
            {
                return _Line15;
            }
            set
            {
                _Line15 = value;
                RaisePropertyChanged("Line15");
            }
        }
        string _Line16;
        public string Line16
        {
            get
            {
                return _Line16;
            }
            set
            {
                _Line16 = value;
                RaisePropertyChanged("Line16");
            }
        }
    }
}
