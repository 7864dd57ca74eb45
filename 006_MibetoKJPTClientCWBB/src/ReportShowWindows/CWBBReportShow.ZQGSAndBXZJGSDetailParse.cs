/*
 * Copies values from an XML tax reply into prebuilt report row lists and returns them, wrapped as
 * display grids, in the same dictionary the caller passes in. There are two static entry points,
 * and each locates one root element under taxML/business/returnData. Each loads its row lists from
 * dTemplate through ReportHelper.GetTemplate, writes reply text into those rows and wraps each
 * list with ReportHelper.GenerateForm. The securities-firm path places values by the row number
 * that each reply record carries, shows a loading window while it runs and ends by adding a
 * section-flag object. The insurance-broker path places values by record position, or by row
 * numbers stored in the template rows themselves. Both copy the header fields of their
 * balance-sheet section's nsrxxForm into SBXX, and both rethrow any exception to the caller.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using System.Windows.Controls;
using System.Windows.Documents;


namespace Mibeto.KJPT.Client.CWBB.ReportShowWindows
{
    /// <summary>
    /// Turns a tax bureau reply for already-filed financial statements into display grids. Each
    /// grid is keyed in the returned dictionary by its template name.
    /// </summary>
    public partial class CWBBReportShow
    {
        /// <summary>
        /// Reads the securities-firm reply under zqgsCwbbMx. It fills the balance sheet, income,
        /// cash flow and equity-change templates. dTemplate must contain all four template keys, or
        /// the indexer throws before any node is read.
        /// </summary>
        public static Dictionary<string, object> ZQGS_CWBB_Has_been_detail(XmlDocument xd, Dictionary<string,UC_SB_BBMBEntity> dTemplate, Dictionary<string, object> ReturnDictionary, Boolean IsEnable)
        {
            // The window is created before the try block so that the finally block can reach it
            // and close it. That happens whether parsing finishes normally or an exception leaves
            // the method.
            LoadlingWindow loadWin = new LoadlingWindow();
            try
            {
                // Show is called inside the try block, so even a failure here still reaches the
                // finally block and its Close call.
                loadWin.Show();

                // A flag is set only when its section's grid node has at least one child. A
                // present but empty section leaves the flag unset.
                SYYH_CWBB_FLAG xfs_flag = new SYYH_CWBB_FLAG();

                // The path is resolved from the document node, so taxML must be the document
                // element. If the node is not found, no section is parsed and no template key is
                // looked up. The result then gains only the xfs_flag entry, holding the flag
                // object as it was constructed.
                XmlNode oNode = xd.SelectSingleNode("taxML/business/returnData/zqgsCwbbMx");
                if (oNode != null)
                {
                    // Templates are loaded up front so each section's values land in the prebuilt
                    // rows. Rows the reply does not mention keep their template text.
                    List<FirmAccountantBalanceEntity> List_Balance = ReportHelper.GetTemplate<FirmAccountantBalanceEntity>("FirmAccountantBalance", dTemplate["FirmAccountantBalance"].MBNR);
                    // Each list is later passed to GenerateForm together with the same MBNR text.
                    // The number of rows GetTemplate builds from MBNR is therefore the upper bound
                    // on every index the reply is allowed to reach.
                    List<FirmAccountantProfitEntity> List_Profit = ReportHelper.GetTemplate<FirmAccountantProfitEntity>("FirmAccountantProfit", dTemplate["FirmAccountantProfit"].MBNR);
                    List<FirmAccountantCFSEntity> List_CFS = ReportHelper.GetTemplate<FirmAccountantCFSEntity>("FirmAccountantCFS", dTemplate["FirmAccountantCFS"].MBNR);
                    List<FirmAccountantSOCIEEntity> List_SOCIEEntity = ReportHelper.GetTemplate<FirmAccountantSOCIEEntity>("FirmAccountantSOCIE", dTemplate["FirmAccountantSOCIE"].MBNR);

                    // Row is shared by all sections and is not reset between them, except in the
                    // cash flow section. Within a row, ewbhxh must come before the value fields.
                    // Otherwise the values go to the row index left over from the previous record.
                    int Row = 0;

                    // Sections are matched by element name and handled in document order. If a
                    // section name appears twice, its grid key is added twice, and the second
                    // Dictionary.Add throws ArgumentException.
                    foreach (XmlNode Node in oNode.ChildNodes)
                    {
                        if (Node.NodeType == XmlNodeType.Element)
                        {
                            // Section names other than the four below go to the default branch and
                            // contribute nothing to the result.
                            switch (Node.Name)
                            {
                                case "zcfzb":
                                    // Enumerating Node directly walks its child nodes, exactly as
                                    // Node.ChildNodes would.
                                    foreach (XmlNode Node1 in Node)
                                    {
                                        // This test reads Node, the section element itself, so it
                                        // passes on every iteration. Every child of zcfzb
                                        // therefore reaches the name switch, and names other than
                                        // nsrxxForm and zcfzbzqgsGrid are skipped there.
                                        if (Node.NodeType == XmlNodeType.Element)
                                        {
                                            switch (Node1.Name)
                                            {
                                                case "nsrxxForm":
                                                    // The header values are written to SBXX rather than
                                                    // to the returned dictionary. Callers have to read
                                                    // them from SBXX after the method returns.
                                                    foreach (XmlNode Node2 in Node1.ChildNodes)
                                                    {
                                                        if (Node.NodeType == XmlNodeType.Element)
                                                        {
                                                            // Walks Node1's children again for every child, so
                                                            // each field is reassigned once per child. The final
                                                            // values are the same as with a single pass.
                                                            foreach (XmlNode Node3 in Node1.ChildNodes)
                                                            {
                                                                if (Node.NodeType == XmlNodeType.Element)
                                                                {
                                                                    // Only these five names are copied. If nsrxxForm
                                                                    // lacks one of them, that SBXX field keeps whatever
                                                                    // value it held before this call, since nothing here
                                                                    // clears it.
                                                                    switch (Node3.Name)
                                                                    {
                                                                        case "nsrsbh":
                                                                            // InnerText includes the text of any nested
                                                                            // elements, and an empty element gives an empty
                                                                            // string, which then overwrites the previous value.
                                                                            SBXX.NSRSBH = Node3.InnerText;
                                                                            break;
                                                                        case "nsrmc":
                                                                            SBXX.NSRMC = Node3.InnerText;
                                                                            break;
                                                                        case "bsrq":
                                                                            SBXX.BSRQ = Node3.InnerText;
                                                                            break;
                                                                        case "skssqq":
                                                                            SBXX.SKSSQQ = Node3.InnerText;
                                                                            break;
                                                                        case "skssqz":
                                                                            SBXX.SKSSQZ = Node3.InnerText;
                                                                            break;
                                                                        default:
                                                                            break;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                    break;
                                                // Balance rows are addressed by ewbhxh without an
                                                // offset. ewbhxh 1 writes List_Balance[1], so index
                                                // 0 is never filled from the reply.
                                                case "zcfzbzqgsGrid":
                                                    // Any child counts as data here, including
                                                    // whitespace nodes if the document keeps them.
                                                    if (Node1.ChildNodes.Count > 0)
                                                    {
                                                        xfs_flag.HBCWBB_ZCFZB = true;
                                                    }
                                                    // Each child of the grid is one record. Inside a
                                                    // record, ewbhxh and the value elements are matched
                                                    // by name, so any other element name is ignored.
                                                    foreach (XmlNode Node2 in Node1.ChildNodes)
                                                    {
                                                        if (Node.NodeType == XmlNodeType.Element)
                                                        {
                                                            foreach (XmlNode Node3 in Node2.ChildNodes)
                                                            {
                                                                if (Node.NodeType == XmlNodeType.Element)
                                                                {
                                                                    // One record can set both halves of a template row,
                                                                    // and the two halves are set independently. A value
                                                                    // element missing from the record leaves that column
                                                                    // with its template text.
                                                                    switch (Node3.Name)
                                                                    {
                                                                        case "ewbhxh":
                                                                            // int.Parse throws on empty or non-numeric text. An
                                                                            // index beyond the template's row count throws
                                                                            // ArgumentOutOfRangeException. Either exception
                                                                            // leaves the method through the catch.
                                                                            Row = int.Parse(Node3.InnerText);
                                                                            break;
                                                                        case "zcxmmc":
                                                                            // For example, a record with ewbhxh 5 followed by
                                                                            // zcxmmc writes List_Balance[5].L1, and its qyxmmc
                                                                            // then writes List_Balance[5].L4.
                                                                            List_Balance[Row].L1 = Node3.InnerText;
                                                                            break;
                                                                        case "qmyeZc":
                                                                            List_Balance[Row].L2 = Node3.InnerText;
                                                                            break;
                                                                        case "ncyeZc":
                                                                            List_Balance[Row].L3 = Node3.InnerText;
                                                                            break;
                                                                        case "qyxmmc":
                                                                            List_Balance[Row].L4 = Node3.InnerText;
                                                                            break;
                                                                        case "qmyeQy":
                                                                            List_Balance[Row].L5 = Node3.InnerText;
                                                                            break;
                                                                        case "ncyeQy":
                                                                            List_Balance[Row].L6 = Node3.InnerText;
                                                                            break;
                                                                        default:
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
                                    // The grid is built even when zcfzbzqgsGrid is missing. In
                                    // that case it shows the untouched template.
                                    ReportDataGrid<FirmAccountantBalanceEntity> BLunit = ReportHelper.GenerateForm<FirmAccountantBalanceEntity>("FirmAccountantBalance", "FirmAccountantBalance", dTemplate["FirmAccountantBalance"].MBNR, List_Balance, IsEnable);
                                    // The code uses Add rather than the indexer. If the caller's
                                    // dictionary already holds this key, Add throws
                                    // ArgumentException and the method leaves through the catch.
                                    ReturnDictionary.Add("FirmAccountantBalance", BLunit);
                                    break;
                                case "lrb":
                                    // Only the first child of lrb is treated as the grid. Any
                                    // later children are ignored.
                                    XmlNode lrb = Node.FirstChild;
                                    // If the document keeps whitespace, FirstChild can be a text
                                    // node. That node is not null, so the else branch runs, finds
                                    // no child records, sets no flag and adds the unfilled
                                    // template grid.
                                    if (lrb == null)
                                    {
                                        // With no grid child, the raw template list is stored
                                        // under this key instead of a ReportDataGrid. Readers of
                                        // the key must handle both types.
                                        ReturnDictionary.Add("FirmAccountantProfit", List_Profit);
                                    }
                                    else
                                    {
                                        // An lrb grid with no children still yields a
                                        // ReportDataGrid under the key, but HBCWBB_LRB stays
                                        // unset.
                                        if (lrb.ChildNodes.Count > 0)
                                        {
                                            xfs_flag.HBCWBB_LRB = true;
                                        }
                                        // Each child of the grid is one income record, holding
                                        // ewbhxh, xmmc and the two amount elements.
                                        foreach (XmlNode Node1 in lrb.ChildNodes)
                                        {
                                            if (Node.NodeType == XmlNodeType.Element)
                                            {
                                                foreach (XmlNode node2 in Node1.ChildNodes)
                                                {
                                                    if (Node.NodeType == XmlNodeType.Element)
                                                    {
                                                        switch (node2.Name)
                                                        {
                                                            case "ewbhxh":
                                                                // No range check is made here. An ewbhxh of 0 turns
                                                                // into index -1 at the next field and throws
                                                                // ArgumentOutOfRangeException. A number beyond the
                                                                // range of int throws OverflowException from
                                                                // int.Parse.
                                                                Row = int.Parse(node2.InnerText);
                                                                break;
                                                            case "xmmc":
                                                                // Income rows are 1-based. ewbhxh 1 writes
                                                                // List_Profit[0].
                                                                List_Profit[Row - 1].L1 = node2.InnerText;
                                                                break;
                                                            case "bqje":
                                                                // Template rows with ID 0 take the item name but
                                                                // never the amounts. This keeps the amount columns
                                                                // of those rows as they are in the template.
                                                                if (List_Profit[Row - 1].ID == 0)
                                                                {
                                                                    break;
                                                                }
                                                                List_Profit[Row - 1].L2 = node2.InnerText;
                                                                break;
                                                            case "sqje":
                                                                // The same ID 0 guard protects the sqje column, so a
                                                                // row skipped for bqje is skipped for sqje as well.
                                                                if (List_Profit[Row - 1].ID == 0)
                                                                {
                                                                    break;
                                                                }
                                                                List_Profit[Row - 1].L3 = node2.InnerText;
                                                                break;
                                                            default:
                                                                break;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        // This grid is built only when lrb has a first child. That
                                        // is why the key holds either a grid or the bare
                                        // List_Profit, depending on the reply.
                                        ReportDataGrid<FirmAccountantProfitEntity> PLunit = ReportHelper.GenerateForm<FirmAccountantProfitEntity>("FirmAccountantProfit", "FirmAccountantProfit", dTemplate["FirmAccountantProfit"].MBNR, List_Profit, IsEnable);
                                        ReturnDictionary.Add("FirmAccountantProfit", PLunit);
                                    }
                                    break;
                                case "xjllb":
                                    // This flag object is local to this case and is never added to
                                    // the result. Only xfs_flag reaches the caller.
                                    BXGS_CWBB_FLAG bxgs_flag = new BXGS_CWBB_FLAG();
                                    // As with lrb, only the first child is read, and a whitespace
                                    // text node there counts as a grid with no records.
                                    XmlNode xjllb = Node.FirstChild;
                                    bxgs_flag.CWBB_LLB = "1";
                                    if (xjllb == null)
                                    {
                                        // As with the income statement, an empty section stores
                                        // the raw template list rather than a grid.
                                        ReturnDictionary.Add("FirmAccountantCFS", List_CFS);
                                    }
                                    else
                                    {
                                        if (xjllb.ChildNodes.Count > 0)
                                        {
                                            xfs_flag.HBCWBB_XJLLB = true;
                                        }
                                        // The cash flow section resets Row so that no index from
                                        // the income statement carries over.
                                        Row = 0;
                                        // Each child of the grid is one cash flow record. Only
                                        // ewbhxh and the two amount elements are read from it.
                                        foreach (XmlNode Node1 in xjllb.ChildNodes)
                                        {
                                            if (Node.NodeType == XmlNodeType.Element)
                                            {
                                                foreach (XmlNode Node2 in Node1.ChildNodes)
                                                {
                                                    if (Node.NodeType == XmlNodeType.Element)
                                                    {
                                                        switch (Node2.Name)
                                                        {
                                                            case "ewbhxh":
                                                                // The reply numbers rows with no gaps, while the
                                                                // template has two extra rows. The second test runs
                                                                // on the already shifted value. So ewbhxh 16 maps to
                                                                // 16, 17 to 18, 25 to 26, 26 to 28 and 27 to 29.
                                                                // Template indices 17 and 27 therefore never receive
                                                                // reply values.
                                                                Row = int.Parse(Node2.InnerText);
                                                                if (Row >= 17)
                                                                {
                                                                    Row++;
                                                                }
                                                                if (Row > 26)
                                                                {
                                                                    Row++;
                                                                }
                                                                break;
                                                            // No one is subtracted from the index here. ewbhxh 1
                                                            // writes List_CFS[1], so, as in the balance sheet,
                                                            // index 0 never receives a reply value.
                                                            case "bqje":
                                                                // Only the amounts come from the reply. Cash flow
                                                                // item names always stay as the template text.
                                                                List_CFS[Row].L2 = Node2.InnerText;
                                                                break;
                                                            case "sqje":
                                                                // sqje goes to L3 at the same shifted index. For
                                                                // example, ewbhxh 20 becomes 21 after the first test
                                                                // and stays 21, so it writes List_CFS[21].L3.
                                                                List_CFS[Row].L3 = Node2.InnerText;
                                                                break;
                                                            default:
                                                                break;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        // The cash flow grid is built only in the else branch,
                                        // from the list after every record has been applied.
                                        ReportDataGrid<FirmAccountantCFSEntity> CFSunit = ReportHelper.GenerateForm<FirmAccountantCFSEntity>("FirmAccountantCFS", "FirmAccountantCFS", dTemplate["FirmAccountantCFS"].MBNR, List_CFS, IsEnable);
                                        ReturnDictionary.Add("FirmAccountantCFS", CFSunit);
                                    }
                                    break;
                                case "syzqybdb":
                                    // Without a grid child this section adds nothing to the
                                    // dictionary. The income and cash flow sections store the raw
                                    // list instead.
                                    XmlNode syzqybdb = Node.FirstChild;
                                    // A whitespace first child passes this null test but has no
                                    // records. The unfilled template grid is then added and
                                    // HBCWBB_SYZQYBDB stays unset.
                                    if (syzqybdb != null)
                                    {
                                        if (syzqybdb.ChildNodes.Count > 0)
                                        {
                                            xfs_flag.HBCWBB_SYZQYBDB = true;
                                        }
                                        // Each child of the grid is one equity-change record with
                                        // ewbhxh, xmmc and the sixteen amount elements.
                                        foreach (XmlNode Node1 in syzqybdb.ChildNodes)
                                        {
                                            if (Node.NodeType == XmlNodeType.Element)
                                            {
                                                foreach (XmlNode Node2 in Node1.ChildNodes)
                                                {
                                                    if (Node.NodeType == XmlNodeType.Element)
                                                    {
                                                        switch (Node2.Name)
                                                        {
                                                            case "ewbhxh":
                                                                // Equity-change rows are 1-based like the income
                                                                // statement. Fields L2 to L9 take the current-year
                                                                // columns (bn prefix) and L10 to L17 take the
                                                                // prior-year columns (sn prefix), in the same order.
                                                                Row = int.Parse(Node2.InnerText);
                                                                break;
                                                            case "xmmc":
                                                                // ewbhxh 1 writes List_SOCIEEntity[0]. An ewbhxh of
                                                                // 0, or a Row still 0 when no ewbhxh came first,
                                                                // throws ArgumentOutOfRangeException at index -1.
                                                                List_SOCIEEntity[Row - 1].L1 = Node2.InnerText;
                                                                break;
                                                            case "bnsszbhgb":
                                                                // Each column name maps to exactly one field. A
                                                                // record that omits a column leaves that cell with
                                                                // its template text.
                                                                List_SOCIEEntity[Row - 1].L2 = Node2.InnerText;
                                                                break;
                                                            case "bnzbgj":
                                                                List_SOCIEEntity[Row - 1].L3 = Node2.InnerText;
                                                                break;
                                                            case "bnjkcg":
                                                                List_SOCIEEntity[Row - 1].L4 = Node2.InnerText;
                                                                break;
                                                            case "bnyygj":
                                                                List_SOCIEEntity[Row - 1].L5 = Node2.InnerText;
                                                                break;                                                      
                                                            case "bnybfxzb":
                                                                List_SOCIEEntity[Row - 1].L6 = Node2.InnerText;
                                                                break;
                                                            case "bnwfplr":
                                                                List_SOCIEEntity[Row - 1].L7 = Node2.InnerText;
                                                                break;
                                                            case "bnwbbbzsce":
                                                                List_SOCIEEntity[Row - 1].L8 = Node2.InnerText;
                                                                break;
                                                            case "bnsyzqyhj":
                                                                List_SOCIEEntity[Row - 1].L9 = Node2.InnerText;
                                                                break;
                                                            case "snsszbhgb":
                                                                List_SOCIEEntity[Row - 1].L10 = Node2.InnerText;
                                                                break;
                                                            case "snzbgj":
                                                                List_SOCIEEntity[Row - 1].L11 = Node2.InnerText;
                                                                break;
                                                            case "snjkcg":
                                                                List_SOCIEEntity[Row - 1].L12 = Node2.InnerText;
                                                                break;
                                                            case "snyygj":
                                                                List_SOCIEEntity[Row - 1].L13 = Node2.InnerText;
                                                                break;                                                           
                                                            case "snybfxzb":
                                                                List_SOCIEEntity[Row - 1].L14 = Node2.InnerText;
                                                                break;
                                                            case "snwfplr":
                                                                List_SOCIEEntity[Row - 1].L15 = Node2.InnerText;
                                                                break;
                                                            case "snwbbbzsce":
                                                                List_SOCIEEntity[Row - 1].L16 = Node2.InnerText;
                                                                break;
                                                            case "snsyzqyhj":
                                                                List_SOCIEEntity[Row - 1].L17 = Node2.InnerText;
                                                                break;
                                                            default:
                                                                break;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        // The grid wraps the same list object that the record loop
                                        // filled, together with the template MBNR.
                                        ReportDataGrid<FirmAccountantSOCIEEntity> unit = ReportHelper.GenerateForm<FirmAccountantSOCIEEntity>("FirmAccountantSOCIE", "FirmAccountantSOCIE", dTemplate["FirmAccountantSOCIE"].MBNR, List_SOCIEEntity, IsEnable);
                                        ReturnDictionary.Add("FirmAccountantSOCIE", unit);
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }
                // This entry is added even when the securities-firm node is missing. The key is
                // fixed, so reusing a dictionary that already holds xfs_flag makes this Add throw.
                ReturnDictionary.Add("xfs_flag", xfs_flag);
                // The dictionary returned is the caller's own instance, now holding the added
                // entries. It is not a copy.
                return ReturnDictionary;
            }
            catch (Exception ee)
            {
                // The exception is rethrown to the caller. Before it propagates, the finally block
                // still closes the loading window.
                throw ee;
            }
            finally
            {
                // Close runs on success and on failure alike, so the loading window never stays
                // open after the method ends.
                loadWin.Close();
            }
        }
        /// <summary>
        /// Reads the insurance-broker reply under bxzjgskjhsbfCwbbMx. The balance sheet and income
        /// grids are added only for sections present in the reply. No flags entry is added here.
        /// </summary>
        public static Dictionary<string, object> BXZJGS_CWBB_Has_been_detail(XmlDocument xd, Dictionary<string, UC_SB_BBMBEntity> dTemplate, Dictionary<string, object> ReturnDictionary, Boolean IsEnable)
        {
            // Unlike the securities-firm method, this one shows no loading window and records no
            // section flags.
            try
            {
                // If this node is missing, the caller's dictionary is returned unchanged and
                // dTemplate is never indexed.
                XmlNode _xNode = xd.SelectSingleNode("taxML/business/returnData/bxzjgskjhsbfCwbbMx");
                if (_xNode != null)
                {
                    // Once the node exists, all three template keys must be present in dTemplate.
                    // A missing key throws KeyNotFoundException before any section is read.
                    List<CWBB_QYKJZD_BXZJGS_ZCFZBEntity> CWBB_QYKJZD_BXZJGS_ZCFZBList = ReportHelper.GetTemplate<CWBB_QYKJZD_BXZJGS_ZCFZBEntity>("CWBB_QYKJZD_BXZJGS_ZCFZB", dTemplate["CWBB_QYKJZD_BXZJGS_ZCFZB"].MBNR);
                    List<CWBB_QYKJZD_BXZJGS_LRBEntity> CWBB_QYKJZD_BXZJGS_LRBList = ReportHelper.GetTemplate<CWBB_QYKJZD_BXZJGS_LRBEntity>("CWBB_QYKJZD_BXZJGS_LRB", dTemplate["CWBB_QYKJZD_BXZJGS_LRB"].MBNR);
                    List<CWBB_QYKJZD_BXZJGS_LRB2Entity> CWBB_QYKJZD_BXZJGS_LRB2List = ReportHelper.GetTemplate<CWBB_QYKJZD_BXZJGS_LRB2Entity>("CWBB_QYKJZD_BXZJGS_LRB2", dTemplate["CWBB_QYKJZD_BXZJGS_LRB2"].MBNR);
                    // Sections are matched by name. A section name that appears twice adds its
                    // grid keys twice, which makes Dictionary.Add throw ArgumentException.
                    foreach (XmlNode bXmlNode in _xNode.ChildNodes)
                    {
                        if (bXmlNode.NodeType == XmlNodeType.Element)
                        {
                            switch (bXmlNode.Name)
                            {
                                case "zcfzbVO":
                                    // Enumerating bXmlNode walks its child nodes. Names other than
                                    // nsrxxForm and bxzjgskjhsbfZcfzbGrid go to the default
                                    // branch.
                                    foreach (XmlNode Node1 in bXmlNode)
                                    {
                                        if (bXmlNode.NodeType == XmlNodeType.Element)
                                        {
                                            switch (Node1.Name)
                                            {
                                                case "nsrxxForm":
                                                    // The header handling matches the securities-firm
                                                    // method: the five values go to SBXX, and a missing
                                                    // element leaves the previous SBXX value in place.
                                                    foreach (XmlNode Node2 in Node1.ChildNodes)
                                                    {
                                                        if (bXmlNode.NodeType == XmlNodeType.Element)
                                                        {
                                                            foreach (XmlNode Node3 in Node1.ChildNodes)
                                                            {
                                                                if (bXmlNode.NodeType == XmlNodeType.Element)
                                                                {
                                                                    switch (Node3.Name)
                                                                    {
                                                                        case "nsrsbh":
                                                                            SBXX.NSRSBH = Node3.InnerText;
                                                                            break;
                                                                        case "nsrmc":
                                                                            SBXX.NSRMC = Node3.InnerText;
                                                                            break;
                                                                        case "bsrq":
                                                                            SBXX.BSRQ = Node3.InnerText;
                                                                            break;
                                                                        case "skssqq":
                                                                            SBXX.SKSSQQ = Node3.InnerText;
                                                                            break;
                                                                        case "skssqz":
                                                                            SBXX.SKSSQZ = Node3.InnerText;
                                                                            break;
                                                                        default:
                                                                            break;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                    break;
                                                case "bxzjgskjhsbfZcfzbGrid":
                                                    #region 资产负债表
                                                    // Reply balance rows carry no row number. They are
                                                    // taken in document order, so the first record is
                                                    // UnitList[0].
                                                    if (Node1 != null && Node1.ChildNodes.Count > 0)
                                                    {
                                                        // The position of a record in UnitList is its order
                                                        // among the grid's children. This position is what
                                                        // the template's L2 and L6 numbers refer to.
                                                        List<CWBB_QYKJZD_BXZJGS_ZCFZBEntity> UnitList = new List<CWBB_QYKJZD_BXZJGS_ZCFZBEntity>();
                                                        foreach (XmlNode Node2 in Node1.ChildNodes)
                                                        {
                                                            // Only ncs and qms are kept from each record. They
                                                            // go to L3 and L4 of a scratch entity that serves as
                                                            // a value holder.
                                                            CWBB_QYKJZD_BXZJGS_ZCFZBEntity Unit = new CWBB_QYKJZD_BXZJGS_ZCFZBEntity();
                                                            // Children named anything other than ncs or qms are
                                                            // skipped. A record missing one of them keeps
                                                            // whatever a new entity holds in that property, and
                                                            // that value is later copied into the template row.
                                                            foreach (XmlNode Node3 in Node2.ChildNodes)
                                                            {
                                                                if (bXmlNode.NodeType == XmlNodeType.Element)
                                                                {
                                                                    switch (Node3.Name)
                                                                    {
                                                                        case "ncs":
                                                                            Unit.L3 = Node3.InnerText;
                                                                            break;
                                                                        case "qms":
                                                                            Unit.L4 = Node3.InnerText;
                                                                            break;
                                                                        default:
                                                                            break;
                                                                    }
                                                                }
                                                            }
                                                            // Every child of the grid adds one entry here. If
                                                            // whitespace or comment children are kept, they also
                                                            // take a position and shift every later record by
                                                            // one.
                                                            UnitList.Add(Unit);
                                                        }

                                                        // The loop runs over template rows, not over reply
                                                        // records. A reply record that no template L2 or L6
                                                        // refers to is never shown.
                                                        for (int i = 0; i < CWBB_QYKJZD_BXZJGS_ZCFZBList.Count; i++)
                                                        {

                                                            // Template column L2 holds a 1-based reply row
                                                            // number for the left half. For example, L2 "3"
                                                            // copies UnitList[2] into L3 and L4. An empty L2
                                                            // leaves the row as a heading or label.
                                                            if (!string.IsNullOrEmpty(CWBB_QYKJZD_BXZJGS_ZCFZBList[i].L2))
                                                            {
                                                                // A number in L2 or L6 that is larger than the
                                                                // reply's record count throws
                                                                // ArgumentOutOfRangeException. Non-numeric text
                                                                // throws FormatException.
                                                                CWBB_QYKJZD_BXZJGS_ZCFZBList[i].L3 = UnitList[int.Parse(CWBB_QYKJZD_BXZJGS_ZCFZBList[i].L2) - 1].L3;
                                                                CWBB_QYKJZD_BXZJGS_ZCFZBList[i].L4 = UnitList[int.Parse(CWBB_QYKJZD_BXZJGS_ZCFZBList[i].L2) - 1].L4;
                                                            }
                                                            // L6 does the same for the right half, filling L7
                                                            // and L8. One reply record can feed both sides if
                                                            // the template points to it twice.
                                                            if (!string.IsNullOrEmpty(CWBB_QYKJZD_BXZJGS_ZCFZBList[i].L6))
                                                            {
                                                                // For example, a template row with L6 "10" copies
                                                                // UnitList[9].L3 into L7 and UnitList[9].L4 into L8.
                                                                // The pointer values in L2 and L6 themselves are
                                                                // left unchanged.
                                                                CWBB_QYKJZD_BXZJGS_ZCFZBList[i].L7 = UnitList[int.Parse(CWBB_QYKJZD_BXZJGS_ZCFZBList[i].L6) - 1].L3;
                                                                CWBB_QYKJZD_BXZJGS_ZCFZBList[i].L8 = UnitList[int.Parse(CWBB_QYKJZD_BXZJGS_ZCFZBList[i].L6) - 1].L4;
                                                            }
                                                        }
                                                    }

                                                    // The grid is added even when the reply grid is
                                                    // empty. It then shows the template unchanged.
                                                    ReportDataGrid<CWBB_QYKJZD_BXZJGS_ZCFZBEntity> unitNbzr = ReportHelper.GenerateForm<CWBB_QYKJZD_BXZJGS_ZCFZBEntity>("CWBB_QYKJZD_BXZJGS_ZCFZB", "CWBB_QYKJZD_BXZJGS_ZCFZB", dTemplate["CWBB_QYKJZD_BXZJGS_ZCFZB"].MBNR, CWBB_QYKJZD_BXZJGS_ZCFZBList, IsEnable);
                                                    // This Add sits inside the bxzjgskjhsbfZcfzbGrid
                                                    // case. A zcfzbVO section without that child
                                                    // therefore adds no balance-sheet key.
                                                    ReturnDictionary.Add("CWBB_QYKJZD_BXZJGS_ZCFZB", unitNbzr);
                                                    break;
                                                    #endregion
                                                default:
                                                    break;
                                            }
                                        }
                                    }
                                    break;
                                case "lrbVO":
                                    #region 利润表
                                    // Only the first child of lrbVO is read as the income grid.
                                    XmlNode Node_lrb = bXmlNode.FirstChild;
                                    // A first child that is a whitespace text node has no
                                    // children, so the copy loop is skipped. Both income grids are
                                    // still added below with template values only.
                                    if (Node_lrb != null && Node_lrb.ChildNodes.Count > 0)
                                    {
                                        // Reply income rows are positional and span two templates.
                                        // The first 20 go to LRB in order and the rest go to LRB2.
                                        // For example, the 25th record fills
                                        // CWBB_QYKJZD_BXZJGS_LRB2List[4].
                                        int iLeft = 0;
                                        int iRight = 0;
                                        foreach (XmlNode childItem in Node_lrb.ChildNodes)
                                        {
                                            if (bXmlNode.NodeType == XmlNodeType.Element)
                                            {
                                                // The limit of 20 must match the row count of the
                                                // LRB template. LRB2 must have at least as many rows
                                                // as the reply has records beyond the 20th, or
                                                // indexing throws.
                                                if (iLeft < 20)
                                                {
                                                    // Children are matched by name only, with no
                                                    // element-type test, so text nodes fall to the
                                                    // default branch. The 20th record, with iLeft at 19,
                                                    // fills LRBList[19], and every later record takes
                                                    // the else branch.
                                                    foreach (XmlNode lItem in childItem.ChildNodes)
                                                    {
                                                        switch (lItem.Name)
                                                        {
                                                            case "bys":
                                                                // On the LRB side, bys and bnljs fill L3 and L4. On
                                                                // the LRB2 side they fill L2 and L3, because the two
                                                                // templates lay out their columns differently.
                                                                CWBB_QYKJZD_BXZJGS_LRBList[iLeft].L3 = lItem.InnerText;
                                                                break;
                                                            case "bnljs":
                                                                CWBB_QYKJZD_BXZJGS_LRBList[iLeft].L4 = lItem.InnerText;
                                                                break;
                                                            default:
                                                                break;
                                                        }
                                                    }
                                                    // The counter advances once per child node,
                                                    // including non-element children, so each child
                                                    // takes one template row.
                                                    iLeft += 1;
                                                }
                                                else
                                                {
                                                    foreach (XmlNode lItem in childItem.ChildNodes)
                                                    {
                                                        switch (lItem.Name)
                                                        {
                                                            case "bys":
                                                                // On this side, bys goes to L2 and bnljs to L3. The
                                                                // record's position, not any number it carries,
                                                                // chooses the LRB2 row.
                                                                CWBB_QYKJZD_BXZJGS_LRB2List[iRight].L2 = lItem.InnerText;
                                                                break;
                                                            case "bnljs":
                                                                CWBB_QYKJZD_BXZJGS_LRB2List[iRight].L3 = lItem.InnerText;
                                                                break;
                                                            default:
                                                                break;
                                                        }
                                                    }
                                                    // iRight is increased even for a record with no bys
                                                    // or bnljs child, so that record still takes up one
                                                    // LRB2 row.
                                                    iRight += 1;
                                                }
                                            }
                                        }
                                    }
                                    // Both income grids are added whenever lrbVO is present, even
                                    // if its grid is empty.
                                    ReportDataGrid<CWBB_QYKJZD_BXZJGS_LRBEntity> unit2 = ReportHelper.GenerateForm<CWBB_QYKJZD_BXZJGS_LRBEntity>("CWBB_QYKJZD_BXZJGS_LRB", "CWBB_QYKJZD_BXZJGS_LRB", dTemplate["CWBB_QYKJZD_BXZJGS_LRB"].MBNR, CWBB_QYKJZD_BXZJGS_LRBList, IsEnable);
                                    // If the caller's dictionary already holds either income key,
                                    // the Add throws ArgumentException and the method leaves
                                    // through the catch.
                                    ReturnDictionary.Add("CWBB_QYKJZD_BXZJGS_LRB", unit2);

                                    ReportDataGrid<CWBB_QYKJZD_BXZJGS_LRB2Entity> unit3 = ReportHelper.GenerateForm<CWBB_QYKJZD_BXZJGS_LRB2Entity>("CWBB_QYKJZD_BXZJGS_LRB2", "CWBB_QYKJZD_BXZJGS_LRB2", dTemplate["CWBB_QYKJZD_BXZJGS_LRB2"].MBNR, CWBB_QYKJZD_BXZJGS_LRB2List, IsEnable);
                                    ReturnDictionary.Add("CWBB_QYKJZD_BXZJGS_LRB2", unit3);
                                    break;
                                #endregion
                                default:
                                    break;
                            }
                        }
                    }
                }
                // The caller's own dictionary is returned. Unlike the securities-firm method, no
                // flags entry is added here.
                return ReturnDictionary;
            }
            catch (Exception ee)
            {
                // The exception is rethrown to the caller. This method has no finally block,
                // because it has no window to close.
                throw ee;
            }
        }
    }
}
