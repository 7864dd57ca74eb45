namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Subsidiary balance-sheet row with eight text columns and a nullable ID.
    /// </summary>
    public class SubsidiaryBalanceSheetEntity : BaseEntity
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
        /// The ID may be null for rows not yet stored.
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
        /// Setters do not check the value. Empty, null or non-numeric text is accepted as is.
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
