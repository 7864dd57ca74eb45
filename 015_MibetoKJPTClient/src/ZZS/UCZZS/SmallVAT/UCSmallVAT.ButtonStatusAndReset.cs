/*
 * Drives the small-scale VAT return screen's toolbar state and the lifecycle of its report grids.
 * ChangeButtonStatus maps a status code from "0" to "4" onto one of two toolbar sets, picked by
 * whether Menu_Ora is collapsed. SetReportPanel adds each grid as the last child of its panel,
 * wires its events and registers its name. RestReport relies on that order: it deletes the stored
 * report, pulls the grids back off the end of their panels and calls LoadReportFunc.
 * LoadReportFunc reads the period, base data and templates, then redraws on the dispatcher thread
 * and sets the shared reportStatus, reportKey, period fields and TBRQ.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using FabTab.Controls;
using System.Windows.Media;
namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    /// <summary>
    /// 增值税小规模纳税人申报表
    /// </summary>
    public partial class UCSmallVAT : UserControl
    {
        #region 私有方法
        /// <summary>
        /// 设置按钮的状态及样式
        /// </summary>
        /// <param name="TBZT">0：未保存状态；1：已保存未初审状态；2：已初审未复核状态；3：已复核未抄报状态；4：已抄报未扣款状态</param>
        private void ChangeButtonStatus(string TBZT)
        {
            // Any exception in the restyling is passed back up to the caller; nothing is handled
            // here.
            try
            {
                // Only "0" to "4" match a case; any other value, including null, falls through and
                // leaves every control as it is.
                switch (TBZT)
                {
                    // Each case checks Menu_Ora: when it is collapsed the plain control set is
                    // updated, otherwise only the controls ending in _Ora.
                    case "0"://未保存
                        //当前是否有按钮没被隐藏
                        if (this.Menu_Ora.Visibility == Visibility.Collapsed)
                        {
                            // Unsaved state: all three connector shapes between the steps get the
                            // light grey fill (#FFE4E4E4) and grey stroke (#FFC7C7C7), so no step
                            // reads as done.
                            this.baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            this.babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            this.baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            // All four step buttons stay usable with the normal style, while
                            // cut-payment is disabled until the return reaches status "3". These
                            // branches set only colours, enablement and style; they never set
                            // Visibility.
                            this.btnSave.IsEnabled = true;
                            this.btnSave.Style = (Style)this.FindResource("DataGridTitleButtonNormal");
                            this.btnVerification.IsEnabled = true;
                            this.btnVerification.Style = (Style)this.FindResource("DataGridTitleButtonNormal");
                            this.btnSubmit.IsEnabled = true;
                            this.btnSubmit.Style = (Style)this.FindResource("DataGridTitleButtonNormal"); ;
                            this.btnReset.IsEnabled = true;
                            this.btnReset.Style = (Style)this.FindResource("DataGridTitleButtonNormal"); ;
                            this.btnCutPayment.IsEnabled = false;
                        }
                        else//相反
                        {
                            // Same grey reset for the _Ora set; this branch does not touch any
                            // cut-payment control.
                            this.baSaveAndVerification_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.baSaveAndVerification_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            this.babtnVerificationAndSubmit_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.babtnVerificationAndSubmit_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            this.baSubmitAndCutPayment_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.baSubmitAndCutPayment_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            this.btnSave_Ora.IsEnabled = true;
                            this.btnSave_Ora.Style = (Style)this.FindResource("DataGridTitleButtonNormal");
                            this.btnVerification_Ora.IsEnabled = true;
                            this.btnVerification_Ora.Style = (Style)this.FindResource("DataGridTitleButtonNormal");
                            this.btnSubmit_Ora.IsEnabled = true;
                            this.btnSubmit_Ora.Style = (Style)this.FindResource("DataGridTitleButtonNormal"); ;
                            this.btnReset_Ora.IsEnabled = true;
                            this.btnReset_Ora.Style = (Style)this.FindResource("DataGridTitleButtonNormal"); ;
                        }
                        break;
                    case "1"://已保存
                        //当前是否有按钮没被隐藏
                        if (this.Menu_Ora.Visibility == Visibility.Collapsed)
                        {
                            // Saved state: only the save-to-verify connector turns blue (#FF76B2EE
                            // fill, #FF63A5E8 stroke), and the other two stay grey.
                            this.baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            this.baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));

                            this.babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            this.baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));


                            // Save gets the activated style to show it is complete, while the
                            // other buttons stay normal and enabled, so the user can still edit
                            // and save again.
                            this.btnSave.IsEnabled = true;
                            this.btnSave.Style = (Style)this.FindResource("DataGridTitleButtonActivate");
                            this.btnVerification.IsEnabled = true;
                            this.btnVerification.Style = (Style)this.FindResource("DataGridTitleButtonNormal");
                            this.btnSubmit.IsEnabled = true;
                            this.btnSubmit.Style = (Style)this.FindResource("DataGridTitleButtonNormal"); ;
                            this.btnReset.IsEnabled = true;
                            this.btnReset.Style = (Style)this.FindResource("DataGridTitleButtonNormal"); ;
                            this.btnCutPayment.IsEnabled = false;
                        }
                        else//相反
                        {
                            // Same as above for the _Ora controls: the first connector is blue and
                            // the later two are grey.
                            this.baSaveAndVerification_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            this.baSaveAndVerification_Ora.Stroke= new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));

                            this.babtnVerificationAndSubmit_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.babtnVerificationAndSubmit_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            this.baSubmitAndCutPayment_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.baSubmitAndCutPayment_Ora.Stroke= new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            this.btnSave_Ora.IsEnabled = true;
                            this.btnSave_Ora.Style = (Style)this.FindResource("DataGridTitleButtonActivate");
                            this.btnVerification_Ora.IsEnabled = true;
                            this.btnVerification_Ora.Style = (Style)this.FindResource("DataGridTitleButtonNormal");
                            this.btnSubmit_Ora.IsEnabled = true;
                            this.btnSubmit_Ora.Style = (Style)this.FindResource("DataGridTitleButtonNormal"); ;
                            this.btnReset_Ora.IsEnabled = true;
                            this.btnReset_Ora.Style = (Style)this.FindResource("DataGridTitleButtonNormal"); ;
                        }
                        break;
                    case "2"://已初审

                        //当前是否有按钮没被隐藏
                        if (this.Menu_Ora.Visibility == Visibility.Collapsed)
                        {
                            // Verified state: the first two connectors are blue, so the progress
                            // now runs from save through verification.
                            this.baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            this.baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));

                            this.babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            this.babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));

                            this.baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));


                            // Save and Verification both use the activated style. Submit and Reset
                            // stay normal, and cut-payment is still disabled.
                            this.btnSave.IsEnabled = true;
                            this.btnSave.Style = (Style)this.FindResource("DataGridTitleButtonActivate");
                            this.btnVerification.IsEnabled = true;
                            this.btnVerification.Style = (Style)this.FindResource("DataGridTitleButtonActivate");
                            this.btnSubmit.IsEnabled = true;
                            this.btnSubmit.Style = (Style)this.FindResource("DataGridTitleButtonNormal"); ;
                            this.btnReset.IsEnabled = true;
                            this.btnReset.Style = (Style)this.FindResource("DataGridTitleButtonNormal"); ;
                            this.btnCutPayment.IsEnabled = false;
                        }
                        else//相反
                        {
                            // The _Ora set mirrors the verified state: the first two connectors
                            // are blue and the third is grey.
                            this.baSaveAndVerification_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            this.baSaveAndVerification_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));

                            this.babtnVerificationAndSubmit_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            this.babtnVerificationAndSubmit_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));

                            this.baSubmitAndCutPayment_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.baSubmitAndCutPayment_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));


                            this.btnSave_Ora.IsEnabled = true;
                            this.btnSave_Ora.Style = (Style)this.FindResource("DataGridTitleButtonActivate");
                            this.btnVerification_Ora.IsEnabled = true;
                            this.btnVerification_Ora.Style = (Style)this.FindResource("DataGridTitleButtonActivate");
                            this.btnSubmit_Ora.IsEnabled = true;
                            this.btnSubmit_Ora.Style = (Style)this.FindResource("DataGridTitleButtonNormal"); ;
                            this.btnReset_Ora.IsEnabled = true;
                            this.btnReset_Ora.Style = (Style)this.FindResource("DataGridTitleButtonNormal"); ;
                        }
                        break;
                    case "3"://已复核

                        //当前是否有按钮没被隐藏
                        if (this.Menu_Ora.Visibility == Visibility.Collapsed)
                        {
                            // From status "3" on, the connectors and the save, verify, submit and
                            // reset buttons are hidden instead of restyled, so the return can no
                            // longer be edited from this toolbar.
                            this.baSaveAndVerification.Visibility = Visibility.Hidden;
                            this.babtnVerificationAndSubmit.Visibility = Visibility.Hidden;
                            this.baSubmitAndCutPayment.Visibility = Visibility.Hidden;


                            this.btnSave.Visibility = Visibility.Hidden;
                            this.btnVerification.Visibility = Visibility.Hidden;
                            this.btnSubmit.Visibility = Visibility.Hidden; ;
                            this.btnReset.Visibility = Visibility.Hidden; ;
                            // Status "3" is the only case that enables cut-payment; status "4"
                            // hides it instead.
                            this.btnCutPayment.IsEnabled = true;
                        }
                        else//相反
                        {
                            // In the _Ora set, status "3" also hides ZeroSubmit_Ora.
                            this.baSaveAndVerification_Ora.Visibility=Visibility.Hidden;
                            this.babtnVerificationAndSubmit_Ora.Visibility=Visibility.Hidden;
                            this.baSubmitAndCutPayment_Ora.Visibility=Visibility.Hidden;

                            this.btnSave_Ora.Visibility=Visibility.Hidden;
                            this.btnVerification_Ora.Visibility=Visibility.Hidden;
                            this.btnSubmit_Ora.Visibility=Visibility.Hidden; ;
                            this.btnReset_Ora.Visibility=Visibility.Hidden;
                            this.ZeroSubmit_Ora.Visibility=Visibility.Hidden;

                        }
                        break;
                    case "4"://已抄报

                        //当前是否有按钮没被隐藏
                        if (this.Menu_Ora.Visibility == Visibility.Collapsed)
                        {
                            // Status "4" hides the same controls as status "3" and also hides the
                            // cut-payment button.
                            this.baSaveAndVerification.Visibility = Visibility.Hidden;
                            this.babtnVerificationAndSubmit.Visibility = Visibility.Hidden;
                            this.baSubmitAndCutPayment.Visibility = Visibility.Hidden;


                            this.btnSave.Visibility = Visibility.Hidden;
                            this.btnVerification.Visibility = Visibility.Hidden;
                            this.btnSubmit.Visibility = Visibility.Hidden; ;
                            this.btnReset.Visibility = Visibility.Hidden; ;
                            this.btnCutPayment.Visibility = Visibility.Hidden; ;
                        }
                        else//相反
                        {
                            // The _Ora branch for "4" hides the same _Ora controls as status "3",
                            // including ZeroSubmit_Ora.
                            this.baSaveAndVerification_Ora.Visibility = Visibility.Hidden;
                            this.babtnVerificationAndSubmit_Ora.Visibility = Visibility.Hidden;
                            this.baSubmitAndCutPayment_Ora.Visibility = Visibility.Hidden;


                            this.btnSave_Ora.Visibility = Visibility.Hidden;
                            this.btnVerification_Ora.Visibility = Visibility.Hidden;
                            this.btnSubmit_Ora.Visibility = Visibility.Hidden; ;
                            this.btnReset_Ora.Visibility = Visibility.Hidden; ;
                            this.ZeroSubmit_Ora.Visibility = Visibility.Hidden;
                           
                        }
                        break; 
                }
            }
            catch (Exception ex)
            {
                
                // The caught exception is thrown again to the caller; this method handles none
                // itself.
                throw ex;
            }
        }

        /// <summary>
        /// 将自定义控件放置于指定容器中
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="panel"></param>
        /// <param name="rowNumber"></param>
        /// <param name="reportDataGrid"></param>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            // Any failure while placing or wiring the grid is thrown to the caller.
            try
            {
                // The row must be set before the grid is added, so it lands in the right Grid row.
                // Children.Add appends it as the last child, and RestReport depends on that when
                // it removes grids by position.
                Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);
                // Every grid reports cell edits through CellValueChange.
                reportDataGrid.CellValueChange += new ReportDataGrid<T>.CellValueChangeHandler(CellValueChange);
                // Only the two reduction-detail grids, matched by their exact Name, get
                // double-click item pickers and the add/delete-row handler.
                if (reportDataGrid.Name == "MSMALLZZSJMMXBJMXM")
                {
                    reportDataGrid.CellMouseDoubleClick += new ReportDataGrid<T>.CellMouseDoubleClickHandler(VATDerateTaxCutItemClick);
                    reportDataGrid.DeleteOrAddRow += new ReportDataGrid<T>.DeleteOrAddRowHandler(reportDataGrid_DeleteOrAddRow);
                }
                if (reportDataGrid.Name == "MSMALLZZSJMMXBMSXM")
                {
                    reportDataGrid.CellMouseDoubleClick += new ReportDataGrid<T>.CellMouseDoubleClickHandler(VATDerateExemptionItemClick);
                    reportDataGrid.DeleteOrAddRow += new ReportDataGrid<T>.DeleteOrAddRowHandler(reportDataGrid_DeleteOrAddRow);
                }
                // DataBindingFinish is wired for every grid, and FormTheInitialization is then
                // cleared on it.
                reportDataGrid.DataBindingFinish += new ReportDataGrid<T>.DataBindingFinishHandler(DataBindingFinish);
                reportDataGrid.FormTheInitialization = false;
                // RegisterName lets FindName locate the grid by its Name. WPF throws if the name
                // is already registered in this scope, so RestReport has to unregister each grid
                // before LoadReportFunc adds new ones.
                this.RegisterName(reportDataGrid.Name, reportDataGrid);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Handles row add or delete in the two reduction-detail grids. Returns true only for an
        /// add on the MSXM grid, and returns null in every other case, including after an error has
        /// been shown.
        /// </summary>
        private bool? reportDataGrid_DeleteOrAddRow(string reportname, string deleteoradd)
        {
            try
            {
                // Any row change marks the report as unsaved again and restyles the toolbar for
                // status "0", so earlier save or verify marks are dropped.
                reportStatus = "0";
                ChangeButtonStatus("0");
                // Both the report name and the operation string are compared exactly and are
                // case-sensitive.
                if ("MSMALLZZSJMMXBMSXM".Equals(reportname) && "Add".Equals(deleteoradd))
                {
                    // The row just added is taken to be the last item in DataSource, and the
                    // MSXM_HideZSL setting is copied onto it.
                    rdgM_SMALL_ZZSJMMXB_MSXM.DataSource[rdgM_SMALL_ZZSJMMXB_MSXM.DataSource.Count - 1].HideZSL = MSXM_HideZSL;
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Errors are shown to the user here rather than thrown, so the grid receives null.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
            // Reached for deletes, for adds on the other grid and after an error.
            return null;
        }

        /// <summary>
        /// 重置数据
        /// </summary>
        private void RestReport()
        {
            // Any failure is thrown again unchanged, leaving the handling to the caller.
            try
            {
                //删除数据库报表数据
                var applykey = Common.GetApplyKey(App.SelectedQYXX.QYSH, taxTypeCode, taxPeriodEnd);
                // The key is built from the enterprise tax ID, the tax type code and the period
                // end date. Stored data for it is deleted twice: once through this control's own
                // DeleteSMALLVATReport and once through UC_VATDeleteReportBLL.
                DeleteSMALLVATReport(applykey);
                // Second delete of the same key, done through the business layer class.
                var data = new UC_VATDeleteReportBLL();
                data.DeleteSMALLVATReport(applykey);

                //界面重置上次报表

                this.UnregisterName(reductionDetailGrid.Name);
                // Removal works by position: each RemoveAt drops whatever child is last at that
                // moment. This assumes the three reduction grids were the last children added to
                // ReductionDetailPanel. The name unregistered just before is never checked against
                // the child being removed.
                this.ReductionDetailPanel.Children.RemoveAt(this.ReductionDetailPanel.Children.Count - 1);
                this.UnregisterName(rdgM_SMALL_ZZSJMMXB_MSXM.Name);
                this.ReductionDetailPanel.Children.RemoveAt(this.ReductionDetailPanel.Children.Count - 1);
                this.UnregisterName(exemptItemGrid.Name);
                this.ReductionDetailPanel.Children.RemoveAt(this.ReductionDetailPanel.Children.Count - 1);
                this.UnregisterName(rdgM_SMALL_ZZSSBFB1.Name);
                // The main form panel holds four grids at its end, and they are removed the same
                // way, from the last child backwards.
                this.gM_SMALL_ZZSSBFB1.Children.RemoveAt(this.gM_SMALL_ZZSSBFB1.Children.Count - 1);
                this.UnregisterName(rdgM_SMALL_ZZSSBFB1MX.Name);
                this.gM_SMALL_ZZSSBFB1.Children.RemoveAt(this.gM_SMALL_ZZSSBFB1.Children.Count - 1);
                this.UnregisterName(rdgM_SMALL_ZZSSBFB1MX2.Name);
                this.gM_SMALL_ZZSSBFB1.Children.RemoveAt(this.gM_SMALL_ZZSSBFB1.Children.Count - 1);
                this.UnregisterName(rdgM_SMALL_ZZSSBFB1MX3.Name);
                this.gM_SMALL_ZZSSBFB1.Children.RemoveAt(this.gM_SMALL_ZZSSBFB1.Children.Count - 1);
                this.UnregisterName(rdgM_SMALL_ZZSSBZB.Name);
                // The main table panel holds one grid at its end. Once it is removed and every
                // name is unregistered, LoadReportFunc can register the same names again without a
                // clash.
                this.gM_SMALL_ZZSSBZB.Children.RemoveAt(this.gM_SMALL_ZZSSBZB.Children.Count - 1);
                //后台重新生成报表
                LoadReportFunc();

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 报表生成总功能函数
        /// </summary>
        private void LoadReportFunc()
        {
            // Any failure outside the dispatcher block is reported through BeginInvoke in the
            // outer catch, which closes the loading window and then the tab.
            try
            {
               
                // The period start and end come from the report status cache, indexed first by the
                // selected enterprise's tax ID and then by taxTypeCode. They are stored in shared
                // fields that RestReport also uses to build its key.
                taxPeriodStart = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][taxTypeCode].SBSSQQ);
                taxPeriodEnd = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][taxTypeCode].SBSSQZ);
                // Base data is fetched by the enterprise's QYBZZD_1 value and the period dates
                // read above.
                var returnData = GetReportBaseData.GetSmallScaleReportBaseData(App.SelectedQYXX.QYBZZD_1, taxPeriodStart, taxPeriodEnd);/*取基本资料*/
                // Only the return code "100" continues. Any other code closes the loading window,
                // shows returnMessage as an error and closes the tab.
                if (returnData.returnCode.Equals("100"))
                {
                    // The fill-in date from the base data is kept in the TBRQ field.
                    TBRQ = Convert.ToDateTime(returnData.returnData.tbrq);
                    //取模板
                    var mbblo = new UC_SB_VATBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity { MBLB = "SmallVAT" });
                    // Templates are indexed by MBMC. If the call returns null, the dictionary
                    // stays empty.
                    Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
                    if (mbblo != null)
                    {
                        foreach (var item in mbblo)
                        {
                            // When two templates share an MBMC, the first one in the result is
                            // kept and later ones are skipped.
                            if (!dTemplate.ContainsKey(item.MBMC))
                            {
                                dTemplate.Add(item.MBMC, item);
                            }
                        }
                    }
                    // Declared outside the lambda so that DrawReport's result can be assigned
                    // inside the dispatcher call.
                    Dictionary<string, object> ReportDictionary = null;
                    // Dispatcher.Invoke runs the UI work synchronously on the control's dispatcher
                    // thread, so all drawing below happens there.
                    Dispatcher.Invoke(new Action(() =>
                    {
                        try
                        {
                            //UI初始化
                            Initialization();
                            // DrawReport returns the report dictionary and sets the shared
                            // reportStatus and reportKey through ref.
                            ReportDictionary = DrawReport(ref reportStatus, ref reportKey, taxPeriodStart, taxPeriodEnd, App.SelectedQYXX.QYSH, returnData, dTemplate);
                            List<string> controlNameList = new List<string>();
                            // WriteReportBasicData fills controlNameList, which ReportShow then
                            // receives along with the dictionary.
                            WriteReportBasicData(ReportDictionary, returnData, ref controlNameList);
                            // When DrawReport returns null, ReportShow is skipped, but the toolbar
                            // is still restyled for whatever reportStatus now holds.
                            if (ReportDictionary != null)
                            {
                                ReportShow(ReportDictionary, controlNameList);
                            }
                            // The toolbar reflects the status DrawReport produced, for example "2"
                            // when the stored return is already verified.
                            ChangeButtonStatus(reportStatus);
                        }
                        catch (Exception ex)
                        {
                            // This code is already on the dispatcher thread, so Invoke runs the
                            // error message and tab close right away.
                            Dispatcher.Invoke(new Action(() =>
                            {
                                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                                Common.CloseTabItemByUserControl(this);
                            }));
                        }
                    }));
                }
                else
                {
                    // The failure branch runs on the dispatcher thread, because it closes the
                    // loading window and the tab.
                    Dispatcher.Invoke(new Action(() =>
                    {
                        // The loading window is closed first so that the error dialog is not
                        // hidden behind it.
                        ldwindow.Close();
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, returnData.returnMessage);
                        Common.CloseTabItemByUserControl(this);
                    }));
                }
            }
            catch (Exception ex)
            {
                // BeginInvoke queues the cleanup and returns without waiting for it to run.
                Dispatcher.BeginInvoke(new Action(() =>
                {
                    ldwindow.Close();
                    Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    Common.CloseTabItemByUserControl(this);
                }));
            }
        }
        #endregion

    }

}
