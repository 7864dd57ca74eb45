namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// One row of a six-line balance form. ID is int, so an unset ID is 0, not null.
    /// </summary>
    public class FirmAccountantBalanceEntity : BaseEntity
    {
        private string zj;

        /// <summary>
        /// The notice string must equal the property name. The key is exposed as RecordKey here,
        /// while some sibling types expose it as ZJ.
        /// </summary>
        public string RecordKey
        {
            get { return zj; }
            set { zj = value; RaisePropertyChanged("RecordKey"); }
        }
        private int _ID;

        public int ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }
        private string _L1;

        public string Line1
        {
            get { return _L1; }
            set { _L1 = value; RaisePropertyChanged("Line1"); }
        }
        /// <summary>
        /// Lines are text, and each setter notifies even when the value is unchanged.
        /// </summary>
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
