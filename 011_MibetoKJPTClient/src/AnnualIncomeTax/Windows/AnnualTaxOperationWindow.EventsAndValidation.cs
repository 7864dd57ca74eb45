/*
 * Handles the events and validation for a window that records corporate restructuring details:
 * debt restructuring, equity acquisition, asset acquisition, merger and division. Event handlers
 * keep the restructuring-kind checkboxes mutually exclusive, enable or clear payment fields, and
 * recompute ratio and total boxes as amounts are typed. The FB1 to FB5 methods copy the taxpayer's
 * name, ID and tax authority from the header text boxes into whichever party the selected role
 * radio button points to, and blank the other party; all of them do nothing when OperationType is
 * "1". VerificationForm reads the ratio boxes computed by the TextChanged handlers and values
 * preloaded in dicNBdata, so those handlers must have run before it can judge the thresholds.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Mibeto.KJPT.Client.AnnualIncomeTax.Windows
{
    /// <summary>
    /// AnnualTaxOperationWindow.xaml 的交互逻辑
    /// </summary>
    public partial class AnnualTaxOperationWindow : BaseWindow
    {
        #region 事件
        /// <summary>
        /// 窗口加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BaseWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // Table titles are set up before ReportShow fills the report from reportDictionary; a
            // failure in either only shows its message, and the window stays open.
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
        /// 窗口双击事件 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gTitle_MouseDoubleDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // IntervalTime counts clicks on the title. Each click starts a new 300 ms
                // DispatcherTimer whose tick stops itself and resets the count. A second click
                // inside that window makes the count even. For example, click one sets the count
                // to 1 (odd, no action); click two 200 ms later sets it to 2 and toggles the
                // window. If 300 ms pass first, the count drops back to 0 and the next click
                // counts as a first click again.
                IntervalTime++;
                System.Windows.Threading.DispatcherTimer dt = new System.Windows.Threading.DispatcherTimer();
                dt.Interval = new TimeSpan(0, 0, 0, 0, 300);
                dt.Tick += (s, e1) =>
                {
                    dt.IsEnabled = false;
                    IntervalTime = 0;
                };
                dt.IsEnabled = true;
                // An even count means two clicks arrived close together. The count is reset at
                // once, so a third click starts a new pair instead of toggling again.
                if (IntervalTime % 2 == 0)
                {
                    dt.IsEnabled = false;
                    IntervalTime = 0;
                    // The button style is swapped together with the window state, so the
                    // maximize/restore button always shows the style for the state just entered.
                    if (base.WindowState != WindowState.Maximized)
                    {
                        base.WindowState = WindowState.Maximized;
                        this.btnMaxNormalWindow.Style = this.FindResource("MaxWindowButtonStyle") as Style;
                    }
                    else
                    {
                        base.WindowState = WindowState.Normal;
                        this.btnMaxNormalWindow.Style = this.FindResource("NomarlWindowButtonStyle") as Style;
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }

        }
        /// <summary>
        /// 重组方选择变化事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbZWCZ_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                CheckBox cb = sender as CheckBox;
                // Whichever of the five boxes was clicked, the other four are unchecked, so at
                // most one restructuring kind is checked at a time. The clicked box keeps whatever
                // state the click gave it, so unchecking it leaves all five off. A name that
                // matches no case changes nothing.
                switch (cb.Name)
                {
                    case "CbDebtRestructuring":
                        this.CbEquityAcquisition.IsChecked = false;
                        this.CbAssetAcquisition.IsChecked = false;
                        this.CbMerger.IsChecked = false;
                        this.CbDivision.IsChecked = false;
                        break;
                    case "CbEquityAcquisition":
                        this.CbDebtRestructuring.IsChecked = false;
                        this.CbAssetAcquisition.IsChecked = false;
                        this.CbMerger.IsChecked = false;
                        this.CbDivision.IsChecked = false;
                        break;
                    case "CbAssetAcquisition":
                        this.CbDebtRestructuring.IsChecked = false;
                        this.CbEquityAcquisition.IsChecked = false;
                        this.CbMerger.IsChecked = false;
                        this.CbDivision.IsChecked = false;
                        break;
                    case "CbMerger":
                        this.CbDebtRestructuring.IsChecked = false;
                        this.CbEquityAcquisition.IsChecked = false;
                        this.CbAssetAcquisition.IsChecked = false;
                        this.CbDivision.IsChecked = false;
                        break;
                    case "CbDivision":
                        this.CbDebtRestructuring.IsChecked = false;
                        this.CbEquityAcquisition.IsChecked = false;
                        this.CbAssetAcquisition.IsChecked = false;
                        this.CbMerger.IsChecked = false;
                        break;
                }
            }
            catch (Exception ex)
            {
                // The catch only rethrows, so any error reaches the caller unchanged, the same as
                // having no try block.
                throw;
            }
        }
        /// <summary>
        /// 是否特殊资产合并划转
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rb_yes_hb_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Choosing "yes" first empties the four equity and non-equity payment boxes and
                // only then disables them. Locked fields therefore hold no amounts that later
                // calculations could still read.
                this.txt_GQZFE_GY1.Text = null;
                this.txt_GQZFE_JS.Text = null;
                this.txt_FGQZFE_GY.Text = null;
                this.txt_FGQZFE_JS.Text = null;
                this.txt_GQZFE_GY1.IsEnabled = false;
                this.txt_GQZFE_JS.IsEnabled = false;
                this.txt_FGQZFE_GY.IsEnabled = false;
                this.txt_FGQZFE_JS.IsEnabled = false;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// 非特殊资产合并划转
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rb_no_hb_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Choosing "no" only re-enables the boxes; amounts cleared earlier by the "yes"
                // choice stay empty and must be typed again.
                this.txt_GQZFE_GY1.IsEnabled = true;
                this.txt_GQZFE_JS.IsEnabled = true;
                this.txt_FGQZFE_GY.IsEnabled = true;
                this.txt_FGQZFE_JS.IsEnabled = true;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        #region 自动计算比例
        /// <summary>
        /// 资产转让-转让方-所转让资产占资产转让方全部资产的比例
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_ZCZRFGYJZ_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                // The result is a percentage: part ÷ whole × 100, formatted "N2". For example, 600
                // and 1000 give 60.00. An empty input writes "0.00". Non-numeric text makes
                // double.Parse throw; the message is shown and the ratio box keeps its old text. A
                // zero whole divides as a double and gives infinity or NaN rather than an
                // exception. "N2" uses the current culture's group separator, for example
                // "1,234.50", and double.Parse in VerificationForm accepts that in the same
                // culture.
                if (string.IsNullOrEmpty(txt_ZCZRFGYJZ.Text) || string.IsNullOrEmpty(txt_ZCZRFQBJZ.Text))
                {
                    txt_ZCZB.Text = "0.00";
                    return;
                }
                txt_ZCZB.Text = (double.Parse(this.txt_ZCZRFGYJZ.Text) / double.Parse(this.txt_ZCZRFQBJZ.Text) * 100).ToString("N2");
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(ex.Message);
            }
        }
        /// <summary>
        /// 股权支付金额占交易支付总额的比例%
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtGQZFE_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                // Equity payment as a percentage of total payment. For example, 850 of 1000 gives
                // 85.00, exactly the lowest value VerificationForm accepts for txt_ZFZB. Either
                // box empty gives "0.00", which fails that check.
                if (string.IsNullOrEmpty(txtGQZFE.Text) || string.IsNullOrEmpty(txt_ZCSGZFZE.Text))
                {
                    txt_ZFZB.Text = "0.00";
                    return;
                }
                txt_ZFZB.Text = (double.Parse(txtGQZFE.Text) / double.Parse(txt_ZCSGZFZE.Text) * 100).ToString("N2");
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// 非合并划转-高管-支付总额比例
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_GQZFE_GY1_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                // Empty boxes count as 0. The sum of both amounts goes to txt_HBJYZFZE1, and the
                // equity share goes to txt_ZFZEBL1 as a fraction, not a percentage. For example,
                // 300 and 700 give a total of 1,000.00 and a ratio of 0.30.
                double d_GQSGGY = 0;
                if (!string.IsNullOrEmpty(txt_GQZFE_GY1.Text))
                {
                    d_GQSGGY = double.Parse(this.txt_GQZFE_GY1.Text);
                }
                double d_FGQSGGY = 0;
                if (!string.IsNullOrEmpty(txt_FGQZFE_GY.Text))
                {
                    d_FGQSGGY = double.Parse(this.txt_FGQZFE_GY.Text);
                }
                txt_HBJYZFZE1.Text = (d_GQSGGY + d_FGQSGGY).ToString("N2");
                // A zero equity amount, or a total that rounds to zero, writes "0.00" instead of
                // dividing, so a zero or cancelling total never produces infinity or NaN.
                if (d_GQSGGY == 0 || (Math.Round(d_GQSGGY + d_FGQSGGY, 2) == 0))
                {
                    txt_ZFZEBL1.Text = "0.00";
                }
                else
                {
                    txt_ZFZEBL1.Text = (d_GQSGGY / (d_GQSGGY + d_FGQSGGY)).ToString("N2");
                }
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(ex.Message);
            }
        }
        /// <summary>
        /// （2）非合并划转反向购买-高管
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_JZCGYJZ_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                // Empty boxes count as 0, and txt_KSDXE receives the product of the two entries.
                // For example, 1000 and 0.05 give 50.00, and an empty rate gives 0.00.
                double d_JZCGYJZ = 0;
                if (!string.IsNullOrEmpty(txt_JZCGYJZ.Text))
                {
                    d_JZCGYJZ = double.Parse(this.txt_JZCGYJZ.Text);
                }
                double d_GZLL = 0;
                if (!string.IsNullOrEmpty(txt_GZLL.Text))
                {
                    d_GZLL = double.Parse(this.txt_GZLL.Text);
                }
                this.txt_KSDXE.Text = (d_JZCGYJZ * d_GZLL).ToString("N2");
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(ex.Message);
            }
        }

        #endregion

        #endregion

        #region 方法

        #region 自动填报
        /// <summary>
        /// 自动填报辅表1
        /// </summary>
        private void FB1SetCellValue()
        {
            try
            {
                // When OperationType is "1", nothing is auto-filled and the form keeps what it
                // holds.
                if (this.OperationType.Equals("1"))
                {
                    return;
                }
                // Values preloaded in dicNBdata are copied only when their keys exist. Row index 9
                // of the detail grid must already exist, so that grid needs at least ten rows.
                if (this.dicNBdata.ContainsKey("A100000_23H"))
                {
                    this.rdgM_SB_SDSNBA_CZ_ZWCZ_MX.DataSource[9].XMJE1 = this.dicNBdata["A100000_23H"];
                }
                if (this.dicNBdata.ContainsKey("A105100_1H_4L"))
                {
                    this.txtZWCZ_ZMJZ.Text = this.dicNBdata["A105100_1H_4L"];
                }
                // With the ZWR role selected, row 0 of the ZW grid gets the taxpayer's details and
                // the ZQ grid is emptied. The ZQR branch mirrors this. The ZQ entity's fields
                // carry the same ZWR names. If neither button is checked, both grids stay as they
                // are.
                if (this.rb_ZWR.IsChecked == true)
                {
                    //至少存在一条数据
                    if (this.rdgM_SB_SDSNBA_CZ_ZWCZ_ZW.DataSource.Count() == 0)
                    {
                        // A missing first row is created with a key from a new Guid in "N" format,
                        // uppercased: 32 hex characters with no hyphens.
                        this.rdgM_SB_SDSNBA_CZ_ZWCZ_ZW.DataSource.Add(new M_SB_SDSNBA_CZ_ZWCZ_ZWEntity()
                        {
                            ZJ = Guid.NewGuid().ToString("N").ToUpper()
                        });
                    }
                    this.rdgM_SB_SDSNBA_CZ_ZWCZ_ZW.DataSource[0].ZWRMC = this.txtNSRMC.Text;
                    this.rdgM_SB_SDSNBA_CZ_ZWCZ_ZW.DataSource[0].ZWRSBH = this.txtNSRSBH.Text;
                    this.rdgM_SB_SDSNBA_CZ_ZWCZ_ZW.DataSource[0].ZWRSSZGSWJG = this.txtZGSWJG.Text;
                    // Both grids are refreshed after their data sources change, so the display
                    // matches the cleared and filled rows.
                    this.rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ.DataSource.Clear();
                    this.rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ.Refresh();
                    this.rdgM_SB_SDSNBA_CZ_ZWCZ_ZW.Refresh();
                }
                else if (this.rb_ZQR.IsChecked == true)
                {
                    //至少存在一条数据
                    if (this.rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ.DataSource.Count() == 0)
                    {
                        this.rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ.DataSource.Add(new M_SB_SDSNBA_CZ_ZWCZ_ZQEntity()
                        {
                            ZJ = Guid.NewGuid().ToString("N").ToUpper()
                        });
                    }
                    this.rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ.DataSource[0].ZWRMC = this.txtNSRMC.Text;
                    this.rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ.DataSource[0].ZWRSBH = this.txtNSRSBH.Text;
                    this.rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ.DataSource[0].ZWRSSZGSWJG = this.txtZGSWJG.Text;
                    this.rdgM_SB_SDSNBA_CZ_ZWCZ_ZW.DataSource.Clear();
                    this.rdgM_SB_SDSNBA_CZ_ZWCZ_ZW.Refresh();
                    this.rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ.Refresh();
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// 自动填报辅表2
        /// </summary>
        private void FB2SetCellValue()
        {
            try
            {
                if (this.OperationType.Equals("1"))
                {
                    return;
                }
                // Three outcomes keep the taxpayer on at most one side. ZRF fills grid row 0 and
                // blanks the BSGQY text boxes. BSGQY fills those text boxes and empties the grid.
                // Any other state blanks both.
                if (this.rb_ZRF.IsChecked == true)
                {
                    //至少存在一条数据
                    if (this.rdgM_SB_SDSNBA_CZ_GQSG_ZR.DataSource.Count() == 0)
                    {
                        this.rdgM_SB_SDSNBA_CZ_GQSG_ZR.DataSource.Add(new M_SB_SDSNBA_CZ_GQSG_ZREntity()
                        {
                            ZJ = Guid.NewGuid().ToString("N").ToUpper()
                        });
                    }
                    this.rdgM_SB_SDSNBA_CZ_GQSG_ZR.DataSource[0].NSRMC = this.txtNSRMC.Text;
                    this.rdgM_SB_SDSNBA_CZ_GQSG_ZR.DataSource[0].NSRSBH = this.txtNSRSBH.Text;
                    this.rdgM_SB_SDSNBA_CZ_GQSG_ZR.DataSource[0].ZGSWJG = this.txtZGSWJG.Text;
                    this.rdgM_SB_SDSNBA_CZ_GQSG_ZR.Refresh();
                    this.txtBSGQYSBH.Text = "";
                    this.txtBSGQYMC.Text = "";
                    this.txtBSGQYSSSWJGMC.Text = "";
                }
                else if (this.rb_BSGQY.IsChecked == true)
                {
                    this.txtBSGQYSBH.Text = this.txtNSRSBH.Text;
                    this.txtBSGQYMC.Text = this.txtNSRMC.Text;
                    this.txtBSGQYSSSWJGMC.Text = this.txtZGSWJG.Text;
                    this.rdgM_SB_SDSNBA_CZ_GQSG_ZR.DataSource.Clear();
                    this.rdgM_SB_SDSNBA_CZ_GQSG_ZR.Refresh();
                }
                else
                {
                    this.txtBSGQYSBH.Text = "";
                    this.txtBSGQYMC.Text = "";
                    this.txtBSGQYSSSWJGMC.Text = "";
                    this.rdgM_SB_SDSNBA_CZ_GQSG_ZR.DataSource.Clear();
                    this.rdgM_SB_SDSNBA_CZ_GQSG_ZR.Refresh();
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// 自动填报辅表3
        /// </summary>
        private void FB3SetCellValue()
        {
            try
            {
                if (this.OperationType.Equals("1"))
                {
                    return;
                }
                // Only text boxes change here. SGF puts the taxpayer on the receiving side and
                // blanks the transferring side, and ZRF does the reverse. If neither button is
                // checked, both sides are left untouched.
                if (this.RB_ZCSG_SGF.IsChecked == true)
                {
                    this.txtZCZRFNSRSBH.Text = "";
                    this.TXTZCZRFMC.Text = "";
                    this.txtZCZRFSSSWJGQC.Text = "";
                    this.txt_ZCSRFSH.Text = this.txtNSRSBH.Text;
                    this.txtZCSRFMC.Text = this.txtNSRMC.Text;
                    this.txt_ZCSRFSWJG.Text = this.txtZGSWJG.Text;
                }
                else if (this.RB_ZCSG_ZRF.IsChecked == true)
                {
                    this.txtZCZRFNSRSBH.Text = this.txtNSRSBH.Text;
                    this.TXTZCZRFMC.Text = this.txtNSRMC.Text;
                    this.txtZCZRFSSSWJGQC.Text = this.txtZGSWJG.Text;
                    this.txt_ZCSRFSH.Text = "";
                    this.txtZCSRFMC.Text = "";
                    this.txt_ZCSRFSWJG.Text = "";
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// 自动填报辅表4
        /// </summary>
        private void FB4SetCellValue()
        {
            try
            {
                if (this.OperationType.Equals("1"))
                {
                    return;
                }
                // HBQY fills only the text boxes. BHBQY and BHBGD blank those boxes and fill row 0
                // of the QYXX or GDXX grid. The grid of the role not chosen is not cleared here,
                // so rows filled by an earlier choice remain.
                this.rdgM_SB_SDSNBA_CZ_QYHB_QYXX.Refresh();
                if (this.RB_HBQY.IsChecked == true)
                {
                    this.txtHBQYNSRSBH.Text = this.txtNSRSBH.Text;
                    this.txtHBQYMC.Text = this.txtNSRMC.Text;
                    this.txHBSSZGSWJGMC.Text = this.txtZGSWJG.Text;
                }
                else if (this.RB_BHBQY.IsChecked == true)
                {
                    this.txtHBQYNSRSBH.Text = "";
                    this.txtHBQYMC.Text = "";
                    this.txHBSSZGSWJGMC.Text = "";

                    //至少存在一条数据
                    if (this.rdgM_SB_SDSNBA_CZ_QYHB_QYXX.DataSource.Count() == 0)
                    {
                        this.rdgM_SB_SDSNBA_CZ_QYHB_QYXX.DataSource.Add(new M_SB_SDSNBA_CZ_QYHB_QYXXEntity()
                        {
                            ZJ = Guid.NewGuid().ToString("N").ToUpper()
                        });
                    }
                    this.rdgM_SB_SDSNBA_CZ_QYHB_QYXX.DataSource[0].BHBQYMC = this.txtNSRMC.Text;
                    this.rdgM_SB_SDSNBA_CZ_QYHB_QYXX.DataSource[0].BHBNSRSBH = this.txtNSRSBH.Text;
                    this.rdgM_SB_SDSNBA_CZ_QYHB_QYXX.DataSource[0].BHBSWJG = this.txtZGSWJG.Text;
                    this.rdgM_SB_SDSNBA_CZ_QYHB_QYXX.Refresh();
                }
                else if (this.RB_BHBGD.IsChecked == true)
                {
                    this.txtHBQYNSRSBH.Text = "";
                    this.txtHBQYMC.Text = "";
                    this.txHBSSZGSWJGMC.Text = "";

                    //至少存在一条数据
                    if (this.rdgM_SB_SDSNBA_CZ_QYHB_GDXX.DataSource.Count() == 0)
                    {
                        this.rdgM_SB_SDSNBA_CZ_QYHB_GDXX.DataSource.Add(new M_SB_SDSNBA_CZ_QYHB_GDXXEntity()
                        {
                            ZJ = Guid.NewGuid().ToString("N").ToUpper()
                        });
                    }
                    this.rdgM_SB_SDSNBA_CZ_QYHB_GDXX.DataSource[0].BHBQYGDMC = this.txtNSRMC.Text;
                    this.rdgM_SB_SDSNBA_CZ_QYHB_GDXX.DataSource[0].NSRSBH = this.txtNSRSBH.Text;
                    this.rdgM_SB_SDSNBA_CZ_QYHB_GDXX.DataSource[0].BHBSWJG = this.txtZGSWJG.Text;
                    this.rdgM_SB_SDSNBA_CZ_QYHB_GDXX.Refresh();
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// 自动填报辅表5
        /// </summary>
        private void FB5SetCellValue()
        {
            try
            {
                if (this.OperationType.Equals("1"))
                {
                    return;
                }
                // Follows the same pattern as FB4SetCellValue: FLQY fills the text boxes, while
                // the other two roles blank them and fill row 0 of the QYXX or GDXX grid. The
                // unchosen grid is left as it is.
                if (this.RB_FLQY.IsChecked == true)
                {
                    this.txt_HBQYSH.Text = this.txtNSRSBH.Text;
                    this.txt_HBQYMC.Text = this.txtNSRMC.Text;
                    this.txt_HBQYSWJG.Text = this.txtZGSWJG.Text;
                }
                else if (this.RB_FL_BHBQY.IsChecked == true)
                {
                    this.txt_HBQYSH.Text = "";
                    this.txt_HBQYMC.Text = "";
                    this.txt_HBQYSWJG.Text = "";

                    //至少存在一条数据
                    if (this.rdgM_SB_SDSNBA_CZ_QYFL_QYXX.DataSource.Count() == 0)
                    {
                        this.rdgM_SB_SDSNBA_CZ_QYFL_QYXX.DataSource.Add(new M_SB_SDSNBA_CZ_QYFL_QYXXEntity()
                        {
                            ZJ = Guid.NewGuid().ToString("N").ToUpper()
                        });
                    }
                    this.rdgM_SB_SDSNBA_CZ_QYFL_QYXX.DataSource[0].QYMC = this.txtNSRMC.Text;
                    this.rdgM_SB_SDSNBA_CZ_QYFL_QYXX.DataSource[0].NSRSBH = this.txtNSRSBH.Text;
                    this.rdgM_SB_SDSNBA_CZ_QYFL_QYXX.DataSource[0].SWJG = this.txtZGSWJG.Text;
                    this.rdgM_SB_SDSNBA_CZ_QYFL_QYXX.Refresh();
                }
                else if (this.RB_BFLQYGD.IsChecked == true)
                {
                    this.txt_HBQYSH.Text = "";
                    this.txt_HBQYMC.Text = "";
                    this.txt_HBQYSWJG.Text = "";

                    //至少存在一条数据
                    if (this.rdgM_SB_SDSNBA_CZ_QYFL_GDXX.DataSource.Count() == 0)
                    {
                        this.rdgM_SB_SDSNBA_CZ_QYFL_GDXX.DataSource.Add(new M_SB_SDSNBA_CZ_QYFL_GDXXEntity()
                        {
                            ZJ = Guid.NewGuid().ToString("N").ToUpper()
                        });
                    }
                    this.rdgM_SB_SDSNBA_CZ_QYFL_GDXX.DataSource[0].BFLGDMC = this.txtNSRMC.Text;
                    this.rdgM_SB_SDSNBA_CZ_QYFL_GDXX.DataSource[0].BFLNSRSBH = this.txtNSRSBH.Text;
                    this.rdgM_SB_SDSNBA_CZ_QYFL_GDXX.DataSource[0].BFLSWJG = this.txtZGSWJG.Text;
                    this.rdgM_SB_SDSNBA_CZ_QYFL_GDXX.Refresh();
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        #endregion
        /// <summary>
        /// 表单验证
        /// </summary>
        private bool VerificationForm()
        {
            // Checks run in a fixed order, and the first failure shows its message and returns
            // false, so one call reports at most one problem. Parse failures and a missing grid
            // row are not caught as rule failures; they propagate to the caller.
            try
            {
                if (string.IsNullOrEmpty(this.txtCZR.Text))
                {
                    Common.ShowMesssgeBoxMibeto("不符合规则：" + Environment.NewLine + "重组日必填！");
                    return false;
                }
                if (string.IsNullOrEmpty(this.txtCZ_KSND.Text))
                {
                    Common.ShowMesssgeBoxMibeto("不符合规则：" + Environment.NewLine + "重组业务开始年度！");
                    return false;
                }
                if (string.IsNullOrEmpty(this.txtCZ_WCND.Text))
                {
                    Common.ShowMesssgeBoxMibeto("不符合规则：" + Environment.NewLine + "重组业务完成年度！");
                    return false;
                }
                // The two ratio checks apply only while the ZCSG tab is visible. d_ZCZB holds
                // txt_ZFZB and must be at least 85; d_GQZFZB holds txt_ZCZB and must be at least
                // 50. An empty box counts as 0 and fails. For example, 849.9 of 1000 gives 84.99,
                // which is rejected.
                if (this.tiM_SB_SDSNBA_ZCSG.Visibility == Visibility.Visible)
                {
                    double d_ZCZB = 0;
                    if (!string.IsNullOrEmpty(this.txt_ZFZB.Text))
                    {
                        d_ZCZB = Math.Round(double.Parse(this.txt_ZFZB.Text), 2);
                    }
                    if (d_ZCZB < 85)
                    {
                        Common.ShowMesssgeBoxMibeto("不符合规则：" + Environment.NewLine + "“股权支付金额占交易支付总额的比例%”应大于等于85%!");
                        return false;
                    }
                    double d_GQZFZB = 0;
                    if (!string.IsNullOrEmpty(this.txt_ZCZB.Text))
                    {
                        d_GQZFZB = Math.Round(double.Parse(this.txt_ZCZB.Text), 2);
                    }
                    if (d_GQZFZB < 50)
                    {
                        Common.ShowMesssgeBoxMibeto("不符合规则：" + Environment.NewLine + "“所转让资产占资产转让方全部资产的比例%”应大于等于50%");
                        return false;
                    }
                }
                // For debt restructuring, when return data was passed in and has this value, row 0
                // of the detail grid must match it exactly, or the form is rejected.
                if (this.CbDebtRestructuring.IsChecked == true && this.dicNBdata != null && this.dicNBdata.ContainsKey("A105100_1H_5L"))
                {
                    // The two sides are compared as text, so equal amounts written differently,
                    // such as "100" and "100.00", count as a mismatch. Row 0 must exist in the
                    // detail grid.
                    if (this.rdgM_SB_SDSNBA_CZ_ZWCZ_MX.DataSource[0].XMJE1 != this.dicNBdata["A105100_1H_5L"])
                    {
                        Common.ShowMesssgeBoxMibeto("不符合规则：" + Environment.NewLine + "“债务人重组业务涉及的债务计税基础（1）”应等于《2015年版企业所得税年度纳税申报表 A类》A105100第1行第5列。");
                        return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        #endregion 方法
    }
}
