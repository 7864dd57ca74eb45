/*
 * Copies values from XML report sections into a list of template rows that already exists,
 * choosing each value's target row and column from the section's element name. Each of the two
 * parsers takes one section node and branches on its Name. It then walks three levels: the
 * section's children, their children as rows, and each row's children as named fields. A row
 * counter advances once per row and is shared across all groups under the section, and fixed jumps
 * in that counter leave some template rows untouched. Field names a branch does not handle are
 * ignored, so those template cells keep their earlier values.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Xml;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 财政决算汇总表数据提取
    /// </summary>
    public static partial class ReportSummaryInformationsClass
    {
        /// <summary>
       /// 解析变量内容
       /// </summary>
       /// <param name="demo">XML节点集合</param>
       /// <param name="listTemplate">表格</param>
        private static void AnalysisXML_CHSY(XmlNode demo, List<SB_MBBEntity> listTemplate)
        {
            //资产负债表
            if (demo.Name == "zcfzbybVO")
            {
                // Only sections that have children are walked, so an empty section leaves
                // listTemplate unchanged.
                if (demo != null && demo.ChildNodes.Count > 0)
                {
                    // i is the template row for the left pair L3/L4, and j is the row for the
                    // right pair L7/L8, which is used only once i passes 37.
                    int i = 1;
                    int j = 1;
                    // The counters are not reset between groups, so rows from consecutive groups
                    // fill consecutive template positions, and listTemplate must hold every index
                    // reached or the List indexer throws ArgumentOutOfRangeException.
                    foreach (XmlNode n in demo.ChildNodes)
                    {
                        foreach (XmlNode xe in n.ChildNodes)
                        {
                            // The skips are applied before any field is written, so the current
                            // row lands on the adjusted index: i passes over 17 and jumps from 33
                            // to 36, so the first 33 rows fill template rows 1-16, 18-32, 36 and
                            // 37.
                            if (i == 17)
                            {
                                i++;
                            }
                            if (i == 33)
                            {
                                i += 3;
                            }
                            // j jumps 13→16, 17→18 and 27→29, which gives right-column rows 1-12,
                            // 16, 18-26 and 29 onward; j does not move before the 34th row, so
                            // these checks have no effect until then.
                            if (j == 13)
                            {
                                j += 3;
                            }
                            if (j == 17)
                            {
                                j++;
                            }
                            if (j == 27)
                            {
                                j += 2;
                            }
                            // Each child of a row is one field, and its element name, not its
                            // position, picks the column.
                            foreach (XmlNode lij in xe.ChildNodes)
                            {
                                // The 34th row arrives with i = 38, and from then on every row is
                                // written to the right column at index j.
                                if (i < 38)
                                {
                                    switch (lij.Name)
                                    {
                                        case "ncye":
                                            // A null InnerText is stored as "0", and any other
                                            // text is copied as it is; the same rule applies to
                                            // every field below except bz.
                                            listTemplate[i].L3 = lij.InnerText == null ? "0" : lij.InnerText;
                                            break;
                                        case "qms":
                                            listTemplate[i].L4 = lij.InnerText == null ? "0" : lij.InnerText;
                                            break;
                                    }
                                }
                                else
                                {
                                    switch (lij.Name)
                                    {
                                        case "ncye":
                                            listTemplate[j].L7 = lij.InnerText == null ? "0" : lij.InnerText;
                                            break;
                                        case "qms":
                                            listTemplate[j].L8 = lij.InnerText == null ? "0" : lij.InnerText;
                                            break;
                                    }

                                }

                            }
                            // j is tested before i is incremented, so the row written at i = 38
                            // uses j = 1 and only then moves j to 2.
                            if (i > 37)
                            {
                                j++;
                            }
                            i++;
                        }
                    }
                }
            }
            else if (demo.Name == "zcfzbnbVO")
            {
                if (demo != null && demo.ChildNodes.Count > 0)
                {
                    // Rows here start at index 0, and the fields read are ncs and qms instead of
                    // ncye and qms.
                    int i = 0;
                    int j = 0;
                    foreach (XmlNode n in demo.ChildNodes)
                    {
                        foreach (XmlNode xe in n.ChildNodes)
                        {
                            // Once i passes 15 it gains 7 on every later row, not just once. The
                            // 17th row goes from 16 to 23 and still lands in the left column, and
                            // later rows see i at 31, 39, 47 and so on, which only keeps i above
                            // 23.
                            if (i > 15)
                            {
                                i += 7;
                            }
                            // j skips 13 and 14, so the right-column rows are 1-12 and then 15
                            // onward.
                            if (j == 13)
                            {
                                j += 2;
                            }
                            foreach (XmlNode lij in xe.ChildNodes)
                            {
                                if (i < 24)
                                {
                                    switch (lij.Name)
                                    {
                                        case "ncs":
                                            listTemplate[i].L3 = lij.InnerText == null ? "0" : lij.InnerText;
                                            break;
                                        case "qms":
                                            listTemplate[i].L4 = lij.InnerText == null ? "0" : lij.InnerText;
                                            break;
                                    }
                                }
                                // The two guards exclude each other: a row with i up to 23 writes
                                // only L3/L4, and a row with a larger i writes only L7/L8.
                                if (i > 23)
                                {
                                    switch (lij.Name)
                                    {
                                        case "ncs":
                                            listTemplate[j].L7 = lij.InnerText == null ? "0" : lij.InnerText;
                                            break;
                                        case "qms":
                                            listTemplate[j].L8 = lij.InnerText == null ? "0" : lij.InnerText;
                                            break;
                                    }

                                }
                            }
                            i++;

                            // j is tested after i is incremented, so the 17th row leaves i = 24
                            // and moves j from 0 to 1 before the first right-column row; template
                            // row 0 receives no L7/L8 value in this branch.
                            if (i > 23)
                            {
                                j++;
                            }
                        }
                    }
                }
            }
            else if (demo.Name == "zcmxbVO")
            {
                // Each row of this table goes to the next index from 0 with no gaps; fourteen
                // named fields map in order to L1-L14, and bz maps to L15.
                if (demo != null && demo.ChildNodes.Count > 0)
                {
                    int i = 0;
                    foreach (XmlNode n in demo.ChildNodes)
                    {
                        foreach (XmlNode xe in n.ChildNodes)
                        {
                            foreach (XmlNode lij in xe.ChildNodes)
                            {
                                switch (lij.Name)
                                {
                                    case "hmc":
                                        listTemplate[i].L1 = lij.InnerText == null ? "0" : lij.InnerText;
                                        break;
                                    case "hj":
                                        listTemplate[i].L2 = lij.InnerText == null ? "0" : lij.InnerText;
                                        break;
                                    case "jbgz":
                                        listTemplate[i].L3 = lij.InnerText == null ? "0" : lij.InnerText;
                                        break;
                                    case "bzgz":
                                        listTemplate[i].L4 = lij.InnerText == null ? "0" : lij.InnerText;
                                        break;
                                    case "qtgz":
                                        listTemplate[i].L5 = lij.InnerText == null ? "0" : lij.InnerText;
                                        break;
                                    case "zgflf":
                                        listTemplate[i].L6 = lij.InnerText == null ? "0" : lij.InnerText;
                                        break;
                                    case "shbzf":
                                        listTemplate[i].L7 = lij.InnerText == null ? "0" : lij.InnerText;
                                        break;
                                    case "zxj":
                                        listTemplate[i].L8 = lij.InnerText == null ? "0" : lij.InnerText;
                                        break;
                                    case "gwf":
                                        listTemplate[i].L9 = lij.InnerText == null ? "0" : lij.InnerText;
                                        break;
                                    case "sbgzf":
                                        listTemplate[i].L10 = lij.InnerText == null ? "0" : lij.InnerText;
                                        break;
                                    case "xsf":
                                        listTemplate[i].L11 = lij.InnerText == null ? "0" : lij.InnerText;
                                        break;
                                    case "ywf":
                                        listTemplate[i].L12 = lij.InnerText == null ? "0" : lij.InnerText;
                                        break;
                                    case "ywzdf":
                                        listTemplate[i].L13 = lij.InnerText == null ? "0" : lij.InnerText;
                                        break;
                                    case "qtfy":
                                        listTemplate[i].L14 = lij.InnerText == null ? "0" : lij.InnerText;
                                        break;
                                    case "bz":
                                        // Unlike the other fields, bz is copied without the "0"
                                        // substitution, so a null text is stored as null.
                                        listTemplate[i].L15 = lij.InnerText;
                                        break;
                                }
                            }
                            i++;
                        }
                    }
                }
            }
            else if (demo.Name == "srzcbVO")
            {
                //收入支出表
                if (demo != null && demo.ChildNodes.Count > 0)
                {
                    // Three columns fill in turn: i picks rows for L3, j picks rows for L6, and k
                    // picks rows for L9/L10. j and k start at -1 so that their first increment
                    // lands on row 0.
                    int i = 0;
                    int j = -1;
                    int k = -1;
                    foreach (XmlNode n in demo.ChildNodes)
                    {
                        foreach (XmlNode xe in n.ChildNodes)
                        {
                            // The ninth row jumps from 8 to 12, so the left column covers template
                            // rows 0-7 and then 12.
                            if (i == 8)
                            {
                                i += 4;
                            }
                            // In the middle column j passes over 11, so its rows are 0-10 and then
                            // 12.
                            if (j == 11)
                            {
                                j++;
                            }
                            foreach (XmlNode lij in xe.ChildNodes)
                            {
                                // The three guards never overlap: i below 13 covers the first nine
                                // rows, i from 13 to 24 covers the middle column, and j above 12
                                // only holds once i has reached 25.
                                if (i < 13)
                                {
                                    switch (lij.Name)
                                    {
                                        case "qms":
                                            listTemplate[i].L3 = lij.InnerText == null ? "0" : lij.InnerText;
                                            break;
                                    }
                                }
                                // For example, after the ninth row (i = 12) i becomes 13 and j
                                // becomes 0, so the tenth row writes L6 at row 0. The row at i =
                                // 24 arrives with j = 11, moves to 12 and writes row 12.
                                if (i > 12 && i < 25)
                                {
                                    switch (lij.Name)
                                    {
                                        case "qms":
                                            listTemplate[j].L6 = lij.InnerText == null ? "0" : lij.InnerText;
                                            break;
                                    }
                                }
                                // The row at i = 24 leaves j at 13 and moves k to 0, so from the
                                // next row on, bys and qms go to L9/L10 at rows 0, 1, 2 and so on.
                                // j is already above 12 whenever this runs, so k is never used
                                // while it is still -1.
                                if (j > 12)
                                {
                                    switch (lij.Name)
                                    {
                                        case "bys":
                                            listTemplate[k].L9 = lij.InnerText == null ? "0" : lij.InnerText;
                                            break;
                                        case "qms":
                                            listTemplate[k].L10 = lij.InnerText == null ? "0" : lij.InnerText;
                                            break;
                                    }

                                }
                            }
                            // Order matters here: i is incremented before j is tested, and j
                            // before k. Each counter therefore starts moving in the same step in
                            // which the previous counter crosses its threshold.
                            i++;
                            if (i > 12)
                            {
                                j++;
                            }
                            if (j > 12)
                            {
                                k++;
                            }
                        }
                    }
                }
            }
            else if (demo.Name == "jzcbdqkbVO")
            {
                //净资产变动情况表
                if (demo != null && demo.ChildNodes.Count > 0)
                {
                    // Rows map one to one onto template indexes from 0, with thirteen named fields
                    // going to L3-L15.
                    int i = 0;

                    foreach (XmlNode n in demo.ChildNodes)
                    {
                        foreach (XmlNode xe in n.ChildNodes)
                        {
                            foreach (XmlNode lij in xe.ChildNodes)
                            {
                                // Elements with names not listed here are skipped, and the row
                                // counter still advances.
                                switch (lij.Name)
                                {
                                    case "hj":
                                        listTemplate[i].L3 = lij.InnerText == null ? "0" : lij.InnerText;
                                        break;
                                    case "gdjj":
                                        listTemplate[i].L4 = lij.InnerText == null ? "0" : lij.InnerText;
                                        break;
                                    case "syjjxj":
                                        listTemplate[i].L5 = lij.InnerText == null ? "0" : lij.InnerText;
                                        break;
                                    case "ybjj":
                                        listTemplate[i].L6 = lij.InnerText == null ? "0" : lij.InnerText;
                                        break;
                                    case "tzjj":
                                        listTemplate[i].L7 = lij.InnerText == null ? "0" : lij.InnerText;
                                        break;
                                    case "zyjjxj":
                                        listTemplate[i].L8 = lij.InnerText == null ? "0" : lij.InnerText;
                                        break;
                                    case "xgjj":
                                        listTemplate[i].L9 = lij.InnerText == null ? "0" : lij.InnerText;
                                        break;
                                    case "fljj":
                                        listTemplate[i].L10 = lij.InnerText == null ? "0" : lij.InnerText;
                                        break;
                                    case "yljj":
                                        listTemplate[i].L11 = lij.InnerText == null ? "0" : lij.InnerText;
                                        break;
                                    case "zfjj":
                                        listTemplate[i].L12 = lij.InnerText == null ? "0" : lij.InnerText;
                                        break;
                                    case "qtjj":
                                        listTemplate[i].L13 = lij.InnerText == null ? "0" : lij.InnerText;
                                        break;
                                    case "czbtjc":
                                        listTemplate[i].L14 = lij.InnerText == null ? "0" : lij.InnerText;
                                        break;
                                    case "zkjc":
                                        listTemplate[i].L15 = lij.InnerText == null ? "0" : lij.InnerText;
                                        break;
                                }
                            }
                            i++;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 解析变量内容
        /// </summary>
        /// <param name="demo">XML节点集合</param>
        /// <param name="listTemplate">表格</param>
        private static void AnalysisXML_CJTJJ(XmlNode demo, List<SB_MBBEntity> listTemplate)
        {
            // The catch rethrows with throw; so any exception, such as an index beyond the
            // template size, reaches the caller with its original stack trace.
            try
            {
                //资产负债表
                if (demo.Name == "sycjtzcfzb")
                {
                    if (demo != null && demo.ChildNodes.Count > 0)
                    {
                        // Rows start at template index 1, and indexes 6 and 12 are passed over,
                        // which gives rows 1-5, 7-11 and 13 onward.
                        int i = 1;
                        foreach (XmlNode n in demo.ChildNodes)
                        {
                            foreach (XmlNode xe in n.ChildNodes)
                            {
                                // Both values are checked before the row is written, and jumping
                                // from 6 lands on 7, which can never equal 12, so one increment
                                // per row is enough.
                                if (i == 6 || i == 12)
                                {
                                    i++;
                                }
                                // Each row carries both sides at once: ncsZc and nmsZc fill L3/L4,
                                // and ncsQy and nmsQy fill L7/L8 on the same template row, so no
                                // second counter is needed.
                                foreach (XmlNode lij in xe.ChildNodes)
                                {
                                    switch (lij.Name)
                                    {
                                        case "ncsZc":
                                            listTemplate[i].L3 = lij.InnerText == null ? "0" : lij.InnerText;
                                            break;
                                        case "nmsZc":
                                            listTemplate[i].L4 = lij.InnerText == null ? "0" : lij.InnerText;
                                            break;
                                        case "ncsQy":
                                            listTemplate[i].L7 = lij.InnerText == null ? "0" : lij.InnerText;
                                            break;
                                        case "nmsQy":
                                            listTemplate[i].L8 = lij.InnerText == null ? "0" : lij.InnerText;
                                            break;
                                    }
                                }
                                i++;
                            }
                        }
                    }
                }
                else if (demo.Name == "sycjtsyjsyfpb")
                {
                    if (demo != null && demo.ChildNodes.Count > 0)
                    {
                        // i drives the left column L3 and j drives the right column L6, and both
                        // start at index 1.
                        int i = 1;
                        int j = 1;

                        foreach (XmlNode n in demo.ChildNodes)
                        {
                            foreach (XmlNode xe in n.ChildNodes)
                            {
                                // j passes over 10, so the right-column rows are 1-9 and then 11
                                // onward.
                                if (j == 10)
                                {
                                    j++;
                                }
                                foreach (XmlNode lij in xe.ChildNodes)
                                {
                                    // The first eleven rows (i = 1-11) fill L3 of rows 1-11, and
                                    // the twelfth row, with i = 12, is the first written to L6, at
                                    // j = 1.
                                    if (i < 12)
                                    {
                                        switch (lij.Name)
                                        {
                                            case "je":
                                                listTemplate[i].L3 = lij.InnerText == null ? "0" : lij.InnerText;
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        switch (lij.Name)
                                        {
                                            case "je":
                                                listTemplate[j].L6 = lij.InnerText == null ? "0" : lij.InnerText;
                                                break;
                                        }
                                    }
                                }
                                i++;
                                // j is tested after i is incremented, so it first moves when i
                                // becomes 13, right after the row that used j = 1.
                                if (i > 12)
                                {
                                    j++;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
