/*
 * Sets up the declaration screen of this user control. One part decides which cells of the main
 * grid are read-only and which tooltips they carry, using the tax category code, several taxpayer
 * flags and the values on two attached-sheet grids. Another part puts total tooltips on the
 * exemption grids. The button handlers switch between the data-entry tab and the report tabs,
 * export to Excel and print. Reset deletes the saved report under a key built from the period,
 * tears out the generated grids, clears every input and starts a background reload. The select-all
 * handler copies the master checkboxes onto the item checkboxes for the current category and then
 * calls Gettxt.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Commons;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    /// <summary>
    /// UCSmallVATtest.xaml 的交互逻辑
    /// </summary>
    public partial class UCSmallVATtest : UserControl
    {
        /// <summary>
        /// Applies cell locks to rdgM_SMALL_ZZSSBTESTZB in a fixed order, so later steps override
        /// earlier ones on the same cell. The first argument acts as a column key and the second as
        /// a zero-based row index: the tooltip for ("4","17") names row 18, column 1, and
        /// ("5","17") names row 18, column 2. Only SetCellIsReadOnly calls with false unlock cells,
        /// which happens for the rows driven by the JS3/JS5 values and for column "4", row "1".
        /// </summary>
        private void SetCellReadOnly()
        {
            try
            {
                // Category "01" locks all of column "5" plus two cells of column "4", and hides
                // the attached-sheet tab. Category "02" mirrors this by locking all of column "4".
                // Category "03" only changes a tooltip and locks nothing. Any other code skips all
                // three branches.
                if (TaxCategoryCode == "01")
                {
                    // Iterates over the current DataSource row count, so rows added to the grid
                    // later are not locked by this loop.
                    for (int i = 0; i < rdgM_SMALL_ZZSSBTESTZB.DataSource.Count; i++)
                    {
                        rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("5", i.ToString(), true);
                    }

                    rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("4", "17", true);
                    rdgM_SMALL_ZZSSBTESTZB.SetCellTooltip("4", "17", "“18行1列=《减免税申报明细表》“减税项目”第四列合计");

                    rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("4", "11", true);

                    tiSmallVATFB.Visibility = Visibility.Collapsed;
                }
                else if (TaxCategoryCode == "02")
                {
                    rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("5", "11", true);
                    // Locking every row of column "4" includes row "1". The final step of this
                    // method only unlocks that cell when the code is not "02", so under "02" it
                    // stays locked.
                    for (int i = 0; i < rdgM_SMALL_ZZSSBTESTZB.DataSource.Count; i++)
                    {
                        rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("4", i.ToString(), true);
                    }

                    rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("5", "17", true);

                    rdgM_SMALL_ZZSSBTESTZB.SetCellTooltip("5", "17", "“18行2列=《减免税申报明细表》“减税项目”第四列合计");
                }
                else if (TaxCategoryCode == "03")
                {
                    rdgM_SMALL_ZZSSBTESTZB.SetCellTooltip("4", "17", "“第18行1列自动取数减免税明细表减税项目第4列合计，允许手动修改，手动修改后的校验为：18行1列+18行2列=减免税明细表减税项目第4列合计");
                }

                // The IsXw, IsGt and GeneralTaxpayerFlag blocks only ever lock cells. When more
                // than one flag is set their locks add up; for example, IsGt and
                // GeneralTaxpayerFlag both lock rows "9", and together with IsXw rows "9", "10",
                // "19" and "20" are all locked in both columns.
                if (IsXw)
                {
                    rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("4", "10", true);
                    rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("5", "10", true);
                    rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("4", "20", true);
                    rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("5", "20", true);
                }

                if (IsGt)
                {
                    rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("4", "9", true);
                    rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("5", "9", true);
                    rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("4", "19", true);
                    rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("5", "19", true);
                }

                // For every category except "01", column "5" rows "0" and "3" follow the first row
                // of the JS3 and JS5 attached grids. A nonzero value in BQKCE or BHSXSE locks the
                // cell; otherwise the cell is explicitly unlocked. For example, BQKCE "0" with
                // BHSXSE "" gives 0 and 0, so row "0" becomes editable, while BHSXSE "1200.5"
                // locks it.
                if (TaxCategoryCode != "01")
                {
                    double JS3Cc = 0;
                    if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].BQKCE))
                    {
                        JS3Cc = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].BQKCE);
                    }
                    double JS3   =0;
                    if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].BHSXSE))
                    {
                        JS3 = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].BHSXSE);
                    }
                    if(JS3Cc!=0|| JS3!=0)
                    {
                        rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("5", "0", true);
                    }
                    else
                    {
                        rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("5", "0", false);
                    }
                    double JS5Cc = 0;
                    if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].BQKCE))
                    {
                        JS5Cc = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].BQKCE);
                    }
                    double JS5 = 0;
                    if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].BHSXSE))
                    {
                        JS5 = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].BHSXSE);
                    }
                    if (JS5Cc != 0 || JS5 != 0)
                    {
                        rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("5", "3", true);
                    }
                    else
                    {
                        rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("5", "3", false);
                    }
                    
                    
                }
                // Repeats the lock on rows "9" and "10" for general taxpayers even when IsXw and
                // IsGt are both false.
                if (GeneralTaxpayerFlag)
                {
                    rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("4", "9", true);
                    rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("5", "9", true);
                    rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("4", "10", true);
                    rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("5", "10", true);
                }

                //根据类型判断第一列是否可编辑
                if (TaxCategoryCode != "02") 
                {
                    rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("4", "1", false);
                }
            }
            catch (Exception ex)
            {
                // Every exception is passed up to the caller, which must handle it; this method
                // shows no message itself.
                throw ex;
            }
        }

        /// <summary>
        /// Adds "sum of the rows above" tooltips to the total cells. For ExemptionDeductionGrid,
        /// columns "3" to "7" of the footer get them. For ExemptionDetail2Grid, columns "2" to "6"
        /// get them through SetCellTooltip with row "0", so those tooltips sit on that grid's row
        /// "0" rather than on a footer cell.
        /// </summary>
        private void SetSFMXBFootToolTip()
        {
            try
            {
                this.ExemptionDeductionGrid.SetFooterCellTooltip("3", "0", "“期初余额”列“合计”等于以上各行数据之和。");
                this.ExemptionDeductionGrid.SetFooterCellTooltip("4", "0", "“本期发生额”列“合计”等于以上各行数据之和。");
                this.ExemptionDeductionGrid.SetFooterCellTooltip("5", "0", "“本期应抵减税额”列“合计”等于以上各行数据之和。");
                this.ExemptionDeductionGrid.SetFooterCellTooltip("6", "0", "“本期实际抵减税额”列“合计”等于以上各行数据之和。");
                this.ExemptionDeductionGrid.SetFooterCellTooltip("7", "0", "“期末余额”列“合计”等于以上各行数据之和。");

                
                this.ExemptionDetail2Grid.SetCellTooltip("2", "0", "“免征增值税项目销售额”列“合计”等于以上各行数据之和。");
                this.ExemptionDetail2Grid.SetCellTooltip("3", "0", "“免税销售额扣除项目本期实际扣除金额”列“合计”等于以上各行数据之和。");
                this.ExemptionDetail2Grid.SetCellTooltip("4", "0", "“扣除后免税销售额”列“合计”等于以上各行数据之和。");
                this.ExemptionDetail2Grid.SetCellTooltip("5", "0", "“免税销售额对应的进项税额”列“合计”等于以上各行数据之和。");
                this.ExemptionDetail2Grid.SetCellTooltip("6", "0", "“免税额”列“合计”等于以上各行数据之和。");
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Moves the screen back to data entry: only the ZNBS tab stays visible, and the confirm
        /// and reset buttons replace submit, new, print and export. It selects the first tab of
        /// tcSmallVAT but clears no data, unlike the reset handler.
        /// </summary>
        private void btnZNSBNew_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                tiSmallZNBS.Visibility = Visibility.Visible;
                tiSmallVATZB.Visibility = Visibility.Collapsed;
                tiSmallVATJMSMX.Visibility = Visibility.Collapsed;
                tiSmallVATFB.Visibility = Visibility.Collapsed;


                btnZNSBSure.Visibility = Visibility.Visible;
                btZNSBReset.Visibility = Visibility.Visible;
                btnZNSBSubmit.Visibility = Visibility.Collapsed;

                btnZNSBNew.Visibility = Visibility.Collapsed;

                btnPrint.Visibility = Visibility.Collapsed;
                btnExcelDC.Visibility = Visibility.Collapsed;

                tcSmallVAT.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Runs only after the user answers Yes to the warning. Any exception raised inside,
        /// including a date parse failure, ends the sequence at that point and is shown in the
        /// system error box, so the steps that come after it do not run.
        /// </summary>
        private void btZNSBReset_Click(object sender, RoutedEventArgs e)
        {
            try
            {

                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, "重置会将已填写的数据和已保存的临时数据都清空，是否确认删除？", "提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "是", noMessage = "否" }) == MibetoMessageResult.Yes)
                {
                    SmallZnbsGrid.Visibility = Visibility.Collapsed;

                    // PeriodStartBox.Text must parse as a date, or Convert.ToDateTime throws
                    // before any data is deleted. The same key is passed to both delete calls
                    // below, so both remove data stored under this period.
                    string key = Common.GetApplyReportKey(VoucherTypeCode, Convert.ToDateTime(PeriodStartBox.Text), TaxPeriodEnd);

                    DeleteSMALLVATReport(key);

                    new UC_VATDeleteReportBLL().DeleteSMALLVATReport(key);

                    // Each control's name is unregistered before the grid is detached, so a grid
                    // created later under the same name can be registered again without a
                    // duplicate-name error from the WPF name scope. Every RemoveAt removes
                    // whatever child is currently last, not the named grid. The four removals from
                    // gM_SMALL_ZZSSBFB and the three from gM_SMALL_ZZSSBJMSMX assume those grids
                    // are the trailing children. A container with fewer children makes
                    // RemoveAt(-1) throw.
                    this.UnregisterName(this.rdgM_SMALL_ZZSSBTESTZB.Name);
                    gM_SMALL_ZZSSBZB.Children.RemoveAt(this.gM_SMALL_ZZSSBZB.Children.Count - 1);

                    this.UnregisterName(this.rdgM_SMALL_ZZSSBTESTFB1_KC3.Name);
                    gM_SMALL_ZZSSBFB.Children.RemoveAt(this.gM_SMALL_ZZSSBFB.Children.Count - 1);
                    this.UnregisterName(this.rdgM_SMALL_ZZSSBTESTFB1_JS3.Name);
                    gM_SMALL_ZZSSBFB.Children.RemoveAt(this.gM_SMALL_ZZSSBFB.Children.Count - 1);
                    this.UnregisterName(this.rdgM_SMALL_ZZSSBTESTFB1_KC5.Name);
                    gM_SMALL_ZZSSBFB.Children.RemoveAt(this.gM_SMALL_ZZSSBFB.Children.Count - 1);
                    this.UnregisterName(this.rdgM_SMALL_ZZSSBTESTFB1_JS5.Name);
                    gM_SMALL_ZZSSBFB.Children.RemoveAt(this.gM_SMALL_ZZSSBFB.Children.Count - 1);

                    this.UnregisterName(this.ExemptionDeductionGrid.Name);
                    gM_SMALL_ZZSSBJMSMX.Children.RemoveAt(this.gM_SMALL_ZZSSBJMSMX.Children.Count - 1);
                    this.UnregisterName(this.ExemptionDetail1Grid.Name);
                    gM_SMALL_ZZSSBJMSMX.Children.RemoveAt(this.gM_SMALL_ZZSSBJMSMX.Children.Count - 1);
                    this.UnregisterName(this.ExemptionDetail2Grid.Name);
                    gM_SMALL_ZZSSBJMSMX.Children.RemoveAt(this.gM_SMALL_ZZSSBJMSMX.Children.Count - 1);


                    // Each item checkbox is unchecked and each of its amount boxes is set to null,
                    // which clears the text. This returns every pre-fill choice on the data-entry
                    // tab to its empty state.
                    this.CBHZ_XSYSHW3.IsChecked = false;
                    this.txtHZXSYSHW_KJPTFPXSE.Text = null;
                    this.txtHZXSYSHW_DKZPXSE.Text = null;
                    this.txtHZXSYSHW_QTXSE.Text = null;

                    this.CBHZ_XSSYGDGDZC3.IsChecked = false;
                    this.txtHZXSSYGDGDZC_KJPTFPXSE3.Text = null;
                    this.txtHZXSSYGDGDZC_QTXSE3.Text = null;

                    this.CBHZ_FWBDCWXZC3.IsChecked = false;
                    this.txtHZFWBDCWXZC_KJPTFPXSE3.Text = null;
                    this.txtHZFWBDCWXZC_ZKHDKZPXSE3.Text = null;
                    this.txtHZFWBDCWXZC_QTXSE3.Text = null;

                    this.CBHZ_FWBDCWXZC5.IsChecked = false;
                    this.txtHZFWBDCWXZC_KJPTFPXSE5.Text = null;
                    this.txtHZFWBDCWXZC_ZKHDKZPXSE5.Text = null;
                    this.txtHZFWBDCWXZC_QTXSE5.Text = null;

                    this.CBHZ_XSMSFW.IsChecked = false;
                    this.txtHZXSMSHW.Text = null;

                    this.CBHZ_TGMSFW3.IsChecked = false;
                    this.txtHZTGMSFW3.Text = null;

                    this.CBHZ_TGMSFW5.IsChecked = false;
                    this.txtHZTGMSFW5.Text = null;

                    this.CBHZ_XSCKHW.IsChecked = false;
                    this.txtHZTGCKHW_KJTPFPXSE.Text = null;
                    this.txtHZTGCKHW_QTXSE.Text = null;

                    this.CBHZ_TGCKFW.IsChecked = false;
                    this.txtTGCKFW_KJTPFPXSE.Text = null;
                    this.txtHZTGCKFW_QTXSE.Text = null;

                    this.CBHZ_TGCKFW5.IsChecked = false;
                    this.txtTGCKFW_KJTPFPXSE5.Text = null;
                    this.txtHZTGCKFW_QTXSE5.Text = null;

                    this.CBHZ_ZSLCEKCXM3.IsChecked = false;
                    this.txtZSLCEKCXM3_KCQQBHSSR.Text = null;
                    this.txtZSLCEKCXM3_QCYE.Text = null;
                    this.txtZSLCEKCXM3_BQFSE.Text = null;
                    this.txtZSLCEKCXM3_BQKCE.Text = null;

                    this.CBHZ_ZSLCEKCXM5.IsChecked = false;
                    this.txtZSLCEKCXM5_KCQQBHSSR.Text = null;
                    this.txtZSLCEKCXM5_QCYE.Text = null;
                    this.txtZSLCEKCXM5_BQFSE.Text = null;
                    this.txtZSLCEKCXM5_BQKCE.Text = null;

                    this.CBHZ_JSYHXM.IsChecked = false;
                    this.CBHZ_MSYHXM.IsChecked = false;
                    this.ckSKSBJSYHXM.IsChecked = false;

                    // Clearing DataSource alone does not redraw the grid, so Refresh is called
                    // right after each Clear.
                    this.ExemptionItemDeclarationGrid.DataSource.Clear();
                    this.ExemptionItemDeclarationGrid.Refresh();

                    this.ExemptionDeductionDeclarationGrid.DataSource.Clear();
                    this.ExemptionDeductionDeclarationGrid.Refresh();

                    listM_SMALLZNBS_JSXMsk.Clear();

                    // The "0" argument is passed as is to DeleteZNSBJM, whose code is not in this
                    // file.
                    DeleteZNSBJM("0");

                    // The worker is local and starts at once. ReportLoadingWorker_DoWork runs on a
                    // background thread, and the completion handler runs when it finishes. The
                    // tab, button and checkbox changes below run immediately on the UI thread,
                    // without waiting for the load to finish.
                    BackgroundWorker g_dicBackgroundWorker = new BackgroundWorker();
                    g_dicBackgroundWorker.DoWork += new DoWorkEventHandler(this.ReportLoadingWorker_DoWork);
                    g_dicBackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.ReportLoadingWorker_RunWorkerCompleted);
                    g_dicBackgroundWorker.RunWorkerAsync();

                    tiSmallZNBS.Visibility = Visibility.Visible;
                    tiSmallVATZB.Visibility = Visibility.Collapsed;
                    tiSmallVATJMSMX.Visibility = Visibility.Collapsed;
                    tiSmallVATFB.Visibility = Visibility.Collapsed;

                    btnZNSBSure.Visibility = Visibility.Visible;
                    btZNSBReset.Visibility = Visibility.Visible;
                    btnZNSBSubmit.Visibility = Visibility.Collapsed;

                    btnZNSBNew.Visibility = Visibility.Collapsed;

                    btnPrint.Visibility = Visibility.Collapsed;
                    btnExcelDC.Visibility = Visibility.Collapsed;

                    // Unchecks the three master checkboxes so that they agree with the item
                    // checkboxes cleared above.
                    this.CBO_QBXZ.IsChecked = false;
                    this.CBO_FBYQX.IsChecked = false;
                    this.CBO_JMXZMXBQX.IsChecked = false;

                    tcSmallVAT.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// TaxPeriodEnd must parse as a date, because the month formatted as yyyy年MM月 is part of
        /// the suggested file name. A null or empty path from the save dialog helper skips both the
        /// export and the success message.
        /// </summary>
        private void btnExcelDC_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                string sFilePath = Common.ExcelGetSavePath(string.Format("增值税小规模纳税人报表（截止{0}）", Convert.ToDateTime(TaxPeriodEnd).ToString("yyyy年MM月")));

                if (!string.IsNullOrEmpty(sFilePath))
                {
                    ExportExcel(sFilePath);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Hint, "导出Excel成功。", "温馨提示", MibetoMessageButtonType.OK, new ButtonMessage() { okMessage = "知道了" });
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Both print buttons call the same PrintLoading routine. Any failure is shown in the
        /// system error box and is not thrown further.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                PrintLoading();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void btnPrint2_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                PrintLoading();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Same flow as btnExcelDC_Click; only the wording of the suggested file name differs.
        /// </summary>
        private void btnOutPut_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                string sFilePath = Common.ExcelGetSavePath("增值税小规模纳税人报表（" + Convert.ToDateTime(TaxPeriodEnd).ToString("yyyy年MM月") + "）");

                if (!string.IsNullOrEmpty(sFilePath))
                {
                    ExportExcel(sFilePath);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Hint, "导出Excel成功。", "温馨提示", MibetoMessageButtonType.OK, new ButtonMessage() { okMessage = "知道了" });
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Copies the state of CBO_QBXZ onto the item checkboxes for the current category.
        /// IsChecked is a nullable bool, so an indeterminate master matches neither the true branch
        /// nor the false branch and leaves the items unchanged. A category code other than "01",
        /// "02" or "03" also leaves them unchanged. Setting IsChecked in code raises Checked and
        /// Unchecked but not Click, so the items' own Click handlers do not run here.
        /// </summary>
        private void CBO_QBXZ_Click(object sender, RoutedEventArgs e)
        {
            try
            {

                #region 全部选择

                switch (TaxCategoryCode)
                {
                    case "01":
                        if (this.CBO_QBXZ.IsChecked == true)
                        {
                            this.CBHZ_XSYSHW3.IsChecked = true;
                            // When CurrentLimitFlag is true, CBHZ_XSSYGDGDZC3 and CBHZ_XSMSFW are
                            // neither checked nor unchecked, so they keep whatever state the user
                            // gave them.
                            if (!CurrentLimitFlag)
                            {
                                this.CBHZ_XSSYGDGDZC3.IsChecked = true;
                                this.CBHZ_XSMSFW.IsChecked = true;
                            }
                            this.CBHZ_XSCKHW.IsChecked = true;
                            
                           

                        }
                        else if (this.CBO_QBXZ.IsChecked == false)
                        {
                            this.CBHZ_XSYSHW3.IsChecked = false;
                            if (!CurrentLimitFlag)
                            {
                                this.CBHZ_XSSYGDGDZC3.IsChecked = false;
                                this.CBHZ_XSMSFW.IsChecked = false;
                            }
                            this.CBHZ_XSCKHW.IsChecked = false;
                        }

                        break;

                    case "02":

                        // Checking skips any item box that is not Visible, but unchecking below
                        // clears all of them whatever their visibility. As a result, hidden boxes
                        // can be cleared by this handler but never set by it.
                        if (this.CBO_QBXZ.IsChecked == true)
                        {
                            if (this.CBHZ_FWBDCWXZC3.Visibility == System.Windows.Visibility.Visible)
                            {
                                this.CBHZ_FWBDCWXZC3.IsChecked = true;
                            }
                            if (this.CBHZ_FWBDCWXZC5.Visibility == System.Windows.Visibility.Visible)
                            {
                                this.CBHZ_FWBDCWXZC5.IsChecked = true;
                            }
                            if (!CurrentLimitFlag)
                            {
                                if (this.CBHZ_TGMSFW3.Visibility == System.Windows.Visibility.Visible)
                                {
                                    this.CBHZ_TGMSFW3.IsChecked = true;
                                }
                                if (this.CBHZ_TGMSFW5.Visibility == System.Windows.Visibility.Visible)
                                {
                                    this.CBHZ_TGMSFW5.IsChecked = true;
                                }
                            }
                            if (this.CBHZ_TGCKFW.Visibility == System.Windows.Visibility.Visible)
                            {
                                this.CBHZ_TGCKFW.IsChecked = true;
                            }
                            if (this.CBHZ_TGCKFW5.Visibility == System.Windows.Visibility.Visible)
                            {
                                this.CBHZ_TGCKFW5.IsChecked = true;
                            }

                        }
                        else if (this.CBO_QBXZ.IsChecked == false)
                        {
                            this.CBHZ_FWBDCWXZC3.IsChecked = false;
                            this.CBHZ_FWBDCWXZC5.IsChecked = false;
                            if (!CurrentLimitFlag)
                            {
                                this.CBHZ_TGMSFW3.IsChecked = false;
                                this.CBHZ_TGMSFW5.IsChecked = false;
                            }
                            this.CBHZ_TGCKFW.IsChecked = false;
                            this.CBHZ_TGCKFW5.IsChecked = false;
                        }



                        break;

                    case "03":


                        if (this.CBO_QBXZ.IsChecked == true)
                        {
                            if (this.CBHZ_XSYSHW3.Visibility == System.Windows.Visibility.Visible)
                            {
                                this.CBHZ_XSYSHW3.IsChecked = true;
                            }
                            // Under "03", CBHZ_XSCKHW, CBHZ_XSSYGDGDZC3 and CBHZ_XSMSFW are
                            // checked without a visibility test, unlike the other boxes in this
                            // branch.
                            this.CBHZ_XSCKHW.IsChecked = true;
                            if (this.CBHZ_FWBDCWXZC3.Visibility == System.Windows.Visibility.Visible)
                            {
                                this.CBHZ_FWBDCWXZC3.IsChecked = true;
                            }
                            if (this.CBHZ_FWBDCWXZC5.Visibility == System.Windows.Visibility.Visible)
                            {
                                this.CBHZ_FWBDCWXZC5.IsChecked = true;
                            }
                            if (this.CBHZ_TGCKFW.Visibility == System.Windows.Visibility.Visible)
                            {
                                this.CBHZ_TGCKFW.IsChecked = true;
                            }
                            if (this.CBHZ_TGCKFW5.Visibility == System.Windows.Visibility.Visible)
                            {
                                this.CBHZ_TGCKFW5.IsChecked = true;
                            }
                            if (!CurrentLimitFlag)
                            {
                                this.CBHZ_XSSYGDGDZC3.IsChecked = true;

                                this.CBHZ_XSMSFW.IsChecked = true;

                                if (this.CBHZ_TGMSFW3.Visibility == System.Windows.Visibility.Visible)
                                {
                                    this.CBHZ_TGMSFW3.IsChecked = true;
                                }
                                if (this.CBHZ_TGMSFW5.Visibility == System.Windows.Visibility.Visible)
                                {
                                    this.CBHZ_TGMSFW5.IsChecked = true;
                                }
                            }

                        }
                        else if (this.CBO_QBXZ.IsChecked == false)
                        {
                            this.CBHZ_XSYSHW3.IsChecked = false;
                            this.CBHZ_XSCKHW.IsChecked = false;
                            this.CBHZ_FWBDCWXZC3.IsChecked = false;
                            this.CBHZ_FWBDCWXZC5.IsChecked = false;
                            this.CBHZ_TGCKFW.IsChecked = false;
                            this.CBHZ_TGCKFW5.IsChecked = false;
                            if (!CurrentLimitFlag)
                            {
                                this.CBHZ_XSSYGDGDZC3.IsChecked = false;
                                this.CBHZ_XSMSFW.IsChecked = false;
                                this.CBHZ_TGMSFW3.IsChecked = false;
                                this.CBHZ_TGMSFW5.IsChecked = false;
                            }
                        }
                        break;
                } 
                







                #endregion

                #region 总扣减金额全选
                // This step reads CBO_FBYQX on every click of CBO_QBXZ, so the deduction-item
                // boxes are set again from the second master as well. Category "01" skips it, and
                // an indeterminate CBO_FBYQX leaves both boxes unchanged. When checking, only
                // Visible boxes are set; when unchecking, both are cleared.
                if (TaxCategoryCode == "02" || TaxCategoryCode == "03")
                {
                    if (this.CBO_FBYQX.IsChecked == true)
                    {
                        if(this.CBHZ_ZSLCEKCXM3.Visibility == System.Windows.Visibility.Visible)
                        {
                            this.CBHZ_ZSLCEKCXM3.IsChecked = true;
                        }
                        if(this.CBHZ_ZSLCEKCXM5.Visibility== System.Windows.Visibility.Visible)
                        {
                            this.CBHZ_ZSLCEKCXM5.IsChecked = true;
                        }
                        
                    }
                    else if (this.CBO_FBYQX.IsChecked == false)
                    {
                        this.CBHZ_ZSLCEKCXM3.IsChecked = false;
                        this.CBHZ_ZSLCEKCXM5.IsChecked = false;
                    }
                }
                #endregion
                // Gettxt runs after every path, including unknown categories and indeterminate
                // masters, once all checkbox states have been applied.
                Gettxt();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
    }
}
