using System;

namespace Mibeto.KJPT.Client.Commons
{
    public partial class ServerConfigManager
    {
        // The acceptance platform (CA and password login, password change) these calls go to is not available
        // here, so each one refuses.

        /// <summary>四川CA登录：服务端验证签名后返回是否通过；登录服务不可用，不通过。</summary>
        public static bool UserLoginSLPT(string qysh, string password, string signData, bool isCA, string serialNumber)
        {
            return false; // the CA login service is not available
        }

        /// <summary>
        /// 受理平台按登记序号修改登录密码：成功返回 "100"，否则返回提示文字；该服务不可用，返回其提示。
        /// </summary>
        public static string UserUpdatePassword(string djxh, string oldPassword, string newPassword)
        {
            return "受理平台密码修改服务不可用"; // the acceptance platform's password service is not available
        }

        /// <summary>向服务端登记CA登录；登录服务不可用，抛出异常由调用方作为失败处理。</summary>
        public static void CALogin(string qysh, string signData)
        {
            throw new InvalidOperationException("CA登录服务不可用"); // the CA login service is not available
        }
    }
}
