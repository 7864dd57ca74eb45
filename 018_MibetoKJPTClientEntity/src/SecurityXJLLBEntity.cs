namespace Mibeto.KJPT.ClientEntity
{
    #region 报表信息
    /// <summary>
    /// SecurityXJLLBEntity
    /// </summary>
    public class SecurityXJLLBEntity : BaseEntity
    {
        /// <summary>
        /// Each assignment raises a notification, even for an unchanged value.
        /// </summary>
        private string rowLabel;

        public string RowLabel
        {
            get { return rowLabel; }
            // The literal name must match the property name, or bound views will not refresh.
            set { rowLabel = value; RaisePropertyChanged("RowLabel"); }
        }
        private string _CurrentPeriodAmount;
        /// <summary>
        /// Amounts are kept as strings; null and empty stay distinct, and nothing is parsed here.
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
        /// Nullable ID; a row may exist without one.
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
