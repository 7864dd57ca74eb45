namespace Mibeto.KJPT.ClientEntity
{
    #region 报表信息
    /// <summary>
    /// GuaranteeLRJLRFPBEntity
    /// </summary>
    public class GuaranteeLRJLRFPBEntity : BaseEntity
    {
        /// <summary>
        /// Assigning any property raises a notification, even when the value does not change.
        /// </summary>
        private string rowLabel;

        public string RowLabel
        {
            get { return rowLabel; }
            // The literal name must equal the property name, or WPF bindings on this column will
            // not refresh.
            set { rowLabel = value; RaisePropertyChanged("RowLabel"); }
        }
        private string _CurrentYearFigure;
        /// <summary>
        /// Current and prior year figures are stored as text; totals or comparisons need parsing
        /// elsewhere, and null and empty are not the same.
        /// </summary>
        public string CurrentYearFigure
        {
            get { return _CurrentYearFigure; }
            set { _CurrentYearFigure = value; RaisePropertyChanged("CurrentYearFigure"); }
        }
        private string _CurrentYearFigure2;
        public string CurrentYearFigure2
        {
            get { return _CurrentYearFigure2; }
            set { _CurrentYearFigure2 = value; RaisePropertyChanged("CurrentYearFigure2"); }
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
        /// ID may be null, so it cannot be used as a key until it has a value.
        /// </summary>
        public int? ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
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
        private string _PriorYearFigure;
        public string PriorYearFigure
        {
            get { return _PriorYearFigure; }
            set { _PriorYearFigure = value; RaisePropertyChanged("PriorYearFigure"); }
        }
        private string _PriorYearFigure2;
        public string PriorYearFigure2
        {
            get { return _PriorYearFigure2; }
            set { _PriorYearFigure2 = value; RaisePropertyChanged("PriorYearFigure2"); }
        }
    }
    #endregion
}
