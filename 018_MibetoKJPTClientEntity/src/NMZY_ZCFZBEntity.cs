namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Balance sheet row with eight text cells. Numeric values arrive as strings, and any parsing
    /// or totalling happens outside this class.
    /// </summary>
    public class NMZY_ZCFZBEntity : BaseEntity
    {
        private string zj;
        public string Category
        {
            get { return zj; }
            set { zj = value; RaisePropertyChanged("Category"); }
        }
        /// <summary>
        /// A new row reads 0 here until an id is set.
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
        public string L3
        {
            get { return _L3; }
            set { _L3 = value; RaisePropertyChanged("L3"); }
        }
        private string _L4;
        public string L4
        {
            get { return _L4; }
            set { _L4 = value; RaisePropertyChanged("L4"); }
        }
        private string _L5;
        public string Line5
        {
            get { return _L5; }
            set { _L5 = value; RaisePropertyChanged("Line5"); }
        }
        private string _L6;
        public string Line6
        {
            get { return _L6; }
            set { _L6 = value; RaisePropertyChanged("Line6"); }
        }
        private string _L7;
        public string L7
        {
            get { return _L7; }
            set { _L7 = value; RaisePropertyChanged("L7"); }
        }
        private string _L8;
        public string L8
        {
            get { return _L8; }
            set { _L8 = value; RaisePropertyChanged("L8"); }
        }
    }
}
