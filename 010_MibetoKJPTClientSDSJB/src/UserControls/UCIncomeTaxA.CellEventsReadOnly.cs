/*
 * Drives the income-tax A report grids: it loads parameter lists and a notice text, fills the
 * header fields with the period and the selected enterprise, and handles cell edits, clicks and
 * double-clicks. Each cell event is routed by splitting the sender's Name on '_': part 1 is the
 * column, part 2 the row and part 3 the report grid. Edits then relock or unlock cells, copy
 * amounts between the allocation grid and the main grid, or strip minus signs. Double-clicks open
 * selection windows, and RetCellValue writes the chosen code and name back into the cell and its
 * hidden attributes. Fields such as IsInitialize, IsFZJG, IsKDQSSZYQY, IsReset and ListSDSAJMXZ
 * are shared state that picks which branch runs.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Mibeto.KJPT.Client.SDSJB.UserControls
{
    /// <summary>
    /// UCIncomeTaxA.xaml 的交互逻辑
    /// </summary>
    public partial class UCIncomeTaxA : UserControl
    {
        /// <summary>
        /// 初始化企业所得税a类数据
        /// </summary>
        public string GetInitialization()
        {
            // Loads the parameter dictionaries and the reduction-nature list into fields, then
            // returns the notice text for the user; a non-empty text configured on the server
            // replaces the built-in default.
            try
            {
                // dicAll is taken from the "dic_CsglAll" entry, so that key must exist in the
                // returned dictionary; otherwise the indexer throws and the error reaches the
                // caller.
                dicSDSACSFL = Common.InitCSFLSJ();
                dicAll = dicSDSACSFL["dic_CsglAll"];
                //获取所得税申报A类减免性质
                ListSDSAJMXZ = ServerConfigManager.ScreenUS_CSGL(new US_CSGLEntity { ZJ_CSLJGL = "579E414981B44D0ABD097785C3544D74", QYBZ = 1 });
                string strSDLJSM = "尊敬的用户：" + Environment.NewLine + "    如您无法准确判定自己能否享受小型微利企业所得税优惠政策，对累计应纳税所得额或累计实际利润额低于50万元的，我们已为您贴心打造了系统自动计算处理模式，系统将自动引导您完成相关操作。祝您申报愉快！谢谢合作！";
                // Only the SCSJ of the first returned entry is used; a null list, an empty list or
                // an empty SCSJ all keep the default text.
                List<US_CSGLEntity> lstCSZFL = ServerConfigManager.ScreenUS_CSGL(new US_CSGLEntity { ZJ_CSLJGL = "5CA2BC51FDA456D285E5B391122A1312", QYBZ = 1 });
                if (lstCSZFL != null && lstCSZFL.Count > 0 && !string.IsNullOrEmpty(lstCSZFL[0].SCSJ))
                {
                    strSDLJSM = lstCSZFL[0].SCSJ;
                }
                // ListSDSAJMXZ is filled above and read later by CellMouseDoubleClick, so this
                // method has to run before any double-click on FB1 or FB3.
                return strSDLJSM;
            }
            catch (Exception ex)
            {
                // Errors go to the caller here, unlike the event handlers below, which show a
                // message box and return null.
                throw ex;
            }
        }

        /// <summary>
        /// Sets up the control: rebuilds the pull-down menu, stamps the server time, writes the tax
        /// period into the header text blocks, copies the enterprise id and name, loads code
        /// dictionaries and hooks the tab-change handler.
        /// </summary>
        void Initialization()
        {
            try
            {
                // The menu is cleared first so that a repeated call does not leave duplicate menu
                // entries.
                menuList.Clear();
                menuList.Add(new DataGridMenuEntity { imgPath = "/Images/iDataGrid/iGuideMenu.png", menuName = "报税向导" });
                menuList.Add(new DataGridMenuEntity { imgPath = "/Images/iDataGrid/iFillingExplanation.png", menuName = "填写说明" });
                this.lbPullDownMenu.ItemsSource = menuList;
                // Server time is used instead of the local clock, and the same value goes into
                // both TBRQ and serverDate.
                DateTime dtServerDataTime = Common.GetServerDataTime();
                TBRQ = dtServerDataTime;
                serverDate = dtServerDataTime;
                // SSKSRQ and SSJSRQ must already be set; the same start-to-end text is written
                // into five header text blocks and into the period label.
                this.tbSKSSQ_ZB.Text = this.SSKSRQ.ToString("yyyy年MM月dd日") + "至" + this.SSJSRQ.ToString("yyyy年MM月dd日");
                this.tbSKSSQ_FZJG.Text = this.SSKSRQ.ToString("yyyy年MM月dd日") + "至" + this.SSJSRQ.ToString("yyyy年MM月dd日");
                this.tbSKSSQ_FB1.Text = this.SSKSRQ.ToString("yyyy年MM月dd日") + "至" + this.SSJSRQ.ToString("yyyy年MM月dd日");
                this.tbSKSSQ_FB2.Text = this.SSKSRQ.ToString("yyyy年MM月dd日") + "至" + this.SSJSRQ.ToString("yyyy年MM月dd日");
                this.tbSKSSQ_FB3.Text = this.SSKSRQ.ToString("yyyy年MM月dd日") + "至" + this.SSJSRQ.ToString("yyyy年MM月dd日");
                this.lbSSRQ.Content = "所属时期：" + this.SSKSRQ.ToString("yyyy年MM月dd日") + "　至　" + this.SSJSRQ.ToString("yyyy年MM月dd日");
                // App.SelectedQYXX must be set before this runs, or these reads throw and the
                // error is rethrown.
                this.tbQYSDS_YJD_A_2014_NSRSBH.Text = App.SelectedQYXX.QYSH;
                txtQYSH.Text = App.SelectedQYXX.QYSH;
                this.tbQYSDS_YJD_A_2014_NSRMC.Text = App.SelectedQYXX.QYMC;
                txtQYMC.Text = App.SelectedQYXX.QYMC;
                // When IsFZJG is true, the name on the allocation table starts empty and stays
                // editable. Otherwise it takes the enterprise name and is locked.
                if (IsFZJG)
                {
                    this.txtQYSDS_FZJGSDSFPB_2014_NSRMC.Text = "";
                    this.txtQYSDS_FZJGSDSFPB_2014_NSRMC.IsEnabled = true;
                }
                else
                {
                    this.txtQYSDS_FZJGSDSFPB_2014_NSRMC.Text = App.SelectedQYXX.QYMC;
                    this.txtQYSDS_FZJGSDSFPB_2014_NSRMC.IsEnabled = false;
                }
                dicGFLX = Common.BindingDictionary("ShareType");
                // dicHYDM is the source for the industry picker opened by a double-click on FB2
                // row 1.
                dicHYDM = Common.QueryHXDMMX();
                // The handler is attached only after every header field is filled.
                this.tcCorporateIncomeTaxA.SelectionChanged += new SelectionChangedEventHandler(tcCorporateIncomeTaxA_SelectionChanged);

            }
            catch (Exception ex)
            {
               throw ex;
            }
        }

        #region 企业所得税报表操作方法
        /// <summary>
        /// A类报表OK
        /// </summary>
        private void SetFBReadOnlyFalse()
        {
            #region 附表三.1

            // Unlocks column 5 on all rows except the last four, skipping the listed rows. For
            // example, with 34 rows i runs from 0 to 29, so rows 3, 7, 8, 10, 12 and 16 to 29
            // become editable. The loop does nothing when the grid has four rows or fewer.
            for (int i = 0; i < rdgIncomeTaxA_FB3.DataSource.Count - 4; i++)
            {
                if (i != 0 && i != 1 && i != 2 && i != 4 && i != 5 && i != 6 && i != 9 && i != 11 && i != 13 && i != 14 && i != 15)
                {
                    rdgIncomeTaxA_FB3.SetCellIsReadOnly("5", i.ToString(), false);
                }
            }
            // Row 29 is locked again in column 5 right after the loop has opened it, and is also
            // locked in column 4.
            rdgIncomeTaxA_FB3.SetCellIsReadOnly("5", "29", true);
            rdgIncomeTaxA_FB3.SetCellIsReadOnly("4", "29", true);

            #endregion
        }

        /// <summary>
        /// A类报表OK
        /// </summary>
        private void InitSetFb2ReadOnly()
        {
        }

        /// <summary>
        /// A类报表OK
        /// </summary>
        private void CellValueChangeSetFB2ReaOnlyIsFalse(string col, string row)
        {
            // The column and row arrive as strings parsed from the cell name, and both are
            // converted to numbers below.
            try
            {
                if (col == "12" || col == "13" || col == "17" || col == "18")
                {
                    string strLastYear = rdgIncomeTaxA_FB2.GetCellValue(col, row, false);
                    if (!string.IsNullOrEmpty(strLastYear) && Convert.ToDouble(strLastYear) == 0)
                    {
                        rdgIncomeTaxA_FB2.SetCellValue("0.00", (Convert.ToInt32(col) + 3).ToString(), row, true, true);
                    }
                }
                // Rows 0, 8 and 12 are excluded from the total parsing below.
                if (!row.Equals("0") && !row.Equals("8") && !row.Equals("12"))
                {
                    // For columns 17 and 18, each non-empty cumulative total on the row has its
                    // thousands separators removed and is parsed. For example, "1,234.5" becomes
                    // 1234.5. Text that does not parse raises a FormatException, which ends in the
                    // caller's error box.
                    if (col.Equals("17") || col.Equals("18"))
                    {
                        // The row string indexes DataSource directly, so a row past the end of the
                        // grid throws.
                        if (!string.IsNullOrEmpty(rdgIncomeTaxA_FB2.DataSource[Convert.ToInt16(row)].HJLJZJEKJZJE))
                        {
                            string Num = rdgIncomeTaxA_FB2.DataSource[Convert.ToInt16(row)].HJLJZJEKJZJE.Replace(",", "");
                            Math.Round(Convert.ToDouble(Num), 2);
                        }
                        if (!string.IsNullOrEmpty(rdgIncomeTaxA_FB2.DataSource[Convert.ToInt16(row)].HJLJZJEZCZJE))
                        {
                            string Num = rdgIncomeTaxA_FB2.DataSource[Convert.ToInt16(row)].HJLJZJEZCZJE.Replace(",", "");
                            Math.Round(Convert.ToDouble(Num), 2);
                        }
                    }
                    // Columns 12 and 13 do the same parsing for the current-period totals on the
                    // row.
                    if (col.Equals("12") || col.Equals("13"))
                    {
                        if (!string.IsNullOrEmpty(rdgIncomeTaxA_FB2.DataSource[Convert.ToInt16(row)].HJBQZJEKJZJE))
                        {
                            string Num = rdgIncomeTaxA_FB2.DataSource[Convert.ToInt16(row)].HJBQZJEKJZJE.Replace(",", "");
                            Math.Round(Convert.ToDouble(Num), 2);
                        }
                        if (!string.IsNullOrEmpty(rdgIncomeTaxA_FB2.DataSource[Convert.ToInt16(row)].HJBQZJEZCZJE))
                        {
                            string Num = rdgIncomeTaxA_FB2.DataSource[Convert.ToInt16(row)].HJBQZJEZCZJE.Replace(",", "");
                            Math.Round(Convert.ToDouble(Num), 2);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors go up to CellValueChange, which shows them.
                throw ex;
            }
        }

        /// <summary>
        /// A类报表
        /// </summary>
        private void SetFbToolTip()
        {
            // The tooltips match the double-click handling below. Column 3 of every FB1 row opens
            // the reduction-nature picker, and column 1 of FB2 rows 1 and 8 opens the industry and
            // enterprise-type pickers.
            try
            {

                for (int i = 0; i < rdgIncomeTaxA_FB1.DataSource.Count; i++)
                {
                    this.rdgIncomeTaxA_FB1.SetCellTooltip("3", i.ToString(), "双击单元格选择减免税性质");
                }
                #region 附表二
                this.rdgIncomeTaxA_FB2.SetCellTooltip("1", "1", "选择填写其经营行业");
                this.rdgIncomeTaxA_FB2.SetCellTooltip("1", "8", "选择填写企业类型");
                #endregion
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// A类报表
        /// </summary>
        private void SetSDSFB3ReadOnly()
        {
            // Makes sure only one reduction row on FB3 can hold an amount. Nothing is done while
            // IsReset is true.
            try
            {
                if (!IsReset)
                {
                    // row stays -1 when no candidate row has an amount; otherwise it ends as the
                    // last such row, because later matches overwrite earlier ones.
                    double row = -1; //当前允许减免税编辑的行
                    for (int i = 0; i < rdgIncomeTaxA_FB3.DataSource.Count; i++)
                    {
                        // The candidate rows are 3, 7 to 10, 12 and 16 to 25.
                        if (i == 3 || (i >= 7 && i <= 10) || i == 12 || (i >= 16 && i < 26))
                        {
                            // An amount counts when, after comma removal, it is still non-zero
                            // once rounded to two places away from zero. "0.004" rounds to 0.00
                            // and is ignored, while "0.005" rounds to 0.01 and counts.
                            if (!string.IsNullOrEmpty(rdgIncomeTaxA_FB3.DataSource[i].BQJE) && ReportHelper.IsNumerical(rdgIncomeTaxA_FB3.DataSource[i].BQJE)
                                && Math.Round(Convert.ToDecimal(rdgIncomeTaxA_FB3.DataSource[i].BQJE.Replace(",", "")), 2, MidpointRounding.AwayFromZero) != 0.00m)
                            {
                                row = i;
                                // FB3JMXZHC records the chosen row as a string for use elsewhere
                                // in the class.
                                FB3JMXZHC = i.ToString();
                            }
                        }
                    }
                    // This pass uses the row set 3, 7, 8, 10, 12 and 16 to 25; row 9 is in the
                    // first pass but not here.
                    for (int i = 0; i < rdgIncomeTaxA_FB3.DataSource.Count; i++)
                    {
                        if ((i == 3 || (i >= 7 && i <= 8) || i == 10 || i == 12 || (i >= 16 && i < 26)))
                        {
                            // When no row has an amount, every row in the set is unlocked in
                            // column 4, so the user can start entering on any of them.
                            if (row != -1)
                            {
                                if (i == row)
                                {
                                    rdgIncomeTaxA_FB3.SetCellIsReadOnly("4", i.ToString(), false);
                                }
                                else
                                {
                                    if ((i == 3 || (i >= 7 && i <= 8) || i == 10 || i == 12 || (i >= 16 && i < 26)))
                                    {
                                        // The first pass only picks candidate rows, so row is
                                        // never 1 or 2 here and the condition holds for every
                                        // non-chosen row in the set.
                                        if ((row == 1 || row == 2) && i > 2 || row != 1 && row != 2)
                                        {
                                            // Other rows are locked and their BQJE cleared. For
                                            // example, if row 17 holds 100.00, rows 3, 7, 8, 10,
                                            // 12, 16 and 18 to 25 become read-only and empty.
                                            rdgIncomeTaxA_FB3.SetCellIsReadOnly("4", i.ToString(), true);
                                            rdgIncomeTaxA_FB3.DataSource[i].BQJE = null;
                                            // Among the rows that reach this point, only 10, 17
                                            // and 18 can match, so those are the ones whose JMXZDM
                                            // is cleared; 17 is cleared only when it is not the
                                            // chosen row.
                                            if (i == 9 || (i == 10) || i == 11 || i == 15 || i == 17 || i == 18)
                                            {
                                                rdgIncomeTaxA_FB3.DataSource[i].JMXZDM = null;
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                rdgIncomeTaxA_FB3.SetCellIsReadOnly("4", i.ToString(), false);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// A对企业所得税报表OK
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public bool? CellValueChange(object sender, EventArgs e)
        {
            // Every path returns null. Nothing happens while IsInitialize is true, so filling the
            // grids during loading does not trigger any of this logic.
            try
            {
                if (!IsInitialize)
                {
                    // Any edit, including one from a non-TextBox sender, sets _TBZT to "0" and
                    // calls ChangeButtonStatus("0").
                    _TBZT = "0";
                    ChangeButtonStatus("0");
                    TextBox txtCell = sender as TextBox;
                    if (txtCell != null)
                    {

                        // The name pattern is shown below by "TextBox_4_29_IncomeTaxAZB": column
                        // "4", row "29", report "IncomeTaxAZB". A name with fewer than four parts
                        // throws IndexOutOfRangeException, which the catch below shows.
                        string strTextBoxName = txtCell.Name.Split('_')[2];
                        string strColName = txtCell.Name.Split('_')[1];
                        string strReportName = txtCell.Name.Split('_')[3];
                        if (strReportName == "IncomeTaxAFZJGFPBMX1")
                        {
                            if (strColName == "3" || strColName == "4")//所得税分配表
                            {
                                // Column 3 or 4 of the allocation detail grid copies its totals
                                // into the main grid, but only for IsFZJG when the allocation tab
                                // is visible.
                                if (IsFZJG && tiIncomeTaxAllocationTable2014MX.Visibility == Visibility.Visible)
                                {
                                    GetSum(strColName, "");
                                }
                            }
                        }
                        if (strReportName.Equals("IncomeTaxAFB3"))//qq企业减免税备案
                        {
                            // Edits on FB3 rows 11 and 15 do not rerun the single-row rule.
                            if (strTextBoxName != "11" && strTextBoxName != "15")//业务需求修改
                            {
                                SetSDSFB3ReadOnly();
                            }
                        }

                        // Column 5 of the first allocation detail grid and column 6 of the second
                        // both recompute FB1 through SetFb1Value.
                        if ((strReportName == "IncomeTaxAFZJGFPBMX1" && strColName == "5") || (strReportName == "IncomeTaxAFZJGFPBMX2" && strColName == "6"))
                        {
                            SetFb1Value();
                        }
                        if (strReportName == "IncomeTaxAFB2")
                        {
                            // The column and row are passed in that order, matching the parameter
                            // order of CellValueChangeSetFB2ReaOnlyIsFalse.
                            CellValueChangeSetFB2ReaOnlyIsFalse(strColName, strTextBoxName);
                        }
                        if (strReportName.Equals("IncomeTaxAFB1"))
                        {
                            // The row string must be numeric, or Convert.ToInt32 throws into the
                            // catch below.
                            int iHang = Convert.ToInt32(strTextBoxName);

                            if ((iHang >= 18 && iHang <= 23))
                            {
                                // Any edit on FB1 rows 18 to 23 writes the text with every "-"
                                // removed into column 4 of that row, whichever column was edited.
                                // For example, "-120.50" becomes "120.50".
                                if (txtCell.Text.IndexOf("-") != -1)
                                {
                                    rdgIncomeTaxA_FB1.SetCellValue(txtCell.Text.Replace("-", ""), "4", strTextBoxName, false, false);
                                }
                            }
                        }

                        // For an enterprise that is not IsFZJG but is IsKDQSSZYQY, the main grid's
                        // column 4 row 29 value is copied into column 5 row 0 of the first
                        // allocation detail grid.
                        if(!IsFZJG && IsKDQSSZYQY && txtCell.Name.Equals("TextBox_4_29_IncomeTaxAZB"))
                        {
                            string strSL = rdgIncomeTaxA_ZB.GetCellValue("4", "29", false);
                            rdgIncomeTaxA_FZJGFPBMX1.SetCellValue(strSL, "5", "0", true, true);
                        }

                    }
                    //混业经营类型
                    ComboBox cbb = sender as ComboBox;
                    CheckBox check = sender as CheckBox;
                }
                return null;
            }
            catch (Exception ex)
            {
                // The error is shown and swallowed, and the caller gets null just as on success.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }

        /// <summary>
        /// Copies totals from row 0 of the allocation detail grid into column 4 of the main grid.
        /// Column "3" fills main row 27 from ZJGFTSDSE, column "4" fills row 28 from ZJGCZJZFPSDSE,
        /// and lx "1" fills both whatever the column. An empty allocation grid makes DataSource[0]
        /// throw, and the error is rethrown.
        /// </summary>
        public void GetSum(string colum, string lx)//更改附表2求和
        {
            try
            {
                if (colum == "3" || lx == "1")
                {
                    this.rdgIncomeTaxA_ZB.SetCellValue(rdgIncomeTaxA_FZJGFPBMX1.DataSource[0].ZJGFTSDSE, "4", "27", true, true);
                }
                if (colum == "4" || lx == "1")
                {
                    this.rdgIncomeTaxA_ZB.SetCellValue(rdgIncomeTaxA_FZJGFPBMX1.DataSource[0].ZJGCZJZFPSDSE, "4", "28", true, true);
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 界面数据绑定完成
        /// </summary>
        /// <param name="uc"></param>
        /// <returns></returns>
        bool? DataBindingFinish(UserControl uc)
        {
            // Returns null on every path, so callers get no signal from it.
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }
        #endregion

        #region 界面鼠标点击
        /// <summary>
        /// A类报表鼠标左键点击事件OK
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public bool? CellMouseLeftButtonUp(object sender, EventArgs e)
        {
            // Shows an explanatory box when a main-grid cell is clicked by an enterprise that is
            // both IsFZJG and IsKDQSSZYQY. It always returns null.
            try
            {
                // Senders that are neither TextBlock nor TextBox keep an empty tag, so they never
                // match and no box is shown.
                string strTag = "";
                if (sender is TextBlock)
                {
                    strTag = (sender as TextBlock).Name.Split('_')[3];
                }
                if (sender is TextBox)
                {
                    strTag = (sender as TextBox).Name.Split('_')[3];
                }
                if (IsFZJG && IsKDQSSZYQY && strTag.Equals("IncomeTaxAZB"))
                {
                    // The message tells the user that the main table is filled from the allocation
                    // tables and cannot be entered by hand.
                    string sqxctsString = "       您属于分支机构跨地区税收转移企业，本表不允许手动填写，本表的30行本期金额等于附表“分支机构分摊所得税额（罚款额）”、32行本期金额等于附表“分配比例”、33行本期金额等于分配表“分配所得税额”，如与您实际情况不相符，请联系税务机关进行处理。";
                    TextBox text = sender as TextBox;
                    // A TextBox only triggers the box when it is read-only; a TextBlock in the
                    // main grid triggers it every time.
                    if (text != null && text.IsReadOnly && text.Name.IndexOf("IncomeTaxAZB") != -1)
                    {
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, sqxctsString, "温馨提示", MibetoMessageButtonType.OKOnly, new ButtonMessage { okMessage = "知道了" });
                    }
                    TextBlock textBlock = sender as TextBlock;
                    if (textBlock != null && textBlock.Name.IndexOf("IncomeTaxAZB") != -1)
                    {
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, sqxctsString, "温馨提示", MibetoMessageButtonType.OKOnly, new ButtonMessage { okMessage = "知道了" });
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }


        /// <summary>
        /// Opens a picker seeded with the current code DYGNR and writes the result into the given
        /// cell. When dicJMLX is empty it returns at once and the cell is not touched.
        /// </summary>
        private void RetCellValue(Dictionary<string, string> dicJMLX, string reportName, string DYGNR, string colum, string row)
        {
            try
            {
                Dictionary<string, string> retDictionary = new Dictionary<string, string>();
                if (dicJMLX.Count == 0)
                {
                    return;
                }
                // FB1 and FB3 use the code/name picker window. Any other report uses ChoiceWindow,
                // and only for rows "1" and "8".
                if (reportName.Equals("IncomeTaxAFB1") || reportName.Equals("IncomeTaxAFB3"))
                {
                    JMSBMXWindow jmsbmxwindowView = new JMSBMXWindow(dicJMLX, DYGNR, "减免类型代码", "减免类型名称");
                    jmsbmxwindowView.ShowDialog();
                    retDictionary = jmsbmxwindowView.dicYFXZJG;
                }
                else
                {
                    // Any other row leaves retDictionary empty, so the cell falls through to the
                    // clearing branch below.
                    switch (row)
                    {
                        case "1":
                            {
                                ChoiceWindow choice = new ChoiceWindow("重要行业固定资产加速折旧", dicJMLX, DYGNR);
                                choice.ShowDialog();
                                retDictionary = choice.ReturnDic;
                            }
                            break;
                        case "8":
                            {
                                ChoiceWindow choice = new ChoiceWindow("单价不超100万研发设备", dicJMLX, DYGNR);
                                choice.ShowDialog();
                                retDictionary = choice.ReturnDic;
                            }
                            break;
                    }
                }
                // A non-empty result stores the whole dictionary as a hidden attribute and writes
                // its first value into the cell. For example, a result holding code "0001" and a
                // name shows the name and stores "0001" as JMXZ.
                if (retDictionary.Count > 0)
                {
                    ChangeButtonStatus("0");
                    switch (reportName)
                    {
                        case "IncomeTaxAFB1":
                            rdgIncomeTaxA_FB1.SetHiddenAttributeValue(retDictionary, row, "dicJMLX");
                            rdgIncomeTaxA_FB1.SetCellValue(retDictionary.First().Value, colum, row, false, false);
                            rdgIncomeTaxA_FB1.SetHiddenAttributeValue(retDictionary.ElementAt(0).Key, row, "JMXZ");
                            break;
                        case "IncomeTaxAFB2":
                            // FB2 stores the first value rather than the key, and under "XM"
                            // instead of "JMXZ".
                            rdgIncomeTaxA_FB2.SetHiddenAttributeValue(retDictionary, row, "dicLDHYDM");
                            rdgIncomeTaxA_FB2.SetCellValue(retDictionary.First().Value, colum, row, false, false);
                            rdgIncomeTaxA_FB2.SetHiddenAttributeValue(retDictionary.ElementAt(0).Value, row, "XM");
                            break;
                        case "IncomeTaxAFB3":
                            rdgIncomeTaxA_FB3.SetHiddenAttributeValue(retDictionary, row, "dicJMLX");
                            rdgIncomeTaxA_FB3.SetCellValue(retDictionary.First().Value, colum, row, false, false);
                            rdgIncomeTaxA_FB3.SetHiddenAttributeValue(retDictionary.ElementAt(0).Key, row, "JMXZ");
                            break;
                    }
                }
                else
                {
                    // An empty result clears both the cell text and its JMXZ attribute; both
                    // branches call ChangeButtonStatus("0").
                    ChangeButtonStatus("0");
                    switch (reportName)
                    {
                        case "IncomeTaxAFB1":
                            rdgIncomeTaxA_FB1.SetCellValue("", colum, row, false, false);
                            rdgIncomeTaxA_FB1.SetHiddenAttributeValue("", row, "JMXZ");
                            break;
                        case "IncomeTaxAFB2":
                            rdgIncomeTaxA_FB2.SetCellValue("", colum, row, false, false);
                            rdgIncomeTaxA_FB2.SetHiddenAttributeValue("", row, "JMXZ");
                            break;
                        case "IncomeTaxAFB3":
                            rdgIncomeTaxA_FB3.SetCellValue("", colum, row, false, false);
                            rdgIncomeTaxA_FB3.SetHiddenAttributeValue("", row, "JMXZ");
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors go up to CellMouseDoubleClick, which shows them.
                throw ex;
            }
        }

        /// <summary>
        /// A类报表鼠标双击事件OK
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public bool? CellMouseDoubleClick(object sender, EventArgs e)
        {
            // Handles double-clicks on TextBlock cells in column 1 or 3 and opens the picker that
            // fits the report. Every path returns null.
            try
            {
                if (sender is TextBlock)
                {
                    //2015年企业所得税a类
                    object obj = (sender as TextBlock).Tag;
                    // The name is split the same way as in CellValueChange: part 1 is the column,
                    // part 2 the row, part 3 the report.
                    string strTextBoxName = (sender as TextBlock).Name.Split('_')[2];
                    string strColName = (sender as TextBlock).Name.Split('_')[1];
                    string strReportName = (sender as TextBlock).Name.Split('_')[3];

                    string CellValue = (sender as TextBlock).Text;
                    string name = (sender as TextBlock).Text;
                    if (name == null)
                        name = "";
                    Dictionary<string, string> dicQJCZJ = new Dictionary<string, string>();
                    string strNextTB = (Convert.ToInt16(strTextBoxName) + 1).ToString();

                    // Only columns "3" and "1" open pickers; other columns fall straight through
                    // to return null.
                    if (strColName == "3" || strColName == "1")
                    {
                        //单行文本列表公共事件
                        switch (strReportName)
                        {
                            case "IncomeTaxAFB1":
                                //fb1

                                string strFB1ZWBS = "IncomeTaxAFB1_" + (int.Parse(strTextBoxName) + 1);
                                dicQJCZJ = GetSDSAJMXZ(strFB1ZWBS);
                                // Without any reduction natures for that row, no window is opened.
                                if (dicQJCZJ == null || dicQJCZJ.Count == 0)
                                {
                                    return null;
                                }
                                // Common.FinddicKey is given the cell text and the row's dicJMLX
                                // to find the current code to hand to the picker.
                                string FB1dygnr = Common.FinddicKey(CellValue, rdgIncomeTaxA_FB1.DataSource[Convert.ToInt16(strTextBoxName)].dicJMLX);
                                // When an existing report is being updated and no code was found,
                                // the cell text is matched by name against ListSDSAJMXZ and the
                                // first match's SCBM is used.
                                if (IsUpdateReport && (FB1dygnr == "" || FB1dygnr == null))
                                {
                                    // 获得15年a类减免性质
                                    List<US_CSGLEntity> dicPlan2013001 = ListSDSAJMXZ;
                                    // ListSDSAJMXZ is filled by GetInitialization, so that method
                                    // must have run, or this Where throws on null.
                                    var qjlx = dicPlan2013001.Where(p => p.SCMC == CellValue).ToList();
                                    if (qjlx != null && qjlx.Count > 0)
                                    {
                                        FB1dygnr = qjlx[0].SCBM;
                                    }
                                }
                                RetCellValue(dicQJCZJ, strReportName, FB1dygnr, strColName, strTextBoxName);

                                break;
                            case "IncomeTaxAFB2":
                                //fb2
                                switch (strTextBoxName)
                                {
                                    // FB2 row 1 picks an industry from dicHYDM, and row 8 picks an
                                    // enterprise type from Common.dicSDSQYLX. The window's
                                    // ReturnValue replaces the cell text directly, without going
                                    // through RetCellValue.
                                    case "1":
                                        //经营行业
                                        JionTheCodeAndNameWindow jtcsd = new JionTheCodeAndNameWindow(dicHYDM, CellValue, "行业代码及名称", "行业代码", "行业名称");
                                        jtcsd.ShowDialog();
                                        (sender as TextBlock).Text = jtcsd.ReturnValue;
                                        break;
                                    case "8":
                                        //企业类型
                                        JionTheCodeAndNameWindow jtcsq = new JionTheCodeAndNameWindow(Common.dicSDSQYLX, CellValue, "企业类型代码及名称", "类型代码", "类型名称");
                                        jtcsq.ShowDialog();
                                        (sender as TextBlock).Text = jtcsq.ReturnValue;
                                        break;

                                }
                                break;
                            // FB3 follows the same steps as FB1, with its own key prefix and its
                            // own grid's dicJMLX.
                            case "IncomeTaxAFB3":
                                //fb3
                                string strFB3ZWBS = "IncomeTaxAFB3_" + (int.Parse(strTextBoxName) + 1);
                                dicQJCZJ = GetSDSAJMXZ(strFB3ZWBS);
                                if (dicQJCZJ == null || dicQJCZJ.Count == 0)
                                {
                                    return null;
                                }
                                string FB3dygnr = Common.FinddicKey(CellValue, rdgIncomeTaxA_FB3.DataSource[Convert.ToInt16(strTextBoxName)].dicJMLX);
                                if (IsUpdateReport && (FB3dygnr == "" || FB3dygnr == null))
                                {
                                    // 获得15年a类减免性质
                                    List<US_CSGLEntity> dicPlan2013001 = ListSDSAJMXZ;
                                    var qjlx = dicPlan2013001.Where(p => p.SCMC == CellValue).ToList();
                                    if (qjlx != null && qjlx.Count > 0)
                                    {
                                        FB3dygnr = qjlx[0].SCBM;
                                    }
                                }
                                RetCellValue(dicQJCZJ, strReportName, FB3dygnr, strColName, strTextBoxName);
                                break;
                        }
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }
        /// <summary>
        /// Builds a code-to-name dictionary from the parameter rows matching the given row and
        /// report name. When a code appears twice, the first name is kept, and a null or empty
        /// query result gives an empty dictionary.
        /// </summary>
        private Dictionary<string, string> QueryJMXZDM(string strRow, string reportName)
        {
            Dictionary<string, string> retDictionary = new Dictionary<string, string>();
            // The row and report name filter the query through SCSJ and SCBYSJ, together with a
            // fixed ZJ_CSLJGL key.
            List<UC_CSGLEntity> csglList = new UC_CSGLBLL().ScreenUC_CSGL(new UC_CSGLEntity { ZJ_CSLJGL = "FEDCBA00000FEDCBA00000FEDCBA0001", SCSJ = strRow, SCBYSJ = reportName });
            if (csglList != null && csglList.Count > 0)
            {
                foreach (var item in csglList)
                {
                    // The ContainsKey check keeps duplicate SCBM codes from making Dictionary.Add
                    // throw.
                    if (!retDictionary.ContainsKey(item.SCBM))
                    {
                        retDictionary.Add(item.SCBM, item.SCMC);
                    }
                }
            }
            return retDictionary;
        }
        #endregion
    }
}
