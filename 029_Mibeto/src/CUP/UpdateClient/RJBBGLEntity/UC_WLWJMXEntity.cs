/*
 * Holds one UC_WLWJMX row: five text columns and a nullable QYBZ; null or empty fields are left
 * out of filters and writes.
 */
namespace Mibeto.CUP.UpdateClient.RJBBGLEntity
{
    /// <summary>
    /// 类名：UC_WLWJMXEntity
    /// </summary>
    public class UC_WLWJMXEntity
    {
        public string ZJ { get; set; }

        public string ZJ_GLXMGL { get; set; }

        public string ZJ_SSXMGL { get; set; }

        public string MD5 { get; set; }

        public string WJMC { get; set; }

        public long? QYBZ { get; set; }
    }
}
