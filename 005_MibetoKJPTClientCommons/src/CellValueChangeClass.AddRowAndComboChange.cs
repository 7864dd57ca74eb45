/*
 * Reacts to edits in report grids. It fills default text into newly added rows, sets cells
 * read-only, re-runs a formula on a linked report, feeds cascading combo boxes and copies or
 * derives values across related reports. Grids are found by report name. The Recalculate and
 * combo-box methods search nested dictionaries whose inner keys are SB_BBMBEntity records matched
 * on MODENAME; the Formal methods index a flat reportList by fixed string keys. Cells are
 * addressed by column and row strings, or written straight into the L-properties of SB_MBBEntity
 * rows. The static dicSelectDictionaryChange maps a parent code to a child code→name map.
 * SelectDictionaryChangeInit builds it, and ComboxChangeCellList builds it on first use when it
 * has no entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows;
using CSharpDevelopmentTool.Common;
using Mibeto.KJPT.Client.Server;
using static CSharpDevelopmentTool.Common.CompendiousCodeFunctionClass;
using static CSharpDevelopmentTool.Common.ControlProccessCodeFunction;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 存放报表取值改变后，触发系统进行程序计算方法。
    /// </summary>
    public static partial class CellValueChangeClass
    {
        /// <summary>
        /// 添加行，设定行中代码
        /// </summary>
        /// <param name="rdg"></param>
        /// <returns></returns>


        public static object SetCellValueOfAddRow(ReportDataGrid<SB_MBBEntity> rdg)
        {
            // Only the grid names listed below get defaults; any other grid is left untouched.
            // Each branch treats the last item of DataSource as the row that was just added.
            switch (rdg.Name)
            {
                case Common.A107020bu:
                case Common.A107020Part1:
                case Common.A107020Part2:
                case Common.A107020Part3:
                case Common.A107020Part4:
                case Common.A107020Part51:
                case Common.A107020_2:
                case Common.A107020_3:
                case Common.A107020_4:
                case Common.A107020_5:
                    // These name checks are independent ifs inside one shared case, so every check
                    // is evaluated for each listed grid and each one writes only when its name
                    // matches.
                    if (rdg.Name.Equals(Common.A107020Part4))
                    {

                        // These two grids write column "3" of the new row through SetCellValue in
                        // the Body area, while the other grids assign L3 on the entity directly
                        // and rely on the ReportFreshUI call below to show it.
                        rdg.SetCellValue("实施清洁机制发展项目", "3", (rdg.DataSource.Count - 1).ToString(), true, true, ReportHelper.Location.Body);
                    }
                    if (rdg.Name.Equals(Common.A107020Part51))
                    {

                        rdg.SetCellValue("符合条件的节能服务公司实施合同能源管理项目", "3", (rdg.DataSource.Count - 1).ToString(), true, true, ReportHelper.Location.Body);

                    }
                    // Apart from its L3 text, this grid also gets "*" in L4, L10, L11 and L12 of
                    // the new row.
                    if (rdg.Name.Equals(Common.A107020bu))
                    {
                        rdg.DataSource[rdg.DataSource.Count - 1].L3 = "符合条件的技术转让项目";
                        rdg.DataSource[rdg.DataSource.Count - 1].L4 = "*";
                       

                        rdg.DataSource[rdg.DataSource.Count - 1].L10 = "*";
                        rdg.DataSource[rdg.DataSource.Count - 1].L11 = "*";
                        rdg.DataSource[rdg.DataSource.Count - 1].L12 = "*";

                    }
                    if (rdg.Name.Equals(Common.A107020_3))
                    {
                        rdg.DataSource[rdg.DataSource.Count - 1].L3 = "实施清洁发展机制项目";

                    }
                    if (rdg.Name.Equals(Common.A107020_4))
                    {
                        rdg.DataSource[rdg.DataSource.Count - 1].L3 = "线宽小于130纳米的集成电路生产项目";

                    }
                    if (rdg.Name.Equals(Common.A107020_5))
                    {
                        rdg.DataSource[rdg.DataSource.Count - 1].L3 = "线宽小于65纳米或投资额超过150亿元的集成电路生产项目";

                    }
                    // For every listed grid, L1 of the new row is copied from footer cell column
                    // "1", row "0". The UI is refreshed afterwards so the direct entity writes
                    // above become visible.
                    rdg.DataSource[rdg.DataSource.Count - 1].L1 = rdg.GetFooterCellValue("1","0",false);
                    ReportInitClass.ReportFreshUI();
                    break;
                default: break;
            }
            // The return value is always null; callers depend only on the side effects.
            return null;
        }
        /// <summary>
        /// 添加行，设定行中代码
        /// </summary>
        /// <param name="reportname"></param>
        /// <param name="rdg"></param>
        /// <returns></returns>
        public static object SetCellValueOfAddRow(string reportname,ReportDataGrid<SB_MBBEntity> rdg)
        {
            // This overload switches on the supplied report name instead of rdg.Name, and only
            // A103010 is handled.
            switch (reportname)
            {
                //收入支出明细表，
                case Common.A103010:
                    List<SB_MBBEntity> DataSource = null;
                if (rdg != null)
                {
                    // Rows whose BES is Insert are filtered out. The loop index i is then passed
                    // to the grid as the row number, so a row's position in the filtered list is
                    // taken as its grid row.
                    DataSource = rdg.DataSource.Where(o => o.BES != BaseEntity.BaseEntityState.Insert).ToList();
                }
                if (DataSource != null && DataSource.Count > 0)
                {
                    for (int i = 0; i < DataSource.Count; i++)
                    {
                        // Blank L15, L16 and L17 are normalised to "0.00" on the entity itself.
                        if (string.IsNullOrEmpty(DataSource[i].L15)) DataSource[i].L15 = "0.00";
                        if (string.IsNullOrEmpty(DataSource[i].L16)) DataSource[i].L16 = "0.00";
                        if (string.IsNullOrEmpty(DataSource[i].L17)) DataSource[i].L17 = "0.00";                              
                        // Columns 12 and 14 are read and then written back with their own value,
                        // so each of these cells goes through SetCellValue with both flags set to
                        // true.
                        rdg.SetCellValue(rdg.GetCellValue("12", i.ToString(), false), "12", i.ToString(), true, true);
                        rdg.SetCellValue(rdg.GetCellValue("14", i.ToString(), false), "14", i.ToString(), true, true);
                    }
                }
                break;
                default: break;
            }
            return null;
        }
        /// <summary>
        /// 单元格控制
        /// </summary>
        /// <param name="rdg"></param>
        public static object AddRowSetCellIsReadOnly(ReportDataGrid<SB_MBBEntity> rdg)
        {
            // The list of non-Insert rows is built before the switch, even for grid names that no
            // case handles.
            List<SB_MBBEntity> DataSource = rdg.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Insert).ToList();
            switch (rdg.Name)
            {
                //投资计划执行情况表
                case Common.A105090:
                    if (DataSource != null)
                    {
                        for (int i = 0; i < DataSource.Count; i++)
                        {
                            // Column 17 becomes read-only for rows 0 to Count-1, where Count is
                            // the number of non-Insert rows. For example, 5 existing rows and 1
                            // inserted row lock rows 0–4.
                            rdg.SetCellIsReadOnly("17", i.ToString(), true);
                        }
                    }
                    break;
                //政府性基金收入
                case Common.A102010:
                    for (int i = 0; i < DataSource.Count; i++)
                    {
                        // L1 is set directly on the entities, and this method does not refresh the
                        // UI afterwards.
                        DataSource[i].L1 = "项目支出补助收入";
                    }
                    break;
                //一般公共预算财政拨款明细表
                case Common.A102020:
                    for (int i = 0; i < DataSource.Count; i++)
                    {
                        DataSource[i].L1 = "项目支出";
                    }
                    break;
            }
            return null;
        }
        /// <summary>
        /// 单元格取值改变计算三个部分，ReportDataGrid<SB_MBBEntity> rdg， string colum, string row, string name, string text
        /// </summary>
        /// <param name="reportname"></param>
        /// <param name="dicLondingReports">要计算的报表字典</param>
        /// <returns></returns>
        public static object Recalculate(string reportname, Dictionary<string, Dictionary<object, object>> dicLondingReports)
        {
            try
            {
                ReportDataGrid<SB_MBBEntity> rdg;
                switch (reportname)
                {
                    case Common.A107020bu:
                        // A null result means the named report is not in dicLondingReports, and
                        // then nothing is recalculated.
                        rdg = ReportInitClass.ReportDataGridByReportName(dicLondingReports, reportname);
                        if (rdg != null)
                        {
                            // FormulaA107020_4 runs on the grid with an empty second argument, and
                            // then "A107020-8" is looked up through FindReport.
                            FormulaA107020_4(rdg, "");
                            ReportInitClass.FindReport(dicLondingReports, "A107020-8");
                        }    
                        break;

                    default: break;
                }
            }
            catch (Exception) { throw; }
            return null;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="dicReports"></param>
        /// <param name="reportName"></param>
        /// <param name="row"></param>
        /// <param name="colum"></param>
        /// <param name="Value"></param>
        public static void ComboxCellValueChange(Dictionary<string, Dictionary<object, object>> dicReports, string reportName, string row, string colum, string Value)
        {
            // The grid is found by scanning every inner dictionary. Each inner key is cast with as
            // to SB_BBMBEntity and read directly, so every inner key is expected to be one. The
            // first entry whose MODENAME equals reportName wins.
            ReportDataGrid<SB_MBBEntity> rdg = null;
            if (dicReports != null)
            {
                foreach (KeyValuePair<string, Dictionary<object, object>> kvp in dicReports)
                {
                    foreach (KeyValuePair<object, object> kvp1 in kvp.Value)
                    {
                         SB_BBMBEntity A = kvp1.Key as SB_BBMBEntity;

                        if (A.MODENAME == reportName)
                        {
                            rdg = kvp1.Value as ReportDataGrid<SB_MBBEntity>;
                            break;
                        }
                    }
                    // The inner break only leaves the inner loop, so this check stops the outer
                    // scan once a grid has been found.
                    if (rdg != null)
                    {
                        break;
                    }
                }
            }
            if (rdg == null)
            {
                // When no loaded report matches, the combo change is ignored.
                return;
            }
            switch (reportName)
            {
                case Common.A102020:
                    if (!string.IsNullOrEmpty(row) && !string.IsNullOrEmpty(colum))
                    {
                        // For A102020 the selected key goes into the combo one column to the
                        // right, and the value goes into the edited column itself. For example,
                        // colum "3" sets the key in column "4" and the value in column "3". Row
                        // and column must be integer strings, otherwise int.Parse throws.
                        rdg.SetComboxSelectKey((int.Parse(colum) + 1).ToString(), row, Value);
                        rdg.SetComboxSelectValue(colum, row, Value);
                    }
                    break;
                default: return;
            }
           
        }
        /// <summary>
        /// 下拉框选来选去功能取值初始化函数。
        /// </summary>
        public static void SelectDictionaryChangeInit()
        {
            // The map is cleared first, so every call rebuilds it from the server records.
            dicSelectDictionaryChange.Clear();
            //单位按预算单位代码【预算管理：单位预算管理】取值。
            List<US_CSGLEntity> listUS_CSGLEntity = ServerConfigManager.ScreenUS_CSGL(new US_CSGLEntity() { ZJ_CSLJGL = "622fe777a2d2417d8fa6e297760e278b" });
            if (listUS_CSGLEntity != null && listUS_CSGLEntity.Count > 0)
            {
                foreach (US_CSGLEntity cs in listUS_CSGLEntity)
                {
                    // Records are grouped by SCSJ into SCBM→SCMC maps. When the same SCBM appears
                    // twice under one SCSJ, the later SCMC replaces the earlier one, for example
                    // (P,01,"a") followed by (P,01,"b") leaves P→{01:"b"}.
                    if (dicSelectDictionaryChange.ContainsKey(cs.SCSJ))
                    {
                        Dictionary<string, string> b = dicSelectDictionaryChange[cs.SCSJ];
                        if (b.ContainsKey(cs.SCBM))
                        {
                            b[cs.SCBM] = cs.SCMC;
                        }
                        else
                        {
                            b.Add(cs.SCBM, cs.SCMC);
                        }
                    }
                    else
                    {
                        Dictionary<string, string> b = new Dictionary<string, string>();
                        b.Add(cs.SCBM, cs.SCMC);
                        dicSelectDictionaryChange.Add(cs.SCSJ, b);
                    }
                }
            }
        }

        /// <summary>
        /// 下拉框选来选去改变单元格中取值。
        /// </summary>
        /// <param name="dicReports"></param>
        /// <param name="reportName"></param>
        /// <param name="row"></param>
        /// <param name="colum"></param>
        /// <param name="Key"></param>
        public static void ComboxChangeCellList(Dictionary<string, Dictionary<object, object>> dicReports, string reportName, string row, string colum, string Key)
        {
            ReportDataGrid<SB_MBBEntity> rdg = null;
            if (dicReports != null)
            {
                foreach (KeyValuePair<string, Dictionary<object, object>> kvp in dicReports)
                {
                    foreach (KeyValuePair<object, object> kvp1 in kvp.Value)
                    {
                        SB_BBMBEntity A = kvp1.Key as SB_BBMBEntity;
                        // This uses the same first-match lookup as ComboxCellValueChange, keyed on
                        // MODENAME.
                        if (A.MODENAME == reportName)
                        {
                            rdg = kvp1.Value as ReportDataGrid<SB_MBBEntity>;
                            break;
                        }
                    }
                    if (rdg != null)
                    {
                        break;
                    }
                }
            }
            if (rdg == null)
            {
                return;
            }
            // The lookup map is built lazily on the first call that finds it empty. If the server
            // returns no records it stays empty, and it is rebuilt on each such call.
            if (dicSelectDictionaryChange == null || dicSelectDictionaryChange.Count == 0)
            {
                CellValueChangeClass.SelectDictionaryChangeInit();
            }
            switch (reportName)
            {
                // In A102020 the cascade runs left to right within the edited row. A choice in the
                // Common.NumberThree column supplies the list for column +1 and empties column +2.
                // A choice in the Common.NumberFour column supplies the list for column +1. For
                // example, colum "3" with a known Key gives column "4" the list
                // dicSelectDictionaryChange[Key] and gives column "5" null.
                case Common.A102020: switch (colum)
                    {
                        //科目栏
                        case Common.NumberThree:
                            if (dicSelectDictionaryChange.ContainsKey(Key))
                            {
                                // Column +2 is reset because its options depended on the previous
                                // choice in column +1, which is now replaced.
                                rdg.SetComboxSelectDictionaryChange((int.Parse(colum) + 1).ToString(), row, dicSelectDictionaryChange[Key]);
                                rdg.SetComboxSelectDictionaryChange((int.Parse(colum) + 2).ToString(), row, null);
                            }
                            else
                            {
                                rdg.SetComboxSelectDictionaryChange((int.Parse(colum) + 1).ToString(), row, null);
                                rdg.SetComboxSelectDictionaryChange((int.Parse(colum) + 2).ToString(), row, null);
                                // An unknown key also clears L4 and L5 of the edited row.
                                rdg.DataSource[int.Parse(row)].L4 = "";
                                rdg.DataSource[int.Parse(row)].L5 = "";
                            }
                            break;
                        //是否对应经济分类
                        case Common.NumberFour:
                            if (dicSelectDictionaryChange.ContainsKey(Key))
                            {
                                // A known key replaces the list of the next column only; the
                                // stored L5 value is kept as it is.
                                rdg.SetComboxSelectDictionaryChange((int.Parse(colum) + 1).ToString(), row, dicSelectDictionaryChange[Key]);
                            }
                            else
                            {
                                rdg.SetComboxSelectDictionaryChange((int.Parse(colum) + 1).ToString(), row, null);
                                // An unknown key empties the next column's list and clears L5 of
                                // the edited row so no stale choice remains.
                                rdg.DataSource[int.Parse(row)].L5 = "";
                            }
                            break;
                        default: return;
                    }
                    break;
                // In A102020Dw the cascade runs top to bottom within the edited column. Only the
                // text before the first ';' of Key is looked up, for example "X;Y" becomes "X". A
                // null or empty Key never matches.
                case Common.A102020Dw:
                    string keys = null;
                    if (!string.IsNullOrEmpty(Key))
                    {
                        keys = Key.Split(';')[0];
                    }
                    switch (row)
                    {
                        case Common.NumberZero:
                            if (keys != null && dicSelectDictionaryChange.ContainsKey(keys))
                            {
                                // A change in the Common.NumberZero row feeds the list of row +1
                                // and empties row +2 in the same column.
                                rdg.SetComboxSelectDictionaryChange(colum.ToString(), (int.Parse(row) + 1).ToString(), dicSelectDictionaryChange[keys]);
                                rdg.SetComboxSelectDictionaryChange(colum.ToString(), (int.Parse(row) + 2).ToString(), null);
                            }
                            else
                            {
                                rdg.SetComboxSelectDictionaryChange(colum.ToString(), (int.Parse(row) + 1).ToString(), null);
                                rdg.SetComboxSelectDictionaryChange(colum.ToString(), (int.Parse(row) + 2).ToString(), null);
                                // On an unknown key, L6 of rows 1 and 2 is cleared by fixed index,
                                // whatever column was edited.
                                rdg.DataSource[1].L6 = "";
                                rdg.DataSource[2].L6 = "";
                            }
                            break;
                        //经济科目
                        case Common.NumberOne:
                            if (keys != null && dicSelectDictionaryChange.ContainsKey(keys))
                            {
                                // A change in the Common.NumberOne row only feeds row +1. An
                                // unknown key clears that list and L6 of row 2.
                                rdg.SetComboxSelectDictionaryChange(colum.ToString(), (int.Parse(row) + 1).ToString(), dicSelectDictionaryChange[keys]);
                            }
                            else
                            {
                                rdg.SetComboxSelectDictionaryChange(colum.ToString(), (int.Parse(row) + 1).ToString(), null);
                                rdg.DataSource[2].L6 = "";
                            }
                            break;
                        default: return;
                    }
                    break;

                default: return;
            }
        }
        /// <summary>
        /// 预算配置报表编辑事件c测试
        /// </summary>
        /// <param name="reportList"></param>
        /// <param name="colum"></param>
        /// <param name="row"></param>
        /// <param name="reportName"></param>
        /// <param name="value"></param>
        public static void A107010Formal(Dictionary<string, ReportDataGrid<SB_MBBEntity>> reportList, string colum, string row, string reportName, Object value)
        {
            try
            {
                // Grids are taken from reportList by exact key strings, including the trailing
                // space in some keys. A missing key throws KeyNotFoundException, which is
                // rethrown.
                ReportDataGrid<SB_MBBEntity> reportAFive = reportList["A107012 "];
                ReportDataGrid<SB_MBBEntity> reportAEight = reportList["A107012_MX2"];
                //预算总报表
                ReportDataGrid<SB_MBBEntity> reportTopList = reportList["A107010 "];
                // This reacts when the check value in the Common.A107012_UseOfSanctionReportRDG2
                // report becomes "True". Column twodex or threedex in row zerodex decides whether
                // row Twentyfive or row Twentysix of A107010 column 3 receives the value from
                // column 3, row Fortyseven of A107012_MX2. The other row is blanked, so at most
                // one of them holds the value.
                if (reportName.Equals(Common.A107012_UseOfSanctionReportRDG2) && value.ToString() == "True")
                {
                    if (colum == Common.twodex && row == Common.zerodex)
                    {
                        // Writing the value to one row and clearing the other keeps the two target
                        // rows mutually exclusive.
                        reportTopList.SetCellValue(reportAEight.GetCellValue("3", Common.Fortyseven), "3", Common.Twentyfive, true, true);
                        reportTopList.SetCellValue("", "3", Common.Twentysix, true, true);
                    }
                    if (colum == Common.threedex && row == Common.zerodex)
                    {
                        reportTopList.SetCellValue(reportAEight.GetCellValue("3", Common.Fortyseven), "3", Common.Twentysix, true, true);
                        reportTopList.SetCellValue("", "3", Common.Twentyfive, true, true);
                    }
                }
                //一般公共预算未形成支出结余系列表报表整表修改事件
                if (reportName.Equals(Common.A107012EE))
                {
                    //添加判断，如果是选择了表列配置则直接将相应的数据填写到相应的地方
                    if (!string.IsNullOrEmpty(reportAEight.DataSource[47].L3))
                    {
                        //科目配置
                        if (reportAFive.DataSource[0].L2 == "True")
                        {
                            // When A107012EE is edited and row 47 L3 of A107012_MX2 is not empty,
                            // the same routing is chosen by the L2 and L3 flags on row 0 of
                            // A107012. If both flags are "True", the L3 branch runs last, so row
                            // Twentysix keeps the value and row Twentyfive ends blank.
                            reportTopList.SetCellValue(reportAEight.GetCellValue("3", Common.Fortyseven), "3", Common.Twentyfive, true, true);
                            reportTopList.SetCellValue("", "3", Common.Twentysix, true, true);
                        }
                        if (reportAFive.DataSource[0].L3 == "True")
                        {
                            reportTopList.SetCellValue(reportAEight.GetCellValue("3", Common.Fortyseven), "3", Common.Twentysix, true, true);
                            reportTopList.SetCellValue("", "3", Common.Twentyfive, true, true);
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
        /// A107040完工项目(工程)竣工财务决算
        /// </summary>
        /// <param name="reportList"></param>
        /// <param name="colum"></param>
        /// <param name="row"></param>
        /// <param name="reportName"></param>
        /// <param name="value"></param>
        public static void A107040Formal(Dictionary<string, ReportDataGrid<SB_MBBEntity>> reportList, string colum, string row, string reportName, Object value)
        {
            try
            {
                // A missing key among these four report names throws and is rethrown.
                ReportDataGrid<SB_MBBEntity> reportATop = reportList["A100000 "];
                ReportDataGrid<SB_MBBEntity> reportASecond = reportList["A107040-1"];
                //项目管理费预算配置报表
                ReportDataGrid<SB_MBBEntity> reportA107040 = reportList["A107040 "];
                ReportDataGrid<SB_MBBEntity> reportThree = reportList["A107040-2"];
                double A107040sum = 0;
                // The project cost is taken from row 24, L4 of A100000, and parsed with
                // StrToDoubleTableValue.
                double projectCost = StrToDoubleTableValue(reportATop.DataSource[24].L4);
                //科目显示行
                for (int i = 0; i < reportA107040.DataSource.Count; i++)
                {
                    // L3 is summed over every row of A107040 except rows 4, 5, 31 and 32.
                    if (i != 4 && i != 5 && i != 31 && i != 32)
                    {
                        A107040sum += StrToDoubleTableValue(reportA107040.DataSource[i].L3);
                    }
                }
                double result = 0;
                // The sum is stored as text in row 0, L3 of A107040-2 on every call, before and
                // regardless of the report-name checks.
                reportThree.DataSource[0].L3 = A107040sum.ToString();
                if (reportName.Equals(Common.A107040AboutBreport))
                {
                    //编辑全部引入节余
                    if (value.ToString() == "True")
                    {
                        if (colum == Common.fourdex && row == Common.zerodex)
                        {
                            // With full-balance mode ticked (column fourdex), the proportion cell
                            // is blanked. The fee is then 40% of the two-decimal balance, for
                            // example cost 1000 and sum 250.5 give round(749.5 × 0.4, 2) = 299.8.
                            reportASecond.SetCellValue("", "6", Common.zerodex, true, true);
                            //             国资报所预算指标数拨付的项目管理费的项目管理费最多是支付结余资金量（财政拨款-已发生的项目支出）×40%
                            result = System.Math.Round(System.Math.Round(projectCost - A107040sum, 2) * 0.4, 2);
                            // The fee goes into column 8 of row 0, and the proportion flag L5 is
                            // then set to "False" so that only one mode stays ticked.
                            reportASecond.SetCellValue(result.ToString(), "8", Common.zerodex, true, true);
                            //编辑直接带入比例
                            reportASecond.DataSource[0].L5 = "False";
                        }
                        //编辑直接带入比例
                        else if (colum == Common.fivedex && row == Common.zerodex)
                        {
                            //             国资报所预算指标数拨付的项目管理费的项目管理费最多是支付结余资金量（财政拨款-已发生的项目支出）×40%

                            var tempMadeInQuantity = System.Math.Round(System.Math.Round((projectCost - A107040sum)) * 0.4, 2);
                            //保存比例
                            reportASecond.DataSource[0].L6 = "50";
                            //取得比例设置框中设置的比例
                            double curProportion = StrToDoubleTableValue(reportASecond.GetCellValue("6", "0", false));
                            // In proportion mode (column fivedex) the balance is first rounded to
                            // a whole number and then taken at 40%. The proportion read from
                            // column 6 is applied as a percentage. For example, a balance of 749.5
                            // rounds to 750 (ties go to even), 750 × 0.4 = 300, and a proportion
                            // of 50 gives round(300 × 50)/100 = 150. After this, L4 is set to
                            // "False".
                            result = System.Math.Round(System.Math.Round(tempMadeInQuantity * curProportion) / 100, 2);
                            reportASecond.SetCellValue(result.ToString(), "8", Common.zerodex, true, true);
                            //编辑全部引入节余
                            reportASecond.DataSource[0].L4 = "False";
                        }
                    }
                    else if (reportASecond.DataSource[0].L4 == "False" && reportASecond.DataSource[0].L5 == "False")
                    {
                        // When the edit is an untick and neither mode flag is "True", both the
                        // proportion cell and the fee cell are blanked.
                        reportASecond.SetCellValue("", "6", Common.zerodex, true, true);
                        reportASecond.SetCellValue("", "8", Common.zerodex, true, true);
                    }
                }
                //比例计算
                if (reportName.Equals(Common.A107040Two))
                {
                    //编辑比例部分
                    if (reportASecond.DataSource[0].L4 == "True")
                    {
                        //             国资报所预算指标数拨付的项目管理费的项目管理费最多是支付结余资金量（财政拨款-已发生的项目支出）×40%
                        result = System.Math.Round(System.Math.Round(projectCost - A107040sum, 2) * 0.4, 2);
                        // When A107040Two is edited, the fee is recomputed with the formula of
                        // whichever mode flag is "True". L4 is checked first, so if both flags are
                        // "True" the full-balance formula is used.
                        reportASecond.SetCellValue(result.ToString(), "8", Common.zerodex, true, true);
                    }
                    else if (reportASecond.DataSource[0].L5 == "True")
                    {
                        //             国资报所预算指标数拨付的项目管理费的项目管理费最多是支付结余资金量（财政拨款-已发生的项目支出）×40%
                        var tempBalanceOfSupervisoryMadeInQuantity = System.Math.Round(System.Math.Round(projectCost - A107040sum) * 0.4, 2);
                        // The proportion is read again from column 6, row 0 on each edit, so
                        // changing the percentage updates column 8 using the whole-number balance
                        // × 0.4 from the line above.
                        double curProportion = StrToDoubleTableValue(reportASecond.GetCellValue("6", "0", false));
                        result = System.Math.Round(System.Math.Round(tempBalanceOfSupervisoryMadeInQuantity * curProportion) / 100, 2);
                        reportASecond.SetCellValue(result.ToString(), "8", Common.zerodex, true, true);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// A105090投资计划执行报表限制报表取值不能小于0,
        /// 这个方法原然可以跟进行修改参数，行过滤
        /// </summary>
        /// <param name="reportList"></param>
        /// <param name="colum"></param>
        /// <param name="row"></param>
        /// <param name="reportName"></param>
        /// <param name="value"></param>
        public static void A105090Formal(Dictionary<string, ReportDataGrid<SB_MBBEntity>> reportList, string colum, string row, string reportName, Object value)
        {
            try
            {
                // A missing "A105090 " key throws and is rethrown.
                ReportDataGrid<SB_MBBEntity> reportA105090 = reportList["A105090 "];
                // The check runs for any entered text other than "-".
                if (!value.ToString().Equals("-") || value.ToString().Equals(""))
                {
                    // Rows zerodex, eightdex and thirteendex are exempt from the non-negative
                    // rule.
                    if (row != Common.zerodex && row != Common.eightdex && row != Common.thirteendex)
                    {
                        // The edited cell is read back from the grid and parsed, so the test is
                        // made on the value the grid now holds.
                        double Result = StrToDoubleTableValue(reportA105090.GetCellValue(colum, row, true, false));
                        if (Result < 0)
                        {
                            // The message shows one-based row numbering and the column minus 2.
                            // For example, row "4" and colum "5" give "该5行3栏". The cell is then
                            // blanked, so a negative entry does not remain.
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "该" + (Convert.ToInt32(row) + 1) + "行" + (Convert.ToInt32(colum) - 2) + "栏填写的数据不能小于0");
                            reportA105090.SetCellValue("", colum, row, true, true);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
