/*
 * Handles the window's input events and its form check. Loading builds the tables and shows
 * reportDictionary, and double-clicks on the title bar toggle the maximized state. Five checkboxes
 * are kept mutually exclusive, and text-change handlers recompute ratio and total boxes from other
 * text boxes. FB1SetCellValue to FB5SetCellValue copy the taxpayer name, identifier and tax
 * authority from txtNSRMC, txtNSRSBH and txtZGSWJG into whichever party the checked radio button
 * selects, and each returns at once when CZLX equals "1". VerificationForm reads the ratio boxes
 * that the text handlers fill, so its ratio checks see whatever those handlers last wrote.
 */
#region using
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Mibeto.KJPT.ClientEntity;
using System.Windows.Threading;
#endregion
namespace Mibeto.KJPT.Client.UserControls.AnnualIncomeTaxUCs
{
    /// <summary>
    /// CZQYWindow.xaml 的交互逻辑
    /// </summary>
    public partial class CZQYWindow : BaseWindow
    {
        /// <summary>
        /// 窗体事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BaseWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // The table titles are set up first and reportDictionary is displayed after them. An
            // exception from either step ends the sequence, and only its message is shown, so the
            // window still opens.
            try
            {
                //初始化表格
                InitTablesTitle();
                ReportShow(reportDictionary);
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// 双击最大化最小化窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gTitle_MouseDoubleDown(object sender, MouseButtonEventArgs e)
        {
            // A double-click is detected by counting presses in IntervalTime. Each press adds one
            // and starts a new 300 ms timer whose tick resets the count to 0. A second press that
            // arrives before that tick moves the count from 1 to 2, and the window toggles.
            try
            {
                IntervalTime++;
                DispatcherTimer timer = new DispatcherTimer();
                //设置定时器时间
                timer.Interval = new System.TimeSpan(0, 0, 0, 0, 300);
                // The tick disables only its own timer and zeroes the shared counter, so one press
                // followed by 300 ms without another starts the counting over.
                timer.Tick += (s, e1) => { timer.IsEnabled = false; IntervalTime = 0; };
                //timer可用
                timer.IsEnabled = true;
                // An even count means a pair of presses. The counter is zeroed right away so that
                // a third press starts a new pair instead of counting as 3.
                if (IntervalTime % 2 == 0)
                {
                    timer.IsEnabled = false;
                    IntervalTime = 0;
                    //如果是最大化的比就还原
                    if (this.WindowState != System.Windows.WindowState.Maximized)
                    {
                        this.WindowState = System.Windows.WindowState.Maximized;
                        // The button style is switched together with the window state so that the
                        // button's look matches the new state.
                        btnMaxNormalWindow.Style = this.FindResource("MaxWindowButtonStyle") as Style;
                    }
                    else
                    {
                        // Any state other than Maximized is treated as the other case, so a
                        // minimized window would also become maximized rather than normal.
                        this.WindowState = System.Windows.WindowState.Normal;
                        btnMaxNormalWindow.Style = this.FindResource("NomarlWindowButtonStyle") as Style;
                    }
                }
            }
            catch (Exception ex)
            {
                // This handler reports the full exception through the system-error dialog, unlike
                // the load handler, which shows only the message.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 重组类型修改CHECKBOX事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbZWCZ_Click(object sender, RoutedEventArgs e)
        {
            // Makes the five restructuring checkboxes act as one group. The clicked box keeps the
            // state the click gave it, and the other four are cleared. The sender is matched by
            // its control Name, so a box whose Name has no case falls to default and changes
            // nothing. Unchecking the only checked box leaves all five unchecked.
            try
            {
                CheckBox checkbox = sender as CheckBox;
                switch (checkbox.Name)
                {
                    case "cbZWCZ":
                        CB_GQSG.IsChecked = false;
                        CB_ZCSG.IsChecked = false;
                        CB_HB.IsChecked = false;
                        CB_FL.IsChecked = false;
                        break;
                    case "CB_GQSG":
                        cbZWCZ.IsChecked = false;
                        CB_ZCSG.IsChecked = false;
                        CB_HB.IsChecked = false;
                        CB_FL.IsChecked = false;
                        break;
                    case "CB_ZCSG":
                        cbZWCZ.IsChecked = false;
                        CB_GQSG.IsChecked = false;
                        CB_HB.IsChecked = false;
                        CB_FL.IsChecked = false;
                        break;
                    case "CB_HB":
                        cbZWCZ.IsChecked = false;
                        CB_GQSG.IsChecked = false;
                        CB_ZCSG.IsChecked = false;
                        CB_FL.IsChecked = false;
                        break;
                    case "CB_FL":
                        cbZWCZ.IsChecked = false;
                        CB_GQSG.IsChecked = false;
                        CB_ZCSG.IsChecked = false;
                        CB_HB.IsChecked = false;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception)
            {
                // Errors are passed to the caller unchanged, and nothing is shown here.
                throw;
            }
        }
        #region FB7
        /// <summary>
        /// The yes option empties the four share and non-share payment boxes and disables them, so
        /// no amounts can be typed into them while it is chosen.
        /// </summary>
        private void rb_yes_hb_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                txt_GQZFE_GY1.Text = null;
                txt_GQZFE_JS.Text = null;
                txt_FGQZFE_GY.Text = null;
                txt_FGQZFE_JS.Text = null;
                txt_GQZFE_GY1.IsEnabled = false;
                txt_GQZFE_JS.IsEnabled = false;
                txt_FGQZFE_GY.IsEnabled = false;
                txt_FGQZFE_JS.IsEnabled = false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The no option only enables the four boxes again. Values emptied by the yes option are
        /// not restored, so the boxes come back empty.
        /// </summary>
        private void rb_no_hb_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                txt_GQZFE_GY1.IsEnabled = true;
                txt_GQZFE_JS.IsEnabled = true;
                txt_FGQZFE_GY.IsEnabled = true;
                txt_FGQZFE_JS.IsEnabled = true;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Computes the asset ratio as a percentage: the first box divided by the second, times
        /// 100, shown with two decimals. For example, 600 and 1000 give 60.00. Either box empty
        /// gives 0.00. Non-numeric text makes double.Parse throw, its message is shown, and
        /// txt_ZCZB keeps its old text.
        /// </summary>
        private void txt_ZCZRFGYJZ_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(txt_ZCZRFGYJZ.Text) || string.IsNullOrEmpty(txt_ZCZRFQBJZ.Text))
                    txt_ZCZB.Text = "0.00";
                else
                    txt_ZCZB.Text = (double.Parse(txt_ZCZRFGYJZ.Text) / double.Parse(txt_ZCZRFQBJZ.Text) * (double)100).ToString("N2");
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// Computes the payment ratio the same way: share payment over total payment, times 100.
        /// For example, 90 and 100 give 90.00. VerificationForm later requires this txt_ZFZB value
        /// to be at least 85.
        /// </summary>
        private void txtGQZFE_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(txtGQZFE.Text) || string.IsNullOrEmpty(txt_ZCSGZFZE.Text))
                    txt_ZFZB.Text = "0.00";
                else
                    txt_ZFZB.Text = (double.Parse(txtGQZFE.Text) / double.Parse(txt_ZCSGZFZE.Text) * (double)100).ToString("N2");
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(ex.Message);
            }
        }
        #endregion

