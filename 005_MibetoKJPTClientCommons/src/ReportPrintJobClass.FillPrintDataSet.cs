/*
 * Copies the rows of a report grid into one typed RDLC data table so the report can print them,
 * and the string key zj chooses the copy rule. Each key fixes the table width (3 to 21 columns
 * named L1 to Ln), which source rows are read, and per-row changes such as skipped indices, fixed
 * captions, leading-space indentation, serial numbers and a trailing totals row taken from the
 * grid's footer values. Many branches drop source rows whose BES equals Modify. A key that matches
 * no case falls to a default branch, which picks the copy by the runtime type name of ds. The
 * caller must pass the table type that the key's branch casts to. On a mismatch the as-cast yields
 * null and the first NewRow call throws.
 */
using Mibeto.KJPT.Client.Server.MibetoService;
using CSharpDevelopmentTool;
using Microsoft.Reporting.WinForms;
using System;
using System.Data;
using System.Linq;
using System.Windows.Controls;
using static Mibeto.KJPT.Client.Commons.PrintWindow.ReportDataSet;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 打印作业实体类设置打印内容
    /// </summary>
    public static partial class ReportPrintJobClass
    {
        /// <summary>
        /// 填充打印数据集
        /// </summary>
        /// <typeparam name="T">数据集类型</typeparam>
        /// <param name="ds">数据集</param>
        /// <param name="zj">数据集报表</param>
        private static void getShowReportPrintData<T>(ref T ds, string zj, ReportDataGrid<SB_MBBEntity> rdg)
        {
            // The catch rethrows every exception, so any failure reaches the caller. This includes
            // an index past the end of the grid, a null cell that is trimmed or split, or a table
            // of the wrong type. Rows added before the failure stay in the table, because each row
            // is added as soon as it is built.
            try
            {
                // xSBCount holds the running serial number for branches that print a sequence
                // column. It is 0 at the start of each call and only one case runs per call. It
                // counts printed rows only, so skipped Modify rows leave no gap. For example, if
                // the grid has rows 0, 1 and 2 and row 1 is in the Modify state, the printed rows
                // are numbered 1 and 2.
                int xSBCount = 0;
                // The match on zj is exact and case-sensitive. Keys that differ only by a trailing
                // digit, such as the ones in the next groups, are separate cases and print
                // different slices of the same grid.
                switch (zj)
                {
                    case "b250d1466be045e58c6d7e9cb23c5177"://A100000 一般企业收入明细表(B101表)
                        // The loop starts at row 3 and stops before the last row. For Count 10 it
                        // prints rows 3 to 8, which is six rows. With Count 4 or less the loop
                        // does not run and nothing is added.
                        for (int i = 3; i < rdg.DataSource.Count - 1; i++)
                        {
                            // This branch needs ds to be an RDLC_5LDataTable. The same cast
                            // repeats on every row, and the built row joins the table only through
                            // the Rows.Add call after all columns are set.
                            DataRow dr = (ds as RDLC_5LDataTable).NewRow();
                            dr["L1"] = rdg.DataSource[i].L1;
                            dr["L2"] = rdg.DataSource[i].L2;
                            dr["L3"] = rdg.DataSource[i].L3;
                            dr["L4"] = rdg.DataSource[i].L4;
                            dr["L5"] = rdg.DataSource[i].L5;

                            (ds as RDLC_5LDataTable).Rows.Add(dr);
                        }
                        break;
                    case "0b99bb97ef1f4c8eb65f0690b6fba13d"://A100010 免税、减计入、所得减免等优惠明细表表(A107010 表)
                        // The range is fixed to rows 4 through 18, fifteen rows, whatever the grid
                        // size. A grid with fewer than 19 rows throws partway through. Only L1, L2
                        // and L9 are filled, so columns L3 to L8 of these rows print empty.
                        for (int i = 4; i < 19; i++)
                        {
                            DataRow dr = (ds as RDLC_9LDataTable).NewRow();
                            dr["L1"] = rdg.DataSource[i].L1;
                            dr["L2"] = rdg.DataSource[i].L2;
                            dr["L9"] = rdg.DataSource[i].L9;

                            (ds as RDLC_9LDataTable).Rows.Add(dr);
                        }
                        break;
                    // Three keys share this branch. Each one prints a different slice of the same
                    // grid into a four-column table, and the slice bounds are chosen just below.
                    case "f7e21ffd136f4649b5e728c1ef3ff8a4"://纳税调整收入项目
                    case "f7e21ffd136f4649b5e728c1ef3ff8a41"://纳税调整支出项目
                    case "f7e21ffd136f4649b5e728c1ef3ff8a42"://纳税调整资产类项目
                        // These two values form a half-open range: the start row is printed and
                        // the end row is not. Both stay 0 only if zj matches none of the three
                        // keys, which cannot happen once this case is reached.
                        int xindex = 0;
                        int xMaxindex = 0;

                        // Worked slices: the first key prints row 0 only (range 0 to 1). The
                        // second key prints rows 2 to 28, which is 27 rows. The third prints row
                        // 30 to the end. Rows 1 and 29 fall in no slice, so no key prints them.
                        if (zj.Equals("f7e21ffd136f4649b5e728c1ef3ff8a4"))
                        {
                            xindex = 0;
                            xMaxindex = 1;
                        }
                        else if (zj.Equals("f7e21ffd136f4649b5e728c1ef3ff8a41"))
                        {
                            xindex = 2;
                            xMaxindex = 29;
                        }
                        else if (zj.Equals("f7e21ffd136f4649b5e728c1ef3ff8a42"))
                        {
                            xindex = 30;
                            // The third slice ends at Count, so it grows with the grid. If the
                            // grid has 30 rows or fewer the range is empty and nothing is added.
                            xMaxindex = rdg.DataSource.Count;
                        }

                        for (int i = xindex; i < xMaxindex; i++)
                        {
                            // Each printed row copies L1 to L4 unchanged. The start index must be
                            // below Count for the first read to succeed, which the first two fixed
                            // slices assume.
                            DataRow dr = (ds as RDLC_4LDataTable).NewRow();
                            dr["L1"] = rdg.DataSource[i].L1;
                            dr["L2"] = rdg.DataSource[i].L2;
                            dr["L3"] = rdg.DataSource[i].L3;
                            dr["L4"] = rdg.DataSource[i].L4;

                            (ds as RDLC_4LDataTable).Rows.Add(dr);
                        }
                        break;
                    case "1d5af28699f9470c821e23d5d571d95c"://纳税调整明细
                        {
                            // A header row of column numbers and formula text is added first, so
                            // it prints above the data. The formulas in L3, L5 and L6 describe how
                            // those columns relate to the others. They are printed as text and
                            // never computed here.
                            DataRow drr = (ds as RDLC_6LDataTable).NewRow();
                            drr["L1"] = "1";
                            drr["L2"] = "2";
                            drr["L3"] = "3≤1+2+4";
                            drr["L4"] = "4";
                            drr["L5"] = "5≤1+4";
                            drr["L6"] = "6=1+2-3+4-5";
                            (ds as RDLC_6LDataTable).Rows.Add(drr);
                            // Every grid row follows the header, in order and with no state
                            // filter, so the table ends up with Count + 1 rows.
                            for (int i = 0; i < rdg.DataSource.Count; i++)
                            {
                                drr = (ds as RDLC_6LDataTable).NewRow();
                                drr["L1"] = rdg.DataSource[i].L1;
                                drr["L2"] = rdg.DataSource[i].L2;
                                drr["L3"] = rdg.DataSource[i].L3;
                                drr["L4"] = rdg.DataSource[i].L4;
                                drr["L5"] = rdg.DataSource[i].L5;
                                drr["L6"] = rdg.DataSource[i].L6;


                                (ds as RDLC_6LDataTable).Rows.Add(drr);
                            }
                        }
                        break;
                    // Four keys share this branch, each printing a slice of one grid into a
                    // five-column table. The bounds are set just below, in the same half-open form
                    // as the earlier three-key branch.
                    case "7195ffd639a54eec89821279c879c259"://纳税调整成本费用类项目
                    case "7195ffd639a54eec89821279c879c2591"://纳税调整金融保险项目
                    case "7195ffd639a54eec89821279c879c2592"://纳税调整特殊行业项目
                    case "7195ffd639a54eec89821279c879c2593"://纳税调整我
                        int xindex1 = 0;
                        int xMaxindex2 = 0;

                        // Worked slices: rows 0 to 12 (13 rows), rows 15 to 25 (11 rows), rows 28
                        // to 38 (11 rows), and row 41 to the end. Rows 13 and 14, 26 and 27, and
                        // 39 and 40 belong to no slice and are never printed by these keys.
                        if (zj.Equals("7195ffd639a54eec89821279c879c259"))
                        {
                            xindex1 = 0;
                            xMaxindex2 = 13;
                        }
                        else if (zj.Equals("7195ffd639a54eec89821279c879c2591"))
                        {
                            xindex1 = 15;
                            xMaxindex2 = 26;
                        }
                        else if (zj.Equals("7195ffd639a54eec89821279c879c2592"))
                        {
                            xindex1 = 28;
                            xMaxindex2 = 39;
                        }
                        else if (zj.Equals("7195ffd639a54eec89821279c879c2593"))
                        {
                            xindex1 = 41;
                            // The last slice runs to Count. With 41 rows or fewer it prints
                            // nothing. The fixed slices before it need at least 39 rows to avoid
                            // an out-of-range read.
                            xMaxindex2 = rdg.DataSource.Count;
                        }

                        for (int i = xindex1; i < xMaxindex2; i++)
                        {
                            DataRow dr = (ds as RDLC_5LDataTable).NewRow();
                            dr["L1"] = rdg.DataSource[i].L1;
                            dr["L2"] = rdg.DataSource[i].L2;
                            dr["L3"] = rdg.DataSource[i].L3;
                            dr["L4"] = rdg.DataSource[i].L4;
                            dr["L5"] = rdg.DataSource[i].L5;

                            (ds as RDLC_5LDataTable).Rows.Add(dr);
                        }
                        break;
                    case "0db3f2e1825841b98a59fd690a250b4a"://弥补亏损
                        // This key prints exactly the first 19 rows. The key with a trailing 1
                        // below prints the remainder, so the pair splits one grid across two
                        // tables. A grid shorter than 19 rows throws.
                        for (int i = 0; i < 19; i++)
                        {
                            DataRow dr = (ds as RDLC_19LDataTable).NewRow();
                            // The L1 caption is chosen from the row's L5 code. A two-row caption
                            // is split so that code 4a carries the first half and 4b the second,
                            // and likewise 11 and 12 for the other caption. Any other code leaves
                            // L1 empty.
                            if (rdg.DataSource[i].L5 == "4a")
                            {
                                dr["L1"] = "一、一般计税";
                            }
                            else if (rdg.DataSource[i].L5 == "4b")
                            {
                                dr["L1"] = "方法计税";
                            }
                            else if (rdg.DataSource[i].L5 == "11")
                            {
                                dr["L1"] = "二、简易计税";
                            }
                            else if (rdg.DataSource[i].L5 == "12")
                            {
                                dr["L1"] = "方法计税";
                            }
                            dr["L2"] = rdg.DataSource[i].L2;
                            // L3 joins the source L3 and L4 text into one cell, and the L4 column
                            // is never written, so it prints empty. String concatenation treats a
                            // null part as empty, so a row with only L4 still shows that text.
                            dr["L3"] = rdg.DataSource[i].L3 + rdg.DataSource[i].L4;
                            dr["L5"] = rdg.DataSource[i].L5;
                            dr["L6"] = rdg.DataSource[i].L6;
                            dr["L7"] = rdg.DataSource[i].L7;
                            dr["L8"] = rdg.DataSource[i].L8;
                            dr["L9"] = rdg.DataSource[i].L9;
                            dr["L10"] = rdg.DataSource[i].L10;
                            dr["L11"] = rdg.DataSource[i].L11;
                            dr["L12"] = rdg.DataSource[i].L12;
                            dr["L13"] = rdg.DataSource[i].L13;
                            dr["L14"] = rdg.DataSource[i].L14;
                            dr["L15"] = rdg.DataSource[i].L15;
                            dr["L16"] = rdg.DataSource[i].L16;
                            dr["L17"] = rdg.DataSource[i].L17;
                            dr["L18"] = rdg.DataSource[i].L18;
                            dr["L19"] = rdg.DataSource[i].L19;

                            (ds as RDLC_19LDataTable).Rows.Add(dr);
                        }
                        break;
                    case "0db3f2e1825841b98a59fd690a250b4a1":
                        // This branch starts at row 19, where the previous key stopped, and runs
                        // to the end. L3 and L4 are not written here at all, so those columns
                        // print empty for every row of this part.
                        for (int i = 19; i < rdg.DataSource.Count; i++)
                        {
                            DataRow dr = (ds as RDLC_19LDataTable).NewRow();
                            // Codes 16 and 17, and 18 and 19, each get one half of a two-row
                            // caption, in the same way as the first 19 rows. Rows with other codes
                            // print no caption.
                            if (rdg.DataSource[i].L5 == "16")
                            {
                                dr["L1"] = "三、免抵";
                            }
                            else if (rdg.DataSource[i].L5 == "17")
                            {
                                dr["L1"] = "退税";
                            }
                            else if (rdg.DataSource[i].L5 == "18")
                            {
                                dr["L1"] = "四、";
                            }
                            else if (rdg.DataSource[i].L5 == "19")
                            {
                                dr["L1"] = "免税";
                            }
                            dr["L2"] = rdg.DataSource[i].L2;
                            dr["L5"] = rdg.DataSource[i].L5;
                            dr["L6"] = rdg.DataSource[i].L6;
                            dr["L7"] = rdg.DataSource[i].L7;
                            dr["L8"] = rdg.DataSource[i].L8;
                            dr["L9"] = rdg.DataSource[i].L9;
                            dr["L10"] = rdg.DataSource[i].L10;
                            dr["L11"] = rdg.DataSource[i].L11;
                            dr["L12"] = rdg.DataSource[i].L12;
                            dr["L13"] = rdg.DataSource[i].L13;
                            dr["L14"] = rdg.DataSource[i].L14;
                            dr["L15"] = rdg.DataSource[i].L15;
                            dr["L16"] = rdg.DataSource[i].L16;
                            dr["L17"] = rdg.DataSource[i].L17;
                            dr["L18"] = rdg.DataSource[i].L18;
                            dr["L19"] = rdg.DataSource[i].L19;

                            (ds as RDLC_19LDataTable).Rows.Add(dr);

                        }
                        break;
                    case "fb8e216a4d084d939c6f0cdedadf187b":
                        // Every grid row is printed and source L1 is never copied. L1 carries only
                        // the section captions placed on fixed row indices.
                        for (int i = 0; i < rdg.DataSource.Count; i++)
                        {
                            DataRow drt = (ds as RDLC_7LDataTable).NewRow();
                            // Captions go on rows 4, 16 and 30 by position, not by content.
                            // Inserting or removing a grid row above one of them moves the caption
                            // to the wrong line.
                            if (i == 4)
                            {
                                drt["L1"] = "销售额";
                            }
                            if (i == 16)
                            {
                                drt["L1"] = "税款计算";
                            }
                            if (i == 30)
                            {
                                drt["L1"] = "税款缴纳";
                            }
                            drt["L2"] = rdg.DataSource[i].L2;
                            drt["L3"] = rdg.DataSource[i].L3;
                            drt["L4"] = rdg.DataSource[i].L4;
                            drt["L5"] = rdg.DataSource[i].L5;
                            drt["L6"] = rdg.DataSource[i].L6;
                            drt["L7"] = rdg.DataSource[i].L7;
                            (ds as RDLC_7LDataTable).Rows.Add(drt);
                        }
                        break;
                    case "a5584e60af4c4341bf0f62636e23d361":
                        for (int i = 0; i < rdg.DataSource.Count; i++)
                        {
                            // Rows whose BES equals Modify are left out. This is an exact equality
                            // test, so a state that combines Modify with other bits is still
                            // printed here. The flag-based filter in the twelve-key branch further
                            // down behaves differently.
                            if (rdg.DataSource[i].BES != BaseEntity.BaseEntityState.Modify)
                            {
                                DataRow drt = (ds as RDLC_12LDataTable).NewRow();
                                drt["L1"] = rdg.DataSource[i].L1;
                                // The row whose L1 is "7" keeps its L1 but prints fixed caption
                                // text in L5 and L6 and only the L12 value. Its other columns stay
                                // empty. L1 must not be null when compared, which the != operator
                                // on strings allows.
                                if (rdg.DataSource[i].L1 != "7")
                                {
                                    drt["L2"] = rdg.DataSource[i].L2;
                                    drt["L3"] = rdg.DataSource[i].L3;
                                    drt["L4"] = rdg.DataSource[i].L4;
                                    drt["L5"] = rdg.DataSource[i].L5;
                                    drt["L6"] = rdg.DataSource[i].L6;
                                    drt["L7"] = rdg.DataSource[i].L7;
                                    drt["L8"] = rdg.DataSource[i].L8;
                                    drt["L9"] = rdg.DataSource[i].L9;
                                    drt["L10"] = rdg.DataSource[i].L10;
                                    drt["L11"] = rdg.DataSource[i].L11;
                                    drt["L12"] = rdg.DataSource[i].L12;
                                }
                                else
                                {
                                    // The caption is split across two adjacent cells so the
                                    // printed line reads as one phrase spanning L5 and L6.
                                    drt["L5"] = "可结转以后年度";
                                    drt["L6"] = "弥补的亏损额合计";
                                    drt["L12"] = rdg.DataSource[i].L12;
                                }
                                (ds as RDLC_12LDataTable).Rows.Add(drt);
                            }
                        }
                        break;
                    case "8a64802bdf024bf7b64f40f57360f540":
                        for (int i = 0; i < rdg.DataSource.Count; i++)
                        {
                            // This is a plain five-column copy with the same exact-equality Modify
                            // filter. Kept rows stay in grid order and carry no serial number.
                            if (rdg.DataSource[i].BES != BaseEntity.BaseEntityState.Modify)
                            {
                                DataRow drt = (ds as RDLC_5LDataTable).NewRow();
                                drt["L1"] = rdg.DataSource[i].L1;
                                drt["L2"] = rdg.DataSource[i].L2;
                                drt["L3"] = rdg.DataSource[i].L3;
                                drt["L4"] = rdg.DataSource[i].L4;
                                drt["L5"] = rdg.DataSource[i].L5;
                                (ds as RDLC_5LDataTable).Rows.Add(drt);
                            }
                        }
                        break;
                    case "c6788ad29e314e57b3c8e55aa10e4197":
                        // Each step reads row i + 1, so the loop stops at Count − 2 to keep that
                        // index in range. For Count 33, i runs from 0 to 31 and reads rows 1 to
                        // 32. Grid row 0 is never printed.
                        for (int i = 0; i < rdg.DataSource.Count - 1; i++)
                        {
                            DataRow drt = (ds as RDLC_4LDataTable).NewRow();
                            // Captions sit in pairs on indices 0 and 1, 10 and 11, 20 and 21, 23
                            // and 24, and 26 and 27, plus a single one at 31. Each pair splits one
                            // phrase over two printed lines. These indices count printed rows,
                            // which are one behind the grid rows they show.
                            if (i == 0)
                            {
                                drt["L1"] = "按收入总额核定应纳";
                            }
                            if (i == 1)
                            {
                                drt["L1"] = "税所得额的计算";
                            }
                            if (i == 10)
                            {
                                drt["L1"] = "按经费支出换算应纳";
                            }
                            if (i == 11)
                            {
                                drt["L1"] = "税所得额的计算";
                            }
                            if (i == 20)
                            {
                                drt["L1"] = "按成本费用核定应纳";
                            }
                            if (i == 21)
                            {
                                drt["L1"] = "税所得额的计算";
                            }
                            if (i == 23)
                            {
                                drt["L1"] = "应纳企业所得税额的";
                            }
                            if (i == 24)
                            {
                                drt["L1"] = "计算";
                            }
                            if (i == 26)
                            {
                                drt["L1"] = "应补（退）所得税额";
                            }
                            if (i == 27)
                            {
                                drt["L1"] = "的计算";
                            }
                            if (i == 31)
                            {
                                drt["L1"] = "免税收入的申报";
                            }

                            // L2 prints the loop index as a line number. It starts at 0, and
                            // printed line i shows grid row i + 1.
                            drt["L2"] = i.ToString();
                            // L3 joins the next row's L2 and L3 text into one cell, and L4 comes
                            // from that same next row, not from row i.
                            drt["L3"] = rdg.DataSource[i + 1].L2 + rdg.DataSource[i + 1].L3;
                            drt["L4"] = rdg.DataSource[i + 1].L4;
                            (ds as RDLC_4LDataTable).Rows.Add(drt);
                        }
                        break;
                    case "a0bd0c95822647fb8788b1d328ba458e":
                        for (int i = 0; i < rdg.DataSource.Count; i++)
                        {
                            DataRow drt = (ds as RDLC_4LDataTable).NewRow();
                            drt["L1"] = rdg.DataSource[i].L1;
                            // L2 and L3 are merged into L2, and the remaining columns shift left
                            // by one: source L4 prints as L3 and source L5 as L4. The target table
                            // still has four columns.
                            drt["L2"] = rdg.DataSource[i].L2 + rdg.DataSource[i].L3;
                            drt["L3"] = rdg.DataSource[i].L4;
                            drt["L4"] = rdg.DataSource[i].L5;
                            (ds as RDLC_4LDataTable).Rows.Add(drt);
                        }
                        break;
                    case "4455cca1b8cd46f88dd94aebe95747e0":
                        for (int i = 0; i < rdg.DataSource.Count; i++)
                        {
                            DataRow drt = (ds as RDLC_4LDataTable).NewRow();
                            drt["L1"] = rdg.DataSource[i].L1;
                            drt["L2"] = rdg.DataSource[i].L2;
                            // L3 is left empty and source L3 goes into column L4, so the report
                            // shows a blank third column between the label and the value.
                            drt["L4"] = rdg.DataSource[i].L3;
                            (ds as RDLC_4LDataTable).Rows.Add(drt);
                        }
                        break;
                    case "b8a6fe4a89084a12a5ffcb89abe86604":
                        for (int i = 0; i < rdg.DataSource.Count; i++)
                        {
                            DataRow drt = (ds as RDLC_3LDataTable).NewRow();
                            drt["L1"] = rdg.DataSource[i].L1;
                            // As in the four-column case above, L2 and L3 are merged and L4 moves
                            // into L3, this time into a three-column table.
                            drt["L2"] = rdg.DataSource[i].L2 + rdg.DataSource[i].L3;
                            drt["L3"] = rdg.DataSource[i].L4;
                            (ds as RDLC_3LDataTable).Rows.Add(drt);
                        }
                        break;
                    case "1ccfbb0344a04d46b889fca8f601d49c":
                        for (int i = 0; i < rdg.DataSource.Count; i++)
                        {
                            DataRow dr = (ds as RDLC_13LDataTable).NewRow();

                            // Only rows 2, 7 and 12 receive L1 and L2, and they take them from
                            // earlier rows 0, 5 and 11. Every other printed row has empty L1 and
                            // L2. The source rows always come before the current index, so these
                            // reads stay in range whenever row i exists.
                            switch (i)
                            {
                                case 2:
                                    dr["L1"] = rdg.DataSource[0].L1;
                                    dr["L2"] = rdg.DataSource[0].L2;
                                    break;
                                case 7:
                                    dr["L1"] = rdg.DataSource[5].L1;
                                    dr["L2"] = rdg.DataSource[5].L2;
                                    break;
                                case 12:
                                    dr["L1"] = rdg.DataSource[11].L1;
                                    dr["L2"] = rdg.DataSource[11].L2;
                                    break;
                                default:
                                    break;
                            }

                            // Columns L3 to L13 come from the current row for every index,
                            // including rows 0, 5 and 11, whose L1 and L2 text appears on a later
                            // line instead.
                            dr["L3"] = rdg.DataSource[i].L3;
                            dr["L4"] = rdg.DataSource[i].L4;
                            dr["L5"] = rdg.DataSource[i].L5;
                            dr["L6"] = rdg.DataSource[i].L6;
                            dr["L7"] = rdg.DataSource[i].L7;
                            dr["L8"] = rdg.DataSource[i].L8;
                            dr["L9"] = rdg.DataSource[i].L9;
                            dr["L10"] = rdg.DataSource[i].L10;
                            dr["L11"] = rdg.DataSource[i].L11;
                            dr["L12"] = rdg.DataSource[i].L12;
                            dr["L13"] = rdg.DataSource[i].L13;
                            (ds as RDLC_13LDataTable).Rows.Add(dr);
                        }
                        break;
                    case "e4df9773a5b049dfb49d05647db76bd0":
                        // xs carries a label forward between iterations. It holds the L2 of the
                        // most recent row whose L1 is 1, 14 or 24, and stays empty until such a
                        // row is seen. The result therefore depends on grid order.
                        string xs = "";

                        for (int i = 0; i < rdg.DataSource.Count; i++)
                        {
                            if (rdg.DataSource[i].BES != BaseEntity.BaseEntityState.Modify)
                            {
                                // L1 is compared with Equals called on the value itself, so a null
                                // L1 on a row that is not in the Modify state throws.
                                if (rdg.DataSource[i].L1.Equals("1") ||
                                     rdg.DataSource[i].L1.Equals("14") ||
                                     rdg.DataSource[i].L1.Equals("24"))
                                {
                                    // The lead row stores its L2 in xs and does not print it,
                                    // since L2 is never set in this branch. The label appears
                                    // instead on the follower row. For example, a row with L1 "1"
                                    // and L2 "X" prints with empty L2, and a later row with L1 "6"
                                    // prints "X".
                                    xs = rdg.DataSource[i].L2;
                                    DataRow dr = (ds as RDLC_4LDataTable).NewRow();
                                    dr["L1"] = rdg.DataSource[i].L1;
                                    // The switch keys on the grid index, which counts skipped
                                    // Modify rows too. Indices in the list keep L3 as is. Others
                                    // are trimmed and indented by four spaces, or by ten when the
                                    // index is above 33. The same switch appears in all three
                                    // branches, so an indentation change must be made in each.
                                    switch (i)
                                    {

                                        case 0:
                                        case 9:
                                        case 12:
                                        case 18:
                                        case 22:
                                        case 23:
                                        case 24:
                                        case 27:
                                        case 30:
                                        case 32:
                                            dr["L3"] = rdg.DataSource[i].L3;
                                            break;
                                        default:
                                            if (i > 33)
                                                dr["L3"] = "          " + rdg.DataSource[i].L3.Trim();
                                            else
                                                dr["L3"] = "    " + rdg.DataSource[i].L3.Trim();
                                            break;
                                    }
                                    dr["L4"] = rdg.DataSource[i].L4;
                                    (ds as RDLC_4LDataTable).Rows.Add(dr);
                                }
                                else if (rdg.DataSource[i].L1.Equals("6") || rdg.DataSource[i].L1.Equals("18") || rdg.DataSource[i].L1.Equals("29"))
                                {
                                    // Rows with L1 6, 18 or 29 print the label held in xs instead
                                    // of their own L2. If no lead row came before, xs is still
                                    // empty and L2 prints empty.
                                    DataRow dr = (ds as RDLC_4LDataTable).NewRow();
                                    dr["L1"] = rdg.DataSource[i].L1;
                                    dr["L2"] = xs;
                                    switch (i)
                                    {
                                        case 0:
                                        case 9:
                                        case 12:
                                        case 18:
                                        case 22:
                                        case 23:
                                        case 24:
                                        case 27:
                                        case 30:
                                        case 32:
                                            dr["L3"] = rdg.DataSource[i].L3;
                                            break;
                                        default:
                                            if (i > 33)
                                                dr["L3"] = "          " + rdg.DataSource[i].L3.Trim();
                                            else
                                                dr["L3"] = "    " + rdg.DataSource[i].L3.Trim();
                                            break;
                                    }
                                    dr["L4"] = rdg.DataSource[i].L4;
                                    (ds as RDLC_4LDataTable).Rows.Add(dr);
                                }
                                else
                                {
                                    // Every other row prints its own L2 and gets the same
                                    // index-based L3 indentation as the two branches above.
                                    DataRow dr = (ds as RDLC_4LDataTable).NewRow();
                                    dr["L1"] = rdg.DataSource[i].L1;
                                    dr["L2"] = rdg.DataSource[i].L2;
                                    switch (i)
                                    {
                                        case 0:
                                        case 9:
                                        case 12:
                                        case 18:
                                        case 22:
                                        case 23:
                                        case 24:
                                        case 27:
                                        case 30:
                                        case 32:
                                            dr["L3"] = rdg.DataSource[i].L3;
                                            break;
                                        default:
                                            if (i > 33)
                                                dr["L3"] = "          " + rdg.DataSource[i].L3.Trim();
                                            else
                                                dr["L3"] = "    " + rdg.DataSource[i].L3.Trim();
                                            break;
                                    }
                                    dr["L4"] = rdg.DataSource[i].L4;
                                    (ds as RDLC_4LDataTable).Rows.Add(dr);
                                }
                            }
                        }

                        break;
                    case "bd24743e7b994d9aa5a49840e8549dcc":
                    case "ace2bdb86c54400c9e55d0d1354d4f1c":
                        // Two keys share one nine-column copy with no state filter. They differ
                        // only in which table the caller supplies.
                        for (int i = 0; i < rdg.DataSource.Count; i++)
                        {
                            DataRow dr = (ds as RDLC_9LDataTable).NewRow();
                            dr["L1"] = rdg.DataSource[i].L1;

                            // Rows 1 and 4 get a five-space indent and row 5 an eleven-space
                            // indent after trimming. Trim is called on L2, so those three rows
                            // need a non-null L2.
                            if (i == 1 || i == 4)
                            {
                                dr["L2"] = "     " + rdg.DataSource[i].L2.Trim();
                            }
                            else if (i == 5)
                            {
                                dr["L2"] = "           " + rdg.DataSource[i].L2.Trim();
                            }
                            else
                            {
                                dr["L2"] = rdg.DataSource[i].L2;
                            }

                            dr["L3"] = rdg.DataSource[i].L3;
                            dr["L4"] = rdg.DataSource[i].L4;
                            dr["L5"] = rdg.DataSource[i].L5;
                            dr["L6"] = rdg.DataSource[i].L6;
                            dr["L7"] = rdg.DataSource[i].L7;
                            dr["L8"] = rdg.DataSource[i].L8;
                            dr["L9"] = rdg.DataSource[i].L9;

                            (ds as RDLC_9LDataTable).Rows.Add(dr);
                        }
                        break;
                    case "c82781344e69479da78e497eed78473e":
                        for (int i = 0; i < rdg.DataSource.Count; i++)
                        {
                            // Rows in the Modify state are skipped, but the serial number below
                            // comes from the grid index, so a skipped row leaves a gap in the
                            // printed numbering.
                            if (rdg.DataSource[i].BES != BaseEntity.BaseEntityState.Modify)
                            {
                                DataRow dr = (ds as RDLC_7LDataTable).NewRow();
                                // For example, grid rows 0, 1 and 2 with row 1 in the Modify state
                                // print numbers 1 and 3. The branches that use xSBCount would
                                // print 1 and 2. The number is stored as an int, not a string.
                                dr["L1"] = i + 1;
                                dr["L2"] = rdg.DataSource[i].L1;
                                // Column L3 takes the entity's L2Value property rather than L2,
                                // and source columns L3 to L6 shift right by one into L4 to L7.
                                dr["L3"] = rdg.DataSource[i].L2Value;
                                dr["L4"] = rdg.DataSource[i].L3;
                                dr["L5"] = rdg.DataSource[i].L4;
                                dr["L6"] = rdg.DataSource[i].L5;
                                dr["L7"] = rdg.DataSource[i].L6;
                                (ds as RDLC_7LDataTable).Rows.Add(dr);
                            }
                        }
                        break;
                    case "36b6866183324fa1b244fb2be0e809c3":
                        for (int i = 0; i < rdg.DataSource.Count; i++)
                        {
                            DataRow dr = (ds as RDLC_6LDataTable).NewRow();
                            dr["L1"] = rdg.DataSource[i].L1;
                            // L2 and L3 are left empty on row 11 and on rows 22 to 27. L5 and L6
                            // are left empty on rows 12 and 17. L1 and L4 are always copied. All
                            // the tests use grid indices.
                            if (i != 11 && (i < 22 || i > 27))
                            {
                                dr["L2"] = rdg.DataSource[i].L2;
                                dr["L3"] = rdg.DataSource[i].L3;
                            }
                            dr["L4"] = rdg.DataSource[i].L4;
                            if (i != 12 && i != 17)
                            {
                                dr["L5"] = rdg.DataSource[i].L5;
                                dr["L6"] = rdg.DataSource[i].L6;
                            }
                            (ds as RDLC_6LDataTable).Rows.Add(dr);
                        }
                        break;
                    case "b5a2a2c97c84460eafe5d7d389a59467":
                        for (int i = 0; i < rdg.DataSource.Count; i++)
                        {
                            // Only rows for which rdg.IsRowVisibility returns false are printed.
                            // The grid decides that test, so this output depends on the grid's
                            // state at print time.
                            if (!rdg.IsRowVisibility(i))
                            {
                                DataRow dr = (ds as RDLC_3LDataTable).NewRow();
                                dr["L1"] = rdg.DataSource[i].L1;
                                dr["L2"] = rdg.DataSource[i].L2;
                                dr["L3"] = rdg.DataSource[i].L3;
                                (ds as RDLC_3LDataTable).Rows.Add(dr);
                            }
                        }
                        break;
                    case "52443832c675465faab69d492b9d46f0":
                        for (int i = 0; i < rdg.DataSource.Count; i++)
                        {
                            DataRow dr = (ds as RDLC_6LDataTable).NewRow();
                            dr["L1"] = rdg.DataSource[i].L1;
                            dr["L2"] = rdg.DataSource[i].L2;
                            dr["L3"] = rdg.DataSource[i].L3;
                            dr["L4"] = rdg.DataSource[i].L4;
                            // Row 16 alone prints with empty L5 and L6. Every other row copies all
                            // six columns.
                            if (i != 16)
                            {
                                dr["L5"] = rdg.DataSource[i].L5;
                                dr["L6"] = rdg.DataSource[i].L6;
                            }
                            (ds as RDLC_6LDataTable).Rows.Add(dr);
                        }
                        break;
                    case "626ce0c4f0ee46f7a9adc7fea694f117":
                        for (int i = 0; i < rdg.DataSource.Count; i++)
                        {
                            DataRow dr = (ds as RDLC_6LDataTable).NewRow();
                            dr["L1"] = rdg.DataSource[i].L1;
                            // Rows 0, 11, 30 and 35, and all rows past 41, keep L2 as is. Rows 8
                            // and 24 get an eight-space indent. All others get four spaces. The
                            // indented rows are trimmed first, so their L2 must not be null.
                            if (i == 0 || i == 11 || i == 30 || i == 35 || i > 41)
                                dr["L2"] = rdg.DataSource[i].L2;
                            else if (i == 8 || i == 24)
                                dr["L2"] = "        " + rdg.DataSource[i].L2.Trim();
                            else
                                dr["L2"] = "    " + rdg.DataSource[i].L2.Trim();
                            dr["L3"] = rdg.DataSource[i].L3;
                            dr["L4"] = rdg.DataSource[i].L4;
                            dr["L5"] = rdg.DataSource[i].L5;
                            dr["L6"] = rdg.DataSource[i].L6;
                            (ds as RDLC_6LDataTable).Rows.Add(dr);
                        }
                        break;
                    case "e9064f75f4494d938267d54742df35b6":
                    case "131183922f3a47868bab53b255f0cfcf":
                    case "f0a9af0847fb44ae8ae3e6e67fc876f9":
                        // Three keys share a numbered twenty-column layout. L1 holds the serial,
                        // source L1 to L19 move one column right into L2 to L20, and rows in the
                        // Modify state are skipped and not counted.
                        for (int i = 0; i < rdg.DataSource.Count; i++)
                        {
                            if (rdg.DataSource[i].BES != BaseEntity.BaseEntityState.Modify)
                            {
                                DataRow dr = (ds as RDLC_20LDataTable).NewRow();
                                // The serial is xSBCount + 1 taken before the increment below, so
                                // kept rows print 1, 2, 3 and so on with no gaps.
                                dr["L1"] = xSBCount + 1;
                                dr["L2"] = rdg.DataSource[i].L1;
                                dr["L3"] = rdg.DataSource[i].L2;
                                dr["L4"] = rdg.DataSource[i].L3;
                                dr["L5"] = rdg.DataSource[i].L4;
                                dr["L6"] = rdg.DataSource[i].L5;
                                dr["L7"] = rdg.DataSource[i].L6;
                                dr["L8"] = rdg.DataSource[i].L7;
                                dr["L9"] = rdg.DataSource[i].L8;
                                dr["L10"] = rdg.DataSource[i].L9;
                                dr["L11"] = rdg.DataSource[i].L10;
                                dr["L12"] = rdg.DataSource[i].L11;
                                dr["L13"] = rdg.DataSource[i].L12;
                                dr["L14"] = rdg.DataSource[i].L13;
                                dr["L15"] = rdg.DataSource[i].L14;
                                dr["L16"] = rdg.DataSource[i].L15;
                                dr["L17"] = rdg.DataSource[i].L16;
                                dr["L18"] = rdg.DataSource[i].L17;
                                dr["L19"] = rdg.DataSource[i].L18;
                                dr["L20"] = rdg.DataSource[i].L19;
                                (ds as RDLC_20LDataTable).Rows.Add(dr);
                                xSBCount++;
                            }
                        }
                        // A totals row follows the data and is added even when every row was
                        // skipped. Its L1 caption replaces the serial number.
                        var drTotal20 = (ds as RDLC_20LDataTable).NewRow();
                        drTotal20["L1"] = "合计";
                        // Footer keys "1" through "19" fill L2 through L20, the same one-column
                        // shift as the data rows. The last two arguments are the same on every
                        // call in this method.
                        drTotal20["L2"] = rdg.GetFooterCellValue("1", "0", false);
                        drTotal20["L3"] = rdg.GetFooterCellValue("2", "0", false);
                        drTotal20["L4"] = rdg.GetFooterCellValue("3", "0", false);
                        drTotal20["L5"] = rdg.GetFooterCellValue("4", "0", false);
                        drTotal20["L6"] = rdg.GetFooterCellValue("5", "0", false);
                        drTotal20["L7"] = rdg.GetFooterCellValue("6", "0", false);
                        drTotal20["L8"] = rdg.GetFooterCellValue("7", "0", false);
                        drTotal20["L9"] = rdg.GetFooterCellValue("8", "0", false);
                        drTotal20["L10"] = rdg.GetFooterCellValue("9", "0", false);
                        drTotal20["L11"] = rdg.GetFooterCellValue("10", "0", false);
                        drTotal20["L12"] = rdg.GetFooterCellValue("11", "0", false);
                        drTotal20["L13"] = rdg.GetFooterCellValue("12", "0", false);
                        drTotal20["L14"] = rdg.GetFooterCellValue("13", "0", false);
                        drTotal20["L15"] = rdg.GetFooterCellValue("14", "0", false);
                        drTotal20["L16"] = rdg.GetFooterCellValue("15", "0", false);
                        drTotal20["L17"] = rdg.GetFooterCellValue("16", "0", false);
                        drTotal20["L18"] = rdg.GetFooterCellValue("17", "0", false);
                        drTotal20["L19"] = rdg.GetFooterCellValue("18", "0", false);
                        drTotal20["L20"] = rdg.GetFooterCellValue("19", "0", false);
                        (ds as RDLC_20LDataTable).Rows.Add(drTotal20);
                        break;
                    case "fcc1179ea1d747ab97321a5b832d9897":
                        // This is the nineteen-column version of the numbered layout above. Source
                        // L1 to L18 shift into L2 to L19, rows in the Modify state are skipped,
                        // and a totals row is appended.
                        for (int i = 0; i < rdg.DataSource.Count; i++)
                        {
                            if (rdg.DataSource[i].BES != BaseEntity.BaseEntityState.Modify)
                            {
                                DataRow dr = (ds as RDLC_19LDataTable).NewRow();
                                dr["L1"] = xSBCount + 1;
                                dr["L2"] = rdg.DataSource[i].L1;
                                dr["L3"] = rdg.DataSource[i].L2;
                                dr["L4"] = rdg.DataSource[i].L3;
                                dr["L5"] = rdg.DataSource[i].L4;
                                dr["L6"] = rdg.DataSource[i].L5;
                                dr["L7"] = rdg.DataSource[i].L6;
                                dr["L8"] = rdg.DataSource[i].L7;
                                dr["L9"] = rdg.DataSource[i].L8;
                                dr["L10"] = rdg.DataSource[i].L9;
                                dr["L11"] = rdg.DataSource[i].L10;
                                dr["L12"] = rdg.DataSource[i].L11;
                                dr["L13"] = rdg.DataSource[i].L12;
                                dr["L14"] = rdg.DataSource[i].L13;
                                dr["L15"] = rdg.DataSource[i].L14;
                                dr["L16"] = rdg.DataSource[i].L15;
                                dr["L17"] = rdg.DataSource[i].L16;
                                dr["L18"] = rdg.DataSource[i].L17;
                                dr["L19"] = rdg.DataSource[i].L18;
                                (ds as RDLC_19LDataTable).Rows.Add(dr);
                                xSBCount++;
                            }
                        }
                        // The totals row reads footer keys "1" to "18" into L2 to L19 and is
                        // always added, even after an empty data section.
                        var drTotal19 = (ds as RDLC_19LDataTable).NewRow();
                        drTotal19["L1"] = "合计";
                        drTotal19["L2"] = rdg.GetFooterCellValue("1", "0", false);
                        drTotal19["L3"] = rdg.GetFooterCellValue("2", "0", false);
                        drTotal19["L4"] = rdg.GetFooterCellValue("3", "0", false);
                        drTotal19["L5"] = rdg.GetFooterCellValue("4", "0", false);
                        drTotal19["L6"] = rdg.GetFooterCellValue("5", "0", false);
                        drTotal19["L7"] = rdg.GetFooterCellValue("6", "0", false);
                        drTotal19["L8"] = rdg.GetFooterCellValue("7", "0", false);
                        drTotal19["L9"] = rdg.GetFooterCellValue("8", "0", false);
                        drTotal19["L10"] = rdg.GetFooterCellValue("9", "0", false);
                        drTotal19["L11"] = rdg.GetFooterCellValue("10", "0", false);
                        drTotal19["L12"] = rdg.GetFooterCellValue("11", "0", false);
                        drTotal19["L13"] = rdg.GetFooterCellValue("12", "0", false);
                        drTotal19["L14"] = rdg.GetFooterCellValue("13", "0", false);
                        drTotal19["L15"] = rdg.GetFooterCellValue("14", "0", false);
                        drTotal19["L16"] = rdg.GetFooterCellValue("15", "0", false);
                        drTotal19["L17"] = rdg.GetFooterCellValue("16", "0", false);
                        drTotal19["L18"] = rdg.GetFooterCellValue("17", "0", false);
                        drTotal19["L19"] = rdg.GetFooterCellValue("18", "0", false);
                        (ds as RDLC_19LDataTable).Rows.Add(drTotal19);
                        break;
                    case "6082583a0f934d65a8ea715471b24e45":
                        // The last grid row is left out. Checkbox text is normalised here, and the
                        // change is written back into rdg.DataSource, so the grid itself holds
                        // "True" afterwards, not only the printed table.
                        for (int i = 0; i < rdg.DataSource.Count - 1; i++)
                        {
                            // A cell containing the checked mark becomes "True". A later call
                            // finds no mark and leaves "True" as it is, so printing twice gives
                            // the same output.
                            if (!string.IsNullOrWhiteSpace(rdg.DataSource[i].L3) && rdg.DataSource[i].L3.Contains("☑"))
                            {
                                rdg.DataSource[i].L3 = "True";
                            }
                            if (!string.IsNullOrWhiteSpace(rdg.DataSource[i].L4) && rdg.DataSource[i].L4.Contains("☑"))
                            {
                                rdg.DataSource[i].L4 = "True";
                            }
                            // Rows with a null L2, or with L2 equal to the select-all caption, are
                            // not printed. The null test comes first, so Equals is never called on
                            // null.
                            if (rdg.DataSource[i].L2 != null && !rdg.DataSource[i].L2.Equals("全选"))
                            {
                                DataRow dr = (ds as RDLC_4LDataTable).NewRow();
                                dr["L1"] = rdg.DataSource[i].L1;
                                dr["L2"] = rdg.DataSource[i].L2;
                                // An empty or null checkbox cell prints as "False", so every
                                // printed row has an explicit true or false value.
                                dr["L3"] = !string.IsNullOrEmpty(rdg.DataSource[i].L3) ? rdg.DataSource[i].L3 : "False";
                                dr["L4"] = !string.IsNullOrEmpty(rdg.DataSource[i].L4) ? rdg.DataSource[i].L4 : "False";
                                (ds as RDLC_4LDataTable).Rows.Add(dr);
                            }
                        }
                        // A fixed note row is appended after the data. Its text is split over L1
                        // and L2, with L3 and L4 set to empty strings.
                        var drNote4 = (ds as RDLC_4LDataTable).NewRow();
                        drNote4["L1"] = "说明:企业应当根据";
                        drNote4["L2"] = "实际情况选择需要填报的表单。";
                        drNote4["L3"] = "";
                        drNote4["L4"] = "";
                        (ds as RDLC_4LDataTable).Rows.Add(drNote4);
                        break;
                    case "594eddd5ab8e4462b9deafa1f4944762":
                        // The last two grid rows are left out. With Count of 2 or less the loop
                        // does not run, but the note row below is still added.
                        for (int i = 0; i < rdg.DataSource.Count - 2; i++)
                        {
                            if (!string.IsNullOrWhiteSpace(rdg.DataSource[i].L3) && rdg.DataSource[i].L3.Contains("☑"))
                            {
                                rdg.DataSource[i].L3 = "True";
                            }
                            // The checked mark is tested first, so a cell already turned into
                            // "True" no longer contains the unchecked mark and is not changed
                            // again. A cell holding only the unchecked mark becomes "False". Both
                            // changes are written back to the grid.
                            if (!string.IsNullOrWhiteSpace(rdg.DataSource[i].L3) && rdg.DataSource[i].L3.Contains("☐"))
                            {
                                rdg.DataSource[i].L3 = "False";
                            }
                            if (rdg.DataSource[i].L2 != null && !rdg.DataSource[i].L2.Equals("全选"))
                            {
                                DataRow dr = (ds as RDLC_3LDataTable).NewRow();
                                dr["L1"] = rdg.DataSource[i].L1;
                                dr["L2"] = rdg.DataSource[i].L2;
                                dr["L3"] = !string.IsNullOrEmpty(rdg.DataSource[i].L3) ? rdg.DataSource[i].L3 : "False";
                                (ds as RDLC_3LDataTable).Rows.Add(dr);
                            }
                        }
                        // The note text goes whole into L1, and L2 is never set. This differs from
                        // the four-column variant, which splits the text over two cells.
                        var drNote3 = (ds as RDLC_3LDataTable).NewRow();
                        drNote3["L1"] = "说明:企业应当根据实际情况选择需要填报的表单。";
                        drNote3["L3"] = "";
                        (ds as RDLC_3LDataTable).Rows.Add(drNote3);
                        break;
                    case "18b8535133044b48b44fbce4438f0f43":
                        for (int i = 0; i < rdg.DataSource.Count; i++)
                        {
                            DataRow dr = (ds as RDLC_5LDataTable).NewRow();
                            // continue inside this switch moves to the next loop iteration, so
                            // rows 0, 9 and 16 are dropped. The row just made by NewRow is
                            // detached and is discarded because it was never added.
                            switch (i)
                            {
                                case 0:
                                case 9:
                                case 16:
                                    continue;
                                default:
                                    dr["L1"] = rdg.DataSource[i].L1;
                                    dr["L2"] = rdg.DataSource[i].L2;
                                    dr["L3"] = rdg.DataSource[i].L3;
                                    dr["L4"] = rdg.DataSource[i].L4;
                                    dr["L5"] = rdg.DataSource[i].L5;
                                    (ds as RDLC_5LDataTable).Rows.Add(dr);
                                    break;
                            }
                        }
                        break;
                    case "0fb2adc7a54e4e8b86bca96f0b53f22f":
                        // The seven caption fragments are placed on rows 8 to 14, one per row,
                        // through index i − 8, which runs from 0 to 6.
                        string[] sdsd = new string[] { "其中：享受固", "定资产加速折", "旧及一次性扣", "除政策的资产", "加速折旧额大", "于一般折旧额", "的部分" };
                        for (int i = 0; i < rdg.DataSource.Count; i++)
                        {
                            DataRow dr = (ds as RDLC_12LDataTable).NewRow();
                            dr["L1"] = rdg.DataSource[i].L1;
                            // Rows 1 and 7 print an empty L2. All other rows copy L2 first and may
                            // be overwritten by the steps below.
                            if (i == 1 || i == 7)
                                dr["L2"] = "";
                            else
                                dr["L2"] = rdg.DataSource[i].L2;

                            dr["L3"] = rdg.DataSource[i].L3;
                            dr["L4"] = rdg.DataSource[i].L4;
                            dr["L5"] = rdg.DataSource[i].L5;
                            dr["L6"] = rdg.DataSource[i].L6;
                            dr["L7"] = rdg.DataSource[i].L7;
                            dr["L8"] = rdg.DataSource[i].L8;
                            dr["L9"] = rdg.DataSource[i].L9;
                            dr["L10"] = rdg.DataSource[i].L10;
                            dr["L11"] = rdg.DataSource[i].L11;
                            dr["L12"] = rdg.DataSource[i].L12;

                            // These overrides run after the plain copy, so they win over it. Row 3
                            // gets a fixed caption, and rows 8 to 14 get the fragments.
                            if (i == 3)
                                dr["L2"] = "所有固定资产";
                            if (i > 7 && i < 15)
                                dr["L2"] = sdsd[i - 8];
                            // Rows 0 and 17 to 38 split L2 after its sixth character: the first
                            // six go to L2 and the rest replace L3. For example, a ten-character
                            // L2 prints six characters in L2 and four in L3. An empty L2 skips the
                            // row entirely, and one shorter than six characters throws.
                            if ((i > 16 && i < 39) || i == 0)
                            {
                                if (string.IsNullOrEmpty(rdg.DataSource[i].L2))
                                {
                                    continue;
                                }
                                dr["L2"] = rdg.DataSource[i].L2.Substring(0, 6);
                                dr["L3"] = rdg.DataSource[i].L2.Substring(6, rdg.DataSource[i].L2.Length - 6);
                            }
                            (ds as RDLC_12LDataTable).Rows.Add(dr);
                        }
                        break;
                    case "fb1a8882b2484a81afbf0b986f65bfc5":
                        // Six fragments go on rows 7 to 12 through index i − 7. They are split
                        // differently from the seven-fragment list above.
                        string[] sdsdw = new string[] { "其中：享受固", "定资产加速折", "旧及一次性扣", "除政策的资产加", "速折旧额大于一", "般折旧额的部分" };
                        for (int i = 0; i < rdg.DataSource.Count; i++)
                        {
                            DataRow dr = (ds as RDLC_12LDataTable).NewRow();
                            dr["L1"] = rdg.DataSource[i].L1;
                            // Row 1 prints an empty L2. Row 36 prints a fixed caption in L2 with
                            // L1 cleared. Other rows copy L2, and the override steps below may
                            // replace it.
                            if (i == 1)
                                dr["L2"] = "";
                            else if (i == 36)
                            {
                                dr["L1"] = "";
                                dr["L2"] = "附列资料";
                            }
                            else
                                dr["L2"] = rdg.DataSource[i].L2;

                            dr["L3"] = rdg.DataSource[i].L3;
                            dr["L4"] = rdg.DataSource[i].L4;
                            dr["L5"] = rdg.DataSource[i].L5;
                            dr["L6"] = rdg.DataSource[i].L6;
                            dr["L7"] = rdg.DataSource[i].L7;
                            dr["L8"] = rdg.DataSource[i].L8;
                            dr["L9"] = rdg.DataSource[i].L9;
                            dr["L10"] = rdg.DataSource[i].L10;
                            dr["L11"] = rdg.DataSource[i].L11;
                            dr["L12"] = rdg.DataSource[i].L12;

                            if (i == 3)
                                dr["L2"] = "所有固定资产";
                            if (i >= 7 && i < 13)
                                dr["L2"] = sdsdw[i - 7];
                            // Rows 0 and 14 to 35 split L2 into L2 and L3. An empty L2 drops the
                            // row through continue, so rows with nothing to split are not printed.
                            if ((i > 13 && i < 36) || i == 0)
                            {
                                if (string.IsNullOrEmpty(rdg.DataSource[i].L2))
                                {
                                    continue;
                                }
                                // The trimmed length is taken so the trimmed branches below can
                                // compute how many characters remain after the split point.
                                int xL2Length = rdg.DataSource[i].L2.Trim().Length;
                                // Split points differ by row. Rows 14, 17, 27, 33 and 34 split the
                                // untrimmed text after six characters. Row 25 is trimmed, split
                                // after three and indented by six spaces. Row 35 is split after
                                // eight. All other rows are trimmed, split after four and indented
                                // by four spaces. For example, a trimmed "ABCDEFG" prints "
                                // ABCD" and "EFG". Text shorter than the split point throws.
                                if (i == 14 || i == 17 || i == 27 || i == 33 || i == 34)
                                {
                                    dr["L2"] = rdg.DataSource[i].L2.Substring(0, 6);
                                    dr["L3"] = rdg.DataSource[i].L2.Substring(6, rdg.DataSource[i].L2.Length - 6);
                                }
                                else if (i == 25)
                                {
                                    dr["L2"] = "      " + rdg.DataSource[i].L2.Trim().Substring(0, 3);
                                    dr["L3"] = rdg.DataSource[i].L2.Trim().Substring(3, xL2Length - 3);
                                }
                                else if (i == 35)
                                {
                                    dr["L2"] = rdg.DataSource[i].L2.Substring(0, 8);
                                    dr["L3"] = rdg.DataSource[i].L2.Substring(8, rdg.DataSource[i].L2.Length - 8);
                                }
                                else
                                {
                                    dr["L2"] = "    " + rdg.DataSource[i].L2.Trim().Substring(0, 4);
                                    dr["L3"] = rdg.DataSource[i].L2.Trim().Substring(4, xL2Length - 4);
                                }

                            }
                            (ds as RDLC_12LDataTable).Rows.Add(dr);
                        }
                        break;
                    case "d3d2b105d1eb4072a6dae26d1a6d74e5":
                        for (int i = 0; i < rdg.DataSource.Count; i++)
                        {
                            if (rdg.DataSource[i].BES != BaseEntity.BaseEntityState.Modify)
                            {
                                DataRow dr = (ds as RDLC_8LDataTable).NewRow();
                                dr["L1"] = rdg.DataSource[i].L1;
                                // Indent widths are set by grid index, which counts skipped Modify
                                // rows too. The listed rows get 4, 10, 11, 14 or 20 spaces after
                                // trimming, so those rows need a non-null L2. Every other row
                                // copies L2 as is.
                                switch (i)
                                {
                                    case 2:
                                    case 5:
                                    case 7:
                                    case 9:
                                    case 12:
                                    case 14:
                                    case 16:
                                    case 21:
                                    case 23:
                                        dr["L2"] = "    " + rdg.DataSource[i].L2.Trim();
                                        break;
                                    case 3:
                                    case 10:
                                        dr["L2"] = "          " + rdg.DataSource[i].L2.Trim();
                                        break;
                                    case 17:
                                    case 20:
                                        dr["L2"] = "           " + rdg.DataSource[i].L2.Trim();
                                        break;
                                    case 18:
                                        dr["L2"] = "              " + rdg.DataSource[i].L2.Trim();
                                        break;
                                    case 19:
                                        dr["L2"] = "                    " + rdg.DataSource[i].L2.Trim();
                                        break;
                                    default:
                                        dr["L2"] = rdg.DataSource[i].L2;
                                        break;
                                }

                                dr["L3"] = rdg.DataSource[i].L3;
                                dr["L4"] = rdg.DataSource[i].L4;
                                dr["L5"] = rdg.DataSource[i].L5;
                                dr["L6"] = rdg.DataSource[i].L6;
                                dr["L7"] = rdg.DataSource[i].L7;
                                dr["L8"] = rdg.DataSource[i].L8;

                                (ds as RDLC_8LDataTable).Rows.Add(dr);
                            }
                        }
                        break;
                    // Twelve keys share a twelve-column layout. The data rows are drawn from the
                    // grid with a flag test, only the middle data row shows an L1 label, and a
                    // footer row usually ends the table.
                    case "d5962961c6b24d3d89ad2532cade6b01":
                    case "16d4a28bfaad409cb53d38f644d84d16":
                    case "022fdbc9946f4bad9b3bdbcfc0dcef39":
                    case "afc8485e05de4118866bff5c07d67f5e":
                    case "c286419da1cf474da7f42975e508cb52":
                    case "90d3afb0919340aaa15e9b91bdc01404":
                    case "d341f12516774e8583f492a1a114a04b":
                    case "8b7d3cb5b1284f53b49533b4a11c1a85":
                    case "af1a673a266a486a9ce767bcfcaf7cc6":
                    case "539ec7703ed244d997277c5c26ed686e":
                    case "8ec785e85f9e4278a9ea753fd3033835":
                    case "4891af9895914f538065a03310089fca":
                        // isLine records that no data rows were left to print. In that case the
                        // footer row carries the L1 label, because no middle row exists to hold
                        // it.
                        bool isLine = false;
                        // For the two keys named here, the data rows are skipped entirely and only
                        // the footer row is printed. For those keys isLine stays false, but they
                        // are still given the footer label below.
                        if (!zj.Equals("8b7d3cb5b1284f53b49533b4a11c1a85")
                            && !zj.Equals("8ec785e85f9e4278a9ea753fd3033835"))
                        {
                            // This filter treats BES as flags. A row is dropped when its state has
                            // the Modify bit set, even combined with other bits. The other
                            // branches compare with exact equality instead.
                            var listByEntity = rdg.DataSource.FindAll(m => (m.BES & BaseEntity.BaseEntityState.Modify) != BaseEntity.BaseEntityState.Modify).ToList();
                            if (listByEntity.Count == 0)
                                isLine = true;

                            for (int index = 0; index < listByEntity.Count; index++)
                            {
                                DataRow dr = (ds as RDLC_12LDataTable).NewRow();
                                // Integer division picks the middle row. Five rows put L1 on index
                                // 2, and four rows also put it on index 2, the third row. All
                                // other data rows print an empty L1.
                                if (listByEntity.Count / 2 == index)
                                    dr["L1"] = listByEntity[index].L1;

                                dr["L2"] = listByEntity[index].L2;
                                dr["L3"] = listByEntity[index].L3;

                                // One key prints the L4 text. The others print the entity's
                                // L4Value property in that column instead.
                                if (zj.Equals("4891af9895914f538065a03310089fca"))
                                {
                                    dr["L4"] = listByEntity[index].L4;
                                }
                                else
                                {
                                    dr["L4"] = listByEntity[index].L4Value;
                                }
                                dr["L5"] = listByEntity[index].L5;
                                dr["L6"] = listByEntity[index].L6;
                                dr["L7"] = listByEntity[index].L7;
                                dr["L8"] = listByEntity[index].L8;
                                dr["L9"] = listByEntity[index].L9;
                                dr["L10"] = listByEntity[index].L10;
                                dr["L11"] = listByEntity[index].L11;
                                dr["L12"] = listByEntity[index].L12;

                                (ds as RDLC_12LDataTable).Rows.Add(dr);
                            }
                        }

                        // That key ends here, so its table has data rows only and no footer row.
                        if (zj.Equals("4891af9895914f538065a03310089fca"))
                            break;

                        // The footer row gets the L1 label only for the two footer-only keys, or
                        // when no data rows were printed.
                        DataRow drEntity = (ds as RDLC_12LDataTable).NewRow();
                        if (zj.Equals("8b7d3cb5b1284f53b49533b4a11c1a85")
                            || zj.Equals("8ec785e85f9e4278a9ea753fd3033835")
                            || isLine)
                            drEntity["L1"] = rdg.GetFooterCellValue("1", "0", false);

                        drEntity["L2"] = rdg.GetFooterCellValue("2", "0", false);
                        // L3 and L4 of the footer show a dash placeholder, and footer keys "3" and
                        // "4" are never read. Keys "2" and "5" to "12" fill the other columns.
                        drEntity["L3"] = "--";
                        drEntity["L4"] = "--";
                        drEntity["L5"] = rdg.GetFooterCellValue("5", "0", false);
                        drEntity["L6"] = rdg.GetFooterCellValue("6", "0", false);
                        drEntity["L7"] = rdg.GetFooterCellValue("7", "0", false);
                        drEntity["L8"] = rdg.GetFooterCellValue("8", "0", false);
                        drEntity["L9"] = rdg.GetFooterCellValue("9", "0", false);
                        drEntity["L10"] = rdg.GetFooterCellValue("10", "0", false);
                        drEntity["L11"] = rdg.GetFooterCellValue("11", "0", false);
                        drEntity["L12"] = rdg.GetFooterCellValue("12", "0", false);

                        (ds as RDLC_12LDataTable).Rows.Add(drEntity);
                        break;
                    case "bfa2f1901e394798bcc73d305a7211c7":
                        // This is a straight copy of all fourteen columns for every grid row, with
                        // no state filter and no totals row.
                        for (int i = 0; i < rdg.DataSource.Count; i++)
                        {
                            DataRow dr = (ds as RDLC_14LDataTable).NewRow();
                            dr["L1"] = rdg.DataSource[i].L1;
                            dr["L2"] = rdg.DataSource[i].L2;
                            dr["L3"] = rdg.DataSource[i].L3;
                            dr["L4"] = rdg.DataSource[i].L4;
                            dr["L5"] = rdg.DataSource[i].L5;
                            dr["L6"] = rdg.DataSource[i].L6;
                            dr["L7"] = rdg.DataSource[i].L7;
                            dr["L8"] = rdg.DataSource[i].L8;
                            dr["L9"] = rdg.DataSource[i].L9;
                            dr["L10"] = rdg.DataSource[i].L10;
                            dr["L11"] = rdg.DataSource[i].L11;
                            dr["L12"] = rdg.DataSource[i].L12;
                            dr["L13"] = rdg.DataSource[i].L13;
                            dr["L14"] = rdg.DataSource[i].L14;

                            (ds as RDLC_14LDataTable).Rows.Add(dr);
                        }
                        break;
                    case "824735d10774484ba901ac33b50d1e89":
                        for (int i = 0; i < rdg.DataSource.Count; i++)
                        {
                            // This is the numbered eighteen-column layout: the serial goes in L1,
                            // source L1 to L17 shift into L2 to L18, and rows in the Modify state
                            // are skipped and not counted. No totals row follows.
                            if (rdg.DataSource[i].BES != BaseEntity.BaseEntityState.Modify)
                            {
                                DataRow dr = (ds as RDLC_18LDataTable).NewRow();
                                dr["L1"] = xSBCount + 1;
                                dr["L2"] = rdg.DataSource[i].L1;
                                dr["L3"] = rdg.DataSource[i].L2;
                                dr["L4"] = rdg.DataSource[i].L3;
                                dr["L5"] = rdg.DataSource[i].L4;
                                dr["L6"] = rdg.DataSource[i].L5;
                                dr["L7"] = rdg.DataSource[i].L6;
                                dr["L8"] = rdg.DataSource[i].L7;
                                dr["L9"] = rdg.DataSource[i].L8;
                                dr["L10"] = rdg.DataSource[i].L9;
                                dr["L11"] = rdg.DataSource[i].L10;
                                dr["L12"] = rdg.DataSource[i].L11;
                                dr["L13"] = rdg.DataSource[i].L12;
                                dr["L14"] = rdg.DataSource[i].L13;
                                dr["L15"] = rdg.DataSource[i].L14;
                                dr["L16"] = rdg.DataSource[i].L15;
                                dr["L17"] = rdg.DataSource[i].L16;
                                dr["L18"] = rdg.DataSource[i].L17;
                                (ds as RDLC_18LDataTable).Rows.Add(dr);
                                xSBCount++;
                            }
                        }
                        break;
                    case "0946549390ae464ab7fdc905519a9a20":
                        for (int i = 0; i < rdg.DataSource.Count; i++)
                        {
                            // This is the numbered eight-column version of the same layout,
                            // filling L2 to L8 from source L1 to L7. No totals row follows.
                            if (rdg.DataSource[i].BES != BaseEntity.BaseEntityState.Modify)
                            {
                                DataRow dr = (ds as RDLC_8LDataTable).NewRow();
                                dr["L1"] = xSBCount + 1;
                                dr["L2"] = rdg.DataSource[i].L1;
                                dr["L3"] = rdg.DataSource[i].L2;
                                dr["L4"] = rdg.DataSource[i].L3;
                                dr["L5"] = rdg.DataSource[i].L4;
                                dr["L6"] = rdg.DataSource[i].L5;
                                dr["L7"] = rdg.DataSource[i].L6;
                                dr["L8"] = rdg.DataSource[i].L7;
                                (ds as RDLC_8LDataTable).Rows.Add(dr);
                                xSBCount++;
                            }
                        }
                        break;
                    case "918326dcd11f4c7a8255b43f12c8e4a7":
                        for (int i = 0; i < rdg.DataSource.Count; i++)
                        {
                            DataRow dr = (ds as RDLC_14LDataTable).NewRow();
                            dr["L1"] = rdg.DataSource[i].L1;
                            // The last grid row prints a fixed three-part caption across L2 to L4
                            // in place of its own values, and its L12 and L13 are blanked below.
                            // Every column not named here is still copied from that row.
                            if (i == rdg.DataSource.Count - 1)
                            {
                                dr["L2"] = " 可结转以后";
                                dr["L3"] = "年度弥补的";
                                dr["L4"] = "亏损额合计";
                            }
                            else
                            {
                                dr["L2"] = rdg.DataSource[i].L2;
                                dr["L3"] = rdg.DataSource[i].L3;
                                dr["L4"] = rdg.DataSource[i].L4;
                            }
                            dr["L5"] = rdg.DataSource[i].L5;
                            dr["L6"] = rdg.DataSource[i].L6;
                            dr["L7"] = rdg.DataSource[i].L7;
                            dr["L8"] = rdg.DataSource[i].L8;
                            dr["L9"] = rdg.DataSource[i].L9;
                            dr["L10"] = rdg.DataSource[i].L10;
                            dr["L11"] = rdg.DataSource[i].L11;
                            if (i == rdg.DataSource.Count - 1)
                            {
                                dr["L12"] = "";
                                dr["L13"] = "";
                            }
                            else
                            {
                                dr["L12"] = rdg.DataSource[i].L12;
                                dr["L13"] = rdg.DataSource[i].L13;
                            }
                            dr["L14"] = rdg.DataSource[i].L14;
                            (ds as RDLC_14LDataTable).Rows.Add(dr);
                        }
                        break;
                    case "1234ad4f4e3c43bb9af73858fb5cda3c":
                        for (int i = 0; i < rdg.DataSource.Count; i++)
                        {
                            DataRow dr = (ds as RDLC_13LDataTable).NewRow();
                            dr["L1"] = rdg.DataSource[i].L1;
                            // The last grid row prints with empty L2 to L4 and, below, empty L11
                            // and L12. Its other columns are copied as for every other row.
                            if (i == rdg.DataSource.Count - 1)
                            {
                                dr["L2"] = "";
                                dr["L3"] = "";
                                dr["L4"] = "";
                            }
                            else
                            {
                                dr["L2"] = rdg.DataSource[i].L2;
                                dr["L3"] = rdg.DataSource[i].L3;
                                dr["L4"] = rdg.DataSource[i].L4;
                            }
                            dr["L5"] = rdg.DataSource[i].L5;
                            dr["L6"] = rdg.DataSource[i].L6;
                            dr["L7"] = rdg.DataSource[i].L7;
                            dr["L8"] = rdg.DataSource[i].L8;
                            dr["L9"] = rdg.DataSource[i].L9;
                            dr["L10"] = rdg.DataSource[i].L10;
                            if (i == rdg.DataSource.Count - 1)
                            {
                                dr["L11"] = "";
                                dr["L12"] = "";
                            }
                            else
                            {
                                dr["L11"] = rdg.DataSource[i].L11;
                                dr["L12"] = rdg.DataSource[i].L12;
                            }
                            dr["L13"] = rdg.DataSource[i].L13;
                            (ds as RDLC_13LDataTable).Rows.Add(dr);
                        }
                        break;
                    case "9c2abf78489941fe9433b53d3e39e24f":
                        for (int i = 0; i < rdg.DataSource.Count; i++)
                        {
                            // Every row except 33 prints L1, L2 and the source L7 in the third
                            // column. Row 33 is built differently, so the table has the same row
                            // count as the grid.
                            if (i != 33)
                            {
                                DataRow dr = (ds as RDLC_7LDataTable).NewRow();
                                dr["L1"] = rdg.DataSource[i].L1;
                                dr["L2"] = rdg.DataSource[i].L2;
                                dr["L3"] = rdg.DataSource[i].L7;
                                (ds as RDLC_7LDataTable).Rows.Add(dr);
                            }
                            else
                            {
                                DataRow dr = (ds as RDLC_7LDataTable).NewRow();
                                dr["L1"] = rdg.DataSource[33].L1;
                                // Row 33 folds the two checkbox columns and the rate into one text
                                // cell. A check shows as "■" when the cell is "True" or contains
                                // "☑", and as "□" otherwise. An empty L5 prints as "0.00". A null
                                // L3 or L4 shows as unchecked.
                                dr["L2"] = rdg.DataSource[33].L2
                                    + ("True".Equals(rdg.DataSource[33].L3) || (rdg.DataSource[33].L3 ?? "").Contains("☑") ? "■免征" : "□免征")
                                    + ("True".Equals(rdg.DataSource[33].L4) || (rdg.DataSource[33].L4 ?? "").Contains("☑") ? "■减征:减征幅度" : "□减征:减征幅度")
                                    + (string.IsNullOrEmpty(rdg.DataSource[33].L5) ? "0.00" : rdg.DataSource[33].L5)
                                    + rdg.DataSource[33].L6;
                                dr["L3"] = rdg.DataSource[33].L7;
                                (ds as RDLC_7LDataTable).Rows.Add(dr);
                            }
                        }
                        break;
                    case "41e53a4b8d69424487dc837afbd0144f":
                    case "9b820114bf6f43d494eb716c932b403f":
                    case "eff2856c67a04ba3ad6dba376d9ec0f1":
                        {
                            // tindex numbers only the rows kept for the numbered key. It is
                            // declared inside this block so it starts at 0 on each call.
                            int tindex = 0;
                            for (int i = 0; i < rdg.DataSource.Count; i++)
                            {
                                // Only this one of the three keys drops rows in the Modify state.
                                // The other two print every grid row.
                                if (zj.Equals("9b820114bf6f43d494eb716c932b403f") && rdg.DataSource[i].BES == BaseEntity.BaseEntityState.Modify)
                                {
                                    continue;
                                }
                                DataRow dr = (ds as RDLC_3LDataTable).NewRow();
                                // For this key, rows are labelled 6.1, 6.2 and so on, and source
                                // L1 and L2 shift right into L2 and L3. Trim makes no difference
                                // here, because the switch already matched zj exactly.
                                if (zj.Trim() == "9b820114bf6f43d494eb716c932b403f")
                                {
                                    tindex++;
                                    dr["L1"] = "6." + tindex.ToString();
                                    dr["L2"] = rdg.DataSource[i].L1;
                                    dr["L3"] = rdg.DataSource[i].L2;
                                }
                                else
                                {
                                    dr["L1"] = rdg.DataSource[i].L1;
                                    dr["L2"] = rdg.DataSource[i].L2;
                                    dr["L3"] = rdg.DataSource[i].L3;
                                }
                                (ds as RDLC_3LDataTable).Rows.Add(dr);
                            }

                            // For the other two keys, break leaves the switch here, so they get no
                            // footer row.
                            if (!zj.Equals("9b820114bf6f43d494eb716c932b403f"))
                                break;

                            // The footer row carries the plain label 6 above its numbered sub-rows
                            // and reads footer keys "1" and "2" into L2 and L3.
                            DataRow drr = (ds as RDLC_3LDataTable).NewRow();
                            drr["L1"] = "6";
                            drr["L2"] = rdg.GetFooterCellValue("1", "0", false);
                            drr["L3"] = rdg.GetFooterCellValue("2", "0", false);

                            (ds as RDLC_3LDataTable).Rows.Add(drr);
                        }
                        break;
                    case "1b8bb5424d4a4ad889b8f8c14a16a97b":
                        for (int i = 0; i < rdg.DataSource.Count; i++)
                        {
                            // Rows are chosen by the entity's ID value, not by their position. Any
                            // row with ID below 9 is printed, whatever its place in the grid.
                            if (rdg.DataSource[i].ID < 9)
                            {
                                DataRow dr = (ds as RDLC_4LDataTable).NewRow();
                                dr["L1"] = rdg.DataSource[i].L1;
                                dr["L2"] = rdg.DataSource[i].L2;
                                dr["L3"] = rdg.DataSource[i].L3;
                                dr["L4"] = rdg.DataSource[i].L4;
                                (ds as RDLC_4LDataTable).Rows.Add(dr);
                            }
                        }

                        break;
                    case "c975a55bf3c2455293efd171d320e7d7":
                        for (int i = 0; i < rdg.DataSource.Count; i++)
                        {
                            // As above, but only rows with ID below 7 are printed, into an
                            // eight-column table.
                            if (rdg.DataSource[i].ID < 7)
                            {
                                DataRow dr = (ds as RDLC_8LDataTable).NewRow();
                                dr["L1"] = rdg.DataSource[i].L1;
                                dr["L2"] = rdg.DataSource[i].L2;
                                dr["L3"] = rdg.DataSource[i].L3;
                                dr["L4"] = rdg.DataSource[i].L4;
                                dr["L5"] = rdg.DataSource[i].L5;
                                dr["L6"] = rdg.DataSource[i].L6;
                                dr["L7"] = rdg.DataSource[i].L7;
                                dr["L8"] = rdg.DataSource[i].L8;
                                (ds as RDLC_8LDataTable).Rows.Add(dr);
                            }
                        }
                        break;
                    case "f36aef4006b14c1abc009694c5433216":
                        for (int i = 0; i < rdg.DataSource.Count; i++)
                        {
                            // This is a numbered twenty-column layout like the three-key group,
                            // without the totals row.
                            if (rdg.DataSource[i].BES != BaseEntity.BaseEntityState.Modify)
                            {
                                DataRow dr = (ds as RDLC_20LDataTable).NewRow();
                                dr["L1"] = xSBCount + 1;
                                dr["L2"] = rdg.DataSource[i].L1;
                                dr["L3"] = rdg.DataSource[i].L2;
                                dr["L4"] = rdg.DataSource[i].L3;
                                dr["L5"] = rdg.DataSource[i].L4;
                                dr["L6"] = rdg.DataSource[i].L5;
                                dr["L7"] = rdg.DataSource[i].L6;
                                dr["L8"] = rdg.DataSource[i].L7;
                                // An empty or null L8 is written as an empty string, so column L9
                                // holds text rather than a null value.
                                if (!string.IsNullOrEmpty(rdg.DataSource[i].L8))
                                {
                                    dr["L9"] = rdg.DataSource[i].L8;
                                }
                                else
                                {
                                    dr["L9"] = "";
                                }

                                dr["L10"] = rdg.DataSource[i].L9;
                                dr["L11"] = rdg.DataSource[i].L10;
                                dr["L12"] = rdg.DataSource[i].L11;
                                dr["L13"] = rdg.DataSource[i].L12;
                                dr["L14"] = rdg.DataSource[i].L13;
                                dr["L15"] = rdg.DataSource[i].L14;
                                dr["L16"] = rdg.DataSource[i].L15;
                                dr["L17"] = rdg.DataSource[i].L16;
                                dr["L18"] = rdg.DataSource[i].L17;
                                dr["L19"] = rdg.DataSource[i].L18;
                                dr["L20"] = rdg.DataSource[i].L19;
                                (ds as RDLC_20LDataTable).Rows.Add(dr);
                                xSBCount++;
                            }
                        }
                        break;
                    case "3df292af33e14feda653f5884b2e4b14":
                    case "9ab5457dd3c64a5a86491e2935f740dc":
                        for (int i = 0; i < rdg.DataSource.Count; i++)
                        {
                            // Two keys share a numbered five-column layout. Source L1 to L4 shift
                            // into L2 to L5, and L5 and above are not read.
                            if (rdg.DataSource[i].BES != BaseEntity.BaseEntityState.Modify)
                            {
                                DataRow dr = (ds as RDLC_5LDataTable).NewRow();
                                dr["L1"] = xSBCount + 1;
                                dr["L2"] = rdg.DataSource[i].L1;
                                dr["L3"] = rdg.DataSource[i].L2;
                                dr["L4"] = rdg.DataSource[i].L3;
                                dr["L5"] = rdg.DataSource[i].L4;
                                (ds as RDLC_5LDataTable).Rows.Add(dr);
                                xSBCount++;
                            }
                        }
                        break;
                    case "1fecf4a8679d47bbb6c836919916c111":
                    case "8d0958afe99440ccb4597f3362875277":
                        for (int im = 0; im < rdg.DataSource.Count; im++)
                        {
                            // Rows in the Modify state are skipped. The remaining rows copy L1 to
                            // L18 unchanged, with no serial number and no totals row.
                            if (rdg.DataSource[im].BES != BaseEntity.BaseEntityState.Modify)
                            {
                                DataRow dr = (ds as RDLC_18LDataTable).NewRow();
                                dr["L1"] = rdg.DataSource[im].L1;
                                dr["L2"] = rdg.DataSource[im].L2;
                                dr["L3"] = rdg.DataSource[im].L3;
                                dr["L4"] = rdg.DataSource[im].L4;
                                dr["L5"] = rdg.DataSource[im].L5;
                                dr["L6"] = rdg.DataSource[im].L6;
                                dr["L7"] = rdg.DataSource[im].L7;
                                dr["L8"] = rdg.DataSource[im].L8;
                                dr["L9"] = rdg.DataSource[im].L9;
                                dr["L10"] = rdg.DataSource[im].L10;
                                dr["L11"] = rdg.DataSource[im].L11;
                                dr["L12"] = rdg.DataSource[im].L12;
                                dr["L13"] = rdg.DataSource[im].L13;
                                dr["L14"] = rdg.DataSource[im].L14;
                                dr["L15"] = rdg.DataSource[im].L15;
                                dr["L16"] = rdg.DataSource[im].L16;
                                dr["L17"] = rdg.DataSource[im].L17;
                                dr["L18"] = rdg.DataSource[im].L18;
                                (ds as RDLC_18LDataTable).Rows.Add(dr);
                            }
                        }
                        break;
                    case "837ea7117dcf402586b4446456890374":
                        for (int row = 0; row < rdg.DataSource.Count; row++)
                        {
                            // This is an eleven-column copy of each row that is not in the Modify
                            // state, column for column.
                            if (rdg.DataSource[row].BES != BaseEntity.BaseEntityState.Modify)
                            {
                                DataRow dr = (ds as RDLC_11LDataTable).NewRow();
                                dr["L1"] = rdg.DataSource[row].L1;
                                dr["L2"] = rdg.DataSource[row].L2;
                                dr["L3"] = rdg.DataSource[row].L3;
                                dr["L4"] = rdg.DataSource[row].L4;
                                dr["L5"] = rdg.DataSource[row].L5;
                                dr["L6"] = rdg.DataSource[row].L6;
                                dr["L7"] = rdg.DataSource[row].L7;
                                dr["L8"] = rdg.DataSource[row].L8;
                                dr["L9"] = rdg.DataSource[row].L9;
                                dr["L10"] = rdg.DataSource[row].L10;
                                dr["L11"] = rdg.DataSource[row].L11;
                                (ds as RDLC_11LDataTable).Rows.Add(dr);
                            }
                        }
                        break;
                    case "ffd40d01f6054acca37ebb543636b2ff":
                        for (int i = 0; i < rdg.DataSource.Count; i++)
                        {
                            // This is a numbered six-column layout. Source L1 to L5 shift into L2
                            // to L6, and the serial counts only kept rows.
                            if (rdg.DataSource[i].BES != BaseEntity.BaseEntityState.Modify)
                            {
                                DataRow dr = (ds as RDLC_6LDataTable).NewRow();
                                dr["L1"] = xSBCount + 1;
                                dr["L2"] = rdg.DataSource[i].L1;
                                dr["L3"] = rdg.DataSource[i].L2;
                                dr["L4"] = rdg.DataSource[i].L3;
                                dr["L5"] = rdg.DataSource[i].L4;
                                dr["L6"] = rdg.DataSource[i].L5;
                                (ds as RDLC_6LDataTable).Rows.Add(dr);
                                xSBCount++;
                            }
                        }
                        break;
                    case "2c81a5b02a014fdcb841cce36330d1d0":
                    case "38b7967ad38240538f01de44f427dc4b":
                    case "4ac1bae4519c45a58185c1b59510e6f5":
                        // Three keys share a thirteen-column copy of each row that is not in the
                        // Modify state, with no numbering.
                        for (int i = 0; i < rdg.DataSource.Count; i++)
                        {
                            if (rdg.DataSource[i].BES != BaseEntity.BaseEntityState.Modify)
                            {
                                DataRow dr = (ds as RDLC_13LDataTable).NewRow();
                                dr["L1"] = rdg.DataSource[i].L1;
                                dr["L2"] = rdg.DataSource[i].L2;
                                dr["L3"] = rdg.DataSource[i].L3;
                                dr["L4"] = rdg.DataSource[i].L4;
                                dr["L5"] = rdg.DataSource[i].L5;
                                dr["L6"] = rdg.DataSource[i].L6;
                                dr["L7"] = rdg.DataSource[i].L7;
                                dr["L8"] = rdg.DataSource[i].L8;
                                dr["L9"] = rdg.DataSource[i].L9;
                                dr["L10"] = rdg.DataSource[i].L10;
                                dr["L11"] = rdg.DataSource[i].L11;
                                dr["L12"] = rdg.DataSource[i].L12;
                                dr["L13"] = rdg.DataSource[i].L13;
                                (ds as RDLC_13LDataTable).Rows.Add(dr);
                            }
                        }
                        break;
                    case "b9bba027db854eb18094142054cb5a56":
                        for (int i = 0; i < rdg.DataSource.Count; i++)
                        {
                            // This is an eight-column copy of each row that is not in the Modify
                            // state, column for column.
                            if (rdg.DataSource[i].BES != BaseEntity.BaseEntityState.Modify)
                            {
                                DataRow dr = (ds as RDLC_8LDataTable).NewRow();
                                dr["L1"] = rdg.DataSource[i].L1;
                                dr["L2"] = rdg.DataSource[i].L2;
                                dr["L3"] = rdg.DataSource[i].L3;
                                dr["L4"] = rdg.DataSource[i].L4;
                                dr["L5"] = rdg.DataSource[i].L5;
                                dr["L6"] = rdg.DataSource[i].L6;
                                dr["L7"] = rdg.DataSource[i].L7;
                                dr["L8"] = rdg.DataSource[i].L8;

                                (ds as RDLC_8LDataTable).Rows.Add(dr);
                            }
                        }
                        break;
                    case "6298a39946134ec79d9a77bf519d20ba":
                        for (int i = 0; i < rdg.DataSource.Count; i++)
                        {
                            // This is a ten-column copy of each row that is not in the Modify
                            // state, column for column.
                            if (rdg.DataSource[i].BES != BaseEntity.BaseEntityState.Modify)
                            {
                                DataRow dr = (ds as RDLC_10LDataTable).NewRow();
                                dr["L1"] = rdg.DataSource[i].L1;
                                dr["L2"] = rdg.DataSource[i].L2;
                                dr["L3"] = rdg.DataSource[i].L3;
                                dr["L4"] = rdg.DataSource[i].L4;
                                dr["L5"] = rdg.DataSource[i].L5;
                                dr["L6"] = rdg.DataSource[i].L6;
                                dr["L7"] = rdg.DataSource[i].L7;
                                dr["L8"] = rdg.DataSource[i].L8;
                                dr["L9"] = rdg.DataSource[i].L9;
                                dr["L10"] = rdg.DataSource[i].L10;
                                (ds as RDLC_10LDataTable).Rows.Add(dr);
                            }
                        }
                        break;
                    case "fd28b8748dd44bd79526dfecd30aeefb":
                        // These local strings share names with the table columns but are separate
                        // variables. They carry values from one grid row to a later printed row.
                        // They start empty, so a target row reached before its source prints empty
                        // there.
                        string L1 = "", L2 = "", L3 = "", L4 = "";

                        // The grid rows before 17 are never printed by this key. The loop reads
                        // from 17 to the end.
                        for (int i = 17; i < rdg.DataSource.Count; i++)
                        {
                            DataRow dr = (ds as RDLC_9LDataTable).NewRow();

                            // On row 17, the source L4 is saved rather than printed, and it
                            // appears two lines later in row 19's L4. Each special row fills only
                            // L1, L8 and L9, so its other columns print empty.
                            if (i == 17)
                            {
                                dr["L1"] = rdg.DataSource[i].L1;
                                L1 = rdg.DataSource[i].L4;
                                dr["L8"] = rdg.DataSource[i].L5;
                                dr["L9"] = rdg.DataSource[i].L9;


                            }
                            else if (i == 18)
                            {
                                dr["L1"] = rdg.DataSource[i].L1;
                                // Row 18's L5 is saved and printed as row 19's L6. Its own L8
                                // takes the source L7, not L5.
                                L2 = rdg.DataSource[i].L5;
                                dr["L8"] = rdg.DataSource[i].L7;
                                dr["L9"] = rdg.DataSource[i].L9;
                            }
                            else if (i == 19)
                            {
                                dr["L1"] = rdg.DataSource[i].L1;
                                // Row 19 prints the two saved values. Rows 17 and 18 always come
                                // first in the loop, so both have been set by this point.
                                dr["L4"] = L1;
                                dr["L6"] = L2;
                                dr["L8"] = rdg.DataSource[i].L7;
                                dr["L9"] = rdg.DataSource[i].L9;
                            }
                            else if (i == 20 || i == 21)
                            {
                                dr["L1"] = rdg.DataSource[i].L1;
                                dr["L8"] = rdg.DataSource[i].L7;
                                dr["L9"] = rdg.DataSource[i].L9;
                            }
                            else if (i == 22)
                            {
                                dr["L1"] = rdg.DataSource[i].L1;
                                dr["L8"] = rdg.DataSource[i].L5;
                                dr["L9"] = rdg.DataSource[i].L9;
                            }
                            else if (i == 23)
                            {
                                dr["L1"] = rdg.DataSource[i].L1;
                                // Row 23's L4 moves to row 24, and row 26's L4 moves to row 28.
                                // Row 27 sits between them and fills only L1, L8 and L9.
                                L3 = rdg.DataSource[i].L4;
                                dr["L8"] = rdg.DataSource[i].L5;
                                dr["L9"] = rdg.DataSource[i].L9;
                            }
                            else if (i == 24)
                            {
                                dr["L1"] = rdg.DataSource[i].L1;
                                dr["L4"] = L3;
                                dr["L8"] = rdg.DataSource[i].L5;
                                dr["L9"] = rdg.DataSource[i].L9;
                            }
                            else if (i == 25)
                            {
                                dr["L1"] = rdg.DataSource[i].L1;
                                dr["L8"] = rdg.DataSource[i].L5;
                                dr["L9"] = rdg.DataSource[i].L9;
                            }
                            else if (i == 26)
                            {
                                dr["L1"] = rdg.DataSource[i].L1;
                                L4 = rdg.DataSource[i].L4;
                                dr["L8"] = rdg.DataSource[i].L5;
                                dr["L9"] = rdg.DataSource[i].L9;
                            }
                            else if (i == 28)
                            {
                                dr["L1"] = rdg.DataSource[i].L1;
                                dr["L4"] = L4;
                                dr["L8"] = rdg.DataSource[i].L5;
                                dr["L9"] = rdg.DataSource[i].L9;
                            }
                            else if (i == 27 || i == 29 || i == 30)
                            {
                                dr["L1"] = rdg.DataSource[i].L1;
                                dr["L8"] = rdg.DataSource[i].L5;
                                dr["L9"] = rdg.DataSource[i].L9;
                            }
                            else
                            {
                                // Rows 31 and beyond, which none of the special cases name, copy
                                // all nine columns unchanged.
                                dr["L1"] = rdg.DataSource[i].L1;
                                dr["L2"] = rdg.DataSource[i].L2;
                                dr["L3"] = rdg.DataSource[i].L3;
                                dr["L4"] = rdg.DataSource[i].L4;
                                dr["L5"] = rdg.DataSource[i].L5;
                                dr["L6"] = rdg.DataSource[i].L6;
                                dr["L7"] = rdg.DataSource[i].L7;
                                dr["L8"] = rdg.DataSource[i].L8;
                                dr["L9"] = rdg.DataSource[i].L9;
                            }

                            (ds as RDLC_9LDataTable).Rows.Add(dr);
                        }

                        // Three fixed signature rows close the table. Each puts a caption in L1
                        // and further captions in chosen columns, and leaves the cells between
                        // them empty.
                        var dri = (ds as RDLC_9LDataTable).NewRow();
                        dri["L1"] = "经办人";
                        dri["L6"] = "申报日期";
                        dri["L8"] = "是否代理申报";
                        (ds as RDLC_9LDataTable).Rows.Add(dri);
                        var drii = (ds as RDLC_9LDataTable).NewRow();
                        drii["L1"] = "代理人经办人";
                        drii["L5"] = "代理人经办人执业证件号码";
                        drii["L8"] = "代理申报日期";
                        (ds as RDLC_9LDataTable).Rows.Add(drii);
                        var driii = (ds as RDLC_9LDataTable).NewRow();
                        driii["L1"] = "受理人";
                        driii["L5"] = "受理机关";
                        driii["L8"] = "受理日期";
                        (ds as RDLC_9LDataTable).Rows.Add(driii);
                        break;
                    case "5dc27c7060a74a1fba47e3bc2452fe2e":
                        for (int i = 0; i < rdg.DataSource.Count; i++)
                        {
                            if (rdg.DataSource[i].BES != BaseEntity.BaseEntityState.Modify)
                            {
                                // This is a seven-column copy of each row that is not in the
                                // Modify state.
                                DataRow dr = (ds as RDLC_7LDataTable).NewRow();
                                dr["L1"] = rdg.DataSource[i].L1;
                                dr["L2"] = rdg.DataSource[i].L2;
                                dr["L3"] = rdg.DataSource[i].L3;
                                dr["L4"] = rdg.DataSource[i].L4;
                                dr["L5"] = rdg.DataSource[i].L5;
                                dr["L6"] = rdg.DataSource[i].L6;
                                dr["L7"] = rdg.DataSource[i].L7;
                                (ds as RDLC_7LDataTable).Rows.Add(dr);
                            }
                        }

                        // The footer row fills all seven columns from footer keys "1" to "7" and
                        // has no totals caption. Footer key "1" lands in L1.
                        var drs = (ds as RDLC_7LDataTable).NewRow();
                        drs["L1"] = rdg.GetFooterCellValue("1", "0", false);
                        drs["L2"] = rdg.GetFooterCellValue("2", "0", false);
                        drs["L3"] = rdg.GetFooterCellValue("3", "0", false);
                        drs["L4"] = rdg.GetFooterCellValue("4", "0", false);
                        drs["L5"] = rdg.GetFooterCellValue("5", "0", false);
                        drs["L6"] = rdg.GetFooterCellValue("6", "0", false);
                        drs["L7"] = rdg.GetFooterCellValue("7", "0", false);
                        (ds as RDLC_7LDataTable).Rows.Add(drs);
                        break;
                    case "e5ce8a70b60f4ca9932c97a3a3dd3158":
                        for (int i = 0; i < rdg.DataSource.Count; i++)
                        {
                            if (rdg.DataSource[i].BES != BaseEntity.BaseEntityState.Modify)
                            {
                                DataRow dr = (ds as RDLC_13LDataTable).NewRow();
                                // The serial comes from the grid index, so a skipped Modify row
                                // leaves a gap. Source L1 to L12 shift into L2 to L13.
                                dr["L1"] = i + 1;
                                dr["L2"] = rdg.DataSource[i].L1;
                                dr["L3"] = rdg.DataSource[i].L2;
                                dr["L4"] = rdg.DataSource[i].L3;
                                dr["L5"] = rdg.DataSource[i].L4;
                                dr["L6"] = rdg.DataSource[i].L5;
                                dr["L7"] = rdg.DataSource[i].L6;
                                dr["L8"] = rdg.DataSource[i].L7;
                                dr["L9"] = rdg.DataSource[i].L8;
                                dr["L10"] = rdg.DataSource[i].L9;
                                dr["L11"] = rdg.DataSource[i].L10;
                                dr["L12"] = rdg.DataSource[i].L11;
                                dr["L13"] = rdg.DataSource[i].L12;
                                (ds as RDLC_13LDataTable).Rows.Add(dr);
                            }
                        }
                        // The totals row puts the caption in L1 and footer keys "1" to "12" in L2
                        // to L13. It is added even when no data row was kept.
                        var drssss = (ds as RDLC_13LDataTable).NewRow();
                        drssss["L1"] = "合计";
                        drssss["L2"] = rdg.GetFooterCellValue("1", "0", false);
                        drssss["L3"] = rdg.GetFooterCellValue("2", "0", false);
                        drssss["L4"] = rdg.GetFooterCellValue("3", "0", false);
                        drssss["L5"] = rdg.GetFooterCellValue("4", "0", false);
                        drssss["L6"] = rdg.GetFooterCellValue("5", "0", false);
                        drssss["L7"] = rdg.GetFooterCellValue("6", "0", false);
                        drssss["L8"] = rdg.GetFooterCellValue("7", "0", false);
                        drssss["L9"] = rdg.GetFooterCellValue("8", "0", false);
                        drssss["L10"] = rdg.GetFooterCellValue("9", "0", false);
                        drssss["L11"] = rdg.GetFooterCellValue("10", "0", false);
                        drssss["L12"] = rdg.GetFooterCellValue("11", "0", false);
                        drssss["L13"] = rdg.GetFooterCellValue("12", "0", false);
                        (ds as RDLC_13LDataTable).Rows.Add(drssss);
                        break;
                    case "21730c0b2026433d9e95bc4300de74ca":
                        {
                            // sbxh1 counts only kept rows and is printed in the last column, L10,
                            // rather than in L1.
                            int sbxh1 = 0;
                            for (int i = 0; i < rdg.DataSource.Count; i++)
                            {
                                if (rdg.DataSource[i].BES != BaseEntity.BaseEntityState.Modify)
                                {
                                    sbxh1++;
                                    var drr1 = (ds as RDLC_10LDataTable).NewRow();
                                    drr1["L1"] = rdg.DataSource[i].L1;
                                    drr1["L2"] = rdg.DataSource[i].L2;
                                    drr1["L3"] = rdg.DataSource[i].L3;
                                    drr1["L4"] = rdg.DataSource[i].L4;
                                    drr1["L5"] = rdg.DataSource[i].L5;
                                    drr1["L6"] = rdg.DataSource[i].L6;
                                    drr1["L7"] = rdg.DataSource[i].L7;
                                    drr1["L8"] = rdg.DataSource[i].L8;
                                    drr1["L9"] = rdg.DataSource[i].L9;
                                    drr1["L10"] = sbxh1.ToString();
                                    (ds as RDLC_10LDataTable).Rows.Add(drr1);
                                }
                            }
                            var drrrr = (ds as RDLC_10LDataTable).NewRow();
                            // The totals row takes the next number too. With three kept rows the
                            // data rows show 1, 2 and 3 and the totals row shows 4.
                            sbxh1++;
                            drrrr["L1"] = "合计";
                            // Footer keys "2" to "9" map to the same-numbered columns. Footer key
                            // "1" is not read, because L1 holds the totals caption.
                            drrrr["L2"] = rdg.GetFooterCellValue("2", "0", false);
                            drrrr["L3"] = rdg.GetFooterCellValue("3", "0", false);
                            drrrr["L4"] = rdg.GetFooterCellValue("4", "0", false);
                            drrrr["L5"] = rdg.GetFooterCellValue("5", "0", false);
                            drrrr["L6"] = rdg.GetFooterCellValue("6", "0", false);
                            drrrr["L7"] = rdg.GetFooterCellValue("7", "0", false);
                            drrrr["L8"] = rdg.GetFooterCellValue("8", "0", false);
                            drrrr["L9"] = rdg.GetFooterCellValue("9", "0", false);
                            drrrr["L10"] = sbxh1.ToString();
                            (ds as RDLC_10LDataTable).Rows.Add(drrrr);
                        }
                        break;
                    default:
                        // Unlisted keys fall here and are dispatched by the runtime type name of
                        // ds, since T itself is not constrained. A nested class's name contains a
                        // plus sign, which is why each compared name contains one. If ds matches
                        // none of these names, nothing is added.
                        if ((ds.GetType().ToString()) == "Mibeto.KJPT.Client.Commons.PrintWindow.ReportDataSet+RDLC_3LDataTable")
                        {
                            // The three-column default copies every row with no state filter.
                            for (int sbxh = 0; sbxh < rdg.DataSource.Count; sbxh++)
                            {
                                var drrrr = (ds as RDLC_3LDataTable).NewRow();
                                drrrr["L1"] = rdg.DataSource[sbxh].L1;
                                drrrr["L2"] = rdg.DataSource[sbxh].L2;
                                drrrr["L3"] = rdg.DataSource[sbxh].L3;
                                (ds as RDLC_3LDataTable).Rows.Add(drrrr);
                            }
                        }
                        else if ((ds.GetType().ToString()) == "Mibeto.KJPT.Client.Commons.PrintWindow.ReportDataSet+RDLC_4LDataTable")
                        {
                            // The four-column default copies every row with no state filter.
                            for (int sbxh = 0; sbxh < rdg.DataSource.Count; sbxh++)
                            {
                                var drrrr = (ds as RDLC_4LDataTable).NewRow();
                                drrrr["L1"] = rdg.DataSource[sbxh].L1;
                                drrrr["L2"] = rdg.DataSource[sbxh].L2;
                                drrrr["L3"] = rdg.DataSource[sbxh].L3;
                                drrrr["L4"] = rdg.DataSource[sbxh].L4;
                                (ds as RDLC_4LDataTable).Rows.Add(drrrr);
                            }
                        }
                        else if ((ds.GetType().ToString()) == "Mibeto.KJPT.Client.Commons.PrintWindow.ReportDataSet+RDLC_5LDataTable")
                        {
                            // This key, with a five-column table, skips rows in the Modify state
                            // and puts a serial taken from the grid index in L1. Source L1 to L4
                            // shift one column right. A skipped row leaves a gap in the numbering.
                            if (zj == "e425280ff8e8415982c15c5b23554d55")//A101020表
                            {
                                for (int row = 0; row < rdg.DataSource.Count; row++)
                                {
                                  if (rdg.DataSource[row].BES != BaseEntity.BaseEntityState.Modify)
                                  {
                                    var dr = (ds as RDLC_5LDataTable).NewRow();
                                    dr["L2"] = rdg.DataSource[row].L1;
                                    dr["L3"] = rdg.DataSource[row].L2;
                                    dr["L4"] = rdg.DataSource[row].L3;
                                    dr["L5"] = rdg.DataSource[row].L4;
                                    dr["L1"] = (row + 1).ToString();
                                    (ds as RDLC_5LDataTable).Rows.Add(dr);
                                  }
                                }
                            }
                            else
                            {
                                // For any other key, the five-column default copies every row
                                // unchanged.
                                for (int i = 0; i < rdg.DataSource.Count; i++)
                                {
                                    DataRow drr = (ds as RDLC_5LDataTable).NewRow();
                                    drr["L1"] = rdg.DataSource[i].L1;
                                    drr["L2"] = rdg.DataSource[i].L2;
                                    drr["L3"] = rdg.DataSource[i].L3;
                                    drr["L4"] = rdg.DataSource[i].L4;
                                    drr["L5"] = rdg.DataSource[i].L5;
                                    (ds as RDLC_5LDataTable).Rows.Add(drr);
                                }
                            }
                        }
                        else if ((ds.GetType().ToString()) == "Mibeto.KJPT.Client.Commons.PrintWindow.ReportDataSet+RDLC_6LDataTable")
                        {
                            // With a six-column table, the same key also appends a totals row.
                            // Placeholder text goes in L2, L4 and L6, and footer keys "2" and "4"
                            // are read into L3 and L5.
                            if (zj == "e425280ff8e8415982c15c5b23554d55")//A101020表
                            {
                                for (int row = 0; row < rdg.DataSource.Count; row++)
                                {
                                  if (rdg.DataSource[row].BES != BaseEntity.BaseEntityState.Modify)
                                  {
                                    var dr = (ds as RDLC_6LDataTable).NewRow();
                                    dr["L2"] = rdg.DataSource[row].L1;
                                    dr["L3"] = rdg.DataSource[row].L2;
                                    dr["L4"] = rdg.DataSource[row].L3;
                                    dr["L5"] = rdg.DataSource[row].L4;
                                    dr["L6"] = rdg.DataSource[row].L5;
                                    dr["L1"] = (row + 1).ToString();
                                    (ds as RDLC_6LDataTable).Rows.Add(dr);
                                  }
                                }
                              var drr = (ds as RDLC_6LDataTable).NewRow();
                              drr["L2"] = "一一";
                              drr["L3"] = rdg.GetFooterCellValue("2", "0", false);
                              drr["L4"] = "一一";
                              drr["L5"] = rdg.GetFooterCellValue("4", "0", false);
                              drr["L6"] = "一一";
                              drr["L1"] = "合计";
                              (ds as RDLC_6LDataTable).Rows.Add(drr);
                            }
                            else
                            {
                                // For any other key, the six-column default copies every row
                                // unchanged with no state filter.
                                for (int i = 0; i < rdg.DataSource.Count; i++)
                                {
                                    DataRow drr = (ds as RDLC_6LDataTable).NewRow();
                                    drr["L1"] = rdg.DataSource[i].L1;
                                    drr["L2"] = rdg.DataSource[i].L2;
                                    drr["L3"] = rdg.DataSource[i].L3;
                                    drr["L4"] = rdg.DataSource[i].L4;
                                    drr["L5"] = rdg.DataSource[i].L5;
                                    drr["L6"] = rdg.DataSource[i].L6;

                                    (ds as RDLC_6LDataTable).Rows.Add(drr);
                                }
                            }
                        }
                        else if ((ds.GetType().ToString()) == "Mibeto.KJPT.Client.Commons.PrintWindow.ReportDataSet+RDLC_7LDataTable")
                        {
                            if (zj == "e425280ff8e8415982c15c5b23554d55")
                            {
                                // With a seven-column table, this key uses the same shifted
                                // layout, with a serial from the grid index in L1 and no totals
                                // row.
                                for (int i = 0; i < rdg.DataSource.Count; i++)
                                {
                                    if (rdg.DataSource[i].BES != BaseEntity.BaseEntityState.Modify)
                                    {
                                        DataRow drr = (ds as RDLC_7LDataTable).NewRow();
                                        drr["L2"] = rdg.DataSource[i].L1;
                                        drr["L3"] = rdg.DataSource[i].L2;
                                        drr["L4"] = rdg.DataSource[i].L3;
                                        drr["L5"] = rdg.DataSource[i].L4;
                                        drr["L6"] = rdg.DataSource[i].L5;
                                        drr["L7"] = rdg.DataSource[i].L6;
                                        drr["L1"] = (i + 1).ToString();
                                        (ds as RDLC_7LDataTable).Rows.Add(drr);
                                    }
                                }
                            }
                            else if (zj == "c3fe096229c8488fbb81ae522886f6f2")
                            {
                                // This key prints rows that are not in the Modify state, with
                                // fixed captions on rows 0, 1 and 15 to 17 by grid index. A Modify
                                // row at one of those indices therefore drops its caption too.
                                for (int i = 0; i < rdg.DataSource.Count; i++)
                                {
                                    if (rdg.DataSource[i].BES != BaseEntity.BaseEntityState.Modify)
                                    {
                                        DataRow drr = (ds as RDLC_7LDataTable).NewRow();
                                        drr["L1"] = rdg.DataSource[i].L1;
                                        // Rows 0 and 1 split their caption over L2 and L3. Rows 15
                                        // to 17 set only L2, so their L3 stays empty.
                                        if (i == 0 || i == 1)
                                        {
                                            if (i == 0)
                                            {
                                                drr["L2"] = " 一、保险";
                                                drr["L3"] = "公司（2+13+14+15+16+19+20）";
                                            }
                                            if (i == 1)
                                            {
                                                drr["L2"] = " （一）保险保障基金（3+4+5+…";
                                                drr["L3"] = "+12）";
                                            }
                                        }
                                        else if (i == 15 || i == 16 || i == 17)
                                        {
                                            if (i == 15)
                                                drr["L2"] = " (五)未决赔款准备金（17+18）";
                                            if (i == 16)
                                                drr["L2"] = " 1.已发生已报案未决赔款准备金";
                                            if (i == 17)
                                                drr["L2"] = " 2.已发生未报案未决赔款准备金";
                                        }
                                        else
                                        {
                                            drr["L2"] = rdg.DataSource[i].L2;
                                            drr["L3"] = rdg.DataSource[i].L3;
                                        }
                                        drr["L4"] = rdg.DataSource[i].L4;
                                        drr["L5"] = rdg.DataSource[i].L5;
                                        drr["L6"] = rdg.DataSource[i].L6;
                                        drr["L7"] = rdg.DataSource[i].L7;
                                        (ds as RDLC_7LDataTable).Rows.Add(drr);
                                    }
                                }
                            }
                            else
                            {
                                // Every other seven-column key copies rows that are not in the
                                // Modify state, column for column.
                                for (int i = 0; i < rdg.DataSource.Count; i++)
                                {
                                    if (rdg.DataSource[i].BES != BaseEntity.BaseEntityState.Modify)
                                    {
                                        DataRow drr = (ds as RDLC_7LDataTable).NewRow();
                                        drr["L1"] = rdg.DataSource[i].L1;
                                        drr["L2"] = rdg.DataSource[i].L2;
                                        drr["L3"] = rdg.DataSource[i].L3;
                                        drr["L4"] = rdg.DataSource[i].L4;
                                        drr["L5"] = rdg.DataSource[i].L5;
                                        drr["L6"] = rdg.DataSource[i].L6;
                                        drr["L7"] = rdg.DataSource[i].L7;

                                        (ds as RDLC_7LDataTable).Rows.Add(drr);
                                    }
                                }
                            }
                        }
                        else if ((ds.GetType().ToString()) == "Mibeto.KJPT.Client.Commons.PrintWindow.ReportDataSet+RDLC_8LDataTable")
                        {
                            // The eight-column default skips rows in the Modify state. The three-
                            // to six-column defaults and those from ten columns up print every
                            // row.
                            for (int i = 0; i < rdg.DataSource.Count; i++)
                            {
                                if (rdg.DataSource[i].BES != BaseEntity.BaseEntityState.Modify)
                                {
                                    DataRow drr = (ds as RDLC_8LDataTable).NewRow();
                                    drr["L1"] = rdg.DataSource[i].L1;
                                    drr["L2"] = rdg.DataSource[i].L2;
                                    drr["L3"] = rdg.DataSource[i].L3;
                                    drr["L4"] = rdg.DataSource[i].L4;
                                    drr["L5"] = rdg.DataSource[i].L5;
                                    drr["L6"] = rdg.DataSource[i].L6;
                                    drr["L7"] = rdg.DataSource[i].L7;
                                    drr["L8"] = rdg.DataSource[i].L8;
                                    (ds as RDLC_8LDataTable).Rows.Add(drr);
                                }
                            }
                        }
                        else if ((ds.GetType().ToString()) == "Mibeto.KJPT.Client.Commons.PrintWindow.ReportDataSet+RDLC_9LDataTable")
                        {
                            // The nine-column default also skips rows in the Modify state.
                            for (int i = 0; i < rdg.DataSource.Count; i++)
                            {
                                if (rdg.DataSource[i].BES != BaseEntity.BaseEntityState.Modify)
                                {
                                    DataRow drr = (ds as RDLC_9LDataTable).NewRow();
                                    drr["L1"] = rdg.DataSource[i].L1;
                                    drr["L2"] = rdg.DataSource[i].L2;
                                    drr["L3"] = rdg.DataSource[i].L3;
                                    drr["L4"] = rdg.DataSource[i].L4;
                                    drr["L5"] = rdg.DataSource[i].L5;
                                    drr["L6"] = rdg.DataSource[i].L6;
                                    drr["L7"] = rdg.DataSource[i].L7;
                                    drr["L8"] = rdg.DataSource[i].L8;
                                    drr["L9"] = rdg.DataSource[i].L9;
                                    (ds as RDLC_9LDataTable).Rows.Add(drr);
                                }
                            }
                        }
                        else if ((ds.GetType().ToString()) == "Mibeto.KJPT.Client.Commons.PrintWindow.ReportDataSet+RDLC_10LDataTable")
                        {
                            // From ten columns up, each default copies every grid row into the
                            // same-numbered columns, with no filter and no totals row.
                            for (int i = 0; i < rdg.DataSource.Count; i++)
                            {
                                DataRow drr = (ds as RDLC_10LDataTable).NewRow();
                                drr["L1"] = rdg.DataSource[i].L1;
                                drr["L2"] = rdg.DataSource[i].L2;
                                drr["L3"] = rdg.DataSource[i].L3;
                                drr["L4"] = rdg.DataSource[i].L4;
                                drr["L5"] = rdg.DataSource[i].L5;
                                drr["L6"] = rdg.DataSource[i].L6;
                                drr["L7"] = rdg.DataSource[i].L7;
                                drr["L8"] = rdg.DataSource[i].L8;
                                drr["L9"] = rdg.DataSource[i].L9;
                                drr["L10"] = rdg.DataSource[i].L10;
                                (ds as RDLC_10LDataTable).Rows.Add(drr);
                            }
                        }
                        else if ((ds.GetType().ToString()) == "Mibeto.KJPT.Client.Commons.PrintWindow.ReportDataSet+RDLC_11LDataTable")
                        {
                            for (int i = 0; i < rdg.DataSource.Count; i++)
                            {
                                DataRow drr = (ds as RDLC_11LDataTable).NewRow();
                                drr["L1"] = rdg.DataSource[i].L1;
                                drr["L2"] = rdg.DataSource[i].L2;
                                drr["L3"] = rdg.DataSource[i].L3;
                                drr["L4"] = rdg.DataSource[i].L4;
                                drr["L5"] = rdg.DataSource[i].L5;
                                drr["L6"] = rdg.DataSource[i].L6;
                                drr["L7"] = rdg.DataSource[i].L7;
                                drr["L8"] = rdg.DataSource[i].L8;
                                drr["L9"] = rdg.DataSource[i].L9;
                                drr["L10"] = rdg.DataSource[i].L10;
                                drr["L11"] = rdg.DataSource[i].L11;
                                (ds as RDLC_11LDataTable).Rows.Add(drr);
                            }
                        }
                        else if ((ds.GetType().ToString()) == "Mibeto.KJPT.Client.Commons.PrintWindow.ReportDataSet+RDLC_12LDataTable")
                        {
                            for (int i = 0; i < rdg.DataSource.Count; i++)
                            {
                                DataRow drr = (ds as RDLC_12LDataTable).NewRow();
                                drr["L1"] = rdg.DataSource[i].L1;
                                drr["L2"] = rdg.DataSource[i].L2;
                                drr["L3"] = rdg.DataSource[i].L3;
                                drr["L4"] = rdg.DataSource[i].L4;
                                drr["L5"] = rdg.DataSource[i].L5;
                                drr["L6"] = rdg.DataSource[i].L6;
                                drr["L7"] = rdg.DataSource[i].L7;
                                drr["L8"] = rdg.DataSource[i].L8;
                                drr["L9"] = rdg.DataSource[i].L9;
                                drr["L10"] = rdg.DataSource[i].L10;
                                drr["L11"] = rdg.DataSource[i].L11;
                                drr["L12"] = rdg.DataSource[i].L12;
                                (ds as RDLC_12LDataTable).Rows.Add(drr);
                            }
                        }
                        else if ((ds.GetType().ToString()) == "Mibeto.KJPT.Client.Commons.PrintWindow.ReportDataSet+RDLC_13LDataTable")
                        {
                            for (int i = 0; i < rdg.DataSource.Count; i++)
                            {
                                DataRow drr = (ds as RDLC_13LDataTable).NewRow();
                                drr["L1"] = rdg.DataSource[i].L1;
                                drr["L2"] = rdg.DataSource[i].L2;
                                drr["L3"] = rdg.DataSource[i].L3;
                                drr["L4"] = rdg.DataSource[i].L4;
                                drr["L5"] = rdg.DataSource[i].L5;
                                drr["L6"] = rdg.DataSource[i].L6;
                                drr["L7"] = rdg.DataSource[i].L7;
                                drr["L8"] = rdg.DataSource[i].L8;
                                drr["L9"] = rdg.DataSource[i].L9;
                                drr["L10"] = rdg.DataSource[i].L10;
                                drr["L11"] = rdg.DataSource[i].L11;
                                drr["L12"] = rdg.DataSource[i].L12;
                                drr["L13"] = rdg.DataSource[i].L13;
                                (ds as RDLC_13LDataTable).Rows.Add(drr);
                            }
                        }
                        else if ((ds.GetType().ToString()) == "Mibeto.KJPT.Client.Commons.PrintWindow.ReportDataSet+RDLC_14LDataTable")
                        {
                            for (int i = 0; i < rdg.DataSource.Count; i++)
                            {
                                DataRow drr = (ds as RDLC_14LDataTable).NewRow();
                                drr["L1"] = rdg.DataSource[i].L1;
                                drr["L2"] = rdg.DataSource[i].L2;
                                drr["L3"] = rdg.DataSource[i].L3;
                                drr["L4"] = rdg.DataSource[i].L4;
                                drr["L5"] = rdg.DataSource[i].L5;
                                drr["L6"] = rdg.DataSource[i].L6;
                                drr["L7"] = rdg.DataSource[i].L7;
                                drr["L8"] = rdg.DataSource[i].L8;
                                drr["L9"] = rdg.DataSource[i].L9;
                                drr["L10"] = rdg.DataSource[i].L10;
                                drr["L11"] = rdg.DataSource[i].L11;
                                drr["L12"] = rdg.DataSource[i].L12;
                                drr["L13"] = rdg.DataSource[i].L13;
                                drr["L14"] = rdg.DataSource[i].L14;
                                (ds as RDLC_14LDataTable).Rows.Add(drr);
                            }
                        }
                        else if ((ds.GetType().ToString()) == "Mibeto.KJPT.Client.Commons.PrintWindow.ReportDataSet+RDLC_15LDataTable")
                        {
                            for (int i = 0; i < rdg.DataSource.Count; i++)
                            {
                                DataRow drr = (ds as RDLC_15LDataTable).NewRow();
                                drr["L1"] = rdg.DataSource[i].L1;
                                drr["L2"] = rdg.DataSource[i].L2;
                                drr["L3"] = rdg.DataSource[i].L3;
                                drr["L4"] = rdg.DataSource[i].L4;
                                drr["L5"] = rdg.DataSource[i].L5;
                                drr["L6"] = rdg.DataSource[i].L6;
                                drr["L7"] = rdg.DataSource[i].L7;
                                drr["L8"] = rdg.DataSource[i].L8;
                                drr["L9"] = rdg.DataSource[i].L9;
                                drr["L10"] = rdg.DataSource[i].L10;
                                drr["L11"] = rdg.DataSource[i].L11;
                                drr["L12"] = rdg.DataSource[i].L12;
                                drr["L13"] = rdg.DataSource[i].L13;
                                drr["L14"] = rdg.DataSource[i].L14;
                                drr["L15"] = rdg.DataSource[i].L15;
                                (ds as RDLC_15LDataTable).Rows.Add(drr);
                            }
                        }
                        else if ((ds.GetType().ToString()) == "Mibeto.KJPT.Client.Commons.PrintWindow.ReportDataSet+RDLC_16LDataTable")
                        {
                            for (int i = 0; i < rdg.DataSource.Count; i++)
                            {
                                DataRow drr = (ds as RDLC_16LDataTable).NewRow();
                                drr["L1"] = rdg.DataSource[i].L1;
                                drr["L2"] = rdg.DataSource[i].L2;
                                drr["L3"] = rdg.DataSource[i].L3;
                                drr["L4"] = rdg.DataSource[i].L4;
                                drr["L5"] = rdg.DataSource[i].L5;
                                drr["L6"] = rdg.DataSource[i].L6;
                                drr["L7"] = rdg.DataSource[i].L7;
                                drr["L8"] = rdg.DataSource[i].L8;
                                drr["L9"] = rdg.DataSource[i].L9;
                                drr["L10"] = rdg.DataSource[i].L10;
                                drr["L11"] = rdg.DataSource[i].L11;
                                drr["L12"] = rdg.DataSource[i].L12;
                                drr["L13"] = rdg.DataSource[i].L13;
                                drr["L14"] = rdg.DataSource[i].L14;
                                drr["L15"] = rdg.DataSource[i].L15;
                                drr["L16"] = rdg.DataSource[i].L16;
                                (ds as RDLC_16LDataTable).Rows.Add(drr);
                            }
                        }
                        else if ((ds.GetType().ToString()) == "Mibeto.KJPT.Client.Commons.PrintWindow.ReportDataSet+RDLC_17LDataTable")
                        {
                            for (int i = 0; i < rdg.DataSource.Count; i++)
                            {
                                DataRow drr = (ds as RDLC_17LDataTable).NewRow();
                                drr["L1"] = rdg.DataSource[i].L1;
                                drr["L2"] = rdg.DataSource[i].L2;
                                drr["L3"] = rdg.DataSource[i].L3;
                                drr["L4"] = rdg.DataSource[i].L4;
                                drr["L5"] = rdg.DataSource[i].L5;
                                drr["L6"] = rdg.DataSource[i].L6;
                                drr["L7"] = rdg.DataSource[i].L7;
                                drr["L8"] = rdg.DataSource[i].L8;
                                drr["L9"] = rdg.DataSource[i].L9;
                                drr["L10"] = rdg.DataSource[i].L10;
                                drr["L11"] = rdg.DataSource[i].L11;
                                drr["L12"] = rdg.DataSource[i].L12;
                                drr["L13"] = rdg.DataSource[i].L13;
                                drr["L14"] = rdg.DataSource[i].L14;
                                drr["L15"] = rdg.DataSource[i].L15;
                                drr["L16"] = rdg.DataSource[i].L16;
                                drr["L17"] = rdg.DataSource[i].L17;
                                (ds as RDLC_17LDataTable).Rows.Add(drr);
                            }
                        }
                        else if ((ds.GetType().ToString()) == "Mibeto.KJPT.Client.Commons.PrintWindow.ReportDataSet+RDLC_18LDataTable")
                        {
                            for (int i = 0; i < rdg.DataSource.Count; i++)
                            {
                                DataRow drr = (ds as RDLC_18LDataTable).NewRow();
                                drr["L1"] = rdg.DataSource[i].L1;
                                drr["L2"] = rdg.DataSource[i].L2;
                                drr["L3"] = rdg.DataSource[i].L3;
                                drr["L4"] = rdg.DataSource[i].L4;
                                drr["L5"] = rdg.DataSource[i].L5;
                                drr["L6"] = rdg.DataSource[i].L6;
                                drr["L7"] = rdg.DataSource[i].L7;
                                drr["L8"] = rdg.DataSource[i].L8;
                                drr["L9"] = rdg.DataSource[i].L9;
                                drr["L10"] = rdg.DataSource[i].L10;
                                drr["L11"] = rdg.DataSource[i].L11;
                                drr["L12"] = rdg.DataSource[i].L12;
                                drr["L13"] = rdg.DataSource[i].L13;
                                drr["L14"] = rdg.DataSource[i].L14;
                                drr["L15"] = rdg.DataSource[i].L15;
                                drr["L16"] = rdg.DataSource[i].L16;
                                drr["L17"] = rdg.DataSource[i].L17;
                                drr["L18"] = rdg.DataSource[i].L18;
                                (ds as RDLC_18LDataTable).Rows.Add(drr);
                            }
                        }
                        else if ((ds.GetType().ToString()) == "Mibeto.KJPT.Client.Commons.PrintWindow.ReportDataSet+RDLC_19LDataTable")
                        {
                            for (int i = 0; i < rdg.DataSource.Count; i++)
                            {
                                DataRow drr = (ds as RDLC_19LDataTable).NewRow();
                                drr["L1"] = rdg.DataSource[i].L1;
                                drr["L2"] = rdg.DataSource[i].L2;
                                drr["L3"] = rdg.DataSource[i].L3;
                                drr["L4"] = rdg.DataSource[i].L4;
                                drr["L5"] = rdg.DataSource[i].L5;
                                drr["L6"] = rdg.DataSource[i].L6;
                                drr["L7"] = rdg.DataSource[i].L7;
                                drr["L8"] = rdg.DataSource[i].L8;
                                drr["L9"] = rdg.DataSource[i].L9;
                                drr["L10"] = rdg.DataSource[i].L10;
                                drr["L11"] = rdg.DataSource[i].L11;
                                drr["L12"] = rdg.DataSource[i].L12;
                                drr["L13"] = rdg.DataSource[i].L13;
                                drr["L14"] = rdg.DataSource[i].L14;
                                drr["L15"] = rdg.DataSource[i].L15;
                                drr["L16"] = rdg.DataSource[i].L16;
                                drr["L17"] = rdg.DataSource[i].L17;
                                drr["L18"] = rdg.DataSource[i].L18;
                                drr["L19"] = rdg.DataSource[i].L19;
                                (ds as RDLC_19LDataTable).Rows.Add(drr);
                            }
                        }
                        else if ((ds.GetType().ToString()) == "Mibeto.KJPT.Client.Commons.PrintWindow.ReportDataSet+RDLC_20LDataTable")
                        {
                            for (int i = 0; i < rdg.DataSource.Count; i++)
                            {
                                DataRow drr = (ds as RDLC_20LDataTable).NewRow();
                                drr["L1"] = rdg.DataSource[i].L1;
                                drr["L2"] = rdg.DataSource[i].L2;
                                drr["L3"] = rdg.DataSource[i].L3;
                                drr["L4"] = rdg.DataSource[i].L4;
                                drr["L5"] = rdg.DataSource[i].L5;
                                drr["L6"] = rdg.DataSource[i].L6;
                                drr["L7"] = rdg.DataSource[i].L7;
                                drr["L8"] = rdg.DataSource[i].L8;
                                drr["L9"] = rdg.DataSource[i].L9;
                                drr["L10"] = rdg.DataSource[i].L10;
                                drr["L11"] = rdg.DataSource[i].L11;
                                drr["L12"] = rdg.DataSource[i].L12;
                                drr["L13"] = rdg.DataSource[i].L13;
                                drr["L14"] = rdg.DataSource[i].L14;
                                drr["L15"] = rdg.DataSource[i].L15;
                                drr["L16"] = rdg.DataSource[i].L16;
                                drr["L17"] = rdg.DataSource[i].L17;
                                drr["L18"] = rdg.DataSource[i].L18;
                                drr["L19"] = rdg.DataSource[i].L19;
                                drr["L20"] = rdg.DataSource[i].L20;
                                (ds as RDLC_20LDataTable).Rows.Add(drr);
                            }
                        }
                        else if ((ds.GetType().ToString()) == "Mibeto.KJPT.Client.Commons.PrintWindow.ReportDataSet+RDLC_21LDataTable")
                        {
                            for (int i = 0; i < rdg.DataSource.Count; i++)
                            {
                                DataRow drr = (ds as RDLC_21LDataTable).NewRow();
                                drr["L1"] = rdg.DataSource[i].L1;
                                drr["L2"] = rdg.DataSource[i].L2;
                                drr["L3"] = rdg.DataSource[i].L3;
                                drr["L4"] = rdg.DataSource[i].L4;
                                drr["L5"] = rdg.DataSource[i].L5;
                                drr["L6"] = rdg.DataSource[i].L6;
                                drr["L7"] = rdg.DataSource[i].L7;
                                drr["L8"] = rdg.DataSource[i].L8;
                                drr["L9"] = rdg.DataSource[i].L9;
                                drr["L10"] = rdg.DataSource[i].L10;
                                drr["L11"] = rdg.DataSource[i].L11;
                                drr["L12"] = rdg.DataSource[i].L12;
                                drr["L13"] = rdg.DataSource[i].L13;
                                drr["L14"] = rdg.DataSource[i].L14;
                                drr["L15"] = rdg.DataSource[i].L15;
                                drr["L16"] = rdg.DataSource[i].L16;
                                drr["L17"] = rdg.DataSource[i].L17;
                                drr["L18"] = rdg.DataSource[i].L18;
                                drr["L19"] = rdg.DataSource[i].L19;
                                drr["L20"] = rdg.DataSource[i].L20;
                                drr["L21"] = rdg.DataSource[i].L21;
                                (ds as RDLC_21LDataTable).Rows.Add(drr);
                            }
                        }
                        // This break ends the default branch. A key and table type that match
                        // nothing above leave ds unchanged.
                        break;
                }
            }
            catch (Exception e)
            {
                // Throwing the caught exception object again sends the same exception on to the
                // caller. Rows already added to ds before the failure are not removed.
                throw e;
            }
        }

    }
}
