/*
 * Fetches a declared financial-statement detail for one filing, parses the returned taxML XML and
 * opens a dialog that shows it. ReportDetailXML supplies the response text, and its returnCode
 * decides the path. On "100", report templates loaded through UC_SB_CWBBBBMBBLL are turned into
 * row lists by ReportHelper.GetTemplate, and values from four VO sections of the XML are written
 * into matching template rows. The filled lists, a SYYH_CWBB_FLAG of section markers and the
 * taxpayer header (CWBB_GY_SBXX) go into one dictionary handed to DBGS_CWBBShowWindow. A loading
 * window stays open from before the request until just before any dialog or message box appears,
 * and it is also closed when an exception escapes.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using System;
using System.Collections.Generic;
using System.Xml;

namespace Mibeto.KJPT.Client.CWBB.ReportShowWindows
{
    public partial class CWBBReportShow
    {

        /// <summary>
        /// Runs on the caller's thread and blocks in ShowDialog until the report dialog is closed,
        /// or returns once the message box for a non-"100" return code is dismissed. Any exception
        /// from the request, the XML parsing, the template lookup or the row filling closes the
        /// loading window and is rethrown to the caller.
        /// </summary>
        public void DBGS_CWBB_Has_been_declared_detail(string strSBUUID, string strPZZLDM, string qysh, string ZSXMMC, UC_JRQYCWGYXXFKEntity curEntity)
        {
            // Created before the try block so that the catch block can still close it when
            // anything inside fails.
            LoadlingWindow win = new Client.Commons.LoadlingWindow();
            // Header data is filled only from the nsrxxForm child of the zcfzbVO section. It is
            // added to the dictionary even when that section is absent, so in that case it keeps
            // whatever values a new object starts with.
            CWBB_GY_SBXX SBXX = new CWBB_GY_SBXX();
            try
            {

                // Shown before the request, so the user sees progress while ReportDetailXML runs.
                win.Show();

                // The service code string selects which report detail is requested, and the result
                // is expected to be the complete taxML response text.
                string str = ReportDetailXML(curEntity, "HXZG.CWBB.DBQYKJHSBFCWBBMX");

                //报文
                XmlDocument doc = new XmlDocument();
                // LoadXml parses the whole response into memory. Malformed text throws
                // XmlException, which the catch block handles like any other failure.
                doc.LoadXml(str);

                // Both values are read before the code is checked. If either returnMessage or
                // returnCode is missing, SelectSingleNode returns null and InnerText throws
                // NullReferenceException, which sends control to the catch block.
                string msg = Convert.ToString(doc.SelectSingleNode("taxML/business/returnMessage").InnerText);
                string returnCode = Convert.ToString(doc.SelectSingleNode("taxML/business/returnCode").InnerText);

                // Collects everything the dialog receives: one list per parsed section under its
                // template name, plus xfs_flag and SBXX. Dictionary.Add throws on a repeated key,
                // so a VO section that appears twice in the response ends in the catch block.
                Dictionary<string, object> dic = new Dictionary<string, object>();

                // Only the exact string "100" leads to parsing and the report dialog. Any other
                // value shows returnMessage to the user instead.
                if (returnCode.Equals("100"))
                {
                    //模板
                    List<UC_SB_BBMBEntity> templates = new UC_SB_CWBBBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity() { MBLB = "FinancialStatement_DBQY" });
                    Dictionary<string, UC_SB_BBMBEntity> dictemplates = new Dictionary<string, UC_SB_BBMBEntity>();

                    // A null template list leaves the lookup dictionary empty, so the first name
                    // lookup in the template region below throws KeyNotFoundException once the
                    // detail node exists.
                    if (templates != null)
                    {
                        foreach (UC_SB_BBMBEntity entity in templates)
                        {
                            // When several templates share an MBMC name, the first one returned
                            // wins. Later ones are skipped rather than making Add throw.
                            if (!dictemplates.ContainsKey(entity.MBMC))
                                dictemplates.Add(entity.MBMC, entity);
                        }
                    }

                    // Collects per-section markers. Each section case below sets its own field,
                    // and the object reaches the dialog under the xfs_flag key.
                    SYYH_CWBB_FLAG flag = new SYYH_CWBB_FLAG();
                    //获取报文

                    XmlNode mx = doc.SelectSingleNode("taxML/business/returnData/dbqykjhsbfCwbbMx");
                    // When returnData has no dbqykjhsbfCwbbMx node, no templates are parsed and
                    // the dialog receives only xfs_flag and SBXX.
                    if (mx != null)
                    {

                        #region 模板
                        //资产负债表
                        List<UC_TableBodyZCFZBEntity> ZCFZB = ReportHelper.GetTemplate<UC_TableBodyZCFZBEntity>("TableBodyZCFZB", dictemplates["TableBodyZCFZB"].MBNR);
                        //资产负债表补充
                        List<UC_TableBodyZCFZBBWXMEntity> ZCFZBBC = ReportHelper.GetTemplate<UC_TableBodyZCFZBBWXMEntity>("TableBodyZCFZBBWXM", dictemplates["TableBodyZCFZBBWXM"].MBNR);
                        //损益表
                        List<UC_TableBodyLRJLRFPBEntity> LRJFPB = ReportHelper.GetTemplate<UC_TableBodyLRJLRFPBEntity>("TableBodyLRJLRFPB", dictemplates["TableBodyLRJLRFPB"].MBNR);
                        //实收资本变动表
                        List<UC_TableBodySYZQYBDBEntity> SZZBBDB = ReportHelper.GetTemplate<UC_TableBodySYZQYBDBEntity>("TableBodySYZQYBDB", dictemplates["TableBodySYZQYBDB"].MBNR);

                        #endregion
                        // Holds the row number of the grid row currently being read. It is shared
                        // by all four sections and never reset, so within each row ewbhxh must
                        // come before the value elements; otherwise the values are matched against
                        // the previous row's number.
                        string EwbhxhStr = "";

                        // Children are handled in document order. Each known VO name fills one
                        // template list, and unknown element names are ignored.
                        foreach (XmlNode node in mx.ChildNodes)
                        {
                            if (node.NodeType == XmlNodeType.Element)
                            {
                                switch (node.Name)
                                {
                                    // Balance sheet section: its nsrxxForm child fills the header
                                    // object and its grid child fills ZCFZB. The list is added to
                                    // dic even when no grid is present, and then it holds only the
                                    // template's own values.
                                    case "zcfzbVO":

                                        foreach (XmlNode zcfzbNodes in node)
                                        {
                                            if (node.NodeType == XmlNodeType.Element)
                                            {

                                                switch (zcfzbNodes.Name)
                                                {
                                                    case "nsrxxForm":
                                                        // For every child of nsrxxForm, the inner loop walks
                                                        // the whole child list again. Each header field
                                                        // therefore ends up with the text of the last
                                                        // element of that name.
                                                        foreach (XmlNode nsrxxNode in zcfzbNodes.ChildNodes)
                                                        {
                                                            if (node.NodeType == XmlNodeType.Element)
                                                            {
                                                                foreach (XmlNode item in zcfzbNodes.ChildNodes)
                                                                {
                                                                    if (node.NodeType == XmlNodeType.Element)
                                                                    {
                                                                        switch (item.Name)
                                                                        {
                                                                            case "nsrsbh"://纳税人识别号
                                                                                SBXX.NSRSBH = item.InnerText;
                                                                                break;
                                                                            case "nsrmc"://申报企业名称
                                                                                SBXX.NSRMC = item.InnerText;
                                                                                break;
                                                                            case "bsrq"://报送日期
                                                                                SBXX.BSRQ = item.InnerText;
                                                                                break;
                                                                            case "skssqq"://申报月份起
                                                                                SBXX.SKSSQQ = item.InnerText;
                                                                                break;
                                                                            case "skssqz"://申报月份止
                                                                                SBXX.SKSSQZ = item.InnerText;
                                                                                break;
                                                                            default:
                                                                                break;
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        break;
                                                    // HBCWBB_ZCFZB is set only when the grid has child
                                                    // rows. An empty grid leaves the field at its
                                                    // initial value.
                                                    case "dbqykjhsbfZcfzbGrid":

                                                        if (zcfzbNodes.ChildNodes.Count > 0)
                                                        {
                                                            flag.HBCWBB_ZCFZB = true;
                                                        }
                                                        // Each child of the grid is one row, and that row's
                                                        // own children are ewbhxh and the value columns.
                                                        foreach (XmlNode dbqykjhsbfZcfzbGridNodes in zcfzbNodes.ChildNodes)
                                                        {
                                                            if (node.NodeType == XmlNodeType.Element)
                                                            {
                                                                //VO.ZCFZB.list[].XX_XM
                                                                foreach (XmlNode zcfzbGridListNodes in dbqykjhsbfZcfzbGridNodes.ChildNodes)
                                                                {
                                                                    if (node.NodeType == XmlNodeType.Element)
                                                                    {
                                                                        switch (zcfzbGridListNodes.Name)
                                                                        {
                                                                            case "ewbhxh":
                                                                                EwbhxhStr = zcfzbGridListNodes.InnerText;
                                                                                break;
                                                                            // Template rows carry two row numbers, one for each
                                                                            // side of a two-column layout. The first row whose
                                                                            // RowIndex1 or RowIndex2 equals the current ewbhxh
                                                                            // receives the value in YearStart1 or YearStart2.
                                                                            // For example, ewbhxh "35" with ncs "1200" sets
                                                                            // YearStart2 to "1200" on the row whose RowIndex2 is
                                                                            // "35", unless an earlier row matched first. With no
                                                                            // match the value is dropped.
                                                                            case "ncs":///上年期末数
                                                                                for (int i = 0; i < ZCFZB.Count; i++)
                                                                                {
                                                                                    if (ZCFZB[i].RowIndex1.Equals(EwbhxhStr))
                                                                                    {
                                                                                        ZCFZB[i].YearStart1 = zcfzbGridListNodes.InnerText;
                                                                                        break;
                                                                                    }
                                                                                    else if (ZCFZB[i].RowIndex2.Equals(EwbhxhStr))
                                                                                    {
                                                                                        ZCFZB[i].YearStart2 = zcfzbGridListNodes.InnerText;
                                                                                        break;
                                                                                    }
                                                                                }
                                                                                break;
                                                                            // Uses the same matching as ncs, but writes YearEnd1
                                                                            // or YearEnd2.
                                                                            case "nms":///年末数
                                                                                for (int i = 0; i < ZCFZB.Count; i++)
                                                                                {
                                                                                    if (ZCFZB[i].RowIndex1.Equals(EwbhxhStr))
                                                                                    {
                                                                                        ZCFZB[i].YearEnd1 = zcfzbGridListNodes.InnerText;
                                                                                        break;
                                                                                    }
                                                                                    else if (ZCFZB[i].RowIndex2.Equals(EwbhxhStr))
                                                                                    {
                                                                                        ZCFZB[i].YearEnd2 = zcfzbGridListNodes.InnerText;
                                                                                        break;
                                                                                    }
                                                                                }
                                                                                break;
                                                                            default:
                                                                                break;
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }

                                                        break;
                                                    default:
                                                        break;
                                                }
                                            }
                                        }

                                        dic.Add("TableBodyZCFZB", ZCFZB);
                                        break;

                                    // Supplementary balance-sheet items: only node.FirstChild is
                                    // read as the grid, so any later children of the section are
                                    // ignored. The flag set here is HBCWBB_LRB. It becomes true
                                    // when the grid has rows or when the section has no child at
                                    // all, and it stays unchanged for an empty grid.
                                    case "zcfzbbwxmVO":

                                        if (node.FirstChild != null)
                                        {
                                            if (node.FirstChild.ChildNodes.Count > 0)
                                            {
                                                flag.HBCWBB_LRB = true;
                                            }
                                            foreach (XmlNode zcfzbbwxmGridNodes in node.FirstChild.ChildNodes)
                                            {
                                                if (node.NodeType == XmlNodeType.Element)
                                                {

                                                    //VO.ZCFZB.list[].XX_XM
                                                    foreach (XmlNode zcfzbbwxmGridListNodes in zcfzbbwxmGridNodes.ChildNodes)
                                                    {
                                                        if (node.NodeType == XmlNodeType.Element)
                                                        {
                                                            switch (zcfzbbwxmGridListNodes.Name)
                                                            {
                                                                case "ewbhxh":
                                                                    EwbhxhStr = zcfzbbwxmGridListNodes.InnerText;
                                                                    break;
                                                                case "sqqms"://上期期末数
                                                                    // Unlike the other sections, rows here are placed by
                                                                    // position rather than matched: ewbhxh is parsed as
                                                                    // a 1-based index, so ewbhxh "3" writes ZCFZBBC[2].
                                                                    // A non-numeric value throws FormatException, and
                                                                    // "0" or a number above the template's row count
                                                                    // throws ArgumentOutOfRangeException; either one
                                                                    // ends in the catch block.
                                                                    ZCFZBBC[int.Parse(EwbhxhStr) - 1].PreviousTermEnd = zcfzbbwxmGridListNodes.InnerText;
                                                                    break;
                                                                case "bqqms"://本期期末数
                                                                    // Uses the same 1-based indexing as sqqms, but
                                                                    // writes CurrentTermEnd.
                                                                    ZCFZBBC[int.Parse(EwbhxhStr) - 1].CurrentTermEnd = zcfzbbwxmGridListNodes.InnerText;
                                                                    break;
                                                                default:
                                                                    break;
                                                            }

                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            flag.HBCWBB_LRB = true;
                                        }
                                        // Added whatever the grid held, so the dialog gets this
                                        // list even when no rows were sent.
                                        dic.Add("TableBodyZCFZBBWXM", ZCFZBBC);
                                        break;
                                    // Profit and distribution section: it has the same grid shape
                                    // as the supplementary section. The field set here is
                                    // HBCWBB_XJLLB, which becomes true when the first child has
                                    // rows or when there is no child at all.
                                    case "lrjlrfpbVO":

                                        if (node.FirstChild != null)
                                        {
                                            if (node.FirstChild.ChildNodes.Count > 0)
                                            {
                                                flag.HBCWBB_XJLLB = true;
                                            }
                                            foreach (XmlNode lrjlrfpbGridNodes in node.FirstChild.ChildNodes)
                                            {
                                                if (node.NodeType == XmlNodeType.Element)
                                                {
                                                    //VO.ZCFZB.list[].XX_XM
                                                    foreach (XmlNode lrjlrfpbGridListNode in lrjlrfpbGridNodes.ChildNodes)
                                                    {
                                                        if (node.NodeType == XmlNodeType.Element)
                                                        {
                                                            switch (lrjlrfpbGridListNode.Name)
                                                            {
                                                                case "ewbhxh":
                                                                    EwbhxhStr = lrjlrfpbGridListNode.InnerText;
                                                                    break;
                                                                // Matched on RowIndex1 and then RowIndex2, as in the
                                                                // balance sheet. For ewbhxh "8" and sns "500", the
                                                                // first row with either index equal to "8" gets
                                                                // PreviousTermSum1 or PreviousTermSum2 set to "500".
                                                                case "sns"://上年数
                                                                    for (int i = 0; i < LRJFPB.Count; i++)
                                                                    {
                                                                        if (LRJFPB[i].RowIndex1.Equals(EwbhxhStr))
                                                                        {
                                                                            LRJFPB[i].PreviousTermSum1 = lrjlrfpbGridListNode.InnerText;
                                                                            break;
                                                                        }
                                                                        else if (LRJFPB[i].RowIndex2.Equals(EwbhxhStr))
                                                                        {
                                                                            LRJFPB[i].PreviousTermSum2 = lrjlrfpbGridListNode.InnerText;
                                                                            break;
                                                                        }
                                                                    }
                                                                    break;
                                                                // Uses the same lookup as sns, but writes
                                                                // CurrentTermSum1 or CurrentTermSum2.
                                                                case "bns"://本年数
                                                                    for (int i = 0; i < LRJFPB.Count; i++)
                                                                    {
                                                                        if (LRJFPB[i].RowIndex1.Equals(EwbhxhStr))
                                                                        {
                                                                            LRJFPB[i].CurrentTermSum1 = lrjlrfpbGridListNode.InnerText;
                                                                            break;
                                                                        }
                                                                        else if (LRJFPB[i].RowIndex2.Equals(EwbhxhStr))
                                                                        {
                                                                            LRJFPB[i].CurrentTermSum2 = lrjlrfpbGridListNode.InnerText;
                                                                            break;
                                                                        }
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
                                        else
                                        {
                                            flag.HBCWBB_XJLLB = true;
                                        }
                                        dic.Add("TableBodyLRJLRFPB", LRJFPB);
                                        break;
                                    // Equity change section: it sets HBCWBB_SYZQYBDB under the
                                    // same three-way rule. Each row here carries a single amount,
                                    // je, instead of two period columns.
                                    case "syzqybdbVO":
                                        if (node.FirstChild != null)
                                        {
                                            if (node.FirstChild.ChildNodes.Count > 0)
                                            {
                                                flag.HBCWBB_SYZQYBDB = true;
                                            }
                                            foreach (XmlNode syzqybdbGrid in node.FirstChild.ChildNodes)
                                            {
                                                //VO.SYZQYBDB.LIST
                                                if (node.NodeType == XmlNodeType.Element)
                                                {
                                                    foreach (XmlNode syzqybdbGridList in syzqybdbGrid.ChildNodes)
                                                    {
                                                        if (node.NodeType == XmlNodeType.Element)
                                                        {
                                                            switch (syzqybdbGridList.Name)
                                                            {
                                                                case "ewbhxh"://序号
                                                                    EwbhxhStr = syzqybdbGridList.InnerText;
                                                                    break;
                                                                // je lands in Sum1 or Sum2 of the first row whose
                                                                // RowIndex1 or RowIndex2 matches. For example,
                                                                // ewbhxh "4" with je "20" sets Sum1 to "20" on a row
                                                                // whose RowIndex1 is "4".
                                                                case "je"://金额
                                                                    for (int i = 0; i < SZZBBDB.Count; i++)
                                                                    {
                                                                        if (SZZBBDB[i].RowIndex1.Equals(EwbhxhStr))
                                                                        {
                                                                            SZZBBDB[i].Sum1 = syzqybdbGridList.InnerText;
                                                                            break;
                                                                        }
                                                                        else if (SZZBBDB[i].RowIndex2.Equals(EwbhxhStr))
                                                                        {
                                                                            SZZBBDB[i].Sum2 = syzqybdbGridList.InnerText;
                                                                            break;
                                                                        }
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
                                        else
                                        {
                                            flag.HBCWBB_SYZQYBDB = true;
                                        }
                                        // Added even when the section had no grid, so the dialog
                                        // still receives the template rows with their initial
                                        // values.
                                        dic.Add("TableBodySYZQYBDB", SZZBBDB);

                                        break;
                                    default:
                                        break;
                                }

                            }
                        }

                    }

                    // These two entries are added on every "100" path, including the case where
                    // the detail node was missing.
                    dic.Add("xfs_flag", flag);
                    dic.Add("SBXX", SBXX);
                    // The loading window is closed before ShowDialog because the modal dialog
                    // blocks this method until the user closes it.
                    win.Close();
                    // The dialog receives the assembled dictionary through its constructor, keyed
                    // by the template names and the two fixed keys above.
                    DBGS_CWBBShowWindow DBGSZBLYportWind = new DBGS_CWBBShowWindow(dic);
                    DBGSZBLYportWind.ShowDialog();

                }
                else
                {
                    win.Close();
                    // A non-"100" response shows the service's returnMessage and returns without
                    // opening the report dialog.
                    Common.ShowMesssgeBoxMibeto(msg);
                }
            }
            catch (Exception ex)
            {
                // Closes the loading window on any failure, then rethrows the caught exception so
                // the caller decides how to report it.
                win.Close();
                throw ex;
            }
        }

    }
}
