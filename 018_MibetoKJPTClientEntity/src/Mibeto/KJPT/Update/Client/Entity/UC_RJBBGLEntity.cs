/*
 * Four plain values; BBH and QYBZ may be null, while GXSJ defaults to DateTime.MinValue.
 */
using System;

namespace Mibeto.KJPT.Update.Client.Entity
{
    public class UC_RJBBGLEntity{

        #region
       public long? BBH { get; set; }
       public DateTime GXSJ { get; set; }
       public short? QYBZ { get; set; }
       public string ZJ { get; set; }
        #endregion
    }
}
