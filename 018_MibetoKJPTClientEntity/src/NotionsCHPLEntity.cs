namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Note schedule row. RecordId is int?, so null marks a row with no stored id, which is
    /// different from 0.
    /// </summary>
    public class NotionsCHPLEntity : BaseEntity
    {
        private int? _ID;
        public int? RecordId
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("RecordId"); }
        }

        private string _Project;
        public string Project
        {
            get { return _Project; }
            set { _Project = value; RaisePropertyChanged("Project"); }
        }

        /// <summary>
        /// Amounts are strings, so ClosingBalanceDifference is kept as entered and is not
        /// recomputed when ClosingAmount or ClosingBalance changes.
        /// </summary>
        private string _QMSJ;
        public string ClosingAmount
        {
            get { return _QMSJ; }
            set { _QMSJ = value; RaisePropertyChanged("ClosingAmount"); }
        }
        private string _QMZMYE;
        public string ClosingBalance
        {
            get { return _QMZMYE; }
            set { _QMZMYE = value; RaisePropertyChanged("ClosingBalance"); }
        }
        private string _QMZMYEYQMSJDCE;
        public string ClosingBalanceDifference
        {
            get { return _QMZMYEYQMSJDCE; }
            set { _QMZMYEYQMSJDCE = value; RaisePropertyChanged("ClosingBalanceDifference"); }
        }
        private string zj;
        public string Category
        {
            get { return zj; }
            set { zj = value; RaisePropertyChanged("Category"); }
        }
    }
}
