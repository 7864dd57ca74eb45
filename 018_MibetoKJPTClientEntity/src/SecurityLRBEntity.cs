namespace Mibeto.KJPT.ClientEntity
{
    #region 报表信息
    /// <summary>
    /// SecurityLRBEntity
    /// </summary>
    public class SecurityLRBEntity : BaseEntity
    {
        /// <summary>
        /// Every assignment raises a notification, even when nothing changes.
        /// </summary>
        private string rowLabel;

        public string RowLabel
        {
            get { return rowLabel; }
            // The notification name must match the property name exactly, or the screen misses the
            // update.
            set { rowLabel = value; RaisePropertyChanged("RowLabel"); }
        }
        private string _CurrentPeriodAmount;
        /// <summary>
        /// Period amounts are text; no numeric parsing or rounding happens here.
        /// </summary>
        public string CurrentPeriodAmount
        {
            get { return _CurrentPeriodAmount; }
            set { _CurrentPeriodAmount = value; RaisePropertyChanged("CurrentPeriodAmount"); }
        }
        private string _CurrentPeriodAmount2;
        public string CurrentPeriodAmount2
        {
            get { return _CurrentPeriodAmount2; }
            set { _CurrentPeriodAmount2 = value; RaisePropertyChanged("CurrentPeriodAmount2"); }
        }
        private string _Field;
        public string Field
        {
            get { return _Field; }
            set { _Field = value; RaisePropertyChanged("Field"); }
        }
        private string _RowNumber2;
        public string RowNumber2
        {
            get { return _RowNumber2; }
            set { _RowNumber2 = value; RaisePropertyChanged("RowNumber2"); }
        }
        private int? _ID;
        /// <summary>
        /// Nullable ID; readers must handle null.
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
        private string _Project1;
        public string Project1
        {
            get { return _Project1; }
            set { _Project1 = value; RaisePropertyChanged("Project1"); }
        }
        private string _SNJE;
        public string SNJE
        {
            get { return _SNJE; }
            set { _SNJE = value; RaisePropertyChanged("SNJE"); }
        }
        private string _SNJE1;
        public string SNJE1
        {
            get { return _SNJE1; }
            set { _SNJE1 = value; RaisePropertyChanged("SNJE1"); }
        }
    }
    #endregion
}
