/*
 * Builds the choice buttons at runtime and drives the yearly return's step flow, then loads report
 * tabs for both the undeclared and the already-declared cases. The flow runs: verify the basic
 * data, let the user re-pick which tables to fill, confirm the difference against the previous
 * pick, and reload on a BackgroundWorker. ReportLoading is the load entry point; on the dispatcher
 * it takes ListTable and runs InitData, then calls ReportSummary when SBZTBM is "00" and
 * UnDeclared otherwise. The click handler and the load steps share dicLondingReports, ListTable,
 * _PZZLDM, _TBZT, YearReportProcess and YearSaveStatus, and each step relies on the values the
 * earlier ones left there.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Mibeto.KJPT.Client.Server.MibetoService;
using MibetoService = Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.Server;
using System.ComponentModel;
using System.Windows.Threading;
using System.Windows.Controls.Primitives;
using System.Data;
using Microsoft.Reporting.WinForms;


namespace Mibeto.KJPT.Client.Commons.UserControls
{
    public partial class UCCommonFinancialTable : UserControl
    {
        /// <summary>
        /// Adds a row to gd and puts a grid named "GridChoiceButton_" + MBZJ into it. For each
        /// template in listButton it makes a new button that copies the template's alignment, Name
        /// and Content, but takes its Width, Height and Margin from this control and its style from
        /// BlueButtonSty. Templates are only read, never added, so the same list can be reused.
        /// UnregisterButton removes names registered here.
        /// </summary>
        private void CreateButton(string MBZJ, Grid gd, List<Button> listButton)
        {
            try
            {
                RowDefinition rowDefinition_B = new RowDefinition() { };
                gd.RowDefinitions.Add(rowDefinition_B);
                Grid Gridtest = new Grid()
                {
                    Name = "GridChoiceButton_" + MBZJ,
                };
                {
                    // RegisterName throws when the name is already in the scope, so each name is
                    // registered only when FindName finds nothing; a second call with the same
                    // MBZJ therefore does not fail here.
                    object objGrid = this.FindName(Gridtest.Name);
                    if (objGrid == null)
                    {
                        this.RegisterName(Gridtest.Name, Gridtest);
                    }
                }
                Grid.SetRow(Gridtest, gd.RowDefinitions.Count + 1);
                gd.Children.Add(Gridtest);

                for (int i = 0; i < listButton.Count; i++)
                {
                    Button bChoice = new Button();
                    bChoice.HorizontalAlignment = listButton[i].HorizontalAlignment;
                    bChoice.VerticalAlignment = VerticalAlignment.Bottom;
           
                    // Button size and margin come from the user control itself, not from the
                    // template button.
                    bChoice.Width = this.Width;
                    bChoice.Height = this.Height;
                    bChoice.Style = this.FindResource("BlueButtonSty") as Style;
                    bChoice.Margin = this.Margin;
                    bChoice.Name = listButton[i].Name;
                    bChoice.Content = listButton[i].Content;
                    object objtbtChoice_ReChoice = this.FindName(bChoice.Name);
                    if (objtbtChoice_ReChoice == null)
                    {
                        this.RegisterName(bChoice.Name, bChoice);
                    }
                    // Every generated button shares one handler, which tells the buttons apart
                    // only by the second '_'-separated part of their Name.
                    bChoice.Click += new RoutedEventHandler(bChoice_Click);
                    Gridtest.Children.Add(bChoice);
                }

            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Removes the grid name and the three button names that follow the pattern "btnChoice_" +
        /// strGnzj + suffix from the name scope. Each name is checked with FindName first, so names
        /// that were never registered are skipped. Only the names are removed; the controls stay
        /// wherever they are in the visual tree.
        /// </summary>
        private void UnregisterButton(string strGnzj)
        {
            try
            {
                List<string> ListButton = new List<string>();
                ListButton.Add("btnChoice_" + strGnzj + "_ReChoice");
                ListButton.Add("btnChoice_" + strGnzj + "_OkChoice");
                ListButton.Add("btnChoice_" + strGnzj + "_BackChoice");

                string GridChoiceButtonName = "GridChoiceButton_" + strGnzj;
                object objGridChoiceButton = this.FindName(GridChoiceButtonName);
                if (objGridChoiceButton != null)
                {
                    this.UnregisterName(GridChoiceButtonName);
                }

                foreach (string strbtnName in ListButton)
                {
                    object objtbtChoice_ReChoice = this.FindName(strbtnName);
                    if (objtbtChoice_ReChoice != null)
                    {
                        this.UnregisterName(strbtnName);
                    }
                }
            }
            catch (Exception)
            {

                throw;
            }
        }


        /// <summary>
        /// Handles every generated choice button. The case is picked from the key inside the
        /// button's Name, and for the second case also from the button's current Content. After the
        /// switch, a reload is started whenever YearReportProcess is OpenAllReport.
        /// </summary>
        private void bChoice_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Button btn = sender as Button;
                string strName = btn.Name;
                string strContent = btn.Content.ToString();
                if (!string.IsNullOrEmpty(strName))
                {
                    // For a name shaped like "btnChoice_KEY_ReChoice", Split('_')[1] yields "KEY".
                    // This is the same key UnregisterButton rebuilds the names from, so the names
                    // are removed before the step runs.
                    string strGnzj = strName.Split('_')[1];
                    UnregisterButton(strGnzj);
                    switch (strGnzj)
                    {
                        case "e471ce4c27334f76bf73f570e71dbb2c"://下一步
                            // Everything in this branch runs only when verification passes. The
                            // basic-data save is skipped when _TBZT is "1" or "2". When the
                            // process had already reached OpenAllReport, the user is first warned
                            // that the selection form must be filled in again.
                            if (ReportVerificationClass.SDSANB_Verification_ForBDandA00000on2019(this.Name, _PZZLDM, dicLondingReports, YearReportProcess))
                            {
                                if (!_TBZT.Equals("1") && !_TBZT.Equals("2"))
                                {
                                    if (YearReportProcess >= YearReportProcessEnum.OpenAllReport)
                                    {
                                        Common.ShowMesssgeBoxMibeto("《基础信息表》发生更改，请重新选填《企业所得税年度纳税申报表填报表单》");
                                    }
                                    YearSaveStatus = YearSaveStatusEnum.BasicsDataReportSave;
                                    SaveData(YearSaveStatus, true);
                                }
                                // The read-only state is reset from A000000 before only the
                                // selection form's tab is shown.
                                ReportInitClass.ReportChioseIsReadByA000000(_PZZLDM, dicLondingReports, _TBZT, ReportDataBase, YearSaveStatus);
                                ShowTabItemAndOtherCollapsed(new List<string>() { "企业所得税年度纳税申报表填报表单" }, true);
                            }
                            // The save button's style and the statistics write-back run even when
                            // verification fails.
                            btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                            Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>企业所得税年度纳税申报表（A类，2017版）>下一步", App.SelectedQYXX.QYSH, "true", this.Name);
                            break;
                        case "6082583a0f934d65a8ea715471b24e45"://重新选择
                            // One button cycles through its labels. "重新选择" unlocks the selection
                            // form and relabels the button "确定选择". "确定选择" verifies the data and
                            // asks for confirmation. "上一步" steps back to the A000000 tab.
                            if (strContent == "重新选择")
                            {
                                ReportInitClass.ReportIsReadForYearReport(ReportInitClass.FindReport(dicLondingReports, "企业所得税年度纳税申报表填报表单"), false);
                                ShowTabItemAndOtherCollapsed(new List<string>() { "企业所得税年度纳税申报表填报表单" }, true);
                                btn.Content = "确定选择";
                                Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>企业所得税年度纳税申报表（A类，2017版）>重新选择", App.SelectedQYXX.QYSH, "true", this.Name);
                            }
                            else if (strContent == "确定选择")
                            {
                                if (ReportVerificationClass.SDSANB_Verification_ForBDandA00000on2019(this.Name, _PZZLDM, dicLondingReports, YearReportProcess))
                                {
                                    // Declining the confirmation leaves the step as it was and
                                    // skips the save and reload below.
                                    if (!ChioseButton())
                                    {
                                        return;
                                    }
                                    // Setting OpenAllReport here is what makes the check after the
                                    // switch save and reload.
                                    YearReportProcess = YearReportProcessEnum.OpenAllReport;
                                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>企业所得税年度纳税申报表（A类，2017版）>确认选择", App.SelectedQYXX.QYSH, "true", this.Name);
                                }
                            }
                            else if (strContent == "上一步")
                            {
                                // Stepping back lowers the process to OpenQYInfoReport, so the
                                // save and reload after the switch do not run for this click.
                                YearReportProcess = YearReportProcessEnum.OpenQYInfoReport;
                                ShowTabItemAndOtherCollapsed(new List<string>() { "A000000" }, true);

                                Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>企业所得税年度纳税申报表（A类，2017版）>上一步", App.SelectedQYXX.QYSH, "true", this.Name);

                            }
                            break;
                        default:
                            break;
                    }
                }
                // This check sits outside the switch. Any click made while the process is already
                // at OpenAllReport, the first case included, also saves and starts a reload.
                if (YearReportProcess == YearReportProcessEnum.OpenAllReport)
                {
                    SaveData(YearSaveStatus, true);                 
                    // A new worker is created on each click, and its handlers are attached before
                    // RunWorkerAsync starts it.
                    BackgroundWorker ReportLoadingWorker = new BackgroundWorker();
                    ReportLoadingWorker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
                    ReportLoadingWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
                    ReportLoadingWorker.RunWorkerAsync();                
                }
            }
            catch (Exception ex)
            {
                // Errors from any step are shown in a message box and not rethrown, so the click
                // ends quietly.
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }


        /// <summary>
        /// Compares the previous pick (listOrcalChioseReport) with the tables now ticked on the
        /// selection form. Example: old {A, B} and new {B, C} give listRemove {A} and listAdd {C},
        /// so ListReportAdd becomes {C}. The message lists B,C, then "added C", then "removed A".
        /// On YES the form is locked, the loaded values are cleared and YearSaveStatus becomes
        /// ChooseReportSave, and the method returns true. On any other answer it returns false, but
        /// YearSaveStatus keeps the value from GetYearSaveType.
        /// </summary>
        private bool ChioseButton()
        {
            try
            {
                ListChioseReportNew .Clear ();
                ListChioseReportNew = ReportInitClass.FindChoiceReportName(ReportInitClass.FindReport(dicLondingReports, "企业所得税年度纳税申报表填报表单"));
                YearSaveStatus = GetYearSaveType();
                List<string> listRemove = new List<string>();
                foreach(var rpt in this.listOrcalChioseReport)
                {
                    // List.Find returns null when no element matches, and IsNullOrEmpty catches
                    // that. A table name that is itself empty would also be counted as absent.
                    string strValue = ListChioseReportNew.Find(o => o == rpt);
                    if (String.IsNullOrEmpty(strValue))
                    {
                        listRemove.Add(rpt);
                    }
                }

                List<string> listAdd = new List<string>();
                foreach (var rpt in ListChioseReportNew)
                {
                    string strValue = listOrcalChioseReport.Find(o => o == rpt);
                    if (String.IsNullOrEmpty(strValue))
                    {
                        listAdd.Add(rpt);
                    }
                }
                // On the first selection there is no previous pick, so every chosen table counts
                // as added.
                if (listOrcalChioseReport == null || listOrcalChioseReport.Count == 0)
                {
                    this.ListReportAdd = ListChioseReportNew;
                }
                else
                {
                    this.ListReportAdd = listAdd  ;
                }

                string Message = "本次选择的报表有：" + string.Join(",", ListChioseReportNew.ToArray()) + Environment.NewLine;
              
                // The requirement that the old list be non-empty keeps the added and removed lines
                // out of the message on a first selection, when they would just repeat the full
                // list.
                if (listOrcalChioseReport.Count > 0 && listAdd.Count > 0)
                {
                    Message = Message + "增加的报表有：" + string.Join(",", listAdd.ToArray()) + Environment.NewLine;
                }
                if (listOrcalChioseReport.Count > 0 && listRemove.Count > 0)
                {
                    Message = Message + "删除的报表有：" + string.Join(",", listRemove.ToArray()) + Environment.NewLine;
                }
                if (Common.ShowConfirmMesssgeBoxMibeto(Message) == MibetoMessageResult.YES)
                {
                    ReportInitClass.ReportChoiceIsReadOnly(ReportInitClass.FindReport(dicLondingReports, "企业所得税年度纳税申报表填报表单"));
                    ReportSaveClass.ReportClearValue(dicLondingReports, TaxType.SDSANB, ListTable);
                    YearSaveStatus = YearSaveStatusEnum.ChooseReportSave;

                    return true;
                }
                return false;
            }
            catch (Exception)
            {

                throw;
            }
        }
        /// <summary>
        /// 显示指定的页签，其余页签隐藏
        /// </summary>
        /// <param name="Header"></param>
        /// <param name="isShow"></param>
        private void ShowTabItemAndOtherCollapsed(List<string> Header, bool isShow = true)
        {
            try
            {
                // Works in two passes: it first collapses every tab, then shows the tabs whose
                // trimmed header is in Header (isShow true) or not in Header (isShow false).
                // Example: headers {A000000, X, Y} with Header {A000000} and isShow true leave
                // only A000000 visible.
                if (tabReport.Items.Count > 0)
                {
                    foreach (TabItem item in tabReport.Items)
                    {
                        item.Visibility = Visibility.Collapsed;
                    }

                    foreach (TabItem item in tabReport.Items)
                    {
                        string strHeader = item.Header.ToString().Trim();
                        string strValue = Header.Find(o => o == strHeader);
                        if (isShow)
                        {
                            if (strValue != null)
                            {
                                item.Visibility = Visibility.Visible;
                            }
                        }
                        else
                        {
                            if (strValue == null)
                            {
                                item.Visibility = Visibility.Visible;
                            }
                        }
                    }
                }
                // Selects the first visible tab. When no tab is visible, the selection is left as
                // it was.
                foreach (TabItem item in tabReport.Items)
                {
                    if (item.Visibility == Visibility.Visible)
                    {
                        tabReport.SelectedItem = item;
                        break;
                    }
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Mirrors ShowTabItemAndOtherCollapsed. It first shows every tab, then collapses the tabs
        /// whose trimmed header is in Header (isShow true) or not in Header (isShow false).
        /// </summary>
        private void ShowTabItemAndOtherVisible(List<string> Header, bool isShow = true)
        {
            try
            {
                if (tabReport.Items.Count > 0)
                {
                    foreach (TabItem item in tabReport.Items)
                    {
                        item.Visibility = Visibility.Visible;
                    }

                    foreach (TabItem item in tabReport.Items)
                    {
                        string strHeader = item.Header.ToString().Trim();
                        string strValue = Header.Find(o => o == strHeader);
                        if (isShow)
                        {
                            if (strValue != null)
                            {
                                item.Visibility = Visibility.Collapsed;
                            }
                        }
                        else
                        {
                            if (strValue == null)
                            {
                                item.Visibility = Visibility.Collapsed;
                            }
                        }
                    }
                }
                foreach (TabItem item in tabReport.Items)
                {
                    if (item.Visibility == Visibility.Collapsed)
                    {
                        tabReport.SelectedItem = item;
                        break;
                    }
                }
            }
            catch (Exception)
            {

                throw;
            }
        }


        /// <summary>
        /// Sets the visibility of three toolbar buttons from ReportInitClass rules keyed by this
        /// control's Name or _PZZLDM. The flag passed for btnRepayAKindness is true only when
        /// ReportStaus is 智能申报.
        /// </summary>
        private void SetButtonControlVisibility()
        {
          
            bool ISZN = false;
            if ((ReportStaus == ReportOpenStaus.智能申报))
            {
                ISZN = true;
            }
            if (!ReportInitClass.RepayAKindness(this.Name, ISZN))
            {
                btnRepayAKindness.Visibility = System.Windows.Visibility.Collapsed;
            }
            else
            {
                btnRepayAKindness.Visibility = System.Windows.Visibility.Visible;
            }
     

            // For _PZZLDM "BDA0610994", btnCutPayment keeps whatever visibility it already had.
            if (!_PZZLDM.Equals("BDA0610994"))
            {
                if (ReportInitClass.CutKKAN(_PZZLDM))
                {
                    btnCutPayment.Visibility = System.Windows.Visibility.Visible;
                }
                else
                {
                    btnCutPayment.Visibility = System.Windows.Visibility.Collapsed;
                }
            }

            if (!ReportInitClass.FXTSFWIsShow(this.Name))
            {
                btnFXTSFW.Visibility = System.Windows.Visibility.Collapsed;
            }
            else
            {
                btnFXTSFW.Visibility = System.Windows.Visibility.Visible;
            }
          
            
        }

        /// <summary>
        /// Clears _CZWDBH and ReportDataBase, then derives _PZZLDM from the first template of the
        /// first table, so ListTable must hold at least one table with at least one template. The
        /// period dates are filled from the status list only while either date is still
        /// DateTime.MinValue.
        /// </summary>
        private void InitDataMember()
        {
            _CZWDBH = null;
            ReportDataBase = null;
            _PZZLDM = ReportInitClass.SetPZZLDM(this.Name, ListTable[0].ListSB_BBMB[0].PZZLDM);
            if (dtSSKSRQ == DateTime.MinValue || dtSSJSRQ == DateTime.MinValue)
            {
                dtSSKSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][_PZZLDM].SBSSQQ);
                dtSSJSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][_PZZLDM].SBSSQZ);
            }
            // The dates are compared as "yyyy-MM-dd" text, so only the day counts, not the time.
            // When the period held here differs from the status list's period, SBZTBM is forced to
            // "01"; since that is not "00", ReportLoading then takes the UnDeclared path.
            if (!dtSSKSRQ.ToString("yyyy-MM-dd").Equals(Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][_PZZLDM].SBSSQQ).ToString("yyyy-MM-dd")) || !dtSSJSRQ.ToString("yyyy-MM-dd").Equals(Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][_PZZLDM].SBSSQZ).ToString("yyyy-MM-dd")))
            {
                SBZTBM = "01";
            }
            else
            {
                SBZTBM = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][_PZZLDM].SBZT_DM;
            }
        }

        /// <summary>
        /// Fills _LondingFrom with "1" only for smart reports where it is still null, empty or
        /// whitespace, so any value set earlier is kept.
        /// </summary>
        private void SmartReportLoadingFrom()
        {
            if (IsSmartReport && String.IsNullOrWhiteSpace(_LondingFrom))
            {
                _LondingFrom = "1";
            }
        }

        /// <summary>
        /// Returns false without loading when _PZZLDM has no entry in the status list, or when the
        /// database check fails. The order matters: the status from ReportHelper fills _TBZT,
        /// _CZWDBH and _LondingFrom by ref, SmartReportLoadingFrom only fills a _LondingFrom left
        /// blank, and ChangeButtonStatus uses the final _TBZT.
        /// </summary>
        private bool InitData()
        {
            InitDataMember();
            SetButtonControlVisibility();

            if (!App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH].ContainsKey(_PZZLDM))
            {
                return false;
            }

            // For codes that ReportInitClass.Reportspecial accepts, the period is always reset to
            // the status list's dates, even when dates were already set.
            if (ReportInitClass.Reportspecial(_PZZLDM, isloadYHS))
            {
                dtSSKSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][_PZZLDM].SBSSQQ);
                dtSSJSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][_PZZLDM].SBSSQZ);
            }


            switch (_PZZLDM)
            {
                // Only "BDA0610611" loads a second dataset ("SmallFPSJ"), which UnDeclared later
                // passes on to ReportWriteDataBase.
                case "BDA0610611":
                    SpecialReportDataBase = ReportInitClass.ReportGetDataBase("SmallFPSJ", this.Name, dtSSKSRQ, dtSSJSRQ, ListTable[0].ListSB_BBMB[0].ZJ);
                    break;
                default:
                    break;
            }
          
            ReportDataBase = ReportInitClass.ReportGetDataBase(_PZZLDM, this.Name, dtSSKSRQ, dtSSJSRQ, ListTable[0].ListSB_BBMB[0].ZJ);
            // A null database skips the check and loading continues.
            if (ReportDataBase != null)
            {
                String strMess_BZ = "";
                if (!ReportInitClass.ReportDataBaseBZ(_PZZLDM, ReportDataBase, ref strMess_BZ))
                {
                    // For a zero submission the failure message is only stored in
                    // StrZeroreturnMess. Otherwise it is shown and the tab is closed.
                    if (ISSubmitZero)
                    {
                        StrZeroreturnMess = strMess_BZ;
                        return false;
                    }
                    else
                    {
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, strMess_BZ);
                        Common.CloseTabItemByUserControl(this, strMess_BZ);
                        return false;
                    }
                }
            }
            //获取报表状态
            ReportHelper.ReportStatus(ref  _TBZT, ref _CZWDBH,ref _LondingFrom, dtSSKSRQ, dtSSJSRQ, _PZZLDM);
            SmartReportLoadingFrom();
            ReportComboxData = ReportInitClass.ReportInitComboxData(this.Name, ReportDataBase);

            //橙子回写（打开报表时）
            Common.ExecuteDataWriteBack("数据统计", SendToOrangeMessage, App.SelectedQYXX.QYSH, "true", this.Name);
            ChangeButtonStatus(_TBZT);
            return true;
        }

        /// <summary>
        /// 报表重新刷新时报错就不关闭报表
        /// </summary>
        private void ReportSummaryUpdate()
        {
            // ReportCreate returns false only when ListTable is null or empty. In that case an
            // error is shown and the tab is closed.
            if (!ReportCreate())
            {
                Common.ShowErrorMesssgeBoxMibeto("报表加载异常！");
                Common.CloseTabItemByUserControl(this);
            }
        }

        /// <summary>
        /// Used for an already-declared status. It builds only the tab headers for each table that
        /// has templates, selects the first tab, hides submit, output and print, and sets the
        /// button status to "3".
        /// </summary>
        private void ReportSummary()
        {
            tabReport.Items.Clear();
            if (ListTable != null && ListTable.Count > 0)
            {

                foreach (var Table in ListTable)
                {
                    if (Table.ListSB_BBMB != null && Table.ListSB_BBMB.Count() != 0)
                    {
                        ReportListInitHead(Table);
                    }
                }
                tabReport.SelectedIndex = 0;
            }

            btnSubmit.Visibility = System.Windows.Visibility.Collapsed;
            ChangeButtonStatus("3");
            btnOutPut.Visibility = System.Windows.Visibility.Collapsed;
            btnPrint.Visibility = System.Windows.Visibility.Collapsed;
        }
        /// <summary>
        /// Used for every status other than "00". The order is: build the grids, read the
        /// smart-report status, write the database values into the loaded reports, clear values,
        /// set read-only state, then set column visibility. For smart reports, _TBZT is replaced by
        /// the smart status before the read-only step, so that step uses it.
        /// </summary>
        private void UnDeclared()
        {

            // A failed ReportCreate closes the tab and returns before any data is written.
            if (!ReportCreate())
            {
                Common.ShowErrorMesssgeBoxMibeto("报表加载异常！");
                Common.CloseTabItemByUserControl(this);
                return;
            }
            //报表状态
            ReportHelper.ReportStatusZNSB(ref _TBZTZNSB, dtSSKSRQ, dtSSJSRQ, _PZZLDM, ref ISZNSBSaveReport);

            //报表回填
            ReportInitClass.ReportWriteDataBase(_PZZLDM, ReportDataBase, dicLondingReports, _TBZT, YearSaveStatus, SpecialReportDataBase, _TBZTZNSB);

            ReportInitClass.ReportClearValue(_PZZLDM, dicLondingReports);

            if (IsSmartReport)
            {
                _TBZT = _TBZTZNSB;
            }
            //报表显示设置
            ReportInitClass.ReportChioseIsRead(_PZZLDM, dicLondingReports, _TBZT, ReportDataBase, YearSaveStatus);
            //报表显示设置
            ReportInitClass.ReportSetTableColVisibility(_PZZLDM, ReportDataBase, dicLondingReports, IsSmartReport, ISznsbReset, ISZNSBSaveReport);
           
            // For this control name the user starts on the A000000 tab while the process is still
            // at OpenQYInfoReport.
            if (this.Name.Equals("S51e78837f0f74ca5a8c5acdedc667d7") && YearReportProcess == YearReportProcessEnum.OpenQYInfoReport)
            {
                ShowTabItemAndOtherCollapsed(new List<string>() { "A000000" }, true);
            }

            // Maps each ITEMNANE to its grid across all loaded reports, keeping the first grid for
            // a repeated name. It then copies the state of the checkbox at ("5","5") of A200000_6
            // into L30 of A201030's first row: "1" when checked and "0" when unchecked or
            // indeterminate.
            if (this.Name.Equals("S87669e7b8acf44a3a501e79c81a114c"))
            {           
                Dictionary<string, ReportDataGrid<SB_MBBEntity>> dic = new Dictionary<string, ReportDataGrid<SB_MBBEntity>>();
                foreach (var item in dicLondingReports)
                {
                    foreach (var item2 in item.Value)
                    {
                        SB_BBMBEntity sB_BBMBEntity = item2.Key as SB_BBMBEntity;                       
                        if (!dic.ContainsKey(sB_BBMBEntity.ITEMNANE))
                        {
                            ReportDataGrid<SB_MBBEntity> dataGrid = item2.Value as ReportDataGrid<SB_MBBEntity>;
                            dic.Add(sB_BBMBEntity.ITEMNANE, dataGrid);
                        }
                    }
                }

                CheckBox sB_XBefore = dic["A200000_6"].GetCheckBox("5", "5");               
                if (sB_XBefore.IsChecked == true)
                {
                    dic["A201030"].DataSource[0].L30 = "1";
                }
                else
                {
                    dic["A201030"].DataSource[0].L30 = "0";
                }
            }

            ZNSBChangeButtonStatus();
            tabReport.SelectedIndex = 0;
            btnOutPut.Visibility = System.Windows.Visibility.Visible;
            btnPrint.Visibility = System.Windows.Visibility.Visible;
            // For "BDA0610611", non-smart, reset or smart-saved loads select the last tab and
            // return early, so output stays visible. Only the remaining smart case reaches the
            // line that hides output.
            if (_PZZLDM == "BDA0610611")
            {
                if (!IsSmartReport || ISznsbReset || ISZNSBSaveReport)
                {
                    tabReport.SelectedIndex = tabReport.Items.Count - 1;
                    return;
                }
            }

            if (_PZZLDM == "BDA0610611" && IsSmartReport)
            {
                btnOutPut.Visibility = System.Windows.Visibility.Collapsed;
            }
        }
        /// <summary>
        /// Clears the tabs and builds grids for every table whose first template's ZJ is not yet in
        /// dicLondingReports. Tables are grouped by the BBXH of their first template and ordered by
        /// ID before init. Example: T1 (BBXH 1, ID 2) and T2 (BBXH 1, ID 1) are initialised
        /// together as [T2, T1]. Returns false only when ListTable is null or empty.
        /// </summary>
        private bool ReportCreate()
        {
            ReportInitClass.GetChangeReportControl(this.Name);

            tabReport.Items.Clear();
            if (ListTable != null && ListTable.Count > 0)
            {
                // The formula XML is fetched once per load, using the gxsj of the first table.
                strFormualXML = ServerConfigManager.ScreenReportBusiness(this.Name, ListTable[0].gxsj);
                foreach (var Table in ListTable)
                {
                    if (Table.ListSB_BBMB != null && Table.ListSB_BBMB.Count() != 0)
                    {
                        if (!dicLondingReports.ContainsKey(Table.ListSB_BBMB[0].ZJ))
                        {
                            //使用序号
                            var ListSB_BBMB = ListTable.Where(p => p.ListSB_BBMB != null && p.ListSB_BBMB.Count() != 0 && p.ListSB_BBMB[0].BBXH == Table.ListSB_BBMB[0].BBXH).ToList();
                            ListSB_BBMB = ListSB_BBMB.OrderBy(p => p.ListSB_BBMB[0].ID).ToList();
                            ReportDataGridInit(ListSB_BBMB);
                        }
                    }
                }
                IsReportLoadingOver(_PZZLDM);
                return true;
            }
            else
            {
                return false;
            }
        }



        /// <summary>
        /// When no tables are passed in, the table list is fetched for this control's Name with
        /// QYBZ "1". dicLondingReports is cleared before the dispatcher call. The body runs through
        /// Dispatcher.Invoke, which blocks until it finishes and touches the controls on the UI
        /// thread. Any exception shows both message boxes and closes the tab.
        /// </summary>
        private void ReportLoading(List<MibetoService.TableControlEntity> ListInPutTable = null)
        {
            try
            {
                ReportModeCheckClass.ReportModeCheckReadFrom(this.Name);
                dicLondingReports.Clear();
                this.Dispatcher.Invoke(new Action(() =>
                {
                    try
                    {
                        if (ListInPutTable == null)
                        {
                            ListTable = ServerConfigManager.ScreenMode(new SB_SBGNGLEntity { QYBZ = "1", F_GNZJ = this.Name }, false);
                        }
                        else
                        {
                            ListTable = ListInPutTable;
                        }

                        // dicReadData is cleared both before and after a load. An early return,
                        // such as a failed InitData or an empty table list, skips the second
                        // clear.
                        ReportLondingClass.dicReadData.Clear();
                        if (ListTable != null && ListTable.Count > 0)
                        {
                            if (!InitData())
                            {
                                return;
                            }
                        }
                        else
                        {
                            Common.ShowErrorMesssgeBoxMibeto("申报税种异常！");
                            return;
                        }
                         
                        switch (SBZTBM)
                        {
                            // Only "00" opens the header-only summary; every other value,
                            // including the "01" forced by InitDataMember, goes to UnDeclared.
                            case "00"://“已申报”状态如何打开报表
                                ReportSummary();
                                break;
                            default:
                                UnDeclared();
                                break;
                        }

                        ReportLondingClass.dicReadData.Clear();
                    }
                    catch (Exception ex)
                    {
                        Common.ShowMesssgeBoxMibeto(ex.ToString());
                        Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                        Common.CloseTabItemByUserControl(this);
                    }

                }));
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(ex.ToString());
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                Common.CloseTabItemByUserControl(this);
            }
        }
    }
}
