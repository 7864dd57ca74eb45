/*
 * Handles checkbox changes on linked tax report grids, which are looked up by report name in a
 * dictionary. It recomputes preferential amounts, keeps mutually exclusive options to a single
 * tick, and switches dependent cells between editable and read-only. A107042LastInit stores the
 * last ticked row of A107042 columns 9–10 in the shared A107042LastChoiceRow.
 * A107042LastCheckIsReadOnly and A107042Mutex read that value to unlock that row's dependent
 * cells, or re-lock them, so the value must be set before a new selection arrives. FJSChangeCkeck
 * writes a flag into L30 of row 0, and FJSChangeCkeckFormula reads that flag from the 教育附加 grid to
 * halve or zero L11 in 地方教育附加. SetA103000IsReadOnly decides which of two row groups in A103000
 * stays editable, based on where non-zero values sit.
 */
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// Check变化事件ActionClass
    /// </summary>
    public static partial class CellValueChangeClass
    {
        /// <summary>
        /// 表107040 优惠表公式
        /// </summary>
        /// <param name="reportList">报表集</param>
        /// <param name="colum">列</param>
        /// <param name="row">行</param>
        /// <param name="reportName">报表名称</param>
        /// <param name="value">正常值</param>
        public static void A107040MXFormal(Dictionary<string, ReportDataGrid<SB_MBBEntity>> reportList, string colum, string row, string reportName, object value)
        {
            // The catch rethrows every exception to the caller, so a failure partway through
            // leaves the cell writes already made in place.
            try
            {
                //附表六 附表三
                ReportDataGrid<SB_MBBEntity> reportDataGridA107042 = null;
                // Each optional grid is fetched only when its key exists, otherwise its variable
                // stays null; the keys must match the dictionary exactly, and the A107040 and
                // A100000 keys end with a space.
                if (reportList.ContainsKey("A107042"))
                {
                    reportDataGridA107042 = reportList["A107042"];
                }
                //A107040 享受优惠的附表三
                ReportDataGrid<SB_MBBEntity> reportDataGridA107042Mx2 = null;
                if (reportList.ContainsKey("A107042_MX2"))
                {
                    reportDataGridA107042Mx2 = reportList["A107042_MX2"];
                }

                //A107042MX1
                ReportDataGrid<SB_MBBEntity> reportDataGridA107042Mx1 = null;
                if (reportList.ContainsKey("A107042_MX1"))
                {
                    reportDataGridA107042Mx1 = reportList["A107042_MX1"];
                }

                //A107040 主表
                ReportDataGrid<SB_MBBEntity> reportDataGridA107040 = null;
                if (reportList.ContainsKey("A107040 "))
                {
                    reportDataGridA107040 = reportList["A107040 "];
                }

                //A100000
                ReportDataGrid<SB_MBBEntity> reportDataGridA100000 = null;
                if (reportList.ContainsKey("A100000 "))
                {
                    reportDataGridA100000 = reportList["A100000 "];
                }

                // The value a comes from row 24 and ec from row 22 of A100000, both in column L4;
                // a feeds the full and half amounts, ec feeds the 15% and 10% rates.
                double a = StrToDoubleTableValue(reportDataGridA100000.DataSource[24].L4); //利润A
                double ec = StrToDoubleTableValue(reportDataGridA100000.DataSource[22].L4); //E+C
                double total = 0;
                // The period end of the selected enterprise's status entry gives the current year;
                // Convert.ToDateTime throws on text that does not parse as a date.
                DateTime SBRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["BDA0610994"].SBSSQZ);
                //先取优惠类型第十行判断有没有填写年度，若填了年度 则当前申报的所属年度-第十行年度=获利年度开始年                
                //获利年度开始年
                int hlYear = 0;
                // Both year and hlYear stay 0 when the start-year cell of A107042_MX1 is empty,
                // which matters when the second switch case recomputes yearCount.
                int year = 0;
                //得出有几年没有享受
                int yearCount = 0;

                // yearCount is the number of years between the start year in MX1 row 0 L3 and the
                // period year; for example, start year Y and period year Y+3 give 3.
                if (!string.IsNullOrEmpty(reportDataGridA107042Mx1.DataSource[0].L3))
                {
                    DateTime a107042 = Convert.ToDateTime(reportDataGridA107042Mx1.DataSource[0].L3);
                    hlYear = a107042.Year;
                    year = SBRQ.Year;
                    yearCount = year - hlYear;
                    // A start year later than the period year is rejected: a prompt is shown, MX2
                    // row 22 column 5 and MX1 row 0 column 3 are cleared, and the method returns
                    // before any amount is computed.
                    if (hlYear > year && reportDataGridA107042Mx2 != null && reportDataGridA107042Mx1 != null)
                    {
                        String tishi = "温馨提示：" + Environment.NewLine + "　　《A107042》第10行“获利年度/开始计算优惠期年度“不能大于当前申报的所属年度";
                        Common.ShowMesssgeBoxMibeto(tishi);
                        //优惠表 第二行享受优惠行清空                                                 
                        reportDataGridA107042Mx2.SetCellValue("", "5", "22", true, true);
                        //清除第10行 获利年度开始年
                        reportDataGridA107042Mx1.SetCellValue("", "3", "0", true, true);
                        return;
                    }
                }
                else
                {
                    // An empty start year gives yearCount 0, which falls in the first band of
                    // every year rule below, so the full amount a applies.
                    yearCount = 0;
                }

                // The first case handles the one A107042 cell that changed; the second pair of
                // cases recomputes from the ticked state of all rows instead.
                switch (reportName)
                {
                    case "S1159fa7cbcf4056a96bad6630fdcbeb":
                        // Only a newly ticked box in column 9 or 10 computes an amount; when a box
                        // is unticked, total stays 0 and the A107040 block below still writes 0.00
                        // into the mapped row.
                        if (value.ToString() == "True")
                        {
                            if (colum == "9" || colum == "10")
                            {
                                if (row == "0" || row == "3" || row == "5" || row == "7" || row == "8")
                                {
                                    // Rows 0, 3, 5, 7, 8: yearCount up to 1 gives the full a, 2 to
                                    // 4 gives half of a rounded to 2 decimals away from zero (a =
                                    // 1000 gives 500), and anything above 4 leaves total at 0.
                                    if (yearCount <= 1)//#国家重点扶持的高新技术企业不区分软件企业、集成电路设计企业（包括第0行、第3行、第5行、第7行、第8行）
                                    {
                                        total = a;
                                    }
                                    else if (yearCount > 1 && yearCount <= 4)
                                    {
                                        total = Math.Round(a * 0.5, 2, MidpointRounding.AwayFromZero);
                                    }
                                }
                                //软件企业/集成电路设计企业（9）（包括第1行、第2行）
                                if (colum == "9")
                                {
                                    // Rows 1 and 2 in column 9 use a wider window: yearCount up to
                                    // 4 gives the full a, 5 to 9 gives half, and above 9 gives 0;
                                    // with yearCount 6 and a = 800, total is 400.
                                    if (row == "1" || row == "2")
                                    {
                                        //#国家重点扶持的高新技术企业不享受优惠，软件企业/集成电路设计企业既可以选国家重点扶持的高新技术企业，也可以选11年度免征企业所得税项目不重复享受
                                        if (row != "22")
                                        {
                                            if (yearCount <= 4)
                                            {
                                                total = a;
                                            }
                                            else if (yearCount > 4 && yearCount <= 9)
                                            {
                                                total = Math.Round(a * 0.5, 2, MidpointRounding.AwayFromZero);
                                            }
                                        }
                                    }
                                }
                                //西部地区（包括第4行、第6行）
                                if (colum == "9")
                                {
                                    if (row == "4" || row == "6")
                                    {
                                        // Rows 4 and 6 take 15% of ec whatever the year count; ec
                                        // = 2000 gives 300.00.
                                        total = Math.Round(ec * 0.15, 2, MidpointRounding.AwayFromZero);
                                    }
                                }
                                //小型微利企业（包括第1行、第2行）
                                if (colum == "10")
                                {
                                    if (row == "1" || row == "2")
                                    {
                                        //#小型微利企业不能选国家重点扶持的高新技术企业
                                        if (row != "22")
                                        {
                                            // Rows 1 and 2 in column 10 take 10% of ec whatever
                                            // the year count; ec = 2000 gives 200.00.
                                            total = Math.Round(ec * 0.1, 2, MidpointRounding.AwayFromZero);
                                        }
                                    }
                                }

                                // The N2-formatted text is stored in the row directly, then the
                                // plain value goes through SetCellValue into MX2 row 22 column 5.
                                reportDataGridA107042Mx2.DataSource[22].L5 = total.ToString("N2");
                                reportDataGridA107042Mx2.SetCellValue(total.ToString(), "5", "22", true, true);

                            }
                        }
                        // The amount is copied into the A107040 row mapped from the A107042 cell:
                        // row 0 maps to 7, rows 1–2 in column 10 map to 8–9, rows 1–2 in column 9
                        // map to 10–11, and rows 3–8 in column 9 map to 12–17. All other rows 7–17
                        // in column 3 are set to 0.00.
                        if (reportDataGridA107040 != null)
                        {
                            //如果选中第0行，则取第22行的值赋给107040享受优惠行
                            if (row == "0" && colum == "9" && row != "22")
                            {
                                if (reportDataGridA107040 != null)
                                {
                                    reportDataGridA107040.SetCellValue(total.ToString(), "3", "7", true, true);
                                    // The loop zeroes rows 8 to 17, so row 7 is the only A107040
                                    // line left holding the amount.
                                    for (int i = 7; i < 18; i++)
                                    {
                                        if (i != 7)
                                        {
                                            reportDataGridA107040.SetCellValue("0.00", "3", i.ToString(), true, true);
                                        }
                                    }
                                }
                            }
                            if (row == "1" && row != "22")
                            {
                                if (colum == "9")
                                {
                                    reportDataGridA107040.DataSource[10].L3 = total.ToString("N2");
                                    reportDataGridA107040.SetCellValue(total.ToString(), "3", "10", true, true);
                                    for (int i = 7; i < 18; i++)
                                    {
                                        if (i != 10)
                                        {
                                            reportDataGridA107040.SetCellValue("0.00", "3", i.ToString(), true, true);
                                        }
                                    }
                                }
                                // Column 10 of row 1 maps to A107040 row 8, next to the column 9
                                // mapping to row 10.
                                if (colum == "10")
                                {
                                    reportDataGridA107040.DataSource[8].L3 = total.ToString("N2");
                                    reportDataGridA107040.SetCellValue(total.ToString(), "3", "8", true, true);
                                    for (int i = 7; i < 18; i++)
                                    {
                                        if (i != 8)
                                        {
                                            reportDataGridA107040.SetCellValue("0.00", "3", i.ToString(), true, true);
                                        }
                                    }
                                }
                            }
                            if (row == "2" && row != "22")
                            {
                                if (colum == "9")
                                {
                                    reportDataGridA107040.DataSource[11].L3 = total.ToString("N2");
                                    reportDataGridA107040.SetCellValue(total.ToString(), "3", "11", true, true);
                                    for (int i = 7; i < 18; i++)
                                    {
                                        if (i != 11)
                                        {
                                            reportDataGridA107040.SetCellValue("0.00", "3", i.ToString(), true, true);
                                        }
                                    }
                                }
                                // Column 10 of row 2 maps to A107040 row 9; the column 9 branch
                                // above maps it to row 11.
                                if (colum == "10")
                                {
                                    reportDataGridA107040.DataSource[9].L3 = total.ToString("N2");
                                    reportDataGridA107040.SetCellValue(total.ToString(), "3", "9", true, true);
                                    for (int i = 7; i < 18; i++)
                                    {
                                        if (i != 9)
                                        {
                                            reportDataGridA107040.SetCellValue("0.00", "3", i.ToString(), true, true);
                                        }
                                    }
                                }
                            }
                            // Rows 3 to 8 map only from column 9, because column 10 has a mapping
                            // only for rows 1 and 2.
                            if (row == "3" && colum == "9" && row != "22")
                            {
                                reportDataGridA107040.DataSource[12].L3 = total.ToString("N2");
                                reportDataGridA107040.SetCellValue(total.ToString(), "3", "12", true, true);
                                for (int i = 7; i < 18; i++)
                                {
                                    if (i != 12)
                                    {
                                        reportDataGridA107040.SetCellValue("0.00", "3", i.ToString(), true, true);
                                    }
                                }
                            }
                            if (row == "4" && colum == "9" && row != "22")
                            {
                                reportDataGridA107040.DataSource[13].L3 = total.ToString("N2");
                                reportDataGridA107040.SetCellValue(total.ToString(), "3", "13", true, true);
                                for (int i = 7; i < 18; i++)
                                {
                                    if (i != 13)
                                    {
                                        reportDataGridA107040.SetCellValue("0.00", "3", i.ToString(), true, true);
                                    }
                                }
                            }
                            if (row == "5" && colum == "9" && row != "22")
                            {
                                reportDataGridA107040.DataSource[14].L3 = total.ToString("N2");
                                reportDataGridA107040.SetCellValue(total.ToString(), "3", "14", true, true);
                                for (int i = 7; i < 18; i++)
                                {
                                    if (i != 14)
                                    {
                                        reportDataGridA107040.SetCellValue("0.00", "3", i.ToString(), true, true);
                                    }
                                }
                            }
                            if (row == "6" && colum == "9" && row != "22")
                            {
                                reportDataGridA107040.DataSource[15].L3 = total.ToString("N2");
                                reportDataGridA107040.SetCellValue(total.ToString(), "3", "15", true, true);
                                for (int i = 7; i < 18; i++)
                                {
                                    if (i != 15)
                                    {
                                        reportDataGridA107040.SetCellValue("0.00", "3", i.ToString(), true, true);
                                    }
                                }
                            }
                            if (row == "7" && colum == "9")
                            {
                                reportDataGridA107040.DataSource[16].L3 = total.ToString("N2");
                                reportDataGridA107040.SetCellValue(total.ToString(), "3", "16", true, true);
                                for (int i = 7; i < 18; i++)
                                {
                                    if (i != 16)
                                    {
                                        reportDataGridA107040.SetCellValue("0.00", "3", i.ToString(), true, true);
                                    }
                                }
                            }
                            // Row 8 maps to A107040 row 17, the last row of the 7–17 range cleared
                            // by each loop.
                            if (row == "8" && colum == "9")
                            {
                                reportDataGridA107040.DataSource[17].L3 = total.ToString("N2");
                                reportDataGridA107040.SetCellValue(total.ToString(), "3", "17", true, true);
                                for (int i = 7; i < 18; i++)
                                {
                                    if (i != 17)
                                    {
                                        reportDataGridA107040.SetCellValue("0.00", "3", i.ToString(), true, true);
                                    }
                                }
                            }
                        }
                        break;
                    // This case reads L9 (column 9) and L10 (column 10) of A107042 rows 0–8 as
                    // "True" flags. Later matching blocks overwrite total, so the small-profit
                    // rule beats the western-region rule, and both beat the year-based rules.
                    case "Sc354671cf0745828ca02277029f44bb":
                    case "S9c494017d034d2aa3ebfcedf5a5c293":
                        if (!string.IsNullOrEmpty(reportDataGridA107042Mx1.DataSource[0].L3))
                        {
                            // This gives the same value computed earlier from year and hlYear; the
                            // year-based rules run only when MX1 holds a start year.
                            yearCount = year - hlYear;
                            if (reportDataGridA107042.DataSource[0].L9 == "True" || reportDataGridA107042.DataSource[3].L9 == "True" || reportDataGridA107042.DataSource[5].L9 == "True" || reportDataGridA107042.DataSource[7].L9 == "True" || reportDataGridA107042.DataSource[8].L9 == "True")
                            {
                                if (yearCount <= 1)//#国家重点扶持的高新技术企业不区分软件企业、集成电路设计企业（包括第0行、第3行、第5行、第7行、第8行）
                                {
                                    total = a;
                                }
                                // The bands are disjoint, so separate if statements give the same
                                // result as the else-if chain in the first case.
                                if (yearCount > 1 && yearCount <= 4)
                                {
                                    total = Math.Round(a * 0.5, 2, MidpointRounding.AwayFromZero);
                                }
                            }
                            //软件企业/集成电路设计企业（9）（包括第1行、第2行）
                            if (reportDataGridA107042.DataSource[1].L9 == "True" || reportDataGridA107042.DataSource[2].L9 == "True")
                            {
                                //#国家重点扶持的高新技术企业不享受优惠，软件企业/集成电路设计企业既可以选国家重点扶持的高新技术企业，也可以选11年度免征企业所得税项目不重复享受
                                if (yearCount <= 4)
                                {
                                    total = a;
                                }
                                if (yearCount > 4 && yearCount <= 9)
                                {
                                    total = Math.Round(a * 0.5, 2, MidpointRounding.AwayFromZero);
                                }
                            }
                        }


                        //西部地区（包括第4行、第6行）
                        if (reportDataGridA107042.DataSource[4].L9 == "True" || reportDataGridA107042.DataSource[6].L9 == "True")
                        {
                            // The western-region rule runs even when no start year is filled in,
                            // and it replaces any year-based total computed above.
                            total = Math.Round(ec * 0.15, 2, MidpointRounding.AwayFromZero);
                        }
                        //小型微利企业（包括第1行、第2行）
                        if (reportDataGridA107042.DataSource[1].L10 == "True" || reportDataGridA107042.DataSource[2].L10 == "True")
                        {
                            // Applied last, the small-profit 10% rate wins whenever row 1 or row 2
                            // is ticked in column 10, even alongside other ticks.
                            total = Math.Round(ec * 0.1, 2, MidpointRounding.AwayFromZero);
                        }
                        // MX2 row 22 is written even when nothing is ticked, which sets it to
                        // 0.00.
                        reportDataGridA107042Mx2.DataSource[22].L5 = total.ToString("N2");
                        reportDataGridA107042Mx2.SetCellValue(total.ToString(), "5", "22", true, true);
                        //如果选中当前项，则优惠表清除第22行，把107042第0-8行优惠金额赋给107040 第7-17行
                        if (reportDataGridA107040 != null)
                        {
                            // Unlike the first case, A107040 rows are not zeroed here: each ticked
                            // source cell writes the same total into its mapped row, and rows
                            // whose source is unticked keep their earlier values.
                            if (reportDataGridA107042.DataSource[0].L9 == "True")
                            {
                                reportDataGridA107040.SetCellValue(total.ToString(), "3", "7", true, true);
                                reportDataGridA107040.DataSource[7].L3 = total.ToString("N2");
                            }
                            if (reportDataGridA107042.DataSource[1].L9 == "True")
                            {
                                reportDataGridA107040.SetCellValue(total.ToString(), "3", "10", true, true);
                                reportDataGridA107040.DataSource[10].L3 = total.ToString("N2");
                            }
                            if (reportDataGridA107042.DataSource[1].L10 == "True")
                            {
                                reportDataGridA107040.SetCellValue(total.ToString(), "3", "8", true, true);
                                reportDataGridA107040.DataSource[8].L3 = total.ToString("N2");
                            }
                            if (reportDataGridA107042.DataSource[2].L9 == "True")
                            {
                                reportDataGridA107040.SetCellValue(total.ToString(), "3", "11", true, true);
                                reportDataGridA107040.DataSource[11].L3 = total.ToString("N2");
                            }
                            if (reportDataGridA107042.DataSource[2].L10 == "True")
                            {
                                reportDataGridA107040.SetCellValue(total.ToString(), "3", "9", true, true);
                                reportDataGridA107040.DataSource[9].L3 = total.ToString("N2");
                            }
                            if (reportDataGridA107042.DataSource[3].L9 == "True")
                            {
                                reportDataGridA107040.SetCellValue(total.ToString(), "3", "12", true, true);
                                reportDataGridA107040.DataSource[12].L3 = total.ToString("N2");
                            }
                            if (reportDataGridA107042.DataSource[4].L9 == "True")
                            {
                                reportDataGridA107040.SetCellValue(total.ToString(), "3", "13", true, true);
                                reportDataGridA107040.DataSource[13].L3 = total.ToString("N2");
                            }
                            if (reportDataGridA107042.DataSource[5].L9 == "True")
                            {
                                reportDataGridA107040.SetCellValue(total.ToString(), "3", "14", true, true);
                                reportDataGridA107040.DataSource[14].L3 = total.ToString("N2");
                            }


                            if (reportDataGridA107042.DataSource[6].L9 == "True")
                            {
                                reportDataGridA107040.SetCellValue(total.ToString(), "3", "15", true, true);
                                reportDataGridA107040.DataSource[15].L3 = total.ToString("N2");
                            }
                            if (reportDataGridA107042.DataSource[7].L9 == "True")
                            {
                                reportDataGridA107040.SetCellValue(total.ToString(), "3", "16", true, true);
                                reportDataGridA107040.DataSource[16].L3 = total.ToString("N2");
                            }
                            if (reportDataGridA107042.DataSource[8].L9 == "True")
                            {
                                reportDataGridA107040.SetCellValue(total.ToString(), "3", "17", true, true);
                                reportDataGridA107040.DataSource[17].L3 = total.ToString("N2");
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// 表107012 定额表互斥项
        /// </summary>
        /// <param name="reportList">报表集</param>
        /// <param name="colum">列</param>
        /// <param name="row">行</param>
        /// <param name="value">正常值</param>
        public static void A107012Mutex(Dictionary<string, ReportDataGrid<SB_MBBEntity>> reportList, string colum, string row, object value)
        {
            try
            {
                // Both A107012 (key with a trailing space) and A107012_MX2 are fetched with the
                // indexer, which throws when either is missing from the dictionary.
                ReportDataGrid<SB_MBBEntity> reportDataGrid = reportList["A107012 "];
                ReportDataGrid<SB_MBBEntity> reportDataGridA107010 = null;
                ReportDataGrid<SB_MBBEntity> reportDataGridMx = reportList["A107012_MX2"];
                // Columns 2 and 3 of row 0 act as a pair of options: ticking one writes "False"
                // into the other's field and sets MX2 row 46 L3 to 0.50 or 0.75. Ticks in any
                // other cell do nothing.
                if (value.ToString() == "True")
                {
                    if (colum == "2" && row == "0")
                    {
                        reportDataGrid.DataSource[0].L3 = "False";
                        reportDataGridMx.DataSource[46].L3 = "0.50";
                    }
                    if (colum == "3" && row == "0")
                    {
                        reportDataGrid.DataSource[0].L2 = "False";
                        reportDataGridMx.DataSource[46].L3 = "0.75";
                    }
                }
                else
                {
                    // Only when both options end up unticked is the rate reset to 0.00, and, if
                    // A107010 is loaded, its rows 25, 26 and 46 in column 3 are cleared.
                    if (reportDataGrid.DataSource[0].L3 == "False" && reportDataGrid.DataSource[0].L2 == "False")
                    {
                        reportDataGridMx.DataSource[46].L3 = "0.00";
                        if (reportList.ContainsKey("A107010 "))
                        {
                            reportDataGridA107010 = reportList["A107010 "];
                            reportDataGridA107010.SetCellValue("", "3", "25", true, true);
                            reportDataGridA107010.SetCellValue("", "3", "26", true, true);
                            reportDataGridA107010.SetCellValue("", "3", "46", true, true);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 107042表记录选中最后保存行
        /// </summary>
        /// <param name="rdg"></param>
        public static void A107042LastInit(ReportDataGrid<SB_MBBEntity> rdg)
        {
            // The shared choice is reset first, so a grid with no ticks leaves it empty and no
            // cells get unlocked.
            A107042LastChoiceRow = "";
            // Rows 0–8 and columns 9–10 are scanned. The break leaves only the inner column loop,
            // so scanning continues and the highest ticked row wins; ticks on rows 2 and 5 give
            // "5".
            for (int i = 0; i < 9; i++)
            {
                for (int j = 9; j <= 10; j++)
                {
                    CheckBox c = rdg.GetCheckBox(j.ToString(), i.ToString());
                    // Cells without a checkbox return null and are skipped.
                    if (c != null)
                    {
                        if (c.IsChecked == true)
                        {
                            A107042LastChoiceRow = i.ToString();
                            break;
                        }
                    }
                }
            }
            // The dependent cells of the recorded row are unlocked only when a row was found.
            if (!string.IsNullOrWhiteSpace(A107042LastChoiceRow))
            {
                A107042LastCheckIsReadOnly(rdg);
            }
        }

        /// <summary>
        /// 107042表记录选中最后保存行的ReadOly项
        /// </summary>
        /// <param name="rdg"></param>
        public static void A107042LastCheckIsReadOnly(ReportDataGrid<SB_MBBEntity> rdg)
        {
            // Only rows 4, 5, 6 and 8 have dependent cells; any other value, including empty,
            // changes nothing. Rows 5 and 6 both unlock column 3 of rows 5 and 6, and row 6 also
            // unlocks columns 6–8 of row 6. This matches the unlock switch in A107042Mutex.
            switch (A107042LastChoiceRow)
            {
                case "4":
                    rdg.SetCellIsReadOnly("6", A107042LastChoiceRow, false);
                    rdg.SetCellIsReadOnly("7", A107042LastChoiceRow, false);
                    break;
                case "5":
                    rdg.SetCellIsReadOnly("3", "5", false);
                    rdg.SetCellIsReadOnly("3", "6", false);
                    break;
                case "6":
                    rdg.SetCellIsReadOnly("3", "5", false);
                    rdg.SetCellIsReadOnly("3", "6", false);
                    rdg.SetCellIsReadOnly("8", "6", false);
                    rdg.SetCellIsReadOnly("7", "6", false);
                    rdg.SetCellIsReadOnly("6", "6", false);
                    break;
                case "8":
                    rdg.SetCellIsReadOnly("3", A107042LastChoiceRow, false);
                    rdg.SetCellIsReadOnly("4", A107042LastChoiceRow, false);
                    break;
            }
        }

        /// <summary>
        /// 教育附加赋值
        /// </summary>
        /// <param name="rdg">报表</param>
        /// <param name="colum">列</param>
        /// <param name="row">行</param>
        /// <param name="value">正常值</param>
        public static void FJSChangeCkeck(ReportDataGrid<SB_MBBEntity> rdg, string colum, string row, object value)
        {
            try
            {
                // Only a tick in column 2 or 3 is handled; unticking leaves the grid and the L30
                // flag unchanged.
                if (value.ToString() == "True")
                {
                    if (colum == "2" || colum == "3")
                    {
                        switch (colum)
                        {
                            case "2":
                                // Column 2 locks itself, sets the rate in column 5 of rows 0–2 to
                                // 0.50, stores flag "1" in L30 for FJSChangeCkeckFormula, and
                                // unticks column 3.
                                rdg.SetCellIsReadOnly(colum, "0", true);
                                rdg.SetCellValue("0.50", "5", "0", true, true);
                                rdg.SetCellValue("0.50", "5", "1", true, true);
                                rdg.SetCellValue("0.50", "5", "2", true, true);
                                rdg.DataSource[0].L30 = "1";
                                rdg.GetCheckBox("3", "0").IsChecked = false;
                                break;
                            case "3":
                                // Column 3 asks for confirmation first. On YES it locks itself,
                                // sets rows 0–2 to 0.00, stores flag "2" and unticks column 2.
                                if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, "是否确认放弃享受增值税小规模纳税人减征政策？", "温馨提示:", MibetoMessageButtonType.YesAndNO, new ButtonMessage() { yesMessage = "确认", noMessage = "取消" },"1143320232") == MibetoMessageResult.YES)
                                {
                                    rdg.SetCellIsReadOnly(colum, "0", true);
                                    rdg.SetCellValue("0.00", "5", "0", true, true);
                                    rdg.SetCellValue("0.00", "5", "1", true, true);
                                    rdg.SetCellValue("0.00", "5", "2", true, true);
                                    rdg.DataSource[0].L30 = "2";
                                    rdg.GetCheckBox("2", "0").IsChecked = false;
                                }
                                else
                                {
                                    // On any other answer only the flag goes back to "1"; the
                                    // column 3 tick and the read-only states are left as they are.
                                    rdg.DataSource[0].L30 = "1";
                                }
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 教育附加和地方教育附加不减征，附加值等于0
        /// </summary>
        /// <param name="reportList">报表集</param>
        public static void FJSChangeCkeckFormula(Dictionary<string, ReportDataGrid<SB_MBBEntity>> reportList)
        {
            try
            {
                ReportDataGrid<SB_MBBEntity> reportDataGridA = null;
                ReportDataGrid<SB_MBBEntity> reportDataGridB = null;
                // Both grids are optional lookups and stay null when absent; the loop below walks
                // the 地方教育附加 rows.
                if (reportList.ContainsKey("教育附加"))
                {
                    reportDataGridA = reportList["教育附加"];
                }
                if (reportList.ContainsKey("地方教育附加"))
                {
                    reportDataGridB = reportList["地方教育附加"];
                }
                for (int i = 0; i < reportDataGridB.DataSource.Count; i++)
                {
                    // Each row's base is L8 minus L10, rounded to 2 decimals away from zero; L8 =
                    // 300 and L10 = 100 give 200.
                    double xfhxseZKC = Math.Round(StrToDoubleTableValue(reportDataGridB.DataSource[i].L8) - StrToDoubleTableValue(reportDataGridB.DataSource[i].L10), 2, MidpointRounding.AwayFromZero);
                    // The flag comes from row 0 L30 of the 教育附加 grid: "1" halves the base into L11
                    // (200 becomes 100.00), "2" writes 0.00, and any other value leaves L11
                    // untouched.
                    if (reportDataGridA.DataSource[0].L30 == "1")
                    {
                        xfhxseZKC = Math.Round(0.5 * xfhxseZKC, 2, MidpointRounding.AwayFromZero);
                        reportDataGridB.DataSource[i].L11 = xfhxseZKC.ToString("N2");
                    }
                    if (reportDataGridA.DataSource[0].L30 == "2")
                    {
                        reportDataGridB.DataSource[i].L11 = "0.00";
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 表107042 享受优惠表互斥项
        /// </summary>
        /// <param name="reportList">报表集</param>
        /// <param name="colum">列</param>
        /// <param name="row">行</param>
        /// <param name="value">正常值</param>
        public static void A107042Mutex(Dictionary<string, ReportDataGrid<SB_MBBEntity>> reportList, string colum, string row, object value)
        {
            try
            {
                // A107042 and A107042_MX2 are both fetched with the indexer, which throws if
                // either is missing.
                ReportDataGrid<SB_MBBEntity> reportDataGrid = reportList["A107042"];
                ReportDataGrid<SB_MBBEntity> reportDataGridA107042MX2 = reportList["A107042_MX2"];
                if (value.ToString() == "True")
                {
                    // Columns 9 and 10 of rows 0–8 work as one single-choice set. Switching rows
                    // first re-locks and unticks the previous row's dependent cells, then unlocks
                    // those of the new row.
                    if (colum == "9" || colum == "10")
                    {
                        //清除不同行填写状态为只读
                        switch (A107042LastChoiceRow)
                        {
                            case "4":
                                reportDataGrid.SetCellIsReadOnly("6", A107042LastChoiceRow, true);
                                reportDataGrid.SetCellIsReadOnly("7", A107042LastChoiceRow, true);
                                reportDataGrid.GetCheckBox("6", A107042LastChoiceRow).IsChecked = false;
                                reportDataGrid.GetCheckBox("7", A107042LastChoiceRow).IsChecked = false;
                                break;
                            case "5":
                                reportDataGrid.SetCellIsReadOnly("3", "5", true);
                                reportDataGrid.SetCellIsReadOnly("3", "6", true);
                                reportDataGrid.GetCheckBox("3", "5").IsChecked = false;
                                reportDataGrid.GetCheckBox("3", "6").IsChecked = false;
                                break;
                            case "6":
                                reportDataGrid.SetCellIsReadOnly("3", "5", true);
                                reportDataGrid.SetCellIsReadOnly("3", "6", true);
                                reportDataGrid.SetCellIsReadOnly("8", "6", true);
                                reportDataGrid.SetCellIsReadOnly("7", "6", true);
                                reportDataGrid.SetCellIsReadOnly("6", "6", true);
                                reportDataGrid.GetCheckBox("3", "5").IsChecked = false;
                                reportDataGrid.GetCheckBox("3", "6").IsChecked = false;
                                reportDataGrid.GetCheckBox("8", "6").IsChecked = false;
                                reportDataGrid.GetCheckBox("7", "6").IsChecked = false;
                                reportDataGrid.GetCheckBox("6", "6").IsChecked = false;
                                break;
                            case "8":
                                reportDataGrid.SetCellIsReadOnly("3", A107042LastChoiceRow, true);
                                reportDataGrid.SetCellIsReadOnly("4", A107042LastChoiceRow, true);
                                reportDataGrid.GetCheckBox("3", A107042LastChoiceRow).IsChecked = false;
                                reportDataGrid.GetCheckBox("4", A107042LastChoiceRow).IsChecked = false;
                                break;
                            default:
                                break;
                        }

                        //选中行的OnlyRead项飘白
                        switch (row)
                        {
                            case "4":
                                reportDataGrid.SetCellIsReadOnly("6", row, false);
                                reportDataGrid.SetCellIsReadOnly("7", row, false);
                                break;
                            case "5":
                                reportDataGrid.SetCellIsReadOnly("3", "5", false);
                                reportDataGrid.SetCellIsReadOnly("3", "6", false);
                                break;
                            case "6":
                                reportDataGrid.SetCellIsReadOnly("3", "5", false);
                                reportDataGrid.SetCellIsReadOnly("3", "6", false);
                                reportDataGrid.SetCellIsReadOnly("8", "6", false);
                                reportDataGrid.SetCellIsReadOnly("7", "6", false);
                                reportDataGrid.SetCellIsReadOnly("6", "6", false);
                                break;
                            case "8":
                                reportDataGrid.SetCellIsReadOnly("3", row, false);
                                reportDataGrid.SetCellIsReadOnly("4", row, false);
                                break;
                            default:
                                break;
                        }
                        // Rows 3 to 6 make MX2 row 13 column 5 editable; any other row locks it
                        // and sets it to 0.00. int.Parse throws on a row that is not numeric.
                        if (int.Parse(row) >= 3 && int.Parse(row) <= 6)
                        {
                            reportDataGridA107042MX2.SetCellIsReadOnly("5", "13", false);
                        }
                        else
                        {
                            reportDataGridA107042MX2.SetCellIsReadOnly("5", "13", true);
                            reportDataGridA107042MX2.SetCellValue("0.00", "5", "13", true, true);
                        }
                        // Row 8 leaves MX2 row 21 editable, but its value is still cleared at the
                        // end of every call.
                        if (row != "8")
                        {
                            reportDataGridA107042MX2.SetCellIsReadOnly("5", "21", true);
                        }

                        //轮循单选项勾选，只剩下当前选中项为选中状态
                        for (int i = 0; i < 9; i++)
                        {
                            // Every ticked box in columns 9–10 except the cell just changed is
                            // unticked, so exactly one choice remains.
                            for (int j = 9; j <= 10; j++)
                            {
                                if (!(row == i.ToString() && colum == j.ToString()))
                                {
                                    CheckBox c = reportDataGrid.GetCheckBox(j.ToString(), i.ToString());
                                    if (c != null)
                                    {
                                        if (c.IsChecked == true)
                                        {
                                            c.IsChecked = false;
                                        }
                                    }
                                }
                            }
                        }
                        //清除表107042“期间0-8”的值
                        A107042LastChoiceRow = row;

                        // After recording the new row, MX2 rows 13–21 in column 5 are reset: rows
                        // 15 and 21 become empty and the others become "0". This includes row 13,
                        // even when it was just unlocked.
                        for (int i = 13; i < 22; i++)
                        {
                            if (i == 15 || i == 21)
                            {
                                reportDataGridA107042MX2.SetCellValue("", "5", i.ToString(), true, true);
                                continue;
                            }
                            reportDataGridA107042MX2.SetCellValue("0", "5", i.ToString(), true, true);
                        }
                    }
                }
                // This block runs for any ticked column, including 9 and 10, and enforces the
                // sub-options within rows 4, 5, 6 and 8.
                if (value.ToString() == "True")
                {
                    switch (row)
                    {
                        //查无依据
                        case "8":
                            // Columns 3 and 4 exclude each other. The target row is
                            // A107042LastChoiceRow, so row 8 is reached only while row 8 is the
                            // recorded choice.
                            switch (colum)
                            {
                                case "3":
                                    reportDataGrid.GetCheckBox("4", A107042LastChoiceRow).IsChecked = false;
                                    break;
                                case "4":
                                    reportDataGrid.GetCheckBox("3", A107042LastChoiceRow).IsChecked = false;
                                    break;
                            }
                            break;
                        //残疾人
                        case "6":
                            // In row 6, ticking column 3 unticks column 3 of row 5, and columns 6,
                            // 7 and 8 of row 6 exclude one another.
                            switch (colum)
                            {
                                //正常生产经营：时只有查补税款3个可以选项                                 
                                case "3":
                                    reportDataGrid.GetCheckBox("3", "5").IsChecked = false;
                                    break;
                                //查补税款3和生活费用5两项不能同时选中
                                case "6":
                                    reportDataGrid.GetCheckBox("8", "6").IsChecked = false;
                                    reportDataGrid.GetCheckBox("7", "6").IsChecked = false;
                                    break;
                                //查补税款1、3、4不能同时选中选中
                                case "7":
                                    reportDataGrid.GetCheckBox("8", "6").IsChecked = false;
                                    reportDataGrid.GetCheckBox("6", "6").IsChecked = false;
                                    break;
                                //查补税款1、3、4不能同时选中选中
                                case "8":
                                    reportDataGrid.GetCheckBox("7", "6").IsChecked = false;
                                    reportDataGrid.GetCheckBox("6", "6").IsChecked = false;
                                    break;
                            }
                            break;
                        case "5":
                            switch (colum)
                            {
                                // In row 5, column 3 unticks column 3 of row 6, the mirror of the
                                // row 6 rule.
                                case "3":
                                    reportDataGrid.GetCheckBox("3", "6").IsChecked = false;
                                    break;
                            }
                            break;
                        case "4":
                            // In row 4, columns 6 and 7 exclude each other.
                            switch (colum)
                            {
                                case "6":
                                    reportDataGrid.GetCheckBox("7", "4").IsChecked = false;
                                    break;
                                case "7":
                                    reportDataGrid.GetCheckBox("6", "4").IsChecked = false;
                                    break;
                            }
                            break;
                    }
                    // A tick in column 7 unlocks MX2 row 16; a tick in column 8 unlocks MX2 rows
                    // 18 and 19.
                    if (colum == "7")
                    {
                        reportDataGridA107042MX2.SetCellIsReadOnly("5", "16", false);
                    }
                    if (colum == "8")
                    {
                        reportDataGridA107042MX2.SetCellIsReadOnly("5", "18", false);
                        reportDataGridA107042MX2.SetCellIsReadOnly("5", "19", false);
                    }
                }
                else if (colum == "7" && value.ToString() != "True")
                {
                    // Unticking column 7 locks MX2 rows 15 and 16, clears row 15 and sets row 16
                    // to 0.00.
                    reportDataGridA107042MX2.SetCellIsReadOnly("5", "16", true);
                    reportDataGridA107042MX2.SetCellIsReadOnly("5", "15", true);
                    reportDataGridA107042MX2.SetCellValue("", "5", "15", true, true);
                    reportDataGridA107042MX2.SetCellValue("0.00", "5", "16", true, true);
                }
                else if (colum == "8" && value.ToString() != "True")
                {
                    // Unticking column 8 locks MX2 rows 18 and 19 and sets both to 0.00.
                    reportDataGridA107042MX2.SetCellIsReadOnly("5", "18", true);
                    reportDataGridA107042MX2.SetCellValue("0.00", "5", "18", true, true);
                    reportDataGridA107042MX2.SetCellIsReadOnly("5", "19", true);
                    reportDataGridA107042MX2.SetCellValue("0.00", "5", "19", true, true);
                }
                // MX2 row 21 column 5 is cleared after every call, whatever branch ran.
                reportDataGridA107042MX2.SetCellValue("", "5", "21", true, true);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 103000表是否填报的只读方法
        /// </summary>
        /// <param name="reportList"></param>
        public static void SetA103000IsReadOnly(Dictionary<string, ReportDataGrid<SB_MBBEntity>> reportList)
        {
            // flag is only the true value that whichToDo is compared against below.
            bool flag = true;
            try
            {
                // Nothing happens when the A103000 grid (key with a trailing space) is not loaded.
                if (reportList.ContainsKey("A103000 "))
                {
                    ReportDataGrid<SB_MBBEntity> rdgA103000 = reportList["A103000 "];
                    bool? whichToDo = null;                    
                    // Rows 1–8 and 18–22 form group one, and every other row in the grid forms
                    // group two. Each row with a value overwrites whichToDo, so the last such row
                    // decides: values in rows 3 and 12 give false.
                    for (int i = 0; i < rdgA103000.DataSource.Count; i++)
                    {
                        if ((i >= 1 && i <= 8) || (i >= 18 && i <= 22))
                        {
                            // A row counts only if its text passes ReportHelper.IsNumerical and is
                            // non-zero after rounding to 2 decimals, so 0.004 counts as empty.
                            if (!string.IsNullOrEmpty(rdgA103000.DataSource[i].L3) && ReportHelper.IsNumerical(rdgA103000.DataSource[i].L3) && Math.Round(Convert.ToDecimal(rdgA103000.DataSource[i].L3), 2, MidpointRounding.AwayFromZero) != 0)
                            {
                                whichToDo = true;
                            }
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(rdgA103000.DataSource[i].L3) && ReportHelper.IsNumerical(rdgA103000.DataSource[i].L3) && Math.Round(Convert.ToDecimal(rdgA103000.DataSource[i].L3), 2, MidpointRounding.AwayFromZero) != 0)
                            {
                                whichToDo = false;
                            }
                        }
                    }

                    // Group two has the value: group one in column 3 is locked and its values set
                    // to null, rows 10–16 and 24–27 are unlocked, and column 4 of row 8 is locked.
                    // Rows 0, 9, 17 and 23 are left as they are.
                    if (whichToDo != null && whichToDo == false)
                    {
                        for (int i = 0; i < 28; i++)
                        {
                            if ((i >= 1 && i <= 8) || (i >= 18 && i <= 22))
                            {
                                rdgA103000.SetCellIsReadOnly("3", i.ToString(), true);
                                rdgA103000.DataSource[i].L3 = null;
                            }
                            if ((i >= 10 && i <= 16) || (i >= 24 && i <= 27))
                            {
                                rdgA103000.SetCellIsReadOnly("3", i.ToString(), false);
                            }
                        }
                        rdgA103000.SetCellIsReadOnly("4", "8", true);
                        return;
                    }
                    else if (whichToDo != null && whichToDo == flag)
                    {
                        // Group one has the value: rows 10–16 and 24–27 are locked and nulled,
                        // group one is unlocked except row 6, and column 4 of row 8 is locked.
                        for (int i = 0; i < 28; i++)
                        {
                            if ((i >= 10 && i <= 16) || (i >= 24 && i <= 27))
                            {
                                rdgA103000.SetCellIsReadOnly("3", i.ToString(), true);
                                rdgA103000.DataSource[i].L3 = null;
                            }
                            if ((i >= 1 && i <= 8) || (i >= 18 && i <= 22))
                            {
                                if (i != 6)
                                {
                                    rdgA103000.SetCellIsReadOnly("3", i.ToString(), false);
                                }
                            }
                        }
                        rdgA103000.SetCellIsReadOnly("4", "8", true);
                        return;
                    }
                    //全不填
                    for (int i = 0; i < 28; i++)
                    {
                        // When neither group has a value, column 3 of rows 0–27 is unlocked except
                        // rows 0, 6, 9, 17 and 23. Both branches above write rows up to 27, so the
                        // grid needs at least 28 rows.
                        switch (i)
                        {
                            case 0:
                            case 6:
                            case 9:
                            case 17:
                            case 23:
                                continue;
                        }
                        rdgA103000.SetCellIsReadOnly("3", i.ToString(), false);
                    }
                    // Column 4 of row 8 becomes editable only in this no-value state.
                    rdgA103000.SetCellIsReadOnly("4", "8", false);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
