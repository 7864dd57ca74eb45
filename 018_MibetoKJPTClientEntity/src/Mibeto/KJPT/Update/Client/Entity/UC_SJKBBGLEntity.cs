using System;

namespace Mibeto.KJPT.Update.Client.Entity
{
    /// <summary>
    /// Same shape as the software version record, but a separate type.
    /// </summary>
    public  class UC_SJKBBGLEntity
    {
        #region
        /// <summary>
        /// Null means there is no version, so it cannot be ordered against other rows.
        /// </summary>
        public long? VersionNumber { get; set; }
        public DateTime UpdateTime { get; set; }
        public short? EnabledFlag { get; set; }
        public string Id { get; set; }
        #endregion
    }
}
