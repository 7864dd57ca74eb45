using System;

namespace Mibeto.KJPT.Update.Client.Entity
{
    /// <summary>
    /// A parameter type record. The flag-like members are strings, so their accepted values come
    /// from the stored data.
    /// </summary>
    public  class UC_CSLXGLEntity
    {
        #region
        public string TypeCode { get; set; }
       public string TypeName { get; set; }
        public  string TypeDescription { get; set; }
       public  string EnabledFlag { get; set; }
       /// <summary>
       /// Read as a yes/no marker, but stored as text without validation.
       /// </summary>
       public string IsCategory { get; set; }
       public  string IsValidDelete { get; set; }
      public  string ProgramPathId { get; set; }
        #endregion
  
    }
}
