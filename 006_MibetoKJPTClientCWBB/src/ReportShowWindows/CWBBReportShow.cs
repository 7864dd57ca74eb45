/*
 * Two methods open read-only views of financial statements that have already been declared. Each
 * one shows a loading window, gets an XML reply from ReportDetailXML for curEntity and a request
 * name, closes the loading window, and then shows either a message or a modal display window. The
 * SYYH method leaves parsing to SYYHParseFromDeclaration and treats an "Error" key as failure. The
 * ZQGS method parses the reply itself. It checks returnCode, loads named report templates, fills
 * four template row lists from the reply's statement elements, and records which statements
 * carried rows in a flag object. Both methods close the loading window and rethrow when an
 * exception occurs.
 */
using Mibeto.KJPT.Client.CWBB.ReportShowWindows;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.CWBB;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Xml;

namespace Mibeto.KJPT.Client.CWBB.ReportShowWindows
{
    public partial class CWBBReportShow
    {
        /// <summary>
        /// 已申报财务报表明细查看
        /// </summary>
        public void SYYH_CWBB_Has_been_declared_detail(string strSBUUID, string strPZZLDM, string qysh, string ZSXMMC, UC_JRQYCWGYXXFKEntity curEntity)
        {
            // The loading window is created before the try block so the catch block can still
            // reach it and close it.
            LoadlingWindow ld = new LoadlingWindow();
            try
            {
                ld.Show();
                #region 处理请求流程
                // The second argument names the request sent for this report. The ZQGS method
                // passes a different name and parses a differently shaped reply.
                string retXML = ReportDetailXML(curEntity, "HXZG.CWBB.SYYHCWBBMX");
                // Success and failure both come back in one dictionary. On failure, the "Error"
                // key carries the message text; on success, the whole dictionary goes to the
                // display window.
                Dictionary<string, object> dic = SYYHParseFromDeclaration(retXML);
                if (dic.Keys.Contains("Error"))
                {
                    string Error = dic["Error"].ToString();
                    // The loading window is closed before the modal message box is shown, so it
                    // does not stay on screen while the box waits for the user.
                    ld.Close();
                    Common.ShowMesssgeBoxMibeto(Error);
                    return;
                }
                else
                {

                    ld.Close();
                    // The parsed dictionary is passed to the window unchanged, so its keys must be
                    // the ones SYYH_CWBBShowWindow reads.
                    SYYH_CWBBShowWindow showWind = new SYYH_CWBBShowWindow(dic);
                    showWind.ShowDialog();
                    return;
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Any failure from the request, the parsing or the window closes the loading
                // window first and then goes back to the caller.
                ld.Close();
                throw ex;
            }

        }

        /// <summary>
        /// 已申报财务报表明细查看
        /// </summary>
        public void ZQGS_CWBB_Has_been_declared_detail(string strSBUUID, string strPZZLDM, string qysh, string ZSXMMC, UC_JRQYCWGYXXFKEntity curEntity)
        {
            // This is created outside the try block for the same reason as in the method above:
            // the catch block must be able to close it.
            LoadlingWindow ld = new LoadlingWindow();
            // SBXX is added to the result under "SBXX" even when the reply has no statement data,
            // so the window always receives this object.
            CWBB_GY_SBXX SBXX = new CWBB_GY_SBXX();
            try
            {
                ld.Show();
                #region 处理请求流程
                string retXML = ReportDetailXML(curEntity, "HXZG.CWBB.ZQGSCWBBMX");
                XmlDocument doc = new XmlDocument();
                // A reply that is not well-formed XML makes LoadXml throw. The catch block then
                // closes the loading window and rethrows.
                doc.LoadXml(retXML);

                // If either returnMessage or returnCode is missing, SelectSingleNode returns null
                // and reading InnerText throws, which also ends in the catch block.
                string retCode = Convert.ToString(doc.SelectSingleNode("taxML/business/returnMessage").InnerText);
                string returnCode = Convert.ToString(doc.SelectSingleNode("taxML/business/returnCode").InnerText);

                Dictionary<string, object> zqgsCwbbDataSource = new Dictionary<string, object>();

                // Only the exact string "100" counts as success. Any other code shows the
                // returnMessage text and opens no window.
                if (returnCode.Equals("100"))
                {
                    #region 取模块模板
                    // Templates are fetched by category. The four statement templates below are
                    // then looked up by name from this result.
                    var templateInfo = new UC_SB_CWBBBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity
                    {
                        MBLB = "FirmAccountantMent",
                    });

                    // Templates are keyed by MBMC. When several entries share a name, the first
                    // one returned is kept and the later ones are dropped.
                    Dictionary<string, UC_SB_BBMBEntity> templates = new Dictionary<string, UC_SB_BBMBEntity>();
                    if (templateInfo != null)
                    {
                        foreach (UC_SB_BBMBEntity tempEntity in templateInfo)
                        {
                            if (!templates.ContainsKey(tempEntity.MBMC))
                            {
                                templates.Add(tempEntity.MBMC, tempEntity);
                            }
                        }

                    }
                    #endregion

                    #region XML取数
                    // If zqgsCwbbMx is absent, no statement lists are added. The window then
                    // receives only the flags and SBXX.
                    XmlNode bussinessNode = doc.SelectSingleNode("taxML/business/returnData/zqgsCwbbMx");
                    XmlNodeList bussinessNodeSon;
                    XmlNode lrb;
                    XmlNode xjllb;
                    XmlNode syzqybdb;
                    XmlNodeList lrbsons;
                    XmlNodeList syzqybdbsons;
                    // A statement's flag is set to true only when that statement's row container
                    // has at least one child node. A statement that is missing or has an empty
                    // container leaves its flag as the class sets it.
                    SYYH_CWBB_FLAG falgEntity = new SYYH_CWBB_FLAG();
                    #region XML数据赋值
                    if (bussinessNode != null)
                    {
                        // Each indexer lookup throws KeyNotFoundException if that template name
                        // was not loaded. The returned lists supply the default rows that the
                        // reply values overwrite.
                        List<FirmAccountantBalanceEntity> balanceList = ReportHelper.GetTemplate<FirmAccountantBalanceEntity>("FirmAccountantBalance", templates["FirmAccountantBalance"].MBNR);
                        List<FirmAccountantProfitEntity> profitList = ReportHelper.GetTemplate<FirmAccountantProfitEntity>("FirmAccountantProfit", templates["FirmAccountantProfit"].MBNR);
                        List<FirmAccountantCFSEntity> cfsList = ReportHelper.GetTemplate<FirmAccountantCFSEntity>("FirmAccountantCFS", templates["FirmAccountantCFS"].MBNR);
                        List<FirmAccountantSOCIEEntity> socieList = ReportHelper.GetTemplate<FirmAccountantSOCIEEntity>("FirmAccountantSOCIE", templates["FirmAccountantSOCIE"].MBNR);
                        // rowIndex is shared by all four statements. Each row's ewbhxh element
                        // sets it, and the value elements that come after it in the same row write
                        // into that index. A value element placed before ewbhxh would write into
                        // the previous row's index.
                        int rowIndex = 0;
                        #region 取得sgdj内容
                        bussinessNodeSon = bussinessNode.ChildNodes;
                        foreach (XmlNode node in bussinessNodeSon)
                        {
                            if (node.NodeType == XmlNodeType.Element)
                            {
                                // Statement elements are matched by name, and unknown names are
                                // ignored. Each statement adds its list under a fixed key with
                                // Dictionary.Add, so the same statement element appearing twice
                                // throws ArgumentException. A statement element that never appears
                                // leaves its key out of the result.
                                switch (node.Name)
                                {
                                    case "zcfzb":
                                        #region 资产负债表
                                        // Children of zcfzb are handled by name: nsrxxForm fills
                                        // SBXX, and zcfzbzqgsGrid holds the balance sheet rows.
                                        // Other child names are skipped.
                                        foreach (XmlNode sgdj in node)
                                        {
                                            if (node.NodeType == XmlNodeType.Element)
                                            {
                                                switch (sgdj.Name)
                                                {
                                                    case "nsrxxForm":
                                                        foreach (XmlNode sgdjss in sgdj.ChildNodes)
                                                        {
                                                            if (node.NodeType == XmlNodeType.Element)
                                                            {
                                                                foreach (XmlNode ss in sgdj.ChildNodes)
                                                                {
                                                                    if (node.NodeType == XmlNodeType.Element)
                                                                    {
                                                                        switch (ss.Name)
                                                                        {
                                                                            case "nsrsbh":
                                                                                // SBXX is new for this call. Fields absent from
                                                                                // nsrxxForm stay empty.
                                                                                SBXX.NSRSBH = ss.InnerText;
                                                                                break;
                                                                            case "nsrmc":
                                                                                SBXX.NSRMC = ss.InnerText;
                                                                                break;
                                                                            case "bsrq":
                                                                                SBXX.BSRQ = ss.InnerText;
                                                                                break;
                                                                            case "skssqq":
                                                                                SBXX.SKSSQQ = ss.InnerText;
                                                                                break;
                                                                            case "skssqz":
                                                                                SBXX.SKSSQZ = ss.InnerText;
                                                                                break;
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        break;
                                                    case "zcfzbzqgsGrid":

                                                        // The flag depends only on the grid having child
                                                        // nodes, even if none of those children contain a
                                                        // field name matched below.
                                                        if (sgdj.ChildNodes.Count > 0)
                                                        {
                                                            falgEntity.HBCWBB_ZCFZB = true;
                                                        }
                                                        foreach (XmlNode zcfzbsgdj in sgdj.ChildNodes)
                                                        {
                                                            if (node.NodeType == XmlNodeType.Element)
                                                            {
                                                                foreach (XmlNode zcfzbsgdjss in zcfzbsgdj.ChildNodes)
                                                                {
                                                                    if (node.NodeType == XmlNodeType.Element)
                                                                    {

                                                                        switch (zcfzbsgdjss.Name)
                                                                        {
                                                                            case "ewbhxh":
                                                                                // The balance sheet uses ewbhxh directly as the list
                                                                                // index, without subtracting 1. For example, ewbhxh
                                                                                // 3 writes balanceList[3]. Text that is not an
                                                                                // integer throws FormatException, and a number
                                                                                // beyond the template's row count throws
                                                                                // ArgumentOutOfRangeException.
                                                                                rowIndex = int.Parse(zcfzbsgdjss.InnerText);
                                                                                break;
                                                                            case "zcxmmc":
                                                                                // The six grid fields fill columns L1 to L6 of the
                                                                                // selected row in the order of the cases here. A
                                                                                // field missing from a row leaves the template's
                                                                                // value in that column.
                                                                                balanceList[rowIndex].L1 = zcfzbsgdjss.InnerText;

                                                                                break;
                                                                            case "qmyeZc":
                                                                                balanceList[rowIndex].L2 = zcfzbsgdjss.InnerText;
                                                                                break;
                                                                            case "ncyeZc":
                                                                                balanceList[rowIndex].L3 = zcfzbsgdjss.InnerText;
                                                                                break;
                                                                            case "qyxmmc":
                                                                                balanceList[rowIndex].L4 = zcfzbsgdjss.InnerText;
                                                                                break;
                                                                            case "qmyeQy":
                                                                                balanceList[rowIndex].L5 = zcfzbsgdjss.InnerText;
                                                                                break;
                                                                            case "ncyeQy":
                                                                                balanceList[rowIndex].L6 = zcfzbsgdjss.InnerText;
                                                                                break;
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        break;
                                                }
                                            }
                                        }

                                        #endregion
                                        // The balance list is added once zcfzb has been processed,
                                        // even if it had no grid. In that case the template rows
                                        // are shown unchanged.
                                        zqgsCwbbDataSource.Add("FirmAccountantBalance", balanceList);
                                        break;
                                    case "lrb":
                                        // Only the first child of lrb is read as the row
                                        // container, and any later children are ignored. With no
                                        // child at all, the blank template list is added.
                                        lrb = node.FirstChild;
                                        if (lrb == null)
                                        {
                                            zqgsCwbbDataSource.Add("FirmAccountantProfit", profitList);
                                        }
                                        else
                                        {
                                            if (lrb.ChildNodes.Count > 0)
                                            {
                                                falgEntity.HBCWBB_LRB = true;
                                            }

                                            lrbsons = lrb.ChildNodes;
                                            foreach (XmlNode lrbson in lrbsons)
                                            {
                                                if (node.NodeType == XmlNodeType.Element)
                                                {
                                                    foreach (XmlNode lrbsonson in lrbson.ChildNodes)
                                                    {
                                                        if (node.NodeType == XmlNodeType.Element)
                                                        {
                                                            switch (lrbsonson.Name)
                                                            {
                                                                case "ewbhxh":
                                                                    // Profit rows are numbered from 1, so ewbhxh 1
                                                                    // writes profitList[0]. An ewbhxh of 0 gives index
                                                                    // -1, which throws.
                                                                    rowIndex = int.Parse(lrbsonson.InnerText);
                                                                    break;
                                                                case "xmmc":
                                                                    profitList[rowIndex - 1].L1 = lrbsonson.InnerText;
                                                                    break;
                                                                case "bqje":
                                                                    // The item name is written to every addressed row.
                                                                    // The two amounts are written only to rows whose
                                                                    // template ID is non-zero, so rows with ID 0 keep
                                                                    // their template amounts.
                                                                    if (profitList[rowIndex - 1].ID != 0)
                                                                    {
                                                                        profitList[rowIndex - 1].L2 = lrbsonson.InnerText;
                                                                    }
                                                                    break;
                                                                case "sqje":
                                                                    if (profitList[rowIndex - 1].ID != 0)
                                                                    {
                                                                        profitList[rowIndex - 1].L3 = lrbsonson.InnerText;
                                                                    }
                                                                    break;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            zqgsCwbbDataSource.Add("FirmAccountantProfit", profitList);
                                            // This continue moves on to the next statement
                                            // element. Nothing follows the switch in the loop
                                            // body, so it has the same effect as the break used in
                                            // the other branches.
                                            continue;
                                        }
                                        break;
                                    case "xjllb":
                                        xjllb = node.FirstChild;
                                        if (xjllb == null)
                                        {
                                            zqgsCwbbDataSource.Add("FirmAccountantCFS", cfsList);
                                        }
                                        else
                                        {


                                            if (xjllb.ChildNodes.Count > 0)
                                            {
                                                falgEntity.HBCWBB_XJLLB = true;
                                            }


                                            // This reset does not change the mapping, because
                                            // every cash-flow row sets rowIndex from its own
                                            // ewbhxh before any amount is written.
                                            rowIndex = 0;
                                            foreach (XmlNode xjllbgslx in xjllb.ChildNodes)
                                            {
                                                if (node.NodeType == XmlNodeType.Element)
                                                {
                                                    foreach (XmlNode xjlb in xjllbgslx.ChildNodes)
                                                    {
                                                        if (node.NodeType == XmlNodeType.Element)
                                                        {
                                                            switch (xjlb.Name)
                                                            {
                                                                case "ewbhxh":
                                                                    // The index shifts past two template rows. Numbers
                                                                    // below 17 stay as they are, 17 to 25 move up by
                                                                    // one, and 26 or higher move up by two. For example,
                                                                    // 16 stays 16, 17 becomes 18, 25 becomes 26, and 26
                                                                    // becomes 28 because 27 is greater than 26. Template
                                                                    // rows 17 and 27 therefore never receive reply
                                                                    // values.
                                                                    rowIndex = int.Parse(xjlb.InnerText);
                                                                    if (rowIndex >= 17)
                                                                    {
                                                                        rowIndex++;
                                                                    }
                                                                    if (rowIndex > 26)
                                                                    {
                                                                        rowIndex++;
                                                                    }
                                                                    break;
                                                                case "bqje":
                                                                    // Only the two amounts come from the reply.
                                                                    // Cash-flow item names stay as the template gives
                                                                    // them.
                                                                    cfsList[rowIndex].L2 = xjlb.InnerText;
                                                                    break;
                                                                case "sqje":
                                                                    cfsList[rowIndex].L3 = xjlb.InnerText;
                                                                    break;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            zqgsCwbbDataSource.Add("FirmAccountantCFS", cfsList);
                                        }
                                        break;
                                    case "syzqybdb":
                                        // As with the profit statement, only the first child is
                                        // read as the row container, and a missing child adds the
                                        // blank template list.
                                        syzqybdb = node.FirstChild;
                                        if (syzqybdb == null)
                                        {
                                            zqgsCwbbDataSource.Add("FirmAccountantSOCIE", socieList);
                                        }
                                        else
                                        {
                                            if (syzqybdb.ChildNodes.Count > 0)
                                            {
                                                falgEntity.HBCWBB_SYZQYBDB = true;
                                            }

                                            syzqybdbsons = syzqybdb.ChildNodes;
                                            foreach (XmlNode syzqybdbson in syzqybdbsons)
                                            {
                                                if (node.NodeType == XmlNodeType.Element)
                                                {
                                                    foreach (XmlNode syzqybdbgx1 in syzqybdbson.ChildNodes)
                                                    {
                                                        if (node.NodeType == XmlNodeType.Element)
                                                        {
                                                            switch (syzqybdbgx1.Name)
                                                            {
                                                                case "ewbhxh":
                                                                    // These rows are also numbered from 1, so ewbhxh 2
                                                                    // writes socieList[1].
                                                                    rowIndex = int.Parse(syzqybdbgx1.InnerText);
                                                                    break;
                                                                case "xmmc":
                                                                    // Fields starting "bn" fill L2 to L9, and fields
                                                                    // starting "sn" fill L10 to L17, at matching
                                                                    // positions in each half. For example, bnzbgj goes
                                                                    // to L3 and snzbgj goes to L11, and the two totals
                                                                    // go to L9 and L17.
                                                                    socieList[rowIndex - 1].L1 = syzqybdbgx1.InnerText;
                                                                    break;
                                                                case "bnsszbhgb":
                                                                    socieList[rowIndex - 1].L2 = syzqybdbgx1.InnerText;
                                                                    break;
                                                                case "bnzbgj":
                                                                    socieList[rowIndex - 1].L3 = syzqybdbgx1.InnerText;
                                                                    break;
                                                                case "bnjkcg":
                                                                    socieList[rowIndex - 1].L4 = syzqybdbgx1.InnerText;
                                                                    break;
                                                                case "bnyygj":
                                                                    socieList[rowIndex - 1].L5 = syzqybdbgx1.InnerText;
                                                                    break;
                                                                case "bnybfxzb":
                                                                    socieList[rowIndex - 1].L6 = syzqybdbgx1.InnerText;
                                                                    break;
                                                                case "bnwfplr":
                                                                    socieList[rowIndex - 1].L7 = syzqybdbgx1.InnerText;
                                                                    break;
                                                                case "bnsyzqyhj":
                                                                    socieList[rowIndex - 1].L9 = syzqybdbgx1.InnerText;
                                                                    break;
                                                                case "snsszbhgb":
                                                                    socieList[rowIndex - 1].L10 = syzqybdbgx1.InnerText;
                                                                    break;
                                                                case "snzbgj":
                                                                    socieList[rowIndex - 1].L11 = syzqybdbgx1.InnerText;
                                                                    break;
                                                                case "snjkcg":
                                                                    socieList[rowIndex - 1].L12 = syzqybdbgx1.InnerText;
                                                                    break;
                                                                case "snyygj":
                                                                    socieList[rowIndex - 1].L13 = syzqybdbgx1.InnerText;
                                                                    break;
                                                                case "snybfxzb":
                                                                    socieList[rowIndex - 1].L14 = syzqybdbgx1.InnerText;
                                                                    break;
                                                                case "snwfplr":
                                                                    socieList[rowIndex - 1].L15 = syzqybdbgx1.InnerText;
                                                                    break;
                                                                case "snsyzqyhj":
                                                                    socieList[rowIndex - 1].L17 = syzqybdbgx1.InnerText;
                                                                    break;
                                                                case "bnwbbbzsce":
                                                                    // The case order in the switch does not matter. This
                                                                    // field fills L8, which sits between L7 (bnwfplr)
                                                                    // and the total in L9.
                                                                    socieList[rowIndex - 1].L8 = syzqybdbgx1.InnerText;
                                                                    break;
                                                                case "snwbbbzsce":
                                                                    socieList[rowIndex - 1].L16 = syzqybdbgx1.InnerText;
                                                                    break;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            zqgsCwbbDataSource.Add("FirmAccountantSOCIE", socieList);
                                        }
                                        break;
                                }
                            }
                        }
                        #endregion
                    }
                    // The flags and SBXX are added after the statements, whether or not zqgsCwbbMx
                    // was present. A reply that itself produced a key with one of these names
                    // would make Add throw.
                    zqgsCwbbDataSource.Add("xfs_flag", falgEntity);
                    zqgsCwbbDataSource.Add("SBXX", SBXX);
                    #endregion
                    #endregion
                    ld.Close();
                    // The window reads the statement lists by the template names used as keys
                    // above, plus "xfs_flag" and "SBXX".
                    ZQGS_CWBBShowWindow showWind = new ZQGS_CWBBShowWindow(zqgsCwbbDataSource);
                    showWind.ShowDialog();

                }
                else
                {
                    ld.Close();
                    // The message shown is the returnMessage text read earlier, not the code
                    // itself.
                    Common.ShowMesssgeBoxMibeto(retCode);
                }
                #endregion
            }
            catch (Exception ex)
            {
                // This catch also covers parsing, template lookup and indexing errors from the
                // branches above, so the loading window is closed on every failure before the
                // exception goes back to the caller.
                ld.Close();
                throw ex;
            }
        }
    }
}
