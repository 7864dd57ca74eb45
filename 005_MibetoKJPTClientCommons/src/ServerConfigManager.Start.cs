using System;

namespace Mibeto.KJPT.Client.Commons
{
    public partial class ServerConfigManager
    {
        /// <summary>受理平台密码登录：非CA登录，序列号取本机已生成的 SerialNumber。</summary>
        public static bool UserLoginSLPT(string qysh, string password)
        {
            return UserLoginSLPT(qysh, password, null, false, SerialNumber);
        }

        /// <summary>
        /// 登录（记录电脑系统版本）。CA登录须经CA登录服务验证，该服务不可用，抛出异常由调用方作为失败处理。
        /// </summary>
        public static Server.MibetoService.LoginResultEntity UserLogin_2017(string name, string psd, bool isCalogin, string serialNumber, string DNXTBB)
        {
            if (isCalogin)
            {
                throw new InvalidOperationException("CA登录服务不可用"); // the CA login service is not available
            }
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.UserLogin_2017(name, psd, loginIP, DNXTBB);
            }
        }

        /// <summary>
        /// 为登录中的用户（Common.UserID/UserPassWord）生成在线Key，存入 App.loginResultEntity.userEntity.OnlineKey，
        /// 登录结果回来后由它覆盖服务端的值。
        /// </summary>
        public static void ProdouceOnlineKey()
        {
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                string key = client.ProdouceOnlineKey(Common.UserID, Common.UserPassWord);
                if (App.loginResultEntity == null)
                {
                    App.loginResultEntity = new Server.MibetoService.LoginResultEntity();
                }
                if (App.loginResultEntity.userEntity == null)
                {
                    App.loginResultEntity.userEntity = new Server.MibetoService.UserManagementEntity();
                }
                App.loginResultEntity.userEntity.OnlineKey = key;
            }
        }
    }
}
