namespace Mibeto.KJPT.ClientEntity
{
    #region 报表信息
    /// <summary>
    /// SecurityZCFZBEntity
    /// </summary>
    public class SecurityZCFZBEntity : BaseEntity
    {
        /// <summary>
        /// Every setter stores the value and then notifies, even when the value is unchanged.
        /// </summary>
        private string rowLabel;

        public string RowLabel
        {
            get { return rowLabel; }
            // Notification strings are literal and must stay equal to the property names.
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
        /// ID may be null; check it before using it.
        /// </summary>
        public int? ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }
        private string _NCYE1;
        /// <summary>
        /// These balance columns are plain text with no numeric or format checks; null and empty
        /// pass through.
        /// </summary>
        public string NCYE1
        {
            get { return _NCYE1; }
            set { _NCYE1 = value; RaisePropertyChanged("NCYE1"); }
        }
        private string _NCYE2;
        public string NCYE2
        {
            get { return _NCYE2; }
            set { _NCYE2 = value; RaisePropertyChanged("NCYE2"); }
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
        private string _ClosingBalance;
        /// <summary>
        /// Closing balances are not derived from the other balance columns and are stored as given.
        /// </summary>
        public string ClosingBalance
        {
            get { return _ClosingBalance; }
            set { _ClosingBalance = value; RaisePropertyChanged("ClosingBalance"); }
        }
        private string _ClosingBalance2;
        public string ClosingBalance2
        {
            get { return _ClosingBalance2; }
            set { _ClosingBalance2 = value; RaisePropertyChanged("ClosingBalance2"); }
        }
    }
    #endregion
}
