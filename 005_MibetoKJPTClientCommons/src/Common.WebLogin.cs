using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// The pieces of the web-platform login addresses (Common.LogsEncryptionNethall,
    /// Common.StampTaxAndUnionPay, Common.OrangeMemberAndBatchStatus and the welcome window): the
    /// parameter string, its signature, the timestamp and the field encryption.
    /// </summary>
    public static partial class Common
    {
        /// <summary>
        /// Seconds since 1970-01-01 of the given time, as the timestamp parameter.
        /// </summary>
        public static string GetTimesTamp(DateTime time)
        {
            TimeSpan ts = time - new DateTime(1970, 1, 1, 0, 0, 0, 0);
            return Convert.ToInt64(ts.TotalSeconds).ToString();
        }

        /// <summary>
        /// The UTF-8 text as Base64.
        /// </summary>
        public static string StrToBase64(string str)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(str));
        }

        /// <summary>
        /// AES (CBC, PKCS7) of the text with the given key and vector, as Base64.
        /// </summary>
        public static string WebEncrypt(string toEncrypt, string key, string iv)
        {
            byte[] toEncryptArray = Encoding.UTF8.GetBytes(toEncrypt);
            using (Aes aes = Aes.Create())
            {
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.PKCS7;
                aes.Key = Encoding.UTF8.GetBytes(key);
                aes.IV = Encoding.UTF8.GetBytes(iv);
                ICryptoTransform p = aes.CreateEncryptor();
                byte[] msg = p.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
                return Convert.ToBase64String(msg);
            }
        }

        /// <summary>
        /// The entity's public properties that hold a value, by name in ordinal order.
        /// </summary>
        public static Dictionary<string, string> DictionarySort<T>(T entity)
        {
            Dictionary<string, string> ParamList = new Dictionary<string, string>();
            foreach (var pi in typeof(T).GetProperties().OrderBy(x => x.Name, StringComparer.Ordinal))
            {
                object value = pi.GetValue(entity, null);
                if (value != null && !string.IsNullOrEmpty(value.ToString()))
                {
                    ParamList.Add(pi.Name, value.ToString());
                }
            }
            return ParamList;
        }

        /// <summary>
        /// The pairs as "key=value&amp;key=value" in their order.
        /// </summary>
        public static string GetLoginUrlParam(Dictionary<string, string> ParamList)
        {
            return string.Join("&", ParamList.Select(pair => pair.Key + "=" + pair.Value));
        }

        /// <summary>
        /// The sign: MD5 of the parameter string followed by the key.
        /// </summary>
        public static string GetLoginUrlParamMD5(string ParamString, string key)
        {
            return MD5Encrypt(ParamString + key);
        }

        /// <summary>
        /// Asks the platform at address for an access_token (app_id and secret_key posted).
        /// </summary>
        public static WebAccess_tokenRespondEntity GetAccess_token(string address, string app_id, string secret_key)
        {
            System.Collections.Specialized.NameValueCollection collection = new System.Collections.Specialized.NameValueCollection();
            collection["app_id"] = app_id;
            collection["secret_key"] = secret_key;
            using (System.Net.WebClient client = new System.Net.WebClient())
            {
                byte[] resultByte = client.UploadValues(address, collection);
                string result = Encoding.UTF8.GetString(resultByte);
                System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                return serializer.Deserialize<WebAccess_tokenRespondEntity>(result);
            }
        }
    }
}
