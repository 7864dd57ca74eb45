namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Three text columns plus a nullable ID. Values are not validated when set.
    /// </summary>
    public class BussinessUnitSRZCYBEntity : BaseEntity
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
    }
}
