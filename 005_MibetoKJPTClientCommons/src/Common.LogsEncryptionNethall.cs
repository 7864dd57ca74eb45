/*
 * Provides static helpers on Common for the client's web-service traffic: they write timestamped
 * XML, PDF-path and callback logs under the application's Temp folders, hash and encrypt payloads
 * with MD5 and two different AES formats, and build the XML envelope sent beside each request.
 * doServiceForNew ties these together: it logs the plain request, derives a key from its MD5,
 * encrypts, wraps and sends the request, then logs the reply. The report helpers send fixed taxML
 * requests through it and read returnCode, returnMessage and returnData from the reply.
 * TaxCategory and IsZzrq decide eligibility and, on failure, go through CallbackMesage, which
 * flags the report record, inserts a feedback row and writes a log. WebNethallLogin reads
 * name=value settings from a config record, fetches and decrypts a token, and opens a signed URL
 * in the default browser, relying on shared state in App such as the selected enterprise.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using System.Xml;
using System.Xml.Serialization;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Security;
using Mibeto.KJPT.ClientEntity;
using System.Data;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Server;
using System.Diagnostics;
using System.Windows;
using System.Windows.Forms;
using NPOI.POIFS.FileSystem;
using NPOI.HPSF;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using System.ServiceModel;



namespace Mibeto.KJPT.Client.Commons
{
    public static partial class Common
    {
        //写XML、Log文件
        public static void WriteXMLLog(string FileNameSid, string strXML)
        {
            try
            {
                // Writes strXML to BaseDirectory\Temp\<yyyy-MM>\<FileNameSid><timestamp>.xml,
                // creating both folder levels first. doServiceForNew calls it once for the plain
                // request and once with a Ret_ prefix for the reply. The timestamp has one-second
                // resolution and FileMode.Create overwrites, so two writes with the same
                // FileNameSid in the same second leave only the later file.
                DateTime nowTime = DateTime.Now;
                //文件保存目录路径
                string savePath = AppDomain.CurrentDomain.BaseDirectory + "Temp"; ;
                //文件保
                string time = nowTime.ToString("yyyy-MM");
                // The name carries local time to the second with the unit characters 年月日时分秒
                // between the fields, and FileNameSid is prefixed with no separator.
                string fileName = nowTime.ToString("yyyy年MM月dd日HH时mm分ss秒");
                if (!Directory.Exists(savePath))
                {
                    Directory.CreateDirectory(savePath);
                }
                savePath = savePath + "\\" + time;
                if (!Directory.Exists(savePath))
                {
                    Directory.CreateDirectory(savePath);
                }
                savePath = savePath + "\\" + FileNameSid + fileName + ".xml";
                FileStream fs = new FileStream(savePath, FileMode.Create);
                // The log bytes are GBK, not UTF-8, so any tool reading these files must decode
                // with the same code page.
                Encoding resEncoding = System.Text.Encoding.GetEncoding("GBK");
                StreamWriter sw = new StreamWriter(fs, resEncoding);
                sw.Write(strXML);
                sw.Close();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 此时的filePath指向“将生成的PDF文件路径”
        /// </summary>
        /// <returns></returns>
        public static string WritePDFLog()
        {
            try
            {
                // Only computes a path: apart from the two folders nothing is created and no file
                // is written, so the caller must create the PDF at the returned location. The
                // month folder name has PDF appended to yyyy-MM, which keeps these apart from the
                // XML logs. The file name is a new GUID followed by the second-resolution
                // timestamp, so calls within the same second still get distinct names.
                DateTime nowTime = DateTime.Now;
                //文件保存目录路径
                string savePath = AppDomain.CurrentDomain.BaseDirectory + "Temp"; ;
                //文件保
                string time = nowTime.ToString("yyyy-MM") + "PDF";
                string fileName = nowTime.ToString("yyyy年MM月dd日HH时mm分ss秒");
                if (!Directory.Exists(savePath))
                {
                    Directory.CreateDirectory(savePath);
                }
                savePath = savePath + "\\" + time;
                if (!Directory.Exists(savePath))
                {
                    Directory.CreateDirectory(savePath);
                }
                //生成唯一的GUID
                Guid tempGuid=Guid.NewGuid();
                string identity = tempGuid.ToString();
                savePath = savePath + "\\" + identity + fileName + ".pdf";
                return savePath;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same layout as WriteXMLLog but under a Temps folder. Every comma is removed from strXML
        /// before writing, and the full path of the written file is returned.
        /// </summary>
        public static string WriteXMLLogs(string FileNameSid, string strXML)
        {
            try
            {
                DateTime nowTime = DateTime.Now;
                //文件保存目录路径
                string savePath = AppDomain.CurrentDomain.BaseDirectory + "Temps"; ;
                //文件保
                string time = nowTime.ToString("yyyy-MM");
                string fileName = nowTime.ToString("yyyy年MM月dd日HH时mm分ss秒");
                if (!Directory.Exists(savePath))
                {
                    Directory.CreateDirectory(savePath);
                }
                savePath = savePath + "\\" + time;
                if (!Directory.Exists(savePath))
                {
                    Directory.CreateDirectory(savePath);
                }
                savePath = savePath + "\\" + FileNameSid + fileName + ".xml";
                FileStream fs = new FileStream(savePath, FileMode.Create);
                Encoding resEncoding = System.Text.Encoding.GetEncoding("GBK");
                StreamWriter sw = new StreamWriter(fs, resEncoding);
                sw.Write(strXML.Replace(",",""));
                sw.Close();
                return savePath;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 获得整个报文的extra
        /// </summary>
        /// <param name="convert"></param>
        /// <param name="clientName"></param>
        /// <returns></returns>
        public static string getExtralForDoService(string strConvert, string clientName, string strMd5Str)
        {
            // Builds the envelope by plain concatenation with no XML escaping, so clientName,
            // strMd5Str and strConvert must not contain markup characters such as < or &. In this
            // overload checkStr and checkType are fixed literals.
            string extra = "";
            extra = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>";
            extra = extra + "<service>";
            extra = extra + "<username>" + clientName + "</username>";
            extra = extra + "<checkStr>gegegege</checkStr>";
            extra = extra + "<checkType>mibeto</checkType>";
            extra = extra + "<md5Str>" + strMd5Str + "</md5Str>";
            extra = extra + "<convert>" + strConvert + "</convert>";
            extra = extra + "</service>";
            return extra;
        }
        /// <summary>
        /// 获得整个报文的extra
        /// </summary>
        /// <param name="convert"></param>
        /// <param name="clientName"></param>
        /// <returns></returns>
        public static string getExtralForDoService(string strConvert, string clientName, string strMd5Str, string guid)
        {
            // Same envelope as the three-argument overload, with djxh and tran_seq added. djxh
            // comes from QYBZZD_1 of the enterprise selected in App. When none is selected it
            // stays an empty element, so the envelope keeps the same shape, and guid is written as
            // the transaction sequence.
            string extra = "";
            extra = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>";
            extra = extra + "<service>";
            extra = extra + "<username>" + clientName + "</username>";
            extra = extra + "<checkStr>gegegege</checkStr>";
            extra = extra + "<checkType>mibeto</checkType>";
            extra = extra + "<md5Str>" + strMd5Str + "</md5Str>";
            extra = extra + "<convert>" + strConvert + "</convert>";
            if (App.SelectedQYXX != null)
            {
                extra = extra + "<djxh>" + (App.SelectedQYXX.QYBZZD_1) + "</djxh>";
            }
            else
            {
                extra += "<djxh></djxh>";
            }
            extra = extra + "<tran_seq>" + guid + "</tran_seq>";
            extra = extra + "</service>";
            return extra;
        }
        /// <summary>
        /// 获得整个报文的extra
        /// </summary>
        /// <param name="convert"></param>
        /// <param name="clientName"></param>
        /// <returns></returns>
        public static string getExtralForDoServiceForUpload(string strConvert, string clientName, string strMd5Str)
        {
            // Upload variant: the MD5 string goes into both checkStr and md5Str, and a fixed
            // swjgdm element follows convert.
            string extra = "";
            extra = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>";
            extra = extra + "<service>";
            extra = extra + "<username>" + clientName + "</username>";
            extra = extra + "<checkStr>" + strMd5Str + "</checkStr>";
            extra = extra + "<checkType>mibeto</checkType>";
            extra = extra + "<md5Str>" + strMd5Str + "</md5Str>";
            extra = extra + "<convert>" + strConvert + "</convert>";
            extra = extra + "<swjgdm>15100000001</swjgdm>";
            extra = extra + "</service>";
            return extra;
        }

        /// <summary>
        /// DLL用于加密报文的方法 备用
        /// </summary>
        /// <param name="clearText"></param>
        /// <returns></returns>
        public static string GetMD5AndAESString(string clearText)
        {
            // The result is the 32-character lowercase MD5 hex of clearText, immediately followed
            // by the AESEncryption output, so a receiver can split it at character 32. The AES key
            // is GetMD5KeyString(softKey): 16 characters taken from the MD5 of softKey plus
            // sysConfigKey.
            try
            {
                string md5 = GetMD5String(Encoding.UTF8, clearText);
                string aesDecrypt = AESEncryption(clearText, GetMD5KeyString(softKey));

                return md5 + aesDecrypt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// DLL用于加密报文的方法
        /// </summary>
        /// <param name="clearText"></param>
        /// <returns></returns>
        public static string GetMD5Str(string clearText)
        {
            try
            {
                // Returns the 32-character lowercase hex MD5 of the UTF-8 bytes of clearText, with
                // no key mixed in.
                string md5 = GetMD5String(Encoding.UTF8, clearText);
                return md5;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Guarded entry to AESEncryption. A null or empty text or key raises an Exception whose
        /// message names sysConfigKey or softKey, and nothing is encrypted. Otherwise the result
        /// has AESEncryption's Base64-of-hex format. The key must still be 16, 24 or 32 ASCII
        /// characters for Aes to accept it.
        /// </summary>
        public static string AES(string toEncrypt, string key)
        {
            try
            {
                if (!string.IsNullOrEmpty(toEncrypt) && !string.IsNullOrEmpty(key))
                {
                    return AESEncryption(toEncrypt, key);
                }
                else
                {
                    throw new Exception("sysConfigKey或softKey为空，不能执行AES加密!");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reverses AESEncrypt, not AESEncryption. encryptStr is plain Base64 of the ciphertext,
        /// and RijndaelManaged runs with its default CBC mode and PKCS7 padding, using the same
        /// fixed 16-byte IV. The key's UTF-8 bytes must be 16, 24 or 32 long. Text produced by
        /// AESEncryption, which is Base64 of hex text, will not decrypt here.
        /// </summary>
        public static string AESDecrypt(string encryptStr, string key)
        {
            string outStr = null; // 输出字符串
            var keyArray = Encoding.UTF8.GetBytes(key);
            var ivArray = Encoding.UTF8.GetBytes("()=>{:D;)orzorz}");//iv向量
            var toEncryptArray = Convert.FromBase64String(encryptStr);

            RijndaelManaged rDel = new RijndaelManaged();

            using (MemoryStream memoryStream = new MemoryStream())
            {
                using (CryptoStream cryptoStream = new CryptoStream(memoryStream, rDel.CreateDecryptor(keyArray, ivArray), CryptoStreamMode.Write))
                {
                    cryptoStream.Write(toEncryptArray, 0, toEncryptArray.Length);
                    // FlushFinalBlock must run before ToArray, so that the last block is decrypted
                    // and its padding removed; reading the MemoryStream earlier would lose the
                    // tail of the text.
                    cryptoStream.FlushFinalBlock();
                    outStr = Encoding.UTF8.GetString(memoryStream.ToArray());
                }
            }
            rDel.Clear();
            return outStr;
        }

        /// <summary>
        /// aes解密
        /// </summary>
        /// <param name="toDecrypt"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string aesDecrypt(string toDecrypt, string key)
        {
            // Reverses AESEncryption step by step: Base64-decode, read the bytes as UTF-8 hex
            // text, parse the hex into ciphertext, then decrypt with AES-ECB and PKCS7 using the
            // ASCII bytes of key. For example, a 16-byte ciphertext travels as 32 hex characters
            // encoded into 44 Base64 characters. Here those 44 go back to 32 hex characters and
            // then to one 16-byte block.
            byte[] base64DecodeToDecryptArray = Convert.FromBase64String(toDecrypt);
            byte[] personKey = Encoding.ASCII.GetBytes(key);
            string baseString = Encoding.UTF8.GetString(base64DecodeToDecryptArray);
            base64DecodeToDecryptArray = HexStringToByteArray(baseString);
            Aes aes = Aes.Create("AES");
            aes.Key = personKey;
            aes.Mode = CipherMode.ECB;
            aes.Padding = PaddingMode.PKCS7;
            MemoryStream inputStream = new MemoryStream(base64DecodeToDecryptArray);
            CryptoStream yy = new CryptoStream(inputStream, aes.CreateDecryptor(), CryptoStreamMode.Read);
            // The buffer is sized to the ciphertext, which is never shorter than the unpadded
            // plaintext. Its unused tail stays zero, which is why NUL characters are stripped from
            // the decoded string.
            byte[] dataBuffer = new byte[(int)base64DecodeToDecryptArray.Length];
            yy.Read(dataBuffer, 0, dataBuffer.Length);
            yy.Close();
            inputStream.Close();
            return Encoding.UTF8.GetString(dataBuffer).Replace("\0", "");
        }

        /// <summary>
        /// 将16进制字符串转换为byte[]
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static byte[] HexStringToByteArray(string s)
        {
            // Spaces are dropped first, then each pair of hex digits becomes one byte, in either
            // case: "0A ff" gives {0x0A, 0xFF}. An odd number of digits makes the last
            // Substring(i, 2) throw, and a pair that is not hex throws FormatException.
            s = s.Replace(" ", "");
            byte[] buffer = new byte[s.Length / 2];
            for (int i = 0; i < s.Length; i += 2)
                buffer[i / 2] = (byte)Convert.ToByte(s.Substring(i, 2), 16);
            return buffer;
        }

        /// <summary>
        /// Counterpart of AESDecrypt: UTF-8 key and text, RijndaelManaged defaults (CBC, PKCS7)
        /// with the fixed IV, and the ciphertext returned as plain Base64. Because the IV never
        /// changes, equal text under the same key always yields the same output.
        /// </summary>
        public static string AESEncrypt(string toEncrypt, string key)
        {
            try
            {
                byte[] keyArray = Encoding.UTF8.GetBytes(key);
                byte[] ivArray = Encoding.UTF8.GetBytes("()=>{:D;)orzorz}");//iv向量
                byte[] toEncryptArray = Encoding.UTF8.GetBytes(toEncrypt);
                string outStr = null; // 输出字符串

                RijndaelManaged rDel = new RijndaelManaged();

                using (MemoryStream memoryStream = new MemoryStream())
                {
                    using (CryptoStream cryptoStream = new CryptoStream(memoryStream, rDel.CreateEncryptor(keyArray, ivArray), CryptoStreamMode.Write))
                    {
                        cryptoStream.Write(toEncryptArray, 0, toEncryptArray.Length);
                        // The final padded block reaches memoryStream only after FlushFinalBlock,
                        // so the Base64 must be taken after this call.
                        cryptoStream.FlushFinalBlock();
                        outStr = Convert.ToBase64String(memoryStream.ToArray());
                    }
                }
                rDel.Clear();
                return outStr;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Renders bytes as uppercase two-digit hex, so {0x0A, 0xFF} gives "0AFF". A null array
        /// yields an empty string rather than throwing. AESEncryption uses this to turn ciphertext
        /// into text.
        /// </summary>
        private static string Hex_2To16(byte[] bytes)
        {
            try
            {
                string hex2To16 = string.Empty;
                if (bytes != null)
                {
                    StringBuilder sb = new StringBuilder();
                    for (int i = 0; i < bytes.Length; i++)
                    {
                        sb.Append(bytes[i].ToString("X2"));
                    }
                    hex2To16 = sb.ToString();
                }
                return hex2To16;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //MD5混合字符串作为AES密钥
        private static string GetMD5KeyString(string softKey)
        {
            try
            {
                // Takes the middle 16 of the 32 hex digits of MD5(softKey + sysConfigKey),
                // positions 8 through 23. The result is a 16-character ASCII string that
                // AESEncryption turns into a 128-bit key.
                string retValue2 = GetMD5String(Encoding.UTF8, softKey + sysConfigKey).ToString().Substring(8, 16);
                return retValue2;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// BitConverter gives pairs such as "AB-CD"; the dashes are removed and the case lowered.
        /// The result therefore matches GetMD5String with Encoding.UTF8 for the same text.
        /// </summary>
        public static string MD5Encrypt(string str)

        {

            byte[] bytes = Encoding.UTF8.GetBytes(str);
            MD5 md5 = new MD5CryptoServiceProvider();
            byte[] hash = md5.ComputeHash(bytes);
            return BitConverter.ToString(hash).Replace("-", "").ToLower();

        }

        /// <summary>
        /// Hashes clearText with the given encoding and writes each of the 16 hash bytes as two
        /// lowercase hex digits, always 32 characters. GetMD5KeyString and doServiceForNew slice
        /// this string by position, so the fixed length must be kept.
        /// </summary>
        private static string GetMD5String(Encoding encode, string clearText)
        {
            try
            {
                byte[] hash = MD5.Create().ComputeHash(encode.GetBytes(clearText));
                StringBuilder enpText = new StringBuilder();
                for (int i = 0; i < hash.Length; i++)
                {
                    enpText.Append(hash[i].ToString("x2"));
                }
                return enpText.ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Encrypts with AES in ECB mode with PKCS7 padding, keyed by the ASCII bytes of key. The
        /// ciphertext is then written as uppercase hex, and that hex text is Base64-encoded. A
        /// 16-character key gives AES-128; a key whose length is not 16, 24 or 32 bytes makes the
        /// Key assignment throw. aesDecrypt undoes exactly these steps.
        /// </summary>
        private static string AESEncryption(string toEncrypt, string key)
        {
            try
            {
                byte[] keyArray = Encoding.ASCII.GetBytes(key);

                byte[] toEncryptArray = Encoding.UTF8.GetBytes(toEncrypt);

                Aes aes = Aes.Create("AES");

                aes.Mode = CipherMode.ECB;
                aes.Padding = PaddingMode.PKCS7;
                aes.Key = keyArray;   

                ICryptoTransform p = aes.CreateEncryptor();
                byte[] msg = p.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
                string hex_16 = Hex_2To16(msg);

                // The hex text, not the raw ciphertext, is Base64-encoded, so the output is about
                // twice as long: 16 bytes of ciphertext become 32 hex characters and then 44
                // Base64 characters.
                byte[] KeyArray2 = Encoding.UTF8.GetBytes(hex_16);

                string outStr = Convert.ToBase64String(KeyArray2);
                return outStr;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 系统验证公共接口（已自动处理验证通道）
        /// </summary>
        /// <param name="sid"></param>
        /// <param name="strXML"></param>
        /// <param name="strConvert">文件配置8096</param>
        /// <returns></returns>
        public static string doServiceForNew(string sid, string strXML, string strConvert, string code, bool isCaLogin)
        {
            try
            {
                // The plain request is logged before encryption, and the raw reply is logged with
                // a Ret_ prefix and returned unchanged. Any failure in logging, key derivation or
                // the call itself propagates to the caller.
                WriteXMLLog(sid, strXML);
                using (Mibeto.KJPT.Client.Server.WSSBJSService.MibetoServiceClient client = GeneratewssbHttpPortClientForJS())
                {
                    string strXMLTemp = strXML;
                    // The MD5 covers the plain request plus JsSoftKey, and the same string is sent
                    // as md5Str in the envelope.
                    string mD5Str = GetMD5String(Encoding.UTF8, strXMLTemp + JsSoftKey);
                    // The AES key is the 10 hex characters at MD5 positions 8 through 17 followed
                    // by the first 6 characters of JsSoftKey, 16 characters in total for AES-128.
                    // A JsSoftKey shorter than 6 characters makes Substring throw.
                    string jkString = mD5Str.Substring(8, 10) + JsSoftKey.Substring(0, 6);
                    strXML = AESEncryption(strXML, jkString);
                    string extra = getExtralForDoService(strConvert, "deskClientNew", mD5Str,code,isCaLogin);
                    string s =null;
                    s = client.doService(sid, strXML, extra);
                    WriteXMLLog("Ret_" + sid, s);
                    client.Abort();
                    return s;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static string getExtralForDoService(string strConvert, string clientName, string strMd5Str, string code,bool isCaLogin)
        {
            // Envelope used by doServiceForNew: code goes into checkStr, and checkType is scca
            // when isCaLogin is true, otherwise mibeto. As in the other overloads, values are
            // concatenated without escaping.
            string extra = "";
            extra = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>";
            extra = extra + "<service>";
            extra = extra + "<username>" + clientName + "</username>";
            extra = extra + "<checkStr>" + code + "</checkStr>";
            extra = extra + "<checkType>" + (isCaLogin ?"scca" : "mibeto") + "</checkType>";
            extra = extra + "<md5Str>" + strMd5Str + "</md5Str>";
            extra = extra + "<convert>" + strConvert + "</convert>";
            extra = extra + "</service>";
            return extra;
        }
        /// <summary>
        /// 系统验证公共接口（已自动处理验证通道）(没有返回服务器时间)
        /// </summary>
        /// <param name="sid"></param>
        /// <param name="strXML"></param>
        /// <returns></returns>
        public static string doServiceForNews(string sid, string strXML, string code, bool isCaLogin)
        {
            // Same call as doServiceForNew, with an empty convert element in the envelope.
            return doServiceForNew(sid, strXML, "",code,isCaLogin);
        }
        /// <summary>
        /// 创建浏览器会话
        /// </summary>
        /// <param name="ZJ_CSLJGL"></param>
        public static void WebNethallLogin(string ZJ_CSLJGL)
        {
            try
            {
                // Only records with QYBZ 1 for the given ZJ_CSLJGL are fetched, and
                // NethallDeserialize reads just the first one. If no parameters are found, or the
                // token reply lacks code 100, the method returns without opening anything or
                // telling the user.
                List<US_CSGLEntity> ListNethall = ServerConfigManager.ScreenUS_CSGL(new US_CSGLEntity() { ZJ_CSLJGL = ZJ_CSLJGL, QYBZ = 1 });
                NethallDeserializeEntity Nde = NethallDeserialize(ListNethall);
                if (Nde != null)
                {
                    //获取Token
                    TokenEntity token = NethallToken(Nde);
                    if ((token != null) && (token.code == "100"))
                    {
                        WebNethallEntity WNE = new WebNethallEntity();
                        WNE.token = token.token;
                        // WNE starts with the still-encrypted token; NethallURl replaces it with
                        // the decrypted value and fills the remaining fields.
                        String WebNetHallURL = NethallURl(Nde, WNE, token);
                        try
                        {
                            // Process.Start with a URL hands it to the system's default handler,
                            // normally the browser. A failure here is shown to the user instead of
                            // being thrown, while failures before this point propagate.
                            System.Diagnostics.Process.Start(WebNetHallURL);
                        }
                        catch (Exception ex)
                        {
                            
                            ShowErrorMesssgeBoxMibeto("浏览器打开异常：" + ex.Message);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取网络会话Token 从系统设置中自动获取
        ///  </summary>
        /// <returns>TokenEntity</returns>
        public static TokenEntity NethallToken(NethallDeserializeEntity Nde)
        {
            try
            {
                // Tries up to three requests to ToakeURL + "=" + client, so ToakeURL is expected
                // to end with a query parameter name. It stops at the first reply that
                // deserializes with code 100. Otherwise it returns the last deserialized result,
                // or an empty TokenEntity if every reply was empty. A network exception ends the
                // loop at once and is rethrown with no further attempts.
                TokenEntity returnToken = new TokenEntity();
                for (int i = 0; i < 3; i++)
                {
                    System.IO.Stream stream = System.Net.WebRequest.Create(Nde.ToakeURL + "=" + Nde.client).GetResponse().GetResponseStream();
                    //返回内容  
                    System.IO.StreamReader sReader = new System.IO.StreamReader(stream, Encoding.UTF8);
                    string tokenStr = sReader.ReadToEnd();
                    if (!string.IsNullOrEmpty(tokenStr))
                    {
                        returnToken = Deserialize<TokenEntity>(tokenStr);
                        if (returnToken != null && returnToken.code == "100")
                        {
                            break;
                        }
                    }
                }
                return returnToken;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 处理服务器URl
        /// </summary>
        /// <param name="Nde"></param>
        /// <param name="WNE"></param>
        /// <returns></returns>
        public static string NethallURl(NethallDeserializeEntity Nde, WebNethallEntity WNE, TokenEntity token)
        {
            try
            {
                string WebNetHallURL = "";
                // The token arrives in AESEncryption's format and is decoded with aesDecrypt, so
                // Nde.AesKey must be 16, 24 or 32 ASCII characters.
                string keyToken = aesDecrypt(token.token, Nde.AesKey);
                // An empty decrypted token leaves the returned URL empty, and WNE keeps only the
                // token set by the caller.
                if (!string.IsNullOrEmpty(keyToken))
                {
                    WNE.token = keyToken;
                    WNE.client = Nde.client;
                    // username is the tax number of the enterprise selected in App. A selection
                    // must exist before this runs, or this line throws NullReferenceException.
                    WNE.username = App.SelectedQYXX.QYSH;
                    // mw is computed from client, token and username, joined in that order,
                    // together with MD5Key. It is set before the entity is turned into parameters,
                    // so it becomes part of the URL.
                    WNE.mw = GetLoginUrlParamMD5(WNE.client + WNE.token + WNE.username, Nde.MD5Key);
                    // The parameter string built from WNE is appended directly to RequestURL, with
                    // nothing inserted between them.
                    Dictionary<string, string> listParam = DictionarySort<WebNethallEntity>(WNE);
                    string UrlParamStr = GetLoginUrlParam(listParam);
                    WebNetHallURL = Nde.RequestURL + UrlParamStr;
                }
                return WebNetHallURL;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 解析传过来的参数 --- 实体赋值
        /// </summary>
        /// <param name="ListNethall"></param>
        /// <returns></returns>
        public static NethallDeserializeEntity NethallDeserialize(List<US_CSGLEntity> ListNethall)
        {
            try
            {
                // Parses the first record's SCSJ as name=value pairs separated by ';'. For
                // example, "client=c1;AesKey=k1;RequestURL=u" sets client to c1, AesKey to k1 and
                // RequestURL to u. Unknown names are ignored, and a later duplicate overwrites an
                // earlier one. A null or empty list, or an empty SCSJ, gives null.
                NethallDeserializeEntity NethallDe = new NethallDeserializeEntity();
                if (ListNethall == null || ListNethall.Count == 0) { return null; }
                if (!string.IsNullOrEmpty(ListNethall[0].SCSJ))
                {
                    string[] Nethall = ListNethall[0].SCSJ.Split(';');
                    if (Nethall.Length > 0)
                    {
                        for (int i = 0; i < Nethall.Length; i++)
                        {
                            // Only the text between the first and second '=' is kept, so a value
                            // that itself contains '=' is cut short. A known name with no '='
                            // makes NethallKeyValue[1] throw. Empty segments, such as the one
                            // after a trailing ';', match no case and are skipped.
                            string[] NethallKeyValue = Nethall[i].Split('=');
                            if (NethallKeyValue.Length > 0)
                            {
                                switch (NethallKeyValue[0])
                                {
                                    case "client":
                                        NethallDe.client = NethallKeyValue[1];
                                        break;
                                    case "MD5Key":
                                        NethallDe.MD5Key = NethallKeyValue[1];
                                        break;
                                    case "AesKey":
                                        NethallDe.AesKey = NethallKeyValue[1];
                                        break;
                                    case "ToakeURL":
                                        NethallDe.ToakeURL = NethallKeyValue[1];
                                        break;
                                    case "RequestURL":
                                        NethallDe.RequestURL = NethallKeyValue[1];
                                        break;
                                    case "app_id":
                                        NethallDe.app_id = NethallKeyValue[1];
                                        break;
                                    case "secret_key":
                                        NethallDe.secret_key = NethallKeyValue[1];
                                        break;
                                    case "format":
                                        NethallDe.format = NethallKeyValue[1];
                                        break;
                                    case "version":
                                        NethallDe.version = NethallKeyValue[1];
                                        break;
                                    case "sign_method":
                                        NethallDe.sign_method = NethallKeyValue[1];
                                        break;
                                    case "method":
                                        NethallDe.method = NethallKeyValue[1];
                                        break;
                                    case "ShowTitle":
                                        NethallDe.ShowTitle = NethallKeyValue[1];
                                        break;
                                }
                            }
                        }
                    }
                }
                else
                { return null; }
                return NethallDe;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 调用WSSB模式保存申报信息
        /// </summary>
        /// <param name="SB_BBDR"></param>
        /// <returns></returns>
        public static string GetSaveReportXml(string tran_seq)
        {

            try
            {
                // Counterpart of SaveReportXml, which returns the tran_seq this request takes.
                // tran_seq is concatenated without escaping.
                string getReturnXML = "<?xml version=\"1.0\" encoding=\"utf-8\"?><taxML><business  comment=\"获取申报报文\"><tran_seq>" + tran_seq + "</tran_seq></business></taxML>";

                // The reply is parsed as XML with the taxML/business layout shown in
                // SaveReportXml.
                string returns = doServiceForNew("WSSB.NSRXX.GETSBBW", getReturnXML, "Y");
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(returns);
                string returnCode = xmlDoc.SelectSingleNode("taxML/business/returnCode").InnerText;
                // Code 100 returns the text of returnData. Any other code shows returnMessage, or
                // exception when the message is blank, and returns null. A reply missing a node
                // that is read throws NullReferenceException, which is rethrown.
                if (returnCode == "100")
                {
                    return xmlDoc.SelectSingleNode("taxML/business/returnData").InnerText;
                }
                else
                {
                    string updMessage = xmlDoc.SelectSingleNode("taxML/business/returnMessage").InnerText;
                    if (!string.IsNullOrWhiteSpace(updMessage))
                    {
                        ShowErrorMesssgeBoxMibeto(updMessage);
                    }
                    else
                    {
                        string updException = xmlDoc.SelectSingleNode("taxML/business/exception").InnerText;
                        if (!string.IsNullOrWhiteSpace(updException))
                        {
                            ShowErrorMesssgeBoxMibeto(updException);
                        }
                    }
                }
                return null;
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// 保存申报信息
        /// </summary>
        /// <param name="XML"></param>
        /// <returns></returns>
        public static string SaveReportXml(string XML)
        {
            try
            {
                // Sends XML with sid WSSB.NSRXX.SAVESBBW. On code 100 it returns the tran_seq
                // under returnData; on any other code the message or exception text is shown and
                // null is returned, so callers must check for null.
                string returns = doServiceForNew("WSSB.NSRXX.SAVESBBW", XML);
                /**
                   <taxML>
                         <business comment="保存申报报文">
                             <returnCode>‘100’：成功，‘999’：失败</returnCode>
                              <returnMessage>相关的提示信息</returnMessage>
                              <returnData>
                               <tran_seq>生成此次报文的通讯编号</tran_seq>
                              </returnData>
                             <exception>
                              异常信息，当发生验证不通过的情况下出现
                             </exception>
                         </business>
                     </taxML>
                 * **/
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(returns);
                string returnCode = xmlDoc.SelectSingleNode("taxML/business/returnCode").InnerText;
                if (returnCode == "100")
                {
                    return xmlDoc.SelectSingleNode("taxML/business/returnData/tran_seq").InnerText;
                }
                else
                {
                    string updMessage = xmlDoc.SelectSingleNode("taxML/business/returnMessage").InnerText;
                    if (!string.IsNullOrWhiteSpace(updMessage))
                    {
                        ShowErrorMesssgeBoxMibeto(updMessage);
                    }
                    else
                    {
                        string updException = xmlDoc.SelectSingleNode("taxML/business/exception").InnerText;
                        if (!string.IsNullOrWhiteSpace(updException))
                        {
                            ShowErrorMesssgeBoxMibeto(updException);
                        }
                    }
                }
                return null;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 验证是否有申报资格或是否已申报
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public static bool TaxCategory(SB_BBDREntity item)
        {
            try
            {
                // Eligibility comes from the cached App.EnterpriseReportStatusList, keyed first by
                // enterprise tax number and then by PZZLDM; no server call is made here.
                if (App.EnterpriseReportStatusList != null && App.EnterpriseReportStatusList.ContainsKey(item.QYSH))
                {
                    Dictionary<string, EnterpriseReportStatusEntity> ListReportStatus = App.EnterpriseReportStatusList[item.QYSH];
                    if (ListReportStatus.ContainsKey(item.PZZLDM))
                    {
                        EnterpriseReportStatusEntity payTax = ListReportStatus[item.PZZLDM];
                        // A status name containing 逾期未申报 or 已申报 blocks the report. CallbackMesage
                        // records code 999 with that status name, which also sets QYBZ to 0 on the
                        // record and saves it, and false is returned.
                        if (payTax.SBZT_MC.IndexOf("逾期未申报") != -1)
                        {
                            CallbackMesage(item, "999", payTax.SBZT_MC);
                            return false;
                        }
                        if (payTax.SBZT_MC.IndexOf("已申报") != -1)
                        {
                            CallbackMesage(item, "999", payTax.SBZT_MC);
                            return false;
                        }

                        WriteCallbackMesageLog(item.QYSH, DateTime.Now + "税种验证成功,正在进行申报操作！");
                        return true;
                    }
                }
                // Reached when the list is null or either key is missing. The record is marked
                // failed the same way, with a message naming the PZZLDM.
                CallbackMesage(item, "999", item.QYMC + "无凭证种类代码为" + item.PZZLDM + "的税种！");
                return false;
            }
            catch (Exception ex)
            {
                // Any exception, for example from a null SBZT_MC, is only logged. The item is
                // reported as not eligible without being marked failed on the server.
                WriteCallbackMesageLog(item.QYSH, DateTime.Now + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 写回调信息日志
        /// </summary>
        /// <param name="qysh"></param>
        /// <param name="strContent"></param>
        /// <returns></returns>
        public static string WriteCallbackMesageLog(string qysh, string strContent)
        {
            try
            {
                // The log path is
                // BaseDirectory\Temp\<qysh>\<yyyy-MM>\<qysh>_<yyyyMMddHHmmssfff>_<0..99>.xml.
                // Millisecond time plus a random number from 0 to 99 makes name clashes unlikely,
                // but FileMode.Create would overwrite on a clash.
                DateTime nowTime = DateTime.Now;
                //文件保存目录路径
                string savePath = AppDomain.CurrentDomain.BaseDirectory + "Temp\\" + qysh;
                //文件保
                string time = nowTime.ToString("yyyy-MM");
                string fileName = nowTime.ToString("yyyyMMddHHmmssfff");
                if (!Directory.Exists(savePath))
                {
                    Directory.CreateDirectory(savePath);
                }
                savePath = savePath + "\\" + time;
                if (!Directory.Exists(savePath))
                {
                    Directory.CreateDirectory(savePath);
                }
                savePath = savePath + "\\" + qysh + "_" + fileName + "_" + new Random().Next(100) + ".xml";
                FileStream fs = new FileStream(savePath, FileMode.Create);
                Encoding resEncoding = System.Text.Encoding.GetEncoding("GBK");
                StreamWriter sw = new StreamWriter(fs, resEncoding);
                // Commas are removed only in the file; the untouched strContent is returned.
                // CallbackMesage joins name, code and message with commas, so those separators are
                // not kept in the file.
                sw.Write(strContent.Replace(",", ""));
                sw.Close();
                return strContent;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 判断是否是整转日期
        /// </summary>
        /// <param name="ZZRQ"></param>
        /// <param name="entity"></param>
        /// <param name="qybz"></param>
        /// <returns></returns>
        public static bool IsZzrq(US_QYXXEntity entity, SB_BBDREntity SB_BBDR)
        {
            try
            {
                // jsgxEntity collects the start and end times from module 01 and carries the
                // enterprise's ZJ when it is sent to the server.
                US_QYJSGXGLEntity jsgxEntity = new US_QYJSGXGLEntity();
                jsgxEntity.F_QYZJ = entity.ZJ;
                ServerConfigManager.ScreenUS_QYJSGXGL(new US_QYJSGXGLEntity() { F_QYZJ = entity.ZJ });
                US_QYXXEntity EntrepriseInfo = new US_QYXXEntity();
                //获取税务审核优惠备案信息
                string TaxPreference = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>"
                              + "<taxML comment=\"请求报文\">"
                              + "   <business>"
                              + "        <nsrsbh>" + entity.QYSH + "</nsrsbh>"
                              + "   </business>"
                              + "</taxML>";
                // Queries the enterprise's modules by tax number. Each element under returnData is
                // one module with mkdm, mkmc, qdsj, zzsj and zcm children, and an empty qdsj or
                // zzsj leaves that date unset.
                string retTaxPreference = doServiceForNew("WSSB.NSRXX.NSRXTMKXX", TaxPreference);
                XmlDocument xdTaxPreference = new XmlDocument();
                xdTaxPreference.LoadXml(retTaxPreference);
                List<EnterpriseFunctions> ListEF = new List<EnterpriseFunctions>();
                string returnCode = xdTaxPreference.SelectSingleNode("taxML/business/returnCode").InnerText;
                string returnMessage = xdTaxPreference.SelectSingleNode("taxML/business/returnMessage").InnerText;
                if (returnCode.Equals("100"))
                {
                    XmlNode jj = xdTaxPreference.SelectSingleNode("taxML/business/returnData");
                    foreach (XmlNode SonXml in jj.ChildNodes)
                    {
                        EnterpriseFunctions item = new EnterpriseFunctions();
                        if (SonXml.NodeType == XmlNodeType.Element)
                        {
                            foreach (XmlNode SsonXml in SonXml.ChildNodes)
                            {
                                if (SsonXml.NodeType == XmlNodeType.Element)
                                {
                                    switch (SsonXml.Name)
                                    {
                                        case "mkdm":
                                            item.mkdm = SsonXml.InnerText;
                                            break;
                                        case "mkmc":
                                            item.mkmc = SsonXml.InnerText;
                                            break;
                                        case "qdsj":
                                            if (SsonXml.InnerText != null && SsonXml.InnerText != "")
                                            {
                                                // Convert.ToDateTime throws on text it cannot parse,
                                                // and that exception reaches the caller through the
                                                // rethrow below.
                                                item.qdsj = Convert.ToDateTime(SsonXml.InnerText);
                                            }
                                            break;
                                        case "zzsj":
                                            if (SsonXml.InnerText != null && SsonXml.InnerText != "")
                                            {
                                                item.zzsj = Convert.ToDateTime(SsonXml.InnerText);
                                            }
                                            break;
                                        case "zcm":
                                            item.zcm = SsonXml.InnerText;
                                            break;
                                        default:
                                            break;
                                    }
                                }
                            }
                            // Module 01 supplies the validity period and also sets
                            // Common.ServerEndTime; if several 01 elements come back, the last one
                            // wins. Module 02 stores zcm in App._dicEnterPriseZCM under the
                            // enterprise ZJ only when no entry exists yet, so the first value is
                            // kept.
                            switch (item.mkdm)
                            {
                                case "01":
                                    jsgxEntity.YXZZSJ = item.zzsj;
                                    jsgxEntity.YXKSSJ = item.qdsj;
                                    Common.ServerEndTime = item.zzsj;
                                    break;
                                case "02":
                                    if (!App._dicEnterPriseZCM.ContainsKey(entity.ZJ))
                                    {
                                        App._dicEnterPriseZCM.Add(entity.ZJ, item.zcm);
                                    }
                                    break;
                            }
                        }
                    }
                    using (MibetoServiceClient client = GenerateMibetoServiceClient())
                    {
                        // Every code-100 reply returns true. The period is sent via
                        // UpdateUS_QYJSGXGLSJ except when both dates are present and either falls
                        // in year 2000 or earlier; then nothing is updated. When a date is missing
                        // or equals DateTime.MinValue, the update is still sent with whatever was
                        // collected.
                        if (jsgxEntity.YXZZSJ != null && jsgxEntity.YXKSSJ != null)
                        {
                            if (jsgxEntity.YXKSSJ != null && jsgxEntity.YXKSSJ != new DateTime(0))
                            {
                                if (jsgxEntity.YXZZSJ != null && jsgxEntity.YXZZSJ != new DateTime(0))
                                {
                                    if (jsgxEntity.YXZZSJ.Value.Year <= 2000 || jsgxEntity.YXKSSJ.Value.Year <= 2000)
                                    {
                                        return true;
                                    }
                                    jsgxEntity.F_QYZJ = entity.ZJ;
                                    client.UpdateUS_QYJSGXGLSJ(jsgxEntity);
                                    return true;
                                }
                            }
                        }
                        jsgxEntity.F_QYZJ = entity.ZJ;
                        client.UpdateUS_QYJSGXGLSJ(jsgxEntity);
                        return true;
                    }
                }
                else
                {
                    // A reply other than 100 returns false. With no report record, only a log line
                    // under the enterprise's folder is written; otherwise the report record is
                    // marked failed through CallbackMesage.
                    if (SB_BBDR == null)
                    {
                        // 无报表记录（登录时逐户检查）：只为该企业记日志
                        WriteCallbackMesageLog(entity.QYSH, entity.QYMC + ",999," + returnMessage);
                        return false;
                    }
                    CallbackMesage(SB_BBDR, "999", returnMessage);
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 保存至数据库  和  写日志
        /// </summary>
        /// <param name="QYSH"></param>
        /// <param name="vh"></param>
        /// <returns></returns>
        public static string CallbackMesage(SB_BBDREntity SB_BBDR, string xxdm, string message)
        {
            try
            {
                // QYBZ is set to 0 before UpdateSB_BBDR, so the saved record carries the flag. The
                // feedback row is inserted first and the log line last, and the method returns the
                // logged text: name, code and message.
                SB_BBDR.QYBZ = 0;
                InsertSB_XXFK(SB_BBDR, xxdm, message);
                UpdateSB_BBDR(SB_BBDR);
                return WriteCallbackMesageLog(SB_BBDR.QYSH, SB_BBDR.QYMC + "," + xxdm + "," + message);
            }
            catch (Exception ex)
            {
                // Reached only if something here throws outside the two helpers; only the
                // exception message is then logged and returned. InsertSB_XXFK and UpdateSB_BBDR
                // catch their own failures, so a failure in one of them does not stop the others.
                return WriteCallbackMesageLog(SB_BBDR.QYSH, ex.Message);
            }
        }
        /// <summary>
        /// 插入信息反馈表(用作日志记录)
        /// </summary>
        /// <param name="SB_BBDR"></param>
        /// <param name="xxdm"></param>
        /// <param name="message"></param>
        private static void InsertSB_XXFK(SB_BBDREntity SB_BBDR, string xxdm, string message)
        {
            try
            {
                using (MibetoServiceClient client = new MibetoServiceClient())
                {
                    SB_XXFKEntity SB_XXFK = new SB_XXFKEntity();
                    // Each feedback row gets a new key: a GUID in N format, 32 hex digits without
                    // hyphens, upper-cased. F_SB_BBDR links the row to the report record, and
                    // BYZD1 holds the local time as text in the current culture's format.
                    SB_XXFK.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                    SB_XXFK.F_SB_BBDR = SB_BBDR.ZJ;
                    SB_XXFK.XXNR = message;
                    SB_XXFK.XXDM = xxdm;
                    SB_XXFK.QYBZ = 1;
                    SB_XXFK.BYZD1 = System.DateTime.Now.ToString();
                    client.InsertSB_XXFK(null, SB_XXFK);
                }
            }
            catch (Exception ex)
            {
                // Insert errors are logged under the enterprise's folder and not rethrown, so
                // CallbackMesage goes on to the update.
                WriteCallbackMesageLog(SB_BBDR.QYSH, DateTime.Now + ":" + ex.Message);
            }
        }
        /// <summary>
        /// 修改SB_BBDR的qybz
        /// </summary>
        /// <param name="SB_BBDR"></param>
        private static void UpdateSB_BBDR(SB_BBDREntity SB_BBDR)
        {
            try
            {
                using (MibetoServiceClient client = new MibetoServiceClient())
                {
                    // Saves the whole record, including the QYBZ value set by the caller. Errors
                    // are logged and swallowed, as in InsertSB_XXFK.
                    client.UpdateSB_BBDR(null, SB_BBDR);
                }
            }
            catch (Exception ex)
            {
                WriteCallbackMesageLog(SB_BBDR.QYSH, DateTime.Now + ":" + ex.Message);
            }
        }


    }
}
