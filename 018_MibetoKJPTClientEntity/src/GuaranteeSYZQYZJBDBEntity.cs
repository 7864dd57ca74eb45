namespace Mibeto.KJPT.ClientEntity
{
    #region 报表信息
    /// <summary>
    /// GuaranteeSYZQYZJBDBEntity
    /// </summary>
    public class GuaranteeSYZQYZJBDBEntity : BaseEntity
    {
        /// <summary>
        /// Each property raises a change notification on every set, so bound screens track edits
        /// immediately.
        /// </summary>
        private string rowLabel;

        public string RowLabel
        {
            get { return rowLabel; }
            // The name string must stay identical to the property name, or the binding stops
            // refreshing without any error.
            set { rowLabel = value; RaisePropertyChanged("RowLabel"); }
        }
        private string _RowNumber2;
        public string RowNumber2
        {
            get { return _RowNumber2; }
            set { _RowNumber2 = value; RaisePropertyChanged("RowNumber2"); }
        }
        private string _RowNumber3;
        public string RowNumber3
        {
            get { return _RowNumber3; }
            set { _RowNumber3 = value; RaisePropertyChanged("RowNumber3"); }
        }
        private int? _ID;
        /// <summary>
        /// Nullable ID; a row without one is allowed.
        /// </summary>
        public int? ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }
        private string _Amount;
        /// <summary>
        /// Amounts are unvalidated strings; null and empty pass through unchanged.
        /// </summary>
        public string Amount
        {
            get { return _Amount; }
            set { _Amount = value; RaisePropertyChanged("Amount"); }
        }
        private string _Amount2;
        public string Amount2
        {
            get { return _Amount2; }
            set { _Amount2 = value; RaisePropertyChanged("Amount2"); }
        }
        private string _Project1;
        public string Project1
        {
            get { return _Project1; }
            set { _Project1 = value; RaisePropertyChanged("Project1"); }
        }
        private string _Project2;
        public string Project2
        {
            get { return _Project2; }
            set { _Project2 = value; RaisePropertyChanged("Project2"); }
        }
    }
    #endregion
}
