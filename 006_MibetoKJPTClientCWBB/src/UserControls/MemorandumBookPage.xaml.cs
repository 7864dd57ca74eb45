/*
 * Runs a page that shows a set of hospital-accounting financial statements (balance sheet, income
 * and expense totals, medical income detail, cash flow and three fiscal subsidy tables) and lets
 * the user move the reporting period. A change on a report date picker takes the period length
 * from the current start and end months (same month, three months or a whole year). It rebuilds
 * the period around the chosen month, checks it, and asks CWBBProcedureHandle whether to go ahead.
 * ReloadReport then writes the new period into the shared App.EnterpriseReportStatusList entry and
 * loads on a BackgroundWorker. ReportLoading shows a loading window, builds the grids through
 * DrawReport, places them with ReportShow and SetReportPanel, and refreshes the header labels in
 * Initialization. The IsRepayAKindness flag is cleared whenever the code itself resets a picker,
 * so the change handler ignores its own updates.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.Windows.Threading;

namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    public partial class UCYYKJ_CWBB : UserControl
    {
        /// <summary>
        /// 导入系按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PullDownMenu_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Close the popup before acting, so it does not stay open behind a dialog, a
                // document or the import window.
                ppMenu.IsOpen = false;
                // The clicked item is expected to be a StackPanel whose second child is the Label
                // holding the menu text; any other shape throws, and the exception is shown by the
                // catch below.
                var stackPanel = sender as StackPanel;
                var content = stackPanel.Children[1] as Label;
                // The label text alone selects the action; text that matches no case does nothing.
                switch (content.Content.ToString())
                {
                    case "报税向导":
                        Common.ShowGuideMenuWindow("UCYYKJCWBB", tcFinancialEnterprises);
                        break;
                    case "填写说明":
                        // Process.Start opens the document with whatever program the shell
                        // associates with it, using a path under the application's base directory.
                        System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + "FillingExplanation\\FinancialEnterpriseReport\\2013财务报表填写说明.doc");
                        break;
                    case "模板下载":
                        ReportInPutClass.TemplateFileDownLoad(CWBBLBDM);
                        break;
                    case "导入Excel":
                        // dicReport is the grid dictionary that ReportShow stores after the
                        // reports are displayed, so the import writes into the grids currently on
                        // screen.
                        ReportInPutClass.ReportInPut(this.Name, dicReport);
                        // The usage record is only written when ReportInPut returns without
                        // throwing.
                        ServerConfigManager.MibetoUserRecord("导入Excel->" + CWBBLBDM, "成功");
                        break;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 变更报税所属期止时，刷新报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dpBBRQ_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // Reacts only while IsRepayAKindness is set and only for the picker the user last
                // pressed, as recorded by dpBBRQ_PreviewMouseDown; programmatic resets made with
                // the flag cleared are ignored.
                if (IsRepayAKindness && (sender as DatePicker).Name.Equals(selectedDatePickerName))
                {
                    // BBRQ on the resource model already holds the newly chosen date; without the
                    // model nothing happens.
                    CWBBBaseEntity cwbbModel = Resources["CWBBBaseEntity"] as CWBBBaseEntity;
                    if (cwbbModel != null)
                    {
                        // The month gap of the current period gives its kind: 0 for a month, 2 for
                        // a quarter, 11 for a year. Any other gap leaves both dates at DateTime's
                        // default value.
                        int num = dtSSJSRQ.Month - dtSSKSRQ.Month;
                        DateTime dtstart = new DateTime();
                        DateTime dtend = new DateTime();
                        switch (num)
                        {
                            case 0:
                                dtstart = Common.FirstDayOfMonth(cwbbModel.BBRQ);
                                dtend = Common.LastDayOfMonth(cwbbModel.BBRQ);
                                break;
                            case 2:
                                dtend = Common.LastDayOfMonth(cwbbModel.BBRQ);
                                // Example: current period Apr 1 to Jun 30 (gap 2) and BBRQ in
                                // September give an end of Sep 30 and a start of Jul 1. For BBRQ
                                // in February the start would come out as Dec 1 of the same year,
                                // which the month check below rejects.
                                dtstart = new DateTime(dtend.Year, dtend.AddMonths(-2).Month, 1);
                                break;
                            case 11:
                                dtend = new DateTime(cwbbModel.BBRQ.Year, 12, 31);
                                dtstart = new DateTime(cwbbModel.BBRQ.Year, 1, 1);
                                break;
                        }

                        // A quarterly period may only end in March, June, September or December;
                        // any other month resets the picker and lists those four months.
                        if (num == 2 && cwbbModel.BBRQ.Month % 3 != 0)
                        {
                            string strMessage = "请选择正确的报表月份" + Environment.NewLine + "3月（第一季度）" + Environment.NewLine + "6月（第二季度）" + Environment.NewLine + "9月（第三季度）" + Environment.NewLine + "12月（第四季度）";
                            ReChoiceMessage(sender, strMessage);
                            return;
                        }
                        // An unchanged end date needs no reload, so the picker is reset without a
                        // message.
                        if (dtSSJSRQ == dtend)
                        {
                            ReChoiceMessage(sender, "");
                            return;
                        }
                        // An end on or after the server's current time is refused; ReChoiceMessage
                        // with an empty text only puts the picker back.
                        if (dtend >= Common.GetServerDataTime())
                        {
                            Common.ShowMesssgeBoxMibeto("尊敬的纳税人：" + Environment.NewLine + "选择的报表所属期止不能超过当前申报日期，请重新选择补报所属期。");
                            ReChoiceMessage(sender, "");
                            return;
                        }

                        // This may change CWBBLBDM or set IsUpdateReport, so it must run before
                        // either value is read below.
                        IsUpdateMode();
                        string sbztbm = "";
                        // For a new report the procedure is asked with status "01". The report is
                        // reloaded only when it answers "00" and ChoiceForUpdate is not false.
                        if (IsUpdateReport == false)
                        {
                            sbztbm = "01";
                            if (CWBBProcedureHandle.ExternalCallMethodLoad(CWBBLBDM, dtstart, dtend, sbztbm).Equals("00"))
                            {
                                if (CWBBProcedureHandle.ChoiceForUpdate != false)
                                {
                                    ReloadReport(sender, dtstart, dtend, cwbbModel.BBRQ);
                                }
                            }
                            else
                            {
                                // Put the picker back to the current end date with the flag
                                // cleared, so this reset does not re-enter the handler.
                                IsRepayAKindness = false;
                                (sender as DatePicker).SelectedDate = dtSSJSRQ;
                                (sender as DatePicker).Text = dtSSJSRQ.ToString();
                                IsRepayAKindness = true;
                            }
                        }
                        else
                        {
                            // In update mode an answer of "03" returns the picker to the current
                            // end date and stops.
                            if (CWBBProcedureHandle.ExternalCallMethodLoad(CWBBLBDM, dtstart, dtend, "02").Equals("03"))
                            {
                                (sender as DatePicker).SelectedDate = dtSSJSRQ;
                                (sender as DatePicker).Text = dtSSJSRQ.ToString();
                                return;
                            }
                            SBZTBM = "01"; //修改申报的日期，不需要强制修改报表的申报状态
                            IsLoadCWBBProcedure = false;
                            ReloadReport(sender, dtstart, dtend, cwbbModel.BBRQ);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void IsUpdateMode()
        {
            // Name is this control's own name. The first two names fix CWBBLBDM to the same code.
            // The third sets IsUpdateReport only when CWBBLBDM already has the compared value.
            // Other names change nothing, and nothing here sets IsUpdateReport back to false.
            switch (Name)
            {
                case "JID82HFK9C094FAYU78427D02D15FYX2":
                    CWBBLBDM = "ZL1001027";
                    break;
                case "JID82HFK9C094FAYU78427D02D15FYY2":
                    CWBBLBDM = "ZL1001027";
                    break;
                case "JID82HFK9C094FAIBFD427D02D15FZ34":
                    if (CWBBLBDM == "ZL1001018")
                    {
                        IsUpdateReport = true;
                    }
                    break;
            }
        }

        //专用于变更所属期止时
        private void ReloadReport(object sender, DateTime dtstarttime, DateTime dtendtime, DateTime bBRQ)
        {
            try
            {
                // A period identical to the current one is not reloaded; the picker is simply
                // reset.
                if (dtSSJSRQ == dtendtime && dtSSKSRQ == dtstarttime)
                {
                    ReChoiceMessage(sender, "");
                    return;
                }

                //更新单例中报表信息
                App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBSSQZ = dtendtime.ToString("yyyy-MM-dd");//申报所属期止
                App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBSSQQ = dtstarttime.ToString("yyyy-MM-dd");//申报所属期起
                // The chosen month is also kept application-wide in App.ApplyEndDateForFinancial.
                App.ApplyEndDateForFinancial = bBRQ; //工具条填写的月份
                App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBZT_DM = "01";//申报类型改为补申报

                // The flag is left cleared when this method returns; it is not restored here.
                IsRepayAKindness = false;// 防止二次提示
                // The date pickers are disabled so no further period change can start while the
                // reports load.
                SetDatePickerIsEnabled(false);
                //线程加载报表数据
                var reportLoadingWorker = new BackgroundWorker();
                reportLoadingWorker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
                reportLoadingWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
                // RunWorkerAsync returns at once; the loading runs on a pool thread, and the
                // completion handler is raised back on the UI thread.
                reportLoadingWorker.RunWorkerAsync();
                return;
            }
            catch (Exception)
            {
                // A bare rethrow keeps the stack trace, and the exception reaches the catch in
                // dpBBRQ_SelectedDateChanged.
                throw;
            }
        }
        /// <summary>
        /// 变更报表的申报所属期止，不满足要求时，包括当前申报期和非申报月份，修改所属期
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="strMessage"></param>
        private void ReChoiceMessage(object sender, string strMessage)
        {
            try
            {
                // Clearing the flag around the reset makes the SelectedDateChanged event it raises
                // be ignored; the flag is set again right after.
                IsRepayAKindness = false;
                (sender as DatePicker).SelectedDate = dtSSJSRQ;
                (sender as DatePicker).Text = dtSSJSRQ.ToString();
                IsRepayAKindness = true;
                // A null or empty text means a silent reset with no message box.
                if (!string.IsNullOrEmpty(strMessage))
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.MessageBoxInformation, strMessage);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private DateTime dtstarttime()
        {
            // Uses the same month-gap rule as dpBBRQ_SelectedDateChanged, without a null check on
            // the model, and returns only the start date.
            CWBBBaseEntity cwbbModel = Resources["CWBBBaseEntity"] as CWBBBaseEntity;
            int num = dtSSJSRQ.Month - dtSSKSRQ.Month;
            DateTime dtstart = new DateTime();
            DateTime dtend = new DateTime();
            switch (num)
            {
                case 0:
                    dtstart = Common.FirstDayOfMonth(cwbbModel.BBRQ);
                    dtend = Common.LastDayOfMonth(cwbbModel.BBRQ);
                    break;
                case 2:
                    dtend = Common.LastDayOfMonth(cwbbModel.BBRQ);
                    dtstart = new DateTime(dtend.Year, dtend.AddMonths(-2).Month, 1);
                    break;
                case 11:
                    DateTime dt = cwbbModel.BBRQ;
                    dtend = new DateTime(cwbbModel.BBRQ.Year, 12, 31);
                    dtstart = new DateTime(cwbbModel.BBRQ.Year, 1, 1);
                    break;
            }
            return dtstart;
        }

        private DateTime dtendtime()
        {
            // Same rule as dtstarttime, returning only the end date; for a gap other than 0, 2 or
            // 11 it returns DateTime's default value.
            CWBBBaseEntity cwbbModel = Resources["CWBBBaseEntity"] as CWBBBaseEntity;
            int num = dtSSJSRQ.Month - dtSSKSRQ.Month;
            DateTime dtend = new DateTime();
            switch (num)
            {
                case 0:
                    Common.FirstDayOfMonth(cwbbModel.BBRQ);
                    dtend = Common.LastDayOfMonth(cwbbModel.BBRQ);
                    break;
                case 2:
                    dtend = Common.LastDayOfMonth(cwbbModel.BBRQ);
                    new DateTime(dtend.Year, dtend.AddMonths(-2).Month, 1);
                    break;
                case 11:
                    DateTime dt = cwbbModel.BBRQ;
                    dtend = new DateTime(cwbbModel.BBRQ.Year, 12, 31);
                    new DateTime(cwbbModel.BBRQ.Year, 1, 1);
                    break;
            }
            return dtend;
        }

        private void dpBBRQ_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Remembers which picker the user pressed so the change handler reacts to that
                // picker alone.
                selectedDatePickerName = (sender as DatePicker).Name;
            }
            catch (Exception ds)
            {
                Common.ShowErrorMesssgeBoxMibeto(ds.Message);
            }
        }
        /// <summary>
        /// 初始化基础信息，塞表头信息
        /// </summary>
        private void Initialization()
        {
            try
            {
                // The list is cleared first because Initialization runs after every load, and
                // adding again would duplicate the two menu items.
                menuList.Clear();
                menuList.Add(new DataGridMenuEntity { imgPath = "/Images/iDataGrid/iPrint.png", menuName = "模板下载" });
                menuList.Add(new DataGridMenuEntity { imgPath = "/Images/iDataGrid/iExport.png", menuName = "导入Excel" });
                lbPullDownMenu.ItemsSource = menuList;
                // The fill-in date shown on every report comes from serverDate.
                dtTBRQ = serverDate;
                // The same start-to-end period text, in Chinese year-month-day form, is written to
                // all five report headers.
                lbSSQZ1.Content = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日");
                lbSSQZ2.Content = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日");
                lbSSQZ3.Content = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日");
                lbSSQZ4.Content = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日");
                lbSSQZ5.Content = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日");
                // Each report gets its date picker set to the period end, plus the fill-in date
                // and the enterprise name.
                dpYYKJ_ZCFZB_BBRQ.SelectedDate = dtSSJSRQ;
                lbYYKJ_ZCFZB_LRRQ.Content = dtTBRQ.ToString("yyyy年MM月dd日");
                lbYYKJ_ZCFZB_BZDW.Content = App.SelectedQYXX.QYMC;
                dpYYKJ_SRFYZB_BBRQ.SelectedDate = dtSSJSRQ;
                lbYYKJ_SRFYZB_LRRQ.Content = dtTBRQ.ToString("yyyy年MM月dd日");
                lbYYKJ_SRFYZB_BZDW.Content = App.SelectedQYXX.QYMC;
                dpYYKJ_XJLLB_BBRQ.SelectedDate = dtSSJSRQ;
                lbYYKJ_XJLLB_LRRQ.Content = dtTBRQ.ToString("yyyy年MM月dd日");
                lbYYKJ_XJLLB_BZDW.Content = App.SelectedQYXX.QYMC;
                dpYYKJ_YLSRFYMXB_BBRQ.SelectedDate = dtSSJSRQ;
                lbYYKJ_YLSRFYMXB_LRRQ.Content = dtTBRQ.ToString("yyyy年MM月dd日");
                lbYYKJ_YLSRFYMXB_BZDW.Content = App.SelectedQYXX.QYMC;
                dpYYKJ_CZBZSZQKB_BBRQ.SelectedDate = dtSSJSRQ;
                lbYYKJ_CZBZSZQKB_LRRQ.Content = dtTBRQ.ToString("yyyy年MM月dd日");
                lbYYKJ_CZBZSZQKB_BZDW.Content = App.SelectedQYXX.QYMC;

                // A month gap of 11 marks an annual report. Only then are the annual headers and
                // the annual grids' title cells set; the null checks skip annual grids that have
                // not been built.
                if (dtSSJSRQ.Month - dtSSKSRQ.Month == 11)
                {
                    //年报时处理表头
                    YYKJ_SRFYZB.Header = "收入费用总表_年报";
                    tbYYKJ_SRFYZB.Text = "收入费用总表_年报（适用执行医院会计制度的单位）";
                    if (rdgYYKJ_SRFYZBNB != null)
                    {
                        this.rdgYYKJ_SRFYZBNB.SetTitleValue("本年数", 2, 0);
                        this.rdgYYKJ_SRFYZBNB.SetTitleValue("上年数", 3, 0);
                    }

                    YYKJ_YLSRFYMXB.Header = "医疗收入费用明细表_年报";
                    tbYYKJ_YLSRFYMXB.Text = "医疗收入费用明细表_年报（适用执行医院会计制度的单位）";
                    if (rdgYYKJ_YLSRFYMXBNB != null)
                    {
                        this.rdgYYKJ_YLSRFYMXBNB.SetTitleValue("本年数", 2, 0);
                        this.rdgYYKJ_YLSRFYMXBNB.SetTitleValue("上年数", 3, 0);
                        this.rdgYYKJ_YLSRFYMXBNB.SetTitleValue("本年数", 5, 0);
                        this.rdgYYKJ_YLSRFYMXBNB.SetTitleValue("上年数", 6, 0);
                    }
                }
                else
                {
                    // Any other gap, including a quarter, uses the monthly header texts.
                    YYKJ_YLSRFYMXB.Header = "医疗收入费用明细表_月报";
                    YYKJ_SRFYZB.Header = "收入费用总表_月报";
                    tbYYKJ_SRFYZB.Text = "收入费用总表_月报（适用执行医院会计制度的单位）";
                    tbYYKJ_YLSRFYMXB.Text = "医疗收入费用明细表_月报（适用执行医院会计制度的单位）";
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 各个报表的数据加载过程
        /// </summary>
        private void ReportLoading()
        {
            try
            {
                // Dispatcher.Invoke runs the block on the UI thread and waits for it; the loading
                // window must be created and shown there.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    try
                    {
                        ldwindow = new LoadlingWindow(@"正在提取你在税务系统的基础数据，请稍候......");
                        ldwindow.Topmost = true;
                        ldwindow.Show();
                    }
                    catch (Exception ex)
                    {
                        Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    }
                }));

                // QYSH is read once, before the UI-thread block, and passed to DrawReport.
                string QYSH = App.SelectedQYXX.QYSH;
                // With status "00" only the headers are set and the buttons get state "3"; no grid
                // is drawn.
                if (SBZTBM.Equals("00"))
                {
                    this.Dispatcher.Invoke(new Action(() =>
                    {
                        Initialization();
                        ChangeButtonStatus("3");
                    }));
                }
                else
                {
                    //报表判断--财务报表
                    this.Dispatcher.Invoke(new Action(() =>
                    {
                        // DrawReport fills _TBZT and _CZWDBH through ref, so they are current by
                        // the time ChangeButtonStatus reads _TBZT below.
                        Dictionary<string, object> reportDictionary = DrawReport(ref _TBZT, ref _CZWDBH, dtSSKSRQ, dtSSJSRQ, QYSH, dTemplate, SBZTBM);

                        // The formula list starts empty here and is handed to every grid's
                        // PerformFormula in ReportShow.
                        List<string> formulaCellNames = new List<string>();
                        if (reportDictionary != null)
                        {
                            ReportShow(reportDictionary, formulaCellNames);
                        }
                        // Runs after ReportShow because it works on rdgYYKJ_ZCFZB and
                        // rdgYYKJ_XJLLB, which ReportShow assigns.
                        SetReportAvailableRowOrColumn();

                        ChangeButtonStatus(_TBZT);
                        // Initialization follows ReportShow, so the null checks on the annual
                        // grids see the grids just created.
                        Initialization();
                        ldwindow.Close();
                    }));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 控制报表页面显示格式
        /// </summary>
        private void SetReportAvailableRowOrColumn()
        {
            try
            {
                // Column 3 of rows 34 to 41 (eight rows) of the balance sheet is set to an empty
                // value; the next loop does the same for column 4.
                for (int num = 34; num < 42; num++)
                {
                    rdgYYKJ_ZCFZB.SetCellValue("", "3", num.ToString(), false, false);//年初余额负债
                }
                for (int num = 34; num < 42; num++)
                {
                    rdgYYKJ_ZCFZB.SetCellValue("", "4", num.ToString(), false, false);//年初余额负债
                }
                //设置现金流量表年初数为全灰色由公式计算出结果
                rdgYYKJ_XJLLB.SetCellValue("", "3", "0", false, false);
                rdgYYKJ_XJLLB.SetCellIsReadOnly("3", "0", true);
                rdgYYKJ_XJLLB.SetCellIsReadOnly("3,37", false);
                rdgYYKJ_XJLLB.SetCellTooltip("3", "37", null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 在界面上显示报表
        /// </summary>
        /// <param name="reportDictionary"></param>
        /// <param name="formulaCellNames"></param>
        private void ReportShow(Dictionary<string, object> reportDictionary, List<string> formulaCellNames)
        {
            try
            {
                #region 报表判断--财务报表
                // ReportHelper.dLoadingReports is emptied at the start of each display, before the
                // new grids are placed.
                ReportHelper.dLoadingReports.Clear();

                //------------------------------------------------------资产负债表
                rdgYYKJ_ZCFZB = reportDictionary["YYKJ_ZCFZB"] as ReportDataGrid<YYKJ_ZCFZBEntity>;
                // Every grid starts at row 4 of its panel, except the fiscal subsidy tab, whose
                // three grids stack in rows 4, 5 and 6 of one panel.
                this.SetReportPanel<YYKJ_ZCFZBEntity>(gFinancialStatementZCFZB, 4, rdgYYKJ_ZCFZB);

                //------------------------------------------------------收入费用总表
                if (dtSSJSRQ.Month - dtSSKSRQ.Month == 11)
                {
                    rdgYYKJ_SRFYZBNB = reportDictionary["YYKJ_SRFYZB"] as ReportDataGrid<YYKJ_SRFYZBEntity>;
                    this.SetReportPanel<YYKJ_SRFYZBEntity>(gFinancialStatementYYJK_SRFYZB, 4, rdgYYKJ_SRFYZBNB);
                }
                else
                {
                    rdgYYKJ_SRFYZB = reportDictionary["YYKJ_SRFYZB"] as ReportDataGrid<YYKJ_SRFYZBEntity>;
                    this.SetReportPanel<YYKJ_SRFYZBEntity>(gFinancialStatementYYJK_SRFYZB, 4, rdgYYKJ_SRFYZB);
                }

                //------------------------------------------------------医疗收入费用明细表
                if (dtSSJSRQ.Month - dtSSKSRQ.Month == 11)
                {
                    rdgYYKJ_YLSRFYMXBNB = reportDictionary["YYKJ_YLSRFYMXB"] as ReportDataGrid<YYKJ_YLSRFYMXBEntity>;
                    this.SetReportPanel<YYKJ_YLSRFYMXBEntity>(gFinancialStatementYYKJ_YLSRFYMXB, 4, rdgYYKJ_YLSRFYMXBNB);
                }
                else
                {
                    rdgYYKJ_YLSRFYMXB = reportDictionary["YYKJ_YLSRFYMXB"] as ReportDataGrid<YYKJ_YLSRFYMXBEntity>;
                    this.SetReportPanel<YYKJ_YLSRFYMXBEntity>(gFinancialStatementYYKJ_YLSRFYMXB, 4, rdgYYKJ_YLSRFYMXB);
                }
                //------------------------------------------------------现金流量表
                rdgYYKJ_XJLLB = reportDictionary["YYKJ_XJLLB"] as ReportDataGrid<YYKJ_XJLLBEntity>;
                this.SetReportPanel<YYKJ_XJLLBEntity>(gFinancialStatementYYKJ_XJLLB, 4, rdgYYKJ_XJLLB);

                //------------------------------------------------------财政补助收支情况表
                rdgYYKJ_CZBZSZQKB_1 = reportDictionary["YYKJ_CZBZSZQKB_1"] as ReportDataGrid<YYKJ_CZBZSZQKB_1Entity>;
                this.SetReportPanel<YYKJ_CZBZSZQKB_1Entity>(gFinancialStatementYYKJ_CZBZSZQKB, 4, rdgYYKJ_CZBZSZQKB_1);
                rdgYYKJ_CZBZSZQKB_2 = reportDictionary["YYKJ_CZBZSZQKB_2"] as ReportDataGrid<YYKJ_CZBZSZQKB_2Entity>;
                this.SetReportPanel<YYKJ_CZBZSZQKB_2Entity>(gFinancialStatementYYKJ_CZBZSZQKB, 5, rdgYYKJ_CZBZSZQKB_2);
                rdgYYKJ_CZBZSZQKB_3 = reportDictionary["YYKJ_CZBZSZQKB_3"] as ReportDataGrid<YYKJ_CZBZSZQKB_3Entity>;
                this.SetReportPanel<YYKJ_CZBZSZQKB_3Entity>(gFinancialStatementYYKJ_CZBZSZQKB, 6, rdgYYKJ_CZBZSZQKB_3);

                // Formulas run only after all grids are placed, so each grid computes against its
                // freshly loaded cells.
                rdgYYKJ_ZCFZB.PerformFormula(formulaCellNames);

                // This gap test picks the non-annual fields for gaps 0 and 2 and the annual fields
                // otherwise; it has to stay in step with the == 11 branches above.
                if (dtSSJSRQ.Month - dtSSKSRQ.Month == 2 || dtSSJSRQ.Month - dtSSKSRQ.Month == 0)
                {
                    rdgYYKJ_YLSRFYMXB.PerformFormula(formulaCellNames);
                    rdgYYKJ_SRFYZB.PerformFormula(formulaCellNames);
                }
                else
                {
                    rdgYYKJ_YLSRFYMXBNB.PerformFormula(formulaCellNames);
                    rdgYYKJ_SRFYZBNB.PerformFormula(formulaCellNames);
                }

                rdgYYKJ_XJLLB.PerformFormula(formulaCellNames);
                rdgYYKJ_CZBZSZQKB_1.PerformFormula(formulaCellNames);
                rdgYYKJ_CZBZSZQKB_2.PerformFormula(formulaCellNames);
                rdgYYKJ_CZBZSZQKB_3.PerformFormula(formulaCellNames);

                // The dictionary is kept for the Excel import in PullDownMenu_MouseLeftButtonUp.
                dicReport = reportDictionary;
                #endregion
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 对panel增加报表
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="panel"></param>
        /// <param name="rowNumber"></param>
        /// <param name="reportDataGrid"></param>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                // The attached row is set before the grid is added to the panel.
                Grid.SetRow(reportDataGrid, rowNumber);//表格起始行
                panel.Children.Add(reportDataGrid);

                // Every newly built grid gets its own handlers, because DrawReport creates new
                // grid instances on each load.
                reportDataGrid.CellValueChange += CellValueChange; //数值变化
                reportDataGrid.DataBindingFinish += DataBindingFinish; //表格构建完成
                reportDataGrid.FormTheInitialization = false;

                // RegisterName throws if the name already exists in this name scope, and a reload
                // reuses the same grid names, so the old registration is removed first.
                if (this.FindName(reportDataGrid.Name) != null)
                {
                    this.UnregisterName(reportDataGrid.Name);
                }
                this.RegisterName(reportDataGrid.Name, reportDataGrid);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 编辑单元格后处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        private bool? CellValueChange(object sender, EventArgs e)
        {
            try
            {
                // Any edit resets _TBZT and the button state to "0".
                _TBZT = "0";
                ChangeButtonStatus("0");
                TextBox tb = sender as TextBox;
                if (tb != null)
                {
                    // A TextBox name must have at least four '_'-separated parts; fewer throws
                    // IndexOutOfRangeException, which the catch shows as a system error.
                    string tb_name = tb.Name.Split('_')[2];//行
                    string gd_name = tb.Name.Split('_')[1];//表header
                    string value = tb.Name.Split('_')[3];//值
                }
                ComboBox cb = sender as ComboBox;
                CheckBox chk = sender as CheckBox;

                // The handler always returns null.
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }

        /// <summary>
        /// 控制在最后才能进行录入有反应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public bool? CellVauleChange(object sender, EventArgs e)
        {
            // Does the same as CellValueChange but rethrows errors to the caller instead of
            // showing them.
            try
            {
                _TBZT = "0";
                ChangeButtonStatus("0");
                TextBox tb = sender as TextBox;
                if (tb != null)
                {
                    string tb_name = tb.Name.Split('_')[2];//行
                    string gd_name = tb.Name.Split('_')[1];//表header
                    string value = tb.Name.Split('_')[3];//值
                }
                ComboBox cb = sender as ComboBox;
                CheckBox chk = sender as CheckBox;

                return null;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// 单元格绑定完成后事件
        /// </summary>
        /// <param name="uc"></param>
        /// <returns></returns>
        private bool? DataBindingFinish(UserControl uc)
        {
            try
            {
                // Handler hooked in SetReportPanel for the end of data binding; it takes no action
                // and returns null.
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }

        /// <summary>
        /// 修改表格单元格数值
        /// </summary>
        /// <param name="reportDictionary"></param>
        /// <param name="financialBaseDataEntity"></param>
        /// <param name="formulaCellNames"></param>
        /// <returns></returns>
        private Dictionary<string, object> WriteReportBasicData(Dictionary<string, object> reportDictionary, FinancialBaseDataEntity financialBaseDataEntity, ref List<string> formulaCellNames)
        {
            try
            {

                #region 财务报表
                // Balance-sheet base data is written only when _CZWDBH is null or empty; otherwise
                // the dictionary is returned untouched.
                string sReturn = null;
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    ReportDataGrid<YYKJ_ZCFZBEntity> ReportDatagrid = reportDictionary["YYKJ_ZCFZB"] as ReportDataGrid<YYKJ_ZCFZBEntity>;
                    // For each balance-sheet row, the trimmed L1 value is looked up in dZCFZB_CWBB
                    // to fill columns 2 and 3 with ZCNMYE and ZCNCYE. The trimmed L4 value fills
                    // columns 5 and 6 with QYNMYE and QYNCYE. For example, row 5 whose L1 is a key
                    // writes that entry's ZCNMYE to column "2", row "5".
                    for (var GridNum = 0; GridNum < ReportDatagrid.DataSource.Count; GridNum++)
                    {
                        // When dZCFZB_CWBB is null, every row is skipped and no cell changes.
                        if (financialBaseDataEntity.dZCFZB_CWBB != null)
                        {
                            if (financialBaseDataEntity.dZCFZB_CWBB.ContainsKey(ReportDatagrid.DataSource[GridNum].L1.Trim()))
                            {
                                sReturn = ReportDatagrid.SetCellValue(financialBaseDataEntity.dZCFZB_CWBB[ReportDatagrid.DataSource[GridNum].L1.Trim()].ZCNMYE, "2", GridNum.ToString(), false, false);
                                // Non-empty names returned by SetCellValue are collected so that
                                // PerformFormula can later recompute the dependent cells.
                                if (!string.IsNullOrEmpty(sReturn))
                                {
                                    formulaCellNames.Add(sReturn);
                                }
                                sReturn = ReportDatagrid.SetCellValue(financialBaseDataEntity.dZCFZB_CWBB[ReportDatagrid.DataSource[GridNum].L1.Trim()].ZCNCYE, "3", GridNum.ToString(), false, false);
                                if (!string.IsNullOrEmpty(sReturn))
                                {
                                    formulaCellNames.Add(sReturn.ToString());
                                }
                            }
                            if (financialBaseDataEntity.dZCFZB_CWBB.ContainsKey(ReportDatagrid.DataSource[GridNum].L4.Trim()))
                            {
                                sReturn = ReportDatagrid.SetCellValue(financialBaseDataEntity.dZCFZB_CWBB[ReportDatagrid.DataSource[GridNum].L4.Trim()].QYNMYE, "5", GridNum.ToString(), false, false);
                                if (!string.IsNullOrEmpty(sReturn))
                                {
                                    formulaCellNames.Add(sReturn);
                                }
                                sReturn = ReportDatagrid.SetCellValue(financialBaseDataEntity.dZCFZB_CWBB[ReportDatagrid.DataSource[GridNum].L4.Trim()].QYNCYE, "6", GridNum.ToString(), false, false);
                                if (!string.IsNullOrEmpty(sReturn))
                                {
                                    formulaCellNames.Add(sReturn.ToString());
                                }
                            }
                        }

                    }
                }
                #endregion

                // The same dictionary instance that was passed in is returned, with its grids
                // changed in place.
                return reportDictionary;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
