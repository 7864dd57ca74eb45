namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Six text columns with the same layout as the cash-flow row above. Keep the property names in
    /// step with any bindings.
    /// </summary>
    public class BXGS_CWBB_LRBEntity : BaseEntity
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
        /// Nullable ID. Code that reads it must handle null.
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
    }
}
