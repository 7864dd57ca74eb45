namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// One profit row with three text lines. Unlike the cash-flow sibling, its properties are named
    /// ZJ and L1–L3.
    /// </summary>
    public class FirmAccountantProfitEntity : BaseEntity
    {
        private string zj;

        /// <summary>
        /// Each setter notifies unconditionally. Keep the notice name in step with the property
        /// name.
        /// </summary>
        public string ZJ
        {
            get { return zj; }
            set { zj = value; RaisePropertyChanged("ZJ"); }
        }

        private int _ID;

        public int ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }

        private string _L1;

        public string L1
        {
            get { return _L1; }
            set { _L1 = value; RaisePropertyChanged("L1"); }
        }

        private string _L2;

        public string L2
        {
            get { return _L2; }
            set { _L2 = value; RaisePropertyChanged("L2"); }
        }

        private string _L3;

        public string L3
        {
            get { return _L3; }
            set { _L3 = value; RaisePropertyChanged("L3"); }
        }
    }
}
