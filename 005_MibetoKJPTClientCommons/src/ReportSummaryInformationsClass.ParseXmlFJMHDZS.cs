/*
 * Copies values from one sheet's XML node into a caller-owned list of SB_MBBEntity template rows,
 * choosing what to read by the sheet name passed in. The single method switches on that name. The
 * 主表 case and the sheet cases numbered 1 to 5 read child elements by fixed paths or element names
 * and write text into the L1–L8 columns of fixed rows, except case 4, which grows the list to fit
 * a repeating grid. Coded fields become checkbox text, with ☑ on the chosen option and □ on the
 * others, and lookup tables from Common and CellMouseDoubleClickClass turn codes into display
 * text. The list is changed in place, and the XmlDocument parameter is not read here.
 */
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportSummaryInformationsClass
    {
        #region 特殊处理
        /// <summary>
        /// Returns nothing and changes listTemplate in place. The list must already hold as many
        /// rows as the chosen case indexes: one for most cases, two for sheet 3 and thirty-six for
        /// sheet 5. Otherwise list indexing throws ArgumentOutOfRangeException. demo is the sheet's
        /// root node, and every path below is relative to it.
        /// </summary>
        private static void AnalysisXML_FJMHDZS(XmlNode demo, List<SB_MBBEntity> listTemplate, string name, XmlDocument xd)
        {
            try
            {
                // A name that matches no case falls to the default branch and leaves the list
                // unchanged.
                switch (name)
                {
                    case "主表":
                        // SelectSingleNode returns null when the path is absent, so reading
                        // InnerText then throws NullReferenceException, which the catch at the end
                        // passes on to the caller.
                        listTemplate[0].L2 = demo.SelectSingleNode("sbheadVO/nsrmc").InnerText;//纳税人全称
                        //所属国家（地区）
                        string jmgdq = demo.SelectSingleNode("fjmqysdsjdnssbbsyyhdzsqyFrom/jmgdqszDm").InnerText;
                        // An empty code skips the lookup entirely, so L4 keeps whatever value the
                        // template row already held.
                        if (!string.IsNullOrEmpty(jmgdq))
                        {
                            // The code-to-name table is fetched from Common.GJDQDMMC each time
                            // this case runs, and keys are matched exactly through ContainsKey.
                            Dictionary<string, string> gjdqdm = Common.GJDQDMMC();
                            // A code missing from the table also leaves L4 untouched. A found code
                            // is written as code, pipe, name: code A with name B gives "A|B".
                            if (gjdqdm.ContainsKey(jmgdq))
                                listTemplate[0].L4 = jmgdq + "|" + gjdqdm[jmgdq];
                        }
                        break;
                    case "非居民企业（核定征收）所得税季度和年度纳税申报表1"://P1
                        // hyhlx selects one of five options held in L2–L6. Each branch rewrites
                        // all five cells, so no tick from an earlier value survives.
                        string hyhlx = demo.SelectSingleNode("fjmqysdsjdnssbbsyyhdzsqyFrom/hyhlx").InnerText;
                        if (!string.IsNullOrEmpty(hyhlx))
                        {
                            // Mapping: 0 ticks L2, 1 ticks L3, 2 ticks L4, 3 ticks L5 and 4 ticks
                            // L6. A non-empty value outside 0–4 matches no branch and leaves L2–L6
                            // as they were.
                            if (hyhlx.Equals("0"))
                            {
                                listTemplate[0].L2 = "☑承包工程作业、设计和咨询劳务";
                                listTemplate[0].L3 = "□管理服务";
                                listTemplate[0].L4 = "□其他劳务或劳务以外经营活动";
                                listTemplate[0].L5 = "□国际运输 ";
                                listTemplate[0].L6 = "□常驻代表机构 ";
                            }
                            else if (hyhlx.Equals("1"))
                            {
                                listTemplate[0].L2 = "□承包工程作业、设计和咨询劳务";
                                listTemplate[0].L3 = "☑管理服务";
                                listTemplate[0].L4 = "□其他劳务或劳务以外经营活动";
                                listTemplate[0].L5 = "□国际运输 ";
                                listTemplate[0].L6 = "□常驻代表机构 ";
                            }
                            else if (hyhlx.Equals("2"))
                            {
                                listTemplate[0].L2 = "□承包工程作业、设计和咨询劳务";
                                listTemplate[0].L3 = "□管理服务";
                                listTemplate[0].L4 = "☑其他劳务或劳务以外经营活动";
                                listTemplate[0].L5 = "□国际运输 ";
                                listTemplate[0].L6 = "□常驻代表机构 ";
                            }
                            else if (hyhlx.Equals("3"))
                            {
                                listTemplate[0].L2 = "□承包工程作业、设计和咨询劳务";
                                listTemplate[0].L3 = "□管理服务";
                                listTemplate[0].L4 = "□其他劳务或劳务以外经营活动";
                                listTemplate[0].L5 = "☑国际运输 ";
                                listTemplate[0].L6 = "□常驻代表机构 ";
                            }
                            else if (hyhlx.Equals("4"))
                            {
                                listTemplate[0].L2 = "□承包工程作业、设计和咨询劳务";
                                listTemplate[0].L3 = "□管理服务";
                                listTemplate[0].L4 = "□其他劳务或劳务以外经营活动";
                                listTemplate[0].L5 = "□国际运输 ";
                                listTemplate[0].L6 = "☑常驻代表机构 ";
                            }
                        }
                        else
                        {
                            // An empty code shows all five options unticked rather than leaving
                            // the template text in place.
                            listTemplate[0].L2 = "□承包工程作业、设计和咨询劳务";
                            listTemplate[0].L3 = "□管理服务";
                            listTemplate[0].L4 = "□其他劳务或劳务以外经营活动";
                            listTemplate[0].L5 = "□国际运输 ";
                            listTemplate[0].L6 = "□常驻代表机构 ";
                        }
                        break;
                    // Copies xmmc into L2 and xmbh into L4 of the first row as raw text, with no
                    // empty check, so blank elements blank those cells.
                    case "非居民企业（核定征收）所得税季度和年度纳税申报表2":
                        listTemplate[0].L2 = demo.SelectSingleNode("fjmqysdsjdnssbbsyyhdzsqyFrom/xmmc").InnerText;
                        listTemplate[0].L4 = demo.SelectSingleNode("fjmqysdsjdnssbbsyyhdzsqyFrom/xmbh").InnerText;
                        break;
                    case "非居民企业（核定征收）所得税季度和年度纳税申报表3":
                        // sfxsxddy drives a yes/no pair split across L2 and L8. A value of 1 ticks
                        // L2, 2 ticks L8 and empty unticks both. Any other value leaves both cells
                        // unchanged.
                        string sfxsxddy = demo.SelectSingleNode("fjmqysdsjdnssbbsyyhdzsqyFrom/sfxsxddy").InnerText;
                        if (!string.IsNullOrEmpty(sfxsxddy))
                        {
                            if (sfxsxddy.Equals("1"))
                            {
                                listTemplate[0].L2 = "☑是";
                                listTemplate[0].L8 = "□否";
                            }
                            else
                            {
                                if (sfxsxddy.Equals("2"))
                                {
                                    listTemplate[0].L2 = "□是";
                                    listTemplate[0].L8 = "☑否";
                                }
                            }
                        }
                        else
                        {
                            listTemplate[0].L2 = "□是";
                            listTemplate[0].L8 = "□否";
                        }
                        // sfxsxddykz is read independently of the pair above and drives three
                        // options in L5–L7. Values 1, 2 and 3 tick L5, L6 and L7 in turn, empty
                        // unticks all three, and other values leave them as they were.
                        string sfxsxddykz = demo.SelectSingleNode("fjmqysdsjdnssbbsyyhdzsqyFrom/sfxsxddykz").InnerText;
                        if (!string.IsNullOrEmpty(sfxsxddykz))
                        {
                            if (sfxsxddykz.Equals("1"))
                            {
                                listTemplate[0].L5 = "☑不构成常设机构";
                                listTemplate[0].L6 = "□国际运输完全免税";
                                listTemplate[0].L7 = "□国际运输减免税";
                            }
                            else if (sfxsxddykz.Equals("2"))
                            {
                                listTemplate[0].L5 = "□不构成常设机构";
                                listTemplate[0].L6 = "☑国际运输完全免税";
                                listTemplate[0].L7 = "□国际运输减免税";
                            }
                            else if (sfxsxddykz.Equals("3"))
                            {
                                listTemplate[0].L5 = "□不构成常设机构";
                                listTemplate[0].L6 = "□国际运输完全免税";
                                listTemplate[0].L7 = "☑国际运输减免税";
                            }
                        }
                        else
                        {
                            listTemplate[0].L5 = "□不构成常设机构";
                            listTemplate[0].L6 = "□国际运输完全免税";
                            listTemplate[0].L7 = "□国际运输减免税";
                        }
                        // Writes to the second template row, so this case needs at least two rows.
                        // The cell is built as code|name from two sibling elements without any
                        // lookup, so if both are empty it shows just "|".
                        listTemplate[1].L4 = demo.SelectSingleNode("fjmqysdsjdnssbbsyyhdzsqyFrom/ssxdDm").InnerText + "|" + demo.SelectSingleNode("fjmqysdsjdnssbbsyyhdzsqyFrom/ssxdMc").InnerText;
                        break;
                    // Unlike the other cases, the row count here follows the XML: one output row
                    // per grid element, with rows appended as needed.
                    case "非居民企业（核定征收）所得税季度和年度纳税申报表4"://P2-4附表4根据填报情况自动增加行
                        // row is the output index for every grid node and is not reset between
                        // grids, so a second fjmqysdsjdnssbbsyyhdzsqy2015Grid would continue after
                        // the first grid's rows.
                        int row = 0;
                        foreach (XmlNode item in demo.ChildNodes)
                        {
                            if (item.Name == "fjmqysdsjdnssbbsyyhdzsqy2015Grid")
                            {
                                // The flag starts false for each grid and becomes true once any of
                                // the four fields holds text. It stays false only when every field
                                // in every row is blank.
                                bool isNull = false;
                                foreach (XmlNode item1 in item.ChildNodes)
                                {
                                    // Only element children count as rows. Whitespace and comment
                                    // nodes are skipped and do not advance row.
                                    if (item1.NodeType == XmlNodeType.Element)
                                    {
                                        // The list grows by at most one per element row, and only
                                        // while it is shorter than the grid's total ChildNodes
                                        // count, which also counts non-element nodes. Trace: a
                                        // grid with 3 element rows and a list starting at 1 row
                                        // grows to 2 at row 0 and to 3 at row 1. At row 2 it adds
                                        // nothing and writes the existing third entry. Rows beyond
                                        // that count are never removed.
                                        if (listTemplate.Count < item.ChildNodes.Count)
                                            listTemplate.Add(new SB_MBBEntity());
                                        foreach (XmlNode item2 in item1.ChildNodes)
                                        {
                                            if (item2.NodeType == XmlNodeType.Element)
                                            {
                                                // Element names not listed here are ignored, so
                                                // those columns keep their existing or default
                                                // values.
                                                switch (item2.Name)
                                                {
                                                    case "xmmc":
                                                        listTemplate[row].L1 = item2.InnerText;
                                                        if (!string.IsNullOrEmpty(item2.InnerText))
                                                            isNull = true;
                                                        break;
                                                    case "asrzehdsre":
                                                        listTemplate[row].L2 = item2.InnerText;
                                                        if (!string.IsNullOrEmpty(item2.InnerText))
                                                            isNull = true;
                                                        break;
                                                    case "asrzehdhdlrl":
                                                        listTemplate[row].L3 = item2.InnerText;
                                                        if (!string.IsNullOrEmpty(item2.InnerText))
                                                            isNull = true;
                                                        break;
                                                    case "asrzehdynssde":
                                                        listTemplate[row].L4 = item2.InnerText;
                                                        if (!string.IsNullOrEmpty(item2.InnerText))
                                                            isNull = true;
                                                        break;
                                                    default:
                                                        break;
                                                }
                                            }
                                        }
                                        // Advances even when a row had no matching fields, which
                                        // keeps output rows aligned one-to-one with the grid's
                                        // element rows.
                                        row++;
                                    }
                                }
                                // When every field in the grid was blank, the whole list is
                                // emptied, including template rows that existed before this case
                                // ran, so the caller gets zero rows for this sheet.
                                if (!isNull)
                                {
                                    listTemplate.Clear();
                                }
                            }
                        }
                        break;
                    case "非居民企业（核定征收）所得税季度和年度纳税申报表5":
                        // Only the fjmqysdsjdnssbbsyyhdzsqyFrom child is read. Each of its
                        // elements is sent by name to a fixed row, in column L4, except the two
                        // qtjmxmmcjjmxzdm items, which go to L3.
                        foreach (XmlNode item in demo.ChildNodes)
                        {
                            if (item.Name == "fjmqysdsjdnssbbsyyhdzsqyFrom")
                            {
                                // The code table is fetched once per matching form node, before
                                // its children are walked, and both qtjmxmmcjjmxzdm cases below
                                // use it.
                                Dictionary<string, string> JMDM = CellMouseDoubleClickClass.GetFJMQY_JMDM();
                                foreach (XmlNode item1 in item.ChildNodes)
                                {
                                    if (item1.NodeType == XmlNodeType.Element)
                                    {
                                        switch (item1.Name)
                                        {
                                            // The fixed mapping covers rows 1 through 35, and this
                                            // case never writes row 0. The order of elements in
                                            // the XML does not matter, because each name picks its
                                            // own row.
                                            case "asrzehdsrze":
                                                listTemplate[1].L4 = item1.InnerText;
                                                break;
                                            case "asrzehdynssdehj":
                                                listTemplate[2].L4 = item1.InnerText;
                                                break;
                                            case "ajfzchsjfzcze":
                                                listTemplate[3].L4 = item1.InnerText;
                                                break;
                                            case "ajfzchsgzxj":
                                                listTemplate[4].L4 = item1.InnerText;
                                                break;
                                            case "ajfzchsjj":
                                                listTemplate[5].L4 = item1.InnerText;
                                                break;
                                            case "ajfzchsjt":
                                                listTemplate[6].L4 = item1.InnerText;
                                                break;
                                            case "ajfzchsflf":
                                                listTemplate[7].L4 = item1.InnerText;
                                                break;
                                            case "ajfzchswpcgf":
                                                listTemplate[8].L4 = item1.InnerText;
                                                break;
                                            case "ajfzchszxf":
                                                listTemplate[9].L4 = item1.InnerText;
                                                break;
                                            case "ajfzchstxf":
                                                listTemplate[10].L4 = item1.InnerText;
                                                break;
                                            case "ajfzchsclf":
                                                listTemplate[11].L4 = item1.InnerText;
                                                break;
                                            case "ajfzchsfz":
                                                listTemplate[12].L4 = item1.InnerText;
                                                break;
                                            case "ajfzchssbzlf":
                                                listTemplate[13].L4 = item1.InnerText;
                                                break;
                                            case "ajfzchsjtf":
                                                listTemplate[14].L4 = item1.InnerText;
                                                break;
                                            case "ajfzchsywzdf":
                                                listTemplate[15].L4 = item1.InnerText;
                                                break;
                                            case "ajfzchsqtfy":
                                                listTemplate[16].L4 = item1.InnerText;
                                                break;
                                            case "ajfzchshsdsre":
                                                listTemplate[17].L4 = item1.InnerText;
                                                break;
                                            case "ajfzchshdlrl":
                                                listTemplate[18].L4 = item1.InnerText;
                                                break;
                                            case "ajfzchsynssde":
                                                listTemplate[19].L4 = item1.InnerText;
                                                break;
                                            case "acbfyhdcbfyze":
                                                listTemplate[20].L4 = item1.InnerText;
                                                break;
                                            case "acbfyhdhsdsre":
                                                listTemplate[21].L4 = item1.InnerText;
                                                break;
                                            case "acbfyhdhdlrl":
                                                listTemplate[22].L4 = item1.InnerText;
                                                break;
                                            case "acbfyhdynssde":
                                                listTemplate[23].L4 = item1.InnerText;
                                                break;
                                            case "sl1":
                                                listTemplate[24].L4 = item1.InnerText;
                                                break;
                                            case "ynqysdse":
                                                listTemplate[25].L4 = item1.InnerText;
                                                break;
                                            case "gjysjmsdse":
                                                listTemplate[26].L4 = item1.InnerText;
                                                break;
                                            case "yyjqysdse":
                                                listTemplate[27].L4 = item1.InnerText;
                                                break;
                                            case "ybtqysdse":
                                                listTemplate[28].L4 = item1.InnerText;
                                                break;
                                            case "mssr":
                                                listTemplate[29].L4 = item1.InnerText;
                                                break;
                                            case "gzlxsr":
                                                listTemplate[30].L4 = item1.InnerText;
                                                break;
                                            case "cjmqyqdygjgcsdgxhl":
                                                listTemplate[31].L4 = item1.InnerText;
                                                break;
                                            case "fhtjdfylzzdsr":
                                                listTemplate[32].L4 = item1.InnerText;
                                                break;
                                            case "qddfzfzqlxsdsr":
                                                listTemplate[33].L4 = item1.InnerText;
                                                break;
                                            case "qtjmxmmcjjmxzdm1":
                                                // Keys are matched by substring, not by equality. A
                                                // code found inside exactly one key yields that
                                                // key's value, while zero or several matches fall
                                                // back to the raw code. For example, code "01"
                                                // against keys "0101" and "0102" matches both, so L3
                                                // shows "01".
                                                string qtjmxmmcjjmxzdm1 = item1.InnerText;
                                                // An empty code writes nothing, so L3 keeps the
                                                // template's value.
                                                if (!string.IsNullOrEmpty(qtjmxmmcjjmxzdm1))
                                                {
                                                    var data1 = JMDM.Where(p => p.Key.Contains(qtjmxmmcjjmxzdm1)).ToDictionary(p => p.Key, p => p.Value);
                                                    if (data1.Count() == 1)
                                                        listTemplate[34].L3 = data1.First().Value;
                                                    else
                                                        listTemplate[34].L3 = qtjmxmmcjjmxzdm1;
                                                }
                                                break;
                                            case "qtjmxmljje1":
                                                // This amount shares row 34 with the name resolved
                                                // into L3 just above.
                                                listTemplate[34].L4 = item1.InnerText;
                                                break;
                                            case "qtjmxmmcjjmxzdm2":
                                                string qtjmxmmcjjmxzdm2 = item1.InnerText;
                                                if (!string.IsNullOrEmpty(qtjmxmmcjjmxzdm2))
                                                {
                                                    // Applies the same substring rule as row 34, here to
                                                    // the second item in row 35.
                                                    var data2 = JMDM.Where(p => p.Key.Contains(qtjmxmmcjjmxzdm2)).ToDictionary(p => p.Key, p => p.Value);
                                                    if (data2.Count() == 1)
                                                        listTemplate[35].L3 = data2.First().Value;
                                                    else
                                                        listTemplate[35].L3 = qtjmxmmcjjmxzdm2;
                                                }
                                                break;
                                            case "qtjmxmljje2":
                                                listTemplate[35].L4 = item1.InnerText;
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
            catch (Exception ex)
            {
                // Any exception from the cases above, such as a missing node or a list that is too
                // short, reaches the caller. Cells written before the failure stay written,
                // because the list is changed in place.
                throw ex;
            }
        }
        #endregion
    }
}
