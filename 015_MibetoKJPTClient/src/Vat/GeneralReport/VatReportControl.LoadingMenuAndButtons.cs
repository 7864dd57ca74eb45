/*
 * Loads the VAT return for the selected enterprise and tax period into this control, and handles
 * its drop-down menu and its save, verify, submit and one-click deduction buttons. Loading fetches
 * base data from the service and, only when the return code is "100", builds the report on the UI
 * thread through a fixed sequence of setup, draw, fill, display, cell adjustment and button-state
 * steps. Save, verify and submit share FillStatus: a successful save sets "1" and a failed one
 * "0", a passed verification sets "2", and submit with "2" goes straight to SubToCatis instead of
 * saving and verifying again. Opening, saving and submitting report their outcome through
 * Common.ExecuteDataWriteBack with a "true" or "false" flag.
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
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using System.Windows.Media.Animation;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using System.ComponentModel;

namespace Mibeto.KJPT.Client.Vat.GeneralReport
{
    /// <summary>
    /// VatReportControl.xaml 的交互逻辑
    /// </summary>
    public partial class VatReportControl : UserControl
    {
        #region  报表初始化
        /// <summary>
        /// 报表初始化
        /// </summary>
        private void ReportLoading()
        {
            // Any exception outside the dispatcher lambda is rethrown to whoever runs this method;
            // exceptions inside the lambda are handled there and never reach this catch.
            try
            {
                ///初始化空
                vatBasicData = new VATBasicDataEntity();
                listKHYH = new List<KHYHXXEntity>();

                // Service data for the selected enterprise and the period bounds;
                // ReturnDictionaryYSBMX is filled through ref. This call runs on the calling
                // thread, while all control updates below go through the Dispatcher.
                VATReportBaseDataEntity vatReportBaseData = GetReportBaseData.GetVATReportBaseData(App.SelectedQYXX.QYBZZD_1, taxPeriodStart, taxPeriodEnd, vatBasicData, false, null, ref ReturnDictionaryYSBMX);
                // Any return code other than "100" takes the else branch, which shows
                // returnMessage and closes the tab without drawing anything.
                if (vatReportBaseData.returnCode.Equals("100"))
                {
                    //附表二是否填写
                    List<US_CSGLEntity> list = ServerConfigManager.ScreenUS_CSGL(new US_CSGLEntity()
                    {
                        ZJ_CSLJGL = "CSLX0000000000000000000SBZT32115",
                        QYBZ = 1,
                    });
                    // A null or empty result leaves Fb1SumbitIsNUll at whatever value it already
                    // had; it is only ever set to true here.
                    if (list != null && list.Count > 0)
                    {
                        Fb1SumbitIsNUll = true;
                    }

                    dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
                    // The empty dictionary created above is replaced by this result, which is the
                    // template map later handed to DrawReport.
                    dTemplate = Common.GetZZSBBMB("VATGeneralTaxpayer");

                    // Declared outside the lambda so the dispatcher closure can assign them.
                    Dictionary<string, object> reportDictionary = null;
                    string QYSH = null;
                    // Dispatcher.Invoke is synchronous, so this method waits until every UI step
                    // below has finished or failed.
                    this.Dispatcher.Invoke(new Action(() =>
                    {
                        try
                        {
                            // SETJCSJ and Initialization run before DrawReport, so the report is
                            // drawn on a control already primed with the base data.
                            SETJCSJ(vatReportBaseData);
                            Initialization();
                            QYSH = App.SelectedQYXX.QYSH;
                            // Status is looked up first by the enterprise tax number and then by
                            // str_ZZS_PZZLDM.
                            this.varReportStatus = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][this.str_ZZS_PZZLDM];

                            SetTabItemIsVisable(vatReportBaseData);
                            // DrawReport sets FillStatus and ReportKey through ref; fillStatus is
                            // copied right after so that ChangeButtonStatus at the end uses the
                            // value DrawReport produced.
                            reportDictionary = DrawReport(ref FillStatus, ref ReportKey, taxPeriodStart, taxPeriodEnd, QYSH, vatReportBaseData, dTemplate);
                            string fillStatus = this.FillStatus;
                            List<string> LstIgneditabled = new List<string>();
                            // WriteReportBasicData fills LstIgneditabled, which ReportShow then
                            // receives together with the report data.
                            WriteReportBasicData(reportDictionary, vatReportBaseData, ref LstIgneditabled);
                            ///显示报表数据
                            if (reportDictionary != null)
                            {
                                // With a null dictionary nothing is displayed, but the cell,
                                // visibility and button steps below still run.
                                ReportShow(reportDictionary, LstIgneditabled, vatReportBaseData.SZLBDM);
                            }

                            //附表二
                            if (this.tiVATDerateItem.Visibility == System.Windows.Visibility.Visible)
                            {
                                // When the exemption detail grid has rows, cell "5"/"0" is written
                                // back with its own current value and both flags true; with no
                                // rows, "0.00" goes into cell "4"/"2" of rdgVATJSMSSBB_MX3 with
                                // both flags false.
                                if (this.exemptionDetailGrid.DataSource.Count > 0)
                                {
                                    this.exemptionDetailGrid.SetCellValue(this.exemptionDetailGrid.GetCellValue("5", "0", false), "5", "0", true, true);
                                }
                                else
                                {
                                    this.rdgVATJSMSSBB_MX3.SetCellValue("0.00", "4", "2", false, false);
                                }
                            }

                            // Same pattern as above: master grid cell "4"/"14" is set to its own
                            // current value with both flags true.
                            rdgVATScheduleMaster.SetCellValue(rdgVATScheduleMaster.GetCellValue("4", "14", false), "4", "14", true, true);

                            // Read-only cells, column visibility and footer tooltips are applied
                            // only after all values have been written.
                            SetCellReadOnly();

                            //隐藏不需要填报的列
                            SetTableColVisibility();

                            SetSFMXBFootToolTip();

                            Refresh();

                            // Buttons follow the fill status captured from DrawReport, not a fixed
                            // default.
                            ChangeButtonStatus(fillStatus);
                            Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>一般纳税人增值税>常规申报-打开", App.SelectedQYXX.QYSH, "true", null);
                        }
                        catch (Exception ex)
                        {
                            // Already on the dispatcher thread, so this Invoke runs inline: the
                            // error is shown, logged as "false" with its message, and the tab is
                            // closed.
                            this.Dispatcher.Invoke(new Action(() =>
                            {
                                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                                Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>一般纳税人增值税>常规申报-打开", App.SelectedQYXX.QYSH, "false", ex.Message);
                                Common.CloseTabItemByUserControl(this);
                            }));
                        }
                    }));
                }
                else
                {
                    // The loading window is closed before the error message box, then the tab is
                    // closed; on the success path the window is instead closed by
                    // ReportLoadingWorker_RunWorkerCompleted.
                    this.Dispatcher.Invoke(new Action(() =>
                    {
                        Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>一般纳税人增值税>常规申报-打开", App.SelectedQYXX.QYSH, "false", vatReportBaseData.returnMessage);
                        ldwindow.Close();
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, vatReportBaseData.returnMessage);
                        Common.CloseTabItemByUserControl(this);
                    }));
                }
            }
            catch (Exception ex)
            {
                // Rethrows to the caller.
                throw ex;
            }
        }

        /// <summary>
        /// 更新报表初始化（离线用）
        /// </summary>
        private void UpdateReportLoading()
        {
            // Used for the offline path: status is forced to "2", the same value btnSubmit_Click
            // treats as ready to submit directly.
            try
            {
                FillStatus = "2";
                // Convert.ToDateTime throws on an unparseable string, which is rethrown below; a
                // null string gives DateTime.MinValue.
                taxPeriodStart = Convert.ToDateTime(taxPeriodInfo.SSSQQ);
                taxPeriodEnd = Convert.ToDateTime(taxPeriodInfo.SSSQZ);
                string QYSH = App.SelectedQYXX.QYSH;
                this.Dispatcher.Invoke(new Action(() =>
                {
                    // The correction loader runs synchronously on the UI thread after the period
                    // dates are parsed.
                    GetIfNoBasicDataReportAndShowReport();
                }));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Runs when the loading work completes: it sets IsloadingOver and closes the loading
        /// window. Any exception from these steps is shown in a message box rather than propagated.
        /// </summary>
        private void ReportLoadingWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                IsloadingOver = true;
                ldwindow.Close();
            }
            catch (Exception ex)
            {
                ldwindow.Close();
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        #region 右上角菜单按钮
        /// <summary>
        /// Only the button named "btnMenu_Ora" retargets the popup; any other button opens it at
        /// its existing PlacementTarget.
        /// </summary>
        private void btnMenu_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // A sender that is not a Button makes the cast null, and the resulting exception
                // is shown by the catch below.
                if ((sender as System.Windows.Controls.Button).Name == "btnMenu_Ora")
                {
                    ppMenu.PlacementTarget = btnMenu_Ora;
                }
                ppMenu.IsOpen = true;

            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Hover highlight: each menu row must be a StackPanel with the Image at index 0 and the
        /// Label at index 1; fewer children throws, and the catch shows the error.
        /// </summary>
        private void MenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                StackPanel stack = sender as StackPanel;
                stack.Background = new SolidColorBrush(ReportHelper.ToColor("#FFFFAF03"));
                Label menuName = stack.Children[1] as Label;
                Image imgMenu = stack.Children[0] as Image;
                if (imgMenu != null && menuName != null)
                {
                    // The label text picks the inverted icon; "数据导入" and "导入Excel" share one icon,
                    // and unmatched texts keep their icon but still get white text.
                    switch (menuName.Content.ToString())
                    {
                        case "报税向导":
                            imgMenu.Source = new BitmapImage(new Uri("/Images/iDataGrid/iGuideMenuInvert.png", UriKind.Relative));
                            break;
                        case "填写说明":
                            imgMenu.Source = new BitmapImage(new Uri("/Images/iDataGrid/iFillingExplanationInvert.png", UriKind.Relative));
                            break;
                        case "数据导入":
                            imgMenu.Source = new BitmapImage(new Uri("/Images/iDataGrid/iDataInputInvert.png", UriKind.Relative));
                            break;
                        case "导入Excel":
                            imgMenu.Source = new BitmapImage(new Uri("/Images/iDataGrid/iDataInputInvert.png", UriKind.Relative));
                            break;
                        case "手工申报":
                            imgMenu.Source = new BitmapImage(new Uri("/Images/iDataGrid/iManualFilingInvert.png", UriKind.Relative));
                            break;
                        default:
                            break;
                    }
                }
                if (menuName != null)
                {
                    menuName.Foreground = new SolidColorBrush(Colors.White);
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Reverses MouseMove: white background, normal icon and black text. Its switch must list
        /// the same labels as MouseMove, or a highlighted icon is never restored.
        /// </summary>
        private void MenuItem_MouseLeave(object sender, MouseEventArgs e)
        {
            try
            {
                StackPanel stack = sender as StackPanel;
                stack.Background = new SolidColorBrush(Colors.White);
                Label menuName = stack.Children[1] as Label;
                Image imgMenu = stack.Children[0] as Image;
                if (imgMenu != null && menuName != null)
                {
                    switch (menuName.Content.ToString())
                    {
                        case "报税向导":
                            imgMenu.Source = new BitmapImage(new Uri("/Images/iDataGrid/iGuideMenu.png", UriKind.Relative));
                            break;
                        case "填写说明":
                            imgMenu.Source = new BitmapImage(new Uri("/Images/iDataGrid/iFillingExplanation.png", UriKind.Relative));
                            break;
                        case "数据导入":
                            imgMenu.Source = new BitmapImage(new Uri("/Images/iDataGrid/iDataInput.png", UriKind.Relative));
                            break;
                        case "导入Excel":
                            imgMenu.Source = new BitmapImage(new Uri("/Images/iDataGrid/iDataInput.png", UriKind.Relative));
                            break;
                        case "手工申报":
                            imgMenu.Source = new BitmapImage(new Uri("/Images/iDataGrid/iManualFiling.png", UriKind.Relative));
                            break;
                        default:
                            break;
                    }
                }
                if (menuName != null)
                {
                    menuName.Foreground = new SolidColorBrush(Colors.Black);
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void PullDownMenu_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // The popup is closed before the action runs, so it is not left open behind
                // dialogs or other windows.
                ppMenu.IsOpen = false;
                StackPanel stack = sender as StackPanel;

                Label menuName = stack.Children[1] as Label;

                // The action is chosen by the label's visible text, so renaming a menu label in
                // the XAML silently disables its action here.
                switch (menuName.Content.ToString())
                {
                    case "报税向导":
                        Common.ShowGuideMenuWindow("VATReport", tcVATReportForGeneral);
                        break;
                    case "填写说明":
                        // Opens the .doc under the application base directory through the shell,
                        // so it depends on a program being associated with that file type.
                        System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + "FillingExplanation\\VATReport\\一般纳税人填表说明.doc");
                        break;
                    case "数据导入":
                        // A Windows Forms dialog restricted to one XML file; cancelling does
                        // nothing, and OK passes the chosen path to ImportData.
                        System.Windows.Forms.OpenFileDialog fileDialog = new System.Windows.Forms.OpenFileDialog();
                        fileDialog.Title = "请选择需要导入的“增值税运输发票抵扣清单”或“增值税海关完税凭证抵扣清单”文件路径";
                        fileDialog.Multiselect = false; //该值确定是否可以选择多个文件
                        fileDialog.Filter = "XML|*.xml";
                        if (fileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            ImportData(fileDialog.FileName);
                        }
                        break;
                    case "手工申报":
                        // Cancelling the folder dialog does nothing; OK passes the selected folder
                        // to ManualFilingFile.
                        System.Windows.Forms.FolderBrowserDialog folderDialog = new System.Windows.Forms.FolderBrowserDialog();
                        folderDialog.Description = "请选择申报文件保存路径";
                        if (folderDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            ManualFilingFile(folderDialog.SelectedPath);
                        }
                        break;
                    case "模板下载":
                        // The template is chosen by this control's str_ZZS_PZZLDM.
                        ReportInPutClass.TemplateFileDownLoad(str_ZZS_PZZLDM);
                        break;
                    case "导入Excel":
                        // Excel import receives this control's Name and dicReport, with an empty
                        // third argument.
                        ReportInPutClass.ReportInPut(this.Name, dicReport, "");
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        #region 按钮事件

        /// <summary>
        /// 保存按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // A non-empty result from SaveVATReport counts as success; null or empty counts as
                // failure.
                string result = SaveVATReport();
                if (!string.IsNullOrEmpty(result))
                {
                    // Success sets status "1" and failure "0"; if an exception is thrown instead,
                    // FillStatus is left unchanged and only the error is logged and shown.
                    FillStatus = "1";
                    ChangeButtonStatus(FillStatus);

                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>一般纳税人增值税>常规申报-保存", App.SelectedQYXX.QYSH, "true", null);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "保存成功。");
                }
                else
                {
                    FillStatus = "0";
                    ChangeButtonStatus(FillStatus);

                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>一般纳税人增值税>常规申报-保存", App.SelectedQYXX.QYSH, "false", "保存失败");
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "保存失败。");
                }
            }
            catch (Exception ex)
            {
                Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>一般纳税人增值税>常规申报-保存", App.SelectedQYXX.QYSH, "false", ex.Message);
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 提交按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSubmit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Tutoring-period taxpayers are stopped before anything is saved, and the refusal
                // is logged as "false".
                if (isTutoringPeriod == "Y")
                {
                    string showMessage = "　　您属于辅导期一般纳税人，根据国家税务总局成都市税务局要求请到办税大厅办理增值税申报，谢谢您的合作！";
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, showMessage, "温馨提示", MibetoMessageButtonType.OK, new ButtonMessage() { okMessage = "知道了" });
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>一般纳税人增值税>常规申报-提交", App.SelectedQYXX.QYSH, "false", showMessage);
                    return;
                }

                // Status "2" comes from a passed verification or from UpdateReportLoading, and
                // submits without saving or verifying again.
                if (FillStatus.Equals("2"))
                {
                    SubToCatis();
                }
                else
                {
                    // Otherwise the report is saved, verified, and submitted only when the
                    // verification code is "0".
                    string result = SaveVATReport();
                    if (!string.IsNullOrEmpty(result))
                    {
                        NewMessageEntity message = VerificationForm();
                        // A null verification result ends the click with no message and no status
                        // change, unlike btnVerification_Click, which sets "1".
                        if (message != null)
                        {
                            if (message.XXDM.Equals("0"))
                            {
                                SubToCatis();
                            }
                            else
                            {
                                // Any non-"0" code drops status to "1"; the error box and the
                                // "false" log entry appear only when the code is not "-999990".
                                FillStatus = "1";
                                ChangeButtonStatus(FillStatus);

                                if (message != null)
                                {
                                    if (message.XXDM != "-999990")
                                    {
                                        Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>一般纳税人增值税>常规申报-提交", App.SelectedQYXX.QYSH, "false", "校验错误。");
                                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, message.XXNR, "校验错误", MibetoMessageButtonType.Close, message.XXBM);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // A failed save during submit is logged and shown, and FillStatus keeps
                        // its previous value.
                        Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>一般纳税人增值税>常规申报-提交", App.SelectedQYXX.QYSH, "false", "申报过程中保存失败。");
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, "申报过程中保存失败。");
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>一般纳税人增值税>常规申报-提交", App.SelectedQYXX.QYSH, "false", ex.Message);
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 校验按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnVerification_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Verification always saves first, so the checks run against what was just stored;
                // these outcomes are not written back, unlike save and submit.
                string result = SaveVATReport();
                if (!string.IsNullOrEmpty(result))
                {
                    NewMessageEntity message = VerificationForm();
                    if (message != null)
                    {
                        // Code "0" raises status to "2", which lets the next submit skip straight
                        // to SubToCatis.
                        if (message.XXDM.Equals("0"))
                        {
                            FillStatus = "2";
                            ChangeButtonStatus(FillStatus);

                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "校验通过，请单击提交按钮将报表提交到税务局。");
                        }
                        else
                        {
                            // With code "-999990" no message is shown and FillStatus is left as it
                            // was before the click.
                            if (!message.XXDM.Equals("-999990"))
                            {
                                FillStatus = "1";
                                ChangeButtonStatus(FillStatus);

                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, message.XXNR, "校验错误", MibetoMessageButtonType.Close, message.XXBM);
                            }
                        }
                    }
                    else
                    {
                        // A null verification result sets status "1" without any message.
                        FillStatus = "1";
                        ChangeButtonStatus(FillStatus);
                    }
                }
                else
                {
                    // The save failure is shown here without changing FillStatus.
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, "校验过程中保存失败。");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 一键抵扣
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCutPayment_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                double dTBYJSE = Convert.ToDouble(string.IsNullOrEmpty(rdgVATScheduleMaster.DataSource[33].OrdinaryMTD) ? "0" : rdgVATScheduleMaster.DataSource[33].OrdinaryMTD);
                double dTBYJSE1 = Convert.ToDouble(string.IsNullOrEmpty(rdgVATScheduleMaster.DataSource[33].IsTheBackMTD) ? "0" : rdgVATScheduleMaster.DataSource[33].IsTheBackMTD);
                double sum = dTBYJSE + dTBYJSE1;

                //本月1号
                DateTime dtSBSSQ_Q = Common.GetServerDataTime();
                // The period comes from the server clock, not from the report's own tax period.
                DateTime bytime = new DateTime(dtSBSSQ_Q.Year, dtSBSSQ_Q.Month, 1);
                ////应纳税额的所属期为本月1号到月末
                DateTime enddate = bytime.AddMonths(1).AddDays(-1);

                // The levy item code is taken from the same enterprise and report-type status
                // entry that ReportLoading reads.
                Common.DeclarationZZSForJS(sum, this, bytime, enddate, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][str_ZZS_PZZLDM].ZSXM_DM);
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        #endregion
    }
}
