/*
 * Code-behind for a financial-report user control: it handles hover and click on a pull-down menu,
 * lets the user move the report period with date pickers, and loads the report forms for the
 * chosen period. A date change flows through dpBBRQ_SelectedDateChanged, which derives the new
 * period bounds, validates them and calls CWBBProcedureHandle.ExternalCallMethodLoad, then
 * ReloadReport, which records the period in App.EnterpriseReportStatusList and starts a
 * BackgroundWorker. ReportLoading marshals its UI work through the Dispatcher and goes through
 * DrawReport to DrawReportFromDataBase (local store first, then the server) or to
 * ReportLoadingFromNull for blank forms. The IsRepayAKindness flag and selectedDatePickerName, set
 * in dpBBRQ_PreviewMouseDown, keep programmatic date resets and other pickers from re-entering the
 * change handler.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Diagnostics;
using NPOI.HSSF.UserModel;
using System.ComponentModel;
//懒得提取xml中事件放在这里

namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    public partial class UCNMZY_CWBB : UserControl
    {
        #region 从xml文档加载
        /// <summary>
        /// Hover handler for a menu StackPanel whose child 0 is an Image and child 1 a Label. It
        /// highlights the background and swaps the icon to an inverted variant chosen by the label
        /// text. A sender that is not a StackPanel raises an exception, which the catch shows in an
        /// error box.
        /// </summary>
        private void MenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                StackPanel sp = sender as StackPanel;
                sp.Background = new SolidColorBrush(ReportHelper.ToColor("#FFFFAF03"));
                Label l_Text = sp.Children[1] as Label;
                Image img = sp.Children[0] as Image;
                if (img != null && l_Text != null)
                {
                    // The label text is the key. Text that matches no case leaves the icon
                    // unchanged, but the background and text colour still change.
                    switch (l_Text.Content.ToString())
                    {
                        case "报税向导":
                            img.Source = new BitmapImage(new Uri(@"/Images/iDataGrid/iGuideMenuInvert.png", UriKind.Relative));
                            break;
                        case "填写说明":
                            img.Source = new BitmapImage(new Uri(@"/Images/iDataGrid/iFillingExplanationInvert.png", UriKind.Relative));
                            break;
                        case "数据导入":
                            img.Source = new BitmapImage(new Uri(@"/Images/iDataGrid/iDataInputInvert.png", UriKind.Relative));
                            break;
                        case "手工申报":
                            img.Source = new BitmapImage(new Uri(@"/Images/iDataGrid/iManualFilingInvert.png", UriKind.Relative));
                            break;
                        case "模板下载":
                            img.Source = new BitmapImage(new Uri(@"/Images/iDataGrid/iExportInvert.png", UriKind.Relative));
                            break;
                        case "导入Excel":
                            img.Source = new BitmapImage(new Uri(@"/Images/iDataGrid/iExportInvert.png", UriKind.Relative));
                            break;
                    }
                }
                // The text turns white on the highlighted background even when the Image child is
                // missing.
                if (l_Text != null)
                {
                    l_Text.Foreground = new SolidColorBrush(Colors.White);
                }
            }
            catch (Exception ex )
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Reverses the hover highlight with a white background, black text and a per-label icon.
        /// For "模板下载" the icon set here is the same inverted one used on hover, and "导入Excel" gets
        /// iPrint.png.
        /// </summary>
        private void MenuItem_MouseLeave(object sender, MouseEventArgs e)
        {
            try
            {
                StackPanel sp = sender as StackPanel;
                sp.Background = new SolidColorBrush(Colors.White);
                Label l_Text = sp.Children[1] as Label;
                Image img = sp.Children[0] as Image;
                if (img != null && l_Text != null)
                {
                    switch (l_Text.Content.ToString())
                    {
                        case "报税向导":
                            img.Source = new BitmapImage(new Uri(@"/Images/iDataGrid/iGuideMenu.png", UriKind.Relative));
                            break;
                        case "填写说明":
                            img.Source = new BitmapImage(new Uri(@"/Images/iDataGrid/iFillingExplanation.png", UriKind.Relative));
                            break;
                        case "数据导入":
                            img.Source = new BitmapImage(new Uri(@"/Images/iDataGrid/iDataInput.png", UriKind.Relative));
                            break;
                        case "手工申报":
                            img.Source = new BitmapImage(new Uri(@"/Images/iDataGrid/iManualFiling.png", UriKind.Relative));
                            break;
                        case "模板下载":
                            img.Source = new BitmapImage(new Uri(@"/Images/iDataGrid/iExportInvert.png", UriKind.Relative));
                            break;
                        case "导入Excel":
                            img.Source = new BitmapImage(new Uri(@"/Images/iDataGrid/iPrint.png", UriKind.Relative));
                            break;
                    }
                }
                if (l_Text != null)
                {
                    l_Text.Foreground = new SolidColorBrush(Colors.Black);
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Closes the popup first, so the menu is gone before any window or dialog opens, then
        /// dispatches on the label text. "数据导入" and "手工申报" have no case here, so clicking them only
        /// closes the menu.
        /// </summary>
        private void PullDownMenu_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                ppMenu.IsOpen = false;
                StackPanel sp = sender as StackPanel;
                Label l_Text = sp.Children[1] as Label;
                switch (l_Text.Content.ToString())
                {
                    case "报税向导":
                        Common.ShowGuideMenuWindow("UCNMZYCWBB", tcFinancialEnterprises);
                        break;
                    case "填写说明":
                        // Process.Start opens the document with the shell's default handler. A
                        // missing file surfaces as an exception that the catch reports.
                        System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + @"FillingExplanation\FinancialEnterpriseReport\2013财务报表填写说明.doc");
                        break;
                    case "模板下载":
                        ReportInPutClass.TemplateFileDownLoad(CWBBLBDM);
                        break;
                    case "导入Excel":
                        // Passes the control's Name and the dicReport field, so the import works
                        // on whatever dictionary that field holds at click time.
                        ReportInPutClass.ReportInPut(this.Name, dicReport, "");
                        ServerConfigManager.MibetoUserRecord("导入Excel->" + CWBBLBDM, "成功", null, null);
                        break;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion
        #region 期间参数
        /// <summary>
        /// Runs on every SelectedDate change, including changes made in code. Work is done only
        /// while IsRepayAKindness is true and the sender is the picker recorded on mouse-down.
        /// </summary>
        private void dpBBRQ_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                //不是我选的时间就不管
                if (IsRepayAKindness && (sender as DatePicker).Name.Equals(selectedDatePickerName))
                {
                    CWBBBaseEntity cwbbbe = Resources["CWBBBaseEntity"] as CWBBBaseEntity;
                    // Nothing happens if the CWBBBaseEntity resource is missing.
                    if (cwbbbe != null)
                    {
                        //当前计算出的报表日起止月份差额
                        int iMonthInterval = dtSSJSRQ.Month - dtSSKSRQ.Month;
                        //新的报表日的起止月份
                        DateTime dtstarttime = default(DateTime);//新的起始时间
                        DateTime dtendtime = default(DateTime);//新的截止时间
                        // The new bounds come from the entity's BBRQ. A gap of 1, or any other
                        // value, leaves both bounds at default(DateTime).
                        switch (iMonthInterval)
                        {
                            // Monthly: a BBRQ anywhere in month 5 yields day 1 through the last
                            // day of month 5.
                            case 0:
                                dtstarttime = Common.FirstDayOfMonth(cwbbbe.BBRQ);
                                dtendtime = Common.LastDayOfMonth(cwbbbe.BBRQ);
                                break;
                            // Quarterly: the end is the last day of BBRQ's month, and the start is
                            // day 1 two months earlier in the same year. An end in month 9 gives a
                            // start in month 7.
                            case 2:
                                dtendtime = Common.LastDayOfMonth(cwbbbe.BBRQ);
                                dtstarttime = new DateTime(dtendtime.Year, dtendtime.AddMonths(-2).Month, 1);
                                break;
                            // Yearly: the whole calendar year of BBRQ.
                            case 11:
                                dtendtime = new DateTime(cwbbbe.BBRQ.Year, 12, 31);
                                dtstarttime = new DateTime(cwbbbe.BBRQ.Year, 1, 1);
                                break;
                            case 1:
                                break;
                        }
                        //季度报表起止月校验
                        if (iMonthInterval == 2)
                        {
                            // A quarter must end in month 3, 6, 9 or 12. Month 5 gives 5 % 3 = 2,
                            // so the picker is reset and a message lists the valid months.
                            if (cwbbbe.BBRQ.Month % 3 != 0)
                            {
                                string informationMessage = "请选择正确的报表月份"
                                    + Environment.NewLine + "3月（第一季度）"
                                     + Environment.NewLine + "6月（第二季度）"
                                     + Environment.NewLine + "9月（第三季度）"
                                     + Environment.NewLine + "12月（第四季度）";
                                ReChoiceMessage(sender, informationMessage);
                                return;
                            }
                        }
                        //检查当表报日期没发生变化时不予处理
                        if (dtSSJSRQ == dtendtime)
                        {
                            ReChoiceMessage(sender, "");
                            return;
                        }
                        //下面进行报表到期判定，报表尚未到期提示不可进行申报
                        if (dtendtime >= Common.GetServerDataTime())
                        {
                            Common.ShowMesssgeBoxMibeto("尊敬的纳税人：" + Environment.NewLine + "选择的报表所属期止不能超过当前申报日期，请重新选择补报所属期。");
                            ReChoiceMessage(sender, "");
                            return;
                        }
                        // Must run before the IsUpdateReport test, because it may set CWBBLBDM or
                        // IsUpdateReport from the control's Name.
                        IsUpdateMode();
                        string sql = "";
                        if (!IsUpdateReport)
                        {
                            sql = "01";//需要传入二位的补报标记
                            // Only a result of "00" continues. The report then reloads unless
                            // ChoiceForUpdate holds false.
                            if (CWBBProcedureHandle.ExternalCallMethodLoad(CWBBLBDM, dtstarttime, dtendtime, sql).Equals("00"))
                            {
                                if (!CWBBProcedureHandle.ChoiceForUpdate.HasValue || CWBBProcedureHandle.ChoiceForUpdate.HasValue && CWBBProcedureHandle.ChoiceForUpdate == true)
                                {
                                    ReloadReport(sender, dtstarttime, dtendtime, cwbbbe.BBRQ);
                                }
                            }
                            else
                            {
                                // The flag is cleared around the reset so that this handler
                                // ignores the SelectedDate change made here.
                                IsRepayAKindness = false;
                                (sender as DatePicker).SelectedDate = dtSSJSRQ;
                                (sender as DatePicker).Text = dtSSJSRQ.ToString();
                                IsRepayAKindness = true;
                            }
                        }
                        else
                        {
                            //申报更新前先判定是否已经申报最新版本
                            if (CWBBProcedureHandle.ExternalCallMethodLoad(CWBBLBDM, dtstarttime, dtendtime, "02").Equals("03"))
                            {
                                (sender as DatePicker).SelectedDate = dtSSJSRQ;
                                (sender as DatePicker).Text = dtSSJSRQ.ToString();
                                return;
                            }
                            else
                            {
                                // Setting SBZTBM to "01" routes DrawReport to its database branch
                                // when the report loads.
                                SBZTBM = "01";//不判定已申报已申报核定等特性直接生成申报数据
                                IsLoadCWBBProcedure = false;
                                ReloadReport(sender, dtstarttime, dtendtime, cwbbbe.BBRQ);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// 判定是否更新报表
        /// </summary>
        private void IsUpdateMode()
        {
            // Only the two listed names have an effect. The first forces CWBBLBDM; the second sets
            // IsUpdateReport when CWBBLBDM already holds that code. Nothing here sets
            // IsUpdateReport back to false.
            switch (this.Name)
            {
                case "JID82HFK9C094FAYU77678D02D15FYX2":
                    CWBBLBDM = "ZL1001015";
                    break;
                case "JID82HFK9C094FAYU77678D02D15FYY2":
                    if (CWBBLBDM == "ZL1001015")
                    {
                        this.IsUpdateReport = true;
                    }
                    break;
                default:
                    break;
            }
        }

        private void dpBBRQ_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Records which picker the user pressed before its value changes, so the change
                // handler can ignore changes on other pickers.
                selectedDatePickerName = (sender as DatePicker).Name;
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }
        //申报结束,重载报表
        private void ReloadReport(object sender, DateTime dtstarttime, DateTime dtendtime, DateTime BBRQ)
        {
            // Returns only when both bounds equal the current period; otherwise the new period is
            // recorded and loading starts.
            try
            {
                //检查当表报日期没发生变化时不予处理
                if (dtSSJSRQ == dtendtime && dtSSKSRQ == dtstarttime)
                {
                    ReChoiceMessage(sender, "");
                    return;
                }
                #region 新增期间申报
                // The status entry is keyed first by the selected enterprise's QYSH and then by
                // CWBBLBDM. The period bounds are stored as yyyy-MM-dd strings.
                App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBSSQZ = dtendtime.ToString("yyyy-MM-dd");
                App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBSSQQ = dtstarttime.ToString("yyyy-MM-dd");
                App.ApplyEndDateForFinancial = BBRQ;
                App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBZT_DM = "01";
                #endregion
                // Clearing the flag and disabling the pickers keeps further date changes from
                // starting a second load while the worker runs. Neither is restored in this
                // method.
                IsRepayAKindness = false;
                SetDatePickerIsEnabled(false);

                // ReportLoadingWorker_DoWork runs on a thread-pool thread, and RunWorkerCompleted
                // is raised after it finishes. RunWorkerAsync returns at once.
                BackgroundWorker reportLoadingWorker = new BackgroundWorker();
                reportLoadingWorker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
                reportLoadingWorker.RunWorkerCompleted += ReportLoadingWorker_RunWorkerCompleted;
                reportLoadingWorker.RunWorkerAsync();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 重新窗口提醒的初始化控件
        /// </summary>
        /// <param name="sender">主人</param>
        /// <param name="informationMessage">窗口提示信息</param>
        private void ReChoiceMessage(object sender, string informationMessage)
        {
            try
            {
                // Resets the picker to the current end date with the flag off, so the reset is not
                // taken as a user choice. An empty message resets silently.
                IsRepayAKindness = false;
                (sender as DatePicker).SelectedDate = dtSSJSRQ;
                (sender as DatePicker).Text = dtSSJSRQ.ToString();
                IsRepayAKindness = true;
                if (!string.IsNullOrEmpty(informationMessage))
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.OK, informationMessage);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
        #region 报表加载方法
        private void ReportLoading()
        {
            // Every UI step goes through Dispatcher.Invoke, which blocks until the delegate
            // finishes on the control's thread. This guarantees the loading window is shown before
            // the report is drawn.
            try
            {
                //出现加载区
                Dispatcher.Invoke((Action)(() =>
                {
                    try
                    {
                        //loading区
                        ldwindow = new LoadlingWindow("正在提取你在税务系统的基础数据，请稍候......");
                        ldwindow.Topmost = true; ldwindow.Show();
                        switch (this.Name)
                        {
                            case "JID82HFK9C094FAYU77678D02D15FYY2":
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    }
                }));
                // Read before the drawing delegate is queued and then captured by it.
                string QYSH = App.SelectedQYXX.QYSH;
                // SBZTBM "00" skips drawing. It only sets button state "3" and hides the export
                // and print buttons.
                if (!SBZTBM.Equals("00"))
                {
                    Dispatcher.Invoke((Action)(() =>
                    {
                        // A local dicReport, separate from the field of the same name used by the
                        // Excel import.
                        Dictionary<string, object> dicReport = DrawReport(ref _TBZT, ref _CZWDBH, dtSSKSRQ, dtSSJSRQ, QYSH, dTemplate, SBZTBM);
                        List<string> IsHidden = new List<string>();
                        if (dicReport != null)
                        {
                            ReportShow(dicReport, IsHidden);
                        }
                        // These calls run even when DrawReport returned null. ChangeButtonStatus
                        // uses _TBZT as DrawReport left it through ref.
                        SetReportAvailableRowOrColumn();
                        ChangeButtonStatus(_TBZT);
                        Initialization();
                        // The loading window is closed here, after the report is built.
                        ldwindow.Close();
                    }));
                }
                else
                {
                    Dispatcher.Invoke((Action)(() =>
                    {
                        ChangeButtonStatus("3");
                        btnOutPut.Visibility = System.Windows.Visibility.Collapsed;
                        btnPrint.Visibility = System.Windows.Visibility.Collapsed;
                    }));

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #region 判断上月报表并加载
        /// <summary>
        /// Dispatches on the SBZTBM field. "00" sets _TBZT to "3" and returns an empty dictionary;
        /// "01" loads saved data; "02" and any other value return an empty dictionary.
        /// </summary>
        private Dictionary<string, object> DrawReport(ref string _TBZT, ref string _CZWDBH, DateTime dtSSKSRQ, DateTime dtSSJSRQ, string QYSH, Dictionary<string, UC_SB_BBMBEntity> dTemplate, string sBZTBM)
        {
            try
            {
                Dictionary<string, object> dReports = new Dictionary<string,object>();
                switch (SBZTBM)
                {
                    case "00":
                        _TBZT = "3";
                        break;
                    case "01":
                        // The instance fields are passed by ref, so _TBZT and _CZWDBH are updated
                        // on the control itself.
                        dReports = DrawReportFromDataBase(ref this._TBZT, ref this._CZWDBH, dtSSKSRQ, dtSSJSRQ, QYSH, dTemplate, SBZTBM);
                        // No saved data means a first filing: status "0", no reference id, and
                        // blank editable forms.
                        if (dReports.Count == 0)
                        {
                            _TBZT = "0";
                            _CZWDBH = null;
                            dReports = ReportLoadingFromNull(false, dTemplate);
                        }
                        break;
                    case "02":
                        break;
                }
                return dReports;
          }   
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region 通过新建表判定
        /// <summary>
        /// Builds four blank forms in a fixed order, each from its template's MBNR content with the
        /// given read-only setting. Each key must be present in dTemplate, or the dictionary lookup
        /// throws KeyNotFoundException.
        /// </summary>
        private Dictionary<string, object> ReportLoadingFromNull(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                Dictionary<string, object> dReports = new Dictionary<string, object>();
                // Empties the shared ReportHelper.dLoadingReports collection before the forms are
                // generated.
                ReportHelper.dLoadingReports.Clear();
                dReports.Add("NMZY_YYJYYFPB", ReportHelper.GenerateForm<NMZY_YYJYYFPBEntity>("NMZY_YYJYYFPB", "NMZY_YYJYYFPB",
                    dTemplate["NMZY_YYJYYFPB"].MBNR, IsReadOnly));
                dReports.Add("NMZY_ZCFZB", ReportHelper.GenerateForm<NMZY_ZCFZBEntity>("NMZY_ZCFZB", "NMZY_ZCFZB",
                    dTemplate["NMZY_ZCFZB"].MBNR, IsReadOnly));
                dReports.Add("NMZY_ZCFZB_BCZL", ReportHelper.GenerateForm<NMZY_ZCFZB_BCZLEntity>("NMZY_ZCFZB_BCZL", "NMZY_ZCFZB_BCZL",
                    dTemplate["NMZY_ZCFZB_BCZL"].MBNR, IsReadOnly));
                dReports.Add("NMZY_CYQYBDB", ReportHelper.GenerateForm<NMZY_CYQYBDBEntity>("NMZY_CYQYBDB", "NMZY_CYQYBDB",
                    dTemplate["NMZY_CYQYBDB"].MBNR, IsReadOnly));

                return dReports;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        /// <summary>
        /// Looks up the filing for the current period in the local store first and queries the
        /// server only when nothing is found locally. Returns an empty dictionary when no header is
        /// found, which DrawReport treats as a first filing.
        /// </summary>
        private Dictionary<string, object> DrawReportFromDataBase(ref string _TBZT, ref string _CZWDBH, DateTime dtSSKSRQ, DateTime dtSSJSRQ, string QYSH, Dictionary<string, UC_SB_BBMBEntity> dTemplate, string SBZTBM)
        {
            try
            {
                Dictionary<string, object> dReports = new Dictionary<string, object>();

                // The key is built from CWBBLBDM and the instance period fields, not the date
                // parameters.
                string sSBZBZJ = Common.GetApplyReportKey(CWBBLBDM, this.dtSSKSRQ, this.dtSSJSRQ);
                //查询是否已经在access库中申报过，如果是才进入，不是就去Oracle判定是否当前操作有申报成功的数据
                UC_SB_GY_SBZBEntity UC_SB_GY_SBZB = new UC_SB_GY_SBZBBLL().QueryUC_SB_GY_SBZBByGUID(sSBZBZJ);

                // If a local master record exists but its header is missing, the server is not
                // queried and the result stays empty.
                if (UC_SB_GY_SBZB != null)
                {
                    UC_SB_GY_BTEntity UC_SB_GY_BTE = new UC_SB_GY_BTBLL().QueryUC_SB_GY_BTByGUID(UC_SB_GY_SBZB.ZJ);
                    //首次申报取回0转为1首次申报新建报表
                    if (UC_SB_GY_BTE != null)
                    {
                        // A stored status of "0" becomes "1"; any other status is kept as it is.
                        if (UC_SB_GY_BTE.TBZT.Equals("0"))
                            _TBZT = "1";
                        else
                            _TBZT = UC_SB_GY_BTE.TBZT;
                        _CZWDBH = UC_SB_GY_BTE.F_SQZB_ZJ;
                        dReports = ReportLoadingFromAccess(false, dTemplate);
                    }
                }
                else
                {
                    // Uses the same header mapping as the local branch, but the forms come from
                    // ReportLoadingFromOracle.
                    SB_SBZBEntity SB_SBZBE = ServerConfigManager.QuerySB_SBZBByGUID(sSBZBZJ);
                    if (SB_SBZBE != null)
                    {
                        SB_CWBB_GY_BTEntity SB_CWBB_GY_BTE = ServerConfigManager.QuerySB_CWBB_GY_BTByGUID(SB_SBZBE.ZJ);
                        if (SB_CWBB_GY_BTE != null)
                        {
                            if (SB_CWBB_GY_BTE.TBZT.Equals("0"))
                                _TBZT = "1";
                            else
                                _TBZT = SB_CWBB_GY_BTE.TBZT;
                            _CZWDBH = SB_CWBB_GY_BTE.F_SQZB_ZJ;
                            dReports = ReportLoadingFromOracle(false, dTemplate);
                        }
                    }
                }
                return dReports;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
