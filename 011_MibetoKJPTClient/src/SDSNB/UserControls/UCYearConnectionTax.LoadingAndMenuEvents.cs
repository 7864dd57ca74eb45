/*
 * Loads a yearly report into this tab and drives its pull-down menu, save button and toolbar
 * state. The background worker's DoWork checks a login function entry on the UI thread and closes
 * the tab if that entry lacks the "(已申报)" marker. Otherwise it reads report templates off the UI
 * thread and passes them back to the UI thread for DrawReport, ReportShow and the toolbar setup.
 * RunWorkerCompleted then re-enables OK and closes the loading window. The fields reportStatus,
 * WorkUnitCode, periodStartDate, periodEndDate and ldwindow are shared by loading, saving and
 * export, and ChangeButtonStatus turns the reportStatus codes "0" to "4" into button colours and
 * visibility.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    public partial class UCYearConnectionTax : UserControl
    {
        #region loading
        /// <summary>
        /// Runs on the worker thread, so every control access is wrapped in Dispatcher.Invoke.
        /// Invoke is synchronous, which means a flag set inside a lambda is already visible on the
        /// next line of this method.
        /// </summary>
        private void ReportLoadingWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Set inside the first UI lambda and read after Invoke returns. Its only job is to
                // let the worker stop once the tab has been closed.
                bool tabClosed = false;
                Dispatcher.Invoke(new Action(() =>
                {
                    try
                    {
                        btnOK.IsEnabled = false;

                        // Only the first entry matching the fixed key is examined. If no entry
                        // matches, the count is zero and the report is refused, the same as an
                        // entry whose JDMC lacks the marker.
                        List<US_GNGLEntity> usGngl = App.loginResultEntity.functionList
                            .Where(p => p.ZJ.Equals("EBCC12D8FFED401C90B5DCC87775HJKH")).ToList();
                        if (usGngl.Count == 0 || usGngl[0].JDMC.IndexOf("(已申报)") == -1)
                        {
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Infomation, "　　请先成功申报《企业所得税A类（年报）》之后再填写《企业年度关联业务往来报告表》。", "温馨提示", MibetoMessageButtonType.OK, new ButtonMessage() { okMessage = "知道了" });
                            // Once the tab is closed, the loading window and the report drawing
                            // below are skipped.
                            Common.CloseTabItemByUserControl(this);
                            tabClosed = true;
                            return;
                        }

                        // The window is created inside the Invoke because WPF windows must be made
                        // and shown on the dispatcher thread. If the inner catch below swallows an
                        // error before this line, ldwindow stays unassigned and loading still
                        // continues.
                        ldwindow = new LoadlingWindow("正在提取您在税务系统的基础数据，请稍候……");
                        ldwindow.Topmost = true;
                        ldwindow.Show();
                    }
                    catch (Exception ex)
                    {
                        // The error is only shown, not rethrown, so the worker goes on to fetch
                        // templates and draw the report.
                        Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    }
                }));

                if (tabClosed)
                {
                    return;
                }

                // The template query runs on the worker thread, outside any Invoke, so the UI
                // stays responsive while it runs. Only templates of category
                // "YearConnectionBussiness" are requested.
                List<UC_SB_BBMBEntity> listTemplate = new UC_SB_SDSNBBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity() { MBLB = "YearConnectionBussiness" });
                // Templates are keyed by MBMC. On duplicate names the first template in the list
                // wins and later ones are dropped. A null list leaves the dictionary empty, and
                // DrawReport still receives it.
                Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
                if (listTemplate != null)
                {
                    foreach (UC_SB_BBMBEntity t in listTemplate)
                    {
                        if (!dTemplate.ContainsKey(t.MBMC))
                        {
                            dTemplate.Add(t.MBMC, t);
                        }
                    }

                }
                // Assigned inside the next UI lambda and stays null if DrawReport throws or
                // returns null.
                Dictionary<string, object> reportDictionary = null;
                Dispatcher.Invoke(new Action(() =>
                {
                    try
                    {
                        // The status list is indexed first by the selected enterprise's QYSH and
                        // then by VoucherCode. A missing key throws, which the catch below turns
                        // into an error box plus closing the tab.
                        string bblx = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][VoucherCode].SBZT_DM;
                        // SBSSQQ and SBSSQZ are converted to DateTime and kept in fields, because
                        // btnOutPut_Click later formats them into the export file name and
                        // headers.
                        periodStartDate = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][VoucherCode].SBSSQQ);
                        periodEndDate = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][VoucherCode].SBSSQZ);
                        string qysh = App.SelectedQYXX.QYSH;
                        Initialization();
                        // reportStatus and WorkUnitCode are reset before DrawReport, which
                        // receives both by ref and may overwrite them. If DrawReport leaves them
                        // alone, the toolbar falls back to the all-grey state "0".
                        reportStatus = "0";
                        WorkUnitCode = null;
                        reportDictionary = DrawReport(ref reportStatus, ref WorkUnitCode, periodStartDate, periodEndDate, qysh, dTemplate, bblx);

                        // This list is passed to ReportShow empty.
                        List<string> wjftNames = new List<string>();
                        if (reportDictionary != null)
                        {
                            ReportShow(reportDictionary, wjftNames);
                            InitReportView();
                        }
                        // This runs whether or not a report was drawn, so even with a null
                        // reportDictionary the toolbar reflects whatever status DrawReport left.
                        ChangeButtonStatus(reportStatus);
                        M_SB_NDGLYWWL001Tooltip();
                        SetGLLXTooltip();
                        // These calls lock one cell in each of the 009 grids, addressed by the
                        // string pairs shown. They run after ReportShow, on every load that
                        // reaches this point.
                        ReportGrid009.SetCellIsReadOnly("5", "18", true);
                        ReportGrid009Total.SetCellIsReadOnly("5", "1", true);
                    }
                    catch (Exception ex)
                    {
                        // Unlike the first lambda, a failure here closes the tab. ldwindow is
                        // still left open until RunWorkerCompleted closes it.
                        Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                        Common.CloseTabItemByUserControl(this);
                    }
                }));

                Dispatcher.Invoke(new Action(() =>
                {
                    // Only the export button is hidden. The rest of the toolbar is left as
                    // ChangeButtonStatus set it.
                    if (Common.IsZzrqOverdue)
                    {
                        btnOutPut.Visibility = Visibility.Hidden;
                    }
                }));
            }
            catch (Exception ex)
            {
                // This catch handles only errors thrown by the worker-thread code itself, such as
                // the template query. Errors inside the Invoke lambdas are caught there. It cleans
                // up on the UI thread before the tab is closed.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    btnOK.IsEnabled = true;
                    ldwindow.Close();
                    Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    Common.CloseTabItemByUserControl(this);
                }));
            }
        }
        /// <summary>
        /// Runs on the UI thread after DoWork, including after the DoWork catch has already closed
        /// the window. ldwindow is null when the tab was closed before loading began.
        /// </summary>
        private void ReportLoadingWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Convert.ToBoolean returns false for a null Tag and parses "True" or "False"
                // strings. Any other string throws FormatException, which lands in the catch
                // below, so OK is still re-enabled and the window still closed.
                if (Convert.ToBoolean(ZeroSubmit_Ora.Tag))
                {
                    LoadReportFunc();
                }
                // OK was disabled at the very start of DoWork, so it stays disabled for the whole
                // load and is re-enabled here on both success and failure.
                btnOK.IsEnabled = true;
                if (ldwindow != null) ldwindow.Close();
            }
            catch (Exception ex)
            {
                btnOK.IsEnabled = true;
                if (ldwindow != null)
                {
                    ldwindow.Close();
                }
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion
        #region 菜单按钮点击事件
        /// <summary>
        /// The popup's placement target changes only for btnMenu_Ora. Any other sender opens the
        /// popup wherever it was last anchored. A sender that is not a Button makes the Name access
        /// throw, and that error is shown.
        /// </summary>
        private void btnMenu_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if ((sender as Button).Name == "btnMenu_Ora")
                {
                    ppMenu.PlacementTarget = btnMenu_Ora;
                }
                this.ppMenu.IsOpen = true;
            }
            catch (Exception ex) { Common.ShowSystemErrorMesssgeBoxMibeto(ex); }
        }

        /// <summary>
        /// Each menu row is assumed to be a StackPanel with an Image at child 0 and a Label at
        /// child 1. A row with fewer than two children throws, and the error is shown. MouseMove
        /// fires repeatedly while the pointer moves, so each move builds a new brush and bitmap.
        /// </summary>
        private void MenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                StackPanel item = sender as StackPanel;
                item.Background = new SolidColorBrush(ReportHelper.ToColor("#FFFFAF03"));
                Label label = item.Children[1] as Label;
                Image image = item.Children[0] as Image;
                if (image != null && label != null)
                {
                    // The label text picks the highlighted icon. Texts with no case here,
                    // including "报税向导", keep their current image.
                    switch (label.Content.ToString())
                    {
                        case "填写说明":
                            image.Source = new BitmapImage(new Uri(@"/Images/iDataGrid/iFillingExplanationInvert.png", UriKind.Relative));
                            break;
                        case "数据导入":
                            image.Source = new BitmapImage(new Uri(@"/Images/iDataGrid/iDataInputInvert.png", UriKind.Relative));
                            break;
                        case "手工申报":
                            image.Source = new BitmapImage(new Uri(@"/Images/iDataGrid/iManualFilingInvert.png", UriKind.Relative));
                            break;
                    }

                }
                if (label != null)
                {
                    label.Foreground = new SolidColorBrush(Colors.White);
                }
            }
            catch (Exception ex) { Common.ShowSystemErrorMesssgeBoxMibeto(ex); }
        }

        /// <summary>
        /// Reverses MenuItem_MouseMove: white background, black text and the normal icon for each
        /// of the four known label texts.
        /// </summary>
        private void MenuItem_MouseLeave(object sender, MouseEventArgs e)
        {
            try
            {
                StackPanel item = sender as StackPanel;
                item.Background = new SolidColorBrush(Colors.White);
                Label label = item.Children[1] as Label;
                Image image = item.Children[0] as Image;
                if (image != null && label != null)
                {
                    switch (label.Content.ToString())
                    {
                        case "报税向导":
                            image.Source = new BitmapImage(new Uri(@"/Images/iDataGrid/iGuideMenu.png", UriKind.Relative));
                            break;
                        case "填写说明":
                            image.Source = new BitmapImage(new Uri(@"/Images/iDataGrid/iFillingExplanation.png", UriKind.Relative));
                            break;
                        case "数据导入":
                            image.Source = new BitmapImage(new Uri(@"/Images/iDataGrid/iDataInput.png", UriKind.Relative));
                            break;
                        case "手工申报":
                            image.Source = new BitmapImage(new Uri(@"/Images/iDataGrid/iManualFiling.png", UriKind.Relative));
                            break;
                    }
                }
                if (label != null)
                {
                    label.Foreground = new SolidColorBrush(Colors.Black);
                }
            }
            catch (Exception ex) { Common.ShowSystemErrorMesssgeBoxMibeto(ex); }
        }

        /// <summary>
        /// The popup is closed before the action runs, so a failing action does not leave the menu
        /// open.
        /// </summary>
        private void PullDownMenu_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                this.ppMenu.IsOpen = false;
                StackPanel item = sender as StackPanel;

                Label label = item.Children[1] as Label;

                string mc = label.Content.ToString();

                // The action is chosen by the visible label text, so renaming a label in XAML
                // silently turns its click into the default no-op. "数据导入" and "手工申报" have hover
                // icons but fall to the default here.
                switch (mc)
                {
                    case "报税向导":
                        break;
                    case "填写说明":
                        // The document path is built from the application base directory plus a
                        // fixed relative folder. Process.Start hands the .DOC file to whatever
                        // program the system associates with it.
                        System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + @"FillingExplanation\AnnualIncomeTax\" + "企业年度关联业务往来报告表.DOC");
                        break;
                    case "打印报表":
                        PrintLoading();
                        break;
                    case "导出Excel":
                        // The export handler is reused directly. The mouse event args fit its
                        // RoutedEventArgs parameter because MouseButtonEventArgs derives from it.
                        btnOutPut_Click(sender, e);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex) { Common.ShowSystemErrorMesssgeBoxMibeto(ex); }
        }

        /// <summary>
        /// 导出Excel（同 004 中较早一版的“导出Excel”菜单）：文件名带所属期止，取消选择路径时不导出
        /// </summary>
        private void btnOutPut_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Both dates use the "yyyy年MM月dd日" pattern: a four-digit year and two-digit month
                // and day, each followed by its Chinese unit character. Only the end date goes
                // into the suggested file name, and both dates are passed to ExportExcel.
                string sbssqq = periodStartDate.ToString("yyyy年MM月dd日");
                string sbssqz = periodEndDate.ToString("yyyy年MM月dd日");
                string SavePath = Common.ExcelGetSavePath("中华人民共和国企业年度关联业务往来报告表（截止" + sbssqz + "）");
                // A null path means the save dialog produced no path, and nothing is exported. The
                // success box appears only if ExportExcel returns without throwing.
                if (SavePath != null)
                {
                    ExportExcel(SavePath, sbssqq, sbssqz);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "导出Excel成功。", "温馨提示", MibetoMessageButtonType.OK, new ButtonMessage() { okMessage = "知道了" });
                }
            }
            catch (Exception ex) { Common.ShowSystemErrorMesssgeBoxMibeto(ex); }
        }
        #endregion

        /// <summary>
        /// Menu_Ora's visibility selects which control set is styled. When Menu_Ora is collapsed,
        /// the plain controls are updated; otherwise the _Ora controls are. The three step shapes
        /// use #FFE4E4E4/#FFC7C7C7 for inactive and #FF76B2EE/#FF63A5E8 for active. Codes "3" and
        /// "4" hide controls, and no case here makes them visible again, so later calls with "0" to
        /// "2" change only colours, styles and enabled state. Unknown codes change nothing.
        /// </summary>
        private void ChangeButtonStatus(string TBZT)
        {
            try
            {
                switch (TBZT)
                {
                    // Every step shape is grey and all four action buttons use the normal style,
                    // but they stay enabled, so a user can still save from a fresh report.
                    case "0":// 全部置灰
                        {
                            if (Menu_Ora.Visibility == Visibility.Collapsed)
                            {
                                baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                                baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                                babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                                babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                                baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                                baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                                btnSave.IsEnabled = true;
                                btnSave.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                                btnVerification.IsEnabled = true;
                                btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                                btnSubmit.IsEnabled = true;
                                btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                                btnReset.IsEnabled = true;
                                btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                                // btnCutPayment exists only in the plain set. In this branch it
                                // stays disabled until code "3" enables it.
                                btnCutPayment.IsEnabled = false;
                            }
                            else
                            {
                                baSaveAndVerification_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                                baSaveAndVerification_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                                babtnVerificationAndSubmit_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                                babtnVerificationAndSubmit_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                                baSubmitAndCutPayment_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                                baSubmitAndCutPayment_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                                btnSave_Ora.IsEnabled = true;
                                btnSave_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                                btnVerification_Ora.IsEnabled = true;
                                btnVerification_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                                btnSubmit_Ora.IsEnabled = true;
                                btnSubmit_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                                btnReset_Ora.IsEnabled = true;
                                btnReset_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            }
                        }
                        break;
                    // Only the first step shape and the save button show as active, which is the
                    // state btnSave_Click sets after a successful save.
                    case "1":// 保存激活
                        {
                            if (Menu_Ora.Visibility == Visibility.Collapsed)
                            {
                                baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                                baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                                babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                                babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                                baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                                baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                                btnSave.IsEnabled = true;
                                btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                                btnVerification.IsEnabled = true;
                                btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                                btnSubmit.IsEnabled = true;
                                btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                                btnReset.IsEnabled = true;
                                btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                                btnCutPayment.IsEnabled = false;
                            }
                            else
                            {
                                baSaveAndVerification_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                                baSaveAndVerification_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                                babtnVerificationAndSubmit_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                                babtnVerificationAndSubmit_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                                baSubmitAndCutPayment_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                                baSubmitAndCutPayment_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                                btnSave_Ora.IsEnabled = true;
                                btnSave_Ora.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                                btnVerification_Ora.IsEnabled = true;
                                btnVerification_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                                btnSubmit_Ora.IsEnabled = true;
                                btnSubmit_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                                btnReset_Ora.IsEnabled = true;
                                btnReset_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            }
                        }
                        break;
                    // The first two step shapes and both the save and verification buttons are
                    // marked active. Submit and reset keep the normal style.
                    case "2":// 保存 校验激活
                        {
                            if (Menu_Ora.Visibility == Visibility.Collapsed)
                            {
                                baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                                baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                                babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                                babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                                baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                                baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                                btnSave.IsEnabled = true;
                                btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                                btnVerification.IsEnabled = true;
                                btnVerification.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                                btnSubmit.IsEnabled = true;
                                btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                                btnReset.IsEnabled = true;
                                btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                                btnCutPayment.IsEnabled = false;
                            }
                            else
                            {
                                baSaveAndVerification_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                                baSaveAndVerification_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                                babtnVerificationAndSubmit_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                                babtnVerificationAndSubmit_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                                baSubmitAndCutPayment_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                                baSubmitAndCutPayment_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                                btnSave_Ora.IsEnabled = true;
                                btnSave_Ora.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                                btnVerification_Ora.IsEnabled = true;
                                btnVerification_Ora.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                                btnSubmit_Ora.IsEnabled = true;
                                btnSubmit_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                                btnReset_Ora.IsEnabled = true;
                                btnReset_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            }
                        }

                        break;
                    // Every step shape and action button is hidden. The plain set enables
                    // btnCutPayment, while the _Ora set hides ZeroSubmit_Ora instead, since that
                    // set has no cut-payment button.
                    case "3":// 申报成功
                        {
                            if (Menu_Ora.Visibility == Visibility.Collapsed)
                            {
                                baSaveAndVerification.Visibility = Visibility.Hidden;
                                babtnVerificationAndSubmit.Visibility = Visibility.Hidden;
                                baSubmitAndCutPayment.Visibility = Visibility.Hidden;
                                btnSave.Visibility = Visibility.Hidden;
                                btnVerification.Visibility = Visibility.Hidden;
                                btnSubmit.Visibility = Visibility.Hidden;
                                btnReset.Visibility = Visibility.Hidden;
                                btnCutPayment.IsEnabled = true;
                            }
                            else
                            {
                                baSaveAndVerification_Ora.Visibility = Visibility.Hidden;
                                babtnVerificationAndSubmit_Ora.Visibility = Visibility.Hidden;
                                baSubmitAndCutPayment_Ora.Visibility = Visibility.Hidden;
                                btnSave_Ora.Visibility = Visibility.Hidden;
                                btnVerification_Ora.Visibility = Visibility.Hidden;
                                btnSubmit_Ora.Visibility = Visibility.Hidden;
                                btnReset_Ora.Visibility = Visibility.Hidden;
                                ZeroSubmit_Ora.Visibility = Visibility.Hidden;
                            }
                        }
                        break;
                    // This matches "3" except that btnCutPayment is hidden rather than enabled in
                    // the plain set.
                    case "4":// 税务撤销 隐藏退回
                        {
                            if (Menu_Ora.Visibility == Visibility.Collapsed)
                            {
                                baSaveAndVerification.Visibility = Visibility.Hidden;
                                babtnVerificationAndSubmit.Visibility = Visibility.Hidden;
                                baSubmitAndCutPayment.Visibility = Visibility.Hidden;
                                btnSave.Visibility = Visibility.Hidden;
                                btnVerification.Visibility = Visibility.Hidden;
                                btnSubmit.Visibility = Visibility.Hidden;
                                btnReset.Visibility = Visibility.Hidden;
                                btnCutPayment.Visibility = Visibility.Hidden;
                            }
                            else
                            {
                                baSaveAndVerification_Ora.Visibility = Visibility.Hidden;
                                babtnVerificationAndSubmit_Ora.Visibility = Visibility.Hidden;
                                baSubmitAndCutPayment_Ora.Visibility = Visibility.Hidden;
                                btnSave_Ora.Visibility = Visibility.Hidden;
                                btnVerification_Ora.Visibility = Visibility.Hidden;
                                btnSubmit_Ora.Visibility = Visibility.Hidden;
                                btnReset_Ora.Visibility = Visibility.Hidden;
                                ZeroSubmit_Ora.Visibility = Visibility.Hidden;
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// A non-empty XML string from SaveReport counts as success. Null or empty counts as
        /// failure and resets the shared reportStatus to "0", so the toolbar and later status
        /// checks agree with the outcome.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                string xmlData = SaveReport();
                if (!string.IsNullOrEmpty(xmlData))
                {
                    this.reportStatus = "1";
                    ChangeButtonStatus(this.reportStatus);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Infomation, "保存成功。");
                }
                else
                {
                    this.reportStatus = "0";
                    ChangeButtonStatus(this.reportStatus);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Infomation, "保存失败。");
                }
            }
            catch (Exception ex) { Common.ShowSystemErrorMesssgeBoxMibeto(ex); }
        }
    }
}
