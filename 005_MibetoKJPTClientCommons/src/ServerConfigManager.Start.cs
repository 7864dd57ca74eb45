/*
 * Login-time helpers that keep per-session state on ServerConfigManager. CreateSerialNumber fills
 * SerialNumber, which UserLoginSLPT then forwards. UserLogin_2017 records loginIP and CZXT before
 * calling the service. ProdouceOnlineKey writes its key into App.loginResultEntity. Each service
 * call opens its own client inside a using block, so the client is disposed even when the call
 * throws.
 */
using System;

namespace Mibeto.KJPT.Client.Commons
{
    public partial class ServerConfigManager
    {
        /// <summary>受理平台密码登录：非CA登录，序列号取本机已生成的 SerialNumber。</summary>
        public static bool UserLoginSLPT(string qysh, string password)
        {
            // Reads whatever SerialNumber holds at call time, so CreateSerialNumber must run first
            // for this login to carry its own number.
            return UserLoginSLPT(qysh, password, null, false, SerialNumber);
        }

        /// <summary>
        /// 登录（记录登录IP（本机地址，记入 loginIP）、电脑系统版本（记入 CZXT，使用记录带上它们））：密码登录与CA登录同样调用服务端的 UserLogin_2017；CA登录时 psd 为该账号在本系统中的密码。
        /// </summary>
        public static Server.MibetoService.LoginResultEntity UserLogin_2017(string name, string psd, bool isCalogin, string serialNumber, string DNXTBB)
        {
            // Both fields are stored before the service call, so they hold this login's values
            // even if the call throws.
            loginIP = Common.GetLocalIp();
            CZXT = DNXTBB;
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.UserLogin_2017(name, psd, loginIP, DNXTBB);
            }
        }

        /// <summary>
        /// 为本次登录生成序列号（32位大写十六进制，与系统中其他主键同式），存入 SerialNumber，供登录调用传递。
        /// </summary>
        public static string CreateSerialNumber()
        {
            // Each call replaces the stored value; format N gives the digits without hyphens and
            // ToUpper only affects the letters.
            SerialNumber = Guid.NewGuid().ToString("N").ToUpper();
            return SerialNumber;
        }

        /// <summary>
        /// 单点登录登记：把登录用户（用户管理主键）登记到单点登录服务，返回该服务发给本次登录的Key。
        /// </summary>
        public static string UserLoginRegister(string userGuid)
        {
            using (Server.LANVERENSSOService.SSOServiceClient client = new Server.LANVERENSSOService.SSOServiceClient())
            {
                return client.UserLoginRegister(userGuid);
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
                // Both levels are created on demand so the key can be stored before any login
                // result exists; objects that already exist are kept and only OnlineKey changes.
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
