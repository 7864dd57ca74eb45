/*
 * Fetches filed report and tax return details from remote services and turns them into report
 * forms. The main entry takes a report category code, loads the matching page templates through
 * ServerConfigManager.ScreenMode, and maps the code onto a service ID kept in the shared static
 * DoServerSID. Every request method in this class sends to DoServerSID and none of them sets it,
 * so a caller must set it before making any request. Requests are taxML XML bodies keyed by the
 * entity's CWBBXH, and the *ToxmlDocumer methods parse each reply and treat returnCode 100 as
 * success. The stamp tax path posts JSON instead and checks a code of 0.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;


namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportSummaryInformationsClass
    {
        public static UC_JRQYCWGYXXFKEntity _curEntity;

        /// <summary>
        /// 财务报表报送信息,获取查询.json对比.xml 拼报
        /// </summary>
        public static Dictionary<string, Dictionary<object, object>> ReportSummaryInformations(UC_JRQYCWGYXXFKEntity curEntity, string QYBZ, bool IsReadOnly)
        {
            //表单报表种类代码,按照表单种类代码查询页面对应模板
            var tem = new SB_SBGNGLEntity() { PZZLDM = curEntity.CWBBLBDM };
            // ScreenMode is queried with only PZZLDM set, taken from CWBBLBDM. A null or empty
            // list stops the whole load with a message and a null result before DoServerSID is
            // touched.
            var list = ServerConfigManager.ScreenMode(tem, false);
            if (list == null || list.Count == 0)
            {
                Common.ShowErrorMesssgeBoxMibeto("该功能暂未开发...");
                return null;
            }

            // Each category maps to one service ID, and the ZL and NZL forms of a code share it,
            // as do ZL1001026 and ZL1001028. Example: NZL1001019 sets HXZG.CWBB.ZQGSCWBBMX. Codes
            // not listed here, such as BDA0610678, fall to default and leave DoServerSID as the
            // last call set it. BDA0610678 needs no ID because
            // ReportSummaryInformationsToXmlDocument answers it with a fixed success reply.
            switch (curEntity.CWBBLBDM)
            {
                case "ZL1001010":
                case "NZL1001010":
                    DoServerSID = "HXZG.CWBB.HYKJZDCWBBMX"; break;
                case "ZL1001026":
                case "NZL1001026":
                    DoServerSID = "HXZG.CWBB.GDXXCWBBMX"; break;
                case "ZL1001044":
                case "NZL1001044":
                    DoServerSID = "HXZG.CWBB.GTGSHCWBBMX"; break;
                case "ZL1001028":
                case "NZL1001028":
                    DoServerSID = "HXZG.CWBB.GDXXCWBBMX"; break;

                case "ZL1001040":
                case "NZL1001040":
                    DoServerSID = "HXZG.CWBB.JRKGJTGSLJRQYCWBBMX"; break;
                case "ZL1001041":
                case "NZL1001041":
                    DoServerSID = "HXZG.CWBB.JRZCGLGSLJRQYCWBBMX"; break;

                case "ZL1001016":
                case "NZL1001016":
                    DoServerSID = "HXZG.CWBB.KCSJQYKJZDCWBBMX"; break;

                case "ZL1001042":
                case "NZL1001042":
                    DoServerSID = "HXZG.CWBB.CPJGKJZDCWBBMX"; break;
                case "ZL1001029":
                case "NZL1001029":
                    DoServerSID = "HXZG.CWBB.CHSYDWCWBBMX"; break;

                case "ZL1001043":
                case "NZL1001043":
                    DoServerSID = "HXZG.CWBB.CJTJJZZCWBBMX"; break;
                case "NZL1001022":
                case "ZL1001022":
                    DoServerSID = "HXZG.CWBB.DBQYKJHSBFCWBBMX"; break;
                case "NZL1001019":
                case "ZL1001019":
                    DoServerSID = "HXZG.CWBB.ZQGSCWBBMX"; break;
                case "NZL1001018":
                case "ZL1001018":
                    DoServerSID = "HXZG.CWBB.SYYHCWBBMX"; break;
                case "NZL1001017":
                case "ZL1001017":
                    DoServerSID = "HXZG.CWBB.BXZJGSKJHSBFCWBBMX"; break;
                case "ZL1001020":
                case "NZL1001020":
                    DoServerSID = "HXZG.CWBB.BXGSCWBBMX"; break;
                case "ZL1001021":
                case "NZL1001021":
                    DoServerSID = "HXZG.CWBB.DDQYCWBBMX"; break;
                case "ZL1001001":
                case "NZL1001001":
                    DoServerSID = "HXZG.CWBB.YBQYMX"; break;
                case "BDA0610994":
                    DoServerSID = "HXZG.SDS.NDSDSA2017SBMX"; break;
                case "BDA0610738":
                    // This ID, HXZG.ZZS.YYTRQSBMX for BDA0610081 and HXZG.SDS.QSQYSDSSBMX for
                    // BDA0610058 are also written inside the bodies built by ReportCPYXFS,
                    // ReportYYTRQZZS and ReportQSQYSDS. The code and the body agree only when this
                    // switch has run for the same code.
                    DoServerSID = "HXZG.XFS.CPYSBSBMX_"; break;
                case "BDA0611033":
                    DoServerSID = "HXZG.SDS.JDSDSA2018SBMX"; break;
                case "BDA0611038":
                    DoServerSID = "HXZG.SDS.JDSDSB2018SBMX"; break;
                case "BDA0610611":
                    DoServerSID = "HXZG.ZZS.XGMSBMX"; break;
                case "BDA0610776":
                    DoServerSID = "HXZG.FJMSDS.FJMHDZSSBMX"; break;
                case "BDA0610777":
                    DoServerSID = "HXZG.FJMSDS.FJMJDSDSJSBMX"; break;
                case "BDA0610081":
                    DoServerSID = "HXZG.ZZS.YYTRQSBMX"; break;
                case "BDA0610766":
                    DoServerSID = "HXZG.FJMSDS.FJMNDSDSJSSBMX"; break;
                     case "BDA0610809":
                    DoServerSID = "HXZG.FQDZ.FQDZCLJJSBMX"; break;
                case "BDA0610780":
                    DoServerSID = "HXZG.FJMSDS.FJMQYZXSBSBMX2015"; break;
                    case "BDA0610058":
                    DoServerSID = "HXZG.SDS.QSQYSDSSBMX"; break;
                case "BDA0611039":
                    DoServerSID = "HXZG.SDS.NDSDSAFZJG2018SBMX"; break;
                default:
                    break;
            }

            // Only the template list is passed on here. The service ID reaches the request methods
            // solely through the shared static field set above.
            return ReportSummaryInformation(list, curEntity, IsReadOnly);
        }

        /// <summary>
        /// Wraps either load path in a loading window. ISYHS picks the stamp tax path; otherwise
        /// the main overload runs with an empty QYBZ and read-only forms. The window is closed both
        /// on success and on any exception, and the exception is then rethrown to the caller.
        /// </summary>
        public static void ReportSummaryInformations(UC_JRQYCWGYXXFKEntity curEntity, bool ISYHS = false)
        {
            LoadlingWindow loadingwin = new LoadlingWindow();
            try
            {
                loadingwin.Show();
                if (ISYHS)
                {
                    ReportSummaryInformationsYHS(curEntity);
                }
                else
                {
                    ReportSummaryInformations(curEntity, "", true);
                }
                loadingwin.Close();
            }
            catch (Exception)
            {
                loadingwin.Close();
                throw;
            }
        }

        public static void ReportSummaryInformationsYHS(UC_JRQYCWGYXXFKEntity curEntity)
        {
            try
            {
                // DoServerSID must be replaced with the stamp tax print URL before
                // ReportYHSToxmlDocumer runs, because that method posts to whatever the field
                // holds.
                DoServerSID = Common.StampTaxServiceUrl("SbPrint");
                ReportYHSToxmlDocumer(curEntity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取web service数据
        /// </summary>
        /// <param name="curEntity"></param>
        /// <returns></returns>
        private static string GetReportSummaryInformationsXML(UC_JRQYCWGYXXFKEntity curEntity)
        {
            try
            {
                // The request carries CWBBXH as zlbscjuuid, and the category name appears only in
                // the comment attribute. ReportSummaryInformationsToXmlDocument uses this builder
                // for every code that is not in its BDA list.
                var xmlRequest = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                    "<taxML comment=\"" + curEntity.CWBBLBMC + "财务报表申报明细请求报文\">" +
                    "  <business>       <zlbscjuuid>" + curEntity.CWBBXH + "</zlbscjuuid>  </business></taxML>";
                var result = Common.doServiceForNew(DoServerSID, xmlRequest);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取申报的详细数据
        /// </summary>
        /// <param name="curEntity"></param>
        /// <returns></returns>
        public static string ReportDetailXML(UC_JRQYCWGYXXFKEntity curEntity)
        {
            try
            {
                // Uses the same envelope as GetReportSummaryInformationsXML, but CWBBXH is sent as
                // sbuuid and the comment uses CWBBZLMC. This form serves the BDA return codes
                // listed in ReportSummaryInformationsToXmlDocument.
                var xmlRequest = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                    "<taxML comment=\"" + curEntity.CWBBZLMC + "申报明细查询请求报文\">" +
                    "  <business>       <sbuuid>" + curEntity.CWBBXH + "</sbuuid>  </business></taxML>";
                var result = Common.doServiceForNew(DoServerSID, xmlRequest);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 成品油消费税报表申报明细
        /// </summary>
        /// <param name="curEntity"></param>
        /// <returns></returns>
        public static string ReportCPYXFS(UC_JRQYCWGYXXFKEntity curEntity)
        {
            try
            {
                // The SID is also written into the business element here, yet the call still goes
                // to DoServerSID. The two match only when the switch set HXZG.XFS.CPYSBSBMX_ for
                // code BDA0610738.
                var xmlRequest = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                    "<taxML><business comment=\"消费税成品油申报明细业务查询\" SID=\"HXZG.XFS.CPYSBSBMX_\" >" +
                    "<sbuuid>" + curEntity.CWBBXH + "</sbuuid></business></taxML>";
                var result = Common.doServiceForNew(DoServerSID, xmlRequest);
                return result;
            }
            catch (Exception)
            {
                throw;
            }
        }
        

        /// <summary>
        /// 原油天然气增值税申报明细
        /// </summary>
        /// <param name="curEntity"></param>
        /// <returns></returns>
        public static string ReportYYTRQZZS(UC_JRQYCWGYXXFKEntity curEntity)
        {
            try
            {
                // Same shape as ReportCPYXFS. The embedded SID matches what the main switch sets
                // for BDA0610081.
                var xmlRequest = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                    "<taxML><business comment=\"原油天然气增值税申报明细\" SID=\"HXZG.ZZS.YYTRQSBMX\" >" +
                    "<sbuuid>" + curEntity.CWBBXH + "</sbuuid></business></taxML>";
                var result = Common.doServiceForNew(DoServerSID, xmlRequest);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 清算企业所得
        /// </summary>
        /// <param name="curEntity"></param>
        /// <returns></returns>
        public static string ReportQSQYSDS(UC_JRQYCWGYXXFKEntity curEntity)
        {
            try
            {
                // Same shape as ReportCPYXFS. The embedded SID matches what the main switch sets
                // for BDA0610058.
                var xmlRequest = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                    "<taxML><business comment=\"清算企业所得申报明细请求报文\" SID=\"HXZG.SDS.QSQYSDSSBMX\" >" +
                    "<sbuuid>" + curEntity.CWBBXH + "</sbuuid></business></taxML>";
                var result = Common.doServiceForNew(DoServerSID, xmlRequest);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// 2017成品油申报明细
        /// </summary>
        /// <param name="curEntity"></param>
        /// <returns></returns>
        private static XmlDocument ReportCPYXFSToxmlDocumer(UC_JRQYCWGYXXFKEntity curEntity)
        {
            // LoadXml throws on malformed reply text. If the reply has no returnCode node,
            // SelectSingleNode returns null and reading InnerText throws, so such failures surface
            // as exceptions rather than as a null result.
            var resultXML = ReportCPYXFS(curEntity);
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(resultXML);
            var status = doc.SelectSingleNode("taxML/business/returnCode").InnerText;
            // Only the exact text 100 counts as success. Any other code shows returnMessage and
            // yields null, so callers must check for null.
            if (!status.Equals("100"))
            {
                //错误提示
                Common.ShowErrorMesssgeBoxMibeto(doc.SelectSingleNode("taxML/business/returnMessage").InnerText);
                return null;
            }
            return doc;
        }

        /// <summary>
        /// 原油天然气增值税
        /// </summary>
        /// <param name="curEntity"></param>
        /// <returns></returns>
        private static XmlDocument ReportYYTRQZZSToxmlDocumer(UC_JRQYCWGYXXFKEntity curEntity)
        {
            try
            {
                // Follows the same parse-and-check pattern as ReportCPYXFSToxmlDocumer, including
                // the null result on any returnCode other than 100.
                var resultXML = ReportYYTRQZZS(curEntity);
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(resultXML);
                var status = doc.SelectSingleNode("taxML/business/returnCode").InnerText;
                if (!status.Equals("100"))
                {
                    //错误提示
                    Common.ShowErrorMesssgeBoxMibeto(doc.SelectSingleNode("taxML/business/returnMessage").InnerText);
                    return null;
                }
                return doc;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        private static CSharpDevelopmentTool.ResultEntity ReportYHSToxmlDocumer(UC_JRQYCWGYXXFKEntity curEntity)
        {
            try
            {
                // With no session id yet, StampTaxSubordinatePeriod is called first, with the
                // selected enterprise's QYBZZD_1 as both of its first two arguments and the
                // YhsSSSQ1 URL. The session id is read only afterwards, when the body below is
                // built.
                if (Common.sessionId == null || Common.sessionId == "")
                {
                    Common.StampTaxSubordinatePeriod(App.SelectedQYXX.QYBZZD_1, App.SelectedQYXX.QYBZZD_1, Common.StampTaxServiceUrl("YhsSSSQ1"));
                }
                // The JSON body uses the session id three times: as UserId, as the sessionId
                // cookie and as DZSWJ_TGC. CWBBXH is sent as ysqxxid, with fixed values gdslxDm 2
                // and ywbm YHSSB.
                var resultXML = "{\"UserId\": \"" + Common.sessionId + "\",\"Cookie\":\"sessionId=" + Common.sessionId +
            ";DZSWJ_TGC=" + Common.sessionId + "\",\"ysqxxid\": \"" + curEntity.CWBBXH + "\", \"gdslxDm\": \"2\",\"ywbm\": \"YHSSB\"}";
                // The same body goes to DoServerSID twice: once to get the raw reply text and once
                // deserialized into ResultEntity.
                var re = CSharpDevelopmentTool.PostBase.PostUrlStr(resultXML, DoServerSID, "application/json", true);
                var model = CSharpDevelopmentTool.PostBase.PostUrlT<CSharpDevelopmentTool.ResultEntity>(resultXML, DoServerSID, null, "application/json", true);
                // A null model, or any code other than 0, shows the message and returns null; the
                // message is empty when the model is null. Otherwise the typed model from the
                // second post is returned, not the object parsed from the raw text.
                if (model == null || model.code != "0")
                {
                    //错误提示
                    Common.ShowErrorMesssgeBoxMibeto(model == null ? "" : model.msg);
                    return null;
                }
                var doc = CSharpDevelopmentTool.Json.JsonToEntity<CSharpDevelopmentTool.ResultEntity>(re);
                return model;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 清算企业所得
        /// </summary>
        /// <param name="curEntity"></param>
        /// <returns></returns>
        private static XmlDocument ReportQSQYSDSToxmlDocumer(UC_JRQYCWGYXXFKEntity curEntity)
        {
            try
            {
                // Same parse-and-check pattern as ReportCPYXFSToxmlDocumer, with returnCode 100 as
                // the only success value.
                var resultXML = ReportQSQYSDS(curEntity);
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(resultXML);
                var status = doc.SelectSingleNode("taxML/business/returnCode").InnerText;
                if (!status.Equals("100"))
                {
                    //错误提示
                    Common.ShowErrorMesssgeBoxMibeto(doc.SelectSingleNode("taxML/business/returnMessage").InnerText);
                    return null;
                }
                return doc;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #region 基础信息维护 xml
        /// <summary>
        /// 获取财务报表查询xml document
        /// </summary>
        /// <returns></returns>
        private static XmlDocument ReportSummaryInformationsToXmlDocument(UC_JRQYCWGYXXFKEntity curEntity)
        {
            string resultXML = "";
            // The request is chosen by category. The listed BDA codes ask by sbuuid through
            // ReportDetailXML, and BDA0610678 skips the service entirely. All other codes go
            // through GetReportSummaryInformationsXML, including the ZL and NZL statements and
            // BDA0610738, BDA0610081 and BDA0610058. Example: ZL1001010 takes the default branch
            // and is sent to HXZG.CWBB.HYKJZDCWBBMX, as set by the main overload.
            switch (curEntity.CWBBLBDM)
            {
                case "BDA0611039":
                case "BDA0610994":
                case "BDA0611033":
                case "BDA0611038":
                case "BDA0610611":
                case "BDA0610776":
                case "BDA0610777":
                case "BDA0610766":
                case "BDA0610809":
                case "BDA0610780":
                    resultXML = ReportDetailXML(curEntity);
                    break;
                case "BDA0610678":
                    // This fixed reply passes the check below, so the caller gets a document
                    // holding only returnCode 100 and no detail data.
                    resultXML = "<taxML><business><returnCode>100</returnCode></business></taxML>"; break;
                default:
                    resultXML = GetReportSummaryInformationsXML(curEntity);
                    break;
            }

            XmlDocument doc = new XmlDocument();
            doc.LoadXml(resultXML);
            var status = doc.SelectSingleNode("taxML/business/returnCode").InnerText;
            // Replies from the service and the fixed reply go through the same check. A code other
            // than 100 shows returnMessage and returns null instead of a document.
            if (!status.Equals("100"))
            {
                //错误提示
                Common.ShowErrorMesssgeBoxMibeto(doc.SelectSingleNode("taxML/business/returnMessage").InnerText);
                return null;
            }
            return doc;
        }
        #endregion

        /// <summary>
        /// 添加表格
        /// </summary>
        /// <param name="dicLondingReports"></param>
        /// <param name="item"></param>
        /// <param name="strXML"></param>
        /// <param name="listTemplate"></param>
        /// <param name="IsReadOnly"></param>
        private static void ReportShowAddTable(Dictionary<string, Dictionary<object, object>> dicLondingReports,
       TableControlEntity item, string strXML,
       List<SB_MBBEntity> listTemplate, bool IsReadOnly
)
        {
            try
            {
                //保存主表与子表关系.
                Dictionary<int?, string> dicTemRelation = new Dictionary<int?, string>();
                // Collects template ID to ZJ pairs, skipping templates with no ID or with a blank
                // ZJ. Dictionary.Add throws if two such templates share an ID.
                if (listTemplate != null && listTemplate.Count > 0)
                {
                    foreach (var temRelation in listTemplate)
                    {
                        if (temRelation.ID != null && !string.IsNullOrWhiteSpace(temRelation.ZJ))
                        {
                            dicTemRelation.Add(temRelation.ID, temRelation.ZJ);
                        }
                    }
                }
                // Only the first entry of item.ListSB_BBMB is used, and its MODENAME is passed as
                // both of GenerateForm's first two arguments. An empty list throws here before
                // anything is added.
                var grid = ReportHelper.GenerateForm<SB_MBBEntity>(item.ListSB_BBMB[0].MODENAME, item.ListSB_BBMB[0].MODENAME, strXML, listTemplate, IsReadOnly);
                var dic = new Dictionary<object, object>()
               {
                   {
                       item, grid
                   }
               };
                // The grid is stored under the first template's ZJ, as a one-entry dictionary from
                // item to grid. A second table with the same ZJ makes Add throw.
                dicLondingReports.Add(item.ListSB_BBMB[0].ZJ, dic);

                //加载从表
                //保存主表,从表关系.
                if (dicTemRelation != null && dicTemRelation.Count > 0)
                {
                    // dicLondingReportsMainSecend is static state shared across calls. An entry is
                    // added only when the relation's ZJ is already a key there and a template with
                    // the relation's ID is found.
                    foreach (var Temp in dicTemRelation)
                    {
                        if (dicLondingReportsMainSecend.ContainsKey(Temp.Value))
                            if (listTemplate.Find(p => p.ID == Temp.Key) != null)
                            {
                                dicLondingReportsMainSecend.Add(
                                    listTemplate.Find(p => p.ID == Temp.Key).ZJ,
                                    dicLondingReportsMainSecend[Temp.Value]);
                            }

                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }


    }
}
