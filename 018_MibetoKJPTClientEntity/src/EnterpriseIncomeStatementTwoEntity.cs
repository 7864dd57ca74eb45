namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Income-statement row with three text columns. Unlike the unit rows, its ID is a string.
    /// </summary>
    public class EnterpriseIncomeStatementTwoEntity : BaseEntity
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
        /// The ID is text, so null and "" are both possible and are not the same.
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
    }
}
