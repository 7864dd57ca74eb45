namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Plain settable fields with no change notification, so bound views do not refresh when values
    /// change; only IsChecked, the choice windows' check box, notifies.
    /// </summary>
    public class UC_CSGLEntity : BaseEntity
    {

        #region
        public  string BZ{get;set;}
        public  string QYBZ{get;set;}
        public  string SCBM{get;set;}
        /// <summary>
        /// All delete-tracking values are strings, including times. No format is enforced here.
        /// </summary>
        public string SCBYSJ { get; set; }
        public string SCMC { get; set; }
        public string SCSJ { get; set; }
        public string ZJ_CSGL{get;set;}
        public  string ZJ_CSLJGL{get;set;}
        #endregion

        private bool _IsChecked;
        public bool IsChecked
        {
            get { return _IsChecked; }
            set
            {
                _IsChecked = value;
                RaisePropertyChanged("IsChecked");
            }
        }
    }
}
