/*
 * Drives the insurance company financial statement screen: loading the reporting period's base
 * data and validating make-up (补报) period choices made in the report date pickers. ReportLoading
 * shows a loading window through the Dispatcher and fetches base data with GetFinancialBaseData,
 * which sends a taxML request and parses the reply into per-statement dictionaries keyed by item
 * name. It then branches on the return code to draw, fill and show the report or to close the tab,
 * and ends with Initialization to reset the pickers and labels. Every date picker change passes
 * through dpBBRQ_SelectedDateChanged, which acts only on the picker last recorded by
 * dpBBRQ_PreviewMouseDown and only while IsRepayAKindness is true. ReChoiceMessage clears that
 * flag around its own picker reset so the reset does not re-enter the checks.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Xml;



using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using NPOI.POIFS.FileSystem;

using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    /// <summary>
    /// 保险公司_会计报表
    /// </summary>
    public partial class UCBXGS_CWBB : UserControl
    {
        #region 日期控件补报时间处理
        /// <summary>
        /// Works out the period the chosen picker date stands for and either reloads the report for
        /// it or reverts the picker. Programmatic date changes, such as those made in
        /// Initialization or ReChoiceMessage, are ignored because the sender must match the picker
        /// name stored on mouse down and IsRepayAKindness must be true.
        /// </summary>
        private void dpBBRQ_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                                                                                        //存在故意补报，且DatePicker与选择的DatePicker一致
                if (IsRepayAKindness && (sender as DatePicker).Name.Equals(selectedDatePickerName))
                {
                    // The report date being validated is read from the CWBBBaseEntity resource,
                    // not from the sender's SelectedDate; when the resource is missing, all the
                    // checks below are skipped.
                    CWBBBaseEntity cwbbEntity = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;
                    if (cwbbEntity != null)
                    {
                        // The period kind comes from beginMonth, the month difference between the
                        // current period end and start: 1 Jan to 31 Jan gives 0 (monthly), 1 Jan
                        // to 31 Mar gives 2 (quarterly) and 1 Jan to 31 Dec gives 11 (annual). Any
                        // other value keeps both dates at DateTime's default.
                        DateTime beginDate = new DateTime();
                        DateTime endDate = new DateTime();
                                                                                        //获取选取日期
                        int beginMonth = dtSSJSRQ.Month - dtSSKSRQ.Month;
                                                                                        //判断如果选取月与当前相等，则表示所属期为当月日期
                        switch (beginMonth)
                        {
                            case 0:
                                                                                        //当月
                                                                                        //请提醒您选择月份为当前月，如现在填报为2013年05月份所属期，请在选择月份框中选择2013年05月份。
                                beginDate = Common.FirstDayOfMonth(cwbbEntity.BBRQ);
                                endDate = Common.LastDayOfMonth(cwbbEntity.BBRQ);
                                break;
                            // A difference of 1 sets no dates, so both stay at DateTime's default
                            // (year 1) and the branches below see that value.
                            case 1:
                                                                                        //当季
                                break;
                            case 2:
                                                                                        //不用判处是因为都大于当前申报期
                                endDate = Common.LastDayOfMonth(cwbbEntity.BBRQ);
                                // The quarter start is two months before the month end, in the
                                // same year; for a month end of 30 June 2013, AddMonths(-2) gives
                                // April, so beginDate is 1 April 2013.
                                beginDate = new DateTime(endDate.Year, endDate.AddMonths(-2).Month, 1);
                                break;
                            case 11:
                                                                                        //当年年报
                                                                                        //请提醒您选择月份为当前年，如现在填报为2013年年份所属期，请在选择月份框中选择2013年份。
                                beginDate = new DateTime(cwbbEntity.BBRQ.Year, 1, 1);
                                // An annual period always spans 1 January to 31 December of the
                                // BBRQ year, whatever month was picked.
                                endDate = new DateTime(cwbbEntity.BBRQ.Year, 12, 31);
                                break;
                            default:
                                break;
                        }

                        // For a quarterly period, only the quarter-closing months 3, 6, 9 and 12
                        // are accepted; a May date gives 5 % 3 = 2 and is rejected with a list of
                        // the valid months.
                        if (beginMonth == 2 && cwbbEntity.BBRQ.Month % 3 != 0)
                        {
                            ReChoiceMessage(sender, "请选择正确的报表月份" + System.Environment.NewLine +
                                                                "3月（第一季度）" + System.Environment.NewLine +
                                                                "6月（第二季度）" + System.Environment.NewLine +
                                                                "9月（第三季度）" + System.Environment.NewLine +
                                                                "12月（第四季度）");
                        }
                        else if (dtSSJSRQ == endDate)
                        {
                                                            //所属期止相等，表示相同月份
                            ReChoiceMessage(sender, "");
                        }
                        else if (endDate >= Common.GetServerDataTime())
                        {
                                    //选择月份所属期止超过服务器当前时间
                            Common.ShowMesssgeBoxMibeto("尊敬的纳税人：" + System.Environment.NewLine + "选择的报表所属期止不能超过当前申报日期，请重新选择补报所属期。");
                            // The date is reverted without a second message, because the message
                            // box above has already explained why.
                            ReChoiceMessage(sender, "");
                        }
                        else if (endDate < new DateTime(serverDate.Year, serverDate.Month, serverDate.Day) && endDate > Common.VATMinApplyTime
                            && endDate.Year >= 2013)
                        {
                                                            //1、选取日期小于当前日期；2、大于开始补报申报日期
                            ///是否报送成功
                            if (Common.GetJRQYSubmitStatus(Common.ListCWBBSumbited, beginDate, endDate, Common.VATMinApplyTime) != true)
                            {
                                // This is reached only when the period end lies between
                                // VATMinApplyTime and today's server date, falls in 2013 or later,
                                // and GetJRQYSubmitStatus does not report the period as submitted.
                                // BBRQ is passed so that the reload keeps the chosen report date.
                                ReloadReport(sender, beginDate, endDate, (DateTime)cwbbEntity.BBRQ);      //重新获取报表信息
                            }
                            else
                            {
                                // An already submitted period is refused with full dates, while
                                // the final else branch uses year and month only.
                                string tipMessage = "您所选择的所属期" + beginDate.ToString("yyyy年MM月dd日") + "至"
                                    + endDate.ToString("yyyy年MM月dd日") + System.Environment.NewLine + "不需要补报，请重新选择补报。";
                                ReChoiceMessage(sender, tipMessage);
                            }
                        }
                        else
                        {
                                                            //当前期不能选择
                            ReChoiceMessage(sender, "您所选择的所属期" + beginDate.ToString("yyyy年MM月") + "至"
                                    + endDate.ToString("yyyy年MM月") + System.Environment.NewLine + "不需要补报，请重新选择。");
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // Failures are shown in a system error box rather than rethrown, so a bad date
                // choice cannot escape the event handler.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 开始时间：月报，当月；季报，季度；年报，每年
        /// </summary>
        /// <returns></returns>
        private DateTime dtstarttime()
        {
            // Repeats the period switch of dpBBRQ_SelectedDateChanged and returns only the start.
            // A missing CWBBBaseEntity resource makes the BBRQ access throw for the monthly,
            // quarterly and annual cases.
            CWBBBaseEntity cwbbEntity = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;
                                                                                        //获取选取日期
            int beginMonth = dtSSJSRQ.Month - dtSSKSRQ.Month;
            // The month difference 1 and any unlisted difference leave beginDate at DateTime's
            // default, which is returned as is.
            DateTime beginDate = new DateTime(), endDate = new DateTime();
                                                                                        //判断如果选取月与当前相等，则表示所属期为当月日期
            switch (beginMonth)
            {
                case 0:
                                                                                        //当月
                    beginDate = Common.FirstDayOfMonth(cwbbEntity.BBRQ);
                    endDate = Common.LastDayOfMonth(cwbbEntity.BBRQ);
                    break;
                case 1:
                                                                                        //当季
                    break;
                case 2:
                                                                                        //不用判处是因为都大于当前申报期
                    endDate = Common.LastDayOfMonth(cwbbEntity.BBRQ);
                    beginDate = new DateTime(endDate.Year, endDate.AddMonths(-2).Month, 1);
                    break;
                case 11:
                                                                                        //当年年报
                    endDate = new DateTime(cwbbEntity.BBRQ.Year, 12, 31);
                    beginDate = new DateTime(cwbbEntity.BBRQ.Year, 1, 1);
                    break;
                default:
                    break;
            }
            // For the quarterly case, the start still depends on Common.LastDayOfMonth, because it
            // is derived from the computed end date.
            return beginDate;
        }
        /// <summary>
        /// Mirror of dtstarttime that returns the period end; the two must be kept in step, since
        /// each recomputes the same switch on its own.
        /// </summary>
        private DateTime dtendtime()
        {
            CWBBBaseEntity cwbbEntity = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;
                                                                                        //获取选取日期
            int beginMonth = dtSSJSRQ.Month - dtSSKSRQ.Month;
            DateTime beginDate = new DateTime(), endDate = new DateTime();
                                                                                        //判断如果选取月与当前相等，则表示所属期为当月日期
            switch (beginMonth)
            {
                case 0:
                                                                                        //当月
                    beginDate = Common.FirstDayOfMonth(cwbbEntity.BBRQ);
                    endDate = Common.LastDayOfMonth(cwbbEntity.BBRQ);
                    break;
                case 1:
                                                                                        //当季
                    break;
                case 2:
                                                                                        //不用判处是因为都大于当前申报期
                    endDate = Common.LastDayOfMonth(cwbbEntity.BBRQ);
                    beginDate = new DateTime(endDate.Year, endDate.AddMonths(-2).Month, 1);
                    break;
                case 11:
                                                                                        //当年年报
                    endDate = new DateTime(cwbbEntity.BBRQ.Year, 12, 31);
                    beginDate = new DateTime(cwbbEntity.BBRQ.Year, 1, 1);
                    break;
                default:
                    break;
            }
            // A monthly period returns the last day of the BBRQ month, an annual one returns 31
            // December, and the other cases return DateTime's default.
            return endDate;
        }

        /// <summary>
        /// Records which date picker the user pressed, so that dpBBRQ_SelectedDateChanged acts only
        /// on that picker's changes.
        /// </summary>
        private void dpBBRQ_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // The name is taken before the picker opens, so it is already set when the
                // resulting SelectedDateChanged event fires.
                selectedDatePickerName = (sender as DatePicker).Name;
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// Rebuilds the pull-down menu and writes the period range, fill-in date and enterprise
        /// name onto the statement headers. It also resets each report date picker to the period
        /// end. ReportLoading calls it on the UI thread as its last step on the normal path, and
        /// also on the 103207 path.
        /// </summary>
        private void Initialization()
        {
            try
            {
                // Clearing first keeps repeated calls from adding a second guide menu entry.
                menuList.Clear();
                menuList.Add(new DataGridMenuEntity() { imgPath = "/Images/iDataGrid/iGuideMenu.png", menuName = "报税向导" });
                lbPullDownMenu.ItemsSource = menuList;
                // dtTBRQ must be set before the LRRQ labels below, because they format it.
                dtTBRQ = serverDate;
                lbSSQZ1.Content = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日");
                lbSSQZ2.Content = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日");
                lbSSQZ3.Content = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日");
                lbSSQZ4.Content = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日");

                // Setting SelectedDate here raises SelectedDateChanged, but
                // dpBBRQ_SelectedDateChanged ignores it unless this picker is the one recorded on
                // mouse down while IsRepayAKindness is true.
                dpZCFZB_BBRQ.SelectedDate = dtSSJSRQ;
                lbZCFZB_LRRQ.Content = dtTBRQ.ToString("yyyy年MM月dd日");
                lbZCFZB_BZDW.Content = App.SelectedQYXX.QYMC;

                dpSRZC_YB_BBRQ.SelectedDate = dtSSJSRQ;
                lbSRZC_YB_LRRQ.Content = dtTBRQ.ToString("yyyy年MM月dd日");
                lbSRZC_YB_BZDW.Content = App.SelectedQYXX.QYMC;

                dpXJLLB_CWBB2005_BBRQ.SelectedDate = dtSSJSRQ;
                lbCZBZSRZCB_LRRQ.Content = dtTBRQ.ToString("yyyy年MM月dd日");
                lbCZBZSRZCB_BZDW.Content = App.SelectedQYXX.QYMC;

                dpCZBZSRZCB_BBRQ.SelectedDate = dtSSJSRQ;
                lbXJLLB_CWBB2005_LRRQ.Content = dtTBRQ.ToString("yyyy年MM月dd日");
                lbXJLLB_CWBB2005_BZDW.Content = App.SelectedQYXX.QYMC;
            }
            catch (Exception)
            {

                // The bare throw passes the original exception, with its stack trace, on to the
                // caller of Initialization.
                throw;
            }

        }
        /// <summary>
        /// 因某种原因使时间选择无效使用
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="informationMessage">提示符</param>
        private void ReChoiceMessage(object sender, string informationMessage
            )
        {
            try
            {
                // Clearing the flag before the picker is reset makes the SelectedDateChanged event
                // raised by that reset skip all validation, so reverting cannot trigger another
                // check or message.
                IsRepayAKindness = false;
                                                                                        //如果选择月份无报表，则将月份返回之前状态
                (sender as DatePicker).SelectedDate = dtSSJSRQ;
                (sender as DatePicker).Text = dtSSJSRQ.ToString();
                // The flag is set back to true right after the reset, so the next choice made by
                // the user is validated again.
                IsRepayAKindness = true;
                                                    //提示信息为空时，不需要弹出提示
                if (!String.IsNullOrEmpty(informationMessage))
                {
                    // dpBBRQ_SelectedDateChanged passes an empty string when the date should be
                    // reverted quietly, as when the chosen period equals the current one.
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, informationMessage);
                }
            }
            catch (Exception)
            {
                                                    //将异常传递到执行加载方法处
                throw;
            }
        }

        /// <summary>
        /// Loads the current period's base data and builds the report. UI work goes through
        /// Dispatcher.Invoke, and the call to GetFinancialBaseData runs on the calling thread
        /// between those blocks. The return code then decides whether the screen opens read-only
        /// (103207), closes the tab (any code other than 100 or 105), or draws and fills the
        /// report. When SBZTBM equals "00", none of the branches run after the data is fetched.
        /// </summary>
        private void ReportLoading()
        {
            try
            {
                // Dispatcher.Invoke is synchronous, so the loading window is shown and the
                // last-submission check has run before the base data request starts.
                this.Dispatcher.Invoke(new Action(delegate //使用Invoke或BeginInvoke把加载界面另起一线程执行，否则加载界面上的动画会不显示或卡顿
                {
                    try
                    {
                        // The window is kept in ldwindow so that later Dispatcher blocks can close
                        // it.
                        ldwindow = new LoadlingWindow("正在提取您在税务系统的基础数据，请稍候……");
                        ldwindow.Topmost = true;
                        ldwindow.Show();

                                        //==========初始化检查，检查最后一次提交是否成功，且所属期止等于最后一次提交的所属期止
                        Common.ReportInitCheckLastIsSumbited(dtSSKSRQ, dtSSJSRQ, null,
                            App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].CWBBLB_MC, CWBBLBDM);
                    }
                    catch (Exception ex)
                    {
                        Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    }
                }), null);

                // The enterprise tax number is read once here and used later by DrawReport inside
                // the Dispatcher block.
                string QYSH = App.SelectedQYXX.QYSH;

                // A null result means GetFinancialBaseData found no balance sheet grid for a
                // category other than ZL1001020. That null skips both error branches and leads to
                // the manual-entry prompt further down.
                FinancialBaseDataEntity financialBaseDataEntity = null;
                                    //获取基础数据
                financialBaseDataEntity = GetFinancialBaseData(App.SelectedQYXX.QYBZZD_1,
                                                                                     dtSSKSRQ, dtSSJSRQ, CWBBLBDM);

                // Code 103207 opens the screen without drawing the report: the headers are
                // initialised, the open is logged with "false", buttons are set to state "3", and
                // export and print are hidden.
                if (financialBaseDataEntity != null && financialBaseDataEntity.returnCode == "103207")
                {
                    this.Dispatcher.Invoke(new Action(delegate //使用Invoke或BeginInvoke把加载界面另起一线程执行，否则加载界面上的动画会不显示或卡顿
                    {
                        Initialization();
                        Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>打开", App.SelectedQYXX.QYSH, "false", financialBaseDataEntity.returnMessage);
                        ChangeButtonStatus("3");

                        btnOutPut.Visibility = Visibility.Collapsed;
                        btnPrint.Visibility = Visibility.Collapsed;
                    }), null);
                    // This return skips the report drawing below, so the screen keeps only what
                    // Initialization set.
                    return;
                }
                else if (financialBaseDataEntity != null && !financialBaseDataEntity.returnCode.Equals("100")
                    && !financialBaseDataEntity.returnCode.Equals("105"))         //抛出
                {
                    // Any code other than 100 or 105 is treated as fatal: it is logged, the
                    // loading window is closed, the service message is shown as a warning, and the
                    // tab holding this control is closed.
                    this.Dispatcher.Invoke(new Action(delegate //使用Invoke或BeginInvoke把加载界面另起一线程执行，否则加载界面上的动画会不显示或卡顿
                   {
                       Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>打开", App.SelectedQYXX.QYSH, "false", financialBaseDataEntity.returnMessage);
                       ldwindow.Close();
                       Common.ShowMesssgeBoxMibeto(MibetoMessageType.HaveToWarning, financialBaseDataEntity.returnMessage);
                       // The tab is closed after the message box, so the user reads the message
                       // before the screen goes away.
                       Common.CloseTabItemByUserControl(this);
                   }), null);
                    return;
                }
                else if (!SBZTBM.Equals("00"))
                {
                    this.Dispatcher.Invoke(new Action(delegate //使用Invoke或BeginInvoke把加载界面另起一线程执行，否则加载界面上的动画会不显示或卡顿
                    {
                        // DrawReport can set _TBZT and _CZWDBH through ref, and the 105 check and
                        // ChangeButtonStatus below read _TBZT after this call.
                        Dictionary<string, object> dReport = DrawReport(ref _TBZT, ref _CZWDBH, dtSSKSRQ, dtSSJSRQ, QYSH, dTemplate, SBZTBM);
                        List<string> reportNoDataTipList = new List<string>();
                                                                        //填充基础数据
                        if (financialBaseDataEntity == null)
                        {
                            // When no base data was obtained, the drawn report is still shown,
                            // with a note that every value must be typed in by hand.
                            Common.ShowMesssgeBoxMibeto(Commons.MibetoMessageType.Attention, "   当期数据未获取到基础数据，请手工填写所有数据！",
                                "温馨提示", Commons.MibetoMessageButtonType.OK, new ButtonMessage() { okMessage = "知道了" });
                        }
                        else
                        {
                            // The 105 message is shown only when _TBZT, as left by DrawReport, is
                            // "0". For 105, GetFinancialBaseData supplies empty dictionaries, so
                            // WriteReportBasicData fills nothing.
                            if (financialBaseDataEntity.returnCode.Equals("105") && _TBZT.Equals("0"))
                            {
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Correct, financialBaseDataEntity.returnMessage);
                            }
                            // reportNoDataTipList is passed by ref so that WriteReportBasicData
                            // can collect notes that ReportShow then displays.
                            WriteReportBasicData(dReport, financialBaseDataEntity, ref reportNoDataTipList);
                        }

                        // ReportShow is skipped when DrawReport returns null, but the row and
                        // column settings and button state below are still applied.
                        if (dReport != null)
                        {
                            ReportShow(dReport, reportNoDataTipList);               //报表展示处理
                        }

                        // This runs after ReportShow, so the cleared and read-only cells set there
                        // hold even when base data was written into them.
                        SetReportAvailableRowOrColumn();                                //设置会计报表显示和禁用
                        ChangeButtonStatus(_TBZT);                                      //报表显示后发送报表作废消息

                                                                                        //重新加载申报日期
                        Initialization();
                        // The loading window opened in the first Dispatcher block is closed here
                        // at the end of the normal path.
                        ldwindow.Close();
                    }), null);
                }

            }
            catch (Exception ex)
            {
                // Exceptions from the off-Dispatcher part, such as the base data request, go to
                // the caller of ReportLoading.
                throw ex;
            }
        }

        /// <summary>
        /// 设置会计报表显示和禁用
        /// </summary>
        private void SetReportAvailableRowOrColumn()
        {
            #region 资产负债表
                        //第四、五列禁用
            for (int row = 34; row < 42; row++)
            {
                // Rows 34 to 41 (eight rows) of column "3" in the balance sheet grid are emptied;
                // 34 is also the starting key of the equity-side pass in GetFinancialBaseData.
                rdgBXGS_CWBB_ZCFZB.SetCellValue("", "3", row.ToString(), false, false);
            }
            for (int row = 34; row < 42; row++)
            {
                // The same eight rows of column "4" get the same empty value and false flags.
                rdgBXGS_CWBB_ZCFZB.SetCellValue("", "4", row.ToString(), false, false);
            }
            #endregion

            #region 现金流量表
            // In the cash flow grid, only rows "0" and "14" of column "3" are emptied.
            rdgBXGS_CWBB_XJLLB.SetCellValue("", "3", "0", false, false);
            rdgBXGS_CWBB_XJLLB.SetCellValue("", "3", "14", false, false);
            // Only cell (3, 0) is also made read-only; row 14 stays editable after being emptied.
            rdgBXGS_CWBB_XJLLB.SetCellIsReadOnly("3", "0", true);
            #endregion
        }
        /// <summary>
        /// 获取保险公司会计报表基础数据
        /// </summary>
        /// <param name="DJXH">登记序号</param>
        /// <param name="SSSQ">所属期起</param>
        /// <param name="SSSZ">所属期止</param>
        /// <returns></returns>
        public static FinancialBaseDataEntity GetFinancialBaseData(string DJXH, DateTime SSSQ, DateTime SSSZ, string CWBBLB_DM)
        {
            try
            {
                // The entity starts empty and collects returnCode, returnMessage and the four
                // statement dictionaries in the order they are parsed.
                FinancialBaseDataEntity fBaseDataEntity = new FinancialBaseDataEntity();
                // The request is built by concatenating strings: DJXH, which ReportLoading fills
                // from QYBZZD_1, and the two dates converted by Common.ConvertToStringForJS go
                // into the business element.
                string taxML_Request_detailXml_contentStr = @"<?xml version=""1.0"" encoding=""UTF-8""?>"
                                                     + "<taxML>"
                                                     + "<business comment=\"保险公司财务报表基础数据\">"
                                                     + "   <djxh>" + DJXH + "</djxh>"
                                                     + "   <sssq_q>" + Common.ConvertToStringForJS(SSSQ) + "</sssq_q>"
                                                     + "   <sssq_z>" + Common.ConvertToStringForJS(SSSZ) + "</sssq_z>"
                                                     + "</business>"
                                                     + "</taxML>";


                // The service is called synchronously with the service id and the taxML text, and
                // its reply is parsed as an XML string.
                string serverInvokeResult = Common.doServiceForNew("HXZG.CWBB.BXGSJCSJ", taxML_Request_detailXml_contentStr);
                XmlDocument xmlDoc_1 = new XmlDocument();
                // With XmlResolver set to null, LoadXml resolves no external DTDs or entities
                // named in the reply.
                xmlDoc_1.XmlResolver = null;
                xmlDoc_1.LoadXml(serverInvokeResult);

                #region  取基础数据
                #region 资产负债表 0
                                                      //取基础数据
                XmlNode msgNode_1 = xmlDoc_1.SelectSingleNode("taxML/business");

                // Only direct element children of taxML/business are read for the status; the
                // statement grids below are reached by absolute paths.
                foreach (XmlNode node in msgNode_1.ChildNodes)
                {
                    if (node.NodeType == XmlNodeType.Element)
                    {
                        switch (node.Name)
                        {
                            case "returnCode":
                                fBaseDataEntity.returnCode = node.InnerText;
                                break;
                            case "returnMessage":
                                fBaseDataEntity.returnMessage = node.InnerText;
                                break;
                            default:
                                break;
                        }
                    }
                }
                // Code 100 means data was returned and the grids are parsed. Code 105 yields empty
                // dictionaries, and any other code leaves the dictionaries unset for the caller to
                // reject.
                if (fBaseDataEntity.returnCode.Equals("100"))
                {
                    #region 资产负债表取数
                    // The balance sheet rows are read twice from this node: first for the asset
                    // side, then for the liability and equity side, both into dZCFZB_CWBB.
                    XmlNode msgNode_Zcfzb = xmlDoc_1.SelectSingleNode("taxML/business/returnData/cwbbBxgs/qykjzzbxgszcfzbVO/bdxxGrid");
                    if (msgNode_Zcfzb != null)
                    {
                                                                        //得到具体项目索引
                        string rNameIndex = "0";
                        fBaseDataEntity.dZCFZB_CWBB = new Dictionary<string, CWBBZCFZB>();
                        foreach (XmlNode node in msgNode_Zcfzb.ChildNodes)
                        {
                            if (node.NodeType == XmlNodeType.Element && node.Name.Equals("zcfzbdxxGridlb"))
                            {
                                CWBBZCFZB rEntity = new CWBBZCFZB();

                                foreach (XmlNode nodeCX in node.ChildNodes)
                                {
                                    if (nodeCX.NodeType == XmlNodeType.Element)
                                    {
                                        switch (nodeCX.Name)
                                        {
                                            case "zcxmmc":
                                                #region 特殊处理
                                                // rNameIndex is declared outside the row loop, so a
                                                // row without zcxmmc is stored under the previous
                                                // row's name, or under "0" for the first row.
                                                rNameIndex = nodeCX.InnerText.ToString().Trim();
                                                #endregion
                                                break;
                                            case "qmyeZc":
                                                rEntity.ZCNMYE = nodeCX.InnerText;
                                                break;
                                            case "ncyeZc":
                                                rEntity.ZCNCYE = nodeCX.InnerText;
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                }

                                // Items are keyed by their trimmed name; when a name repeats, the
                                // later row replaces the earlier entity.
                                if (!String.IsNullOrEmpty(rNameIndex))
                                {
                                    if (!fBaseDataEntity.dZCFZB_CWBB.ContainsKey(rNameIndex))
                                    {
                                        fBaseDataEntity.dZCFZB_CWBB.Add(rNameIndex, rEntity);
                                    }
                                    else
                                    {
                                        fBaseDataEntity.dZCFZB_CWBB[rNameIndex] = rEntity;
                                    }
                                }
                            }
                        }
                    }
                    else if (CWBBLB_DM.Equals("ZL1001020"))
                    {
                    }
                    else
                    {
                        // A missing balance sheet grid makes the whole result null unless the
                        // category code is ZL1001020, which goes on with dZCFZB_CWBB left unset.
                        return null;
                    }

                    // The second pass reads the equity-side fields of the same rows. A name that
                    // matches an asset-side key replaces that entity, so its asset values are
                    // lost.
                    if (msgNode_Zcfzb != null)
                    {
                                                                        //得到具体项目索引
                        string rNameIndex = "34";
                        foreach (XmlNode node in msgNode_Zcfzb.ChildNodes)
                        {
                            if (node.NodeType == XmlNodeType.Element && node.Name.Equals("zcfzbdxxGridlb"))
                            {
                                CWBBZCFZB rEntity = new CWBBZCFZB();

                                foreach (XmlNode nodeCX in node.ChildNodes)
                                {
                                    if (nodeCX.NodeType == XmlNodeType.Element)
                                    {
                                        switch (nodeCX.Name)
                                        {
                                            case "qyxmmc":
                                                #region 特殊处理
                                                // This pass starts its carried-over name at "34"
                                                // instead of "0", for rows that lack qyxmmc.
                                                rNameIndex = nodeCX.InnerText.ToString().Trim();
                                                #endregion
                                                break;
                                            case "qmyeQy":
                                                rEntity.QYNMYE = nodeCX.InnerText;
                                                break;
                                            case "ncyeQy":
                                                rEntity.QYNCYE = nodeCX.InnerText;
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                }

                                if (!String.IsNullOrEmpty(rNameIndex))
                                {
                                    if (!fBaseDataEntity.dZCFZB_CWBB.ContainsKey(rNameIndex))
                                    {
                                        fBaseDataEntity.dZCFZB_CWBB.Add(rNameIndex, rEntity);
                                    }
                                    else
                                    {
                                        // The replacement entity holds only QYNMYE and QYNCYE,
                                        // because each row in this pass creates a fresh CWBBZCFZB.
                                        fBaseDataEntity.dZCFZB_CWBB[rNameIndex] = rEntity;
                                    }
                                }
                            }
                        }
                    }
                    else if (CWBBLB_DM.Equals("ZL1001020"))
                    {
                    }
                    else
                    {
                        return null;
                    }


                    #endregion
                    #region 利润表取数
                    // The profit statement, cash flow and equity change grids are optional: a
                    // missing node leaves that dictionary unset and never returns null.
                    XmlNode msgNode_Lrb = xmlDoc_1.SelectSingleNode("taxML/business/returnData/cwbbBxgs/qykjzzbxgslrbVO/lrbGrid");
                    if (msgNode_Lrb != null)
                    {
                        fBaseDataEntity.dLRB = new Dictionary<string, LRB>();

                        foreach (XmlNode node in msgNode_Lrb.ChildNodes)
                        {
                            if (node.NodeType == XmlNodeType.Element && node.Name.Equals("lrbGridlb"))
                            {
                                LRB rEntity = new LRB();
                                // Here the name is reset for each row, so a row without xmmc is
                                // dropped rather than stored under an earlier name.
                                string rNameIndex = null;
                                foreach (XmlNode nodeCX in node.ChildNodes)
                                {
                                    if (node.NodeType == XmlNodeType.Element)
                                    {
                                        switch (nodeCX.Name)
                                        {
                                            case "xmmc":
                                                rNameIndex = nodeCX.InnerText.ToString().Trim();
                                                break;
                                            case "bqje":
                                                rEntity.BQJE = nodeCX.InnerText;
                                                break;
                                            case "sqje":
                                                // sqje is stored in SNJE; bqje goes to BQJE.
                                                rEntity.SNJE = nodeCX.InnerText;
                                                break;
                                            default:
                                                break;
                                        }
                                    }

                                }
                                if (!String.IsNullOrEmpty(rNameIndex))
                                {
                                    if (!fBaseDataEntity.dLRB.ContainsKey(rNameIndex))
                                    {
                                        fBaseDataEntity.dLRB.Add(rNameIndex, rEntity);

                                    }
                                    else
                                    {
                                        fBaseDataEntity.dLRB[rNameIndex] = rEntity;
                                    }

                                }
                            }
                        }
                    }
                    #endregion

                    #region 现金流量表取数
                    // The cash flow grid is parsed exactly like the profit grid, using the same
                    // xmmc, bqje and sqje element names.
                    XmlNode msgNode_Xjllb = xmlDoc_1.SelectSingleNode("taxML/business/returnData/cwbbBxgs/qykjzzbxgsxjllbVO/xjllbGrid");
                    if (msgNode_Xjllb != null)
                    {
                        fBaseDataEntity.dXJLLB = new Dictionary<string, XJLLB>();

                        foreach (XmlNode node in msgNode_Xjllb.ChildNodes)
                        {
                            if (node.NodeType == XmlNodeType.Element && node.Name.Equals("xjllbGridlb"))
                            {
                                XJLLB rEntity = new XJLLB();
                                string rNameIndex = null;
                                foreach (XmlNode nodeCX in node.ChildNodes)
                                {
                                    if (node.NodeType == XmlNodeType.Element)
                                    {
                                        switch (nodeCX.Name)
                                        {
                                            case "xmmc":
                                                rNameIndex = nodeCX.InnerText.ToString().Trim();
                                                break;
                                            case "bqje":
                                                rEntity.BQJE = nodeCX.InnerText;
                                                break;
                                            case "sqje":
                                                rEntity.SNJE = nodeCX.InnerText;
                                                break;
                                            default:
                                                break;
                                        }
                                    }

                                }
                                if (!String.IsNullOrEmpty(rNameIndex))
                                {
                                    if (!fBaseDataEntity.dXJLLB.ContainsKey(rNameIndex))
                                    {
                                        fBaseDataEntity.dXJLLB.Add(rNameIndex, rEntity);

                                    }
                                    else
                                    {
                                        fBaseDataEntity.dXJLLB[rNameIndex] = rEntity;
                                    }

                                }
                            }
                        }
                    }
                    #endregion

                    #region 所有者权益取数
                    // Each equity change row carries two groups of nine figures: bn-prefixed
                    // elements go to BNJE_ fields and sn-prefixed ones to SNJE_ fields.
                    XmlNode msgNode_SZQYBD = xmlDoc_1.SelectSingleNode("taxML/business/returnData/cwbbBxgs/qykjzzbxgssyzqybdVO/syzqybdGrid");
                    if (msgNode_SZQYBD != null)
                    {
                        fBaseDataEntity.dSYZQYBDB = new Dictionary<string, SYZQYBDB>();

                        foreach (XmlNode node in msgNode_SZQYBD.ChildNodes)
                        {
                            if (node.NodeType == XmlNodeType.Element && node.Name.Equals("syzqybdGridlb"))
                            {
                                SYZQYBDB rEntity = new SYZQYBDB();
                                string rNameIndex = null;
                                foreach (XmlNode nodeCX in node.ChildNodes)
                                {
                                    if (node.NodeType == XmlNodeType.Element)
                                    {
                                        switch (nodeCX.Name)
                                        {
                                            case "xmmc":
                                                rNameIndex = nodeCX.InnerText.ToString().Trim();
                                                break;
                                            // The bn elements fill the seven parent-company
                                            // columns, then the minority interest and total
                                            // columns, of the current amounts.
                                            case "bnsszbhgb":
                                                rEntity.BNJE_MGS_SSZB = nodeCX.InnerText;
                                                break;
                                            case "bnzbgj":
                                                rEntity.BNJE_MGS_ZBGJ = nodeCX.InnerText;
                                                break;

                                            case "bnjkcg":
                                                rEntity.BNJE_MGS_JKCG = nodeCX.InnerText;
                                                break;
                                            case "bnyygj":
                                                rEntity.BNJE_MGS_YYGJ = nodeCX.InnerText;
                                                break;
                                            case "bnybfxzb":
                                                rEntity.BNJE_MGS_YBFXZB = nodeCX.InnerText;
                                                break;
                                            case "bnwfplr":
                                                rEntity.BNJE_MGS_WFPLR = nodeCX.InnerText;
                                                break;
                                            case "bnqt":
                                                rEntity.BNJE_MGS_QT = nodeCX.InnerText;
                                                break;
                                            case "bnssgdqy":
                                                rEntity.BNJE_SSGDQY = nodeCX.InnerText;
                                                break;
                                            case "bnsyzqyhj":
                                                rEntity.BNJE_SYZQYHJ = nodeCX.InnerText;
                                                break;

                                            // The sn elements fill the matching columns of the
                                            // prior amounts, in the same order as the bn group
                                            // above.
                                            case "snsszbhgb":
                                                rEntity.SNJE_MGS_SSZB = nodeCX.InnerText;
                                                break;
                                            case "snzbgj":
                                                rEntity.SNJE_MGS_ZBGJ = nodeCX.InnerText;
                                                break;
                                            case "snjkcg":
                                                rEntity.SNJE_MGS_JKCG = nodeCX.InnerText;
                                                break;
                                            case "snyygj":
                                                rEntity.SNJE_MGS_YYGJ = nodeCX.InnerText;
                                                break;
                                            case "snybfxzb":
                                                rEntity.SNJE_MGS_YBFXZB = nodeCX.InnerText;
                                                break;
                                            case "snwfplr":
                                                rEntity.SNJE_MGS_WFPLR = nodeCX.InnerText;
                                                break;
                                            case "snqt":
                                                rEntity.SNJE_MGS_QT = nodeCX.InnerText;
                                                break;
                                            case "snssgdqy":
                                                rEntity.SNJE_SSGDQY = nodeCX.InnerText;
                                                break;
                                            case "snsyzqyhj":
                                                rEntity.SNJE_SYZQYHJ = nodeCX.InnerText;
                                                break;
                                            default:
                                                break;
                                        }
                                    }

                                }
                                if (!String.IsNullOrEmpty(rNameIndex))
                                {
                                    if (!fBaseDataEntity.dSYZQYBDB.ContainsKey(rNameIndex))
                                    {
                                        fBaseDataEntity.dSYZQYBDB.Add(rNameIndex, rEntity);
                                    }
                                    else
                                    {
                                        fBaseDataEntity.dSYZQYBDB[rNameIndex] = rEntity;
                                    }
                                }
                            }
                        }
                    }
                    #endregion
                }
                else if (fBaseDataEntity.returnCode.Equals("105"))
                {
                    // For code 105 all four dictionaries are created empty, so a caller can look
                    // items up without null checks.
                    fBaseDataEntity.dZCFZB_CWBB = new Dictionary<string, CWBBZCFZB>();
                    fBaseDataEntity.dLRB = new Dictionary<string, LRB>();
                    fBaseDataEntity.dSYZQYBDB = new Dictionary<string, SYZQYBDB>();
                    fBaseDataEntity.dXJLLB = new Dictionary<string, XJLLB>();
                }
                #endregion
                #endregion

                // Codes other than 100 and 105 come back with only returnCode and returnMessage
                // set, and ReportLoading treats them as fatal.
                return fBaseDataEntity;

            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
    }
}
