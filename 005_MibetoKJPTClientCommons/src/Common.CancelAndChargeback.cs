/*
 * Tax cancellation and deduction requests go to a remote service as XML messages sent through
 * doServiceForNew under a service ID; each reply's returnCode and returnMessage are copied into a
 * ResultEntity, which the string-returning methods serialize to JSON. Cancelling a declaration
 * takes two calls: a summary lookup fills a shared UC_GYXXEntity with the period and voucher type,
 * and the cancel request is built from it. Deduction first queries payable and deducted items into
 * a list, filters them by period, then sends each unpaid item in turn and stops at the first code
 * other than "100". Across these methods "100" means success, "901" an empty result and "999" a
 * local failure. BZip2 plus Base64 helpers back SaveBdData and ReadBdData, and a startup routine
 * sets two local Access connection strings and loads three keys from a local table.
 */
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using ICSharpCode.SharpZipLib.BZip2;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Web.Script.Serialization;
using System.Xml;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class Common
    {
        /// <summary>
        /// 初始化访问数据库相关
        /// </summary>
        public static void InitAccessDataBase()
        {
            // Any exception is logged and swallowed, so a caller carries on even when the keys are
            // still empty.
            try
            {
                // The login entity is replaced on every call, whether or not the keys below are
                // reloaded.
                App.loginResultEntity = new LoginResultEntity();
                // Loading runs only while at least one of the three keys is empty. Once all three
                // are set, later calls neither reload them nor reset the connection strings.
                if (string.IsNullOrEmpty(sysConfigKey) || string.IsNullOrEmpty(softKey) || string.IsNullOrEmpty(JsSoftKey))
                {
                    //获取配置表中相关的配置项
                    Mibeto.KJPT.ClientDAL.Common.AccessConnString = "Provider = Microsoft.Jet.OLEDB.4.0;Jet OLEDB:Database Password=YOUR_DB_PASSWORD;User ID=admin;Data Source=" + AppDomain.CurrentDomain.BaseDirectory + "\\KJPTData.mdb";
                    // The second connection string points at a separate MessageData.mdb in the
                    // same base directory as KJPTData.mdb.
                    Mibeto.KJPT.ClientDAL.Common.XXGLAccessConnString = "Provider = Microsoft.Jet.OLEDB.4.0;Jet OLEDB:Database Password=YOUR_DB_PASSWORD;User ID=admin;Data Source=" + AppDomain.CurrentDomain.BaseDirectory + "\\MessageData.mdb";

                    UC_CSGLBLL bll = new UC_CSGLBLL();
                    // Settings rows are selected by one fixed ZJ_CSLJGL value; the SCBM code of
                    // each returned row decides which key it fills.
                    List<UC_CSGLEntity> lstReturn = bll.ScreenUC_CSGL(new UC_CSGLEntity() { ZJ_CSLJGL = "930DE91E041E47BAACC6C9EF19C6C435" });
                    if (lstReturn != null)
                    {
                        foreach (UC_CSGLEntity unt in lstReturn)
                        {
                            // Codes other than "01", "02" and "03" are ignored. If two rows share
                            // a code, the later row overwrites the earlier value.
                            switch (unt.SCBM)
                            {
                                case "01":
                                    sysConfigKey = unt.SCSJ; break;
                                case "02":
                                    softKey = unt.SCSJ; break;
                                case "03":
                                    JsSoftKey = unt.SCSJ; break;
                                default:
                                    break;
                            }
                        }
                    }
                }
            }
            catch (Exception oe)
            {
                // The log text is the local time followed by the exception message.
                Common.WriteCallbackMesageLog("InitAccessDataBase", DateTime.Now + ":" + oe.Message);
            }
        }

        /// <summary>
        /// 转换为JSon字符串
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string ValueToJSon(object value)
        {
            // The catch only rethrows, so serializer errors reach the caller with their stack
            // trace.
            try
            {
                var result = new JavaScriptSerializer();
                // JavaScriptSerializer is used with default settings, so its default nesting and
                // length limits apply to every result passed in here.
                return result.Serialize(value);

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 纳税人申报缴款
        /// </summary>
        /// <param name="djxh">登记序号</param>
        /// <param name="zsxmdm">征收项目代码</param> 
        /// <returns></returns>
        public static string CancelDeclaration(string djxh, string zsxmdm, string StartTime, string EndTime)
        {
            try
            {
                // This empty entity is filled by the summary lookup and then read by the cancel
                // request, so the two calls must run in this order.
                UC_GYXXEntity _gyxx = new UC_GYXXEntity();
                // The summary step returns "999" when no record matches the period, and the cancel
                // request is then never sent.
                ResultEntity result = Common.CancelDeclarationSummaryInformation(djxh, zsxmdm, StartTime, EndTime, _gyxx);
                if (result.ResultCode.Equals("100"))
                {
                    result = Common.CancelDeclaration(djxh, zsxmdm, _gyxx);
                }
                // Serializes whichever result came last: the failed lookup, or the service reply
                // to the cancel request.
                return Common.ValueToJSon(result);
            }
            catch (Exception ex)
            {
                // On an exception the caller gets the bare message rather than JSON, so it has to
                // handle both forms.
                return ex.Message;
            }
        }

        /// <summary>
        /// 纳税人申报缴款
        /// </summary>
        /// <param name="djxh">登记序号</param>
        /// <param name="zsxmdm">征收项目代码</param>
        /// <param name="gyxx">公用信息</param>
        /// <returns></returns>
        public static ResultEntity CancelDeclaration(string djxh, string zsxmdm, UC_GYXXEntity gyxx)
        {

            // Created before the try so the catch block can fill it with code "999".
            ResultEntity result = new ResultEntity();
            try
            {
                #region 报文
                StringBuilder requestString = new StringBuilder();
                // This request declares GBK encoding, while the other requests built in this file
                // declare UTF-8.
                requestString.Append("<?xml version=\"1.0\" encoding=\"GBK\"?>");
                requestString.Append("<taxML>");
                requestString.Append("\t<business comment=\"申报作废请求报文\" sid=\"WSSB.NSRXX.NSRSBZF\">");
                // When no djxh is passed, QYBZZD_1 of the currently selected company is sent in
                // its place.
                if (string.IsNullOrEmpty(djxh))
                {
                    requestString.Append("<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>");
                }
                else
                {
                    requestString.Append("<djxh>" + djxh + "</djxh>");
                }
                // These period and voucher-type values come from gyxx, which
                // CancelDeclarationSummaryInformation must fill first. Values are concatenated
                // without XML escaping.
                requestString.Append("<sssq_q>" + gyxx.SSSQQ + "</sssq_q>");
                requestString.Append("<sssq_z>" + gyxx.SSSQZ + "</sssq_z>");
                requestString.Append("<yzpzzl_dm>" + gyxx.PZZL + "</yzpzzl_dm>");
                requestString.Append("<zsxm_dm>" + zsxmdm + "</zsxm_dm>");
                requestString.Append("</business>");
                requestString.Append("</taxML>");
                #endregion


                // The service ID sent here matches the sid attribute written into the business
                // element above.
                string ResponeData = Common.doServiceForNew("WSSB.NSRXX.NSRSBZF", requestString.ToString());
                XmlDocument xmlDoc = new XmlDocument();
                // With no resolver, the parser does not fetch external DTDs or entities named in
                // the reply.
                xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml(ResponeData);
                // If returnCode or returnMessage is missing, SelectSingleNode returns null,
                // InnerText throws, and the catch turns this into code "999".
                string code = Convert.ToString(xmlDoc.SelectSingleNode("taxML/business/returnCode").InnerText);
                string message = Convert.ToString(xmlDoc.SelectSingleNode("taxML/business/returnMessage").InnerText);
                result.ResultCode = code;
                result.ResultMessage = message;
                return result;
            }
            catch (Exception ex)
            {
                // Any failure, whether in the service call, XML parsing or a missing node, is
                // reported as "999" with the exception text.
                result.ResultCode = "999";
                result.ResultMessage = ex.Message;
                return result;
            }
        }

        /// <summary>
        /// 纳税人进度信息查询
        /// </summary> 
        /// <param name="djxh">登记序号</param>
        /// <param name="zsxmdm">征收项目代码</param>
        /// <param name="StartTime">起始时间</param>
        /// <param name="EndTime">截止时间</param>
        /// <returns></returns>
        public static ResultEntity CancelDeclarationSummaryInformation(string djxh, string zsxmdm, string StartTime, string EndTime, UC_GYXXEntity gyxx)
        {
            try
            {
                List<DeclaredSummaryInformationEntity> lstDB = new List<DeclaredSummaryInformationEntity>();
                // ReportSummaryInfor fills lstDB with declared records and returns its own status,
                // which is passed through unchanged unless it is "100".
                ResultEntity result = ServerConfigManager.ReportSummaryInfor(djxh, zsxmdm, StartTime, EndTime, lstDB);

                if (result.ResultCode.Equals("100"))
                {
                    if (lstDB != null && lstDB.Count > 0)
                    {
                        // A record matches only when both ends of its period fall in the same year
                        // and month as the requested ends. Example: a request from month 1 to
                        // month 3 matches a record spanning month 1 to month 3, but not one
                        // spanning month 1 to month 1. Any date that cannot be parsed throws, and
                        // the exception is rethrown.
                        List<DeclaredSummaryInformationEntity> _lstDB = lstDB.Where(p => DateTime.Parse(p.sssq_q).ToString("yyyy-MM") == DateTime.Parse(StartTime).ToString("yyyy-MM") && DateTime.Parse(p.sssq_z).ToString("yyyy-MM") == DateTime.Parse(EndTime).ToString("yyyy-MM")).ToList();
                        if (_lstDB != null && _lstDB.Count > 0)
                        {
                            // Only the first matching record is used; further matches are ignored.
                            gyxx.PZZL = _lstDB[0].pzzl_dm;
                            gyxx.SSSQQ = _lstDB[0].sssq_q;
                            gyxx.SSSQZ = _lstDB[0].sssq_z;
                            return result;
                        }
                    }
                    // Reached when the lookup succeeded but nothing matched. The code changes from
                    // "100" to "999", which stops CancelDeclaration from sending the cancel
                    // request.
                    result.ResultCode = "999";
                    result.ResultMessage = "增收品目在" + StartTime + "至" + EndTime + "无可撤销的数据！";
                }

                return result;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 应开票信息查询
        /// 
        /// </summary> 
        /// <param name="CompanyTaxNumber">企业税号</param>
        /// <param name="djxh">登记序号</param>
        /// <param name="dStartTime">查询起始时间</param>
        /// <param name="dEndTime">查询截止时间</param>
        /// <returns></returns>
        public static string ChargebackSummaryInformation(string CompanyTaxNumber, string djxh, string dStartTime, string dEndTime)
        {
            try
            {
                List<UC_YKPXXEntity> lstDB = new List<UC_YKPXXEntity>();
                // The overload below fills lstDB with unpaid rows from ykpxx and deducted rows
                // from kkxx.
                ResultEntity result = ChargebackSummaryInformation(CompanyTaxNumber, djxh, dStartTime, dEndTime, lstDB);
                if (result.ResultCode.Equals("100"))
                {
                    if (lstDB != null && lstDB.Count > 0)
                    {
                        // Both bounds are normalised to yyyy-MM-dd because the test below compares
                        // the item period strings exactly, not as dates.
                        dStartTime = DateTime.Parse(dStartTime).ToString("yyyy-MM-dd");
                        dEndTime = DateTime.Parse(dEndTime).ToString("yyyy-MM-dd");
                        List<ChargebackSummaryInformationEntity> lstYDB = new List<ChargebackSummaryInformationEntity>();
                        foreach (UC_YKPXXEntity ykpxx in lstDB)
                        {
                            // Only items whose period strings equal the requested bounds are kept.
                            // This is stricter than the month-level filter in ChargebackOperation,
                            // so a record holding another date format is dropped here.
                            if (ykpxx.SSSQQ == dStartTime && ykpxx.SSSQZ == dEndTime)
                            {
                                // The display row reuses PZZLMC for the tax item name and YSKMDM
                                // for a paid or unpaid label.
                                ChargebackSummaryInformationEntity ydb = new ChargebackSummaryInformationEntity();
                                ydb.PZZLMC = ykpxx.ZSXMMC;
                                ydb.SSSQQ = ykpxx.SSSQQ;
                                ydb.SSSQZ = ykpxx.SSSQZ;
                                ydb.YZFSRQ = ykpxx.YZFSRQ;
                                ydb.SE = ykpxx.SE;
                                // Rows marked as deducted show as paid, all others as unpaid.
                                if (ykpxx.ISKK == CategoryCl.YIkChar)
                                {
                                    ydb.YSKMDM = "已缴款";
                                }
                                else
                                {
                                    ydb.YSKMDM = "未缴款";
                                }

                                ydb.ZSXH = ykpxx.ZSXH;
                                ydb.YZPZXH = ykpxx.YZPZXH;
                                lstYDB.Add(ydb);
                            }
                        }
                        if (lstYDB != null && lstYDB.Count > 0)
                        {
                            // ResultContent holds the filtered rows as a JSON string nested inside
                            // the result, which is itself serialized again on return.
                            result.ResultContent = ValueToJSon(lstYDB);
                        }
                        else
                        {
                            // "901" covers both an empty service list and a list with no row for
                            // this exact period.
                            result.ResultCode = "901";
                            result.ResultMessage = "无数据！";
                        }
                    }
                    else
                    {
                        result.ResultCode = "901";
                        result.ResultMessage = "无数据！";
                    }
                }
                // A non-"100" code from the query is returned as is, with no content.
                return ValueToJSon(result);
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// 应开票信息查询
        /// 
        /// </summary>
        /// <param name="CompanyTaxNumber">企业税号</param>
        /// <param name="djxh">登记序号</param>
        /// <param name="dStartTime">查询起始时间</param>
        /// <param name="dEndTime">查询截止时间</param>
        /// <param name="returnRef">请求结果</param>
        /// <returns></returns>
        public static ResultEntity ChargebackSummaryInformation(string CompanyTaxNumber, string djxh, string dStartTime, string dEndTime, List<UC_YKPXXEntity> returnRef)
        {
            try
            {
                // The query window may differ from the requested period. It is shifted below
                // according to the month gap, and stays unchanged when either bound is empty.
                string _dtStartTime = dStartTime;
                string _dtEndTime = dEndTime;
                if (!string.IsNullOrEmpty(dStartTime) && !string.IsNullOrEmpty(dEndTime))
                {
                    DateTime dt = DateTime.Parse(dStartTime);
                    DateTime dEnd = DateTime.Parse(dEndTime);
                    // Only the month numbers are subtracted; years are ignored. A span from month
                    // 12 to month 1 gives -11 and falls to the default, which keeps the original
                    // bounds.
                    switch (dEnd.Month - dt.Month)
                    {
                        // A one-month gap keeps the original bounds.
                        case 1: break;
                        // Single-month period: the window becomes the whole following month.
                        // Example: a start on day 1 of month 3 queries from day 1 of month 4 to
                        // the last day of month 4. This works out exactly only when the start is
                        // the first of a month.
                        case 0: _dtStartTime = dt.AddMonths(1).ToString("yyyy-MM-dd");
                            _dtEndTime = dt.AddMonths(2).AddDays(-1).ToString("yyyy-MM-dd"); break;
                        // Gap of two, a quarter: the window becomes the month after the quarter.
                        // Example: a start on day 1 of month 1 queries all of month 4.
                        case 2: _dtStartTime = dt.AddMonths(3).ToString("yyyy-MM-dd");
                            _dtEndTime = dt.AddMonths(4).AddDays(-1).ToString("yyyy-MM-dd"); break;
                        // Gap of eleven, a year: the window becomes the whole following year, from
                        // one year after the start to the day before two years after it.
                        case 11: _dtStartTime = dt.AddYears(1).ToString("yyyy-MM-dd");
                            _dtEndTime = dt.AddYears(2).AddDays(-1).ToString("yyyy-MM-dd"); break;
                        default: break;
                    }
                }

                ResultEntity result = new ResultEntity();
                #region 报文
                string requestString = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                                      "<taxML comment=\"查询应开票信息请求报文\">" +
                                      "  <business>" +
                                      "       <nsrsbh>" + CompanyTaxNumber + "</nsrsbh>" +
                                      "       <djxh>" + djxh + "</djxh>" +
                                      "       <jsrqq>" + _dtStartTime + "</jsrqq>" +
                                      "       <jsrqz>" + _dtEndTime + "</jsrqz>" +
                                      "  </business>" +
                                      "</taxML>";


                #endregion
                // The request goes out with the shifted jsrqq and jsrqz values, not the raw
                // inputs.
                string ResponeData = Common.doServiceForNew("HXZG.ZS.KKXXCX", requestString);
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml(ResponeData);
                string message = Convert.ToString(xmlDoc.SelectSingleNode("taxML/business/returnMessage").InnerText);
                string code = Convert.ToString(xmlDoc.SelectSingleNode("taxML/business/returnCode").InnerText);

                // ybdbz takes the single Ybdxx/ybdBz flag in the reply and is applied to item-code
                // "10101" rows. sfjkjs carries the most recent jkqx text read and is checked
                // against server time after each item.
                string ybdbz = "";
                string sfjkjs = "";

                result.ResultCode = code;
                result.ResultMessage = message;
                // Items are read only on "100"; any other code leaves returnRef untouched.
                if (code.Equals("100"))
                {
                    if (xmlDoc.SelectSingleNode("taxML/business/returnData/Ybdxx/ybdBz") != null)
                    {
                        ybdbz = xmlDoc.SelectSingleNode("taxML/business/returnData/Ybdxx/ybdBz").InnerText;
                    }
                    XmlNode ykpNode = xmlDoc.SelectSingleNode("taxML/business/returnData/ykpxx");
                    if (ykpNode != null)
                    {
                        foreach (XmlNode xn in ykpNode.ChildNodes)
                        {
                            // Only ykpxx children whose iskk text is "N" become unpaid rows. A
                            // child with no iskk element makes SelectSingleNode return null and
                            // throws.
                            if (xn.NodeType == XmlNodeType.Element && xn.SelectSingleNode("iskk").InnerText == "N")
                            {

                                // Each unpaid row starts not deducted and with its deduction
                                // button off; the cases below can only switch the button on.
                                UC_YKPXXEntity lyEdb = new UC_YKPXXEntity();
                                lyEdb.ISKK = CategoryCl.WKK;
                                lyEdb.KKButton = false;
                                foreach (XmlNode xc in xn.ChildNodes)
                                {
                                    if (xc.NodeType == XmlNodeType.Element)
                                    {
                                        switch (xc.Name)
                                        {
                                            case "zsxh": lyEdb.ZSXH = xc.InnerText; break;
                                            case "sssq_q": lyEdb.SSSQQ = xc.InnerText; break;
                                            case "sssq_z": lyEdb.SSSQZ = xc.InnerText; break;
                                            // For item code "10101" the button turns on only when
                                            // the ybdBz flag is "Y"; every other item code turns
                                            // it on.
                                            case "zsxm_dm":
                                                lyEdb.ZSXMDM = xc.InnerText;
                                                if (lyEdb.ZSXMDM == "10101")
                                                {
                                                    lyEdb.ybdBz = ybdbz;
                                                    if (ybdbz == "Y")
                                                    {
                                                        lyEdb.KKButton = true;
                                                    }
                                                }
                                                else
                                                {
                                                    lyEdb.KKButton = true;
                                                }
                                                break;
                                            case "zsxm_mc": lyEdb.ZSXMMC = xc.InnerText; break;
                                            case "pzzl_dm": lyEdb.PZZLDM = xc.InnerText;
                                                // This voucher type turns the button on whatever the
                                                // item code was. Elements are handled in document
                                                // order, and no case turns the button back off.
                                                if (lyEdb.PZZLDM == "BDA0610865")
                                                {
                                                    lyEdb.KKButton = true;
                                                }//现金行业增值税申报表（适用小规模纳税人） 核心增值税扣款按钮放开
                                                break;
                                            case "zspm_dm": lyEdb.ZSPMDM = xc.InnerText; break;
                                            case "se":
                                                // SE is set only when the text is non-empty, so an
                                                // empty se element leaves the entity's default
                                                // value.
                                                if (xc.InnerText != null && xc.InnerText != "")
                                                {
                                                    lyEdb.SE = xc.InnerText;
                                                }; break;
                                            case "yzpzxh": lyEdb.YZPZXH = xc.InnerText; break;
                                            case "yzpzmxxh": lyEdb.yzpzmxxh = xc.InnerText; break;
                                            case "yzfsrq": lyEdb.YZFSRQ = xc.InnerText; break;
                                            // The deadline is stored on the row and also kept in
                                            // sfjkjs for the expiry check after the loop.
                                            case "jkqx": lyEdb.JKQX = xc.InnerText; sfjkjs = xc.InnerText; break;
                                            default: break;
                                        }
                                    }
                                }
                                // A deadline earlier than the server time turns the button off
                                // even if the rules above turned it on. Convert.ToDateTime throws
                                // on text it cannot parse.
                                if (sfjkjs != "")
                                {
                                    DateTime dt = Common.GetServerDataTime();
                                    if (Convert.ToDateTime(sfjkjs) < dt)
                                    {
                                        lyEdb.KKButton = false;
                                    }
                                }
                                // The other button flag is set on every unpaid row.
                                lyEdb.BNKKYYButton = true; ;
                                returnRef.Add(lyEdb);
                            }
                        }
                    }
                    // kkxx rows take every element child with no iskk filter, and their fields are
                    // mapped from different element names: kkse to SE and jkrq to XSSR. They have
                    // no zsxh case, so ZSXH stays unset.
                    XmlNode kkNode = xmlDoc.SelectSingleNode("taxML/business/returnData/kkxx");
                    if (kkNode != null)
                    {
                        foreach (XmlNode xn in kkNode.ChildNodes)
                        {
                            if (xn.NodeType == XmlNodeType.Element)
                            {

                                UC_YKPXXEntity lyEdb = new UC_YKPXXEntity();

                                foreach (XmlNode xc in xn.ChildNodes)
                                {
                                    if (xc.NodeType == XmlNodeType.Element)
                                    {
                                        switch (xc.Name)
                                        {
                                            case "yzpzxh": lyEdb.YZPZXH = xc.InnerText; break;
                                            case "sssq_q": lyEdb.SSSQQ = xc.InnerText; break;
                                            case "sssq_z": lyEdb.SSSQZ = xc.InnerText; break;
                                            case "yzfsrq": lyEdb.YZFSRQ = xc.InnerText; break;

                                            case "kkse": lyEdb.SE = xc.InnerText; break;
                                            case "zsxm_dm": lyEdb.ZSXMDM = xc.InnerText; break;
                                            case "zsxm_mc": lyEdb.ZSXMMC = xc.InnerText; break;
                                            case "pzzl_dm": lyEdb.PZZLDM = xc.InnerText; break;
                                            case "jkqx":
                                                lyEdb.JKQX = xc.InnerText;
                                                sfjkjs = xc.InnerText; break;
                                            case "jkrq": lyEdb.XSSR = xc.InnerText; break;
                                            case "iskk":
                                                // Only "Y" marks the row as deducted and enables
                                                // ReceiptButton; any other text marks it not
                                                // deducted.
                                                if (Convert.ToString(xc.InnerText) == "Y")
                                                {
                                                    lyEdb.ISKK = CategoryCl.YIkChar;
                                                    lyEdb.ReceiptButton = true; ;
                                                }
                                                else
                                                {
                                                    lyEdb.ISKK = CategoryCl.WKK;

                                                };
                                                break;
                                            case "sphm": lyEdb.SPHM = xc.InnerText; break;
                                            default: break;
                                        }
                                    }
                                }
                                // Rows from kkxx never allow deduction, whatever their iskk value.
                                lyEdb.KKButton = false;
                                lyEdb.BNKKYYButton = false;
                                returnRef.Add(lyEdb);
                            }
                        }
                    }
                }
                // Unpaid rows come before deducted rows in returnRef because ykpxx is read before
                // kkxx.
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 纳税人申报缴款
        /// </summary>
        /// <param name="djxh">登记序号</param>
        /// <param name="sfyxh">税费协议号</param>
        /// <returns></returns>
        public static string ChargebackOperation(string CompanyTaxNumber, string PZZLDM, string djxh, string sfyxh, string dStartTime, string dEndTime)
        {
            try
            {
                List<UC_YKPXXEntity> lstDB = new List<UC_YKPXXEntity>();
                // The query uses the same bounds as the period filter below, so the window shift
                // inside it applies here too.
                ResultEntity result = ChargebackSummaryInformation(CompanyTaxNumber, djxh, dStartTime, dEndTime, lstDB);
                if (result.ResultCode.Equals("100"))
                {
                    if (lstDB != null && lstDB.Count > 0)
                    {
                        // Items match by the year and month of both period ends, and rows already
                        // marked deducted are left out. Dates that cannot be parsed throw, and the
                        // exception is rethrown.
                        List<UC_YKPXXEntity> _lstDB = lstDB.Where(p => DateTime.Parse(dStartTime).ToString("yyyyMM") == DateTime.Parse(p.SSSQQ).ToString("yyyyMM")
                        && DateTime.Parse(dEndTime).ToString("yyyyMM") == DateTime.Parse(p.SSSQZ).ToString("yyyyMM")
                        && p.ISKK != CategoryCl.YIkChar
                        ).ToList();

                        if (_lstDB != null && _lstDB.Count > 0)
                        {
                            // Items are sent one by one. The first reply other than "100" is
                            // returned at once, so items before it stay deducted and items after
                            // it are not tried.
                            foreach (var item in _lstDB)
                            {
                                result = ChargebackOperation(djxh, sfyxh, item);
                                if (!result.ResultCode.Equals("100"))
                                {
                                    return Common.ValueToJSon(result);
                                }
                            }
                            // When every item succeeds, the reply for the last item is returned.
                            return Common.ValueToJSon(result);
                        }
                    }
                    // This is reached only when no payable item matched, and is reported as 901
                    // "无扣款数据".
                    result.ResultCode = "901";
                    result.ResultMessage = "无扣款数据";
                }
                // A failed query is returned with its own code and message.
                return Common.ValueToJSon(result);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public static string ChargebackOperation(string CompanyTaxNumber, string PZZLDM, string djxh, string sfyxh, string dStartTime, string dEndTime, double Tax, string zsxh, string yzpzxh)
        {
            try
            {
                List<UC_YKPXXEntity> lstDB = new List<UC_YKPXXEntity>();
                // The query uses the same bounds as the filter below, so the window shift inside
                // it applies here too.
                ResultEntity result = ChargebackSummaryInformation(CompanyTaxNumber, djxh, dStartTime, dEndTime, lstDB);
                if (result.ResultCode.Equals("100"))
                {
                    if (lstDB != null && lstDB.Count > 0)
                    {
                        // This overload narrows the deduction to one item, identified by both zsxh
                        // and yzpzxh. Deducted rows (which carry no zsxh) are left out first;
                        // ZSXH or YZPZXH being null on any other row throws.
                        List<UC_YKPXXEntity> _lstDB = lstDB.Where(p => DateTime.Parse(dStartTime).ToString("yyyyMM") == DateTime.Parse(p.SSSQQ).ToString("yyyyMM")
                            && DateTime.Parse(dEndTime).ToString("yyyyMM") == DateTime.Parse(p.SSSQZ).ToString("yyyyMM")
                            && p.ISKK != CategoryCl.YIkChar
                            && p.ZSXH.Equals(zsxh)
                            && p.YZPZXH.Equals(yzpzxh)
                            ).ToList();

                        if (_lstDB != null && _lstDB.Count > 0)
                        {
                            foreach (var item in _lstDB)
                            {
                                // Several rows can share the same zsxh and yzpzxh pair; each is
                                // sent, stopping at the first failure.
                                result = ChargebackOperation(djxh, sfyxh, item);
                                if (!result.ResultCode.Equals("100"))
                                {
                                    return Common.ValueToJSon(result);
                                }
                            }
                            return Common.ValueToJSon(result);
                        }
                    }
                    // Covers both an empty query result and the case where no unpaid row has the
                    // given zsxh and yzpzxh.
                    result.ResultCode = "901";
                    result.ResultMessage = "无扣款数据";
                }
                return Common.ValueToJSon(result);
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// 纳税人申报缴款
        /// </summary>
        /// <param name="djxh">登记序号</param>
        /// <param name="sfxyh">税费协议号</param>
        /// <param name="ykpxx">应开票信息</param>
        /// <returns></returns>
        public static ResultEntity ChargebackOperation(string djxh, string sfxyh, UC_YKPXXEntity ykpxx)
        {
            try
            {
                ResultEntity result = new ResultEntity();
                #region 报文
                // ZSXH from the item is sent in the zsuuid element. No value is XML-escaped.
                string requestString = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                                        "<taxML comment=\"纳税人申报缴款请求报文\">" +
                                        "  <business>" +
                                        "       <djxh>" + djxh + "</djxh>" +
                                        "       <yzpzxh>" + ykpxx.YZPZXH + "</yzpzxh>" +
                                        "       <sfxyh>" + sfxyh + "</sfxyh>" +
                                        "       <zsuuid>" + ykpxx.ZSXH + "</zsuuid>" +
                                        "  </business>" +
                                        "</taxML>";
                #endregion
                // Each call sends a single deduction request for one item.
                string ResponeData = Common.doServiceForNew("HXZG.ZS.NSRSBKK", requestString);
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml(ResponeData);
                string message = Convert.ToString(xmlDoc.SelectSingleNode("taxML/business/returnMessage").InnerText);
                string code = Convert.ToString(xmlDoc.SelectSingleNode("taxML/business/returnCode").InnerText);
                if (code.Equals("100"))
                {
                    // After a successful deduction of item code "10101", a fixed text line is
                    // written through WriteData.
                    if (ykpxx.ZSXMDM == "10101")
                    {
                        WriteData("点击增值税扣款按钮");
                    }
                }
                // The service code and message are returned unchanged; callers treat anything but
                // "100" as failure.
                result.ResultCode = code;
                result.ResultMessage = message;
                return result;
            }
            catch (Exception)
            {
                // Unlike CancelDeclaration, a failure here is rethrown rather than turned into a
                // "999" result.
                throw;
            }
        }

        /// <summary>
        /// 已申报缴款信息查询
        /// </summary>
        /// <param name="djxh">登记序号</param>
        /// <param name="zsxmdm">征收项目代码</param>
        /// <param name="StartTime">开始时间</param>
        /// <param name="EndTime">截止时间</param>
        /// <returns>已申报缴款信息查询</returns>
        public static string DeclaredSummaryInfo(string djxh, string zsxmdm, string StartTime, string EndTime)
        {
            try
            {
                List<DeclaredSummaryInformationEntity> lstDB = new List<DeclaredSummaryInformationEntity>();
                // ReportSummaryInfor fills lstDB; these records are returned without any period
                // filtering.
                ResultEntity result = ServerConfigManager.ReportSummaryInfor(djxh, zsxmdm, StartTime, EndTime, lstDB);

                if (result.ResultCode.Equals("100"))
                {
                    if (lstDB != null && lstDB.Count > 0)
                    {
                        // The whole record list becomes a nested JSON string in ResultContent.
                        result.ResultContent = ValueToJSon(lstDB);
                    }
                    else
                    {
                        // A successful lookup with no records is reported as "901".
                        result.ResultCode = "901";
                        result.ResultMessage = "无申报记录！";
                    }
                }
                return ValueToJSon(result);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 财务报表已申报缴款信息查询
        /// </summary>
        /// <param name="djxh">登记序号</param>
        /// <param name="StartTime">开始时间</param>
        /// <param name="EndTime">截止时间</param>
        /// <returns>已申报缴款信息查询</returns>
        public static string FinancialDeclaredSummaryInfo(string djxh, string StartTime, string EndTime)
        {
            try
            {
                List<FinancialDeclaredSummaryInfoEntity> lstDB = new List<FinancialDeclaredSummaryInfoEntity>();
                // FinancialDeclaredSummaryInfo fills lstDB with financial statement records and
                // sets the status code.
                ResultEntity result = ServerConfigManager.FinancialDeclaredSummaryInfo(djxh, StartTime, EndTime, lstDB);

                if (result.ResultCode.Equals("100"))
                {
                    if (lstDB != null && lstDB.Count > 0)
                    {
                        // The whole record list becomes a nested JSON string in ResultContent.
                        result.ResultContent = ValueToJSon(lstDB);
                    }
                    else
                    {
                        // A successful lookup with no records is reported as "901".
                        result.ResultCode = "901";
                        result.ResultMessage = "无申报记录！";
                    }
                }
                return ValueToJSon(result);
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// 压缩参数
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public static string Compress(string param)
        {
            // The text is encoded as UTF-8, compressed with BZip2, then Base64-encoded. Decompress
            // reverses these steps, so Decompress(Compress(s)) returns s.
            byte[] sendBytes = Encoding.UTF8.GetBytes(param);
            MemoryStream objMemoryStream = new MemoryStream();
            Stream objOutputStream = new BZip2OutputStream(objMemoryStream);

            try
            {
                objOutputStream.Write(sendBytes, 0, sendBytes.Length);
            }
            finally
            {
                // Closing the BZip2 stream writes its final block. This must happen before
                // ToArray, or the output would be truncated.
                objOutputStream.Close();
                objMemoryStream.Close();
            }
            // MemoryStream.ToArray still returns the buffer after Close, so reading it here after
            // the finally block works.
            return Convert.ToBase64String(objMemoryStream.ToArray());
        }

        /// <summary>
        /// 解压参数
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public static string Decompress(string param)
        {
            string str = "";
            // Input that is not valid Base64 throws FormatException before any stream is opened.
            byte[] bytes = Convert.FromBase64String(param);
            MemoryStream objMemoryStream = new MemoryStream(bytes);
            Stream objOutputStream = new BZip2InputStream(objMemoryStream);
            StreamReader objStreamReader = new StreamReader(objOutputStream, Encoding.UTF8);
            try
            {
                // The whole decompressed stream is read and decoded as UTF-8, which matches the
                // encoding used by Compress.
                str = objStreamReader.ReadToEnd();
            }
            finally
            {
                objOutputStream.Close();
                objMemoryStream.Close();
            }
            return str;
        }

        /// <summary>
        /// 读取数据表编档中数据--关键信息索引
        /// </summary>
        /// <param name="ywzj">业务主键</param>
        /// <returns></returns>
        public static string ReadBdData(string ywzj)
        {
            try
            {
                // The record is looked up by its business key. A missing record returns null
                // rather than throwing.
                SB_BDEntity model = ServerConfigManager.QuerySB_BDByGUID(ywzj);
                if (model != null)
                {
                    // The stored YWSJ is always decompressed, so decoding succeeds only if it was
                    // saved with IsCompress set to true.
                    return Decompress(model.YWSJ);
                }
                return null;
            }
            catch (Exception)
            {
                throw;
            }

        }
        /// <summary>
        /// 读取数据表编档中数据
        /// </summary>
        /// <param name="ywzj">业务主键</param>
        /// <param name="YWSJ">数据源</param>
        /// <param name="dt">日期</param>
        /// <param name="IsCompress">是否压缩</param>        
        public static void SaveBdData(string ywzj, string YWSJ, DateTime dt, bool IsCompress = false)
        {
            try
            {
                SB_BDEntity model = new SB_BDEntity();
                model.YWZJ = ywzj;
                // Without IsCompress the raw text is stored, and ReadBdData cannot decode it
                // later.
                if (IsCompress)
                {
                    model.YWSJ = Compress(YWSJ);
                }
                else
                {
                    model.YWSJ = YWSJ;
                }
                // Needs a logged-in user: a null userEntity makes this line throw, and the
                // exception is rethrown to the caller.
                model.GXR = App.loginResultEntity.userEntity.DLID;
                model.GXSJ = dt;
                // The record carries the key, the data, the updating user and the passed
                // timestamp; how an existing key is handled depends on InsertSB_BD.
                ServerConfigManager.InsertSB_BD(model);
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
}
