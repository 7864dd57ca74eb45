/*
 * Static helpers that query a remote tax XML service and turn its replies into client entities,
 * flags or lists, plus a few desktop utilities. The query methods build a taxML request string,
 * send it with a service id through doServiceForNew, load the reply into an XmlDocument, read
 * returnCode and returnMessage, and parse returnData only when the code is "100".
 * GetSBgyxxStatusbyList calls Getsbgyxxslpt once per company, and Getsbgyxxslpt in turn calls
 * GetSBgyxxInformation to build and send the request. The rest insert a batch record through
 * MibetoServiceClient, measure user idle time through the Win32 GetLastInputInfo call, show corner
 * pop-ups gated by server configuration, post a multipart upload, and look up agreement numbers
 * through the shared dicSfyxh cache. ISdfxxts and GetQYFXXX read the current company from
 * App.SelectedQYXX, so a company must be selected before they run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Windows.Controls;
using Mibeto.KJPT.ClientEntity.GeneralEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using System.Runtime.InteropServices;
using System.Xml;
using System.IO;
using System.Net;
using Mibeto.KJPT.Exceptions;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class Common
    {
        /// <summary>
        /// 获取缴款信息(CS_SBLB40)
        /// </summary>
        /// <param name="djxh">登记序号</param>
        /// <param name="jsrqq">入库日期起</param>
        /// <param name="jsrqz">入库日期止</param>
        /// <param name="IsShowErrorMessage">是否显示错误信息</param>
        /// <returns></returns>
        public static List<UC_YKPXXEntity> QueryPaymentInfo(string djxh, string jsrqq, string jsrqz, bool IsShowErrorMessage = true)
        {
            // Any exception here, from date parsing, the service call or XML navigation, is
            // rethrown with its stack intact, so callers must handle failures themselves.
            try
            {
                List<UC_YKPXXEntity> ucyEndityCollection = new List<UC_YKPXXEntity>();
                // A non-empty date is parsed with Convert.ToDateTime under the current culture and
                // rewritten as yyyy-MM-dd; text that cannot be parsed throws FormatException,
                // while null or empty passes through as an empty element.
                if (jsrqq != null && jsrqq != "")
                {
                    DateTime time = Convert.ToDateTime(jsrqq);
                    jsrqq = time.ToString("yyyy-MM-dd");
                }
                if (jsrqz != null && jsrqz != "")
                {
                    DateTime time = Convert.ToDateTime(jsrqz);
                    jsrqz = time.ToString("yyyy-MM-dd");
                }
                string strXMLQuery = string.Format
                  (
                    @"<?xml version=""1.0"" encoding=""UTF-8""?><taxML><business comment=""附加税已缴款信息查询""><djxh>{0}</djxh><jsrqq>{1}</jsrqq><jsrqz>{2}</jsrqz></business></taxML>",
                    djxh, jsrqq, jsrqz
                  );
                //要调用的XML抄报服务
                string strResult = doServiceForNew("DS.FJSSB.FJSCXYJKXX", strXMLQuery);
                // If the reply lacks returnMessage or returnCode, the [0] indexer yields null and
                // reading InnerText throws, which reaches the caller.
                var doc = new XmlDocument();
                doc.LoadXml(strResult);
                string returnMessage = doc.GetElementsByTagName("returnMessage")[0].InnerText; //消息
                string returnCode = doc.GetElementsByTagName("returnCode")[0].InnerText;   //返回代码
                // Only "100" counts as success; for any other code the list comes back empty, and
                // the server message is shown only when IsShowErrorMessage is true.
                if (returnCode.Equals("100"))
                {
                    // Rows sit two levels under returnData: its first child is a container whose
                    // children are the payment rows, and each row's child elements are matched by
                    // name, with unknown names ignored.
                    foreach (XmlNode xNode in doc.GetElementsByTagName("returnData")[0].ChildNodes[0].ChildNodes)
                    {
                        UC_YKPXXEntity ykpxxentity = new UC_YKPXXEntity();
                        foreach (XmlNode node in xNode.ChildNodes)
                        {
                            switch (node.Name)
                            {
                                case "yzpzxh":
                                    ykpxxentity.YZPZXH = node.InnerText;
                                    break;
                                case "sssq_q":
                                    ykpxxentity.SSSQQ = node.InnerText;
                                    break;
                                case "sssq_z":
                                    ykpxxentity.SSSQZ = node.InnerText;
                                    break;
                                case "isznj":
                                    ykpxxentity.ISZNJ = node.InnerText;
                                    break;
                                case "yzfsrq":
                                    ykpxxentity.YZFSRQ = node.InnerText;
                                    break;
                                case "sphm":
                                    ykpxxentity.SPHM = node.InnerText;
                                    break;
                                // The reply's kkse amount is stored in SE, and jkrq below is
                                // stored in XSSR, so the property names do not match the element
                                // names.
                                case "kkse":
                                    ykpxxentity.SE = node.InnerText;
                                    break;
                                case "zsxm_dm":
                                    ykpxxentity.ZSXMDM = node.InnerText;
                                    break;
                                case "zsxm_mc":
                                    ykpxxentity.ZSXMMC = node.InnerText;
                                    break;
                                case "pzzl_dm":
                                    ykpxxentity.PZZLDM = node.InnerText;
                                    break;
                                case "pzzl_mc":
                                    ykpxxentity.PZZLMC = node.InnerText;
                                    break;
                                case "jkqx":
                                    ykpxxentity.JKQX = node.InnerText;
                                    break;
                                case "jkrq":
                                    ykpxxentity.XSSR = node.InnerText;
                                    break;
                                case "iskk":
                                    // iskk is trimmed and lower-cased, so "Y", " y " and "y" all
                                    // map to 已开票; any other value, including empty, maps to 未开票.
                                    ykpxxentity.ISKK = node.InnerText.Trim().ToLower().Equals("y") ? CategoryCl.已开票 : CategoryCl.未开票;
                                    break;
                            }
                        }
                        // A row is kept only if its PZZLDM is one of the two listed codes and its
                        // ZSXMDM is one of the three listed codes. For example, pzzl_dm BDA0610100
                        // with zsxm_dm 10109 is added, but the same voucher with any other zsxm_dm
                        // is dropped.
                        if (ykpxxentity.PZZLDM == "BDA0610100" || ykpxxentity.PZZLDM == "BDA0610678")
                        {
                            if (ykpxxentity.ZSXMDM == "10109" || ykpxxentity.ZSXMDM == "30203" || ykpxxentity.ZSXMDM == "30216")
                            {
                                ucyEndityCollection.Add(ykpxxentity);
                            }
                        }
                    }
                }
                else if(IsShowErrorMessage)
                {
                    ShowMesssgeBoxMibeto(returnMessage);
                }

                return ucyEndityCollection;
            }
            catch (Exception)
            {

                throw;
            }
        }


        /// <summary>
        /// 插入抄取勾选信息（自定义）
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static bool AddUS_BatchHistoryRecord(US_BatchHistoryRecordEntity entity)
        {
            // Returns true only when the service reports more than zero inserted rows; any
            // exception, including a failed connection, is swallowed and also yields false.
            try
            {
                int count = 0;
                // The using block disposes the service client as soon as the single insert call
                // returns.
                using (MibetoServiceClient peopleClient = new MibetoServiceClient())
                {
                    count = peopleClient.InsertUS_BATCHHISTORYRECORD(null, entity);
                }
                return count > 0 ? true : false;
            }
            catch (Exception)
            {

                return false;
            }
        
        }


        /// <summary>
        /// 获取申报概要信息
        /// </summary>
        /// <param>企业实体 申报类型 开始时间 结束时间</param>
        /// <returns>
        /// 
        /// </returns>
        public static Dictionary<US_QYXXEntity, List<UC_GYXXEntity>> GetSBgyxxStatusbyList(List<US_QYXXEntity> list, string zspmdms, string StartTime, string EndTime)
        {
            // Companies whose query returns no records are left out of the dictionary, so an empty
            // dictionary means nothing was found, while null means the whole run failed.
            try
            {
                Dictionary<US_QYXXEntity, List<UC_GYXXEntity>> dicgyxx = new Dictionary<US_QYXXEntity, List<UC_GYXXEntity>>();
                US_QYXXEntity entity = new US_QYXXEntity();
                foreach (var item in list)
                {
                    US_QYXXEntity items = new US_QYXXEntity();
                    items = item;
                    // QYBZZD_1 is passed as the djxh of the query, and the company's tax number
                    // and name are passed through so each record is stamped with them.
                    List<UC_GYXXEntity> listGYXX = Getsbgyxxslpt(items.QYBZZD_1, zspmdms, StartTime, EndTime, items.QYSH, items.QYMC);
                    if (listGYXX != null && listGYXX.Count > 0)
                    {
                        // If the same entity instance appears twice in the list, Add throws
                        // ArgumentException, which the catch below turns into a message box and a
                        // null result.
                        dicgyxx.Add(item, listGYXX);
                    }
                }
                //返回概要信息状态
                return dicgyxx;
            }
            catch (Exception ex)
            {
                // A failure for one company ends the loop, and results already gathered for
                // earlier companies are discarded. A message containing 服务太忙 is replaced by a
                // fixed retry prompt; any other message is shown as is.
                if (ex.Message.Contains("服务太忙"))
                {
                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.ShowMessageBox, "服务太忙，请稍后重试！", "提示");
                }
                else
                {
                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.ShowMessageBox, ex.Message, "提示");
                }
                return null;
            }
        }




        /// <summary>
        /// 获取概要信息实体
        /// </summary>
        /// <param name="djxh"> 登记序号</param>
        /// <param name="zsxmdm">税种项目代码</param>
        /// <param name="StartTime">申报起始时间</param>
        /// <param name="EndTime">申报终止时间</param>
        public static List<UC_GYXXEntity> Getsbgyxxslpt(string djxh, string zsxmdm, string StartTime, string EndTime, string qysh,string qymc)
        {
            try
            {
                List<UC_GYXXEntity> listGYXX = new List<UC_GYXXEntity>();
                // GetSBgyxxInformation builds the request and returns the raw reply string, which
                // is parsed here.
                string PackageXMLData = GetSBgyxxInformation(djxh, zsxmdm, StartTime, EndTime);
                XmlDocument Docment = new XmlDocument();
                Docment.LoadXml(PackageXMLData);
                // SelectSingleNode returns null when the taxML/business path is absent, so a
                // malformed reply throws here and is rethrown to the caller.
                string returnMessage = Docment.SelectSingleNode("taxML/business/returnMessage").InnerText;        //消息
                string returnCode = Docment.SelectSingleNode("taxML/business/returnCode").InnerText;       //返回代码
                // Unlike QueryPaymentInfo, a non-"100" code shows no message and simply yields an
                // empty list.
                if (returnCode.Equals("100"))
                {
                    XmlNode xNodeList = Docment.SelectSingleNode("taxML/business/returnData");

                    // Each element child of returnData is one summary record; the NodeType checks
                    // skip whitespace and comment nodes.
                    foreach (XmlNode xNode in xNodeList.ChildNodes)
                    {
                        if (xNode.NodeType == XmlNodeType.Element)
                        {
                            UC_GYXXEntity ucGYXXEntity = new UC_GYXXEntity();
                            foreach (XmlNode childNode in xNode.ChildNodes)
                            {
                                if (childNode.NodeType == XmlNodeType.Element)
                                {
                                    switch (childNode.Name)
                                    {
                                        case "sbuuid":
                                            ucGYXXEntity.SBUUID = childNode.InnerText;
                                            break;
                                        case "pzzl_dm":
                                            ucGYXXEntity.PZZL = childNode.InnerText;
                                            break;
                                        case "pzzl_mc":
                                            ucGYXXEntity.PZZLMC = childNode.InnerText;
                                            break;
                                        case "pzxh":
                                            ucGYXXEntity.PZXH = childNode.InnerText;
                                            break;
                                        case "sbrq":
                                            ucGYXXEntity.SBRQ = childNode.InnerText;
                                            break;
                                        case "xse":
                                            if (Convert.ToString(childNode.InnerText) != null && Convert.ToString(childNode.InnerText) != "")
                                                ucGYXXEntity.XSE = Convert.ToDouble(childNode.InnerText).ToString("N2");
                                            break;
                                        case "ynse":
                                            if (Convert.ToString(childNode.InnerText) != null && Convert.ToString(childNode.InnerText) != "")
                                                ucGYXXEntity.YNSE = Convert.ToDouble(childNode.InnerText).ToString("N2");
                                            break;
                                        case "jmse":
                                            if (Convert.ToString(childNode.InnerText) != null && Convert.ToString(childNode.InnerText) != "")
                                                ucGYXXEntity.JMSE = Convert.ToDouble(childNode.InnerText).ToString("N2");
                                            break;
                                        case "yjse":
                                            if (Convert.ToString(childNode.InnerText) != null && Convert.ToString(childNode.InnerText) != "")
                                                ucGYXXEntity.YJSE = Convert.ToDouble(childNode.InnerText).ToString("N2");
                                            break;
                                        case "ybtse":
                                            if (Convert.ToString(childNode.InnerText) != null && Convert.ToString(childNode.InnerText) != "")
                                                ucGYXXEntity.YBTSE = Convert.ToDouble(childNode.InnerText).ToString("N2");
                                            break;
                                        case "sssq_q":
                                            ucGYXXEntity.SSSQQ = childNode.InnerText;
                                            break;
                                        case "sssq_z":
                                            ucGYXXEntity.SSSQZ = childNode.InnerText;
                                            break;
                                        case "sbfs_mc":
                                            ucGYXXEntity.SBFS = childNode.InnerText;
                                            break;
                                    }
                                }
                            }
                            // The caller's company fields and the query's djxh and tax item code
                            // are copied onto every record so that records from several companies
                            // stay identifiable once merged.
                            ucGYXXEntity.QYSH = qysh;
                            ucGYXXEntity.QYMC = qymc;
                            ucGYXXEntity.DJXH = djxh;
                            ucGYXXEntity.zspmdm = zsxmdm;
                            listGYXX.Add(ucGYXXEntity);
                        }
                    }
                }
                return listGYXX;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Both period bounds go through Convert.ToDateTime and are sent as yyyy-MM-dd; an empty or
        /// unparsable string throws, and the exception is rethrown to Getsbgyxxslpt.
        /// </summary>
        internal static string GetSBgyxxInformation(string djxh, string zsxmdm, string StartTime, string EndTime)
        {
            try
            {
                string stringQuery = string.Format
                    (
                    @"<?xml version=""1.0"" encoding=""UTF-8""?><taxML comment=""查询申报概要信息请求报文"">   <business>       <djxh>{0}</djxh>       <zsxm_dm>{1}</zsxm_dm>       <sssq_q>{2}</sssq_q>       <sssq_z>{3}</sssq_z>   </business></taxML>",
                      djxh, zsxmdm, Convert.ToDateTime(StartTime).ToString("yyyy-MM-dd"), Convert.ToDateTime(EndTime).ToString("yyyy-MM-dd"));

                // Returns the service reply unparsed; checking returnCode is left to the caller.
                string strResult = doServiceForNew("WSSB.NSRXX.NSRYSBJLCX", stringQuery);
                return strResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 通过HttpWebRequest上传文件
        /// </summary>
        public static void HttpUpLoadFile()
        {
            // Builds the whole multipart/form-data body in memory: a part holding the file bytes,
            // then two text fields, then the closing boundary. It then posts the body in one
            // request and reads the response without using it.
            string path = @"d:\apple4.jpg";
            string name = "apple4.jpg";
            string url = "http://localhost:8566/Mibeto_Servcie.ashx";
            // The boundary is the current tick count in hexadecimal, which makes it unlikely to
            // appear inside the file or field content.
            string boundary = "---------------" + DateTime.Now.Ticks.ToString("x");
            byte[] itemBoundaryBytes = Encoding.ASCII.GetBytes("--" + boundary + "\r\n");
            FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read);
            byte[] endBoundaryBytes = Encoding.ASCII.GetBytes("--" + boundary + "--\r\n");
            string headerTemplate = "Content-Disposition:\u00A0form-data;\u00A0name=\"{0}\";\u00A0filename=\"{1}\"\r\nContent-Type:\u00A0application/octet-stream\r\n\r\n";
            string header = string.Format(headerTemplate, "file", name);
            byte[] headerbytes = Encoding.UTF8.GetBytes(header);
            MemoryStream memStream = new MemoryStream();
            memStream.Write(itemBoundaryBytes, 0, itemBoundaryBytes.Length);
            memStream.Write(headerbytes, 0, headerbytes.Length);
            byte[] buffer = new byte[1024];
            int bytesRead = 0;
            // Copies the file in 1024-byte chunks until Read returns 0 at end of file.
            while ((bytesRead = fileStream.Read(buffer, 0, buffer.Length)) != 0)
            {
                memStream.Write(buffer, 0, bytesRead);
            }
            fileStream.Close();

            // Each text field begins with CRLF, which ends the preceding part's content before the
            // next boundary line.
            string stringKeyHeader = "\r\n--" + boundary + "\r\nContent-Disposition:\u00A0form-data;\u00A0name=\"{0}\"\r\n\r\n{1}\r\n";

            Dictionary<string, string> stringDict = new Dictionary<string, string>();
            stringDict.Add("len", "500");
            stringDict.Add("wid", "300");

            // The query is lazy, so each field is formatted and UTF-8 encoded only as the foreach
            // below enumerates it.
            var formitembytes = from key in stringDict.Keys.Cast<string>()
                                select string.Format(stringKeyHeader, key, stringDict[key]) into formitem
                                select Encoding.UTF8.GetBytes(formitem);

            foreach (byte[] formitembyte in formitembytes)
            {
                memStream.Write(formitembyte, 0, formitembyte.Length);
            }
            // The closing boundary adds a trailing "--" so the server knows no more parts follow.
            memStream.Write(endBoundaryBytes, 0, endBoundaryBytes.Length);
            // The stream is rewound before being read back into tempBuffer, whose length becomes
            // ContentLength; the bytes written must match that length exactly.
            memStream.Position = 0;
            byte[] tempBuffer = new byte[memStream.Length];
            memStream.Read(tempBuffer, 0, tempBuffer.Length);
            memStream.Close();
            HttpWebRequest webrequest = (HttpWebRequest)WebRequest.Create(url);
            webrequest.Method = "POST";
            // The timeout is in milliseconds, so 100000 allows 100 seconds.
            webrequest.Timeout = 100000;
            webrequest.ContentType = "multipart/form-data;\u00A0boundary=" + boundary;
            webrequest.ContentLength = tempBuffer.Length;
            Stream writer = webrequest.GetRequestStream();
            writer.Write(tempBuffer, 0, tempBuffer.Length);
            writer.Close();
            // GetResponse throws WebException on an error status; on success the body is read to
            // the end and ignored.
            HttpWebResponse webResponse = (HttpWebResponse)webrequest.GetResponse();
            using (StreamReader sr = new StreamReader(webResponse.GetResponseStream(), Encoding.GetEncoding("utf-8")))
            {
                sr.ReadToEnd();
            }
            webResponse.Close();
            webrequest.Abort();
        }


        /// <summary>
        /// 查询企业风险信息
        /// </summary>
        public static bool ISdfxxts()
        {
            try
            {
                // The request is filled from App.SelectedQYXX: tax number, name, QYBZZD_1 as djxh,
                // and SWJGBM, in that order.
                string TBPackageXMLData = string.Format(
                    " <?xml version=\"1.0\" encoding=\"UTF-8\"?><taxML>\t<business comment=\"迪孚事项推送保存\" sid=\"WSSB.NSRXX.DFSXTS\">\t\t<ywsxdm>Z02001001000000</ywsxdm>\t\t<glywsxdm>Z03001000000000</glywsxdm>\t\t<tsnr>纳税人的税种需要由季修改为月</tsnr>\t\t<jybz></jybz>\t\t<nsrsbh>{0}</nsrsbh>\t\t<nsrmc>{1}</nsrmc>\t\t<djxh>{2}</djxh>\t\t<zgswjdm>{3}</zgswjdm>\t\t<bzxx></bzxx>\t</business></taxML>",
                    App.SelectedQYXX.QYSH, App.SelectedQYXX.QYMC, App.SelectedQYXX.QYBZZD_1, App.SelectedQYXX.SWJGBM);
                string strResult = doServiceForNew("WSSB.NSRXX.DFSXTS", TBPackageXMLData);
                XmlDocument Docment = new XmlDocument();
                Docment.LoadXml(strResult);
                string returnMessage = Docment.SelectSingleNode("taxML/business/returnMessage").InnerText;        //消息
                string returnCode = Docment.SelectSingleNode("taxML/business/returnCode").InnerText;       //返回代码
                // Returns true only for code "100"; any other code gives false without showing the
                // message, and exceptions are rethrown.
                if (returnCode.Equals("100"))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 返回当前有多少毫秒没有人工操作了。
        /// </summary>
        /// <returns></returns>

        public static int GetLastInputTime()
        {
            // cbSize must be set to the structure's size before the call, because the Win32 API
            // reads it to check the structure.
            LASTINPUTINFO vLastInputInfo = new LASTINPUTINFO();
            vLastInputInfo.cbSize = Marshal.SizeOf(vLastInputInfo);
            // Both values count milliseconds since system start, so a TickCount of 500000 and a
            // dwTime of 470000 give 30000 ms idle. If the API call fails, 0 is returned, the same
            // as input just now.
            if (!GetLastInputInfo(ref vLastInputInfo)) return 0; else return Environment.TickCount - (int)vLastInputInfo.dwTime;
        }
        /// <summary>
        /// 查询定期定额认定，返回税种项目列表
        /// </summary>
        public static List<string> GetIsDQDECognizanceInfo(string DJXH, string SSQQ, string SSQZ,bool IsShowMessage)
        {
            // Returns the zsxmDm of every row, in reply order and with duplicates kept. A
            // non-"100" code gives an empty list, with the message shown only if IsShowMessage is
            // true, and any exception gives null.
            List<string> lstZSXM = new List<string>();
            try
            {
                // SSQQ and SSQZ are inserted exactly as given, with no date normalisation unlike
                // the other queries here.
                string Xml = @"<?xml version=""1.0"" encoding=""UTF-8""?> <taxML comment=""查询纳税人定期定额认定信息请求报文"">  <business>      <djxh>" + DJXH + @"</djxh>      <skssqq>" + SSQQ + @"</skssqq>      <skssqz>" + SSQZ + @"</skssqz>  </business></taxML>";
                string xmlResult = doServiceForNew("DS.FJSSB.CXDQDERDXX", Xml);
                XmlDocument Docment = new XmlDocument();
                Docment.LoadXml(xmlResult);

                string returnCode = Docment.GetElementsByTagName("returnCode")[0].InnerText;
                string returnMessag = Docment.GetElementsByTagName("returnMessage")[0].InnerText;
                if (returnCode.Equals("100"))
                {
                    // As in QueryPaymentInfo, rows are the children of returnData's first child;
                    // every other element name in a row is ignored.
                    foreach (XmlNode node in Docment.GetElementsByTagName("returnData")[0].ChildNodes[0].ChildNodes)
                    {
                        foreach (XmlNode childNode in node.ChildNodes)
                        {
                            switch (childNode.Name)
                            {
                                case "zsxmDm":
                                    lstZSXM.Add(childNode.InnerText);
                                    break;
                            }
                        }
                    }
                }
                else
                {
                    if (IsShowMessage)
                    {
                        ShowMesssgeBoxMibeto(returnMessag);
                    }
                }
                return lstZSXM;
            }
            catch (Exception)
            {
                return null;
            }
        }



        /// <summary>
        /// 用户风险信息,如果返回false报用户风险
        /// </summary>
        /// <returns></returns>
        public static bool GetQYFXXX()
        {
            try
            {
                // The result stays false unless a zdsbbz element says otherwise, so a reply
                // without zdsbbz, a non-"100" code and any exception all return false.
                bool isfxxx = false;//true存在风险
                //查询企业风险信息
                string Xml = @"<?xml version=""1.0"" encoding=""UTF-8""?><taxML><business comment=""企业风险信息请求报文""><djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh></business></taxML>";
                string xmlResult = doServiceForNew("WSBS.APP.QYFXXXCX", Xml);
                XmlDocument Docment = new XmlDocument();
                Docment.LoadXml(xmlResult);

                string returnCode = Docment.GetElementsByTagName("returnCode")[0].InnerText;
                string returnMessag = Docment.GetElementsByTagName("returnMessage")[0].InnerText;
                if (returnCode.Equals("100"))
                {
                    // Here returnData's direct children are read, not a nested container as in the
                    // payment queries.
                    foreach (XmlNode xNode in Docment.GetElementsByTagName("returnData")[0].ChildNodes)
                    {

                        switch (xNode.Name)
                        {
                            case "zdsbbz":
                                // zdsbbz "Y" in any case or padding gives false; any other value,
                                // including empty, gives true. If several zdsbbz elements appear,
                                // the last one wins.
                                if (xNode.InnerText.Trim().ToUpper().Equals("Y"))
                                {
                                    isfxxx = false;
                                }
                                else
                                {
                                    isfxxx = true;
                                }
                                break;
                            case "mx":
                                // Every tsxx element under mx is shown in its own message box, in
                                // reply order, before the method returns.
                                foreach (XmlNode xNodeM in xNode.ChildNodes)
                                {
                                    if (xNodeM.Name.Equals("tsxx"))
                                    {
                                        ShowMesssgeBoxMibeto(xNodeM.InnerText);
                                    }
                                }

                                break;
                        }
                    }
                }
                else
                {
                    ShowMesssgeBoxMibeto(returnMessag);
                    return isfxxx;
                }
                return isfxxx;
            }
            catch (Exception)
            {
                return false;
            }

        }
        /// <summary>
        /// 黑名单加载延时
        /// </summary>
        /// <param name="QYSH"></param>
        /// <returns></returns>
        public static bool IsSCCABlackList(string QYSH)
        {
            // The shared static IsSCCABlack is set first and keeps the result, so other code
            // reading that field sees the outcome of the latest call. A blank QYSH leaves it true.
            IsSCCABlack = true;
            if (!string.IsNullOrWhiteSpace(QYSH))
            {
                // Looks up, without login, configuration rows under the fixed key with QYBZ set to
                // 是 and SCSJ equal to the tax number; any returned row sets the result to false.
                List<US_CSGLEntity> listitems = ServerConfigManager.ScreenUS_CSGLNotLogin(new US_CSGLEntity { ZJ_CSLJGL = "579E414981B44D0ABD097785C3511175", QYBZ = (short)UCEnum.是, SCSJ = QYSH });
                if (listitems != null && listitems.Count > 0)
                {
                    IsSCCABlack = false;
                }
            }
            return IsSCCABlack;

        }

        public static void SeverTimeMessageShowOut(string strContent, string Title, string Weblike)
        {
            try
            {
                // Of the three overloads, only this one also requires the first configuration
                // row's QYBZ to equal 是; the other two show the window whenever any row exists.
                List<US_CSGLEntity> listitems = ServerConfigManager.ScreenUS_CSGL(new US_CSGLEntity { ZJ_CSLJGL = "6DE7332E650C4BEF96864A6332ACE1D9", SCBM = "SeveroutTime" });
                if (listitems != null && listitems.Count > 0)
                {
                    if (listitems[0].QYBZ == (byte)UCEnum.是)
                    {
                        // 获取分辨率，屏幕工作区域的尺寸
                        int iHeight = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
                        // The window's top-left corner is placed 430 units left of the right edge
                        // and 360 above the bottom, so a 1920x1080 screen gives Left 1490 and Top
                        // 720.
                        int iWidth = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
                        wdMessage wdMessageS = new wdMessage(strContent, Title, Weblike);
                        wdMessageS.WindowStartupLocation = WindowStartupLocation.Manual;
                        //设置窗体显示的位置
                        wdMessageS.Left = iWidth - 430;
                        wdMessageS.Top = iHeight - 360;
                        wdMessageS.Topmost = true;
                        // Show is non-modal and returns at once; Topmost keeps the window above
                        // other windows.
                        wdMessageS.Show();


                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        public static void SeverTimeMessageShowOut(string strContent, string Title)
        {
            try
            {
                // This overload passes no link to wdMessage and shows the window whenever the
                // configuration lookup returns at least one row.
                List<US_CSGLEntity> listitems = ServerConfigManager.ScreenUS_CSGL(new US_CSGLEntity { ZJ_CSLJGL = "6DE7332E650C4BEF96864A6332ACE1D9", SCBM = "SeveroutTime" });
                if (listitems != null && listitems.Count > 0)
                {
                    // 获取分辨率，屏幕工作区域的尺寸
                    int iHeight = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
                    int iWidth = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
                    wdMessage wdMessageS = new wdMessage(strContent, Title);
                    wdMessageS.WindowStartupLocation = WindowStartupLocation.Manual;
                    //设置窗体显示的位置
                    wdMessageS.Left = iWidth - 430;
                    wdMessageS.Top = iHeight - 360;
                    wdMessageS.Topmost = true;
                    wdMessageS.Show();

                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        public static void SeverTimeMessageShowOut(string strContent)
        {
            try
            {
                // This overload passes only the content text and is likewise gated only on at
                // least one configuration row existing.
                List<US_CSGLEntity> listitems = ServerConfigManager.ScreenUS_CSGL(new US_CSGLEntity { ZJ_CSLJGL = "6DE7332E650C4BEF96864A6332ACE1D9", SCBM = "SeveroutTime" });
                if (listitems != null && listitems.Count > 0)
                {
                    // 获取分辨率，屏幕工作区域的尺寸
                    int iHeight = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
                    int iWidth = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
                    wdMessage wdMessageS = new wdMessage(strContent);
                    wdMessageS.WindowStartupLocation = WindowStartupLocation.Manual;
                    //设置窗体显示的位置
                    wdMessageS.Left = iWidth - 430;
                    wdMessageS.Top = iHeight - 360;
                    wdMessageS.Topmost = true;
                    wdMessageS.Show();

                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 获取4A协议号
        /// </summary>
        /// <param name="qysh"></param>
        /// <returns></returns>
        public static string GetSfxyh(string qysh, bool Isfirst = false)
        {
            // dicSfyxh caches agreement lists per tax number; when the number is missing,
            // GetCompanyInformation is called and is expected to fill the cache for it.
            string sfxyh = "";
            List<sfxyhEntity> sflist = new List<sfxyhEntity>();
            if (dicSfyxh == null || dicSfyxh.Count == 0 || !dicSfyxh.ContainsKey(qysh))
            {
                GetCompanyInformation(qysh);
            }
            // If the cache still has no entry after loading, sflist stays empty and the result is
            // the empty string.
            if(dicSfyxh.ContainsKey(qysh)){
                sflist = dicSfyxh[qysh];
            }
            if (sflist != null)
            {
                // With Isfirst set, the first cached number is taken without asking the user, even
                // when several exist.
                if (Isfirst && sflist.Count>0)
                {
                    sfxyh = sflist[0].sfxyh;
                }
                else
                {
                    // With no numbers the result is empty and with one it is used directly; with
                    // two or more a modal sfyxhWindow opens and its strRet becomes the result.
                    switch (sflist.Count)
                    {
                        case 0:
                            break;
                        case 1:
                            sfxyh = sflist[0].sfxyh;
                            break;
                        default:
                            sfyxhWindow win = new sfyxhWindow(sflist);
                            win.ShowDialog();
                            sfxyh = win.strRet;
                            break;
                    }
                }
            }
            return sfxyh;

        }
    }
}
