/*
 * Two static methods fill a caller-built list of SB_MBBEntity rows from one XML report node:
 * AnalysisXML_HYKJ handles the HYKJ layouts and AnalysisXML_GDXX handles the GDXX layouts. Each
 * method switches on the node's element name to choose a layout. It then walks the grandchildren
 * of that node as rows and their children as named cells, copying each recognised cell's text into
 * a fixed column (L1 to L8) of the row at a running index. Rows are addressed by position. The
 * list must already hold enough rows, except in the zyywszmxbVO case, which appends rows as it
 * goes. Unrecognised names are skipped, and index failures reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.Client.Commons
{
    using System;
    using Mibeto.KJPT.Client.Server.MibetoService;

    /// <summary>
    /// 统计表信息
    /// </summary>
    public static partial class ReportSummaryInformationsClass
    {
        #region 行业会计制度
        /// <summary>
        /// 解析xml(行业会计制度)
        /// </summary>
        /// <param name="demo"></param>
        /// <param name="listTemplate"></param>
        static void AnalysisXML_HYKJ(XmlNode demo, List<SB_MBBEntity> listTemplate)
        {
            // The list is filled in place and nothing is returned. Rows that no case reaches keep
            // whatever values the caller put in them.
            try
            {
                // The element name alone picks the layout. Any name not listed falls to default
                // and leaves the list untouched. demo.Name is read here, before the per-case
                // checks, so a null demo fails at this point; the checks inside each case only
                // stop the loops when demo has no children.
                switch (demo.Name)
                {
                    //资产负债表
                    case "zcfzbVO":
                        if (demo != null && demo.ChildNodes.Count > 0)
                        {
                            // teacherValue is the row index for the left pair of columns (L3, L4),
                            // and studentValue is the row index for the right pair (L7, L8). Both
                            // start at 1, so row 0 is never written in this layout.
                            int teacherValue = 1;
                            int studentValue = 1;
                            foreach (XmlNode ele in demo.ChildNodes)
                            {
                                foreach (XmlNode eles in ele.ChildNodes)
                                {


                                    // Rows 17, 25 and 29 are stepped over on the left side.
                                    // Example: after qms writes row 16 the index is 17; the next
                                    // row entry moves it to 18 and writes there, so row 17 keeps
                                    // the caller's values. The left side writes 28 rows in the
                                    // range 1 to 31.
                                    if (teacherValue == 17 || teacherValue == 25 || teacherValue == 29)
                                    {
                                        teacherValue++;
                                    }


                                    // The right side skips rows 15 and 21 by one and jumps from 27
                                    // straight to 31, so rows 27 to 30 are left alone. These tests
                                    // run before every inner node, but studentValue stays at 1
                                    // while the left side fills, so none of them match yet.
                                    if (studentValue == 15 || studentValue == 21)
                                    {
                                        studentValue++;
                                    }
                                    if (studentValue == 27)
                                    {
                                        studentValue = studentValue + 4;
                                    }


                                    // Only element nodes carry cells. The skip tests above also
                                    // run for other node types, but re-running them does nothing,
                                    // because each value they move to is not itself a skip value.
                                    if (eles.NodeType == XmlNodeType.Element)
                                    {
                                        foreach (XmlNode ambrose in eles.ChildNodes)
                                        {
                                            switch (ambrose.Name)
                                            {
                                                // The row-number cell is ignored. The node's
                                                // position in the XML decides the target row, not
                                                // this value.
                                                case "ewbhxh":
                                                    continue;
                                                // ncs must come before qms within a row entry,
                                                // because only qms advances the index; in the
                                                // reverse order the ncs value would land on the next
                                                // row.
                                                case "ncs":
                                                    // The left side counts as full once teacherValue
                                                    // reaches 32. From then on, every value goes to the
                                                    // right-hand columns at studentValue.
                                                    if (teacherValue < 32)
                                                    {
                                                        // A literal "0" is stored as an empty string on the
                                                        // left side, so zeros show blank there. The
                                                        // right-hand branch below keeps "0" and only
                                                        // replaces a null text.
                                                        listTemplate[teacherValue].L3 = ambrose.InnerText.Equals("0") ? "" : ambrose.InnerText;
                                                    }
                                                    else
                                                    {
                                                        listTemplate[studentValue].L7 = ambrose.InnerText == null ? "0" : ambrose.InnerText;
                                                    }
                                                    break;
                                                case "qms":
                                                    if (teacherValue < 32)
                                                    {
                                                        listTemplate[teacherValue].L4 = ambrose.InnerText.Equals("0") ? "" : ambrose.InnerText;
                                                        // Advancing after the closing value is what moves
                                                        // the left side to the next row. A row entry with no
                                                        // qms cell would let the next entry overwrite the
                                                        // same row.
                                                        teacherValue++;
                                                    }
                                                    else
                                                    {
                                                        listTemplate[studentValue].L8 = ambrose.InnerText == null ? "0" : ambrose.InnerText;
                                                        // This is the same rule for the right side: only qms
                                                        // moves studentValue, so the skip tests see the new
                                                        // value at the next row entry.
                                                        studentValue++;
                                                    }

                                                    break;
                                                default:
                                                    continue;
                                            }

                                        }

                                    }
                                }
                            }
                        }
                        break;
                    //所有者权益变动表
                    case "sybVO":
                        if (demo != null && demo.ChildNodes.Count > 0)
                        {
                            // item starts at 0 and advances once for every node under each child
                            // of demo, whether or not that node is an element. The XML order
                            // therefore maps one row at a time onto list rows starting at 0.
                            int item = 0;
                            foreach (XmlNode ele in demo.ChildNodes)
                            {
                                foreach (XmlNode eles in ele.ChildNodes)
                                {
                                    foreach (XmlNode ambrose in eles.ChildNodes)
                                    {
                                        // The element test sits inside the cell loop, so a
                                        // non-element node still consumes a row index when item
                                        // advances below.
                                        if (eles.NodeType == XmlNodeType.Element)
                                        {
                                            switch (ambrose.Name)
                                            {
                                                // The ?? operator replaces only a null text with
                                                // "0"; an existing "0" is copied as is. bys goes to
                                                // L3 and bnljs goes to L4.
                                                case "bys": listTemplate[item].L3 = ambrose.InnerText ?? "0"; break;
                                                case "bnljs": listTemplate[item].L4 = ambrose.InnerText ?? "0"; break;
                                                default:
                                                    continue;
                                            }

                                        }
                                    }
                                    item++;

                                }
                            }
                        }
                        break;
                    //财务状况变动表
                    case "cwzkbdbVO":
                        if (demo != null && demo.ChildNodes.Count > 0)
                        {
                            // As in the zcfzbVO layout, teacherValue drives the left column (L3)
                            // and studentValue drives the right column (L6), both starting at row
                            // 1.
                            int teacherValue = 1;
                            int studentValue = 1;
                            foreach (XmlNode ele in demo.ChildNodes)
                            {
                                foreach (XmlNode eles in ele.ChildNodes)
                                {

                                    // The left side skips rows 2, 9, 25 and 31 by one. Traced
                                    // through, it writes rows 1, 3–8, 10–17, 20–24, 26–30, 32 and
                                    // 33, which is 27 values, before the index reaches 34.
                                    if (teacherValue == 2 || teacherValue == 9 || teacherValue == 25 ||
                                        teacherValue == 31)
                                    {
                                        teacherValue++;
                                    }


                                    // Index 18 jumps to 20, so rows 18 and 19 both keep the
                                    // caller's values. This runs after the single-step test, so an
                                    // 18 reached right after writing row 17 is caught here.
                                    if (teacherValue == 18)
                                    {
                                        teacherValue = teacherValue + 2;
                                    }

                                    // On the right side, 18 steps to 19 and 12 jumps to 17.
                                    // Because the 18 test comes first, an index that has just
                                    // become 17 is written at 17, and it is moved on only when it
                                    // reaches 18 at the next entry. The right rows run 1–11, 17,
                                    // 19, 20 and so on.
                                    if (studentValue == 18)
                                    {
                                        studentValue++;
                                    }
                                    if (studentValue == 12)
                                    {
                                        studentValue = studentValue + 5;
                                    }

                                    if (eles.NodeType == XmlNodeType.Element)
                                    {
                                        foreach (XmlNode ambrose in eles.ChildNodes)
                                        {
                                            switch (ambrose.Name)
                                            {
                                                // Each je cell writes one value and advances the
                                                // index, so a row entry carrying two je cells would
                                                // use two rows.
                                                case "je":
                                                    // The left side counts as full when teacherValue
                                                    // reaches 34; from then on, values go to L6 on the
                                                    // right.
                                                    if (teacherValue < 34)
                                                    {
                                                        listTemplate[teacherValue].L3 = ambrose.InnerText ?? "0";
                                                        teacherValue++;
                                                    }
                                                    else
                                                    {
                                                        listTemplate[studentValue].L6 = ambrose.InnerText ?? "0";
                                                        studentValue++;
                                                    }
                                                    break;
                                                default:
                                                    continue;
                                            }
                                        }

                                    }
                                }
                            }
                        }
                        break;
                    //利润分配表
                    case "lrfpbVO":
                        if (demo != null && demo.ChildNodes.Count > 0)
                        {
                            // This case walks the XML the same way as sybVO: item starts at 0,
                            // each node under a child of demo takes one row, bys goes to L3 and
                            // bnljs goes to L4.
                            int item = 0;
                            foreach (XmlNode ele in demo.ChildNodes)
                            {
                                foreach (XmlNode eles in ele.ChildNodes)
                                {
                                    foreach (XmlNode ambrose in eles.ChildNodes)
                                    {
                                        if (eles.NodeType == XmlNodeType.Element)
                                        {
                                            switch (ambrose.Name)
                                            {
                                                case "bys": listTemplate[item].L3 = ambrose.InnerText ?? "0"; break;
                                                case "bnljs": listTemplate[item].L4 = ambrose.InnerText ?? "0"; break;
                                                default:
                                                    continue;
                                            }

                                        }
                                    }
                                    item++;

                                }
                            }
                        }
                        break;
                    //主要业务收支明细表
                    case "zyywszmxbVO":
                        if (demo != null && demo.ChildNodes.Count > 0)
                        {
                            // This is the only layout that grows the list. Row 0 must already
                            // exist, and each later row entry appends a new SB_MBBEntity before
                            // its cells are filled.
                            int item = 0;
                            foreach (XmlNode ele in demo.ChildNodes)
                            {
                                foreach (XmlNode eles in ele.ChildNodes)
                                {
                                    // Here the element test is on the outer child ele, not on
                                    // eles. A non-element inner node under an element ele still
                                    // appends a row and advances item, but its cells are skipped
                                    // by the eles test below.
                                    if (ele.NodeType == XmlNodeType.Element)
                                    {
                                        if (item > 0)
                                        {
                                            // The new row is added at the end, while writes go to
                                            // listTemplate[item]; the two match only when the list
                                            // held exactly one row on entry. For example, with
                                            // three rows on entry, item 1 writes into the existing
                                            // row 1 while the new row sits at index 3.
                                            listTemplate.Add(new SB_MBBEntity());
                                            
                                        }
                                        foreach (XmlNode kane in eles.ChildNodes)
                                        {
                                            if (eles.NodeType == XmlNodeType.Element)
                                            {
                                                
                                                switch (kane.Name)
                                                { 
                                                    case "ysjtqyxmlxDm":
                                                        // The code cell is passed through
                                                        // ReportInitClass.ComBoxValue, and the same result
                                                        // is stored in both L1Value and L1.
                                                        listTemplate[item].L1Value = ReportInitClass.ComBoxValue("", kane.InnerText);
                                                        listTemplate[item].L1 = listTemplate[item].L1Value;
                                                        break;
                                                    // The remaining cells map to L2 through L7. ??
                                                    // substitutes "0" only when the text is null.
                                                    case "xmmc": listTemplate[item].L2 = kane.InnerText ?? "0"; break;
                                                    case "zyywsr": listTemplate[item].L3 = kane.InnerText ?? "0"; break;
                                                    case "zyywcb": listTemplate[item].L4 = kane.InnerText ?? "0"; break;
                                                    case "zyywfy": listTemplate[item].L5 = kane.InnerText ?? "0"; break;
                                                    case "zyywsjjfj": listTemplate[item].L6 = kane.InnerText ?? "0"; break;
                                                    case "zyywlr": listTemplate[item].L7 = kane.InnerText ?? "0"; break;
                                                    default:
                                                        continue;
                                                }

                                            }
                                        }
                                        // item advances once per inner node, and only while ele is
                                        // an element, which keeps it in step with the rows
                                        // appended above.
                                        item++;
                                    }
                                }
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {

                // The bare throw rethrows the caught exception unchanged, including its stack
                // trace. An index error from a list shorter than the layout therefore reaches the
                // caller, and rows written before the failure stay changed.
                throw;
            }
        }
        #endregion


        #region 工业会计制度
        /// <summary>
        /// 解析xml(工业会计制度)
        /// </summary>
        /// <param name="demo"></param>
        /// <param name="listTemplate"></param>
        static void AnalysisXML_GDXX(XmlNode demo, List<SB_MBBEntity> listTemplate)
        {
            // This method fills the list in place just as AnalysisXML_HYKJ does, but each layout
            // here uses a single running row index with no skipped rows.
            try
            {
                // Names not listed fall to default and leave the list untouched. As in
                // AnalysisXML_HYKJ, demo.Name is read before the per-case checks.
                switch (demo.Name)
                {
                    //资产负债表
                    case "zcfzb":
                        if (demo != null && demo.ChildNodes.Count > 0)
                        {
                            // item starts at 1, so row 0 is never written. Each row holds both
                            // sides: asset name, end and opening values in L1–L3, and equity name,
                            // end and opening values in L4–L6.
                            int item = 1;
                            foreach (XmlNode ele in demo.ChildNodes)
                            {
                                foreach (XmlNode eles in ele.ChildNodes)
                                {
                                    if (eles.NodeType == XmlNodeType.Element)
                                    {
                                        foreach (XmlNode ambrose in eles.ChildNodes)
                                        {
                                            switch (ambrose.Name)
                                            {
                                                case "zcxmmc": listTemplate[item].L1 = ambrose.InnerText ?? "0"; break;
                                                case "qmsZc": listTemplate[item].L2 = ambrose.InnerText ?? "0"; break;
                                                case "ncsZc": listTemplate[item].L3 = ambrose.InnerText ?? "0"; break;
                                                case "qyxmmc": listTemplate[item].L4 = ambrose.InnerText ?? "0"; break;
                                                case "qmsQy": listTemplate[item].L5 = ambrose.InnerText ?? "0"; break;
                                                case "ncsQy": listTemplate[item].L6 = ambrose.InnerText ?? "0"; break;
                                                default:
                                                    continue;
                                            }
                                        }

                                    }
                                    // item advances for every inner node, element or not, because
                                    // the increment sits outside the element test.
                                    item++;
                                }
                            }
                        }
                        break;
                    case "srzcbyb":
                        if (demo != null && demo.ChildNodes.Count > 0)
                        {
                            // item starts at 0. xmmc goes to L1, bys to L2 and bnljs to L3, with
                            // "0" substituted only for a null text.
                            int item = 0;
                            foreach (XmlNode ele in demo.ChildNodes)
                            {
                                foreach (XmlNode eles in ele.ChildNodes)
                                {
                                    foreach (XmlNode ambrose in eles.ChildNodes)
                                    {
                                        if (eles.NodeType == XmlNodeType.Element)
                                        {
                                            switch (ambrose.Name)
                                            {
                                                case "xmmc": listTemplate[item].L1 = ambrose.InnerText ?? "0"; break;
                                                case "bys": listTemplate[item].L2 = ambrose.InnerText ?? "0"; break;
                                                case "bnljs": listTemplate[item].L3 = ambrose.InnerText ?? "0"; break;
                                                default:
                                                    continue;
                                            }

                                        }
                                    }
                                    item++;

                                }
                            }
                        }
                        break;
                    case "srzcbnb":
                        if (demo != null && demo.ChildNodes.Count > 0)
                        {
                            // This case is the same walk as srzcbyb, except that the value cells
                            // are bns in L2 and sns in L3.
                            int item = 0;
                            foreach (XmlNode ele in demo.ChildNodes)
                            {
                                foreach (XmlNode eles in ele.ChildNodes)
                                {
                                    foreach (XmlNode ambrose in eles.ChildNodes)
                                    {
                                        if (eles.NodeType == XmlNodeType.Element)
                                        {
                                            switch (ambrose.Name)
                                            {
                                                case "xmmc": listTemplate[item].L1 = ambrose.InnerText ?? "0"; break;
                                                case "bns": listTemplate[item].L2 = ambrose.InnerText ?? "0"; break;
                                                case "sns": listTemplate[item].L3 = ambrose.InnerText ?? "0"; break;
                                                default:
                                                    continue;
                                            }

                                        }
                                    }
                                    item++;

                                }
                            }
                        }
                        break;
                    //财政补助收入、支出费用明细表
                    case "czbzsrzcb":
                        if (demo != null && demo.ChildNodes.Count > 0)
                        {
                            // This case uses the same cell names and columns as srzcbnb, with rows
                            // starting at 0.
                            int item = 0;
                            foreach (XmlNode ele in demo.ChildNodes)
                            {
                                foreach (XmlNode eles in ele.ChildNodes)
                                {
                                    foreach (XmlNode ambrose in eles.ChildNodes)
                                    {
                                        if (eles.NodeType == XmlNodeType.Element)
                                        {
                                            switch (ambrose.Name)
                                            {
                                                case "xmmc": listTemplate[item].L1 = ambrose.InnerText ?? "0"; break;
                                                case "bns": listTemplate[item].L2 = ambrose.InnerText ?? "0"; break;
                                                // Only sns blanks a literal "0" in this layout; L2
                                                // keeps "0" and substitutes it only for a null text.
                                                case "sns": listTemplate[item].L3 = ambrose.InnerText.Equals("0") ? "" : ambrose.InnerText; break;
                                                default:
                                                    continue;
                                            }

                                        }
                                    }
                                    item++;

                                }
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {

                // As above, the caught exception is rethrown unchanged, so any partial fill made
                // before the failure remains in the list.
                throw;
            }
        }
        #endregion
    }
}
