/*
 * Copies figures from a parsed XML financial report into a list of SB_MBBEntity template rows,
 * changing the rows in place. There are two routines for two differently shaped documents, and
 * each switches on the report name. Every branch finds a container element by tag name and walks
 * its row elements. Inside each row it reads child elements by name: an ordinal or caption child
 * picks the target template row, and the value children are written as raw InnerText into fixed L
 * columns of that row. The template list must already hold the rows, IDs and L1 captions that the
 * lookups expect, and any exception reaches the caller as it was raised.
 */
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Exceptions;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.Win32;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Web.Script.Serialization;
using System.Windows;
using System.Xml;
using System.IO.Compression;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Commons;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportSummaryInformationsClass
    {
        #region oa服务器 报表公式解读
        /// <summary>
        /// Fills listTemplate from documents whose containers are zcfzbVO, xjllbVO, lrfpbVO and
        /// syzqybdbVO, and handles four report names. Nothing is returned; the results are only the
        /// writes to listTemplate entries. A template row that the XML does not reach keeps
        /// whatever it held before, and a name matching no case leaves the list untouched.
        /// </summary>
        private static void AnalysisXML_DDQY(XmlDocument xd, List<SB_MBBEntity> listTemplate, string name)
        {
            try
            {
                //资产负债表
                int ncs = 1;
                // ncs and qms are positional cursors into listTemplate for the balance sheet. ncs
                // walks the rows that receive L3/L4 and qms the rows that receive L7/L8. Both
                // start at 1, so index 0 is not written by that case.
                int qms = 1;
                //现金流量表
                int j1 = 0;
                // j1 and j2 are set back to 0 before every scan, so declaring them here carries no
                // state between rows or columns.
                int j2 = 0;
                //利润分配表
                int fp = 0;
                //所有者权益变动表
                int sid = 0;
                // u2 to u12 are scan counters for the 所有者权益变动表 case. Each is zeroed right before
                // its own scan, so one value never depends on where a previous scan stopped.
                int u2 = 0;
                int u4 = 0;
                int u5 = 0;
                int u6 = 0;
                int u7 = 0;
                int u8 = 0;
                int u9 = 0;
                int u10 = 0;
                int u11 = 0;
                int u12 = 0;
                // The report name must equal one of the case labels exactly; any other string
                // falls through the switch and nothing is written.
                switch (name)
                {
                    case "资产负债表":
                        // Rows are taken from the second child of the first zcfzbVO element. If
                        // that element is missing or has fewer than two children, the XmlNodeList
                        // indexer returns null and the ChildNodes access throws
                        // NullReferenceException.
                        XmlNodeList itemList3 = xd.GetElementsByTagName("zcfzbVO")[0].ChildNodes[1].ChildNodes;
                        foreach (XmlNode node in itemList3)
                        {
                            // Only element nodes count as rows; text, whitespace or comment nodes
                            // are skipped and do not move either cursor.
                            if (node.NodeType == XmlNodeType.Element)
                            {
                                {
                                    // After fifteen rows ncs reaches 16 and jumps to 22, so the
                                    // sixteenth row lands on listTemplate[22] and indices 16 to 21
                                    // get no L3/L4 value. The increment at the end of that row
                                    // takes ncs to 23, which sends every later row to the qms
                                    // side.
                                    if (ncs == 16)
                                    {
                                        ncs = ncs + 6;
                                    }
                                    // On the qms side index 14 is stepped over: with qms at 14 at
                                    // the top of a row it becomes 15, so L7/L8 fill 1 to 13 and
                                    // then continue from 15. The check also runs while ncs is
                                    // still below 23, but qms is still 1 then, so it has no
                                    // effect.
                                    if (qms == 14)
                                    {
                                        qms++;
                                    }
                                    // Both cursors index listTemplate directly, so a document with
                                    // more rows than the template can reach throws
                                    // ArgumentOutOfRangeException.
                                    XmlNodeList itemList4 = node.ChildNodes;

                                    // A row's children are handled in document order, and child
                                    // names other than ncs and qms are ignored.
                                    foreach (XmlNode ndll in itemList4)
                                    {
                                        switch (ndll.Name)
                                        {
                                            case "ncs":
                                                // While ncs is below 23 the value goes to L3 of row
                                                // ncs, and an exact "0" is stored as an empty
                                                // string. Once ncs has passed 22, the value goes to
                                                // L7 of row qms and is kept as read, "0" included.
                                                if (ncs < 23)
                                                    listTemplate[ncs].L3 = !ndll.InnerText.Equals("0") ? ndll.InnerText : "";
                                                else
                                                    listTemplate[qms].L7 = ndll.InnerText != null ? ndll.InnerText : "0";
                                                break;
                                            case "qms":
                                                // The qms child writes the second value and also
                                                // advances the active cursor, so it has to follow
                                                // ncs within the row. A row without a qms child
                                                // moves neither cursor, and the next row overwrites
                                                // the same template entry.
                                                if (ncs < 23)
                                                    listTemplate[ncs].L4 = !ndll.InnerText.Equals("0") ? ndll.InnerText : "";
                                                else
                                                    listTemplate[qms].L8 = ndll.InnerText != null ? ndll.InnerText : "0";
                                                // Only one cursor moves per row: ncs until it
                                                // exceeds 22, then qms. For example, rows 1 to 15
                                                // fill indices 1 to 15, row 16 fills index 22, and
                                                // row 17 fills L7/L8 of index 1.
                                                if (ncs < 23)
                                                    ncs++;
                                                else
                                                    qms++;
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    //现金流量表
                    case "现金流量表":
                        // The null test covers an xjllbVO element without children, because the
                        // indexer returns null past the end. A document with no xjllbVO element at
                        // all still fails on the [0] of GetElementsByTagName.
                        if(xd.GetElementsByTagName("xjllbVO")[0].ChildNodes[0] != null)
                        {
                            // Unlike the balance sheet, cash-flow rows come from the first child
                            // and are matched by caption text instead of position.
                            XmlNodeList itemList6 = xd.GetElementsByTagName("xjllbVO")[0].ChildNodes[0].ChildNodes;
                            foreach (XmlNode node in itemList6)
                            {
                                if (node.NodeType == XmlNodeType.Element)
                                {
                                    // name1 is reset for each row so a caption does not carry into
                                    // the next row. If a value child comes before xmmc, it is
                                    // matched with an empty caption, which only finds template
                                    // rows whose L1 trims to empty.
                                    String name1 = "";
                                    foreach (XmlNode ndll in node.ChildNodes)
                                    {
                                        switch (ndll.Name)
                                        {
                                            case "xmmc":
                                                name1 = ndll.InnerText;
                                                break;
                                            // bnje scans from the top for the first template row
                                            // whose trimmed L1 equals the trimmed caption, writes
                                            // L3 there and stops. Trimming both sides lets padded
                                            // captions match, and a template L1 that is null makes
                                            // Trim throw.
                                            case "bnje":
                                                j1 = 0;
                                                while (j1 < listTemplate.Count)
                                                {
                                                    if (name1.Trim().Equals(listTemplate[j1].L1.Trim()))
                                                    {
                                                        listTemplate[j1].L3 = ndll.InnerText;
                                                        break;
                                                    }
                                                    j1++;
                                                }
                                                break;
                                            // snje runs the same comparison without a break, so
                                            // every template row sharing the caption gets the
                                            // value in L4, while bnje fills only the first. A
                                            // caption that matches nothing is dropped in both
                                            // branches.
                                            case "snje":
                                                j2 = 0;
                                                while (j2 < listTemplate.Count)
                                                {
                                                    if (name1.Trim().Equals(listTemplate[j2].L1.Trim()))
                                                    {
                                                        listTemplate[j2].L4 = ndll.InnerText;
                                                    }
                                                    j2++;
                                                }
                                                break;
                                        }
                                    }

                                }
                            }
                        }
                        break;
                    //利润分配&未分配余额表
                    case "利润分配表":
                        // fp is a positional cursor over listTemplate starting at index 0. Unlike
                        // the balance-sheet cursors, it moves once per element row, after the
                        // row's children are read, whether or not bys or bnljs were present.
                        fp = 0;
                        // As in the cash-flow case, only an lrfpbVO element without children is
                        // caught here, not a missing lrfpbVO element.
                        if(xd.GetElementsByTagName("lrfpbVO")[0].ChildNodes[0] != null)
                        {
                            XmlNodeList itemList14 = xd.GetElementsByTagName("lrfpbVO")[0].ChildNodes[0].ChildNodes;
                            foreach (XmlNode node in itemList14)
                            {
                                if (node.NodeType == XmlNodeType.Element)
                                {
                                    // Indices 23 and 28 are skipped: when the cursor arrives at
                                    // either one, it steps past before writing. For example, the
                                    // 24th row writes listTemplate[24] and the 28th row writes
                                    // listTemplate[29].
                                    if (fp == 23 || fp == 28)
                                    {
                                        fp++;
                                    }
                                    foreach (XmlNode ndll in node.ChildNodes)
                                    {
                                        switch (ndll.Name)
                                        {
                                            // bys goes to L3 and bnljs to L4 of the same template
                                            // row. A row missing either child leaves that column
                                            // unchanged.
                                            case "bys":
                                                listTemplate[fp].L3 = ndll.InnerText != null ? ndll.InnerText : "0";
                                                break;
                                            case "bnljs":
                                                listTemplate[fp].L4 = ndll.InnerText != null ? ndll.InnerText : "0";
                                                break;
                                        }
                                    }
                                    fp++;
                                }
                            }
                        }
                        break;
                    case "所有者权益变动表":
                        // Rows here are matched by ordinal, not position: ewbhxh gives a row
                        // number that is compared with each template ID after Convert.ToInt32.
                        if(xd.GetElementsByTagName("syzqybdbVO")[0].ChildNodes[0] != null)
                        {
                            XmlNodeList itemList8 = xd.GetElementsByTagName("syzqybdbVO")[0].ChildNodes[0].ChildNodes;
                            foreach (XmlNode node in itemList8)
                            {

                                if (node.NodeType == XmlNodeType.Element)
                                {
                                    // sid starts at 0 for each row, so value children that come
                                    // before ewbhxh are matched against template ID 0.
                                    // Convert.ToInt32 on a non-numeric or empty ewbhxh throws
                                    // FormatException.
                                    sid = 0;
                                    foreach (XmlNode ndll in node.ChildNodes)
                                    {
                                        switch (ndll.Name)
                                        {
                                            case "ewbhxh":
                                                sid = Convert.ToInt32(ndll.InnerText);
                                                break;
                                            // Each value child scans for the first template row
                                            // whose ID equals sid and stops there; if nothing
                                            // matches, the value is dropped. The bn columns fill
                                            // L3 to L8 in the order listed, and the matching sn
                                            // columns fill L9 to L14 in the same order.
                                            case "bnsszbhgb":
                                                u2 = 0;
                                                while (u2 < listTemplate.Count)
                                                {
                                                    if (sid == Convert.ToInt32(listTemplate[u2].ID))
                                                    {
                                                        listTemplate[u2].L3 = ndll.InnerText;
                                                        break;
                                                    }
                                                    u2++;
                                                }
                                                break;
                                            case "bnzbgj":
                                                u4 = 0;
                                                while (u4 < listTemplate.Count)
                                                {
                                                    if (sid == Convert.ToInt32(listTemplate[u4].ID))
                                                    {
                                                        listTemplate[u4].L4 = ndll.InnerText;
                                                        break;
                                                    }
                                                    u4++;
                                                }
                                                break;
                                            case "bnjkcg":
                                                u5 = 0;
                                                while (u5 < listTemplate.Count)
                                                {
                                                    if (sid == Convert.ToInt32(listTemplate[u5].ID))
                                                    {
                                                        listTemplate[u5].L5 = ndll.InnerText;
                                                        break;
                                                    }
                                                    u5++;
                                                }
                                                break;
                                            case "bnyygj":
                                                u6 = 0;
                                                while (u6 < listTemplate.Count)
                                                {
                                                    if (sid == Convert.ToInt32(listTemplate[u6].ID))
                                                    {
                                                        listTemplate[u6].L6 = ndll.InnerText;
                                                        break;
                                                    }
                                                    u6++;
                                                }
                                                break;
                                            case "bnwfplr":
                                                u7 = 0;
                                                while (u7 < listTemplate.Count)
                                                {
                                                    if (sid == Convert.ToInt32(listTemplate[u7].ID))
                                                    {
                                                        listTemplate[u7].L7 = ndll.InnerText;
                                                        break;
                                                    }
                                                    u7++;
                                                }
                                                break;
                                            case "bnsyzqyhj":
                                                u8 = 0;
                                                while (u8 < listTemplate.Count)
                                                {
                                                    if (sid == Convert.ToInt32(listTemplate[u8].ID))
                                                    {
                                                        listTemplate[u8].L8 = ndll.InnerText;
                                                        break;
                                                    }
                                                    u8++;
                                                }
                                                break;
                                            case "snsszbhgb":
                                                u9 = 0;
                                                while (u9 < listTemplate.Count)
                                                {
                                                    if (sid == Convert.ToInt32(listTemplate[u9].ID))
                                                    {
                                                        listTemplate[u9].L9 = ndll.InnerText;
                                                        break;
                                                    }
                                                    u9++;
                                                }
                                                break;
                                            case "snzbgj":
                                                u10 = 0;
                                                while (u10 < listTemplate.Count)
                                                {
                                                    if (sid == Convert.ToInt32(listTemplate[u10].ID))
                                                    {
                                                        listTemplate[u10].L10 = ndll.InnerText;
                                                        break;
                                                    }
                                                    u10++;
                                                }
                                                break;
                                            case "snjkcg":
                                                u11 = 0;
                                                while (u11 < listTemplate.Count)
                                                {
                                                    if (sid == Convert.ToInt32(listTemplate[u11].ID))
                                                    {
                                                        listTemplate[u11].L11 = ndll.InnerText;
                                                        break;
                                                    }
                                                    u11++;
                                                }
                                                break;
                                            case "snyygj":
                                                u12 = 0;
                                                while (u12 < listTemplate.Count)
                                                {
                                                    if (sid == Convert.ToInt32(listTemplate[u12].ID))
                                                    {
                                                        listTemplate[u12].L12 = ndll.InnerText;
                                                        break;
                                                    }
                                                    u12++;
                                                }
                                                break;
                                            case "snwfplr":
                                                // u2 is reused here, but it is set back to 0 just
                                                // above, so the earlier bnsszbhgb scan does not
                                                // shorten this one.
                                                u2 = 0;
                                                while (u2 < listTemplate.Count)
                                                {
                                                    if (sid == Convert.ToInt32(listTemplate[u2].ID))
                                                    {
                                                        listTemplate[u2].L13 = ndll.InnerText;
                                                        break;
                                                    }
                                                    u2++;
                                                }
                                                break;
                                            case "snsyzqyhj":
                                                u2 = 0;
                                                while (u2 < listTemplate.Count)
                                                {
                                                    if (sid == Convert.ToInt32(listTemplate[u2].ID))
                                                    {
                                                        listTemplate[u2].L14 = ndll.InnerText;
                                                        break;
                                                    }
                                                    u2++;
                                                }
                                                break;
                                        }
                                    }

                                }
                            }
                        }
                        break;
                }

            }
            catch (Exception)
            {
                // Rethrowing with a bare throw keeps the original stack trace, so index, parse and
                // null-reference errors reach the caller unchanged.
                throw;
            }
        }
        #endregion

        #region 报表公式解读
        /// <summary>
        /// Fills listTemplate from documents whose containers are zcfzb, xjllb, lrb and syzqybdb.
        /// This routine handles 利润表 where AnalysisXML_DDQY handles 利润分配表. Every branch matches rows
        /// by ordinal against template IDs, and values start at L2 instead of L3.
        /// </summary>
        private static void AnalysisXML_SYYH(XmlDocument xd, List<SB_MBBEntity> listTemplate, string name)
        {
            try
            {
                switch (name)
                {
                    case "资产负债表":
                        // This guard stops on an empty zcfzb element; a break here leaves the
                        // switch, so nothing else runs. The guard still needs a zcfzb element to
                        // exist, and the read below needs at least two children because rows come
                        // from ChildNodes[1].
                        if (xd.GetElementsByTagName("zcfzb")[0].ChildNodes.Count == 0)
                        {
                            break;
                        }
                        XmlNodeList itemList1 = xd.GetElementsByTagName("zcfzb")[0].ChildNodes[1].ChildNodes;
                        foreach (XmlNode node in itemList1)
                        {
                            if (node.NodeType == XmlNodeType.Element)
                            {
                                // i is the target ID for this row. It is reset to 0 per row, so a
                                // value read before ewbhxh looks for template ID 0.
                                int i = 0;
                                foreach (XmlNode ndll in node.ChildNodes)
                                {
                                    switch (ndll.Name)
                                    {
                                        case "ewbhxh":
                                            // The XML ordinal is one less than the template ID;
                                            // for example, ewbhxh 5 targets the template row whose
                                            // ID is 6.
                                            i = Convert.ToInt32(ndll.InnerText) + 1;
                                            break;
                                        // qmyeZc, ncyeZc, qmyeQy and ncyeQy go to L2, L3, L5 and
                                        // L6 of the first row with that ID. L4 is not written by
                                        // this branch, and a value with no matching ID is dropped.
                                        case "qmyeZc":
                                            int j = 0;
                                            while (j < listTemplate.Count)
                                            {
                                                if (i == Convert.ToInt32(listTemplate[j].ID))
                                                {
                                                    listTemplate[j].L2 = ndll.InnerText;
                                                    break;
                                                }
                                                j++;
                                            }
                                            break;
                                        case "ncyeZc":
                                            int n2 = 0;
                                            while (n2 < listTemplate.Count)
                                            {
                                                if (i == Convert.ToInt32(listTemplate[n2].ID))
                                                {
                                                    listTemplate[n2].L3 = ndll.InnerText;
                                                    break;
                                                }
                                                n2++;
                                            }
                                            break;
                                        case "qmyeQy":
                                            int n5 = 0;
                                            while (n5 < listTemplate.Count)
                                            {
                                                if (i == Convert.ToInt32(listTemplate[n5].ID))
                                                {
                                                    listTemplate[n5].L5 = ndll.InnerText;
                                                    break;
                                                }
                                                n5++;
                                            }
                                            break;
                                        case "ncyeQy":
                                            int n6 = 0;
                                            while (n6 < listTemplate.Count)
                                            {
                                                if (i == Convert.ToInt32(listTemplate[n6].ID))
                                                {
                                                    listTemplate[n6].L6 = ndll.InnerText;
                                                    break;
                                                }
                                                n6++;
                                            }

                                            break;
                                    }
                                }
                            }
                        }
                        break;
                    case "现金流量表":
                        // This guard checks both that an xjllb element exists and that it has
                        // children, so a missing or empty container skips the case without an
                        // exception.
                        if(xd.GetElementsByTagName("xjllb").Count > 0 && xd.GetElementsByTagName("xjllb")[0].ChildNodes.Count > 0)
                        {
                            XmlNodeList itemList2 = xd.GetElementsByTagName("xjllb")[0].ChildNodes[0].ChildNodes;
                            foreach (XmlNode node in itemList2)
                            {
                                if (node.NodeType == XmlNodeType.Element)
                                {
                                    // i resets to 0 per row. A value read before ewbhxh therefore
                                    // targets ID 0, which the mapping below produces only from
                                    // ordinal -1.
                                    int i = 0;
                                    foreach (XmlNode ndll in node.ChildNodes)
                                    {
                                        switch (ndll.Name)
                                        {
                                            case "ewbhxh":
                                                i = Convert.ToInt32(ndll.InnerText);
                                                // The ordinal is shifted by a step that grows along
                                                // the report: below 15 it adds 1, from 15 to 23 it
                                                // adds 2, and from 24 up it adds 3. For example,
                                                // 14→15, 15→17, 23→25 and 24→27, so IDs 16 and 26
                                                // are never targeted.
                                                if (i < 15)
                                                {
                                                    i++;
                                                }
                                                else if (i > 14 && i < 24)
                                                {
                                                    i = i + 2;
                                                }
                                                else
                                                {
                                                    i = i + 3;
                                                }
                                                break;
                                            case "bqje":
                                                int j1 = 0;
                                                while (j1 < listTemplate.Count)
                                                {
                                                    // ID is compared with i directly here, without the
                                                    // Convert.ToInt32 used in the other branches; bqje
                                                    // fills L2 of the first matching row and stops.
                                                    if (i == listTemplate[j1].ID)
                                                    {
                                                        listTemplate[j1].L2 = ndll.InnerText;
                                                        break;
                                                    }
                                                    j1++;
                                                }
                                                break;
                                            // sqje has no break, so every template row with that
                                            // ID receives L3, whereas bqje stops at the first
                                            // match.
                                            case "sqje":
                                                int j2 = 0;
                                                while (j2 < listTemplate.Count)
                                                {
                                                    if (i == listTemplate[j2].ID)
                                                    {
                                                        listTemplate[j2].L3 = ndll.InnerText;
                                                    }
                                                    j2++;
                                                }
                                                break;
                                        }
                                    }

                                }
                            }
                        }
                        break;
                    case "利润表":
                        // Only an empty lrb element is caught here. With no lrb element at all,
                        // the indexer yields null and the access throws NullReferenceException.
                        if (xd.GetElementsByTagName("lrb")[0].ChildNodes.Count == 0)
                        {
                            break;
                        }
                        XmlNodeList itemList3 = xd.GetElementsByTagName("lrb")[0].ChildNodes[0].ChildNodes;
                        foreach (XmlNode node in itemList3)
                        {
                            if (node.NodeType == XmlNodeType.Element)
                            {
                                // i resets per row, so a value seen before ewbhxh searches for ID
                                // 0.
                                int i = 0;
                                foreach (XmlNode ndll in node.ChildNodes)
                                {
                                    switch (ndll.Name)
                                    {
                                        case "ewbhxh":
                                            i = Convert.ToInt32(ndll.InnerText);
                                            // Ordinals up to 23 map to the same ID, and later ones
                                            // move down by one: 23→23 and 24→25, so template ID 24
                                            // is never reached from the XML.
                                            if (i > 23)
                                            {
                                                i++;
                                            }
                                            break;
                                        // bqje goes to L2 and sqje to L3, each in the first row
                                        // whose converted ID equals i; unmatched values are
                                        // dropped.
                                        case "bqje":
                                            int j1 = 0;
                                            while (j1 < listTemplate.Count)
                                            {
                                                if (i == Convert.ToInt32(listTemplate[j1].ID))
                                                {
                                                    listTemplate[j1].L2 = ndll.InnerText;
                                                    break;
                                                }
                                                j1++;
                                            }
                                            break;
                                        case "sqje":
                                            int j2 = 0;
                                            while (j2 < listTemplate.Count)
                                            {
                                                if (i == Convert.ToInt32(listTemplate[j2].ID))
                                                {
                                                    listTemplate[j2].L3 = ndll.InnerText;
                                                    break;
                                                }
                                                j2++;
                                            }
                                            break;
                                    }
                                }
                            }
                        }
                        break;
                    case "所有者权益变动表":
                        // This uses the same two-part guard as the cash-flow case, so a missing or
                        // childless syzqybdb element skips quietly.
                        if(xd.GetElementsByTagName("syzqybdb").Count > 0 && xd.GetElementsByTagName("syzqybdb")[0].ChildNodes.Count > 0)
                        {
                            XmlNodeList itemList4 = xd.GetElementsByTagName("syzqybdb")[0].ChildNodes[0].ChildNodes;
                            foreach (XmlNode node in itemList4)
                            {
                                if (node.NodeType == XmlNodeType.Element)
                                {
                                    int i = 0;
                                    foreach (XmlNode ndll in node.ChildNodes)
                                    {
                                        switch (ndll.Name)
                                        {
                                            case "ewbhxh":
                                                // No offset is applied here: the ordinal is the
                                                // template ID as is. A non-numeric or empty ewbhxh
                                                // throws FormatException.
                                                i = Convert.ToInt32(ndll.InnerText);
                                                break;
                                            // Fourteen value columns are read. The bn group
                                            // (bnsszbhgb, bnzbgj, bnjkcg, bnyygj, bnybfxzb,
                                            // bnwfplr, bnsyzqyhj) fills L2 to L8, and the sn group
                                            // in the same order fills L9 to L15. Each value goes
                                            // to the first row whose converted ID matches.
                                            case "bnsszbhgb":
                                                int j1 = 0;
                                                while (j1 < listTemplate.Count)
                                                {
                                                    if (i == Convert.ToInt32(listTemplate[j1].ID))
                                                    {
                                                        listTemplate[j1].L2 = ndll.InnerText;
                                                        break;
                                                    }
                                                    j1++;
                                                }
                                                break;
                                            case "bnzbgj":
                                                int j2 = 0;
                                                while (j2 < listTemplate.Count)
                                                {
                                                    if (i == Convert.ToInt32(listTemplate[j2].ID))
                                                    {
                                                        listTemplate[j2].L3 = ndll.InnerText;
                                                        break;
                                                    }
                                                    j2++;
                                                }
                                                break;
                                            case "bnjkcg":
                                                int j3 = 0;
                                                while (j3 < listTemplate.Count)
                                                {
                                                    if (i == Convert.ToInt32(listTemplate[j3].ID))
                                                    {
                                                        listTemplate[j3].L4 = ndll.InnerText;
                                                        break;
                                                    }
                                                    j3++;
                                                }
                                                break;
                                            case "bnyygj":
                                                int j4 = 0;
                                                while (j4 < listTemplate.Count)
                                                {
                                                    if (i == Convert.ToInt32(listTemplate[j4].ID))
                                                    {
                                                        listTemplate[j4].L5 = ndll.InnerText;
                                                        break;
                                                    }
                                                    j4++;
                                                }
                                                break;
                                            case "bnybfxzb":
                                                int j5 = 0;
                                                while (j5 < listTemplate.Count)
                                                {
                                                    if (i == Convert.ToInt32(listTemplate[j5].ID))
                                                    {
                                                        listTemplate[j5].L6 = ndll.InnerText;
                                                        break;
                                                    }
                                                    j5++;
                                                }
                                                break;
                                            case "bnwfplr":
                                                int j6 = 0;
                                                while (j6 < listTemplate.Count)
                                                {
                                                    if (i == Convert.ToInt32(listTemplate[j6].ID))
                                                    {
                                                        listTemplate[j6].L7 = ndll.InnerText;
                                                        break;
                                                    }
                                                    j6++;
                                                }
                                                break;
                                            case "bnsyzqyhj":
                                                int j7 = 0;
                                                while (j7 < listTemplate.Count)
                                                {
                                                    if (i == Convert.ToInt32(listTemplate[j7].ID))
                                                    {
                                                        listTemplate[j7].L8 = ndll.InnerText;
                                                        break;
                                                    }
                                                    j7++;
                                                }
                                                break;
                                            case "snsszbhgb":
                                                int j8 = 0;
                                                while (j8 < listTemplate.Count)
                                                {
                                                    if (i == Convert.ToInt32(listTemplate[j8].ID))
                                                    {
                                                        listTemplate[j8].L9 = ndll.InnerText;
                                                        break;
                                                    }
                                                    j8++;
                                                }
                                                break;
                                            case "snzbgj":
                                                int j9 = 0;
                                                while (j9 < listTemplate.Count)
                                                {
                                                    if (i == Convert.ToInt32(listTemplate[j9].ID))
                                                    {
                                                        listTemplate[j9].L10 = ndll.InnerText;
                                                        break;
                                                    }
                                                    j9++;
                                                }
                                                break;
                                            case "snjkcg":
                                                int j10 = 0;
                                                while (j10 < listTemplate.Count)
                                                {
                                                    if (i == Convert.ToInt32(listTemplate[j10].ID))
                                                    {
                                                        listTemplate[j10].L11 = ndll.InnerText;
                                                        break;
                                                    }
                                                    j10++;
                                                }
                                                break;
                                            case "snyygj":
                                                int j11 = 0;
                                                while (j11 < listTemplate.Count)
                                                {
                                                    if (i == Convert.ToInt32(listTemplate[j11].ID))
                                                    {
                                                        listTemplate[j11].L12 = ndll.InnerText;
                                                        break;
                                                    }
                                                    j11++;
                                                }
                                                break;
                                            // snybfxzb does not appear in AnalysisXML_DDQY's
                                            // column list. Here it lands in L13, which puts
                                            // snwfplr and snsyzqyhj in L14 and L15.
                                            case "snybfxzb":
                                                int j12 = 0;
                                                while (j12 < listTemplate.Count)
                                                {
                                                    if (i == Convert.ToInt32(listTemplate[j12].ID))
                                                    {
                                                        listTemplate[j12].L13 = ndll.InnerText;
                                                        break;
                                                    }
                                                    j12++;
                                                }
                                                break;
                                            case "snwfplr":
                                                int j13 = 0;
                                                while (j13 < listTemplate.Count)
                                                {
                                                    if (i == Convert.ToInt32(listTemplate[j13].ID))
                                                    {
                                                        listTemplate[j13].L14 = ndll.InnerText;
                                                        break;
                                                    }
                                                    j13++;
                                                }
                                                break;
                                            case "snsyzqyhj":
                                                int j14 = 0;
                                                while (j14 < listTemplate.Count)
                                                {
                                                    if (i == Convert.ToInt32(listTemplate[j14].ID))
                                                    {
                                                        listTemplate[j14].L15 = ndll.InnerText;
                                                        break;
                                                    }
                                                    j14++;
                                                }
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    // Any other name, 利润分配表 included, leaves listTemplate unchanged.
                    default:
                        break;
                }
            }
            catch (Exception)
            {
                // The bare rethrow passes parse, index and null-reference failures to the caller
                // with their original stack trace.
                throw;
            }
        }
        #endregion
    }
}
