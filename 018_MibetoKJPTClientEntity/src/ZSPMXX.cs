using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 征收品目信息
    /// </summary>
    public class ZSPMXX
    {
        public string ZSPMDM { get; set; }
        public string ZSPMMC { get; set; }
        public string DESL { get; set; }
        public string JLDWDM { get; set; }
        public string BLSL { get; set; }
        public string XSSL { get; set; }
        public string XSE { get; set; }
        public string YNSE { get; set; }
    }
}
