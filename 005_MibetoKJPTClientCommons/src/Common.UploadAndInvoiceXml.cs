/*
 * Sends requests to the tax service. The sending methods take request XML, may have it CA-signed,
 * log it, AES-encrypt it with a key derived from an MD5 string of the XML plus the shared
 * JsSoftKey, and post it through a generated service client with an extra-data string.
 * doServiceForNew and doServiceUpload first set the shared static DoServiceName and JsSoftKey,
 * chosen from strProcessCA or from the process name; doServiceForNews reads JsSoftKey without
 * setting it. The upload helpers pick and read archive files, wrap them in request XML and send
 * them through doServiceUpload. The query helpers compose invoice and declaration-detail requests,
 * and ParseFpXml_171007 turns the input and output invoice responses into entity lists held in a
 * dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.Xml;
using System.Windows.Input;
using System.Windows.Controls;
using System.Diagnostics;
using System.Threading;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.ServiceModel;
using System.IO;
using Mibeto.KJPT.Exceptions;
using System.Windows;
using Microsoft.Win32;
using System.ServiceModel.Channels;

using Mibeto.KJPT.ClientEntity.GeneralEntity;
using Mibeto.KJPT.Client.Server;
using System.Data.Common;
using SB_YBNSR_ZZSGJBEntity = Mibeto.KJPT.ClientEntity.FpmxEntity.SB_YBNSR_ZZSGJBEntity;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class Common
    {
        /// <summary>
        /// 处理服务调用
        /// </summary>
        /// <param name="sid">调用SID</param>
        /// <param name="strXML">调用xml字符串</param>
        /// <param name="strConvert">调用参数字符串</param>
        /// <returns></returns>
        public static string doServiceForNew(string sid, string strXML, string strConvert)
        {
            // The process handle is used only in the catch block, where the process name decides
            // whether a failure is retried and reported or just returned as error XML.
            Process currentProcess = Process.GetCurrentProcess();
            try
            {
                // Every call waits half a second before doing anything, and so does each
                // busy-retry from the catch block, because the retry re-enters this method.
                Thread.Sleep(500);
                bool ISLocalService = false;

                // Signing is on by default. It is turned off only for the HXZG.ZZS.YBNSRSB and
                // HXZG.ZZS.XGMSB SIDs, and only when the XML contains exactly <sfyczb>T</sfyczb>;
                // any other spacing or value keeps signing on.
                bool IsNeedCA = true;
                if (sid == "HXZG.ZZS.YBNSRSB" || sid == "HXZG.ZZS.XGMSB")
                {
                    if (strXML.Contains("<sfyczb>T</sfyczb>"))
                    {
                        IsNeedCA = false;
                    }
                }

                //为了适配多个对接的程序，在这里先作转换
                switch (strProcessCA)
                {
                    // The shared strProcessCA is matched against fixed identifiers to set the
                    // shared DoServiceName and JsSoftKey, which this call and later calls use.
                    // Only this first case consults CheckSIDIsTurned, so every other identifier
                    // always goes through the WSSBJS client.
                    case "S87669e7b8acf44a3a5111111111KHD":
                        DoServiceName = "deskClientNew";
                        JsSoftKey = "DESK_CLIENT_KEY_PLACEHOLDER"; //桌面端的认证key
                        ISLocalService = CheckSIDIsTurned(sid);
                        break;
                    // This identifier keeps the desktop key but changes the service name, so the
                    // extra data differs while the AES key derivation is the same as in the
                    // desktop case.
                    case "S87669e7b8acf44a3a511111111SCJZ":
                        DoServiceName = "orange_sc";
                        JsSoftKey = "DESK_CLIENT_KEY_PLACEHOLDER"; //桌面端的认证key
                        break;
                    case "S87669e7b8acf44a3a511111111HXJZ":
                        DoServiceName = "orange_sc_hx";
                        JsSoftKey = "HXJZ_KEY_PLACEHOLDER";
                        break;
                    case "S87669e7b8acf44a3a5111111SCJZDZ":
                        DoServiceName = "orange_sc_dz";
                        JsSoftKey = "SCJZDZ_KEY_PLACEHOLDER";
                        break;
                    case "S87669e7b8acf44a3a51111SCJZZDSB":
                        DoServiceName = "orange_sc_htzdsb";
                        JsSoftKey = "SCJZZDSB_KEY_PLACEHOLDER";
                        break;
                    // An unmatched identifier gets the same pair as the first case, but
                    // ISLocalService stays false, so the SID is never routed to the ImpIService
                    // client.
                    default:
                        DoServiceName = "deskClientNew";
                        JsSoftKey = "DESK_CLIENT_KEY_PLACEHOLDER"; //桌面端的认证key
                        break;
                }


                //检查这个SID是否需要CA认证
                if (ISNeedCA)
                {
                    // Signing needs both the shared ISNeedCA switch and the local IsNeedCA flag. A
                    // non-null entity from CheckSID marks the SID for signing, and its SCBYSJ
                    // value is handed to CASingData.
                    US_CSGLEntity IsCA = CheckSID(sid);
                    if (IsCA != null)
                    {
                        //是否需要CA签章
                        if (IsNeedCA)
                        {
                            string xmlReturnData = CASingData(strXML, sid, IsCA.SCBYSJ);
                            // A non-empty result from CASingData is returned as the whole
                            // response, and the encrypted send below is skipped; a null or empty
                            // result falls through to the normal send.
                            if (!string.IsNullOrEmpty(xmlReturnData))
                            {
                                return xmlReturnData;
                            }
                        }
                    }
                }

                // One uuid ties together the request log, the response log and the extra data. The
                // request is logged as plain XML before encryption.
                string uuid = Guid.NewGuid().ToString();
                WriteXMLLog(sid + "_" + uuid, strXML);


                // Key derivation: take the MD5 string of the XML with JsSoftKey appended, then 10
                // characters from index 8 of it plus the first 6 characters of JsSoftKey, giving a
                // 16-character AES key. The digest must be at least 18 characters and JsSoftKey at
                // least 6, or Substring throws into the catch below.
                string strMac = GetMD5String(Encoding.UTF8, strXML + JsSoftKey);
                string Key = strMac.Substring(8, 10) + JsSoftKey.Substring(0, 6);

                string wsdataTete = AESEncryption(strXML, Key);

                // The MD5 string travels in the extra data together with strConvert, the selected
                // service name and the uuid.
                string extraData = getExtralForDoService(strConvert, DoServiceName, strMac, uuid);

                // ISLocalService is true only when the first strProcessCA case matched and
                // CheckSIDIsTurned accepted the SID. In that case the ImpIService client is used
                // instead of the WSSBJS client.
                if (!ISLocalService)
                {
                    using (Mibeto.KJPT.Client.Server.WSSBJSService.MibetoServiceClient Client = GeneratewssbHttpPortClientForJS())
                    {
                        string resultData = Client.doService(sid, wsdataTete, extraData);
                        // The response log puts the endpoint address before the raw response, so
                        // the log shows which server answered.
                        WriteXMLLog("Ret_" + sid + "_" + uuid, Client.Endpoint.Address + Environment.NewLine + resultData);
                        return resultData;
                    }

                }
                else
                {
                    // Like the WSSBJS branch, this client is created and disposed per call, and
                    // the raw response is returned unparsed.
                    using (Mibeto.KJPT.Client.Server.MibetoServerImpIService.MibetoServiceClient Client = GenerateImpIServiceHttpPortClient())
                    {
                        string resultData = Client.doService(sid, wsdataTete, extraData);
                        WriteXMLLog("Ret_" + sid + "_" + uuid, Client.Endpoint.Address + Environment.NewLine + resultData);
                        return resultData;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, whether from signing, key derivation or the call itself, is
                // recorded with the SID and message before the method decides what to return.
                ServerConfigManager.MibetoUserRecord(sid, ex.Message, null, null);
                // Only processes whose names contain OSSP or Orange get the busy-retry and the
                // message to the tax side. Other processes just receive the error XML.
                if (currentProcess.ProcessName.Contains("OSSP") || currentProcess.ProcessName.Contains("Orange"))
                {
                    // A message containing 服务太忙 triggers a half-second pause and then a full
                    // recursive resend with the same arguments. The resend repeats the initial
                    // wait, signing and logging, and this continues for as long as the message
                    // recurs.
                    if (ex.Message.Contains("服务太忙"))
                    {
                        Thread.Sleep(500);
                        return doServiceForNew(sid, strXML, strConvert);
                    }
                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.ErrorMessage, ex.Message, "提示");
                }
                // The failure is returned as XML rather than thrown, so callers must inspect the
                // result to detect it.
                return GetErrorXML(ex.Message);
            }
        }

        /// <summary>
        /// 备案信息管理的SID。这类SID需要确认是否修改了URL
        /// </summary>
        static void ImpIServiceSIDInit()
        {
            // Each of the 19 SIDs is added only if missing, so repeated calls, which
            // ImpIServiceSIDCheck makes, never throw on duplicates. The value is a readable
            // description; lookups use only the key.
            if (!ImpIServiceSID.ContainsKey("HXZG.ZZS.HGWSSBMX")) { ImpIServiceSID.Add("HXZG.ZZS.HGWSSBMX", "海关完税申报明细"); }
            if (!ImpIServiceSID.ContainsKey("HXZG.ZZS.HGWSSB")) { ImpIServiceSID.Add("HXZG.ZZS.HGWSSB", "海关完税申报"); }
            if (!ImpIServiceSID.ContainsKey("HXZG.ZZS.HGWSTZSMX")) { ImpIServiceSID.Add("HXZG.ZZS.HGWSTZSMX", "海关完税通知书明细"); }
            if (!ImpIServiceSID.ContainsKey("HXZG.ZZS.HGWSTZSQR")) { ImpIServiceSID.Add("HXZG.ZZS.HGWSTZSQR", "海关完税通知书确认"); }
            if (!ImpIServiceSID.ContainsKey("HXZG.ZZS.JXFPMXCX")) { ImpIServiceSID.Add("HXZG.ZZS.JXFPMXCX", "进项发票明细查询"); }
            if (!ImpIServiceSID.ContainsKey("HXZG.ZZS.XGMJCSJ")) { ImpIServiceSID.Add("HXZG.ZZS.XGMJCSJ", "增值税（小规模）基础数据接口"); }
            if (!ImpIServiceSID.ContainsKey("HXZG.ZZS.XGMSBGZJCSJ")) { ImpIServiceSID.Add("HXZG.ZZS.XGMSBGZJCSJ", "增值税（小规模）申报更正基础数据接口"); }
            if (!ImpIServiceSID.ContainsKey("HXZG.ZZS.XGMSBGZSB")) { ImpIServiceSID.Add("HXZG.ZZS.XGMSBGZSB", "增值税小规模申报更正申报"); }
            if (!ImpIServiceSID.ContainsKey("HXZG.ZZS.XGMSBMX")) { ImpIServiceSID.Add("HXZG.ZZS.XGMSBMX", "增值税小规模申报明细"); }
            if (!ImpIServiceSID.ContainsKey("HXZG.ZZS.XGMSB")) { ImpIServiceSID.Add("HXZG.ZZS.XGMSB", "增值税小规模申报受理实现"); }
            if (!ImpIServiceSID.ContainsKey("HXZG.ZZS.XXFPMXCX")) { ImpIServiceSID.Add("HXZG.ZZS.XXFPMXCX", "销项发票明细查询"); }
            if (!ImpIServiceSID.ContainsKey("HXZG.ZZS.YBJC")) { ImpIServiceSID.Add("HXZG.ZZS.YBJC", "一表集成基础数据"); }
            if (!ImpIServiceSID.ContainsKey("HXZG.ZZS.YBNSR0SB")) { ImpIServiceSID.Add("HXZG.ZZS.YBNSR0SB", "增值税（一般纳税人）基础数据"); }
            if (!ImpIServiceSID.ContainsKey("HXZG.ZZS.YBNSRSBGZJCSJ")) { ImpIServiceSID.Add("HXZG.ZZS.YBNSRSBGZJCSJ", "增值税（一般纳税人）申报更正基础数据"); }
            if (!ImpIServiceSID.ContainsKey("HXZG.ZZS.YBNSRSBGZSB")) { ImpIServiceSID.Add("HXZG.ZZS.YBNSRSBGZSB", "增值税（一般纳税人）申报更正申报"); }
            if (!ImpIServiceSID.ContainsKey("HXZG.ZZS.YBNSRSBMX")) { ImpIServiceSID.Add("HXZG.ZZS.YBNSRSBMX", "增值税(一般纳税人)申报明细"); }
            if (!ImpIServiceSID.ContainsKey("HXZG.ZZS.YBNSRSB")) { ImpIServiceSID.Add("HXZG.ZZS.YBNSRSB", "增值税（一般纳税人）预比对、申报"); }
            if (!ImpIServiceSID.ContainsKey("HXZG.ZZS.ZZSYJNSJCSJ")) { ImpIServiceSID.Add("HXZG.ZZS.ZZSYJNSJCSJ", "增值税预缴纳税申报期初数据查询"); }
            if (!ImpIServiceSID.ContainsKey("HXZG.ZZS.ZZSYJNSSB")) { ImpIServiceSID.Add("HXZG.ZZS.ZZSYJNSSB", "增值税预缴纳税申报"); }
        }
        /// <summary>
        ///  检测此SID是否为IMPIService
        /// </summary>
        /// <param name="SID"></param>
        /// <returns></returns>
        static bool ImpIServiceSIDCheck(string SID)
        {
            // The table is refilled before every lookup, so the check gives the same answer
            // whether or not anything else initialised ImpIServiceSID first.
            ImpIServiceSIDInit();
            if (ImpIServiceSID.ContainsKey(SID))
            {
                return true;
            }
            return false;
        }
        #region 文件上传
        /// <summary>
        /// 文件上传选择窗口
        /// </summary>
        /// <returns></returns>
        public static string[] UploadFileChoiceFiles(ref string[] filenames)
        {
            // Multiselect is left at its default, so a single file is chosen, and the filter
            // offers only ZIP, RAR and 7z archives.
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "请选择文件";
            openFileDialog.Filter = "文件|*.ZIP;*.RAR;*.7z";
            bool? dialogResult = openFileDialog.ShowDialog();
            // ShowDialog returns true only when the user confirms. Cancel or close returns null
            // and leaves filenames unchanged.
            if (dialogResult.GetValueOrDefault() && dialogResult.HasValue)
            {
                // The ref parameter receives names without folders, while the return value holds
                // the full paths.
                filenames = openFileDialog.SafeFileNames;
                return openFileDialog.FileNames;
            }
            return null;

        }
        /// <summary>
        /// 读取文件为byte数据
        /// </summary>
        /// <param name="FilePath"></param>
        /// <returns></returns>
        public static byte[] UploadFileReadFile(string FilePath)
        {
            byte[] vs;
            // FileMode.Open throws if the file does not exist. The buffer is sized from the stream
            // length, so an empty file gives an empty array.
            using (FileStream fileStream = new FileStream(FilePath, FileMode.Open))
            {
                long len = fileStream.Length;
                vs = new byte[len];
                fileStream.Read(vs, 0, vs.Length);
                fileStream.Close();
            }
            return vs;
        }
        /// <summary>
        /// 创建上传文件的XML文件
        /// </summary>
        /// <param name="wjm"></param>
        /// <returns></returns>
        public static StringBuilder UploadFileXml(string wjm)
        {
            // djxh comes from the selected company's QYBZZD_1, and wjm is inserted exactly as the
            // caller passes it.
            StringBuilder sb = new StringBuilder();
            sb.Append(@"<?xml version=""1.0"" encoding=""UTF-8""?>");
            sb.Append("<taxML>");
            sb.Append(@"<business comment=""财务报表附件报送功能请求报文"">");
            sb.Append("<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>");
            sb.Append("<wjm>" + wjm + "</wjm>");
            sb.Append("</business>");
            sb.Append("</taxML>");
            return sb;
        }
        /// <summary>
        /// Uploads one file under SID HXZG.CWBB.UPLOAD. It reads the bytes, builds a request naming
        /// FileName, and sends both through doServiceUpload. It returns the raw response, or null
        /// without calling the service when the file is empty.
        /// </summary>
        public static string UploadFile(string FileName, string FilePath)
        {
            var bt = UploadFileReadFile(FilePath);
            if (bt == null || bt.Length == 0)
            {
                return null;
            }

            StringBuilder xmInfo = UploadFileXml(FileName);


            // The file bytes go in the upload's binary argument, while the XML only names the
            // file; "N" is passed as strConvert.
            return doServiceUpload("HXZG.CWBB.UPLOAD", bt, xmInfo.ToString(), "N");
        }
        /// <summary>
        /// 财报附件上传
        /// </summary>
        public static string SubmitUploadFile(SubmitUploadEntity files, string ssqq, string ssqz, string ssqx)
        {
            // {0} inside <files> is the only format placeholder, and string.Format below replaces
            // it with the file element. The scsj time comes from GetServerDataTime rather than the
            // local clock, and the company name goes through SecurityElement.Escape.
            string strXML = @"<taxML xmlns = ""http://www.chinatax.gov.cn/gt3nf"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance""><business>" +
                                                              "<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" +
                                                              "<scrdm>" + App.SelectedQYXX.QYSH + "</scrdm>" +
                                                              "<scrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</scrmc>" +
                                                              "<zgswjgdm>" + App.SelectedQYXX.SWJGBM + "</zgswjgdm>" +
                                                              "<zgswjgmc>" + App.SelectedQYXX.SWJGMC + "</zgswjgmc>" +
                                                              "<scsj>" + GetServerDataTime().ToString("yyyy-MM-dd HH:mm:ss") + "</scsj>" +
                                                              "<swsx_dm>cwbb</swsx_dm>" +
                                                              "<ssqx>" + ssqx + "</ssqx>" +
                                                              "<sssqq>" + ssqq + "</sssqq>" +
                                                              "<sssqz>" + ssqz + "</sssqz>" +
                                                              "<files>" + "{0}" + "</files>" +
                                                              "</business></taxML>";
            string Xml = "";
            // The file is read once, and the same bytes supply both the size in <wjdx> and the
            // uploaded payload, so the declared size matches what is sent.
            byte[] byteData = UploadFileReadFile(files.Path);
            Xml += "<file>" +
                   "<wjdm>" + files.CwbbType + "</wjdm>" +
                   "<wjmc>" + files.FileName + "</wjmc>" +
                   "<wjdx>" + byteData.Length + "</wjdx>" +
                   "<wjlx>" + files.FileSuffix + "</wjlx>" + //用户自定义文件后缀
                   "<wjlj></wjlj>" +
                   "</file>";

            strXML = string.Format(strXML, Xml);
            return doServiceUpload("HXZG.CWBB.CWBBUPLOADGDS", byteData, strXML, "N");
        }
        /// <summary>
        /// 上传财报
        /// </summary>
        public static void SubmitUpload(string name, string path, string pzzldm, DateTime dtSSKSRQ, DateTime dtSSJSRQ)
        {
            // Every file sent this way carries the fixed type cwbgzl.
            SubmitUploadEntity files = new SubmitUploadEntity();
            files.Path = path;
            files.FileName = name;
            // The suffix is the extension without its dot: report.pdf gives pdf, and a name
            // without an extension gives an empty suffix.
            files.FileSuffix = Path.GetExtension(name).Replace(".", "");
            files.CwbbType = "cwbgzl";
            string strSsxq = string.Empty;
            // The period type comes from the month difference alone: 0 gives 4, 2 gives 3, 5 gives
            // 2 and 11 gives 1. For example, January to March is 3-1=2, giving type 3. Years are
            // ignored, so November to January gives -10 and leaves strSsxq empty, as does any
            // other unlisted difference.
            switch (dtSSJSRQ.Month - dtSSKSRQ.Month)
            {
                case 0: strSsxq = "4"; break;
                case 2: strSsxq = "3"; break;
                case 5: strSsxq = "2"; break;
                case 11: strSsxq = "1"; break;
            }
            // Both period dates are sent as yyyy-MM-dd.
            string Xml = SubmitUploadFile(files, dtSSKSRQ.ToString("yyyy-MM-dd"), dtSSJSRQ.ToString("yyyy-MM-dd"), strSsxq);
            XmlDocument xmlDocument = new XmlDocument();
            // LoadXml throws if the response is not XML, and a missing returnCode or returnMessage
            // node throws on InnerText. Exceptions from doServiceUpload also propagate out of this
            // method.
            xmlDocument.LoadXml(Xml);

            string returnCode = xmlDocument.SelectSingleNode("taxML/business/returnCode").InnerText;
            string returnMessage = xmlDocument.SelectSingleNode("taxML/business/returnMessage").InnerText;

            // Only code 100 counts as success. Any other code shows the service's message but does
            // not stop the method.
            if (!returnCode.Equals("100"))
            {
                ShowMesssgeBoxMibeto(returnMessage);
            }

            // The local file is deleted after a parsed response, whether or not the upload
            // succeeded. An exception earlier in the method leaves the file in place.
            if (File.Exists(path))
            {
                File.Delete(path);//先删除文件
            }
        }

        /// <summary>
        /// 处理专用上传
        /// </summary>
        /// <param name="sid">调用SID</param>
        /// <param name="strXML">调用xml字符串</param>
        /// <param name="strConvert">调用参数字符串</param>
        /// <returns></returns>
        public static string doServiceUpload(string sid, byte[] bt, string strXML, string strConvert)
        {
            Process currentProcess = Process.GetCurrentProcess();
            try
            {
                // The request XML is logged under the SID alone, with no uuid, before any signing
                // or encryption.
                WriteXMLLog(sid, strXML);

                //为了适配多个对接的程序，在这里先作转换
                switch (currentProcess.ProcessName)
                {
                    // The process name picks DoServiceName and JsSoftKey. CA signing through
                    // CheckSID and CASingData is tried only in this case and in the default case,
                    // and a non-empty signed result is returned without uploading the bytes.
                    case "Mibeto.KJPT.Client.vshost":
                        DoServiceName = "deskClientNew";
                        JsSoftKey = "DESK_CLIENT_KEY_PLACEHOLDER"; //桌面端的认证key
                        US_CSGLEntity IsCA = CheckSID(sid);
                        if (IsCA != null)
                        {
                            string xmlReturnData = CASingData(strXML, sid, IsCA.SCBYSJ);
                            if (!string.IsNullOrEmpty(xmlReturnData))
                            {
                                return xmlReturnData;
                            }
                        }
                        break;
                    // The ServerByBackGround, Orange and OSSP client process names all share the
                    // jzpt service name and its key, and none of them signs.
                    case "Mibeto.OSSP.ServerByBackGround.vshost":
                        DoServiceName = "jzpt";
                        JsSoftKey = "JZPT_KEY_PLACEHOLDER";
                        break;
                    case "Mibeto.OSSP.ServerByBackGround":
                        DoServiceName = "jzpt";
                        JsSoftKey = "JZPT_KEY_PLACEHOLDER";
                        break;
                    case "Orange":
                        DoServiceName = "jzpt";
                        JsSoftKey = "JZPT_KEY_PLACEHOLDER";
                        break;
                    case "Mibeto.OSSP.Client1.vshost":
                        DoServiceName = "jzpt";
                        JsSoftKey = "JZPT_KEY_PLACEHOLDER";
                        break;
                    case "Mibeto.OSSP.Client1":
                        DoServiceName = "jzpt";
                        JsSoftKey = "JZPT_KEY_PLACEHOLDER";
                        break;
                    // Web-hosted processes use the desktop pair but, unlike the default case, skip
                    // signing.
                    case "iisexpress":
                        DoServiceName = "deskClientNew";
                        JsSoftKey = "DESK_CLIENT_KEY_PLACEHOLDER"; //桌面端的认证key
                        break;
                    case "w3wp":
                        DoServiceName = "deskClientNew";
                        JsSoftKey = "DESK_CLIENT_KEY_PLACEHOLDER"; //桌面端的认证key
                        break;
                    default:
                        DoServiceName = "deskClientNew";
                        JsSoftKey = "DESK_CLIENT_KEY_PLACEHOLDER"; //桌面端的认证key
                        US_CSGLEntity IsCA3 = CheckSID(sid);
                        if (IsCA3 != null)
                        {
                            string xmlReturnData = CASingData(strXML, sid, IsCA3.SCBYSJ);
                            if (!string.IsNullOrEmpty(xmlReturnData))
                            {
                                return xmlReturnData;
                            }
                        }
                        break;
                }

                // Uploads always go through the WSSBJS client, whatever the SID.
                using (Mibeto.KJPT.Client.Server.WSSBJSService.MibetoServiceClient Client = GeneratewssbHttpPortClientForJS())
                {
                    string resultData = "";

                    // This uses the same derivation as doServiceForNew: 10 characters of the MD5
                    // string from index 8, plus the first 6 characters of JsSoftKey.
                    string strMac = GetMD5String(Encoding.UTF8, strXML + JsSoftKey);
                    string Key = strMac.Substring(8, 10) + JsSoftKey.Substring(0, 6);

                    string wsdataTete = AESEncryption(strXML, Key);

                    // The upload form of the extra data takes no uuid.
                    string extraData = getExtralForDoServiceForUpload(strConvert, DoServiceName, strMac);

                    // bt is passed as given; only the XML is AES-encrypted in this method.
                    resultData = Client.upload(sid, bt, wsdataTete, extraData);

                    WriteXMLLog("Ret_" + sid, resultData);

                    // Abort tears the channel down at once, instead of a graceful close, before
                    // the using block disposes the client.
                    Client.Abort();

                    return resultData;
                }
            }
            catch (Exception ex)
            {
                // Unlike doServiceForNew, this method does not turn failures into error XML, so
                // callers receive the exception.
                throw ex;
            }
        }

        /// <summary>
        /// 处理服务调用 OSSP客户端除外
        /// </summary>
        /// <param name="sid">调用SID</param>
        /// <param name="strXML">调用xml字符串</param>
        /// <returns></returns>
        public static string doServiceForNews(string sid, string strXML)
        {
            // This overload passes an empty strConvert.
            return doServiceForNews(sid, strXML, "");
        }

        /// <summary>
        /// 处理服务调用 OSSP客户端除外
        /// </summary>
        /// <param name="sid">调用SID</param>
        /// <param name="strXML">调用xml字符串</param>
        /// <param name="strConvert">调用参数字符串</param>
        /// <returns></returns>
        public static string doServiceForNews(string sid, string strXML, string strConvert)
        {
            try
            {
                // No sleep, no signing, and neither DoServiceName nor JsSoftKey is set here. The
                // key comes from whatever JsSoftKey the last doServiceForNew or doServiceUpload
                // call left, and the service name is fixed to deskClientNew.
                WriteXMLLogs(sid, strXML);
                using (Mibeto.KJPT.Client.Server.WSSBJSService.MibetoServiceClient Client = GeneratewssbHttpPortClientForJS())
                {
                    string resultData = "";

                    string strMac = GetMD5String(Encoding.UTF8, strXML + JsSoftKey);
                    string Key = strMac.Substring(8, 10) + JsSoftKey.Substring(0, 6);

                    string wsdataTete = AESEncryption(strXML, Key);

                    // Unlike in doServiceForNew, no uuid is passed to getExtralForDoService here.
                    string extraData = getExtralForDoService(strConvert, "deskClientNew", strMac);

                    resultData = Client.doService(sid, wsdataTete, extraData);

                    WriteXMLLogs("Ret_" + sid, resultData);

                    Client.Abort();

                    return resultData;
                }
            }
            catch (Exception ex)
            {
                // Failures propagate to the caller instead of becoming error XML.
                throw ex;
            }
        }
        #endregion

        #region 查询发票校验
        /// <param name="strSID">调用SID</param>
        /// <param name="strPZXH">申报明细返回的uuid申报主记录请求的统一唯一序列号</param>
        /// <param name="strZSXMMC">税费种</param>
        /// <returns></returns>
        public static string ReportDetailXML(string strSID, string strPZXH, string strZSXMMC)
        {
            // Builds a detail query whose only business element is sbuuid, taken from strPZXH, and
            // sends it through the two-argument doServiceForNew. strZSXMMC appears only in the
            // comment attribute.
            try
            {
                //发票查询
                string strXmlData = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                           "<taxML comment=\"" + strZSXMMC + "申报明细查询请求报文\">" +
                           "  <business>" +
                           "       <sbuuid>" + strPZXH + "</sbuuid>" +//申报主记录请求的统一唯一序列号
                           "  </business>" +
                           "</taxML>";
                string WSDataJX = doServiceForNew(strSID, strXmlData);
                return WSDataJX;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 调用服务，返回序例化好的XML
        /// </summary>
        /// <param name="Dic">[必须有SID,comment两个参数] 参数字典集合</param>
        /// <returns></returns>
        public static string GetXmlInCreateXml(Dictionary<string, string> Dic)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
            sb.Append("<taxML>" + Environment.NewLine);
            // Dic must contain comment and sid keys, or the indexer throws KeyNotFoundException.
            // These keys become attributes, and an encoding key is also kept out of the element
            // list.
            sb.Append("<business comment=\"" + Dic["comment"] + "\" sid=\"" + Dic["sid"] + "\">");
            // Every other entry becomes a child element in the dictionary's enumeration order. For
            // example, sid=X, comment=c, djxh=1 gives <business comment="c"
            // sid="X"><djxh>1</djxh></business>.
            foreach (var item in Dic)
            {
                if (!item.Key.Equals("comment") && !item.Key.Equals("sid") && !item.Key.Equals("encoding")) //去除已经初始化进去的节点数据
                {
                    sb.Append("<" + item.Key + ">" + item.Value + "</" + item.Key + ">");
                }

            }
            sb.Append("</business>" + Environment.NewLine);
            sb.Append("</taxML>");
            // The sid entry also serves as the SID for the service call.
            string xmlData = doServiceForNew(Dic["sid"], sb.ToString());
            return xmlData;
        }
        /// <summary>
        /// 解析发票的XML
        /// </summary>
        /// <param name="JxXml"></param>
        /// <param name="XxXml"></param>
        /// <returns></returns>
        public static Dictionary<string, object> ParseFpXml_171007(string JxXml, string XxXml, string jzjtbz)
        {
            try
            {
                // Maps numeric fpLb codes 1 to 8 to invoice type names. Any other code makes the
                // lookup throw, and the catch rethrows it.
                Dictionary<int, string> FPLBName = new Dictionary<int, string>();
                FPLBName.Add(1, "增值税专用发票");
                FPLBName.Add(2, "增值税普通发票");
                FPLBName.Add(3, "卷式发票");
                FPLBName.Add(4, "电子发票");
                FPLBName.Add(5, "机动车统一发票");
                FPLBName.Add(6, "农产品");
                FPLBName.Add(7, "海关发票");
                FPLBName.Add(8, "其他");

                // Maps formatted rate text to a method: 17%, 11% and 6% are general, while 5% and
                // 3% are simple. Any other rate leaves JSFS unset, apart from 0%, which is handled
                // below.
                Dictionary<string, string> Dic_SSFS = new Dictionary<string, string>();
                Dic_SSFS.Add("17%", "一般计税");
                Dic_SSFS.Add("11%", "一般计税");
                Dic_SSFS.Add("6%", "一般计税");
                Dic_SSFS.Add("5%", "简易计税");
                Dic_SSFS.Add("3%", "简易计税");
                Dictionary<string, object> Dic = new Dictionary<string, object>();
                XmlDocument doc = new XmlDocument();
                // Both response documents must contain taxML/business/returnCode and
                // returnMessage, or InnerText on a null node throws.
                doc.LoadXml(JxXml);
                //解析进项发票XML
                string returnMessage = Convert.ToString(doc.SelectSingleNode("taxML/business/returnMessage").InnerText);
                string returnCode = Convert.ToString(doc.SelectSingleNode("taxML/business/returnCode").InnerText);
                // Only code 100 is parsed; any other code stores an empty list under Jxfpmx. The
                // returned dictionary therefore always holds both Jxfpmx and Xxfpmx.
                if (returnCode.Equals("100"))
                {
                    // Each child of jxfp is one invoice line. Non-element children are skipped and
                    // add no entity. A missing jxfp node under code 100 makes the loop throw.
                    XmlNode NewNode2 = doc.SelectSingleNode("taxML/business/returnData/jxfp");
                    List<SB_YBNSR_ZZSGJBEntity> Fpmx = new List<SB_YBNSR_ZZSGJBEntity>();
                    foreach (XmlNode item in NewNode2)
                    {
                        SB_YBNSR_ZZSGJBEntity newEntity = new SB_YBNSR_ZZSGJBEntity();//计算流水
                        // FPGJLB 0 marks input invoices; the output branch sets it to 1.
                        newEntity.FPGJLB = 0;
                        #region 节点处理
                        if (item.NodeType == XmlNodeType.Element)
                        {
                            foreach (XmlNode item1 in item)
                            {
                                if (item1.NodeType == XmlNodeType.Element)
                                {
                                    switch (item1.Name.ToString())
                                    {
                                        case "fpLb":
                                            // fpLb also resets SFJZJT to jzjtbz and fills the
                                            // placeholder fields. The result therefore depends on
                                            // child order: if sl comes before fpLb in a line, the
                                            // 是 set for a 0% rate is overwritten.
                                            if (item1.InnerText != null && item1.InnerText != "")
                                            {
                                                newEntity.FPLB = FPLBName[Convert.ToInt32(item1.InnerText)];
                                            }
                                            newEntity.SFJZJT = jzjtbz;
                                            newEntity.SFDK = "一 一";
                                            newEntity.GJMC = "一 一";
                                            newEntity.ZSXM = "一 一";
                                            newEntity.IsChecked = false;
                                            break;
                                        // The goods name is mapped only for input invoices. The
                                        // output branch has no hwmc case, so its ZZSYSLWFWMC stays
                                        // unset.
                                        case "hwmc":
                                            newEntity.ZZSYSLWFWMC = item1.InnerText;
                                            break;
                                        case "je":
                                            // Convert.ToDecimal throws on empty or non-numeric
                                            // text, whereas fpLb and sl skip empty values.
                                            newEntity.JE = Convert.ToDecimal(item1.InnerText);
                                            break;
                                        case "sl":
                                            if (item1.InnerText != null && item1.InnerText != "")
                                            {
                                                // The rate is multiplied by 100 and suffixed with %,
                                                // so "0" becomes 0%. The resulting text must match a
                                                // Dic_SSFS key exactly for JSFS to be set.
                                                newEntity.SL = Convert.ToDouble(item1.InnerText) * 100 + "%";
                                                if (newEntity.SL != null && newEntity.SL != "")
                                                {
                                                    if (Dic_SSFS.ContainsKey(newEntity.SL))
                                                    {
                                                        newEntity.JSFS = Dic_SSFS[newEntity.SL];
                                                    }
                                                    if (newEntity.SL == "0%")//如果是0%失效发票是即征即退
                                                    {
                                                        newEntity.JSFS = "一 一";
                                                        newEntity.SFJZJT = "是";
                                                    }

                                                }

                                            }

                                            break;
                                        case "se":
                                            newEntity.SE = Convert.ToDecimal(item1.InnerText);
                                            break;
                                        case "fphm":
                                            newEntity.FPHM = item1.InnerText;
                                            break;
                                        case "fpdm":
                                            // The invoice code, issue date and detail number go
                                            // into the spare BYZD1 to BYZD3 fields. The date is
                                            // normalised to yyyy-MM-dd, and an unparsable date
                                            // throws.
                                            newEntity.BYZD1 = item1.InnerText;
                                            break;
                                        case "kprq":
                                            newEntity.BYZD2 = Convert.ToDateTime(item1.InnerText).ToString("yyyy-MM-dd");
                                            break;
                                        case "mxxh":
                                            newEntity.BYZD3 = item1.InnerText;
                                            break;
                                        default:
                                            break;
                                    }
                                }

                            }
                            Fpmx.Add(newEntity);
                        }
                        #endregion

                    }
                    Dic.Add("Jxfpmx", Fpmx);
                }
                else
                {
                    Dic.Add("Jxfpmx", new List<SB_YBNSR_ZZSGJBEntity>());
                }

                //解析销项发票XML
                doc = new XmlDocument();
                // Output invoices are parsed from XxXml in the same way, under xxfp, with FPGJLB
                // set to 1 and the list stored under Xxfpmx.
                doc.LoadXml(XxXml);
                returnMessage = Convert.ToString(doc.SelectSingleNode("taxML/business/returnMessage").InnerText);
                returnCode = Convert.ToString(doc.SelectSingleNode("taxML/business/returnCode").InnerText);
                if (returnCode.Equals("100"))
                {
                    XmlNode NewNode2 = doc.SelectSingleNode("taxML/business/returnData/xxfp");
                    List<SB_YBNSR_ZZSGJBEntity> Fpmx = new List<SB_YBNSR_ZZSGJBEntity>();
                    foreach (XmlNode item in NewNode2)
                    {
                        SB_YBNSR_ZZSGJBEntity newEntity = new SB_YBNSR_ZZSGJBEntity();//计算流水
                        newEntity.FPGJLB = 1;
                        #region 节点处理
                        if (item.NodeType == XmlNodeType.Element)
                        {
                            foreach (XmlNode item1 in item)
                            {
                                if (item1.NodeType == XmlNodeType.Element)
                                {
                                    switch (item1.Name.ToString())
                                    {
                                        case "fpLb":
                                            if (item1.InnerText != null && item1.InnerText != "")
                                            {
                                                newEntity.FPLB = FPLBName[Convert.ToInt32(item1.InnerText)];
                                            }
                                            newEntity.SFJZJT = jzjtbz;
                                            newEntity.SFDK = "一 一";
                                            newEntity.GJMC = "一 一";
                                            newEntity.ZSXM = "一 一";
                                            newEntity.IsChecked = false;
                                            break;
                                        case "je":
                                            newEntity.JE = Convert.ToDecimal(item1.InnerText);
                                            break;
                                        case "sl":
                                            if (item1.InnerText != null && item1.InnerText != "")
                                            {
                                                newEntity.SL = Convert.ToDouble(item1.InnerText) * 100 + "%";
                                                if (newEntity.SL != null && newEntity.SL != "")
                                                {
                                                    if (Dic_SSFS.ContainsKey(newEntity.SL))
                                                    {
                                                        newEntity.JSFS = Dic_SSFS[newEntity.SL];
                                                    }
                                                    if (newEntity.SL == "0%")//如果是0%失效发票是即征即退
                                                    {
                                                        newEntity.JSFS = "一 一";
                                                        newEntity.SFJZJT = "是";
                                                    }
                                                }

                                            }
                                            break;
                                        case "se":
                                            newEntity.SE = Convert.ToDecimal(item1.InnerText);
                                            break;
                                        case "fphm":
                                            newEntity.FPHM = item1.InnerText;
                                            break;
                                        case "fpdm":
                                            newEntity.BYZD1 = item1.InnerText;
                                            break;
                                        case "kprq":
                                            newEntity.BYZD2 = Convert.ToDateTime(item1.InnerText).ToString("yyyy-MM-dd");
                                            break;
                                        case "mxxh":
                                            newEntity.BYZD3 = item1.InnerText;
                                            break;
                                        default:
                                            break;
                                    }
                                }

                            }
                            Fpmx.Add(newEntity);
                        }
                        #endregion

                    }
                    Dic.Add("Xxfpmx", Fpmx);
                }
                else
                {
                    Dic.Add("Xxfpmx", new List<SB_YBNSR_ZZSGJBEntity>());
                }
                return Dic;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 调用国税税务的接口获取进销项数据
        /// </summary>
        /// <param name="strSID">SID</param>
        /// <param name="strBWMC">报文名称</param>
        /// <param name="strDJXH">登录标识号</param>
        /// <param name="strSQQQ">生成起期</param>
        /// <param name="strSQQZ">生成止期</param>
        /// <returns></returns>
        public static string GetFpXML(string strSID, string strBWMC, string strDJXH, string strSQQQ, string strSQQZ)
        {
            try
            {
                // sssq_z is left out only for YZSFWPT.NSRXX.JXFPHZCXFORJZPT, which gets the start
                // date alone; every other SID gets both bounds.
                string strXmlData = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                           "<taxML comment=\"" + strBWMC + "\">" +
                           "  <business>" +
                           "       <djxh>" + strDJXH + "</djxh>" +
                           "       <sssq_q>" + strSQQQ + "</sssq_q>" +
                           (strSID.Equals("YZSFWPT.NSRXX.JXFPHZCXFORJZPT") ? "" : "       <sssq_z>" + strSQQZ + "</sssq_z>") +
                           "  </business>" +
                           "</taxML>";
                // The request goes through the two-argument doServiceForNew overload, and the raw
                // response string is returned to the caller unparsed.
                string WSDataJX = doServiceForNew(strSID, strXmlData);
                return WSDataJX;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
