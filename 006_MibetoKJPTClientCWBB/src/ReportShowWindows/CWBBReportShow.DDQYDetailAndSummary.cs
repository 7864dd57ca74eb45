/*
 * Fetches and unpacks submitted financial-statement details from the declaration service into
 * display forms. ReportLoadingFromSummaryInformations is the entry point: it picks a service ID
 * and parser by statement category code, SummaryInformationsXml sends the request built by
 * ReportDetailXML and loads the reply, and a parser such as DDQY_CWBB_Has_been_detail fills the
 * report templates from the reply XML. One dictionary carries the whole result: it starts with
 * returnCode, returnMessage and XmlDocument, and the parser then adds a filer header under "SBXX"
 * and one generated form per report section. The static ReportHelper.dLoadingReports is cleared
 * before each load.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Xml;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;

namespace Mibeto.KJPT.Client.CWBB.ReportShowWindows
{
    public partial class CWBBReportShow
    {
        #region 调调区已填报审批
        /// <summary>
        /// 调调区已填报审批
        /// </summary>
        /// <param name="xd"></param>
        /// <param name="dTemplate"></param>
        /// <param name="ReturnDictionary"></param>
        /// <param name="IsEnable"></param>
        /// <returns></returns>
        public static Dictionary<string, object> DDQY_CWBB_Has_been_detail(XmlDocument xd, Dictionary<string, UC_SB_BBMBEntity> dTemplate, Dictionary<string, object> ReturnDictionary, bool IsEnable)
        {
            // The loading window is shown inside the try and closed in the finally, so it closes
            // whether parsing succeeds or throws.
            LoadlingWindow lw = new LoadlingWindow();
            // Collects the filer header fields from the balance sheet section, and is stored under
            // "SBXX" once that header has been read.
            CWBB_GY_SBXX SBXX = new CWBB_GY_SBXX();
            try
            {
                lw.Show();
                // When this path is absent, no section is parsed and the caller's dictionary is
                // returned with only the entries it already had.
                XmlNode xnTaxML1 = xd.SelectSingleNode(@"taxML/business/returnData/ddqyCwbbMx");
                if (xnTaxML1 != null)
                {
                    // All four templates are loaded before any section is read, so dTemplate must
                    // hold all four keys even if the reply lacks a section; a missing key throws
                    // KeyNotFoundException. The returned row lists are filled in place and then
                    // passed on to GenerateForm.
                    List<BXGS_CWBB_ZCFZBEntity> dismantleZcfzb = ReportHelper.GetTemplate<BXGS_CWBB_ZCFZBEntity>("DDQY_CWBB_ZCFZB", dTemplate["DDQY_CWBB_ZCFZB"].MBNR);
                    List<BXGS_CWBB_LRBEntity> dismantleLrb = ReportHelper.GetTemplate<BXGS_CWBB_LRBEntity>("DDQY_CWBB_LRB", dTemplate["DDQY_CWBB_LRB"].MBNR);
                    List<BXGS_CWBB_XJLLBEntity> dismantleXjllb = ReportHelper.GetTemplate<BXGS_CWBB_XJLLBEntity>("DDQY_CWBB_XJLLB", dTemplate["DDQY_CWBB_XJLLB"].MBNR);
                    List<BXGS_CWBB_SYZQYBDBEntity> dismantlebdb = ReportHelper.GetTemplate<BXGS_CWBB_SYZQYBDBEntity>("DDQY_CWBB_SYZQYBDB", dTemplate["DDQY_CWBB_SYZQYBDB"].MBNR);
                    // Each top-level section is handled by its element name. Names not listed in
                    // the switch are skipped, and the sections can arrive in any order.
                    foreach (XmlNode nodes in xnTaxML1.ChildNodes)
                    {
                        if (nodes.NodeType == XmlNodeType.Element)
                        {
                            switch (nodes.Name)
                            { //将*.xml反序列化为实体
                                // The balance sheet section holds two children that are handled
                                // separately: the filer header form and the data grid.
                                case "zcfzbVO":
                                    foreach (XmlNode node in nodes)
                                    {
                                        if (nodes.NodeType == XmlNodeType.Element)
                                        {
                                            switch (node.Name)
                                            {
                                                case "nsrxxForm":
                                                    foreach (XmlNode nsrxxform in node.ChildNodes)
                                                    {
                                                        if (nodes.NodeType == XmlNodeType.Element)
                                                        {
                                                            foreach (XmlNode ssxds in node.ChildNodes)
                                                            {
                                                                if (nodes.NodeType == XmlNodeType.Element)
                                                                {
                                                                    // Only these five header fields are copied. Other
                                                                    // children are ignored, and a field that never
                                                                    // appears stays at its default in SBXX.
                                                                    switch (ssxds.Name)
                                                                    {
                                                                        case "nsrsbh":
                                                                            SBXX.NSRSBH = ssxds.InnerText;
                                                                            break;
                                                                        case "nsrmc":
                                                                            SBXX.NSRMC = ssxds.InnerText;
                                                                            break;
                                                                        case "bsrq":
                                                                            SBXX.BSRQ = ssxds.InnerText;
                                                                            break;
                                                                        case "skssqq":
                                                                            SBXX.SKSSQQ = ssxds.InnerText;
                                                                            break;
                                                                        case "skssqz":
                                                                            SBXX.SKSSQZ = ssxds.InnerText;
                                                                            break;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                    // Dictionary.Add throws ArgumentException if "SBXX"
                                                    // is already present, for example when a second
                                                    // nsrxxForm appears or the caller's dictionary
                                                    // already has that key.
                                                    ReturnDictionary.Add("SBXX", SBXX);
                                                    break;
                                                // The grid is turned into a form only when it has
                                                // child rows. An empty grid adds no
                                                // "DDQY_CWBB_ZCFZB" entry at all, unlike the other
                                                // three sections.
                                                case "qykjzzddqyZcfzbGrid":
                                                    {
                                                        if (node != null && node.ChildNodes.Count > 0)
                                                        {
                                                            // Holds the grid rows in document order. Later
                                                            // lookups index this list by position, not by the
                                                            // value of each row's ewbhxh.
                                                            List<BXGS_CWBB_ZCFZBEntity> tixingbiao = new List<BXGS_CWBB_ZCFZBEntity>();
                                                            foreach (XmlNode xmln in node.ChildNodes)
                                                            {
                                                                var jhxhinfo = new BXGS_CWBB_ZCFZBEntity();
                                                                if (nodes.NodeType == XmlNodeType.Element)
                                                                {
                                                                    foreach (var xmlnn in xmln.ChildNodes)
                                                                    {
                                                                        if (nodes.NodeType == XmlNodeType.Element)
                                                                        {
                                                                            // A row's ewbhxh, ncs and qms go to L2, L3 and L4,
                                                                            // so L3 and L4 carry the two amount columns of that
                                                                            // row. Child elements with other names are ignored.
                                                                            switch (((System.Xml.XmlNode)xmlnn).Name)
                                                                            {
                                                                                case "ewbhxh":
                                                                                    jhxhinfo.L2 = ((System.Xml.XmlNode)xmlnn).InnerText;
                                                                                    break;
                                                                                case "ncs":
                                                                                    jhxhinfo.L3 = ((System.Xml.XmlNode)xmlnn).InnerText;
                                                                                    break;
                                                                                case "qms":
                                                                                    jhxhinfo.L4 = ((System.Xml.XmlNode)xmlnn).InnerText;
                                                                                    break;
                                                                            }
                                                                        }
                                                                    }
                                                                    tixingbiao.Add(jhxhinfo);
                                                                }
                                                            }
                                                            // Each template row can point at two grid rows: L2
                                                            // for the left-hand column pair (filling L3/L4) and
                                                            // L6 for the right-hand pair (filling L7/L8). A
                                                            // blank pointer leaves that side as the template had
                                                            // it.
                                                            for (int i = 0; i < dismantleZcfzb.Count; i++)
                                                            {
                                                                if (!string.IsNullOrEmpty(dismantleZcfzb[i].L2))
                                                                {
                                                                    // The pointer is 1-based. For a template row with L2
                                                                    // = "3", the value 3 - 1 = 2 selects the third grid
                                                                    // row, and its ncs/qms land in L3/L4. A non-numeric
                                                                    // pointer throws FormatException, and a pointer past
                                                                    // the grid's row count throws
                                                                    // ArgumentOutOfRangeException.
                                                                    dismantleZcfzb[i].L3 = tixingbiao[int.Parse(dismantleZcfzb[i].L2) - 1].L3;
                                                                    dismantleZcfzb[i].L4 = tixingbiao[int.Parse(dismantleZcfzb[i].L2) - 1].L4;
                                                                }
                                                                if (!string.IsNullOrEmpty(dismantleZcfzb[i].L6))
                                                                {
                                                                    // Same lookup for the right side. For L6 = "40",
                                                                    // grid row index 39 supplies L7 and L8 from that
                                                                    // row's L3 and L4.
                                                                    dismantleZcfzb[i].L7 = tixingbiao[int.Parse(dismantleZcfzb[i].L6) - 1].L3;
                                                                    dismantleZcfzb[i].L8 = tixingbiao[int.Parse(dismantleZcfzb[i].L6) - 1].L4;
                                                                }
                                                            }
                                                            //右侧窗口赋值
                                                            var dataGridcookie = ReportHelper.GenerateForm<BXGS_CWBB_ZCFZBEntity>("DDQY_CWBB_ZCFZB", "DDQYCWBBZCFZB", dTemplate["DDQY_CWBB_ZCFZB"].MBNR, dismantleZcfzb, IsEnable);
                                                            ReturnDictionary.Add("DDQY_CWBB_ZCFZB", dataGridcookie);
                                                        }
                                                        break;
                                                    }
                                            }
                                        }
                                    }
                                    break;
                                // The grid for this section is the first child only. Its rows fill
                                // the DDQY_CWBB_LRB template and are stored under that key.
                                case "lrfpbVO":
                                    {
                                        #region 利润分配表
                                        XmlNode nodeFirst = nodes.FirstChild;
                                        if (nodeFirst != null && nodeFirst.ChildNodes.Count > 0)
                                        {
                                            // i pairs the n-th grid row with the n-th template
                                            // row, so the reply must list rows in template order.
                                            // A reply with more rows than the template throws
                                            // ArgumentOutOfRangeException.
                                            int i = 0;
                                            foreach (XmlNode nodeIndex in nodeFirst.ChildNodes)
                                            {
                                                if (nodes.NodeType == XmlNodeType.Element)
                                                {
                                                    foreach (XmlNode node in nodeIndex.ChildNodes)
                                                    {
                                                        if (nodes.NodeType == XmlNodeType.Element)
                                                        {
                                                            switch (node.Name)
                                                            {
                                                                // bys goes to L3 and bnljs to L4 of the matching
                                                                // template row. Other child names leave the row
                                                                // unchanged.
                                                                case "bys":
                                                                    dismantleLrb[i].L3 = node.InnerText;
                                                                    break;
                                                                case "bnljs":
                                                                    dismantleLrb[i].L4 = node.InnerText;
                                                                    break;
                                                            }
                                                        }
                                                    }
                                                    // The counter advances once per grid row, including
                                                    // rows that set no field, so one skipped row would
                                                    // shift every later row by one.
                                                    i++;
                                                }
                                            }
                                        }

                                        //右侧窗口赋值
                                        var dataGridcookie = ReportHelper.GenerateForm<BXGS_CWBB_LRBEntity>("DDQY_CWBB_LRB", "DDQYCWBBLRB", dTemplate["DDQY_CWBB_LRB"].MBNR, dismantleLrb, IsEnable);
                                        ReturnDictionary.Add("DDQY_CWBB_LRB", dataGridcookie);
                                        #endregion
                                        break;
                                    }
                                case "xjllbVO":
                                    {
                                        #region 现金流量表
                                        // Same positional scheme as the section above: the first
                                        // child is the grid, and its rows map to template rows by
                                        // order.
                                        XmlNode nodeFirst = nodes.FirstChild;
                                        if (nodeFirst != null && nodeFirst.ChildNodes.Count > 0)
                                        {
                                            int i = 0;
                                            foreach (XmlNode nodeIndex in nodeFirst.ChildNodes)
                                            {
                                                if (nodes.NodeType == XmlNodeType.Element)
                                                {
                                                    foreach (XmlNode node in nodeIndex.ChildNodes)
                                                    {
                                                        if (nodes.NodeType == XmlNodeType.Element)
                                                        {
                                                            switch (node.Name)
                                                            {
                                                                // bnje and snje fill the two amount columns L3 and
                                                                // L4 of the cash flow template row at position i.
                                                                case "bnje":
                                                                    dismantleXjllb[i].L3 = node.InnerText;
                                                                    break;
                                                                case "snje":
                                                                    dismantleXjllb[i].L4 = node.InnerText;
                                                                    break;
                                                            }
                                                        }
                                                    }
                                                    // Each grid row moves to the next template row,
                                                    // whether or not it carried bnje or snje.
                                                    i++;
                                                }
                                            }
                                        }
                                        //右侧窗口赋值
                                        var dataGridcookie = ReportHelper.GenerateForm<BXGS_CWBB_XJLLBEntity>("DDQY_CWBB_XJLLB", "DDQYCWBBXJLLB", dTemplate["DDQY_CWBB_XJLLB"].MBNR, dismantleXjllb, IsEnable);
                                        ReturnDictionary.Add("DDQY_CWBB_XJLLB", dataGridcookie);
                                        #endregion
                                        break;
                                    }
                                case "syzqybdbVO":
                                    {
                                        #region 所有者权益变动表
                                        // The owners' equity grid follows the same first-child,
                                        // by-position scheme, with twelve amount columns per row.
                                        XmlNode nodeFirst = nodes.FirstChild;
                                        if (nodeFirst != null && nodeFirst.ChildNodes.Count > 0)
                                        {
                                            int i = 0;
                                            foreach (XmlNode nodeIndex in nodeFirst.ChildNodes)
                                            {
                                                if (nodes.NodeType == XmlNodeType.Element)
                                                {
                                                    foreach (XmlNode node in nodeIndex.ChildNodes)
                                                    {
                                                        if (nodes.NodeType == XmlNodeType.Element)
                                                        {
                                                            // Columns prefixed bn fill L3 to L8, and the
                                                            // matching sn columns fill L9 to L14 in the same
                                                            // order. For example, bnwfplr goes to L7 and its
                                                            // counterpart snwfplr to L13, six columns further
                                                            // on.
                                                            switch (node.Name)
                                                            {
                                                                case "bnsszbhgb":
                                                                    dismantlebdb[i].L3 = node.InnerText;
                                                                    break;
                                                                case "bnzbgj":
                                                                    dismantlebdb[i].L4 = node.InnerText;
                                                                    break;
                                                                case "bnjkcg":
                                                                    dismantlebdb[i].L5 = node.InnerText;
                                                                    break;
                                                                case "bnyygj":
                                                                    dismantlebdb[i].L6 = node.InnerText;
                                                                    break;
                                                                case "bnwfplr":
                                                                    dismantlebdb[i].L7 = node.InnerText;
                                                                    break;
                                                                case "bnsyzqyhj":
                                                                    dismantlebdb[i].L8 = node.InnerText;
                                                                    break;
                                                                case "snsszbhgb":
                                                                    dismantlebdb[i].L9 = node.InnerText;
                                                                    break;
                                                                case "snzbgj":
                                                                    dismantlebdb[i].L10 = node.InnerText;
                                                                    break;
                                                                case "snjkcg":
                                                                    dismantlebdb[i].L11 = node.InnerText;
                                                                    break;
                                                                case "snyygj":
                                                                    dismantlebdb[i].L12 = node.InnerText;
                                                                    break;
                                                                case "snwfplr":
                                                                    dismantlebdb[i].L13 = node.InnerText;
                                                                    break;
                                                                case "snsyzqyhj":
                                                                    dismantlebdb[i].L14 = node.InnerText;
                                                                    break;
                                                            }
                                                        }
                                                    }
                                                    // One template row per grid row. The template must
                                                    // have at least as many rows as the reply's grid.
                                                    i++;
                                                }
                                            }
                                        }
                                        //右侧窗口赋值
                                        var dataGridcookie = ReportHelper.GenerateForm<BXGS_CWBB_SYZQYBDBEntity>("DDQY_CWBB_SYZQYBDB", "DDQYCWBBSYZQYBDB", dTemplate["DDQY_CWBB_SYZQYBDB"].MBNR, dismantlebdb, IsEnable);
                                        ReturnDictionary.Add("DDQY_CWBB_SYZQYBDB", dataGridcookie);
                                        #endregion
                                        break;
                                    }
                            }
                        }
                    }
                }
                // The method returns the same dictionary instance it received, so entries the
                // caller put in earlier, such as returnCode, stay alongside the new forms.
                return ReturnDictionary;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs on both the normal return and the rethrow, so the loading window does not
                // stay open after a parse failure.
                lw.Close();
            }
        }
        #endregion

        /// <summary>
        /// 调用申报服务获得财务报表申报明细
        /// </summary>
        /// <param name="curEntity">财务报表信息</param>
        /// <param name="strSID">服务标识</param>
        /// <returns>返回报文字符串</returns>
        private static string ReportDetailXML(UC_JRQYCWGYXXFKEntity curEntity, string strSID)
        {
            try
            {
                string strResult = null;
                // Only these nine service IDs produce a request. Any other ID skips the call and
                // returns null, which the caller then hands to LoadXml.
                if (strSID == "HXZG.CWBB.DDQYCWBBMX" || strSID == "HXZG.CWBB.SYYHCWBBMX" || strSID == "HXZG.CWBB.ZQGSCWBBMX" || strSID == "HXZG.CWBB.DBQYKJHSBFCWBBMX" || strSID == "HXZG.CWBB.BXZJGSKJHSBFCWBBMX" || strSID == "HXZG.CWBB.ZXXXCWBBMX" || strSID == "HXZG.CWBB.YYKJZDCWBBMX" || strSID == "HXZG.CWBB.NMZYHZSCWBBMX" || strSID == "HXZG.CWBB.MJFYLZZCWBBMX")
                {
                    // The request carries the statement category name in the comment attribute and
                    // the statement's CWBBXH as zlbscjuuid. The values are inserted into the
                    // markup as they are.
                    string strXmlDic = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                    "<taxML comment=\"" + curEntity.CWBBLBMC + "财务报表申报明细请求报文\">" +
                    "  <business>" +
                    "       <zlbscjuuid>" + curEntity.CWBBXH + "</zlbscjuuid>" +
                    "  </business></taxML>";
                    // Sends the request under the given service ID, and the reply string is
                    // returned as is.
                    strResult = Common.doServiceForNew(strSID, strXmlDic);
                }
                return strResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Sends the detail request and packs the parsed reply into a new dictionary with three
        /// keys: "returnCode", "returnMessage" and "XmlDocument".
        /// </summary>
        public static Dictionary<string, object> SummaryInformationsXml(UC_JRQYCWGYXXFKEntity curEntity, string SID)
        {
            try
            {

                Dictionary<string, object> dReturn = new Dictionary<string, object>();
                XmlDocument xdReData = new XmlDocument();  //返回值
                // A null or malformed reply makes LoadXml throw, and the exception reaches the
                // caller through the rethrow.
                string xmlData = ReportDetailXML(curEntity, SID);
                xdReData.LoadXml(xmlData);
                // Both status nodes must be present in the reply. If either is missing,
                // SelectSingleNode returns null and reading InnerText throws
                // NullReferenceException.
                string strreturnMessage = System.Convert.ToString(xdReData.SelectSingleNode("taxML/business/returnMessage").InnerText);
                string strreturnCode = System.Convert.ToString(xdReData.SelectSingleNode("taxML/business/returnCode").InnerText);
                dReturn.Add("returnCode", strreturnCode);
                dReturn.Add("returnMessage", strreturnMessage);
                // The parsed document is kept so the caller can pass it straight to a section
                // parser without parsing the string again.
                dReturn.Add("XmlDocument", xdReData);
                return dReturn;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 从申报服务获取财务报表明细数据
        /// </summary>
        public static Dictionary<string, object> ReportLoadingFromSummaryInformations(UC_JRQYCWGYXXFKEntity curEntity, Dictionary<string, UC_SB_BBMBEntity> dTemplate, bool IsEnable)
        {
            try
            {
                // Stays empty if the category code is not listed below, so an unknown code returns
                // a dictionary with no status keys.
                Dictionary<string, object> dReturn = new Dictionary<string, object>();
                // Clears the shared static list in ReportHelper before any service call, so
                // leftovers from an earlier load are gone even if this load later fails.
                ReportHelper.dLoadingReports.Clear();
                // Each category code selects one service ID and the parser for that report family.
                // Every branch follows the same pattern: request, then check the status, then
                // parse.
                switch (curEntity.CWBBLBDM)
                {
                    case "ZL1001019":
                        dReturn = SummaryInformationsXml(curEntity, "HXZG.CWBB.ZQGSCWBBMX");
                        // Only the string "100" leads to parsing. Any other code returns just the
                        // status entries and the document, and the caller can read returnMessage
                        // from them.
                        if (dReturn.ContainsKey("returnCode") && dReturn["returnCode"].Equals("100"))
                        {
                            // The dictionary is passed both as the XML source and as the result
                            // target, so the parser adds its forms next to the status entries.
                            dReturn = ZQGS_CWBB_Has_been_detail(dReturn["XmlDocument"] as XmlDocument, dTemplate, dReturn, IsEnable);
                        }
                        break;
                    case "ZL1001017":
                        dReturn = SummaryInformationsXml(curEntity, "HXZG.CWBB.BXZJGSKJHSBFCWBBMX");
                        if (dReturn.ContainsKey("returnCode") && dReturn["returnCode"].Equals("100"))
                        {
                            dReturn = BXZJGS_CWBB_Has_been_detail(dReturn["XmlDocument"] as XmlDocument, dTemplate, dReturn, IsEnable);
                        }
                        break;
                    case "ZL1001018":
                        dReturn = SummaryInformationsXml(curEntity, "HXZG.CWBB.SYYHCWBBMX");
                        if (dReturn.ContainsKey("returnCode") && dReturn["returnCode"].Equals("100"))
                        {
                            dReturn = SYYH_CWBB_Has_been_detail(dReturn["XmlDocument"] as XmlDocument, dTemplate, dReturn, IsEnable);
                        }
                        break;
                    case "ZL1001022":
                        dReturn = SummaryInformationsXml(curEntity, "HXZG.CWBB.DBQYKJHSBFCWBBMX");
                        if (dReturn.ContainsKey("returnCode") && dReturn["returnCode"].Equals("100"))
                        {
                            dReturn = DBGS_CWBB_Has_been_datail(dReturn["XmlDocument"] as XmlDocument, dTemplate, dReturn, IsEnable);
                        }
                        break;
                    case "ZL1001021":
                        // This category uses DDQY_CWBB_Has_been_detail from this file. It needs
                        // the four DDQY templates in dTemplate.
                        dReturn = SummaryInformationsXml(curEntity, "HXZG.CWBB.DDQYCWBBMX");
                        if (dReturn.ContainsKey("returnCode") && dReturn["returnCode"].Equals("100"))
                        {
                            // On success, dReturn ends up with returnCode, returnMessage,
                            // XmlDocument, SBXX, and one form for each section present in the
                            // reply.
                            dReturn = DDQY_CWBB_Has_been_detail(dReturn["XmlDocument"] as XmlDocument, dTemplate, dReturn, IsEnable);
                        }
                        break;
                    case "ZL1001023":
                        dReturn = SummaryInformationsXml(curEntity, "HXZG.CWBB.MJFYLZZCWBBMX");
                        if (dReturn.ContainsKey("returnCode") && dReturn["returnCode"].Equals("100"))
                        {
                            dReturn = MJFYL_CWBB_Has_been_detail(dReturn["XmlDocument"] as XmlDocument, dTemplate, dReturn, IsEnable);
                        }
                        break;
                    case "ZL1001025":
                        dReturn = SummaryInformationsXml(curEntity, "HXZG.CWBB.ZXXXCWBBMX");
                        if (dReturn.ContainsKey("returnCode") && dReturn["returnCode"].Equals("100"))
                        {
                            dReturn = ZXXX_CWBB_Has_been_detail(dReturn["XmlDocument"] as XmlDocument, dTemplate, dReturn, IsEnable);
                        }
                        break;
                    case "ZL1001015":
                        dReturn = SummaryInformationsXml(curEntity, "HXZG.CWBB.NMZYHZSCWBBMX");
                        if (dReturn.ContainsKey("returnCode") && dReturn["returnCode"].Equals("100"))
                        {
                            dReturn = NMZY_CWBB_Has_been_detail(dReturn["XmlDocument"] as XmlDocument, dTemplate, dReturn, IsEnable);
                        }
                        break;
                    case "ZL1001027":
                        dReturn = SummaryInformationsXml(curEntity, "HXZG.CWBB.YYKJZDCWBBMX");
                        if (dReturn.ContainsKey("returnCode") && dReturn["returnCode"].Equals("100"))
                        {
                            dReturn = YYKJ_CWBB_Has_been_detail(dReturn["XmlDocument"] as XmlDocument, dTemplate, dReturn, IsEnable);
                        }
                        break;
                }
                // Whatever branch ran, the caller gets a single dictionary. Its keys tell whether
                // the request failed, returned a non-"100" code, or was fully parsed.
                return dReturn;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
