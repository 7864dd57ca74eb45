namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Enterprise balance-sheet row with eight text columns and a string ID.
    /// </summary>
    public class EnterpriseBalanceSheetEntity : BaseEntity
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
        /// String ID. It can be null or empty.
        /// </summary>
        string _ID;
        public string ID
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
        /// Setters accept any text and notify under the matching property name.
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
    }
}
