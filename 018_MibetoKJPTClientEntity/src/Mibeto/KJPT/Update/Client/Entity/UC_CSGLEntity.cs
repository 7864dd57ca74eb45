namespace Mibeto.KJPT.Update.Client.Entity
{
    /// <summary>
    /// Plain settable fields with no change notification, so bound views do not refresh when values
    /// change.
    /// </summary>
    public class UC_CSGLEntity
    {

        #region
        public  string Remark{get;set;}
        public  string EnabledFlag{get;set;}
        public  string DeleteCode{get;set;}
        /// <summary>
        /// All delete-tracking values are strings, including times. No format is enforced here.
        /// </summary>
        public string DeleteByTime { get; set; }
        public string DeleteName { get; set; }
        public string DeleteTime { get; set; }
        public string ProgramManagementId{get;set;}
        public  string ProgramPathId{get;set;}
        #endregion
    }
}
