/*
 * Loads the annual income tax report on a background worker and drives the drop-down menu for this
 * user control. The worker's DoWork first shows a topmost loading window on the UI thread and sets
 * reportStatus to "-2". It then fetches lookup tables, configuration, base data and report
 * templates on the worker thread. Next it returns to the UI thread to draw the report, run grid
 * formulas and set reportStatus to "0". RunWorkerCompleted closes the loading window and sets
 * IsLoadingOver, and the menu handlers swap icons on hover and act on the clicked item's label
 * text.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.ComponentModel;
using System.Windows.Controls;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.Commons;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;
using NPOI.HSSF.UserModel;
using System.Media;
using Mibeto.KJPT.MultiLanguage;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    public partial class UCAnnualIncomeTaxs : UserControl
    {
        /// <summary>
        /// 查询减免性质
        /// </summary>
        private Dictionary<string, string> QueryExemptionLookup()
        {
            // Builds a lookup keyed by "SCBM|SCSJ" with values "BZ|SCMC"; for a row with SCBM "X"
            // and SCSJ "1", the key is "X|1". Dictionary.Add throws ArgumentException if two rows
            // give the same key.
            Dictionary<string, string> result = new Dictionary<string, string>();
            List<US_CSGLEntity> listCsgl = ServerConfigManager.ScreenUS_CSGLJMMX(new US_CSGLEntity() { ZJ_CSLJGL = "579E414981B44D0ABD097785C3544D74", QYBZ = 1 });
            foreach (US_CSGLEntity item in listCsgl)
            {
                result.Add(item.SCBM + "|" + item.SCSJ, item.BZ + "|" + item.SCMC);
            }
            return result;
        }

        /// <summary>
        /// 注册资本获取焦点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtA000000_102_ZCZB_GotFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                // Shows the hint that registered capital is entered in ten-thousand yuan, in RMB,
                // every time the field receives focus; the catch rethrows unchanged, so any
                // exception still reaches the caller.
                Common.ShowMesssgeBoxMibeto("“此处注册资本填报单位是 万元，币种为 人民币”");
            }
            catch (Exception)
            {
                throw;
            }
        }

        #region 定义报表数据加载方法
        /// <summary>
        /// 报表加载执行的方法
        /// </summary>
        private void ReportLoadingWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Dispatcher.Invoke is synchronous, so the loading window is visible and the
                // buttons are set for status "-2" before any data is fetched. An exception here is
                // only shown, and the worker carries on.
                this.Dispatcher.Invoke(new Action(delegate()
                {
                    try
                    {
                        btnChoose.IsEnabled = false;
                        ldwindow = new LoadlingWindow("正在提取您在税务系统的基础数据，请稍候……");
                        ldwindow.Topmost = true;
                        ldwindow.Show();
                        reportStatus = "-2";
                        ChangeButtonStatus(reportStatus);
                    }
                    catch (Exception ex)
                    {
                        Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    }
                }));
                //加载行业明细代码
                industryDetails = GetHYMX();
                economicNatureMap = GetEconomicTypes();
                preferentialItems = GetYHXM();

               
                // Declared outside the dispatcher blocks and assigned inside the second one, so
                // the report dictionary can be passed by ref into WriteReportBasicData.
                Dictionary<string, object> reportDictionary = null;

               List<US_CSGLEntity> varCsgl1 = ServerConfigManager.ScreenUS_CSGL(new US_CSGLEntity() { ZJ_CSLJGL = "579E414981B44D0ABD0977ZX31211NBA", QYBZ = 1 });
                // NDYNSDSE is set only when a configuration row exists with non-empty SCSJ.
                // Non-numeric text makes int.Parse throw, which the outer catch turns into an
                // error message and closes the tab.
                if (varCsgl1 != null && varCsgl1.Count > 0 && !string.IsNullOrEmpty(varCsgl1[0].SCSJ))
                {
                    NDYNSDSE = int.Parse(varCsgl1[0].SCSJ);
                }


                #region 调整原因
                // The ContainsKey guards let the load run again on the same control without Add
                // throwing on the three fixed reason keys.
                if (!adjustmentReasons.ContainsKey("A:折旧年限"))
                {
                    adjustmentReasons.Add("A:折旧年限", "A:折旧年限");
                }
                if (!adjustmentReasons.ContainsKey("B:折旧方法"))
                {
                    adjustmentReasons.Add("B:折旧方法", "B:折旧方法");
                }
                if (!adjustmentReasons.ContainsKey("C:计提原值"))
                {
                    adjustmentReasons.Add("C:计提原值", "C:计提原值");
                }
                #endregion
                //初始化Entity
                annualIncomeTaxBaseDataEntity = GetReportBaseData.GetAnnualIncomeTaxBaseData_A000000(App.SelectedQYXX.QYSH, Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][voucherTypeCode].SBSSQQ), Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][voucherTypeCode].SBSSQZ));
                //加载报表模板
                UC_SB_SDSNBBBMBBLL querytemplate = new UC_SB_SDSNBBBMBBLL();
                // Templates are indexed by MBMC, and the first template with a given name wins,
                // because later duplicates are skipped.
                List<UC_SB_BBMBEntity> listTemplate = querytemplate.ScreenUC_SB_BBMB(new UC_SB_BBMBEntity { MBLB = "AnnualIncomeTax" });
                // The template dictionary is recreated on every load, so templates from an earlier
                // load do not linger.
                dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
                if (listTemplate != null)
                {
                    foreach (var item in listTemplate)
                    {
                        if (!dTemplate.ContainsKey(item.MBMC))
                        {
                            dTemplate.Add(item.MBMC, item);
                        }
                    }
                }

                //外商投资企业
                List<UC_SB_BBMBEntity> listTemplateWstzqy = querytemplate.ScreenUC_SB_BBMB(new UC_SB_BBMBEntity { MBLB = "UCTheSKWGQYtAX"});
                // Templates from the second category are merged into the same dictionary; a name
                // already taken by the first category keeps its first entry.
                if (listTemplateWstzqy != null)
                {
                    foreach (var item in listTemplateWstzqy)
                    {
                        if (!dTemplate.ContainsKey(item.MBMC))
                        {
                            dTemplate.Add(item.MBMC, item);
                        }
                    }
                }


                // All control population happens in this synchronous UI-thread block, and the
                // worker thread waits for it to finish before the last block runs.
                this.Dispatcher.Invoke(new Action(delegate()
                {
                    try
                    {
                        // sbztdm is read from the status entry of the selected enterprise for this
                        // voucher type and passed to DrawReport.
                        string sbztdm = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][voucherTypeCode].SBZT_DM;
                        //获取报表状态实体
                        varReportStatus = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][voucherTypeCode];
                        //获取报表申报所属起始日期

                        taxPeriodStart = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][voucherTypeCode].SBSSQQ);
                        //获取报表申报所属截止日期
                        taxPeriodEnd = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][voucherTypeCode].SBSSQZ);
                        //打出报表年月日
                        TaxPeriodLabel.Content = taxPeriodStart.ToString("yyyy年MM月dd日") + "至" + taxPeriodEnd.ToString("yyyy年MM月dd日");
                        string xs = App.SelectedQYXX.QYSH;
                        enterpriseTypeCode = annualIncomeTaxBaseDataEntity.QYLX;
                        TaxpayerNameText.Text= App.SelectedQYXX.QYMC;

                        legalRepresentative = App.SelectedQYXX.QYFRDB;
                        refundFlag = annualIncomeTaxBaseDataEntity.btsldqbs;

                        LegalRepresentativeText.Text = legalRepresentative;
                        //制单日期
                        if (!String.IsNullOrEmpty(App.SelectedQYXX.BYZD_4))
                        {
                            EffectiveDateText.Text = DateTime.Parse(App.SelectedQYXX.BYZD_4.ToString()).ToString("yyyy年MM月dd日");
                        }
                        // The industry code is taken only when the taxpayer info map contains this
                        // key; otherwise industryCode keeps its earlier value.
                        if (annualIncomeTaxBaseDataEntity!=null&&annualIncomeTaxBaseDataEntity.NSRJBXX.ContainsKey("sbQysdsczzsndsb2014NsrjbxxVO"))
                        {
                            industryCode = annualIncomeTaxBaseDataEntity.NSRJBXX["sbQysdsczzsndsb2014NsrjbxxVO"].sshyDm;
                        }
                        // IsLoadingOver stays false while the grids are filled and becomes true
                        // only in RunWorkerCompleted.
                        IsLoadingOver = false;
                        Initialization();
                        declarationNo = null;
                        //申报通用设置
                        UC_CSGLBLL uccsgl = new UC_CSGLBLL();
                        // ListCsgl holds the general filing settings, loaded before DrawReport
                        // runs.
                        ListCsgl = uccsgl.ScreenUC_CSGL(new UC_CSGLEntity { ZJ_CSLJGL = "283SFFS9272353415039532839248403" });
                        /************************填充报表内容**************************/
                        reportDictionary = DrawReport(ref reportStatus, ref declarationNo, taxPeriodStart, taxPeriodEnd, xs, dTemplate, sbztdm);

                        List<string> fmList = new List<string>();
                        // WriteReportBasicData fills fmList, which is passed to ReportShow and
                        // later to PerformFormula on the 105070, 105081 and 105080 grids.
                        WriteReportBasicData(ref reportDictionary, annualIncomeTaxBaseDataEntity, ref fmList);
                        /************************根据填报状态显示隐藏报表及根据选择报表显示**************************/// 
                        if (reportDictionary != null)
                        {
                            // ReportShow is skipped when DrawReport returned null.
                            ReportShow(reportDictionary, fmList);
                        }

                        if (DevelopmentExpenseTab.Visibility == System.Windows.Visibility.Visible)
                        {
                            // Row "2", column "0" of the title is right-aligned, tinted and given
                            // a tooltip only when its tab is shown.
                            this.DevelopmentExpenseGrid.SetTitleCellAlignment("2", "0",TextAlignment.Right);
                            this.DevelopmentExpenseGrid.SetTitleCellBackground("2", "0", Colors.LightBlue);
                            this.DevelopmentExpenseGrid.SetTitleCellTooltip("2", "0","第6行等于以下添加行之和");
                        }
                        // reportStatus was set to "-2" at the start, so the tabs stay hidden
                        // unless DrawReport changed the status through its ref parameter.
                        if (reportStatus.Equals("-2") || reportStatus.Equals("-1"))
                        {//未读取到登录信息或禁用填表
                            ShowOrHiddenReportTabItem(false);
                        }
                        else
                        {
                            ShowOrHiddenReportTabItem(true);
                        }
                        /************************其他计算处理**************************/
                        GetHYLXDM();//获取行业类型


                        // This check comes right after GetHYLXDM. For a non-financial enterprise,
                        // industry detail codes 6600 through 6899 are removed: key "6650" is
                        // dropped and "6900" is kept. Keys absent from the map are skipped.
                        if (!isFinancialEnterprise)
                        {
                            for (int i = 6600; i <= 6699; i++)
                            {
                                if (industryDetails.ContainsKey(i.ToString()))
                                {
                                    industryDetails.Remove(i.ToString());
                                }
                            }
                            for (int i = 6700; i <= 6799; i++)
                            {
                                if (industryDetails.ContainsKey(i.ToString()))
                                {
                                    industryDetails.Remove(i.ToString());
                                }
                            }
                            for (int i = 6800; i <= 6899; i++)
                            {
                                if (industryDetails.ContainsKey(i.ToString()))
                                {
                                    industryDetails.Remove(i.ToString());
                                }
                            }
                        }

                        btnChoose.IsEnabled = true;

                        // Each load starts with the original declaration option selected.
                        OriginalDeclarationRadio.IsChecked = true;

                        // ListCSGL is built from the ListUS_CSGL property of the base data entity.
                        ListCSGL = Common.GetSDSNBJMFromAccess(annualIncomeTaxBaseDataEntity.ListUS_CSGL);

                        // Cell values and read-only flags are set only for statuses other than
                        // "-2" and "-1", the same statuses that hid the tabs.
                        if (reportStatus != "-2" && reportStatus != "-1")
                        {
                            A107050SetCellValue();
                            AYFXMKJJKCYJKFFYSetCellValue();
                            SetCellIsReadOnly(annualIncomeTaxBaseDataEntity);
                        }

                        // Formulas run only on visible tabs, each using the fmList collected by
                        // WriteReportBasicData.
                        if (Form105070Tab.Visibility == System.Windows.Visibility.Visible)
                        {
                            Form105070Grid.PerformFormula(fmList);
                        }

                        if (Form105081Tab.Visibility == System.Windows.Visibility.Visible)
                        {
                            Form105081Grid.PerformFormula(fmList);
                        }

                        if (Form105080Tab.Visibility == System.Windows.Visibility.Visible)
                        {
                            Form105080Grid.PerformFormula(fmList);
                        }


                        // A109010 values are set after the three formula passes above have run.
                        if (reportStatus != "-2" && reportStatus != "-1")
                        {
                            A109010SetCellValue();
                        }
                        // Status "0" marks loading as finished, and ChangeButtonStatus updates the
                        // buttons to match.
                        reportStatus = "0";
                        ChangeButtonStatus(reportStatus);
                        // Records a successful open, with "true", in the usage statistics.
                        Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表年报>打开", App.SelectedQYXX.QYSH, "true", null);

                    }
                    catch (Exception ex)
                    {
                        // A failure while filling records "false" with the exception message,
                        // shows the error and closes this tab; the loading window is closed later
                        // in RunWorkerCompleted.
                        Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表年报>打开", App.SelectedQYXX.QYSH, "false", ex.Message);
                        Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                        Common.CloseTabItemByUserControl(this);
                    }
                }));

                // The export button is hidden when the final filing date has passed; this runs
                // even if filling the grids failed.
                this.Dispatcher.Invoke(new Action(delegate()
                {
                    #region 最后申报时间过期，隐藏导出按钮
                    if (Common.IsZzrqOverdue)
                    {
                        btnOutPut.Visibility = System.Windows.Visibility.Collapsed;
                    }
                    #endregion
                }));

            }
            catch (Exception ex)
            {
                // Exceptions thrown on the worker thread land here, and UI work is pushed back
                // through the dispatcher: the loading window is closed, the failure is recorded
                // and the tab is closed.
                this.Dispatcher.Invoke(new Action(delegate()
                {
                    ldwindow.Close();
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表年报>打开", App.SelectedQYXX.QYSH, "false", ex.Message);

                    Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    Common.CloseTabItemByUserControl(this);
                }));
            }
        }

        /// <summary>
        /// 报表加载完毕执行的方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReportLoadingWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Convert.ToBoolean gives false for a null Tag, so LoadReportFunc runs only when
                // the Tag holds true.
                if (Convert.ToBoolean(ZeroSubmit_Ora.Tag))
                {
                    LoadReportFunc();
                }
                // The loading window is closed before IsLoadingOver is set, and it is closed on
                // the error path as well.
                ldwindow.Close();
                IsLoadingOver = true;
            }
            catch (Exception ex)
            {
                ldwindow.Close();
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        #region 控件事件
        /// <summary>
        /// 按钮组点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMenu_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Only btnMenu_Ora moves the popup's placement target; any other button opens the
                // popup at its current target.
                if ((sender as Button).Name == "btnMenu_Ora")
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
        #endregion

        #region 下拉菜单事件

        /// <summary>
        /// 鼠标浮动菜单条显示样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // Each menu row is a StackPanel with its Image at index 0 and its Label at index
                // 1; the row is highlighted in orange on hover.
                StackPanel obj = sender as StackPanel;
                obj.Background = new SolidColorBrush(ReportHelper.ToColor("#FFFFAF03"));
                Label lab = obj.Children[1] as Label;
                Image img = obj.Children[0] as Image;
                if (null != img && null != lab)
                {
                    // The label text picks the inverted icon. A label not listed keeps its current
                    // image but still gets white text.
                    switch (lab.Content.ToString())
                    {
                        case "报税向导":
                            img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iGuideMenuInvert.png", UriKind.Relative));
                            break;
                        case "填写说明":
                            img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iFillingExplanationInvert.png", UriKind.Relative));
                            break;
                        case "数据导入":
                            img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iDataInputInvert.png", UriKind.Relative));
                            break;
                        case "手工申报":
                            img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iManualFilingInvert.png", UriKind.Relative));
                            break;
                    }
                }
                if (null != lab)
                {
                    lab.Foreground = new SolidColorBrush(Colors.White);
                }
                
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 鼠标离开菜单条之后样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuItem_MouseLeave(object sender, MouseEventArgs e)
        {
            try
            {
                StackPanel obj = sender as StackPanel;
                // Restores the white background, normal icons and black text, mirroring
                // MenuItem_MouseMove.
                obj.Background = new SolidColorBrush(Colors.White);
                Label lab = obj.Children[1] as Label;
                Image img = obj.Children[0] as Image;
                if (null != img && null != lab)
                {
                    switch (lab.Content.ToString())
                    {
                        case "报税向导":
                            img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iGuideMenu.png", UriKind.Relative));
                            break;
                        case "填写说明":
                            img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iFillingExplanation.png", UriKind.Relative));
                            break;
                        case "数据导入":
                            img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iDataInput.png", UriKind.Relative));
                            break;
                        case "手工申报":
                            img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iManualFiling.png", UriKind.Relative));
                            break;
                    }
                }
                if (null != lab)
                {
                    lab.Foreground = new SolidColorBrush(Colors.Black);
                }
        
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 下拉菜单事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PullDownMenu_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // The popup is closed before the action runs, so it is closed even when the action
                // throws.
                ppMenu.IsOpen = false;
                StackPanel obj = sender as StackPanel;
                Label lab = obj.Children[1] as Label;
                // Only the tax filing guide and the filling instructions items do anything; the
                // data import and manual filing cases are empty.
                switch (lab.Content.ToString())
                {
                    case "报税向导":
                        Common.ShowGuideMenuWindow("AnnualIncomeTax",tcConsumptionTaxLiquor);
                        break;
                    case "数据导入":
                        break;
                    case "手工申报":
                        break;
                    case "填写说明":
                        // Opens the instructions document from the application's base directory
                        // through its shell file association. A missing file throws, and the
                        // exception is shown by the catch below.
                        System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + "FillingExplanation\\AnnualIncomeTax\\《中华人民共和国企业所得税年度纳税申报表》填报说明.doc");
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
