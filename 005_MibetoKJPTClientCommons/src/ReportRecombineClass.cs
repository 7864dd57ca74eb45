/*
 * Builds, prepares, checks and saves the report grids that make up one enterprise restructuring
 * record, using static members only. RecombineGetReport creates the grids for a record key, or
 * returns the set that ReportRecombineSave cached under that key. RecombineSaveReport saves each
 * cached set whose key equals a list row's ZJ. During editing, CellValueChange keeps one
 * restructuring type checked, shows only grids whose item name matches it, clears the old type's
 * grids and prefills the new type's from the selected company. LastRow and RecombineType carry the
 * chosen type between calls, and RecombinVerification picks its type checks from LastRow.
 */
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Exceptions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Mibeto.KJPT.Client.Server.MibetoService;
using BaseEntity = Mibeto.KJPT.Client.Server.MibetoService.BaseEntity;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 重组类
    /// </summary>
    public static class ReportRecombineClass
    {
        #region 企业重组保存数据
        /// <summary>
        /// 企业重组保存上一次双击的报表数据
        /// </summary>
        public static Dictionary<string, Dictionary<string, Dictionary<object, object>>> dicRecombineLondingReports = new Dictionary<string, Dictionary<string, Dictionary<object, object>>>();
        /// <summary>
        /// 企业重组当前加载的报表数据
        /// </summary>
        public static Dictionary<string, Dictionary<object, object>> dicLondingReports = new Dictionary<string, Dictionary<object, object>>();
        #endregion

        #region 企业重组声明变量
        /// <summary>
        /// 企业重组模板数据列表
        /// </summary>
        public static List<TableControlEntity> ListRecombineCompanyMode = null;
        /// <summary>
        /// Row index, as text, of the restructuring type checked in the type-selection grid ("2" to
        /// "6"), or "" when none is recorded. RecombineCompanyTypeChange reads it to clear the
        /// previous type's grids before storing the new row. The Update pass of
        /// ReportDataGridReportVisibleByItemName sets it from stored cells, and the SB_MBBEntity
        /// overload of RecombineCompany resets it. RecombinVerification switches on it and runs no
        /// type-specific checks for any other value.
        /// </summary>
        public static string LastRow = "";
        /// <summary>
        /// Text from column 2 of the checked type row, used as the item name that decides which
        /// grids are visible. Both visibility methods write it, and ReturnRecombineCompany copies
        /// it into L4 of the record row. After a type box is unchecked it holds null, because
        /// CellValueChange then passes a null name.
        /// </summary>
        public static string RecombineType = "";
        #endregion

        #region 响应企业重组操作界面
        /// <summary>
        /// 响应企业重组操作界面
        /// </summary>
        /// <param name="ReportName"></param>
        /// <param name="CZWDBH"></param>
        /// <param name="Type"></param>
        /// <returns></returns>
        public static object RecombineCompany(string ReportName, string CZWDBH, ReCombineType Type)
        {
            // Only the report matching this key opens the restructuring window; any other report
            // name returns null and shows nothing.
            if (ReportName == "Scc63a0a659a4927b135a07cea345313")
            {
                // The window is built from the record key CZWDBH and the operation type.
                // ShowDialog blocks until the window closes, so RetValue is read only after the
                // user has finished, and Topmost keeps the window above others while it is open.
                ReportCombineWindow win = new ReportCombineWindow(CZWDBH, Type);
                win.Topmost = true;
                win.ShowDialog();
                return win.RetValue;
            }
            return null;
        }
        /// <summary>
        /// 响应企业重组操作界面
        /// </summary>
        /// <param name="rdg"></param>
        /// <param name="Type"></param>
        /// <returns></returns>
        public static object RecombineCompany(ReportDataGrid<SB_MBBEntity> rdg, ReCombineType Type)
        {
            // Handles an action on the list grid itself, so the grid's own Name must match the
            // list report key; other grids get null.
            if (rdg.Name == "Scc63a0a659a4927b135a07cea345313")
            {
                // Passes the last entry of DataSource, so the grid must hold at least one row. The
                // argument is an SB_MBBEntity, which binds this call to the editing overload
                // below, and that overload also resets LastRow before the window opens.
                var obj = RecombineCompany(rdg.Name, rdg.DataSource[rdg.DataSource.Count - 1], Type);
                // A null RetValue means the window handed nothing back. The newest row not marked
                // DELETAE is then deleted, counted from the live rows only; with three live rows
                // the call is DeleteRow(2).
                if (obj == null)
                {
                    var DataSource = rdg.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETAE).ToList();
                    if (DataSource != null)
                    {
                        rdg.DeleteRow(DataSource.Count - 1);
                    }
                }
                return obj;
            }
            return null;
        }
        /// <summary>公司报表修改专用<summary>
        public static object RecombineCompany(string ReportName, SB_MBBEntity sbmb, ReCombineType Type)
        {
            // Clears the recorded type row before the window opens. Otherwise a type left from an
            // earlier record would decide which grids RecombineCompanyTypeChange clears on the
            // next type click, and which checks RecombinVerification runs.
            LastRow = "";
            if (ReportName == "Scc63a0a659a4927b135a07cea345313")
            {
                // Unlike the first overload, the window receives the existing row entity instead
                // of a bare record key.
                ReportCombineWindow win = new ReportCombineWindow(sbmb, Type);
                win.Topmost = true;
                win.ShowDialog();
                return win.RetValue;
            }
            return null;
        }

        #endregion

        #region 初始化报表
        /// <summary>
        /// 初始化重组窗体
        /// </summary>
        /// <param name="dicLondingReports"></param>
        /// <param name="Type"></param>
        /// <returns></returns>
        public static object RecombineCompanyInit(Dictionary<string, Dictionary<object, object>> dicLondingReports, ReCombineType Type)
        {
            // Looks up the header grid once. Both the Insert fill and the background reset after
            // the switch use it, and each of those steps is skipped when the set has no such grid.
            var ReportDG1 = ReportInitClass.ReportDataGridByReportName(dicLondingReports, "Seaf9983e8a64b4cb6baf7aad957446f");

            switch (Type)
            {
                // For a new record, L3 and L5 of rows 0 to 2 are prefilled from App.SelectedQYXX.
                // Five header cells then get a white background, named as (column, row): column
                // "4" on rows "0" to "2", and columns "3" and "5" on row "3".
                case ReCombineType.Insert:
                    if (ReportDG1 != null)
                    {
                        ReportDG1.DataSource[0].L3 = App.SelectedQYXX.QYMC;
                        ReportDG1.DataSource[1].L3 = App.SelectedQYXX.QYZCDZ;
                        ReportDG1.DataSource[2].L3 = App.SelectedQYXX.SWJGMC;
                        ReportDG1.DataSource[0].L5 = App.SelectedQYXX.QYSH;
                        ReportDG1.DataSource[1].L5 = App.SelectedQYXX.QYFRDB;
                        ReportDG1.DataSource[2].L5 = App.SelectedQYXX.LXDH;
                        ReportDG1.SetCellBackground("4", "0", Colors.White);
                        ReportDG1.SetCellBackground("4", "1", Colors.White);
                        ReportDG1.SetCellBackground("4", "2", Colors.White);
                        ReportDG1.SetCellBackground("3", "3", Colors.White);
                        ReportDG1.SetCellBackground("5", "3", Colors.White);
                    }
                    break;
                // For an existing record, the checkbox at column 3, row 4 of the S15ee… grid
                // decides whether four cells are locked. When it is checked, cells (2,2), (2,3),
                // (6,2) and (6,3) become read-only and the first two are tinted light blue. An
                // unchecked or indeterminate box leaves them editable. CellValueChange applies the
                // same rule when that box is clicked, so loading and editing agree.
                case ReCombineType.Update:
                    var ReportDG2 = ReportInitClass.ReportDataGridByReportName(dicLondingReports, "S15ee34b84aa4d5fb05cf9ca5ffc8b73");
                    if (ReportDG2 != null)
                    {
                        var IsECST = ReportDG2.GetCheckBox("3", "4");
                        if (IsECST != null)
                        {
                            if (IsECST.IsChecked == true)
                            {
                                ReportDG2.SetCellIsReadOnly("2", "2", true);
                                ReportDG2.SetCellIsReadOnly("2", "3", true);
                                ReportDG2.SetCellIsReadOnly("6", "2", true);
                                ReportDG2.SetCellIsReadOnly("6", "3", true);
                                ReportDG2.SetCellBackground("2", "2", Colors.LightBlue);
                                ReportDG2.SetCellBackground("2", "3", Colors.LightBlue);
                            }
                        }
                    }
                    break;
                default:
                    break;
            }
            // Runs for every Type, so the header backgrounds are reset to white on Update and on
            // any other type too. On Insert the same five calls simply run a second time.
            if (ReportDG1 != null)
            {
                ReportDG1.SetCellBackground("4", "0", Colors.White);
                ReportDG1.SetCellBackground("4", "1", Colors.White);
                ReportDG1.SetCellBackground("4", "2", Colors.White);
                ReportDG1.SetCellBackground("3", "3", Colors.White);
                ReportDG1.SetCellBackground("5", "3", Colors.White);
            }
            // Three more cells of the Sffe5… grid get a white background. A missing grid is
            // skipped here, as with every lookup in this method.
            var ReportDG3 = ReportInitClass.ReportDataGridByReportName(dicLondingReports, "Sffe5ee393934047bdae53cc75c838cb");
            if (ReportDG3 != null)
            {
                ReportDG3.SetCellBackground("4", "1", Colors.White);
                ReportDG3.SetCellBackground("3", "2", Colors.White);
                ReportDG3.SetCellBackground("5", "2", Colors.White);
            }
            // The same tooltip text is attached to column 4 of rows 2 to 5 of the Sb861… grid.
            var ReportDG4 = ReportInitClass.ReportDataGridByReportName(dicLondingReports, "Sb8612e940ad4c819075b3d1a92e5c74");
            if (ReportDG4 != null)
            {
                ReportDG4.SetCellTooltip("2", "4", "其中:(2)其控股企业股权=以下栏次合计");
                ReportDG4.SetCellTooltip("3", "4", "其中:(2)其控股企业股权=以下栏次合计");
                ReportDG4.SetCellTooltip("4", "4", "其中:(2)其控股企业股权=以下栏次合计");
                ReportDG4.SetCellTooltip("5", "4", "其中:(2)其控股企业股权=以下栏次合计");
            }
            // Joins row 0 from column 1 through column 8 into one cell.
            // IsTypeChangeToAssetPurchase merges the same range again each time that type is
            // cleared or chosen.
            var ReportDG5 = ReportInitClass.ReportDataGridByReportName(dicLondingReports, "S611ff3919b54b4b9bfdbcfb41b20440");
            if (ReportDG5 != null)
            {
                ReportDG5.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 8, RowPoint = 0 });
            }
            // Finishes by choosing which type-specific grids are visible. For Update this also
            // reads the stored type row into LastRow and RecombineType, so a reopened record keeps
            // its type. The method returns null on every path.
            ReportDataGridReportVisibleByItemName(dicLondingReports, Type);
            return null;
        }
        /// <summary>
        /// 初始化缓冲数据
        /// </summary>
        /// <param name="dicLondingReports"></param>
        /// <param name="sbmb"></param>
        /// <returns></returns>
        public static object ReturnRecombineCompany(Dictionary<string, Dictionary<object, object>> dicLondingReports, SB_MBBEntity sbmb)
        {
            // Copies the header's row 3 into the record row: L2 as is, and the years of L4 and L6
            // as text, so "2019-03-01" becomes "2019年". L4 then receives the current
            // RecombineType. DateTime.Parse throws on text that is not a date, and
            // RecombinVerification rejects such text with its own messages. Without a header grid
            // the row is left unchanged.
            var ReportDG = ReportInitClass.ReportDataGridByReportName(dicLondingReports, "Seaf9983e8a64b4cb6baf7aad957446f");
            if (ReportDG != null)
            {
                sbmb.L1 = ReportDG.DataSource[3].L2;
                sbmb.L2 = DateTime.Parse(ReportDG.DataSource[3].L4).ToString("yyyy年");
                sbmb.L3 = DateTime.Parse(ReportDG.DataSource[3].L6).ToString("yyyy年");
                sbmb.L4 = RecombineType;
            }

            return null;
        }
        #endregion

        #region 执行保存时把数据补充进去
        /// <summary>
        /// 执行保存时把数据补充进去
        /// </summary>
        /// <param name="CZWDBH"></param>
        /// <param name="dicLondingReports"></param>
        public static void ReportRecombineSave(string CZWDBH, Dictionary<string, Dictionary<object, object>> dicLondingReports)
        {
            // Caches the grid set for a record key, replacing any earlier one. RecombineGetReport
            // hands a cached set back instead of rebuilding it. RecombineSaveReport saves only
            // sets found here under a list row's ZJ, so a record whose set was never cached here
            // is not saved. The dictionary reference itself is stored, so later edits to those
            // grids are what gets saved.
            if (!dicRecombineLondingReports.ContainsKey(CZWDBH))
            {
                dicRecombineLondingReports.Add(CZWDBH, dicLondingReports);
            }
            else
            {
                dicRecombineLondingReports[CZWDBH] = dicLondingReports;
            }
        }
        #endregion
        
        #region 单元格值改变
        /// <summary>
        /// 单元格值改变
        /// </summary>
        /// <param name="PZZLDM"></param>
        /// <param name="GNZJ"></param>
        /// <param name="dicReports"></param>
        /// <param name="row"></param>
        /// <param name="colum"></param>
        /// <param name="reportName"></param>
        /// <param name="value"></param>
        public static void CellValueChange(string PZZLDM, string GNZJ, Dictionary<string, Dictionary<object, object>> dicReports, string row, string colum, string reportName, object value)
        {
            try
            {
                ReportDataGrid<SB_MBBEntity> ReportDataGrid = null;
                switch (reportName)
                {
                    // The type-selection grid. Columns 3 to 5 of rows 0 to 6 hold checkboxes whose
                    // values arrive as "True" or "False", and column 2 holds each row's item name.
                    case "S2dc14b21bcf4539bb5db3b61150a697":
                        ReportDataGrid = ReportInitClass.ReportDataGridByReportName(dicReports, reportName);
                        if (ReportDataGrid == null)
                        {
                            break;
                        }
                        // An unchecked box hides every type-specific grid. The (string)null cast
                        // selects the string overload of the visibility method, and a null item
                        // name collapses every grid whose template ID is above 4. LastRow keeps
                        // its value, so the grids of that type are not cleared here.
                        if (value.ToString() != "True")
                        {
                            ReportDataGridReportVisibleByItemName(dicReports, (string)null);
                            return;
                        }
                        // Makes the choice single across all 21 cells. Every cell except the one
                        // just checked is set to "False", with the column passed before the row.
                        // For a check at column 4, row 3, the other twenty cells are cleared,
                        // including (3,3) and (5,3) on the same row.
                        for (int i = 3; i < 6; i++)
                        {
                            for (int j = 0; j < 7; j++)
                            {
                                if ((j.ToString() != row) || (i.ToString() != colum))
                                {
                                    ReportDataGrid.SetCellValue("False", i.ToString(), j.ToString(), false, false);
                                }
                            }
                        }
                        // Shows the grids named by the checked row's column-2 text, then swaps
                        // type data. RecombineCompanyTypeChange still needs the old LastRow at
                        // this point to know which grids to clear, and only it overwrites that
                        // value.
                        ReportDataGridReportVisibleByItemName(dicReports, ReportDataGrid.GetCellValue("2", row, false));
                        RecombineCompanyTypeChange(row, colum, dicReports);
                        break;
                    case "Sb612f9d39864346bda887c4c57dcf36":
                        //企业基本信息表是否适用问题，不属于企业重组范围的。复选框 是否适用。
                        ReportDataGrid = ReportInitClass.ReportDataGridByReportName(dicReports, reportName);
                        if (ReportDataGrid == null)
                        {
                            break;
                        }
                        // Columns 2 and 3 of the clicked row act as a yes/no pair. Checking one
                        // box clears the other, while unchecking leaves both as they are, so both
                        // may end unchecked. Nothing happens if either box is missing from that
                        // row.
                        var CheckBox1 = ReportDataGrid.GetCheckBox("2", row);
                        var CheckBox2 = ReportDataGrid.GetCheckBox("3", row);
                        if (CheckBox1 != null && CheckBox2 != null)
                        {
                            if (colum.Equals("2"))
                            {
                                if (CheckBox1.IsChecked == true)
                                {
                                    CheckBox2.IsChecked = false;
                                }
                            }
                            else if (colum.Equals("3"))
                            {
                                if (CheckBox2.IsChecked == true)
                                {
                                    CheckBox1.IsChecked = false;
                                }
                            }
                        }
                        break;
                    case "Sc5b1f69004244c0bddea8b060e08ba1":
                        //资产和股权支付比例
                        ReportDataGrid = ReportInitClass.ReportDataGridByReportName(dicReports, reportName);
                        if (ReportDataGrid == null)
                        {
                            break;
                        }
                        // The same yes/no pairing, here on columns 6 and 7 of the clicked row of
                        // this grid.
                        var CheckBox3 = ReportDataGrid.GetCheckBox("6", row);
                        var CheckBox4 = ReportDataGrid.GetCheckBox("7", row);
                        if (CheckBox3 != null && CheckBox4 != null)
                        {
                            if (colum.Equals("6"))
                            {
                                if (CheckBox3.IsChecked == true)
                                {
                                    CheckBox4.IsChecked = false;
                                }
                            }
                            else if (colum.Equals("7"))
                            {
                                if (CheckBox4.IsChecked == true)
                                {
                                    CheckBox3.IsChecked = false;
                                }
                            }
                        }
                        break;
                    case "S611ff3919b54b4b9bfdbcfb41b20440":
                    case "S15ee34b84aa4d5fb05cf9ca5ffc8b73":
                        // Both grids pair columns 3 and 4 of the clicked row in the same way.
                        ReportDataGrid = ReportInitClass.ReportDataGridByReportName(dicReports, reportName);
                        if (ReportDataGrid == null)
                        {
                            break;
                        }
                        var CheckBox5 = ReportDataGrid.GetCheckBox("3", row);
                        var CheckBox6 = ReportDataGrid.GetCheckBox("4", row);
                        if (CheckBox5 != null && CheckBox6 != null)
                        {
                            if (colum.Equals("3"))
                            {
                                if (CheckBox5.IsChecked == true)
                                {
                                    CheckBox6.IsChecked = false;
                                }
                            }
                            else
                            {
                                if (colum.Equals("4"))
                                {
                                    if (CheckBox6.IsChecked == true)
                                    {
                                        CheckBox5.IsChecked = false;
                                    }
                                }
                            }
                        }
                        // For the S15ee… grid only, the clicked row's pair also locks or unlocks
                        // the four cells handled in RecombineCompanyInit. The column-3 box locks
                        // them and tints two light blue, and the column-4 box unlocks them. With
                        // neither box checked, the cells keep their current state. Both states are
                        // read after the pairing above has run, so at most one of the two branches
                        // applies.
                        if (reportName.Equals("S15ee34b84aa4d5fb05cf9ca5ffc8b73"))
                        {
                            if (CheckBox5 != null && CheckBox6 != null)
                            {
                                if (CheckBox5.IsChecked == true)
                                {
                                    ReportDataGrid.SetCellIsReadOnly("2", "2", true);
                                    ReportDataGrid.SetCellIsReadOnly("2", "3", true);
                                    ReportDataGrid.SetCellIsReadOnly("6", "2", true);
                                    ReportDataGrid.SetCellIsReadOnly("6", "3", true);
                                    ReportDataGrid.SetCellBackground("2", "2", Colors.LightBlue);
                                    ReportDataGrid.SetCellBackground("2", "3", Colors.LightBlue);
                                }
                                if (CheckBox6.IsChecked == true)
                                {
                                    ReportDataGrid.SetCellIsReadOnly("2", "2", false);
                                    ReportDataGrid.SetCellIsReadOnly("2", "3", false);
                                    ReportDataGrid.SetCellIsReadOnly("6", "2", false);
                                    ReportDataGrid.SetCellIsReadOnly("6", "3", false);
                                }
                            }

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
        #endregion

        #region 重组控制显示报表
        /// <summary>
        /// 重组控制显示报表
        /// </summary>
        /// <param name="dicLondingReports"></param>
        /// <param name="Type"></param>
        /// <returns></returns>
        public static ReportDataGrid<SB_MBBEntity> ReportDataGridReportVisibleByItemName(Dictionary<string, Dictionary<object, object>> dicLondingReports, ReCombineType Type)
        {
            try
            {
                // Starts empty, so any Type other than Update, or an Update with no checked cell,
                // ends by hiding every grid above template ID 4.
                string ItemName = "";
                switch (Type)
                {
                    case ReCombineType.Update:
                        var Report = ReportInitClass.ReportDataGridByReportName(dicLondingReports, "S2dc14b21bcf4539bb5db3b61150a697");
                        if (Report != null)
                        {
                            // Scans rows 0 to 6 and, in each, columns 3 to 5 for the first cell
                            // reading "True". The inner break ends that row, and the check at the
                            // top of the outer loop stops the scan. With (5,4) checked, ItemName
                            // is row 4's column-2 text and LastRow becomes "4". Setting LastRow
                            // here, without any click, is what lets RecombinVerification run type
                            // checks on a reopened record.
                            for (int i = 0; i < 7; i++)
                            {
                                if (!string.IsNullOrWhiteSpace(ItemName)) break;
                                for (int j = 3; j < 6; j++)
                                {
                                    if (Report.GetCellValue(j.ToString(), i.ToString(), false) == "True")
                                    {
                                        ItemName = Report.GetCellValue("2", i.ToString(), false);
                                        ReportRecombineClass.RecombineType = ItemName;
                                        ReportRecombineClass.LastRow = i.ToString();
                                        break;
                                    }
                                }
                            }
                        }
                        break;
                    default:
                        break;
                }
                // Returns null on every path. Callers use it for its effect on visibility,
                // RecombineType and LastRow.
                ReportDataGridReportVisibleByItemName(dicLondingReports, ItemName);
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 重组控制显示报表
        /// </summary>
        /// <param name="dicLondingReports"></param>
        /// <param name="ItemName"></param>
        /// <returns></returns>
        public static ReportDataGrid<SB_MBBEntity> ReportDataGridReportVisibleByItemName(Dictionary<string, Dictionary<object, object>> dicLondingReports, string ItemName)
        {
            try
            {
                // Each outer entry maps a report ZJ to a one-entry dictionary. Its key is the
                // report template and its value is that report's grid, as built in
                // ReportDataGridInit.
                foreach (KeyValuePair<string, Dictionary<object, object>> item in dicLondingReports)
                {
                    foreach (KeyValuePair<object, object> datakeyvalue in item.Value)
                    {
                        SB_BBMBEntity bbmb = datakeyvalue.Key as Mibeto.KJPT.Client.Server.MibetoService.SB_BBMBEntity;
                        ReportDataGrid<SB_MBBEntity> reportdatagrid = datakeyvalue.Value as ReportDataGrid<SB_MBBEntity>;
                        // Grids whose template ID is 4 or less are never touched here. The rest
                        // are shown only when their ITEMNANE contains the item name as a
                        // substring; an empty or null name collapses all of them. For example, a
                        // name "A" shows a grid whose ITEMNANE is "A,B" and hides one whose
                        // ITEMNANE is "B".
                        if (bbmb.ID > 4)
                        {
                            if (string.IsNullOrEmpty(ItemName))
                            {
                                reportdatagrid.Visibility = Visibility.Collapsed;
                            }
                            else
                            {
                                if (bbmb.ITEMNANE.Contains(ItemName))
                                {
                                    reportdatagrid.Visibility = Visibility.Visible;
                                }
                                else
                                {
                                    reportdatagrid.Visibility = Visibility.Collapsed;
                                }
                            }
                        }
                    }
                }
                // Stores the name used here, including null or "", which ReturnRecombineCompany
                // later copies into the record row.
                RecombineType = ItemName;
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 改变类别控制 
        public static void RecombineCompanyTypeChange(string Row, string Column, Dictionary<string, Dictionary<object, object>> dicReports)
        {
            // First clears the grids of the type recorded earlier, where false means clear only.
            // It then clears and refills the grids of the newly chosen row for the clicked column.
            // Rows "2" to "6" map in order to IsTypeChangeToRecombineCompany,
            // IsTypeChangeToEquityBuy, IsTypeChangeToAssetPurchase, IsTypeChangeToMerge and
            // IsTypeChangeToDiscrete, and any other row does nothing. Picking row 4 after row 3
            // clears the equity grids, then sets up the asset grids.
            switch (ReportRecombineClass.LastRow)
            {
                case "2":
                    IsTypeChangeToRecombineCompany(dicReports, false, Column);
                    break;
                case "3":
                    IsTypeChangeToEquityBuy(dicReports, false, Column);
                    break;
                case "4":
                    IsTypeChangeToAssetPurchase(dicReports, false, Column);
                    break;
                case "5":
                    IsTypeChangeToMerge(dicReports, false, Column);
                    break;
                case "6":
                    IsTypeChangeToDiscrete(dicReports, false, Column);
                    break;
            }
            // Column matters only to this second call. The clearing call above passes it too, but
            // ignores it because its flag is false.
            switch (Row)
            {
                case "2":
                    IsTypeChangeToRecombineCompany(dicReports, true, Column);
                    break;
                case "3":
                    IsTypeChangeToEquityBuy(dicReports, true, Column);
                    break;
                case "4":
                    IsTypeChangeToAssetPurchase(dicReports, true, Column);
                    break;
                case "5":
                    IsTypeChangeToMerge(dicReports, true, Column);
                    break;
                case "6":
                    IsTypeChangeToDiscrete(dicReports, true, Column);
                    break;
            }
            //记录类型编号
            ReportRecombineClass.LastRow = Row;
        }
        /// <summary>
        /// 分立
        /// </summary>
        /// <param name="IsChangeToRecombineCompany"></param>
        public static void IsTypeChangeToDiscrete(Dictionary<string, Dictionary<object, object>> dicReports, bool IsChangeToRecombineCompany, string Column)
        {
            //1.根据类型双击 (2,5,7) 被分立企业的纳税识别号、被分立企业所属主管税务机关（全称）、被分立企业名称 
            ReportDataGrid<SB_MBBEntity> ReportDataGrid1 = ReportInitClass.ReportDataGridByReportName(dicReports, "S0cadc8b17ec4c0b8acbb78514cb6d77");
            // Clearing runs on every call, whether the type is being left or entered. Fixed-row
            // grids have their value fields blanked, and list grids lose all their live rows.
            if (ReportDataGrid1 != null)
            {
                // Blanks L2 and L4 of every row of this fixed grid, including rows marked DELETAE.
                foreach (SB_MBBEntity sbmb in ReportDataGrid1.DataSource)
                {
                    sbmb.L2 = "";
                    sbmb.L4 = "";
                }
            }
            //3.根据类型双击 (0,1) 	分立企业纳税识别号、分立企业名称、分立企业所属主管税务机关（全称
            //清除数据 分立企业
            ReportDataGrid<SB_MBBEntity> ReportDataGrid2 = ReportInitClass.ReportDataGridByReportName(dicReports, "S03da7e26c1a4add88f06e2931e39afc");
            // Blanks L2, L3 and L4 of every row of the S03da… grid.
            if (ReportDataGrid2 != null)
            {
                foreach (SB_MBBEntity sbmb in ReportDataGrid2.DataSource)
                {
                    sbmb.L2 = "";
                    sbmb.L3 = "";
                    sbmb.L4 = "";
                }
            }
            //3.根据类型双击 (0,1) 	股东名称、项目名称
            // 清除数据 分立企业
            ReportDataGrid<SB_MBBEntity> ReportDataGrid3 = ReportInitClass.ReportDataGridByReportName(dicReports, "S3fefba87a494f7985a30afaad63278d");
            if (ReportDataGrid3 != null)
            {
                // Deletes all live rows from the highest index down, so each removal leaves the
                // lower indices in place. The count excludes rows marked DELETAE; with 3 live rows
                // the calls are DeleteRow(2), DeleteRow(1) and DeleteRow(0). The same pattern
                // recurs for every list grid cleared in the handlers below.
                List<SB_MBBEntity> DataSource = ReportDataGrid3.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETAE).ToList();
                if (DataSource != null)
                {
                    for (int i = DataSource.Count; i > 0; i--)
                    {
                        ReportDataGrid3.DeleteRow(i - 1);
                    }
                }
            }
            // 清除数据 被分立企业
            ReportDataGrid<SB_MBBEntity> ReportDataGrid4 = ReportInitClass.ReportDataGridByReportName(dicReports, "S7e7f187fac24b4abea5b6ac2d20b474");
            if (ReportDataGrid4 != null)
            {
                // The S7e7f… list is emptied the same way; the column-3 fill below appends the
                // selected company back into it.
                List<SB_MBBEntity> DataSource = ReportDataGrid4.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETAE).ToList();
                if (DataSource != null)
                {
                    for (int i = DataSource.Count; i > 0; i--)
                    {
                        ReportDataGrid4.DeleteRow(i - 1);
                    }
                }
            }
            //3.根据类型双击 (0,1)	股东名称、项目名称
            // 清除数据 分立企业
            ReportDataGrid<SB_MBBEntity> ReportDataGrid5 = ReportInitClass.ReportDataGridByReportName(dicReports, "Sa748282182e4c728c0e3b69a7894261");
            if (ReportDataGrid5 != null)
            {
                // Blanks L2 and L4 of every row of the Sa748… grid.
                foreach (SB_MBBEntity sbmb in ReportDataGrid5.DataSource)
                {
                    sbmb.L2 = "";
                    sbmb.L4 = "";
                }
            }
            //3.根据类型双击 (0,1)	股东名称、项目名称
            // 清除数据 分立企业
            ReportDataGrid<SB_MBBEntity> ReportDataGrid6 = ReportInitClass.ReportDataGridByReportName(dicReports, "S9760d500a1546389ed6937d7bb92893");
            if (ReportDataGrid6 != null)
            {
                // Empties the S9760… list, whose rows RecombinVerification requires to have L1 and
                // L2.
                List<SB_MBBEntity> DataSource = ReportDataGrid6.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETAE).ToList();
                if (DataSource != null)
                {
                    for (int i = DataSource.Count; i > 0; i--)
                    {
                        ReportDataGrid6.DeleteRow(i - 1);
                    }                   
                }
            }

            // When entering this type, row 0's L2 of the first grid gets the company's QYMC for
            // every column. The clicked column then decides which role the selected company takes.
            // This step expects ReportDataGrid1, ReportDataGrid3 and ReportDataGrid4 to be present
            // in the set.
            if (IsChangeToRecombineCompany)
            {
                ReportDataGrid1.DataSource[0].L2 = App.SelectedQYXX.QYMC;
                switch (Column)
                {
                    // Column 3 appends a row to the S7e7f… list with QYSH, QYMC and SWJGMC in L1
                    // to L3. After AddRow, the new row is taken as the last live row. These are
                    // the three fields RecombinVerification requires on each row of that list.
                    case "3":
                        ReportDataGrid4.AddRow();
                        var list1 = ReportDataGrid4.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETAE).ToList();
                        if (list1 != null)
                        {
                            if (list1.Count > 0)
                            {
                                list1[list1.Count - 1].L1 = App.SelectedQYXX.QYSH;
                                list1[list1.Count - 1].L2 = App.SelectedQYXX.QYMC;
                                list1[list1.Count - 1].L3 = App.SelectedQYXX.SWJGMC;
                            }
                        }
                        break;
                    // Column 4 fills rows 1 and 2 of the first grid, the same three cells
                    // RecombinVerification checks first for this type: row 1's L2 and L4, and row
                    // 2's L2.
                    case "4":
                        ReportDataGrid1.DataSource[1].L2 = App.SelectedQYXX.QYSH;
                        ReportDataGrid1.DataSource[2].L2 = App.SelectedQYXX.QYMC;
                        ReportDataGrid1.DataSource[1].L4 = App.SelectedQYXX.SWJGMC;
                        break;
                    // Column 5 appends to the S3fef… list and writes SWJGMC into L6, matching the
                    // L1, L2 and L6 fields RecombinVerification requires there.
                    case "5":
                        ReportDataGrid3.AddRow();
                        var list3 = ReportDataGrid3.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETAE).ToList();
                        if (list3 != null)
                        {
                            if (list3.Count > 0)
                            {
                                list3[list3.Count - 1].L1 = App.SelectedQYXX.QYSH;
                                list3[list3.Count - 1].L2 = App.SelectedQYXX.QYMC;
                                list3[list3.Count - 1].L6 = App.SelectedQYXX.SWJGMC;
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// 合并
        /// </summary>
        /// <param name="IsChangeToRecombineCompany"></param>
        public static void IsTypeChangeToMerge(Dictionary<string, Dictionary<object, object>> dicReports, bool IsChangeToRecombineCompany, string Column)
        {
            //1.根据类型双击 (3,6,7) 被合并企业的纳税识别号、被合并企业名称、被合并企业所属主管税务机关（全称）
            ReportDataGrid<SB_MBBEntity> ReportDataGrid1 = ReportInitClass.ReportDataGridByReportName(dicReports, "S9a96271f32e4d41bfb96714bd05c5f8");
            // Merge type: blanks L2 and L4 of every row of the S9a96… grid, whose rows 1 and 2
            // RecombinVerification later requires.
            if (ReportDataGrid1 != null)
            {
                foreach (SB_MBBEntity sbmb in ReportDataGrid1.DataSource)
                {
                    sbmb.L2 = "";
                    sbmb.L4 = "";
                }
            }
            //1.根据类型双击 (3,6,7)  被合并企业的纳税识别号、被合并企业名称、被合并企业所属主管税务机关（全称）
            // 清除数据 被合并企业
            ReportDataGrid<SB_MBBEntity> ReportDataGrid2 = ReportInitClass.ReportDataGridByReportName(dicReports, "S537f14a83ff4ba4b7c1e8417d667527");
            if (ReportDataGrid2 != null)
            {
                // Empties the S537f… list; the column-4 fill below appends the company to it
                // again.
                List<SB_MBBEntity> DataSource = ReportDataGrid2.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETAE).ToList();
                if (DataSource != null)
                {
                    for (int i = DataSource.Count; i > 0; i--)
                    {
                        ReportDataGrid2.DeleteRow(i - 1);
                    }
                }
            }
            //2.根据类型双击 (3,4) 纳税识别号、被合并企业股东名称、被合并企业股东所属主管税务机关（全称）
            // 清除数据 被合并企业股东
            ReportDataGrid<SB_MBBEntity> ReportDataGrid3 = ReportInitClass.ReportDataGridByReportName(dicReports, "Sbd9d5f04a66469e95c9b9d81850be4a");
            if (ReportDataGrid3 != null)
            {
                // Empties the Sbd9d… list; the column-5 fill below appends the company to it
                // again.
                List<SB_MBBEntity> DataSource = ReportDataGrid3.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETAE).ToList();
                if (DataSource != null)
                {
                    for (int i = DataSource.Count; i > 0; i--)
                    {
                        ReportDataGrid3.DeleteRow(i - 1);
                    }
                }
            }
            ReportDataGrid<SB_MBBEntity> ReportDataGrid5 = ReportInitClass.ReportDataGridByReportName(dicReports, "S15ee34b84aa4d5fb05cf9ca5ffc8b73");
            if (ReportDataGrid5 != null)
            {
                // The S15ee… grid loses its L2 and L6 values on every row.
                foreach (SB_MBBEntity sbmb in ReportDataGrid5.DataSource)
                {
                    sbmb.L2 = "";
                    sbmb.L6 = "";
                }
                // Column 3 and column 4 of row 4 are unchecked together, resetting the yes/no pair
                // that also controls the read-only ratio cells.
                ReportDataGrid5.SetCellValue("False", "3", "4", false, false);
                ReportDataGrid5.SetCellValue("False", "4", "4", false, false);
            }
            // 清除数据 重组当事方股东信息
            ReportDataGrid<SB_MBBEntity> ReportDataGrid4 = ReportInitClass.ReportDataGridByReportName(dicReports, "Sf04d97eaac54442869425803a68d93f");
            if (ReportDataGrid4 != null)
            {
                List<SB_MBBEntity> DataSource = ReportDataGrid4.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETAE).ToList();
                // Empties the Sf04d… list, whose rows need L1 and L2 before a merge record passes
                // RecombinVerification.
                if (DataSource != null)
                {
                    for (int i = DataSource.Count; i > 0; i--)
                    {
                        ReportDataGrid4.DeleteRow(i - 1);
                    }
                }
            }
            // As in the other handlers, row 0's L2 of the first grid takes QYMC for every column,
            // and this fill expects the grids it writes to be present.
            if (IsChangeToRecombineCompany)
            {
                ReportDataGrid1.DataSource[0].L2 = App.SelectedQYXX.QYMC;

                switch (Column)
                {
                    // Column 3 writes QYSH, QYMC and SWJGMC into rows 1 and 2 of S9a96…, exactly
                    // the three cells its merge check reads.
                    case "3":
                        ReportDataGrid1.DataSource[1].L2 = App.SelectedQYXX.QYSH;
                        ReportDataGrid1.DataSource[2].L2 = App.SelectedQYXX.QYMC;
                        ReportDataGrid1.DataSource[1].L4 = App.SelectedQYXX.SWJGMC;
                        break;
                    // Column 4 appends a row to S537f… with L1 to L3, and column 5 appends to
                    // Sbd9d… with SWJGMC in L4 instead of L3. Each matches the fields checked on
                    // that list; L3 of the Sbd9d… list is only range-checked as a share.
                    case "4":
                        ReportDataGrid2.AddRow();
                        var list2 = ReportDataGrid2.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETAE).ToList();
                        if (list2 != null)
                        {
                            if (list2.Count > 0)
                            {
                                list2[list2.Count - 1].L1 = App.SelectedQYXX.QYSH;
                                list2[list2.Count - 1].L2 = App.SelectedQYXX.QYMC;
                                list2[list2.Count - 1].L3 = App.SelectedQYXX.SWJGMC;
                            }
                        }
                        break;
                    case "5":
                        ReportDataGrid3.AddRow();
                        var list3 = ReportDataGrid3.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETAE).ToList();
                        if (list3 != null)
                        {
                            if (list3.Count > 0)
                            {
                                list3[list3.Count - 1].L1 = App.SelectedQYXX.QYSH;
                                list3[list3.Count - 1].L2 = App.SelectedQYXX.QYMC;
                                list3[list3.Count - 1].L4 = App.SelectedQYXX.SWJGMC;
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// 资产
        /// </summary>
        /// <param name="IsChangeToRecombineCompany"></param>
        public static void IsTypeChangeToAssetPurchase(Dictionary<string, Dictionary<object, object>> dicReports, bool IsChangeToRecombineCompany, string Column)
        {
            //1.根据类型双击 (4，7)	资产转让方纳税识别号、资产转让方名称、资产转让方所属主管税务机关（全称）、资产受让方纳税识别号、资产受让方名称、资产受让方所属主管税务
            ReportDataGrid<SB_MBBEntity> ReportDataGrid1 = ReportInitClass.ReportDataGridByReportName(dicReports, "S6dbfb567b4a4ad48b6c01652e026f78");
            // Asset type: blanks L2, L4 and L6 of every row of S6dbf…, the grid whose rows 1 to 3,
            // 5 and 6 the asset checks require.
            if (ReportDataGrid1 != null)
            {
                foreach (SB_MBBEntity sbmb in ReportDataGrid1.DataSource)
                {
                    sbmb.L2 = "";
                    sbmb.L4 = "";
                    sbmb.L6 = "";
                }
            }
            //2.根据类型双击 (4,5)	受让股权/资产之外的支付方式的公允价值是指受让方按评估（审计）后确认的公允价值支付资产出让方的股权
            // 清除数据 资产收购资产和留存股权情况
            ReportDataGrid<SB_MBBEntity> ReportDataGrid3 = ReportInitClass.ReportDataGridByReportName(dicReports, "S544a9b32df8480d9f7a963cd2aa41d5");
            if (ReportDataGrid3 != null)
            {
                // Empties the S544a… list; RecombinVerification requires L1 on each of its live
                // rows.
                List<SB_MBBEntity> DataSource = ReportDataGrid3.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETAE).ToList();
                if (DataSource != null)
                {
                    for (int i = DataSource.Count; i > 0; i--)
                    {
                        ReportDataGrid3.DeleteRow(i - 1);
                    }
                }
            }
            //2.根据类型双击 (4,5)	受让股权/资产之外的支付方式的公允价值是指受让方按评估（审计）后确认的公允价值支付资产出让方的股权
            // 清除数据 被收购企业股权转让情况
            ReportDataGrid<SB_MBBEntity> ReportDataGrid4 = ReportInitClass.ReportDataGridByReportName(dicReports, "S992e66c4440438d91a42401ce8a1461");
            if (ReportDataGrid4 != null)
            {
                // Empties the S992e… list in the same way.
                List<SB_MBBEntity> DataSource = ReportDataGrid4.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETAE).ToList();
                if (DataSource != null)
                {
                    for (int i = DataSource.Count; i > 0; i--)
                    {
                        ReportDataGrid4.DeleteRow(i - 1);
                    }
                }
            }
            ReportDataGrid<SB_MBBEntity> ReportDataGrid2 = ReportInitClass.ReportDataGridByReportName(dicReports, "S17b268176a54ac5aacb6e603a5bf313");
            if (ReportDataGrid2 != null)
            {
                // Empties the S17b2… list; no fill below writes to it.
                List<SB_MBBEntity> DataSource = ReportDataGrid2.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETAE).ToList();
                if (DataSource != null)
                {
                    for (int i = DataSource.Count; i > 0; i--)
                    {
                        ReportDataGrid2.DeleteRow(i - 1);
                    }
                }
            }
            ReportDataGrid<SB_MBBEntity> ReportDataGrid5 = ReportInitClass.ReportDataGridByReportName(dicReports, "Sb8612e940ad4c819075b3d1a92e5c74");
            if (ReportDataGrid5 != null)
            {
                // Blanks L2 to L5 of every row of Sb861…, the grid that received tooltips in
                // RecombineCompanyInit.
                foreach (SB_MBBEntity sbmb in ReportDataGrid5.DataSource)
                {
                    sbmb.L2 = "";
                    sbmb.L3 = "";
                    sbmb.L4 = "";
                    sbmb.L5 = "";
                }
            }
            ReportDataGrid<SB_MBBEntity> ReportDataGrid6 = ReportInitClass.ReportDataGridByReportName(dicReports, "Sd6a99a977364c5bbe5c242093a48503");
            if (ReportDataGrid6 != null)
            {
                // Re-merges row 0 from column 1 to column 5 before removing all live rows of
                // Sd6a9…. The merge runs each time this type is cleared or entered.
                ReportDataGrid6.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 5, RowPoint = 0 });
                List<SB_MBBEntity> DataSource = ReportDataGrid6.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETAE).ToList();
                if (DataSource != null)
                {
                    for (int i = DataSource.Count; i > 0; i--)
                    {
                        ReportDataGrid6.DeleteRow(i - 1);
                    }
                }
            }
            //21.	资产收购适用优惠政策控制
            ReportDataGrid<SB_MBBEntity> ReportDataGrid7 = ReportInitClass.ReportDataGridByReportName(dicReports, "S611ff3919b54b4b9bfdbcfb41b20440");
            if (ReportDataGrid7 != null)
            {
                // Repeats the row-0 merge of columns 1 to 8 made in RecombineCompanyInit.
                ReportDataGrid7.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 8, RowPoint = 0 });
            }
            if (IsChangeToRecombineCompany)
            {
                // Row 0's L2 takes QYMC on entry for every column; columns other than 3 and 4 fill
                // nothing more.
                ReportDataGrid1.DataSource[0].L2 = App.SelectedQYXX.QYMC;
                switch (Column)
                {
                    // Column 3 fills rows 5 and 6, and column 4 fills rows 1 to 3 of S6dbf…. These
                    // are the same cells RecombinVerification checks under the two party labels.
                    // Column 4 puts SWJGMC in row 3's L2 rather than in an L4 cell.
                    case "3":
                        ReportDataGrid1.DataSource[5].L2 = App.SelectedQYXX.QYSH;
                        ReportDataGrid1.DataSource[6].L2 = App.SelectedQYXX.QYMC;
                        ReportDataGrid1.DataSource[5].L4 = App.SelectedQYXX.SWJGMC;
                        break;
                    case "4":
                        ReportDataGrid1.DataSource[1].L2 = App.SelectedQYXX.QYSH;
                        ReportDataGrid1.DataSource[2].L2 = App.SelectedQYXX.QYMC;
                        ReportDataGrid1.DataSource[3].L2 = App.SelectedQYXX.SWJGMC;
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// 股权收购
        /// </summary>
        /// <param name="IsChangeToRecombineCompany"></param>
        public static void IsTypeChangeToEquityBuy(Dictionary<string, Dictionary<object, object>> dicReports, bool IsChangeToRecombineCompany, string Column)
        {
            //1.根据类型双击 (3,7) 股权转让方纳税识别号、股权转让方名称、股权转让方所属主管税务机关（全称）、股权受让方纳税识别号、股权受让方名称、股权受让方所属主管税务机关
            ReportDataGrid<SB_MBBEntity> ReportDataGrid1 = ReportInitClass.ReportDataGridByReportName(dicReports, "S881e7eee55a4d659f7ca5f44077216d");
            if (ReportDataGrid1 != null)
            {
                // Equity type: blanks L2, L4 and L6 of every row of S881e…, whose rows 1 and 2
                // need those fields at check time.
                foreach (SB_MBBEntity sbmb in ReportDataGrid1.DataSource)
                {
                    sbmb.L2 = "";
                    sbmb.L4 = "";
                    sbmb.L6 = "";
                }
            }
            //2.根据类型双击 (3,4,5)转让被收购企业股权占被收购企业全部股权的比例 
            // 清除数据 重组当事方股权转让方信息
            ReportDataGrid<SB_MBBEntity> ReportDataGrid2 = ReportInitClass.ReportDataGridByReportName(dicReports, "S5724087113848b0adda8ccf7c06aef1");
            if (ReportDataGrid2 != null)
            {
                // Empties the S5724… list, whose live rows have their L4 share capped at 1 during
                // checks.
                List<SB_MBBEntity> DataSource = ReportDataGrid2.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETAE).ToList();
                if (DataSource != null)
                {
                    for (int i = DataSource.Count; i > 0; i--)
                    {
                        ReportDataGrid2.DeleteRow(i - 1);
                    }
                }
            }
            //2.根据类型双击 (3,4,5) 清除数据重组当事方股权受让方信息
            ReportDataGrid<SB_MBBEntity> ReportDataGrid3 = ReportInitClass.ReportDataGridByReportName(dicReports, "Se332eb1f5954db788a938fb75f8eeb5");
            if (ReportDataGrid3 != null)
            {
                // Empties the Se332… list; no fill below writes to it.
                List<SB_MBBEntity> DataSource = ReportDataGrid3.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETAE).ToList();
                if (DataSource != null)
                {
                    for (int i = DataSource.Count; i > 0; i--)
                    {
                        ReportDataGrid3.DeleteRow(i - 1);
                    }
                }
            }
            //2.根据类型双击 (3,4,5) 清除数据重股权收购权益性股票支付情况
            ReportDataGrid<SB_MBBEntity> ReportDataGrid4 = ReportInitClass.ReportDataGridByReportName(dicReports, "Sc099c5c385f48ae8ee87563dddbf0d3");
            if (ReportDataGrid4 != null)
            {
                // Empties the Sc099… list in the same way.
                List<SB_MBBEntity> DataSource = ReportDataGrid4.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETAE).ToList();
                if (DataSource != null)
                {
                    for (int i = DataSource.Count; i > 0; i--)
                    {
                        ReportDataGrid4.DeleteRow(i - 1);
                    }
                }
            }
            //2.根据类型双击 (3,4,5) 清除数据重组交易对价支付情况    
            ReportDataGrid<SB_MBBEntity> ReportDataGrid5 = ReportInitClass.ReportDataGridByReportName(dicReports, "S6e7a1b14a884fada98c6f436a45e1b3");
            if (ReportDataGrid5 != null)
            {
                foreach (SB_MBBEntity sbmb in ReportDataGrid5.DataSource)
                {
                    sbmb.L2 = "";
                    sbmb.L4 = "";
                    sbmb.L6 = "";
                }
            }
            //2.根据类型双击 (3,4,5) 清除数据剩余股权转让情况    
            ReportDataGrid<SB_MBBEntity> ReportDataGrid6 = ReportInitClass.ReportDataGridByReportName(dicReports, "Sc5b1f69004244c0bddea8b060e08ba1");
            if (ReportDataGrid6 != null)
            {
                // Clears the two date cells of row 0 and unchecks the column 6/7 pairs on rows 0
                // and 1. This SetCellValue call takes only value, column and row.
                ReportDataGrid6.DataSource[0].L2 = "";
                ReportDataGrid6.DataSource[0].L4 = "";
                ReportDataGrid6.SetCellValue("False", "6", "0");
                ReportDataGrid6.SetCellValue("False", "7", "0");
                ReportDataGrid6.SetCellValue("False", "6", "1");
                ReportDataGrid6.SetCellValue("False", "7", "1");
            }
            //2.根据类型双击 (3,4,5) 清除数据重组当事方第三方情况        
            ReportDataGrid<SB_MBBEntity> ReportDataGrid7 = ReportInitClass.ReportDataGridByReportName(dicReports, "S23ec2fb904f42d6bb7ab39ed3eb6d8e");
            if (ReportDataGrid7 != null)
            {
                // Blanks L2, L4 and L6 of row 0 of S23ec…; row 0 must exist whenever the grid is
                // present.
                ReportDataGrid7.DataSource[0].L2 = "";
                ReportDataGrid7.DataSource[0].L4 = "";
                ReportDataGrid7.DataSource[0].L6 = "";
            }
            //2.根据类型双击 (3,4,5) 清除数据重组当事方第三方股权出让人持股情况        
            ReportDataGrid<SB_MBBEntity> ReportDataGrid8 = ReportInitClass.ReportDataGridByReportName(dicReports, "Sc2ed354296f455f97d91a4e16913e04");
            if (ReportDataGrid8 != null)
            {
                foreach (SB_MBBEntity sbmb in ReportDataGrid8.DataSource)
                {
                    sbmb.L2 = "";
                    sbmb.L3 = "";
                    sbmb.L4 = "";
                }
            }
            //2.根据类型双击 (3,4,5) 优惠适用控制
            ReportDataGrid<SB_MBBEntity> ReportDataGrid10 = ReportInitClass.ReportDataGridByReportName(dicReports, "S5003ba91d4c446b853ceebfcc9ffbd5");
            if (ReportDataGrid10 != null)
            {
                // Empties the S5003… list; no fill below writes to it.
                List<SB_MBBEntity> DataSource = ReportDataGrid10.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETAE).ToList();
                if (DataSource != null)
                {
                    for (int i = DataSource.Count; i > 0; i--)
                    {
                        ReportDataGrid10.DeleteRow(i - 1);
                    }
                }
            }

            if (IsChangeToRecombineCompany)
            {
                // Row 0's L2 takes QYMC on entry, whichever column was clicked.
                ReportDataGrid1.DataSource[0].L2 = App.SelectedQYXX.QYMC;
                switch (Column)
                {
                    // Column 3 fills row 2 and column 5 fills row 1 of S881e…, each across L2, L4
                    // and L6. These are the cells the equity check requires for rows 1 and 2.
                    // Column 4 appends a row to S5724… instead.
                    case "3":
                        ReportDataGrid1.DataSource[2].L2 = App.SelectedQYXX.QYSH;
                        ReportDataGrid1.DataSource[2].L4 = App.SelectedQYXX.QYMC;
                        ReportDataGrid1.DataSource[2].L6 = App.SelectedQYXX.SWJGMC;
                        break;
                    case "4":
                        ReportDataGrid2.AddRow();
                        var list2 = ReportDataGrid2.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETAE).ToList();
                        if (list2 != null)
                        {
                            if (list2.Count > 0)
                            {
                                list2[list2.Count - 1].L1 = App.SelectedQYXX.QYSH;
                                list2[list2.Count - 1].L2 = App.SelectedQYXX.QYMC;
                                list2[list2.Count - 1].L3 = App.SelectedQYXX.SWJGMC;
                            }
                        }
                        break;
                    case "5":
                        ReportDataGrid1.DataSource[1].L2 = App.SelectedQYXX.QYSH;
                        ReportDataGrid1.DataSource[1].L4 = App.SelectedQYXX.QYMC;
                        ReportDataGrid1.DataSource[1].L6 = App.SelectedQYXX.SWJGMC;
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// 债务
        /// </summary>
        /// <param name="IsChangeToRecombineCompany"></param>
        public static void IsTypeChangeToRecombineCompany(Dictionary<string, Dictionary<object, object>> dicReports, bool IsChangeToRecombineCompany, string Column)
        {
            //1.根据类型双击 (2,5,7) 债务人名称 
            ReportDataGrid<SB_MBBEntity> ReportDataGrid1 = ReportInitClass.ReportDataGridByReportName(dicReports, "S87379767e884a3d9765a7e3f490aa4d");
            // Debt type: row 0's L2 of S8737… is blanked here and refilled with QYMC when the type
            // is entered.
            if (ReportDataGrid1 != null)
            {
                ReportDataGrid1.DataSource[0].L2 = "";
            }
            //2.根据类型双击 (2,5,7) 清除数据 重组交易对价支付情况    
            ReportDataGrid<SB_MBBEntity> ReportDataGrid2 = ReportInitClass.ReportDataGridByReportName(dicReports, "S90caeb84b1a4f34a5adbfe789039299");
            if (ReportDataGrid2 != null)
            {
                // Empties the S90ca… list, whose rows need L1 to L3 in the debt checks.
                List<SB_MBBEntity> DataSource = ReportDataGrid2.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETAE).ToList();
                if (DataSource != null)
                {
                    for (int i = DataSource.Count; i > 0; i--)
                    {
                        ReportDataGrid2.DeleteRow(i - 1);
                    }
                }
            }
            //2.根据类型双击 (2,5,7) 清除数据 重组交易对价支付情况
            ReportDataGrid<SB_MBBEntity> ReportDataGrid3 = ReportInitClass.ReportDataGridByReportName(dicReports, "Sde3f1f3bc774411a7499d9b8f3ca6db");
            if (ReportDataGrid3 != null)
            {
                // Empties the Sde3f… list, which has the same three required fields.
                List<SB_MBBEntity> DataSource = ReportDataGrid3.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETAE).ToList();
                if (DataSource != null)
                {
                    for (int i = DataSource.Count; i > 0; i--)
                    {
                        ReportDataGrid3.DeleteRow(i - 1);
                    }
                }
            }
            //2.根据类型双击 (2,5,7) 清除数据  股权/股权收购比例
            ReportDataGrid<SB_MBBEntity> ReportDataGrid4 = ReportInitClass.ReportDataGridByReportName(dicReports, "Sb612f9d39864346bda887c4c57dcf36");
            if (ReportDataGrid4 != null)
            {
                // Unchecks the column 2/3 pair on row 0 of Sb612…, the pair tested under LastRow
                // "2" in RecombinVerification.
                ReportDataGrid4.SetCellValue("False", "2", "0");
                ReportDataGrid4.SetCellValue("False", "3", "0");
            }
            //2.根据类型双击 (2,5,7) 清除数据 重组交易对价支付情况    
            ReportDataGrid<SB_MBBEntity> ReportDataGrid5 = ReportInitClass.ReportDataGridByReportName(dicReports, "Sa894803872842d98da0a40621af8316");
            if (ReportDataGrid5 != null)
            {
                // Blanks L3 and L5 of every row of Sa894…, including row 10's L5 and row 11's L3,
                // which the debt checks bound.
                foreach (SB_MBBEntity sbmb in ReportDataGrid5.DataSource)
                {
                    sbmb.L3 = "";
                    sbmb.L5 = "";
                }
            }
            if (IsChangeToRecombineCompany)
            {
                ReportDataGrid1.DataSource[0].L2 = App.SelectedQYXX.QYMC;
                // Column 3 appends to S90ca… and column 4 appends to Sde3f…, writing L1 to L3
                // each, the three fields required per row. Column 5 adds nothing beyond row 0.
                switch (Column)
                {
                    case "3":
                        ReportDataGrid2.AddRow();
                        var list2 = ReportDataGrid2.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETAE).ToList();
                        if (list2 != null)
                        {
                            if (list2.Count > 0)
                            {
                                list2[list2.Count - 1].L1 = App.SelectedQYXX.QYSH;
                                list2[list2.Count - 1].L2 = App.SelectedQYXX.QYMC;
                                list2[list2.Count - 1].L3 = App.SelectedQYXX.SWJGMC;
                            }
                        }
                        break;
                    case "4":
                        ReportDataGrid3.AddRow();
                        var list3 = ReportDataGrid3.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETAE).ToList();
                        if (list3 != null)
                        {
                            if (list3.Count > 0)
                            {
                                list3[list3.Count - 1].L1 = App.SelectedQYXX.QYSH;
                                list3[list3.Count - 1].L2 = App.SelectedQYXX.QYMC;
                                list3[list3.Count - 1].L3 = App.SelectedQYXX.SWJGMC;
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        #endregion

        #region 补充企业重组其他数据
        /// <summary>
        /// 补充企业重组其他数据
        /// </summary>
        public static void RecombinVerificationAddRow(ReportDataGrid<SB_MBBEntity> rdg, SB_BBMBEntity bbmb, string ReportName)
        {
            // Returns without any check when no grid is given.
            if (rdg == null)
            {
                return;
            }
            // Counts only live rows. The last of them is never checked, and it is the row removed
            // when an earlier row fails.
            var data = rdg.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETAE).ToList();

            if (data != null)
            {
                switch (ReportName)
                {
                    // An empty report name skips the check. Any other name checks every column
                    // below bbmb.Colunms on each live row but the last. The first empty cell shows
                    // a message with the 1-based row and 0-based column, for example "第1行2列必填。"
                    // for row index 0 and column 2. It then deletes the last live row and stops.
                    case "":
                        break;
                    default:
                        for (int i = 0; i < data.Count - 1; i++)
                        {
                            for (int j = 0; j < bbmb.Colunms; j++)
                            {
                                var cv = rdg.GetCellValue(j.ToString(), i.ToString(), false);
                                if (string.IsNullOrEmpty(cv))
                                {
                                    Common.ShowErrorMesssgeBoxMibeto("第" + (i + 1) + "行" + j + "列必填。");
                                    rdg.DeleteRow(data.Count - 1);
                                    return;
                                }
                            }
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// 补充企业重组其他数据
        /// </summary>
        public static NewMessageEntity RecombinVerification(Dictionary<string, Dictionary<object, object>> dicReports)
        {
            try
            {
                // Returns null when everything passes or when no set is given; otherwise it
                // returns the first failing message. The checks run in a fixed order and stop at
                // the first failure.
                if (dicReports == null) return null;
                var ReportDG1 = ReportInitClass.ReportDataGridByReportName(dicReports, "Seaf9983e8a64b4cb6baf7aad957446f");
                if (ReportDG1 != null)
                {
                    #region 前置代码
                    // Header checks: row 3's L2, then the dates in L4 and L6, then L5 of rows 1
                    // and 2. Each missing value has its own message code.
                    if (string.IsNullOrWhiteSpace(ReportDG1.DataSource[3].L2))
                    {
                        return Common.NewMessageShow("11080001");
                    }
                    else
                    {
                        if (string.IsNullOrWhiteSpace(ReportDG1.DataSource[3].L4))
                        {
                            return Common.NewMessageShow("11080002");
                        }
                        else
                        {
                            if (string.IsNullOrWhiteSpace(ReportDG1.DataSource[3].L6))
                            {
                                return Common.NewMessageShow("11080003");
                            }
                            else
                            {
                                // Only the years are compared. An end date in the same year as the
                                // start passes even if it falls earlier in that year.
                                // A malformed start or end date is reported like a missing one.
                                DateTime dtStart, dtEnd;
                                if (!DateTime.TryParse(ReportDG1.DataSource[3].L4, out dtStart))
                                {
                                    return Common.NewMessageShow("11080002");
                                }
                                if (!DateTime.TryParse(ReportDG1.DataSource[3].L6, out dtEnd))
                                {
                                    return Common.NewMessageShow("11080003");
                                }
                                if (dtEnd.Year < dtStart.Year)
                                {
                                    return Common.NewMessageShow("11080004");
                                }
                                else
                                {
                                    if (string.IsNullOrWhiteSpace(ReportDG1.DataSource[1].L5))
                                    {
                                        return Common.NewMessageShow("11080005");
                                    }
                                    else
                                    {
                                        if (string.IsNullOrWhiteSpace(ReportDG1.DataSource[2].L5))
                                        {
                                            return Common.NewMessageShow("11080006");
                                        }
                                    }
                                }
                            }
                        }
                    }
                    #endregion
                }

                //200 股权收购双方合计股权支付额占交易支付总额的比例小于85%的，不适用股权支付特别性税务处理
                var ReportDG2 = ReportInitClass.ReportDataGridByReportName(dicReports, "S1726bb77ee74727b5752a55c604e5df");
                // The share in row 3's L4 of S1726… must lie between 0.85 and 1 inclusive. Empty
                // or non-numeric text leaves Temp at 0 and fails, so "0.9" passes while "85" and
                // "" both return 11080007. This check runs before any type-specific one, whatever
                // type is chosen.
                if (ReportDG2 != null)
                {
                    double Temp = 0;
                    if (!string.IsNullOrWhiteSpace(ReportDG2.DataSource[3].L4))
                    {
                        double.TryParse(ReportDG2.DataSource[3].L4, out Temp);
                    }
                    if (Temp < 0.85 || Temp > 1)
                    {
                        return Common.NewMessageShow("11080007");
                    }
                }
                //200 是否存在资产收购涉及项目所得的税收优惠承继 所填数据必填
                var ReportDG3 = ReportInitClass.ReportDataGridByReportName(dicReports, "S4fb7287ca4b421481f36e597fc27cf0");
                // Rows 0 and 1 of S4fb7… need L2 filled, also regardless of type.
                if (ReportDG3 != null)
                {
                    if (string.IsNullOrWhiteSpace(ReportDG3.DataSource[0].L2))
                    {
                        return Common.NewMessageShow("11080015");
                    }
                    else if (string.IsNullOrWhiteSpace(ReportDG3.DataSource[1].L2))
                    {
                        return Common.NewMessageShow("11080016");
                    }
                }

                // 重组类别控制
                switch (LastRow)
                {
                    // Type checks follow LastRow, not the grid's current checkboxes. They run only
                    // after a type click or the Update visibility pass has recorded a row; for ""
                    // no case below matches.
                    case "2":
                        var ReportDG4 = ReportInitClass.ReportDataGridByReportName(dicReports, "Sb612f9d39864346bda887c4c57dcf36");
                        if (ReportDG4 != null)
                        {
                            // Fails with 11080008 when column 2 of row 0 is checked and column 3
                            // is explicitly unchecked; an indeterminate column 3 passes.
                            var ItemCheckBox1 = ReportDG4.GetCheckBox("2", "0");
                            var ItemCheckBox2 = ReportDG4.GetCheckBox("3", "0");
                            if (ItemCheckBox1.IsChecked == true)
                            {
                                if (ItemCheckBox2.IsChecked == false)
                                {
                                    return Common.NewMessageShow("11080008");
                                }
                            }
                        }
                        var ReportDG5 = ReportInitClass.ReportDataGridByReportName(dicReports, "Sa894803872842d98da0a40621af8316");
                        if (ReportDG5 != null)
                        {
                            // Row 10's L5 of Sa894… may not be negative, and blank or unparseable
                            // text counts as 0 and passes. The same cell is checked again further
                            // down for an upper bound of 1.
                            double Temp = 0;
                            if (!string.IsNullOrWhiteSpace(ReportDG5.DataSource[10].L5))
                            {
                                double.TryParse(ReportDG5.DataSource[10].L5, out Temp);
                            }
                            if (Temp < 0)
                            {
                                return Common.NewMessageShow("11080009");
                            }
                        }
                        var ReportDG6 = ReportInitClass.ReportDataGridByReportName(dicReports, "S90caeb84b1a4f34a5adbfe789039299");
                        if (ReportDG6 != null)
                        {
                            // index counts only live rows, from 1, so the message names the row
                            // the user sees. L1, L2 and L3 are required in turn. The "19011001"
                            // template is formatted with the report title, the row number and the
                            // field label.
                            var index = 1;
                            foreach (SB_MBBEntity model in ReportDG6.DataSource)
                            {
                                if (model.BES != BaseEntity.BaseEntityState.DELETAE)
                                {
                                    if (string.IsNullOrWhiteSpace(model.L1))
                                    {
                                        NewMessageEntity temp = Common.NewMessageShow("19011001");
                                        temp.XXNR = string.Format(temp.XXNR, "企业重组所得税特殊性税务处理报告表(债务重组)", index, "“债务人名称”");
                                        return temp;
                                    }
                                    if (string.IsNullOrWhiteSpace(model.L2))
                                    {
                                        NewMessageEntity temp = Common.NewMessageShow("19011001");
                                        temp.XXNR = string.Format(temp.XXNR, "企业重组所得税特殊性税务处理报告表(债务重组)", index, "“债务人纳税识别号”");
                                        return temp;
                                    }
                                    if (string.IsNullOrWhiteSpace(model.L3))
                                    {
                                        NewMessageEntity temp = Common.NewMessageShow("19011001");
                                        temp.XXNR = string.Format(temp.XXNR, "企业重组所得税特殊性税务处理报告表(债务重组)", index, "“债务人所属主管税务机关（全称）”");
                                        return temp; 
                                    }
                                    index = index + 1;
                                }
                            }
                        }
                        var ReportDG7 = ReportInitClass.ReportDataGridByReportName(dicReports, "Sde3f1f3bc774411a7499d9b8f3ca6db");
                        if (ReportDG7 != null)
                        {
                            // The Sde3f… list gets the same three required fields and the same
                            // live-row numbering.
                            var index = 1;
                            foreach (SB_MBBEntity model in ReportDG7.DataSource)
                            {
                                if (model.BES != BaseEntity.BaseEntityState.DELETAE)
                                {
                                    if (string.IsNullOrWhiteSpace(model.L1))
                                    {
                                        NewMessageEntity temp = Common.NewMessageShow("19011001");
                                        temp.XXNR = string.Format(temp.XXNR, "企业重组所得税特殊性税务处理报告表(债务重组)", index, "“债权人名称”");
                                        return temp;
                                    }
                                    if (string.IsNullOrWhiteSpace(model.L2))
                                    {
                                        NewMessageEntity temp = Common.NewMessageShow("19011001");
                                        temp.XXNR = string.Format(temp.XXNR, "企业重组所得税特殊性税务处理报告表(债务重组)", index, "“债权人纳税识别号”");
                                        return temp;
                                    }
                                    if (string.IsNullOrWhiteSpace(model.L3))
                                    {
                                        NewMessageEntity temp = Common.NewMessageShow("19011001");
                                        temp.XXNR = string.Format(temp.XXNR, "企业重组所得税特殊性税务处理报告表(债务重组)", index, "“债权人所属主管税务机关（全称）”");
                                        return temp;
                                    }
                                    index = index + 1;
                                }
                            }
                        }
                        var ReportDG8 = ReportInitClass.ReportDataGridByReportName(dicReports, "Sa894803872842d98da0a40621af8316");
                        if (ReportDG8 != null)
                        {
                            double Temp = 0;
                            // Upper bounds: row 10's L5 and row 11's L3 must not exceed 1. A
                            // failed parse leaves 0, so text that is not a number passes. Here the
                            // message text is replaced outright rather than formatted.
                            double.TryParse(ReportDG8.DataSource[10].L5, out Temp);
                            if (Temp > 1)
                            {
                                NewMessageEntity temp = Common.NewMessageShow("19011001");
                                temp.XXNR = "《企业重组所得税特殊性税务处理报告表(债务重组)》“债务重组所得占本年度应纳税所得额的比重”应小于等于1。";
                                return temp;
                            }
                            Temp = 0;
                            double.TryParse(ReportDG8.DataSource[11].L3, out Temp);
                            if (Temp > 1)
                            {
                                NewMessageEntity temp = Common.NewMessageShow("19011001");
                                temp.XXNR = "《企业重组所得税特殊性税务处理报告表(债务重组)》“债权人债转股后所拥有的股权占债务人全部股权比例”应小于等于1。";
                                return temp;
                            }
                        }
                        break;
                    case "3":
                        var ReportDG9 = ReportInitClass.ReportDataGridByReportName(dicReports, "S881e7eee55a4d659f7ca5f44077216d");
                        if (ReportDG9 != null)
                        {
                            // Equity type: rows 1 and 2 of S881e… need L2, L4 and L6. The text in
                            // the column before each empty cell (L1, L3 or L5) is passed to the
                            // message as its label.
                            for (int i = 1; i <= 2; i++)
                            {
                                if (string.IsNullOrWhiteSpace(ReportDG9.DataSource[i].L2))
                                {
                                    return Common.NewMessageShow("11080010", ReportDG9.DataSource[i].L1);
                                }
                                else
                                {
                                    if (string.IsNullOrWhiteSpace(ReportDG9.DataSource[i].L4))
                                    {
                                        return Common.NewMessageShow("11080010", ReportDG9.DataSource[i].L3);
                                    }
                                    else
                                    {
                                        if (string.IsNullOrWhiteSpace(ReportDG9.DataSource[i].L6))
                                        {
                                            return Common.NewMessageShow("11080010", ReportDG9.DataSource[i].L5);
                                        }
                                    }
                                }
                            }
                        }
                        var ReportDG10 = ReportInitClass.ReportDataGridByReportName(dicReports, "S6e7a1b14a884fada98c6f436a45e1b3");
                        if (ReportDG10 != null)
                        {
                            // Two ratio ranges, each passed to 11080012 with its label and bounds:
                            // row 0's L2 must be 0.5 to 1, and row 3's L6 must be 0.85 to 1. Blank
                            // or non-numeric values count as 0 and fail, so "0.6" passes the first
                            // range but fails the second.
                            double Temp1 = 0;
                            if (!string.IsNullOrWhiteSpace(ReportDG10.DataSource[0].L2))
                            {
                                double.TryParse(ReportDG10.DataSource[0].L2, out Temp1);
                            }
                            if (Temp1 < 0.5 || Temp1 > 1)
                            {
                                return Common.NewMessageShow("11080012", ReportDG10.DataSource[0].L1, 0.5, 1);
                            }
                            double Temp2 = 0;
                            if (!string.IsNullOrWhiteSpace(ReportDG10.DataSource[3].L6))
                            {
                                double.TryParse(ReportDG10.DataSource[3].L6, out Temp2);
                            }
                            if (Temp2 < 0.85 || Temp2 > 1)
                            {
                                return Common.NewMessageShow("11080012", ReportDG10.DataSource[3].L3, 0.85, 1);
                            }
                        }
                        var ReportDG28 = ReportInitClass.ReportDataGridByReportName(dicReports, "Sc5b1f69004244c0bddea8b060e08ba1");
                        if (ReportDG28 != null)
                        {
                            // Both date cells of row 0 are required. Then each of rows 0 and 1
                            // must have one of its column 6/7 boxes checked; with neither checked,
                            // row 0 reports its L5 as the label and row 1 reports its L1.
                            if (string.IsNullOrWhiteSpace(ReportDG28.DataSource[0].L2))
                            {
                                NewMessageEntity temp = Common.NewMessageShow("19011011");
                                temp.XXNR = string.Format(temp.XXNR, "企业重组所得税特殊性税务处理报告表(股权收购)", "“股权转让合同（协议）生效日”");
                                return temp;
                            }
                            if (string.IsNullOrWhiteSpace(ReportDG28.DataSource[0].L4))
                            {
                                NewMessageEntity temp = Common.NewMessageShow("19011011");
                                temp.XXNR = string.Format(temp.XXNR, "企业重组所得税特殊性税务处理报告表(股权收购)", "“股权收购方所收购股权的工商变更登记日（协议）生效日”");
                                return temp;
                            }
                            var ItemCheckBox3 = ReportDG28.GetCheckBox("6", "0");
                            var ItemCheckBox4 = ReportDG28.GetCheckBox("7", "0");
                            if (ItemCheckBox3.IsChecked != true && ItemCheckBox4.IsChecked != true)
                            {
                                return Common.NewMessageShow("11080011", ReportDG28.DataSource[0].L5);
                            }
                            var ItemCheckBox5 = ReportDG28.GetCheckBox("6", "1");
                            var ItemCheckBox6 = ReportDG28.GetCheckBox("7", "1");
                            if (ItemCheckBox5.IsChecked != true && ItemCheckBox6.IsChecked != true)
                            {
                                return Common.NewMessageShow("11080011", ReportDG28.DataSource[1].L1);
                            }
                        }
                        var ReportDG29 = ReportInitClass.ReportDataGridByReportName(dicReports, "S5724087113848b0adda8ccf7c06aef1");
                        if (ReportDG29 != null)
                        {
                            // Each live row's L4 share may not exceed 1. Non-numeric text parses
                            // to 0 and passes, and the row number in the message counts live rows
                            // from 1.
                            var index = 1;
                            foreach (SB_MBBEntity model in ReportDG29.DataSource)
                            {
                                if (model.BES != BaseEntity.BaseEntityState.DELETAE)
                                {
                                    double Temp = 0;
                                    double.TryParse(model.L4, out Temp);
                                    if (Temp > 1)
                                    {
                                        NewMessageEntity temp = Common.NewMessageShow("19011001");
                                        temp.XXNR = "《企业重组所得税特殊性税务处理报告表(股权收购)》第" + index + "行“转让被收购企业股权占被收购企业全部股权的比例”应小于等于1。";
                                        return temp;
                                    }
                                    index = index + 1;
                                }
                            }
                        }
                        var ReportDG30 = ReportInitClass.ReportDataGridByReportName(dicReports, "Sffe5ee393934047bdae53cc75c838cb");
                        if (ReportDG30 != null)
                        {
                            // Row 1's L3 of Sffe5… may not exceed 1; blank text passes as 0.
                            double Temp = 0;
                            double.TryParse(ReportDG30.DataSource[1].L3, out Temp);
                            if (Temp > 1)
                            {
                                NewMessageEntity temp = Common.NewMessageShow("19011001");
                                temp.XXNR = "《企业重组所得税特殊性税务处理报告表(股权收购)》“股权收购方购买的股权占被收购企业全部股权的比例”应小于等于1。";
                                return temp;
                            }
                        }
                        break;
                    case "4":
                        var ReportDG31 = ReportInitClass.ReportDataGridByReportName(dicReports, "416d1e74d6cd4d64af0dbbcfe13ab740");
                        if (ReportDG31 != null)
                        {
                            // Asset type, fixed grid: L2 is required on rows 1 to 7. Rows 4, 5 and
                            // 7 (above 3 but not 6) also need L4 and L6, so rows 1 to 3 and 6 are
                            // checked on L2 only.
                            for (int i = 1; i < 8; i++)
                            {
                                if (string.IsNullOrWhiteSpace(ReportDG31.DataSource[i].L2))
                                {
                                    return Common.NewMessageShow("11080010", ReportDG31.DataSource[i].L1);
                                }
                                if (i > 3 && i != 6)
                                {
                                    if (string.IsNullOrWhiteSpace(ReportDG31.DataSource[i].L4))
                                    {
                                        return Common.NewMessageShow("11080010", ReportDG31.DataSource[i].L3);
                                    }
                                    if (string.IsNullOrWhiteSpace(ReportDG31.DataSource[i].L6))
                                    {
                                        return Common.NewMessageShow("11080010", ReportDG31.DataSource[i].L5);
                                    }
                                }
                            }
                        }
                        var ReportDG32 = ReportInitClass.ReportDataGridByReportName(dicReports, "a0ec75660886449891f578eb5e32a183");
                        if (ReportDG32 != null)
                        {
                            // Rows 0 to 4 need L2 to L5. Every failure on a row names the same
                            // label, that row's L1.
                            for (int i = 0; i < 5; i++)
                            {
                                if (string.IsNullOrWhiteSpace(ReportDG32.DataSource[i].L2))
                                {
                                    return Common.NewMessageShow("11080010", ReportDG32.DataSource[i].L1);
                                }
                                if (string.IsNullOrWhiteSpace(ReportDG32.DataSource[i].L3))
                                {
                                    return Common.NewMessageShow("11080010", ReportDG32.DataSource[i].L1);
                                }
                                if (string.IsNullOrWhiteSpace(ReportDG32.DataSource[i].L4))
                                {
                                    return Common.NewMessageShow("11080010", ReportDG32.DataSource[i].L1);
                                }
                                if (string.IsNullOrWhiteSpace(ReportDG32.DataSource[i].L5))
                                {
                                    return Common.NewMessageShow("11080010", ReportDG32.DataSource[i].L1);
                                }
                            }
                        }
                        var ReportDG11 = ReportInitClass.ReportDataGridByReportName(dicReports, "S6dbfb567b4a4ad48b6c01652e026f78");
                        if (ReportDG11 != null)
                        {
                            // Required party cells are checked in a fixed order. Then the ratio in
                            // row 5's L6 must be 0.85 to 1, and blank text gives 0 and fails.
                            if (string.IsNullOrWhiteSpace(ReportDG11.DataSource[1].L2))
                            {
                                NewMessageEntity temp = Common.NewMessageShow("19011011");
                                temp.XXNR = string.Format(temp.XXNR, "企业重组所得税特殊性税务处理报告表(资产收购)", "“资产转让方纳税识别号”");
                                return temp;
                            }
                            if (string.IsNullOrWhiteSpace(ReportDG11.DataSource[2].L2))
                            {
                                NewMessageEntity temp = Common.NewMessageShow("19011011");
                                temp.XXNR = string.Format(temp.XXNR, "企业重组所得税特殊性税务处理报告表(资产收购)", "“资产转让方名称”");
                                return temp;
                            }
                            if (string.IsNullOrWhiteSpace(ReportDG11.DataSource[3].L2))
                            {
                                NewMessageEntity temp = Common.NewMessageShow("19011011");
                                temp.XXNR = string.Format(temp.XXNR, "企业重组所得税特殊性税务处理报告表(资产收购)", "“资产转让方所属主管税务机关（全称）”");
                                return temp;
                            }
                            if (string.IsNullOrWhiteSpace(ReportDG11.DataSource[5].L2))
                            {
                                NewMessageEntity temp = Common.NewMessageShow("19011011");
                                temp.XXNR = string.Format(temp.XXNR, "企业重组所得税特殊性税务处理报告表(资产收购)", "“资产受让方纳税识别号”");
                                return temp;
                            }
                            if (string.IsNullOrWhiteSpace(ReportDG11.DataSource[5].L4))
                            {
                                NewMessageEntity temp = Common.NewMessageShow("19011011");
                                temp.XXNR = string.Format(temp.XXNR, "企业重组所得税特殊性税务处理报告表(资产收购)", "“资产受让方所属主管税务机关（全称）”");
                                return temp;
                            }
                            if (string.IsNullOrWhiteSpace(ReportDG11.DataSource[6].L2))
                            {
                                NewMessageEntity temp = Common.NewMessageShow("19011011");
                                temp.XXNR = string.Format(temp.XXNR, "企业重组所得税特殊性税务处理报告表(资产收购)", "“资产受让方名称”");
                                return temp;
                            }
                            double Temp = 0;
                            double.TryParse(ReportDG11.DataSource[5].L6, out Temp);
                            if (Temp < 0.85 || Temp > 1)
                            {
                                NewMessageEntity temp = Common.NewMessageShow("19011011");
                                temp.XXNR = "《企业重组所得税特殊性税务处理报告表(资产收购)》中“股权支付金额占交易支付总额的比例”应大于等于0.85小于等于1。";
                                return temp;
                            }
                        }

                        var ReportDG12 = ReportInitClass.ReportDataGridByReportName(dicReports, "S544a9b32df8480d9f7a963cd2aa41d5");
                        if (ReportDG12 != null)
                        {
                            // The four asset lists each require L1 on every live row. The message
                            // gets the report title, the list caption, the 1-based live-row index
                            // and the text "1".
                            var index = 1;
                            foreach (SB_MBBEntity model in ReportDG12.DataSource)
                            {
                                if (model.BES != BaseEntity.BaseEntityState.DELETAE)
                                {
                                    if (string.IsNullOrWhiteSpace(model.L1))
                                    {
                                        NewMessageEntity temp = Common.NewMessageShow("19011000");
                                        temp.XXNR = string.Format(temp.XXNR, "企业重组所得税特殊性税务处理报告表(资产收购)", "资产转让方", index, "1");
                                        return temp;
                                    }
                                    index = index + 1;
                                }
                            }
                        }
                        var ReportDG13 = ReportInitClass.ReportDataGridByReportName(dicReports, "S992e66c4440438d91a42401ce8a1461");
                        if (ReportDG13 != null)
                        {
                            var index = 1;
                            foreach (SB_MBBEntity model in ReportDG13.DataSource)
                            {
                                if (model.BES != BaseEntity.BaseEntityState.DELETAE)
                                {
                                    if (string.IsNullOrWhiteSpace(model.L1))
                                    {
                                        NewMessageEntity temp = Common.NewMessageShow("19011000");
                                        temp.XXNR = string.Format(temp.XXNR, "企业重组所得税特殊性税务处理报告表(资产收购)", "资产转让方实际取得股权及其他资产", index, "1");
                                        return temp;
                                    }
                                    index = index + 1;
                                }
                            }
                        }
                        //22.	资产收购适用优惠政策控制
                        var ReportDG14 = ReportInitClass.ReportDataGridByReportName(dicReports, "Sd6a99a977364c5bbe5c242093a48503");
                        if (ReportDG14 != null)
                        {
                            var index = 1;
                            foreach (SB_MBBEntity model in ReportDG14.DataSource)
                            {
                                if (model.BES != BaseEntity.BaseEntityState.DELETAE)
                                {
                                    if (string.IsNullOrWhiteSpace(model.L1))
                                    {
                                        NewMessageEntity temp = Common.NewMessageShow("19011000");
                                        temp.XXNR = string.Format(temp.XXNR, "企业重组所得税特殊性税务处理报告表(资产收购)", "资产受让方", index, "1");
                                        return temp;
                                    }
                                    index = index + 1;
                                }
                            }
                        }
                        var ReportDG15 = ReportInitClass.ReportDataGridByReportName(dicReports, "S3cd2e502ccf411093094b07ed5ff6a0");
                        if (ReportDG15 != null)
                        {
                            var index = 1;
                            foreach (SB_MBBEntity model in ReportDG15.DataSource)
                            {
                                if (model.BES != BaseEntity.BaseEntityState.DELETAE)
                                {
                                    if (string.IsNullOrWhiteSpace(model.L1))
                                    {
                                        NewMessageEntity temp = Common.NewMessageShow("19011000");
                                        temp.XXNR = string.Format(temp.XXNR, "企业重组所得税特殊性税务处理报告表(资产收购)", "资产受让方实际取得股权及其他资产", index, "1");
                                        return temp;
                                    }
                                    index = index + 1;
                                }
                            }
                        }
                        //21.	资产收购适用优惠政策控制
                        var ReportDG16 = ReportInitClass.ReportDataGridByReportName(dicReports, "S611ff3919b54b4b9bfdbcfb41b20440");
                        if (ReportDG16 != null)
                        {
                            //IsCheckd   是否存在企业所得税优惠承继
                            var ItemCheckBox1 = ReportDG16.GetCheckBox("3", "0");
                            // The yes/no pair on row 0 must have one box checked when both boxes
                            // exist; a missing box skips only this part.
                            var ItemCheckBox2 = ReportDG16.GetCheckBox("4", "0");
                            if (ItemCheckBox1 != null && ItemCheckBox2 != null)
                            {
                                if (ItemCheckBox1.IsChecked != true && ItemCheckBox2.IsChecked != true)
                                {
                                    NewMessageEntity temp = Common.NewMessageShow("19011011");
                                    temp.XXNR = string.Format(temp.XXNR, "企业重组所得税特殊性税务处理报告表(资产收购)", "“是否存在资产收购涉及项目所得的税收优惠承继”");
                                    return temp;
                                }
                            }
                            // Row 0's L8 and then L6 must parse as whole numbers. Empty text,
                            // decimals such as "2.5" and values outside the int range all fail.
                            int Temp = 0;
                            if (!int.TryParse(ReportDG16.DataSource[0].L8, out Temp))
                            {
                                NewMessageEntity temp = Common.NewMessageShow("19011011");
                                temp.XXNR = "《企业重组所得税特殊性税务处理报告表(资产收购)》“优惠剩余年限”必须为整数。";
                                return temp;
                            }
                            if (!int.TryParse(ReportDG16.DataSource[0].L6, out Temp))
                            {
                                NewMessageEntity temp = Common.NewMessageShow("19011011");
                                temp.XXNR = "《企业重组所得税特殊性税务处理报告表(资产收购)》“优惠已执行年限”必须为整数。";
                                return temp;
                            }
                        }
                        break;
                    case "5":
                        var ReportDG33 = ReportInitClass.ReportDataGridByReportName(dicReports, "3970c039ec1c43d7a4f0bcf4c3c70272");
                        if (ReportDG33 != null)
                        {
                            // Merge type, fixed grid: every row needs L6, and every row except row
                            // 3 needs L2. The label passed is that row's L1 or L5.
                            for (int i = 0; i < ReportDG33.DataSource.Count; i++)
                            {
                                if (i != 3)
                                {
                                    if (string.IsNullOrWhiteSpace(ReportDG33.DataSource[i].L2))
                                    {
                                        return Common.NewMessageShow("11080012", ReportDG33.DataSource[i].L1);
                                    }
                                }
                                if (string.IsNullOrWhiteSpace(ReportDG33.DataSource[i].L6))
                                {
                                    return Common.NewMessageShow("11080012", ReportDG33.DataSource[i].L5);
                                }
                            }
                            // Row 3 holds two checkboxes. Column 2 must not be indeterminate. When
                            // it is checked, L2 and L6 of rows 0 to 2, and L6 of row 3, must all
                            // be 0, with blank and non-numeric text counting as 0. When column 3
                            // is checked, row 0's L6 must be 0.85 to 1. With only column 3
                            // checked, "0.9" there passes and "0.5" returns 11080012 with row 0's
                            // L5 label.
                            var IsCheckd = ReportDG33.GetCheckBox("2", "3");
                            var IsCheckdGJBL = ReportDG33.GetCheckBox("3", "3");
                            if (IsCheckd.IsChecked == null)
                            {
                                return Common.NewMessageShow("11080011", ReportDG33.DataSource[3].L1);
                            }
                            double Temp2 = 0;
                            double Temp3 = 0;
                            double Temp4 = 0;
                            double Temp5 = 0;
                            double Temp6 = 0;
                            double Temp7 = 0;
                            double Temp8 = 0;
                            if (!string.IsNullOrWhiteSpace(ReportDG33.DataSource[0].L2))
                            {
                                double.TryParse(ReportDG33.DataSource[0].L2, out Temp2);
                            }
                            if (IsCheckd.IsChecked == true && Temp2 != 0)
                            {
                                return Common.NewMessageShow("11080012", ReportDG33.DataSource[0].L1);
                            }
                            if (!string.IsNullOrWhiteSpace(ReportDG33.DataSource[0].L6))
                            {
                                double.TryParse(ReportDG33.DataSource[0].L6, out Temp3);
                            }
                            if (IsCheckd.IsChecked == true && Temp3 != 0)
                            {
                                return Common.NewMessageShow("11080012", ReportDG33.DataSource[0].L5);
                            }
                            if (IsCheckdGJBL.IsChecked == true)
                            {
                                if (Temp3 < 0.85 || Temp3 > 1)
                                {
                                    return Common.NewMessageShow("11080012", ReportDG33.DataSource[0].L5);
                                }
                            }
                            if (!string.IsNullOrWhiteSpace(ReportDG33.DataSource[1].L2))
                            {
                                double.TryParse(ReportDG33.DataSource[1].L2, out Temp4);
                            }
                            if (IsCheckd.IsChecked == true && Temp4 != 0)
                            {
                                return Common.NewMessageShow("11080012", ReportDG33.DataSource[1].L1);
                            }
                            if (!string.IsNullOrWhiteSpace(ReportDG33.DataSource[1].L6))
                            {
                                double.TryParse(ReportDG33.DataSource[1].L6, out Temp5);
                            }
                            if (IsCheckd.IsChecked == true && Temp5 != 0)
                            {
                                return Common.NewMessageShow("11080012", ReportDG33.DataSource[1].L5);
                            }
                            if (!string.IsNullOrWhiteSpace(ReportDG33.DataSource[2].L2))
                            {
                                double.TryParse(ReportDG33.DataSource[2].L2, out Temp6);
                            }
                            if (IsCheckd.IsChecked == true && Temp6 != 0)
                            {
                                return Common.NewMessageShow("11080012", ReportDG33.DataSource[2].L1);
                            }
                            if (!string.IsNullOrWhiteSpace(ReportDG33.DataSource[2].L6))
                            {
                                double.TryParse(ReportDG33.DataSource[2].L6, out Temp7);
                            }
                            if (IsCheckd.IsChecked == true && Temp7 != 0)
                            {
                                return Common.NewMessageShow("11080012", ReportDG33.DataSource[2].L5);
                            }
                            if (!string.IsNullOrWhiteSpace(ReportDG33.DataSource[3].L6))
                            {
                                double.TryParse(ReportDG33.DataSource[3].L6, out Temp8);
                            }
                            if (IsCheckd.IsChecked == true && Temp8 != 0)
                            {
                                return Common.NewMessageShow("11080012", ReportDG33.DataSource[3].L5);
                            }
                        }
                        var ReportDG17 = ReportInitClass.ReportDataGridByReportName(dicReports, "S9a96271f32e4d41bfb96714bd05c5f8");
                        if (ReportDG17 != null)
                        {
                            // Merge party cells are checked in order: row 1's L2, row 1's L4, then
                            // row 2's L2.
                            if (string.IsNullOrWhiteSpace(ReportDG17.DataSource[1].L2))
                            {
                                NewMessageEntity temp = Common.NewMessageShow("19011011");
                                temp.XXNR = string.Format(temp.XXNR, "企业重组所得税特殊性税务处理报告表(企业合并)", "“合并企业纳税识别号”");
                                return temp;
                            }
                            else if (string.IsNullOrWhiteSpace(ReportDG17.DataSource[1].L4))
                            {
                                NewMessageEntity temp = Common.NewMessageShow("19011011");
                                temp.XXNR = string.Format(temp.XXNR, "企业重组所得税特殊性税务处理报告表(企业合并)", "“合并企业所属主管税务机关（全称）”");
                                return temp;
                            }
                            else if (string.IsNullOrWhiteSpace(ReportDG17.DataSource[2].L2))
                            {
                                NewMessageEntity temp = Common.NewMessageShow("19011011");
                                temp.XXNR = string.Format(temp.XXNR, "企业重组所得税特殊性税务处理报告表(企业合并)", "“合并企业名称”");
                                return temp; 
                            }
                        }
                        var ReportDG18 = ReportInitClass.ReportDataGridByReportName(dicReports, "S537f14a83ff4ba4b7c1e8417d667527");
                        if (ReportDG18 != null)
                        {
                            var index = 1;
                            // Each live row needs L1, L2 and L3. The else-if chain reports only
                            // the first missing field of a row.
                            foreach (SB_MBBEntity model in ReportDG18.DataSource)
                            {
                                if (model.BES != BaseEntity.BaseEntityState.DELETAE)
                                {
                                    if (string.IsNullOrWhiteSpace(model.L1))
                                    {
                                        NewMessageEntity temp = Common.NewMessageShow("19011001");
                                        temp.XXNR = string.Format(temp.XXNR, "企业重组所得税特殊性税务处理报告表(企业合并)", index, "“被合并企业纳税识别号”");
                                        return temp;
                                    }
                                    else if (string.IsNullOrWhiteSpace(model.L2))
                                    {
                                        NewMessageEntity temp = Common.NewMessageShow("19011001");
                                        temp.XXNR = string.Format(temp.XXNR, "企业重组所得税特殊性税务处理报告表(企业合并)", index, "“被合并企业名称”");
                                        return temp;
                                    }
                                    else if (string.IsNullOrWhiteSpace(model.L3))
                                    {
                                        NewMessageEntity temp = Common.NewMessageShow("19011001");
                                        temp.XXNR = string.Format(temp.XXNR, "企业重组所得税特殊性税务处理报告表(企业合并)", index, "“被合并企业所属主管税务机关（全称）”");
                                        return temp; 
                                    }
                                    index = index + 1;
                                }
                            }
                        }
                        var ReportDG19 = ReportInitClass.ReportDataGridByReportName(dicReports, "Sbd9d5f04a66469e95c9b9d81850be4a");
                        if (ReportDG19 != null)
                        {
                            var index = 1;
                            // Here L1, L2 and L4 are required. L3, when it parses as a number, may
                            // not exceed 1; non-numeric L3 is not tested.
                            foreach (SB_MBBEntity model in ReportDG19.DataSource)
                            {
                                if (model.BES != BaseEntity.BaseEntityState.DELETAE)
                                {
                                    if (string.IsNullOrWhiteSpace(model.L1))
                                    {
                                        NewMessageEntity temp = Common.NewMessageShow("19011001");
                                        temp.XXNR = string.Format(temp.XXNR, "企业重组所得税特殊性税务处理报告表(企业合并)", index, "“纳税识别号”");
                                        return temp;
                                    }
                                    else if (string.IsNullOrWhiteSpace(model.L2))
                                    {
                                        NewMessageEntity temp = Common.NewMessageShow("19011001");
                                        temp.XXNR = string.Format(temp.XXNR, "企业重组所得税特殊性税务处理报告表(企业合并)", index, "“被合并企业股东名称”");
                                        return temp;
                                    }
                                    else if (string.IsNullOrWhiteSpace(model.L4))
                                    {
                                        NewMessageEntity temp = Common.NewMessageShow("19011001");
                                        temp.XXNR = string.Format(temp.XXNR, "企业重组所得税特殊性税务处理报告表(企业合并)", index, "“被合并企业股东所属主管税务机关（全称）”");
                                        return temp; 
                                    }
                                    else
                                    {
                                        double Temp = 0;
                                        if (double.TryParse(model.L3, out Temp) && Temp > 1)
                                        {
                                            NewMessageEntity temp = Common.NewMessageShow("19011001");
                                            temp.XXNR = "企业重组所得税特殊性税务处理报告表(企业合并)第" + index + "行“持股比例”应小于等于1。";
                                            return temp;
                                        }
                                    }
                                    index = index + 1;
                                }
                            }
                        }
                        var ReportDG20 = ReportInitClass.ReportDataGridByReportName(dicReports, "Sf04d97eaac54442869425803a68d93f");
                        if (ReportDG20 != null)
                        {
                            var index = 1;
                            foreach (SB_MBBEntity model in ReportDG20.DataSource)
                            {
                                if (model.BES != BaseEntity.BaseEntityState.DELETAE)
                                {
                                    if (string.IsNullOrWhiteSpace(model.L1))
                                    {
                                        NewMessageEntity temp = Common.NewMessageShow("19011001");
                                        temp.XXNR = string.Format(temp.XXNR, "企业重组所得税特殊性税务处理报告表(企业合并)", index, "“股东名称”");
                                        return temp; 
                                    }
                                    else if (string.IsNullOrWhiteSpace(model.L2))
                                    {
                                        NewMessageEntity temp = Common.NewMessageShow("19011001");
                                        temp.XXNR = string.Format(temp.XXNR, "企业重组所得税特殊性税务处理报告表(企业合并)", index, "“项目名称”");
                                        return temp;
                                    }
                                    index = index + 1;
                                }
                            }
                        }
                        var ReportDG21 = ReportInitClass.ReportDataGridByReportName(dicReports, "S15ee34b84aa4d5fb05cf9ca5ffc8b73");
                        if (ReportDG21 != null)
                        {
                            // The yes/no pair at row 4, columns 3 and 4, needs one box checked
                            // when both boxes exist. When column 4 is checked, row 1's L6 must be
                            // 0.85 to 1, and a blank value counts as 0 and fails. When column 3 is
                            // checked, that ratio is not tested.
                            var ECSTcheck = ReportDG21.GetCheckBox("3", "4");
                            var ECSTcheckGetCheckBox = ReportDG21.GetCheckBox("4", "4");
                            if (ECSTcheck != null && ECSTcheckGetCheckBox != null)
                            {
                                if (ECSTcheck.IsChecked != true && ECSTcheckGetCheckBox.IsChecked != true)
                                {
                                    NewMessageEntity temp = Common.NewMessageShow("19011011");
                                    temp.XXNR = string.Format(temp.XXNR, "企业重组所得税特殊性税务处理报告表(企业合并)", "“是否为同一控制下且不需要支付对价的合并”");
                                    return temp; 
                                }
                                if (ECSTcheckGetCheckBox.IsChecked == true)
                                {
                                    double Temp = 0;
                                    double.TryParse(ReportDG21.DataSource[1].L6, out Temp);
                                    if (Temp < 0.85 || Temp > 1)
                                    {
                                        NewMessageEntity temp = Common.NewMessageShow("19011011");
                                        temp.XXNR = "《企业重组所得税特殊性税务处理报告表(企业合并)》当“是否为同一控制下且不需要支付对价的合并”选择“否”时，“股权支付额占交易支付总额的比例”应大于等于0.85小于等于1。";
                                        return temp; 
                                    }
                                }
                            }
                        }
                        break;
                    case "6":
                        var ReportDG22 = ReportInitClass.ReportDataGridByReportName(dicReports, "f9155825b32d402facfeffe611bb80e3");
                        if (ReportDG22 != null)
                        {
                            // Division type, fixed grid: rows 1, 2, 4 and 5 need L2, and row 3 is
                            // skipped. Row 1 also needs L4, labelled by L3. Rows 4 and 5 also need
                            // L3 and L4, both labelled by L1. Row 2 needs L2 only.
                            for (int i = 1; i < 6; i++)
                            {
                                if (i != 3)
                                {
                                    if (string.IsNullOrWhiteSpace(ReportDG22.DataSource[i].L2))
                                    {
                                        return Common.NewMessageShow("11080010", ReportDG22.DataSource[i].L1);
                                    }
                                    else
                                    {
                                        if (i == 1)
                                        {
                                            if (string.IsNullOrWhiteSpace(ReportDG22.DataSource[i].L4))
                                            {
                                                return Common.NewMessageShow("11080010", ReportDG22.DataSource[i].L3);
                                            }
                                        }
                                        else
                                        {
                                            if (i > 3)
                                            {
                                                if (string.IsNullOrWhiteSpace(ReportDG22.DataSource[i].L3))
                                                {
                                                    return Common.NewMessageShow("11080010", ReportDG22.DataSource[i].L1);
                                                }
                                                else
                                                {
                                                    if (string.IsNullOrWhiteSpace(ReportDG22.DataSource[i].L4))
                                                    {
                                                        return Common.NewMessageShow("11080010", ReportDG22.DataSource[i].L1);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        var ReportDG23 = ReportInitClass.ReportDataGridByReportName(dicReports, "e44d31b7160d49cd92a6169ccd246f2d");
                        if (ReportDG23 != null)
                        {
                            // Rows 0 to 5 need L2, and every row but row 3 also needs L4. The
                            // labels come from L1 and L3.
                            for (int i = 0; i < 6; i++)
                            {
                                if (string.IsNullOrWhiteSpace(ReportDG23.DataSource[i].L2))
                                {
                                    return Common.NewMessageShow("11080010", ReportDG23.DataSource[i].L1);
                                }
                                else
                                {
                                    if (i != 3)
                                    {
                                        if (string.IsNullOrWhiteSpace(ReportDG23.DataSource[i].L4))
                                        {
                                            return Common.NewMessageShow("11080010", ReportDG23.DataSource[i].L3);
                                        }
                                    }
                                }
                            }
                        }
                        var ReportDG24 = ReportInitClass.ReportDataGridByReportName(dicReports, "S0cadc8b17ec4c0b8acbb78514cb6d77");
                        if (ReportDG24 != null)
                        {
                            // Division party cells are checked in order: row 1's L2, row 1's L4,
                            // then row 2's L2. These match what the column-4 division fill writes.
                            if (string.IsNullOrWhiteSpace(ReportDG24.DataSource[1].L2))
                            {
                                NewMessageEntity temp = Common.NewMessageShow("19011011");
                                temp.XXNR = string.Format(temp.XXNR, "企业重组所得税特殊性税务处理报告表(企业分立)", "“被分立企业纳税识别号”");
                                return temp;
                            }
                            else
                            {
                                if (string.IsNullOrWhiteSpace(ReportDG24.DataSource[1].L4))
                                {
                                    NewMessageEntity temp = Common.NewMessageShow("19011011");
                                    temp.XXNR = string.Format(temp.XXNR, "企业重组所得税特殊性税务处理报告表(企业分立)", "“被分立企业所属主管税务机关（全称）”");
                                    return temp;
                                }
                                else
                                {
                                    if (string.IsNullOrWhiteSpace(ReportDG24.DataSource[2].L2))
                                    {
                                        NewMessageEntity temp = Common.NewMessageShow("19011011");
                                        temp.XXNR = string.Format(temp.XXNR, "企业重组所得税特殊性税务处理报告表(企业分立)", "“被分立企业名称 ”");
                                        return temp;  
                                    }
                                }
                            }
                        }
                        var ReportDG25 = ReportInitClass.ReportDataGridByReportName(dicReports, "S3fefba87a494f7985a30afaad63278d");
                        if (ReportDG25 != null)
                        {
                            // Each live row of S3fef… needs L1, L2 and L6, the cells that the
                            // column-5 division fill writes.
                            var index = 1;
                            foreach (SB_MBBEntity model in ReportDG25.DataSource)
                            {
                                if (model.BES != BaseEntity.BaseEntityState.DELETAE)
                                {
                                    if (string.IsNullOrWhiteSpace(model.L1))
                                    {
                                        NewMessageEntity temp = Common.NewMessageShow("19011001");
                                        temp.XXNR = string.Format(temp.XXNR, "企业重组所得税特殊性税务处理报告表(企业分立)", index, "“分立企业纳税识别号”");
                                        return temp; 
                                    }
                                    else if (string.IsNullOrWhiteSpace(model.L2))
                                    {
                                        NewMessageEntity temp = Common.NewMessageShow("19011001");
                                        temp.XXNR = string.Format(temp.XXNR, "企业重组所得税特殊性税务处理报告表(企业分立)", index, "“被分立企业股东名称”");
                                        return temp; 
                                    }
                                    else if (string.IsNullOrWhiteSpace(model.L6))
                                    {
                                        NewMessageEntity temp = Common.NewMessageShow("19011001");
                                        temp.XXNR = string.Format(temp.XXNR, "企业重组所得税特殊性税务处理报告表(企业分立)", index, "“被分立企业股东所属主管税务机关（全称）”");
                                        return temp; 
                                    }
                                    index = index + 1;
                                }
                            }
                        }
                        var ReportDG26 = ReportInitClass.ReportDataGridByReportName(dicReports, "S7e7f187fac24b4abea5b6ac2d20b474");
                        if (ReportDG26 != null)
                        {
                            // Each live row of S7e7f… needs L1 to L3, the cells that the column-3
                            // division fill writes.
                            var index = 1;
                            foreach (SB_MBBEntity model in ReportDG26.DataSource)
                            {
                                if (model.BES != BaseEntity.BaseEntityState.DELETAE)
                                {
                                    if (string.IsNullOrWhiteSpace(model.L1))
                                    {
                                        NewMessageEntity temp = Common.NewMessageShow("19011001");
                                        temp.XXNR = string.Format(temp.XXNR, "企业重组所得税特殊性税务处理报告表(企业分立)", index, "“分立企业纳税识别号”");
                                        return temp; 
                                    }
                                    else if (string.IsNullOrWhiteSpace(model.L2))
                                    {
                                        NewMessageEntity temp = Common.NewMessageShow("19011001");
                                        temp.XXNR = string.Format(temp.XXNR, "企业重组所得税特殊性税务处理报告表(企业分立)", index, "“分立企业名称”");
                                        return temp;
                                    }
                                    else if (string.IsNullOrWhiteSpace(model.L3))
                                    {
                                        NewMessageEntity temp = Common.NewMessageShow("19011001");
                                        temp.XXNR = string.Format(temp.XXNR, "企业重组所得税特殊性税务处理报告表(企业分立)", index, "“分立企业所属主管税务”");
                                        return temp; 
                                    }
                                    index = index + 1;
                                }
                            }
                        }
                        var ReportDG27 = ReportInitClass.ReportDataGridByReportName(dicReports, "S9760d500a1546389ed6937d7bb92893");
                        if (ReportDG27 != null)
                        {
                            // Each live row of S9760… needs L1 and L2.
                            var index = 1;
                            foreach (SB_MBBEntity model in ReportDG27.DataSource)
                            {
                                if (model.BES != BaseEntity.BaseEntityState.DELETAE)
                                {
                                    if (string.IsNullOrWhiteSpace(model.L1))
                                    {
                                        NewMessageEntity temp = Common.NewMessageShow("19011001");
                                        temp.XXNR = string.Format(temp.XXNR, "企业重组所得税特殊性税务处理报告表(企业分立)", index, "“股东名称”");
                                        return temp; 
                                    }
                                    else if (string.IsNullOrWhiteSpace(model.L2))
                                    {
                                        NewMessageEntity temp = Common.NewMessageShow("19011001");
                                        temp.XXNR = string.Format(temp.XXNR, "企业重组所得税特殊性税务处理报告表(企业分立)", index, "“项目名称”");
                                        return temp; 
                                    }
                                    index = index + 1;
                                }
                            }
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
            // Reached when every check for the recorded type passes, or when LastRow names no
            // type.
            return null;
        }
        #endregion

        #region 保存企业重组报告表
        public static Boolean RecombineSaveReport(Dictionary<string, Dictionary<object, object>> dicLoadingReport, string PZZLDM)
        {
            try
            {
                // Only the restructuring document code triggers saving. Any other code returns
                // true at once without touching the server.
                if (PZZLDM == "BDA0610994C")
                {
                    // Each row of the list grid is one restructuring record, and its ZJ is the key
                    // looked up in dicRecombineLondingReports.
                    var ListData = ReportInitClass.ReportDataGridByReportName(dicLoadingReport, "Scc63a0a659a4927b135a07cea345313");
                    if (ListData != null)
                    {
                        if (ListData.DataSource.Count > 0)
                        {
                            // The declaration period comes from App.EnterpriseReportStatusList for
                            // the selected company, under the base code "BDA0610994". A missing
                            // key or an unparseable date throws, and the catch below turns that
                            // into a message box and a false result.
                            DateTime SBSSQQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["BDA0610994"].SBSSQQ);
                            DateTime SBSSQZ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["BDA0610994"].SBSSQZ);
                            foreach (SB_MBBEntity result in ListData.DataSource)
                            {
                                // Rows marked DELETAE are deleted on the server by ZJ, through a
                                // service client disposed right after the call. Inserted and
                                // updated rows are saved from their cached grid set with the same
                                // arguments. Rows in any other state, or without a cached set, are
                                // left alone.
                                switch (result.BES)
                                {
                                    case BaseEntity.BaseEntityState.DELETAE:
                                        using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                                        {
                                            client.GYDeleteFinancialStatementReport(App.loginResultEntity.userEntity, result.ZJ);
                                        }
                                        break;
                                    case BaseEntity.BaseEntityState.INSERTABLE:
                                        if (dicRecombineLondingReports.ContainsKey(result.ZJ))
                                        {
                                            ReportSaveClass.SaveReport(3, PZZLDM, result.ZJ, "S00530a4570cd433fb1635ebeda2ce27", SBSSQQ, SBSSQZ, dicRecombineLondingReports[result.ZJ], true, YearSaveStatusEnum.None);
                                        }
                                        break;
                                    case BaseEntity.BaseEntityState.UPDATABLE:
                                        if (dicRecombineLondingReports.ContainsKey(result.ZJ))
                                        {
                                            ReportSaveClass.SaveReport(3, PZZLDM, result.ZJ, "S00530a4570cd433fb1635ebeda2ce27", SBSSQQ, SBSSQZ, dicRecombineLondingReports[result.ZJ], true, YearSaveStatusEnum.None);
                                        }
                                        break;
                                }
                            }
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any failure, including one from a server call partway through the rows, stops
                // the loop, shows the exception message and returns false. Rows handled before the
                // failure stay processed.
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
                return false;
            }
        }
        #endregion

        #region 企业重组获取报表
        public static Dictionary<string, Dictionary<object, object>> RecombineGetReport(string CZWDBH, String LoadingFrom)
        {
            // Resets the current set first. After a cache hit dicLondingReports therefore stays
            // empty and the cached set is returned instead.
            dicLondingReports = new Dictionary<string, Dictionary<object, object>>();
            if (dicRecombineLondingReports.ContainsKey(CZWDBH))
            {
                return dicRecombineLondingReports[CZWDBH];
            }
            else
            {
                // Building a fresh set clears the shared ReportHelper.dLoadingReports before any
                // grid is created.
                ReportHelper.dLoadingReports.Clear();
                // The template list and the combobox data are fetched only while their static
                // fields are null, then reused by every later call. A null or empty template list
                // yields an empty set.
                if (ListRecombineCompanyMode == null)
                {
                    ListRecombineCompanyMode = ServerConfigManager.ScreenTableSubmitable(new Mibeto.KJPT.Client.Server.MibetoService.SB_SBGNGLEntity() { F_GNZJ = "S00530a4570cd433fb1635ebeda2ce27", QYBZ = "1" }, false);
                }
                if (ReportComboxData == null)
                {
                    ReportComboxData = ReportInitClass.ReportInitComboxData("S00530a4570cd433fb1635ebeda2ce27", null);
                }
                if (ListRecombineCompanyMode != null && ListRecombineCompanyMode.Count > 0)
                {
                    // One formula XML is generated from all templates and handed to every grid
                    // built below.
                    String strFormualXML = ReportHelper.GenerateFormulaXML(ListRecombineCompanyMode);
                    foreach (TableControlEntity Table in ListRecombineCompanyMode)
                    {
                        if (Table.ListSB_BBMB != null && Table.ListSB_BBMB.Count() != 0)
                        {
                            // Tables are grouped by the BBXH of their first template, and each
                            // group is built in template-ID order the first time one of its tables
                            // is met. Later tables of that group find their ZJ already present and
                            // are skipped. With tables A (BBXH 1), B (BBXH 2) and C (BBXH 1), A
                            // builds A and C, B builds B, and C is skipped.
                            if (!dicLondingReports.ContainsKey(Table.ListSB_BBMB[0].ZJ))//如果已经加载了报表，则不添加。避免重复加载
                            {
                                List<TableControlEntity> temp = ListRecombineCompanyMode.Where(p => p.ListSB_BBMB != null && p.ListSB_BBMB.Count() != 0 && p.ListSB_BBMB[0].BBXH == Table.ListSB_BBMB[0].BBXH).ToList();
                                temp = temp.OrderBy(p => p.ListSB_BBMB[0].ID).ToList();
                                ReportDataGridInit(temp, CZWDBH, strFormualXML, LoadingFrom);
                            }
                        }
                    }
                }
                return dicLondingReports;
            }
        }
        /// <summary>
        /// 初始化报表数据
        /// </summary>
        /// <param name="ListTable"></param>
        /// <param name="CWDBH"></param>
        private static void ReportDataGridInit(List<TableControlEntity> ListTable, string CWDBH, String strFormualXML, String _LondingFrom)
        {
            try
            {
                // Each table's grid is stored under its first template's ZJ, wrapped in a
                // one-entry dictionary from that template to the grid. This is the shape the
                // visibility and lookup code reads. Dictionary.Add throws if a ZJ is already
                // present, and the exception is rethrown to the caller.
                for (int i = 0; i < ListTable.Count; i++)
                {
                    ReportDataGrid<SB_MBBEntity> ReportDataGrid = ReportDataGridCreate(ListTable[i], CWDBH, strFormualXML, _LondingFrom);
                    Dictionary<object, object> dictemp = new Dictionary<object, object>();
                    dictemp.Add(ListTable[i].ListSB_BBMB[0], ReportDataGrid);
                    dicLondingReports.Add(ListTable[i].ListSB_BBMB[0].ZJ, dictemp);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        private static ReportDataGrid<SB_MBBEntity> ReportDataGridCreate(TableControlEntity Table, string CWDBH, String strFormualXML, String _LondingFrom)
        {
            try
            {
                // Derives this grid's formula XML from the shared one, using the table's MODENAME,
                // before the template rows are generated.
                String strFormualXML_Desc = ReportHelper.GenerateXML(Table.ListSB_BBMB[0].MODENAME, strFormualXML, Table);
                //1. 生成报表模板，但是不生成带行列的空表
                List<SB_MBBEntity> ListSB_MBBEntity = ReportHelper.GetTemplate<SB_MBBEntity>(Table.ListSB_BBMB[0].MODENAME, strFormualXML_Desc);
                //2. 报表加载数据
                ReportLondingClass.ReportLonding(ListSB_MBBEntity, Table.ListSB_BBMB[0], CWDBH, _LondingFrom);
                //3.报表插入COMBOX数据
                if (ReportComboxData != null)
                {
                    // Combobox data is keyed by MODENAME, and grids without an entry keep their
                    // rows as loaded.
                    if (ReportComboxData.ContainsKey(Table.ListSB_BBMB[0].MODENAME))
                    {
                        ReportInitClass.ListCombox(ReportComboxData[Table.ListSB_BBMB[0].MODENAME], ListSB_MBBEntity, null);
                    }
                }

                ReportDataGrid<SB_MBBEntity> results;

                //4.生成带行列的空表,如果表格增加删除按钮并且模型为空
                if (Table.ListSB_TBODY_STYLE[0].IsAddAndDeleteButton.Contains("True") && ListSB_MBBEntity[0].ZJ == null)
                {
                    // Runs for tables with add/delete buttons whose first template row has a null
                    // ZJ. The grid is generated, then emptied and rebound, so it starts with no
                    // rows; otherwise the loaded rows stay. ListSB_MBBEntity must hold at least
                    // one row, because its first entry is read.
                    results = ReportHelper.GenerateForm<SB_MBBEntity>(Table.ListSB_BBMB[0].MODENAME, Table.ListSB_BBMB[0].MODENAME, strFormualXML_Desc, ListSB_MBBEntity,false);
                    results.DataSource.Clear();
                    results.DataBinding(results.DataSource);
                }
                else
                {
                    results = ReportHelper.GenerateForm<SB_MBBEntity>(Table.ListSB_BBMB[0].MODENAME, Table.ListSB_BBMB[0].MODENAME, strFormualXML_Desc, ListSB_MBBEntity,false);
                }
                return results;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Combobox data for the restructuring templates, keyed by MODENAME. RecombineGetReport
        /// loads it once, and every grid built afterwards shares it.
        /// </summary>
        private static Dictionary<string, Dictionary<string, Dictionary<string, string>>> ReportComboxData = null;
        #endregion
    }
}
