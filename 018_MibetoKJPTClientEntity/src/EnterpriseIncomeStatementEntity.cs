namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Income-statement row with five text columns and a string ID.
    /// </summary>
    public class EnterpriseIncomeStatementEntity : BaseEntity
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
        /// String ID. Compare it as text, not as a number.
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
    }
}
