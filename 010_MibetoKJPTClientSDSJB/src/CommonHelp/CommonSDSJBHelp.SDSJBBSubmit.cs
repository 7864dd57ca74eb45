/*
 * Files the B-class quarterly income tax return for one or more companies. GetSDSJBBSubmit loops
 * over the companies and looks each one up. When a company's status for BDA0610764 is "01", it
 * loads base data, fills and saves the report, then calls Submit. Submit sends the text built by
 * JointSubmitXML to a remote service and returns the reply. All steps share the static
 * SDSJBBInitData and Commons.App.SelectedQYXX, so SelectedQYXX must point at the current company
 * before the return is built. Every outcome is written as a log row through GetUS_LOGGL,
 * WriteXMLLogs and InsertUS_LOGGL, and is added to a per-company result dictionary.
 */
using Mibeto.KJPT.Client.Server.MibetoService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.Commons;
using System.Windows;
using Mibeto.KJPT.ClientEntity;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.SDSJB.CommonHelp
{
    public static partial class CommonSDSJBHelp
    {
        //************************季报B类中小微*****************//
        #region 季报B类中小微

        /// <summary>
        /// 拼接提交报文
        /// </summary>
        /// <returns></returns>
        private static string JointSubmitXML()
        {
            // Builds the quarterly B-class return as plain text. Values from the report grid are
            // appended without XML escaping, so the grid must not contain markup characters. The
            // company name is escaped.
            try
            {
                //构建XML文档头
                StringBuilder sb = new StringBuilder();
                // The declaration names GBK, but this method only builds a .NET string, so
                // whatever encodes the text for sending has to match that declaration.
                sb.Append("<?xml version=\"1.0\" encoding=\"GBK\"?>" + Environment.NewLine);

                // The document nests sbbQysds2015JdB (head, body, bodyAffix) and then headAffix
                // inside the taxML root.
                sb.Append("<taxML>" + Environment.NewLine);
                sb.Append("<sbbQysds2015JdB>" + Environment.NewLine);
                sb.Append("<head>" + Environment.NewLine);

                sb.Append("<publicHead>" + Environment.NewLine);
                // Tax number and QYBZZD_1 come straight from SelectedQYXX, which GetSDSJBBSubmit
                // sets before calling Submit; if SelectedQYXX is null this throws, and the catch
                // below rethrows it to the caller.
                sb.Append("<nsrsbh>" + Commons.App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                sb.Append("<djxh>" + Commons.App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
                sb.Append("<nsrmc>" + System.Security.SecurityElement.Escape(Commons.App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                // Fill date and filing date both come from the server clock, formatted as eight
                // digits yyyyMMdd.
                sb.Append("<tbrq>" + Commons.Common.GetServerDataTime().ToString("yyyyMMdd") + "</tbrq>" + Environment.NewLine);
                sb.Append("<sbrq>" + Commons.Common.GetServerDataTime().ToString("yyyyMMdd") + "</sbrq>" + Environment.NewLine);
                var temp = SDSJBBInitData.isYearReport;
                sb.Append("<jbrmc></jbrmc>" + Environment.NewLine);
                sb.Append("<jbrdh></jbrdh>" + Environment.NewLine);
                // Receiver name and phone are fixed text, not taken from the company or the user.
                sb.Append("<slrmc>省局外围接口</slrmc>" + Environment.NewLine);
                sb.Append("<slrdh>151000999999</slrdh>" + Environment.NewLine);
                sb.Append("<sssq>" + Environment.NewLine);
                // If the period start or end value is null, Convert.ToDateTime returns
                // DateTime.MinValue, which prints as 00010101; a value that cannot be parsed
                // throws.
                sb.Append("<rqQ>" + Convert.ToDateTime(SDSJBBInitData.dtSSKSRQ).ToString("yyyyMMdd") + "</rqQ>" + Environment.NewLine);
                sb.Append("<rqZ>" + Convert.ToDateTime(SDSJBBInitData.dtSSJSRQ).ToString("yyyyMMdd") + "</rqZ>" + Environment.NewLine);
                sb.Append("</sssq>" + Environment.NewLine);
                sb.Append("</publicHead>" + Environment.NewLine);

                // Every privateHead element is written empty.
                sb.Append("<privateHead>" + Environment.NewLine);
                sb.Append("<fddbr></fddbr>" + Environment.NewLine);
                sb.Append("<fddbrQzrq></fddbrQzrq>" + Environment.NewLine);
                sb.Append("<kjzg></kjzg>" + Environment.NewLine);
                sb.Append("<dlsbZjjg></dlsbZjjg>" + Environment.NewLine);
                sb.Append("<dlsbZjjgJbr></dlsbZjjgJbr>" + Environment.NewLine);
                sb.Append("<dlsbZjjgJbrZyzjhm></dlsbZjjgJbrZyzjhm>" + Environment.NewLine);

                sb.Append("<dlSbrq></dlSbrq>" + Environment.NewLine);
                sb.Append("<slSwjgDm></slSwjgDm>" + Environment.NewLine);
                sb.Append("<slSwjgMc></slSwjgMc>" + Environment.NewLine);
                sb.Append("<slSwjgSlrDm></slSwjgSlrDm>" + Environment.NewLine);
                sb.Append("<slSwjgSlrMc></slSwjgSlrMc>" + Environment.NewLine);
                sb.Append("<slrq></slrq>" + Environment.NewLine);

                sb.Append("</privateHead>" + Environment.NewLine);

                // The flag is Y when either isXWLQY or rbIs_XWLQY is true, and N only when both
                // are false.
                if (SDSJBBInitData.isXWLQY)
                {
                    sb.Append("<xxwlqyBz>Y</xxwlqyBz>" + Environment.NewLine);
                }
                else if (SDSJBBInitData.rbIs_XWLQY)
                {
                    sb.Append("<xxwlqyBz>Y</xxwlqyBz>" + Environment.NewLine);
                }
                else
                {
                    sb.Append("<xxwlqyBz>N</xxwlqyBz>" + Environment.NewLine);
                }
                sb.Append("</head>" + Environment.NewLine);

                sb.Append("<body>" + Environment.NewLine);
                sb.Append("<ynssdeAsrze>" + Environment.NewLine);
                // Each body field reads the LJJE column of a fixed row of rdgInComTaxReportB. Rows
                // 0 to 10 fill ynssdeAsrze, rows 11 to 13 fill ynssdeAcbfy, then rows 14 to 19 and
                // 21 follow in order. An empty or null LJJE is written as 0. The grid must hold at
                // least 22 rows, or indexing throws and the exception reaches the caller.
                if (!string.IsNullOrEmpty(SDSJBBInitData.SDSJBB.rdgInComTaxReportB.DataSource[0].LJJE))
                {
                    sb.Append("<srze>" + SDSJBBInitData.SDSJBB.rdgInComTaxReportB.DataSource[0].LJJE + "</srze>" + Environment.NewLine);
                }
                else
                {
                    sb.Append("<srze>0</srze>" + Environment.NewLine);
                }
                if (!string.IsNullOrEmpty(SDSJBBInitData.SDSJBB.rdgInComTaxReportB.DataSource[1].LJJE))
                {
                    sb.Append("<bzssr>" + SDSJBBInitData.SDSJBB.rdgInComTaxReportB.DataSource[1].LJJE + "</bzssr>" + Environment.NewLine);
                }
                else
                {
                    sb.Append("<bzssr>0</bzssr>" + Environment.NewLine);
                }
                if (!string.IsNullOrEmpty(SDSJBBInitData.SDSJBB.rdgInComTaxReportB.DataSource[2].LJJE))
                {
                    sb.Append("<mssr>" + SDSJBBInitData.SDSJBB.rdgInComTaxReportB.DataSource[2].LJJE + "</mssr>" + Environment.NewLine);
                }
                else
                {
                    sb.Append("<mssr>0</mssr>" + Environment.NewLine);
                }
                if (!string.IsNullOrEmpty(SDSJBBInitData.SDSJBB.rdgInComTaxReportB.DataSource[3].LJJE))
                {
                    sb.Append("<gzlxsr>" + SDSJBBInitData.SDSJBB.rdgInComTaxReportB.DataSource[3].LJJE + "</gzlxsr>" + Environment.NewLine);
                }
                else
                {
                    sb.Append("<gzlxsr>0</gzlxsr>" + Environment.NewLine);
                }
                if (!string.IsNullOrEmpty(SDSJBBInitData.SDSJBB.rdgInComTaxReportB.DataSource[4].LJJE))
                {
                    sb.Append("<dfzfzqlxsr>" + SDSJBBInitData.SDSJBB.rdgInComTaxReportB.DataSource[4].LJJE + "</dfzfzqlxsr>" + Environment.NewLine);
                }
                else
                {
                    sb.Append("<dfzfzqlxsr>0</dfzfzqlxsr>" + Environment.NewLine);
                }
                if (!string.IsNullOrEmpty(SDSJBBInitData.SDSJBB.rdgInComTaxReportB.DataSource[5].LJJE))
                {
                    sb.Append("<gxhlqyxsy>" + SDSJBBInitData.SDSJBB.rdgInComTaxReportB.DataSource[5].LJJE + "</gxhlqyxsy>" + Environment.NewLine);
                }
                else
                {
                    sb.Append("<gxhlqyxsy>0</gxhlqyxsy>" + Environment.NewLine);
                }
                if (!string.IsNullOrEmpty(SDSJBBInitData.SDSJBB.rdgInComTaxReportB.DataSource[6].LJJE))
                {
                    sb.Append("<fylzzsr>" + SDSJBBInitData.SDSJBB.rdgInComTaxReportB.DataSource[6].LJJE + "</fylzzsr>" + Environment.NewLine);
                }
                else
                {
                    sb.Append("<fylzzsr>0</fylzzsr>" + Environment.NewLine);
                }
                if (!string.IsNullOrEmpty(SDSJBBInitData.SDSJBB.rdgInComTaxReportB.DataSource[7].LJJE))
                {
                    sb.Append("<qtmssr>" + SDSJBBInitData.SDSJBB.rdgInComTaxReportB.DataSource[7].LJJE + "</qtmssr>" + Environment.NewLine);
                }
                else
                {
                    sb.Append("<qtmssr>0</qtmssr>" + Environment.NewLine);
                }
                if (!string.IsNullOrEmpty(SDSJBBInitData.SDSJBB.rdgInComTaxReportB.DataSource[8].LJJE))
                {
                    sb.Append("<yssre>" + SDSJBBInitData.SDSJBB.rdgInComTaxReportB.DataSource[8].LJJE + "</yssre>" + Environment.NewLine);
                }
                else
                {
                    sb.Append("<yssre>0</yssre>" + Environment.NewLine);
                }
                if (!string.IsNullOrEmpty(SDSJBBInitData.SDSJBB.rdgInComTaxReportB.DataSource[9].LJJE))
                {
                    sb.Append("<swjghdYssdl>" + SDSJBBInitData.SDSJBB.rdgInComTaxReportB.DataSource[9].LJJE + "</swjghdYssdl>" + Environment.NewLine);
                }
                else
                {
                    sb.Append("<swjghdYssdl>0</swjghdYssdl>" + Environment.NewLine);
                }
                if (!string.IsNullOrEmpty(SDSJBBInitData.SDSJBB.rdgInComTaxReportB.DataSource[10].LJJE))
                {
                    sb.Append("<ynssde>" + SDSJBBInitData.SDSJBB.rdgInComTaxReportB.DataSource[10].LJJE + "</ynssde>" + Environment.NewLine);
                }
                else
                {
                    sb.Append("<ynssde>0</ynssde>" + Environment.NewLine);
                }
                sb.Append("</ynssdeAsrze>" + Environment.NewLine);
                // This group reuses the swjghdYssdl and ynssde tag names from the group above;
                // only the parent element tells them apart.
                sb.Append("<ynssdeAcbfy>" + Environment.NewLine);
                if (!string.IsNullOrEmpty(SDSJBBInitData.SDSJBB.rdgInComTaxReportB.DataSource[11].LJJE))
                {
                    sb.Append("<cbfyze>" + SDSJBBInitData.SDSJBB.rdgInComTaxReportB.DataSource[11].LJJE + "</cbfyze>" + Environment.NewLine);
                }
                else
                {
                    sb.Append("<cbfyze>0</cbfyze>" + Environment.NewLine);
                }
                if (!string.IsNullOrEmpty(SDSJBBInitData.SDSJBB.rdgInComTaxReportB.DataSource[12].LJJE))
                {
                    sb.Append("<swjghdYssdl>" + SDSJBBInitData.SDSJBB.rdgInComTaxReportB.DataSource[12].LJJE + "</swjghdYssdl>" + Environment.NewLine);
                }
                else
                {
                    sb.Append("<swjghdYssdl>0</swjghdYssdl>" + Environment.NewLine);
                }
                if (!string.IsNullOrEmpty(SDSJBBInitData.SDSJBB.rdgInComTaxReportB.DataSource[13].LJJE))
                {
                    sb.Append("<ynssde>" + SDSJBBInitData.SDSJBB.rdgInComTaxReportB.DataSource[13].LJJE + "</ynssde>" + Environment.NewLine);
                }
                else
                {
                    sb.Append("<ynssde>0</ynssde>" + Environment.NewLine);
                }
                sb.Append("</ynssdeAcbfy>" + Environment.NewLine);
                // From here the amounts sit directly under body, outside both groups.
                if (!string.IsNullOrEmpty(SDSJBBInitData.SDSJBB.rdgInComTaxReportB.DataSource[14].LJJE))
                {
                    sb.Append("<ynsdseSysl>" + SDSJBBInitData.SDSJBB.rdgInComTaxReportB.DataSource[14].LJJE + "</ynsdseSysl>" + Environment.NewLine);
                }
                else
                {
                    sb.Append("<ynsdseSysl>0</ynsdseSysl>" + Environment.NewLine);
                }
                if (!string.IsNullOrEmpty(SDSJBBInitData.SDSJBB.rdgInComTaxReportB.DataSource[15].LJJE))
                {
                    sb.Append("<ynsdse>" + SDSJBBInitData.SDSJBB.rdgInComTaxReportB.DataSource[15].LJJE + "</ynsdse>" + Environment.NewLine);
                }
                else
                {
                    sb.Append("<ynsdse>0</ynsdse>" + Environment.NewLine);
                }
                // This amount is always 0.00 and reads no grid row.
                sb.Append("<ynsdseJmsdse>0.00</ynsdseJmsdse>" + Environment.NewLine);

                if (!string.IsNullOrEmpty(SDSJBBInitData.SDSJBB.rdgInComTaxReportB.DataSource[16].LJJE))
                {
                    sb.Append("<xwqyJmsdse>" + SDSJBBInitData.SDSJBB.rdgInComTaxReportB.DataSource[16].LJJE + "</xwqyJmsdse>" + Environment.NewLine);
                }
                else
                {
                    sb.Append("<xwqyJmsdse>0</xwqyJmsdse>" + Environment.NewLine);
                }
                if (!string.IsNullOrEmpty(SDSJBBInitData.SDSJBB.rdgInComTaxReportB.DataSource[17].LJJE))
                {
                    sb.Append("<jbzs>" + SDSJBBInitData.SDSJBB.rdgInComTaxReportB.DataSource[17].LJJE + "</jbzs>" + Environment.NewLine);
                }
                else
                {
                    sb.Append("<jbzs>0</jbzs>" + Environment.NewLine);
                }
                if (!string.IsNullOrEmpty(SDSJBBInitData.SDSJBB.rdgInComTaxReportB.DataSource[18].LJJE))
                {
                    sb.Append("<ybtsdseYyjsdse>" + SDSJBBInitData.SDSJBB.rdgInComTaxReportB.DataSource[18].LJJE + "</ybtsdseYyjsdse>" + Environment.NewLine);
                }
                else
                {
                    sb.Append("<ybtsdseYyjsdse>0</ybtsdseYyjsdse>" + Environment.NewLine);
                }
                if (!string.IsNullOrEmpty(SDSJBBInitData.SDSJBB.rdgInComTaxReportB.DataSource[19].LJJE))
                {
                    sb.Append("<ybtsdse>" + SDSJBBInitData.SDSJBB.rdgInComTaxReportB.DataSource[19].LJJE + "</ybtsdse>" + Environment.NewLine);
                }
                else
                {
                    sb.Append("<ybtsdse>0</ybtsdse>" + Environment.NewLine);
                }
                // Row 21 follows row 19 here; row 20 is not read by this method.
                if (!string.IsNullOrEmpty(SDSJBBInitData.SDSJBB.rdgInComTaxReportB.DataSource[21].LJJE))
                {
                    sb.Append("<swjghdYnsdse>" + SDSJBBInitData.SDSJBB.rdgInComTaxReportB.DataSource[21].LJJE + "</swjghdYnsdse>" + Environment.NewLine);
                }
                else
                {
                    sb.Append("<swjghdYnsdse>0</swjghdYnsdse>" + Environment.NewLine);
                }
                sb.Append("</body>" + Environment.NewLine);

                sb.Append("<bodyAffix>Text</bodyAffix>" + Environment.NewLine);
                sb.Append("</sbbQysds2015JdB>" + Environment.NewLine);

                sb.Append("<headAffix>" + Environment.NewLine);
                // sbfsDm and zsxmDm are fixed codes, while pzzlDm comes from
                // SDSJBBInitData.PZZLDM.
                sb.Append("<sbfsDm>32</sbfsDm>" + Environment.NewLine);
                sb.Append("<zsxmDm>04</zsxmDm>" + Environment.NewLine);
                sb.Append("<pzzlDm>" + SDSJBBInitData.PZZLDM + "</pzzlDm>" + Environment.NewLine);
                sb.Append("<lsbBz>N</lsbBz>" + Environment.NewLine);
                // The yyyyMMdd date is eight characters; PadRight(14, '0') appends six zeros to
                // make fourteen.
                sb.Append("<sbrq>" + ((Commons.Common.GetServerDataTime().ToString("yyyyMMdd")).PadRight(14, '0')) + "</sbrq>" + Environment.NewLine);
                sb.Append("</headAffix>" + Environment.NewLine);

                sb.Append("</taxML>" + Environment.NewLine);
                // Every comma in the whole text is removed, including any in the company name and
                // any thousands separators in amounts, so an LJJE of 1,234.50 is sent as 1234.50.
                var xml = sb.ToString().Replace(",", "");

                return xml;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// 季报B类中小微提交方法
        /// </summary>
        public static string Submit()
        {
            try
            {
                // Builds the return from the current grid and SelectedQYXX, then posts it under
                // the service name HXZG.SDS.JDSDSBSB with the flag Y. The raw reply string is
                // returned unparsed, and GetSDSJBBSubmit reads it as XML.
                var xml = JointSubmitXML();
                string strReceiveMessage = null;
                strReceiveMessage = Commons.Common.doServiceForNew("HXZG.SDS.JDSDSBSB", xml, "Y");
                return strReceiveMessage;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 季报B类中小微一键申报
        /// </summary>
        /// <param name="listqyxx"></param>
        public static Dictionary<string, Dictionary<string, string>> GetSDSJBBSubmit(List<US_QYXXEntity> listqyxx)
        {
            // Files the B-class quarterly return for each company in listqyxx. The result maps
            // company tax number (QYSH) to a single status entry. A company listed twice keeps
            // the result of its last run.
            try
            {
                // Keyed by QYSH. Each value holds one entry under the key 所得税B类季报: either 成功 or a
                // text starting with 失败.
                Dictionary<string, Dictionary<string, string>> listview = new Dictionary<string, Dictionary<string, string>>();
                string filePath = "";
                foreach (var item in listqyxx)
                {
                    // Resets the shared static report state for each company, so no data from the
                    // previous company carries into this one. The login entity is created only
                    // when none exists, so the logged-in user is kept.
                    SDSJBBInitData = new SDSJBBInitData();
                    Dictionary<string, string> dicResult = new Dictionary<string, string>();
                    if (Commons.App.loginResultEntity == null)
                        Commons.App.loginResultEntity = new LoginResultEntity();
                    // One log entity per company, reused for each log row written for it. Every
                    // row calls GetUS_LOGGL first, then overwrites LOGTYPE, CONTENT, LOGNAME,
                    // RESULTS and FILEPATH.
                    US_LOGGLEntity us_log = new US_LOGGLEntity();
                    filePath = "";

                    Dictionary<string, EnterpriseReportStatusEntity> qyReportStatus = null;
                    //证明企业是存在的
                    var qy = Commons.Common.GetCompanyInformationDJXH(item.QYBZZD_1);
                    // Status is fetched only for a company that was found, so qyReportStatus stays
                    // null whenever qy is null.
                    if (qy != null)
                    {
                        qyReportStatus = Commons.Common.GetCompanyStatusXGM(qy);
                    }

                    // Filing goes ahead only when the company exists, its status map is not null
                    // and the map holds the key BDA0610764. Every other case falls through to the
                    // lookup-failure branch at the end.
                    if ((qy != null) && (qyReportStatus != null) && qyReportStatus.ContainsKey("BDA0610764"))
                    {
                        //上面用的对象是SelectedQYXX
                        Commons.App.SelectedQYXX = qy;
                        //存在
                        if (qyReportStatus["BDA0610764"].SBZT_DM == "01")
                        {
                            // Status 01 is the only code that leads to filing. In this method
                            // RESULTS is 1 on success rows and 0 on failure rows; this first
                            // company-check row uses 2.
                            us_log.NSRSBH = item.QYSH;
                            GetUS_LOGGL(us_log);
                            us_log.LOGTYPE = 4;
                            us_log.CONTENT = "100";
                            // LOGNAME joins a prefix, the key ZJ and the local time as
                            // yyyy年MM月dd日HH时mm分ss秒. The log file is named from the prefix and ZJ,
                            // and its path is stored on the row before the insert.
                            us_log.LOGNAME = "qyxx" + us_log.ZJ + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒");
                            us_log.RESULTS = 2;
                            filePath = Commons.Common.WriteXMLLogs("qyxx" + us_log.ZJ, JointXML(us_log));
                            us_log.FILEPATH = filePath;
                            InsertUS_LOGGL(us_log);

                            // Stores or replaces the fetched status map for this tax number in the
                            // app-wide cache.
                            if (!Commons.App.EnterpriseReportStatusList.ContainsKey(qy.QYSH))
                            {
                                Commons.App.EnterpriseReportStatusList.Add(qy.QYSH, qyReportStatus);
                            }
                            else
                            {
                                Commons.App.EnterpriseReportStatusList[qy.QYSH] = qyReportStatus;
                            }

                            // listBaseDate reports a problem by returning a dictionary with key
                            // 999 whose value is the message; without that key the base data
                            // counts as loaded.
                            var dicNullError = listBaseDate();
                            if (!dicNullError.ContainsKey("999"))
                            {

                                GetUS_LOGGL(us_log);
                                us_log.LOGTYPE = 0;
                                us_log.CONTENT = "100";
                                us_log.LOGNAME = "JCSJ" + us_log.ZJ + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒");
                                us_log.RESULTS = 1;
                                filePath = Commons.Common.WriteXMLLogs("JCSJ" + us_log.ZJ, JointXML(us_log));
                                us_log.FILEPATH = filePath;
                                InsertUS_LOGGL(us_log);

                                // These steps run in order on the shared SDSJBBInitData: load the
                                // template model, take the formula cell names, clear CZWDBH, load
                                // an empty report from dTemplate, show it, write base data into
                                // it, check it and save it. CZWDBH is later read as the record key
                                // in UpdateSB_SBJLB.
                                GetModelSDSJBB();
                                List<string> formulaCellNames = SDSJBBInitData.formulaCellNames;
                                SDSJBBInitData.CZWDBH = null;
                                var dreportData = ReportLoadingFromNull(false, SDSJBBInitData.dTemplate);
                                if (dreportData != null)
                                {
                                    // The report is shown only when loading returned data; the
                                    // WriteReportBasicData call below runs either way.
                                    ReportShowSDSJBB(formulaCellNames);
                                }
                                WriteReportBasicData(dreportData, SDSJBBInitData.listBaseDate, ref formulaCellNames);
                                ISSaveReportSDSJBB();
                                // _TBZT is set to 0 before the save, and TBZT is set to 3 after an
                                // accepted submit.
                                SDSJBBInitData._TBZT = "0";
                                var errorMessage = SaveReportToOracleSDSJBB();
                                // An empty or null message from SaveReportToOracleSDSJBB means the
                                // save succeeded. Otherwise the company is not submitted, and the
                                // message is appended to the failure text.
                                if (string.IsNullOrEmpty(errorMessage))
                                {
                                    GetUS_LOGGL(us_log);
                                    us_log.LOGTYPE = 1;
                                    us_log.CONTENT = "100";
                                    us_log.LOGNAME = "SAVE" + us_log.ZJ + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒");
                                    us_log.RESULTS = 1;
                                    filePath = Commons.Common.WriteXMLLogs("SAVE" + us_log.ZJ, JointXML(us_log));
                                    us_log.FILEPATH = filePath;
                                    InsertUS_LOGGL(us_log);

                                    // Submit serializes the grid that was just filled and saved,
                                    // with SelectedQYXX as the company.
                                    var messageReturn = Submit();

                                    var messageXml = new System.Xml.XmlDocument();
                                    // LoadXml throws if the reply is not XML. A missing returnCode
                                    // or returnMessage node throws a NullReferenceException, and
                                    // that is recorded as a failure for this company.
                                    string returnCode = "";
                                    string returnMessage = "";
                                    try
                                    {
                                        messageXml.LoadXml(messageReturn);

                                        // Code 100 marks acceptance; the message node is read the
                                        // same way for both outcomes.
                                        returnCode = messageXml.SelectSingleNode("taxML/business/returnCode").InnerText;
                                        if (returnCode.Equals("100"))
                                        {
                                            returnMessage = messageXml.SelectSingleNode("taxML/business/returnMessage").InnerText;
                                        }
                                        else
                                        {
                                            returnMessage = messageXml.SelectSingleNode("taxML/business/returnMessage").InnerText;
                                        }
                                    }
                                    catch (Exception xmlEx)
                                    {
                                        // If the exception comes before returnCode is assigned,
                                        // returnCode stays empty and the failure branch runs. If
                                        // it comes while reading returnMessage, returnCode already
                                        // holds the reply code, and that code decides the branch.
                                        // In both cases the exception text becomes the message.
                                        returnMessage = xmlEx.Message;
                                    }

                                    if (returnCode.Equals("100"))
                                    {
                                        GetUS_LOGGL(us_log);
                                        us_log.LOGTYPE = 3;
                                        us_log.CONTENT = "100";
                                        us_log.LOGNAME = "SB" + us_log.ZJ + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒");
                                        us_log.RESULTS = 1;
                                        filePath = Commons.Common.WriteXMLLogs("SB" + us_log.ZJ, JointXML(us_log));
                                        us_log.FILEPATH = filePath;
                                        InsertUS_LOGGL(us_log);

                                        SDSJBBInitData.TBZT = "3";
                                        // The filing record is updated with SBZT 2 and keyed by
                                        // CZWDBH. F_SBZB_ZJ is built by GetApplyKey from the tax
                                        // number, PZZLDM and period end. PZZLDM fills both PZZLDM
                                        // and SBLBDM, and BCR comes from loginResultEntity, which
                                        // may be the empty entity created above.
                                        Commons.ServerConfigManager.UpdateSB_SBJLB(new SB_SBJLBEntity()
                                        {
                                            ZJ = SDSJBBInitData.CZWDBH,
                                            CZWDBH = SDSJBBInitData.CZWDBH,
                                            F_SBZB_ZJ = Commons.Common.GetApplyKey(Commons.App.SelectedQYXX.QYSH, SDSJBBInitData.PZZLDM, SDSJBBInitData.dtSSJSRQ),
                                            NSRDZDAH = Commons.App.SelectedQYXX.QYBZZD_1,
                                            NSRSBH = Commons.App.SelectedQYXX.QYSH,
                                            NSRMC = Commons.App.SelectedQYXX.QYMC,
                                            PZZLDM = SDSJBBInitData.PZZLDM,
                                            SBLBDM = SDSJBBInitData.PZZLDM,
                                            SSSQQ = SDSJBBInitData.dtSSKSRQ,
                                            SSSQZ = SDSJBBInitData.dtSSJSRQ,
                                            SBZT = 2,
                                            BCR = Commons.App.loginResultEntity.YHGLGUID,
                                            BCSJ = Commons.Common.GetServerDataTime()
                                        });
                                        // Only this branch records 成功.
                                        dicResult.Add("所得税B类季报", "成功");
                                    }
                                    else
                                    {
                                        GetUS_LOGGL(us_log);
                                        us_log.LOGTYPE = 3;
                                        // Pipe characters in the reply message become line breaks
                                        // in both the log row and the result text.
                                        us_log.CONTENT = returnMessage.Replace("|", Environment.NewLine);
                                        us_log.LOGNAME = "SB" + us_log.ZJ + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒");
                                        us_log.RESULTS = 0;
                                        filePath = Commons.Common.WriteXMLLogs("SB" + us_log.ZJ, JointXML(us_log));
                                        us_log.FILEPATH = filePath;
                                        InsertUS_LOGGL(us_log);
                                        dicResult.Add("所得税B类季报", "失败:" + returnMessage.Replace("|", Environment.NewLine));
                                    }
                                }
                                else
                                {
                                    GetUS_LOGGL(us_log);
                                    us_log.LOGTYPE = 1;
                                    us_log.CONTENT = "保存失败";
                                    us_log.LOGNAME = "SAVE" + us_log.ZJ + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒");
                                    us_log.RESULTS = 0;
                                    filePath = Commons.Common.WriteXMLLogs("SAVE" + us_log.ZJ, JointXML(us_log));
                                    us_log.FILEPATH = filePath;
                                    InsertUS_LOGGL(us_log);
                                    dicResult.Add("所得税B类季报", "失败:保存数据失败" + errorMessage);
                                }

                            }
                            else
                            {
                                GetUS_LOGGL(us_log);
                                us_log.LOGTYPE = 0;
                                // The 999 message from listBaseDate becomes both the log content
                                // and the failure text.
                                us_log.CONTENT = dicNullError["999"];
                                us_log.LOGNAME = "JCSJ" + us_log.ZJ + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒");
                                us_log.RESULTS = 0;
                                filePath = Commons.Common.WriteXMLLogs("JCSJ" + us_log.ZJ, JointXML(us_log));
                                us_log.FILEPATH = filePath;
                                InsertUS_LOGGL(us_log);
                                dicResult.Add("所得税B类季报", "失败:" + dicNullError["999"]);
                            }
                        }
                        else
                        {
                            // This branch records the filing status in us_log and in the result.
                            us_log.NSRSBH = item.QYSH;
                            GetUS_LOGGL(us_log);
                            us_log.LOGTYPE = 0;
                            // Status 00 logs the 已申报 text, and any other code except 01 logs the
                            // 逾期未申报 text. Either way the company is not filed.
                            if (qyReportStatus["BDA0610764"].SBZT_DM == "00")
                            {
                                us_log.CONTENT = "所得税B类季报已申报";
                            }
                            else
                            {
                                us_log.CONTENT = "所得税B类季报逾期未申报";
                            }
                            us_log.LOGNAME = "SBZT" + us_log.ZJ + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒");
                            us_log.RESULTS = 0;
                            filePath = Commons.Common.WriteXMLLogs("SBZT" + us_log.ZJ, JointXML(us_log));
                            us_log.FILEPATH = filePath;
                            InsertUS_LOGGL(us_log);
                            dicResult.Add("所得税B类季报", "失败:" + us_log.CONTENT);
                        }
                    }
                    else
                    {
                        // Reached when qy is null, the status map is null, or the map lacks
                        // BDA0610764. Status is fetched only for a found company, so the null-map
                        // message covers both a missing company and a failed status lookup.
                        // CONTENT is always set before it is added to the result.
                        filePath = "";
                        GetUS_LOGGL(us_log);
                        us_log.NSRSBH = item.QYSH;
                        us_log.LOGTYPE = 4;
                        if (qyReportStatus != null)
                        {
                            if (!qyReportStatus.ContainsKey("BDA0610764"))
                            {
                                us_log.CONTENT = "失败:企业不存在所得税B类季报";
                            }
                        }
                        else
                        {
                            us_log.CONTENT = "失败:企业信息不存在";
                        }
                        us_log.LOGNAME = "qyxx" + us_log.ZJ + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒");
                        us_log.RESULTS = 0;
                        filePath = Commons.Common.WriteXMLLogs("qyxx" + us_log.ZJ, JointXML(us_log));
                        us_log.FILEPATH = filePath;
                        InsertUS_LOGGL(us_log);
                        dicResult.Add("所得税B类季报", us_log.CONTENT);
                    }
                    listview[item.QYSH] = dicResult;
                }
                return listview;
            }
            catch (Exception ex)
            {
                // An exception not handled inside the loop, such as one from a lookup or save,
                // ends the whole batch. The remaining companies are skipped, and the results
                // gathered so far are not returned.
                throw ex;
            }
        }

        #endregion


        /// <summary>
        /// Predicate over allocation-table rows. It is true for a row whose FZJGMC exactly equals
        /// the selected company name and whose state is not Deleted, so SelectedQYXX must be set
        /// first.
        /// </summary>
        private static bool ReportSDSHandler(IncomeTaxAllocationTable2014MX2Entity e)
        {
            return e.FZJGMC == Commons.App.SelectedQYXX.QYMC && e.BES != ClientEntity.BaseEntity.BaseEntityState.Deleted;
        }

        public static TabControl tabControl = new TabControl();
        public static SDSJBAInitData SDSJBAInitData = new SDSJBAInitData();
        /// <summary>
        /// These static fields are shared by every method of this partial class and by all callers.
        /// GetSDSJBBSubmit replaces SDSJBBInitData with a new instance for each company, so
        /// anything held by the earlier instance is dropped.
        /// </summary>
        public static SDSJBBInitData SDSJBBInitData = new SDSJBBInitData();

    }
}
