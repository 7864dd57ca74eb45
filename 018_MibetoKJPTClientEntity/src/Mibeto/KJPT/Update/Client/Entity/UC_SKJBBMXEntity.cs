/*
 * Seven plain values; BBH, GXMLWZ, GXZT and JBZXSX are nullable numbers, GXML and ZJ are strings,
 * and GXSJ is a non-nullable DateTime.
 */
using System;

namespace Mibeto.KJPT.Update.Client.Entity
{
    public   class UC_SKJBBMXEntity
    {
        #region
       public long? BBH { get; set; }
       public string GXML { get; set; }
       public  int? GXMLWZ { get; set; }
        public DateTime GXSJ { get; set; }
      public short? GXZT { get; set; }
      public  int? JBZXSX { get; set; }
       public string ZJ { get; set; }
        #endregion
    }
}
