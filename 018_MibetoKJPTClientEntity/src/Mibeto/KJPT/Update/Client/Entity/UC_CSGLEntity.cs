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
        public string XXNR { get; set; }
        public string XZLJ { get; set; }
        public string SYLX { get; set; }
        public string ZSMS { get; set; }
        public string SYFW { get; set; }
        public string SYFW_DM { get; set; }
        public string SYSJ_Q { get; set; }
        public string SYSJ_Z { get; set; }
        public string MXDM { get; set; }
        public string SCZT { get; set; }
        public string XYLB { get; set; }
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
