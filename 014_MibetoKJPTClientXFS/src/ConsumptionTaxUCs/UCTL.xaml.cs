/*
 * Builds, shows and resets the grids of one consumption tax declaration (the TL type) inside this
 * user control. LoadReportFunc reads the reporting period from App.EnterpriseReportStatusList,
 * fetches base data and report templates, then on the UI thread draws the reports, fills them and
 * hands them to ReportShow. ReportShow places each grid into its panel through SetReportPanel, and
 * ChangeButtonStatus styles the toolbar from the status code that DrawReport returns in _TBZT.
 * RestReport deletes the stored data, takes each grid out of its panel and name scope, and calls
 * LoadReportFunc to build everything again. The rdg… grid fields, dicReport, _TBZT, _CZWDBH,
 * SSKSRQ and SSJSRQ are shared state that these methods read and overwrite in that order.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Forms;
using System.Windows.Media;


using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// UCTL.xaml 的交互逻辑
    /// </summary>
    public partial class UCTL : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// 设置报表排列
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="rowNumber"></param>
        /// <param name="reportDataGrid"></param>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                // The row is set as an attached property before the grid is added; ReportShow
                // passes 1 for most grids and 2 for the second detail grid, so two grids can stack
                // in one panel.
                Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);
                // Every attached grid sends its cell edits to CellValueChange.
                reportDataGrid.CellValueChange += CellValueChange;
                // Only the grid whose Name equals JMSBMXModelName also gets double-click and row
                // add/delete handlers; the other four grids only raise cell value changes.
                if (reportDataGrid.Name == JMSBMXModelName)
                {
                    reportDataGrid.CellMouseDoubleClick += CellMouseDoubleClick;
                    reportDataGrid.DeleteOrAddRow += reportDataGrid_DeleteOrAddRow;
                }
                // FormTheInitialization is cleared only after the grid is in the visual tree and
                // its handlers are attached.
                reportDataGrid.FormTheInitialization = false;
                // WPF's RegisterName throws ArgumentException if the name is already registered in
                // this scope, so a grid can be registered again only after UnregisterName has run,
                // as RestReport does before reloading.
                RegisterName(reportDataGrid.Name, reportDataGrid);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 重置报表
        /// </summary>
        private void RestReport()
        {
            try
            {
                // The key combines the selected enterprise's QYSH, PZZLDM and SSJSRQ. SSJSRQ still
                // holds the end date from the last load, because LoadReportFunc refreshes it only
                // afterwards.
                string ApplyKey = Common.GetApplyKey(App.SelectedQYXX.QYSH, PZZLDM, SSJSRQ);
                // Stored data for the key is removed twice: once by this control's DeleteTLReport
                // and once by the BLL's DeleteTLReport.
                DeleteTLReport(ApplyKey);
                UC_XFSDeleteReportBLL ucdeletebll = new UC_XFSDeleteReportBLL();
                ucdeletebll.DeleteTLReport(ApplyKey);
                // Each UnregisterName is paired with removing the panel's last child. This relies
                // on SetReportPanel having added the grid as the last element of that panel.
                UnregisterName(rdgM_SB_XFS_TLFB1.Name);
                this.gM_SB_XFS_TLFB1.Children.RemoveAt(this.gM_SB_XFS_TLFB1.Children.Count - 1);
                UnregisterName(rdgM_SB_XFS_TLFB2.Name);
                this.gM_SB_XFS_TLFB2.Children.RemoveAt(this.gM_SB_XFS_TLFB2.Children.Count - 1);
                UnregisterName(rdgM_SB_XFS_TLZBMX1.Name);
                this.gM_SB_XFS_TLZBMX1.Children.RemoveAt(this.gM_SB_XFS_TLZBMX1.Children.Count - 1);
                // The second detail grid lives in row 2 of gM_SB_XFS_TLZBMX1, as ReportShow places
                // it. The two RemoveAt calls on that panel together drop both detail grids,
                // whichever of them is last.
                UnregisterName(rdgM_SB_XFS_TLZBMX2.Name);
                this.gM_SB_XFS_TLZBMX1.Children.RemoveAt(this.gM_SB_XFS_TLZBMX1.Children.Count - 1);
                UnregisterName(rdgM_SB_XFS_TLJMSBMX.Name);
                this.gTLJMSBMX.Children.RemoveAt(this.gTLJMSBMX.Children.Count - 1);
                // After all five grids and names are gone, the reports are rebuilt from scratch,
                // so RegisterName in SetReportPanel finds no duplicate names.
                LoadReportFunc();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 查询申报数据并加载报表
        /// </summary>
        private void LoadReportFunc()
        {
            // The period start and end come from the status entry keyed first by enterprise QYSH
            // and then by PZZLDM. Both dates are stored in fields that RestReport reads later.
            SSKSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQQ);
            SSJSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQZ);
            ConsumptionTaxBaseDataEntity ctbde = GetReportBaseData.GetConsumptionTaxBaseData(App.SelectedQYXX.QYSH, SSKSRQ, SSJSRQ, MibetoConstumptionTaxType.TL);
            // Everything below runs only when the base data call returns "100" in returnCode; for
            // any other code the method returns and the grids and buttons stay as they were.
            if (ctbde.returnCode.Equals("100"))
            {
                dZSPMXX = ctbde.dZSPMXX;
                List<UC_SB_BBMBEntity> lstUC_SB_MBMC = new UC_SB_XFSBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity
                {
                    MBLB = "ConsumptionTax",
                });
                // Templates are indexed by MBMC. When two entries share an MBMC, the first one in
                // the list wins. A null list leaves the dictionary empty.
                Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
                if (lstUC_SB_MBMC != null)
                {
                    foreach (UC_SB_BBMBEntity UC_SB_MBMC in lstUC_SB_MBMC)
                    {
                        if (!dTemplate.ContainsKey(UC_SB_MBMC.MBMC))
                        {
                            dTemplate.Add(UC_SB_MBMC.MBMC, UC_SB_MBMC);
                        }
                    }
                }
                // Declared outside the lambda so the dictionary built on the UI thread can be
                // assigned from inside it.
                Dictionary<string, object> reportDictionary = null;
                // Dispatcher.Invoke runs the block synchronously on the UI thread, after the data
                // and template fetches above, so only the control work happens there.
                Dispatcher.Invoke(new Action(() =>
                {
                    string BasicStatusCode = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBZT_DM;
                    string QYSH = App.SelectedQYXX.QYSH;
                    // varReportStatus is refreshed from the same status entry before
                    // Initialization and DrawReport run.
                    varReportStatus = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM];
                    Initialization();
                    // _TBZT is reset to "0" and _CZWDBH to null, then passed by ref. DrawReport
                    // may overwrite them, and the resulting _TBZT decides the button state below.
                    _TBZT = "0";
                    _CZWDBH = null;
                    reportDictionary = DrawReport(ref _TBZT, ref _CZWDBH, SSKSRQ, SSJSRQ, QYSH, dTemplate, BasicStatusCode);
                    List<string> formulaCellNames = new List<string>();
                    // Cell names that need formulas are collected by ref here and later passed to
                    // ReportShow, which runs them on the first detail grid. This call is made even
                    // when reportDictionary is null.
                    WriteReportBasicData(reportDictionary, ctbde, ref formulaCellNames);
                    if (reportDictionary != null)
                    {
                        // Only a non-null dictionary is turned into attached grids, and ReportShow
                        // is what assigns the rdg… fields used on the next lines.
                        ReportShow(reportDictionary, formulaCellNames);
                    }
                    ChangeButtonStatus(_TBZT);
                    // After the grids are shown, fixed cell ranges are made read-only on the
                    // second attached table and the second detail grid.
                    rdgM_SB_XFS_TLFB2.SetCellIsReadOnly("2,6:3,7", true);
                    rdgM_SB_XFS_TLZBMX2.SetCellIsReadOnly("2,2,:2,3", true);
                    SetReportAvailableRowOrColumn();
                    // Available rows and columns of the JMSBMX grid are set through the shared
                    // helper with the HZ mode.
                    Common.SetJMMXReportAvailableRowOrColumn(SetAvailableCJOrCL.HZ, rdgM_SB_XFS_TLJMSBMX);
                    // Passes a fixed statistics label, a menu path, the enterprise QYSH and "true"
                    // to Common.ExecuteDataWriteBack once the report has opened.
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>消费税>打开", App.SelectedQYXX.QYSH, "true", null);
                }));
            }
        }
        /// <summary>
        /// 改变按钮状态
        /// </summary>
        /// <param name="TBZT"></param>
        private void ChangeButtonStatus(string TBZT)
        {
            try
            {
                // Two button sets exist: the plain set is styled when Menu_Ora is collapsed, and
                // the _Ora set otherwise. Any TBZT other than "0" to "4" leaves all buttons
                // unchanged.
                switch (TBZT)
                {
                    // "0": all three bars are gray, all four action buttons are enabled with the
                    // normal style, and the plain cut-payment button is disabled.
                    case "0":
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
                            // The _Ora branch has no cut-payment button, so only the plain set
                            // disables one.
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
                        break;
                    // "1": the first bar turns blue and only Save gets the activated style; the
                    // other buttons stay enabled with the normal style.
                    case "1":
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
                        break;
                    // "2": the first two bars are blue and both Save and Verification are
                    // activated. Submit and Reset stay normal, and cut payment stays disabled.
                    case "2":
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
                        break;
                    // "3": bars and action buttons are hidden. In the plain set cut payment
                    // becomes enabled; in the _Ora set ZeroSubmit_Ora is hidden instead. Cases "0"
                    // to "2" change only colours, styles and IsEnabled, never Visibility.
                    case "3":
                        if (Menu_Ora.Visibility == Visibility.Collapsed)
                        {
                            baSaveAndVerification.Visibility = System.Windows.Visibility.Hidden;
                            babtnVerificationAndSubmit.Visibility = System.Windows.Visibility.Hidden;
                            baSubmitAndCutPayment.Visibility = System.Windows.Visibility.Hidden;
                            btnSave.Visibility = System.Windows.Visibility.Hidden;
                            btnVerification.Visibility = System.Windows.Visibility.Hidden;
                            btnSubmit.Visibility = System.Windows.Visibility.Hidden;
                            btnReset.Visibility = System.Windows.Visibility.Hidden;
                            btnCutPayment.IsEnabled = true;
                        }
                        else
                        {
                            baSaveAndVerification_Ora.Visibility = System.Windows.Visibility.Hidden;
                            babtnVerificationAndSubmit_Ora.Visibility = System.Windows.Visibility.Hidden;
                            baSubmitAndCutPayment_Ora.Visibility = System.Windows.Visibility.Hidden;
                            btnSave_Ora.Visibility = System.Windows.Visibility.Hidden;
                            btnVerification_Ora.Visibility = System.Windows.Visibility.Hidden;
                            btnSubmit_Ora.Visibility = System.Windows.Visibility.Hidden;
                            btnReset_Ora.Visibility = System.Windows.Visibility.Hidden;
                            ZeroSubmit_Ora.Visibility = Visibility.Hidden;
                        }
                        break;
                    // "4": the same as "3", except that the plain cut-payment button is hidden too
                    // rather than enabled.
                    case "4":
                        if (Menu_Ora.Visibility == Visibility.Collapsed)
                        {
                            baSaveAndVerification.Visibility = System.Windows.Visibility.Hidden;
                            babtnVerificationAndSubmit.Visibility = System.Windows.Visibility.Hidden;
                            baSubmitAndCutPayment.Visibility = System.Windows.Visibility.Hidden;
                            btnSave.Visibility = System.Windows.Visibility.Hidden;
                            btnVerification.Visibility = System.Windows.Visibility.Hidden;
                            btnSubmit.Visibility = System.Windows.Visibility.Hidden;
                            btnReset.Visibility = System.Windows.Visibility.Hidden;
                            btnCutPayment.Visibility = System.Windows.Visibility.Hidden;
                        }
                        else
                        {
                            baSaveAndVerification_Ora.Visibility = System.Windows.Visibility.Hidden;
                            babtnVerificationAndSubmit_Ora.Visibility = System.Windows.Visibility.Hidden;
                            baSubmitAndCutPayment_Ora.Visibility = System.Windows.Visibility.Hidden;
                            btnSave_Ora.Visibility = System.Windows.Visibility.Hidden;
                            btnVerification_Ora.Visibility = System.Windows.Visibility.Hidden;
                            btnSubmit_Ora.Visibility = System.Windows.Visibility.Hidden;
                            btnReset_Ora.Visibility = System.Windows.Visibility.Hidden;
                            ZeroSubmit_Ora.Visibility = Visibility.Hidden;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 绘制报表
        /// </summary>
        /// <param name="reportDictionary"></param>
        /// <param name="formulaCellNames"></param>
        private void ReportShow(Dictionary<string, object> reportDictionary, List<string> formulaCellNames)
        {
            try
            {
                // Each grid is taken by its fixed key. A missing key throws KeyNotFoundException,
                // and a grid of another entity type becomes null through the as cast before
                // reaching SetReportPanel.
                rdgM_SB_XFS_TLFB1 = reportDictionary["M_SB_XFS_TLFB1"] as ReportDataGrid<M_SB_XFS_TLFB1Entity>;
                SetReportPanel(gM_SB_XFS_TLFB1, 1, rdgM_SB_XFS_TLFB1);
                rdgM_SB_XFS_TLFB2 = reportDictionary["M_SB_XFS_TLFB2"] as ReportDataGrid<M_SB_XFS_TLFB2Entity>;
                SetReportPanel(gM_SB_XFS_TLFB2, 1, rdgM_SB_XFS_TLFB2);
                rdgM_SB_XFS_TLZBMX1 = reportDictionary["M_SB_XFS_TLZBMX1"] as ReportDataGrid<M_SB_XFS_TLZBMX1Entity>;
                SetReportPanel(gM_SB_XFS_TLZBMX1, 1, rdgM_SB_XFS_TLZBMX1);
                rdgM_SB_XFS_TLZBMX2 = reportDictionary["M_SB_XFS_TLZBMX2"] as ReportDataGrid<M_SB_XFS_TLZBMX2Entity>;
                // The second detail grid goes into row 2 of the first detail grid's panel. This is
                // why RestReport removes two children from gM_SB_XFS_TLZBMX1.
                SetReportPanel(gM_SB_XFS_TLZBMX1, 2, rdgM_SB_XFS_TLZBMX2);
                rdgM_SB_XFS_TLJMSBMX = reportDictionary[JMSBMXModelName] as ReportDataGrid<LiquorJMSBMXEntity>;
                SetReportPanel(gTLJMSBMX, 1, rdgM_SB_XFS_TLJMSBMX);
                // The tooltip is applied only after the JMSBMX grid has been attached and
                // registered.
                XFSCommon.SetTooltipForFXSJMBBBefApply(rdgM_SB_XFS_TLJMSBMX);
                // Formulas are run after all five grids are attached and registered by name, using
                // the cell names gathered by WriteReportBasicData.
                rdgM_SB_XFS_TLZBMX1.PerformFormula(formulaCellNames);
                // The dictionary is kept in dicReport only after every grid has been placed, so an
                // exception above leaves dicReport unchanged.
                dicReport = reportDictionary;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
