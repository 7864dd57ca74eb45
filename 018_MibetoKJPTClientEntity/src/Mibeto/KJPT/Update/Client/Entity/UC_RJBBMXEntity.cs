/*
 * Nine plain values with no change notification; BBH, GXZT and IsZIP are nullable, so a missing
 * value stays distinct from zero, and GXSJ starts at DateTime.MinValue.
 */
using System;

namespace Mibeto.KJPT.Update.Client.Entity
{
    public class UC_RJBBMXEntity
    {
        #region
        public long? BBH { get; set; }
      public string BBLJ { get; set; }
       public string BBWJM { get; set; }
       public DateTime GXSJ { get; set; }
      public short? GXZT { get; set; }
      public  int? IsZIP { get; set; }
       public  string KHDWJLJ { get; set; }
       public string ZJ { get; set; }
       public string MD5 { get; set; }
        #endregion

    }
}
