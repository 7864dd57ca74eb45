namespace Mibeto.KJPT.ClientEntity
{
    #region 报表信息
    /// <summary>
    /// InsuranceZCFZBEntity
    /// </summary>
    public class InsuranceZCFZBEntity : BaseEntity
    {
        /// <summary>
        /// Each setter notifies after storing, so handlers read the new value.
        /// </summary>
        private string rowLabel;

        public string RowLabel
        {
            get { return rowLabel; }
            // The literal name must be kept equal to the property name when either one is renamed.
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
        /// ID can be null and must be checked before it is used.
        /// </summary>
        public int? ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }
        private string _OpeningFigure;
        /// <summary>
        /// Opening and closing figures are unvalidated strings passed through as given.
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
