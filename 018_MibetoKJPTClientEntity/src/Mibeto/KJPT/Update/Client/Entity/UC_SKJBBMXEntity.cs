using System;

namespace Mibeto.KJPT.Update.Client.Entity
{
    public   class UC_SKJBBMXEntity
    {
        #region
       /// <summary>
       /// Nullable number. Scripts without a version cannot be ordered by version.
       /// </summary>
       public long? VersionNumber { get; set; }
       public string UpdateScript { get; set; }
       public  int? UpdateScriptPosition { get; set; }
        public DateTime UpdateTime { get; set; }
      public short? UpdateStatus { get; set; }
      /// <summary>
      /// Nullable, so rows with no order value need an explicit rule when sorted.
      /// </summary>
      public  int? ExecutionOrder { get; set; }
       public string Id { get; set; }
        #endregion
    }
}
