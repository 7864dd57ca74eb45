/*
 * Same four members and types as UC_RJBBGLEntity, but a separate type with no conversion between
 * them.
 */
using System;

namespace Mibeto.KJPT.Update.Client.Entity
{
    public  class UC_SJKBBGLEntity
    {
        #region
        public long? BBH { get; set; }
        public DateTime GXSJ { get; set; }
        public short? QYBZ { get; set; }
        public string ZJ { get; set; }
        #endregion
    }
}
