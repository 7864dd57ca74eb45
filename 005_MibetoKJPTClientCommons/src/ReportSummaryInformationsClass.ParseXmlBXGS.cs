/*
 * Copies amounts from a submitted report XmlDocument into the rows of a template list, picking one
 * of four layouts by the name argument. Each layout finds its container element by tag name,
 * treats that container's element children as rows, and writes each row's amount children into
 * string columns L2 to L16 of an SB_MBBEntity. For three layouts the template's row count chooses
 * between using the XML row number directly and a table that moves it onto other template
 * positions. One index variable carries the current row across sibling nodes, so child order
 * inside a row matters, and every failure reaches the caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Xml;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportSummaryInformationsClass
    {
        /// <summary>
        /// 解析西安报表上报XML
        /// </summary>
        /// <param name="xd"></param>
        /// <param name="listTemplate"></param>
        private static void AnalysisXML_BXGS(System.Xml.XmlDocument xd, List<SB_MBBEntity> listTemplate, string name)
        {
            // The catch block rethrows with a bare throw, so any exception from tag lookup, number
            // parsing or list indexing reaches the caller with its original stack trace. Rows
            // already written before the failure keep their new values, because nothing here
            // restores them.
            try
            {
                // Current target row. It is set by each ewbhxh child and read by the amount
                // children that follow it in the same row. The equity layout has no ewbhxh, so
                // there it is only advanced by one per row.
                int index = 0;
                // Only one case runs per call. A name matching none of the four case labels falls
                // through the switch and leaves listTemplate untouched, with no error.
                switch (name)
                {
                    case "资产负债表":
                        index = 0;
                        // A 33-row template is filled with the XML row number used as the list
                        // index unchanged. Any other size goes to the remapping branch below,
                        // which writes positions up to 42 and so needs at least 43 rows in
                        // listTemplate.
                        if (listTemplate.Count == 33)
                        {//资产负债表总记录数
                            // Rows come from the second child node of the first qykjzzbxgszcfzbVO
                            // element, unlike the other layouts, which read the first child. If
                            // that element or that child is missing, the chained access throws
                            // before any row is read.
                            foreach (XmlNode n in xd.GetElementsByTagName("qykjzzbxgszcfzbVO")[0].ChildNodes[1].ChildNodes)
                            {//页
                                // Only element nodes count as rows; whitespace, text or comment
                                // nodes between them are skipped, and in the remapping branch they
                                // do not advance the index either.
                                if (n.NodeType == XmlNodeType.Element)
                                {
                                    // Children are handled in document order, so ewbhxh must come
                                    // before the amount elements of its row. An amount element
                                    // placed before it is written to whatever row the index still
                                    // points at.
                                    foreach (XmlNode xmlChild in n.ChildNodes)
                                    {//每一页的每个节点，即单行记录
                                        switch (xmlChild.Name)
                                        {
                                            case "ewbhxh":
                                                // Int32.Parse throws FormatException on text that is
                                                // not a whole number. In this 33-row branch the
                                                // parsed number must lie between 0 and 32, or the
                                                // amount writes that follow throw
                                                // ArgumentOutOfRangeException.
                                                index = Int32.Parse(xmlChild.InnerText);
                                                break;
                                            case "qmyeZc":
                                                // qmyeZc is stored in L2 only when the row's label
                                                // L1 is neither null nor empty, so blank template
                                                // lines keep their existing L2 even if the XML
                                                // carries a value for them.
                                                if (listTemplate[index].L1 != null && listTemplate[index].L1 != "")
                                                {
                                                    listTemplate[index].L2 = xmlChild.InnerText;
                                                }
                                                break;
                                            case "ncyeZc":
                                                // Same label check as for L2, storing ncyeZc in L3.
                                                if (listTemplate[index].L1 != null && listTemplate[index].L1 != "")
                                                {
                                                    listTemplate[index].L3 = xmlChild.InnerText;
                                                }
                                                break;
                                            case "qmyeQy":
                                                // qmyeQy is stored in L5 for any row with a non-null
                                                // label, empty labels included, except row 24 when
                                                // its label is 递延所得税资产. Example: ewbhxh 24 on a row
                                                // labelled 递延所得税资产 keeps its L5 unchanged, while the
                                                // same label at ewbhxh 25 is still written, and row
                                                // 24 with any other label is written too.
                                                if (listTemplate[index].L1 != null && (listTemplate[index].L1 != "递延所得税资产" || index != 24))
                                                {
                                                    listTemplate[index].L5 = xmlChild.InnerText;
                                                }
                                                break;
                                            case "ncyeQy":
                                                // Mirrors the L5 rule for ncyeQy into L6, with the
                                                // same exclusion for row 24.
                                                if (listTemplate[index].L1 != null && (listTemplate[index].L1 != "递延所得税资产" || index != 24))
                                                {
                                                    listTemplate[index].L6 = xmlChild.InnerText;
                                                }
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Remapping branch: the XML row number is translated into a template
                            // position through fixed tables that differ between the Zc columns
                            // (L2, L3) and the Qy columns (L5, L6). Row numbers a table does not
                            // list are read but dropped, and no label check is made.
                            foreach (XmlNode n in xd.GetElementsByTagName("qykjzzbxgszcfzbVO")[0].ChildNodes[1].ChildNodes)
                            {//页
                                if (n.NodeType == XmlNodeType.Element)
                                {
                                    foreach (XmlNode xmlChild in n.ChildNodes)
                                    {//每一页的每个节点，即单行记录
                                        switch (xmlChild.Name)
                                        {
                                            case "ewbhxh":
                                                // An explicit ewbhxh replaces the running count kept
                                                // by the increment after each row, so gaps or
                                                // reordering in the XML numbering are followed
                                                // exactly.
                                                index = Int32.Parse(xmlChild.InnerText);
                                                break;
                                            case "qmyeZc":
                                                // XML rows 1 to 12 map to the same template row. Row
                                                // 0 and the numbers not listed in the rules below
                                                // are ignored for the Zc columns, namely 26 to 31,
                                                // 33, 39 and anything above 42.
                                                if (index > 0 && index < 13)
                                                {
                                                    // Only a null InnerText becomes "0"; an empty string
                                                    // is stored as it is, and every other text is copied
                                                    // without checking that it is numeric.
                                                    listTemplate[index].L2 = xmlChild.InnerText == null ? "0" : xmlChild.InnerText;
                                                }
                                                if (index == 13 || index == 14)
                                                {
                                                    listTemplate[index].L2 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                }
                                                // Rows 15 to 19 shift down by two, so ewbhxh 15
                                                // lands in template row 17 and ewbhxh 19 in row 21,
                                                // leaving template rows 15 and 16 for XML rows 34
                                                // and 35.
                                                if (index == 15 || index == 16 || index == 17 || index == 18
                                                    || index == 19)
                                                {
                                                    listTemplate[index + 2].L2 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                }
                                                // Rows 20 and 21 shift by three to template rows 23
                                                // and 24, leaving template row 22 free for XML row
                                                // 36.
                                                if (index == 20 || index == 21)
                                                {
                                                    listTemplate[index + 3].L2 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                }
                                                // Row 22 shifts by five to template row 27, leaving
                                                // rows 25 and 26 for XML rows 37 and 38.
                                                if (index == 22)
                                                {
                                                    listTemplate[index + 5].L2 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                }
                                                // Rows 23 to 25 shift by eight, to template rows 31
                                                // to 33.
                                                if (index == 23 || index == 24 || index == 25)
                                                {
                                                    listTemplate[index + 8].L2 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                }
                                                // Row 32 goes to template row 42, the highest
                                                // position this table writes, which is what sets the
                                                // 43-row minimum for this branch.
                                                if (index == 32)
                                                {
                                                    listTemplate[index + 10].L2 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                }
                                                // XML rows 34 to 38 fill the template gaps left by
                                                // the shifts above: 34 goes to 15, 35 to 16, 36 to
                                                // 22, 37 to 25 and 38 to 26.
                                                if (index == 34)
                                                {
                                                    listTemplate[15].L2 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                }
                                                if (index == 35)
                                                {
                                                    listTemplate[16].L2 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                }
                                                if (index == 36)
                                                {
                                                    listTemplate[22].L2 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                }
                                                if (index == 37)
                                                {
                                                    listTemplate[25].L2 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                }
                                                if (index == 38)
                                                {
                                                    listTemplate[26].L2 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                }
                                                // Rows 40 to 42 move up by twelve, to template rows
                                                // 28 to 30, between the targets of XML rows 22 and
                                                // 23.
                                                if (index == 40 || index == 41 || index == 42)
                                                {
                                                    listTemplate[index - 12].L2 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                }
                                                break;
                                            // ncyeZc uses exactly the same row table as qmyeZc,
                                            // writing L3 instead of L2; a change to one table has
                                            // to be repeated in the other to keep the two columns
                                            // on the same rows.
                                            case "ncyeZc":
                                                if (index > 0 && index < 13)
                                                {
                                                    listTemplate[index].L3 = xmlChild.InnerText == null ? "0" : xmlChild.InnerText;
                                                }
                                                if (index == 13 || index == 14)
                                                {
                                                    listTemplate[index].L3 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                }
                                                if (index == 15 || index == 16 || index == 17 || index == 18
                                                    || index == 19)
                                                {
                                                    listTemplate[index + 2].L3 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                }
                                                if (index == 20 || index == 21)
                                                {
                                                    listTemplate[index + 3].L3 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                }
                                                if (index == 22)
                                                {
                                                    listTemplate[index + 5].L3 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                }
                                                if (index == 23 || index == 24 || index == 25)
                                                {
                                                    listTemplate[index + 8].L3 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                }
                                                if (index == 32)
                                                {
                                                    listTemplate[index + 10].L3 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                }
                                                if (index == 34)
                                                {
                                                    listTemplate[15].L3 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                }
                                                if (index == 35)
                                                {
                                                    listTemplate[16].L3 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                }
                                                if (index == 36)
                                                {
                                                    listTemplate[22].L3 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                }
                                                if (index == 37)
                                                {
                                                    listTemplate[25].L3 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                }
                                                if (index == 38)
                                                {
                                                    listTemplate[26].L3 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                }
                                                if (index == 40 || index == 41 || index == 42)
                                                {
                                                    listTemplate[index - 12].L3 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                }
                                                break;
                                            case "qmyeQy":
                                                // The Qy columns use their own table. Rows 1 to 12
                                                // map unchanged, while XML rows 0, 24, 34 to 38 and
                                                // anything above 47 have no target here.
                                                if (index > 0 && index < 13)
                                                {
                                                    listTemplate[index].L5 = xmlChild.InnerText == null ? "0" : xmlChild.InnerText;
                                                }
                                                // Rows 13 to 23 and 25 shift down by one, so ewbhxh
                                                // 13 goes to template row 14, 23 to 24 and 25 to 26.
                                                // No rule in this table writes template row 25.
                                                if (index == 13 || index == 14 || index == 15 || index == 16
                                                    || index == 17 || index == 18 || index == 19 || index == 20
                                                    || index == 21 || index == 22 || index == 23 || index == 25)
                                                {
                                                    listTemplate[index + 1].L5 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                }
                                                // Rows 26 to 30 shift by seven, to template rows 33
                                                // to 37.
                                                if (index >= 26 && index <= 30)
                                                {
                                                    listTemplate[index + 7].L5 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                }
                                                // Rows 31 and 32 shift by ten, to template rows 41
                                                // and 42, so this table also needs at least 43 rows.
                                                if (index == 31 || index == 32)
                                                {
                                                    listTemplate[index + 10].L5 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                }
                                                // Row 33 fills template row 13, which the one-row
                                                // shift above leaves empty.
                                                if (index == 33)
                                                {
                                                    listTemplate[13].L5 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                }
                                                // Row 39 goes to template row 27, the slot skipped
                                                // between XML rows 25 and 26 after their shifts.
                                                if (index == 39)
                                                {
                                                    listTemplate[27].L5 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                }
                                                // Rows 40 to 42 go to template rows 28 to 30, the
                                                // same targets as in the Zc table.
                                                if (index >= 40 && index <= 42)
                                                {
                                                    listTemplate[index - 12].L5 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                }
                                                // Rows 43 to 47 go to fixed positions: 43 to 31, 44
                                                // to 32, 45 to 38, 46 to 39 and 47 to 40.
                                                if (index == 43)
                                                {//应交税费
                                                    listTemplate[31].L5 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                }
                                                if (index == 44)
                                                {//其他应付款
                                                    listTemplate[32].L5 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                }
                                                if (index == 45)
                                                {//流动负债
                                                    listTemplate[38].L5 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                }
                                                if (index == 46)
                                                {//非流动负债
                                                    listTemplate[39].L5 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                }
                                                if (index == 47)
                                                {//负债总计
                                                    listTemplate[40].L5 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                }
                                                break;
                                            case "ncyeQy":
                                                // ncyeQy repeats the qmyeQy table exactly, writing
                                                // L6 instead of L5.
                                                if (index > 0 && index < 13)
                                                {
                                                    listTemplate[index].L6 = xmlChild.InnerText == null ? "0" : xmlChild.InnerText;
                                                }
                                                if (index == 13 || index == 14 || index == 15 || index == 16
                                                    || index == 17 || index == 18 || index == 19 || index == 20
                                                    || index == 21 || index == 22 || index == 23 || index == 25)
                                                {
                                                    listTemplate[index + 1].L6 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                }
                                                if (index >= 26 && index <= 30)
                                                {
                                                    listTemplate[index + 7].L6 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                }
                                                if (index == 31 || index == 32)
                                                {
                                                    listTemplate[index + 10].L6 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                }
                                                if (index == 33)
                                                {
                                                    listTemplate[13].L6 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                }
                                                if (index == 39)
                                                {
                                                    listTemplate[27].L6 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                }
                                                if (index >= 40 && index <= 42)
                                                {
                                                    listTemplate[index - 12].L6 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                }
                                                if (index == 43)
                                                {//应交税费
                                                    listTemplate[31].L6 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                }
                                                if (index == 44)
                                                {//其他应付款
                                                    listTemplate[32].L6 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                }
                                                if (index == 45)
                                                {//流动负债
                                                    listTemplate[38].L6 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                }
                                                if (index == 46)
                                                {//非流动负债
                                                    listTemplate[39].L6 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                }
                                                if (index == 47)
                                                {//负债总计
                                                    listTemplate[40].L6 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                }
                                                break;
                                        }
                                    }
                                    // Advances the row after each element row. The next row's
                                    // ewbhxh replaces this value, so it only decides the target
                                    // for a row that has no ewbhxh, which then uses the previous
                                    // row number plus one.
                                    index++;
                                }
                            }
                        }
                        break;
                    case "现金流量表":
                        // Row 0 is the target of any amount read before the first ewbhxh.
                        index = 0;
                        // A 39-row template takes the XML row number with a shift applied as soon
                        // as ewbhxh is read. Other sizes use the per-column table in the else
                        // branch, which writes up to row 40 and so needs at least 41 rows.
                        if (listTemplate.Count == 39)
                        {
                            // XmlNodeList's indexer returns null when the container has no child
                            // nodes, so an empty container leaves the template unchanged; a
                            // missing qykjzzbxgsxjllbVO element still throws on the chained
                            // access.
                            if (xd.GetElementsByTagName("qykjzzbxgsxjllbVO")[0].ChildNodes[0] != null)
                            {
                                foreach (XmlNode n in xd.GetElementsByTagName("qykjzzbxgsxjllbVO")[0].ChildNodes[0].ChildNodes)
                                {//页
                                    if (n.NodeType == XmlNodeType.Element)
                                    {
                                        foreach (XmlNode xmlChild in n.ChildNodes)
                                        {//每一页的每个节点，即单行记录
                                            switch (xmlChild.Name)
                                            {
                                                case "ewbhxh":
                                                    index = Int32.Parse(xmlChild.InnerText);
                                                    // Rows 14 to 23 move down one and rows 24 to 36 move
                                                    // down two, while 13 and below, and 37 and above,
                                                    // pass through. Example: ewbhxh 14 gives 15, 23
                                                    // gives 24, 24 gives 26 and 36 gives 38, the last
                                                    // row of a 39-row list, so template rows 14 and 25
                                                    // receive nothing.
                                                    if (index > 13 && index < 24)
                                                    {
                                                        // Converting the sum to text and back yields the
                                                        // same number, index + 1; the line below does the
                                                        // same with index + 2.
                                                        index = Convert.ToInt32((index + 1).ToString());
                                                    }
                                                    else if (index > 23 && index < 37)
                                                    {
                                                        index = Convert.ToInt32((index + 2).ToString());
                                                    }
                                                    break;
                                                case "bqje":
                                                    // bqje fills L2 and sqje fills L3 at the already
                                                    // shifted index, with no label check and no null
                                                    // substitution.
                                                    listTemplate[index].L2 = xmlChild.InnerText;
                                                    break;
                                                case "sqje":
                                                    listTemplate[index].L3 = xmlChild.InnerText;
                                                    break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (xd.GetElementsByTagName("qykjzzbxgsxjllbVO")[0].ChildNodes[0] != null)
                            {
                                foreach (XmlNode n in xd.GetElementsByTagName("qykjzzbxgsxjllbVO")[0].ChildNodes[0].ChildNodes)
                                {//页
                                    if (n.NodeType == XmlNodeType.Element)
                                    {
                                        foreach (XmlNode xmlChild in n.ChildNodes)
                                        {//每一页的每个节点，即单行记录
                                            switch (xmlChild.Name)
                                            {
                                                case "ewbhxh":
                                                    index = Int32.Parse(xmlChild.InnerText);
                                                    break;
                                                case "bqje":
                                                    // Rows up to 13 map unchanged, row 0 included; a
                                                    // negative ewbhxh also lands here and throws on the
                                                    // list index.
                                                    if (index <= 13)
                                                    {
                                                        listTemplate[index].L2 = xmlChild.InnerText;
                                                    }
                                                    // Rows 14 to 23 shift by one (14 goes to 15), 24
                                                    // goes to 26, rows 25 to 29 shift by three (25 goes
                                                    // to 28, 29 to 32) and rows 30 to 36 shift by four
                                                    // (30 goes to 34, 36 to 40).
                                                    if (index > 13 && index <= 23)
                                                    {
                                                        listTemplate[index + 1].L2 = xmlChild.InnerText;
                                                    }
                                                    if (index == 24)
                                                    {
                                                        listTemplate[index + 2].L2 = xmlChild.InnerText;
                                                    }
                                                    if (index > 24 && index <= 29)
                                                    {
                                                        listTemplate[index + 3].L2 = xmlChild.InnerText;
                                                    }
                                                    if (index > 29 && index <= 36)
                                                    {
                                                        listTemplate[index + 4].L2 = xmlChild.InnerText;
                                                    }
                                                    // Rows 37 and 38 fill template rows 27 and 33, the
                                                    // slots skipped by the shifts above; template rows
                                                    // 14 and 25 still receive nothing, and numbers above
                                                    // 38 are dropped.
                                                    if (index == 37)
                                                    {//企业期末现金及现金等价物余额
                                                        listTemplate[27].L2 = xmlChild.InnerText;
                                                    }
                                                    if (index == 38)
                                                    {//  投资支付现金
                                                        listTemplate[33].L2 = xmlChild.InnerText;
                                                    }
                                                    break;
                                                case "sqje":
                                                    // sqje uses the same table as bqje, writing L3
                                                    // instead of L2.
                                                    if (index <= 13)
                                                    {
                                                        listTemplate[index].L3 = xmlChild.InnerText;
                                                    }
                                                    if (index > 13 && index <= 23)
                                                    {
                                                        listTemplate[index + 1].L3 = xmlChild.InnerText;
                                                    }
                                                    if (index == 24)
                                                    {
                                                        listTemplate[index + 2].L3 = xmlChild.InnerText;
                                                    }
                                                    if (index > 24 && index <= 29)
                                                    {
                                                        listTemplate[index + 3].L3 = xmlChild.InnerText;
                                                    }
                                                    if (index > 29 && index <= 36)
                                                    {
                                                        listTemplate[index + 4].L3 = xmlChild.InnerText;
                                                    }
                                                    if (index == 37)
                                                    {//企业期末现金及现金等价物余额
                                                        listTemplate[27].L3 = xmlChild.InnerText;
                                                    }
                                                    if (index == 38)
                                                    {// 投资支付现金
                                                        listTemplate[33].L3 = xmlChild.InnerText;
                                                    }
                                                    break;
                                            }
                                        }
                                        // As in the balance sheet branch, the increment only
                                        // matters for a row that lacks its own ewbhxh.
                                        index++;
                                    }
                                }
                            }
                        }
                        break;
                    case "利润表":
                        index = 0;
                        // A 34-row template uses a shift applied when ewbhxh is read. Other sizes
                        // use the table in the else branch, which writes up to row 40 and so needs
                        // at least 41 rows.
                        if (listTemplate.Count == 34)
                        {
                            // Same empty-container guard as the cash flow case; a missing
                            // qykjzzbxgslrbVO element still throws.
                            if (xd.GetElementsByTagName("qykjzzbxgslrbVO")[0].ChildNodes[0] != null)
                            {
                                foreach (XmlNode n in xd.GetElementsByTagName("qykjzzbxgslrbVO")[0].ChildNodes[0].ChildNodes)
                                {//页
                                    if (n.NodeType == XmlNodeType.Element)
                                    {
                                        foreach (XmlNode xmlChild in n.ChildNodes)
                                        {//每一页的每个节点，即单行记录
                                            switch (xmlChild.Name)
                                            {
                                                case "ewbhxh":
                                                    index = Int32.Parse(xmlChild.InnerText);
                                                    // Rows below 32 move up one, so ewbhxh 1 fills
                                                    // template row 0 and 31 fills row 30, while 32 and
                                                    // 33 keep their numbers, leaving template row 31
                                                    // unwritten. An ewbhxh of 0 gives -1 and one of 34
                                                    // or more exceeds the 34-row list; both throw on the
                                                    // amount write.
                                                    if (index < 32)
                                                    {
                                                        index = index - 1;
                                                    }
                                                    break;
                                                case "bqje":
                                                    // bqje fills L2 and sqje fills L3 at the adjusted
                                                    // index.
                                                    listTemplate[index].L2 = xmlChild.InnerText;
                                                    break;
                                                case "sqje":
                                                    listTemplate[index].L3 = xmlChild.InnerText;
                                                    break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (xd.GetElementsByTagName("qykjzzbxgslrbVO")[0].ChildNodes[0] != null)
                            {
                                foreach (XmlNode n in xd.GetElementsByTagName("qykjzzbxgslrbVO")[0].ChildNodes[0].ChildNodes)
                                {//页
                                    if (n.NodeType == XmlNodeType.Element)
                                    {
                                        foreach (XmlNode xmlChild in n.ChildNodes)
                                        {//每一页的每个节点，即单行记录
                                            switch (xmlChild.Name)
                                            {
                                                case "ewbhxh":
                                                    // The raw number is kept; the bqje and sqje chains
                                                    // below decide the target row.
                                                    index = Int32.Parse(xmlChild.InnerText);
                                                    break;
                                                case "bqje":
                                                    // The chain tests the single rows 32 to 40 first,
                                                    // then the ranges. Rows 32 and 33 go to template
                                                    // rows 35 and 36, 34 goes to 9, 35 and 36 go to 32
                                                    // and 33, and 37 to 40 keep their numbers. Numbers
                                                    // above 40 match nothing and are dropped.
                                                    if (index == 32)
                                                    {
                                                        listTemplate[35].L2 = xmlChild.InnerText == null ? "0" : xmlChild.InnerText;
                                                    }
                                                    else if (index == 33)
                                                    {
                                                        listTemplate[36].L2 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                    }
                                                    else if (index == 34)
                                                    {
                                                        listTemplate[9].L2 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                    }
                                                    else if (index == 35)
                                                    {
                                                        listTemplate[32].L2 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                    }
                                                    else if (index == 36)
                                                    {
                                                        listTemplate[33].L2 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                    }
                                                    else if (index == 37)
                                                    {
                                                        listTemplate[37].L2 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                    }
                                                    else if (index == 38)
                                                    {
                                                        listTemplate[38].L2 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                    }
                                                    else if (index == 39)
                                                    {
                                                        listTemplate[39].L2 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                    }
                                                    else if (index == 40)
                                                    {
                                                        listTemplate[40].L2 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                    }
                                                    else if (index > 9 && index <= 31)
                                                    {
                                                        // Rows 10 to 31 map unchanged.
                                                        listTemplate[index].L2 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                    }
                                                    else if (index <= 9)
                                                    {
                                                        // Rows up to 9 move up one, so ewbhxh 1 fills row 0
                                                        // and 9 fills row 8, leaving template row 9 for XML
                                                        // row 34. An ewbhxh of 0 would target index -1 and
                                                        // throw. No rule writes template row 34.
                                                        listTemplate[index - 1].L2 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                    }
                                                    break;
                                                case "sqje":
                                                    // sqje repeats the bqje table, writing L3 instead of
                                                    // L2.
                                                    if (index == 32)
                                                    {
                                                        listTemplate[35].L3 = xmlChild.InnerText == null ? "0" : xmlChild.InnerText;
                                                    }
                                                    else if (index == 33)
                                                    {
                                                        listTemplate[36].L3 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                    }
                                                    else if (index == 34)
                                                    {
                                                        listTemplate[9].L3 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                    }
                                                    else if (index == 35)
                                                    {
                                                        listTemplate[32].L3 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                    }
                                                    else if (index == 36)
                                                    {
                                                        listTemplate[33].L3 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                    }
                                                    else if (index == 37)
                                                    {
                                                        listTemplate[37].L3 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                    }
                                                    else if (index == 38)
                                                    {
                                                        listTemplate[38].L3 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                    }
                                                    else if (index == 39)
                                                    {
                                                        listTemplate[39].L3 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                    }
                                                    else if (index == 40)
                                                    {
                                                        listTemplate[40].L3 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                    }
                                                    else if (index > 9 && index <= 31)
                                                    {
                                                        listTemplate[index].L3 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                    }
                                                    else if (index <= 9)
                                                    {
                                                        listTemplate[index - 1].L3 = xmlChild.InnerText != null ? xmlChild.InnerText : "0";
                                                    }
                                                    break;
                                            }
                                        }
                                        // Same increment rule as in the other remapping branches.
                                        index++;
                                    }
                                }
                            }
                        }
                        break;
                    case "所有者权益变动表":
                        // Rows have no ewbhxh here, so position alone decides the target: the
                        // first element row fills template row 0, the next row 1, and so on.
                        index = 0;
                        // Same empty-container guard as the cash flow case. There is no row-count
                        // check, so listTemplate needs at least as many entries as there are
                        // element rows, or the writes throw.
                        if (xd.GetElementsByTagName("qykjzzbxgssyzqybdVO")[0].ChildNodes[0] != null)
                        {
                            foreach (XmlNode n in xd.GetElementsByTagName("qykjzzbxgssyzqybdVO")[0].ChildNodes[0].ChildNodes)
                            {//页
                                if (n.NodeType == XmlNodeType.Element)
                                {
                                    foreach (XmlNode xmlChild in n.ChildNodes)
                                    {//每一页的每个节点，即单行记录
                                        // Child elements whose names are not listed below are
                                        // ignored and do not move the row.
                                        switch (xmlChild.Name)
                                        {
                                            // Columns prefixed bn go to L3 to L9 in their listed
                                            // order, and those prefixed sn to L10 to L16; L1 and
                                            // L2 are never written in this layout.
                                            case "bnsszbhgb":
                                                listTemplate[index].L3 = xmlChild.InnerText == null ? "0" : xmlChild.InnerText;
                                                break;
                                            case "bnzbgj":
                                                listTemplate[index].L4 = xmlChild.InnerText == null ? "0" : xmlChild.InnerText;
                                                break;
                                            case "bnjkcg":
                                                listTemplate[index].L5 = xmlChild.InnerText == null ? "0" : xmlChild.InnerText;
                                                break;
                                            case "bnyygj":
                                                listTemplate[index].L6 = xmlChild.InnerText == null ? "0" : xmlChild.InnerText;
                                                break;
                                            case "bnybfxzb":
                                                listTemplate[index].L7 = xmlChild.InnerText == null ? "0" : xmlChild.InnerText;
                                                break;
                                            case "bnwfplr":
                                                listTemplate[index].L8 = xmlChild.InnerText == null ? "0" : xmlChild.InnerText;
                                                break;
                                            case "bnsyzqyhj":
                                                listTemplate[index].L9 = xmlChild.InnerText == null ? "0" : xmlChild.InnerText;
                                                break;
                                            case "snsszbhgb":
                                                listTemplate[index].L10 = xmlChild.InnerText == null ? "0" : xmlChild.InnerText;
                                                break;
                                            case "snzbgj":
                                                listTemplate[index].L11 = xmlChild.InnerText == null ? "0" : xmlChild.InnerText;
                                                break;
                                            case "snjkcg":
                                                listTemplate[index].L12 = xmlChild.InnerText == null ? "0" : xmlChild.InnerText;
                                                break;
                                            case "snyygj":
                                                listTemplate[index].L13 = xmlChild.InnerText == null ? "0" : xmlChild.InnerText;
                                                break;
                                            case "snybfxzb":
                                                listTemplate[index].L14 = xmlChild.InnerText == null ? "0" : xmlChild.InnerText;
                                                break;
                                            case "snwfplr":
                                                listTemplate[index].L15 = xmlChild.InnerText == null ? "0" : xmlChild.InnerText;
                                                break;
                                            case "snsyzqyhj":
                                                listTemplate[index].L16 = xmlChild.InnerText == null ? "0" : xmlChild.InnerText;
                                                break;
                                        }
                                    }
                                    // Moves to the next template row after every element row,
                                    // whether or not any of its children matched a column.
                                    index++;
                                }
                            }
                        }
                        break;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
