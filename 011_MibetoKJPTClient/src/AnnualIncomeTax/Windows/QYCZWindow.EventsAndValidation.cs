/*
 * Handles the restructuring window's load, title-bar and checkbox events, copies taxpayer identity
 * into the deal tables, keeps derived amounts current and validates the form. FB1SetCellValue to
 * FB5SetCellValue read the header boxes txtNSRMC, txtNSRSBH and txtZGSWJG. The restructuring-side
 * radio buttons decide where those values go, and the values are cleared from the other side. Each
 * of these methods does nothing while restructuringType is "1". The TextChanged handlers recompute
 * ratios, totals and products as the user types. VerificationForm reads those computed boxes and
 * the return data in dicNBdata, shows the first broken rule as a message and returns false.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.AnnualIncomeTax.Windows
{
    /// <summary>
    /// QYCZWindow.xaml 的交互逻辑
    /// </summary>
    public partial class QYCZWindow : BaseWindow
    {
        /// <summary>
        /// Builds the table titles before showing reportDictionary. Any exception from either step
        /// is shown as a message box with its text instead of being rethrown.
        /// </summary>
        private void BaseWindow_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                InitTablesTitle();

                ReportShow(reportDictionary);
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// 双击标题
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gTitle_MouseDoubleDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            try
            {
                // Double-click detection by counting presses. Each press adds one to IntervalTime
                // and starts a new 300 ms timer whose tick sets the count back to 0 and stops that
                // timer. Example: a press at 0 ms makes the count 1 and starts timer A. A second
                // press at 200 ms makes it 2, so the window toggles. A third press after A fires
                // starts again from 1.
                IntervalTime++;
                System.Windows.Threading.DispatcherTimer timer = new System.Windows.Threading.DispatcherTimer();
                timer.Interval = new TimeSpan(0, 0, 0, 0, 300);
                timer.Tick += (s, e1) =>
                {
                    timer.IsEnabled = false;
                    IntervalTime = 0;
                };
                timer.IsEnabled = true;
                // An even count means a second press came before any pending timer reset the
                // counter. The window toggles, and the counter and the newest timer are cleared so
                // the next press counts as a first press.
                if (IntervalTime % 2 == 0)
                {
                    timer.IsEnabled = false;
                    IntervalTime = 0;
                    // Toggles between maximized and normal and swaps the button style to match.
                    // FindResource throws if a style key is missing, and the catch below reports
                    // that as a system error.
                    if (this.WindowState != System.Windows.WindowState.Maximized)
                    {
                        this.WindowState = System.Windows.WindowState.Maximized;
                        this.btnMaxNormalWindow.Style = this.FindResource("MaxWindowButtonStyle") as System.Windows.Style;
                    }
                    else
                    {
                        this.WindowState = System.Windows.WindowState.Normal;
                        this.btnMaxNormalWindow.Style = this.FindResource("NomarlWindowButtonStyle") as System.Windows.Style;
                    }
                }

            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Makes the five restructuring-type checkboxes behave as a single choice: clicking one
        /// unchecks the other four. The clicked box keeps whatever state the click gave it, so all
        /// five can end up unchecked. Any other sender name falls through to default and changes
        /// nothing. Sender must be a CheckBox, or cb is null and reading its Name throws.
        /// </summary>
        private void cbZWCZ_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                CheckBox cb = sender as CheckBox;

                // The switch matches the checkbox's XAML Name, so renaming a checkbox in markup
                // silently drops it into the default branch.
                switch (cb.Name)
                {
                    case "DebtRestructuringCheck":
                        EquityAcquisitionCheck.IsChecked = false;
                        AssetAcquisitionCheck.IsChecked = false;
                        MergerCheck.IsChecked = false;
                        SplitCheck.IsChecked = false;
                        break;
                    case "EquityAcquisitionCheck":
                        DebtRestructuringCheck.IsChecked = false;
                        AssetAcquisitionCheck.IsChecked = false;
                        MergerCheck.IsChecked = false;
                        SplitCheck.IsChecked = false;
                        break;
                    case "AssetAcquisitionCheck":
                        DebtRestructuringCheck.IsChecked = false;
                        EquityAcquisitionCheck.IsChecked = false;
                        MergerCheck.IsChecked = false;
                        SplitCheck.IsChecked = false;
                        break;
                    case "MergerCheck":
                        DebtRestructuringCheck.IsChecked = false;
                        EquityAcquisitionCheck.IsChecked = false;
                        AssetAcquisitionCheck.IsChecked = false;
                        SplitCheck.IsChecked = false;
                        break;
                    case "SplitCheck":
                        DebtRestructuringCheck.IsChecked = false;
                        EquityAcquisitionCheck.IsChecked = false;
                        AssetAcquisitionCheck.IsChecked = false;
                        MergerCheck.IsChecked = false;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 企业重组，债务重组，上方下方数据传值
        /// </summary>
        private void FB1SetCellValue()
        {
            try
            {
                // restructuringType "1" skips all copying. FB2SetCellValue to FB5SetCellValue
                // start with the same guard.
                if (restructuringType.Equals("1"))
                    return;

                // Return-data cells are copied only when their key exists, so a missing key leaves
                // the grid row and the text box as they were.
                if (dicNBdata.ContainsKey("A100000_23H"))
                {
                    // Index 9 is the tenth row, so the detail grid must already hold at least ten
                    // rows or this throws.
                    rdgM_SB_SDSNBA_CZ_ZWCZ_MX.DataSource[9].XMJE1 = dicNBdata["A100000_23H"];    //弥补亏损（23）
                }

                if (dicNBdata.ContainsKey("A105100_1H_4L"))
                {
                    txtZWCZ_ZMJZ.Text = dicNBdata["A105100_1H_4L"];                         //总计（1）
                }
                // Only one party grid keeps the taxpayer. If debtor is chosen, the debtor grid
                // gets the header values and the creditor grid is emptied. If creditor is chosen,
                // it is the reverse. If neither radio is checked, both grids are left untouched.
                if (DebtorRadio.IsChecked == true)
                {
                    // An empty grid gets a single new row whose key ZJ is a GUID in "N" format: 32
                    // hex digits, no hyphens, upper-cased. Index 0 below is then always present.
                    if (rdgM_SB_SDSNBA_CZ_ZWCZ_ZW.DataSource.Count() == 0)
                    {
                        rdgM_SB_SDSNBA_CZ_ZWCZ_ZW.DataSource.Add(new M_SB_SDSNBA_CZ_ZWCZ_ZWEntity() { ZJ = Guid.NewGuid().ToString("N").ToUpper() });
                    }
                    // Row 0 is overwritten on every call, so whatever was typed into the first
                    // debtor row is replaced by the header values.
                    rdgM_SB_SDSNBA_CZ_ZWCZ_ZW.DataSource[0].ZWRMC = txtNSRMC.Text;
                    rdgM_SB_SDSNBA_CZ_ZWCZ_ZW.DataSource[0].ZWRSBH = txtNSRSBH.Text;
                    rdgM_SB_SDSNBA_CZ_ZWCZ_ZW.DataSource[0].ZWRSSZGSWJG = txtZGSWJG.Text;
                    rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ.DataSource.Clear();
                    rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ.Refresh();
                    rdgM_SB_SDSNBA_CZ_ZWCZ_ZW.Refresh();
                }
                else if (CreditorRadio.IsChecked == true)
                {
                    if (rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ.DataSource.Count() == 0)
                    {
                        rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ.DataSource.Add(new M_SB_SDSNBA_CZ_ZWCZ_ZQEntity() { ZJ = Guid.NewGuid().ToString("N").ToUpper() });
                    }
                    // The creditor entity uses the same three property names as the debtor entity,
                    // so the same header values land in the matching columns.
                    rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ.DataSource[0].ZWRMC = txtNSRMC.Text;
                    rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ.DataSource[0].ZWRSBH = txtNSRSBH.Text;
                    rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ.DataSource[0].ZWRSSZGSWJG = txtZGSWJG.Text;
                    rdgM_SB_SDSNBA_CZ_ZWCZ_ZW.DataSource.Clear();
                    rdgM_SB_SDSNBA_CZ_ZWCZ_ZW.Refresh();
                    rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ.Refresh();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 企业重组，股权收购，被收购股权转让方下方数据传值
        /// </summary>
        private void FB2SetCellValue()
        {
            try
            {
                if (restructuringType.Equals("1"))
                    return;

                // Three outcomes. A transferor gets the first grid row and the acquired-company
                // boxes are blanked. An acquired company gets the boxes and the grid is emptied.
                // With neither selected, both are cleared, unlike FB3SetCellValue, which then
                // leaves everything as it was.
                if (TransferorRadio.IsChecked == true)
                {
                    // Adds a GUID-keyed first row only when the grid is empty, so row 0 exists
                    // before it is written.
                    if (rdgM_SB_SDSNBA_CZ_GQSG_ZR.DataSource.Count() == 0)
                    {
                        rdgM_SB_SDSNBA_CZ_GQSG_ZR.DataSource.Add(new M_SB_SDSNBA_CZ_GQSG_ZREntity() { ZJ = Guid.NewGuid().ToString("N").ToUpper() });
                    }
                    rdgM_SB_SDSNBA_CZ_GQSG_ZR.DataSource[0].NSRMC = txtNSRMC.Text;
                    rdgM_SB_SDSNBA_CZ_GQSG_ZR.DataSource[0].NSRSBH = txtNSRSBH.Text;
                    rdgM_SB_SDSNBA_CZ_GQSG_ZR.DataSource[0].ZGSWJG = txtZGSWJG.Text;
                    rdgM_SB_SDSNBA_CZ_GQSG_ZR.Refresh();
                    this.txtBSGQYSBH.Text = "";
                    this.txtBSGQYMC.Text = "";
                    this.txtBSGQYSSSWJGMC.Text = "";
                }
                else if (AcquiredCompanyRadio.IsChecked == true)
                {
                    this.txtBSGQYSBH.Text = txtNSRSBH.Text;
                    this.txtBSGQYMC.Text = txtNSRMC.Text;
                    this.txtBSGQYSSSWJGMC.Text = txtZGSWJG.Text;
                    rdgM_SB_SDSNBA_CZ_GQSG_ZR.DataSource.Clear();
                    rdgM_SB_SDSNBA_CZ_GQSG_ZR.Refresh();
                }
                else
                {
                    this.txtBSGQYSBH.Text = "";
                    this.txtBSGQYMC.Text = "";
                    this.txtBSGQYSSSWJGMC.Text = "";
                    rdgM_SB_SDSNBA_CZ_GQSG_ZR.DataSource.Clear();
                    rdgM_SB_SDSNBA_CZ_GQSG_ZR.Refresh();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 企业重组，资产收购下方数据传值
        /// </summary>
        private void FB3SetCellValue()
        {
            try
            {
                if (restructuringType.Equals("1"))
                    return;

                // Acquirer and transferor each take the three header values, and the opposite
                // side's three boxes are set to empty strings. With neither radio checked, no box
                // changes.
                if (AssetAcquirerRadio.IsChecked == true)
                {
                    this.txtZCZRFNSRSBH.Text = "";
                    this.TXTZCZRFMC.Text = "";
                    this.txtZCZRFSSSWJGQC.Text = "";
                    this.txt_ZCSRFSH.Text = txtNSRSBH.Text;
                    this.txtZCSRFMC.Text = txtNSRMC.Text;
                    this.txt_ZCSRFSWJG.Text = txtZGSWJG.Text;
                }
                else if (AssetTransferorRadio.IsChecked == true)
                {
                    this.txtZCZRFNSRSBH.Text = txtNSRSBH.Text;
                    this.TXTZCZRFMC.Text = txtNSRMC.Text;
                    this.txtZCZRFSSSWJGQC.Text = txtZGSWJG.Text;
                    this.txt_ZCSRFSH.Text = "";
                    this.txtZCSRFMC.Text = "";
                    this.txt_ZCSRFSWJG.Text = "";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 企业重组，合并下方数据传值
        /// </summary>
        private void FB4SetCellValue()
        {
            try
            {
                if (restructuringType.Equals("1"))
                    return;

                // Refreshes the company grid before any branch, so pending edits are redrawn even
                // when no radio is checked.
                rdgM_SB_SDSNBA_CZ_QYHB_QYXX.Refresh();
                // A merging company fills the three merger text boxes. A merged company or its
                // shareholder blanks them and writes the first row of the company grid or the
                // shareholder grid instead. The grid not chosen keeps its rows.
                if (MergingCompanyRadio.IsChecked == true)
                {
                    this.txtHBQYNSRSBH.Text = txtNSRSBH.Text;
                    this.txtHBQYMC.Text = txtNSRMC.Text;
                    this.txHBSSZGSWJGMC.Text = txtZGSWJG.Text;
                }
                else if (MergedCompanyRadio.IsChecked == true)
                {
                    this.txtHBQYNSRSBH.Text = "";
                    this.txtHBQYMC.Text = "";
                    this.txHBSSZGSWJGMC.Text = "";
                    // Guarantees row 0 exists, with a new GUID key, before the identity values are
                    // written into it.
                    if (rdgM_SB_SDSNBA_CZ_QYHB_QYXX.DataSource.Count() == 0)
                    {
                        rdgM_SB_SDSNBA_CZ_QYHB_QYXX.DataSource.Add(new M_SB_SDSNBA_CZ_QYHB_QYXXEntity() { ZJ = Guid.NewGuid().ToString("N").ToUpper() });
                    }
                    rdgM_SB_SDSNBA_CZ_QYHB_QYXX.DataSource[0].BHBQYMC = txtNSRMC.Text;
                    rdgM_SB_SDSNBA_CZ_QYHB_QYXX.DataSource[0].BHBNSRSBH = txtNSRSBH.Text;
                    rdgM_SB_SDSNBA_CZ_QYHB_QYXX.DataSource[0].BHBSWJG = txtZGSWJG.Text;
                    rdgM_SB_SDSNBA_CZ_QYHB_QYXX.Refresh();
                }
                else if (MergedCompanyShareholderRadio.IsChecked == true)
                {
                    this.txtHBQYNSRSBH.Text = "";
                    this.txtHBQYMC.Text = "";
                    this.txHBSSZGSWJGMC.Text = "";
                    // Same first-row guarantee for the shareholder grid. Here the identity number
                    // goes into NSRSBH rather than a BHB-prefixed property.
                    if (rdgM_SB_SDSNBA_CZ_QYHB_GDXX.DataSource.Count() == 0)
                    {
                        rdgM_SB_SDSNBA_CZ_QYHB_GDXX.DataSource.Add(new M_SB_SDSNBA_CZ_QYHB_GDXXEntity() { ZJ = Guid.NewGuid().ToString("N").ToUpper() });
                    }
                    rdgM_SB_SDSNBA_CZ_QYHB_GDXX.DataSource[0].BHBQYGDMC = txtNSRMC.Text;
                    rdgM_SB_SDSNBA_CZ_QYHB_GDXX.DataSource[0].NSRSBH = txtNSRSBH.Text;
                    rdgM_SB_SDSNBA_CZ_QYHB_GDXX.DataSource[0].BHBSWJG = txtZGSWJG.Text;
                    rdgM_SB_SDSNBA_CZ_QYHB_GDXX.Refresh();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 企业重组，分立下方数据传值
        /// </summary>
        private void FB5SetCellValue()
        {
            try
            {
                if (restructuringType.Equals("1"))
                    return;

                // Follows the FB4SetCellValue pattern for splits. The splitting company fills the
                // three txt_HBQY boxes. A split company or its shareholder clears them and writes
                // row 0 of the company or shareholder grid. Grids not chosen keep their rows.
                if (SplittingCompanyRadio.IsChecked == true)
                {
                    this.txt_HBQYSH.Text = txtNSRSBH.Text;
                    this.txt_HBQYMC.Text = txtNSRMC.Text;
                    this.txt_HBQYSWJG.Text = txtZGSWJG.Text;
                }
                else if (SplitCompanyRadio.IsChecked == true)
                {
                    this.txt_HBQYSH.Text = "";
                    this.txt_HBQYMC.Text = "";
                    this.txt_HBQYSWJG.Text = "";
                    // Adds a GUID-keyed row only to an empty grid, so index 0 below always exists.
                    if (rdgM_SB_SDSNBA_CZ_QYFL_QYXX.DataSource.Count() == 0)
                    {
                        rdgM_SB_SDSNBA_CZ_QYFL_QYXX.DataSource.Add(new M_SB_SDSNBA_CZ_QYFL_QYXXEntity() { ZJ = Guid.NewGuid().ToString("N").ToUpper() });
                    }
                    rdgM_SB_SDSNBA_CZ_QYFL_QYXX.DataSource[0].QYMC = txtNSRMC.Text;
                    rdgM_SB_SDSNBA_CZ_QYFL_QYXX.DataSource[0].NSRSBH = txtNSRSBH.Text;
                    rdgM_SB_SDSNBA_CZ_QYFL_QYXX.DataSource[0].SWJG = txtZGSWJG.Text;
                    rdgM_SB_SDSNBA_CZ_QYFL_QYXX.Refresh();
                }
                else if (SplitCompanyShareholderRadio.IsChecked == true)
                {
                    this.txt_HBQYSH.Text = "";
                    this.txt_HBQYMC.Text = "";
                    this.txt_HBQYSWJG.Text = "";
                    // Same first-row guarantee for the split shareholder grid before writing its
                    // three identity properties.
                    if (rdgM_SB_SDSNBA_CZ_QYFL_GDXX.DataSource.Count() == 0)
                    {
                        rdgM_SB_SDSNBA_CZ_QYFL_GDXX.DataSource.Add(new M_SB_SDSNBA_CZ_QYFL_GDXXEntity() { ZJ = Guid.NewGuid().ToString("N").ToUpper() });
                    }
                    rdgM_SB_SDSNBA_CZ_QYFL_GDXX.DataSource[0].BFLGDMC = txtNSRMC.Text;
                    rdgM_SB_SDSNBA_CZ_QYFL_GDXX.DataSource[0].BFLNSRSBH = txtNSRSBH.Text;
                    rdgM_SB_SDSNBA_CZ_QYFL_GDXX.DataSource[0].BFLSWJG = txtZGSWJG.Text;
                    rdgM_SB_SDSNBA_CZ_QYFL_GDXX.Refresh();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// 股权收购-非应税合并
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rb_yes_hb_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                {
                    // Choosing the non-taxable merger option blanks the four payment amounts and
                    // locks them, so they cannot be typed in again until rb_no_hb_Click runs.
                    this.txt_GQZFE_GY1.Text = null;
                    this.txt_GQZFE_JS.Text = null;
                    this.txt_FGQZFE_GY.Text = null;
                    this.txt_FGQZFE_JS.Text = null;

                    this.txt_GQZFE_GY1.IsEnabled = false;
                    this.txt_GQZFE_JS.IsEnabled = false;
                    this.txt_FGQZFE_GY.IsEnabled = false;
                    this.txt_FGQZFE_JS.IsEnabled = false;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 股权重组，股权收购-非应税合并
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rb_no_hb_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                {
                    // Only unlocks the four amount boxes. Values blanked by rb_yes_hb_Click stay
                    // blank.
                    this.txt_GQZFE_GY1.IsEnabled = true;
                    this.txt_GQZFE_JS.IsEnabled = true;
                    this.txt_FGQZFE_GY.IsEnabled = true;
                    this.txt_FGQZFE_JS.IsEnabled = true;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 资产重组，企业重组-资产收购-所转让的资产占划出方全部资产的比例%
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_ZCZRFGYJZ_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            try
            {
                // The percentage is transferred value divided by total value, times 100, formatted
                // N2. Example: 300 and 400 give 0.75 × 100 = "75.00". If either box is empty the
                // result is "0.00". Text that double.Parse cannot read raises an exception, whose
                // message is shown, and the ratio box keeps its previous value.
                if (string.IsNullOrEmpty(this.txt_ZCZRFGYJZ.Text) || string.IsNullOrEmpty(this.txt_ZCZRFQBJZ.Text))
                {
                    this.txt_ZCZB.Text = "0.00";
                }
                else
                {
                    // N2 uses the current culture, so large results carry group separators, for
                    // example "1,234.50" under a comma-grouping culture.
                    this.txt_ZCZB.Text = (double.Parse(this.txt_ZCZRFGYJZ.Text) / double.Parse(this.txt_ZCZRFQBJZ.Text) * 100).ToString("N2");
                }
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// 企业重组，资产收购-支付金额占交易支付总额的比例%
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtGQZFE_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            try
            {
                // Same formula as the asset ratio. Example: 85 paid out of a total of 100 gives
                // "85.00", which just meets the 85 threshold in VerificationForm. An empty box on
                // either side yields "0.00".
                if (string.IsNullOrEmpty(this.txtGQZFE.Text) || string.IsNullOrEmpty(this.txt_ZCSGZFZE.Text))
                {
                    this.txt_ZFZB.Text = "0.00";
                }
                else
                {
                    this.txt_ZFZB.Text = (double.Parse(this.txtGQZFE.Text) / double.Parse(this.txt_ZCSGZFZE.Text) * 100).ToString("N2");
                }
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// 企业重组，股权收购-非应税合并，交易支付总额及股权支付比例
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_GQZFE_GY1_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            try
            {
                // Empty boxes count as 0, so each amount can be entered on its own and the total
                // still updates.
                double GY1 = 0, GY2 = 0;
                if (!string.IsNullOrEmpty(txt_GQZFE_GY1.Text))
                {
                    GY1 = double.Parse(txt_GQZFE_GY1.Text);
                }
                if (!string.IsNullOrEmpty(txt_FGQZFE_GY.Text))
                {
                    GY2 = double.Parse(txt_FGQZFE_GY.Text);
                }
                // The total is the two amounts added, for example 60 and 40 give "100.00".
                this.txt_HBJYZFZE1.Text = (GY1 + GY2).ToString("N2");
                // Guards the division. When GY1 is 0, or the total rounds to 0 at two places, the
                // ratio is shown as "0.00" instead of dividing.
                if (GY1 == 0 || Math.Round(GY1 + GY2, 2) == 0)
                {
                    this.txt_ZFZEBL1.Text = "0.00";
                }
                else
                {
                    // Here the ratio is a plain fraction, not multiplied by 100: 60 of 100 gives
                    // "0.60". The percentage handlers above show 60 of 100 as "60.00".
                    this.txt_ZFZEBL1.Text = (GY1 / (GY1 + GY2)).ToString("N2");
                }
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// 企业重组，企业合并，净资产公允价值乘以国债利率
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_JZCGYJZ_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            try
            {
                // Empty inputs count as 0, so the product is "0.00" until both boxes have values.
                double JZCGYJZ = 0, GZLL = 0;
                if (!string.IsNullOrEmpty(txt_JZCGYJZ.Text))
                {
                    JZCGYJZ = double.Parse(txt_JZCGYJZ.Text);
                }
                if (!string.IsNullOrEmpty(txt_GZLL.Text))
                {
                    GZLL = double.Parse(txt_GZLL.Text);
                }
                // Plain product with N2 formatting. Example: 1000000 and 0.04 give 40000, shown as
                // "40,000.00" under a comma-grouping culture.
                this.txt_KSDXE.Text = (JZCGYJZ * GZLL).ToString("N2");
                
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(ex.Message);
            }
        }


        #region 验证
        /// <summary>
        /// 表单验证
        /// </summary>
        /// <returns></returns>
        private bool VerificationForm()
        {
            try
            {
                // Checks run in a fixed order, and the first failure shows one message and returns
                // false, so a user sees only one broken rule at a time.
                if (string.IsNullOrEmpty(txtCZR.Text))
                {
                    Common.ShowMesssgeBoxMibeto("不符合规则：" + Environment.NewLine + "重组日必填！");
                    return false;
                }
                if (string.IsNullOrEmpty(txtCZ_KSND.Text))
                {
                    Common.ShowMesssgeBoxMibeto("不符合规则：" + Environment.NewLine + "重组业务开始年度！");
                    return false;
                }
                if (string.IsNullOrEmpty(txtCZ_WCND.Text))
                {
                    Common.ShowMesssgeBoxMibeto("不符合规则：" + Environment.NewLine + "重组业务完成年度！");
                    return false;
                }
                // Thresholds apply only while the asset-acquisition tab is visible. They are read
                // from the computed ratio boxes rather than recomputed from the amounts.
                if (this.AssetAcquisitionTab.Visibility == Visibility.Visible)
                {
                    double ZFZB = 0;
                    if (!string.IsNullOrEmpty(txt_ZFZB.Text))
                    {
                        // double.Parse accepts group separators, so N2 text such as "1,234.50" is
                        // read back correctly. The value is rounded to two places before
                        // comparison, so 84.996 becomes 85 and passes.
                        ZFZB = Math.Round(double.Parse(txt_ZFZB.Text), 2);
                    }
                    // An empty ratio box counts as 0 and therefore fails this check.
                    if (ZFZB < 85)
                    {
                        Common.ShowMesssgeBoxMibeto("不符合规则：" + Environment.NewLine + "“股权支付金额占交易支付总额的比例%”应大于等于85%!");
                        return false;
                    }
                    double ZCZB = 0;
                    if (!string.IsNullOrEmpty(txt_ZCZB.Text))
                    {
                        ZCZB = Math.Round(double.Parse(txt_ZCZB.Text), 2);
                    }
                    // Same rounding rule: below 50 after rounding fails, and an empty box fails.
                    if (ZCZB < 50)
                    {
                        Common.ShowMesssgeBoxMibeto("不符合规则：" + Environment.NewLine + "“所转让资产占资产转让方全部资产的比例%”应大于等于50%");
                        return false;
                    }
                }
                // For debt restructuring, XMJE1 and the return value are compared as strings. The
                // amount formats must therefore match exactly, not just the numbers. The check is
                // skipped when no return data was passed in or the return lacks that cell.
                if (DebtRestructuringCheck.IsChecked == true && dicNBdata != null && dicNBdata.ContainsKey("A105100_1H_5L") && this.rdgM_SB_SDSNBA_CZ_ZWCZ_MX.DataSource[0].XMJE1 != dicNBdata["A105100_1H_5L"])
                {
                    Common.ShowMesssgeBoxMibeto("不符合规则：" + Environment.NewLine + "“债务人重组业务涉及的债务计税基础（1）”应等于《2015年版企业所得税年度纳税申报表 A类》A105100第1行第5列。");
                    return false;
                }
                return true;
            }
            catch (Exception erx)
            {
                // Exceptions from parsing or indexing are passed to the caller instead of being
                // shown here.
                throw erx;
            }
        }
        #endregion
    }
}
