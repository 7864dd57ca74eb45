namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Plain settable fields with no change notification, so bound views do not refresh when values
    /// change.
    /// </summary>
    public class UC_CSGLEntity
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
    }
}
