/*
 * Keeps the shared helper class's membership checks, a DES-wrapped sign-on exchange, an upgrade
 * redirect and the batch grid's cached report and payment state. GetMemberInfo gets an access
 * token, signs the business fields with GetLoginEncryptionForMivitec, builds the form body with
 * fun1, posts it and maps the reply to a member type code while setting IsZzrqOverdue. LogonFree
 * and RentToken both go through PostRent, which DES-encrypts the content, posts it via PostUrl and
 * decrypts the reply with the same key. The two CompanylistStatusChange overloads and
 * CompanylistPaymentChange read and replace entries in dicCompanylistStatus, dicCompanylistPayment
 * and dicCompanylistPaymentFail. Both status overloads return early unless _BatchDataStaus is
 * Loaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Microsoft.Win32;
using System.Data.Common;
using System.ServiceModel;
using System.Threading;
using System.Data;
using System.Diagnostics;
using System.Windows.Media.Effects;
using System.Net;

using NPOI.XSSF.UserModel;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System.Security.Cryptography.X509Certificates;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using System.Windows.Threading;
using FabTab;
using System.Net.Security;
using Mibeto.KJPT.ClientDAL;
using System.Collections.Specialized;
using System.Windows.Forms;
using System.IO.Compression;
using System.Security.Cryptography;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class Common
    {
        /// <summary>
        /// 批量表格数据状态改变处理函数
        /// </summary>
        private static BatchHandler qh;
        /// <summary>
        /// The accessors update qh without a lock. Each attempt builds a new delegate from a
        /// snapshot and publishes it only if qh still holds that snapshot. If another thread
        /// changed qh in between, the loop retries with the value that thread stored.
        /// </summary>
        public static event BatchHandler BatchInfo
        {
            add
            {
                // Snapshot read once before the loop. Later passes reuse the value CompareExchange
                // returned, so qh is not read again.
                BatchHandler current = qh;
                BatchHandler previous;
                do
                {
                    previous = current;
                    // Delegate.Combine returns a new delegate and leaves previous untouched, so a
                    // failed attempt can be discarded and retried.
                    BatchHandler combined = (BatchHandler)Delegate.Combine(previous, value);
                    // CompareExchange returns what qh held before the call. When that equals
                    // previous, the swap took place and the loop ends.
                    current = Interlocked.CompareExchange(ref qh, combined, previous);
                } while (current != previous);
            }
            remove
            {
                BatchHandler current = qh;
                BatchHandler previous;
                do
                {
                    previous = current;
                    // Delegate.Remove drops the last occurrence of value from the invocation list
                    // and yields null when the list becomes empty. If value was never added, the
                    // same delegate comes back and the swap is a no-op.
                    BatchHandler removed = (BatchHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref qh, removed, previous);
                } while (current != previous);
            }
        }


        #region 通过会员接口 准予退税 过期日期 用户类型


        /// <summary>
        /// Type "00" queries opened products and returns a member type code. Type "01" submits a
        /// probation order and returns "" once the post is made. Any other type leaves LoginDict
        /// empty, so signing throws and the catch returns "00". A null type throws at the first
        /// Equals and also gives "00".
        /// </summary>
        public static string GetMemberInfo(US_QYXXEntity QYXX,string type)
        {
            // Stays "00" when the token call fails, the query reply lacks a "100" code or no
            // listed entry matches.
            string Hytype = "00";

            try
            {
                // For the query type the overdue flag starts true, so only a matching unexpired
                // entry below can clear it. Every failure path leaves it true.
                if (type.Equals("00"))
                {
                    IsZzrqOverdue = true;
                }

                string URL = "https://openapi.member-gateway.example/token/create";
                // The same app_secret is sent to the token endpoint and is also appended to the
                // signing string in GetLoginEncryptionForMivitec.
                string app_secret = "<APP_SECRET>";
                string app_id = "<APP_ID>";
                //取得授权码access_token
                System.Collections.Specialized.NameValueCollection collection = new System.Collections.Specialized.NameValueCollection();
             
                collection["app_secret"] = app_secret;
                collection["app_id"] = app_id;

                System.Net.WebClient client = new System.Net.WebClient();
                // The callback is attached to the process-wide ServicePointManager, so it applies
                // to later HTTPS requests as well. Each call of this method subscribes it once
                // more.
                System.Net.ServicePointManager.ServerCertificateValidationCallback += RemoteCertificateValidate;
                // Code page 65001 is UTF-8. It is used to decode both replies.
                System.Text.Encoding encoding = System.Text.Encoding.GetEncoding(65001);

                // UploadValues posts the collection as a form-urlencoded body and blocks until the
                // reply arrives.
                byte[] resultByte = client.UploadValues(URL, collection);
                String result = encoding.GetString(resultByte);
                System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                // DeserializeObject yields a Dictionary for a JSON object. A top-level array or
                // non-JSON text makes the cast or parse throw, which ends in the catch.
                Dictionary<string, object> resultVal = (Dictionary<string, object>)serializer.DeserializeObject(result);

                // The code is compared as the string "100". A numeric 100 in the JSON deserializes
                // to an int, and Equals against the string is then false.
                if (resultVal != null && resultVal.Count > 0 && resultVal.ContainsKey("code") && resultVal["code"].Equals("100") && resultVal.ContainsKey("data"))
                {

                    string access_token = resultVal["data"].ToString(); ;

                    //拼接报文并生成签名signStr
                    Dictionary<string, string> LoginDict = new Dictionary<string, string>();

                    if (type.Equals("00"))
                    {
                        LoginDict.Add("djxh", QYXX.QYBZZD_1);
                    }
                    else if (type.Equals("01"))
                    {
                        // The probation order sends fixed amount and goods values, and the company
                        // tax number QYSH as both userName and nsrsbh.
                        LoginDict.Add("amount", "30");
                        LoginDict.Add("userName", QYXX.QYSH);
                        LoginDict.Add("nsrsbh", QYXX.QYSH);
                        LoginDict.Add("password", UserPassWord);
                        LoginDict.Add("goodsId", "102");
                    }

                    // The signature covers only the business fields in LoginDict. The common
                    // fields added to paramDict below are not part of the signed string.
                    string SignStr = GetLoginEncryptionForMivitec(LoginDict, app_secret);

                    //获取产品续费信息获取md5签名函数GetLoginEncryptionForMivitec
                    Dictionary<string, string> paramDict = new Dictionary<string, string>();

                    paramDict.Add("access_token", access_token);
                    paramDict.Add("sign_type", "md5");
                    // The timestamp comes from server time, not the local clock.
                    paramDict.Add("timestamp", GetTimesTamp(GetServerDataTime()));
                    paramDict.Add("version", "1.0");
                    paramDict.Add("app_id", app_id);
                    paramDict.Add("app_version", "2.0");

                    if (type.Equals("00"))
                    {
                        paramDict.Add("method", "mibeto.web.api.productopen.query");
                    }
                    else if (type.Equals("01"))
                    {
                        paramDict.Add("method", "mibeto.web.api.jzcs.create.greenorang.probation");
                    }

                    // Add throws on a duplicate key, so a business field must not reuse a common
                    // field name. None of the names used here collide.
                    foreach (string key in LoginDict.Keys)
                    {
                        paramDict.Add(key, LoginDict[key]);
                    }
                    // Adding sign last has no effect on order, because fun1 sorts every key.
                    paramDict.Add("sign", SignStr);
                    //调用企业会员信息查询函数

                    byte[] resultByte1 = System.Text.Encoding.UTF8.GetBytes(fun1(paramDict));
                    string URL1 = "https://openapi.member-gateway.example/gateway";
                    client.Headers.Add("Content-Type", "application/x-www-form-urlencoded");

                    string result1 = encoding.GetString(client.UploadData(URL1, "post", resultByte1));
                    // For the order request the reply is read but not inspected.
                    if (type.Equals("01"))
                    {
                        return "";
                    }

                    Dictionary<string, object> resultVal1 = (Dictionary<string, object>)serializer.DeserializeObject(result1);

                    // ktxx must arrive as a JSON array, which the serializer turns into object[].
                    // Any other shape makes result2 null and leaves Hytype at "00".
                    if (resultVal1 != null && resultVal1.Count > 0 && resultVal1.ContainsKey("code") && resultVal1["code"].Equals("100") && resultVal1.ContainsKey("ktxx"))
                    {
                        object[] result2 = resultVal1["ktxx"] as object[];


                        if (result2 != null)
                        {
                            // Entries are applied in order, and later ones override earlier ones,
                            // with one exception below. With a valid "02" entry followed by an
                            // expired "03" entry, the result is "02" in most processes but "00" in
                            // the two named processes.
                            foreach (object obj in result2)
                            {
                                Dictionary<string, object> objdic = obj as Dictionary<string, object>;
                                if (objdic != null )
                                {
                                    // A missing memberType key throws KeyNotFoundException, and
                                    // the whole call returns "00".
                                    if (objdic["memberType"].Equals("02"))
                                    {
                                        // endDate is parsed with the current culture and compared
                                        // with server time.
                                        if (Convert.ToDateTime(objdic["endDate"]) < GetServerDataTime())
                                        {
                                            IsZzrqOverdue = true;
                                            Hytype = "00";
                                        }
                                        else
                                        {
                                            IsZzrqOverdue = false;
                                            Hytype = "02";
                                        }
                                    }
                                    else if (objdic["memberType"].Equals("03"))
                                    {
                                        if (Convert.ToDateTime(objdic["endDate"]) < GetServerDataTime())
                                        {
                                          
                                            Process currentProcess = System.Diagnostics.Process.GetCurrentProcess();
                                            // Only in the two listed process names does an expired
                                            // "03" entry downgrade unconditionally. Elsewhere it
                                            // leaves an earlier "02" result in place.
                                            if (currentProcess.ProcessName == "Orange" || currentProcess.ProcessName == "Orange.vshost")
                                            {
                                                IsZzrqOverdue = true;
                                                Hytype = "00";
                                            }
                                            else if (Hytype != "02")
                                            {
                                                IsZzrqOverdue = true;
                                                Hytype = "00";
                                            }
                                        }
                                        else
                                        {
                                            IsZzrqOverdue = false;
                                            Hytype = "03";
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                return Hytype;
            }
            catch (Exception)
            {
                // Any exception yields "00", leaving IsZzrqOverdue at whatever it was last set to.
                return "00";
            }
        }





        //会员接口签名
        public static string GetLoginEncryptionForMivitec(Dictionary<string, string> LoginDict, string app_secret)
        {
            // Keys with null or empty values are dropped. The rest are joined as key=value& in
            // ordinal order, and the secret is appended with no separator before hashing. For
            // amount=30, userName=A and password empty, the hashed text is "amount=30&userName=A"
            // followed by the secret.
            string ParamString = "";

            //对签名参数 排序
            string[] Keys = LoginDict.Keys.ToArray<string>();
            // Ordinal comparison orders by character code, so uppercase letters sort before
            // lowercase ones. "Z" comes before "a".
            Array.Sort(Keys, new Comparison<string>(string.CompareOrdinal));

            // Relies on Dictionary enumerating entries in the order they were added, which holds
            // here because nothing is removed.
            Dictionary<string, string> ParamList = new Dictionary<string, string>();
            foreach (string k in Keys)
            {
                if (!string.IsNullOrEmpty(LoginDict[k]))
                {
                    ParamList.Add(k, LoginDict[k]);
                }
            }
            foreach (KeyValuePair<string, string> pair in ParamList)
            {
                ParamString += pair.Key + "=" + pair.Value + "&";
            }
            // If every value was empty, ParamString is "" and Substring(0, -1) throws
            // ArgumentOutOfRangeException.
            ParamString = ParamString.Substring(0, ParamString.Length - 1);
            return MD5Encrypt(ParamString + app_secret);
        }


        /// <summary>
        /// Builds the gateway's form body. Unlike signing, it keeps pairs with empty values, and it
        /// sorts with the default culture-aware comparer rather than ordinally. Values are inserted
        /// as they are.
        /// </summary>
        public static string fun1(Dictionary<string, string> LoginDict)
        {
            //对签名参数 排序
            string[] Keys = LoginDict.Keys.ToArray<string>();
            Array.Sort(Keys);

            Dictionary<string, string> ParamList = new Dictionary<string, string>();
            foreach (string k in Keys)
            {
                ParamList.Add(k, LoginDict[k]);
            }

            string ParamString = "";
            foreach (KeyValuePair<string, string> pair in ParamList)
            {
                ParamString += pair.Key + "=" + pair.Value + "&";
            }
            // An empty dictionary would throw here. GetMemberInfo always passes the common fields,
            // so it never does.
            ParamString = ParamString.Substring(0, ParamString.Length - 1);
            return ParamString;
        }

        /// <summary>
        /// 橘子财税服务平台免登
        /// </summary>
        public static void LogonFree()
        {
            try
            {
                //解析返回的token

                string token = Common.RentToken();

                // The sign-on post is sent only when a non-blank token came back.
                if (!string.IsNullOrWhiteSpace(token))
                {
                    // Only the token and the local DateTime.Now, formatted by the current culture,
                    // vary in this payload. Both are inserted into the JSON text without escaping.
                    string content = "{\"token\":\"" + token + "\",\"datetime\":\"" + DateTime.Now + "\",\"ssoLoginInfo\":{\"loginType\":\"USER_ZRR\",\"userType\":\"USER_TYPE_ZRR\",\"yhxx\":{\"xm\":\"某某某\",\"nc\":\"\",\"zjlx\":\"\",\"zjhm\":\"11010100000000000\",\"sjh\":\"13800138000\",\"yx\":\"\",\"zz\":\"\",\"yhmm\":\"\",\"zcrq\":\"\",\"gqyhbz\":\"\",\"yhm\":\"11010100000000000\",\"smxxid\":\"\",\"zfbz\":\"\",\"zfrq\":\"\",\"sjly\":\"\",\"bxyhm\":\"\"},\"smzxx\":\"\",\"nsrs\":[],\"nsr\":{\"yhnsrsfid\":\"\",\"yhid\":\"\",\"nsrztid\":\"\",\"zzNsrztid\":\"\",\"yhsfdm\":\"\",\"yhsfmc\":\"\",\"glqxbz\":\"\",\"qybdid\":\"\",\"yhqymc\":\"\",\"zzNsrmc\":\"\",\"ssdabh\":\"\",\"shxydm\":\"\",\"gszdjxh\":\"\",\"dszdjxh\":\"\",\"gsnsrsbh\":\"\",\"dsnsrsbh\":\"\",\"nsrmc\":\"\",\"dsNsrmc\":\"\",\"gdsywsx\":\"\",\"zjjgbz\":\"\",\"sxqybz\":\"\",\"hyyhbz\":\"\",\"tybz\":\"\",\"gsZgSwjgDm\":\"\",\"dsZgSwjgDm\":\"\",\"gsZgSwkfjDm\":\"\",\"dsZgSwkfjDm\":\"\",\"gdghlxdm\":\"\",\"gsSsdabh\":\"\",\"dsSsdabh\":\"\",\"gsDjzclxDm\":\"\",\"dsDjzclxDm\":\"\",\"gsKzztdjlxDm\":\"\",\"dsKzztdjlxDm\":\"\",\"gsNsrztDm\":\"\",\"dsNsrztDm\":\"\",\"dsdghbz\":\"\",\"gsdghbz\":\"\",\"gssflx\":\"\",\"gssjhm\":\"\",\"gsxm\":\"\",\"gssfzjhm\":\"\",\"permissions\":[],\"oauthPermissions\":[],\"urls\":[],\"nsrsbh\":\"\"},\"zrr\":{\"djxh\":\"20100000000000000001\",\"sfzjlxDm\":\"201\",\"sfzjhm\":\"11010100000000000\",\"xm\":\"王五\",\"nsrsbh\":\"11010100000000000\",\"zlsfqq\":\"\",\"lyDm\":\"\",\"yxbz\":\"\",\"bdbz\":\"\",\"fxbz\":\"\",\"zrrlxDm\":\"\",\"xybz\":\"\",\"lrrq\":\"\",\"lrrDm\":\"\",\"xgrq\":\"\",\"xgrDm\":\"\",\"sjgsdq\":\"25100000000\",\"cjxm\":\"\",\"lyqdDm\":\"\",\"swsxDM\":\"\",\"slswjgDm\":\"25100000000\",\"sjyxzt\":\"\",\"sjtbSj\":\"\",\"sjhm\":\"13900000000\",\"gsdjxh\":\"20100000000000000002\",\"dsdjxh\":\"20100000000000000001\"},\"zrrs\":\"\",\"swry\":\"\",\"thirdIdentity\":\"\"}}";
                    // The decrypted reply of the sign-on post is discarded.
                    Common.PostRent("http://base.tax-platform.example/sso/thirdParty/login.do", "<CLIENT_ID>", "<SECRET>", content, "loginInfo");
                }
            }
            catch (Exception)
            {
                // The bare throw rethrows with the original stack trace.
                throw;
            }

        }


        /// <summary>
        ///橘子财税服务平台
        /// </summary>
        /// <returns></returns>
        public static string RentToken()
        {
            try
            {
                //当前时间点毫秒
                double totalSeconds = (GetServerDataTime() - new DateTime(1970, 1, 1, 8, 0, 0)).TotalMilliseconds;

                //参数
                string result;

                string token = "";
                string secret = "{\"secret\":\"<SECRET>\",\"datetime\":\"1533888006916\"}";

                // PostRent returns either the decrypted reply or an exception message. A message
                // is not JSON, so the deserializer below throws and this method returns a message.
                result = Common.PostRent("http://base.tax-platform.example/sso/thirdParty/authorize.do", "<CLIENT_ID>", "<SECRET>", secret, "authorize");
                System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                Dictionary<string, object> resultVal = (Dictionary<string, object>)serializer.DeserializeObject(result);


                // The token is taken only when flag is the string "1". Otherwise "" is returned.
                if (resultVal != null && resultVal.Count > 0 && resultVal.ContainsKey("flag") && resultVal["flag"].Equals("1"))
                {

                    // A reply with flag "1" but no token key throws KeyNotFoundException, and the
                    // exception message is returned instead of a token.
                    token = resultVal["token"].ToString();

                    var datetime = resultVal["datetime"].ToString();
                }

                return token;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }

        }


        /// <summary>
        ///橘子财税
        /// </summary>
        /// <param name="URL">橘子财税url</param>
        /// <param name="clientId">平台id</param>
        /// <param name="secret">加密秘钥</param>
        /// <param name="content">请求信息</param>
        /// <param name="parameter">输出解密id</param>
        public static string PostRent(string URL, string clientId, string secret, string content, string parameter)
        {
            // The content is DES-encrypted with secret and wrapped with clientId in a JSON body.
            // The body is posted as "parameter=json", and the reply is decrypted with the same
            // key. Errors from encryption, the network or decryption come back as the exception's
            // message text rather than being thrown.
            try
            {
                //请求信息
                string ciphertext = encryptForDES(content, secret);
                //加密后的信息
                string jissingconent = "{\"clientId\":\"" + clientId + "\",\"clientSecret\":\"" + ciphertext + "\"}";

                //将返回值解密
                string returnValue = PostUrl(URL, parameter + "=" + jissingconent, "application/x-www-form-urlencoded; charset=UTF-8");

                return decryptForDES(returnValue, secret);
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }


        /// <summary>
        /// Synchronous POST that writes the body as UTF-8 and reads the whole reply as text.
        /// GetResponse throws WebException for error status codes, and the exception propagates to
        /// the caller.
        /// </summary>
        private static string PostUrl(string url, string postData, string ContentType = "application/x-www-form-urlencoded; charset=UTF-8")
        {
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.Accept = "*/*";
            request.ContentType = ContentType;
            request.Headers.Add("X-Requested-With", "XMLHttpRequest");
            request.Headers.Add("Cache-Control", "max-age=0");
            request.UserAgent = "Mozilla/4.0 (compatible; MSIE 8.0; Windows NT 6.0)";
            request.KeepAlive = true;
            var bytes = Encoding.UTF8.GetBytes(postData);
            var stream = request.GetRequestStream();
            stream.Write(bytes, 0, bytes.Length);
            // Closing the request stream completes the body before GetResponse sends it.
            stream.Close();
            var response = (HttpWebResponse)request.GetResponse();
            var responseStream = response.GetResponseStream();
            var result = string.Empty;
            using (StreamReader reader = new StreamReader(responseStream))
            {
                result = reader.ReadToEnd();
            }
            return result;
        }


        /// <summary>
        ///橘子财税
        /// </summary>
        public static string encryptForDES(string message, string key)
        {
            // Key and IV are both the UTF-8 bytes of key, and DES accepts exactly 8 bytes for
            // each, so an 8-character ASCII key works. A 10-byte key throws
            // CryptographicException. With the default PKCS7 padding, a 5-byte message becomes one
            // 8-byte block, which is 12 Base64 characters.
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            {
                byte[] inputBytes = Encoding.UTF8.GetBytes(message);
                des.Key = Encoding.UTF8.GetBytes(key);
                // ECB mode does not use the IV, but the setter still validates its length, so a
                // key of the wrong size fails here too.
                des.IV = Encoding.UTF8.GetBytes(key);
                des.Mode = CipherMode.ECB;
                using (MemoryStream ms = new MemoryStream())
                {
                    using (CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        cs.Write(inputBytes, 0, inputBytes.Length);
                        // FlushFinalBlock writes the padded last block. Without it the output
                        // would be missing that block.
                        cs.FlushFinalBlock();
                        cs.Close();
                    }
                    // Closing the CryptoStream closes the MemoryStream, but ToArray still returns
                    // its contents afterwards.
                    string str = Convert.ToBase64String(ms.ToArray());
                    ms.Close();
                    return str;
                }
            }
        }


        /// <summary>
        ///橘子财税秘钥
        ///</summary>
        public static string decryptForDES(string message, string key)
        {
            // Non-Base64 input throws FormatException before any decryption.
            byte[] inputBytes = Convert.FromBase64String(message);
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            {
                des.Key = Encoding.UTF8.GetBytes(key);
                des.IV = Encoding.UTF8.GetBytes(key);
                des.Mode = CipherMode.ECB;
                using (MemoryStream ms = new MemoryStream())
                {
                    using (CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(), CryptoStreamMode.Write))
                    {
                        cs.Write(inputBytes, 0, inputBytes.Length);
                        // A wrong key or damaged ciphertext usually shows up here as a padding
                        // CryptographicException.
                        cs.FlushFinalBlock();
                        cs.Close();
                    }

                    string str = Encoding.UTF8.GetString(ms.ToArray());
                    ms.Close();
                    return str;
                }
            }
        }
        #endregion

        #region 橘子财税升级


        /// <summary>
        /// 检测并引导企业升级为橘子财税
        /// </summary>
        /// <param name="strDLID">税务认证信息1</param> 
        /// <returns>返回是否升级成功</returns> 
        public static bool AreaSoftAutoUpdateToOrage(string strDLID)
        {
            // Loads the company. If CheckQYSH finds no record and CheckSCMC does match its tax
            // authority code, the method removes shortcuts, records the user ID and checks
            // membership, then hands over to the other client. Either it starts the path from the
            // registry and shuts down, or it starts the online installer and returns false. Every
            // other case returns true.
            try
            {
                #region 校验参数
                // 如果对象为空则生成登陆实体对象
                if (App.loginResultEntity == null)
                {
                    // Guarantees a non-null login entity for the calls that follow.
                    App.loginResultEntity = new LoginResultEntity();
                }
                #endregion

                // 获取公司信息


                US_QYXXEntity QYXX = GetCompanyInformation(strDLID);

                //1026691 sc场景用户，纳税人识别号为id加字母s）
                US_CSGLEntity CSGL = CheckQYSH(QYXX);

                // A null company or a null SWJGBM skips the whole upgrade path and returns true.
                if (CSGL == null && QYXX != null && QYXX.SWJGBM != null)
                {
                    CSGL = CheckSCMC(QYXX.SWJGBM);

                    if (CSGL != null)
                    {
                        //清除桌面快捷图标
                        string[] shortNames = new string[] { "四川税务网上申报系统", "Mibeto.KJPT.UpdateClient", "Mibeto.CUP.UpdateClient", "Mibeto.KJPT.Client" };
                        DeleteDesktopShortcuts(shortNames);
                        WriteOSSPUserID();

                        // The member query is keyed by the company's QYBZZD_1 value.
                        string MemberApi = "http://wtapi.member-service.example/api/user/queryMemberProductInfoByDjxh?djxh=" + QYXX.QYBZZD_1;
                  
                        // A null result on any failure falls into the non-"03" branch below.
                        string OrangeVipType = GetUserOrangeVipType(MemberApi);

                        //取得注册表服务器地址
                        string OSSPPathByReg = ReadOSSPPathByReg();

                        if (!string.IsNullOrEmpty(OSSPPathByReg))
                        {
           
                            // The branches differ only in the message shown. Both start the
                            // registry path and request shutdown, and control then falls through
                            // to return true.
                            if (OrangeVipType == "03")
                            {
                                ShowMesssgeBoxMibeto("尊敬的用户您好 :" + Environment.NewLine + "   系统检测到您是橘子财税会员，将自动为您跳转到橘子财税服务平台，畅享会员服务。");

                                System.Diagnostics.Process.Start(OSSPPathByReg);
                                System.Windows.Application.Current.Shutdown();
                            }
                            else
                            {
                                ShowMesssgeBoxMibeto("亲爱的用户" + Environment.NewLine +"   您好！本客户端软件的技术框架不支持国地税全业务办税要求，点击“确定”自动升级为橘子财税服务平台，体验多项新功能。");
                                System.Diagnostics.Process.Start(OSSPPathByReg);
                                System.Windows.Application.Current.Shutdown();
                            }
                        }
                        else
                        {
                            ShowMesssgeBoxMibeto("亲爱的用户" + Environment.NewLine + "   您好！本客户端软件的技术框架不支持国地税全业务办税要求，点击“确定”自动升级为橘子财税服务平台，体验多项新功能。");

                            

                            // With no registry path, OnlineInstallOrange2 starts the installer and
                            // requests shutdown. The caller still receives false.
                            OnlineInstallOrange2();
                            return false;
                        }

                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }




        public static void OnlineInstallOrange2()
        {
            try
            {
                // Starts the installer from the application's base directory with a fixed install
                // directory as its argument, then requests shutdown.
                System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + "OnlineInstallOrange2", @"D:\橘子财税服务平台\");
                System.Windows.Application.Current.Shutdown();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取返回的解析用户类型memberType
        /// </summary>
        public static string GetUserOrangeVipType(string URL)
        {
            // Maps the member reply to a type code. With an endDate, it returns memberType while
            // server time is at or before endDate, and "02" after it. A "03" member whose end date
            // has passed becomes "02". Without an endDate, "03" is reported as "02" and other
            // types pass through.
            try
            {
                System.Net.WebClient client = new System.Net.WebClient();
                System.Text.Encoding encoding = System.Text.Encoding.GetEncoding(65001);
                byte[] resultByte = client.DownloadData(URL);
                String result = encoding.GetString(resultByte);

                OrangeEntity OE = Deserialize<OrangeEntity>(result);

                if (OE != null && OE.code == "100")
                {
                    // A null data object throws here, and the catch turns that into null.
                    if (!string.IsNullOrEmpty(OE.data.endDate))
                    {
                        if (GetServerDataTime() <= Convert.ToDateTime(OE.data.endDate))
                        {
                            return OE.data.memberType;
                        }
                        else
                        {
                            return "02";
                        }
                    }
                    else
                    {
                        if (OE.data != null&&OE.data.memberType!=null)
                        {
                            if(OE.data.memberType== "03")
                            {
                                return "02";
                            }else
                            {
                                return OE.data.memberType;
                            }
                        }
                        // Null is returned when no endDate, data or memberType is present. It is
                        // also returned for any code other than "100" and for any exception.
                        return null;
                    }
                  
                }

                return null;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        

        /// <summary>
        /// 根据企业资质特征判断查询并获取企业的准予退税截止日期
        /// <para>企业性质特征(CGF1_QYZZTZ):是否已经有了准予退税的截至日期</para>
        ///  <para>从服务器获取到的最近截至日期为空或空值,则永远视为已过期</para>
        ///  <para>服务器获取到的截至日期大于当前时间,则已过期.</para>
        ///  <para>返回的是"是否过期",所以与实际上的"是否过期"相反.</para>
        ///  <para>用户准予退税时间只能是当月或者已经过期的状态，截止时间是每个月的20号。</para>
        /// </summary>
        /// <param name="QYXX">企业详细信息实体类</param>
        /// <returns>返回"是否过期",所以与实际上的"是否过期"相反.</returns>
        public static bool GetUserEndDate(US_QYXXEntity QYXX)
        {
            // Returns false when IsZzrqqytz finds no flag. Otherwise it starts from IsZzrq's
            // result. When ServerEndTime is set, that result is replaced by whether ServerEndTime
            // falls on or before the next 20th-of-month cutoff.
            try
            {
                bool flag = false;
                //判断企业资质特征是否有准予退税的标识
                if (IsZzrqqytz(QYXX))
                {//有准予退税的标识]
                    flag = IsZzrq(QYXX);
                    if (ServerEndTime != null)
                    {
                        // Values whose current-culture text contains that pattern skip the
                        // recalculation and keep IsZzrq's result. DateTime.MinValue does under a
                        // culture that formats dates as year/month/day with slashes.
                        if (!Convert.ToDateTime(ServerEndTime).ToString().Contains("0001/1/1 0:00:00"))
                        {   
                            DateTime time= GetServerDataTime();
                            // On the 21st or later the cutoff moves to the 20th of the next month.
                            // Up to the 20th it stays on this month's 20th. The cutoff is
                            // midnight, so on the 20th itself it already lies in the past.
                            if(time.Day>20)
                            {
                                //是当月
                                DateTime nextMonth = time.AddMonths(1);
                                time=new DateTime(nextMonth.Year,nextMonth.Month,20);
                            }
                            else
                            {
                                time= new DateTime(time.Year, time.Month, 20);
                            }



                            // On the 25th of a month, an end time on the 10th of the next month
                            // gives true, and one on the 21st of the next month gives false.
                            if (ServerEndTime <= time)
                            {
                                //已经过期
                                flag = true;
                            }
                            else
                            {
                                flag = false;
                            }
                        }
                    }


                }
                else
                {//没有准予退税的标识
                    flag = false;
                }
                return flag;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion


        #region 缴款书批量查询

        /// <summary>
        /// 设置表格状态数据 对应
        /// </summary>
        public static void CompanylistStatusChange(string djxh, string PZZLDM)
        {
            // Marks one form of one company as filed, then refreshes that company's payments for
            // the current server month.
            if (String.IsNullOrWhiteSpace(djxh) || String.IsNullOrWhiteSpace(PZZLDM))
            {
                return;
            }
            if (dicCompanylistStatus == null || dicCompanylistStatus.Count == 0)
            {
                return;
            }

            if (_BatchDataStaus != BatchDataStaus.Loaded)
            {
                return;
            }

            // ToList never returns null, so the check below proceeds only when a company matched.
            // If several share the djxh, the first one is used.
            List<US_QYXXEntity> companylist = dicCompanylistStatus.Keys.Where(p => p.QYBZZD_1 == djxh).ToList();

            if (companylist == null || companylist.Count > 0)
            {
                if (dicCompanylistStatus.ContainsKey(companylist[0]))
                {
                    var dic = dicCompanylistStatus[companylist[0]];
                    // A form code missing from the company's dictionary throws
                    // KeyNotFoundException, which is not caught here.
                    dic[PZZLDM].SBZT_DM = "00";
                    dic[PZZLDM].SBZT_MC = "已申报";

                    //增值税计划任务不需要有缴款信息
                    if (!PZZLDM.Contains("ZL"))
                    {
                        //表示缴款信息待出
                        DateTime TAXTIME = GetServerDataTime();
                        // The range runs from the 1st to the last day of the server month, found
                        // by adding a month and subtracting a day. February in a non-leap year
                        // gives the 1st to the 28th.
                        List<PaymentEntity>  list = BatchPaymentQuery(companylist[0],new DateTime(TAXTIME.Year, TAXTIME.Month, 1).ToString("yyyy-MM-dd"), new DateTime(TAXTIME.Year, TAXTIME.Month, 1).AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd"));
                        if (list != null && list.Count > 0)
                        {
                            if (dicCompanylistPayment.ContainsKey(companylist[0]))
                            {
                                dicCompanylistPayment[companylist[0]] = list;
                            }
                            else
                            {
                                dicCompanylistPayment.Add(companylist[0], list);
                            }
                        }
                        else
                        {
                            if (dicCompanylistPayment.ContainsKey(companylist[0]))
                            {
                                dicCompanylistPayment.Remove(companylist[0]);
                            }
                        }
                        // Any recorded failed payments are cleared after every refresh, even when
                        // the query returned nothing.
                        if (dicCompanylistPaymentFail.ContainsKey(companylist[0]))
                        {
                            dicCompanylistPaymentFail.Remove(companylist[0]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 检测到状态发送改变时设置状态
        /// </summary>
        /// <param name="djxh"></param>
        public static void CompanylistStatusChange(string djxh)
        {
            // Reloads the company's full status through GetCompanyStatus and stores it. It applies
            // CanclAndUpdateStatusChange, then refreshes payments if any form is filed.
            if (String.IsNullOrWhiteSpace(djxh))
            {
                return;
            }

            if (_BatchDataStaus != BatchDataStaus.Loaded)
            {
                return;
            }

            if (dicCompanylistStatus == null || dicCompanylistStatus.Count == 0)
            {
                return;
            } 

            List<US_QYXXEntity> companylist = dicCompanylistStatus.Keys.Where(p => p.QYBZZD_1 == djxh).ToList();

            if (companylist == null || companylist.Count > 0)
            {
                Dictionary<string, EnterpriseReportStatusEntity> dic = GetCompanyStatus(companylist[0]);
                if (dic == null || dic.Count == 0)
                {
                    // An empty or null reload leaves the cached status untouched.
                    return;
                }
                if (dicCompanylistStatus.ContainsKey(companylist[0]))
                {
                    dicCompanylistStatus[companylist[0]] = dic;
                }

                List<EnterpriseReportStatusEntity> list = dic.Values.ToList();
                if (list == null || list.Count == 0)
                {
                    return;
                }

                //检测是否注销作废 修改状态
                CanclAndUpdateStatusChange(companylist[0], dicCompanylistStatus[companylist[0]]);
                //该企业是否报完，报完不必计算缴款信息

                EnterpriseReportStatusEntity ws = list.Find(p => !String.IsNullOrWhiteSpace(p.PZZL_DM) && p.SBZT_DM == "00"&&String.IsNullOrWhiteSpace(p.CWBBLB_DM));

                if (ws != null)
                {
                    //须查询缴款信息
                    //表示缴款信息待出
                    DateTime TAXTIME = GetServerDataTime();
                    List<PaymentEntity> list1 = BatchPaymentQuery(companylist[0], new DateTime(TAXTIME.Year, TAXTIME.Month, 1).ToString("yyyy-MM-dd"), new DateTime(TAXTIME.Year, TAXTIME.Month, 1).AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd"));
                    //当前月份
                    if (list1 != null && list1.Count > 0)
                    {
                        if (dicCompanylistPayment.ContainsKey(companylist[0]))
                        {
                            dicCompanylistPayment[companylist[0]] = list1;
                        }
                        else
                        {
                            dicCompanylistPayment.Add(companylist[0], list1);
                        }
                    }
                    else
                    {
                        if (dicCompanylistPayment.ContainsKey(companylist[0]))
                        {
                            dicCompanylistPayment.Remove(companylist[0]);
                        }
                        // Unlike the two-argument overload, failed payments are cleared only when
                        // the refresh returned nothing.
                        if (dicCompanylistPaymentFail.ContainsKey(companylist[0]))
                        {
                            dicCompanylistPaymentFail.Remove(companylist[0]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 改变付款状态
        /// </summary>
        /// <param name="djxh"></param>
        /// <param name="ZSXH"></param>
        /// <param name="IsSusscess"></param>
        /// <param name="PZZLDM"></param>
        public static void CompanylistPaymentChange(string djxh, string ZSXH, bool IsSusscess, string PZZLDM = "")
        {
            // Looks the company up in the payment cache rather than the status cache. Unlike the
            // status overloads, it does not check the batch load state.
            if (String.IsNullOrWhiteSpace(djxh) || String.IsNullOrWhiteSpace(ZSXH))
            { return;}
            List<US_QYXXEntity> companylist = dicCompanylistPayment.Keys.Where(p => p.QYBZZD_1 == djxh).ToList();

            if (companylist == null || companylist.Count == 0)
            {
                return;
            }

            DateTime TAXTIME = GetServerDataTime();

            PaymentEntity PE = null;
            //加载缴款信息
            if (dicCompanylistPayment.ContainsKey(companylist[0]))
            {
                var payd = dicCompanylistPayment[companylist[0]];
                // The payment is matched by zsxh. An unknown ZSXH leaves every cache unchanged.
                PE = payd.Find(p => p.zsxh == ZSXH );
            }

            if (PE == null)
            {
                return;
            }

            if (IsSusscess)
            {
                // The entity is changed in place, so the cached list holds the paid state without
                // being replaced.
                PE.IsEnable =false;

                PE.iskk="已缴款";
                PE.IsCheck = false;
                PE.jkrq = TAXTIME.ToString("yyyy-MM-dd");
            }
            else
            {
                if (dicCompanylistPayment.ContainsKey(companylist[0]))
                {
                    // A failed payment is removed from the cached list before the failure cache is
                    // rebuilt.
                    dicCompanylistPayment[companylist[0]].Remove(PE);
                }

                //回退处理缓冲数据
                List<PaymentEntity> list1 = new List<PaymentEntity>();

                switch (PZZLDM)
                {
                    //小规模纳税人增值税
                    case "BDA0610678":
                        // For this form code, the failure entry becomes just this one payment,
                        // replacing any earlier failures for the company.
                        list1.Add(PE);
                        if (!dicCompanylistPaymentFail.ContainsKey(companylist[0]))
                        {
                            dicCompanylistPaymentFail.Add(companylist[0], list1);
                        }else
                        {
                            dicCompanylistPaymentFail[companylist[0]]= list1;
                        }

                        break;
                    default:
                        // For other form codes, the failure entry is replaced by the server's
                        // unpaid list for the current server month.
                        list1 = BatchPaymentNotSusscessQuery(companylist[0].QYBZZD_1, new DateTime(TAXTIME.Year, TAXTIME.Month, 1).ToString("yyyy-MM-dd"), new DateTime(TAXTIME.Year, TAXTIME.Month, 1).AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd"));
                        if (!dicCompanylistPaymentFail.ContainsKey(companylist[0]))
                        {
                            dicCompanylistPaymentFail.Add(companylist[0], list1);
                        }
                        else
                        {
                            dicCompanylistPaymentFail[companylist[0]] = list1;
                        }
                        break;
                }
            }
        }
        #endregion


        /// <summary>
        /// 批量查询初始化
        /// </summary>
        /// <param name="list"></param>
        public static void CompanylistStatusInit(List<US_QYXXEntity> list)
        {
            try
            {
                // A null or empty list returns without touching the status cache.
                if (list == null || list.Count == 0)
                {
                    return;
                }
                // GetCompanylistStatus receives the full list with the fixed argument 10.
                GetCompanylistStatus(list, 10);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }

}
