/*
 * Reacts to a cell losing focus on a tax declaration grid and recomputes the cells that depend on
 * it. CellLostFocus first maps each template's ITEMNANE to its grid. It then branches on GNZJ and
 * reportName: some cells reformat the sender TextBox and show a confirmation message, and one
 * report runs FormulaA107020_4 and then re-runs the linked formulas of A107020-8. The A109010
 * helpers come in pairs. One form indexes a flat name-to-grid dictionary directly, and the other
 * finds grids in the nested report dictionary through ReportInitClass.FindReport.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 申报表编辑聚焦事件处理类
    /// 
    /// 包括（聚焦）单元格事件、表格
    /// </summary>
    public static partial class CellValueChangeClass
    {
        /// <summary>
        /// 申报表单元格聚焦事件
        /// </summary>
        /// <param name="row">行</param>
        /// <param name="colum">列</param>
        /// <param name="reportName">所属表格</param>
        /// <param name="value">改变后的值</param>
        public static void CellLostFocus(string PZZLDM, string GNZJ,
                                         Dictionary<string, Dictionary<object, object>> dicReports,
                                         string row, string colum, string reportName, object value, object sender)
        {
            // The catch rethrows the exception unchanged, so a failed lookup, split or parse below
            // reaches the caller with its original stack trace.
            try
            {
                // Maps each template's ITEMNANE to its grid. If two templates share a name, only
                // the first one met is kept, because later duplicates fail the ContainsKey test.
                var rdgListP = new Dictionary<string, ReportDataGrid<SB_MBBEntity>>();
                SB_BBMBEntity BBMB = default(SB_BBMBEntity);
                ReportDataGrid<SB_MBBEntity> dgList = null;
                foreach (KeyValuePair<string, Dictionary<object, object>> item in dicReports)
                {
                    foreach (var subItem in item.Value)
                    {
                        // Each inner key is cast with as. A key that is not an SB_BBMBEntity
                        // becomes null here, and the ITEMNANE access on the next line then throws
                        // a NullReferenceException.
                        BBMB = subItem.Key as SB_BBMBEntity;
                        if (!rdgListP.ContainsKey(BBMB.ITEMNANE))
                        {
                            // A value that is not a ReportDataGrid<SB_MBBEntity> is stored in the
                            // map as null rather than skipped.
                            dgList = subItem.Value as ReportDataGrid<SB_MBBEntity>;
                            rdgListP.Add(BBMB.ITEMNANE, dgList);
                        }
                    }
                }
                // 判断是哪张工作表
                switch (GNZJ)
                {                    
                    // Only this one GNZJ code has handling. Any other code, or any other
                    // reportName inside it, leaves the grids untouched.
                    case "S51e78837f0f74ca5a8c5acdedc667d7": // 企业所得税
                        switch (reportName)
                        {
                            case "Sbcf152818424ea4bdcf15126ccc58b5":
                                // Reacts only to the cell at row "0", column "4" of this report.
                                if (row.Equals("0") && colum.Equals("4"))
                                {
                                    System.Windows.Controls.TextBox tb = sender as System.Windows.Controls.TextBox;
                                    if (tb != null)
                                    {
                                        // The TextBox name is split on underscores: part 1 is the
                                        // column, part 2 the row and part 3 the report name. For
                                        // example, a name "x_4_0_R" gives colum "4", row "0" and
                                        // reportName "R". A name with fewer than four parts throws
                                        // an IndexOutOfRangeException.
                                        row = tb.Name.Split('_')[2];
                                        colum = tb.Name.Split('_')[1];
                                        reportName = tb.Name.Split('_')[3];
                                        // Rounds the parsed value half away from zero to two
                                        // places and formats it with "N2", which adds group
                                        // separators for the current culture. For example,
                                        // 1234.565 becomes "1,234.57".
                                        tb.Text = Math.Round(StrToDoubleTableValue(value.ToString()),2,MidpointRounding.AwayFromZero).ToString("N2");
                                    }
                                    // The entry is multiplied by 10000 before display, so an input
                                    // of 1.5 reports 15000 yuan. This Math.Round uses the default
                                    // to-even midpoint rule, not the away-from-zero rule used for
                                    // the TextBox. The message shows even when sender is not a
                                    // TextBox.
                                    Common.ShowMesssgeBoxMibeto("您公司资产总额为：" + Math.Round(StrToDoubleTableValue(value.ToString()), 2) * 10000+ "元，请您确认");
                                
                                }
                                break;
                            case "S83c96a15344429890a661b88b0b2300":
                                // Fires for columns 3, 4 or 5 on any row. It only shows a reminder
                                // and writes no value.
                                if (colum == "3" || colum == "4" || colum == "5")
                                {
                                    System.Windows.Controls.TextBox tb = sender as System.Windows.Controls.TextBox;
                                    if (tb != null)
                                    {
                                        row = tb.Name.Split('_')[2];
                                        colum = tb.Name.Split('_')[1];
                                        reportName = tb.Name.Split('_')[3];
                                    }
                                    Common.ShowMesssgeBoxMibeto("本表中的数据来源于上年第四季度（12月）的申报数据，如有变化，请做修改");
                                }
                                break;
                            case "S9b45e659e794d0b98155692abc11f35":
                                // Same handling as the first report case, but for the cell at row
                                // "1", column "4".
                                if (row.Equals("1") && colum.Equals("4"))
                                {
                                    System.Windows.Controls.TextBox tb = sender as System.Windows.Controls.TextBox;
                                    if (tb != null)
                                    {
                                        row = tb.Name.Split('_')[2];
                                        colum = tb.Name.Split('_')[1];
                                        reportName = tb.Name.Split('_')[3];
                                        tb.Text = Math.Round(StrToDoubleTableValue(value.ToString()), 2, MidpointRounding.AwayFromZero).ToString("N2");
                                    }
                                    Common.ShowMesssgeBoxMibeto("您公司资产总额为：" + Math.Round(StrToDoubleTableValue(value.ToString()), 2) * 10000 + "元，请您确认");
                                    
                                }
                                break;
                            case "S26ce2749d044680b327d206bea84b90":  // A107020_4  15行
                                // Passes the edited column on to the formula. Only columns 5 to 9
                                // lead to new footer values. A null grid is handled inside
                                // FormulaA107020_4.
                                ReportDataGrid<SB_MBBEntity> rdg107020_4 = ReportInitClass.FindReport(dicReports, "A107020-4");
                                FormulaA107020_4(rdg107020_4, colum);
                                // A107020-8 is recomputed after A107020-4 so that its linked
                                // formulas read the freshly written footer cells 10 to 12.
                                ReportDataGrid<SB_MBBEntity> rdg107020_8 = ReportInitClass.FindReport(dicReports, "A107020-8");
                                if (rdg107020_8 != null)
                                {
                                    rdg107020_8.RepeatComputationalFormulaGLBB();
                                }
                                break;
                            default:
                                break;                            
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 公路维修长期
        /// </summary>
        /// <param name="rdgA107020_4"></param>
        public static void FormulaA107020_4(ReportDataGrid<SB_MBBEntity> rdgA107020_4, string colum)
        {
            try
            {
                List<SB_MBBEntity> valueList = null;
                if (rdgA107020_4 != null)
                {
                    // Rows whose BES converts to 2 are left out of every column sum below.
                    valueList = rdgA107020_4.DataSource.Where(p => (int)p.BES != 2).ToList();
                }
                // When the grid is null or every row is filtered out, no footer cell is written.
                if (valueList != null && valueList.Count > 0)
                {
                    #region 公式
                    double L5 = 0d;        // 始建成本
                    double L6 = 0d;        // 境外投资设备器具成本
                    double L7 = 0d;        // 残值
                    double L8 = 0d;        // 当年未折足额折旧
                    double L9 = 0d;        // 以前年度累计已扣除折旧
                    // An empty column means a load. All five inputs are read from footer row "0",
                    // columns 5 to 9, so the outputs are rebuilt from totals already shown.
                    if (string.IsNullOrEmpty(colum))  // 装载数据
                    {
                        L5 = StrToDoubleTableValue(rdgA107020_4.GetFooterCellValue("5", "0", false));
                        L6 = StrToDoubleTableValue(rdgA107020_4.GetFooterCellValue("6", "0", false));
                        L7 = StrToDoubleTableValue(rdgA107020_4.GetFooterCellValue("7", "0", false));
                        L8 = StrToDoubleTableValue(rdgA107020_4.GetFooterCellValue("8", "0", false));
                        L9 = StrToDoubleTableValue(rdgA107020_4.GetFooterCellValue("9", "0", false));
                    }
                    else if (colum == "5" || colum == "6" || colum == "7" || colum == "8" || colum == "9")
                    {
                        // 始建成本
                        if (colum == "5")
                        {
                            // Re-sums the edited column from the row entities, counting blank
                            // cells as 0. For example, rows "100", "" and "50" give L5 = 150. The
                            // other four inputs come from the footer.
                            for (int i = 0; i < valueList.Count; i++)
                            {
                                L5 = L5 + StrToDoubleTableValue(string.IsNullOrEmpty(valueList[i].L5) ? "0.0" : valueList[i].L5);
                            }
                        }
                        else
                        {
                            L5 = StrToDoubleTableValue(rdgA107020_4.GetFooterCellValue("5", "0", false));
                        }
                        // 境外投资设备器具成本
                        if (colum == "6")
                        {
                            for (int i = 0; i < valueList.Count; i++)
                            {
                                L6 = L6 + StrToDoubleTableValue(string.IsNullOrEmpty(valueList[i].L6) ? "0.0" : valueList[i].L6);
                            }
                        }
                        else
                        {
                            L6 = StrToDoubleTableValue(rdgA107020_4.GetFooterCellValue("6", "0", false));
                        }
                        // 残值
                        if (colum == "7")
                        {
                            for (int i = 0; i < valueList.Count; i++)
                            {
                                L7 = L7 + StrToDoubleTableValue(string.IsNullOrEmpty(valueList[i].L7) ? "0.0" : valueList[i].L7);
                            }
                        }
                        else
                        {
                            L7 = StrToDoubleTableValue(rdgA107020_4.GetFooterCellValue("7", "0", false));
                        }
                        // 当年未折足额折旧
                        if (colum == "8")
                        {
                            for (int i = 0; i < valueList.Count; i++)
                            {
                                L8 = L8 + StrToDoubleTableValue(string.IsNullOrEmpty(valueList[i].L8) ? "0.0" : valueList[i].L8);
                            }
                        }
                        else
                        {
                            L8 = StrToDoubleTableValue(rdgA107020_4.GetFooterCellValue("8", "0", false));
                        }
                        // 以前年度累计已扣除折旧
                        if (colum == "9")
                        {
                            for (int i = 0; i < valueList.Count; i++)
                            {
                                L9 = L9 + StrToDoubleTableValue(string.IsNullOrEmpty(valueList[i].L9) ? "0.0" : valueList[i].L9);
                            }
                        }
                        else
                        {
                            L9 = StrToDoubleTableValue(rdgA107020_4.GetFooterCellValue("9", "0", false));
                        }
                    }
                    // Columns outside 5 to 9 skip the calculation, so the footer outputs keep
                    // their previous values.
                    if (colum == "5" || colum == "6" || colum == "7" || colum == "8" || colum == "9" || string.IsNullOrEmpty(colum))
                    {
                        // 最终值
                        double L10 = 0d;
                        double L11 = 0d;
                        // Net base = cost − overseas equipment cost − residual value −
                        // current-year shortfall + prior deductions. For example, 9,000,000 −
                        // 500,000 − 200,000 − 300,000 + 0 = 8,000,000.
                        double val = Convert.ToDouble(L5) - Convert.ToDouble(L6) - Convert.ToDouble(L7) -
                                     Convert.ToDouble(L8) + Convert.ToDouble(L9);

                        // Splits the base at 5,000,000. Up to that amount goes into L10 and any
                        // excess goes into L11. A negative base zeroes both.
                        if (val <= 5000000)
                        {
                            if (val < 0)
                            {
                                L10 = 0;
                                L11 = 0;
                            }
                            else
                            {
                                L10 = val;
                                L11 = 0;
                            }
                        }
                        else if (val > 5000000)
                        {
                            // Continuing the example, a base of 8,000,000 gives L10 = 5,000,000
                            // and L11 = 3,000,000.
                            L10 = 5000000;
                            L11 = val - 5000000;
                        }
                        double L12 = 0d;
                        // Only half of the excess counts, so the example gives L12 = 5,000,000 +
                        // 1,500,000 = 6,500,000. A base of 3,000,000 gives L10 = L12 = 3,000,000
                        // and L11 = 0.
                        double total = L10 + L11 * 0.5;
                        if (total >= 0)
                        {
                            L12 = total;
                        }

                        #endregion

                        // Results go to footer row "0", cells 10 to 12, formatted with "N2". The
                        // load path and the column sums read these same footer cells back.
                        rdgA107020_4.SetFooterCellValue("10", "0", L10.ToString("N2"));
                        rdgA107020_4.SetFooterCellValue("11", "0", L11.ToString("N2"));
                        rdgA107020_4.SetFooterCellValue("12", "0", L12.ToString("N2"));
                    }              
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// A109010_MX1
        /// 地类、(地类的)单价L6
        /// 单位面积税额L7
        /// </summary>
        /// <param name="reportList">表格集合</param>
        public static void FormulaA109010_MX1L7Value(Dictionary<string, ReportDataGrid<SB_MBBEntity>> reportList)
        {
            try
            {
                // The dictionary indexer throws a KeyNotFoundException when the key is absent. The
                // keys must match exactly, including the spaces in "A109010 _MX1" and "A109010 ".
                ReportDataGrid<SB_MBBEntity> rdgL7 = reportList["A109010 _MX1"];
                List<SB_MBBEntity> valueL7List = rdgL7.DataSource.Where(p => (int)p.BES != 2 ).ToList();
                //地类
                ReportDataGrid<SB_MBBEntity> rdgL6 = reportList["A109010 "];
                // The multiplier is L4 of the first row of A109010, with a blank value treated as
                // "0.00". That grid must have at least one row.
                string strL6 = (string.IsNullOrEmpty(rdgL6.DataSource[0].L4) ? "0.00" : rdgL6.DataSource[0].L4);
                for (int i = 0; i < valueL7List.Count; i++)
                {
                    //地类的单价
                    string strL4 = (string.IsNullOrEmpty(valueL7List[i].L6) ? "0.00" : valueL7List[i].L6);
                    valueL7List[i].L7 = (Convert.ToDouble(strL6) * Convert.ToDouble(strL4)).ToString("N2");
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// A109010_MX1
        /// 地类、(地类的)单价L6
        /// 单位面积税额L7
        /// 详细说明模板
        /// </summary>
        /// <param name="reportList">表格集合</param>
        public static void FormulaA109010_MX1L7Value(Dictionary<string, Dictionary<object, object>> reportList)
        {
            try
            {
                // If the detail grid is not found, the method does nothing. Unlike the
                // flat-dictionary form, this form does not throw in that case.
                ReportDataGrid<SB_MBBEntity> rdgL7 = ReportInitClass.FindReport(reportList,"A109010 _MX1");
                if (rdgL7 != null)
                {
                    List<SB_MBBEntity> valueL7List = rdgL7.DataSource.Where(p => (int)p.BES != 2).ToList();
                    //地类
                    ReportDataGrid<SB_MBBEntity> rdgL6 = ReportInitClass.FindReport(reportList, "A109010 ");
                    string strL6 = (string.IsNullOrEmpty(rdgL6.DataSource[0].L4) ? "0.00" : rdgL6.DataSource[0].L4);
                    for (int i = 0; i < valueL7List.Count; i++)
                    {
                        //地类的单价
                        string strL4 = (string.IsNullOrEmpty(valueL7List[i].L6) ? "0.00" : valueL7List[i].L6);
                        // This form computes the value the same way as the other overload, but it
                        // also pushes each result into grid column "7", using the loop index as
                        // the row.
                        valueL7List[i].L7 = (Convert.ToDouble(strL6) * Convert.ToDouble(strL4)).ToString("N2");
                        rdgL7.SetCellValue(valueL7List[i].L7, "7", i.ToString(), true, true);
                    }
                    // Formulas are re-run and the grid is refreshed once, after every L7 is set.
                    // Cells that depend on column 7 then see all the new values together.
                    rdgL7.RepeatComputationalFormula();
                    rdgL7.Refresh();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// A109000
        /// 计算税款
        /// </summary>
        /// <param name="reportList"></param>
        public static void SetA109000FromA109010MX1(Dictionary<string, ReportDataGrid<SB_MBBEntity>> reportList)
        {
            try
            {
                ReportDataGrid<SB_MBBEntity> rdgA10901_MX1 =reportList["A109010 _MX1"];
                if (rdgA10901_MX1 != null)
                {
                    // Selects the rows that are not BES 2 and whose L9 equals "dlbm". Only the
                    // first match feeds A109000.
                    IEnumerable<SB_MBBEntity> valueList = rdgA10901_MX1.DataSource.Where(p => (int)p.BES != 2 && p.L9 == "dlbm");
                    if (valueList != null)
                    {
                        List<SB_MBBEntity> dataSource = valueList.ToList();
                        // A109000
                        string valStr = "0.00";
                        // A109000 is written only when its exact key "A109000 " is present.
                        if (reportList.ContainsKey("A109000 "))
                        {
                            ReportDataGrid<SB_MBBEntity> rdgA109000 = reportList["A109000 "];
                            if (dataSource.Count > 0)
                            {
                                valStr = dataSource[0].L7;
                            }
                            // Writes to column "3", row "14" of A109000. When no detail row
                            // matches, "0.00" is written, which replaces any earlier amount.
                            rdgA109000.SetCellValue(valStr, "3", "14", true, true);
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// A109000
        /// 计算税款
        /// 详细说明模板
        /// </summary>
        /// <param name="reportList"></param>
        public static void FormulaA109000FromA109010MX1(Dictionary<string, Dictionary<object, object>> reportList)
        {
            try
            {
                ReportDataGrid<SB_MBBEntity> rdgA10901_MX1 = ReportInitClass.FindReport(reportList, "A109010 _MX1");
                if (rdgA10901_MX1 != null)
                {
                    // Uses the same row filter as SetA109000FromA109010MX1.
                    IEnumerable<SB_MBBEntity> valueList = rdgA10901_MX1.DataSource.Where(p => (int)p.BES != 2 && p.L9 == "dlbm");
                    if (valueList != null)
                    {
                        List<SB_MBBEntity> dataSource = valueList.ToList();
                        // A109000
                        if (dataSource.Count > 0)
                        {
                            string valStr = dataSource[0].L7;
                            // Checks the outer dictionary key before FindReport resolves the grid.
                            // If the key is missing, nothing is written.
                            if (reportList.ContainsKey("A109000 "))
                            {
                                ReportDataGrid<SB_MBBEntity> rdgA109000 = ReportInitClass.FindReport(reportList, "A109000 ");
                                rdgA109000.SetCellValue(valStr, "3", "14", true, true);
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
