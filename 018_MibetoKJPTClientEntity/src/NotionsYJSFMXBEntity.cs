namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Row holding period-opening and closing balances. Both are free text, so a value is never
    /// validated here.
    /// </summary>
    public class NotionsYJSFMXBEntity : BaseEntity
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

        private string _Project;
        public string Project
        {
            get { return _Project; }
            set { _Project = value; RaisePropertyChanged("Project"); }
        }
        private string _QCZMYE;
        public string PeriodOpeningBalance
        {
            get { return _QCZMYE; }
            set { _QCZMYE = value; RaisePropertyChanged("PeriodOpeningBalance"); }
        }
        private string _QMZMYE;
        public string ClosingBalance
        {
            get { return _QMZMYE; }
            set { _QMZMYE = value; RaisePropertyChanged("ClosingBalance"); }
        }
        private string zj;
        public string Category
        {
            get { return zj; }
            set { zj = value; RaisePropertyChanged("Category"); }
        }
    }
}
