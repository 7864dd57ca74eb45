/*
 * Fetches the financial-statement detail that the tax service holds for one filing and turns it
 * into filled report forms. ReportLoadingFromSummaryInformations picks an operation code and a
 * parser from the report category code. SummaryInformationsXml sends the request built by
 * ReportDetailXML and stores the reply's return code, message and parsed XmlDocument in a new
 * dictionary. When the code is "100", the matching Analysis_CWBB_* method reads that document: it
 * loads empty row lists from the templates in dTemplate, copies reply amounts into them by line
 * number, position or item name, and adds the lists or the forms built by
 * ReportHelper.GenerateForm to that same dictionary. Results are added with Dictionary.Add, so
 * every key a parser writes must be new to the dictionary.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;

namespace Mibeto.KJPT.Client.JRQY
{
    /// <summary>
    /// Holds only static methods and no fields of its own. The shared state it touches lives
    /// elsewhere: App.SelectedQYXX is read when a request is built, and
    /// ReportHelper.dLoadingReports is emptied before each load.
    /// </summary>
    public static class FinanceReportSummaryInformations
    {

        /// <summary>
        /// 【社保报表-财务报表-{0}汇总信息-人工录入式-申报】对{0}汇总信息明细请求文件报文发送请求并响应得回来的XML字符串
        /// </summary>
        /// <param name="curEntity">金融企业财务信息（非快捷）“实体对象”</param>
        /// <param name="strSID">操作标识代码（财务报表汇总信息）</param>
        public static string ReportDetailXML(UC_JRQYCWGYXXFKEntity curEntity, string strSID)
        {
            try
            {
                // The request is assembled by string concatenation, and each value goes in as it
                // is. djxh comes from the currently selected enterprise in App.SelectedQYXX, not
                // from curEntity. zlbsxl_dm carries the category code CWBBLBDM, zlbscjuuid carries
                // CWBBXH, and the comment attribute carries the category name. The period bounds
                // SSSQQ and SSSQZ are first converted with Convert.ToDateTime and then formatted
                // by Common.ConvertToStringForJS.
                string stringBuilder_S = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
    "<taxML comment=\"" + curEntity.CWBBLBMC + "财务报表申报明细请求报文\">" +
    "  <business>" +
    "       <djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" +
    "       <zlbsxl_dm>" + curEntity.CWBBLBDM + "</zlbsxl_dm>" +
    "       <zlbscjuuid>" + curEntity.CWBBXH + "</zlbscjuuid>" +
    "       <sssq_q>" + Common.ConvertToStringForJS(Convert.ToDateTime(curEntity.SSSQQ)) + "</sssq_q>" +
    "       <sssq_z>" + Common.ConvertToStringForJS(Convert.ToDateTime(curEntity.SSSQZ)) + "</sssq_z>" +
    "  </business>" +
    "</taxML>";

                // strSID selects the service operation that answers, for example
                // "HXZG.CWBB.YBQYMX" when SummaryInformationsXml is called for the
                // general-enterprise category. The reply string is returned exactly as received,
                // and the caller parses it as XML.
                var temp = Common.doServiceForNew(strSID, stringBuilder_S);
                return temp;
            }
            catch (Exception ex)
            {
                // Nothing is recovered here. A failure, such as period text that
                // Convert.ToDateTime cannot read or an error inside Common.doServiceForNew,
                // reaches the caller as an exception.
                throw ex;
            }
        }


        #region 异步“一般企业类财务报表批量”后续处理

        #region “一般企业”类，解析XML返回处理

        /// <summary>
        /// 市、医保单位CWBB-增加股份制小企业 
        /// </summary>
        /// <param name="xd_SYDW">要分析的XML</param>
        /// <param name="dTemplate">报表模板集合</param>
        /// <param name="ReturnDictionary">要返回的字典</param>
        /// <param name="IsEnable">是否已启用</param>
        /// <returns></returns>
        public static Dictionary<string, object> Analysis_CWBB_SYDW(XmlDocument xd_SYDW, Dictionary<string, UC_SB_BBMBEntity> dTemplate, Dictionary<string, object> ReturnDictionary, bool IsEnable)
        {
            // Fills four template row lists from a public-institution reply and stores the lists
            // themselves, not generated forms, in ReturnDictionary. The balance-sheet and
            // expenditure lists are always added, even when their grid is missing. The two income
            // grids are added only when their nodes hold more than two child nodes, so the method
            // adds between two and four keys.
            try
            {
                // Each GetTemplate call reads the MBNR template content stored under its key. A
                // key missing from dTemplate makes the indexer throw KeyNotFoundException before
                // any XML is read.
                List<BussinessUnitZCFZBEntity> BussinessUnitZCFZB = ReportHelper.GetTemplate<BussinessUnitZCFZBEntity>("BussinessUnitZCFZB", dTemplate["BussinessUnitZCFZB"].MBNR);
                List<BussinessUnitSRZCYBEntity> BussinessUnitSRZCYB = ReportHelper.GetTemplate<BussinessUnitSRZCYBEntity>("BussinessUnitSRZC", dTemplate["BussinessUnitSRZC"].MBNR);
                // The annual income list is loaded from the same "BussinessUnitSRZC" template as
                // the monthly list. Both grids therefore share one row layout, but each is filled
                // into its own list.
                List<BussinessUnitSRZCYBEntity> BussinessUnitSRZCNB = ReportHelper.GetTemplate<BussinessUnitSRZCYBEntity>("BussinessUnitSRZC", dTemplate["BussinessUnitSRZC"].MBNR);
                List<BussinessUnitSRZCCZBZEntity> BussinessUnitSRZCCZBZ = ReportHelper.GetTemplate<BussinessUnitSRZCCZBZEntity>("BussinessUnitSRZCCZBZ", dTemplate["BussinessUnitSRZCCZBZ"].MBNR);

                // SelectSingleNode returns null when any step of this path is absent. The tests
                // below treat that as "no balance-sheet detail".
                XmlNode nodeXMLZCFZB = xd_SYDW.SelectSingleNode("taxML/business/returnData/sydwcwbbsbmx/sysydwzcfzb/sysydwbdxxGrid");
                // The message box only informs the user. Execution continues, and a null node
                // leaves the template rows below unfilled.
                if (nodeXMLZCFZB == null)
                {
                    Common.ShowErrorMesssgeBoxMibeto("没有资产负债表的详细信息");
                }
                if (nodeXMLZCFZB != null && nodeXMLZCFZB.ChildNodes.Count > 0)
                {
                    // Only element children named sysydwzcfzbdxxGridlb are read. Each one is a
                    // single grid row whose child elements name one amount each.
                    foreach (var item in nodeXMLZCFZB.ChildNodes)
                    {
                        var NodesZCFZBXML = (XmlNode)item;
                        if (NodesZCFZBXML.NodeType == XmlNodeType.Element)
                        {
                            // The row index restarts at 0 for every grid row. A row whose ewbhxl
                            // is missing or empty, or whose grid size matches neither rule below,
                            // writes its amounts into template row 0.
                            int iRow_Num = 0;
                            if (NodesZCFZBXML.Name.Equals("sysydwzcfzbdxxGridlb"))
                            {
                                foreach (var itemDetail in NodesZCFZBXML.ChildNodes)
                                {
                                    var temp = (XmlNode)itemDetail;
                                    if (temp.NodeType == XmlNodeType.Element)
                                    {
                                        switch (temp.Name)
                                        {
                                            case "ewbhxl":
                                                if (temp.InnerText != null && temp.InnerText != "")
                                                {
                                                    // The offset depends on how many child nodes the
                                                    // whole grid has, not on the row. With 28 the ewbhxl
                                                    // value is used directly as the index. With 29 it is
                                                    // reduced by one, so ewbhxl "5" lands in row 5 in
                                                    // the first case and row 4 in the second. Any other
                                                    // count leaves the index at 0.
                                                    if (nodeXMLZCFZB.ChildNodes.Count == 28)
                                                    {
                                                        // A non-numeric ewbhxl makes Convert.ToInt32 throw
                                                        // FormatException, which ends the whole parse.
                                                        iRow_Num = Convert.ToInt32(temp.InnerText);
                                                    }
                                                    else if (nodeXMLZCFZB.ChildNodes.Count == 29)
                                                    {
                                                        iRow_Num = Convert.ToInt32(temp.InnerText) - 1;
                                                    }
                                                }
                                                break;
                                            // Amount elements are written to whatever index ewbhxl
                                            // has set so far. One that comes before ewbhxl in the
                                            // row goes to row 0. An index outside the template
                                            // list, such as -1 from ewbhxl "0" in a 29-child grid,
                                            // throws ArgumentOutOfRangeException.
                                            case "qmsZc":
                                                // qmsZc and ncsZc fill L2 and L3, and qmsQy and
                                                // ncsQy fill L5 and L6. One grid row therefore fills
                                                // both halves of a template row.
                                                BussinessUnitZCFZB[iRow_Num].L2 = temp.InnerText;
                                                break;
                                            case "ncsZc":
                                                BussinessUnitZCFZB[iRow_Num].L3 = temp.InnerText;
                                                break;
                                            case "qmsQy":
                                                BussinessUnitZCFZB[iRow_Num].L5 = temp.InnerText;
                                                break;
                                            case "ncsQy":
                                                BussinessUnitZCFZB[iRow_Num].L6 = temp.InnerText;
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Added even when the grid was missing. In that case the list still holds the
                // template rows unchanged.
                ReturnDictionary.Add("BussinessUnitZCFZB", BussinessUnitZCFZB);


                #region 市、医保单位CWBB_损益表收入-增加股份制小企业


                // The monthly and annual income-expenditure grids are read independently, and the
                // reply may contain either, both or neither.
                XmlNode nodeXMLSRZCYB = xd_SYDW.SelectSingleNode("taxML/business/returnData/sydwcwbbsbmx/sysydwsrzcbyb/sysydwsrzcbybGrid");
                XmlNode nodeXMLSRZCNB = xd_SYDW.SelectSingleNode("taxML/business/returnData/sydwcwbbsbmx/sysydwsrzcbnb/sysydwsrzcbnbGrid");
                // The message appears only when both grids are missing. One grid being present is
                // enough to skip it.
                if (nodeXMLSRZCYB == null && nodeXMLSRZCNB == null)
                {
                    Common.ShowErrorMesssgeBoxMibeto("没有收入支出的详细信息");
                }

                // A grid needs more than two child nodes to be read. A missing or smaller grid
                // adds no "BussinessUnitSRZCYB" key at all.
                if (nodeXMLSRZCYB != null && nodeXMLSRZCYB.ChildNodes.Count > 2)
                {
                    // Declared once per grid, not once per row. A row without ewbhxl therefore
                    // writes into the index left by the previous row.
                    int iRow_Num = 0;
                    foreach (var item in nodeXMLSRZCYB.ChildNodes)
                    {
                        var xmlNodeSRZCYB = (XmlNode)item;
                        if (xmlNodeSRZCYB.NodeType == XmlNodeType.Element && xmlNodeSRZCYB.Name.Equals("sysydwsrzcbybGridlb"))
                        {
                            foreach (var temp in xmlNodeSRZCYB.ChildNodes)
                            {

                                var itemDetail = (XmlNode)temp;
                                // There is no element-type test at this level. Every child node is
                                // switched on its Name, and non-element nodes such as text fall
                                // through to the default case.
                                switch (itemDetail.Name)
                                {
                                    case "ewbhxl":
                                        // ewbhxl is one-based here: "3" becomes index 2.
                                        // Non-numeric text throws FormatException.
                                        iRow_Num = Convert.ToInt32(itemDetail.InnerText) - 1;
                                        break;
                                    case "bys":
                                        // bys fills L2 and bnljs fills L3 of the monthly list.
                                        BussinessUnitSRZCYB[iRow_Num].L2 = itemDetail.InnerText;
                                        break;
                                    case "bnljs":
                                        BussinessUnitSRZCYB[iRow_Num].L3 = itemDetail.InnerText;
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                    ReturnDictionary.Add("BussinessUnitSRZCYB", BussinessUnitSRZCYB);
                }
                if (nodeXMLSRZCNB != null && nodeXMLSRZCNB.ChildNodes.Count > 2)
                {
                    // The annual grid keeps its own row index, starting again at 0.
                    int iRow_Num = 0;
                    foreach (var item in nodeXMLSRZCNB.ChildNodes)
                    {
                        var xmlNodeSRZCNB = (XmlNode)item;
                        if (xmlNodeSRZCNB.NodeType == XmlNodeType.Element && xmlNodeSRZCNB.Name.Equals("sysydwsrzcbnbGridlb"))
                        {
                            foreach (var temp in xmlNodeSRZCNB.ChildNodes)
                            {

                                var itemDetail = (XmlNode)temp;
                                switch (itemDetail.Name)
                                {
                                    case "ewbhxl":
                                        iRow_Num = Convert.ToInt32(itemDetail.InnerText) - 1;
                                        break;
                                    // In the annual grid bns goes to L3 and sns to L2. This is the
                                    // reverse of the column order used for the expenditure grid
                                    // below.
                                    case "bns":
                                        BussinessUnitSRZCNB[iRow_Num].L3 = itemDetail.InnerText;
                                        break;
                                    case "sns":
                                        BussinessUnitSRZCNB[iRow_Num].L2 = itemDetail.InnerText;
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                    // Stored under its own key, separate from "BussinessUnitSRZCYB", even though
                    // both lists come from one template.
                    ReturnDictionary.Add("BussinessUnitSRZCNB", BussinessUnitSRZCNB);
                }

                #endregion

                #region 市、医保单位CWBB_损益表支出-增加股份制小企业


                // No message is shown when this grid is missing. The list is still added after the
                // block.
                XmlNode nodeXMLSRZCCZB = xd_SYDW.SelectSingleNode("taxML/business/returnData/sydwcwbbsbmx/sysydwczbzsrzc/sysydwczbzsrzcGrid");
                if (nodeXMLSRZCCZB != null && nodeXMLSRZCCZB.ChildNodes.Count > 0)
                {
                    // As with the income grids, the index carries over from the previous row until
                    // the next ewbhxl.
                    int iRow_Num = 0;
                    foreach (var item in nodeXMLSRZCCZB.ChildNodes)
                    {
                        var zczbNode = (XmlNode)item;
                        if (zczbNode.NodeType == XmlNodeType.Element && zczbNode.Name.Equals("sysydwczbzsrzcbGridlb"))
                        {
                            foreach (var temp in zczbNode.ChildNodes)
                            {

                                var itemDetail = (XmlNode)temp;
                                switch (itemDetail.Name)
                                {
                                    case "ewbhxl":
                                        iRow_Num = Convert.ToInt32(itemDetail.InnerText) - 1;
                                        break;
                                    case "bns":
                                        // Here bns fills L2 and sns fills L3.
                                        BussinessUnitSRZCCZBZ[iRow_Num].L2 = itemDetail.InnerText;
                                        break;
                                    case "sns":
                                        BussinessUnitSRZCCZBZ[iRow_Num].L3 = itemDetail.InnerText;
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                }
                // Added whether or not the grid was present.
                ReturnDictionary.Add("BussinessUnitSRZCCZBZ", BussinessUnitSRZCCZBZ);

                #endregion

                // The dictionary passed in is returned, now holding the lists added above
                // alongside any entries it already had.
                return ReturnDictionary;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 市、医保单位CWBB-增加股份制小企业[点击表格更正]
        /// </summary>
        /// <param name="xd_SYDW">XmlDocument</param>
        /// <param name="dTemplate">报表模板集合</param>
        /// <param name="ReturnDictionary">返回的集合</param>
        /// <param name="IsEnable">是否已启用</param>
        /// <returns></returns>
        public static Dictionary<string, object> Analysis_CWBB_SYDW_GZ(XmlDocument xd_SYDW, Dictionary<string, UC_SB_BBMBEntity> dTemplate, Dictionary<string, object> ReturnDictionary, bool IsEnable)
        {
            // Reads the same grids as Analysis_CWBB_SYDW, but stores forms built by
            // ReportHelper.GenerateForm rather than raw lists. It shows a single
            // income-expenditure form, chosen by the tax period. The income lists use
            // BussinessUnitSRZCEntity rows, whereas the other method uses
            // BussinessUnitSRZCYBEntity.
            try
            {
                List<BussinessUnitZCFZBEntity> BussinessUnitZCFZB = ReportHelper.GetTemplate<BussinessUnitZCFZBEntity>("BussinessUnitZCFZB", dTemplate["BussinessUnitZCFZB"].MBNR);
                List<BussinessUnitSRZCEntity> BussinessUnitSRZCYB = ReportHelper.GetTemplate<BussinessUnitSRZCEntity>("BussinessUnitSRZC", dTemplate["BussinessUnitSRZC"].MBNR);
                // A second list from the same income template. It is filled only when the period
                // selects the annual grid.
                List<BussinessUnitSRZCEntity> BussinessUnitSRZCNB = ReportHelper.GetTemplate<BussinessUnitSRZCEntity>("BussinessUnitSRZC", dTemplate["BussinessUnitSRZC"].MBNR);
                List<BussinessUnitSRZCCZBZEntity> BussinessUnitSRZCCZBZ = ReportHelper.GetTemplate<BussinessUnitSRZCCZBZEntity>("BussinessUnitSRZCCZBZ", dTemplate["BussinessUnitSRZCCZBZ"].MBNR);

                // No message is shown. A reply without this grid leaves the balance-sheet rows
                // unfilled.
                XmlNode nodeXMLZCFZB = xd_SYDW.SelectSingleNode("taxML/business/returnData/sydwcwbbsbmx/sysydwzcfzb/sysydwbdxxGrid");
                if (nodeXMLZCFZB != null && nodeXMLZCFZB.ChildNodes.Count > 0)
                {
                    foreach (var item in nodeXMLZCFZB.ChildNodes)
                    {
                        var NodesZCFZBXML = (XmlNode)item;
                        if (NodesZCFZBXML.NodeType == XmlNodeType.Element)
                        {
                            // Reset for every grid row, so a row with no usable ewbhxl writes into
                            // template row 0.
                            int iRow_Num = 0;
                            if (NodesZCFZBXML.Name.Equals("sysydwzcfzbdxxGridlb"))
                            {
                                foreach (var itemDetail in NodesZCFZBXML.ChildNodes)
                                {
                                    var temp = (XmlNode)itemDetail;
                                    if (temp.NodeType == XmlNodeType.Element)
                                    {
                                        switch (temp.Name)
                                        {
                                            case "ewbhxl":
                                                if (temp.InnerText != null && temp.InnerText != "")
                                                {
                                                    // As in Analysis_CWBB_SYDW, the grid's child count
                                                    // sets the offset. With 28 children ewbhxl "10"
                                                    // fills row 10; with 29 it fills row 9. Other counts
                                                    // keep row 0.
                                                    if (nodeXMLZCFZB.ChildNodes.Count == 28)
                                                    {
                                                        iRow_Num = Convert.ToInt32(temp.InnerText);
                                                    }
                                                    else if (nodeXMLZCFZB.ChildNodes.Count == 29)
                                                    {
                                                        iRow_Num = Convert.ToInt32(temp.InnerText) - 1;
                                                    }
                                                }
                                                break;
                                            case "qmsZc":
                                                // qmsZc, ncsZc, qmsQy and ncsQy fill L2, L3, L5 and
                                                // L6 of the balance-sheet row.
                                                BussinessUnitZCFZB[iRow_Num].L2 = temp.InnerText;
                                                break;
                                            case "ncsZc":
                                                BussinessUnitZCFZB[iRow_Num].L3 = temp.InnerText;
                                                break;
                                            case "qmsQy":
                                                BussinessUnitZCFZB[iRow_Num].L5 = temp.InnerText;
                                                break;
                                            case "ncsQy":
                                                BussinessUnitZCFZB[iRow_Num].L6 = temp.InnerText;
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // The form is generated from the list whether or not the reply had the grid, and
                // IsEnable is passed to GenerateForm unchanged. The form, not the list, is stored
                // under "BussinessUnitZCFZB".
                var reportGridZCFZB = ReportHelper.GenerateForm<BussinessUnitZCFZBEntity>("BussinessUnitZCFZB", "BussinessUnitZCFZB", dTemplate["BussinessUnitZCFZB"].MBNR, BussinessUnitZCFZB, IsEnable);
                ReturnDictionary.Add("BussinessUnitZCFZB", reportGridZCFZB);


                #region 市、医保单位CWBB_损益表



                XmlNode nodeXMLSRZCYB = xd_SYDW.SelectSingleNode("taxML/business/returnData/sydwcwbbsbmx/sysydwsrzcbyb/sysydwsrzcbybGrid");
                XmlNode nodeXMLSRZCNB = xd_SYDW.SelectSingleNode("taxML/business/returnData/sydwcwbbsbmx/sysydwsrzcbnb/sysydwsrzcbnbGrid");
                // skssqq and skssqz come from the balance sheet's nsrxxForm, not from the income
                // grids. They decide only which income grid is shown.
                XmlNode nodeScWz = xd_SYDW.SelectSingleNode("taxML/business/returnData/sydwcwbbsbmx/sysydwzcfzb/nsrxxForm/skssqq");
                XmlNode nodeScWz1 = xd_SYDW.SelectSingleNode("taxML/business/returnData/sydwcwbbsbmx/sysydwzcfzb/nsrxxForm/skssqz");
                // Both default to DateTime.MinValue. When either node is missing, the month
                // difference below is 0 and the monthly grid is used.
                DateTime timyeb = DateTime.MinValue;
                DateTime timyeb1 = DateTime.MinValue;
                if (nodeScWz != null && nodeScWz1 != null)
                {
                    // DateTime.Parse uses the current culture and throws FormatException on text
                    // it cannot read. The exception leaves the method.
                    timyeb = DateTime.Parse(nodeScWz.InnerText);
                    timyeb1 = DateTime.Parse(nodeScWz1.InnerText);
                }

                // Only the month parts are compared, never the years. A period from January to
                // December gives 12 - 1 = 11 and selects the annual grid in the else branch. A
                // single month such as March to March gives 0, and February to the following
                // January gives 1 - 2 = -1; both select the monthly grid.
                if (timyeb1.Month - timyeb.Month != 11)
                {
                    // The monthly grid is read only when it has more than two child nodes.
                    // Otherwise the form is built from the unfilled list.
                    if (nodeXMLSRZCYB != null && nodeXMLSRZCYB.ChildNodes.Count > 2)
                    {
                        int iRow_Num = 0;
                        foreach (var item in nodeXMLSRZCYB.ChildNodes)
                        {
                            var xmlNodeSRZCYB = (XmlNode)item;
                            if (xmlNodeSRZCYB.NodeType == XmlNodeType.Element && xmlNodeSRZCYB.Name.Equals("sysydwsrzcbybGridlb"))
                            {
                                foreach (var temp in xmlNodeSRZCYB.ChildNodes)
                                {

                                    var itemDetail = (XmlNode)temp;
                                    switch (itemDetail.Name)
                                    {
                                        case "ewbhxl":
                                            // ewbhxl is one-based: "7" writes template row 6.
                                            iRow_Num = Convert.ToInt32(itemDetail.InnerText) - 1;
                                            break;
                                        case "bys":
                                            // bys fills L2 and bnljs fills L3.
                                            BussinessUnitSRZCYB[iRow_Num].L2 = itemDetail.InnerText;
                                            break;
                                        case "bnljs":
                                            BussinessUnitSRZCYB[iRow_Num].L3 = itemDetail.InnerText;
                                            break;
                                        default:
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    // Only one of the two income forms is ever produced, and both branches store
                    // it under the same key, "BussinessUnitSRZC".
                    var reportGridSRZCYB = ReportHelper.GenerateForm<BussinessUnitSRZCEntity>("BussinessUnitSRZC", "BussinessUnitSRZC", dTemplate["BussinessUnitSRZC"].MBNR, BussinessUnitSRZCYB, IsEnable);
                    ReturnDictionary.Add("BussinessUnitSRZC", reportGridSRZCYB);
                }
                else
                {
                    // The annual grid fills the second list, with bns into L3 and sns into L2.
                    if (nodeXMLSRZCNB != null && nodeXMLSRZCNB.ChildNodes.Count > 2)
                    {
                        int iRow_Num = 0;
                        foreach (var item in nodeXMLSRZCNB.ChildNodes)
                        {
                            var xmlNodeSRZCNB = (XmlNode)item;
                            if (xmlNodeSRZCNB.NodeType == XmlNodeType.Element && xmlNodeSRZCNB.Name.Equals("sysydwsrzcbnbGridlb"))
                            {
                                foreach (var temp in xmlNodeSRZCNB.ChildNodes)
                                {

                                    var itemDetail = (XmlNode)temp;
                                    switch (itemDetail.Name)
                                    {
                                        case "ewbhxl":
                                            iRow_Num = Convert.ToInt32(itemDetail.InnerText) - 1;
                                            break;
                                        case "bns":
                                            // The annual grid's bns is written to L3 and sns to
                                            // L2.
                                            BussinessUnitSRZCNB[iRow_Num].L3 = itemDetail.InnerText;
                                            break;
                                        case "sns":
                                            BussinessUnitSRZCNB[iRow_Num].L2 = itemDetail.InnerText;
                                            break;
                                        default:
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    // Built from the annual list, but with the same template, layout name and
                    // result key as the monthly branch.
                    var reportGridSRZCYB = ReportHelper.GenerateForm<BussinessUnitSRZCEntity>("BussinessUnitSRZC", "BussinessUnitSRZC", dTemplate["BussinessUnitSRZC"].MBNR, BussinessUnitSRZCNB, IsEnable);
                    ReturnDictionary.Add("BussinessUnitSRZC", reportGridSRZCYB);

                }


                #endregion

                #region 市、医保单位CWBB_损益表支出-增加股份制小企业


                // Parsed as in Analysis_CWBB_SYDW. The expenditure form is added even when this
                // grid is missing.
                XmlNode nodeXMLSRZCCZB = xd_SYDW.SelectSingleNode("taxML/business/returnData/sydwcwbbsbmx/sysydwczbzsrzc/sysydwczbzsrzcGrid");
                if (nodeXMLSRZCCZB != null && nodeXMLSRZCCZB.ChildNodes.Count > 0)
                {
                    int iRow_Num = 0;
                    foreach (var item in nodeXMLSRZCCZB.ChildNodes)
                    {
                        var zczbNode = (XmlNode)item;
                        if (zczbNode.NodeType == XmlNodeType.Element && zczbNode.Name.Equals("sysydwczbzsrzcbGridlb"))
                        {
                            foreach (var temp in zczbNode.ChildNodes)
                            {

                                var itemDetail = (XmlNode)temp;
                                switch (itemDetail.Name)
                                {
                                    case "ewbhxl":
                                        iRow_Num = Convert.ToInt32(itemDetail.InnerText) - 1;
                                        break;
                                    case "bns":
                                        // bns fills L2 and sns fills L3 for expenditure rows.
                                        BussinessUnitSRZCCZBZ[iRow_Num].L2 = itemDetail.InnerText;
                                        break;
                                    case "sns":
                                        BussinessUnitSRZCCZBZ[iRow_Num].L3 = itemDetail.InnerText;
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                }
                // Stored as a generated form under "BussinessUnitSRZCCZBZ" in every case.
                var reportGridSRZCCZBZ = ReportHelper.GenerateForm<BussinessUnitSRZCCZBZEntity>("BussinessUnitSRZCCZBZ", "BussinessUnitSRZCCZBZ", dTemplate["BussinessUnitSRZCCZBZ"].MBNR, BussinessUnitSRZCCZBZ, IsEnable);
                ReturnDictionary.Add("BussinessUnitSRZCCZBZ", reportGridSRZCCZBZ);

                #endregion

                // Returns the caller's dictionary with three new forms: balance sheet, one income
                // form and expenditure.
                return ReturnDictionary;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 2000年新会计制度“一般企业”类：股份CWBB-2005-“一般企业-新会计准则”适用
        /// </summary>
        /// <param name="xd_2005">要分析的XML</param>
        /// <param name="dTemplate">报表模板集合</param>
        /// <param name="ReturnDictionary">要返回的字典</param>
        /// <param name="IsEnable">是否已启用</param>
        /// <returns></returns>
        public static Dictionary<string, object> Analysis_CWBB_2005(XmlDocument xd_2005, Dictionary<string, UC_SB_BBMBEntity> dTemplate, Dictionary<string, object> ReturnDictionary, bool IsEnable)
        {
            // Fills four tables of the 2005-style enterprise report: balance sheet, cash flow,
            // profit and equity changes. For each table, the reply rows are first gathered into a
            // dictionary keyed by a line number, and then each template row looks up its own
            // number and copies the amounts. A form is generated for every table, even when the
            // reply lacks that section.
            try
            {
                // With no templates from the caller, they are loaded by Common.GetBBMB under
                // "FinancialStatement2005". Only the local parameter is reassigned, so the
                // caller's dictionary object is not replaced.
                if (dTemplate == null || 0 == dTemplate.Count)
                {
                    dTemplate = Common.GetBBMB("FinancialStatement2005");
                }
                // All four template lists are loaded before any XML is read. A missing template
                // key therefore throws before parsing starts.
                List<FinancialStatement2005ZCFZBEntity> dataFinancialStatement2005ZCFZB = ReportHelper.GetTemplate<FinancialStatement2005ZCFZBEntity>("FinancialStatement2005ZCFZB", dTemplate["FinancialStatement2005ZCFZB"].MBNR);
                List<FinancialStatement2005XJLLBEntity> dataFinancialStatement2005XJLLB = ReportHelper.GetTemplate<FinancialStatement2005XJLLBEntity>("FinancialStatement2005XJLLB", dTemplate["FinancialStatement2005XJLLB"].MBNR);
                List<FinancialStatement2005SYBEntity> dataFinancialStatement2005SYB = ReportHelper.GetTemplate<FinancialStatement2005SYBEntity>("FinancialStatement2005SYB", dTemplate["FinancialStatement2005SYB"].MBNR);
                List<FinancialStatement2005SYZQYBEntity> dataFinancialStatement2005SYZQYB = ReportHelper.GetTemplate<FinancialStatement2005SYZQYBEntity>("FinancialStatement2005SYZQYB", dTemplate["FinancialStatement2005SYZQYB"].MBNR);
                //一般企业类（股份） 资产负债表
                XmlNode nd = xd_2005.SelectSingleNode("taxML/business/returnData/qyKjzdCwbb/zcfzb");
                // Keyed by the reply's fblc value, which is stored in Row, not by ewbhxl.
                Dictionary<string, CWBB2005> ls_CWBB2005 = new Dictionary<string, CWBB2005>();
                if (nd != null && nd.ChildNodes.Count > 0)
                {
                    // foreach over an XmlNode enumerates its child nodes, so this loop walks the
                    // rows of zcfzb.
                    foreach (XmlNode node in nd)
                    {
                        if (node.NodeType == XmlNodeType.Element)
                        {
                            // A fresh holder is made for each row. ncs goes to Sum_1, qms to
                            // Sum_2, and ewbhxl and xmmc are kept in ERMHXH and Project.
                            CWBB2005 cWBB2005 = new CWBB2005();
                            foreach (XmlNode nsub in node)
                            {
                                if (nsub.NodeType == XmlNodeType.Element)
                                {
                                    switch (nsub.Name)
                                    {
                                        case "ewbhxl":
                                            cWBB2005.ERMHXH = nsub.InnerText;
                                            break;
                                        case "xmmc":
                                            cWBB2005.Project = nsub.InnerText;
                                            break;
                                        case "fblc":
                                            cWBB2005.Row = nsub.InnerText;
                                            break;
                                        case "ncs":
                                            cWBB2005.Sum_1 = nsub.InnerText;
                                            break;
                                        case "qms":
                                            cWBB2005.Sum_2 = nsub.InnerText;
                                            break;
                                    }
                                }
                            }
                            // Rows without a non-empty fblc are dropped. A repeated fblc makes
                            // Dictionary.Add throw ArgumentException, which ends the whole parse.
                            if (!string.IsNullOrEmpty(cWBB2005.Row))
                            {
                                ls_CWBB2005.Add(cWBB2005.Row, cWBB2005);
                            }
                        }
                    }
                    // Each template row has two halves. Field1 names the left item's fblc and
                    // Field2 the right item's. NCS1/NMS1 and NCS2/NMS2 receive Sum_1 and Sum_2
                    // respectively.
                    foreach (var item in dataFinancialStatement2005ZCFZB)
                    {
                        if (!string.IsNullOrEmpty(item.Field1))
                        {
                            // A Field1 that does not appear as an fblc in the reply gives null,
                            // and that half of the row is left unfilled.
                            var cwbb2005Temp = ls_CWBB2005.ContainsKey(item.Field1) ? ls_CWBB2005[item.Field1] : null;
                            // The left half is filled only for line numbers below 68: Field1 "12"
                            // is filled and "70" is not. Field1 must be numeric here, or
                            // Convert.ToInt32 throws FormatException.
                            if (cwbb2005Temp != null && Convert.ToInt32(item.Field1) < 68)
                            {
                                item.NCS1 = cwbb2005Temp.Sum_1;
                                item.NMS1 = cwbb2005Temp.Sum_2;
                            }
                        }
                        if (!string.IsNullOrEmpty(item.Field2))
                        {
                            // The right half uses the same lookup, with no range limit.
                            var cwbb2005Temp = ls_CWBB2005.ContainsKey(item.Field2) ? ls_CWBB2005[item.Field2] : null;
                            if (cwbb2005Temp != null)
                            {
                                item.NCS2 = cwbb2005Temp.Sum_1;
                                item.NMS2 = cwbb2005Temp.Sum_2;
                            }
                        }
                    }
                }
                // Generated after the lookup. When zcfzb was missing or empty, the template rows
                // go into the form unchanged.
                var myReportData = ReportHelper.GenerateForm<FinancialStatement2005ZCFZBEntity>("FinancialStatement2005ZCFZB", "FinancialStatement2005ZCFZB", dTemplate["FinancialStatement2005ZCFZB"].MBNR, dataFinancialStatement2005ZCFZB, IsEnable);
                ReturnDictionary.Add("FinancialStatement2005ZCFZB", myReportData);

                //一般企业类（股份） 现金流量表
                nd = xd_2005.SelectSingleNode("taxML/business/returnData/qyKjzdCwbb/xjllb");
                // A new dictionary for each table, so line numbers from one table never match rows
                // of another.
                ls_CWBB2005 = new Dictionary<string, CWBB2005>();
                // An empty InnerXml also skips the section, in addition to the null and
                // no-children tests.
                if (nd != null && nd.InnerXml != "" && nd.ChildNodes.Count > 0)
                {
                    foreach (XmlNode node in nd)
                    {
                        if (node.NodeType == XmlNodeType.Element)
                        {
                            CWBB2005 cWBB2005 = new CWBB2005();
                            foreach (XmlNode nsub in node)
                            {
                                if (nsub.NodeType == XmlNodeType.Element)
                                {
                                    switch (nsub.Name)
                                    {
                                        case "ewbhxl":
                                            cWBB2005.ERMHXH = nsub.InnerText;
                                            break;
                                        case "xmmc":
                                            cWBB2005.Project = nsub.InnerText;
                                            break;
                                        case "fblc":
                                            cWBB2005.Row = nsub.InnerText;
                                            break;
                                        // The cash-flow table has a single amount: je goes to
                                        // Sum_1 and from there to the template row's JE.
                                        case "je":
                                            cWBB2005.Sum_1 = nsub.InnerText;
                                            break;
                                        default:
                                            break;
                                    }
                                }
                            }
                            // Again keyed by fblc. A duplicate fblc makes Add throw.
                            if (!string.IsNullOrEmpty(cWBB2005.Row))
                            {
                                ls_CWBB2005.Add(cWBB2005.Row, cWBB2005);
                            }
                        }
                    }
                    foreach (var item in dataFinancialStatement2005XJLLB)
                    {
                        // Template rows with no Field, or whose line number the reply lacks, keep
                        // their template JE.
                        if (!string.IsNullOrEmpty(item.Field) && ls_CWBB2005.ContainsKey(item.Field))
                        {
                            var data = ls_CWBB2005[item.Field];
                            if (data != null)
                                item.JE = data.Sum_1;
                        }
                    }

                }
                // The cash-flow form is added under "FinancialStatement2005XJLLB" whether or not
                // the section was read.
                var myReportDataXJLLB = ReportHelper.GenerateForm<FinancialStatement2005XJLLBEntity>("FinancialStatement2005XJLLB", "FinancialStatement2005XJLLB", dTemplate["FinancialStatement2005XJLLB"].MBNR, dataFinancialStatement2005XJLLB, IsEnable);
                ReturnDictionary.Add("FinancialStatement2005XJLLB", myReportDataXJLLB);

                //一般企业类（股份） 损益表
                nd = xd_2005.SelectSingleNode("taxML/business/returnData/qyKjzdCwbb/lrb");
                ls_CWBB2005 = new Dictionary<string, CWBB2005>();
                if (nd != null && nd.InnerXml != "" && nd.ChildNodes.Count > 0)
                {
                    foreach (XmlNode node in nd)
                    {
                        if (node.NodeType == XmlNodeType.Element)
                        {
                            // The profit rows are collected the same way, but the dictionary key
                            // below is different.
                            CWBB2005 cWBB2005 = new CWBB2005();
                            foreach (XmlNode nsub in node)
                            {
                                if (nsub.NodeType == XmlNodeType.Element)
                                {
                                    switch (nsub.Name)
                                    {
                                        case "ewbhxl":
                                            cWBB2005.ERMHXH = nsub.InnerText;
                                            break;
                                        case "xmmc":
                                            cWBB2005.Project = nsub.InnerText;
                                            break;
                                        case "fblc":
                                            cWBB2005.Row = nsub.InnerText; ;
                                            break;
                                        case "bys":
                                            // bys goes to Sum_1 and bnljs to Sum_2.
                                            cWBB2005.Sum_1 = nsub.InnerText;
                                            break;
                                        case "bnljs":
                                            cWBB2005.Sum_2 = nsub.InnerText;
                                            break;
                                        case "snljs":
                                            cWBB2005.Sum_1 = nsub.InnerText;
                                            break;
                                        default:
                                            break;
                                    }
                                }
                            }
                            // This table is keyed by ewbhxl (ERMHXH) rather than fblc, and the
                            // first row with a given ewbhxl is kept while later duplicates are
                            // ignored. Each row needs an ewbhxl element, because ContainsKey
                            // throws ArgumentNullException on a null key.
                            if (!ls_CWBB2005.ContainsKey(cWBB2005.ERMHXH))
                            {
                                ls_CWBB2005.Add(cWBB2005.ERMHXH, cWBB2005);
                            }
                        }
                    }
                    // Template rows are matched by their numeric ID. IDs 1 to 16 use the same
                    // number as the key and copy Sum_1 to BYS and Sum_2 to BNLJS. IDs 19 to 24
                    // read the reply row two numbers lower with the amounts swapped, so ID 20
                    // reads key "18" and puts its Sum_2 in BYS. IDs 17 and 18, and those above 24,
                    // stay as in the template.
                    foreach (var item in dataFinancialStatement2005SYB)
                    {
                        if (item.ID < 17 && item.ID != null)
                        {
                            if (ls_CWBB2005.ContainsKey(item.ID.ToString()))
                            {
                                item.BYS = ls_CWBB2005[item.ID.ToString()].Sum_1;
                                item.BNLJS = ls_CWBB2005[item.ID.ToString()].Sum_2;
                            }
                        }
                        if (item.ID > 18 && item.ID < 25)
                        {
                            if (ls_CWBB2005.ContainsKey((item.ID - 2).ToString()))
                            {
                                item.BYS = ls_CWBB2005[(item.ID - 2).ToString()].Sum_2;
                                item.BNLJS = ls_CWBB2005[(item.ID - 2).ToString()].Sum_1;
                            }
                        }
                    }
                }
                // The profit form is stored under "FinancialStatement2005SYB" in every case.
                var myReportDataSYB = ReportHelper.GenerateForm<FinancialStatement2005SYBEntity>("FinancialStatement2005SYB", "FinancialStatement2005SYB", dTemplate["FinancialStatement2005SYB"].MBNR, dataFinancialStatement2005SYB, IsEnable);
                ReturnDictionary.Add("FinancialStatement2005SYB", myReportDataSYB);

                //一般企业类（股份） 所有者权益变动表
                nd = xd_2005.SelectSingleNode("taxML/business/returnData/qyKjzdCwbb/syzqybdb");
                ls_CWBB2005 = new Dictionary<string, CWBB2005>();
                if (nd != null && nd.InnerXml != "" && nd.ChildNodes.Count > 0)
                {
                    foreach (XmlNode node in nd)
                    {
                        if (node.NodeType == XmlNodeType.Element)
                        {
                            CWBB2005 cWBB2005 = new CWBB2005();
                            foreach (XmlNode nsub in node)
                            {
                                if (nsub.NodeType == XmlNodeType.Element)
                                {
                                    switch (nsub.Name)
                                    {
                                        case "ewbhxl":
                                            cWBB2005.ERMHXH = nsub.InnerText;
                                            break;
                                        // The equity table takes its item name from hmc instead of
                                        // xmmc.
                                        case "hmc":
                                            cWBB2005.Project = nsub.InnerText;
                                            break;
                                        case "fblc":
                                            cWBB2005.Row = nsub.InnerText; ;
                                            break;
                                        case "bns":
                                            // bns goes to Sum_1 and sns to Sum_2, which are later
                                            // copied to BNS and SNS.
                                            cWBB2005.Sum_1 = nsub.InnerText;
                                            break;
                                        case "sns":
                                            cWBB2005.Sum_2 = nsub.InnerText;
                                            break;
                                        default:
                                            break;
                                    }
                                }
                            }
                            // Keyed by fblc. A duplicate fblc makes Add throw, as in the balance
                            // sheet.
                            if (!string.IsNullOrEmpty(cWBB2005.Row))
                            {
                                ls_CWBB2005.Add(cWBB2005.Row, cWBB2005);
                            }
                        }
                    }
                    foreach (var item in dataFinancialStatement2005SYZQYB)
                    {
                        if (!string.IsNullOrEmpty(item.Row))
                        {
                            // A Row missing from the reply gives null, and that row is left
                            // unfilled.
                            var lsdata = ls_CWBB2005.ContainsKey(item.Row) ? ls_CWBB2005[item.Row] : null;
                            if (lsdata != null)
                            {
                                // Both amounts are overwritten for every matched row, whatever the
                                // template held.
                                item.BNS = lsdata.Sum_1;
                                item.SNS = lsdata.Sum_2;
                            }
                        }
                    }
                }
                var myReportDataSYZQYB = ReportHelper.GenerateForm<FinancialStatement2005SYZQYBEntity>("FinancialStatement2005SYZQYB", "FinancialStatement2005SYZQYB", dTemplate["FinancialStatement2005SYZQYB"].MBNR, dataFinancialStatement2005SYZQYB, IsEnable);
                ReturnDictionary.Add("FinancialStatement2005SYZQYB", myReportDataSYZQYB);

                // The dictionary now also holds the four forms under their template keys.
                return ReturnDictionary;
            }
            catch (Exception)
            {
                throw;
            }

        }
        /// <summary>
        /// CWBB-2005-“同时执行《企业会计准则》，还需要提(交)供《证券期货相关业务会计报表》”的期货公司的解析函数
        /// </summary>
        /// <param name="xd_ZQL">要分析的XML</param>
        /// <param name="dTemplate">报表模板集合</param>
        /// <param name="ReturnDictionary">要返回的字典</param>
        /// <param name="IsEnable">是否已启用</param>
        /// <returns></returns>
        public static Dictionary<string, object> Analysis_CWBB_ZQL(XmlDocument xd_ZQL, Dictionary<string, UC_SB_BBMBEntity> dTemplate, Dictionary<string, object> ReturnDictionary, bool IsEnable)
        {
            // Fills four securities tables from a cwbb2013JrqyZql reply: cash flow, profit, equity
            // changes and balance sheet. Each section is optional. When its node is missing, the
            // section is neither parsed nor generated and its key is left out of ReturnDictionary.
            // When the node exists but is empty, the unfilled template form is still added.
            try
            {
                // All four templates are required in dTemplate, even for sections the reply may
                // lack.
                List<SecurityXJLLBEntity> dataXJLLB = ReportHelper.GetTemplate<SecurityXJLLBEntity>("SecurityXJLLB", dTemplate["SecurityXJLLB"].MBNR);
                List<SecuritySYZQYBDBEntity> dataSYZQYBDB = ReportHelper.GetTemplate<SecuritySYZQYBDBEntity>("SecuritySYZQYBDB", dTemplate["SecuritySYZQYBDB"].MBNR);
                List<SecurityLRBEntity> dataLRB = ReportHelper.GetTemplate<SecurityLRBEntity>("SecurityLRB", dTemplate["SecurityLRB"].MBNR);
                List<SecurityZCFZBEntity> dataZCFZB = ReportHelper.GetTemplate<SecurityZCFZBEntity>("SecurityZCFZB", dTemplate["SecurityZCFZB"].MBNR);
                // The // step searches any depth below cwbb2013JrqyZql for body, so body need not
                // be its direct child.
                XmlNode xn = xd_ZQL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyZql//body/cwbb2013JrqyZqlxx/xjllb");
                if (xn != null)
                {
                    if (xn.ChildNodes.Count > 0)
                    {
                        // Keyed by the xjllb_tblc line number. A row without that element is
                        // stored under the empty string.
                        Dictionary<string, SecurityXJLLBEntity> ls_CWBB2013JrqyZql = new Dictionary<string, SecurityXJLLBEntity>();
                        foreach (XmlNode nd_xk in xn.ChildNodes)
                        {
                            if (nd_xk.NodeType == XmlNodeType.Element)
                            {
                                SecurityXJLLBEntity cWBB2013JrqyZqlEntitytemp = new SecurityXJLLBEntity();
                                // field starts as the empty string, so every row gets a non-null
                                // key even without xjllb_tblc.
                                var field = "";
                                foreach (XmlNode dXml in nd_xk.ChildNodes)
                                {
                                    if (dXml.NodeType == XmlNodeType.Element)
                                    {
                                        switch (dXml.Name)
                                        {
                                            case "xjllb_tblc":
                                                field = dXml.InnerText;
                                                break;
                                            case "xjllb_snje":
                                                // xjllb_snje and xjllb_bqje fill SNJE and BQJE of a
                                                // temporary entity used only as a holder.
                                                cWBB2013JrqyZqlEntitytemp.SNJE = dXml.InnerText;
                                                break;
                                            case "xjllb_bqje":
                                                cWBB2013JrqyZqlEntitytemp.BQJE = dXml.InnerText;
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                }
                                //字典中添加数据
                                if (!ls_CWBB2013JrqyZql.ContainsKey(field))
                                {
                                    // Only the first row with a given line number is kept; later
                                    // rows with the same number are ignored.
                                    ls_CWBB2013JrqyZql.Add(field, cWBB2013JrqyZqlEntitytemp);
                                }

                            }
                        }
                        //现金流量表
                        foreach (var item in dataXJLLB)
                        {
                            // Each template row can show two items. Field keys the SNJE/BQJE pair
                            // and Field1 keys the SNJE1/BQJE1 pair. A value is copied only where
                            // the template cell is still empty, so amounts already in the template
                            // are kept.
                            if (ls_CWBB2013JrqyZql.ContainsKey(item.Field))
                            {
                                if (string.IsNullOrEmpty(item.SNJE))
                                    item.SNJE = ls_CWBB2013JrqyZql[item.Field].SNJE;
                                if (string.IsNullOrEmpty(item.BQJE))
                                    item.BQJE = ls_CWBB2013JrqyZql[item.Field].BQJE;
                            }
                            if (ls_CWBB2013JrqyZql.ContainsKey(item.Field1))
                            {
                                if (string.IsNullOrEmpty(item.SNJE1))
                                    item.SNJE1 = ls_CWBB2013JrqyZql[item.Field1].SNJE;
                                if (string.IsNullOrEmpty(item.BQJE1))
                                    item.BQJE1 = ls_CWBB2013JrqyZql[item.Field1].BQJE;
                            }
                        }
                    }
                    // Generated whenever the section node exists, even when it has no children.
                    var reportData_XJLLB = ReportHelper.GenerateForm<SecurityXJLLBEntity>("SecurityXJLLB", "SecurityXJLLB", dTemplate["SecurityXJLLB"].MBNR, dataXJLLB, IsEnable);
                    ReturnDictionary.Add("SecurityXJLLB", reportData_XJLLB);

                }
                // The profit section follows the same pattern, with lrb_tblc, lrb_snje and
                // lrb_bqje.
                xn = xd_ZQL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyZql//body/cwbb2013JrqyZqlxx/lrb");
                if (xn != null)
                {
                    if (xn.ChildNodes.Count > 0)
                    {
                        Dictionary<string, SecurityLRBEntity> ls_CWBB2013JrqyZql = new Dictionary<string, SecurityLRBEntity>();
                        foreach (XmlNode nd_xk in xn.ChildNodes)
                        {
                            if (nd_xk.NodeType == XmlNodeType.Element)
                            {
                                SecurityLRBEntity cWBB2013JrqyZqlEntitytemp = new SecurityLRBEntity();
                                var field = "";
                                foreach (XmlNode dXml in nd_xk.ChildNodes)
                                {
                                    if (dXml.NodeType == XmlNodeType.Element)
                                    {
                                        switch (dXml.Name)
                                        {
                                            case "lrb_tblc":
                                                field = dXml.InnerText;
                                                break;
                                            case "lrb_snje":
                                                cWBB2013JrqyZqlEntitytemp.SNJE = dXml.InnerText;
                                                break;
                                            case "lrb_bqje":
                                                cWBB2013JrqyZqlEntitytemp.BQJE = dXml.InnerText;
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                }
                                //字典中添加数据
                                if (!ls_CWBB2013JrqyZql.ContainsKey(field))
                                {
                                    // The first row per line number wins, as in the cash-flow
                                    // section.
                                    ls_CWBB2013JrqyZql.Add(field, cWBB2013JrqyZqlEntitytemp);
                                }

                            }
                        }
                        //损益表
                        foreach (var item in dataLRB)
                        {
                            // As in the cash-flow table, the two items per template row are filled
                            // only where empty.
                            if (ls_CWBB2013JrqyZql.ContainsKey(item.Field))
                            {
                                if (string.IsNullOrEmpty(item.SNJE))
                                    item.SNJE = ls_CWBB2013JrqyZql[item.Field].SNJE;
                                if (string.IsNullOrEmpty(item.BQJE))
                                    item.BQJE = ls_CWBB2013JrqyZql[item.Field].BQJE;
                            }
                            if (ls_CWBB2013JrqyZql.ContainsKey(item.Field1))
                            {
                                if (string.IsNullOrEmpty(item.SNJE1))
                                    item.SNJE1 = ls_CWBB2013JrqyZql[item.Field1].SNJE;
                                if (string.IsNullOrEmpty(item.BQJE1))
                                    item.BQJE1 = ls_CWBB2013JrqyZql[item.Field1].BQJE;
                            }
                        }
                    }
                    // Stored under "SecurityLRB" only when the lrb node exists.
                    var reportdata_LRB = ReportHelper.GenerateForm<SecurityLRBEntity>("SecurityLRB", "SecurityLRB", dTemplate["SecurityLRB"].MBNR, dataLRB, IsEnable);
                    ReturnDictionary.Add("SecurityLRB", reportdata_LRB);

                }
                xn = xd_ZQL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyZql//body/cwbb2013JrqyZqlxx/syzqybdb");
                if (xn != null)
                {
                    if (xn.ChildNodes.Count > 0)
                    {
                        Dictionary<string, SecuritySYZQYBDBEntity> ls_CWBB2013JrqyZql = new Dictionary<string, SecuritySYZQYBDBEntity>();
                        // Equity-change rows carry their line number in the entity's own Field.
                        // Each row has eighteen amount columns: nine prefixed bnje and nine
                        // prefixed snje.
                        foreach (XmlNode temp_SYZQ in xn.ChildNodes)
                        {
                            if (temp_SYZQ.NodeType == XmlNodeType.Element)
                            {
                                SecuritySYZQYBDBEntity temp_cWBB2013JrqyZql = new SecuritySYZQYBDBEntity();
                                foreach (XmlNode xmltemp in temp_SYZQ.ChildNodes)
                                {
                                    if (xmltemp.NodeType == XmlNodeType.Element)
                                    {
                                        switch (xmltemp.Name)
                                        {
                                            case "syzqybdb_tblc":
                                                temp_cWBB2013JrqyZql.Field = xmltemp.InnerText;
                                                break;
                                            case "syzqybdb_bnje_sszb":
                                                temp_cWBB2013JrqyZql.BNJE_MGS_SSZB = xmltemp.InnerText;
                                                break;
                                            case "syzqybdb_bnje_zbgj":
                                                temp_cWBB2013JrqyZql.BNJE_MGS_ZBGJ = xmltemp.InnerText;
                                                break;
                                            case "syzqybdb_bnje_jkcg":
                                                temp_cWBB2013JrqyZql.BNJE_MGS_JKCG = xmltemp.InnerText;
                                                break;
                                            case "syzqybdb_bnje_yygj":
                                                temp_cWBB2013JrqyZql.BNJE_MGS_YYGJ = xmltemp.InnerText;
                                                break;
                                            case "syzqybdb_bnje_ybfxzb":
                                                temp_cWBB2013JrqyZql.BNJE_MGS_YBFXZB = xmltemp.InnerText;
                                                break;
                                            case "syzqybdb_bnje_wfplr":
                                                temp_cWBB2013JrqyZql.BNJE_MGS_WFPLR = xmltemp.InnerText;
                                                break;
                                            case "syzqybdb_bnje_qt":
                                                temp_cWBB2013JrqyZql.BNJE_MGS_QT = xmltemp.InnerText;
                                                break;
                                            case "syzqybdb_bnje_ssgdqy":
                                                temp_cWBB2013JrqyZql.BNJE_SSGDQY = xmltemp.InnerText;
                                                break;
                                            case "syzqybdb_bnje_syzqyhj":
                                                temp_cWBB2013JrqyZql.BNJE_SYZQYHJ = xmltemp.InnerText;
                                                break;
                                            case "syzqybdb_snje_sszb":
                                                temp_cWBB2013JrqyZql.SNJE_MGS_SSZB = xmltemp.InnerText;
                                                break;
                                            case "syzqybdb_snje_zbgj":
                                                temp_cWBB2013JrqyZql.SNJE_MGS_ZBGJ = xmltemp.InnerText;
                                                break;
                                            case "syzqybdb_snje_jkcg":
                                                temp_cWBB2013JrqyZql.SNJE_MGS_JKCG = xmltemp.InnerText;
                                                break;
                                            case "syzqybdb_snje_yygj":
                                                temp_cWBB2013JrqyZql.SNJE_MGS_YYGJ = xmltemp.InnerText;
                                                break;
                                            case "syzqybdb_snje_ybfxzb":
                                                temp_cWBB2013JrqyZql.SNJE_MGS_YBFXZB = xmltemp.InnerText;
                                                break;
                                            case "syzqybdb_snje_wfplr":
                                                temp_cWBB2013JrqyZql.SNJE_MGS_WFPLR = xmltemp.InnerText;
                                                break;
                                            case "syzqybdb_snje_qt":
                                                temp_cWBB2013JrqyZql.SNJE_MGS_QT = xmltemp.InnerText;
                                                break;
                                            case "syzqybdb_snje_ssgdqy":
                                                temp_cWBB2013JrqyZql.SNJE_SSGDQY = xmltemp.InnerText;
                                                break;
                                            case "syzqybdb_snje_syzqyhj":
                                                temp_cWBB2013JrqyZql.SNJE_SYZQYHJ = xmltemp.InnerText;
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                }
                                // The first row for each syzqybdb_tblc value is kept.
                                if (!ls_CWBB2013JrqyZql.ContainsKey(temp_cWBB2013JrqyZql.Field))
                                {
                                    ls_CWBB2013JrqyZql.Add(temp_cWBB2013JrqyZql.Field, temp_cWBB2013JrqyZql);
                                }
                            }
                        }
                        //所有者权益变动表
                        foreach (var item in dataSYZQYBDB)
                        {
                            // Every column of a matched template row is copied only when that
                            // template cell is empty.
                            if (ls_CWBB2013JrqyZql.ContainsKey(item.Field))
                            {
                                if (string.IsNullOrEmpty(item.BNJE_MGS_SSZB))
                                    item.BNJE_MGS_SSZB = ls_CWBB2013JrqyZql[item.Field].BNJE_MGS_SSZB;
                                if (string.IsNullOrEmpty(item.BNJE_MGS_ZBGJ))
                                    item.BNJE_MGS_ZBGJ = ls_CWBB2013JrqyZql[item.Field].BNJE_MGS_ZBGJ;
                                if (string.IsNullOrEmpty(item.BNJE_MGS_JKCG))
                                    item.BNJE_MGS_JKCG = ls_CWBB2013JrqyZql[item.Field].BNJE_MGS_JKCG;
                                if (string.IsNullOrEmpty(item.BNJE_MGS_YYGJ))
                                    item.BNJE_MGS_YYGJ = ls_CWBB2013JrqyZql[item.Field].BNJE_MGS_YYGJ;
                                if (string.IsNullOrEmpty(item.BNJE_MGS_YBFXZB))
                                    item.BNJE_MGS_YBFXZB = ls_CWBB2013JrqyZql[item.Field].BNJE_MGS_YBFXZB;
                                if (string.IsNullOrEmpty(item.BNJE_MGS_WFPLR))
                                    item.BNJE_MGS_WFPLR = ls_CWBB2013JrqyZql[item.Field].BNJE_MGS_WFPLR;
                                if (string.IsNullOrEmpty(item.BNJE_MGS_WFPLR))
                                    item.BNJE_MGS_WFPLR = ls_CWBB2013JrqyZql[item.Field].BNJE_MGS_WFPLR;
                                if (string.IsNullOrEmpty(item.BNJE_MGS_QT))
                                    item.BNJE_MGS_QT = ls_CWBB2013JrqyZql[item.Field].BNJE_MGS_QT;
                                if (string.IsNullOrEmpty(item.BNJE_SSGDQY))
                                    item.BNJE_SSGDQY = ls_CWBB2013JrqyZql[item.Field].BNJE_SSGDQY;
                                if (string.IsNullOrEmpty(item.BNJE_SYZQYHJ))
                                    item.BNJE_SYZQYHJ = ls_CWBB2013JrqyZql[item.Field].BNJE_SYZQYHJ;
                                if (string.IsNullOrEmpty(item.SNJE_MGS_SSZB))
                                    item.SNJE_MGS_SSZB = ls_CWBB2013JrqyZql[item.Field].SNJE_MGS_SSZB;
                                if (string.IsNullOrEmpty(item.SNJE_MGS_ZBGJ))
                                    item.SNJE_MGS_ZBGJ = ls_CWBB2013JrqyZql[item.Field].SNJE_MGS_ZBGJ;
                                if (string.IsNullOrEmpty(item.SNJE_MGS_JKCG))
                                    item.SNJE_MGS_JKCG = ls_CWBB2013JrqyZql[item.Field].SNJE_MGS_JKCG;
                                if (string.IsNullOrEmpty(item.SNJE_MGS_YYGJ))
                                    item.SNJE_MGS_YYGJ = ls_CWBB2013JrqyZql[item.Field].SNJE_MGS_YYGJ;
                                if (string.IsNullOrEmpty(item.SNJE_MGS_YBFXZB))
                                    item.SNJE_MGS_YBFXZB = ls_CWBB2013JrqyZql[item.Field].SNJE_MGS_YBFXZB;
                                if (string.IsNullOrEmpty(item.SNJE_MGS_WFPLR))
                                    item.SNJE_MGS_WFPLR = ls_CWBB2013JrqyZql[item.Field].SNJE_MGS_WFPLR;
                                if (string.IsNullOrEmpty(item.SNJE_MGS_QT))
                                    item.SNJE_MGS_QT = ls_CWBB2013JrqyZql[item.Field].SNJE_MGS_QT;
                                if (string.IsNullOrEmpty(item.SNJE_SSGDQY))
                                    item.SNJE_SSGDQY = ls_CWBB2013JrqyZql[item.Field].SNJE_SSGDQY;
                                if (string.IsNullOrEmpty(item.SNJE_SSGDQY))
                                    item.SNJE_SSGDQY = ls_CWBB2013JrqyZql[item.Field].SNJE_SSGDQY;
                                if (string.IsNullOrEmpty(item.SNJE_SYZQYHJ))
                                    item.SNJE_SYZQYHJ = ls_CWBB2013JrqyZql[item.Field].SNJE_SYZQYHJ;
                            }
                        }
                    }
                    // Stored under "SecuritySYZQYBDB" whenever syzqybdb exists.
                    var reportdata_SYZQYBDB = ReportHelper.GenerateForm<SecuritySYZQYBDBEntity>("SecuritySYZQYBDB", "SecuritySYZQYBDB", dTemplate["SecuritySYZQYBDB"].MBNR, dataSYZQYBDB, IsEnable);
                    ReturnDictionary.Add("SecuritySYZQYBDB", reportdata_SYZQYBDB);
                }

                xn = xd_ZQL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyZql//body/cwbb2013JrqyZqlxx/zcfzb");
                if (xn != null)
                {
                    if (xn.ChildNodes.Count > 0)
                    {
                        // Two lookups are built: one by zcfzb_tblc line number and one by trimmed
                        // xmmc item name. The name lookup serves template cells that the
                        // line-number pass left empty.
                        Dictionary<string, ZCFZB> ls_dataZCFZB = new Dictionary<string, ZCFZB>();
                        Dictionary<string, ZCFZB> ls_dataZCFZBNew = new Dictionary<string, ZCFZB>();
                        foreach (XmlNode nd_xk in xn.ChildNodes)
                        {
                            if (nd_xk.NodeType == XmlNodeType.Element)
                            {
                                // Only zcfzb_tbxx elements count as rows. Any other children of
                                // zcfzb are ignored.
                                if (nd_xk.Name.Equals("zcfzb_tbxx"))
                                {
                                    ZCFZB cWBB2013JrqyZqlEntitytemp = new ZCFZB();
                                    string field = null;
                                    string project = null;
                                    foreach (XmlNode value in nd_xk.ChildNodes)
                                    {
                                        if (value.NodeType == XmlNodeType.Element)
                                        {
                                            switch (value.Name)
                                            {
                                                case "zcfzb_tblc":
                                                    field = value.InnerText;
                                                    break;
                                                case "zcfzb_qmye":
                                                    // zcfzb_qmye is held in NMYE and zcfzb_ncye in NCYE.
                                                    // They are later shown as QMYE and NCYE.
                                                    cWBB2013JrqyZqlEntitytemp.NMYE = value.InnerText;
                                                    break;
                                                case "zcfzb_ncye":
                                                    cWBB2013JrqyZqlEntitytemp.NCYE = value.InnerText;
                                                    break;
                                                case "xmmc":
                                                    if (string.IsNullOrEmpty(value.InnerText))
                                                        break;
                                                    // Blank names leave project null. Names are trimmed
                                                    // so that padding in the reply still matches the
                                                    // template's trimmed Project1 and Project2.
                                                    project = value.InnerText.Trim();
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                    }
                                    //字典中添加数据
                                    if (!ls_dataZCFZB.ContainsKey(field))
                                    {
                                        // For the balance sheet a repeated line number replaces
                                        // the earlier row, so the last occurrence wins.
                                        ls_dataZCFZB.Add(field, cWBB2013JrqyZqlEntitytemp);
                                    }
                                    else
                                    {
                                        ls_dataZCFZB[field] = cWBB2013JrqyZqlEntitytemp;
                                    }
                                    // Rows without a non-empty xmmc are skipped before
                                    // ContainsKey runs.
                                    if (!string.IsNullOrEmpty(project) && !ls_dataZCFZBNew.ContainsKey(project))
                                    {
                                        ls_dataZCFZBNew.Add(project, cWBB2013JrqyZqlEntitytemp);
                                    }
                                }
                            }
                        }
                        //资产负债表
                        for (int i = 0; i < dataZCFZB.Count; i++)
                        {
                            // Line-number matches are written without checking the template first,
                            // so they replace any template value in QMYE and NCYE.
                            if (!string.IsNullOrEmpty(dataZCFZB[i].Field1))
                            {
                                if (ls_dataZCFZB.ContainsKey(dataZCFZB[i].Field1))
                                {
                                    dataZCFZB[i].QMYE1 = ls_dataZCFZB[dataZCFZB[i].Field1].NMYE;
                                    dataZCFZB[i].NCYE1 = ls_dataZCFZB[dataZCFZB[i].Field1].NCYE;
                                }
                            }
                            if (!string.IsNullOrEmpty(dataZCFZB[i].Field2))
                            {
                                if (ls_dataZCFZB.ContainsKey(dataZCFZB[i].Field2))
                                {
                                    dataZCFZB[i].QMYE2 = ls_dataZCFZB[dataZCFZB[i].Field2].NMYE;
                                    dataZCFZB[i].NCYE2 = ls_dataZCFZB[dataZCFZB[i].Field2].NCYE;
                                }
                            }
                            // The name lookup fills only cells still empty after the line-number
                            // pass. For example, a template row whose Field1 has no match, but
                            // whose trimmed Project1 equals a reply row's trimmed xmmc, takes that
                            // row's NMYE into QMYE1 and its NCYE into NCYE1.
                            if (!string.IsNullOrEmpty(dataZCFZB[i].Project1) && ls_dataZCFZBNew.ContainsKey(dataZCFZB[i].Project1.Trim()))
                            {
                                if (string.IsNullOrEmpty(dataZCFZB[i].QMYE1))
                                {
                                    dataZCFZB[i].QMYE1 = ls_dataZCFZBNew[dataZCFZB[i].Project1.Trim()].NMYE;
                                }
                                if (string.IsNullOrEmpty(dataZCFZB[i].NCYE1))
                                {
                                    dataZCFZB[i].NCYE1 = ls_dataZCFZBNew[dataZCFZB[i].Project1.Trim()].NCYE;
                                }
                            }
                            // The right-hand item uses the same name fallback through Project2.
                            if (!string.IsNullOrEmpty(dataZCFZB[i].Project2) && ls_dataZCFZBNew.ContainsKey(dataZCFZB[i].Project2.Trim()))
                            {
                                if (string.IsNullOrEmpty(dataZCFZB[i].QMYE2))
                                {
                                    dataZCFZB[i].QMYE2 = ls_dataZCFZBNew[dataZCFZB[i].Project2.Trim()].NMYE;
                                }
                                if (string.IsNullOrEmpty(dataZCFZB[i].NCYE2))
                                {
                                    dataZCFZB[i].NCYE2 = ls_dataZCFZBNew[dataZCFZB[i].Project2.Trim()].NCYE;
                                }
                            }
                        }
                    }
                    // Generated whenever zcfzb exists, even when it had no children.
                    var reportData_ZCFZB = ReportHelper.GenerateForm<SecurityZCFZBEntity>("SecurityZCFZB", "SecurityZCFZB", dTemplate["SecurityZCFZB"].MBNR, dataZCFZB, IsEnable);
                    ReturnDictionary.Add("SecurityZCFZB", reportData_ZCFZB);
                }
                // Returns the caller's dictionary with up to four new forms.
                return ReturnDictionary;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// CWBB-2005-银行 的解析函数
        /// </summary>
        /// <param name="xd_YHL">要分析的XML</param>
        /// <param name="dTemplate">报表模板集合</param>
        /// <param name="ReturnDictionary">要返回的字典</param>
        /// <param name="IsEnable">是否已启用</param>
        /// <returns></returns>
        public static Dictionary<string, object> Analysis_CWBB_YHL(XmlDocument xd_YHL, Dictionary<string, UC_SB_BBMBEntity> dTemplate, Dictionary<string, object> ReturnDictionary, bool IsEnable)
        {
            // Fills four bank tables from a cwbb2013JrqyYhl reply in the order equity changes,
            // profit, cash flow, balance sheet. The first three sections are skipped when their
            // node is missing. The balance-sheet section expects its node to be present, and adds
            // its form only when that node has children.
            try
            {
                List<BankSYZQYBDBEntity> dataBankSYZQYBDB = ReportHelper.GetTemplate<BankSYZQYBDBEntity>("BankSYZQYBDB", dTemplate["BankSYZQYBDB"].MBNR);
                List<BankLRBEntity> dataBankLRB = ReportHelper.GetTemplate<BankLRBEntity>("BankLRB", dTemplate["BankLRB"].MBNR);
                List<BankXJLLBEntity> dataBankXJLLB = ReportHelper.GetTemplate<BankXJLLBEntity>("BankXJLLB", dTemplate["BankXJLLB"].MBNR);
                List<BankZCFZBEntity> dataBankZCFZB = ReportHelper.GetTemplate<BankZCFZBEntity>("BankZCFZB", dTemplate["BankZCFZB"].MBNR);
                // The // step finds body at any depth below cwbb2013JrqyYhl.
                XmlNode xn = xd_YHL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyYhl//body/jrqyyhlcwbbxx/syzqybdb");
                if (xn != null)
                {
                    if (xn.ChildNodes.Count > 0)
                    {
                        // Keyed by the syzqybdb_tblc value stored in each entity's Field.
                        Dictionary<string, BankSYZQYBDBEntity> ls_CWBB2013JrqyZql = new Dictionary<string, BankSYZQYBDBEntity>();
                        foreach (XmlNode temp_SYZQ in xn.ChildNodes)
                        {
                            if (temp_SYZQ.NodeType == XmlNodeType.Element)
                            {
                                BankSYZQYBDBEntity temp_cWBB2013JrqyZql = new BankSYZQYBDBEntity();
                                foreach (XmlNode xmltemp in temp_SYZQ.ChildNodes)
                                {
                                    if (xmltemp.NodeType == XmlNodeType.Element)
                                    {
                                        switch (xmltemp.Name)
                                        {
                                            case "syzqybdb_tblc":
                                                temp_cWBB2013JrqyZql.Field = xmltemp.InnerText;
                                                break;
                                            case "xmmc":
                                                // xmmc is stored in Project, but the lookups below
                                                // match only by line number.
                                                temp_cWBB2013JrqyZql.Project = xmltemp.InnerText;
                                                break;
                                            case "bnje_sszb":
                                                // Element names here lack the syzqybdb_ prefix of
                                                // the securities reply: bnje_sszb instead of
                                                // syzqybdb_bnje_sszb. The JKCG columns are read from
                                                // bnje_kcg and snje_kcg.
                                                temp_cWBB2013JrqyZql.BNJE_MGS_SSZB = xmltemp.InnerText;
                                                break;
                                            case "bnje_zbgj":
                                                temp_cWBB2013JrqyZql.BNJE_MGS_ZBGJ = xmltemp.InnerText;
                                                break;
                                            case "bnje_kcg":
                                                temp_cWBB2013JrqyZql.BNJE_MGS_JKCG = xmltemp.InnerText;
                                                break;
                                            case "bnje_yygj":
                                                temp_cWBB2013JrqyZql.BNJE_MGS_YYGJ = xmltemp.InnerText;
                                                break;
                                            case "bnje_ybfxzb":
                                                temp_cWBB2013JrqyZql.BNJE_MGS_YBFXZB = xmltemp.InnerText;
                                                break;
                                            case "bnje_wfplr":
                                                temp_cWBB2013JrqyZql.BNJE_MGS_WFPLR = xmltemp.InnerText;
                                                break;
                                            case "bnje_qt":
                                                temp_cWBB2013JrqyZql.BNJE_MGS_QT = xmltemp.InnerText;
                                                break;
                                            case "bnje_ssgdqy":
                                                temp_cWBB2013JrqyZql.BNJE_SSGDQY = xmltemp.InnerText;
                                                break;
                                            case "bnje_syzqyhj":
                                                temp_cWBB2013JrqyZql.BNJE_SYZQYHJ = xmltemp.InnerText;
                                                break;
                                            case "snje_sszb":
                                                temp_cWBB2013JrqyZql.SNJE_MGS_SSZB = xmltemp.InnerText;
                                                break;
                                            case "snje_zbgj":
                                                temp_cWBB2013JrqyZql.SNJE_MGS_ZBGJ = xmltemp.InnerText;
                                                break;
                                            case "snje_kcg":
                                                temp_cWBB2013JrqyZql.SNJE_MGS_JKCG = xmltemp.InnerText;
                                                break;
                                            case "snje_yygj":
                                                temp_cWBB2013JrqyZql.SNJE_MGS_YYGJ = xmltemp.InnerText;
                                                break;
                                            case "snje_ybfxzb":
                                                temp_cWBB2013JrqyZql.SNJE_MGS_YBFXZB = xmltemp.InnerText;
                                                break;
                                            case "snje_wfplr":
                                                temp_cWBB2013JrqyZql.SNJE_MGS_WFPLR = xmltemp.InnerText;
                                                break;
                                            case "snje_qt":
                                                temp_cWBB2013JrqyZql.SNJE_MGS_QT = xmltemp.InnerText;
                                                break;
                                            case "snje_ssgdqy":
                                                temp_cWBB2013JrqyZql.SNJE_SSGDQY = xmltemp.InnerText;
                                                break;
                                            case "snje_syzqyhj":
                                                temp_cWBB2013JrqyZql.SNJE_SYZQYHJ = xmltemp.InnerText;
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                }
                                // The first row per line number wins; later duplicates are
                                // ignored.
                                if (!ls_CWBB2013JrqyZql.ContainsKey(temp_cWBB2013JrqyZql.Field))
                                {
                                    ls_CWBB2013JrqyZql.Add(temp_cWBB2013JrqyZql.Field, temp_cWBB2013JrqyZql);
                                }
                            }
                        }
                        //所有者权益变动表
                        foreach (var item in dataBankSYZQYBDB)
                        {
                            if (ls_CWBB2013JrqyZql.ContainsKey(item.Field))
                            {
                                // Only empty template cells are filled. Values already present in
                                // the template stay.
                                if (string.IsNullOrEmpty(item.BNJE_MGS_SSZB))
                                    item.BNJE_MGS_SSZB = ls_CWBB2013JrqyZql[item.Field].BNJE_MGS_SSZB;
                                if (string.IsNullOrEmpty(item.BNJE_MGS_ZBGJ))
                                    item.BNJE_MGS_ZBGJ = ls_CWBB2013JrqyZql[item.Field].BNJE_MGS_ZBGJ;
                                if (string.IsNullOrEmpty(item.BNJE_MGS_JKCG))
                                    item.BNJE_MGS_JKCG = ls_CWBB2013JrqyZql[item.Field].BNJE_MGS_JKCG;
                                if (string.IsNullOrEmpty(item.BNJE_MGS_YYGJ))
                                    item.BNJE_MGS_YYGJ = ls_CWBB2013JrqyZql[item.Field].BNJE_MGS_YYGJ;
                                if (string.IsNullOrEmpty(item.BNJE_MGS_YBFXZB))
                                    item.BNJE_MGS_YBFXZB = ls_CWBB2013JrqyZql[item.Field].BNJE_MGS_YBFXZB;
                                if (string.IsNullOrEmpty(item.BNJE_MGS_WFPLR))
                                    item.BNJE_MGS_WFPLR = ls_CWBB2013JrqyZql[item.Field].BNJE_MGS_WFPLR;
                                if (string.IsNullOrEmpty(item.BNJE_MGS_WFPLR))
                                    item.BNJE_MGS_WFPLR = ls_CWBB2013JrqyZql[item.Field].BNJE_MGS_WFPLR;
                                if (string.IsNullOrEmpty(item.BNJE_MGS_QT))
                                    item.BNJE_MGS_QT = ls_CWBB2013JrqyZql[item.Field].BNJE_MGS_QT;
                                if (string.IsNullOrEmpty(item.BNJE_SSGDQY))
                                    item.BNJE_SSGDQY = ls_CWBB2013JrqyZql[item.Field].BNJE_SSGDQY;
                                if (string.IsNullOrEmpty(item.BNJE_SYZQYHJ))
                                    item.BNJE_SYZQYHJ = ls_CWBB2013JrqyZql[item.Field].BNJE_SYZQYHJ;
                                if (string.IsNullOrEmpty(item.SNJE_MGS_SSZB))
                                    item.SNJE_MGS_SSZB = ls_CWBB2013JrqyZql[item.Field].SNJE_MGS_SSZB;
                                if (string.IsNullOrEmpty(item.SNJE_MGS_ZBGJ))
                                    item.SNJE_MGS_ZBGJ = ls_CWBB2013JrqyZql[item.Field].SNJE_MGS_ZBGJ;
                                if (string.IsNullOrEmpty(item.SNJE_MGS_JKCG))
                                    item.SNJE_MGS_JKCG = ls_CWBB2013JrqyZql[item.Field].SNJE_MGS_JKCG;
                                if (string.IsNullOrEmpty(item.SNJE_MGS_YYGJ))
                                    item.SNJE_MGS_YYGJ = ls_CWBB2013JrqyZql[item.Field].SNJE_MGS_YYGJ;
                                if (string.IsNullOrEmpty(item.SNJE_MGS_YBFXZB))
                                    item.SNJE_MGS_YBFXZB = ls_CWBB2013JrqyZql[item.Field].SNJE_MGS_YBFXZB;
                                if (string.IsNullOrEmpty(item.SNJE_MGS_WFPLR))
                                    item.SNJE_MGS_WFPLR = ls_CWBB2013JrqyZql[item.Field].SNJE_MGS_WFPLR;
                                if (string.IsNullOrEmpty(item.SNJE_MGS_QT))
                                    item.SNJE_MGS_QT = ls_CWBB2013JrqyZql[item.Field].SNJE_MGS_QT;
                                if (string.IsNullOrEmpty(item.SNJE_SSGDQY))
                                    item.SNJE_SSGDQY = ls_CWBB2013JrqyZql[item.Field].SNJE_SSGDQY;
                                if (string.IsNullOrEmpty(item.SNJE_SSGDQY))
                                    item.SNJE_SSGDQY = ls_CWBB2013JrqyZql[item.Field].SNJE_SSGDQY;
                                if (string.IsNullOrEmpty(item.SNJE_SYZQYHJ))
                                    item.SNJE_SYZQYHJ = ls_CWBB2013JrqyZql[item.Field].SNJE_SYZQYHJ;
                            }
                        }
                    }
                    // Stored under "BankSYZQYBDB" whenever the syzqybdb node exists.
                    var reportdata_SYZQYBDB = ReportHelper.GenerateForm<BankSYZQYBDBEntity>("BankSYZQYBDB", "BankSYZQYBDB", dTemplate["BankSYZQYBDB"].MBNR, dataBankSYZQYBDB, IsEnable);
                    ReturnDictionary.Add("BankSYZQYBDB", reportdata_SYZQYBDB);
                }
                xn = xd_YHL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyYhl//body/jrqyyhlcwbbxx/lrb");
                if (xn != null)
                {
                    if (xn.ChildNodes.Count > 0)
                    {
                        Dictionary<string, BankLRBEntity> ls_CWBB2013JrqyZql = new Dictionary<string, BankLRBEntity>();
                        foreach (XmlNode nd_xk in xn.ChildNodes)
                        {
                            if (nd_xk.NodeType == XmlNodeType.Element)
                            {
                                BankLRBEntity cWBB2013JrqyZqlEntitytemp = new BankLRBEntity();
                                // field starts as the empty string, so a row with no lrb_tblc is
                                // stored under that key.
                                string field = "";
                                foreach (XmlNode dXml in nd_xk.ChildNodes)
                                {
                                    if (dXml.NodeType == XmlNodeType.Element)
                                    {
                                        switch (dXml.Name)
                                        {
                                            case "lrb_tblc":
                                                field = dXml.InnerText;
                                                break;
                                            case "xmmc":
                                                cWBB2013JrqyZqlEntitytemp.Project = dXml.InnerText;
                                                break;
                                            case "lrb_bqje":
                                                cWBB2013JrqyZqlEntitytemp.BQJE = dXml.InnerText;
                                                break;
                                            case "lrb_snje":
                                                cWBB2013JrqyZqlEntitytemp.SNJE = dXml.InnerText;
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                }
                                //字典中添加数据
                                if (!ls_CWBB2013JrqyZql.ContainsKey(field))
                                {
                                    // The first profit row per line number is kept.
                                    ls_CWBB2013JrqyZql.Add(field, cWBB2013JrqyZqlEntitytemp);
                                }
                            }
                        }
                        //损益表
                        foreach (var item in dataBankLRB)
                        {
                            // Field keys the SNJE/BQJE pair and Field1 keys the SNJE1/BQJE1 pair,
                            // each filled only where empty.
                            if (ls_CWBB2013JrqyZql.ContainsKey(item.Field))
                            {
                                if (string.IsNullOrEmpty(item.SNJE))
                                    item.SNJE = ls_CWBB2013JrqyZql[item.Field].SNJE;
                                if (string.IsNullOrEmpty(item.BQJE))
                                    item.BQJE = ls_CWBB2013JrqyZql[item.Field].BQJE;
                            }
                            if (ls_CWBB2013JrqyZql.ContainsKey(item.Field1))
                            {
                                if (string.IsNullOrEmpty(item.SNJE1))
                                    item.SNJE1 = ls_CWBB2013JrqyZql[item.Field1].SNJE;
                                if (string.IsNullOrEmpty(item.BQJE1))
                                    item.BQJE1 = ls_CWBB2013JrqyZql[item.Field1].BQJE;
                            }
                        }
                    }
                    // Stored under "BankLRB" whenever lrb exists.
                    var reportdata_LRB = ReportHelper.GenerateForm<BankLRBEntity>("BankLRB", "BankLRB", dTemplate["BankLRB"].MBNR, dataBankLRB, IsEnable);
                    ReturnDictionary.Add("BankLRB", reportdata_LRB);

                }
                xn = xd_YHL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyYhl//body/jrqyyhlcwbbxx/xjllb");
                if (xn != null)
                {
                    if (xn.ChildNodes.Count > 0)
                    {
                        // The cash-flow lookup is keyed by xjllb_tblc, with the first row per
                        // number kept.
                        Dictionary<string, BankXJLLBEntity> ls_CWBB2013JrqyZql = new Dictionary<string, BankXJLLBEntity>();
                        foreach (XmlNode nd_xk in xn.ChildNodes)
                        {
                            if (nd_xk.NodeType == XmlNodeType.Element)
                            {
                                BankXJLLBEntity cWBB2013JrqyZqlEntitytemp = new BankXJLLBEntity();
                                string field = "";
                                foreach (XmlNode dXml in nd_xk.ChildNodes)
                                {
                                    if (dXml.NodeType == XmlNodeType.Element)
                                    {
                                        switch (dXml.Name)
                                        {
                                            case "xjllb_tblc":
                                                field = dXml.InnerText;
                                                break;
                                            case "xmmc":
                                                cWBB2013JrqyZqlEntitytemp.Project = dXml.InnerText;
                                                break;
                                            case "xjllb_snje":
                                                cWBB2013JrqyZqlEntitytemp.SNJE = dXml.InnerText;
                                                break;
                                            case "xjllb_bqje":
                                                cWBB2013JrqyZqlEntitytemp.BQJE = dXml.InnerText;
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                }
                                //字典中添加数据
                                if (!ls_CWBB2013JrqyZql.ContainsKey(field))
                                {
                                    ls_CWBB2013JrqyZql.Add(field, cWBB2013JrqyZqlEntitytemp);
                                }

                            }
                        }
                        //现金流量表
                        foreach (var item in dataBankXJLLB)
                        {
                            // The same two-item, empty-cells-only fill as the profit table.
                            if (ls_CWBB2013JrqyZql.ContainsKey(item.Field))
                            {
                                if (string.IsNullOrEmpty(item.SNJE))
                                    item.SNJE = ls_CWBB2013JrqyZql[item.Field].SNJE;
                                if (string.IsNullOrEmpty(item.BQJE))
                                    item.BQJE = ls_CWBB2013JrqyZql[item.Field].BQJE;
                            }
                            if (ls_CWBB2013JrqyZql.ContainsKey(item.Field1))
                            {
                                if (string.IsNullOrEmpty(item.SNJE1))
                                    item.SNJE1 = ls_CWBB2013JrqyZql[item.Field1].SNJE;
                                if (string.IsNullOrEmpty(item.BQJE1))
                                    item.BQJE1 = ls_CWBB2013JrqyZql[item.Field1].BQJE;
                            }
                        }
                    }
                    // Stored under "BankXJLLB" whenever xjllb exists.
                    var reportData_XJLLB = ReportHelper.GenerateForm<BankXJLLBEntity>("BankXJLLB", "BankXJLLB", dTemplate["BankXJLLB"].MBNR, dataBankXJLLB, IsEnable);
                    ReturnDictionary.Add("BankXJLLB", reportData_XJLLB);

                }
                // The balance sheet is read last. Its form is generated only inside the non-empty
                // branch, so an empty zcfzb node adds no "BankZCFZB" key.
                xn = xd_YHL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyYhl//body/jrqyyhlcwbbxx/zcfzb");
                //资产负债表
                Dictionary<string, ZCFZB> ls_dataZCFZB = new Dictionary<string, ZCFZB>();
                // The zcfzb node must exist. SelectSingleNode returns null for a missing node, and
                // reading ChildNodes from null throws NullReferenceException, which propagates to
                // the caller.
                if (xn.ChildNodes.Count > 0)
                {
                    foreach (XmlNode nd_xk in xn.ChildNodes)
                    {
                        if (nd_xk.NodeType == XmlNodeType.Element)
                        {
                            if (nd_xk.Name.Equals("zcfzb_tbxx"))
                            {
                                ZCFZB cWBB2013JrqyZqlEntitytemp = new ZCFZB();
                                string field = null;
                                foreach (XmlNode value in nd_xk.ChildNodes)
                                {
                                    if (value.NodeType == XmlNodeType.Element)
                                    {
                                        switch (value.Name)
                                        {
                                            case "zcfzb_tblc":
                                                field = value.InnerText;
                                                break;
                                            case "zcfzb_qmye":
                                                cWBB2013JrqyZqlEntitytemp.NMYE = value.InnerText;
                                                break;
                                            case "zcfzb_ncye":
                                                cWBB2013JrqyZqlEntitytemp.NCYE = value.InnerText;
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                }
                                //字典中添加数据
                                if (!ls_dataZCFZB.ContainsKey(field))
                                {
                                    // Later rows with the same line number replace earlier ones.
                                    ls_dataZCFZB.Add(field, cWBB2013JrqyZqlEntitytemp);
                                }
                                else
                                {
                                    ls_dataZCFZB[field] = cWBB2013JrqyZqlEntitytemp;
                                }
                            }
                        }
                    }
                    // Bank rows fill NMS and NCS columns: NMYE goes to NMS and NCYE to NCS, for
                    // both the left (Field1) and right (Field2) items, replacing any template
                    // value.
                    for (int i = 0; i < dataBankZCFZB.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(dataBankZCFZB[i].Field1))
                        {
                            if (ls_dataZCFZB.ContainsKey(dataBankZCFZB[i].Field1))
                            {
                                dataBankZCFZB[i].NMS1 = ls_dataZCFZB[dataBankZCFZB[i].Field1].NMYE;
                                dataBankZCFZB[i].NCS1 = ls_dataZCFZB[dataBankZCFZB[i].Field1].NCYE;
                            }
                        }
                        if (!string.IsNullOrEmpty(dataBankZCFZB[i].Field2))
                        {
                            if (ls_dataZCFZB.ContainsKey(dataBankZCFZB[i].Field2))
                            {
                                dataBankZCFZB[i].NMS2 = ls_dataZCFZB[dataBankZCFZB[i].Field2].NMYE;
                                dataBankZCFZB[i].NCS2 = ls_dataZCFZB[dataBankZCFZB[i].Field2].NCYE;
                            }
                        }
                    }
                    var reportData_ZCFZB = ReportHelper.GenerateForm<BankZCFZBEntity>("BankZCFZB", "BankZCFZB", dTemplate["BankZCFZB"].MBNR, dataBankZCFZB, IsEnable);
                    ReturnDictionary.Add("BankZCFZB", reportData_ZCFZB);
                }
                // Returns the caller's dictionary with between zero and four new bank forms.
                return ReturnDictionary;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// CWBB-2005-担保 的解析函数
        /// </summary>
        /// <param name="xd_DBL">要分析的XML</param>
        /// <param name="dTemplate">报表模板集合</param>
        /// <param name="ReturnDictionary">要返回的字典</param>
        /// <param name="IsEnable">是否已启用</param>
        /// <returns></returns>
        public static Dictionary<string, object> Analysis_CWBB_DBL(XmlDocument xd_DBL, Dictionary<string, UC_SB_BBMBEntity> dTemplate, Dictionary<string, object> ReturnDictionary, bool IsEnable)
        {
            // Fills three guarantee-company tables: profit and profit distribution, equity
            // changes, and balance sheet. The first two warn the user with a message box when
            // missing and add a form only when their node also has children. The balance sheet is
            // skipped silently when missing, but its form is added whenever the node exists.
            try
            {
                #region CWBB_DBL

                // All three templates must exist in dTemplate before any parsing starts.
                List<GuaranteeSYZQYZJBDBEntity> dataGuaranteeSYZQYZJBDB = ReportHelper.GetTemplate<GuaranteeSYZQYZJBDBEntity>("GuaranteeSYZQYZJBDB", dTemplate["GuaranteeSYZQYZJBDB"].MBNR);
                List<GuaranteeLRJLRFPBEntity> datGuaranteeLRJLRFPB = ReportHelper.GetTemplate<GuaranteeLRJLRFPBEntity>("GuaranteeLRJLRFPB", dTemplate["GuaranteeLRJLRFPB"].MBNR);
                List<GuaranteeZCFZBEntity> dataGuaranteeZCFZB = ReportHelper.GetTemplate<GuaranteeZCFZBEntity>("GuaranteeZCFZB", dTemplate["GuaranteeZCFZB"].MBNR);
              
                #region 利润及利润分配表
                // This path has no // step, so body must be a direct child of cwbb2013JrqyDbl. The
                // later paths in this method use //body.
                XmlNode nodeXMLAS = xd_DBL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyDbl/body/cwbb2013JrqyDblxx/lrbjlrfpb");
                // The message only informs the user; a missing node leaves the table unfilled.
                if (nodeXMLAS == null)
                {
                    Common.ShowErrorMesssgeBoxMibeto("没有所有者权益（或股东权益）增减变动表【担保类】的详细信息");
                }
                // Line-number lookup for the profit table. A repeated lrbjlrfpb_tblc replaces the
                // earlier row.
                Dictionary<string, LRJLRFPB> dLRJLRFPB = new Dictionary<string, LRJLRFPB>();
                if (nodeXMLAS != null && nodeXMLAS.ChildNodes.Count > 0)
                {
                    foreach (var item in nodeXMLAS.ChildNodes)
                    {
                        var NodesLRJLRFPBXML = (XmlNode)item;
                        // Only lrbjlrfpb_tbxx elements are rows.
                        if (NodesLRJLRFPBXML.NodeType == XmlNodeType.Element && NodesLRJLRFPBXML.Name.Equals("lrbjlrfpb_tbxx"))
                        {
                            LRJLRFPB oLRJLRFPB = new LRJLRFPB();
                            string tblc = null;
                            foreach (var item2 in NodesLRJLRFPBXML.ChildNodes)
                            {
                                var itemDetail = (XmlNode)item2;
                                if (itemDetail.NodeType == XmlNodeType.Element)
                                {
                                    switch (itemDetail.Name)
                                    {
                                        case "lrbjlrfpb_tblc":
                                            tblc = itemDetail.InnerText;
                                            break;
                                        case "lrbjlrfpb_sns":
                                            oLRJLRFPB.SNS = itemDetail.InnerText;
                                            break;
                                        case "lrbjlrfpb_bns":
                                            oLRJLRFPB.BNS = itemDetail.InnerText;
                                            break;
                                    }
                                }
                            }
                            // A row without lrbjlrfpb_tblc leaves tblc null, and ContainsKey
                            // throws ArgumentNullException on a null key.
                            if (!dLRJLRFPB.ContainsKey(tblc))
                            {
                                dLRJLRFPB.Add(tblc, oLRJLRFPB);
                            }
                            else
                            {
                                dLRJLRFPB[tblc] = oLRJLRFPB;
                            }
                        }
                    }

                    // Each template row has two items, Field1 and Field2. Matches write SNS and
                    // BNS without checking, replacing template values.
                    for (int i = 0; i < datGuaranteeLRJLRFPB.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(datGuaranteeLRJLRFPB[i].Field1))
                        {
                            if (dLRJLRFPB.ContainsKey(datGuaranteeLRJLRFPB[i].Field1))
                            {
                                datGuaranteeLRJLRFPB[i].SNS1 = dLRJLRFPB[datGuaranteeLRJLRFPB[i].Field1].SNS;
                                datGuaranteeLRJLRFPB[i].BNS1 = dLRJLRFPB[datGuaranteeLRJLRFPB[i].Field1].BNS;
                            }
                        }
                        if (!string.IsNullOrEmpty(datGuaranteeLRJLRFPB[i].Field2))
                        {
                            if (dLRJLRFPB.ContainsKey(datGuaranteeLRJLRFPB[i].Field2))
                            {
                                datGuaranteeLRJLRFPB[i].SNS2 = dLRJLRFPB[datGuaranteeLRJLRFPB[i].Field2].SNS;
                                datGuaranteeLRJLRFPB[i].BNS2 = dLRJLRFPB[datGuaranteeLRJLRFPB[i].Field2].BNS;
                            }
                        }
                    }
                    // Added only when the profit node exists and has children.
                    var myReportData_CWBBLRJLRFPB = ReportHelper.GenerateForm<GuaranteeLRJLRFPBEntity>("GuaranteeLRJLRFPB", "GuaranteeLRJLRFPB", dTemplate["GuaranteeLRJLRFPB"].MBNR, datGuaranteeLRJLRFPB, IsEnable);
                    ReturnDictionary.Add("GuaranteeLRJLRFPB", myReportData_CWBBLRJLRFPB);
                }

                #endregion

                #region 所有者权益变动表

                // The same applies: a missing node leaves the table unfilled after the message.
                nodeXMLAS = xd_DBL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyDbl//body/cwbb2013JrqyDblxx/syzqyzjbdb");
                if (nodeXMLAS == null)
                {
                    Common.ShowErrorMesssgeBoxMibeto("没有所有者权益变动表【担保类】的详细信息");
                }
                if (nodeXMLAS != null && nodeXMLAS.ChildNodes.Count > 0)
                {
                    // Equity rows are keyed by syzqyzjbdb_tblc, with the last row per number kept.
                    Dictionary<string, SYZQYBDB_DBL> ls_SYZQYBDB = new Dictionary<string, SYZQYBDB_DBL>();
                    foreach (var item in nodeXMLAS.ChildNodes)
                    {
                        var NodeCWBBSYZQYBDBXML = (XmlNode)item;
                        if (NodeCWBBSYZQYBDBXML.NodeType == XmlNodeType.Element && NodeCWBBSYZQYBDBXML.Name.Equals("syzqyzjbdb_tbxx"))
                        {
                            SYZQYBDB_DBL cWBB2013SYZQYBDB = new SYZQYBDB_DBL();
                            string tblc = null;
                            foreach (XmlNode itemDetail in NodeCWBBSYZQYBDBXML.ChildNodes)
                            {
                                if (itemDetail.NodeType == XmlNodeType.Element)
                                {
                                    switch (itemDetail.Name)
                                    {
                                        case "syzqyzjbdb_tblc":
                                            tblc = itemDetail.InnerText;
                                            break;
                                        case "syzqyzjbdb_je":
                                            // Each equity row carries a single amount,
                                            // syzqyzjbdb_je, which later goes to JE1 or JE2.
                                            cWBB2013SYZQYBDB.JE = itemDetail.InnerText;
                                            break;
                                        default:
                                            break;
                                    }

                                }
                            }
                            if (!ls_SYZQYBDB.ContainsKey(tblc))
                            {
                                ls_SYZQYBDB.Add(tblc, cWBB2013SYZQYBDB);
                            }
                            else
                            {
                                ls_SYZQYBDB[tblc] = cWBB2013SYZQYBDB;
                            }
                        }
                    }
                    // Field1 fills JE1 and Field2 fills JE2 for every matched template row.
                    for (int i = 0; i < dataGuaranteeSYZQYZJBDB.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(dataGuaranteeSYZQYZJBDB[i].Field1))
                        {
                            if (ls_SYZQYBDB.ContainsKey(dataGuaranteeSYZQYZJBDB[i].Field1))
                            {
                                dataGuaranteeSYZQYZJBDB[i].JE1 = ls_SYZQYBDB[dataGuaranteeSYZQYZJBDB[i].Field1].JE;
                            }
                        }
                        if (!string.IsNullOrEmpty(dataGuaranteeSYZQYZJBDB[i].Field2))
                        {
                            if (ls_SYZQYBDB.ContainsKey(dataGuaranteeSYZQYZJBDB[i].Field2))
                            {
                                dataGuaranteeSYZQYZJBDB[i].JE2 = ls_SYZQYBDB[dataGuaranteeSYZQYZJBDB[i].Field2].JE;
                            }
                        }
                    }
                    // Added only when the equity node exists and has children.
                    var myReportData = ReportHelper.GenerateForm<GuaranteeSYZQYZJBDBEntity>("GuaranteeSYZQYZJBDB", "GuaranteeSYZQYZJBDB", dTemplate["GuaranteeSYZQYZJBDB"].MBNR, dataGuaranteeSYZQYZJBDB, IsEnable);
                    ReturnDictionary.Add("GuaranteeSYZQYZJBDB", myReportData);
                }

                #endregion

                #region 资产负债表

                nodeXMLAS = xd_DBL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyDbl//body/cwbb2013JrqyDblxx/zcfzb");
                if (nodeXMLAS != null)
                {
                    if (nodeXMLAS.ChildNodes.Count > 0)
                    {
                        // As in the securities parser, a line-number lookup and a trimmed-name
                        // lookup are built. Here the elements are named zcfzb_xmmc, zcfzb_nms and
                        // zcfzb_ncs.
                        Dictionary<string, ZCFZB> ls_dataZCFZB = new Dictionary<string, ZCFZB>();
                        Dictionary<string, ZCFZB> ls_dataZCFZBNew = new Dictionary<string, ZCFZB>();
                        foreach (XmlNode item in nodeXMLAS.ChildNodes)
                        {
                            if (item.NodeType == XmlNodeType.Element && item.Name.Equals("zcfzb_tbxx"))
                            {
                                ZCFZB zcfzb = new ZCFZB();
                                string lcbh = null;
                                // xmmc starts as the empty string, so ContainsKey below always
                                // gets a non-null key. The IsNullOrEmpty test then keeps unnamed
                                // rows out of the name lookup.
                                string xmmc = "";
                                foreach (XmlNode zcfzbnode in item.ChildNodes)
                                {
                                    if (zcfzbnode.NodeType == XmlNodeType.Element)
                                    {
                                        switch (zcfzbnode.Name)
                                        {
                                            case "zcfzb_tblc":
                                                lcbh = zcfzbnode.InnerText;
                                                break;
                                            case "zcfzb_xmmc":
                                                if (string.IsNullOrEmpty(zcfzbnode.InnerText)) break;
                                                xmmc = zcfzbnode.InnerText.Trim();
                                                break;
                                            case "zcfzb_nms":
                                                // zcfzb_nms is held in NMYE and zcfzb_ncs in NCYE,
                                                // then copied to the NMS and NCS columns.
                                                zcfzb.NMYE = zcfzbnode.InnerText;
                                                break;
                                            case "zcfzb_ncs":
                                                zcfzb.NCYE = zcfzbnode.InnerText;
                                                break;
                                        }
                                    }

                                }
                                // Line numbers: last occurrence wins. Names: first occurrence
                                // wins.
                                if (!ls_dataZCFZB.ContainsKey(lcbh))
                                {
                                    ls_dataZCFZB.Add(lcbh, zcfzb);
                                }
                                else
                                {
                                    ls_dataZCFZB[lcbh] = zcfzb;
                                }
                                if (!ls_dataZCFZBNew.ContainsKey(xmmc) && !string.IsNullOrEmpty(xmmc))
                                {
                                    ls_dataZCFZBNew.Add(xmmc, zcfzb);
                                }
                            }
                        }
                        for (int i = 0; i < dataGuaranteeZCFZB.Count; i++)
                        {
                            // Line-number matches overwrite NMS and NCS for the left and right
                            // items.
                            if (!string.IsNullOrEmpty(dataGuaranteeZCFZB[i].Field1))
                            {
                                if (ls_dataZCFZB.ContainsKey(dataGuaranteeZCFZB[i].Field1))
                                {
                                    dataGuaranteeZCFZB[i].NMS1 = ls_dataZCFZB[dataGuaranteeZCFZB[i].Field1].NMYE;
                                    dataGuaranteeZCFZB[i].NCS1 = ls_dataZCFZB[dataGuaranteeZCFZB[i].Field1].NCYE;
                                }
                            }
                            if (!string.IsNullOrEmpty(dataGuaranteeZCFZB[i].Field2))
                            {
                                if (ls_dataZCFZB.ContainsKey(dataGuaranteeZCFZB[i].Field2))
                                {
                                    dataGuaranteeZCFZB[i].NMS2 = ls_dataZCFZB[dataGuaranteeZCFZB[i].Field2].NMYE;
                                    dataGuaranteeZCFZB[i].NCS2 = ls_dataZCFZB[dataGuaranteeZCFZB[i].Field2].NCYE;
                                }
                            }
                            // The name fallback fills NMS1 and NCS1 only where still empty. For
                            // example, a left item whose Field1 has no match, but whose trimmed
                            // Project1 equals a reply name, takes that row's balances.
                            if (!string.IsNullOrEmpty(dataGuaranteeZCFZB[i].Project1) && ls_dataZCFZBNew.ContainsKey(dataGuaranteeZCFZB[i].Project1.Trim()))
                            {
                                if (string.IsNullOrEmpty(dataGuaranteeZCFZB[i].NMS1))
                                {
                                    dataGuaranteeZCFZB[i].NMS1 = ls_dataZCFZBNew[dataGuaranteeZCFZB[i].Project1.Trim()].NMYE;
                                }
                                if (string.IsNullOrEmpty(dataGuaranteeZCFZB[i].NCS1))
                                {
                                    dataGuaranteeZCFZB[i].NCS1 = ls_dataZCFZBNew[dataGuaranteeZCFZB[i].Project1.Trim()].NCYE;
                                }
                            }
                            if (!string.IsNullOrEmpty(dataGuaranteeZCFZB[i].Project2) && ls_dataZCFZBNew.ContainsKey(dataGuaranteeZCFZB[i].Project2.Trim()))
                            {
                                if (string.IsNullOrEmpty(dataGuaranteeZCFZB[i].NMS2))
                                {
                                    dataGuaranteeZCFZB[i].NMS2 = ls_dataZCFZBNew[dataGuaranteeZCFZB[i].Project2.Trim()].NMYE;
                                }
                                if (string.IsNullOrEmpty(dataGuaranteeZCFZB[i].NCS2))
                                {
                                    dataGuaranteeZCFZB[i].NCS2 = ls_dataZCFZBNew[dataGuaranteeZCFZB[i].Project2.Trim()].NCYE;
                                }
                            }
                        }
                    }
                    // Generated whenever zcfzb exists, even when it had no children.
                    var myReportData_CWBBZCFZB = ReportHelper.GenerateForm<GuaranteeZCFZBEntity>("GuaranteeZCFZB", "GuaranteeZCFZB", dTemplate["GuaranteeZCFZB"].MBNR, dataGuaranteeZCFZB, IsEnable);
                    ReturnDictionary.Add("GuaranteeZCFZB", myReportData_CWBBZCFZB);
                }

                #endregion

                #endregion

                // Returns the caller's dictionary with up to three guarantee forms.
                return ReturnDictionary;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// CWBB-2005-保险 的解析函数
        /// </summary>
        /// <param name="xd_BXL">要分析的XML</param>
        /// <param name="dTemplate">报表模板集合</param>
        /// <param name="ReturnDictionary">要返回的字典</param>
        /// <param name="IsEnable">是否已启用</param>
        /// <returns></returns>
        public static Dictionary<string, object> Analysis_CWBB_BXL(XmlDocument xd_BXL, Dictionary<string, UC_SB_BBMBEntity> dTemplate, Dictionary<string, object> ReturnDictionary, bool IsEnable)
        {
            // Fills four insurance tables from a cwbb2013JrqyBxl reply. Element names have no
            // table prefix (tblc, snje, bqje, qmye, ncye), and the equity columns use bn_ and sn_
            // prefixes. The cash-flow, profit and equity sections are skipped when their node is
            // missing. The balance-sheet section expects its node to be present.
            try
            {
                //模版初始化
                List<InsuranceXJLLBEntity> dataXJLLB = ReportHelper.GetTemplate<InsuranceXJLLBEntity>("InsuranceXJLLB", dTemplate["InsuranceXJLLB"].MBNR);
                List<InsuranceSYZQYBDBEntity> dataSYZQYBDB = ReportHelper.GetTemplate<InsuranceSYZQYBDBEntity>("InsuranceSYZQYBDB", dTemplate["InsuranceSYZQYBDB"].MBNR);
                List<InsuranceLRBEntity> dataLRB = ReportHelper.GetTemplate<InsuranceLRBEntity>("InsuranceLRB", dTemplate["InsuranceLRB"].MBNR);
                List<InsuranceZCFZBEntity> dataZCFZB = ReportHelper.GetTemplate<InsuranceZCFZBEntity>("InsuranceZCFZB", dTemplate["InsuranceZCFZB"].MBNR);

                //现金流量表
                XmlNode xn = xd_BXL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyBxl//body/jrqybxlCwbbxx/xjllb");
                if (xn != null)
                {
                    if (xn.ChildNodes.Count > 0)
                    {
                        // Keyed by tblc, with the first row per number kept. A row with no tblc
                        // goes under the empty string.
                        Dictionary<string, InsuranceXJLLBEntity> ls_CWBB2013JrqyZql = new Dictionary<string, InsuranceXJLLBEntity>();
                        foreach (XmlNode nd_xk in xn.ChildNodes)
                        {
                            if (nd_xk.NodeType == XmlNodeType.Element)
                            {
                                InsuranceXJLLBEntity cWBB2013JrqyZqlEntitytemp = new InsuranceXJLLBEntity();
                                var field = "";
                                foreach (XmlNode dXml in nd_xk.ChildNodes)
                                {
                                    if (dXml.NodeType == XmlNodeType.Element)
                                    {
                                        switch (dXml.Name)
                                        {
                                            case "tblc":
                                                field = dXml.InnerText;
                                                break;
                                            case "snje":
                                                cWBB2013JrqyZqlEntitytemp.SNJE = dXml.InnerText;
                                                break;
                                            case "bqje":
                                                cWBB2013JrqyZqlEntitytemp.BQJE = dXml.InnerText;
                                                break;
                                            case "xmmc":
                                                cWBB2013JrqyZqlEntitytemp.Project = dXml.InnerText;
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                }
                                //字典中添加数据
                                if (!ls_CWBB2013JrqyZql.ContainsKey(field))
                                {
                                    ls_CWBB2013JrqyZql.Add(field, cWBB2013JrqyZqlEntitytemp);
                                }
                            }
                        }
                        // The same two-item fill as the other parsers: Field with SNJE/BQJE,
                        // Field1 with SNJE1/BQJE1, empty cells only.
                        foreach (var item in dataXJLLB)
                        {
                            if (ls_CWBB2013JrqyZql.ContainsKey(item.Field))
                            {
                                if (string.IsNullOrEmpty(item.SNJE))
                                    item.SNJE = ls_CWBB2013JrqyZql[item.Field].SNJE;
                                if (string.IsNullOrEmpty(item.BQJE))
                                    item.BQJE = ls_CWBB2013JrqyZql[item.Field].BQJE;
                            }
                            if (ls_CWBB2013JrqyZql.ContainsKey(item.Field1))
                            {
                                if (string.IsNullOrEmpty(item.SNJE1))
                                    item.SNJE1 = ls_CWBB2013JrqyZql[item.Field1].SNJE;
                                if (string.IsNullOrEmpty(item.BQJE1))
                                    item.BQJE1 = ls_CWBB2013JrqyZql[item.Field1].BQJE;
                            }
                        }
                    }
                    // Stored under "InsuranceXJLLB" whenever xjllb exists.
                    var reportData_XJLLB = ReportHelper.GenerateForm<InsuranceXJLLBEntity>("InsuranceXJLLB", "InsuranceXJLLB", dTemplate["InsuranceXJLLB"].MBNR, dataXJLLB, IsEnable);
                    ReturnDictionary.Add("InsuranceXJLLB", reportData_XJLLB);
                }
                //损益表
                xn = xd_BXL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyBxl//body/jrqybxlCwbbxx/lrb");
                if (xn != null)
                {
                    if (xn.ChildNodes.Count > 0)
                    {
                        // The profit lookup uses tblc, snje and bqje, as the cash-flow one does.
                        Dictionary<string, InsuranceLRBEntity> ls_CWBB2013JrqyZql = new Dictionary<string, InsuranceLRBEntity>();
                        foreach (XmlNode nd_xk in xn.ChildNodes)
                        {
                            if (nd_xk.NodeType == XmlNodeType.Element)
                            {
                                InsuranceLRBEntity cWBB2013JrqyZqlEntitytemp = new InsuranceLRBEntity();
                                string field = "";
                                foreach (XmlNode dXml in nd_xk.ChildNodes)
                                {
                                    if (dXml.NodeType == XmlNodeType.Element)
                                    {
                                        switch (dXml.Name)
                                        {
                                            case "tblc":
                                                field = dXml.InnerText;
                                                break;
                                            case "snje":
                                                cWBB2013JrqyZqlEntitytemp.SNJE = dXml.InnerText;
                                                break;
                                            case "bqje":
                                                cWBB2013JrqyZqlEntitytemp.BQJE = dXml.InnerText;
                                                break;
                                            case "xmmc":
                                                cWBB2013JrqyZqlEntitytemp.Project = dXml.InnerText;
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                }
                                //字典中添加数据
                                if (!ls_CWBB2013JrqyZql.ContainsKey(field))
                                {
                                    ls_CWBB2013JrqyZql.Add(field, cWBB2013JrqyZqlEntitytemp);
                                }
                            }
                        }
                        //损益表
                        foreach (var item in dataLRB)
                        {
                            if (ls_CWBB2013JrqyZql.ContainsKey(item.Field))
                            {
                                if (string.IsNullOrEmpty(item.SNJE))
                                    item.SNJE = ls_CWBB2013JrqyZql[item.Field].SNJE;
                                if (string.IsNullOrEmpty(item.BQJE))
                                    item.BQJE = ls_CWBB2013JrqyZql[item.Field].BQJE;
                            }
                            if (ls_CWBB2013JrqyZql.ContainsKey(item.Field1))
                            {
                                if (string.IsNullOrEmpty(item.SNJE1))
                                    item.SNJE1 = ls_CWBB2013JrqyZql[item.Field1].SNJE;
                                if (string.IsNullOrEmpty(item.BQJE1))
                                    item.BQJE1 = ls_CWBB2013JrqyZql[item.Field1].BQJE;
                            }
                        }
                    }
                    // Stored under "InsuranceLRB" whenever lrb exists.
                    var reportData_LRB = ReportHelper.GenerateForm<InsuranceLRBEntity>("InsuranceLRB", "InsuranceLRB", dTemplate["InsuranceLRB"].MBNR, dataLRB, IsEnable);
                    ReturnDictionary.Add("InsuranceLRB", reportData_LRB);
                }
                //所有者权益变动表
                xn = xd_BXL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyBxl//body/jrqybxlCwbbxx/syzqybdb");
                if (xn != null)
                {
                    if (xn.ChildNodes.Count > 0)
                    {
                        // Keyed by tblc. Columns use bn_ and sn_ prefixes, with j_kcg for the JKCG
                        // columns and ssgtqy for the SSGDQY columns.
                        Dictionary<string, InsuranceSYZQYBDBEntity> ls_CWBB2013JrqyZql = new Dictionary<string, InsuranceSYZQYBDBEntity>();
                        foreach (XmlNode temp_SYZQ in xn.ChildNodes)
                        {
                            if (temp_SYZQ.NodeType == XmlNodeType.Element)
                            {
                                InsuranceSYZQYBDBEntity temp_cWBB2013JrqyZql = new InsuranceSYZQYBDBEntity();
                                foreach (XmlNode xmltemp in temp_SYZQ.ChildNodes)
                                {
                                    if (xmltemp.NodeType == XmlNodeType.Element)
                                    {
                                        switch (xmltemp.Name)
                                        {
                                            case "tblc":
                                                temp_cWBB2013JrqyZql.Field = xmltemp.InnerText;
                                                break;
                                            case "bn_sszb":
                                                temp_cWBB2013JrqyZql.BNJE_MGS_SSZB = xmltemp.InnerText;
                                                break;
                                            case "bn_zbgj":
                                                temp_cWBB2013JrqyZql.BNJE_MGS_ZBGJ = xmltemp.InnerText;
                                                break;
                                            case "bn_j_kcg":
                                                temp_cWBB2013JrqyZql.BNJE_MGS_JKCG = xmltemp.InnerText;
                                                break;
                                            case "bn_yygj":
                                                temp_cWBB2013JrqyZql.BNJE_MGS_YYGJ = xmltemp.InnerText;
                                                break;
                                            case "bn_ybfxzb":
                                                temp_cWBB2013JrqyZql.BNJE_MGS_YBFXZB = xmltemp.InnerText;
                                                break;
                                            case "bn_wfplr":
                                                temp_cWBB2013JrqyZql.BNJE_MGS_WFPLR = xmltemp.InnerText;
                                                break;
                                            case "bn_qt":
                                                temp_cWBB2013JrqyZql.BNJE_MGS_QT = xmltemp.InnerText;
                                                break;
                                            case "bn_ssgtqy":
                                                temp_cWBB2013JrqyZql.BNJE_SSGDQY = xmltemp.InnerText;
                                                break;
                                            case "bn_syzqyhj":
                                                temp_cWBB2013JrqyZql.BNJE_SYZQYHJ = xmltemp.InnerText;
                                                break;
                                            case "sn_sszb":
                                                temp_cWBB2013JrqyZql.SNJE_MGS_SSZB = xmltemp.InnerText;
                                                break;
                                            case "sn_zbgj":
                                                temp_cWBB2013JrqyZql.SNJE_MGS_ZBGJ = xmltemp.InnerText;
                                                break;
                                            case "sn_j_kcg":
                                                temp_cWBB2013JrqyZql.SNJE_MGS_JKCG = xmltemp.InnerText;
                                                break;
                                            case "sn_yygj":
                                                temp_cWBB2013JrqyZql.SNJE_MGS_YYGJ = xmltemp.InnerText;
                                                break;
                                            case "sn_ybfxzb":
                                                temp_cWBB2013JrqyZql.SNJE_MGS_YBFXZB = xmltemp.InnerText;
                                                break;
                                            case "sn_wfplr":
                                                temp_cWBB2013JrqyZql.SNJE_MGS_WFPLR = xmltemp.InnerText;
                                                break;
                                            case "sn_qt":
                                                temp_cWBB2013JrqyZql.SNJE_MGS_QT = xmltemp.InnerText;
                                                break;
                                            case "sn_ssgtqy":
                                                temp_cWBB2013JrqyZql.SNJE_SSGDQY = xmltemp.InnerText;
                                                break;
                                            case "sn_syzqyhj":
                                                temp_cWBB2013JrqyZql.SNJE_SYZQYHJ = xmltemp.InnerText;
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                }
                                // The first row for each tblc value is kept.
                                if (!ls_CWBB2013JrqyZql.ContainsKey(temp_cWBB2013JrqyZql.Field))
                                {
                                    ls_CWBB2013JrqyZql.Add(temp_cWBB2013JrqyZql.Field, temp_cWBB2013JrqyZql);
                                }
                            }
                        }
                        foreach (var item in dataSYZQYBDB)
                        {
                            // Each of the eighteen columns is copied only when the template cell
                            // is empty.
                            if (ls_CWBB2013JrqyZql.ContainsKey(item.Field))
                            {
                                if (string.IsNullOrEmpty(item.BNJE_MGS_SSZB))
                                    item.BNJE_MGS_SSZB = ls_CWBB2013JrqyZql[item.Field].BNJE_MGS_SSZB;
                                if (string.IsNullOrEmpty(item.BNJE_MGS_ZBGJ))
                                    item.BNJE_MGS_ZBGJ = ls_CWBB2013JrqyZql[item.Field].BNJE_MGS_ZBGJ;
                                if (string.IsNullOrEmpty(item.BNJE_MGS_JKCG))
                                    item.BNJE_MGS_JKCG = ls_CWBB2013JrqyZql[item.Field].BNJE_MGS_JKCG;
                                if (string.IsNullOrEmpty(item.BNJE_MGS_YYGJ))
                                    item.BNJE_MGS_YYGJ = ls_CWBB2013JrqyZql[item.Field].BNJE_MGS_YYGJ;
                                if (string.IsNullOrEmpty(item.BNJE_MGS_YBFXZB))
                                    item.BNJE_MGS_YBFXZB = ls_CWBB2013JrqyZql[item.Field].BNJE_MGS_YBFXZB;
                                if (string.IsNullOrEmpty(item.BNJE_MGS_WFPLR))
                                    item.BNJE_MGS_WFPLR = ls_CWBB2013JrqyZql[item.Field].BNJE_MGS_WFPLR;
                                if (string.IsNullOrEmpty(item.BNJE_MGS_WFPLR))
                                    item.BNJE_MGS_WFPLR = ls_CWBB2013JrqyZql[item.Field].BNJE_MGS_WFPLR;
                                if (string.IsNullOrEmpty(item.BNJE_MGS_QT))
                                    item.BNJE_MGS_QT = ls_CWBB2013JrqyZql[item.Field].BNJE_MGS_QT;
                                if (string.IsNullOrEmpty(item.BNJE_SSGDQY))
                                    item.BNJE_SSGDQY = ls_CWBB2013JrqyZql[item.Field].BNJE_SSGDQY;
                                if (string.IsNullOrEmpty(item.BNJE_SYZQYHJ))
                                    item.BNJE_SYZQYHJ = ls_CWBB2013JrqyZql[item.Field].BNJE_SYZQYHJ;
                                if (string.IsNullOrEmpty(item.SNJE_MGS_SSZB))
                                    item.SNJE_MGS_SSZB = ls_CWBB2013JrqyZql[item.Field].SNJE_MGS_SSZB;
                                if (string.IsNullOrEmpty(item.SNJE_MGS_ZBGJ))
                                    item.SNJE_MGS_ZBGJ = ls_CWBB2013JrqyZql[item.Field].SNJE_MGS_ZBGJ;
                                if (string.IsNullOrEmpty(item.SNJE_MGS_JKCG))
                                    item.SNJE_MGS_JKCG = ls_CWBB2013JrqyZql[item.Field].SNJE_MGS_JKCG;
                                if (string.IsNullOrEmpty(item.SNJE_MGS_YYGJ))
                                    item.SNJE_MGS_YYGJ = ls_CWBB2013JrqyZql[item.Field].SNJE_MGS_YYGJ;
                                if (string.IsNullOrEmpty(item.SNJE_MGS_YBFXZB))
                                    item.SNJE_MGS_YBFXZB = ls_CWBB2013JrqyZql[item.Field].SNJE_MGS_YBFXZB;
                                if (string.IsNullOrEmpty(item.SNJE_MGS_WFPLR))
                                    item.SNJE_MGS_WFPLR = ls_CWBB2013JrqyZql[item.Field].SNJE_MGS_WFPLR;
                                if (string.IsNullOrEmpty(item.SNJE_MGS_QT))
                                    item.SNJE_MGS_QT = ls_CWBB2013JrqyZql[item.Field].SNJE_MGS_QT;
                                if (string.IsNullOrEmpty(item.SNJE_SSGDQY))
                                    item.SNJE_SSGDQY = ls_CWBB2013JrqyZql[item.Field].SNJE_SSGDQY;
                                if (string.IsNullOrEmpty(item.SNJE_SSGDQY))
                                    item.SNJE_SSGDQY = ls_CWBB2013JrqyZql[item.Field].SNJE_SSGDQY;
                                if (string.IsNullOrEmpty(item.SNJE_SYZQYHJ))
                                    item.SNJE_SYZQYHJ = ls_CWBB2013JrqyZql[item.Field].SNJE_SYZQYHJ;
                            }
                        }
                    }
                    // Stored under "InsuranceSYZQYBDB" whenever syzqybdb exists.
                    var reportData_SYZQYBDB = ReportHelper.GenerateForm<InsuranceSYZQYBDBEntity>("InsuranceSYZQYBDB", "InsuranceSYZQYBDB", dTemplate["InsuranceSYZQYBDB"].MBNR, dataSYZQYBDB, IsEnable);
                    ReturnDictionary.Add("InsuranceSYZQYBDB", reportData_SYZQYBDB);
                }
                //资产负债表
                xn = xd_BXL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyBxl//body/jrqybxlCwbbxx/zcfzb");
                // Declared outside the branch but used only inside it.
                Dictionary<string, ZCFZB> ls_dataZCFZB = new Dictionary<string, ZCFZB>();
                // The zcfzb node must be present. A null result from SelectSingleNode makes this
                // ChildNodes access throw NullReferenceException.
                if (xn.ChildNodes.Count > 0)
                {
                    foreach (XmlNode nd_xk in xn.ChildNodes)
                    {
                        if (nd_xk.NodeType == XmlNodeType.Element)
                        {
                            if (nd_xk.Name.Equals("zcfzb_tbxx"))
                            {
                                ZCFZB cWBB2013JrqyZqlEntitytemp = new ZCFZB();
                                string field = null;
                                foreach (XmlNode value in nd_xk.ChildNodes)
                                {
                                    if (value.NodeType == XmlNodeType.Element)
                                    {
                                        switch (value.Name)
                                        {
                                            case "tblc":
                                                field = value.InnerText;
                                                break;
                                            case "qmye":
                                                cWBB2013JrqyZqlEntitytemp.NMYE = value.InnerText;
                                                break;
                                            case "ncye":
                                                cWBB2013JrqyZqlEntitytemp.NCYE = value.InnerText;
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                }
                                //字典中添加数据
                                if (!ls_dataZCFZB.ContainsKey(field))
                                {
                                    // A repeated tblc replaces the earlier row.
                                    ls_dataZCFZB.Add(field, cWBB2013JrqyZqlEntitytemp);
                                }
                                else
                                {
                                    ls_dataZCFZB[field] = cWBB2013JrqyZqlEntitytemp;
                                }
                            }
                        }
                    }
                    // NMYE (from qmye) goes to NMS and NCYE (from ncye) goes to NCS, for both
                    // items of a template row.
                    for (int i = 0; i < dataZCFZB.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(dataZCFZB[i].Field1))
                        {
                            if (ls_dataZCFZB.ContainsKey(dataZCFZB[i].Field1))
                            {
                                dataZCFZB[i].NMS1 = ls_dataZCFZB[dataZCFZB[i].Field1].NMYE;
                                dataZCFZB[i].NCS1 = ls_dataZCFZB[dataZCFZB[i].Field1].NCYE;
                            }
                        }
                        if (!string.IsNullOrEmpty(dataZCFZB[i].Field2))
                        {
                            if (ls_dataZCFZB.ContainsKey(dataZCFZB[i].Field2))
                            {
                                dataZCFZB[i].NMS2 = ls_dataZCFZB[dataZCFZB[i].Field2].NMYE;
                                dataZCFZB[i].NCS2 = ls_dataZCFZB[dataZCFZB[i].Field2].NCYE;
                            }
                        }
                    }
                    // Added only when zcfzb has children.
                    var reportData_ZCFZB = ReportHelper.GenerateForm<InsuranceZCFZBEntity>("InsuranceZCFZB", "InsuranceZCFZB", dTemplate["InsuranceZCFZB"].MBNR, dataZCFZB, IsEnable);
                    ReturnDictionary.Add("InsuranceZCFZB", reportData_ZCFZB);
                }

                // Returns the caller's dictionary with up to four insurance forms.
                return ReturnDictionary;

            }
            catch (Exception)
            {
                throw;
            }

        }
        #endregion
        #region CWBB-2005-小企业会计准则-小企业会计准则-用

        /// <summary>
        /// CWBB-2005-小企业会计准则-小企业会计准则-用
        /// </summary>
        /// <param name="xd_XQY"></param>
        /// <param name="dTemplate"></param>
        /// <param name="ReturnDictionary"></param>
        /// <param name="IsEnable"></param>
        /// <returns></returns>
        public static Dictionary<string, object> Analysis_CWBB_XQY(XmlDocument xd_XQY, Dictionary<string, UC_SB_BBMBEntity> dTemplate, Dictionary<string, object> ReturnDictionary, bool IsEnable)
        {
            // Fills the small-enterprise balance sheet, profit table and cash-flow table. Monthly
            // and annual sections of the reply fill the same profit list and the same cash-flow
            // list. IsEnable chooses the form layout name and whether an annual form replaces a
            // monthly one. Any form no section produced is generated from its list at the end, so
            // all three keys are present on return.
            try
            {
                //模板初始化
                List<SmallEnterprisesZCFZBEntity> dataZCFZB = ReportHelper.GetTemplate<SmallEnterprisesZCFZBEntity>("SmallEnterprisesZCFZB", dTemplate["SmallEnterprisesZCFZB"].MBNR);//资产负债表 
                List<SmallEnterprisesLRBYBEntity> dataLRBYB = ReportHelper.GetTemplate<SmallEnterprisesLRBYBEntity>("SmallEnterprisesLRBYB", dTemplate["SmallEnterprisesLRBYB"].MBNR);//利润表
                List<SmallEnterprisesXJLLBYBEntity> dataXJLLBYB = ReportHelper.GetTemplate<SmallEnterprisesXJLLBYBEntity>("SmallEnterprisesXJLLBYB", dTemplate["SmallEnterprisesXJLLBYB"].MBNR);//现金流量表
                // Shared by the monthly and annual profit sections. Each row resets it from its
                // tblc before writing, so an amount that comes before tblc in a row goes to the
                // previous row's index.
                int iRow_Num = 0;
                //资产负债表
                XmlNode nd_CWBB_ZCFZB = xd_XQY.SelectSingleNode("taxML/business/returnData/cwbb2013Xqy/body/xqyCwbbxx/zcfzb");
                Dictionary<string, ZCFZB> ls_dataZCFZB = new Dictionary<string, ZCFZB>();
                // The zcfzb node must be present. A missing node makes this ChildNodes access
                // throw NullReferenceException.
                if (nd_CWBB_ZCFZB.ChildNodes.Count > 0)
                {
                    foreach (XmlNode nd_xk in nd_CWBB_ZCFZB.ChildNodes)
                    {
                        if (nd_xk.NodeType == XmlNodeType.Element && nd_xk.Name.Equals("zcfzb_tbxx"))
                        {
                            ZCFZB cWBB2013JrqyZqlEntitytemp = new ZCFZB();
                            string field = null;
                            foreach (XmlNode value in nd_xk.ChildNodes)
                            {
                                if (value.NodeType == XmlNodeType.Element)
                                {
                                    switch (value.Name)
                                    {
                                        case "zcfzb_tblc":
                                            field = value.InnerText;
                                            break;
                                        case "zcfzb_qmye":
                                            cWBB2013JrqyZqlEntitytemp.NMYE = value.InnerText;
                                            break;
                                        case "zcfzb_ncye":
                                            cWBB2013JrqyZqlEntitytemp.NCYE = value.InnerText;
                                            break;
                                        default:
                                            break;
                                    }
                                }
                            }
                            // A repeated zcfzb_tblc replaces the earlier row.
                            if (!ls_dataZCFZB.ContainsKey(field))
                            {
                                ls_dataZCFZB.Add(field, cWBB2013JrqyZqlEntitytemp);
                            }
                            else
                            {
                                ls_dataZCFZB[field] = cWBB2013JrqyZqlEntitytemp;
                            }
                        }
                    }
                    for (int i = 0; i < dataZCFZB.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(dataZCFZB[i].Field1))
                        {
                            if (ls_dataZCFZB.ContainsKey(dataZCFZB[i].Field1))
                            {
                                // zcfzb_qmye and zcfzb_ncye reach QMYE and NCYE for each of the
                                // two items, replacing template values.
                                dataZCFZB[i].QMYE1 = ls_dataZCFZB[dataZCFZB[i].Field1].NMYE;
                                dataZCFZB[i].NCYE1 = ls_dataZCFZB[dataZCFZB[i].Field1].NCYE;
                            }
                        }
                        if (!string.IsNullOrEmpty(dataZCFZB[i].Field2))
                        {
                            if (ls_dataZCFZB.ContainsKey(dataZCFZB[i].Field2))
                            {
                                dataZCFZB[i].QMYE2 = ls_dataZCFZB[dataZCFZB[i].Field2].NMYE;
                                dataZCFZB[i].NCYE2 = ls_dataZCFZB[dataZCFZB[i].Field2].NCYE;
                            }
                        }
                    }
                    // Generated here only when zcfzb has children. Otherwise the fallback near the
                    // end adds the form.
                    var myReportData = ReportHelper.GenerateForm<SmallEnterprisesZCFZBEntity>("SmallEnterprisesZCFZB", "SmallEnterprisesZCFZB", dTemplate["SmallEnterprisesZCFZB"].MBNR, dataZCFZB, IsEnable);
                    ReturnDictionary.Add("SmallEnterprisesZCFZB", myReportData);
                }
                //损益表(月报)
                XmlNode nd_CWBB_LRB_YB = xd_XQY.SelectSingleNode("taxML/business/returnData/cwbb2013Xqy/body/xqyCwbbxx/lrb_yb");
                if (nd_CWBB_LRB_YB != null)
                {
                    if (nd_CWBB_LRB_YB.ChildNodes.Count > 0)
                    {
                        foreach (XmlNode nd_xk in nd_CWBB_LRB_YB.ChildNodes)
                        {
                            if (nd_xk.NodeType == XmlNodeType.Element)
                            {
                                foreach (XmlNode value in nd_xk.ChildNodes)
                                {
                                    if (value.NodeType == XmlNodeType.Element)
                                    {
                                        switch (value.Name)
                                        {
                                            case "lrb_yb_tblc":
                                                // lrb_yb_tblc is one-based: "4" writes template row
                                                // 3. Rows are addressed by position, so the highest
                                                // line number must not exceed the template row
                                                // count, or the indexer throws
                                                // ArgumentOutOfRangeException.
                                                iRow_Num = Convert.ToInt32(value.InnerText) - 1;
                                                break;
                                            case "lrb_yb_bnljje":
                                                // lrb_yb_bnljje fills BNLJJE and lrb_yb_byje fills
                                                // BYJE.
                                                dataLRBYB[iRow_Num].BNLJJE = value.InnerText;
                                                break;
                                            case "lrb_yb_byje":
                                                dataLRBYB[iRow_Num].BYJE = value.InnerText;
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // With IsEnable the form uses the "SmallEnterprisesLRBYB" layout name;
                    // otherwise it uses "SmallEnterprisesLRBYJBSBGZ". Both are stored under the
                    // same key.
                    if (IsEnable)
                    {
                        var myReportYB = ReportHelper.GenerateForm<SmallEnterprisesLRBYBEntity>("SmallEnterprisesLRBYB", "SmallEnterprisesLRBYB", dTemplate["SmallEnterprisesLRBYB"].MBNR, dataLRBYB, IsEnable);
                        ReturnDictionary.Add("SmallEnterprisesLRBYB", myReportYB);
                    }
                    else
                    {
                        var myReportYB = ReportHelper.GenerateForm<SmallEnterprisesLRBYBEntity>("SmallEnterprisesLRBYB", "SmallEnterprisesLRBYJBSBGZ", dTemplate["SmallEnterprisesLRBYB"].MBNR, dataLRBYB, IsEnable);
                        ReturnDictionary.Add("SmallEnterprisesLRBYB", myReportYB);
                    }
                }
                //现金流量表(月报)
                XmlNode nd_CWBB_XJLLB_YB = xd_XQY.SelectSingleNode("taxML/business/returnData/cwbb2013Xqy/body/xqyCwbbxx/xjllb_yb");
                if (nd_CWBB_XJLLB_YB != null)
                {
                    if (nd_CWBB_XJLLB_YB.ChildNodes.Count > 0)
                    {
                        iRow_Num = 0;
                        // The monthly cash-flow rows are matched through a dictionary keyed by
                        // xjllb_yb_tblc. Later duplicates replace earlier rows.
                        Dictionary<string, XJLLB> ls_cWBB_XJLLB = new Dictionary<string, XJLLB>();
                        foreach (XmlNode nd_xk in nd_CWBB_XJLLB_YB.ChildNodes)
                        {
                            if (nd_xk.NodeType == XmlNodeType.Element)
                            {
                                XJLLB cwbbTemp = new XJLLB();
                                string field = null;
                                foreach (XmlNode value in nd_xk.ChildNodes)
                                {
                                    if (value.NodeType == XmlNodeType.Element)
                                    {
                                        switch (value.Name)
                                        {
                                            case "xjllb_yb_tblc":
                                                field = value.InnerText;
                                                break;
                                            case "xjllb_yb_bnljje":
                                                cwbbTemp.BNLJJE = value.InnerText;
                                                break;
                                            case "xjllb_yb_byje":
                                                cwbbTemp.BYJE = value.InnerText;
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                }
                                if (!ls_cWBB_XJLLB.ContainsKey(field))
                                {
                                    ls_cWBB_XJLLB.Add(field, cwbbTemp);
                                }
                                else
                                {
                                    ls_cWBB_XJLLB[field] = cwbbTemp;
                                }
                            }
                        }
                        for (int i = 0; i < dataXJLLBYB.Count; i++)
                        {
                            if (!string.IsNullOrEmpty(dataXJLLBYB[i].Field))
                            {
                                // Matched template rows have both BNLJJE and BYJE overwritten.
                                if (ls_cWBB_XJLLB.ContainsKey(dataXJLLBYB[i].Field))
                                {
                                    dataXJLLBYB[i].BNLJJE = ls_cWBB_XJLLB[dataXJLLBYB[i].Field].BNLJJE;
                                    dataXJLLBYB[i].BYJE = ls_cWBB_XJLLB[dataXJLLBYB[i].Field].BYJE;
                                }
                            }
                        }
                    }
                    // The layout name follows the same IsEnable rule as the monthly profit form.
                    if (IsEnable)
                    {
                        var myReportXJLLBYB = ReportHelper.GenerateForm<SmallEnterprisesXJLLBYBEntity>("SmallEnterprisesXJLLBYB", "SmallEnterprisesXJLLBYB", dTemplate["SmallEnterprisesXJLLBYB"].MBNR, dataXJLLBYB, IsEnable);
                        ReturnDictionary.Add("SmallEnterprisesXJLLBYB", myReportXJLLBYB);
                    }
                    else
                    {
                        var myReportXJLLBYB = ReportHelper.GenerateForm<SmallEnterprisesXJLLBYBEntity>("SmallEnterprisesXJLLBYB", "SmallEnterprisesXJLLBYJBSBGZ", dTemplate["SmallEnterprisesXJLLBYB"].MBNR, dataXJLLBYB, IsEnable);
                        ReturnDictionary.Add("SmallEnterprisesXJLLBYB", myReportXJLLBYB);
                    }
                }
                //损益表(年报)
                XmlNode nd_CWBB_LRB_NB = xd_XQY.SelectSingleNode("taxML/business/returnData/cwbb2013Xqy/body/xqyCwbbxx/lrb_nb");
                if (nd_CWBB_LRB_NB != null)
                {
                    if (nd_CWBB_LRB_NB.ChildNodes.Count > 0)
                    {
                        foreach (XmlNode nd_xk in nd_CWBB_LRB_NB.ChildNodes)
                        {
                            if (nd_xk.NodeType == XmlNodeType.Element)
                            {
                                foreach (XmlNode value in nd_xk.ChildNodes)
                                {
                                    if (value.NodeType == XmlNodeType.Element)
                                    {
                                        switch (value.Name)
                                        {
                                            case "lrb_nb_tblc":
                                                // The annual profit rows write into the same
                                                // dataLRBYB list as the monthly rows, replacing any
                                                // monthly values at the same positions.
                                                iRow_Num = Convert.ToInt32(value.InnerText) - 1;
                                                break;
                                            case "lrb_nb_bnljje":
                                                dataLRBYB[iRow_Num].BNLJJE = value.InnerText;
                                                break;
                                            case "lrb_nb_byje":
                                                dataLRBYB[iRow_Num].BYJE = value.InnerText;
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // When enabled, the annual form replaces any monthly form already stored
                    // under "SmallEnterprisesLRBYB".
                    if (IsEnable)
                    {
                        // The annual layout name "SmallEnterprisesLRBNB" is used with the monthly
                        // template content and the monthly list.
                        var myReportNB = ReportHelper.GenerateForm<SmallEnterprisesLRBYBEntity>("SmallEnterprisesLRBYB", "SmallEnterprisesLRBNB", dTemplate["SmallEnterprisesLRBYB"].MBNR, dataLRBYB, IsEnable);
                        ReturnDictionary["SmallEnterprisesLRBYB"] = myReportNB;
                    }
                    else if (!ReturnDictionary.ContainsKey("SmallEnterprisesLRBYB"))
                    {
                        // When not enabled, an annual form is added only if no monthly form was
                        // stored, and it uses the same layout name as the disabled monthly form.
                        var myReportNB = ReportHelper.GenerateForm<SmallEnterprisesLRBYBEntity>("SmallEnterprisesLRBYB", "SmallEnterprisesLRBYJBSBGZ", dTemplate["SmallEnterprisesLRBYB"].MBNR, dataLRBYB, IsEnable);
                        ReturnDictionary.Add("SmallEnterprisesLRBYB", myReportNB);
                    }
                }
                //现金流量表(年报)
                XmlNode nd_CWBB_XJLLB_NB = xd_XQY.SelectSingleNode("taxML/business/returnData/cwbb2013Xqy/body/xqyCwbbxx/xjllb_nb");
                if (nd_CWBB_XJLLB_NB != null)
                {
                    if (nd_CWBB_XJLLB_NB.ChildNodes.Count > 0)
                    {
                        iRow_Num = 0;
                        Dictionary<string, XJLLB> ls_CWBB_XJLLB = new Dictionary<string, XJLLB>();
                        foreach (XmlNode nd_xk in nd_CWBB_XJLLB_NB.ChildNodes)
                        {
                            if (nd_xk.NodeType == XmlNodeType.Element)
                            {
                                XJLLB cwbbTemp = new XJLLB();
                                string field = null;
                                foreach (XmlNode value in nd_xk.ChildNodes)
                                {
                                    if (value.NodeType == XmlNodeType.Element)
                                    {
                                        switch (value.Name)
                                        {
                                            case "xjllb_nb_tblc":
                                                // Annual cash-flow rows are keyed by xjllb_nb_tblc.
                                                field = value.InnerText;
                                                break;
                                            case "xjllb_nb_bnljje":
                                                cwbbTemp.BNLJJE = value.InnerText;
                                                break;
                                            case "xjllb_nb_snje":
                                                // The annual section's xjllb_nb_snje value is stored
                                                // in BYJE, the second amount column of the shared
                                                // cash-flow list.
                                                cwbbTemp.BYJE = value.InnerText;
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                }
                                if (!ls_CWBB_XJLLB.ContainsKey(field))
                                {
                                    ls_CWBB_XJLLB.Add(field, cwbbTemp);
                                }
                                else
                                {
                                    ls_CWBB_XJLLB[field] = cwbbTemp;
                                }
                            }
                        }
                        for (int i = 0; i < dataXJLLBYB.Count; i++)
                        {
                            if (!string.IsNullOrEmpty(dataXJLLBYB[i].Field))
                            {
                                if (ls_CWBB_XJLLB.ContainsKey(dataXJLLBYB[i].Field))
                                {
                                    // These overwrite any values the monthly section put in the
                                    // same template rows.
                                    dataXJLLBYB[i].BNLJJE = ls_CWBB_XJLLB[dataXJLLBYB[i].Field].BNLJJE;
                                    dataXJLLBYB[i].BYJE = ls_CWBB_XJLLB[dataXJLLBYB[i].Field].BYJE;
                                }
                            }
                        }
                    }
                    // The same rule applies to cash flow: when enabled, the annual form replaces
                    // any monthly one.
                    if (IsEnable)
                    {
                        // The annual layout name "SmallEnterprisesXJLLBNB" is paired with the
                        // monthly template content.
                        var myReportXJLLBNB = ReportHelper.GenerateForm<SmallEnterprisesXJLLBYBEntity>("SmallEnterprisesXJLLBYB", "SmallEnterprisesXJLLBNB", dTemplate["SmallEnterprisesXJLLBYB"].MBNR, dataXJLLBYB, IsEnable);
                        ReturnDictionary["SmallEnterprisesXJLLBYB"] = myReportXJLLBNB;
                    }
                    else if (!ReturnDictionary.ContainsKey("SmallEnterprisesXJLLBYB"))
                    {
                        var myReportXJLLBNB = ReportHelper.GenerateForm<SmallEnterprisesXJLLBYBEntity>("SmallEnterprisesXJLLBYB", "SmallEnterprisesXJLLBYJBSBGZ", dTemplate["SmallEnterprisesXJLLBYB"].MBNR, dataXJLLBYB, IsEnable);
                        ReturnDictionary.Add("SmallEnterprisesXJLLBYB", myReportXJLLBNB);
                    }
                }
                // Fallbacks: each of the three keys that is still missing gets a form built from
                // its list as it stands. That is the unfilled template when no section touched it.
                if (!ReturnDictionary.ContainsKey("SmallEnterprisesXJLLBYB"))
                {
                    if (IsEnable)
                    {
                        var myReportXJLLBYB = ReportHelper.GenerateForm<SmallEnterprisesXJLLBYBEntity>("SmallEnterprisesXJLLBYB", "SmallEnterprisesXJLLBYB", dTemplate["SmallEnterprisesXJLLBYB"].MBNR, dataXJLLBYB, IsEnable);
                        ReturnDictionary.Add("SmallEnterprisesXJLLBYB", myReportXJLLBYB);
                    }
                    else
                    {
                        var myReportXJLLBYB = ReportHelper.GenerateForm<SmallEnterprisesXJLLBYBEntity>("SmallEnterprisesXJLLBYB", "SmallEnterprisesXJLLBYJBSBGZ", dTemplate["SmallEnterprisesXJLLBYB"].MBNR, dataXJLLBYB, IsEnable);
                        ReturnDictionary.Add("SmallEnterprisesXJLLBYB", myReportXJLLBYB);
                    }
                }
                //CWBB._损益表(年报)
                if (!ReturnDictionary.ContainsKey("SmallEnterprisesLRBYB"))
                {
                    if (IsEnable)
                    {
                        var myReportYB = ReportHelper.GenerateForm<SmallEnterprisesLRBYBEntity>("SmallEnterprisesLRBYB", "SmallEnterprisesLRBYB", dTemplate["SmallEnterprisesLRBYB"].MBNR, dataLRBYB, IsEnable);
                        ReturnDictionary.Add("SmallEnterprisesLRBYB", myReportYB);
                    }
                    else
                    {
                        var myReportYB = ReportHelper.GenerateForm<SmallEnterprisesLRBYBEntity>("SmallEnterprisesLRBYB", "SmallEnterprisesLRBYJBSBGZ", dTemplate["SmallEnterprisesLRBYB"].MBNR, dataLRBYB, IsEnable);
                        ReturnDictionary.Add("SmallEnterprisesLRBYB", myReportYB);
                    }
                }
                // Covers a balance sheet whose zcfzb node had no children.
                if (!ReturnDictionary.ContainsKey("SmallEnterprisesZCFZB"))
                {
                    if (IsEnable)
                    {
                        var myReportData = ReportHelper.GenerateForm<SmallEnterprisesZCFZBEntity>("SmallEnterprisesZCFZB", "SmallEnterprisesZCFZB", dTemplate["SmallEnterprisesZCFZB"].MBNR, dataZCFZB, IsEnable);
                        ReturnDictionary.Add("SmallEnterprisesZCFZB", myReportData);
                    }
                    else
                    {
                        var myReportData = ReportHelper.GenerateForm<SmallEnterprisesZCFZBEntity>("SmallEnterprisesZCFZB", "SmallEnterprisesZCFZBYJBSBGZ", dTemplate["SmallEnterprisesZCFZB"].MBNR, dataZCFZB, IsEnable);
                        ReturnDictionary.Add("SmallEnterprisesZCFZB", myReportData);
                    }
                }
                // Returns the caller's dictionary holding all three small-enterprise forms.
                return ReturnDictionary;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// CWBB-2005-一般企业(一般企业会计准则系列)-新会计准则(非小企业--小企业已经单独用函数分析)-用
        /// </summary>
        /// <param name="xd_YBQY"></param>
        /// <param name="dTemplate"></param>
        /// <param name="ReturnDictionary"></param>
        /// <param name="IsEnable"></param>
        /// <returns></returns>
        public static Dictionary<string, object> Analysis_CWBB_YBQY(XmlDocument xd_YBQY, Dictionary<string, UC_SB_BBMBEntity> dTemplate, Dictionary<string, object> ReturnDictionary, bool IsEnable)
        {
            // Fills the general-enterprise balance sheet, equity-change, profit and cash-flow
            // tables. The child-node count of each section node decides which template and which
            // row mapping apply. The balance sheet is filled only at 63 children, equity changes
            // at 26 or 21, and the profit table at 33 or 21. When the balance-sheet node exists,
            // "xlbbbz" is also set to "0", "1" or "2" from its count.
            try
            {
                //模板初始化
                List<GeneralCorporateZCFZBEntity> dataZCFZB = ReportHelper.GetTemplate<GeneralCorporateZCFZBEntity>("GeneralCorporateZCFZB_NEW", dTemplate["GeneralCorporateZCFZB_NEW"].MBNR);
                List<GeneralCorporateLRBEntity> dataLRB = ReportHelper.GetTemplate<GeneralCorporateLRBEntity>("GeneralCorporateLRB_NEW", dTemplate["GeneralCorporateLRB_NEW"].MBNR);
                List<GeneralCorporateLRBEntity> dataLRBOld = ReportHelper.GetTemplate<GeneralCorporateLRBEntity>("GeneralCorporateLRB", dTemplate["GeneralCorporateLRB"].MBNR);
                List<GeneralCorporateSYZQYBDBEntity> dataSYZQYBDB = ReportHelper.GetTemplate<GeneralCorporateSYZQYBDBEntity>("GeneralCorporateSYZQYBDB", dTemplate["GeneralCorporateSYZQYBDB"].MBNR);
                List<GeneralCorporateSYZQYBDB_NBEntity> dataSYZQYBDB_JBS = ReportHelper.GetTemplate<GeneralCorporateSYZQYBDB_NBEntity>("GeneralCorporateSYZQYBDB_NB", dTemplate["GeneralCorporateSYZQYBDB_NB"].MBNR);
                List<GeneralCorporateXJLLBEntity> dataXJLLB = ReportHelper.GetTemplate<GeneralCorporateXJLLBEntity>("GeneralCorporateXJLLB", dTemplate["GeneralCorporateXJLLB"].MBNR);
                ReportHelper.GetTemplate<GeneralCorporateZCFZBEntity>("GeneralCorporateZCFZB", dTemplate["GeneralCorporateZCFZB"].MBNR);
                // Without this node neither the balance-sheet form nor "xlbbbz" is added.
                XmlNode nodeXLCWBB2007 = xd_YBQY.SelectSingleNode("taxML/business/returnData/cwbb2013Ybqy/body/YbqyCwbbxx/zcfzb");
                if (nodeXLCWBB2007 != null)
                {
                    Dictionary<string, ZCFZB> ZCFZBdictionaryQYCwbb = new Dictionary<string, ZCFZB>();
                    // ChildNodes.Count counts every child node, so comments or other non-element
                    // children in the reply change which branch runs. Only the 63-child branch
                    // copies amounts. The other two generate the form from the unfilled template
                    // and differ only in the xlbbbz value.
                    if (nodeXLCWBB2007.ChildNodes.Count == 63)//2013会计制度
                    {
                        foreach (var item in nodeXLCWBB2007.ChildNodes)
                        {
                            var ZCFZBNodeXML = (XmlNode)item;
                            if (ZCFZBNodeXML.NodeType == XmlNodeType.Element && ZCFZBNodeXML.Name.Equals("zcfzb_tbxx"))
                            {
                                ZCFZB reportZCFZB = new ZCFZB();
                                // HC is the line number under which this row is stored.
                                String HC = null;
                                foreach (var item2 in ZCFZBNodeXML.ChildNodes)
                                {
                                    var ZCFZBTemp = (XmlNode)item2;
                                    if (ZCFZBTemp.NodeType == XmlNodeType.Element)
                                    {
                                        switch (ZCFZBTemp.Name)
                                        {
                                            case "zcfzb_tblc":
                                                // continue inside the switch continues the loop over
                                                // the row's children, so an empty zcfzb_tblc skips
                                                // just that element.
                                                if (string.IsNullOrEmpty(ZCFZBTemp.InnerText))
                                                    continue;

                                                // Line numbers below 50 are used as given. From 50
                                                // upward HC is not set here and is taken from the
                                                // item name in the zcfzb_xmmc case. int.Parse throws
                                                // FormatException on non-numeric text.
                                                if (int.Parse(ZCFZBTemp.InnerText) < 50)
                                                {
                                                    HC = ZCFZBTemp.InnerText;
                                                }
                                                break;
                                            case "zcfzb_xmmc":
                                                // A row already numbered from zcfzb_tblc, or one
                                                // with an empty name, skips the name mapping.
                                                if (!string.IsNullOrWhiteSpace(HC) || string.IsNullOrEmpty(ZCFZBTemp.InnerText))
                                                    continue;

                                                // The name tests run in order and the first Contains
                                                // match wins. "非流动负债合计" is therefore tested before
                                                // "负债合计", which it contains; in the reverse order it
                                                // would be stored under "54" instead of "53". A name
                                                // containing "未分配利润" gets HC "60".
                                                if (ZCFZBTemp.InnerText.Contains("递延收益"))
                                                {
                                                    HC = "50";
                                                }
                                                else if (ZCFZBTemp.InnerText.Contains("递延所得税负债"))
                                                {
                                                    HC = "51";
                                                }
                                                else if (ZCFZBTemp.InnerText.Contains("其他非流动负债"))
                                                {
                                                    HC = "52";
                                                }
                                                else if (ZCFZBTemp.InnerText.Contains("非流动负债合计"))
                                                {
                                                    HC = "53";
                                                }
                                                else if (ZCFZBTemp.InnerText.Contains("负债合计"))
                                                {
                                                    HC = "54";
                                                }
                                                else if (ZCFZBTemp.InnerText.Contains("实收资本(或股本)") ||
                                                    ZCFZBTemp.InnerText.Contains("实收资本（或股本）"))
                                                {
                                                    HC = "55";
                                                }
                                                else if (ZCFZBTemp.InnerText.Contains("资本公积"))
                                                {
                                                    HC = "56";
                                                }
                                                else if (ZCFZBTemp.InnerText.Contains("减：库存股"))
                                                {
                                                    HC = "57";
                                                }
                                                else if (ZCFZBTemp.InnerText.Contains("其他综合收益"))
                                                {
                                                    HC = "58";
                                                }
                                                else if (ZCFZBTemp.InnerText.Contains("盈余公积"))
                                                {
                                                    HC = "59";
                                                }
                                                else if (ZCFZBTemp.InnerText.Contains("未分配利润"))
                                                {
                                                    HC = "60";
                                                }
                                                else if (ZCFZBTemp.InnerText.Contains("所有者权益(或股东权益)合计") ||
                                                    ZCFZBTemp.InnerText.Contains("所有者权益（或股东权益）合计"))
                                                {
                                                    HC = "61";
                                                }
                                                else if (ZCFZBTemp.InnerText.Contains("负债和所有者权益(或股东权益)总计") ||
                                                    ZCFZBTemp.InnerText.Contains("负债和所有者权益（或股东权益）总计") || ZCFZBTemp.InnerText.Contains("负债和所有者权益（或股东权益）"))
                                                {
                                                    HC = "62";
                                                }
                                                break;
                                            case "zcfzb_qmye":
                                                reportZCFZB.NMYE = ZCFZBTemp.InnerText;
                                                break;
                                            case "zcfzb_ncye":
                                                reportZCFZB.NCYE = ZCFZBTemp.InnerText;
                                                break;
                                        }
                                    }
                                }
                                // Every row must end with a non-null HC. A row numbered 50 or more
                                // whose name matches none of the tests keeps HC null, and
                                // ContainsKey throws ArgumentNullException. A repeated HC replaces
                                // the earlier row.
                                if (!ZCFZBdictionaryQYCwbb.ContainsKey(HC))
                                {
                                    ZCFZBdictionaryQYCwbb.Add(HC, reportZCFZB);
                                }
                                else
                                {
                                    ZCFZBdictionaryQYCwbb[HC] = reportZCFZB;
                                }
                            }
                        }

                        // Field1 and Field2 name the left and right items. Matches write QMYE and
                        // NCYE over the template values.
                        for (int i = 0; i < dataZCFZB.Count; i++)
                        {
                            if (!string.IsNullOrEmpty(dataZCFZB[i].Field1))
                            {
                                if (ZCFZBdictionaryQYCwbb.ContainsKey(dataZCFZB[i].Field1))
                                {
                                    dataZCFZB[i].QMYE1 = ZCFZBdictionaryQYCwbb[dataZCFZB[i].Field1].NMYE;
                                    dataZCFZB[i].NCYE1 = ZCFZBdictionaryQYCwbb[dataZCFZB[i].Field1].NCYE;
                                }
                            }
                            if (!string.IsNullOrEmpty(dataZCFZB[i].Field2))
                            {
                                if (ZCFZBdictionaryQYCwbb.ContainsKey(dataZCFZB[i].Field2))
                                {
                                    dataZCFZB[i].QMYE2 = ZCFZBdictionaryQYCwbb[dataZCFZB[i].Field2].NMYE;
                                    dataZCFZB[i].NCYE2 = ZCFZBdictionaryQYCwbb[dataZCFZB[i].Field2].NCYE;
                                }
                            }
                        }
                        // The layout name is "GeneralCorporateZCFZB", while the template and the
                        // result key are "GeneralCorporateZCFZB_NEW".
                        var myReportData = ReportHelper.GenerateForm<GeneralCorporateZCFZBEntity>("GeneralCorporateZCFZB_NEW", "GeneralCorporateZCFZB", dTemplate["GeneralCorporateZCFZB_NEW"].MBNR, dataZCFZB, IsEnable);
                        ReturnDictionary.Add("GeneralCorporateZCFZB_NEW", myReportData);
                        // xlbbbz is added only when the balance-sheet node exists. A reply without
                        // it leaves the key out.
                        ReturnDictionary.Add("xlbbbz", "0");
                    }
                    else if (nodeXLCWBB2007.ChildNodes.Count == 61)//2007会计制度
                    {
                        var myReportData = ReportHelper.GenerateForm<GeneralCorporateZCFZBEntity>("GeneralCorporateZCFZB_NEW", "GeneralCorporateZCFZB", dTemplate["GeneralCorporateZCFZB_NEW"].MBNR, dataZCFZB, IsEnable);
                        ReturnDictionary.Add("GeneralCorporateZCFZB_NEW", myReportData);
                        ReturnDictionary.Add("xlbbbz", "1");
                    }
                    else//2000年新会计制度
                    {
                        var myReportData = ReportHelper.GenerateForm<GeneralCorporateZCFZBEntity>("GeneralCorporateZCFZB_NEW", "GeneralCorporateZCFZB", dTemplate["GeneralCorporateZCFZB_NEW"].MBNR, dataZCFZB, IsEnable);
                        ReturnDictionary.Add("GeneralCorporateZCFZB_NEW", myReportData);
                        ReturnDictionary.Add("xlbbbz", "2");
                    }
                }

                #region 所有者权益变动表
                //所有者权益变动表，区分月报年报，自动选取。
                XmlNode nodeQYKJZDCWBB = null;
                nodeQYKJZDCWBB = xd_YBQY.SelectSingleNode("taxML/business/returnData/cwbb2013Ybqy/body/YbqyCwbbxx/syzqybdb");
                if (nodeQYKJZDCWBB != null)
                {
                    int iRow_Num = 0;
                    // 26 child nodes selects the GeneralCorporateSYZQYBDB template and fills it by
                    // position: syzqybdb_tblc "3" writes template row 2.
                    if (nodeQYKJZDCWBB.ChildNodes.Count == 26)//年报的一般
                    {
                        foreach (var item in nodeQYKJZDCWBB.ChildNodes)
                        {
                            var nodeXML = (XmlNode)item;
                            if (nodeXML.NodeType == XmlNodeType.Element)
                            {
                                foreach (var item2 in nodeXML.ChildNodes)
                                {
                                    var nodeXMLDetail = (XmlNode)item2;
                                    if (nodeXMLDetail.NodeType == XmlNodeType.Element)
                                    {
                                        switch (nodeXMLDetail.Name)
                                        {
                                            case "syzqybdb_tblc":
                                                // iRow_Num is shared by all rows, so an amount that
                                                // comes before syzqybdb_tblc goes to the previous
                                                // row.
                                                iRow_Num = Convert.ToInt32(nodeXMLDetail.InnerText) - 1;
                                                break;
                                            case "syzqybdb_bnje_sszb":
                                                // bnje columns fill BNJE_* and snje columns fill
                                                // SNJE_*. The kcg elements go to the JKCG
                                                // properties.
                                                dataSYZQYBDB[iRow_Num].BNJE_SSZB = nodeXMLDetail.InnerText;
                                                break;
                                            case "syzqybdb_bnje_zbgj":
                                                dataSYZQYBDB[iRow_Num].BNJE_ZBGJ = nodeXMLDetail.InnerText;
                                                break;
                                            case "syzqybdb_bnje_kcg":
                                                dataSYZQYBDB[iRow_Num].BNJE_JKCG = nodeXMLDetail.InnerText;
                                                break;
                                            case "syzqybdb_bnje_yygj":
                                                dataSYZQYBDB[iRow_Num].BNJE_YYGJ = nodeXMLDetail.InnerText;
                                                break;
                                            case "syzqybdb_bnje_wfplr":
                                                dataSYZQYBDB[iRow_Num].BNJE_WFPLR = nodeXMLDetail.InnerText;
                                                break;
                                            case "syzqybdb_bnje_syzqyhj":
                                                dataSYZQYBDB[iRow_Num].BNJE_SYZQYHJ = nodeXMLDetail.InnerText;
                                                break;
                                            case "syzqybdb_snje_sszb":
                                                dataSYZQYBDB[iRow_Num].SNJE_SSZB = nodeXMLDetail.InnerText;
                                                break;
                                            case "syzqybdb_snje_zbgj":
                                                dataSYZQYBDB[iRow_Num].SNJE_ZBGJ = nodeXMLDetail.InnerText;
                                                break;
                                            case "syzqybdb_snje_kcg":
                                                dataSYZQYBDB[iRow_Num].SNJE_JKCG = nodeXMLDetail.InnerText;
                                                break;
                                            case "syzqybdb_snje_yygj":
                                                dataSYZQYBDB[iRow_Num].SNJE_YYGJ = nodeXMLDetail.InnerText;
                                                break;
                                            case "syzqybdb_snje_wfplr":
                                                dataSYZQYBDB[iRow_Num].SNJE_WFPLR = nodeXMLDetail.InnerText;
                                                break;
                                            case "syzqybdb_snje_syzqyhj":
                                                dataSYZQYBDB[iRow_Num].SNJE_SYZQYHJ = nodeXMLDetail.InnerText;
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                }

                            }
                        }
                        var reportSYZQYBDB = ReportHelper.GenerateForm<GeneralCorporateSYZQYBDBEntity>("GeneralCorporateSYZQYBDB", "GeneralCorporateSYZQYBDB", dTemplate["GeneralCorporateSYZQYBDB"].MBNR, dataSYZQYBDB, IsEnable);
                        // The generated form reportSYZQYBDB is stored. No
                        // "GeneralCorporateSYZQYBDB_NB" is added in this branch, so the fallback
                        // below adds that key as well.
                        ReturnDictionary.Add("GeneralCorporateSYZQYBDB", reportSYZQYBDB);
                    }
                    else if (nodeQYKJZDCWBB.ChildNodes.Count == 21)//月报的一般
                    {
                        foreach (var item in nodeQYKJZDCWBB.ChildNodes)
                        {
                            var nodeXML = (XmlNode)item;
                            if (nodeXML.NodeType == XmlNodeType.Element)
                            {
                                foreach (var item2 in nodeXML.ChildNodes)
                                {
                                    var nodeXMLDetail = (XmlNode)item2;
                                    if (nodeXMLDetail.NodeType == XmlNodeType.Element)
                                    {
                                        switch (nodeXMLDetail.Name)
                                        {
                                            case "syzqybdb_tblc":
                                                iRow_Num = Convert.ToInt32(nodeXMLDetail.InnerText) - 1;
                                                if (iRow_Num == 11)
                                                {
                                                    iRow_Num--;
                                                }
                                                else if (iRow_Num >= 12 && iRow_Num < 16)
                                                {
                                                    iRow_Num -= 6;
                                                }
                                                else if (iRow_Num >= 16)
                                                {
                                                    iRow_Num -= 5;
                                                }
                                                break;
                                            case "syzqybdb_bnje_sszb":
                                                dataSYZQYBDB_JBS[iRow_Num].BNJE_SSZB = nodeXMLDetail.InnerText;
                                                break;
                                            case "syzqybdb_bnje_zbgj":
                                                dataSYZQYBDB_JBS[iRow_Num].BNJE_ZBGJ = nodeXMLDetail.InnerText;
                                                break;
                                            case "syzqybdb_bnje_kcg":
                                                dataSYZQYBDB_JBS[iRow_Num].BNJE_JKCG = nodeXMLDetail.InnerText;
                                                break;
                                            case "syzqybdb_bnje_yygj":
                                                dataSYZQYBDB_JBS[iRow_Num].BNJE_YYGJ = nodeXMLDetail.InnerText;
                                                break;
                                            case "syzqybdb_bnje_wfplr":
                                                dataSYZQYBDB_JBS[iRow_Num].BNJE_WFPLR = nodeXMLDetail.InnerText;
                                                break;
                                            case "syzqybdb_bnje_syzqyhj":
                                                dataSYZQYBDB_JBS[iRow_Num].BNJE_SYZQYHJ = nodeXMLDetail.InnerText;
                                                break;
                                            case "syzqybdb_snje_sszb":
                                                dataSYZQYBDB_JBS[iRow_Num].SNJE_SSZB = nodeXMLDetail.InnerText;
                                                break;
                                            case "syzqybdb_snje_zbgj":
                                                dataSYZQYBDB_JBS[iRow_Num].SNJE_ZBGJ = nodeXMLDetail.InnerText;
                                                break;
                                            case "syzqybdb_snje_kcg":
                                                dataSYZQYBDB_JBS[iRow_Num].SNJE_JKCG = nodeXMLDetail.InnerText;
                                                break;
                                            case "syzqybdb_snje_yygj":
                                                dataSYZQYBDB_JBS[iRow_Num].SNJE_YYGJ = nodeXMLDetail.InnerText;
                                                break;
                                            case "syzqybdb_snje_wfplr":
                                                dataSYZQYBDB_JBS[iRow_Num].SNJE_WFPLR = nodeXMLDetail.InnerText;
                                                break;
                                            case "syzqybdb_snje_syzqyhj":
                                                dataSYZQYBDB_JBS[iRow_Num].SNJE_SYZQYHJ = nodeXMLDetail.InnerText;
                                                break;
                                            case "syzqybdb_bnje_qtzhsy":
                                                // The qtzhsy columns exist only in this 21-child
                                                // layout.
                                                dataSYZQYBDB_JBS[iRow_Num].BNJE_QTZHSY = nodeXMLDetail.InnerText;
                                                break;
                                            case "syzqybdb_snje_qtzhsy":
                                                dataSYZQYBDB_JBS[iRow_Num].SNJE_QTZHSY = nodeXMLDetail.InnerText;
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                }

                            }
                        }
                        // Stored under "GeneralCorporateSYZQYBDB_NB".
                        var reportSYZQYBDB = ReportHelper.GenerateForm<GeneralCorporateSYZQYBDB_NBEntity>("GeneralCorporateSYZQYBDB_NB", "GeneralCorporateSYZQYBDB_NB", dTemplate["GeneralCorporateSYZQYBDB_NB"].MBNR, dataSYZQYBDB_JBS, IsEnable);
                        ReturnDictionary.Add("GeneralCorporateSYZQYBDB_NB", reportSYZQYBDB);
                    }
                    else
                    {
                        // Any other child count generates the _NB form from the unfilled template.
                        var myReportData = ReportHelper.GenerateForm<GeneralCorporateSYZQYBDB_NBEntity>("GeneralCorporateSYZQYBDB_NB", "GeneralCorporateSYZQYBDB_NB", dTemplate["GeneralCorporateSYZQYBDB_NB"].MBNR, dataSYZQYBDB_JBS, IsEnable);
                        ReturnDictionary.Add("GeneralCorporateSYZQYBDB_NB", myReportData);
                    }

                }
                //一般小企业，月报取小企业表，没有返回年报表分析结果，年报没有返回模板。
                if (!ReturnDictionary.ContainsKey("GeneralCorporateSYZQYBDB_NB"))
                {
                    // Adds the _NB form whenever no branch did, for example when syzqybdb is
                    // missing or had 26 children. Both IsEnable branches build it the same way.
                    if (IsEnable)
                    {
                        var myReportData = ReportHelper.GenerateForm<GeneralCorporateSYZQYBDB_NBEntity>("GeneralCorporateSYZQYBDB_NB", "GeneralCorporateSYZQYBDB_NB", dTemplate["GeneralCorporateSYZQYBDB_NB"].MBNR, dataSYZQYBDB_JBS, IsEnable);
                        ReturnDictionary.Add("GeneralCorporateSYZQYBDB_NB", myReportData);
                    }
                    else
                    {
                        var myReportData = ReportHelper.GenerateForm<GeneralCorporateSYZQYBDB_NBEntity>("GeneralCorporateSYZQYBDB_NB", "GeneralCorporateSYZQYBDB_NB", dTemplate["GeneralCorporateSYZQYBDB_NB"].MBNR, dataSYZQYBDB_JBS, IsEnable);
                        ReturnDictionary.Add("GeneralCorporateSYZQYBDB_NB", myReportData);
                    }
                }
                #endregion

                #region 利润表
                //损益表，年报月报自动区分开来。
                nodeQYKJZDCWBB = xd_YBQY.SelectSingleNode("taxML/business/returnData/cwbb2013Ybqy/body/YbqyCwbbxx/lrb");
                // iCount is the template row index for the profit table and is shared across rows.
                int iCount = 0;
                if (nodeQYKJZDCWBB != null)
                {
                    // 33 child nodes fills the _NEW template directly: lrb_tblc "5" writes row 4,
                    // lrb_bnje goes to BQJE and lrb_snje goes to SQJE.
                    if (nodeQYKJZDCWBB.ChildNodes.Count == 33)//2013年新会计
                    {
                        foreach (var item in nodeQYKJZDCWBB.ChildNodes)
                        {
                            var nodeXML = (XmlNode)item;
                            if (nodeXML.NodeType == XmlNodeType.Element)
                            {
                                foreach (var item2 in nodeXML.ChildNodes)
                                {
                                    var nodeXMLDetail = (XmlNode)item2;
                                    if (nodeXMLDetail.NodeType == XmlNodeType.Element)
                                    {
                                        switch (nodeXMLDetail.Name)
                                        {
                                            case "lrb_tblc":
                                                iCount = Convert.ToInt32(nodeXMLDetail.InnerText) - 1;
                                                break;
                                            case "lrb_bnje":
                                                dataLRB[iCount].BQJE = nodeXMLDetail.InnerText;
                                                break;
                                            case "lrb_snje":
                                                dataLRB[iCount].SQJE = nodeXMLDetail.InnerText;
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                        // The layout name is "GeneralCorporateLRBNEW", while the template and
                        // result key are "GeneralCorporateLRB_NEW".
                        var reportLRB = ReportHelper.GenerateForm<GeneralCorporateLRBEntity>("GeneralCorporateLRB_NEW", "GeneralCorporateLRBNEW", dTemplate["GeneralCorporateLRB_NEW"].MBNR, dataLRB, IsEnable);
                        ReturnDictionary.Add("GeneralCorporateLRB_NEW", reportLRB);
                    }
                    else if (nodeQYKJZDCWBB.ChildNodes.Count == 21)//老会计
                    {
                        foreach (var item in nodeQYKJZDCWBB.ChildNodes)
                        {
                            var nodeXML = (XmlNode)item;
                            if (nodeXML.NodeType == XmlNodeType.Element)
                            {
                                foreach (var item2 in nodeXML.ChildNodes)
                                {
                                    var nodeXMLDetail = (XmlNode)item2;
                                    if (nodeXMLDetail.NodeType == XmlNodeType.Element)
                                    {
                                        switch (nodeXMLDetail.Name)
                                        {
                                            case "lrb_tblc":
                                                iCount = Convert.ToInt32(nodeXMLDetail.InnerText) - 1;
                                                if (iCount >= 13 && iCount <= 17)
                                                {
                                                    iCount--;
                                                    break;
                                                }
                                                if (iCount >= 29 && iCount <= 31)
                                                {
                                                    iCount -= 12;
                                                }
                                                break;
                                            case "lrb_bnje":
                                                dataLRBOld[iCount].BQJE = nodeXMLDetail.InnerText;
                                                break;
                                            case "lrb_snje":
                                                dataLRBOld[iCount].SQJE = nodeXMLDetail.InnerText;
                                                break;
                                            default:
                                                break;
                                        }

                                    }
                                }

                            }
                        }

                        // Stored under "GeneralCorporateLRB". The fallback below then also adds an
                        // unfilled "GeneralCorporateLRB_NEW" form in this case.
                        var reportLRBOld = ReportHelper.GenerateForm<GeneralCorporateLRBEntity>("GeneralCorporateLRB", "GeneralCorporateLRB", dTemplate["GeneralCorporateLRB"].MBNR, dataLRBOld, IsEnable);
                        ReturnDictionary.Add("GeneralCorporateLRB", reportLRBOld);
                    }
                    else
                    {
                        // Any other count gives the unfilled _NEW form.
                        var reportLRB = ReportHelper.GenerateForm<GeneralCorporateLRBEntity>("GeneralCorporateLRB_NEW", "GeneralCorporateLRBNEW", dTemplate["GeneralCorporateLRB_NEW"].MBNR, dataLRB, IsEnable);
                        ReturnDictionary.Add("GeneralCorporateLRB_NEW", reportLRB);
                    }

                }
                //一般小企业，月报取小企业表。
                if (!ReturnDictionary.ContainsKey("GeneralCorporateLRB_NEW"))
                {
                    // Both IsEnable branches build the same form and differ only in the IsEnable
                    // value they pass on.
                    if (IsEnable)
                    {
                        var myReportData = ReportHelper.GenerateForm<GeneralCorporateLRBEntity>("GeneralCorporateLRB_NEW", "GeneralCorporateLRBNEW", dTemplate["GeneralCorporateLRB_NEW"].MBNR, dataLRB, IsEnable);
                        ReturnDictionary.Add("GeneralCorporateLRB_NEW", myReportData);
                    }
                    else
                    {
                        var myReportData = ReportHelper.GenerateForm<GeneralCorporateLRBEntity>("GeneralCorporateLRB_NEW", "GeneralCorporateLRBNEW", dTemplate["GeneralCorporateLRB_NEW"].MBNR, dataLRB, IsEnable);
                        ReturnDictionary.Add("GeneralCorporateLRB_NEW", myReportData);
                    }
                }
                #endregion

                #region 现金流量表
                //现金流量表，年报与月报取同一个表。
                nodeQYKJZDCWBB = xd_YBQY.SelectSingleNode("taxML/business/returnData/cwbb2013Ybqy/body/YbqyCwbbxx/xjllb");
                if (nodeQYKJZDCWBB != null && nodeQYKJZDCWBB.ChildNodes.Count > 0)
                {
                    iCount = 0;
                    // Rows are matched by xjllb_tblc through a dictionary, with later duplicates
                    // replacing earlier rows.
                    Dictionary<string, XJLLB> xJLLB = new Dictionary<string, XJLLB>();
                    foreach (var item in nodeQYKJZDCWBB.ChildNodes)
                    {
                        var nodeXML = (XmlNode)item;
                        if (nodeXML.NodeType == XmlNodeType.Element)
                        {
                            XJLLB cwbbTemp = new XJLLB();
                            string field = null;
                            foreach (var item2 in nodeXML.ChildNodes)
                            {
                                var nodeXMLDetail = (XmlNode)item2;
                                if (nodeXMLDetail.NodeType == XmlNodeType.Element)
                                {
                                    switch (nodeXMLDetail.Name)
                                    {
                                        case "xjllb_tblc":
                                            field = nodeXMLDetail.InnerText;
                                            break;
                                        case "xjllb_bnje":
                                            // xjllb_bnje fills BQJE and xjllb_snje fills SNJE.
                                            cwbbTemp.BQJE = nodeXMLDetail.InnerText;
                                            break;
                                        case "xjllb_snje":
                                            cwbbTemp.SNJE = nodeXMLDetail.InnerText;
                                            break;
                                        default:
                                            break;
                                    }

                                }
                            }
                            // A row with no xjllb_tblc leaves field null, which ContainsKey
                            // rejects with ArgumentNullException.
                            if (!xJLLB.ContainsKey(field))
                            {
                                xJLLB.Add(field, cwbbTemp);
                            }
                            else
                            {
                                xJLLB[field] = cwbbTemp;
                            }
                        }
                    }
                    for (int i = 0; i < dataXJLLB.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(dataXJLLB[i].Field) && xJLLB.ContainsKey(dataXJLLB[i].Field))
                        {
                            dataXJLLB[i].BQJE = xJLLB[dataXJLLB[i].Field].BQJE;
                            dataXJLLB[i].SNJE = xJLLB[dataXJLLB[i].Field].SNJE;
                        }
                    }
                }
                // Generated in every case, filled or not.
                var reportXJLLB = ReportHelper.GenerateForm<GeneralCorporateXJLLBEntity>("GeneralCorporateXJLLB", "GeneralCorporateXJLLB", dTemplate["GeneralCorporateXJLLB"].MBNR, dataXJLLB, IsEnable);
                ReturnDictionary.Add("GeneralCorporateXJLLB", reportXJLLB);

                #endregion
                // Returns the caller's dictionary holding the general-enterprise forms, with
                // xlbbbz when the balance sheet was present.
                return ReturnDictionary;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// CWBB-2005-合并 的解析函数
        /// </summary>
        /// <param name="xd">要分析的XML</param>
        /// <param name="dTemplate">报表模板集合</param>
        /// <param name="ReturnDictionary">要返回的字典</param>
        /// <param name="IsEnable">是否已启用</param>
        /// <returns></returns>
        public static Dictionary<string, object> Analysis_CWBB_HBCWBB(XmlDocument xd, Dictionary<string, UC_SB_BBMBEntity> dTemplate, Dictionary<string, object> ReturnDictionary, bool IsEnable)
        {
            // Fills the consolidated balance sheet, profit, cash-flow and equity-change tables,
            // and records which sections the reply had in an HBCWBB_FLAG stored under "xfs_flag".
            // The balance sheet matches rows by ewbhxl line number. The other three tables are
            // filled by position, walking the template rows in step with the reply rows.
            try
            {
                #region CWBB_HBCWBB

                // Each flag field is set to "1" below when its section is found.
                HBCWBB_FLAG flag = new HBCWBB_FLAG();

                #region 合并资产负债表

                // The zcfzbxx node must be present. ChildNodes is read from it without a null
                // test, so a missing node throws NullReferenceException.
                XmlNode nodeXML = xd.SelectSingleNode("taxML/business/returnData/cwbbhbbbsbmx/zcfzbxx");
                List<CombinedFinancialStatementZCFZBEntity> dataZCFZB = ReportHelper.GetTemplate<CombinedFinancialStatementZCFZBEntity>("CombinedFinancialStatementZCFZB", dTemplate["CombinedFinancialStatementZCFZB"].MBNR);

                Dictionary<string, ZCFZB> ls_dataZCFZB = new Dictionary<string, ZCFZB>();

                if (nodeXML.ChildNodes.Count > 0)
                {
                    // The balance-sheet flag is set only when the node has children. The other
                    // flags are set as soon as their node exists.
                    flag.HBCWBB_ZCFZB = "1";
                    foreach (XmlNode nd in nodeXML.ChildNodes)
                    {
                        if (nd.NodeType == XmlNodeType.Element && nd.Name.Equals("tbxx"))
                        {
                            ZCFZB ZCFZBtemp = new ZCFZB();
                            string field = null;
                            foreach (XmlNode value in nd.ChildNodes)
                            {
                                if (value.NodeType == XmlNodeType.Element)
                                {
                                    switch (value.Name)
                                    {
                                        case "ewbhxl":
                                            field = value.InnerText;
                                            break;
                                        case "ncye":
                                            // The reply's ncye is held in NMYE and qmye in NCYE.
                                            // The copy below swaps them back, so QMYE1 receives
                                            // qmye and NCYE1 receives ncye.
                                            ZCFZBtemp.NMYE = value.InnerText;
                                            break;
                                        case "qmye":
                                            ZCFZBtemp.NCYE = value.InnerText;
                                            break;
                                        default:
                                            break;
                                    }
                                }
                            }

                            // A repeated ewbhxl replaces the earlier row.
                            if (!ls_dataZCFZB.ContainsKey(field))
                            {
                                ls_dataZCFZB.Add(field, ZCFZBtemp);
                            }
                            else
                            {
                                ls_dataZCFZB[field] = ZCFZBtemp;
                            }
                        }
                    }
                    for (int i = 0; i < dataZCFZB.Count; i++)
                    {
                        // HC and HC1 hold the line numbers of the left and right items.
                        if (!string.IsNullOrEmpty(dataZCFZB[i].HC))
                        {
                            if (ls_dataZCFZB.ContainsKey(dataZCFZB[i].HC))
                            {
                                dataZCFZB[i].QMYE1 = ls_dataZCFZB[dataZCFZB[i].HC].NCYE;
                                dataZCFZB[i].NCYE1 = ls_dataZCFZB[dataZCFZB[i].HC].NMYE;
                            }
                        }
                        if (!string.IsNullOrEmpty(dataZCFZB[i].HC1))
                        {
                            if (ls_dataZCFZB.ContainsKey(dataZCFZB[i].HC1))
                            {
                                dataZCFZB[i].QMYE2 = ls_dataZCFZB[dataZCFZB[i].HC1].NCYE;
                                dataZCFZB[i].NCYE2 = ls_dataZCFZB[dataZCFZB[i].HC1].NMYE;
                            }
                        }
                    }

                    // Added only when zcfzbxx has children.
                    var myReportData_HBZCFZB = ReportHelper.GenerateForm<CombinedFinancialStatementZCFZBEntity>("CombinedFinancialStatementZCFZB", "CombinedFinancialStatementZCFZB", dTemplate["CombinedFinancialStatementZCFZB"].MBNR, dataZCFZB, IsEnable);
                    ReturnDictionary.Add("CombinedFinancialStatementZCFZB", myReportData_HBZCFZB);
                }

                #endregion

                #region 合并损益表

                nodeXML = xd.SelectSingleNode("taxML/business/returnData/cwbbhbbbsbmx/lrbxx");
                if (nodeXML != null)
                {
                    flag.HBCWBB_LRB = "1";
                    if (nodeXML.ChildNodes.Count > 0)
                    {
                        // The profit template is loaded only here, so a missing
                        // "CombinedFinancialStatementLRB" key matters only when the reply has this
                        // section.
                        List<CombinedFinancialStatementLRBEntity> dataLRB = ReportHelper.GetTemplate<CombinedFinancialStatementLRBEntity>("CombinedFinancialStatementLRB", dTemplate["CombinedFinancialStatementLRB"].MBNR);
                        // n is the index of the template row that the current reply row fills.
                        int n = 0;
                        foreach (XmlNode nd in nodeXML.ChildNodes)
                        {
                            if (nd.NodeType == XmlNodeType.Element)
                            {
                                foreach (XmlNode sub in nd.ChildNodes)
                                {
                                    if (sub.NodeType == XmlNodeType.Element)
                                    {
                                        // Template rows with an empty HC are never filled. When
                                        // the current row has no HC, the child element being read
                                        // is discarded and n moves to the next template row, so
                                        // the rest of the reply row lands there. Writing ewbhxl
                                        // replaces the template's HC with the reply's value, so an
                                        // empty ewbhxl also moves n on partway through a row.
                                        if (!string.IsNullOrEmpty(dataLRB[n].HC))
                                        {
                                            switch (sub.Name)
                                            {
                                                case "ewbhxl":
                                                    dataLRB[n].HC = sub.InnerText;
                                                    break;
                                                case "xmmc":
                                                    dataLRB[n].XM = sub.InnerText;
                                                    break;
                                                case "bqje":
                                                    dataLRB[n].BQJE = sub.InnerText;
                                                    break;
                                                case "sqje":
                                                    dataLRB[n].SQJE = sub.InnerText;
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                        if (string.IsNullOrEmpty(dataLRB[n].HC))
                                        {
                                            n++;
                                        }
                                    }
                                }
                                // After each reply row n advances once more. With no heading rows,
                                // reply row k fills template row k-1. Running past the template's
                                // last row throws ArgumentOutOfRangeException.
                                n++;
                            }
                        }
                        // Added only when lrbxx has children.
                        var myReportData_CLRB = ReportHelper.GenerateForm<CombinedFinancialStatementLRBEntity>("CombinedFinancialStatementLRB", "CombinedFinancialStatementLRB", dTemplate["CombinedFinancialStatementLRB"].MBNR, dataLRB, IsEnable);
                        ReturnDictionary.Add("CombinedFinancialStatementLRB", myReportData_CLRB);
                    }
                }
                #endregion

                #region 合并现金流量表

                nodeXML = xd.SelectSingleNode("taxML/business/returnData/cwbbhbbbsbmx/xjllbxx");
                if (nodeXML != null)
                {
                    flag.HBCWBB_LLB = "1";
                    if (nodeXML.ChildNodes.Count > 0)
                    {
                        List<CombinedFinancialStatementXJLLBEntity> dataXJLLB = ReportHelper.GetTemplate<CombinedFinancialStatementXJLLBEntity>("CombinedFinancialStatementXJLLB", dTemplate["CombinedFinancialStatementXJLLB"].MBNR);
                        // The same positional walk as the profit table, including the skipping of
                        // template rows without HC.
                        int n = 0;
                        foreach (XmlNode nd in nodeXML.ChildNodes)
                        {
                            if (nd.NodeType == XmlNodeType.Element)
                            {
                                foreach (XmlNode sub in nd.ChildNodes)
                                {
                                    if (sub.NodeType == XmlNodeType.Element)
                                    {
                                        if (!string.IsNullOrEmpty(dataXJLLB[n].HC))
                                        {
                                            switch (sub.Name)
                                            {
                                                case "ewbhxl":
                                                    dataXJLLB[n].HC = sub.InnerText;
                                                    break;
                                                case "xmmc":
                                                    dataXJLLB[n].XM = sub.InnerText;
                                                    break;
                                                case "bqje":
                                                    dataXJLLB[n].BQJE = sub.InnerText;
                                                    break;
                                                case "sqje":
                                                    dataXJLLB[n].SQJE = sub.InnerText;
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                        if (string.IsNullOrEmpty(dataXJLLB[n].HC))
                                        {
                                            n++;
                                        }
                                    }
                                }
                                n++;
                            }
                        }
                        // Added only when xjllbxx has children.
                        var myReportData_CXJLLB = ReportHelper.GenerateForm<CombinedFinancialStatementXJLLBEntity>("CombinedFinancialStatementXJLLB", "CombinedFinancialStatementXJLLB", dTemplate["CombinedFinancialStatementXJLLB"].MBNR, dataXJLLB, IsEnable);
                        ReturnDictionary.Add("CombinedFinancialStatementXJLLB", myReportData_CXJLLB);
                    }
                }
                #endregion

                #region 合并所有者权益变动表

                nodeXML = xd.SelectSingleNode("taxML/business/returnData/cwbbhbbbsbmx/syzqybdbxx");
                if (nodeXML != null)
                {
                    flag.HBCWBB_SYZQYBDB = "1";
                    if (nodeXML.ChildNodes.Count > 0)
                    {
                        List<CombinedFinancialStatementSYZQYBDBEntity> dataSYZQYBDB = ReportHelper.GetTemplate<CombinedFinancialStatementSYZQYBDBEntity>("CombinedFinancialStatementSYZQYBDB", dTemplate["CombinedFinancialStatementSYZQYBDB"].MBNR);
                        // Rows are filled purely by position. The first element child fills
                        // template row 0, the second row 1, and so on, and ewbhxl and hmc
                        // overwrite the template's HC and XM.
                        int iRow_Num = 0;
                        foreach (XmlNode nd in nodeXML.ChildNodes)
                        {
                            if (nd.NodeType == XmlNodeType.Element)
                            {
                                foreach (XmlNode sub in nd.ChildNodes)
                                {
                                    if (sub.NodeType == XmlNodeType.Element)
                                    {
                                        switch (sub.Name)
                                        {
                                            case "ewbhxl":
                                                dataSYZQYBDB[iRow_Num].HC = sub.InnerText;
                                                break;
                                            case "hmc":
                                                dataSYZQYBDB[iRow_Num].XM = sub.InnerText;
                                                break;
                                            case "bnsszbhgb":
                                                // Amounts prefixed bn fill the *_BNJE properties and
                                                // those prefixed sn fill *_SNJE. The syzqyhj totals
                                                // go to SSZQYHJ_*.
                                                dataSYZQYBDB[iRow_Num].SSZB_BNJE = sub.InnerText;
                                                break;
                                            case "bnzbgj":
                                                dataSYZQYBDB[iRow_Num].ZBGJ_BNJE = sub.InnerText;
                                                break;
                                            case "bnjkcg":
                                                dataSYZQYBDB[iRow_Num].JKCG_BNJE = sub.InnerText;
                                                break;
                                            case "bnyygj":
                                                dataSYZQYBDB[iRow_Num].YYGJ_BNJE = sub.InnerText;
                                                break;
                                            case "bnybfxzb":
                                                dataSYZQYBDB[iRow_Num].YBFXZB_BNJE = sub.InnerText;
                                                break;
                                            case "bnwfplr":
                                                dataSYZQYBDB[iRow_Num].WFPLR_BNJE = sub.InnerText;
                                                break;
                                            case "bnqt":
                                                dataSYZQYBDB[iRow_Num].QT_BNJE = sub.InnerText;
                                                break;
                                            case "bnssgdqy":
                                                dataSYZQYBDB[iRow_Num].SSGDQY_BNJE = sub.InnerText;
                                                break;
                                            case "bnsyzqyhj":
                                                dataSYZQYBDB[iRow_Num].SSZQYHJ_BNJE = sub.InnerText;
                                                break;
                                            case "snsszbhgb":
                                                dataSYZQYBDB[iRow_Num].SSZB_SNJE = sub.InnerText;
                                                break;
                                            case "snzbgj":
                                                dataSYZQYBDB[iRow_Num].ZBGJ_SNJE = sub.InnerText;
                                                break;
                                            case "snjkcg":
                                                dataSYZQYBDB[iRow_Num].JKCG_SNJE = sub.InnerText;
                                                break;
                                            case "snyygj":
                                                dataSYZQYBDB[iRow_Num].YYGJ_SNJE = sub.InnerText;
                                                break;
                                            case "snybfxzb":
                                                dataSYZQYBDB[iRow_Num].YBFXZB_SNJE = sub.InnerText;
                                                break;
                                            case "snwfplr":
                                                dataSYZQYBDB[iRow_Num].WFPLR_SNJE = sub.InnerText;
                                                break;
                                            case "snqt":
                                                dataSYZQYBDB[iRow_Num].QT_SNJE = sub.InnerText;
                                                break;
                                            case "snssgdqy":
                                                dataSYZQYBDB[iRow_Num].SSGDQY_SNJE = sub.InnerText;
                                                break;
                                            case "snsyzqyhj":
                                                dataSYZQYBDB[iRow_Num].SSZQYHJ_SNJE = sub.InnerText;
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                }
                                // Advances once per element row, whether or not the row carried
                                // any known element.
                                iRow_Num = iRow_Num + 1;
                            }
                        }
                        var GeneralCorporateSYZQYBDB = ReportHelper.GenerateForm<CombinedFinancialStatementSYZQYBDBEntity>("CombinedFinancialStatementSYZQYBDB", "CombinedFinancialStatementSYZQYBDB", dTemplate["CombinedFinancialStatementSYZQYBDB"].MBNR, dataSYZQYBDB, IsEnable);
                        ReturnDictionary.Add("CombinedFinancialStatementSYZQYBDB", GeneralCorporateSYZQYBDB);
                    }
                }

                #endregion

                // Added after all sections, so the flag records every section found, including
                // sections that added no form.
                ReturnDictionary.Add("xfs_flag", flag);

                #endregion

                // Returns the caller's dictionary with the consolidated forms and the flag.
                return ReturnDictionary;
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #endregion

        #region “一般企业类财务报表批量”的异步-主功能实现处理

        /// <summary>
        /// Synopsis摘要:一般企业类，企业提交财务报表对一类“金融”企业财务报表申报明细请求文件报文的发送请求并响应的汇总信息明细返回XML列表通用函数
        /// </summary>
        /// <param name="curEntity"></param>
        /// <returns>返回的要填入栏位的值</returns>
        public static Dictionary<string, object> SummaryInformationsXml(UC_JRQYCWGYXXFKEntity curEntity, string SID)
        {
            // Returns a new dictionary holding the raw reply: "returnCode", "returnMessage" and
            // the parsed "XmlDocument". The analysis methods later add their results to this same
            // dictionary.
            try
            {
                Dictionary<string, object> ReturnDictionary = new Dictionary<string, object>();
                XmlDocument xd = new XmlDocument();
                string xd1 = ReportDetailXML(curEntity, SID);
                // LoadXml throws XmlException when the reply string is not well-formed XML.
                xd.LoadXml(xd1);
                // Both returnMessage and returnCode must exist. SelectSingleNode returns null
                // otherwise, and reading InnerText from null throws NullReferenceException.
                string xd_datamsg = Convert.ToString(xd.SelectSingleNode("taxML/business/returnMessage").InnerText);
                string xd_datacode = Convert.ToString(xd.SelectSingleNode("taxML/business/returnCode").InnerText);//返回代码
                // These three keys are taken. A parser that added any of them would make
                // Dictionary.Add throw.
                ReturnDictionary.Add("returnCode", xd_datacode);
                ReturnDictionary.Add("returnMessage", xd_datamsg);
                ReturnDictionary.Add("XmlDocument", xd);
                return ReturnDictionary;

            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region “一般企业”类，除月报、年报主表信息模板异步后续处理“共一百零七种报表财务报表”
        /// <summary>
        /// “一般企业”类，除月报、年报主表模板如：（工资、三金、三费、三项经费）...等六个类型外的财务报表信息汇总解析函数“共一百零七种报表财务报表”
        /// </summary>
        /// <param name="curEntity">金融企业财务信息（非快捷）“实体对象”</param>
        /// <param name="dTemplate">空对象</param>
        /// <param name="IsEnable">bool true代表启用，false代表禁用</param>
        /// <returns>返回的要填入栏位的值</returns>
        public static Dictionary<string, object> ReportLoadingFromSummaryInformations(UC_JRQYCWGYXXFKEntity curEntity, Dictionary<string, UC_SB_BBMBEntity> dTemplate, bool IsEnable)
        {

            // Uses curEntity.CWBBLBDM to choose both the operation code to request and the parser
            // for the reply. An unlisted category code returns an empty dictionary. When the
            // reply's returnCode is not "100", the dictionary from SummaryInformationsXml is
            // returned with only the raw reply keys, so the caller can still read returnMessage.
            try
            {
                // Replaced by the dictionary from SummaryInformationsXml in every listed case. It
                // is returned as created only for unlisted codes.
                Dictionary<string, object> ReturnDictionary = new Dictionary<string, object>();
                // Empties ReportHelper's static dLoadingReports before any form of this load is
                // generated.
                ReportHelper.dLoadingReports.Clear();
                switch (curEntity.CWBBLBDM)
                {

                    case "ZL1001045":
                        //【服务接口调用通用方法：hxRecDtlOutDto出参】发送请求并响应回来列表数据
                        ReturnDictionary = SummaryInformationsXml(curEntity, "HXZG.CWBB.CWBBHBBBSBMX");
                        // The stored returnCode is a string held as object. Equals("100") compares
                        // the text exactly, so values such as " 100" do not match and no parsing
                        // happens.
                        if (ReturnDictionary.ContainsKey("returnCode") && ReturnDictionary["returnCode"].Equals("100"))
                        {
                            // The parser receives the document and the same dictionary and returns
                            // it, so the raw reply keys stay next to the parsed forms.
                            ReturnDictionary = Analysis_CWBB_HBCWBB(ReturnDictionary["XmlDocument"] as XmlDocument, dTemplate, ReturnDictionary, IsEnable);
                        }
                        break;//合并会计报表
                    case "ZL1001001":
                        //【服务接口调用通用方法：hxRecDtlOutDto出参】发送请求并响应回来列表数据
                        ReturnDictionary = SummaryInformationsXml(curEntity, "HXZG.CWBB.YBQYMX");
                        if (ReturnDictionary.ContainsKey("returnCode") && ReturnDictionary["returnCode"].Equals("100"))
                        {
                            // The general-enterprise parser indexes dTemplate directly, so the
                            // caller must supply all of its template keys.
                            ReturnDictionary = Analysis_CWBB_YBQY(ReturnDictionary["XmlDocument"] as XmlDocument, dTemplate, ReturnDictionary, IsEnable);
                        }
                        break;//一般企业
                    case "ZL1001003":
                        //【服务接口调用通用方法：hxRecDtlOutDto出参】发送请求并响应回来列表数据
                        ReturnDictionary = SummaryInformationsXml(curEntity, "HXZG.CWBB.XQYMX");
                        if (ReturnDictionary.ContainsKey("returnCode") && ReturnDictionary["returnCode"].Equals("100"))
                        {
                            // The small-enterprise parser always leaves its three form keys in the
                            // result.
                            ReturnDictionary = Analysis_CWBB_XQY(ReturnDictionary["XmlDocument"] as XmlDocument, dTemplate, ReturnDictionary, IsEnable);
                        }
                        break;//小企业会计报表
                    case "ZL1001002":
                        //【服务接口调用通用方法：hxRecDtlOutDto出参】发送请求并响应回来列表数据
                        ReturnDictionary = SummaryInformationsXml(curEntity, "HXZG.CWBB.CWBB2005MX");
                        if (ReturnDictionary.ContainsKey("returnCode") && ReturnDictionary["returnCode"].Equals("100"))
                        {
                            // Analysis_CWBB_2005 loads its own templates when dTemplate is null or
                            // empty. The other parsers index dTemplate directly.
                            ReturnDictionary = Analysis_CWBB_2005(ReturnDictionary["XmlDocument"] as XmlDocument, dTemplate, ReturnDictionary, IsEnable);
                        }
                        break;//CWBB2005
                    case "ZL1001038":
                        //【服务接口调用通用方法：hxRecDtlOutDto出参】发送请求并响应回来列表数据
                        ReturnDictionary = SummaryInformationsXml(curEntity, "HXZG.CWBB.BXLMX");
                        if (ReturnDictionary.ContainsKey("returnCode") && ReturnDictionary["returnCode"].Equals("100"))
                        {
                            // Insurance, guarantee, bank and securities categories each send their
                            // own operation code and use the parser of the same kind.
                            ReturnDictionary = Analysis_CWBB_BXL(ReturnDictionary["XmlDocument"] as XmlDocument, dTemplate, ReturnDictionary, IsEnable);
                        }
                        break;//保险
                    case "ZL1001039":
                        //【服务接口调用通用方法：hxRecDtlOutDto出参】发送请求并响应回来列表数据
                        ReturnDictionary = SummaryInformationsXml(curEntity, "HXZG.CWBB.DBLMX");
                        if (ReturnDictionary.ContainsKey("returnCode") && ReturnDictionary["returnCode"].Equals("100"))
                        {
                            ReturnDictionary = Analysis_CWBB_DBL(ReturnDictionary["XmlDocument"] as XmlDocument, dTemplate, ReturnDictionary, IsEnable);
                        }
                        break;//担保
                    case "ZL1001036":
                        //【服务接口调用通用方法：hxRecDtlOutDto出参】发送请求并响应回来列表数据
                        ReturnDictionary = SummaryInformationsXml(curEntity, "HXZG.CWBB.YHLMX");
                        if (ReturnDictionary.ContainsKey("returnCode") && ReturnDictionary["returnCode"].Equals("100"))
                        {
                            ReturnDictionary = Analysis_CWBB_YHL(ReturnDictionary["XmlDocument"] as XmlDocument, dTemplate, ReturnDictionary, IsEnable);
                        }
                        break;//银行
                    case "ZL1001037":
                        //【服务接口调用通用方法：hxRecDtlOutDto出参】发送请求并响应回来列表数据
                        ReturnDictionary = SummaryInformationsXml(curEntity, "HXZG.CWBB.ZQLMX");
                        //returnCode名称为100开发是请求并响应成功
                        if (ReturnDictionary.ContainsKey("returnCode") && ReturnDictionary["returnCode"].Equals("100"))
                        {
                            ReturnDictionary = Analysis_CWBB_ZQL(ReturnDictionary["XmlDocument"] as XmlDocument, dTemplate, ReturnDictionary, IsEnable);
                        }
                        break;//证券
                    case "ZL1001024":
                        //【服务接口调用通用方法：hxRecDtlOutDto出参】发送请求并响应回来列表数据
                        ReturnDictionary = SummaryInformationsXml(curEntity, "HXZG.CWBB.SYDWCWBBMX");

                        //returnCode名称为100开发是请求并响应成功
                        if (ReturnDictionary.ContainsKey("returnCode") && ReturnDictionary["returnCode"].Equals("100"))
                        {
                            // This category uses the correction variant, Analysis_CWBB_SYDW_GZ,
                            // which stores generated forms rather than raw lists.
                            ReturnDictionary = Analysis_CWBB_SYDW_GZ(ReturnDictionary["XmlDocument"] as XmlDocument, dTemplate, ReturnDictionary, IsEnable);
                        }
                        break;//事业单位会计报表（GZ）
                }
                // The same dictionary reaches the caller whether parsing ran or not; the
                // returnCode key tells the two cases apart.
                return ReturnDictionary;

            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion
    }
}
