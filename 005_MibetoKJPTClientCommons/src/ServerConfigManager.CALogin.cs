/*
 * Builds taxML request strings for the filing platform's login and password change, sends them
 * through Common's service helpers, and reads returnCode and returnMessage from each reply with
 * PlatformReturnCode, where "100" means success. After the platform accepts a password change, the
 * local account's password hash is updated through the service client. CALogin records a CA login
 * entry with the service.
 */
using System;
using System.Xml;

namespace Mibeto.KJPT.Client.Commons
{
    public partial class ServerConfigManager
    {
        /// <summary>
        /// 受理平台登录（WSSB.NSRXX.LOGIN，报文同 SCCALoginWindow/ZjCALoginWindow：userid、password、sfcadl、casnm），
        /// 经 Common.doServiceForNews 发送（CA登录时带签名数据，校验类型为 scca）；返回码为 "100" 时通过，否则提示平台的返回信息。
        /// </summary>
        public static bool UserLoginSLPT(string qysh, string password, string signData, bool isCA, string serialNumber)
        {
            string request = LoginRequest(qysh, password, isCA, serialNumber);
            string returnMessage;
            // Any other code, including null when the reply has no returnCode, shows the platform
            // message (possibly empty) and returns false.
            if (PlatformReturnCode(Common.doServiceForNews("WSSB.NSRXX.LOGIN", request, signData, isCA), out returnMessage) == "100")
            {
                return true;
            }
            Common.ShowMesssgeBoxMibeto(returnMessage);
            return false;
        }

        /// <summary>
        /// 受理平台登录请求报文（WSSB.NSRXX.LOGIN）：CA登录时由CA设备对它签名，UserLoginSLPT 发送同一报文。
        /// </summary>
        public static string LoginRequest(string qysh, string password, bool isCA, string serialNumber)
        {
            // sfcadl is "Y" for a CA login and "N" otherwise; casnm carries the serial number.
            return "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                   "<taxML comment=\"登录请求报文\" sid=\"WSSB.NSRXX.LOGIN\">" +
                   "   <business>" +
                   "       <userid>" + qysh + "</userid>" +
                   "       <password>" + password + "</password>" +
                   "       <sfcadl>" + (isCA ? "Y" : "N") + "</sfcadl>" +
                   "       <casnm>" + serialNumber + "</casnm>" +
                   "   </business>" +
                   "</taxML>";
        }

        /// <summary>
        /// 受理平台按登记序号修改登录密码（WSSB.NSRXX.XGMM：djxh、ymm 原密码、xmm 新密码）：平台返回 "100" 后，
        /// 同步修改本系统中当前登录账号（Common.UserID）的密码（存其MD5，同密码修改界面）并返回 "100"；否则返回平台的提示文字。
        /// </summary>
        public static string UserUpdatePassword(string djxh, string oldPassword, string newPassword)
        {
            string request = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                             "<taxML comment=\"修改登录密码请求报文\" sid=\"WSSB.NSRXX.XGMM\">" +
                             "   <business>" +
                             "       <djxh>" + djxh + "</djxh>" +
                             "       <ymm>" + oldPassword + "</ymm>" +
                             "       <xmm>" + newPassword + "</xmm>" +
                             "   </business>" +
                             "</taxML>";
            string returnMessage;
            // Sent through doServiceForNew, with no signature data.
            string returnCode = PlatformReturnCode(Common.doServiceForNew("WSSB.NSRXX.XGMM", request), out returnMessage);
            if (returnCode != "100")
            {
                return returnMessage;
            }
            // Runs only after the platform returns "100"; the local record stores the MD5 of the
            // new password for Common.UserID.
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                client.UpdatePassword(Common.UserID, Function.GetStringMD5Code(newPassword));
            }
            return returnCode;
        }

        /// <summary>
        /// 向服务端登记CA登录（USER_CALOGIN：登录账号、签名数据的MD5、服务器时间）。
        /// </summary>
        public static void CALogin(string qysh, string signData)
        {
            // Uses the logged-in user's entity when there is one, otherwise a new entity with only
            // DLID set.
            Server.MibetoService.UserManagementEntity user = App.loginResultEntity != null && App.loginResultEntity.userEntity != null
                ? App.loginResultEntity.userEntity
                : new Server.MibetoService.UserManagementEntity { DLID = qysh };
            using (Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                client.InsertUSER_CALOGIN(user, new Server.MibetoService.USER_CALOGINEntity
                {
                    ZJ = Guid.NewGuid().ToString("N").ToUpper(),
                    DLID = qysh,
                    CAMD5 = Common.MD5Encrypt(signData ?? ""),
                    DLSJ = Common.GetServerDataTime()
                });
            }
        }

        /// <summary>
        /// 受理平台应答（taxML/business/returnCode、returnMessage）的返回码与返回信息。
        /// </summary>
        private static string PlatformReturnCode(string reply, out string returnMessage)
        {
            XmlDocument document = new XmlDocument();
            // With no resolver, external resources referenced by the reply are not fetched while
            // it loads.
            document.XmlResolver = null;
            // A reply that is not well-formed XML throws XmlException to the caller.
            document.LoadXml(reply);
            XmlNode message = document.SelectSingleNode("taxML/business/returnMessage");
            XmlNode code = document.SelectSingleNode("taxML/business/returnCode");
            returnMessage = message == null ? "" : message.InnerText;
            // Returns null when returnCode is missing; the message is "" when returnMessage is
            // missing.
            return code == null ? null : code.InnerText;
        }
    }
}
