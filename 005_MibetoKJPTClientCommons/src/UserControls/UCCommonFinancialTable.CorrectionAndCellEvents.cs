/*
 * Part of the financial table control that loads correction views, relays edits from the report
 * grids, and reloads when the period header changes. The paths share the control's fields: Name as
 * function key, _PZZLDM, the period dates dtSSKSRQ and dtSSJSRQ, dicLondingReports holding the
 * drawn grids, ReportDataBase, and the fill status _TBZT. Correction loaders set the period dates,
 * then call UpdateInitData, then draw. Edit handlers set _TBZT to "0" and call ChangeButtonStatus.
 * Most handlers catch exceptions and show them through Common.ShowSystemErrorMesssgeBoxMibeto.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;

namespace Mibeto.KJPT.Client.Commons.UserControls
{
    public partial class UCCommonFinancialTable : UserControl
    {
        /// <summary>
        /// 年报导入的工作表是否已按基础信息表载入
        /// </summary>
        bool IsReportJCXXB = false;

        /// <summary>
        /// 智能申报节点与其报表的功能主键互换：智能申报打开时换成报表的主键，重置前换回节点的主键以便重新按智能申报加载
        /// </summary>
        private void ChangeThisName()
        {
            // Outside smart reporting the function key is never changed.
            if (!IsSmartReport)
            {
                return;
            }
            // Each key maps to its partner and the partner maps back, so two calls restore the
            // original Name; any other Name is left unchanged.
            switch (Name)
            {
                case "F71AFE80700F1D68E040012121003023"://增值税小规模纳税人（智能申报）
                    Name = "S58619e36924a425b9eb88db54d2aaf7";
                    break;
                case "S58619e36924a425b9eb88db54d2aaf7":
                    Name = "F71AFE80700F1D68E040012121003023";
                    break;
                case "Scc37955d99234fa5aec3b8419ca52be"://企业所得税年度纳税申报表（A类，智能申报）
                    Name = "S51e78837f0f74ca5a8c5acdedc667d7";
                    break;
                case "S51e78837f0f74ca5a8c5acdedc667d7":
                    Name = "Scc37955d99234fa5aec3b8419ca52be";
                    break;
            }
        }

        /// <summary>
        /// 变量赋初值
        /// </summary>
        private void Initialization()
        {
            // Cleared first, so repeated initialization leaves exactly one guide entry instead of
            // adding another copy each time.
            menuList.Clear();
            menuList.Add(new DataGridMenuEntity { imgPath = "/Images/iDataGrid/iGuideMenu.png", menuName = "报税向导" });
            lbPullDownMenu.ItemsSource = menuList;
        }

        /// <summary>
        /// 报表布局加载完成后的处理（年报：A108000 分国表）
        /// </summary>
        private void IsReportLoadingOver(string PZZLDM)
        {
            // Only this one code has follow-up work; any other PZZLDM returns without change.
            switch (PZZLDM)
            {
                case "BDA0610994":
                    ReportInitClass.ReportChioseFGA108000(dicLondingReports);
                    break;
            }
        }

        #region 申报更正

        /// <summary>
        /// 更正申报的初始化：模板、凭证种类、填报状态与文档编号、下拉数据（所属期已申报，不取申报基础数据）
        /// </summary>
        private void UpdateInitData(List<TableControlEntity> ListInPutTable)
        {
            // A caller-supplied table list wins; otherwise the enabled (QYBZ "1") templates of
            // this function key are queried. The false flag has no effect, since the two-argument
            // ScreenMode ignores it.
            ListTable = ListInPutTable ?? ServerConfigManager.ScreenMode(new SB_SBGNGLEntity { QYBZ = "1", F_GNZJ = Name }, false);
            // Assumes at least one table with at least one template; an empty result throws here.
            _PZZLDM = ReportInitClass.SetPZZLDM(Name, ListTable[0].ListSB_BBMB[0].PZZLDM);
            // Must run after dtSSKSRQ and dtSSJSRQ are set, since it receives them. The three
            // status fields go by ref, so it can overwrite them.
            ReportHelper.ReportStatus(ref _TBZT, ref _CZWDBH, ref _LondingFrom, dtSSKSRQ, dtSSJSRQ, _PZZLDM);
            // Uses ReportDataBase as it stands now, before any correction data replaces it.
            ReportComboxData = ReportInitClass.ReportInitComboxData(Name, ReportDataBase);
        }

        /// <summary>
        /// 申报更正（申报更正页选中的已申报记录 gyxx）：按其所属期绘制报表，再填入税务系统中该次申报的数据
        /// </summary>
        private void UpdateNormalReport(List<TableControlEntity> ListInPutTable)
        {
            // Convert.ToDateTime yields DateTime.MinValue for a null string and throws on text it
            // cannot parse.
            dtSSKSRQ = Convert.ToDateTime(gyxx.SSSQQ);
            dtSSJSRQ = Convert.ToDateTime(gyxx.SSSQZ);
            // The dates are set first because UpdateInitData reads them.
            UpdateInitData(ListInPutTable);
            ReportSummaryUpdate();
            // Nothing was drawn, so there is nothing to fill; _TBZT keeps whatever ReportStatus
            // set.
            if (dicLondingReports.Count == 0)
            {
                return;
            }
            object updateData = ReportInitClass.ReportSummaryUpdateInitData(_PZZLDM, gyxx, dicLondingReports, Name);
            // A string result leaves ReportDataBase as it was; any other object replaces it.
            if (!(updateData is string))
            {
                ReportDataBase = updateData;
            }
            _TBZT = "0";
            ChangeButtonStatus(_TBZT);
        }

        /// <summary>
        /// 年报的申报更正：所有表单一并打开、一并保存
        /// </summary>
        private void UpdateSDANBReport(List<TableControlEntity> ListInPutTable)
        {
            // Set before UpdateNormalReport so the loading it performs already sees both
            // year-report modes.
            YearReportProcess = YearReportProcessEnum.OpenAllReport;
            YearSaveStatus = YearSaveStatusEnum.AllReportSave;
            UpdateNormalReport(ListInPutTable);
        }

        /// <summary>
        /// 财务报表更正：取该所属期已申报的财务报表（ReportUpdateAndRepairClass.ReportUpdateSummaryInfo）绘制；
        /// 没有或表格已改版（SBGZIsLoadingEmptyReportInspect）时绘制空表手工填写。IsReadOnly 时只查看
        /// </summary>
        private void UpdateFinanceReportLoading(DateTime SSKSRQ, DateTime SSJSRQ, bool IsReadOnly)
        {
            dtSSKSRQ = SSKSRQ;
            dtSSJSRQ = SSJSRQ;
            // Passing null always queries the template list for Name.
            UpdateInitData(null);
            UC_JRQYCWGYXXFKEntity entity = null;
            // entity starts null and is filled only through ref; the next line reads entity.SBRQ
            // whenever dicReports is not null.
            Dictionary<string, Dictionary<object, object>> dicReports = ReportUpdateAndRepairClass.ReportUpdateSummaryInfo(SSKSRQ, SSJSRQ, _PZZLDM, ref entity);
            // Filed data is drawn only when it exists and the layout check returns false; every
            // other outcome draws the empty form.
            if (dicReports != null && !ReportInitClass.SBGZIsLoadingEmptyReportInspect(_PZZLDM, entity.SBRQ, dicReports))
            {
                UpdateReportLoading(dicReports, entity);
            }
            else
            {
                ReportSummaryUpdate();
            }
            // Read-only viewing gets status 3; otherwise status is 0, the same value an edit sets.
            _TBZT = IsReadOnly ? "3" : "0";
            ChangeButtonStatus(_TBZT);
        }

        #endregion

        #region 报表表格

        /// <summary>
        /// 报表放入面板并挂接单元格事件
        /// </summary>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            Grid.SetRow(reportDataGrid, rowNumber);
            panel.Children.Add(reportDataGrid);
            // Each call adds the four handlers again, so a grid should pass through here once, or
            // its events fire twice.
            reportDataGrid.CellValueChange += CellValueChange;
            reportDataGrid.CellLostFocus += CellLostFocus;
            reportDataGrid.CellMouseDoubleClick += CellMouseDoubleClick;
            reportDataGrid.DeleteOrAddRow += DeleteOrAddRow;
            reportDataGrid.FormTheInitialization = false;
        }

        /// <summary>
        /// 单元格修改：填报状态回到待填报，按单元格（控件名：_列_行_表）做下拉、复选与关联计算
        /// </summary>
        public bool? CellValueChange(object sender, EventArgs e)
        {
            try
            {
                _TBZT = "0";
                ChangeButtonStatus(_TBZT);
                // The name is split on '_'. A name such as "_A_2_X" gives ["", "A", "2", "X"], so
                // WZ is "A", ZT is "2" and MBZJ is "X". A name with fewer than four parts throws,
                // and the catch shows the error.
                string[] cell = (sender as FrameworkElement).Name.Split('_');
                string WZ = cell[1];
                string ZT = cell[2];
                string MBZJ = cell[3];
                string CellValue = "";

                // The sender's type decides CellValue: text for a TextBox, yyyy-MM-dd or empty for
                // a DatePicker, the pair's Value for a ComboBox, and the checked state for a
                // CheckBox.
                TextBox txtValue = sender as TextBox;
                if (txtValue != null)
                {
                    CellValue = txtValue.Text;
                }
                DatePicker dpValue = sender as DatePicker;
                if (dpValue != null)
                {
                    CellValue = dpValue.SelectedDate == null ? "" : dpValue.SelectedDate.Value.ToString("yyyy-MM-dd");
                }
                ComboBox cbValue = sender as ComboBox;
                // Only items that are string pairs take part. The Key goes to the calculations
                // that take the code, and the Value becomes CellValue.
                if (cbValue != null && cbValue.SelectedItem is KeyValuePair<string, string>)
                {
                    KeyValuePair<string, string> item = (KeyValuePair<string, string>)cbValue.SelectedItem;
                    CellValue = item.Value;
                    CellValueChangeClass.ComBoxCellValueChange(_PZZLDM, Name, dicLondingReports, ZT, WZ, MBZJ, item.Key, item.Value, ReportDataBase);
                    CellValueChangeClass.ComboxCellValueChange(dicLondingReports, MBZJ, ZT, WZ, CellValue);
                    CellValueChangeClass.ComboxChangeCellList(dicLondingReports, MBZJ, ZT, WZ, item.Key);
                    ReportInitClass.ReportComboxValue<SB_MBBEntity>("L" + WZ, CellValue, cbValue.Tag as SB_MBBEntity);
                }
                CheckBox cbxChecked = sender as CheckBox;
                if (cbxChecked != null)
                {
                    // When NoUnChecked returns true, the box is forced back to checked. e must be
                    // RoutedEventArgs here; any other argument type throws and lands in the catch.
                    if (CellValueChangeClass.NoUnChecked(cbxChecked.IsChecked == true, ZT, WZ, MBZJ, ((RoutedEventArgs)e).RoutedEvent.Name, dicLondingReports))
                    {
                        cbxChecked.IsChecked = true;
                    }
                    // bool?.ToString gives "True" or "False", or an empty string when IsChecked is
                    // null.
                    CellValue = cbxChecked.IsChecked.ToString();
                    if (cbxChecked.IsChecked == true)
                    {
                        // Runs only for a checked box.
                        CellValueChangeClass.DistinguishCountry(MBZJ, WZ, true, dicLondingReports, ReportComboxData);
                    }
                }

                // Runs for every sender type after the type-specific steps; CellValue is still
                // empty for types not matched above.
                CellValueChangeClass.CellValueChange(_PZZLDM, Name, dicLondingReports, ZT, WZ, MBZJ, CellValue);
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }

        /// <summary>
        /// 单元格失去焦点
        /// </summary>
        public bool? CellLostFocus(object sender, EventArgs e)
        {
            try
            {
                // Only text boxes are handled; any other sender returns null without work.
                TextBox txtValue = sender as TextBox;
                if (txtValue != null)
                {
                    string[] cell = txtValue.Name.Split('_');
                    // Arguments go in the same ZT, WZ, MBZJ order as in CellValueChange, taken
                    // from parts 2, 1 and 3 of the name.
                    CellValueChangeClass.CellLostFocus(_PZZLDM, Name, dicLondingReports, cell[2], cell[1], cell[3], txtValue.Text, sender);
                }
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }

        /// <summary>
        /// 单元格双击
        /// </summary>
        public bool? CellMouseDoubleClick(object sender, EventArgs e)
        {
            try
            {
                // The status is reset only when CellMouseDoubleClick returns true.
                if (CellMouseDoubleClickClass.CellMouseDoubleClick(sender, dicLondingReports, Name))
                {
                    _TBZT = "0";
                    ChangeButtonStatus(_TBZT);
                }
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }

        /// <summary>
        /// 增加、删除行后：新行的下拉数据、默认值与只读格，并重新计算
        /// </summary>
        private bool? DeleteOrAddRow(string reportname, string deleteoradd)
        {
            try
            {
                ReportDataGrid<SB_MBBEntity> reportControl = ReportInitClass.ReportDataGridByReportName(dicLondingReports, reportname);
                // Add work runs only for a found grid and the exact text "Add"; any other value
                // skips straight to the recalculation.
                if (reportControl != null && deleteoradd == "Add")
                {
                    // Drop-down data is applied only when some exists for this report name.
                    if (ReportComboxData != null && ReportComboxData.ContainsKey(reportname))
                    {
                        ReportInitClass.ReportCombox(ReportComboxData[reportname], reportControl);
                    }
                    CellValueChangeClass.SetCellValueOfAddRow(reportControl);
                    CellValueChangeClass.SetCellValueOfAddRow(reportname, reportControl);
                    CellValueChangeClass.AddRowSetCellIsReadOnly(reportControl);
                }
                // Recalculation and the status reset run after both adding and deleting rows.
                CellValueChangeClass.Recalculate(reportname, dicLondingReports);
                _TBZT = "0";
                ChangeButtonStatus(_TBZT);
                return true;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return false;
            }
        }

        #endregion

        #region 报表头：所属期与纳税期限

        /// <summary>
        /// 记下用户点开的日期框，只有它的改动才重新加载
        /// </summary>
        private void dpBBRQ_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // Recorded so the SelectedDateChanged handler can tell a user's pick from a value set
            // in code.
            selectedDatePickerName = (sender as DatePicker).Name;
        }

        /// <summary>
        /// 补报（选择以前的所属期）：所选期可以申报（ReportRepayAKindnessClass.ReportRepayAKindness）时按该期重新加载
        /// </summary>
        private void dpBBRQ_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                DatePicker dp = sender as DatePicker;
                // A change with no date, or from any picker other than the one last clicked, is
                // ignored.
                if (dp == null || dp.SelectedDate == null || !dp.Name.Equals(selectedDatePickerName))
                {
                    return;
                }
                // Cleared before acting, so the reset below and any later change made in code
                // return at the check above instead of looping.
                selectedDatePickerName = null;
                if (ReportRepayAKindnessClass.ReportRepayAKindness(dp, _PZZLDM))
                {
                    ReloadReport(sender, dp);
                }
                else
                {
                    // A period that cannot be filed is rejected by putting the picker back to the
                    // current period end.
                    dp.SelectedDate = dtSSJSRQ;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 所属期止（小规模纳税人可选）：同补报
        /// </summary>
        private void dpSSQZ_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            // Shares the same checks, so it too needs the picker recorded by PreviewMouseDown.
            dpBBRQ_SelectedDateChanged(sender, e);
        }

        /// <summary>
        /// 纳税期限（印花税）：选定的期限可以申报时（ReportHeadComboxSelectionChanged）按该期限的所属期重新加载；
        /// 加载中填充下拉框时的选中不算
        /// </summary>
        private void cb_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                ComboBox cb = sender as ComboBox;
                // 回退到上次选定的期限时不再处理
                if (!ReportIsLoadOver || !isneedload || cb == null || cb.SelectedValue == null || cb.SelectedIndex == ReportInitClass.SelectIndex)
                {
                    return;
                }
                // The header check may clear isneedload by ref. A reload happens only when the
                // check returns true and isneedload is still true.
                if (ReportInitClass.ReportHeadComboxSelectionChanged(Name, cb, ref isneedload) && isneedload)
                {
                    // Replaces the cached status of this report for the selected enterprise with
                    // the DSYHSZJL entry for the chosen value. A missing key throws, and the catch
                    // shows the error.
                    App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][_PZZLDM] = Common.DSYHSZJL[cb.SelectedValue.ToString()];
                    // isloadYHS and both period dates are reset before the reload. The reload
                    // starts on a worker thread and finishes in
                    // ReportLoadingWorker_RunWorkerCompleted.
                    isloadYHS = false;
                    dtSSKSRQ = DateTime.MinValue;
                    dtSSJSRQ = DateTime.MinValue;
                    BackgroundWorker ReportLoadingWorker = new BackgroundWorker();
                    ReportLoadingWorker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
                    ReportLoadingWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
                    ReportLoadingWorker.RunWorkerAsync();
                }
                // Set back to true on every processed change, so the next selection is handled
                // even if the header check cleared it.
                isneedload = true;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        #endregion
    }
}
