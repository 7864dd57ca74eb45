/*
 * Reads the MSDAORA_1_JS_TEST entry from connectionStrings on every access, with no caching, and
 * falls back to a built-in local connection string when that entry is absent.
 */
using System.Configuration;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// 数据库连接设置：取配置文件 connectionStrings 中的 MSDAORA_1_JS_TEST，未配置时连接本机的 Oracle
    /// </summary>
    public static class ConnectionString
    {
        public static string MSDAORA_1_JS_TEST
        {
            get
            {
                ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings["MSDAORA_1_JS_TEST"];
                return setting != null ? setting.ConnectionString : "Provider=MSDAORA.1;Data Source=localhost/ORCL;User ID=KJPT;Password=KJPT;";
            }
        }
    }
}
