namespace Mibeto.KJPT.ClientEntity
{
    #region 报表信息
    /// <summary>
    /// GuaranteeZCFZBEntity
    /// </summary>
    public class GuaranteeZCFZBEntity : BaseEntity
    {
        /// <summary>
        /// Every setter notifies after assignment, even when the value is the same.
        /// </summary>
        private string rowLabel;

        public string RowLabel
        {
            get { return rowLabel; }
            // Notification names are literal strings; they must be changed together with the
            // property names.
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
        /// ID may be null, so code that reads it must check for a value first.
        /// </summary>
        public int? ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }
        private string _OpeningFigure;
        /// <summary>
        /// Figures are kept as text, with no parsing, range or format checks here.
        /// </summary>
        public string OpeningFigure
        {
            get { return _OpeningFigure; }
            set { _OpeningFigure = value; RaisePropertyChanged("OpeningFigure"); }
        }
        private string _OpeningFigure2;
        public string OpeningFigure2
        {
            get { return _OpeningFigure2; }
            set { _OpeningFigure2 = value; RaisePropertyChanged("OpeningFigure2"); }
        }
        private string _ClosingFigure;
        public string ClosingFigure
        {
            get { return _ClosingFigure; }
            set { _ClosingFigure = value; RaisePropertyChanged("ClosingFigure"); }
        }
        private string _ClosingFigure2;
        public string ClosingFigure2
        {
            get { return _ClosingFigure2; }
            set { _ClosingFigure2 = value; RaisePropertyChanged("ClosingFigure2"); }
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
