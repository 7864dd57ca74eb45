namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Cash flow row with three text cells. Any totals are computed outside this class.
    /// </summary>
    public class YYKJ_XJLLBEntity : BaseEntity
    {
        private string zj;
        public string Category
        {
            get { return zj; }
            set { zj = value; RaisePropertyChanged("Category"); }
        }
        /// <summary>
        /// Defaults to 0 until assigned.
        /// </summary>
        private int _ID;
        public int RecordId
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("RecordId"); }
        }

        private string _L1;
        public string Line1
        {
            get { return _L1; }
            set { _L1 = value; RaisePropertyChanged("Line1"); }
        }
        private string _L2;
        public string Line2
        {
            get { return _L2; }
            set { _L2 = value; RaisePropertyChanged("Line2"); }
        }
        private string _L3;
        public string Line3
        {
            get { return _L3; }
            set { _L3 = value; RaisePropertyChanged("Line3"); }
        }
    }
}
