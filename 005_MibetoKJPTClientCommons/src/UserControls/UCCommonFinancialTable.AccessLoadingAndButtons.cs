/*
 * Loads the report tabs of this control and keeps its toolbar buttons in step with the filing
 * state. ReportLoadingFromAccess runs on the UI thread and takes a table list. It builds either
 * header-only tabs or full grids grouped by template BBXH, then passes the grids in
 * dicLondingReports through the ReportInitClass write, read-only and formula steps.
 * UpdateReportLoading instead rebuilds the tabs from grids that already exist and records them in
 * dicReportTemp and dicLondingReports. ChangeButtonStatus turns a TBZT code into button colours,
 * styles and visibility, then applies the year-report, repay, cut-payment, submit and import rules
 * on top. ZNSBChangeButtonStatus sets the smart-filing layout for report code BDA0610611, which
 * ChangeButtonStatus skips when it returns early.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Mibeto.KJPT.Client.Server.MibetoService;
using FabTab;
using System.Windows.Threading;
using System.Windows.Controls.Primitives;
using Mibeto.KJPT.ClientEntity.GeneralEntity;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Exceptions;
using System.Windows.Automation.Peers;
using System.Data;
using System.Windows.Input;
using System.Diagnostics;

namespace Mibeto.KJPT.Client.Commons.UserControls
{
    /// <summary>
    /// UCCommonFinancialTable.xaml 的交互逻辑
    /// </summary>
    public partial class UCCommonFinancialTable : UserControl
    {
        #region 报表绘制与界面的一些交互

        /// <summary>
        /// 报表初始化
        /// </summary>
        /// <param name="ListTableAcces"></param>
        private void ReportLoadingFromAccess(List<TableControlEntity> ListTableAcces)
        {
            // All the work runs inside Dispatcher.Invoke, which blocks the caller until the UI
            // thread has run the lambda, so a worker thread may call this method. Each return
            // below leaves only the lambda, and since nothing follows the Invoke, it also ends the
            // method.
            try
            {
                this.Dispatcher.Invoke(new Action(() =>
                {
                    if ((ListTableAcces != null) && (ListTableAcces.Count > 0))
                    {
                        // A failed check for _PZZLDM closes the tab hosting this control and loads
                        // nothing. The nested Invoke is already on the dispatcher's own thread, so
                        // its delegate runs straight away.
                        if (!ReportInitClass.ReportInitCheck(_PZZLDM))
                        {
                            this.Dispatcher.Invoke(new Action(() =>
                            {
                                Common.CloseTabItemByUserControl(this);
                            }));
                            return;
                        }

                        //设置表中的下拉框_1纳税人基本信息表中的注册地址邮政编码
                        ReportComboxData = ReportInitClass.ReportInitComboxData(this.Name, ReportDataBase);
                        // ReportComboxData is what UpdateReportLoading later reads to fill
                        // drop-downs, keyed by each template's MODENAME.
                        Common.ExecuteDataWriteBack("数据统计", SendToOrangeMessage, App.SelectedQYXX.QYSH, "true", this.Name);
                    }
                    else
                    {
                        // A null or empty list stops loading after the error box, leaving the tabs
                        // and buttons as they were before the call.
                        Common.ShowErrorMesssgeBoxMibeto("申报税种异常！");
                        return;
                    }

                    // Buttons are first set from the current _TBZT, and the "00" branch then
                    // overrides them with state "3". dicLondingReports is emptied here, so every
                    // lookup below sees only grids from this load.
                    ChangeButtonStatus(_TBZT);
                    dicLondingReports.Clear();

                    // SBZTBM must not be null here, since Equals is called on it. On "00", tables
                    // go through ReportListInitHeadFromAccess rather than the grid builder used in
                    // the other branch.
                    if (SBZTBM.Equals("00"))
                    {
                        //报表还未填写，同时在finanYearReport.cs也可以防止快速点击造成的未生成报表情况
                        ChangeButtonStatus("3");

                        //综合报表中，报表还未填写，应该屏蔽掉打印按钮，导出按钮
                        btnOutPut.Visibility = Visibility.Hidden;
                        btnPrint.Visibility = Visibility.Hidden;

                        //清空报表
                        tabReport.Items.Clear();

                        if (ListTableAcces != null && ListTableAcces.Count > 0)
                        {
                            foreach (TableControlEntity Table in ListTableAcces)
                            {
                                // Tables whose ListSB_BBMB is null or empty are skipped, so they
                                // get no tab.
                                if (Table.ListSB_BBMB != null && Table.ListSB_BBMB.Count() != 0)
                                {
                                    ReportListInitHeadFromAccess(Table);
                                }
                            }

                            // Shows the first tab after the rebuild.
                            tabReport.SelectedIndex = 0;
                        }
                    }
                    else
                    {
                        // The read cache is cleared both before building and again at the end of
                        // this branch, so cached reads never carry over from one load to the next.
                        ReportLondingClass.dicReadData.Clear();
                        ReportInitClass.GetChangeReportControl(this.Name);

                        //清空报表
                        tabReport.Items.Clear();

                        TBBD = null;
                        if (ListTableAcces != null && ListTableAcces.Count > 0)
                        {
                            // The formula XML is fetched once, using the gxsj of the first entry
                            // only, and serves every table in the list.
                            strFormualXML = ServerConfigManager.ScreenReportBusiness(this.Name, ListTableAcces[0].gxsj);

                            foreach (TableControlEntity Table in ListTableAcces)
                            {
                                // Because dicLondingReports was cleared above, only entries added
                                // during this loop can cause a skip. A later table whose
                                // first-template ZJ is already recorded is therefore not built
                                // again.
                                if (Table.ListSB_BBMB != null && Table.ListSB_BBMB.Count() != 0 && !dicLondingReports.ContainsKey(Table.ListSB_BBMB[0].ZJ))
                                {

                                    // This gathers every entry that shares the first template's
                                    // BBXH, so all tables of one report are passed together.
                                    // Entries with a null or empty ListSB_BBMB are skipped, as
                                    // the outer check does.
                                    List<TableControlEntity> ListTable = ListTableAcces.Where(p => p.ListSB_BBMB != null && p.ListSB_BBMB.Count() != 0 && p.ListSB_BBMB[0].BBXH == Table.ListSB_BBMB[0].BBXH).ToList();
                                    // Within one BBXH group, tables reach
                                    // ReportDataGridInitFromAccess by ascending first-template ID,
                                    // whatever their input order. For example, IDs 3, 1, 2 arrive
                                    // as 1, 2, 3.
                                    ListTable = ListTable.OrderBy(p => p.ListSB_BBMB[0].ID).ToList();
                                    ReportDataGridInitFromAccess(ListTable);
                                }
                            }

                            // The ref arguments update _TBZTZNSB and ISZNSBSaveReport. This call
                            // must come before ReportWriteDataBase, which reads the updated
                            // _TBZTZNSB. ChangeButtonStatus above ran with the values from before
                            // this update.
                            ReportHelper.ReportStatusZNSB(ref _TBZTZNSB, dtSSKSRQ, dtSSJSRQ, _PZZLDM, ref ISZNSBSaveReport);


                            // Runs only after every group's grids have been built, so the write
                            // sees the full dicLondingReports.
                            ReportInitClass.ReportWriteDataBase(_PZZLDM, ReportDataBase, dicLondingReports, _TBZT, ListReportAdd, YearSaveStatus, _TBZTZNSB, IsSmartReport);
                            

                            // The lookup is by report name and can return null. Both uses of
                            // designQYSDS_HD below check for that.
                            var designQYSDS_HD = ReportInitClass.FindReport(dicLondingReports, "企业所得税年度纳税申报表填报表单");

                            if (designQYSDS_HD != null)
                            {
                                // listOrcalChioseReport is replaced only when the report is found;
                                // otherwise it keeps whatever value it held before this load.
                                listOrcalChioseReport = ReportInitClass.FindChoiceReportName(designQYSDS_HD);
                            }

                            //是否结转下年度///表单是否只能查看
                            ReportInitClass.ReportChioseIsRead(_PZZLDM, dicLondingReports, _TBZT, ReportDataBase, YearSaveStatus);

                            //把所有公式的值情况
                            ReportInitClass.ReportClearValue(_PZZLDM, dicLondingReports);

                            // Unlike the neighbouring steps, this one works on dicTab rather than
                            // dicLondingReports.
                            ReportInitClass.ReportChioseIsReadByA000000(_PZZLDM, dicTab, _TBZT, ReportDataBase, YearSaveStatus);

                            // Data initialisation comes after the read-only and value-clearing
                            // steps, so it starts from the cleared formula values.
                            ReportInitClass.InitData(dicLondingReports);


                            // The extra formula and read-only steps below run only for the control
                            // with this exact Name.
                            if (this.Name.Equals("S51e78837f0f74ca5a8c5acdedc667d7"))
                            {
                                // The >= compares the enum's underlying values, so every process
                                // step declared at or after OpenZNSBReport qualifies.
                                if (YearReportProcess >= YearReportProcessEnum.OpenZNSBReport)
                                {
                                    // The A109010 detail formula runs before the A109000 formula,
                                    // then A107020-4 is refreshed with an empty second argument.
                                    CellValueChangeClass.FormulaA109010_MX1L7Value(dicLondingReports);
                                    CellValueChangeClass.FormulaA109000FromA109010MX1(dicLondingReports);

                                    var A107020_4 = ReportInitClass.FindReport(dicLondingReports, "A107020-4");
                                    //刷新A107020-4表的107020-206
                                    CellValueChangeClass.FormulaA107020_4(A107020_4, "");

                                    var A107020_8 = ReportInitClass.FindReport(dicLondingReports, "A107020-8");
                                    // A107020-8 is recomputed only when it is among the loaded
                                    // reports.
                                    if (A107020_8 != null)
                                    {
                                        A107020_8.RepeatComputationalFormulaGLBB();
                                    }
                                }

                                // The read-only check on the chosen reports runs after the
                                // formulas above, so recomputed cells are in place first.
                                if (designQYSDS_HD != null)
                                {
                                    //检查年度报表的chioseReport中被选择的报表是否不能编辑
                                    ReportInitClass.ReportChoiceIsReadOnly(designQYSDS_HD);
                                }

                                // Trace: ChooseReportSave sets "0", SaveReportSave leaves _TBZT
                                // unchanged, and any other status sets "1". These assignments come
                                // after ChangeButtonStatus at the top of the load, so the buttons
                                // are not refreshed here.
                                if (YearSaveStatus == YearSaveStatusEnum.ChooseReportSave)
                                {
                                    _TBZT = "0";
                                }
                                else if(YearSaveStatus != YearSaveStatusEnum.SaveReportSave && YearSaveStatus != YearSaveStatusEnum.ChooseReportSave)
                                {
                                    _TBZT = "1";
                                }
                            }
                        }

                        // Clears the read cache once the whole formula pass is done.
                        ReportLondingClass.dicReadData.Clear();
                    }
                }));
            }
            catch (Exception ex)
            { 
                throw ex;
            }
        }

        private void UpdateReportLoading(Dictionary<string, Dictionary<object, object>> dicReports, ClientEntity.GeneralEntity.MyClasses.UC_JRQYCWGYXXFKEntity entity)
        {
            // Rebuilds all tabs from grids that already exist instead of loading tables. Each
            // inner entry maps a TableControlEntity key to its ReportDataGrid value. Both
            // dictionaries and the tab control are cleared first, so afterwards the control shows
            // only what dicReports holds.
            try
            {
                // The two dictionaries are cleared together because each grid is added to both
                // below under the same ZJ key.
                dicReportTemp.Clear();
                dicLondingReports.Clear();

                tabReport.Items.Clear();

                //修改list的所有ReportDataGrid
                foreach (var dic in dicReports)
                {
                    foreach (var item in dic.Value)
                    {
                        // The as casts give null when the key or value has another type. Both are
                        // dereferenced below, so a mismatched entry throws and is rethrown to the
                        // caller.
                        TableControlEntity Table = item.Key as TableControlEntity;
                        //获取时间
                        DatePicker dp = ReportRepayAKindnessDatePickerCreate();

                        //变更datagrid为动态的并且hander行不可编辑
                        ReportDataGrid<SB_MBBEntity> MyDataGrid = item.Value as ReportDataGrid<SB_MBBEntity>;

                        //设置表中的下拉框_1纳税人基本信息表中的注册地址邮政编码
                        if (ReportComboxData != null)
                        {
                            // Only the first template of each table chooses the combo data,
                            // through its MODENAME.
                            SB_BBMBEntity sbbbmb = Table.ListSB_BBMB[0];
                            if (sbbbmb != null && ReportComboxData.ContainsKey(sbbbmb.MODENAME))
                            {
                                ReportInitClass.ReportCombox(ReportComboxData[sbbbmb.MODENAME], MyDataGrid);
                            }
                        }

                        // IsAddAndDeleteButton is a string, and any value containing "True"
                        // switches the grid's add and delete buttons off. The grid is then bound
                        // again to its existing DataSource.
                        if (Table.ListSB_TBODY_STYLE[0].IsAddAndDeleteButton.Contains("True"))
                        {
                            MyDataGrid.isAddAndDeleteButton = false;
                            MyDataGrid.DataBinding(MyDataGrid.DataSource);
                        }

                        //获取动态数据Table的绘制
                        Dictionary<object, object> dicItem = new Dictionary<object, object>();
                        // The same dicItem instance goes into both dictionaries, so a change made
                        // through one is seen through the other. A repeated ZJ makes
                        // Dictionary.Add throw ArgumentException.
                        dicItem.Add((SB_BBMBEntity)Table.ListSB_BBMB[0], MyDataGrid);
                        //将得到的数据放到字典中供数据回写使用
                        dicReportTemp.Add(Table.ListSB_BBMB[0].ZJ, dicItem);
                        dicLondingReports.Add(Table.ListSB_BBMB[0].ZJ, dicItem);

                        // Each tab is a ScrollViewer around a Grid panel, and SetReportPanel
                        // places the data grid in that panel with 1 as its layout argument.
                        ScrollViewer ScroVie = new ScrollViewer();
                        
                        //定义表的行列并绘制出ReporyItem
                        Grid ReporyPanel = new Grid();
                        SetReportPanel<SB_MBBEntity>(ReporyPanel, 1, MyDataGrid);
                        //把DATEGRID和表头一起放到TabItem中
                        TabItem ReporyItem = ReportHelper.ReportTabItemInit(ScroVie, ReporyPanel,
                            this.Resources, Table.ListSB_BBMB[0].ITEMNANE);
                        //绘制表头控件
                        if (Table.ListSB_TABLEITEM != null)
                        {
                            // Header controls are added only when ListSB_TABLEITEM is set. They
                            // receive this table's own DatePicker and the passed entity.
                            ReportHelper.AddTableHeadControl(ReporyPanel, Table, dp, entity, null);
                        }

                        // Collapses rows for the rebuilt grid, passing null as the second
                        // argument.
                        ReportInitClass.SetReportRowCollapsed(MyDataGrid, null);

                        //最后绘制出TAB
                        tabReport.Items.Add(ReporyItem);
                    }
                }

                //如果年度报表不是弹出框的报表，需要将RepayAKindness和FXTSFW隐藏
                if (btnRepayAKindness.Visibility == Visibility.Visible)
                {
                    // Both buttons are hidden after a rebuild from existing grids, whatever state
                    // ChangeButtonStatus left them in.
                    btnRepayAKindness.Visibility = Visibility.Hidden;
                }

                if (btnFXTSFW.Visibility == Visibility.Visible)
                {
                    btnFXTSFW.Visibility = Visibility.Hidden;
                }

                // Called with true once every tab has been added.
                dpRepayAKindness(true);

                if (tabReport.Items != null && tabReport.Items.Count > 0)
                {
                    // The first tab is selected only when at least one tab was built.
                    tabReport.SelectedIndex = 0;
                }
                
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 修改报表的按钮隐藏
        /// </summary>
        /// <param name="TBZT"></param>
        private void ChangeButtonStatus(string TBZT)
        {
            // Maps a TBZT code to button state, then applies extra rules. A code outside "0" to
            // "5" changes nothing in the switch, but every step after it still runs.
            try
            {
                //保存过临时数据并且报表是用户想要修改的表，修改报表前申报状态应该和082009表的保存数据一致
                if (IsSmartReport)//智能申报零申报小微
                {
                    // Trace: with IsSmartReport set and _PZZLDM "BDA0610611", nothing changes when
                    // the reset flag is false or temp data was saved, and ZNSBChangeButtonStatus
                    // sets those buttons instead. With reset true and nothing saved, the method
                    // goes on normally.
                    if (!ISznsbReset || ISZNSBSaveReport)
                    {
                        if (_PZZLDM == "BDA0610611")
                        {
                            return;
                        }
                    }
                }
                
                switch (TBZT)
                {
                    case "0"://待填报
                        // The two border shapes act as a step indicator. "0" paints both grey, "1"
                        // paints only the first blue, and "2" and "5" paint both blue.
                        this.baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        this.baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        this.babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        this.babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        btnSave.IsEnabled = true;
                        // FindResource throws when the style key cannot be found, so both style
                        // keys must exist in this control's resources or further up the tree.
                        btnSave.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                        btnVerification.IsEnabled = true;
                        btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                        btnSubmit.IsEnabled = true;
                        btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                        btnReset.IsEnabled = true;
                        btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;

                        this.baSaveAndVerification.Visibility = Visibility.Visible;
                        this.babtnVerificationAndSubmit.Visibility = Visibility.Visible;
                        btnSave.Visibility = Visibility.Visible;
                        btnVerification.Visibility = Visibility.Visible;
                        btnSubmit.Visibility = Visibility.Visible;
                        btnReset.Visibility = Visibility.Visible;

                        //将风险提示风险与初始状态设置一致
                        btnFXTSFW.IsEnabled = true;
                        btnFXTSFW.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                        break;
                    case "1"://保存并未提交
                        this.baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        this.baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        this.babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        this.babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        btnSave.IsEnabled = true;
                        // In "1" only Save gets the activated style, marking that step as done.
                        btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as System.Windows.Style;
                        btnVerification.IsEnabled = true;
                        btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                        btnSubmit.IsEnabled = true;
                        btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                        btnReset.IsEnabled = true;
                        btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;

                        this.baSaveAndVerification.Visibility = Visibility.Visible;
                        this.babtnVerificationAndSubmit.Visibility = Visibility.Visible;
                        btnSave.Visibility = Visibility.Visible;
                        btnVerification.Visibility = Visibility.Visible;
                        btnSubmit.Visibility = Visibility.Visible;
                        btnReset.Visibility = Visibility.Visible;
                        break;
                    case "2"://验证通过
                        this.baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        this.baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        this.babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        this.babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        btnSave.IsEnabled = true;
                        // In "2" Save and Verification are both activated, while Submit stays
                        // normal.
                        btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as System.Windows.Style;
                        btnVerification.IsEnabled = true;
                        btnVerification.Style = this.FindResource("DataGridTitleButtonActivate") as System.Windows.Style;
                        btnSubmit.IsEnabled = true;
                        btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                        btnReset.IsEnabled = true;
                        btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;

                        this.baSaveAndVerification.Visibility = Visibility.Visible;
                        this.babtnVerificationAndSubmit.Visibility = Visibility.Visible;
                        btnSave.Visibility = Visibility.Visible;
                        btnVerification.Visibility = Visibility.Visible;
                        btnSubmit.Visibility = Visibility.Visible;
                        btnReset.Visibility = Visibility.Visible;
                        break;
                    case "3"://完成申报
                        // "3" hides the editing buttons and shows cut payment. The repay button,
                        // and for most codes also the cut-payment button, are set again after the
                        // switch, so their final state is decided there.
                        this.baSaveAndVerification.Visibility = Visibility.Hidden;
                        this.babtnVerificationAndSubmit.Visibility = Visibility.Hidden;
                        btnSave.Visibility = Visibility.Hidden;
                        btnVerification.Visibility = Visibility.Hidden;
                        btnSubmit.Visibility = Visibility.Hidden;
                        btnCutPayment.IsEnabled = true;
                        btnCutPayment.Visibility = Visibility.Visible;
                        btnReset.Visibility = Visibility.Hidden;
                        this.btnFXAndSubmit.Visibility = Visibility.Hidden;
                        btnRepayAKindness.Visibility = Visibility.Hidden;
                        btnFXTSFW.Visibility = Visibility.Hidden;
                        btnChoiceRe.Visibility = Visibility.Hidden;
                        btNext.Visibility = Visibility.Hidden;
                        btLast.Visibility = Visibility.Hidden;
                        btChoiced.Visibility = Visibility.Hidden;
                        btnReturnZNSB.Visibility = Visibility.Hidden;
                        break;
                    case "4"://作废报表
                        // "4" hides only the six main controls; every other button keeps its
                        // earlier state.
                        this.baSaveAndVerification.Visibility = Visibility.Hidden;
                        this.babtnVerificationAndSubmit.Visibility = Visibility.Hidden;
                        btnSave.Visibility = Visibility.Hidden;
                        btnVerification.Visibility = Visibility.Hidden;
                        btnSubmit.Visibility = Visibility.Hidden;
                        btnReset.Visibility = Visibility.Hidden;
                        break;
                    case "5"://逾期报表
                        // "5" looks the same as "2", except that the risk-tip button is disabled
                        // below.
                        this.baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        this.baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        this.babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        this.babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        btnSave.IsEnabled = true;
                        btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as System.Windows.Style;
                        btnVerification.IsEnabled = true;
                        btnVerification.Style = this.FindResource("DataGridTitleButtonActivate") as System.Windows.Style;
                        btnSubmit.IsEnabled = true;
                        btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                        btnReset.IsEnabled = true;
                        btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;

                        this.baSaveAndVerification.Visibility = Visibility.Visible;
                        this.babtnVerificationAndSubmit.Visibility = Visibility.Visible;
                        btnSave.Visibility = Visibility.Visible;
                        btnVerification.Visibility = Visibility.Visible;
                        btnSubmit.Visibility = Visibility.Visible;
                        btnReset.Visibility = Visibility.Visible;

                        //将风险提示风险设置不可用
                        btnFXTSFW.IsEnabled = false;
                        btnFXTSFW.Style = this.FindResource("DataGridTitleButtonActivate") as System.Windows.Style;
                        break;
                    default:
                        // Unknown codes fall through with no change here.
                        break;
                }

                //年度报表未完成申报时，按年度申报流程设置按钮
                if (ReportStaus == ReportOpenStaus.SDANBReport && TBZT != "3")
                {
                    // For a year report not yet complete, the overload that takes the process step
                    // applies its own layout on top of the switch.
                    ChangeButtonStatus(YearReportProcess);
                }

                //还原摆布按钮的显示
                if (!ReportInitClass.RepayAKindness(this.Name, false))
                {
                    // Repay visibility depends only on ReportInitClass.RepayAKindness for this
                    // Name, whatever TBZT is, so it overrides the hide in case "3".
                    btnRepayAKindness.Visibility = System.Windows.Visibility.Hidden;
                }
                else
                {
                    btnRepayAKindness.Visibility = System.Windows.Visibility.Visible;
                }
                //在初始化的时候，判断是否需要打开截缴按钮
                if (!_PZZLDM.Equals("BDA0610994")) //智能申报年度报表
                {
                    // For every code except BDA0610994, CutKKAN decides cut-payment visibility and
                    // overrides what the switch set, including in "3".
                    if (ReportInitClass.CutKKAN(_PZZLDM))
                    {
                        btnCutPayment.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        btnCutPayment.Visibility = Visibility.Hidden;
                    }

                }
                // The submit rule runs only when tabs exist and the state is not "3".
                if (tabReport != null && tabReport.Items.Count > 0 && TBZT != "3")
                {
                    // The selected tab's header text is passed as the report name. The last
                    // argument is true only while an update of a finance or normal report is open.
                    TabItem designChange = this.tabReport.SelectedItem != null ? (TabItem)this.tabReport.SelectedItem : null;
                    if (designChange != null && !_PZZLDM.Equals("BDA0610994"))//智能申报年度报表
                    {
                        //判断显示提交按钮
                        if (ReportInitClass.SubmitVisibility(this.Name, designChange.Header.ToString(), _PZZLDM, ReportStaus == ReportOpenStaus.UpdateFinanceReport || ReportStaus == ReportOpenStaus.UpdateNormalReport))
                        {
                            btnSubmit.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            btnSubmit.Visibility = Visibility.Hidden;
                        }
                    }
                }
                //智能申报年度报表
                if (_PZZLDM == "BDA0610994" && IsSmartReport)
                {
                    // In the smart year-report steps, only Save and Reset stay visible, plus the
                    // step-navigation buttons set below.
                    if (YearReportProcess == YearReportProcessEnum.OpenHSQJReport || YearReportProcess == YearReportProcessEnum.OpenQYInfoReport)
                    {
                        btnSave.Visibility = Visibility.Visible;
                        // btNext is hidden here and shown again only in the QYInfo step below.
                        btNext.Visibility = Visibility.Hidden;
                        btnVerification.Visibility = Visibility.Hidden;
                        btnSubmit.Visibility = Visibility.Hidden;
                        btnChoiceRe.Visibility = Visibility.Hidden;
                        btnOutPut.Visibility = Visibility.Hidden;
                        btnPrint.Visibility = Visibility.Hidden;
                        baSaveAndVerification.Visibility = Visibility.Hidden;
                        babtnVerificationAndSubmit.Visibility = Visibility.Hidden;
                        btnFXTSFW.Visibility = Visibility.Hidden;
                        btnSubmit.Visibility = Visibility.Hidden;
                        btnCutPayment.Visibility = Visibility.Hidden;
                        btnFXAndSubmit.Visibility = Visibility.Hidden;
                        btnReset.Visibility = Visibility.Visible;
                        btnMenu.Visibility = Visibility.Hidden;

                        if (YearReportProcess == YearReportProcessEnum.OpenHSQJReport)
                        {
                            btNextHSQJ.Visibility = Visibility.Visible;
                            btReutnHSQJ.Visibility = Visibility.Hidden;
                            // The HSQJ step styles Save from _TBZTZNSB, while the QYInfo step
                            // below uses _TBZT.
                            if (_TBZTZNSB == "0")//待填报
                            {
                                btnSave.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            }
                            else
                            {
                                btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as System.Windows.Style;
                            }
                        }

                        if (YearReportProcess == YearReportProcessEnum.OpenQYInfoReport)
                        {
                            btNextHSQJ.Visibility = Visibility.Hidden;
                            btReutnHSQJ.Visibility = Visibility.Visible;
                            btNext.Visibility = Visibility.Visible;
                            if (_TBZT == "0")//待填报
                            {
                                btnSave.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                            }
                            else
                            {
                                btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as System.Windows.Style;
                            }
                        }
                    }
                }

                //是否显示导入年度报表按钮
                btnUpdateToZNSB.Visibility = Visibility.Hidden;
                // The import button is hidden first, so it appears only when all four conditions
                // below hold. ProcessName is the executable's name without its extension.
                Process thisProc = Process.GetCurrentProcess();
                if (_PZZLDM == "BDA0610994" && YearReportProcess == YearReportProcessEnum.OpenAllReport && thisProc.ProcessName == "Orange" && !Common.dicOrangeVIPInfo.ContainsKey("13"))
                {
                    btnUpdateToZNSB.Visibility = Visibility.Visible;
                }
            }
            catch (Exception ex)
            {
                
                throw ex;
            }
        }

        #endregion

        #region 零申报smart
        /// <summary>
        /// 零申报smart
        /// </summary>
        private void ZNSBChangeButtonStatus()
        {
            // Only smart filing with code BDA0610611 changes anything here; every other code
            // leaves all buttons as they are.
            if (IsSmartReport)
            {
                switch (_PZZLDM)
                {
                    case "BDA0610611":
                        // When the reset flag is set, visibility is left as it is and only the
                        // Save style below is applied.
                        if (!ISznsbReset)
                        {
                            // After temp data is saved, the normal toolbar is shown and the
                            // smart-filing save and next buttons are hidden. Without saved data,
                            // only those two, Reset and Print are shown.
                            if (ISZNSBSaveReport)//表示保存过临时数据，表单样式修改为可用编辑
                            {
                                btnSave.Visibility = Visibility.Visible;
                                btnVerification.Visibility = System.Windows.Visibility.Visible;
                                btnOutPut.Visibility = System.Windows.Visibility.Visible;
                                baSaveAndVerification.Visibility = Visibility.Visible;
                                babtnVerificationAndSubmit.Visibility = Visibility.Visible;
                                btnSubmit.Visibility = System.Windows.Visibility.Visible;
                                btnCutPayment.Visibility = System.Windows.Visibility.Visible;
                                btnMenu.Visibility = System.Windows.Visibility.Visible;
                                btnSaveZNSB.Visibility = Visibility.Hidden;
                                btNextZNSB.Visibility = Visibility.Hidden;
                                btnReturnZNSB.Visibility = Visibility.Visible;
                            }
                            else
                            {
                                btnSave.Visibility = Visibility.Hidden;
                                btNext.Visibility = Visibility.Hidden;
                                btnVerification.Visibility = System.Windows.Visibility.Hidden;
                                btnSubmit.Visibility = System.Windows.Visibility.Hidden;
                                btnChoiceRe.Visibility = System.Windows.Visibility.Hidden;
                                btnOutPut.Visibility = System.Windows.Visibility.Hidden;
                                baSaveAndVerification.Visibility = Visibility.Hidden;
                                babtnVerificationAndSubmit.Visibility = Visibility.Hidden;
                                btnFXTSFW.Visibility = System.Windows.Visibility.Hidden;
                                btnSubmit.Visibility = System.Windows.Visibility.Hidden;

                                btnCutPayment.Visibility = System.Windows.Visibility.Hidden;
                                btnSaveZNSB.Visibility = Visibility.Visible;
                                btNextZNSB.Visibility = Visibility.Visible;
                                btnReset.Visibility = Visibility.Visible;
                                btnPrint.Visibility = Visibility.Visible;
                                btnMenu.Visibility = Visibility.Hidden;
                            }
                        }
                        // This style step runs whether or not the reset flag is set, and uses
                        // _TBZTZNSB, not _TBZT.
                        if (_TBZTZNSB == "0")//待填报
                        {
                            btnSaveZNSB.Style = this.FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                        }
                        else
                        {
                            btnSaveZNSB.Style = this.FindResource("DataGridTitleButtonActivate") as System.Windows.Style;
                        }
                        break;
                    default:
                        break;
                }
            }
        }
        #endregion
    }
}
