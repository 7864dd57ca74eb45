/*
 * Loads a financial statement report into this control, either from base data fetched from the tax
 * system or from a filing that was saved earlier, and prepares the page headers, menu and button
 * state around it. ReportLoading and UpdateReportLoading each show a loading window and run all UI
 * work through Dispatcher.Invoke, so they can be called from a worker thread. Both call
 * Initialization before drawing. DrawReport picks a source by SBZTBM, and DrawReportFromDataBase
 * searches the local store, then the service, then falls back to an empty template. The steps
 * share the fields _TBZT, _CZWDBH, SSKSRQ, SSJSRQ, CWBBLB_DM, dTemplate and ldwindow.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

namespace Mibeto.KJPT.Client.JRQY.UserControls
{
    /// <summary>
    /// UCFinancialApplyManage.xaml 的交互逻辑
    /// </summary>
    public partial class UCFinancialApplyManage : UserControl
    {
        #region 公共方法
        /// <summary>
        /// 加载中Dialog
        /// </summary>
        private void ReportLoading()
        {
            try
            {
                // The loading window is created inside Dispatcher.Invoke so that it belongs to the
                // UI thread. Its own try/catch means a failure to open it only shows an error box,
                // and the load still goes on.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    try
                    {
                        ldwindow = new LoadlingWindow("正在提取您在税务系统的基础数据，请稍候……");
                        ldwindow.Topmost = true;
                        ldwindow.Show();
                    }
                    catch (Exception ex)
                    {
                        Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    }
                }));
                // The company tax number is read once here and passed to DrawReport as the QYSH
                // argument in both drawing branches below.
                string strNSRSBH = App.SelectedQYXX.QYSH;
                // This fetch is outside any Dispatcher.Invoke, so it runs on the caller's thread
                // while the loading window stays visible. The request is keyed by QYBZZD_1, the
                // period dates and the report category code.
                FinancialBaseDataEntity FinancialBaseDataInformation = GetReportBaseData.GetFinancialBaseData(App.SelectedQYXX.QYBZZD_1, SSKSRQ, SSJSRQ, CWBBLB_DM);//获取当期基础信息
                if (FinancialBaseDataInformation == null)
                {
                    // When SBZTBM is "00", the object is null at this point, so the else branch
                    // below does not read returnMessage from it.
                    if (!SBZTBM.Equals("00"))
                    {
                        // With no base data and SBZTBM other than "00", the loading window closes
                        // first, then the user is told to fill in everything by hand. The report
                        // is drawn from the saved state alone, and listElement stays empty because
                        // no base data is written.
                        this.Dispatcher.Invoke(new Action(() =>
                        {
                            ldwindow.Close();
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.MessageInformation, "   当期数据未获取到基础数据，请手工填写所有数据！", "温馨提示", MibetoMessageButtonType.Ok, new ButtonMessage { okMessage = "知道了" });
                            Initialization();
                            // DrawReport writes the fill state and document key back into _TBZT
                            // and _CZWDBH through ref. The button and read-only calls that follow
                            // depend on the new _TBZT.
                            Dictionary<string, object> reportSummaryInformations = DrawReport(ref _TBZT, ref _CZWDBH, SSKSRQ, SSJSRQ, strNSRSBH, dTemplate, SBZTBM);
                            List<string> listElement = new List<string>();
                            if (reportSummaryInformations != null)
                            {
                                ReportShow(reportSummaryInformations, listElement);
                            }
                            // These three calls run after ReportShow and use the _TBZT value that
                            // DrawReport has just set.
                            SetCellValue();
                            ChangeButtonStatus(_TBZT);
                            SetCellIsReadOnly();
                        }));
                    }
                    else
                    {
                        // With no base data and SBZTBM "00", no report is drawn. A failed
                        // statistics write-back is recorded, the page is reset, the buttons are
                        // put in state "3", and export and print are hidden.
                        this.Dispatcher.Invoke(new Action(() =>
                        {
                            SetSelectReport();
                            Common.ExecuteDataWriteBack("数据统计", strTJNR, App.SelectedQYXX.QYSH, "false", string.Empty);
                            Initialization();
                            ChangeButtonStatus("3");
                            btnOutPut.Visibility = Visibility.Collapsed;
                            btnPrint.Visibility = Visibility.Collapsed;
                        }));
                    }
                    // Leaves early so that the return-code checks below never read the null
                    // result.
                    return;
                }
                // Return codes "100" and "105" both draw the report inside the UI delegate. Code
                // "103207" and every other code are handled in the else branch.
                if (FinancialBaseDataInformation.returnCode.Equals("100") || FinancialBaseDataInformation.returnCode.Equals("105"))
                {
                    this.Dispatcher.Invoke(new Action(() =>
                    {
                        try
                        {
                            Initialization();
                            // For SBZTBM "00", DrawReport sets _TBZT to "3" and returns an empty
                            // dictionary. For "01" it loads saved data, or an empty template if
                            // nothing is saved.
                            Dictionary<string, object> reportSummaryInformations = DrawReport(ref _TBZT, ref _CZWDBH, SSKSRQ, SSJSRQ, strNSRSBH, dTemplate, SBZTBM);
                            // State "3" skips filling and showing the report and only resets the
                            // selection and hides the output buttons.
                            if (!_TBZT.Equals("3"))
                            {
                                List<string> listElement = new List<string>();
                                // Base data is held back only when the code is "105" and _TBZT is
                                // "0", meaning nothing saved was found and the template is empty.
                                // In that case returnMessage is shown as a warning. Example: code
                                // "100", SBZTBM "01", nothing saved gives _TBZT "0", this test
                                // fails, and WriteReportBasicData fills the empty template.
                                if (FinancialBaseDataInformation.returnCode.Equals("105") && _TBZT.Equals("0"))
                                {
                                    if (_TBZT.Equals("0"))
                                    {
                                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.MessageWarning, FinancialBaseDataInformation.returnMessage);
                                    }
                                }
                                else
                                {
                                    // WriteReportBasicData copies base data into the report
                                    // dictionary and collects element names in listElement. That
                                    // list is then handed to ReportShow.
                                    WriteReportBasicData(reportSummaryInformations, FinancialBaseDataInformation, ref listElement);
                                }
                                // The dictionary is normally not null here because DrawReport
                                // starts with an empty one. For SBZTBM "02", ReportShow therefore
                                // receives an empty dictionary.
                                if (reportSummaryInformations != null)
                                {
                                    ReportShow(reportSummaryInformations, listElement);
                                }
                            }
                            else
                            {
                                SetSelectReport();
                                btnOutPut.Visibility = Visibility.Collapsed;
                                btnPrint.Visibility = Visibility.Collapsed;
                            }
                            SetCellValue();
                            ChangeButtonStatus(_TBZT);
                            SetCellIsReadOnly();
                        }
                        catch (Exception ex)
                        {
                            // This nested Invoke already runs on the UI thread, so WPF executes it
                            // directly. A drawing failure records the exception message in the
                            // write-back, closes the loading window, shows the error and closes
                            // this tab.
                            this.Dispatcher.Invoke(new Action(() =>
                             {
                                 Common.ExecuteDataWriteBack("数据统计", strTJNR, App.SelectedQYXX.QYSH, "false", ex.Message);
                                 ldwindow.Close();
                                 Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                                 Common.CloseTabItemByUserControl(this);
                             }));
                        }
                    }));
                }
                else
                {
                    // Code "103207" resets the page to state "3" but keeps the tab open. The
                    // returnMessage is recorded in the write-back and is not shown to the user.
                    if (FinancialBaseDataInformation != null && FinancialBaseDataInformation.returnCode == "103207")
                    {
                        this.Dispatcher.Invoke(new Action(() =>
                        {
                            Common.ExecuteDataWriteBack("数据统计", strTJNR, App.SelectedQYXX.QYSH, "false", FinancialBaseDataInformation.returnMessage);
                            SetSelectReport();
                            Initialization();
                            ChangeButtonStatus("3");
                            btnOutPut.Visibility = Visibility.Collapsed;
                            btnPrint.Visibility = Visibility.Collapsed;
                        }));
                        return;
                    }
                    // Any other return code closes the loading window, shows returnMessage as an
                    // error and closes the tab. The return inside the lambda only ends the
                    // delegate.
                    this.Dispatcher.Invoke(new Action(() =>
                    {
                        Common.ExecuteDataWriteBack("数据统计", strTJNR, App.SelectedQYXX.QYSH, "false", FinancialBaseDataInformation.returnMessage);
                        ldwindow.Close();
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.MessageError, FinancialBaseDataInformation.returnMessage);
                        Common.CloseTabItemByUserControl(this);
                        return;
                    }));
                }
            }
            catch (Exception ex)
            {
                // Handles exceptions from the base-data fetch and from the Invoke delegates that
                // have no catch of their own, since Dispatcher.Invoke rethrows them here. The
                // cleanup is the same as the inner catch.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    Common.ExecuteDataWriteBack("数据统计", strTJNR, App.SelectedQYXX.QYSH, "false", ex.Message);
                    ldwindow.Close();
                    Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    Common.CloseTabItemByUserControl(this);
                }));
            }
        }

        /// <summary>
        /// 更新中Dialog
        /// </summary>
        private void UpdateReportLoading(UC_JRQYCWGYXXFKEntity FinanceReportSummary)
        {
            try
            {
                this.Dispatcher.Invoke(new Action(() =>
                {
                    try
                    {
                        // Same loading-window setup as ReportLoading, with a different message.
                        ldwindow = new LoadlingWindow("正在提取您在税务系统的数据，请稍候……");
                        ldwindow.Topmost = true;
                        ldwindow.Show();
                    }
                    catch (Exception ex)
                    {
                        Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    }
                }));
                string NSRSBH = App.SelectedQYXX.QYSH;
                // Everything after the loading window runs in one UI-thread delegate, including
                // the database loads.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    Initialization();
                    Dictionary<string, object> reportSummaryInformations = null;
                    // The summary passed in is stored in FinanceReportSummaryLSDX before the null
                    // check, so the field can also be set to null.
                    FinanceReportSummaryLSDX = FinanceReportSummary;
                    if (FinanceReportSummary != null)
                    {
                        reportSummaryInformations = FinanceReportSummaryInformations.ReportLoadingFromSummaryInformations(FinanceReportSummary, dTemplate, false);
                    }
                    // Falls back to the saved-data load when there is no summary, the builder
                    // returned null, or it returned a "returnCode" entry other than "100".
                    // Example: {"returnCode":"105", …} is cleared and then replaced by the result
                    // of DrawReportFromDataBase.
                    if (reportSummaryInformations == null || (reportSummaryInformations.ContainsKey("returnCode") && !reportSummaryInformations["returnCode"].Equals("100")))
                    {
                        if (reportSummaryInformations != null)
                        {
                            reportSummaryInformations.Clear();
                        }
                        // On the fallback path, _TBZT and _CZWDBH are set by
                        // DrawReportFromDataBase, which falls back to an empty template when
                        // nothing is saved.
                        reportSummaryInformations = DrawReportFromDataBase(ref _TBZT, ref _CZWDBH, SSKSRQ, SSJSRQ, NSRSBH, dTemplate, SBZTBM);
                    }
                    else
                    {
                        // When the summary loads, only _CZWDBH is rebuilt from the apply key,
                        // using the same inputs as DrawReportFromDataBase. _TBZT keeps its current
                        // value.
                        _CZWDBH = Common.GetApplyKey(App.SelectedQYXX.QYSH, CWBBLB_DM, SSKSRQ, SSJSRQ);
                    }
                    FinancialBaseDataEntity FinancialBaseDataInformation = GetReportBaseData.GetFinancialBaseData(App.SelectedQYXX.QYBZZD_1, SSKSRQ, SSJSRQ, CWBBLB_DM);//获取当期基础信息
                    List<string> listElement = new List<string>();
                    // For this LRRDM value, the report is shown only if the user answers Yes. No
                    // closes the tab.
                    if (FinanceReportSummary.LRRDM == "25100cjkhd0")
                    {
                        if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.MessageQuery, "尊敬的纳税人：" + Environment.NewLine + "系统监测到该所属期财务报表为地税申报。由于税务与地税的“2013一般企业财务报表-资产负债表”存在差异，现无法加载资产负债表申报数据，点击“是”进行更正，点击“否”取消更正或前往地税进行更正申报。", "提示", MibetoMessageButtonType.YesOrNo, new ButtonMessage { yesMessage = "是", noMessage = "否" }) == MibetoMessageResult.Yes)
                        {
                            if (reportSummaryInformations != null)
                            {
                                ReportShow(reportSummaryInformations, listElement);
                            }
                        }
                        else
                        {
                            Common.CloseTabItemByUserControl(this);
                        }
                    }
                    else
                    {
                        // An "xlbbbz" entry of "1" only adds an information message. The report is
                        // still shown just below.
                        if (reportSummaryInformations.ContainsKey("xlbbbz"))
                        {
                            string hede = reportSummaryInformations["xlbbbz"] as string;
                            if (hede == "1")
                            {
                                Common.ShowMesssgeBoxMibeto("尊敬的纳税人:" + Environment.NewLine + "系统监测到该所属期财务报表为旧版本报表。由于新版与旧版的“2013一般企业财务报表-资产负债表”存在差异，现无法加载资产负债表申报数据，如需更正，请手动录入资产负债表数据。给您带来的不便，敬请谅解！");
                            }
                        }
                        if (reportSummaryInformations != null)
                        {
                            ReportShow(reportSummaryInformations, listElement);
                        }
                    }
                    // The buttons are set to state "2" at the end of the delegate. This also
                    // happens after the No answer has closed the tab.
                    ChangeButtonStatus("2");
                }));
                return;
            }
            catch (Exception ex)
            {
                // Cleanup on any failure closes the loading window and the tab. Unlike
                // ReportLoading, no statistics write-back is made here.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    ldwindow.Close();
                    Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    Common.CloseTabItemByUserControl(this);
                }));
            }
        }

        /// <summary>
        /// 页面初始化
        /// </summary>
        private void Initialization()
        {
            try
            {
                // The menu is cleared first, so repeated calls from the loading paths rebuild it
                // instead of adding duplicate entries.
                menuList.Clear();
                menuList.Add(new DataGridMenuEntity
                {
                    imgPath = "/Images/iDataGrid/iGuideMenu.png",
                    menuName = "报税向导"
                });
                // Category ZL1001001 gets no fill-instructions entry. Every other category gets
                // all four menu items.
                if (CWBBLB_DM != "ZL1001001")
                {
                    menuList.Add(new DataGridMenuEntity
                    {
                        imgPath = "/Images/iDataGrid/iFillingExplanation.png",
                        menuName = "填写说明"
                    });
                }
                menuList.Add(new DataGridMenuEntity
                {
                    imgPath = "/Images/iDataGrid/iExport.png",
                    menuName = "模板下载"
                });
                menuList.Add(new DataGridMenuEntity
                {
                    imgPath = "/Images/iDataGrid/iExport.png",
                    menuName = "导入Excel"
                });
                lbPullDownMenu.ItemsSource = menuList;
                // The fill date is taken from serverDate, not the local clock. It feeds every
                // fill-date label set below.
                TBRQ = serverDate;
                // Builds the period text as start and end dates, each formatted as yyyy年MM月dd日,
                // joined by 至. The same text goes to all 24 period labels.
                string SSQZ = SSKSRQ.ToString("yyyy年MM月dd日") + "至" + SSJSRQ.ToString("yyyy年MM月dd日");
                lbSSQZ1.Content = SSQZ;
                lbSSQZ2.Content = SSQZ;
                lbSSQZ3.Content = SSQZ;
                lbSSQZ4.Content = SSQZ;
                lbSSQZ5.Content = SSQZ;
                lbSSQZ6.Content = SSQZ;
                lbSSQZ7.Content = SSQZ;
                lbSSQZ8.Content = SSQZ;
                lbSSQZ9.Content = SSQZ;
                lbSSQZ10.Content = SSQZ;
                lbSSQZ11.Content = SSQZ;
                lbSSQZ12.Content = SSQZ;
                lbSSQZ13.Content = SSQZ;
                lbSSQZ14.Content = SSQZ;
                lbSSQZ15.Content = SSQZ;
                lbSSQZ16.Content = SSQZ;
                lbSSQZ17.Content = SSQZ;
                lbSSQZ18.Content = SSQZ;
                lbSSQZ19.Content = SSQZ;
                lbSSQZ20.Content = SSQZ;
                lbSSQZ21.Content = SSQZ;
                lbSSQZ22.Content = SSQZ;
                lbSSQZ23.Content = SSQZ;
                lbSSQZ24.Content = SSQZ;
                // For each known category, the report-date pickers are set to SSJSRQ, the
                // fill-date labels to TBRQ, and the unit labels to the company name. A category
                // code without a case leaves these controls unchanged.
                switch (CWBBLB_DM)
                {
                    #region 小一般日期赋值
                    // Category ZL1001003 sets five sheets: balance sheet, monthly and annual
                    // profit, and monthly and annual cash flow.
                    case "ZL1001003"://一般小
                        dpZCFZB_XQY_BBRQ.SelectedDate = SSJSRQ;
                        lbZCFZB_XQY_LRRQ.Content = TBRQ.ToString("yyyy年MM月dd日");
                        lbZCFZB_XQY_BZDW.Content = App.SelectedQYXX.QYMC;
                        dpLRB_YB_XQY_BBRQ.SelectedDate = SSJSRQ;
                        lbLRB_YB_XQY_LRRQ.Content = TBRQ.ToString("yyyy年MM月dd日");
                        lbLRB_YB_XQY_BZDW.Content = App.SelectedQYXX.QYMC;
                        dpLRB_NB_XQY_BBRQ.SelectedDate = SSJSRQ;
                        lbLRB_NB_XQY_LRRQ.Content = TBRQ.ToString("yyyy年MM月dd日");
                        lbLRB_NB_XQY_BZDW.Content = App.SelectedQYXX.QYMC;
                        dpXJLLB_YB_XQY_BBRQ.SelectedDate = SSJSRQ;
                        lbXJLLB_YB_XQY_LRRQ.Content = TBRQ.ToString("yyyy年MM月dd日");
                        lbXJLLB_YB_XQY_BZDW.Content = App.SelectedQYXX.QYMC;
                        dpXJLLB_NB_XQY_BBRQ.SelectedDate = SSJSRQ;
                        lbXJLLB_NB_XQY_LRRQ.Content = TBRQ.ToString("yyyy年MM月dd日");
                        lbXJLLB_NB_XQY_BZDW.Content = App.SelectedQYXX.QYMC;
                        break;
                    #endregion
                    #region 一般日期赋值
                    case "ZL1001001"://一般
                        dpZCFZB_YBQY_BBRQ.SelectedDate = SSJSRQ;
                        lbZCFZB_YBQY_LRRQ.Content = TBRQ.ToString("yyyy年MM月dd日");
                        lbZCFZB_YBQY_BZDW.Content = App.SelectedQYXX.QYMC;
                        dpLRB_YBQY_BBRQ.SelectedDate = SSJSRQ;
                        lbLRB_YBQY_LRRQ.Content = TBRQ.ToString("yyyy年MM月dd日");
                        lbLRB_YBQY_BZDW.Content = App.SelectedQYXX.QYMC;
                        dpXJLLB_YBQY_BBRQ.SelectedDate = SSJSRQ;
                        lbXJLLB_YBQY_LRRQ.Content = TBRQ.ToString("yyyy年MM月dd日");
                        lbXJLLB_YBQY_BZDW.Content = App.SelectedQYXX.QYMC;
                        dpSYZQYBDB_YBQY_BBRQ.SelectedDate = SSJSRQ;
                        lbSYZQYBDB_YBQY_LRRQ.Content = TBRQ.ToString("yyyy年MM月dd日");
                        lbSYZQYBDB_YBQY_BZDW.Content = App.SelectedQYXX.QYMC;
                        break;
                    #endregion
                    #region 银行赋值
                    case "ZL1001036":
                        dpZCFZB_YHL_BBRQ.SelectedDate = SSJSRQ;
                        lbZCFZB_YHL_LRRQ.Content = TBRQ.ToString("yyyy年MM月dd日");
                        lbZCFZB_YHL_BZDW.Content = App.SelectedQYXX.QYMC;
                        dpLRB_YHL_BBRQ.SelectedDate = SSJSRQ;
                        lbLRB_YHL_LRRQ.Content = TBRQ.ToString("yyyy年MM月dd日");
                        lbLRB_YHL_BZDW.Content = App.SelectedQYXX.QYMC;
                        dpXJLLB_YHL_BBRQ.SelectedDate = SSJSRQ;
                        lbXJLLB_YHL_LRRQ.Content = TBRQ.ToString("yyyy年MM月dd日");
                        lbXJLLB_YHL_BZDW.Content = App.SelectedQYXX.QYMC;
                        dpSYZQYBDB_YHL_BBRQ.SelectedDate = SSJSRQ;
                        lbSYZQYBDB_YHL_LRRQ.Content = TBRQ.ToString("yyyy年MM月dd日");
                        lbSYZQYBDB_YHL_BZDW.Content = App.SelectedQYXX.QYMC;
                        break;
                    #endregion
                    #region 保险赋值
                    case "ZL1001038":
                        dpZCFZB_BXL_BBRQ.SelectedDate = SSJSRQ;
                        lbZCFZB_BXL_LRRQ.Content = TBRQ.ToString("yyyy年MM月dd日");
                        lbZCFZB_BXL_BZDW.Content = App.SelectedQYXX.QYMC;
                        dpLRB_BXL_BBRQ.SelectedDate = SSJSRQ;
                        lbLRB_BXL_LRRQ.Content = TBRQ.ToString("yyyy年MM月dd日");
                        lbLRB_BXL_BZDW.Content = App.SelectedQYXX.QYMC;
                        dpXJLLB_BXL_BBRQ.SelectedDate = SSJSRQ;
                        lbXJLLB_BXL_LRRQ.Content = TBRQ.ToString("yyyy年MM月dd日");
                        lbXJLLB_BXL_BZDW.Content = App.SelectedQYXX.QYMC;
                        dpSYZQYBDB_BXL_BBRQ.SelectedDate = SSJSRQ;
                        lbSYZQYBDB_BXL_LRRQ.Content = TBRQ.ToString("yyyy年MM月dd日");
                        lbSYZQYBDB_BXL_BZDW.Content = App.SelectedQYXX.QYMC;
                        break;
                    #endregion
                    #region 证券
                    case "ZL1001037":
                        dpZCFZB_ZQL_BBRQ.SelectedDate = SSJSRQ;
                        lbZCFZB_ZQL_LRRQ.Content = TBRQ.ToString("yyyy年MM月dd日");
                        lbZCFZB_ZQL_BZDW.Content = App.SelectedQYXX.QYMC;
                        dpLRB_ZQL_BBRQ.SelectedDate = SSJSRQ;
                        lbLRB_ZQL_LRRQ.Content = TBRQ.ToString("yyyy年MM月dd日");
                        lbLRB_ZQL_BZDW.Content = App.SelectedQYXX.QYMC;
                        dpXJLLB_ZQL_BBRQ.SelectedDate = SSJSRQ;
                        lbXJLLB_ZQL_LRRQ.Content = TBRQ.ToString("yyyy年MM月dd日");
                        lbXJLLB_ZQL_BZDW.Content = App.SelectedQYXX.QYMC;
                        dpSYZQYBDB_ZQL_BBRQ.SelectedDate = SSJSRQ;
                        lbSYZQYBDB_ZQL_LRRQ.Content = TBRQ.ToString("yyyy年MM月dd日");
                        lbSYZQYBDB_ZQL_BZDW.Content = App.SelectedQYXX.QYMC;
                        break;
                    #endregion
                    #region 担保
                    // Category ZL1001039 sets three sheets. The other cases set four.
                    case "ZL1001039":
                        dpZCFZB_DBL_BBRQ.SelectedDate = SSJSRQ;
                        lbZCFZB_DBL_LRRQ.Content = TBRQ.ToString("yyyy年MM月dd日");
                        lbZCFZB_DBL_BZDW.Content = App.SelectedQYXX.QYMC;
                        dpLRB_DBL_BBRQ.SelectedDate = SSJSRQ;
                        lbLRB_DBL_LRRQ.Content = TBRQ.ToString("yyyy年MM月dd日");
                        lbLRB_DBL_BZDW.Content = App.SelectedQYXX.QYMC;
                        dpSYZQYZJBDB_DBL_BBRQ.SelectedDate = SSJSRQ;
                        lbSYZQYZJBDB_DBL_LRRQ.Content = TBRQ.ToString("yyyy年MM月dd日");
                        lbSYZQYZJBDB_DBL_BZDW.Content = App.SelectedQYXX.QYMC;
                        break;
                        #endregion
                }
            }
            catch (Exception ex)
            {
                // Passes the exception on to the caller's catch, which shows the error and closes
                // the tab.
                throw ex;
            }
        }

        /// <summary>
        /// 加载报表
        /// </summary>
        private Dictionary<string, object> DrawReport(ref string TBZT, ref string CZWDBH, DateTime SSKSRQ, DateTime SSJSRQ, string QYSH, Dictionary<string, UC_SB_BBMBEntity> dTemplate, string SBZTBM)
        {
            try
            {
                Dictionary<string, object> reportSummaryInformations = new Dictionary<string, object>();

                // "00" marks the report as state "3" and returns an empty dictionary. "01" loads
                // saved data. "02" and any unlisted code return an empty dictionary and leave TBZT
                // unchanged.
                switch (SBZTBM)
                {
                    case "02":
                        break;
                    case "00":
                        TBZT = "3";
                        break;
                    case "01":
                        // The fields _TBZT and _CZWDBH are passed here instead of the ref
                        // parameters. Both callers pass those same fields, so the results end up
                        // in the same place.
                        reportSummaryInformations = DrawReportFromDataBase(ref _TBZT, ref _CZWDBH, SSKSRQ, SSJSRQ, QYSH, dTemplate, SBZTBM);
                        break;
                }
                return reportSummaryInformations;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #region 报表加载
        /// <summary>
        /// 从数据库中获取
        /// </summary>
        private Dictionary<string, object> DrawReportFromDataBase(ref string TBZT, ref string CZWDBH, DateTime SSKSRQ, DateTime SSJSRQ, string QYSH, Dictionary<string, UC_SB_BBMBEntity> dTemplate, string SBZTBM)
        {
            try
            {
                Dictionary<string, object> reportSummaryInformations = new Dictionary<string, object>();
                // The lookup key uses the fields this.SSKSRQ and this.SSJSRQ, not the date
                // parameters of the same name.
                string Key = Common.GetApplyKey(App.SelectedQYXX.QYSH, CWBBLB_DM, this.SSKSRQ, this.SSJSRQ);
                // The local store is checked first. The service is queried only when the local
                // header record is missing.
                UC_SB_SBZBEntity SB_SBZB = new UC_SB_SBZBBLL().QueryUC_SB_SBZBByGUID(Key);
                if (SB_SBZB != null)
                {//本地申报表加载报表数据
                    UC_SB_JRQYCWBBBTEntity SB_JRQYCWBB = new UC_SB_JRQYCWBBBTBLL().QueryUC_SB_JRQYCWBBBTByGUID(SB_SBZB.ZJ);
                    if (SB_JRQYCWBB != null)
                    {
                        // A saved state of "0" is reported as "1", which leaves "0" to mean that
                        // nothing saved was found (see the fallback below).
                        if (SB_JRQYCWBB.TBZT.Equals("0"))
                        {
                            TBZT = "1";
                        }
                        else
                        {
                            TBZT = SB_JRQYCWBB.TBZT;
                        }
                        // CZWDBH takes the saved record's F_SQZB_ZJ value.
                        CZWDBH = SB_JRQYCWBB.F_SQZB_ZJ;
                        reportSummaryInformations = ReportLoadingFromAccess(false, dTemplate);
                    }
                }
                else
                {//oracle申报表加载报表数据
                    // If a local header exists but its detail record does not, this branch is
                    // skipped. The dictionary stays empty and the empty-template fallback applies.
                    Server.MibetoService.SB_SBZBEntity sB_SBZB = ServerConfigManager.QuerySB_SBZBByGUID(Key);
                    if (sB_SBZB != null)
                    {
                        Server.MibetoService.SB_JRQYCWBBBTEntity sB_JRQYCWBBBT = QuerySB_JRQYCWBBBTByGUID(sB_SBZB.ZJ);
                        if (sB_JRQYCWBBBT != null)
                        {
                            if (sB_JRQYCWBBBT.TBZT.Equals("0"))
                            {
                                TBZT = "1";
                            }
                            else
                            {
                                TBZT = sB_JRQYCWBBBT.TBZT;
                            }
                            CZWDBH = sB_JRQYCWBBBT.F_SQZB_ZJ;
                            reportSummaryInformations = ReportLoadingFromOracle(false, dTemplate);
                        }
                    }
                }
                // An empty result from any path sets state "0", clears the document key and
                // returns an empty template. Example: no local or service record gives TBZT "0",
                // CZWDBH null, and the ReportLoadingFromNull output.
                if (reportSummaryInformations.Count == 0)
                {
                    TBZT = "0";
                    CZWDBH = null;
                    reportSummaryInformations = ReportLoadingFromNull(false, dTemplate);
                }
                return reportSummaryInformations;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        /// <summary>
        /// 报表申报
        /// </summary>
        private void SumbitReport()
        {
            try
            {
                // Fetches the company's submitted-report details from a fixed early start date up
                // to serverDate and stores them in ListJRQYSumbited before Submit runs.
                ListJRQYSumbited = ServerConfigManager.FinancialReportDetail(App.SelectedQYXX.QYBZZD_1, new DateTime(1949, 10, 1), serverDate);
                Submit();
            }
            catch (Exception)
            {

                // A bare throw keeps the original stack trace for the caller.
                throw;
            }
        }

        /// <summary>
        /// 补报功能
        /// </summary>
        private void TempBB()
        {
            try
            {
                // Turns on the date pickers and sets IsRepayAKindness so the user can choose an
                // earlier quarter-end date to file. The message that follows lists the four
                // quarter-end days.
                SetSelectReport();
                SetDatePickerIsEnabled(true);
                IsRepayAKindness = true;
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.MessageInformation, "补报功能已开启，请在报表日期选择框中选择您要补报的季度：" + Environment.NewLine + "3月31日（第一季度）" + Environment.NewLine + "6月30日（第二季度）" + Environment.NewLine + "9月30日（第三季度）" + Environment.NewLine + "12月31日（第四季度）");
            }
            catch (Exception)
            {

                throw;
            }
        }
        #endregion
    }
}
