/*
 * Deletes the saved year-connection tax report for the selected enterprise and period, clears the
 * form, and rebuilds every report grid from templates. RestReport clears the radio buttons and the
 * adjustment-ratio box, detaches the report grids, then calls LoadReportFunc. LoadReportFunc loads
 * the templates, refreshes the period from App.EnterpriseReportStatusList and asks DrawReport for
 * the grids. ReportLoadingFromNull builds a complete blank set of grids keyed by table name.
 * Several fields are shared between these steps: periodStartDate, periodEndDate, reportStatus,
 * WorkUnitCode and ReportHelper.dLoadingReports.
 */
#region 命名空间引用
using System;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using System.Collections.Generic;
using System.Windows.Threading;
#endregion

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    public partial class UCYearConnectionTax : UserControl
    {
        #region 加载和清除

        /// <summary>
        /// Clears the current report and redraws it from scratch. The steps must run in this order:
        /// delete the data, reset the controls, detach the old grids, and only then call
        /// LoadReportFunc to attach new ones.
        /// </summary>
        private void RestReport()
        {
            try
            {
                //加载报表
                tcYearConnectionTax.SelectedIndex = 0;
                // periodEndDate still holds the period loaded last time, because LoadReportFunc
                // refreshes it only later in this method. The key is therefore built for the
                // report currently on screen.
                string sApplyKey = Commons.Common.GetApplyKey(App.SelectedQYXX.QYSH, VoucherCode, periodEndDate);
                                
                // The same apply key goes first to this control's own delete method and then to
                // the BLL delete.
                this.DeleteYearConnectionTaxReport(sApplyKey);
                new UC_SDSNBDeleteReportBLL().DeleteYearConnectionTaxReport(sApplyKey);
                
                // InitReportView runs after LinkedRadioButton is unchecked, so the view is rebuilt
                // from the unchecked state.
                LinkedRadioButton.IsChecked = false;
                InitReportView();

                RadioAdvanceProvisionYes.IsChecked = false;
                RadioAdvanceProvisionNo.IsChecked = false;
                CheckYearNotApplicable.IsChecked = false;

                RadioCostSharingYes.IsChecked = false;
                RadioCostSharingNo.IsChecked = false;
                
                EnterpriseAdjustmentRatioBox.Text = null;

                // Each grid's name is unregistered before its element is removed. Otherwise the
                // new grid that LoadReportFunc creates under the same name could not be registered
                // again.
                UnregisterName(ReportGrid001.Name);
                // RemoveAt(Count - 1) removes whatever child is currently last in the container.
                // This only removes the intended grid if the grids were added last, in the order
                // these calls undo them. A container with no children throws
                // ArgumentOutOfRangeException here.
                this.GridReport001.Children.RemoveAt(this.GridReport001.Children.Count - 1);
                UnregisterName(ReportGrid002Detail.Name);
                this.GridReport002Detail.Children.RemoveAt(this.GridReport002Detail.Children.Count - 1);
                UnregisterName(ReportGrid003Detail1.Name);
                this.GridReport003Detail1.Children.RemoveAt(this.GridReport003Detail1.Children.Count - 1);
                UnregisterName(ReportGrid003Detail2.Name);
                // Several consecutive removals take from the same container. Each call strips the
                // next child from the end, so the number of calls matches the number of grids
                // unregistered against that container.
                this.GridReport003Detail1.Children.RemoveAt(this.GridReport003Detail1.Children.Count - 1);
                UnregisterName(ReportGrid003Detail3.Name);
                this.GridReport003Detail1.Children.RemoveAt(this.GridReport003Detail1.Children.Count - 1);
                UnregisterName(ReportGrid003Detail4.Name);
                this.GridReport003Detail1.Children.RemoveAt(this.GridReport003Detail1.Children.Count - 1);
                UnregisterName(ReportGrid003Detail5.Name);
                this.GridReport003Detail1.Children.RemoveAt(this.GridReport003Detail1.Children.Count - 1);
                UnregisterName(ReportGrid003Detail6.Name);
                this.GridReport003Detail1.Children.RemoveAt(this.GridReport003Detail1.Children.Count - 1);
                UnregisterName(LaborGridMx1.Name);
                this.GridReport004Detail1.Children.RemoveAt(this.GridReport004Detail1.Children.Count - 1);
                UnregisterName(LaborGridMx2.Name);
                this.GridReport004Detail1.Children.RemoveAt(this.GridReport004Detail1.Children.Count - 1);
                UnregisterName(LaborGridMx3.Name);
                this.GridReport004Detail1.Children.RemoveAt(this.GridReport004Detail1.Children.Count - 1);
                UnregisterName(LaborGridMx4.Name);
                this.GridReport004Detail1.Children.RemoveAt(this.GridReport004Detail1.Children.Count - 1);
                UnregisterName(LaborGridMx5.Name);
                this.GridReport004Detail1.Children.RemoveAt(this.GridReport004Detail1.Children.Count - 1);
                UnregisterName(IntangibleAssetsGrid.Name);
                this.GridReport005.Children.RemoveAt(this.GridReport005.Children.Count - 1);
                UnregisterName(FixedAssetsGrid.Name);
                this.GridReport006.Children.RemoveAt(this.GridReport006.Children.Count - 1);
                UnregisterName(ReportGrid007Detail1.Name);
                this.GridReport007Detail1.Children.RemoveAt(this.GridReport007Detail1.Children.Count - 1);
                UnregisterName(ReportGrid007Detail2.Name);
                this.GridReport007Detail1.Children.RemoveAt(this.GridReport007Detail1.Children.Count - 1);
                UnregisterName(ReportGrid007Detail3.Name);
                this.GridReport007Detail1.Children.RemoveAt(this.GridReport007Detail1.Children.Count - 1);
                UnregisterName(ReportGrid007Detail4.Name);
                this.GridReport007Detail1.Children.RemoveAt(this.GridReport007Detail1.Children.Count - 1);
                UnregisterName(ReportGrid009.Name);
                this.GridReport009.Children.RemoveAt(this.GridReport009.Children.Count - 1);
                UnregisterName(ReportGrid009Total.Name);
                this.GridReport009.Children.RemoveAt(this.GridReport009.Children.Count - 1);
                UnregisterName(ReportGrid009Qz.Name);
                this.GridReport009.Children.RemoveAt(this.GridReport009.Children.Count - 1);
                // Rebuilds the templates and grids now that the old named elements are gone.
                LoadReportFunc();
            }
            catch (Exception)
            {
                // A bare throw rethrows the exception with its original stack trace, so RestReport
                // adds no handling of its own.
                throw;
            }
        }

        #endregion

        #region 加载和清除函数

        /// <summary>
        /// Loads the report templates, then does all control work inside a single synchronous
        /// Dispatcher.Invoke.
        /// </summary>
        private void LoadReportFunc()
        {
            //模板数据
            List<UC_SB_BBMBEntity> dList = new UC_SB_SDSNBBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity() { MBLB = "YearConnectionBussiness" });
            // Templates are keyed by MBMC. If the BLL returns null, the dictionary stays empty,
            // and any later lookup by table name throws KeyNotFoundException.
            Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
            if (dList != null)
            {
                foreach (UC_SB_BBMBEntity item in dList)
                {
                    // When two templates share an MBMC, the first one returned is kept and later
                    // ones are ignored.
                    if (!dTemplate.ContainsKey(item.MBMC))
                    {
                        dTemplate.Add(item.MBMC, item);
                    }
                }
            }

            // The dictionary is declared outside the lambda so it can be assigned inside the
            // dispatcher callback.
            Dictionary<string, object> reportDictionary = null;
            
            // Dispatcher.Invoke runs the delegate on the UI thread and blocks the caller until it
            // finishes. Because of this, the control changes happen on the dispatcher thread even
            // when the method is called from elsewhere.
            this.Dispatcher.Invoke(new Action(() =>
            {
                // The status record is looked up first by the enterprise tax id and then by
                // VoucherCode. If either key is missing, the indexer throws KeyNotFoundException.
                string sbzt = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][VoucherCode].SBZT_DM;
                // These two assignments overwrite the shared period fields. Later calls, including
                // the apply key in the next RestReport, use these values.
                periodStartDate = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][VoucherCode].SBSSQQ);
                periodEndDate = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][VoucherCode].SBSSQZ);
                string sNSRSH = App.SelectedQYXX.QYSH;


                // Initialization runs before DrawReport, so the report is drawn onto freshly
                // initialized controls.
                Initialization();

                // reportStatus is reset to "0" and WorkUnitCode to null before the call.
                // DrawReport receives both by ref and may change them.
                reportStatus = "0"; WorkUnitCode = null;
                // DrawReport returns the grids keyed by table name, or null. A null result skips
                // the display step below.
                reportDictionary = DrawReport(ref reportStatus, ref WorkUnitCode, periodStartDate, periodEndDate, sNSRSH, dTemplate, sbzt);
                // The list is passed empty; this method never reads it after ReportShow.
                List<string> listReportName = new List<string>();
                
                //存在报表，反显
                if (reportDictionary != null)
                {
                    // ReportShow displays the grids, and InitReportView then runs again so the
                    // view matches the redrawn report.
                    ReportShow(reportDictionary, listReportName);
                    InitReportView();
                }
                // Button state follows reportStatus as DrawReport left it. If DrawReport did not
                // change it, the value is still "0".
                ChangeButtonStatus(reportStatus);

                M_SB_NDGLYWWL001Tooltip();
                SetGLLXTooltip();

                // These two cells are forced read-only after every load, whatever IsReadOnly the
                // grids were generated with.
                this.ReportGrid009.SetCellIsReadOnly("5", "18", true);
                this.ReportGrid009Total.SetCellIsReadOnly("5", "1", true);
            }), new object[0]);
        }


        /// <summary>
        /// Builds a fresh, unsaved set of report grids from the template content (MBNR) and returns
        /// them keyed by table name. IsReadOnly is passed unchanged to every GenerateForm call.
        /// </summary>
        private Dictionary<string, object> ReportLoadingFromNull(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {

            try
            {
                // ReportHelper.dLoadingReports is shared state in ReportHelper, and clearing it
                // removes every entry before the new grids are generated.
                ReportHelper.dLoadingReports.Clear();

                // The year comes from the period end date (SBSSQZ). For example, an end date of
                // 2023-12-31 gives "2023", and the label then shows "2023年".
                string sNF = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][VoucherCode].SBSSQZ).ToString("yyyy");
                LabelTaxYear.Content = sNF + "年";
                LabelTaxpayerName.Content = App.SelectedQYXX.QYMC;
                LabelTaxpayerId.Content = App.SelectedQYXX.QYSH;
                LabelLegalRepresentative.Content = App.SelectedQYXX.QYFRDB;
                LabelContact.Content = App.SelectedQYXX.LXDH;
                // The filing date shown is the server's time, not the local clock, formatted as
                // year, month and day with the Chinese unit characters.
                LabelFilingDate.Content = Common.GetServerDataTime().ToString("yyyy年MM月dd日");

                // A blank report starts with LinkedRadioButton unchecked and RadioUnitPaysNo
                // checked.
                LinkedRadioButton.IsChecked = false;
                RadioUnitPaysNo.IsChecked = true;

                // Each key is the table name passed as GenerateForm's first argument. Because the
                // keys are all distinct, no Add call here throws a duplicate-key exception.
                Dictionary<string, object> reportDictionary = new Dictionary<string, object>();
                // dTemplate must hold an entry for this table name; otherwise the indexer throws
                // KeyNotFoundException before any grid is added.
                ReportDataGrid<M_SB_NDGLYWWL001Entity> grid001 = ReportHelper.GenerateForm<M_SB_NDGLYWWL001Entity>("M_SB_NDGLYWWL001", "MSBNDGLYWWL001", dTemplate["M_SB_NDGLYWWL001"].MBNR, IsReadOnly);
                reportDictionary.Add("M_SB_NDGLYWWL001", grid001);
                // The data source is cleared and rebound so the grid starts with no rows. Grids
                // without this pair of calls are left exactly as GenerateForm returned them.
                grid001.DataSource.Clear();
                grid001.DataBinding(grid001.DataSource);

                // Like grid002Detail, some grids in this list are added without clearing their
                // data source.
                ReportDataGrid<M_SB_NDGLYWWL002MXEntity> grid002Detail = ReportHelper.GenerateForm<M_SB_NDGLYWWL002MXEntity>("M_SB_NDGLYWWL002MX", "MSBNDGLYWWL002MX", dTemplate["M_SB_NDGLYWWL002MX"].MBNR, IsReadOnly);
                reportDictionary.Add("M_SB_NDGLYWWL002MX", grid002Detail);

                ReportDataGrid<M_SB_NDGLYWWL003MX1Entity> grid003Detail1 = ReportHelper.GenerateForm<M_SB_NDGLYWWL003MX1Entity>("M_SB_NDGLYWWL003MX1", "MSBNDGLYWWL003MX1", dTemplate["M_SB_NDGLYWWL003MX1"].MBNR, IsReadOnly);
                reportDictionary.Add("M_SB_NDGLYWWL003MX1", grid003Detail1);
                ReportDataGrid<M_SB_NDGLYWWL003MX2Entity> grid003Detail2 = ReportHelper.GenerateForm<M_SB_NDGLYWWL003MX2Entity>("M_SB_NDGLYWWL003MX2", "MSBNDGLYWWL003MX2", dTemplate["M_SB_NDGLYWWL003MX2"].MBNR, IsReadOnly);
                reportDictionary.Add("M_SB_NDGLYWWL003MX2", grid003Detail2);
                ReportDataGrid<M_SB_NDGLYWWL003MX3Entity> grid003Detail3 = ReportHelper.GenerateForm<M_SB_NDGLYWWL003MX3Entity>("M_SB_NDGLYWWL003MX3", "MSBNDGLYWWL003MX3", dTemplate["M_SB_NDGLYWWL003MX3"].MBNR, IsReadOnly);
                reportDictionary.Add("M_SB_NDGLYWWL003MX3", grid003Detail3);
                // Detail grids 003MX3 to 003MX6 are cleared and rebound, but 003MX1 and 003MX2
                // above are not.
                grid003Detail3.DataSource.Clear();
                grid003Detail3.DataBinding(grid003Detail3.DataSource);
                ReportDataGrid<M_SB_NDGLYWWL003MX4Entity> grid003Detail4 = ReportHelper.GenerateForm<M_SB_NDGLYWWL003MX4Entity>("M_SB_NDGLYWWL003MX4", "MSBNDGLYWWL003MX4", dTemplate["M_SB_NDGLYWWL003MX4"].MBNR, IsReadOnly);
                reportDictionary.Add("M_SB_NDGLYWWL003MX4", grid003Detail4);
                grid003Detail4.DataSource.Clear();
                grid003Detail4.DataBinding(grid003Detail4.DataSource);
                ReportDataGrid<M_SB_NDGLYWWL003MX5Entity> grid003Detail5 = ReportHelper.GenerateForm<M_SB_NDGLYWWL003MX5Entity>("M_SB_NDGLYWWL003MX5", "MSBNDGLYWWL003MX5", dTemplate["M_SB_NDGLYWWL003MX5"].MBNR, IsReadOnly);
                reportDictionary.Add("M_SB_NDGLYWWL003MX5", grid003Detail5);
                grid003Detail5.DataSource.Clear();
                grid003Detail5.DataBinding(grid003Detail5.DataSource);
                ReportDataGrid<M_SB_NDGLYWWL003MX6Entity> grid003Detail6 = ReportHelper.GenerateForm<M_SB_NDGLYWWL003MX6Entity>("M_SB_NDGLYWWL003MX6", "MSBNDGLYWWL003MX6", dTemplate["M_SB_NDGLYWWL003MX6"].MBNR, IsReadOnly);
                reportDictionary.Add("M_SB_NDGLYWWL003MX6", grid003Detail6);
                grid003Detail6.DataSource.Clear();
                grid003Detail6.DataBinding(grid003Detail6.DataSource);

                // In the 004 group, only MX1 is added as generated; MX2 to MX5 are cleared and
                // rebound.
                ReportDataGrid<M_SB_NDGLYWWL004MX1Entity> grid004Detail1 = ReportHelper.GenerateForm<M_SB_NDGLYWWL004MX1Entity>("M_SB_NDGLYWWL004MX1", "MSBNDGLYWWL004MX1", dTemplate["M_SB_NDGLYWWL004MX1"].MBNR, IsReadOnly);
                reportDictionary.Add("M_SB_NDGLYWWL004MX1", grid004Detail1);
                ReportDataGrid<M_SB_NDGLYWWL004MX2Entity> grid004Detail2 = ReportHelper.GenerateForm<M_SB_NDGLYWWL004MX2Entity>("M_SB_NDGLYWWL004MX2", "MSBNDGLYWWL004MX2", dTemplate["M_SB_NDGLYWWL004MX2"].MBNR, IsReadOnly);
                reportDictionary.Add("M_SB_NDGLYWWL004MX2", grid004Detail2);
                grid004Detail2.DataSource.Clear();
                grid004Detail2.DataBinding(grid004Detail2.DataSource);
                ReportDataGrid<M_SB_NDGLYWWL004MX3Entity> grid004Detail3 = ReportHelper.GenerateForm<M_SB_NDGLYWWL004MX3Entity>("M_SB_NDGLYWWL004MX3", "MSBNDGLYWWL004MX3", dTemplate["M_SB_NDGLYWWL004MX3"].MBNR, IsReadOnly);
                reportDictionary.Add("M_SB_NDGLYWWL004MX3", grid004Detail3);
                grid004Detail3.DataSource.Clear();
                grid004Detail3.DataBinding(grid004Detail3.DataSource);
                ReportDataGrid<M_SB_NDGLYWWL004MX4Entity> grid004Detail4 = ReportHelper.GenerateForm<M_SB_NDGLYWWL004MX4Entity>("M_SB_NDGLYWWL004MX4", "MSBNDGLYWWL004MX4", dTemplate["M_SB_NDGLYWWL004MX4"].MBNR, IsReadOnly);
                reportDictionary.Add("M_SB_NDGLYWWL004MX4", grid004Detail4);
                grid004Detail4.DataSource.Clear();
                grid004Detail4.DataBinding(grid004Detail4.DataSource);
                ReportDataGrid<M_SB_NDGLYWWL004MX5Entity> grid004Detail5 = ReportHelper.GenerateForm<M_SB_NDGLYWWL004MX5Entity>("M_SB_NDGLYWWL004MX5", "MSBNDGLYWWL004MX5", dTemplate["M_SB_NDGLYWWL004MX5"].MBNR, IsReadOnly);
                reportDictionary.Add("M_SB_NDGLYWWL004MX5", grid004Detail5);
                grid004Detail5.DataSource.Clear();
                grid004Detail5.DataBinding(grid004Detail5.DataSource);
                ReportDataGrid<M_SB_NDGLYWWL005Entity> grid005 = ReportHelper.GenerateForm<M_SB_NDGLYWWL005Entity>("M_SB_NDGLYWWL005", "MSBNDGLYWWL005", dTemplate["M_SB_NDGLYWWL005"].MBNR, IsReadOnly);
                reportDictionary.Add("M_SB_NDGLYWWL005", grid005);
                ReportDataGrid<M_SB_NDGLYWWL006Entity> grid006 = ReportHelper.GenerateForm<M_SB_NDGLYWWL006Entity>("M_SB_NDGLYWWL006", "MSBNDGLYWWL006", dTemplate["M_SB_NDGLYWWL006"].MBNR, IsReadOnly);
                reportDictionary.Add("M_SB_NDGLYWWL006", grid006);
                ReportDataGrid<M_SB_NDGLYWWL007MX1Entity> grid007Detail1 = ReportHelper.GenerateForm<M_SB_NDGLYWWL007MX1Entity>("M_SB_NDGLYWWL007MX1", "MSBNDGLYWWL007MX1", dTemplate["M_SB_NDGLYWWL007MX1"].MBNR, IsReadOnly);
                reportDictionary.Add("M_SB_NDGLYWWL007MX1", grid007Detail1);
                grid007Detail1.DataSource.Clear();
                grid007Detail1.DataBinding(grid007Detail1.DataSource);
                ReportDataGrid<M_SB_NDGLYWWL007MX2Entity> grid007Detail2 = ReportHelper.GenerateForm<M_SB_NDGLYWWL007MX2Entity>("M_SB_NDGLYWWL007MX2", "MSBNDGLYWWL007MX2", dTemplate["M_SB_NDGLYWWL007MX2"].MBNR, IsReadOnly);
                reportDictionary.Add("M_SB_NDGLYWWL007MX2", grid007Detail2);
                ReportDataGrid<M_SB_NDGLYWWL007MX3Entity> grid007Detail3 = ReportHelper.GenerateForm<M_SB_NDGLYWWL007MX3Entity>("M_SB_NDGLYWWL007MX3", "MSBNDGLYWWL007MX3", dTemplate["M_SB_NDGLYWWL007MX3"].MBNR, IsReadOnly);
                reportDictionary.Add("M_SB_NDGLYWWL007MX3", grid007Detail3);
                grid007Detail3.DataSource.Clear();
                grid007Detail3.DataBinding(grid007Detail3.DataSource);
                ReportDataGrid<M_SB_NDGLYWWL007MX4Entity> grid007Detail4 = ReportHelper.GenerateForm<M_SB_NDGLYWWL007MX4Entity>("M_SB_NDGLYWWL007MX4", "MSBNDGLYWWL007MX4", dTemplate["M_SB_NDGLYWWL007MX4"].MBNR, IsReadOnly);
                reportDictionary.Add("M_SB_NDGLYWWL007MX4", grid007Detail4);
                // The 009 table is split into three grids: the main grid, the QZ grid (cleared
                // below) and the HJ total grid. These correspond to ReportGrid009, ReportGrid009Qz
                // and ReportGrid009Total, which RestReport removes.
                ReportDataGrid<M_SB_NDGLYWWL009Entity> grid009 = ReportHelper.GenerateForm<M_SB_NDGLYWWL009Entity>("M_SB_NDGLYWWL009", "MSBNDGLYWWL009", dTemplate["M_SB_NDGLYWWL009"].MBNR, IsReadOnly);
                reportDictionary.Add("M_SB_NDGLYWWL009", grid009);
                ReportDataGrid<M_SB_NDGLYWWL009QZEntity> grid009Qz = ReportHelper.GenerateForm<M_SB_NDGLYWWL009QZEntity>("M_SB_NDGLYWWL009QZ", "MSBNDGLYWWL009QZ", dTemplate["M_SB_NDGLYWWL009QZ"].MBNR, IsReadOnly);
                reportDictionary.Add("M_SB_NDGLYWWL009QZ", grid009Qz);
                grid009Qz.DataSource.Clear();
                grid009Qz.DataBinding(grid009Qz.DataSource);
                // The HJ grid is added last and is not cleared.
                ReportDataGrid<M_SB_NDGLYWWL009HJEntity> grid009Total = ReportHelper.GenerateForm<M_SB_NDGLYWWL009HJEntity>("M_SB_NDGLYWWL009HJ", "MSBNDGLYWWL009HJ", dTemplate["M_SB_NDGLYWWL009HJ"].MBNR, IsReadOnly);
                reportDictionary.Add("M_SB_NDGLYWWL009HJ", grid009Total);

                // The dictionary holds one grid for each table name added above, 21 in total.
                return reportDictionary;
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing template key, propagates to the caller and leaves
                // the dictionary unreturned.
                throw ex;
            }
        }

        #endregion
    }
}
