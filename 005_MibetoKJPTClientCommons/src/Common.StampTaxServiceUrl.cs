/*
 * Builds a stamp tax service address by joining the configured base, or the local default when
 * none is set, to the service name with exactly one slash.
 */
namespace Mibeto.KJPT.Client.Commons
{
    public static partial class Common
    {
        /// <summary>
        /// 印花税服务（YhsSubmit3、YhsSSSQ1 等）的地址：配置 appSettings 的 StampTaxServiceUrl 加服务名，未配置时为本机的 http://localhost:18099/
        /// </summary>
        public static string StampTaxServiceUrl(string service)
        {
            string baseUrl = GetAppSettingsConfig("StampTaxServiceUrl");
            if (string.IsNullOrEmpty(baseUrl))
            {
                baseUrl = "http://localhost:18099/";
            }
            // TrimEnd drops every trailing '/', so a base with one, several or no trailing slashes
            // joins the same way: base srv// and service YhsSubmit3 give srv/YhsSubmit3.
            return baseUrl.TrimEnd('/') + "/" + service;
        }
    }
}
