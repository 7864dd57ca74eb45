using System;

namespace Mibeto.KJPT.Update.Client.Entity
{
    public class UC_RJBBMXEntity
    {
        #region
        /// <summary>
        /// Nullable version number. Check HasValue before ordering files by version.
        /// </summary>
        public long? VersionNumber { get; set; }
      public string VersionPath { get; set; }
       public string VersionFileName { get; set; }
       public DateTime UpdateTime { get; set; }
      public short? UpdateStatus { get; set; }
      /// <summary>
      /// Nullable int rather than bool. A null means the value was not supplied, not that the file
      /// is uncompressed.
      /// </summary>
      public  int? IsZIP { get; set; }
       public  string ClientDirectoryPath { get; set; }
       public string Id { get; set; }
       /// <summary>
       /// Stores an expected hash as text. This type does no checking itself.
       /// </summary>
       public string MD5 { get; set; }
        #endregion

    }
}
