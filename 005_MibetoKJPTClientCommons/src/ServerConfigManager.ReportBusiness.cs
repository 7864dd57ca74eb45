/*
 * Fetches template or formula XML from the service for the session user. It opens a service client
 * for each call and disposes it when the call returns.
 */
using System;

namespace Mibeto.KJPT.Client.Commons
{
    public partial class ServerConfigManager
    {
        /// <summary>
        /// 报表模板：MODENAME 为模板名时返回该模板在 GXSJ 时的 XML（公式节点留空，由调用方填入）；
        /// 为功能主键（F_GNZJ）时返回该功能各模板的公式 XML
        /// </summary>
        public static string ScreenReportBusiness(string MODENAME, DateTime? GXSJ)
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.ScreenReportBusiness(App.loginResultEntity.userEntity, MODENAME, GXSJ);
            }
        }
    }
}
