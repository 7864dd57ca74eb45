/*
 * Loads a small-scale VAT report into this tab and handles the tab's toolbar buttons and drop-down
 * menu. A BackgroundWorker runs ReportLoadingWorker_DoWork, which fetches base data on the worker
 * thread and passes every control change to the UI thread through Dispatcher.Invoke. When the
 * worker finishes, RunWorkerCompleted closes the loading window and sets IsLoadOver. The verify
 * and submit handlers share the reportStatus field: verification sets it to "2" or "1", and submit
 * skips verification when it is already "2". Reset deletes the stored data, removes the drawn
 * grids and their names, clears the detail inputs and starts a new load worker.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.ZZS.CommonHelp;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    public partial class Test : UserControl
    {
        /// <summary>
        /// 加载报表
        /// </summary>
        private void ReportLoadingWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Any exception raised outside the inner dispatcher blocks lands in the outer catch,
            // which shows the error and closes the tab. The base-data fetch is one such source.
            // DoWork therefore returns normally in every case.
            try
            {
                // A WPF window must be created on the UI thread. Invoke is synchronous and Show is
                // non-modal, so the loading window is visible before the slow fetch below begins.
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
                        // A failure to open the loading window is only reported. Loading then
                        // carries on with the base data.
                        Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    }
                }));

                // This runs on the worker thread, before the base data is requested.
                Common.GetServerDataTime();
                //加载基础数据
                SmallReportBaseDataEntity baseData = CommonSmallHelper.SmallReportBaseDataEntity();
                // The full entity is stored in a field so that other members can reach it after
                // this method returns.
                smallReportBaseLSBC = baseData;
                // The period dates are read from CommonSmallHelper.FinanceInitData after the
                // base-data call.
                TaxPeriodStartDate = CommonSmallHelper.FinanceInitData.dtSSKSRQ;
                TaxPeriodEndDate = CommonSmallHelper.FinanceInitData.dtSSJSRQ;

                // The report is drawn only when returnCode is "100". Any other code shows
                // returnMessage and closes the tab. A null returnCode throws here and is handled
                // by the outer catch.
                if (baseData.returnCode.Equals("100"))
                {
                    // Convert.ToDateTime returns DateTime.MinValue for a null string. Text it
                    // cannot parse throws FormatException, which the outer catch handles.
                    DeclarationDate = Convert.ToDateTime(baseData.returnData.tbrq);

                    // The templates are loaded on the worker thread so that the dispatcher block
                    // below does only drawing work.
                    Dictionary<string, UC_SB_BBMBEntity> dTemplate = CommonSmallHelper.GetModel();
                    // This is declared outside the lambda because the UI block assigns it through
                    // the closure.
                    Dictionary<string, object> reportDictionary = null;

                    // Report building creates and changes WPF controls, so it must run on the UI
                    // thread. Invoke blocks the worker until the block ends, so the loading window
                    // stays open until drawing is finished.
                    this.Dispatcher.Invoke(new Action(() =>
                    {
                        try
                        {
                            // IsFB1show is cleared only for the code "01". For any other value,
                            // including null, it keeps its current value.
                            if (!string.IsNullOrEmpty(baseData.returnData.szlbDm) && baseData.returnData.szlbDm == "01")
                            {
                                IsFB1show = false;
                            }
                            TaxCategoryCode = baseData.returnData.szlbDm;
                            // The start-tax amount depends on the code: "01" parses zzsqzd and
                            // "02" parses zzsysfwqzd. Any other code leaves dStartTaxMoney
                            // unchanged. Double.Parse throws on null or non-numeric text, and the
                            // inner catch then closes the tab.
                            if (TaxCategoryCode == "01")
                            {
                                // 起征点
                                dStartTaxMoney = Double.Parse(baseData.returnData.zzsqzd);
                            }
                            else if (TaxCategoryCode == "02")
                            {
                                dStartTaxMoney = Double.Parse(baseData.returnData.zzsysfwqzd);
                            }
                            // Each flag is true only for the exact text "Y". Any other value,
                            // including null or lowercase "y", gives false.
                            CurrentAmountFlag = baseData.returnData.dqdeBz == "Y" ? true : false;

                            IsMicroEnterprise = baseData.returnData.isXW == "Y" ? true : false;
                            IsIndividualBusiness = baseData.returnData.isGT == "Y" ? true : false;

                            // Two rate codes are kept, zsl and zsl1, and they are copied without
                            // any parsing.
                            TaxRateCode = baseData.returnData.zsl;
                            TaxRateCodeAlt = baseData.returnData.zsl1;
                            SpecialInvoiceTaxAmount = baseData.returnData.Ybdgz.fwskptfpje;
                            // 获取当前所选纳税企业申报状态
                            varReportStatus = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][reliefNatureCode];

                            // Initialization runs before Control is created and before DrawReport.
                            Initialization();

                            // A new ControlCommon is built on every load. Handlers attached below
                            // therefore belong only to this instance.
                            Control = new ControlCommon(Resources);

                            // The value "0" is set before drawing and is later passed to
                            // ChangeButtonStatus for the initial button state.
                            znsbDeclarationSource = "0";

                            // DrawReport fills reportStatus and OperatorSiteCode through ref. An
                            // empty OperatorSiteCode triggers the first-open defaults below, and
                            // reportStatus later decides whether submit skips verification.
                            reportDictionary = DrawReport(ref reportStatus, ref OperatorSiteCode, dTemplate);
                            // This list is filled through ref by both WriteReportBasicData calls,
                            // so rows flagged by either call reach ReportShow.
                            List<string> ISEmptyRowListBZJC = new List<string>();

                            // The shared helper writes first and the local overload, which also
                            // uses baseData, writes second. The helper receives reportDictionary
                            // even when it is null.
                            CommonSmallHelper.WriteReportBasicData(reportDictionary, ref ISEmptyRowListBZJC);
                            WriteReportBasicData(baseData, ref ISEmptyRowListBZJC);

                            // When DrawReport returns null, only ReportShow is skipped; the steps
                            // after it still run.
                            if (reportDictionary != null)
                            {
                                ReportShow(ISEmptyRowListBZJC);
                            }
                            GetVaule();

                            // Buttons start from znsbDeclarationSource, not from reportStatus. The
                            // verify and submit handlers later switch them using reportStatus.
                            ChangeButtonStatus(znsbDeclarationSource);

                            SetTableColVisibility();

                            SetCellReadOnly();
                            SetSFMXBFootToolTip();
                            //首次操作打开申报
                            if (String.IsNullOrEmpty(OperatorSiteCode))
                            {
                                // An empty OperatorSiteCode marks the first opening. In that case
                                // the opening balances are copied into column "3" and a few cells
                                // of the main table are rewritten.
                                string cellValue = null;

                                // A grid that is null or has no rows is skipped. Each entity's
                                // QCYE goes into column "3" of the matching row index, counted
                                // from 0 and passed as a string; for example, the third entity
                                // goes to row "2".
                                if (deductionItemGrid != null && deductionItemGrid.DataSource.Count() > 0)
                                {
                                    int jmxzCountRow = 0;
                                    foreach (M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity entity in deductionItemGrid.DataSource)
                                    {
                                        cellValue = entity.QCYE;
                                        deductionItemGrid.SetCellValue(cellValue, "3", jmxzCountRow.ToString(), true, true);
                                        jmxzCountRow = jmxzCountRow + 1;
                                    }
                                }
                                // The second grid uses the same row-by-row copy, this time over
                                // M_SMALLZNBS_JSXMEntity rows.
                                if (reportGridZnsbJsItems != null && reportGridZnsbJsItems.DataSource.Count() > 0)
                                {
                                    int jmxzCountRow = 0;
                                    foreach (M_SMALLZNBS_JSXMEntity entity in reportGridZnsbJsItems.DataSource)
                                    {
                                        cellValue = entity.QCYE;
                                        reportGridZnsbJsItems.SetCellValue(cellValue, "3", jmxzCountRow.ToString(), true, true);
                                        jmxzCountRow = jmxzCountRow + 1;
                                    }
                                }
                                // Column "5", row "14" of the main table takes dqdeYsfwHdxse from
                                // the base data.
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(baseData.returnData.dqdeYsfwHdxse, "5", "14", true, true);
                                // Cells (4,14), (4,16) and (5,16) are read and written back with
                                // the same two true flags as above. Whatever those flags trigger
                                // is therefore applied to the values already in the cells.
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("4", "14", false), "4", "14", true, true);
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("4", "16", false), "4", "16", true, true);
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "16", false), "5", "16", true, true);
                            }
                            // Handlers are attached only when pageStatus is 1. CellValueChange and
                            // ButtonDelClick each get two handlers, and both run in subscription
                            // order every time the event fires.
                            if (pageStatus == 1)
                            {
                                Control.CellValueChange += new ControlCommon.CellValueChangeHandler(txtTaxExemptoinCellValueChange);
                                Control.ButtonTaxExemptoinClick += new ControlCommon.ButtonTaxExemptoinClickHandler(btnTaxExemptoin_Click);
                                Control.ButtonDelClick += new ControlCommon.ButtonDelClickHandler(btnDelTaxExemptoin_Click);
                                Control.CellValueChange += new ControlCommon.CellValueChangeHandler(txtTaxReductionCellValueChange);
                                Control.ButtonTaxReductionClick += new ControlCommon.ButtonTaxReductionClickHandler(btnTaxReduction_Click);
                                Control.ButtonDelClick += new ControlCommon.ButtonDelClickHandler(btnDelTaxReduction_Click);
                                // ISFrist is set before GetInformationMessageZNSB is called, so
                                // that call sees it as true.
                                ISFrist = true;
                                GetInformationMessageZNSB();
                            }
                        }
                        catch (Exception ex)
                        {
                            // This catch already runs on the UI thread, so the nested Invoke runs
                            // inline. It shows the error and then closes the tab.
                            this.Dispatcher.Invoke(new Action(() =>
                            {
                                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                                Common.CloseTabItemByUserControl(this);
                            }));
                        }
                    }));
                }
                else
                {
                    // This is the branch for a non-"100" code: the server's message is shown and
                    // the tab is closed.
                    this.Dispatcher.Invoke(new Action(() =>
                    {
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, baseData.returnMessage);
                        Common.CloseTabItemByUserControl(this);
                    }));
                }

                // This runs after both the success and the failure branch, even when the tab has
                // just been closed. The export button is hidden when the period is overdue.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    //如果为逾期，则不显示导出按钮
                    if (Common.IsZzrqOverdue)
                    {
                        btnOutPut.Visibility = Visibility.Collapsed;
                    }
                }));
            }
            catch (Exception ex)
            {
                // Because this catch handles the exception, DoWork still ends normally and
                // RunWorkerCompleted runs after it.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    ldwindow.Close();
                    Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    Common.CloseTabItemByUserControl(this);
                }));
            }
        }

        /// <summary>
        /// When the worker was started on the UI thread, as btnReset_Click does, this handler runs
        /// back on that thread and can touch the window directly. Since DoWork catches every
        /// exception, IsLoadOver is set on both the success and the failure path.
        /// </summary>
        private void ReportLoadingWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                ldwindow.Close();
                IsLoadOver = true;
            }
            catch (Exception ex)
            {
                ldwindow.Close();
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 申报:保存
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Only the selected enterprise is passed, wrapped in a one-item list, to
                // CommonSmallHelper.GetSB. This handler does not call SaveSmallReport.
                List<US_QYXXEntity> seleQyxxEntityList = new List<US_QYXXEntity>() { App.SelectedQYXX };
                CommonSmallHelper.GetSB(seleQyxxEntityList);
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 申报:校验
        /// </summary>
        private void btnVerification_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // SaveSmallReport must return a non-empty string before verification starts. A
                // null or empty result shows the save-failure message and stops here.
                if (!String.IsNullOrEmpty(SaveSmallReport()))
                {
                    // A null result leaves reportStatus, the buttons and the messages unchanged.
                    NewMessageEntity returnMessage = CommonSmallHelper.VerificationForm();
                    if (returnMessage != null)
                    {
                        //如果XXDM的值为0 提示校验成功，界面将报表状态转换为校验状态
                        if (returnMessage.XXDM.Equals("0"))
                        {
                            // "2" is the value btnSubmit_Click checks to submit without saving and
                            // verifying again.
                            reportStatus = "2";
                            ChangeButtonStatus(reportStatus);
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Success,"校验通过，请单击提交按钮将报表提交到国税局。");
                            Common.WriteData("点击普通申报校验按钮");
                        }
                        else
                        {
                            //如果XXDM的值为其他 提示报表校验类型
                            reportStatus = "1";
                            // On a failed check the status drops to "1", the server's message and
                            // code are shown, and UpdateSBZT(2) is called. This is done only on
                            // this branch.
                            ChangeButtonStatus(reportStatus);
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, returnMessage.XXNR,"校验错误",MibetoMessageButtonType.OKOnly,returnMessage.XXBM);
                            UpdateSBZT(2);
                        }
                    }
                }
                else
                {
                    //保存失败不让申报
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, "校验过程中保存失败。");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 申报:提交
        /// </summary>
        private void btnSubmit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // At status "2" Submit runs directly. Otherwise the report is saved and verified
                // first, as in btnVerification_Click. A null reportStatus throws here and the
                // exception is shown by the catch.
                if (reportStatus.Equals("2"))
                {
                    //执行提交操作
                    Submit();
                }
                else if (!String.IsNullOrEmpty(SaveSmallReport()))
                {


                    //执行申报前的保存操作，如果保存成功
                    NewMessageEntity returnMessage = CommonSmallHelper.VerificationForm();
                    if (returnMessage != null)
                    {
                        //如果XXDM的值为0 申报表校验成功
                        if (returnMessage.XXDM.Equals("0"))
                        {
                            Submit();
                        }
                        else
                        {
                            //如果XXDM的值为其他 提示申报表校验类型
                            reportStatus = "1";
                            ChangeButtonStatus(reportStatus);
                            // For the code "-999990" no warning is shown, but the status is still
                            // set to "1" and the buttons are updated.
                            if (returnMessage != null && returnMessage.XXDM != "-999990")
                            {
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, returnMessage.XXNR, "校验错误", MibetoMessageButtonType.OKOnly, returnMessage.XXBM);
                            }
                        }
                    }
                }
                else
                {
                    //保存失败不让申报
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, "申报过程中保存失败。");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// 申报表导出
        /// </summary>     
        private void btnOutPut_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The suggested file name contains the period end date formatted as year and
                // month. An empty path is treated as a cancelled dialog and nothing is exported.
                string excelFilePath = Common.ExcelGetSavePath("增值税小规模纳税人报表（截止" + Convert.ToDateTime(TaxPeriodEndDate).ToString("yyyy年MM月") + "）");
                if (!string.IsNullOrEmpty(excelFilePath))
                {
                    this.ExportExcel(excelFilePath);
                    // The success message appears only after ExportExcel returns without an
                    // exception.
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Success, "导出Excel成功。", "温馨提示", MibetoMessageButtonType.OKOnly, new ButtonMessage()
                    {
                        okMessage = "知道了"
                    });
                }
            }
            catch (Exception)
            {
                // The bare throw rethrows the exception unchanged, so failures from export reach
                // the caller instead of a message box.
                throw;
            }
        }

        /// <summary>
        /// 报表打印
        /// </summary>     
        private void btnPrint2_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Print errors are rethrown in the same way as export errors.
                PrintLoading();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 小规模申报表：重置
        /// </summary>     
        private void btnReset_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                

                // Only a Yes answer continues. Any other answer leaves the report untouched.
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "重置报表会将已填写的数据和已保存的临时数据都清空，是否确认重置报表？") == MibetoMessageResult.Yes)
                {
                    // The key combines the enterprise tax number, reliefNatureCode and
                    // TaxPeriodEndDate. The same key is passed to both delete calls below.
                    string applyKey = Common.GetApplyKey(App.SelectedQYXX.QYSH, reliefNatureCode, TaxPeriodEndDate);
                    //调用web端的删除方法，根据申请主键来清空主表和子表的信息
                    DeleteSMALLVATReport(applyKey);

                    new UC_VATDeleteReportBLL().DeleteSMALLVATReport(applyKey);

                    // Each grid's name is unregistered before the grid is removed, so a later
                    // DrawReport can register the same name again. RegisterName throws
                    // ArgumentException for a name that is already registered.
                    this.UnregisterName(rdgM_SMALL_ZZSSBTESTZB.Name);
                    // RemoveAt(Count - 1) removes the last child of the panel. The grids must
                    // therefore be the last children in reverse order of their addition, or other
                    // children get removed. An empty panel makes the index -1, which throws
                    // ArgumentOutOfRangeException, and the catch below then reports it.
                    gM_SMALL_ZZSSBZB.Children.RemoveAt(gM_SMALL_ZZSSBZB.Children.Count - 1);

                    this.UnregisterName(rdgM_SMALL_ZZSSBTESTFB1_KC3.Name);
                    // Four removals are taken in turn from the end of gM_SMALL_ZZSSBFB, one for
                    // each grid of this panel.
                    gM_SMALL_ZZSSBFB.Children.RemoveAt(gM_SMALL_ZZSSBFB.Children.Count - 1);

                    this.UnregisterName(rdgM_SMALL_ZZSSBTESTFB1_JS3.Name);
                    gM_SMALL_ZZSSBFB.Children.RemoveAt(gM_SMALL_ZZSSBFB.Children.Count - 1);

                    this.UnregisterName(rdgM_SMALL_ZZSSBTESTFB1_KC5.Name);
                    gM_SMALL_ZZSSBFB.Children.RemoveAt(gM_SMALL_ZZSSBFB.Children.Count - 1);

                    this.UnregisterName(rdgM_SMALL_ZZSSBTESTFB1_JS5.Name);
                    gM_SMALL_ZZSSBFB.Children.RemoveAt(gM_SMALL_ZZSSBFB.Children.Count - 1);

                    this.UnregisterName(deductionItemGrid.Name);
                    // Three removals are taken from the end of gM_SMALL_ZZSSBJMSMX, one for each
                    // grid of this panel.
                    gM_SMALL_ZZSSBJMSMX.Children.RemoveAt(gM_SMALL_ZZSSBJMSMX.Children.Count - 1);

                    this.UnregisterName(exemptionItemGrid.Name);
                    gM_SMALL_ZZSSBJMSMX.Children.RemoveAt(gM_SMALL_ZZSSBJMSMX.Children.Count - 1);

                    this.UnregisterName(exemptionTaxGridB.Name);
                    gM_SMALL_ZZSSBJMSMX.Children.RemoveAt(gM_SMALL_ZZSSBJMSMX.Children.Count - 1);

                    // The detail check boxes and text boxes are cleared only while the tiSmallZNBS
                    // tab is visible.
                    if (tiSmallZNBS.Visibility == Visibility.Visible)
                    {
                        //增值税明细表：重置
                        GoodsSalesCheckBox.IsChecked = false;
                        GoodsSalesInvoicedBox.Text = null;
                        GoodsSalesSpecialInvoiceBox.Text = null;
                        GoodsSalesOtherBox.Text = null;

                        FixedAssetSalesCheckBox.IsChecked = false;
                        FixedAssetSalesInvoicedBox.Text = null;
                        FixedAssetSalesOtherBox.Text = null;

                        RealEstateLeaseCheckBox3.IsChecked = false;
                        RealEstateLeaseInvoicedBox3.Text = null;
                        RealEstateLeaseDeductedBox3.Text = null;
                        RealEstateLeaseOtherBox3.Text = null;

                        RealEstateLeaseCheckBox5.IsChecked = false;
                        RealEstateLeaseInvoicedBox5.Text = null;
                        RealEstateLeaseDeductedBox5.Text = null;
                        RealEstateLeaseOtherBox5.Text = null;

                        ServiceSalesCheckBox.IsChecked = false;
                        ServiceSalesBox.Text = null;

                        ServiceTransferCheckBox3.IsChecked = false;
                        ServiceTransferBox3.Text = null;

                        ServiceTransferCheckBox5.IsChecked = false;
                        ServiceTransferBox5.Text = null;

                        ExportGoodsCheckBox.IsChecked = false;
                        ExportGoodsInvoicedBox.Text = null;
                        ExportGoodsOtherBox.Text = null;

                        ExportServiceCheckBox.IsChecked = false;
                        ExportServiceInvoicedBox.Text = null;
                        ExportServiceOtherBox.Text = null;

                        ExportServiceCheckBox5.IsChecked = false;
                        ExportServiceInvoicedBox5.Text = null;
                        ExportServiceOtherBox5.Text = null;

                        ReliefDeductionCheckBox3.IsChecked = false;
                        ReliefDeductionPriorBox3.Text = null;
                        ReliefDeductionOpeningBalanceBox3.Text = null;
                        ReliefDeductionCurrentBox3.Text = null;
                        ReliefDeductionRemainingBox3.Text = null;

                        ReliefDeductionCheckBox5.IsChecked = false;
                        ReliefDeductionPriorBox5.Text = null;
                        ReliefDeductionOpeningBalanceBox5.Text = null;
                        ReliefDeductionCurrentBox5.Text = null;
                        ReliefDeductionRemainingBox5.Text = null;

                        DeductionItemsCheck.IsChecked = false;
                        ExemptionItemsCheck.IsChecked = false;
                    }

                    // Each reset creates a new worker wired to the same handlers, so the full load
                    // runs again, including the loading window. The worker is created on the UI
                    // thread, so RunWorkerCompleted comes back to that thread.
                    BackgroundWorker ReportLoadingWorker = new BackgroundWorker();
                    ReportLoadingWorker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
                    ReportLoadingWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
                    ReportLoadingWorker.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                // Unlike the other handlers, this one shows ex.ToString(), which includes the
                // stack trace, in an ordinary error box.
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, ex.ToString());
            }
        }

        /// <summary>
        /// 返回报表填报菜单页。
        /// </summary>
        private void btnMenu_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // This opens the popup that holds the menu items handled below.
                ppMenu.IsOpen = true;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #region --申报表导航--
        /// <summary>
        /// 菜单项鼠标经过
        /// </summary>
        private void MenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // The sender is expected to be a StackPanel with an Image at index 0 and a Label
                // at index 1. Any other sender leads to a NullReferenceException or an
                // ArgumentOutOfRangeException, and the catch reports it.
                StackPanel stackPanelSender = sender as StackPanel;
                stackPanelSender.Background = new SolidColorBrush(ReportHelper.ToColor("#FFFFAF03"));
                Label labelBST = stackPanelSender.Children[1] as Label;
                Image imageMenuIcon = stackPanelSender.Children[0] as Image;

                if (imageMenuIcon != null && labelBST != null)
                {
                    // The icon is chosen by the label text and switched to its "Invert" variant.
                    // Unknown text leaves the icon unchanged, but the background and text colors
                    // are still set.
                    switch (labelBST.Content.ToString())
                    {
                        case "报税向导":
                            imageMenuIcon.Source = new BitmapImage(new Uri("/Images/iDataGrid/iGuideMenuInvert.png", UriKind.Relative));
                            break;
                        case "填写说明":
                            imageMenuIcon.Source = new BitmapImage(new Uri("/Images/iDataGrid/iFillingExplanationInvert.png", UriKind.Relative));
                            break;
                        case "数据导入":
                            imageMenuIcon.Source = new BitmapImage(new Uri("/Images/iDataGrid/iDataInputInvert.png", UriKind.Relative));
                            break;
                        case "手工申报":
                            imageMenuIcon.Source = new BitmapImage(new Uri("/Images/iDataGrid/iManualFilingInvert.png", UriKind.Relative));
                            break;
                        default:
                            break;
                    }
                }
                // The label turns white on the hover background. MouseMove fires repeatedly, so
                // new brushes and bitmaps are created on each move.
                if (labelBST != null)
                {
                    labelBST.Foreground = new SolidColorBrush(Colors.White);
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 菜单项鼠标离开
        /// </summary>
        private void MenuItem_MouseLeave(object sender, MouseEventArgs e)
        {
            try
            {
                // This handler reverses MouseMove: a white background, the plain icon for each
                // known label, and black text.
                StackPanel stackPanelSender = sender as StackPanel;

                stackPanelSender.Background = new SolidColorBrush(Colors.White);
                Label labelBST = stackPanelSender.Children[1] as Label;
                Image imageMenuIcon = stackPanelSender.Children[0] as Image;
                if (imageMenuIcon != null && labelBST != null)
                {
                    switch (labelBST.Content.ToString())
                    {
                        case "报税向导":
                            imageMenuIcon.Source = new BitmapImage(new Uri("/Images/iDataGrid/iGuideMenu.png", UriKind.Relative));
                            break;
                        case "填写说明":
                            imageMenuIcon.Source = new BitmapImage(new Uri("/Images/iDataGrid/iFillingExplanation.png", UriKind.Relative));
                            break;
                        case "数据导入":
                            imageMenuIcon.Source = new BitmapImage(new Uri("/Images/iDataGrid/iDataInput.png", UriKind.Relative));
                            break;
                        case "手工申报":
                            imageMenuIcon.Source = new BitmapImage(new Uri("/Images/iDataGrid/iManualFiling.png", UriKind.Relative));
                            break;
                        default:
                            break;
                    }
                }
                if (labelBST != null)
                {
                    labelBST.Foreground = new SolidColorBrush(Colors.Black);
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// This handles a left-button release on a menu item. It expects the same StackPanel layout
        /// as the hover handlers.
        /// </summary>
        private void PullDownMenu_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // The popup is closed first, so it closes even when reading the label throws
                // afterwards.
                ppMenu.IsOpen = false;
                var sp = sender as StackPanel;
                var labelBST = sp.Children[1] as Label;
                switch (labelBST.Content.ToString())
                {
                    case "报税向导":
                        break;
                    case "填写说明":
                        break;
                    case "数据导入":
                        break;
                    case "手工申报":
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
    }
}
