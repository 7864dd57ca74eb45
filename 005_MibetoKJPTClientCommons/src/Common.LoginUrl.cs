/*
 * Builds a login address by getting an access token for the configured address and handing it,
 * with SID and QYSH, to GetLoginUrlZZKT.
 */
namespace Mibeto.KJPT.Client.Commons
{
    public static partial class Common
    {
        /// <summary>
        /// 转自助开票等网页的登录地址：按ZZKT_address（或传入的参数配置）取access_token，再由GetLoginUrlZZKT拼出SID对应的地址。
        /// QYSH用于没有选中企业时。
        /// </summary>
        public static string GetLoginUrl(string SID, string QYSH = null, Server.MibetoService.US_CSGLEntity address = null)
        {
            if (address != null)
            {
                // A passed address replaces the shared ZZKT_address, so later calls without one
                // reuse it.
                ZZKT_address = address;
            }
            return GetLoginUrlZZKT(GetAccess_tokenRespond(ZZKT_address), SID, QYSH);
        }
    }
}
