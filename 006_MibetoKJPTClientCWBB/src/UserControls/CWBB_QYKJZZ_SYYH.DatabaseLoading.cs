/*
 * Builds four report grids (EA_SYYHC00125, EA_SYYHC00126, EA_SYYHC00127 and EA_SYYHA06148) from
 * saved rows and returns them keyed by template name; then it places those grids on a panel and
 * reacts to their events. ReportLoadingFromAccess reads the saved rows through the UC_SB_GY_*BLL
 * classes, and ReportLoadingFromOracle reads them through ServerConfigManager with userEntity;
 * apart from that source, both follow the same steps. For each table they filter rows by _CZWDBH
 * and template name, sort them by CZWDXH, copy columns onto the template's rows one column to the
 * right, mark each row UNCHANGED and pass the result to ReportHelper.GenerateForm. SetReportPanel
 * then places a generated grid in a Grid row, wires it to CellValueChange and DataBindingFinish,
 * and registers its name. Any edit sets _TBZT to "0", and ReChoiceMessage puts a DatePicker back
 * to dtSSJSRQ.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.Server;
using System.Data;
using Mibeto.KJPT.Client.Server.CWBBService;
using System.Linq;

namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    /// <summary>
    /// 异环情况种子文件
    /// </summary>
    public partial class CWBB_QYKJZZ_SYYH : UserControl
    {
        #region 加载报表
        /// <summary>
        /// 加载报表
        /// </summary>
        private Dictionary<string, object> ReportLoadingFromAccess(Boolean IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // Any exception from fetching, template parsing or grid generation goes on to the
            // caller, so a failure in one table returns no dictionary at all.
            try
            {
                // Empties the shared ReportHelper.dLoadingReports collection before the first
                // GenerateForm call, so this load starts from an empty collection.
                ReportHelper.dLoadingReports.Clear();

                Dictionary<string, object> dReport = new Dictionary<string, object>();

                // Gets the saved six-column rows for the current _CZWDBH whose MBMC is
                // EA_SYYHC00125; the result may be null.
                var gridEntityList = new UC_SB_GY_6LBLL().ScreenUC_SB_GY_6L(new UC_SB_GY_6LEntity { CZWDBH = _CZWDBH, MBMC = "EA_SYYHC00125" });
                // Builds the default rows from the template text MBNR; dTemplate must hold an
                // entry for every one of the four names, or its indexer throws
                // KeyNotFoundException.
                var dataRow = ReportHelper.GetTemplate<EA_SYYHC00125Entity>("EA_SYYHC00125", dTemplate["EA_SYYHC00125"].MBNR);

                // When nothing is stored, the template rows are bound as they came from
                // GetTemplate, with no saved values.
                if (gridEntityList != null)
                {
                    // Sorting by CZWDXH matches saved rows to template rows by position: the
                    // record with the lowest CZWDXH fills template row 0, the next fills row 1,
                    // and so on.
                    gridEntityList = gridEntityList.OrderBy(p => p.CZWDXH).ToList();

                    // Assumes the template gives at least as many rows as there are saved records,
                    // since both lists are indexed with the same i.
                    for (var i = 0; i < gridEntityList.Count; i++)
                    {
                        // Columns shift one place right: saved L2 goes to grid L3, L3 to L4, L5 to
                        // L6 and L6 to L7, while ZJ keeps its name; grid L5 and any other column
                        // keep their template values.
                        dataRow[i].ZJ = gridEntityList[i].ZJ;
                        dataRow[i].L3 = gridEntityList[i].L2;
                        dataRow[i].L4 = gridEntityList[i].L3;
                        dataRow[i].L6 = gridEntityList[i].L5;
                        dataRow[i].L7 = gridEntityList[i].L6;
                        // Sets every filled row's state to UNCHANGED, so right after loading it is
                        // in that state whatever state the template gave it.
                        dataRow[i].BES = BaseEntity.BaseEntityState.UNCHANGED;
                    }
                }

                // The template name is passed as both of the first two arguments; IsReadOnly comes
                // straight from the caller.
                ReportDataGrid<EA_SYYHC00125Entity> reportDataGrid1 = ReportHelper.GenerateForm<EA_SYYHC00125Entity>(
                    "EA_SYYHC00125"  // 已加载模块
                    , "EA_SYYHC00125"                                                 // 操作网点编号
                    , dTemplate["EA_SYYHC00125"].MBNR                                 // 模板内容
                    , dataRow                                                                                       // 绑定数据
                    , IsReadOnly                                                                                    // 是否修改
                   );
                // Dictionary.Add throws on a duplicate key, so each of the four names must be
                // added only once per call.
                dReport.Add("EA_SYYHC00125", reportDataGrid1);


                // Tables 00126 and 00127 both use the three-column source and differ only in the
                // MBMC filter value.
                var gridEntityList1 = new UC_SB_GY_3LBLL().ScreenUC_SB_GY_3L(new UC_SB_GY_3LEntity { CZWDBH = _CZWDBH, MBMC = "EA_SYYHC00126" });
                var dataRow1 = ReportHelper.GetTemplate<EA_SYYHC00126Entity>("EA_SYYHC00126", dTemplate["EA_SYYHC00126"].MBNR);

                if (gridEntityList1 != null)
                {
                    gridEntityList1 = gridEntityList1.OrderBy(p => p.CZWDXH).ToList();

                    for (var i = 0; i < gridEntityList1.Count; i++)
                    {
                        dataRow1[i].ZJ = gridEntityList1[i].ZJ;
                        // Only two value columns move here: saved L2 to grid L3 and saved L3 to
                        // grid L4.
                        dataRow1[i].L3 = gridEntityList1[i].L2;
                        dataRow1[i].L4 = gridEntityList1[i].L3;
                        dataRow1[i].BES = BaseEntity.BaseEntityState.UNCHANGED;
                    }
                }


                ReportDataGrid<EA_SYYHC00126Entity> reportDataGrid00126 = ReportHelper.GenerateForm<EA_SYYHC00126Entity>(
                    "EA_SYYHC00126"  // 已加载模块
                    , "EA_SYYHC00126"                                                 // 操作网点编号
                    , dTemplate["EA_SYYHC00126"].MBNR                                 // 模板内容
                    , dataRow1                                                                                      // 绑定数据
                    , IsReadOnly                                                                                    // 是否修改
                   );
                // The key is the same string that was passed to GenerateForm for this table.
                dReport.Add("EA_SYYHC00126", reportDataGrid00126);

                // Same query as the one before but filtered on EA_SYYHC00127, so rows saved for
                // 00126 never reach this grid.
                var gridEntityList2 = new UC_SB_GY_3LBLL().ScreenUC_SB_GY_3L(new UC_SB_GY_3LEntity { CZWDBH = _CZWDBH, MBMC = "EA_SYYHC00127" });
                var dataRow2 = ReportHelper.GetTemplate<EA_SYYHC00127Entity>("EA_SYYHC00127", dTemplate["EA_SYYHC00127"].MBNR);

                if (gridEntityList2 != null)
                {
                    gridEntityList2 = gridEntityList2.OrderBy(p => p.CZWDXH).ToList();

                    for (var i = 0; i < gridEntityList2.Count; i++)
                    {
                        dataRow2[i].ZJ = gridEntityList2[i].ZJ;
                        dataRow2[i].L3 = gridEntityList2[i].L2;
                        dataRow2[i].L4 = gridEntityList2[i].L3;
                        dataRow2[i].BES = BaseEntity.BaseEntityState.UNCHANGED;
                    }
                }

                ReportDataGrid<EA_SYYHC00127Entity> reportDataGrid00127 = ReportHelper.GenerateForm<EA_SYYHC00127Entity>(
                    "EA_SYYHC00127"  // 已加载模块
                    , "EA_SYYHC00127"                                                 // 操作网点编号
                    , dTemplate["EA_SYYHC00127"].MBNR                                 // 模板内容
                    , dataRow2                                                                                      // 绑定数据
                    , IsReadOnly                                                                                    // 是否修改
                   );
                dReport.Add("EA_SYYHC00127", reportDataGrid00127);

                // Fifteen-column source for EA_SYYHA06148, filtered by _CZWDBH in the same way.
                var gridEntityList3 = new UC_SB_GY_15LBLL().ScreenUC_SB_GY_15L(new UC_SB_GY_15LEntity { CZWDBH = _CZWDBH, MBMC = "EA_SYYHA06148" });
                var dataRow3 = ReportHelper.GetTemplate<EA_SYYHA06148Entity>("EA_SYYHA06148", dTemplate["EA_SYYHA06148"].MBNR);

                if (gridEntityList3 != null)
                {
                    gridEntityList3 = gridEntityList3.OrderBy(p => p.CZWDXH).ToList();

                    for (var i = 0; i < gridEntityList3.Count; i++)
                    {
                        dataRow3[i].ZJ = gridEntityList3[i].ZJ;
                        // Saved L2 to L8 go to grid L3 to L9, then the shift becomes two: saved L9
                        // goes to grid L11 and so on up to saved L15 to grid L17; grid L10 is
                        // never written and keeps its template value.
                        dataRow3[i].L3 = gridEntityList3[i].L2;
                        dataRow3[i].L4 = gridEntityList3[i].L3;
                        dataRow3[i].L5 = gridEntityList3[i].L4;
                        dataRow3[i].L6 = gridEntityList3[i].L5;
                        dataRow3[i].L7 = gridEntityList3[i].L6;
                        dataRow3[i].L8 = gridEntityList3[i].L7;
                        dataRow3[i].L9 = gridEntityList3[i].L8;
                        dataRow3[i].L11 = gridEntityList3[i].L9;
                        dataRow3[i].L12 = gridEntityList3[i].L10;
                        dataRow3[i].L13 = gridEntityList3[i].L11;
                        dataRow3[i].L14 = gridEntityList3[i].L12;
                        dataRow3[i].L15 = gridEntityList3[i].L13;
                        dataRow3[i].L16 = gridEntityList3[i].L14;
                        dataRow3[i].L17 = gridEntityList3[i].L15;
                        // Set after all fifteen copies so that the row's final state is UNCHANGED.
                        dataRow3[i].BES = BaseEntity.BaseEntityState.UNCHANGED;
                    }
                }

                ReportDataGrid<EA_SYYHA06148Entity> reportDataGrid06148 = ReportHelper.GenerateForm<EA_SYYHA06148Entity>(
                    "EA_SYYHA06148"  // 已加载模块
                    , "EA_SYYHA06148"                                                 // 操作网点编号
                    , dTemplate["EA_SYYHA06148"].MBNR                                 // 模板内容
                    , dataRow3                                                                                      // 绑定数据
                    , IsReadOnly                                                                                    // 是否修改
                   );
                // After this the dictionary holds exactly four grids.
                dReport.Add("EA_SYYHA06148", reportDataGrid06148);

                // The caller gets the grids as object values and must cast each one back to its
                // ReportDataGrid type.
                return dReport;
            }
            catch (System.Exception ex)
            {
                // Passes the caught exception on to the caller.
                throw ex;
            }
        }
        #endregion

        #region Seralized From ORACLE (加载报表)
        /// <summary>
        /// 加载报表
        /// </summary>
        private Dictionary<string, object> ReportLoadingFromOracle(Boolean IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // Any exception from the ServerConfigManager calls, template parsing or grid
            // generation reaches the caller, and no partial dictionary is returned.
            try
            {
                // Cleared here as well, so whichever loader runs last decides what dLoadingReports
                // holds.
                ReportHelper.dLoadingReports.Clear();

                Dictionary<string, object> dReport = new Dictionary<string, object>();

                // The rows come from ServerConfigManager with userEntity as the first argument
                // instead of from a BLL class; they use SB_CWBB_GY_* entities with the same CZWDBH
                // and MBMC filter.
                var gridEntityList = ServerConfigManager.ScreenSB_CWBB_GY_6L(userEntity, new SB_CWBB_GY_6LEntity { CZWDBH = _CZWDBH, MBMC = "EA_SYYHC00125" });
                var dataRow = ReportHelper.GetTemplate<EA_SYYHC00125Entity>("EA_SYYHC00125", dTemplate["EA_SYYHC00125"].MBNR);

                if (gridEntityList != null)
                {
                    gridEntityList = gridEntityList.OrderBy(p => p.CZWDXH).ToList();

                    // Same positional copy as the other loader: saved L2, L3, L5 and L6 go to grid
                    // L3, L4, L6 and L7.
                    for (var i = 0; i < gridEntityList.Count; i++)
                    {
                        dataRow[i].ZJ = gridEntityList[i].ZJ;
                        dataRow[i].L3 = gridEntityList[i].L2;
                        dataRow[i].L4 = gridEntityList[i].L3;
                        dataRow[i].L6 = gridEntityList[i].L5;
                        dataRow[i].L7 = gridEntityList[i].L6;
                        dataRow[i].BES = BaseEntity.BaseEntityState.UNCHANGED;
                    }
                }

                ReportDataGrid<EA_SYYHC00125Entity> reportDataGrid1 = ReportHelper.GenerateForm<EA_SYYHC00125Entity>(
                    "EA_SYYHC00125"  // 已加载模块
                    , "EA_SYYHC00125"                                                 // 操作网点编号
                    , dTemplate["EA_SYYHC00125"].MBNR                                 // 模板内容
                    , dataRow                                                                                       // 绑定数据
                    , IsReadOnly                                                                                    // 是否修改
                   );
                dReport.Add("EA_SYYHC00125", reportDataGrid1);

                // The three-column call is used for both 00126 and 00127, and only MBMC changes.
                var gridEntityList1 = ServerConfigManager.ScreenSB_CWBB_GY_3L(userEntity, new SB_CWBB_GY_3LEntity { CZWDBH = _CZWDBH, MBMC = "EA_SYYHC00126" });
                var dataRow1 = ReportHelper.GetTemplate<EA_SYYHC00126Entity>("EA_SYYHC00126", dTemplate["EA_SYYHC00126"].MBNR);

                if (gridEntityList1 != null)
                {
                    gridEntityList1 = gridEntityList1.OrderBy(p => p.CZWDXH).ToList();

                    for (var i = 0; i < gridEntityList1.Count; i++)
                    {
                        dataRow1[i].ZJ = gridEntityList1[i].ZJ;
                        // Saved L2 and L3 go to grid L3 and L4.
                        dataRow1[i].L3 = gridEntityList1[i].L2;
                        dataRow1[i].L4 = gridEntityList1[i].L3;
                        dataRow1[i].BES = BaseEntity.BaseEntityState.UNCHANGED;
                    }
                }


                ReportDataGrid<EA_SYYHC00126Entity> reportDataGrid00126 = ReportHelper.GenerateForm<EA_SYYHC00126Entity>(
                    "EA_SYYHC00126"  // 已加载模块
                    , "EA_SYYHC00126"                                                 // 操作网点编号
                    , dTemplate["EA_SYYHC00126"].MBNR                                 // 模板内容
                    , dataRow1                                                                                      // 绑定数据
                    , IsReadOnly                                                                                    // 是否修改
                   );
                dReport.Add("EA_SYYHC00126", reportDataGrid00126);

                // The filter value EA_SYYHC00127 keeps this table's rows apart from those of
                // 00126.
                var gridEntityList2 = ServerConfigManager.ScreenSB_CWBB_GY_3L(userEntity, new SB_CWBB_GY_3LEntity { CZWDBH = _CZWDBH, MBMC = "EA_SYYHC00127" });
                var dataRow2 = ReportHelper.GetTemplate<EA_SYYHC00127Entity>("EA_SYYHC00127", dTemplate["EA_SYYHC00127"].MBNR);

                if (gridEntityList2 != null)
                {
                    gridEntityList2 = gridEntityList2.OrderBy(p => p.CZWDXH).ToList();

                    for (var i = 0; i < gridEntityList2.Count; i++)
                    {
                        dataRow2[i].ZJ = gridEntityList2[i].ZJ;
                        dataRow2[i].L3 = gridEntityList2[i].L2;
                        dataRow2[i].L4 = gridEntityList2[i].L3;
                        dataRow2[i].BES = BaseEntity.BaseEntityState.UNCHANGED;
                    }
                }

                ReportDataGrid<EA_SYYHC00127Entity> reportDataGrid00127 = ReportHelper.GenerateForm<EA_SYYHC00127Entity>(
                    "EA_SYYHC00127"  // 已加载模块
                    , "EA_SYYHC00127"                                                 // 操作网点编号
                    , dTemplate["EA_SYYHC00127"].MBNR                                 // 模板内容
                    , dataRow2                                                                                      // 绑定数据
                    , IsReadOnly                                                                                    // 是否修改
                   );
                dReport.Add("EA_SYYHC00127", reportDataGrid00127);

                var gridEntityList3 = ServerConfigManager.ScreenSB_CWBB_GY_15L(userEntity, new SB_CWBB_GY_15LEntity { CZWDBH = _CZWDBH, MBMC = "EA_SYYHA06148" });
                var dataRow3 = ReportHelper.GetTemplate<EA_SYYHA06148Entity>("EA_SYYHA06148", dTemplate["EA_SYYHA06148"].MBNR);

                if (gridEntityList3 != null)
                {
                    gridEntityList3 = gridEntityList3.OrderBy(p => p.CZWDXH).ToList();

                    for (var i = 0; i < gridEntityList3.Count; i++)
                    {
                        // The fifteen-column mapping matches the other loader exactly, including
                        // skipping grid L10.
                        dataRow3[i].ZJ = gridEntityList3[i].ZJ;
                        dataRow3[i].L3 = gridEntityList3[i].L2;
                        dataRow3[i].L4 = gridEntityList3[i].L3;
                        dataRow3[i].L5 = gridEntityList3[i].L4;
                        dataRow3[i].L6 = gridEntityList3[i].L5;
                        dataRow3[i].L7 = gridEntityList3[i].L6;
                        dataRow3[i].L8 = gridEntityList3[i].L7;
                        dataRow3[i].L9 = gridEntityList3[i].L8;
                        dataRow3[i].L11 = gridEntityList3[i].L9;
                        dataRow3[i].L12 = gridEntityList3[i].L10;
                        dataRow3[i].L13 = gridEntityList3[i].L11;
                        dataRow3[i].L14 = gridEntityList3[i].L12;
                        dataRow3[i].L15 = gridEntityList3[i].L13;
                        dataRow3[i].L16 = gridEntityList3[i].L14;
                        dataRow3[i].L17 = gridEntityList3[i].L15;
                        dataRow3[i].BES = BaseEntity.BaseEntityState.UNCHANGED;
                    }
                }

                ReportDataGrid<EA_SYYHA06148Entity> reportDataGrid06148 = ReportHelper.GenerateForm<EA_SYYHA06148Entity>(
                    "EA_SYYHA06148"  // 已加载模块
                    , "EA_SYYHA06148"                                                 // 操作网点编号
                    , dTemplate["EA_SYYHA06148"].MBNR                                 // 模板内容
                    , dataRow3                                                                                      // 绑定数据
                    , IsReadOnly                                                                                    // 是否修改
                   );
                // The key names and grid types match the other loader, so callers can handle both
                // results the same way.
                dReport.Add("EA_SYYHA06148", reportDataGrid06148);

                // The returned dictionary holds the same four keys as the one from the other
                // loader.
                return dReport;
            }
            catch (System.Exception ex)
            {
                // Passes the caught exception on to the caller.
                throw ex;
            }
        }
        #endregion

        #region 加载单表报表面板
        /// <summary>
        /// 加载单表报表面板
        /// </summary>
        /// <param name="panel">面板</param>
        /// <param name="rowNumber">行数</param>
        /// <param name="reportDataGrid">单表报表</param>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            // Exceptions from layout, event wiring or name registration reach the caller.
            try
            {
                // Sets the attached Grid.Row property on the grid, here before it is added to the
                // panel.
                Grid.SetRow(reportDataGrid, rowNumber);
                // The grid joins the panel's Children, so panel must not be null.
                panel.Children.Add(reportDataGrid);

                // Each call adds another handler; calling this twice for the same grid makes
                // CellValueChange run twice for each edit.
                reportDataGrid.CellValueChange += new ReportDataGrid<T>.CellValueChangeHandler(CellValueChange);
                // DataBindingFinish is wired in the same way and can also be added more than once.
                reportDataGrid.DataBindingFinish += new ReportDataGrid<T>.DataBindingFinishHandler(DataBindingFinish);
                // FormTheInitialization is set to false only once the grid is in the panel and its
                // handlers are wired.
                reportDataGrid.FormTheInitialization = false;

                //前后报表名称不能出现相同的，所以在给报表命名前先取消前面的报表名称
                if (this.FindName(reportDataGrid.Name) != null)
                {
                    // In WPF, RegisterName throws if the name is already in this control's
                    // namescope, so the existing entry is removed first and the newest grid with a
                    // given Name replaces the older one.
                    this.UnregisterName(reportDataGrid.Name);
                }
                // Once registered, FindName on this control returns the grid by its Name.
                this.RegisterName(reportDataGrid.Name, reportDataGrid);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 外部事件
        /// <summary>
        /// 值发生变化时的事件
        /// </summary>
        public Boolean? CellValueChange(object sender, EventArgs e)
        {
            // Any exception is shown in a message box and the method returns null, so it never
            // throws to the grid that raised the event.
            try
            {
                // Every cell change sets _TBZT to "0" and passes the same value to
                // ChangeButtonStatus, whatever cell or value changed.
                _TBZT = "0";
                ChangeButtonStatus("0");
                // The as casts give null for any control type sender does not match, so at most
                // one of the three is non-null.
                TextBox tbox = sender as TextBox;
                ComboBox cbox = sender as ComboBox;
                CheckBox chbox = sender as CheckBox;

                // Returns null after each successful change.
                return null;
            }
            catch (System.Exception ex)
            {
                // Shown in a message box instead of being thrown, so a failing handler does not
                // stop editing.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }

        /// <summary>
        /// 加载完成
        /// </summary>
        private Boolean? DataBindingFinish(UserControl uc)
        {
            // Called when a grid finishes binding; it does nothing and returns null.
            try
            {
                // No work is done after binding completes.
                return null;
            }
            catch (System.Exception ex)
            {
                // Errors are shown in a message box in the same way as in CellValueChange.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }
        #endregion

        #region 错误信息设置
        /// <summary>
        /// 错误信息设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="informationMessage"></param>
        private void ReChoiceMessage(object sender, string informationMessage)
        {
            // sender must be a DatePicker; otherwise an as cast below gives null and the next line
            // throws NullReferenceException.
            try
            {
                // IsRepayAKindness is false while the picker's SelectedDate and Text are reset to
                // dtSSJSRQ, and it is set back to true only once both assignments have finished.
                IsRepayAKindness = false;
                (sender as DatePicker).SelectedDate = dtSSJSRQ;
                (sender as DatePicker).Text = dtSSJSRQ.ToString();
                // This line is reached only if both assignments succeed; on an exception the flag
                // stays false.
                IsRepayAKindness = true;

                // An empty or null message means the date is reset with no message shown.
                if (!string.IsNullOrEmpty(informationMessage)) { Common.ShowMesssgeBoxMibeto(MibetoMessageType.INFORMATION, informationMessage); }
            }
            catch (Exception)
            {
                // The bare throw passes the exception on with its original stack trace.
                throw;
            }
        }
        #endregion
    }
}
