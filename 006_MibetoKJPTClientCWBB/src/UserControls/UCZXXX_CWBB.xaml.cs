/*
 * Hosts four financial report tabs for one reporting period running from dtSSKSRQ to dtSSJSRQ, and
 * lets the user export, print, download a template, import Excel and pick a new report date. A
 * date change derives a month, quarter or year range from the chosen BBRQ and asks
 * CWBBProcedureHandle whether to load it. It then reloads the report, with IsRepayAKindness
 * blocking re-entry while a picker is reset in code. ReportLoading shows a loading window and
 * fills the header labels through Initialization, and draws report data unless SBZTBM is "00".
 * SaveReport picks Access, Oracle or both from a per-control storage setting, then marks saved
 * rows that are not new as Update.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using Mibeto.KJPT.Client.Server.CWBBService;
using MessageBox = System.Windows.MessageBox;

namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    /// <summary>
    /// UCZXKJ_CWBB.xaml 的交互逻辑
    /// </summary>
    public partial class UCZXXX_CWBB : System.Windows.Controls.UserControl
    {
        #region 事件
        /// <summary>
        /// Builds a default file name from the current period and asks for a save path. A null or
        /// empty path (the dialog was cancelled) skips the export and the success box without any
        /// message.
        /// </summary>
        private void btnOutPut_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The period is written into the name with year, month and day, so every export of
                // the same period suggests the same file name.
                string fileName = Common.ExcelGetSavePath("中小学会计制度财务报表（" + dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日") + "）");
                if (!string.IsNullOrEmpty(fileName))
                {
                    ExportExcel(fileName, false);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Plain, "导出Excel成功。", "温馨提示", MibetoMessageButtonType.OK, new ButtonMessage { okMessage = "知道了" });
                }
            }
            catch (Exception ex)
            {
                // Any failure from the path dialog or the export shows only the exception message.
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // All printing work is delegated, and any exception it throws is shown in an error
                // box.
                PrintLoading();
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        private void btnMenu_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Opens the popup that lists the two entries menuList receives in Initialization.
                ppMenu.IsOpen = true;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// The hover highlight assumes each menu entry is a StackPanel whose child 0 is an Image
        /// and child 1 is a Label. A sender of any other shape throws inside the try and ends in
        /// the system error box.
        /// </summary>
        private void MenuItem_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            try
            {
                StackPanel sp = sender as StackPanel;
                sp.Background = new SolidColorBrush(ReportHelper.ToColor("#FFFFAF03"));
                Label lb = sp.Children[1] as Label;
                System.Windows.Controls.Image img = sp.Children[0] as System.Windows.Controls.Image;
                if (img != null && lb != null)
                {
                    // The icon is picked by the label's text. Text that matches neither case
                    // leaves the icon as it is, but the colours still change.
                    switch (lb.Content.ToString())
                    { 
                        case "模板下载":
                            img.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Images/iDataGrid/iExportInvert.png", UriKind.Relative));
                            break;
                        case "导入Excel":
                            img.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Images/iDataGrid/iExportInvert.png", UriKind.Relative));
                            break;
                    }
                }
                if (lb != null)
                {
                    lb.Foreground = new SolidColorBrush(System.Windows.Media.Colors.White);
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Undoes the hover styling: the background goes back to white, the text to black, and each
        /// entry's icon is set by its label text.
        /// </summary>
        private void MenuItem_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            try
            {
                StackPanel sp = sender as StackPanel;
                sp.Background = new SolidColorBrush(System.Windows.Media.Colors.White);
                Label lb = sp.Children[1] as Label;
                System.Windows.Controls.Image img = sp.Children[0] as System.Windows.Controls.Image;
                if (img != null && lb != null)
                {
                    switch (lb.Content.ToString())
                    {
                        case "模板下载":
                            img.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Images/iDataGrid/iExportInvert.png", UriKind.Relative));
                            break;
                        case "导入Excel":
                            img.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Images/iDataGrid/iPrint.png", UriKind.Relative));
                            break;
                    }
                }
                if (lb != null)
                {
                    lb.Foreground = new SolidColorBrush(System.Windows.Media.Colors.Black);
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// The popup is closed before the chosen action runs. The action is chosen by the label
        /// text of the clicked entry.
        /// </summary>
        private void PullDownMenu_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            try
            {
                ppMenu.IsOpen = false;
                StackPanel sp = sender as StackPanel;
                Label lb = sp.Children[1] as Label;
                switch (lb.Content.ToString())
                {
                    case "模板下载":
                        // The template download is keyed by the current CWBBLBDM.
                        ReportInPutClass.TemplateFileDownLoad(CWBBLBDM);
                        break;
                    case "导入Excel":
                        // The import gets this control's Name and dicReport. The user action
                        // record below is written only if ReportInPut returns without throwing.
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

        /// <summary>
        /// The handler acts only when IsRepayAKindness is true and the raising picker is the one
        /// the user last pressed, as recorded by dpBBRQ_PreviewMouseDown. Other pickers and resets
        /// done in code pass through without effect.
        /// </summary>
        private void dpBBRQ_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                if (IsRepayAKindness && (sender as System.Windows.Controls.DatePicker).Name.Equals(selectedDatePickerName))
                {
                    // The new date is read from BBRQ on the CWBBBaseEntity resource, not from the
                    // event arguments. If that resource is missing, nothing happens.
                    var cwbbBaseEntity = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;
                    if (cwbbBaseEntity != null)
                    {
                        var ssjsrqJ = (int)(dtSSJSRQ.Month);
                        var sskgrqJ = (int)(dtSSKSRQ.Month);
                        // The month gap of the current period picks the period type: 0 is monthly,
                        // 2 is quarterly and 11 is annual. For example, a period from month 4 to
                        // month 6 gives 2.
                        int betweenM = ssjsrqJ - sskgrqJ;
                        // A gap that matches no case leaves both bounds at DateTime.MinValue.
                        DateTime startDate = DateTime.MinValue;
                        DateTime endDate = DateTime.MinValue;
                        switch (betweenM)
                        {
                            case 0:
                                startDate = Commons.Common.FirstDayOfMonth(cwbbBaseEntity.BBRQ);
                                endDate = Commons.Common.LastDayOfMonth(cwbbBaseEntity.BBRQ);
                                break;
                            case 2:

                                endDate = Commons.Common.LastDayOfMonth(cwbbBaseEntity.BBRQ);
                                // Quarterly range: the end is the last day of BBRQ's month, and
                                // the start is day 1 two months earlier in the same year. BBRQ in
                                // month 9 gives month 7 day 1 to the end of month 9.
                                startDate = new DateTime(endDate.Year, endDate.AddMonths(-2).Month, 1);
                                break;
                            case 11:

                                // Annual range: the whole calendar year of BBRQ, from month 1 day
                                // 1 to month 12 day 31.
                                endDate = new DateTime(cwbbBaseEntity.BBRQ.Year, 12, 31);
                                startDate = new DateTime(cwbbBaseEntity.BBRQ.Year, 1, 1);
                                break;
                            default:
                                break;
                        }

                        if (betweenM == 2)
                        {
                            // A quarterly report only accepts months 3, 6, 9 or 12. Any other
                            // month puts the picker back and lists the allowed months. This check
                            // also throws away the start date worked out above for months 1 or 2.
                            if (cwbbBaseEntity.BBRQ.Month % 3 != 0)
                            {
                                string errorMessage =
                                     "请选择正确的报表月份" + Environment.NewLine
                                     + "3月（第一季度）" + Environment.NewLine
                                     + "6月（第二季度）" + Environment.NewLine
                                     + "9月（第三季度）" + Environment.NewLine
                                     + "12月（第四季度）";

                                ReChoiceMessage(sender, errorMessage);
                                return;
                            }
                        }

                        // An end date equal to the current period end has nothing to reload. The
                        // picker is reset with an empty message, so no box appears.
                        if (dtSSJSRQ == endDate)
                        {
                            // 与选择的报表所属期止日期一样时，不做处理。
                            ReChoiceMessage(sender, "");
                            return;
                        }
                        else if (endDate >= Common.GetServerDataTime())
                        {
                            // 所选报表所属期止日期不早于税局服务器时间
                            Common.ShowMesssgeBoxMibeto("尊敬的纳税人：" + Environment.NewLine +
                                "选择的报表所属期止不能超过当前申报日期，请重新选择补报所属期。");
                            // For an end date on or after the server time, the warning is shown
                            // first. The picker is then reset with an empty message so that no
                            // second box opens.
                            ReChoiceMessage(sender, "");
                            return;
                        }
                        // Must run before the branch below, because it can set CWBBLBDM and
                        // IsUpdateReport, and both are used there.
                        IsUpdateMode();
                        string isUpdateDate = "";
                        if (!IsUpdateReport)
                        {
                            // Outside update mode, loading is requested with "01". The report
                            // reloads only when the call returns "00" and ChoiceForUpdate is null
                            // or true. A "00" result with ChoiceForUpdate false neither reloads
                            // nor resets the picker.
                            isUpdateDate = "01";
                            if (CWBBProcedureHandle.ExternalCallMethodLoad(CWBBLBDM, startDate, endDate, isUpdateDate).Equals("00"))
                            {
                                if (CWBBProcedureHandle.ChoiceForUpdate == null || CWBBProcedureHandle.ChoiceForUpdate == true)
                                {
                                    ReloadReport(sender, startDate, endDate, cwbbBaseEntity.BBRQ);
                                }
                            }
                            else
                            {
                                // IsRepayAKindness is lowered while the picker is set back to
                                // dtSSJSRQ, so the change event this raises is ignored. It is
                                // raised again right after.
                                IsRepayAKindness = false;
                                (sender as System.Windows.Controls.DatePicker).SelectedDate = dtSSJSRQ;
                                (sender as System.Windows.Controls.DatePicker).Text = dtSSJSRQ.ToString();
                                IsRepayAKindness = true;
                            }
                        }
                        else
                        {
                            // In update mode, loading is requested with "02". A "03" result puts
                            // the picker back on dtSSJSRQ.
                            isUpdateDate = "02";
                            if (CWBBProcedureHandle.ExternalCallMethodLoad(CWBBLBDM, startDate, endDate, isUpdateDate).Equals("03"))
                            {
                                (sender as System.Windows.Controls.DatePicker).SelectedDate = dtSSJSRQ;
                                (sender as System.Windows.Controls.DatePicker).Text = dtSSJSRQ.ToString();
                            }
                            else
                            {
                                // Any other result sets SBZTBM to "01" and clears
                                // IsLoadCWBBProcedure before the reload.
                                SBZTBM = "01";
                                IsLoadCWBBProcedure = false;
                                ReloadReport(sender, startDate, endDate, cwbbBaseEntity.BBRQ);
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
        /// 检查IsUpdateReport
        /// </summary>
        private void IsUpdateMode()
        {
            // Chooses by this control's Name. The first two identifiers set CWBBLBDM to
            // "ZL1001025". The third sets IsUpdateReport only when CWBBLBDM already holds that
            // code. No branch sets IsUpdateReport back to false, and other names change nothing.
            switch (this.Name)
            {
                case "JID82HFK9C094FWEDDFFR7D02D15FYX2":
                    CWBBLBDM = "ZL1001025";
                    break;

                case "JID82HFK9C094FWEDDFFR7D02D15FYY2":
                    CWBBLBDM = "ZL1001025";
                    break;

                case "JID82HFK9C094FAIBFD427D02D15FZ34":
                    if (CWBBLBDM == "ZL1001025")
                    {
                        IsUpdateReport = true;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Repeats the range calculation of the date change handler and returns only the start. A
        /// gap of 0, 2 or 11 with the resource missing throws NullReferenceException. Any other gap
        /// returns DateTime.MinValue.
        /// </summary>
        private DateTime dtstarttime()
        {
            var cwbbBaseEntity = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;

            var ssjsrqJ = (int)(dtSSJSRQ.Month);
            var sskgrqJ = (int)(dtSSKSRQ.Month);
            int betweenM = ssjsrqJ - sskgrqJ;
            DateTime startDate = DateTime.MinValue;
            DateTime endDate = DateTime.MinValue;
            switch (betweenM)
            {
                case 0:
                    startDate = Commons.Common.FirstDayOfMonth(cwbbBaseEntity.BBRQ);
                    endDate = Commons.Common.LastDayOfMonth(cwbbBaseEntity.BBRQ);
                    break;
                case 2:

                    endDate = Commons.Common.LastDayOfMonth(cwbbBaseEntity.BBRQ);
                    startDate = new DateTime(endDate.Year, endDate.AddMonths(-2).Month, 1);
                    break;
                case 11:

                    endDate = new DateTime(cwbbBaseEntity.BBRQ.Year, 12, 31);
                    startDate = new DateTime(cwbbBaseEntity.BBRQ.Year, 1, 1);
                    break;
                default:
                    break;
            }

            return startDate;
        }
        /// <summary>
        /// Same calculation as dtstarttime, returning the end of the range instead, with the same
        /// results for a missing resource or an unmatched gap.
        /// </summary>
        private DateTime dtendtime()
        {
            var cwbbBaseEntity = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;

            var ssjsrqJ = (int)(dtSSJSRQ.Month);
            var sskgrqJ = (int)(dtSSKSRQ.Month);
            int betweenM = ssjsrqJ - sskgrqJ;
            DateTime startDate = DateTime.MinValue;
            DateTime endDate = DateTime.MinValue;
            switch (betweenM)
            {
                case 0:
                    startDate = Commons.Common.FirstDayOfMonth(cwbbBaseEntity.BBRQ);
                    endDate = Commons.Common.LastDayOfMonth(cwbbBaseEntity.BBRQ);
                    break;
                case 2:

                    endDate = Commons.Common.LastDayOfMonth(cwbbBaseEntity.BBRQ);
                    startDate = new DateTime(endDate.Year, endDate.AddMonths(-2).Month, 1);
                    break;
                case 11:

                    endDate = new DateTime(cwbbBaseEntity.BBRQ.Year, 12, 31);
                    startDate = new DateTime(cwbbBaseEntity.BBRQ.Year, 1, 1);
                    break;
                default:
                    break;
            }

            return endDate;
        }

        private void dpBBRQ_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Records which picker the user pressed, so the SelectedDateChanged handler can
                // tell a user choice from a change made in code.
                selectedDatePickerName = (sender as System.Windows.Controls.DatePicker).Name;
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }
        #endregion

        #region 方法
        /// <summary>
        /// 初始化
        /// </summary>
        private void Initialization()
        {
            try
            {
                #region 下拉框

                // Clearing first keeps repeated calls from adding the two entries again.
                menuList.Clear();
                menuList.Add(new DataGridMenuEntity { imgPath = "/Images/iDataGrid/iExport.png", menuName = "模板下载" });
                menuList.Add(new DataGridMenuEntity { imgPath = "/Images/iDataGrid/iExport.png", menuName = "导入Excel" });
                lbPullDownMenu.ItemsSource = menuList;
                #endregion

                #region Label

                // dtTBRQ takes serverDate here. That value fills the four fill-date labels, and
                // SaveReportToAccess later stores it as TBRQ.
                dtTBRQ = serverDate;
                Zcfzb_Sssj.Content = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日");
                Srzcb_YB_Sssj.Content = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日");
                Srzcb_NB_Sssj.Content = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日");
                Czbzsrzcb_Sssj.Content = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日");

                // Setting SelectedDate on the four report pickers raises SelectedDateChanged. The
                // handler's flag check and name check decide whether anything follows.
                Zcfzb_Bbrq.SelectedDate = dtSSJSRQ;
                Zcfzb_Lrrq.Content = dtTBRQ.ToString("yyyy年MM月dd日");
                // The unit name on each tab comes from the currently selected enterprise.
                Zcfzb_Bzdw.Content = Commons.App.SelectedQYXX.QYMC;

                Srzcb_YB_Bbrq.SelectedDate = dtSSJSRQ;
                Srzcb_YB_Lrrq.Content = dtTBRQ.ToString("yyyy年MM月dd日");
                Srzcb_YB_Bzdw.Content = Commons.App.SelectedQYXX.QYMC;

                Srzcb_NB_Bbrq.SelectedDate = dtSSJSRQ;
                Srzcb_NB_Lrrq.Content = dtTBRQ.ToString("yyyy年MM月dd日");
                Srzcb_NB_Bzdw.Content = Commons.App.SelectedQYXX.QYMC;

                Czbzsrzcb_Bbrq.SelectedDate = dtSSJSRQ;
                Czbzsrzcb_Lrrq.Content = dtTBRQ.ToString("yyyy年MM月dd日");
                Czbzsrzcb_Bzdw.Content = Commons.App.SelectedQYXX.QYMC;
                #endregion

            }
            catch (Exception ex)
            {
                // Errors go back to the caller, which decides how to show them.
                throw ex;
            }
        }

        /// <summary>
        ///  重新选择报表日期
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="informationMessage"></param>
        private void ReChoiceMessage(object sender, string informationMessage)
        {
            try
            {
                // The flag is lowered while the picker is reset, so the SelectedDateChanged event
                // raised here is ignored by the handler.
                IsRepayAKindness = false;

                (sender as System.Windows.Controls.DatePicker).SelectedDate = dtSSJSRQ;
                (sender as System.Windows.Controls.DatePicker).Text = dtSSJSRQ.ToString();

                IsRepayAKindness = true;

                // An empty message resets the picker without showing any box.
                if (!string.IsNullOrEmpty(informationMessage))
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Plain, informationMessage);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 报表装载
        /// </summary>
        private void ReportLoading()
        {
            try
            {
                // Dispatcher.Invoke runs the delegate on the control's UI thread and waits for it,
                // so the loading window exists before the later steps run.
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

                // The enterprise tax number is read once and passed to DrawReport.
                var qysh = App.SelectedQYXX.QYSH;

                // With SBZTBM "00", only the labels and a fixed button status "3" are set. No data
                // is drawn, and export and print stay hidden.
                if (SBZTBM.Equals("00"))
                {
                    this.Dispatcher.Invoke(new Action(() =>
                    {
                        Initialization();
                        ChangeButtonStatus("3");
                        // An annual period (month gap 11) hides the monthly income tab. Any other
                        // gap hides the annual one.
                        if (dtSSJSRQ.Month - dtSSKSRQ.Month == 11)
                        {
                            tiSrzcb_YB.Visibility = Visibility.Collapsed;
                        }
                        else
                        {
                            tiSrzcb_NB.Visibility = Visibility.Collapsed;
                        }
                        btnOutPut.Visibility = Visibility.Collapsed;
                        btnPrint.Visibility = Visibility.Collapsed;
                    }));
                }
                else if (!SBZTBM.Equals("00"))
                {
                    this.Dispatcher.Invoke(new Action(() =>
                    {
                        // After the labels are set, DrawReport fills _TBZT and _CZWDBH by
                        // reference and returns the report data keyed for ReportShow.
                        Initialization();
                        // 绘制报表
                        Dictionary<string, object> dic_Result = DrawReport(ref _TBZT, ref _CZWDBH, dtSSKSRQ, dtSSJSRQ, qysh, dTemplate, SBZTBM);
                        // This list is passed to ReportShow empty.
                        List<string> unitTitleList = new List<string>();
                        // This runs on the UI thread already, and Invoke from the owning thread
                        // runs the delegate right away.
                        this.Dispatcher.Invoke(new Action(() =>
                        {
                            ldwindow.Show();
                        }));
                        if (dtSSJSRQ.Month - dtSSKSRQ.Month == 11)
                        {
                            tiSrzcb_YB.Visibility = Visibility.Collapsed;
                        }
                        else
                        {
                            tiSrzcb_NB.Visibility = Visibility.Collapsed;
                        }

                        // A null result skips display, but the buttons are still set from _TBZT
                        // and export and print become visible.
                        if (dic_Result != null)
                        {
                            // 展示报表内容
                            ReportShow(dic_Result, unitTitleList);
                        }
                        ChangeButtonStatus(_TBZT);
                        btnOutPut.Visibility = Visibility.Visible;
                        btnPrint.Visibility = Visibility.Visible;
                        // The loading window is closed only at the end of this branch.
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
        /// 保存报表
        /// </summary>
        private string SaveReport()
        {
            try
            {
                // The loading window opens before the storage lookup, and every exit path below
                // closes it.
                ldwindow = new LoadlingWindow("正在保存报表，请稍候….");
                ldwindow.Topmost = true;
                ldwindow.Show();
                string isCzwdbh = null;
                // The storage setting is looked up by this control's full type name. A missing key
                // throws, and the catch closes the window and rethrows.
                var storageLocation = Commons.App.dStorageLocation["Mibeto.KJPT.Client.CWBB.UserControls.UCZXXX_CWBB"];

                // 1 saves to Access, 2 to Oracle, and 3 to Oracle and then Access, passing the
                // Oracle result in. Any other value saves to Access. In case 3, Access runs only
                // if Oracle returned a non-empty value, and the Access result becomes the final
                // one.
                switch (storageLocation)
                {
                    case 1:
                        isCzwdbh = SaveReportToAccess(null);
                        break;
                    case 2:
                        isCzwdbh = SaveReportToOracle();
                        break;
                    case 3:
                        isCzwdbh = SaveReportToOracle();
                        if (!string.IsNullOrEmpty(isCzwdbh))
                        {
                            isCzwdbh = SaveReportToAccess(isCzwdbh);
                        }
                        break;
                    default:
                        isCzwdbh = SaveReportToAccess(null);
                        break;
                }

                // A null or empty result leaves row states and _CZWDBH unchanged and returns null.
                if (!string.IsNullOrEmpty(isCzwdbh))
                {
                    #region 修改状态
                    // After a successful save, each row in the four grids that is not in Create
                    // state is marked Update. Rows in Create state keep it.
                    foreach (ZXXXKJ_ZCFZBEntity item in rdgZXXXKJ_ZCFZB.DataSource)
                    {
                        if (item.BES != BaseEntity.BaseEntityState.Create)
                        {
                            item.BES = BaseEntity.BaseEntityState.Update;
                        }
                    }

                    foreach (ZXXXKJ_SRZCB_YBEntity item in rdgZXXXKJ_SRZCB_YB.DataSource)
                    {
                        if (item.BES != BaseEntity.BaseEntityState.Create)
                        {
                            item.BES = BaseEntity.BaseEntityState.Update;
                        }
                    }

                    foreach (ZXXXKJ_SRZCB_NBEntity item in rdgZXXXKJ_SRZCB_NB.DataSource)
                    {
                        if (item.BES != BaseEntity.BaseEntityState.Create)
                        {
                            item.BES = BaseEntity.BaseEntityState.Update;
                        }
                    }

                    foreach (ZXXXKJ_CZBZSRZCBEntity item in rdgZXXXKJ_CZBZSRZCB.DataSource)
                    {
                        if (item.BES != BaseEntity.BaseEntityState.Create)
                        {
                            item.BES = BaseEntity.BaseEntityState.Update;
                        }
                    }
                    #endregion
                    // Keeping the returned value makes the next SaveReportToAccess call take the
                    // update path, because it tests _CZWDBH for empty.
                    _CZWDBH = isCzwdbh;

                    ldwindow.Close();
                    return isCzwdbh;
                }
                else
                {
                    ldwindow.Close();
                    return null;
                }
            }
            catch (Exception ex)
            {
                ldwindow.Close();
                throw ex;
            }
        }

        /// <summary>
        /// 报表保存至ACCESS
        /// </summary>
        private string SaveReportToAccess(string CZWDBH)
        {
            // The CZWDBH parameter only takes part in the condition that decides whether the SBJLB
            // record is written.
            string CZWDBH_GY = null;
            try
            {
                var storageLocation = Commons.App.dStorageLocation["Mibeto.KJPT.Client.CWBB.UserControls.UCZXXX_CWBB"];
                var resultBT = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;
                // dtSSJSRQ is overwritten with the picker's BBRQ before any key is built. The
                // saved period end therefore follows the selected report date, and the field keeps
                // that value after this method returns.
                if (resultBT != null)
                {
                    dtSSJSRQ = resultBT.BBRQ;
                }
                #region X33-16保存

                #region 会计账表“SB_SBZBEntity”
                var sb_sbzbEntity = new UC_SB_GY_SBZBEntity();

                // One key, made from the report code and both period bounds, becomes the header's
                // CZWDBH and F_SQZB_ZJ and the SBJLB record's ZJ and CZWDBH. This links all saved
                // rows to one submission.
                sb_sbzbEntity.ZJ = Common.GetApplyReportKey(CWBBLBDM, dtSSKSRQ, dtSSJSRQ);
                sb_sbzbEntity.SBBLB = CWBBLBDM;

                #endregion

                #region 会计账表“SB_GY_BTEntity”
                UC_SB_GY_BTEntity tgy_sb_gy_bt = new UC_SB_GY_BTEntity();

                tgy_sb_gy_bt.CZWDBH = sb_sbzbEntity.ZJ;
                tgy_sb_gy_bt.F_SQZB_ZJ = tgy_sb_gy_bt.CZWDBH;
                tgy_sb_gy_bt.QYSH = App.SelectedQYXX.QYSH;
                tgy_sb_gy_bt.QYMC = App.SelectedQYXX.QYMC;
                // Period and fill dates are stored as "yyyy-MM-dd" strings. GXSJ uses the default
                // string form of the server time.
                tgy_sb_gy_bt.SSKSRQ = dtSSKSRQ.ToString("yyyy-MM-dd");
                tgy_sb_gy_bt.SSJSRQ = dtSSJSRQ.ToString("yyyy-MM-dd");
                tgy_sb_gy_bt.TBRQ = dtTBRQ.ToString("yyyy-MM-dd");
                tgy_sb_gy_bt.GXR = App.loginResultEntity.userEntity.Guid;
                tgy_sb_gy_bt.GXSJ = Common.GetServerDataTime().ToString();
                tgy_sb_gy_bt.TBZT = _TBZT;

                #endregion

                #region 会计账表

                // Grid data is converted into lists keyed by table name and tied to the header
                // key.
                var tdicReport = ReportTemplateToReportAccessEntity(tgy_sb_gy_bt.F_SQZB_ZJ);

                UCGYSaveFinancialStatementEntity ucGYSave = new UCGYSaveFinancialStatementEntity();

                ucGYSave.UC_SB_GY_SBZBEntity = sb_sbzbEntity;

                ucGYSave.UC_SB_GY_BT = tgy_sb_gy_bt;

                // Each list is assigned only when its key is present and holds the expected list
                // type. Otherwise that property is left as the entity created it.
                if (tdicReport.ContainsKey("SB_CWBB_GY_6L") && tdicReport["SB_CWBB_GY_6L"] is List<UC_SB_GY_6LEntity>)
                {
                    ucGYSave.listUC_SB_GY_6L = tdicReport["SB_CWBB_GY_6L"] as List<UC_SB_GY_6LEntity>;
                }
                if (tdicReport.ContainsKey("SB_CWBB_GY_9L") && tdicReport["SB_CWBB_GY_9L"] is List<UC_SB_GY_9LEntity>)
                {
                    ucGYSave.listUC_SB_GY_9L = tdicReport["SB_CWBB_GY_9L"] as List<UC_SB_GY_9LEntity>;
                }
                if (tdicReport.ContainsKey("SB_CWBB_GY_3L") && tdicReport["SB_CWBB_GY_3L"] is List<UC_SB_GY_3LEntity>)
                {
                    ucGYSave.listUC_SB_GY_3L = tdicReport["SB_CWBB_GY_3L"] as List<UC_SB_GY_3LEntity>;
                }

                // The second argument is true when _CZWDBH is empty, which means no earlier save
                // in this control, and false afterwards.
                if (string.IsNullOrEmpty(_CZWDBH))
                {

                    CZWDBH_GY = new UC_CWBBSaveReportBLL().GYSaveFinancialStatementReport(ucGYSave, true, null);
                }
                else
                {
                    CZWDBH_GY = new UC_CWBBSaveReportBLL().GYSaveFinancialStatementReport(ucGYSave, false, null);
                }
                #endregion
                #endregion
                // The SBJLB record is written unless the storage location is 3 and a value came
                // from the Oracle step. SaveReport's case 3 always passes a non-empty value, so
                // that path skips this block.
                if (storageLocation != 3 || string.IsNullOrEmpty(CZWDBH))
                {
                    // 插入SBJLB
                    var tSB_SBJLBEntity = new Mibeto.KJPT.Client.Server.MibetoService.SB_SBJLBEntity();
                    tSB_SBJLBEntity.ZJ = tgy_sb_gy_bt.CZWDBH;
                    tSB_SBJLBEntity.CZWDBH = tgy_sb_gy_bt.CZWDBH;
                    tSB_SBJLBEntity.F_SBZB_ZJ = tgy_sb_gy_bt.F_SQZB_ZJ;
                    tSB_SBJLBEntity.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                    tSB_SBJLBEntity.NSRSBH = App.SelectedQYXX.QYSH;
                    tSB_SBJLBEntity.NSRMC = App.SelectedQYXX.QYMC;
                    tSB_SBJLBEntity.PZZLDM = CWBBLBDM;
                    tSB_SBJLBEntity.SBLBDM = CWBBLBDM;
                    tSB_SBJLBEntity.SSSQQ = dtSSKSRQ;
                    tSB_SBJLBEntity.SSSQZ = dtSSJSRQ;
                    tSB_SBJLBEntity.SBZT = 1;
                    tSB_SBJLBEntity.BCR = App.loginResultEntity.YHGLGUID;
                    tSB_SBJLBEntity.BCSJ = Common.GetServerDataTime();
                    // The record is inserted when nothing has been saved yet, and updated
                    // otherwise, using the same key. Its status is always 1.
                    if (string.IsNullOrEmpty(_CZWDBH))
                    {
                        //新建数据插入sb_sbjlb
                        ServerConfigManager.InsertSB_SBJLB(tSB_SBJLBEntity);
                    }
                    else
                    {
                        //更新数据
                        ServerConfigManager.UpdateSB_SBJLB(tSB_SBJLBEntity);
                    }
                }


                // SaveReport treats an empty result as a failed save.
                return CZWDBH_GY;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }


        #endregion
    }
}
