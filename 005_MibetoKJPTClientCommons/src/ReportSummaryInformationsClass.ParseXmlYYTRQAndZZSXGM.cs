/*
 * Fills lists of SB_MBBEntity rows from tax-return XML nodes. A private parser handles one detail
 * section, and a public parser picks its layout from a sheet name. Both walk element children,
 * match child element names in switch statements and write the inner text into fixed L-columns of
 * a row. That row is chosen by a running counter, a fixed index or a row number read from the XML.
 * Numeric cells are parsed as double and written back as "N2" strings, and paired key and name
 * cells are joined with '|'. The caller owns the list: it must size it beforehand for the
 * fixed-index sheets, while the detail sheets clear the list or grow it as rows are read.
 */
using Mibeto.KJPT.Client.Server.MibetoService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 说明：页面OCX解析XML做数据设置类
    /// </summary>
    public static partial class ReportSummaryInformationsClass
    {
        #region app.Controller.ReportSureController.AnalysisXml_ZZSYBJX
        /// <summary>
        /// 解析报表XML 明细行
        /// </summary>
        /// <param name="demo"></param>
        private static void AnalysisXML_YYTRQZZS(XmlNode demo, List<SB_MBBEntity> listTemplate)
        {
            try
            {
                // Only a node named sbMx is handled; a node with any other name leaves the list as
                // it was.
                switch (demo.Name)
                {
                    case "sbMx":
                        // ib is the target row and moves on once per mxxx element, so the first
                        // mxxx writes row 0 and the list must hold at least one entry before the
                        // call.
                        int ib = 0;
                        foreach (System.Xml.XmlNode xmlNode in demo.ChildNodes)
                        {
                            // Text, whitespace and other non-element children, and elements with
                            // other names, neither write anything nor advance ib.
                            if (xmlNode.Name == "mxxx" && xmlNode.NodeType == XmlNodeType.Element)
                            {
                                foreach (System.Xml.XmlNode node in xmlNode.ChildNodes)
                                {
                                    if (node.NodeType == XmlNodeType.Element)
                                    {
                                        // Each known child name fills one column of row ib;
                                        // unknown names fall to default and are dropped. A
                                        // repeated child name overwrites the earlier value in the
                                        // same row.
                                        switch (node.Name)
                                        {
                                            case "yqtmc":
                                                // Values go straight into the caller's row, so a
                                                // column not named inside this mxxx keeps whatever
                                                // value that row already had.
                                                listTemplate[ib].L1 = node.InnerText;
                                                break;
                                            case "yscppm":
                                                listTemplate[ib].L2Key = node.InnerText;
                                                break;
                                            case "yscppmmc":
                                                // Joins the key stored by the yscppm element with
                                                // this name, e.g. key K and name N give "K|N". This
                                                // needs yscppm to come before yscppmmc inside the
                                                // same mxxx; otherwise the join uses whatever L2Key
                                                // the row held before.
                                                listTemplate[ib].L2 = listTemplate[ib].L2Key + "|" + node.InnerText;
                                                break;
                                            case "xssxr":
                                                // Non-empty text is parsed by Convert.ToDateTime
                                                // under the current culture and rewritten as
                                                // yyyy-MM-dd, which drops any time part. Text that
                                                // doesn't parse throws FormatException, and empty
                                                // text is copied as is.
                                                if (!string.IsNullOrEmpty(node.InnerText))
                                                {
                                                    listTemplate[ib].L3 = Convert.ToDateTime(node.InnerText).ToString("yyyy-MM-dd");
                                                }
                                                else
                                                {
                                                    listTemplate[ib].L3 = node.InnerText;
                                                }
                                                break;
                                            case "jssl":
                                                listTemplate[ib].L4 = node.InnerText;
                                                break;
                                            case "sl1":
                                                // sl1 sets both the key and the shown value to the
                                                // same text.
                                                listTemplate[ib].L5Key = node.InnerText;
                                                listTemplate[ib].L5 = node.InnerText;
                                                break;
                                            case "swssl":
                                                listTemplate[ib].L6 = node.InnerText;
                                                break;
                                            case "wb":
                                                listTemplate[ib].L7Key = node.InnerText;
                                                break;
                                            case "wbmc":
                                                // Same key-then-name join as for yscppmmc: it needs
                                                // wb to appear before wbmc inside the record.
                                                listTemplate[ib].L7 = listTemplate[ib].L7Key + "|" + node.InnerText;
                                                break;
                                            case "dhl":
                                                listTemplate[ib].L8 = node.InnerText;
                                                break;
                                            case "zhrmbje":
                                                listTemplate[ib].L9 = node.InnerText;
                                                break;
                                            case "swsxsze":
                                                listTemplate[ib].L10 = node.InnerText;
                                                break;
                                            case "swsxsfykce":
                                                listTemplate[ib].L11 = node.InnerText;
                                                break;
                                            case "yrkse":
                                                listTemplate[ib].L12 = node.InnerText;
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                }
                                // After each mxxx, a blank row is appended while the list is
                                // shorter than demo's child count, so the next mxxx has a row to
                                // write. The count covers every child node kind, not only mxxx
                                // elements. Example: demo has three mxxx children and nothing
                                // else, and the list has one row. After the first record, 1 < 3
                                // adds row 1; after the second, 2 < 3 adds row 2; after the third,
                                // 3 < 3 adds nothing, leaving three rows for three records.
                                if (listTemplate.Count < demo.ChildNodes.Count)
                                {
                                    listTemplate.Add(new SB_MBBEntity());
                                }
                                ib = ib + 1;
                            }
                        }
                        break;
                }
            }
            catch (Exception er)
            {
                // Errors reach the caller, and rows already written stay changed because nothing
                // is rolled back.
                throw er;
            }
        }
        #endregion
        #region app.Controller.ReportController.AnalysisXML_ZZSXGM
        /// <summary>
        /// 解析报表XML 小规模纳税人适用  《增值税纳税申报表(小规模纳税人适用)》
        /// </summary>
        /// <param name="demo"></param>
        public static void AnalysisXML_ZZSXGM(XmlNode demo, List<SB_MBBEntity> listTemplate, string name)
        {
            try
            {
                // name selects the sheet layout, and demo is read differently for each; a name
                // with no matching case leaves the list unchanged.
                switch (name)
                {
                    case "主表":
                        //xml解析赋值 bdcxse
                        if (demo.SelectSingleNode("bdcxse") != null)
                            listTemplate[0].L2 = demo.SelectSingleNode("bdcxse").InnerText;
                        break;
                    case "主表1":
                        //xml解析赋值 
                        if (demo != null && demo.ChildNodes.Count > 0)
                        {
                            // iCou counts the zbmx elements seen so far, so the n-th zbmx
                            // (counting from 0) writes row n. The list must already have a row for
                            // each zbmx.
                            int iCou = 0;
                            foreach (XmlNode item in demo.ChildNodes)
                            {
                                if (item.NodeType == XmlNodeType.Element && item.Name.Equals("zbmx"))
                                {
                                    foreach (XmlNode subNode in item.ChildNodes)
                                    {
                                        if (subNode.NodeType == XmlNodeType.Element)
                                        {
                                            switch (subNode.Name)
                                            {
                                                // lc is read past without writing anything.
                                                case "lc":
                                                    break;
                                                case "bqyshw":
                                                    // A cell is replaced only when isSetValue accepts
                                                    // its current value and the XML text isn't empty.
                                                    // The text is parsed as double in the current
                                                    // culture and formatted with group separators and
                                                    // two decimals, e.g. 1234.5 becomes 1,234.50 under
                                                    // an en-US style culture. Text that isn't a number
                                                    // throws FormatException.
                                                    if (isSetValue(listTemplate[iCou].L4) && !string.IsNullOrEmpty(subNode.InnerText))
                                                        listTemplate[iCou].L4 = double.Parse(subNode.InnerText).ToString("N2");
                                                    break;
                                                case "bqysfw":
                                                    if (isSetValue(listTemplate[iCou].L5) && !string.IsNullOrEmpty(subNode.InnerText))
                                                        listTemplate[iCou].L5 = double.Parse(subNode.InnerText).ToString("N2");
                                                    break;
                                                case "bnyshw":
                                                    if (isSetValue(listTemplate[iCou].L6) && !string.IsNullOrEmpty(subNode.InnerText))
                                                        listTemplate[iCou].L6 = double.Parse(subNode.InnerText).ToString("N2");
                                                    break;
                                                case "bnysfw":
                                                    if (isSetValue(listTemplate[iCou].L7) && !string.IsNullOrEmpty(subNode.InnerText))
                                                        listTemplate[iCou].L7 = double.Parse(subNode.InnerText).ToString("N2");
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                    }
                                    iCou++;
                                }
                            }
                        }
                        break;
                    case "附表一":
                        //xml解析赋值
                        if (demo != null && demo.ChildNodes.Count > 0)
                        {
                            // Writes fixed rows 1, 5, 9 and 13, so the list needs at least 14
                            // rows. An empty element is skipped and leaves its cell as it was;
                            // repeated element names overwrite earlier ones.
                            foreach (XmlNode subNode in demo.ChildNodes)
                            {
                                if (subNode.NodeType == XmlNodeType.Element)
                                {
                                    switch (subNode.Name)
                                    {
                                        case "qcye": //期初余额
                                            if (!string.IsNullOrEmpty(subNode.InnerText)) listTemplate[1].L1 = double.Parse(subNode.InnerText).ToString("N2");
                                            break;
                                        case "bqfse": //本期发生额
                                            if (!string.IsNullOrEmpty(subNode.InnerText)) listTemplate[1].L2 = double.Parse(subNode.InnerText).ToString("N2");
                                            break;
                                        case "bqkce": //本期扣除额
                                            if (!string.IsNullOrEmpty(subNode.InnerText)) listTemplate[1].L3 = double.Parse(subNode.InnerText).ToString("N2");
                                            break;
                                        case "qmye": //期末余额
                                            if (!string.IsNullOrEmpty(subNode.InnerText)) listTemplate[1].L4 = double.Parse(subNode.InnerText).ToString("N2");
                                            break;
                                        case "qbhssr": //全部含税收入
                                            // qbhssr and the three names after it move from row 1
                                            // to row 5, filling L1 to L4 there.
                                            if (!string.IsNullOrEmpty(subNode.InnerText)) listTemplate[5].L1 = double.Parse(subNode.InnerText).ToString("N2");
                                            break;
                                        case "fwjsBqkce": //服务、不动产和无形资产扣除项目本期实际扣除
                                            if (!string.IsNullOrEmpty(subNode.InnerText)) listTemplate[5].L2 = double.Parse(subNode.InnerText).ToString("N2");
                                            break;
                                        case "hsxse": //含税销售额
                                            if (!string.IsNullOrEmpty(subNode.InnerText)) listTemplate[5].L3 = double.Parse(subNode.InnerText).ToString("N2");
                                            break;
                                        case "bhsxse": //不含税销售额
                                            if (!string.IsNullOrEmpty(subNode.InnerText)) listTemplate[5].L4 = double.Parse(subNode.InnerText).ToString("N2");
                                            break;
                                        case "qcye5": //期初余额
                                            // The names ending in 5 fill the same columns as their
                                            // unsuffixed pairs, but in rows 9 and 13 instead of
                                            // rows 1 and 5.
                                            if (!string.IsNullOrEmpty(subNode.InnerText)) listTemplate[9].L1 = double.Parse(subNode.InnerText).ToString("N2");
                                            break;
                                        case "bqfse5": //本期发生额
                                            if (!string.IsNullOrEmpty(subNode.InnerText)) listTemplate[9].L2 = double.Parse(subNode.InnerText).ToString("N2");
                                            break;
                                        case "bqkce5": //本期扣除额
                                            if (!string.IsNullOrEmpty(subNode.InnerText)) listTemplate[9].L3 = double.Parse(subNode.InnerText).ToString("N2");
                                            break;
                                        case "qmye5": //期末余额
                                            if (!string.IsNullOrEmpty(subNode.InnerText)) listTemplate[9].L4 = double.Parse(subNode.InnerText).ToString("N2");
                                            break;
                                        case "qbhssr5": //全部含税收入
                                            if (!string.IsNullOrEmpty(subNode.InnerText)) listTemplate[13].L1 = double.Parse(subNode.InnerText).ToString("N2");
                                            break;
                                        case "fwjsBqkce5": //服务、不动产和无形资产扣除项目本期实际扣除
                                            if (!string.IsNullOrEmpty(subNode.InnerText)) listTemplate[13].L2 = double.Parse(subNode.InnerText).ToString("N2");
                                            break;
                                        case "hsxse5": //含税销售额
                                            if (!string.IsNullOrEmpty(subNode.InnerText)) listTemplate[13].L3 = double.Parse(subNode.InnerText).ToString("N2");
                                            break;
                                        case "bhsxse5": //不含税销售额
                                            if (!string.IsNullOrEmpty(subNode.InnerText))
                                                listTemplate[13].L4 = double.Parse(subNode.InnerText).ToString("N2");
                                            break;
                                        default:
                                            break;
                                    }
                                }
                            }
                        }
                        break;
                    case "减免税申报明细表":
                        //xml解析赋值
                        listTemplate.Clear();
                        // The list is emptied first and rebuilt from JSMX records, one per element
                        // child of JSMX. Each record is read into a scratch entity first, so its
                        // row number is known before any write to the list.
                        foreach (XmlNode subNode in demo.ChildNodes)
                        {
                            if (subNode.Name == "JSMX" && subNode.NodeType == XmlNodeType.Element)
                            {
                                foreach (XmlNode item in subNode.ChildNodes)
                                {
                                    if (item.NodeType == XmlNodeType.Element)
                                    {
                                        // A fresh scratch entity per record means a column missing
                                        // from the XML is copied in its default state rather than
                                        // from an earlier record.
                                        SB_MBBEntity model = new SB_MBBEntity();
                                        foreach (XmlNode temp in item.ChildNodes)
                                        {
                                            if (temp.NodeType == XmlNodeType.Element)
                                            {
                                                switch (temp.Name)
                                                {
                                                    case "fblc":
                                                        // fblc is the row number that places the record.
                                                        // When it is missing, L8 stays null and
                                                        // Convert.ToInt32 returns 0 for a null string, so
                                                        // the record is skipped below.
                                                        model.L8 = temp.InnerText;
                                                        break;
                                                    case "JSXMJMXZDM":
                                                        model.L1 = temp.InnerText;
                                                        break;
                                                    case "qcye": //期初余额
                                                        if (!string.IsNullOrEmpty(temp.InnerText)) model.L3 = double.Parse(temp.InnerText).ToString("N2");
                                                        break;
                                                    case "bqfse": //本期发生额
                                                        if (!string.IsNullOrEmpty(temp.InnerText)) model.L4 = double.Parse(temp.InnerText).ToString("N2");
                                                        break;
                                                    case "bqydjse": //本期已抵减额
                                                        if (!string.IsNullOrEmpty(temp.InnerText)) model.L5 = double.Parse(temp.InnerText).ToString("N2");
                                                        break;
                                                    case "bqsjdjse": //本期实际抵减额
                                                        if (!string.IsNullOrEmpty(temp.InnerText)) model.L6 = double.Parse(temp.InnerText).ToString("N2");
                                                        break;
                                                    case "qmye": //期末余额
                                                        if (!string.IsNullOrEmpty(temp.InnerText)) model.L7 = double.Parse(temp.InnerText).ToString("N2");
                                                        break;
                                                    default:
                                                        break;
                                                }
                                            }
                                        }
                                        // Row 1 is skipped and row r goes to index r - 2. fblc
                                        // text that isn't an integer throws FormatException.
                                        if (Convert.ToInt32(model.L8) > 1) //不为小计
                                        {
                                            // JSXMJMXZDM must be present and contain at least one
                                            // '|', because part 1 is read in both branches below.
                                            string[] array = model.L1.Split(new char[] { '|' });
                                            //新增
                                            if (listTemplate.Count < subNode.ChildNodes.Count - 1)
                                            {
                                                // Grows the list by one while it is shorter than
                                                // JSMX's child count minus one. Example: a JSMX
                                                // holding only rows 1 to 4 has four children, so
                                                // rows 2, 3 and 4 grow the list to 1, 2 and 3 rows
                                                // and land at indexes 0, 1 and 2. Rows must arrive
                                                // in ascending order without gaps; a row beyond the
                                                // next free index throws
                                                // ArgumentOutOfRangeException.
                                                listTemplate.Add(new SB_MBBEntity());
                                            }

                                            if (array != null && array.Count() > 0)
                                            {
                                                // Part 0 goes to L1. L2 gets part 1 alone or, with
                                                // three or more parts, part 2 then part 1: "A|B|C"
                                                // gives L1 "A" and L2 "C|B", and "A|B" gives L2 "B".
                                                listTemplate[Convert.ToInt32(model.L8) - 2].L1 = model.L1.Split(new char[] { '|' })[0]; //减免性质代码和项目名称
                                                if (array.Count() > 2)
                                                {
                                                    listTemplate[Convert.ToInt32(model.L8) - 2].L2 = model.L1.Split(new char[] { '|' })[2] + "|" + model.L1.Split(new char[] { '|' })[1]; //减征比例 减征额
                                                }
                                                else
                                                {
                                                    listTemplate[Convert.ToInt32(model.L8) - 2].L2 = model.L1.Split(new char[] { '|' })[1]; //减征额
                                                }
                                            }
                                            // The remaining scratch columns are copied over,
                                            // including unset ones, into rows that were all
                                            // created blank after the list was cleared.
                                            listTemplate[Convert.ToInt32(model.L8) - 2].L8 = model.L8;
                                            listTemplate[Convert.ToInt32(model.L8) - 2].L3 = model.L3;
                                            listTemplate[Convert.ToInt32(model.L8) - 2].L4 = model.L4;
                                            listTemplate[Convert.ToInt32(model.L8) - 2].L5 = model.L5;
                                            listTemplate[Convert.ToInt32(model.L8) - 2].L6 = model.L6;
                                            listTemplate[Convert.ToInt32(model.L8) - 2].L7 = model.L7;
                                        }

                                    }
                                }
                            }
                        }
                        break;
                    case "减免税申报明细表1":
                        //xml解析赋值
                        listTemplate.Clear();
                        // Follows the same flow as the JSMX sheet, but over MSMX elements: the
                        // MSXMJMXZDM code goes to L1 and five amount children go to L3 to L7.
                        foreach (XmlNode subNode in demo.ChildNodes)
                        {
                            // Only the name is tested; text and whitespace nodes are named #text
                            // and so never match.
                            if (subNode.Name == "MSMX")
                            {
                                foreach (XmlNode item in subNode.ChildNodes)
                                {
                                    if (item.NodeType == XmlNodeType.Element)
                                    {
                                        SB_MBBEntity model = new SB_MBBEntity();
                                        foreach (XmlNode temp in item.ChildNodes)
                                        {
                                            if (temp.NodeType == XmlNodeType.Element)
                                            {
                                                switch (temp.Name)
                                                {
                                                    case "fblc":
                                                        model.L8 = temp.InnerText;
                                                        break;
                                                    case "MSXMJMXZDM":
                                                        model.L1 = temp.InnerText;
                                                        break;
                                                    case "mzzzsxmxse": //免征增值税项目销售额
                                                        if (!string.IsNullOrEmpty(temp.InnerText)) model.L3 = double.Parse(temp.InnerText).ToString("N2");
                                                        break;
                                                    case "bqsjkcje":
                                                        if (!string.IsNullOrEmpty(temp.InnerText)) model.L4 = double.Parse(temp.InnerText).ToString("N2");
                                                        break;
                                                    case "kchmsxse":
                                                        if (!string.IsNullOrEmpty(temp.InnerText)) model.L5 = double.Parse(temp.InnerText).ToString("N2");
                                                        break;
                                                    case "msxsedydjxse":
                                                        if (!string.IsNullOrEmpty(temp.InnerText)) model.L6 = double.Parse(temp.InnerText).ToString("N2");
                                                        break;
                                                    case "mse":
                                                        if (!string.IsNullOrEmpty(temp.InnerText)) model.L7 = double.Parse(temp.InnerText).ToString("N2");
                                                        break;
                                                    default:
                                                        break;
                                                }
                                            }
                                        }
                                        // Rows 1 to 3 are skipped here and row r goes to index r -
                                        // 4; rows below 4 are the ones the 减免税申报明细表2 case places.
                                        if (Convert.ToInt32(model.L8) >= 4) //不为小计
                                        {
                                            string[] array = model.L1.Split(new char[] { '|' });
                                            //新增
                                            if (listTemplate.Count < subNode.ChildNodes.Count - 3)
                                            {
                                                // The list grows while it is shorter than MSMX's
                                                // child count minus three. For an MSMX holding only
                                                // rows 1 to 5, rows 4 and 5 grow it to 1 and 2 rows
                                                // and land at indexes 0 and 1. The same ascending,
                                                // gap-free row order is needed.
                                                listTemplate.Add(new SB_MBBEntity());
                                            }
                                            if (array != null && array.Count() > 0)
                                            {
                                                // Splits the code as in the JSMX case: part 0 goes
                                                // to L1, and L2 gets part 2 and part 1, or part 1
                                                // alone.
                                                listTemplate[Convert.ToInt32(model.L8) - 4].L1 = model.L1.Split(new char[] { '|' })[0]; //性质代码和项目名称
                                                if (array.Count() > 2)
                                                {
                                                    listTemplate[Convert.ToInt32(model.L8) - 4].L2 = model.L1.Split(new char[] { '|' })[2] + "|" + model.L1.Split(new char[] { '|' })[1];
                                                }
                                                else
                                                {
                                                    listTemplate[Convert.ToInt32(model.L8) - 4].L2 = model.L1.Split(new char[] { '|' })[1];
                                                }
                                            }
                                            listTemplate[Convert.ToInt32(model.L8) - 4].L8 = model.L8;
                                            listTemplate[Convert.ToInt32(model.L8) - 4].L3 = model.L3;
                                            listTemplate[Convert.ToInt32(model.L8) - 4].L4 = model.L4;
                                            listTemplate[Convert.ToInt32(model.L8) - 4].L5 = model.L5;
                                            listTemplate[Convert.ToInt32(model.L8) - 4].L6 = model.L6;
                                            listTemplate[Convert.ToInt32(model.L8) - 4].L7 = model.L7;
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    case "减免税申报明细表2":
                        //xml解析赋值
                        foreach (XmlNode subNode in demo.ChildNodes)
                        {
                            if (subNode.Name == "MSMX")
                            {
                                foreach (XmlNode item in subNode.ChildNodes)
                                {
                                    if (item.NodeType == XmlNodeType.Element)
                                    {
                                        SB_MBBEntity model = new SB_MBBEntity();
                                        foreach (XmlNode temp in item.ChildNodes)
                                        {
                                            if (temp.NodeType == XmlNodeType.Element)
                                            {
                                                switch (temp.Name)
                                                {
                                                    case "fblc":
                                                        model.L8 = temp.InnerText;
                                                        break;
                                                    case "MSXMJMXZDM":
                                                        model.L1 = temp.InnerText;
                                                        break;
                                                    case "mzzzsxmxse": //免征增值税项目销售额
                                                        // The amounts sit one column further left than in
                                                        // 减免税申报明细表1: mzzzsxmxse goes to L2 and mse to L6.
                                                        // Each parse is gated by isSetValue on the scratch
                                                        // entity's column, which still holds its newly
                                                        // constructed value.
                                                        if (isSetValue(model.L2) && !string.IsNullOrEmpty(temp.InnerText))
                                                            model.L2 = double.Parse(temp.InnerText).ToString("N2");
                                                        break;
                                                    case "bqsjkcje":
                                                        if (isSetValue(model.L3) && !string.IsNullOrEmpty(temp.InnerText))
                                                            model.L3 = double.Parse(temp.InnerText).ToString("N2");
                                                        break;
                                                    case "kchmsxse":
                                                        if (isSetValue(model.L4) && !string.IsNullOrEmpty(temp.InnerText))
                                                            model.L4 = double.Parse(temp.InnerText).ToString("N2");
                                                        break;
                                                    case "msxsedydjxse":
                                                        if (isSetValue(model.L5) && !string.IsNullOrEmpty(temp.InnerText))
                                                            model.L5 = double.Parse(temp.InnerText).ToString("N2");
                                                        break;
                                                    case "mse":
                                                        if (isSetValue(model.L6) && !string.IsNullOrEmpty(temp.InnerText))
                                                            model.L6 = double.Parse(temp.InnerText).ToString("N2");
                                                        break;
                                                    default:
                                                        break;
                                                }
                                            }
                                        }
                                        // Rows 4 and up are ignored. A missing or zero fblc
                                        // becomes 0, which gives index -1 and throws
                                        // ArgumentOutOfRangeException.
                                        if (Convert.ToInt32(model.L8) < 4)
                                        {
                                            // L1, L8 and L2 are always overwritten. L1 keeps the
                                            // full code text, without the '|' split done in the
                                            // other two cases.
                                            listTemplate[Convert.ToInt32(model.L8) - 1].L1 = model.L1;
                                            listTemplate[Convert.ToInt32(model.L8) - 1].L8 = model.L8;
                                            listTemplate[Convert.ToInt32(model.L8) - 1].L2 = model.L2;
                                            // L3 to L6 are copied only where isSetValue accepts
                                            // the list row's current value; cells it rejects keep
                                            // what the list already held.
                                            if (isSetValue(listTemplate[Convert.ToInt32(model.L8) - 1].L3))
                                            {
                                                listTemplate[Convert.ToInt32(model.L8) - 1].L3 = model.L3;
                                            }
                                            if (isSetValue(listTemplate[Convert.ToInt32(model.L8) - 1].L4))
                                            {
                                                listTemplate[Convert.ToInt32(model.L8) - 1].L4 = model.L4;
                                            }
                                            if (isSetValue(listTemplate[Convert.ToInt32(model.L8) - 1].L5))
                                            {
                                                listTemplate[Convert.ToInt32(model.L8) - 1].L5 = model.L5;
                                            }
                                            if (isSetValue(listTemplate[Convert.ToInt32(model.L8) - 1].L6))
                                            {
                                                listTemplate[Convert.ToInt32(model.L8) - 1].L6 = model.L6;
                                            }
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
            catch (Exception er)
            {
                // As in the detail parser, errors reach the caller, and the 减免税申报明细表 cases may
                // leave the list cleared or only partly rebuilt.
                throw er;
            }
        }
        #endregion
    }
}
