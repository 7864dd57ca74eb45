using System;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class Common
    {
        // The CA device and signing service these checks talk to are not available here, so each one
        // refuses: no key is found, no signature is accepted, and the callers treat that as a failure.

        /// <summary>总局CA设备是否已插入：设备服务不可用，视为未插入。</summary>
        public static bool CheckKey()
        {
            return false; // the CA device service is not available
        }

        /// <summary>检查USB-Key中电子证书主题与当前登录是否一致：设备服务不可用，检查不通过。</summary>
        public static UsingCAEntity CheckKey(string strXML, string dzbzdszldm)
        {
            return new UsingCAEntity { IsSussces = false, StrErrorMessgae = "请插入总局CA设备！" }; // the CA device service is not available
        }

        /// <summary>该税务机关提交时是否须CA签名：签名服务不可用，抛出异常由调用方作为失败处理。</summary>
        public static string SingeDataDev(string sid)
        {
            throw new InvalidOperationException("CA签名服务不可用"); // the signing service is not available
        }

        /// <summary>中金CA签名验签：签名服务不可用，抛出异常由调用方作为失败处理。</summary>
        public static string CFCASignDataing(string signData, string data, string dzbzdszldm)
        {
            throw new InvalidOperationException("CA签名服务不可用"); // the signing service is not available
        }

        /// <summary>四川CA签名验签：签名服务不可用，抛出异常由调用方作为失败处理。</summary>
        public static string SCCASignDataing(string signData, string data, string dzbzdszldm)
        {
            throw new InvalidOperationException("CA签名服务不可用"); // the signing service is not available
        }

        /// <summary>企业资质特征是否有准予退税的截止日期标识：标识的来源不可用，抛出异常由调用方作为失败处理。</summary>
        public static bool IsZzrqqytz(Server.MibetoService.US_QYXXEntity QYXX)
        {
            throw new InvalidOperationException("企业资质特征不可用"); // the qualification-flag service is not available
        }
    }
}
