namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// This row has no Project column. ClassificationResult is the only text descriptor besides
    /// Category.
    /// </summary>
    public class NotionsYSZKAZLJGPLEntity : BaseEntity
    {
        /// <summary>
        /// Null means no id has been assigned.
        /// </summary>
        private int? _ID;
        public int? RecordId
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("RecordId"); }
        }
        private string _NCZMYE;
        public string OpeningBalance
        {
            get { return _NCZMYE; }
            set { _NCZMYE = value; RaisePropertyChanged("OpeningBalance"); }
        }

        private string _QMZMYE;
        public string ClosingBalance
        {
            get { return _QMZMYE; }
            set { _QMZMYE = value; RaisePropertyChanged("ClosingBalance"); }
        }

        private string _ZLJG;
        public string ClassificationResult
        {
            get { return _ZLJG; }
            set { _ZLJG = value; RaisePropertyChanged("ClassificationResult"); }
        }
        private string zj;
        public string Category
        {
            get { return zj; }
            set { zj = value; RaisePropertyChanged("Category"); }
        }
    }
}
