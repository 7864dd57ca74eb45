using System;

namespace Mibeto.KJPT.Update.Client.Entity
{
    public class UC_RJBBGLEntity{

        #region
       /// <summary>
       /// Nullable, so a row may carry no version number. Guard before comparing versions.
       /// </summary>
       public long? VersionNumber { get; set; }
       /// <summary>
       /// A non-nullable DateTime defaults to DateTime.MinValue when never assigned.
       /// </summary>
       public DateTime UpdateTime { get; set; }
       public short? EnabledFlag { get; set; }
       public string Id { get; set; }
        #endregion
    }
}
