namespace Mibeto.KJPT.ClientEntity
{
    #region 报表信息
    /// <summary>
    /// InsuranceSYZQYBDBEntity
    /// </summary>
    public class InsuranceSYZQYBDBEntity : BaseEntity
    {
        /// <summary>
        /// This row carries many amount columns, one property each; every setter raises its own
        /// notification after storing the value.
        /// </summary>
        private string rowLabel;

        public string RowLabel
        {
            get { return rowLabel; }
            // Each notification string must equal its property name; a mismatch breaks only that
            // column's refresh and gives no error.
            set { rowLabel = value; RaisePropertyChanged("RowLabel"); }
        }
        private string _CurrentYearAmountMgsJkcg;
        /// <summary>
        /// Amount columns are plain strings with no numeric checks, so this class never reconciles
        /// a total column against the other columns.
        /// </summary>
        public string CurrentYearAmountMgsJkcg
        {
            get { return _CurrentYearAmountMgsJkcg; }
            set { _CurrentYearAmountMgsJkcg = value; RaisePropertyChanged("CurrentYearAmountMgsJkcg"); }
        }
        private string _CurrentYearAmountMgsQt;
        public string CurrentYearAmountMgsQt
        {
            get { return _CurrentYearAmountMgsQt; }
            set { _CurrentYearAmountMgsQt = value; RaisePropertyChanged("CurrentYearAmountMgsQt"); }
        }
        private string _CurrentYearAmountMgsSszb;
        public string CurrentYearAmountMgsSszb
        {
            get { return _CurrentYearAmountMgsSszb; }
            set { _CurrentYearAmountMgsSszb = value; RaisePropertyChanged("CurrentYearAmountMgsSszb"); }
        }
        private string _CurrentYearAmountMgsWfplr;
        public string CurrentYearAmountMgsWfplr
        {
            get { return _CurrentYearAmountMgsWfplr; }
            set { _CurrentYearAmountMgsWfplr = value; RaisePropertyChanged("CurrentYearAmountMgsWfplr"); }
        }
        private string _CurrentYearAmountMgsYbfxzb;
        public string CurrentYearAmountMgsYbfxzb
        {
            get { return _CurrentYearAmountMgsYbfxzb; }
            set { _CurrentYearAmountMgsYbfxzb = value; RaisePropertyChanged("CurrentYearAmountMgsYbfxzb"); }
        }
        private string _CurrentYearAmountMgsYygj;
        public string CurrentYearAmountMgsYygj
        {
            get { return _CurrentYearAmountMgsYygj; }
            set { _CurrentYearAmountMgsYygj = value; RaisePropertyChanged("CurrentYearAmountMgsYygj"); }
        }
        private string _CurrentYearAmountMgsZbgj;
        public string CurrentYearAmountMgsZbgj
        {
            get { return _CurrentYearAmountMgsZbgj; }
            set { _CurrentYearAmountMgsZbgj = value; RaisePropertyChanged("CurrentYearAmountMgsZbgj"); }
        }
        private string _CurrentYearAmountSsgdqy;
        public string CurrentYearAmountSsgdqy
        {
            get { return _CurrentYearAmountSsgdqy; }
            set { _CurrentYearAmountSsgdqy = value; RaisePropertyChanged("CurrentYearAmountSsgdqy"); }
        }
        private string _CurrentYearAmountSyzqyhj;
        /// <summary>
        /// Like the other amount columns, this is stored as given and is not computed from the
        /// other amounts.
        /// </summary>
        public string CurrentYearAmountSyzqyhj
        {
            get { return _CurrentYearAmountSyzqyhj; }
            set { _CurrentYearAmountSyzqyhj = value; RaisePropertyChanged("CurrentYearAmountSyzqyhj"); }
        }
        private string _Field;
        public string Field
        {
            get { return _Field; }
            set { _Field = value; RaisePropertyChanged("Field"); }
        }
        private int? _ID;
        /// <summary>
        /// ID may be null, so readers must check for a value first.
        /// </summary>
        public int? ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }
        private string _Project;
        public string Project
        {
            get { return _Project; }
            set { _Project = value; RaisePropertyChanged("Project"); }
        }
        private string _SNJE_MGS_JKCG;
        /// <summary>
        /// These amount properties use a different naming pattern from the others; their
        /// notification strings still have to match each property name exactly as written.
        /// </summary>
        public string SNJE_MGS_JKCG
        {
            get { return _SNJE_MGS_JKCG; }
            set { _SNJE_MGS_JKCG = value; RaisePropertyChanged("SNJE_MGS_JKCG"); }
        }
        private string _SNJE_MGS_QT;
        public string SNJE_MGS_QT
        {
            get { return _SNJE_MGS_QT; }
            set { _SNJE_MGS_QT = value; RaisePropertyChanged("SNJE_MGS_QT"); }
        }
        private string _SNJE_MGS_SSZB;
        public string SNJE_MGS_SSZB
        {
            get { return _SNJE_MGS_SSZB; }
            set { _SNJE_MGS_SSZB = value; RaisePropertyChanged("SNJE_MGS_SSZB"); }
        }
        private string _SNJE_MGS_WFPLR;
        public string SNJE_MGS_WFPLR
        {
            get { return _SNJE_MGS_WFPLR; }
            set { _SNJE_MGS_WFPLR = value; RaisePropertyChanged("SNJE_MGS_WFPLR"); }
        }
        private string _PriorYearAmountMgsYbfxzb;
        /// <summary>
        /// The prior-year columns here follow the same pattern; each setter raises only its own
        /// name.
        /// </summary>
        public string PriorYearAmountMgsYbfxzb
        {
            get { return _PriorYearAmountMgsYbfxzb; }
            set { _PriorYearAmountMgsYbfxzb = value; RaisePropertyChanged("PriorYearAmountMgsYbfxzb"); }
        }
        private string _PriorYearAmountMgsYygj;
        public string PriorYearAmountMgsYygj
        {
            get { return _PriorYearAmountMgsYygj; }
            set { _PriorYearAmountMgsYygj = value; RaisePropertyChanged("PriorYearAmountMgsYygj"); }
        }
        private string _PriorYearAmountMgsZbgj;
        public string PriorYearAmountMgsZbgj
        {
            get { return _PriorYearAmountMgsZbgj; }
            set { _PriorYearAmountMgsZbgj = value; RaisePropertyChanged("PriorYearAmountMgsZbgj"); }
        }
        private string _PriorYearAmountSsgdqy;
        public string PriorYearAmountSsgdqy
        {
            get { return _PriorYearAmountSsgdqy; }
            set { _PriorYearAmountSsgdqy = value; RaisePropertyChanged("PriorYearAmountSsgdqy"); }
        }
        private string _PriorYearAmountSyzqyhj;
        public string PriorYearAmountSyzqyhj
        {
            get { return _PriorYearAmountSyzqyhj; }
            set { _PriorYearAmountSyzqyhj = value; RaisePropertyChanged("PriorYearAmountSyzqyhj"); }
        }
    }
    #endregion
}
