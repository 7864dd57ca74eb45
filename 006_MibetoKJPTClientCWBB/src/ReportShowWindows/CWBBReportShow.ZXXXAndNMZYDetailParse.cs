/*
 * Reads a tax-service XML reply and copies its grid values into the row lists of report templates.
 * Each filled list is turned into a form object and stored in the caller's dictionary. Both static
 * methods follow one pattern: locate a fixed root path, load every template list they may need
 * from dTemplate by key, walk each report element and its grid rows with a running row index, copy
 * named cells into numbered L columns, then call ReportHelper.GenerateForm and add the result
 * under the template key. Row counters skip or jump at fixed positions, so the XML row order must
 * match each template's row layout. Both methods fill and return the ReturnDictionary they are
 * given and pass any exception on to the caller.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Xml;
using Mibeto.KJPT.Client.Server;



namespace Mibeto.KJPT.Client.CWBB.ReportShowWindows
{
    public partial class CWBBReportShow
    {
        #region 账页下载处理
        #region 金税端中小型、非重点
        /// <summary>
        /// 资产负债表、收入支出表预算部分、收入支出表年度数部分、财政拨款收入支出表
        /// </summary>
        public static Dictionary<string, object> ZXXX_CWBB_Has_been_detail(XmlDocument xd, Dictionary<string, UC_SB_BBMBEntity> dTemplate, Dictionary<string, object> ReturnDictionary, Boolean IsEnable)
        {
            // Any failure inside ends up in the catch below and is thrown again. Examples are a
            // template key missing from dTemplate, a row counter that runs past the end of a
            // template list, or a report key already present in ReturnDictionary.
            try
            {
                // When the reply has no cwbbZxxx node, nothing is parsed and ReturnDictionary
                // comes back exactly as it was passed in.
                XmlNode rootNode = xd.SelectSingleNode("taxML/business/returnData/cwbbZxxx");//XML处理
                if (rootNode != null)
                {
                    // All four templates are loaded before any XML is read. dTemplate must
                    // therefore hold all four keys even when the reply carries only some of the
                    // reports; a missing key throws KeyNotFoundException here. The lists are
                    // addressed by the row counters below, so their positions are the template's
                    // row numbers.
                    List<ZXXXKJ_ZCFZBEntity> zcfzbXMLList = ReportHelper.GetTemplate<ZXXXKJ_ZCFZBEntity>("ZXXXKJ_ZCFZB", dTemplate["ZXXXKJ_ZCFZB"].MBNR);//获取资产负债表模板

                    // Budget-section income and expenditure template; it is filled only from an
                    // srzcbyb element.
                    List<ZXXXKJ_SRZCB_YBEntity> yball = ReportHelper.GetTemplate<ZXXXKJ_SRZCB_YBEntity>("ZXXXKJ_SRZCB_YB", dTemplate["ZXXXKJ_SRZCB_YB"].MBNR);//获取收入支出表预算部分模板
                    // Annual-section template; it is filled only from an srzcbnb element.
                    List<ZXXXKJ_SRZCB_NBEntity> nball = ReportHelper.GetTemplate<ZXXXKJ_SRZCB_NBEntity>("ZXXXKJ_SRZCB_NB", dTemplate["ZXXXKJ_SRZCB_NB"].MBNR);//获取收入支出表年度数部分模板
                    // Fiscal appropriation template; it is filled only from a czbzsrzcb element.
                    List<ZXXXKJ_CZBZSRZCBEntity> czbzsrzcball = ReportHelper.GetTemplate<ZXXXKJ_CZBZSRZCBEntity>("ZXXXKJ_CZBZSRZCB", dTemplate["ZXXXKJ_CZBZSRZCB"].MBNR);//获取财政拨款收入支出表模板

                    // Each direct element under the root names one report. Names not listed in the
                    // switch fall to the default branch and are ignored.
                    foreach (XmlNode mbnode in rootNode.ChildNodes)
                    {
                        // Top-level text or comment nodes are skipped here, so only element names
                        // reach the switch.
                        if (mbnode.NodeType == XmlNodeType.Element)
                        {
                            switch (mbnode.Name)
                            {
                                case "zcfzb":                                             //资产负债表

                                    // Every child of the report node is visited, but only the one
                                    // named zcfzbxxGrid is parsed. The NodeType test below checks
                                    // mbnode, which is already known to be an element, so it
                                    // passes for every child.
                                    foreach (XmlNode zcfzbdata in mbnode)
                                    {
                                        if (mbnode.NodeType == XmlNodeType.Element)
                                        {
                                            switch (zcfzbdata.Name)
                                            {
                                                case "zcfzbxxGrid":                         //账页Grid的标识
                                                    // A grid with no children is skipped, and the
                                                    // template rows keep the content GetTemplate
                                                    // supplied.
                                                    if (zcfzbdata != null && zcfzbdata.ChildNodes.Count > 0)
                                                    {
                                                        // Row counter into zcfzbXMLList. It starts at 1, so
                                                        // the first XML row fills template row 1 and row 0
                                                        // is never written from the reply.
                                                        int i = 1;
                                                        foreach (XmlNode zcfzbrow in zcfzbdata.ChildNodes)
                                                        {
                                                            // Template row 15 is stepped over. With i starting
                                                            // at 1, XML rows 1 to 14 fill list rows 1 to 14, the
                                                            // 15th XML row fills list row 16, and later rows
                                                            // follow on from there. A row beyond the end of the
                                                            // list throws ArgumentOutOfRangeException.
                                                            if (i == 15)
                                                            {
                                                                i = i + 1;
                                                            }
                                                            if (mbnode.NodeType == XmlNodeType.Element)
                                                            {
                                                                // Each child of a row is one cell. Its element name
                                                                // picks the target column, and its InnerText is
                                                                // copied as a string without any number parsing or
                                                                // formatting.
                                                                foreach (XmlNode countdata in zcfzbrow.ChildNodes)
                                                                {
                                                                    if (mbnode.NodeType == XmlNodeType.Element)
                                                                    {
                                                                        switch (countdata.Name)
                                                                        {
                                                                            // Asset-side values go to columns L2 and L3 and
                                                                            // equity-side values to L5 and L6. Other columns of
                                                                            // the row are not written here and keep the
                                                                            // template's content.
                                                                            case "qmyeZc":  //期末余额（资产）
                                                                                zcfzbXMLList[i].L2 = countdata.InnerText;
                                                                                break;
                                                                            case "ncyeZc":// 年初余额（资产）
                                                                                zcfzbXMLList[i].L3 = countdata.InnerText;
                                                                                break;
                                                                            case "qmyeQy":// 期末余额（权益）
                                                                                zcfzbXMLList[i].L5 = countdata.InnerText;
                                                                                break;
                                                                            case "ncyeQy":// 年初余额（权益）
                                                                                zcfzbXMLList[i].L6 = countdata.InnerText;
                                                                                break;
                                                                            default:
                                                                                break;
                                                                        }
                                                                    }
                                                                }
                                                                // The counter advances once for every child node of
                                                                // the grid, whether or not that row held any
                                                                // recognised cell, so an empty row still consumes
                                                                // one template row.
                                                                i++;
                                                            }
                                                        }
                                                    }
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                    }

                                    // GenerateForm runs after the loop even when no zcfzbxxGrid
                                    // element was found. In that case the form is built from the
                                    // unfilled template list. IsEnable is passed through
                                    // unchanged.
                                    var zcfzbGrid = ReportHelper.GenerateForm<ZXXXKJ_ZCFZBEntity>("ZXXXKJ_ZCFZB", "ZXXXKJ_ZCFZB", dTemplate["ZXXXKJ_ZCFZB"].MBNR, zcfzbXMLList, IsEnable);
                                    // Dictionary.Add throws ArgumentException if the key is
                                    // already present. That happens when the reply holds two zcfzb
                                    // elements, or when the caller passes in a dictionary that
                                    // already contains this key.
                                    ReturnDictionary.Add("ZXXXKJ_ZCFZB", zcfzbGrid);
                                    break;
                                case "srzcbyb":                                             //收入支出表预算部分
                                    // Same walk as the balance sheet, with only the srzcbybGrid
                                    // child parsed.
                                    foreach (XmlNode sryszcbdata in mbnode)
                                    {
                                        if (mbnode.NodeType == XmlNodeType.Element)
                                        {
                                            switch (sryszcbdata.Name)
                                            {
                                                case "srzcbybGrid":                         //账页Grid的标识
                                                    if (sryszcbdata != null && sryszcbdata.ChildNodes.Count > 0)
                                                    {
                                                        // Here the counter starts at 0. XML rows 0 to 14
                                                        // fill list rows 0 to 14, list row 15 is stepped
                                                        // over, and the 16th XML row lands on list row 16.
                                                        int i = 0;
                                                        foreach (XmlNode sryszcbrow in sryszcbdata.ChildNodes)
                                                        {
                                                            if (i == 15)
                                                            {
                                                                i = i + 1;
                                                            }
                                                            if (mbnode.NodeType == XmlNodeType.Element)
                                                            {

                                                                // Cells are matched by exact element name; a name
                                                                // not listed leaves that column as the template had
                                                                // it.
                                                                foreach (XmlNode countdata in sryszcbrow.ChildNodes)
                                                                {
                                                                    if (mbnode.NodeType == XmlNodeType.Element)
                                                                    {
                                                                        switch (countdata.Name)
                                                                        {
                                                                            // Income columns are L2 and L3, expenditure columns
                                                                            // L5 and L6, and operating balance columns L8 and
                                                                            // L9. Columns in between are not written.
                                                                            case "srbys":           //收入本月数
                                                                                yball[i].L2 = countdata.InnerText;
                                                                                break;
                                                                            case "srbnlj":      //收入本年累计
                                                                                yball[i].L3 = countdata.InnerText;
                                                                                break;
                                                                            case "zcbys":           //支出本月数
                                                                                yball[i].L5 = countdata.InnerText;
                                                                                break;
                                                                            // The tag matched for cumulative expenditure is bnlj
                                                                            // exactly as written, so the reply must use that
                                                                            // name for L6 to be filled.
                                                                            case "bnlj":           //支出本年累计
                                                                                yball[i].L6 = countdata.InnerText;
                                                                                break;
                                                                            case "jzjybys":        //经营结余本月数
                                                                                yball[i].L8 = countdata.InnerText;
                                                                                break;
                                                                            case "jzjybnlj":        //经营结余本年累计
                                                                                yball[i].L9 = countdata.InnerText;
                                                                                break;
                                                                            default:
                                                                                break;
                                                                        }
                                                                    }
                                                                }
                                                                // One template row is consumed per grid child, as in
                                                                // the balance sheet.
                                                                i++;
                                                            }
                                                        }
                                                    }
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                    }

                                    // Built and added even when the srzcbybGrid child was absent
                                    // or empty, using whatever the template list holds.
                                    var sryszcbGrid = ReportHelper.GenerateForm<ZXXXKJ_SRZCB_YBEntity>("ZXXXKJ_SRZCB_YB", "ZXXXKJ_SRZCB_YB", dTemplate["ZXXXKJ_SRZCB_YB"].MBNR, yball, IsEnable);
                                    ReturnDictionary.Add("ZXXXKJ_SRZCB_YB", sryszcbGrid);
                                    break;
                                case "srzcbnb":                                             //收入支出表年度数
                                    // Same walk again; only the srzcbnbGrid child is parsed.
                                    foreach (XmlNode sryszcbdata in mbnode)
                                    {
                                        if (mbnode.NodeType == XmlNodeType.Element)
                                        {
                                            switch (sryszcbdata.Name)
                                            {
                                                case "srzcbnbGrid":                         //账页Grid的标识
                                                    if (sryszcbdata != null && sryszcbdata.ChildNodes.Count > 0)
                                                    {
                                                        // No row is stepped over in this table: XML row n
                                                        // fills list row n, counting from 0.
                                                        int i = 0;
                                                        foreach (XmlNode sryszcbrow in sryszcbdata.ChildNodes)
                                                        {
                                                            if (mbnode.NodeType == XmlNodeType.Element)
                                                            {

                                                                foreach (XmlNode countdata in sryszcbrow.ChildNodes)
                                                                {
                                                                    if (mbnode.NodeType == XmlNodeType.Element)
                                                                    {
                                                                        switch (countdata.Name)
                                                                        {
                                                                            // Current-year values go to L2, L5 and L8 and
                                                                            // prior-year values to L3, L6 and L9, pairing
                                                                            // income, expenditure and operating balance in that
                                                                            // order.
                                                                            case "srbns":           //收入本年数
                                                                                nball[i].L2 = countdata.InnerText;
                                                                                break;
                                                                            case "srsns":           //收入上年数
                                                                                nball[i].L3 = countdata.InnerText;
                                                                                break;
                                                                            case "zcbns":           //支出本年数
                                                                                nball[i].L5 = countdata.InnerText;
                                                                                break;
                                                                            case "zcsns":           //支出上年数
                                                                                nball[i].L6 = countdata.InnerText;
                                                                                break;
                                                                            case "jzjybns":        //经营结余本年数
                                                                                nball[i].L8 = countdata.InnerText;
                                                                                break;
                                                                            case "jzjysns":        //经营结余上年数
                                                                                nball[i].L9 = countdata.InnerText;
                                                                                break;
                                                                            default:
                                                                                break;
                                                                        }
                                                                    }
                                                                }
                                                                // The counter advances once per grid child, so XML
                                                                // rows and template rows stay in step one to one.
                                                                i++;
                                                            }
                                                        }
                                                    }
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                    }

                                    // Built and added after the loop whether or not any rows were
                                    // read; a second srzcbnb element would make Add throw.
                                    var srzcbnbGrid = ReportHelper.GenerateForm<ZXXXKJ_SRZCB_NBEntity>("ZXXXKJ_SRZCB_NB", "ZXXXKJ_SRZCB_NB", dTemplate["ZXXXKJ_SRZCB_NB"].MBNR, nball, IsEnable);
                                    ReturnDictionary.Add("ZXXXKJ_SRZCB_NB", srzcbnbGrid);
                                    break;
                                case "czbzsrzcb":                                           //财政拨款收入支出表
                                    // Only the czbzsrzcbGrid child is parsed.
                                    foreach (XmlNode czbzsrzcbdata in mbnode)
                                    {
                                        if (mbnode.NodeType == XmlNodeType.Element)
                                        {
                                            switch (czbzsrzcbdata.Name)
                                            {
                                                case "czbzsrzcbGrid":                         //账页Grid的标识
                                                    if (czbzsrzcbdata != null && czbzsrzcbdata.ChildNodes.Count > 0)
                                                    {
                                                        // Straight one-to-one mapping from XML row n to list
                                                        // row n, starting at 0, with no skipped rows.
                                                        int i = 0;
                                                        foreach (XmlNode sryszcbrow in czbzsrzcbdata.ChildNodes)
                                                        {
                                                            if (mbnode.NodeType == XmlNodeType.Element)
                                                            {

                                                                foreach (XmlNode countdata in sryszcbrow.ChildNodes)
                                                                {
                                                                    if (mbnode.NodeType == XmlNodeType.Element)
                                                                    {
                                                                        switch (countdata.Name)
                                                                        {
                                                                            // The current-year value is copied as is into L2,
                                                                            // even when it is empty.
                                                                            case "bns":           //本年数
                                                                                czbzsrzcball[i].L2 = countdata.InnerText;
                                                                                break;
                                                                            case "sns":           //上年数
                                                                                // An empty prior-year value is replaced by the dash
                                                                                // placeholder string, so L3 is never left blank for
                                                                                // a row that has an sns cell. For example, an empty
                                                                                // sns becomes "——", while an sns of 100.00 is copied
                                                                                // as 100.00.
                                                                                czbzsrzcball[i].L3 = string.IsNullOrEmpty(countdata.InnerText) ? "——" : countdata.InnerText;
                                                                                break;
                                                                            default:
                                                                                break;
                                                                        }
                                                                    }
                                                                }
                                                                i++;
                                                            }
                                                        }
                                                    }
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                    }

                                    // Added under the same key that was used to load the template,
                                    // so each ZXXXKJ key in the result matches its dTemplate
                                    // entry.
                                    var czbzsrzcbGrid = ReportHelper.GenerateForm<ZXXXKJ_CZBZSRZCBEntity>("ZXXXKJ_CZBZSRZCB", "ZXXXKJ_CZBZSRZCB", dTemplate["ZXXXKJ_CZBZSRZCB"].MBNR, czbzsrzcball, IsEnable);
                                    ReturnDictionary.Add("ZXXXKJ_CZBZSRZCB", czbzsrzcbGrid);
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }
                // Returns the same dictionary instance that was passed in, now holding one entry
                // per recognised report element found in the reply.
                return ReturnDictionary;
            }
            catch (Exception ex)
            {
                // The caught exception object is passed on to the caller. No partial cleanup is
                // done, so entries added before the failure stay in ReturnDictionary.
                throw ex;
            }
        }
        #endregion
        #region 金税端民政质优
        /// <summary>
        /// 资产负债表、业务活动表、运用结余分配表
        /// </summary>
        public static Dictionary<string, object> NMZY_CWBB_Has_been_detail(XmlDocument xd, Dictionary<string, UC_SB_BBMBEntity> dTemplate, Dictionary<string, object> ReturnDictionary, Boolean IsEnable)
        {
            // As in the method above, any failure is caught and thrown again to the caller.
            try
            {
                // When the reply lacks the cwbbNmzyhzs node, ReturnDictionary is returned
                // unchanged.
                XmlNode rootNode = xd.SelectSingleNode("taxML/business/returnData/cwbbNmzyhzs");//XML处理
                if (rootNode != null)
                {
                    // All four NMZY templates are loaded up front. A missing key in dTemplate
                    // throws before any XML is read, even for a report the reply does not contain.
                    List<NMZY_ZCFZBEntity> zcfzbXMLList = ReportHelper.GetTemplate<NMZY_ZCFZBEntity>("NMZY_ZCFZB", dTemplate["NMZY_ZCFZB"].MBNR);//获取资产负债表模板
                    // The supplementary list shares the balance sheet element but is filled from
                    // its own grid below.
                    List<NMZY_ZCFZB_BCZLEntity> zcfzbbczlall = ReportHelper.GetTemplate<NMZY_ZCFZB_BCZLEntity>("NMZY_ZCFZB_BCZL", dTemplate["NMZY_ZCFZB_BCZL"].MBNR);//获取资产负债表补充资料模板
                    List<NMZY_YYJYYFPBEntity> yyjyyfpball = ReportHelper.GetTemplate<NMZY_YYJYYFPBEntity>("NMZY_YYJYYFPB", dTemplate["NMZY_YYJYYFPB"].MBNR);//获取运营结余分配表模板
                    // Net asset change template; it is filled from the nyhzscyqybdbVO element.
                    List<NMZY_CYQYBDBEntity> cyqybdball = ReportHelper.GetTemplate<NMZY_CYQYBDBEntity>("NMZY_CYQYBDB", dTemplate["NMZY_CYQYBDB"].MBNR);//获取净资产变动表模板

                    // Only element children are switched on; unknown element names are ignored.
                    foreach (XmlNode mbnode in rootNode.ChildNodes)
                    {
                        if (mbnode.NodeType == XmlNodeType.Element)
                        {
                            switch (mbnode.Name)
                            {
                                case "nyhzszcfzbVO":                               //资产负债表
                                    // The balance sheet element can hold two grids, and each is
                                    // handled by its own case.
                                    foreach (XmlNode zcfzbdata in mbnode)
                                    {
                                        if (mbnode.NodeType == XmlNodeType.Element)
                                        {
                                            switch (zcfzbdata.Name)
                                            {
                                                // Main balance sheet grid. Its form is built and
                                                // added inside this case, so NMZY_ZCFZB appears in
                                                // the result only when this grid element exists.
                                                // This differs from the reports in the method above,
                                                // whose forms are added even without a grid.
                                                case "ncxyhzszcfzbGrid":          //账页Grid1的标识
                                                    if (zcfzbdata != null && zcfzbdata.ChildNodes.Count > 0)
                                                    {
                                                        // Counter starts at 1 and steps over list row 8. XML
                                                        // rows 1 to 7 fill list rows 1 to 7, the 8th XML row
                                                        // fills list row 9, and the rows after that follow
                                                        // in order.
                                                        int i = 1;
                                                        foreach (XmlNode zcfzbrow in zcfzbdata.ChildNodes)
                                                        {
                                                            if (i == 8)
                                                            {
                                                                i = i + 1;
                                                            }
                                                            if (mbnode.NodeType == XmlNodeType.Element)
                                                            {
                                                                foreach (XmlNode countdata in zcfzbrow.ChildNodes)
                                                                {
                                                                    if (mbnode.NodeType == XmlNodeType.Element)
                                                                    {
                                                                        switch (countdata.Name)
                                                                        {
                                                                            // Opening and year-end asset amounts go to L3 and
                                                                            // L4; opening and year-end equity amounts go to L7
                                                                            // and L8. No other columns of the row are written.
                                                                            case "ncsZc":  //年初数（资产）
                                                                                zcfzbXMLList[i].L3 = countdata.InnerText;
                                                                                break;
                                                                            case "nmsZc":// 年末数（资产）
                                                                                zcfzbXMLList[i].L4 = countdata.InnerText;
                                                                                break;
                                                                            case "ncsQy":// 年初数（权益）
                                                                                zcfzbXMLList[i].L7 = countdata.InnerText;
                                                                                break;
                                                                            case "nmsQy":// 年末数（权益）
                                                                                zcfzbXMLList[i].L8 = countdata.InnerText;
                                                                                break;
                                                                            default:
                                                                                break;
                                                                        }
                                                                    }
                                                                }
                                                                // One template row is consumed per grid child,
                                                                // including rows that carry none of the four cell
                                                                // names.
                                                                i++;
                                                            }
                                                        }
                                                    }
                                                    // Building the form inside the grid case means a
                                                    // second ncxyhzszcfzbGrid element would make Add
                                                    // throw for a duplicate key.
                                                    var zcfzbGrid = ReportHelper.GenerateForm<NMZY_ZCFZBEntity>("NMZY_ZCFZB", "NMZY_ZCFZB", dTemplate["NMZY_ZCFZB"].MBNR, zcfzbXMLList, IsEnable);
                                                    ReturnDictionary.Add("NMZY_ZCFZB", zcfzbGrid);
                                                    break;
                                                // Supplementary grid, read straight from row 0 with
                                                // no skipped rows.
                                                case "ncxyhzszcfzbzbGrid":          //账页Grid的标识
                                                    if (zcfzbdata != null && zcfzbdata.ChildNodes.Count > 0)
                                                    {
                                                        int i = 0;
                                                        foreach (XmlNode zcfzbrow in zcfzbdata.ChildNodes)
                                                        {
                                                            if (mbnode.NodeType == XmlNodeType.Element)
                                                            {
                                                                foreach (XmlNode countdata in zcfzbrow.ChildNodes)
                                                                {
                                                                    if (mbnode.NodeType == XmlNodeType.Element)
                                                                    {
                                                                        switch (countdata.Name)
                                                                        {
                                                                            // Only the je cell is read, into column L2 of the
                                                                            // current row. Any other cell name in the row is
                                                                            // ignored.
                                                                            case "je":
                                                                                zcfzbbczlall[i].L2 = countdata.InnerText;
                                                                                break;
                                                                            default:
                                                                                break;
                                                                        }
                                                                    }
                                                                }
                                                                i++;
                                                            }
                                                        }
                                                    }
                                                    // Like the main grid, this form is added only when
                                                    // its grid element is present.
                                                    var zcfzbbczlGrid = ReportHelper.GenerateForm<NMZY_ZCFZB_BCZLEntity>("NMZY_ZCFZB_BCZL", "NMZY_ZCFZB_BCZL", dTemplate["NMZY_ZCFZB_BCZL"].MBNR, zcfzbbczlall, IsEnable);
                                                    ReturnDictionary.Add("NMZY_ZCFZB_BCZL", zcfzbbczlGrid);
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                    }
                                    break;
                                case "nyhzsyyfpbVO":                               //运营结余分配表
                                    // Only the first child of the report node is read, whatever
                                    // its name. It is null when the element has no children, and
                                    // then the form is built from the unfilled template.
                                    var yyjyyfpbzb = mbnode.FirstChild;
                                    if (yyjyyfpbzb != null && yyjyyfpbzb.ChildNodes.Count > 0)
                                    {
                                        // i and j are separate row counters for two column groups:
                                        // i walks template rows for L3 and j walks template rows
                                        // for L6. Both start at row 1, so row 0 of the template is
                                        // never written from the reply.
                                        int i = 1;
                                        int j = 1;
                                        foreach (XmlNode yyjyyfpbrow in yyjyyfpbzb.ChildNodes)
                                        {
                                            // Once the left group has taken eight values, i
                                            // reaches 9 and is pushed to 11. The i < 10 test below
                                            // then sends every later value to the right group, and
                                            // i never changes again.
                                            if (i == 9)
                                            {
                                                i = i + 2;

                                            }
                                            // The right group steps over list row 8 in the same
                                            // way, so it fills rows 1 to 7 and then continues from
                                            // row 9.
                                            if (j == 8)
                                            {
                                                j = j + 1;
                                            }
                                            if (mbnode.NodeType == XmlNodeType.Element)
                                            {
                                                foreach (XmlNode countdata in yyjyyfpbrow.ChildNodes)
                                                {
                                                    if (mbnode.NodeType == XmlNodeType.Element)
                                                    {
                                                        switch (countdata.Name)
                                                        {
                                                            // Trace: the first eight je values fill L3 of rows 1
                                                            // to 8. The ninth row sees i = 9, sets i to 11, and
                                                            // its value fills L6 of row 1. Values then fill L6
                                                            // of rows 2 to 7, j reaches 8 and is bumped to 9,
                                                            // and the next value fills L6 of row 9.
                                                            case "je":
                                                                if (i < 10)
                                                                {
                                                                    yyjyyfpball[i].L3 = countdata.InnerText;
                                                                    // Counters move per je cell, not per row. A row
                                                                    // without a je cell consumes no template row, and a
                                                                    // row with two je cells consumes two.
                                                                    i++;
                                                                }
                                                                else
                                                                {
                                                                    yyjyyfpball[j].L6 = countdata.InnerText;
                                                                    j++;
                                                                }

                                                                break;
                                                            default:
                                                                break;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    // Built and added even when the first child is missing or
                                    // empty, using the unfilled template list.
                                    var yyjyyfpbGrid = ReportHelper.GenerateForm<NMZY_YYJYYFPBEntity>("NMZY_YYJYYFPB", "NMZY_YYJYYFPB", dTemplate["NMZY_YYJYYFPB"].MBNR, yyjyyfpball, IsEnable);
                                    ReturnDictionary.Add("NMZY_YYJYYFPB", yyjyyfpbGrid);
                                    break;
                                case "nyhzscyqybdbVO":                               //净资产变动
                                    // As with the distribution table, only the first child of the
                                    // report node holds the rows.
                                    var cyqybdbzb = mbnode.FirstChild;
                                    if (cyqybdbzb != null && cyqybdbzb.ChildNodes.Count > 0)
                                    {
                                        // Counter starts at 0 and steps over list rows 2 and 7.
                                        // The loop stops once list row 10 has been filled, so at
                                        // most nine XML rows are read and any further rows are
                                        // ignored.
                                        int i = 0;
                                        foreach (XmlNode cyqybdbrow in cyqybdbzb.ChildNodes)
                                        {
                                            // Trace: XML rows 0 and 1 fill list rows 0 and 1, and
                                            // XML row 2 fills list row 3. XML rows 3 to 5 fill
                                            // list rows 4 to 6, XML row 6 fills list row 8, and
                                            // XML rows 7 and 8 fill list rows 9 and 10.
                                            if (i == 2 || i == 7)
                                            {
                                                i = i + 1;
                                            }
                                            if (mbnode.NodeType == XmlNodeType.Element)
                                            {
                                                foreach (XmlNode countdata in cyqybdbrow.ChildNodes)
                                                {
                                                    if (mbnode.NodeType == XmlNodeType.Element)
                                                    {
                                                        switch (countdata.Name)
                                                        {
                                                            // The column depends on the list row. Rows 0, 1, 6
                                                            // and 10 take each amount in the even column: gj to
                                                            // L2, zxjj to L4, zbgj to L6, yygj to L8 and wfpyy
                                                            // to L10. Rows 3, 4, 5, 8 and 9 take the same
                                                            // amounts one column to the right, in L3, L5, L7, L9
                                                            // and L11.
                                                            case "gj":
                                                                if (i != 2 && i != 3 && i != 4 && i != 5 && i != 8 && i != 9 && i != 7)
                                                                {
                                                                    cyqybdball[i].L2 = countdata.InnerText;
                                                                }
                                                                else
                                                                {
                                                                    if (i == 3 || i == 4 || i == 5 || i == 8 || i == 9)
                                                                    {
                                                                        cyqybdball[i].L3 = countdata.InnerText;
                                                                    }
                                                                }
                                                                break;
                                                            case "zxjj":
                                                                // Same row split as for gj: the listed rows write
                                                                // the odd column L5, all other rows write the even
                                                                // column L4.
                                                                if (i == 2 || i == 3 || i == 4 || i == 5 || i == 8 || i == 9 || i == 7)
                                                                {
                                                                    if (i == 3 || i == 4 || i == 5 || i == 8 || i == 9)
                                                                    {
                                                                        cyqybdball[i].L5 = countdata.InnerText;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    cyqybdball[i].L4 = countdata.InnerText;
                                                                }

                                                                break;
                                                            case "zbgj":
                                                                // Same row split, choosing between L7 and L6.
                                                                if (i == 2 || i == 3 || i == 4 || i == 5 || i == 8 || i == 9 || i == 7)
                                                                {
                                                                    if (i == 3 || i == 4 || i == 5 || i == 8 || i == 9)
                                                                    {
                                                                        cyqybdball[i].L7 = countdata.InnerText;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    cyqybdball[i].L6 = countdata.InnerText;
                                                                }
                                                                break;
                                                            case "yygj":
                                                                // Same row split, choosing between L9 and L8.
                                                                if (i == 2 || i == 3 || i == 4 || i == 5 || i == 8 || i == 9 || i == 7)
                                                                {
                                                                    if (i == 3 || i == 4 || i == 5 || i == 8 || i == 9)
                                                                    {
                                                                        cyqybdball[i].L9 = countdata.InnerText;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    cyqybdball[i].L8 = countdata.InnerText;
                                                                }
                                                                break;
                                                            case "wfpyy":
                                                                // Same row split, choosing between L11 and L10.
                                                                if (i == 2 || i == 3 || i == 4 || i == 5 || i == 8 || i == 9 || i == 7)
                                                                {
                                                                    if (i == 3 || i == 4 || i == 5 || i == 8 || i == 9)
                                                                    {
                                                                        cyqybdball[i].L11 = countdata.InnerText;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    cyqybdball[i].L10 = countdata.InnerText;
                                                                }
                                                                break;
                                                            // The row total always goes to L12, whichever column
                                                            // layout the row uses.
                                                            case "hjje":
                                                                cyqybdball[i].L12 = countdata.InnerText;
                                                                break;
                                                            default:
                                                                break;
                                                        }
                                                    }
                                                }
                                                // The counter advances once per row node, even when
                                                // the row had no recognised cells.
                                                i++;
                                                // After list row 10 is written the counter reaches
                                                // 11 and the row loop ends, so rows after the ninth
                                                // are never read.
                                                if (i == 11)
                                                {
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                    // Added under NMZY_CYQYBDB whether or not any rows were read;
                                    // a second element of this kind would make Add throw.
                                    var czbzsrzcbGrid = ReportHelper.GenerateForm<NMZY_CYQYBDBEntity>("NMZY_CYQYBDB", "NMZY_CYQYBDB", dTemplate["NMZY_CYQYBDB"].MBNR, cyqybdball, IsEnable);
                                    ReturnDictionary.Add("NMZY_CYQYBDB", czbzsrzcbGrid);
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }
                // Returns the caller's dictionary with one entry per report or grid that was
                // found.
                return ReturnDictionary;
            }
            catch (Exception ex)
            {
                // The same exception object is passed to the caller. Entries already added to
                // ReturnDictionary before the failure remain there.
                throw ex;
            }
        }
        #endregion 
        #endregion
    }
}
