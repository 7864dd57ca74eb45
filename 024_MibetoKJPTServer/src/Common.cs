/*
 * Static helpers for the service's JSON interfaces: they deserialize JSON arrays, serialize
 * RetMessage replies with JavaScriptSerializer, build failure replies, and check that a payload's
 * MD5 matches data plus key.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Security.Cryptography;
using System.Text;
using System.Web.Script.Serialization;

namespace Mibeto.KJPT.Server
{
    /// <summary>
    /// 接口公共方法：JSON 转换、MD5 校验与返回信息
    /// </summary>
    public static class Common
    {
        /// <summary>
        /// 统一受理平台的校验密钥（Web.config appSettings 中的 TYSLPT）
        /// </summary>
        public static string strTYSLPT = ConfigurationManager.AppSettings["TYSLPT"];

        public static List<T> JSONStringToList<T>(string strJson)
        {
            return new JavaScriptSerializer().Deserialize<List<T>>(strJson);
        }

        public static string InterFaceReturnMessageJson(RetMessage message)
        {
            return new JavaScriptSerializer().Serialize(message);
        }

        public static RetMessage RetFail(string message, string data)
        {
            return new RetMessage { Success = false, Message = message, Data = data };
        }

        /// <summary>
        /// MD5Str 须为 data 加密钥的 MD5（十六进制，不分大小写）：相符时返回 data，否则返回 null
        /// </summary>
        public static string MD5Check(string md5Str, string data, string key)
        {
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(data + key));
                // BitConverter gives dash-separated upper-case pairs; removing the dashes leaves
                // 32 hex characters.
                string hex = BitConverter.ToString(hash).Replace("-", "");
                // For data "a" and key "k", md5Str must be the hex MD5 of "ak", in either letter
                // case. A mismatch returns null and does not throw.
                return string.Equals(hex, md5Str, StringComparison.OrdinalIgnoreCase) ? data : null;
            }
        }

        /// <summary>
        /// 校验通过的数据：以成功信息返回给调用方
        /// </summary>
        public static string InterfaceGetReturndata(string data, string user)
        {
            // On success the user text goes in Message, not Data.
            return InterFaceReturnMessageJson(new RetMessage { Success = true, Message = user, Data = data });
        }
    }
}
