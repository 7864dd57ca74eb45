/*
 * Runs the staged flow of the annual financial report screen: it sets which buttons show at each
 * process stage, reads the saved report mode from the declaration record, and fills and switches
 * report tabs in the smart-declaration and loss-period steps. ChioseReport is the entry point that
 * loads a chosen period. It sets _PZZLDM, the period dates, _TBZT and _CZWDBH, then picks
 * YearSaveStatus and YearReportProcess from the first record's BYZD5 field and loads the tables
 * into dicLondingReports. The click handlers later read that shared state, call SaveData, and
 * change tabs and button visibility. Button visibility is set by the stage overload of
 * ChangeButtonStatus, and then by a second overload that takes _TBZT.
 */
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Exceptions;
using CSharpDevelopmentTool;
using CSharpDevelopmentTool.TableControl;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace Mibeto.KJPT.Client.Commons.UserControls
{
    /// <summary>
    /// 财务报表（年报）
    /// </summary>
    public partial class UCCommonFinancialTable
    {
        #region 校验

        #region 年报校验

        /// <summary>
        /// 设置各报表中日期控件是否可用
        /// </summary>
        /// <param name="IsReadOnly"></param>
        private void dpRepayAKindness(bool IsReadOnly)
        {
            // The walk expects each tab's content to be a ScrollViewer wrapping a Grid whose child
            // Grids hold WrapPanels. A tab or child of any other shape is skipped without error,
            // because the as-casts and null checks simply fail.
            if (this.tabReport != null && this.tabReport.Items.Count > 0)
            {
                foreach (TabItem tab in tabReport.Items)
                {
                    if (tab != null && tab.Content != null)
                    {
                        ScrollViewer bctrPage = tab.Content as ScrollViewer;
                        if (bctrPage != null && bctrPage.Content != null)
                        {

                            Grid bctrGridPage = bctrPage.Content as Grid;
                            if (bctrGridPage != null && bctrGridPage.Children.Count != 0)
                            {
                                foreach (var Bctrchildren in bctrGridPage.Children)
                                {
                                    Grid bgrid = Bctrchildren as Grid;
                                    if (bgrid != null)
                                    {
                                        foreach (var grdchildren in bgrid.Children)
                                        {
                                            if (grdchildren is WrapPanel)
                                            {
                                                WrapPanel logWrapPanel = grdchildren as WrapPanel;
                                                foreach (var logwrapPanelchildren in logWrapPanel.Children)
                                                {
                                                    // The argument is assigned straight to IsEnabled, so
                                                    // passing true makes the picker editable whatever
                                                    // the parameter name suggests.
                                                    if (logwrapPanelchildren is DatePicker)
                                                    {
                                                        (logwrapPanelchildren as DatePicker).IsEnabled = IsReadOnly;
                                                        // Only the first DatePicker in each WrapPanel is
                                                        // changed. The break ends the scan of that panel, so
                                                        // a second picker in the same panel keeps its
                                                        // current state.
                                                        break;
                                                    }
                                                }
                                            }

                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region 改变按钮状态
        /// <summary>
        ///   向导状态 / 智能表下一步改变按钮
        /// </summary>
        /// <param name="processEnum"></param>
        private void ChangeButtonStatus(YearReportProcessEnum processEnum)
        {
            // Each case sets a whole visibility set for one stage. A stage with no case, such as
            // OpenHSQJReport, leaves every button as it was before this call, apart from the
            // submit rule below.
            switch (processEnum)
            {
                // None shows the same set as the OpenQYInfoReport and UpdateQYInfoReport cases:
                // save, next and reset are visible and every later-stage button is collapsed.
                case YearReportProcessEnum.None:
                    btnSave.Visibility = Visibility.Visible;
                    btNext.Visibility = Visibility.Visible;
                    btnReset.Visibility = Visibility.Visible;

                    btChoiced.Visibility = Visibility.Collapsed;
                    btLast.Visibility = Visibility.Collapsed;
                    btnVerification.Visibility = Visibility.Collapsed;
                    btnSubmit.Visibility = Visibility.Collapsed;
                    btnChoiceRe.Visibility = Visibility.Collapsed;
                    btnOutPut.Visibility = Visibility.Collapsed;
                    btnPrint.Visibility = Visibility.Collapsed;
                    baSaveAndVerification.Visibility = Visibility.Collapsed;
                    babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;
                    btnFXTSFW.Visibility = Visibility.Collapsed;
                    btnFXAndSubmit.Visibility = Visibility.Collapsed;
                    btnSubmit.Visibility = Visibility.Collapsed;
                    btnCutPayment.Visibility = Visibility.Collapsed;//退税计算按钮
                    break;
                // In the choosing stage only the choose, back and reset buttons are shown, so the
                // user can confirm a selection or step back but cannot save yet.
                case YearReportProcessEnum.OpenChoseReport:
                    btChoiced.Visibility = Visibility.Visible;
                    btLast.Visibility = Visibility.Visible;
                    btnReset.Visibility = Visibility.Visible;

                    btnSave.Visibility = Visibility.Collapsed;
                    btNext.Visibility = Visibility.Collapsed;
                    btnVerification.Visibility = Visibility.Collapsed;
                    btnSubmit.Visibility = Visibility.Collapsed;
                    btnChoiceRe.Visibility = Visibility.Collapsed;
                    btnOutPut.Visibility = Visibility.Collapsed;
                    btnPrint.Visibility = Visibility.Collapsed;
                    baSaveAndVerification.Visibility = Visibility.Collapsed;
                    babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;
                    btnFXTSFW.Visibility = Visibility.Collapsed;
                    btnSubmit.Visibility = Visibility.Collapsed;
                    btnCutPayment.Visibility = Visibility.Collapsed;//退税计算按钮
                    break;
                // The all-reports stage shows the save, verify, output, print and submit buttons
                // and the refund-calculation button, and hides the wizard's choose and back.
                // btnFXAndSubmit is collapsed here, but ChioseReport shows it again after loading
                // this stage.
                case YearReportProcessEnum.OpenAllReport:
                    btnSave.Visibility = Visibility.Visible;
                    btnVerification.Visibility = Visibility.Visible;
                    btnChoiceRe.Visibility = Visibility.Visible;
                    btnReset.Visibility = Visibility.Visible;
                    btnOutPut.Visibility = Visibility.Visible;
                    btnPrint.Visibility = Visibility.Visible;
                    baSaveAndVerification.Visibility = Visibility.Visible;
                    babtnVerificationAndSubmit.Visibility = Visibility.Visible;
                    btnFXTSFW.Visibility = Visibility.Visible;
                    btnSubmit.Visibility = Visibility.Visible;
                    btnFXAndSubmit.Visibility = Visibility.Collapsed;

                    btChoiced.Visibility = Visibility.Collapsed;
                    btLast.Visibility = Visibility.Collapsed;
                    btnCutPayment.Visibility = Visibility.Visible;//退税计算按钮
                    break;
                case YearReportProcessEnum.OpenQYInfoReport:
                case YearReportProcessEnum.UpdateQYInfoReport:
                    btnSave.Visibility = Visibility.Visible;
                    btNext.Visibility = Visibility.Visible;
                    btnReset.Visibility = Visibility.Visible;

                    btChoiced.Visibility = Visibility.Collapsed;
                    btLast.Visibility = Visibility.Collapsed;
                    btnVerification.Visibility = Visibility.Collapsed;
                    btnSubmit.Visibility = Visibility.Collapsed;
                    btnChoiceRe.Visibility = Visibility.Collapsed;
                    btnOutPut.Visibility = Visibility.Collapsed;
                    btnPrint.Visibility = Visibility.Collapsed;
                    baSaveAndVerification.Visibility = Visibility.Collapsed;
                    babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;
                    btnFXTSFW.Visibility = Visibility.Collapsed;
                    btnFXAndSubmit.Visibility = Visibility.Collapsed;
                    btnSubmit.Visibility = Visibility.Collapsed;
                    btnCutPayment.Visibility = Visibility.Collapsed;//退税计算按钮
                    break;
            }

            // Unless _TBZT is "3", the selected tab overrides the submit button set by the switch.
            // For example, a header containing "A100000" shows it, and any other header hides it.
            // When _TBZT is "3", or when no tab is selected, the switch result stands.
            if (_TBZT != "3")
            {
                if (tabReport.SelectedItem != null)
                {
                    // The selected item must be a TabItem with a non-null Header, otherwise this
                    // line throws.
                    string titleResult = (tabReport.SelectedItem as TabItem).Header.ToString();

                    if (titleResult.Contains("A100000"))
                    {
                        btnSubmit.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        btnSubmit.Visibility = Visibility.Collapsed;
                    }
                }
            }
        }
        #endregion

        #region 智能申报


        #region 保存智能申报

        /// <summary>
        ///  获取年报保存类型
        /// </summary>
        private YearSaveStatusEnum GetYearSaveType()
        {
            try
            {
                YearSaveStatusEnum saveYear = YearSaveStatusEnum.None;
                // Declaration records are looked up by type code, period start and end dates, and
                // _CZWDBH. Only the first record returned is used, and if no record comes back the
                // result is None.
                var listyearInfo = ServerConfigManager.ScreenSB_SBJLB(new SB_SBJLBEntity
                {
                    PZZLDM = _PZZLDM,
                    SSSQQ = dtSSKSRQ,
                    SSSQZ = dtSSJSRQ,
                    CZWDBH = _CZWDBH,
                });
                saveYear = YearSaveStatusEnum.None;
                //根据申报表类型 保存申报表
                if (listyearInfo != null && listyearInfo.Count > 0)
                {
                    var bYZD5 = listyearInfo[0].BYZD5;
                    if (!string.IsNullOrEmpty(bYZD5))
                    {
                        // Each stored mode string maps to the enum value of the same name. An
                        // unknown or empty string gives None. The two save modes that touch all
                        // reports also call ReportScreenTableSubmitable_2019 with OpenAllReport,
                        // so reading the save type has that side effect.
                        switch (bYZD5)
                        {
                            case "BasicsDataReportSave":
                                saveYear = YearSaveStatusEnum.BasicsDataReportSave;
                                break;
                            case "ChooseReportSave":
                                saveYear = YearSaveStatusEnum.ChooseReportSave;
                                ReportModeCheckClass.ReportScreenTableSubmitable_2019(Name, new UC_SB_SBGNGLEntity { F_GNZJ = Name, QYBZ = "1" }, YearReportProcessEnum.OpenAllReport);
                                break;
                            case "AllReportSave":

                                saveYear = YearSaveStatusEnum.AllReportSave;
                                ReportModeCheckClass.ReportScreenTableSubmitable_2019(Name, new UC_SB_SBGNGLEntity { F_GNZJ = Name, QYBZ = "1" }, YearReportProcessEnum.OpenAllReport);
                                break;
                            default:
                                saveYear = YearSaveStatusEnum.None;
                                break;
                        }


                    }
                    else
                    {
                        saveYear = YearSaveStatusEnum.None;
                    }
                }

                return saveYear;
            }
            catch (Exception)
            {
                // The exception is rethrown unchanged, so callers see the original error from the
                // lookup or the mode check.
                throw;
            }
        }

        /// <summary>
        /// 智能申报保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveZNSB_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Saves with whatever YearSaveStatus ChioseReport or the loss-period step last
                // set. This handler passes true, while the next-step handlers pass false.
                SaveData(YearSaveStatus, true);
            }
            catch (Exception ex)
            {
                // Errors propagate out of the click handler rather than being shown in a message
                // box, unlike btNextZNSB_Click.
                throw ex;
            }
        }

        #endregion

        #region 智能申报下一步
        /// <summary>
        ///一键填充申报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btNextZNSB_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Only the "BDA0610611" type code has a smart-declaration step. For any other
                // code, or when IsSmartReport is false, the click does nothing.
                switch (_PZZLDM)
                {
                    case "BDA0610611":
                        if (this.IsSmartReport)
                        {
                            // _TBZT is set to "1" before verification and passed by ref, so
                            // ReportVerification can change it. Only the returned bool decides
                            // whether the fill goes ahead.
                            _TBZT = "1";
                            bool isverification = ReportVerificationClass.ReportVerification(
                                                       App.dStorageLocation["Mibeto.KJPT.Client.Commons.UserControls.UCCommonFinancialTable"],
                                                       _PZZLDM,
                                                       _CZWDBH,
                                                       Name,
                                                       dtSSKSRQ,
                                                       dtSSJSRQ,
                                                       dicLondingReports,
                                                       ref _TBZT,
                                                       true);

                            if (isverification)
                            {
                                // The fill runs only if the user answers yes. Cancelling leaves
                                // _TBZT as verification left it, and no buttons change.
                                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.ConfirmMessage, "亲爱的用户：" + System.Environment.NewLine + "企业基础数据表数据将填充至小规模常规申报表中，请确认数据是否填写完整？",
                                    "提示", MibetoMessageButtonType.YesAndNO, new ButtonMessage() { yesMessage = "确认", noMessage = "取消" }) == MibetoMessageResult.YES)
                                {
                                    //load加载
                                    load = new LoadlingWindow("正在灌数中，请稍候……");
                                    // The loading window is kept on top and is closed at the end
                                    // of this block or in the catch.
                                    load.Topmost = true;
                                    load.Show();
                                    //设置表格不可见状态
                                    ReportInitClass.ReportSetTableColVisibility(_PZZLDM, ReportDataBase, dicLondingReports, ISznsbReset, false, false);
                                    ReportInitClass.GetGSSmall(dicLondingReports, ReportDataBase);
                                    //公司表单可见
                                    ReportInitClass.SetTableItemVisibility("S1167c69fe4b45f29799dcaa4b9fe67b", Visibility.Visible, dicLondingReports);

                                    // The form with this key is made visible only around this
                                    // SaveData call and is collapsed again right after. It is
                                    // therefore visible only while the save runs.
                                    SaveData(YearSaveStatus, false);

                                    //公司表单不可见
                                    ReportInitClass.SetTableItemVisibility("S1167c69fe4b45f29799dcaa4b9fe67b", Visibility.Collapsed, dicLondingReports);

                                    //设置填报装状态   1代表已填报
                                    _TBZT = "1";
                                    // Both fill-state fields become "1", and ISznsbReset becomes
                                    // true. btnReturnZNSB_Click sets ISznsbReset back to false.
                                    _TBZTZNSB = "1";
                                    ISznsbReset = true;
                                    // The log text takes the report name from
                                    // EnterpriseReportStatusList. This lookup throws if the
                                    // selected company or type code has no entry there.
                                    ServerConfigManager.MibetoUserRecord("校验->" + App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][_PZZLDM].PZZL_MC, "校验通过", null, null);
                                    btnSave.Visibility = Visibility.Visible;
                                    btnVerification.Visibility = Visibility.Visible;
                                    btnOutPut.Visibility = Visibility.Visible;
                                    baSaveAndVerification.Visibility = Visibility.Visible;
                                    babtnVerificationAndSubmit.Visibility = Visibility.Visible;
                                    btnSubmit.Visibility = Visibility.Visible;
                                    btnCutPayment.Visibility = Visibility.Visible;

                                    // The smart-declaration save and next buttons are swapped for
                                    // the menu and return buttons, so the user can only go back or
                                    // work on the filled reports.
                                    btnMenu.Visibility = Visibility.Visible;
                                    btnSaveZNSB.Visibility = Visibility.Collapsed;
                                    btNextZNSB.Visibility = Visibility.Collapsed;
                                    btnReturnZNSB.Visibility = Visibility.Visible;
                                    // The second tab is selected before the _TBZT overload of
                                    // ChangeButtonStatus runs. Selecting first matters if that
                                    // overload looks at the selected tab.
                                    tabReport.SelectedIndex = 1;
                                    ChangeButtonStatus(_TBZT);
                                    load.Close();
                                }
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any failure closes the loading window and shows the message instead of
                // rethrowing.
                load.Close();
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }
        #endregion

        #region 返回编辑表格

        /// <summary>
        /// Reverses the smart-declaration step. It clears both smart flags, shows the table columns
        /// again by passing true for the reset argument, resets the buttons through
        /// ChangeButtonStatus("0") and ZNSBChangeButtonStatus, hides the return button and goes
        /// back to the first tab.
        /// </summary>
        private void btnReturnZNSB_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                ISznsbReset = false;
                ISZNSBSaveReport = false;
                ReportInitClass.ReportSetTableColVisibility(_PZZLDM, ReportDataBase, dicLondingReports, true, false, false);
                ChangeButtonStatus("0");
                ZNSBChangeButtonStatus();
                btnReturnZNSB.Visibility = Visibility.Collapsed;
                tabReport.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #endregion

        #region 合损区间

        #region 合损区间下一步 btNextHSQJ_Click

        /// <summary>
        /// 合损区间下一步
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btNextHSQJ_Click (object sender, RoutedEventArgs e)
        {
            try
            {

                // Verification gets a dictionary holding only the two reports needed for the loss
                // period, not every loaded report.
                var dicLondingReportsForHSQJ = new Dictionary<string, Dictionary<object, object>>();

                if (dicLondingReports != null && dicLondingReports.Count > 0)
                {
                    // If a key is missing, FirstOrDefault returns a default KeyValuePair whose
                    // Value is null. That key is then added with a null value instead of throwing.
                    dicLondingReportsForHSQJ.Add("818db69ee8be469a90083f6ef46de28f", dicLondingReports.Where(p => p.Key == "818db69ee8be469a90083f6ef46de28f").FirstOrDefault().Value);
                    dicLondingReportsForHSQJ.Add("33a32d7a3fe249b0bed87b6d2be77f8f", dicLondingReports.Where(p => p.Key == "33a32d7a3fe249b0bed87b6d2be77f8f").FirstOrDefault().Value);
                }

                // If verification fails, nothing is saved and no tab or button changes.
                if (ReportVerificationClass.SDSANB_Verification_ForHSQJ(Name, _PZZLDM, dicLondingReportsForHSQJ, YearReportProcessEnum.OpenHSQJReport))
                {
                    // The save runs with the old YearSaveStatus. Only after it does the stage
                    // become OpenQYInfoReport and the status HSQJReportSave, so this order decides
                    // which mode the save uses.
                    SaveData(YearSaveStatus, false);
                    YearReportProcess = YearReportProcessEnum.OpenQYInfoReport;
                    YearSaveStatus = YearSaveStatusEnum.HSQJReportSave;
                    btNextHSQJ.Visibility = Visibility.Collapsed;
                    btReutnHSQJ.Visibility = Visibility.Visible;

                    // reportList is rebuilt from the loaded reports and is keyed by table code or
                    // table title.
                    reportList = ReportInitClass.GetReport(dicLondingReports);

                    //基础数据表单
                    ReportDataGrid<SB_MBBEntity> _reportFirst = null;
                    // Each tab is found by walking up from its grid: ReportDataGrid, then Grid,
                    // then ScrollViewer, then TabItem. This is the same layout dpRepayAKindness
                    // walks down. All six keys used below must be present, because a missing key
                    // leaves the grid null and the Parent access throws.
                    if (reportList.ContainsKey("A000000"))
                    {
                        _reportFirst = reportList["A000000"];
                    }
                    TabItem tabItemFirst = ((_reportFirst.Parent as Grid).Parent as ScrollViewer).Parent as TabItem;
                    if (tabItemFirst != null)
                    {
                        // Of the six tabs looked up, only the base-data tab is shown. The other
                        // five are collapsed.
                        tabItemFirst.Visibility = Visibility.Visible;
                    }

                    ReportDataGrid<SB_MBBEntity> _reportSecond = null;
                    if (reportList.ContainsKey("基础信息"))
                    {
                        _reportSecond = reportList["基础信息"];
                    }
                    TabItem tabItemSec = ((_reportSecond.Parent as Grid).Parent as ScrollViewer).Parent as TabItem;
                    if (tabItemFirst != null)
                    {
                        tabItemSec.Visibility = Visibility.Collapsed;
                    }

                    ReportDataGrid<SB_MBBEntity> _reportFour = null;
                    if (reportList.ContainsKey("基础信息_1"))
                    {
                        _reportFour = reportList["基础信息_1"];
                    }
                    TabItem tabItemFour = ((_reportFour.Parent as Grid).Parent as ScrollViewer).Parent as TabItem;
                    if (tabItemFirst != null)
                    {
                        tabItemFour.Visibility = Visibility.Collapsed;
                    }

                    ReportDataGrid<SB_MBBEntity> _reportThree = null;
                    if (reportList.ContainsKey("涉税信息"))
                    {
                        _reportThree = reportList["涉税信息"];
                    }
                    TabItem tabItemThree = ((_reportThree.Parent as Grid).Parent as ScrollViewer).Parent as TabItem;
                    if (tabItemFirst != null)
                    {
                        tabItemThree.Visibility = Visibility.Collapsed;
                    }

                    ReportDataGrid<SB_MBBEntity> _reportSix = null;
                    if (reportList.ContainsKey("财务数据（损益类）"))
                    {
                        _reportSix = reportList["财务数据（损益类）"];
                    }
                    TabItem tabItemSix = ((_reportSix.Parent as Grid).Parent as ScrollViewer).Parent as TabItem;
                    if (tabItemFirst != null)
                    {
                        tabItemSix.Visibility = Visibility.Collapsed;
                    }


                    ReportDataGrid<SB_MBBEntity> _reportSeven = null;
                    if (reportList.ContainsKey("财务数据（资产类）"))
                    {
                        _reportSeven = reportList["财务数据（资产类）"];
                    }
                    TabItem tabItemSeven = ((_reportSeven.Parent as Grid).Parent as ScrollViewer).Parent as TabItem;
                    if (tabItemFirst != null)
                    {
                        tabItemSeven.Visibility = Visibility.Collapsed;
                    }

                    // The second tab is selected, and the buttons are set through the string
                    // overload with "1".
                    tabReport.SelectedIndex = 1;
                    this.ChangeButtonStatus("1");

                    // The fill runs last and gets the stage as it stands now, which is
                    // OpenQYInfoReport.
                    ReportInitClass.FillDataHSQJtoSDSANB(reportList, YearReportProcess);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #endregion

        #region 申请区间报表

        /// <summary>
        /// 选择了申报区间后申报表年报逻辑,得到填充好数据的报表
        /// </summary>
        /// <param name="ListAllTable"></param>
        private void ChioseReport(List<TableControlEntity> ListAllTable)
        {
            try
            {
                // The type code comes from the first template of the first table, so an empty list
                // or template list throws and ends up in the catch below.
                _PZZLDM = ReportInitClass.SetPZZLDM(Name, ListAllTable[0].ListSB_BBMB[0].PZZLDM);

                // If the selected company has no status entry for this type code, the method
                // returns without loading anything or changing any buttons.
                if (!App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH].ContainsKey(_PZZLDM))
                {
                    return;
                }

                // The period start and end dates come from the company's status entry and are used
                // by every lookup below.
                dtSSKSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][_PZZLDM].SBSSQQ);
                dtSSJSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][_PZZLDM].SBSSQZ);
                // The refund button is only ever hidden here and the cut-payment button only ever
                // shown. Neither one is set back the other way by this method.
                if (!ReportInitClass.RepayAKindness(Name, false))
                {
                    this.btnRepayAKindness.Visibility = Visibility.Collapsed;
                }
                if (ReportInitClass.CutPayment(_PZZLDM))
                {
                    this.btnCutPayment.Visibility = Visibility.Visible;
                }
                //报表状态
                SBZTBM = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][_PZZLDM].SBZT_DM;
                // _CZWDBH is cleared before ReportStatus fills it by ref, together with _TBZT and
                // _LondingFrom, so a value left from an earlier period is not passed in.
                _CZWDBH = null;
                ReportHelper.ReportStatus(ref _TBZT, ref _CZWDBH, ref _LondingFrom, dtSSKSRQ, dtSSJSRQ, _PZZLDM);

                SmartReportLoadingFrom();

                // This is the same record query as GetYearSaveType, but here the result sets the
                // fields directly and ReportScreenTableSubmitable_2019 is not called.
                List<SB_SBJLBEntity> listyearInfo = ServerConfigManager.ScreenSB_SBJLB(new SB_SBJLBEntity
                {
                    PZZLDM = _PZZLDM,
                    SSSQQ = dtSSKSRQ,
                    SSSQZ = dtSSJSRQ,
                    CZWDBH = _CZWDBH,
                });


                //根据申报表类型 保存申报表
                if (listyearInfo != null && listyearInfo.Count > 0)
                {
                    var bYZD5 = listyearInfo[0].BYZD5;
                    if (!string.IsNullOrEmpty(bYZD5))
                    {
                        // The stored mode sets the save status and may move the stage. With
                        // ChooseReportSave, None becomes OpenAllReport, UpdateQYInfoReport becomes
                        // OpenQYInfoReport, and other stages stay. With AllReportSave,
                        // UpdateQYInfoReport becomes OpenQYInfoReport and everything else becomes
                        // OpenAllReport. An empty BYZD5 or no record leaves both fields unchanged.
                        switch (bYZD5)
                        {
                            case "BasicsDataReportSave":
                                YearSaveStatus = YearSaveStatusEnum.BasicsDataReportSave;
                                break;
                            case "ChooseReportSave":
                                YearSaveStatus = YearSaveStatusEnum.ChooseReportSave;
                                //选择性保存
                                if (YearReportProcess == YearReportProcessEnum.UpdateQYInfoReport)
                                {
                                    YearReportProcess = YearReportProcessEnum.OpenQYInfoReport;
                                }
                                else if (YearReportProcess == YearReportProcessEnum.None)
                                {
                                    YearReportProcess = YearReportProcessEnum.OpenAllReport;
                                }
                                break;
                            case "AllReportSave":
                                YearSaveStatus = YearSaveStatusEnum.AllReportSave;
                                if (YearReportProcess == YearReportProcessEnum.UpdateQYInfoReport)
                                {
                                    YearReportProcess = YearReportProcessEnum.OpenQYInfoReport;
                                }
                                else
                                {
                                    YearReportProcess = YearReportProcessEnum.OpenAllReport;
                                }
                                break;
                            default:
                                YearSaveStatus = YearSaveStatusEnum.None;
                                YearReportProcess = YearReportProcessEnum.OpenQYInfoReport;
                                break;
                        }
                    }
                }


                //基础数据
                ReportDataBase = ReportInitClass.ReportGetDataBaseSDSANB(_PZZLDM, Name, dtSSKSRQ, dtSSJSRQ, YearReportProcess);
                if (ReportDataBase != null)
                {
                    // The base data is read as AnnualIncomeTaxBaseDataEntity. Any return code
                    // other than "100" closes the tab with the message it carries.
                    var model = ReportDataBase as AnnualIncomeTaxBaseDataEntity;

                    //当返回不是100的时候，提示相关信息，返回上一视图
                    if (model.returnCode != "100")
                    {
                        Common.CloseTabItemByUserControl(this, model.returnMessage);
                        return;
                    }

                    //当其他信息判读为  N 的时候 直接返回
                    else if (model.isYsbndcwbb == "N")
                    {
                        // The UI work goes through Dispatcher.Invoke, so it runs on the control's
                        // thread whichever thread calls this method. After the message, a "false"
                        // statistics entry is written back and the tab is closed.
                        Dispatcher.Invoke(new Action(() =>
                        {
                            var mesinfo = Common.NewMessageShow("11111111");
                            if (mesinfo != null)
                            {
                                Common.ShowMesssgeBoxMibeto(mesinfo.XXNR);
                            }
                            Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表年报>打开", App.SelectedQYXX.QYSH, "false", Name);
                            Common.CloseTabItemByUserControl(this, mesinfo.XXNR);
                        }));
                        return;
                    }
                }
                else
                {
                    // A null base-data result closes the tab with a fixed message, and no tables
                    // are loaded.
                    Dispatcher.Invoke(new Action(() =>
                    {
                        Common.ShowMesssgeBoxMibeto("基础数据获取异常！");
                        Common.CloseTabItemByUserControl(this, "基础数据获取异常！");
                    }));
                    return;
                }

                List<TableControlEntity> ListLoadTable = new List<TableControlEntity>();//加载好的报表
                List<TableControlEntity> ListChioseTable = new List<TableControlEntity>();//选择好的报表

                // Buttons are set for the stage before loading. They are set again through the
                // _TBZT overload near the end, and that later call runs after this one.
                ChangeButtonStatus(YearReportProcess);

                // The loaded-report map is emptied before the tables are loaded. Entries from
                // dicTab are merged in afterwards.
                dicLondingReports.Clear();
                switch (YearReportProcess)
                {
                    // Distinct removes repeated entries by the equality of TableControlEntity.
                    // These stages open on tab 1, while the choosing stage opens on tab 0.
                    case YearReportProcessEnum.None://什么都没选，打开时加载所有的表格
                    case YearReportProcessEnum.OpenQYInfoReport://什么都没选，打开时加载所有的表格
                        ListLoadTable = ListAllTable.Distinct().ToList();
                        ReportLoadingFromAccess(ListLoadTable);
                        tabReport.SelectedIndex = 1;
                        break;
                    case YearReportProcessEnum.OpenChoseReport:
                        ListLoadTable = ListAllTable.Distinct().ToList();
                        ReportLoadingFromAccess(ListLoadTable);
                        tabReport.SelectedIndex = 0;
                        break;
                    case YearReportProcessEnum.OpenHSQJReport:
                    case YearReportProcessEnum.OpenAllReport:
                        // ListChioseTable is filled here but not read again later in this method.
                        ListChioseReport.Clear();
                        ListChioseTable.Add(ListAllTable[0]);
                        ListLoadTable = ListAllTable.Distinct().ToList();
                        ReportLoadingFromAccess(ListLoadTable);

                        //如果是合损区间 默认tab停留再资产负债表
                        if (YearReportProcess == YearReportProcessEnum.OpenHSQJReport)
                        {
                            // The tab indexes are fixed positions: 44 for the loss period and 2
                            // otherwise. Adding or removing tabs shifts what they point at.
                            tabReport.SelectedIndex = 44;
                        }
                        else
                        {
                            tabReport.SelectedIndex = 2;
                        }

                        //删除选择性表单不需要报表
                        if (ListLastChioseReport != null && ListLastChioseReport.Count > 0)
                        {
                            // A previously chosen report is deleted on the server for _CZWDBH
                            // unless some current choice contains its name as a substring. For
                            // example, with last ["X1","X2"] and current ["X1_a"], only "X2" is
                            // deleted.
                            List<string> ListDeleteReport = new List<string>();
                            foreach (var item in ListLastChioseReport)
                            {
                                if (ListChioseReport.Find(p => p.Contains(item)) == null)
                                {
                                    ListDeleteReport.Add(item);
                                }
                            }
                            ServerConfigManager.CommonDeleteReportByCZWDBHAndMBZJ(_CZWDBH, ListDeleteReport);
                        }
                        // The last-choice list becomes a copy of the current choices, so the next
                        // call compares against this selection.
                        ListLastChioseReport.Clear();
                        foreach (var item in ListChioseReport)
                        {
                            ListLastChioseReport.Add(item);
                        }
                        // The two ReportSubmit checks, with modes 1 and 2, run only outside the
                        // loss period. If either returns false, the loading window closes, the
                        // stage becomes UpdateQYInfoReport and a BackgroundWorker reloads. The
                        // method then returns before the dicTab merge and the final button update.
                        if (YearReportProcess != YearReportProcessEnum.OpenHSQJReport)
                        {
                            //当组合更改时查看是否需要更新报表
                            if (!ReportSubmitClass.ReportSubmit(
                                                            App.dStorageLocation["Mibeto.KJPT.Client.Commons.UserControls.UCCommonFinancialTable"],
                                                            _PZZLDM,
                                                            _CZWDBH,
                                                            Name,
                                                            dtSSKSRQ,
                                                            dtSSJSRQ,
                                                            dicLondingReports,
                                                            "1", 1, this, true))
                            {
                                load.Close();
                                YearReportProcess = YearReportProcessEnum.UpdateQYInfoReport;
                                BackgroundWorker worker = new BackgroundWorker();
                                worker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
                                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
                                worker.RunWorkerAsync();
                                return;
                            }
                            if (!ReportSubmitClass.ReportSubmit(
                                                            App.dStorageLocation["Mibeto.KJPT.Client.Commons.UserControls.UCCommonFinancialTable"],
                                                            _PZZLDM,
                                                            _CZWDBH,
                                                            Name,
                                                            dtSSKSRQ,
                                                            dtSSJSRQ,
                                                            dicLondingReports,
                                                            "1", 2, this, true))
                            {
                                load.Close();
                                YearReportProcess = YearReportProcessEnum.UpdateQYInfoReport;
                                BackgroundWorker worker2 = new BackgroundWorker();
                                worker2.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
                                worker2.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
                                worker2.RunWorkerAsync();
                                return;
                            }
                        }
                        // Here the header must equal "A100000" exactly, unlike ChangeButtonStatus,
                        // which only checks that the header contains it. SelectedValue must be a
                        // TabItem, otherwise the cast throws.
                        if (object.Equals(((TabItem)tabReport.SelectedValue).Header, "A100000"))
                        {
                            btnSubmit.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            btnSubmit.Visibility = Visibility.Collapsed;
                        }

                        btnFXAndSubmit.Visibility = Visibility.Visible;
                        break;
                }

                // dicTab entries are added only under keys not already loaded, so reports loaded
                // above take priority.
                if (dicTab != null && dicTab.Count > 0)
                {
                    foreach (var item in dicTab)
                    {
                        if (!dicLondingReports.ContainsKey(item.Key))
                        {
                            dicLondingReports.Add(item.Key, item.Value);
                        }
                    }
                }
                ChangeButtonStatus(_TBZT);

                // Cell formulas are set only in the all-reports stage, after the map holds both
                // loaded and dicTab reports.
                if (YearReportProcess == YearReportProcessEnum.OpenAllReport)
                {
                    ReportInitClass.ReportSetCellValueFormual(Name, dicLondingReports);
                }
            }
            catch (Exception ex)
            {
                // Any failure is handled on the UI thread. It closes the loading window, shows the
                // error, writes a "false" statistics entry using SendToOrangeMessage and closes
                // the tab.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    load.Close();
                    Common.ShowErrorMesssgeBoxMibeto(ex.Message);
                    Common.ExecuteDataWriteBack("数据统计", SendToOrangeMessage, App.SelectedQYXX.QYSH, "false", Name);
                    Common.CloseTabItemByUserControl(this, ex.Message);
                }));
                return;
            }
        }

        #endregion

        #endregion
    }
}
