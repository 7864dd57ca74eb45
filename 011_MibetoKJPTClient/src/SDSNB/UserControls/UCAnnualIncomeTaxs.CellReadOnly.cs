/*
 * Decides which cells of the annual income tax report grids are editable, and sets a few tooltips
 * and form-field states, inside a partial WPF UserControl. SetCellIsReadOnly is the entry point
 * and calls the per-table methods in a fixed order. Cells are addressed as (column, row) strings,
 * or in bulk as "col,row:col,row". Several methods write the same cell, ReportGrid column 4 row 8,
 * so the last writer in that sequence decides its state. Some methods also clear amounts or write
 * values with formula flags. SetA107042IsReadOnly is not called by SetCellIsReadOnly; it sets the
 * IsRJ and IsJCDL flags on the class.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    /// <summary>
    /// 年所得税
    /// </summary>
    public partial class UCAnnualIncomeTaxs : UserControl
    {
        #region CellIsReadOnly

        #region A103000
        /// <summary>
        /// 设置A103000收入明细表IsReadOnly
        /// </summary>
        private void SetA103000IsReadOnly()
        {
            // Rows 1–8 and 18–22 form one group (call it A) and rows 10–16 and 24–27 another (B).
            // The JE amounts decide which group may be filled; rows 0, 6, 9, 17 and 23 act as
            // fixed or subtotal rows and are never unlocked here.
            try
            {
                // Null means no row has a non-zero amount. True means the last non-zero row found
                // is in group A, and false means it is outside group A.
                bool? IsFill = null;
                //先判断是否填写了财务会计利润
                for (int i = 0; i < rdgM_SB_SDSNBA103000.DataSource.Count; i++)
                {
                    // Each non-zero row overwrites IsFill, so the highest-numbered non-zero row
                    // wins. For example, if rows 3 and 12 both hold amounts, row 12 comes later
                    // and IsFill ends false. Row 0 and any row past 27 fall into the else branch
                    // and also count against group A.
                    if ((i >= 1 && i <= 8) || (i >= 18 && i <= 22))
                    {
                        // A value counts only if it is numeric and still non-zero after rounding
                        // to two places, away from zero. "0.004" rounds to 0.00 and is ignored,
                        // while "0.005" rounds to 0.01 and counts.
                        if (!string.IsNullOrEmpty(rdgM_SB_SDSNBA103000.DataSource[i].JE) && ReportHelper.IsNumerical(rdgM_SB_SDSNBA103000.DataSource[i].JE) && Math.Round(Convert.ToDecimal(rdgM_SB_SDSNBA103000.DataSource[i].JE), 2, MidpointRounding.AwayFromZero) != 0)
                        {
                            IsFill = true;
                        }
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(rdgM_SB_SDSNBA103000.DataSource[i].JE) && ReportHelper.IsNumerical(rdgM_SB_SDSNBA103000.DataSource[i].JE) && Math.Round(Convert.ToDecimal(rdgM_SB_SDSNBA103000.DataSource[i].JE), 2, MidpointRounding.AwayFromZero) != 0)
                        {
                            IsFill = false;
                        }
                    }

                }
                // With no amounts at all, both groups stay open, so the user can choose which
                // group to fill.
                if (IsFill.HasValue)
                {
                    if (IsFill.Value == false)
                    {
                        // Locking group A also clears its JE to null, so an amount left in a now
                        // read-only cell cannot survive. This writes DataSource[i] up to row 22,
                        // so the grid must hold at least that many rows.
                        for (int i = 0; i < 28; i++)
                        {
                            if ((i >= 1 && i <= 8) || (i >= 18 && i <= 22))
                            {
                                rdgM_SB_SDSNBA103000.SetCellIsReadOnly("3", i.ToString(), true);
                                rdgM_SB_SDSNBA103000.DataSource[i].JE = null;
                            }

                            if ((i >= 10 && i <= 16) || (i >= 24 && i <= 27))
                            {
                                rdgM_SB_SDSNBA103000.SetCellIsReadOnly("3", i.ToString(), false);
                            }
                        }

                        // Main-table cell column 4 row 8 is locked in both filled cases.
                        // SetCellIsReadOnly may later change it through the enterpriseTypeCode
                        // check and A100000IsReadOnly.
                        ReportGrid.SetCellIsReadOnly("4", "8", true);
                        rdgM_SB_SDSNBA107010.SetCellIsReadOnly("3", "3", true);
                    }
                    else if (IsFill.Value == true)
                    {
                        // This branch mirrors the one above with the groups swapped. Group B is
                        // locked and cleared up to row 27, so DataSource must hold at least 28
                        // rows.
                        for (int i = 0; i < 28; i++)
                        {
                            if ((i >= 10 && i <= 16) || (i >= 24 && i <= 27))
                            {
                                rdgM_SB_SDSNBA103000.SetCellIsReadOnly("3", i.ToString(), true);
                                rdgM_SB_SDSNBA103000.DataSource[i].JE = null;
                            }

                            if ((i >= 1 && i <= 8) || (i >= 18 && i <= 22))
                            {
                                // Row 6 lies in group A but is left untouched when the group is
                                // unlocked, so it keeps whatever state it already had.
                                if (i != 6)//6单独处理
                                {
                                    rdgM_SB_SDSNBA103000.SetCellIsReadOnly("3", i.ToString(), false);
                                }
                            }
                        }
                        ReportGrid.SetCellIsReadOnly("4", "8", true);
                    }
                }
                else
                {
                    // The skipped rows match the fixed or subtotal rows, so only the input rows of
                    // both groups are reopened, and the main-table cell is unlocked as well.
                    for (int i = 0; i < 28; i++)
                    {
                        if (i != 0 && i != 6 && i != 9 && i != 17 && i != 23)
                        {
                            rdgM_SB_SDSNBA103000.SetCellIsReadOnly("3", i.ToString(), false);
                        }
                    }
                    ReportGrid.SetCellIsReadOnly("4", "8", false);
                }
            }
             catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region SetA107040_031IsReadOnly
        /// <summary>
        /// 设置A107040_031ToolTip
        /// </summary>
        private void SetA107040AndA107010ToolTip()
        {
            try
            {
                // Puts a double-click hint on column 2 of rows 13, 19 and 25 of A107010 and on row
                // 46 of A107040. The hint tells the user to double-click to choose or view the
                // reduction nature.
                rdgM_SB_SDSNBA107010.SetCellTooltip("2", "13", "双击选择查看减免性质");
                rdgM_SB_SDSNBA107010.SetCellTooltip("2", "19", "双击选择查看减免性质");
                rdgM_SB_SDSNBA107010.SetCellTooltip("2", "25", "双击选择查看减免性质");

                GridA107040.SetCellTooltip("2", "46", "双击选择查看减免性质");


                // Locks column 3 of rows 6, 8, 13, 19, 24 and 25 in A107010 in one bulk call. This
                // runs on every refresh and does not depend on the A103000 result.
                rdgM_SB_SDSNBA107010.SetCellIsReadOnly("3,6:3,8:3,13:3,19:3,24:3,25", true);
            }
            catch (Exception )
            {
                
                throw;
            }
            
        }
        #endregion

        #region SetA105010IsReadOnly
        /// <summary>
        /// 设置A105010IsReadOnly
        /// </summary>
        /// <param name="HYMXDM"></param>
        /// <param name="isTriggerFormula"></param>
        private void SetA105010IsReadOnly(string HYMXDM,bool isTriggerFormula)
        {
            try
            {
                // Only industry code "7010" opens the six cells; a null, empty or any other code
                // takes the lock-and-clear path.
                if(!string.IsNullOrEmpty(HYMXDM) && HYMXDM.Equals("7010") )
                {
                    rdgM_SB_SDSNBA105010.SetCellIsReadOnly("3,22:3,23:3,24:3,26:3,27:3,28", false);
                }
                else
                {
                    // The same six cells of column 3 (rows 22–24 and 26–28) are locked here and
                    // then cleared one by one.
                    rdgM_SB_SDSNBA105010.SetCellIsReadOnly("3,22:3,23:3,24:3,26:3,27:3,28", true);
                    List<string> cellNames = new List<string>();
                    string cellName = null;
                    // SetCellValue with null empties the cell. A non-empty return is treated as a
                    // cell name and collected, so that only cells that produced a name are passed
                    // on for recalculation.
                    cellName =rdgM_SB_SDSNBA105010.SetCellValue(null, "3", "22", false, false); if (!string.IsNullOrEmpty(cellName)) { cellNames.Add(cellName); }
                    cellName = rdgM_SB_SDSNBA105010.SetCellValue(null, "3", "23", false, false); if (!string.IsNullOrEmpty(cellName)) { cellNames.Add(cellName); }
                    cellName = rdgM_SB_SDSNBA105010.SetCellValue(null, "3", "24", false, false); if (!string.IsNullOrEmpty(cellName)) { cellNames.Add(cellName); }
                    cellName = rdgM_SB_SDSNBA105010.SetCellValue(null, "3", "26", false, false); if (!string.IsNullOrEmpty(cellName)) { cellNames.Add(cellName); }
                    cellName = rdgM_SB_SDSNBA105010.SetCellValue(null, "3", "27", false, false); if (!string.IsNullOrEmpty(cellName)) { cellNames.Add(cellName); }
                    cellName = rdgM_SB_SDSNBA105010.SetCellValue(null, "3", "28", false, false); if (!string.IsNullOrEmpty(cellName)) { cellNames.Add(cellName); }
                    // Recalculates the formulas tied to the cleared cells, so totals that depended
                    // on the old values are refreshed.
                    rdgM_SB_SDSNBA105010.PerformFormula(cellNames);
                }
            }
            catch (Exception  e)
            {
                
                throw e;
            }
            
        }

        #endregion

        #region SetA105060CellIsReadOnly
        private  void SetA105060CellIsReadOnly()
        {
            try
            {
                // Only a tooltip is set here: column 3 row 2 is documented as row 1 minus row 2,
                // with manual edits allowed. No cell's read-only state changes.
                rdgM_SB_SDSNBA105060.SetCellTooltip("3", "2", "第3行=第1行-第2行，允许手动修改");
            }
            catch (Exception)
            {
                throw;
            }

        }
        #endregion

        #region SetA107050IsReadOnly
        /// <summary>
        /// 设置A107050 是否只读
        /// </summary>
        private void SetA107050IsReadOnly()
        {
            try
            {
                //第13列 前5行 设置只读为True
                for (int i = 0; i < 5; i++)
                {
                    // Column 13 is locked for rows 0 to 4, which is the first five rows.
                    GridA107050.SetCellIsReadOnly("13", i.ToString(), true);
                }
            }
            catch (Exception E)
            {
                throw E;
            }
        }
        #endregion

        #region SetA107040IsReadOnly
        /// <summary>
        /// 设置A107040 是否只读
        /// </summary>
        private void SetA107040IsReadOnly()
        {
            try
            {
                double A107020HJ = 0;
                // The radio's IsChecked is a nullable bool, so an unchecked or indeterminate state
                // both take the else branch.
                if (Form107020Radio.IsChecked == true)
                {
                    //如果是软件集成电路企业,则第47行,研究开发费用加计扣除允许用户修改
                    A107020HJ = Math.Round(double.Parse(rdgM_SB_SDSNBA107020.GetCellValue("8", "39", false)), 2);
                    // The A107020 total from column 8 row 39 is parsed with double.Parse, so an
                    // empty or non-numeric cell throws, and the exception is rethrown. A total of
                    // "0.004" rounds to 0 and is treated as no amount. In that case row 47 is set
                    // to "0" and locked.
                    if (A107020HJ <= 0)
                    {
                        //第47行=芯片研究开发费用备案加计扣除金额
                        GridA107040.SetCellValue("0", "3", "47", true, true);
                        GridA107040.SetCellIsReadOnly("3", "47", true);
                    }
                    else
                    {
                        GridA107040.SetCellIsReadOnly("3", "47", false);
                    }

                }
                else
                {
                    //第47行=芯片研究开发费用备案加计扣除金额
                    GridA107040.SetCellValue("0", "3", "47", true, true);
                    // When the radio is not checked, row 47 is reset to "0" but stays editable.
                    GridA107040.SetCellIsReadOnly("3", "47", false);
                }

                // Rows 8, 9, 12, 13, 16, 17 and 43–46 of column 3 are locked whatever the radio
                // state is.
                GridA107040.SetCellIsReadOnly("3", "8", true);

                GridA107040.SetCellIsReadOnly("3", "9", true);

                GridA107040.SetCellIsReadOnly("3,12:3,13:3,16:3,17:3,43:3,44:3,45:3,46", true);

                // The 2017-specific rules run last, so they can override anything set above in
                // this method.
                SetA107040_2017IsReadOnly();
            }
            catch (Exception E)
            {
                throw E;
            }
        }
        #endregion

        #region SetA107030IsReadOnly
        /// <summary>
        /// 设置A107030IsReadOnly
        /// </summary>
        /// <param name="IsFirstTimeFull"></param>
        private void SetA107030IsReadOnly(string IsFirstTimeFull)
        {
            try
            {
                // Any value other than exactly "Y", null included, locks column 3 rows 4 and 12. A
                // "Y" leaves both cells as they were, and nothing is unlocked here.
                if (IsFirstTimeFull != "Y")
                {
                    rdgM_SB_2016SDSNBA107030.SetCellIsReadOnly("3", "4", true);
                    rdgM_SB_2016SDSNBA107030.SetCellIsReadOnly("3", "12", true);
                }
            }
            catch (Exception)
            {

                throw;
            }
        }
        #endregion

        #region SetA105050IsReadOnly
        /// <summary>
        /// 设置A105050IsReadOnly 设置只读为【true】 执行 公式：第9行=第4行*5%，第10行=第4行*5%
        /// </summary>
        private void SetA105050IsReadOnly(string IsFirstTimeFull)
        {
            try
            {
                // When the radio is checked, column 4 rows 9 and 10 receive the fixed rate
                // "0.0500" with both formula flags true, then are locked so the rate cannot be
                // edited.
                if (Form105050Radio.IsChecked == true)
                {
                    rdgM_SB_SDSNBA105050.SetCellValue("0.0500", "4", "9", true, true);
                    rdgM_SB_SDSNBA105050.SetCellValue("0.0500", "4", "10", true, true);
                    rdgM_SB_SDSNBA105050.SetCellIsReadOnly("4,9:4,10", true);
                }
                //第5栏 第4列,第11列 设置为只读
                rdgM_SB_SDSNBA105050.SetCellIsReadOnly("5", "4", true);
                // Column 5 rows 4 and 11 are locked whether or not the radio is checked.
                rdgM_SB_SDSNBA105050.SetCellIsReadOnly("5", "11", true);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region SetA109000IsReadOnly
        /// <summary>
        /// 设置A109000IsReadOnly
        /// </summary>
        private void SetA109000IsReadOnly()
        {
            try
            {
                // Of rows 5 to 9, only 5 and 9 match the condition, so exactly those two cells of
                // column 3 are locked.
                for (int i = 5; i < 10; i++)
                {
                    //被税务获取公式无法占位，无法计算“小计”栏数据
                    if (i == 5 || i == 9)
                    { rdgM_SB_SDSNBA109000.SetCellIsReadOnly("3", i.ToString(), true); }
                }
                //设置可以填报	调整后抵免限额2013年度、2014年度、2015年度、2016年度 达到累计执行期限后境外所得已纳税额2013年度
                rdgM_SB_SDSNBA109000.SetCellIsReadOnly("3", "11", false);
                // Column 3 rows 11 and 12 are explicitly reopened for input.
                rdgM_SB_SDSNBA109000.SetCellIsReadOnly("3", "12", false);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region SetCellIsReadOnly
        /// <summary>
        /// 设置只读
        /// </summary>
        private void SetCellIsReadOnly(AnnualIncomeTaxBaseDataEntity annualIncomeTaxBaseDataEntity)
        {
            try
            {
                // The call order matters. Ordering: SetA103000IsReadOnly, the enterpriseTypeCode
                // check and A100000IsReadOnly all write ReportGrid column 4 row 8, and
                // A100000IsReadOnly runs last. Also, SetA107040IsReadOnly reads the A107020 total
                // before A107020IsReadOnly locks that table.
                SetA201IsEnable();
                // The industry code is taken from the text box. An empty box locks and clears the
                // six A105010 cells.
                SetA105010IsReadOnly(this.txtA000000_103_SSHYMXDM.Text,false);
                SetA103000IsReadOnly();
                SetA105060CellIsReadOnly();
                GetHYLXDMA105081();
                SetA107040IsReadOnly();
                SetA106000IsReadOnly();
                SetA105000_15H2LToolTip();

                // Enterprise type "2" locks the main-table cell, but A100000IsReadOnly runs later
                // and can unlock it again.
                if (enterpriseTypeCode == "2")
                {
                    ReportGrid.SetCellIsReadOnly("4", "8", true);
                }

                SetA107040AndA107010ToolTip();

                // A107020 cells are locked only when its radio is checked; otherwise the table
                // keeps its existing states.
                if (Form107020Radio.IsChecked == true)
                {
                    A107020IsReadOnly();
                }
                // The entity and its A105050 and A107030 members are dereferenced directly, so
                // each must be non-null.
                SetA105050IsReadOnly(annualIncomeTaxBaseDataEntity.A105050.A105050_FirstTimeFillPulchritude);
                SetA107030IsReadOnly(annualIncomeTaxBaseDataEntity.A107030.A107030_FirstTimeFillPulchritude);
                SetA109000IsReadOnly();
                //设置A109010附表1 抵免所得税额计算明细表	第1栏第0行为只读
                taxCreditGrid.SetCellIsReadOnly("1", "0", true);

                A107042IsReadOnly();

                YFKJJXMBIsReadOnly();

                // Runs last, so when either A103000 radio is checked it overrides all earlier
                // settings of main-table cell column 4 row 8.
                A100000IsReadOnly();
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region  A107042IsReadOnly
        private void A107042IsReadOnly()
        {
            try
            {
                // Reopens column 4 row 36 of A107042.
                GridA107042.SetCellIsReadOnly("4", "36", false);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region YFKJJXMBIsReadOnly
        private void YFKJJXMBIsReadOnly()
        {
            try
            {
                // Reopens column 4 rows 27, 28 and 32 of this table.
                rdgM_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB.SetCellIsReadOnly("4", "27", false);
                rdgM_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB.SetCellIsReadOnly("4", "28", false);
                rdgM_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB.SetCellIsReadOnly("4", "32", false);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #endregion

        #region A100000IsReadOnly
        /// <summary>
        /// 年度企业所得税汇算清缴纳税申报表主表
        /// </summary>
        private void A100000IsReadOnly()
        {
            try
            {
                // The two checks are not exclusive. If both radios are checked, the second one
                // wins and the cell ends locked. If neither is checked, the cell keeps the state
                // earlier calls gave it.
                if (form103000Sub.IsChecked == true)
                {
                    ReportGrid.SetCellIsReadOnly("4", "8", false);
                }

                if (Form103000Radio.IsChecked == true)
                {
                    ReportGrid.SetCellIsReadOnly("4", "8", true);
                }

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #endregion

        #region A107020IsReadOnly
        /// <summary>
        /// 设置A107020IsReadOnly
        /// </summary>
        private void A107020IsReadOnly()
        {
            try
            {
                for (int i = 0; i < rdgM_SB_SDSNBA107020.DataSource.Count; i++)
                {

                    // The flag is reset for each row, so only the five listed rows get their whole
                    // input band locked.
                    bool flag = false;
                    #region 该栏都不可填
                    // Column 8 is locked for every row of the table.
                    rdgM_SB_SDSNBA107020.SetCellIsReadOnly("8", i.ToString(), true);
                    switch (i)
                    {

                        case 11:
                            flag = true;
                            break;
                        case 15:
                            flag = true;
                            break;
                        case 24:
                            flag = true;
                            break;
                        case 31:
                            flag = true;
                            break;
                        case 38:
                            flag = true;
                            break;
                    }

                    // For rows 11, 15, 24, 31 and 38, columns 3 to 9 are all locked. Column 8 is
                    // repeated here, which is harmless.
                    if (flag)
                    {
                        rdgM_SB_SDSNBA107020.SetCellIsReadOnly("3", i.ToString(), true);
                        rdgM_SB_SDSNBA107020.SetCellIsReadOnly("4", i.ToString(), true);
                        rdgM_SB_SDSNBA107020.SetCellIsReadOnly("5", i.ToString(), true);
                        rdgM_SB_SDSNBA107020.SetCellIsReadOnly("6", i.ToString(), true);
                        rdgM_SB_SDSNBA107020.SetCellIsReadOnly("7", i.ToString(), true);
                        rdgM_SB_SDSNBA107020.SetCellIsReadOnly("8", i.ToString(), true);
                        rdgM_SB_SDSNBA107020.SetCellIsReadOnly("9", i.ToString(), true);


                    }

                    #endregion


                }
                //批复制造用于经营进口设备的免税额须填报
                rdgM_SB_SDSNBA107020.SetCellIsReadOnly("3", "32", false);
                // Row 32 is reopened after the loop, which undoes its column 8 lock. Columns 7 and
                // 9 of row 32 are not touched, so they keep their earlier state.
                rdgM_SB_SDSNBA107020.SetCellIsReadOnly("4", "32", false);
                rdgM_SB_SDSNBA107020.SetCellIsReadOnly("5", "32", false);
                rdgM_SB_SDSNBA107020.SetCellIsReadOnly("6", "32", false);
                rdgM_SB_SDSNBA107020.SetCellIsReadOnly("8", "32", false);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region SetA107042IsReadOnly
        /// <summary>
        /// 设置A107042是否只读
        /// </summary>
        private void SetA107042IsReadOnly()
        {
            try
            {
                // The six fields form two groups: the certificate date, EnterpriseRecognitionNo
                // and ProductRecordNo, and the three software and integrated-circuit boxes. The
                // three if blocks are not else-if, so they run in order and a later match
                // overrides an earlier one. Each control's parent must be a Border, or setting
                // Background fails on a null reference.
                if (EnterpriseCertificateDate.SelectedDate == null && string.IsNullOrEmpty(EnterpriseRecognitionNoBox.Text) && string.IsNullOrEmpty(ProductRecordNoBox.Text) && string.IsNullOrEmpty(SoftwareRecognitionNoBox.Text) && string.IsNullOrEmpty(IntegratedCircuitEnterpriseBox.Text) && string.IsNullOrEmpty(IntegratedCircuitRecognitionNoBox.Text))
                {
                    //解锁开始
                    this.EnterpriseCertificateDate.IsEnabled = true;
                    // With every field empty, both flags are cleared and all six controls are
                    // reopened with a transparent background.
                    IsRJ = false;
                    IsJCDL = false;
                    ((this.EnterpriseCertificateDate.Parent) as Border).Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent);
                    this.EnterpriseRecognitionNoBox.IsReadOnly = false;
                    ((this.EnterpriseRecognitionNoBox.Parent) as Border).Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent);
                    this.ProductRecordNoBox.IsReadOnly = false;
                    ((this.ProductRecordNoBox.Parent) as Border).Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent);
                    this.SoftwareRecognitionNoBox.IsReadOnly = false;
                    ((this.SoftwareRecognitionNoBox.Parent) as Border).Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent);
                    this.IntegratedCircuitEnterpriseBox.IsReadOnly = false;
                    ((this.IntegratedCircuitEnterpriseBox.Parent) as Border).Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent);
                    this.IntegratedCircuitRecognitionNoBox.IsReadOnly = false;
                    ((this.IntegratedCircuitRecognitionNoBox.Parent) as Border).Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent);
                    //解锁结束
                }

                // Any entry in the first group sets IsRJ and locks the second group, which is
                // shown by a LightBlue background.
                if (EnterpriseCertificateDate.SelectedDate !=null || !string.IsNullOrEmpty(EnterpriseRecognitionNoBox.Text) ||  !string.IsNullOrEmpty(ProductRecordNoBox.Text) )
                {
                    IsRJ = true;
                    IsJCDL = false;
                    this.EnterpriseCertificateDate.IsEnabled = true;
                    ((this.EnterpriseCertificateDate.Parent) as Border).Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent);
                    this.EnterpriseRecognitionNoBox.IsReadOnly = false;
                    ((this.EnterpriseRecognitionNoBox.Parent) as Border).Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent);
                    this.ProductRecordNoBox.IsReadOnly = false;
                    ((this.ProductRecordNoBox.Parent) as Border).Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent);
                    //锁定2-6行
                    this.SoftwareRecognitionNoBox.IsReadOnly = true;
                    ((this.SoftwareRecognitionNoBox.Parent) as Border).Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.LightBlue);
                    this.IntegratedCircuitEnterpriseBox.IsReadOnly = true;
                    ((this.IntegratedCircuitEnterpriseBox.Parent) as Border).Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.LightBlue);
                    this.IntegratedCircuitRecognitionNoBox.IsReadOnly = true;
                    ((this.IntegratedCircuitRecognitionNoBox.Parent) as Border).Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.LightBlue);
                }
                
                // Any entry in the second group sets IsJCDL, clears IsRJ and locks the first
                // group. When both groups have entries, this block runs last, so the second
                // group's state is the one kept.
                if (!string.IsNullOrEmpty(SoftwareRecognitionNoBox.Text) || !string.IsNullOrEmpty(IntegratedCircuitEnterpriseBox.Text) || !string.IsNullOrEmpty(IntegratedCircuitRecognitionNoBox.Text) )
                {
                    IsJCDL = true;
                    IsRJ = false;
                    this.EnterpriseCertificateDate.IsEnabled =false;
                    ((this.EnterpriseCertificateDate.Parent) as Border).Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.LightBlue);

                    this.EnterpriseRecognitionNoBox.IsReadOnly = true;
                    ((this.EnterpriseRecognitionNoBox.Parent) as Border).Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.LightBlue);
                    this.ProductRecordNoBox.IsReadOnly = true;
                    ((this.ProductRecordNoBox.Parent) as Border).Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.LightBlue);

                    //进出口代理
                    this.SoftwareRecognitionNoBox.IsReadOnly = false;
                    ((this.SoftwareRecognitionNoBox.Parent) as Border).Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent);
                    this.IntegratedCircuitEnterpriseBox.IsReadOnly = false;
                    ((this.IntegratedCircuitEnterpriseBox.Parent) as Border).Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent);
                    this.IntegratedCircuitRecognitionNoBox.IsReadOnly = false;
                    ((this.IntegratedCircuitRecognitionNoBox.Parent) as Border).Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region SetA106000IsReadOnly
        /// <summary>
        /// 设置A106000IsReadOnly
        /// </summary>
        private void SetA106000IsReadOnly()
        {
            try
            {
                //可结转以后年度弥补的亏损额与可弥补年限单位格不可填，其他的单位格禁用
                for (int i = 0; i < 5; i++)
                {
                    // Columns 4 to 11 of rows 0 to 4 are locked.
                    for (int j = 4; j < 12; j++)
                    {
                        rdgM_SB_SDSNBA106000.SetCellIsReadOnly(j.ToString(), i.ToString(), true);
                    }
                }
                //可结转以后年度弥补的亏损额与
                for (int i = 0; i < 5; i++)
                {
                    // Column 12 of the same five rows is then reopened.
                    rdgM_SB_SDSNBA106000.SetCellIsReadOnly("12", i.ToString(), false);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #endregion
     
    }

}
