/*
 * Seven string auto-properties that start null; unlike the BaseEntity types here it raises no
 * change notification, so bound views miss later edits.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public  class UC_CSLXGLEntity
    {
        #region
        public string LXBM { get; set; }
       public string LXMC { get; set; }
        public  string LXMS { get; set; }
       public  string QYBZ { get; set; }
       public string SFLB { get; set; }
       public  string SFYXSC { get; set; }
      public  string ZJ_CSLJGL { get; set; }
        #endregion
  
    }
}