        #region FB8
        /// <summary>
        /// An empty box counts as 0. The total is the sum of the share and non-share amounts. The
        /// ratio is the share amount over that total as a plain fraction, not a percentage. For
        /// example, 300 and 100 give a total of 400.00 and a ratio of 0.75.
        /// </summary>
        private void txt_GQZFE_GY1_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                double dGQZFE_GY = 0;
                if (!string.IsNullOrEmpty(txt_GQZFE_GY1.Text))
                    dGQZFE_GY = double.Parse(txt_GQZFE_GY1.Text);
                double dFGQZFE_GY = 0;
                if (!string.IsNullOrEmpty(txt_FGQZFE_GY.Text))
                    dFGQZFE_GY = double.Parse(txt_FGQZFE_GY.Text);
                txt_HBJYZFZE1.Text = (dGQZFE_GY + dFGQZFE_GY).ToString("N2");
                // A zero share amount, or a sum that rounds to 0.00 (such as 5 and -5), shows 0.00
                // instead of dividing.
                if (dGQZFE_GY == 0 || System.Math.Round((dGQZFE_GY + dFGQZFE_GY), 2) == 0)
                    txt_ZFZEBL1.Text = "0.00";
                else
                    txt_ZFZEBL1.Text = (dGQZFE_GY / (dGQZFE_GY + dFGQZFE_GY)).ToString("N2");
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// Multiplies the two boxes, with an empty box taken as 0, so an empty box makes the result
        /// 0.00. For example, 2000 times 0.05 gives 100.00.
        /// </summary>
        private void txt_JZCGYJZ_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                double dJZCGYJZ = 0;
                if (!string.IsNullOrEmpty(txt_JZCGYJZ.Text))
                    dJZCGYJZ = double.Parse(txt_JZCGYJZ.Text);
                double dGZLL = 0;
                if (!string.IsNullOrEmpty(txt_GZLL.Text))
                    dGZLL = double.Parse(txt_GZLL.Text);
                txt_KSDXE.Text = (dJZCGYJZ * dGZLL).ToString("N2");
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// FB1填报表1-1与1-2
        /// </summary>
        private void FB1SetCellValue()
        {
            try
            {
                // CZLX must not be null here, because Equals is called on it. The same early
                // return opens each of the FB methods.
                if (CZLX.Equals("1"))
                    return;
                // A value is copied only when its key exists in dicNBdata. The grid must already
                // hold a row at index 9, or the indexer throws and the exception is passed to the
                // caller.
                if (dicNBdata.ContainsKey("A100000_23H"))
                {
                    //1-1、债务重组涉及债务情况明细表
                    rdgM_SB_SDSNBA_CZ_ZWCZ_MX.DataSource[9].XMJE1 = dicNBdata["A100000_23H"];
                }
                if (dicNBdata.ContainsKey("A105100_1H_4L"))
                {
                    txtZWCZ_ZMJZ.Text = dicNBdata["A105100_1H_4L"];
                }

                // The checked party radio button decides which grid receives the taxpayer's own
                // details. If that grid is empty, row 0 is created with a key made from a new GUID
                // as 32 upper-case hex digits. Row 0 is then overwritten on every call, so
                // repeated calls update it rather than add rows. If neither option is checked,
                // both grids are left as they are.
                if (rb_ZWR.IsChecked == true)
                {
                    if (rdgM_SB_SDSNBA_CZ_ZWCZ_ZW.DataSource.Count() == 0)
                    {
                        rdgM_SB_SDSNBA_CZ_ZWCZ_ZW.DataSource.Add(new M_SB_SDSNBA_CZ_ZWCZ_ZWEntity
                        {
                            ZJ = Guid.NewGuid().ToString("N").ToUpper()
                        });
                    }
                    rdgM_SB_SDSNBA_CZ_ZWCZ_ZW.DataSource[0].ZWRMC = txtNSRMC.Text;
                    rdgM_SB_SDSNBA_CZ_ZWCZ_ZW.DataSource[0].ZWRSBH = txtNSRSBH.Text;
                    rdgM_SB_SDSNBA_CZ_ZWCZ_ZW.DataSource[0].ZWRSSZGSWJG = txtZGSWJG.Text;
                    //清空名称不同的表格数据
                    rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ.DataSource.Clear();
                    rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ.Refresh();
                    rdgM_SB_SDSNBA_CZ_ZWCZ_ZW.Refresh();
                }
                else if (rb_ZQR.IsChecked == true)
                {
                    if (rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ.DataSource.Count() == 0)
                    {
                        rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ.DataSource.Add(new M_SB_SDSNBA_CZ_ZWCZ_ZQEntity
                        {
                            ZJ = Guid.NewGuid().ToString("N").ToUpper()
                        });
                    }
                    rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ.DataSource[0].ZWRMC = txtNSRMC.Text;
                    rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ.DataSource[0].ZWRSBH = txtNSRSBH.Text;
                    rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ.DataSource[0].ZWRSSZGSWJG = txtZGSWJG.Text;
                    //清空名称不同的表格数据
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
        /// FB2填报表2-1
        /// </summary>
        private void FB2SetCellValue()
        {
            try
            {
                if (CZLX.Equals("1"))
                    return;
                // Transferring side: the taxpayer goes into row 0 of the grid, which is created
                // with a fresh key if missing, and the three separate text boxes are blanked.
                if (rb_ZRF.IsChecked == true)
                {
                    if (rdgM_SB_SDSNBA_CZ_GQSG_ZR.DataSource.Count() == 0)
                    {
                        rdgM_SB_SDSNBA_CZ_GQSG_ZR.DataSource.Add(new M_SB_SDSNBA_CZ_GQSG_ZREntity()
                        {
                            ZJ = Guid.NewGuid().ToString("N").ToUpper()
                        });
                    }
                    rdgM_SB_SDSNBA_CZ_GQSG_ZR.DataSource[0].NSRMC = txtNSRMC.Text;
                    rdgM_SB_SDSNBA_CZ_GQSG_ZR.DataSource[0].NSRSBH = txtNSRSBH.Text;
                    rdgM_SB_SDSNBA_CZ_GQSG_ZR.DataSource[0].ZGSWJG = txtZGSWJG.Text;
                    rdgM_SB_SDSNBA_CZ_GQSG_ZR.Refresh();
                    txtBSGQYSBH.Text = "";
                    txtBSGQYMC.Text = "";
                    txtBSGQYSSSWJGMC.Text = "";
                }
                else if (rb_BSGQY.IsChecked == true)
                {
                    txtBSGQYSBH.Text = txtNSRSBH.Text;
                    txtBSGQYMC.Text = txtNSRMC.Text;
                    txtBSGQYSSSWJGMC.Text = txtZGSWJG.Text;
                    rdgM_SB_SDSNBA_CZ_GQSG_ZR.DataSource.Clear();
                    rdgM_SB_SDSNBA_CZ_GQSG_ZR.Refresh();
                }
                else
                {
                    txtBSGQYSBH.Text = "";
                    txtBSGQYMC.Text = "";
                    txtBSGQYSSSWJGMC.Text = "";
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
        /// FB3填报表3-1
        /// </summary>
        private void FB3SetCellValue()
        {
            try
            {
                if (CZLX.Equals("1"))
                    return;
                // One set of three text boxes gets the taxpayer details and the other set is
                // blanked. With neither option checked, all six boxes keep their current text.
                if (RB_ZCSG_SGF.IsChecked == true)
                {
                    txtZCZRFNSRSBH.Text = "";
                    TXTZCZRFMC.Text = "";
                    txtZCZRFSSSWJGQC.Text = "";
                    txt_ZCSRFSH.Text = txtNSRSBH.Text;
                    txtZCSRFMC.Text = txtNSRMC.Text;
                    txt_ZCSRFSWJG.Text = txtZGSWJG.Text;
                }
                else if (RB_ZCSG_ZRF.IsChecked == true)
                {
                    txtZCZRFNSRSBH.Text = txtNSRSBH.Text;
                    TXTZCZRFMC.Text = txtNSRMC.Text;
                    txtZCZRFSSSWJGQC.Text = txtZGSWJG.Text;
                    txt_ZCSRFSH.Text = "";
                    txtZCSRFMC.Text = "";
                    txt_ZCSRFSWJG.Text = "";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// FB4填报表3-3与3-4
        /// </summary>
        private void FB4SetCellValue()
        {
            try
            {
                if (CZLX.Equals("1"))
                    return;
                // This grid is refreshed before the branch, whichever option is checked.
                rdgM_SB_SDSNBA_CZ_QYHB_QYXX.Refresh();
                // The merged-enterprise option fills only the text boxes and leaves both grids as
                // they are.
                if (RB_HBQY.IsChecked == true)
                {
                    txtHBQYNSRSBH.Text = txtNSRSBH.Text;
                    txtHBQYMC.Text = txtNSRMC.Text;
                    txHBSSZGSWJGMC.Text = txtZGSWJG.Text;
                }
                else if (RB_BHBQY.IsChecked == true)
                {
                    txtHBQYNSRSBH.Text = "";
                    txtHBQYMC.Text = "";
                    txHBSSZGSWJGMC.Text = "";
                    if (rdgM_SB_SDSNBA_CZ_QYHB_QYXX.DataSource.Count() == 0)
                    {
                        rdgM_SB_SDSNBA_CZ_QYHB_QYXX.DataSource.Add(new M_SB_SDSNBA_CZ_QYHB_QYXXEntity()
                        {
                            ZJ = Guid.NewGuid().ToString("N").ToUpper()
                        });
                    }
                    rdgM_SB_SDSNBA_CZ_QYHB_QYXX.DataSource[0].BHBQYMC = txtNSRMC.Text;
                    rdgM_SB_SDSNBA_CZ_QYHB_QYXX.DataSource[0].BHBNSRSBH = txtNSRSBH.Text;
                    rdgM_SB_SDSNBA_CZ_QYHB_QYXX.DataSource[0].BHBSWJG = txtZGSWJG.Text;
                    rdgM_SB_SDSNBA_CZ_QYHB_QYXX.Refresh();
                }
                else if (RB_BHBGD.IsChecked == true)
                {
                    txtHBQYNSRSBH.Text = "";
                    txtHBQYMC.Text = "";
                    txHBSSZGSWJGMC.Text = "";
                    // Row 0 is created with a fresh key only when the grid is empty, then
                    // overwritten with the taxpayer details.
                    if (rdgM_SB_SDSNBA_CZ_QYHB_GDXX.DataSource.Count() == 0)
                        rdgM_SB_SDSNBA_CZ_QYHB_GDXX.DataSource.Add(new M_SB_SDSNBA_CZ_QYHB_GDXXEntity()
                        {
                            ZJ = Guid.NewGuid().ToString("N").ToUpper()
                        });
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
        /// FB5填报表4-1与4-2
        /// </summary>
        private void FB5SetCellValue()
        {
            try
            {
                if (CZLX.Equals("1"))
                    return;

                // This method has the same shape as FB4SetCellValue with the split-enterprise
                // controls. The first option fills the text boxes, and each of the other two fills
                // row 0 of its own grid.
                if (RB_FLQY.IsChecked == true)
                {
                    txt_HBQYSH.Text = txtNSRSBH.Text;
                    txt_HBQYMC.Text = txtNSRMC.Text;
                    txt_HBQYSWJG.Text = txtZGSWJG.Text;
                }
                else if (RB_FL_BHBQY.IsChecked == true)
                {
                    txt_HBQYSH.Text = "";
                    txt_HBQYMC.Text = "";
                    txt_HBQYSWJG.Text = "";
                    if (rdgM_SB_SDSNBA_CZ_QYFL_QYXX.DataSource.Count() == 0)
                    {
                        rdgM_SB_SDSNBA_CZ_QYFL_QYXX.DataSource.Add(new M_SB_SDSNBA_CZ_QYFL_QYXXEntity
                        {
                            ZJ = Guid.NewGuid().ToString("N").ToUpper()
                        });
                    }
                    rdgM_SB_SDSNBA_CZ_QYFL_QYXX.DataSource[0].QYMC = txtNSRMC.Text;
                    rdgM_SB_SDSNBA_CZ_QYFL_QYXX.DataSource[0].NSRSBH = txtNSRSBH.Text;
                    rdgM_SB_SDSNBA_CZ_QYFL_QYXX.DataSource[0].SWJG = txtZGSWJG.Text;
                    rdgM_SB_SDSNBA_CZ_QYFL_QYXX.Refresh();
                }
                else if (RB_BFLQYGD.IsChecked == true)
                {
                    txt_HBQYSH.Text = "";
                    txt_HBQYMC.Text = "";
                    txt_HBQYSWJG.Text = "";

                    if (rdgM_SB_SDSNBA_CZ_QYFL_GDXX.DataSource.Count() == 0)
                        rdgM_SB_SDSNBA_CZ_QYFL_GDXX.DataSource.Add(new M_SB_SDSNBA_CZ_QYFL_GDXXEntity()
                        {
                            ZJ = Guid.NewGuid().ToString("N").ToUpper()
                        });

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
        /// 表单验证
        /// </summary>
        /// <returns></returns>
        private bool VerificationForm()
        {
            // The checks run in order and stop at the first failure, which shows one message and
            // returns false. True means every check that applies has passed. For the three year
            // and date fields, only emptiness is tested.
            try
            {
                /////[CZR]IS NOT NULL and [CZR]>(0)
                if (string.IsNullOrEmpty(txtCZR.Text))
                {
                    Common.ShowMesssgeBoxMibeto("不符合规则：" + Environment.NewLine + "重组日必填！");
                    return false;
                }
                /////[CZ_KSND]IS NOT NULL and [CZ_KSND]>(0)
                if (string.IsNullOrEmpty(txtCZ_KSND.Text))
                {
                    Common.ShowMesssgeBoxMibeto("不符合规则：" + Environment.NewLine + "重组业务开始年度！");
                    return false;
                }
                /////[CZ_WCND]IS NOT NULL and [CZ_WCND]>(0)
                if (string.IsNullOrEmpty(txtCZ_WCND.Text))
                {
                    Common.ShowMesssgeBoxMibeto("不符合规则：" + Environment.NewLine + "重组业务完成年度！");
                    return false;
                }
                // The ratio and debt checks apply only while the tiM_SB_SDSNBA_ZCSG tab is
                // visible. They parse the formatted text written by the TextChanged handlers and
                // round it to two places. An empty box counts as 0 and so fails. For example,
                // 84.99 fails the 85 check and 85.00 passes.
                if (tiM_SB_SDSNBA_ZCSG.Visibility == System.Windows.Visibility.Visible)
                {
                    double dGQZFE_ZYGQZFE = 0;
                    if (!string.IsNullOrEmpty(txt_ZFZB.Text))
                    {
                        dGQZFE_ZYGQZFE = Math.Round(double.Parse(txt_ZFZB.Text), 2);
                    }
                    if (dGQZFE_ZYGQZFE < 85)
                    {
                        Common.ShowMesssgeBoxMibeto("不符合规则：" + Environment.NewLine + "“股权支付金额占交易支付总额的比例%”应大于等于85%!");
                        return false;
                    }
                    // The asset ratio threshold is 50: a ratio of 50.00 passes and 49.99 fails.
                    double dZCZB_ZYGQZFE = 0;
                    if (!string.IsNullOrEmpty(txt_ZCZB.Text))
                    {
                        dZCZB_ZYGQZFE = Math.Round(double.Parse(txt_ZCZB.Text), 2);
                    }
                    if (dZCZB_ZYGQZFE < 50)
                    {
                        Common.ShowMesssgeBoxMibeto("不符合规则：" + Environment.NewLine + "“所转让资产占资产转让方全部资产的比例%”应大于等于50%");
                        return false;
                    }
                    // This check is skipped when dicNBdata lacks the key. Otherwise, XMJE1 in row
                    // 0 of the detail grid must equal the stored value, compared with !=.
                    if (dicNBdata.ContainsKey("A105100_1H_5L"))
                        if (rdgM_SB_SDSNBA_CZ_ZWCZ_MX.DataSource[0].XMJE1 != dicNBdata["A105100_1H_5L"])
                        {
                            Common.ShowMesssgeBoxMibeto("不符合规则：" + Environment.NewLine + "“债务人重组业务涉及的债务计税基础（1）”应等于《2015年版企业所得税年度纳税申报表 A类》A105100第1行第5列。");
                            return false;
                        }
                }
                return true;
            }
            catch (Exception ex)
            {

                // Any exception is passed to the caller instead of being shown here. This includes
                // a parse failure on text in either ratio box.
                throw ex;
            }
        }
    }
}
