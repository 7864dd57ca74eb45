namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Row with six text cells and a category. Every setter raises a notification, so a bound grid
    /// redraws on each edit.
    /// </summary>
    public class ExpenseInvoiceEntity : BaseEntity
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
        private string _L4;
        public string Line4
        {
            get { return _L4; }
            set { _L4 = value; RaisePropertyChanged("Line4"); }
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
    }
}
