/*
 * Locks and clears cells on the UCIncomeTaxA grids: the main grid rdgIncomeTaxA_ZB, the attached
 * schedules FB1 and FB3, and the two FZJGFPBMX allocation grids. The lock pattern depends on the
 * company's flags (IsHZQY, IsFZJG, IsKDQSSZYQY) and its prepayment code YJFSDM. SetReadOnlyCell
 * drives the setup and calls SetZBReadOnlyCellByYJFSDM, which locks and nulls whole row ranges of
 * the main grid for codes "10", "20" and "30". The small-enterprise helpers read the cumulative
 * amounts at DataSource indexes 8 and 18 of the main grid, test them against income bands, clear
 * rows of FB3 and show or return a prompt. The remaining public methods each open a fresh service
 * client, pass the logged-in user, and return the service result. Because these methods index
 * DataSource lists directly (up to index 32 on the main grid), the grids must already be bound
 * before any of them runs.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.SDSJB.UserControls
{
    /// <summary>
    /// UCIncomeTaxA.xaml 的交互逻辑
    /// </summary>
    public partial class UCIncomeTaxA : UserControl
    {
        /**
         * 设置只读单元格
         */
        private void SetReadOnlyCell()
        {
            // Sets the read-only cells for the whole form. Cell addresses are "column,row" pairs
            // joined by colons: column 4 goes with BNJE and column 5 with LJJE, and the row number
            // is the DataSource index. For example, the rows 27–32 locked in the branches below
            // are the same indexes that are then nulled. Exactly one of the five flag branches
            // always runs, because together they cover every combination of IsHZQY, IsFZJG and
            // IsKDQSSZYQY.
            try
            {
                //A200000表
                rdgIncomeTaxA_ZB.SetCellIsReadOnly("4,25", true);
                // Locks cell (5,10) of the main grid for every company, before any flag branch
                // runs.
                rdgIncomeTaxA_ZB.SetCellIsReadOnly("5,10", true);

                // 查帐征收附报表一
                rdgIncomeTaxA_FB1.SetCellIsReadOnly("4,11", true);// 不征税收入本年累计金额
                rdgIncomeTaxA_FB1.SetCellIsReadOnly("4,12", true);// 免税收入本年累计金额
                rdgIncomeTaxA_FB1.SetCellIsReadOnly("4,17", true); // 以前年度亏损弥补本年累计金额
                rdgIncomeTaxA_FB1.SetCellIsReadOnly("4,27", true);// 亏损总额本月金额
                rdgIncomeTaxA_FB1.SetCellIsReadOnly("4,28", true);// 前5年度结转弥补亏损额本月金额
                rdgIncomeTaxA_FB1.SetCellIsReadOnly("4,29", true);// 前4年度结转弥补亏损额本月金额
                rdgIncomeTaxA_FB1.SetCellIsReadOnly("4,31", true);// 前2年度结转弥补亏损额本月金额
                rdgIncomeTaxA_FB1.SetCellIsReadOnly("4,32", true);// 前1年度结转弥补亏损额本月金额
                rdgIncomeTaxA_FB1.SetCellIsReadOnly("4,33", true);// 本年度发生亏损额本月金额
                rdgIncomeTaxA_FB1.SetCellIsReadOnly("5,11", true);// 不征税收入本年累计金额
                rdgIncomeTaxA_FB1.SetCellIsReadOnly("5,12", true);// 免税收入本年累计金额
                rdgIncomeTaxA_FB1.SetCellIsReadOnly("5,17", true);// 以前年度亏损弥补本年累计金额
                rdgIncomeTaxA_FB1.SetCellIsReadOnly("5,27", true);// 亏损总额本月金额
                rdgIncomeTaxA_FB1.SetCellIsReadOnly("5,28", true);// 前5年度结转弥补亏损额本月金额
                rdgIncomeTaxA_FB1.SetCellIsReadOnly("5,29", true);// 前4年度结转弥补亏损额本月金额
                rdgIncomeTaxA_FB1.SetCellIsReadOnly("5,31", true);// 前2年度结转弥补亏损额本月金额
                rdgIncomeTaxA_FB1.SetCellIsReadOnly("5,32", true);// 前1年度结转弥补亏损额本月金额
                rdgIncomeTaxA_FB1.SetCellIsReadOnly("5,33", true);// 本年度发生亏损额本月金额
                rdgIncomeTaxA_FB1.SetCellIsReadOnly("4,30", true);// 本年度合并分立转入的亏损额本年累计金额
                rdgIncomeTaxA_FB1.SetCellIsReadOnly("5,30", true); // 本年度合并分立转入的亏损额本年累计金额

                // 查帐征收附报表三
                rdgIncomeTaxA_FB3.SetCellIsReadOnly("4,4:5,4", true);// 不征税收入理本年累计金额
                // Unlike its neighbours, this call passes false, clearing the read-only flag on
                // both columns of row 29 of FB3.
                rdgIncomeTaxA_FB3.SetCellIsReadOnly("4,29:5,29", false);// 免税收入本月金额
                rdgIncomeTaxA_FB3.SetCellIsReadOnly("4,9:5,9", true);// 加计扣除本年累计金额
                rdgIncomeTaxA_FB3.SetCellIsReadOnly("4,11:5,11", true);// 加计扣除本月金额
                rdgIncomeTaxA_FB3.SetCellIsReadOnly("4,15:5,15", true);// 减免所得税额本年累计金额

                //如果企业不是核算企业，将总机构分摊本年累计金额设为只读
                //如果企业不是跨地区总机构， 将分支机构摊本年累计金额设为只读
                if (!IsHZQY && !IsKDQSSZYQY)
                {
                    // Branch for a company with both IsHZQY and IsKDQSSZYQY false. The allocation
                    // detail tab is hidden, and rows 27–32 of the main grid are locked and emptied
                    // so no allocation figures are saved.
                    tiIncomeTaxAllocationTable2014MX.Visibility = Visibility.Collapsed;

                    // The YJFSDM-based locking runs before the branch's own locks. Any row that
                    // both touch ends up read-only, and the nulling here comes after that method's
                    // nulling.
                    SetZBReadOnlyCellByYJFSDM();
                    //  /*B199900:ZJGFP_BQJE 本月（季)金额*/ 
                    rdgIncomeTaxA_ZB.SetCellIsReadOnly("5,10:4,27:4,28:4,29:4,30:4,31:4,32", true);
                    // Nulls both amounts on DataSource indexes 27 through 32 inclusive. These
                    // match the six "4,27"–"4,32" cells just locked, so a locked cell cannot keep
                    // an old value.
                    for (int i = 27; i <= 32; i++)
                    {
                        //  /*B199900:ZJGFP_BQJE 本月（季)金额*/ 
                        rdgIncomeTaxA_ZB.DataSource[i].BNJE = null;
                        //  /*B199900:ZJGFP_LJJE 本年累计金额*/ 
                        rdgIncomeTaxA_ZB.DataSource[i].LJJE = null;
                    }
                }
                else if (!IsFZJG && !IsKDQSSZYQY)
                {
                    // Reached only when IsHZQY is true and IsKDQSSZYQY and IsFZJG are both false.
                    // It differs from the first branch only in leaving cell (5,10) out of the lock
                    // list.
                    tiIncomeTaxAllocationTable2014MX.Visibility = Visibility.Collapsed;

                    SetZBReadOnlyCellByYJFSDM();
                    //  /*B199900:ZJGFP_BQJE 本月（季)金额*/ 
                    rdgIncomeTaxA_ZB.SetCellIsReadOnly("4,27:4,28:4,29:4,30:4,31:4,32", true);
                    for (int i = 27; i <= 32; i++)
                    {
                        //  /*B199900:ZJGFP_BQJE 本月（季)金额*/ 
                        rdgIncomeTaxA_ZB.DataSource[i].BNJE = null;
                        //  /*B199900:ZJGFP_LJJE 本年累计金额*/ 
                        rdgIncomeTaxA_ZB.DataSource[i].LJJE = null;
                    }
                }
                else if (!IsFZJG && IsKDQSSZYQY)
                {
                    //  /*B199900:ZJGFP_BQJE 本月（季)金额*/ 
                    rdgIncomeTaxA_ZB.SetCellIsReadOnly("4,31:4,32", true);

                    //总机构纳税人识别号为企业的纳税人识别号
                    rdgIncomeTaxA_FZJGFPBMX1.DataSource[0].ZJGNSRSBH = App.SelectedQYXX.QYSH;
                    // The company's own tax ID goes into the first allocation row, and then
                    // columns 1–5 of row 0 are locked so that row cannot be edited.
                    rdgIncomeTaxA_FZJGFPBMX1.SetCellIsReadOnly("1,0:2,0:3,0:4,0:5,0", true);
                    SetZBReadOnlyCellByYJFSDM();
                }
                else if (IsFZJG && !IsKDQSSZYQY)
                {
                    // Reached only when IsHZQY and IsFZJG are true and IsKDQSSZYQY is false. It
                    // gets the same locks and nulling as the branch above.
                    tiIncomeTaxAllocationTable2014MX.Visibility = Visibility.Collapsed;

                    SetZBReadOnlyCellByYJFSDM();

                    //  /*B199900:ZJGFP_BQJE 本月（季)金额*/ 
                    rdgIncomeTaxA_ZB.SetCellIsReadOnly("4,27:4,28:4,29:4,30:4,31:4,32", true);
                    for (int i = 27; i <= 32; i++)
                    {
                        //  /*B199900:ZJGFP_BQJE 本月（季)金额*/ 
                        rdgIncomeTaxA_ZB.DataSource[i].BNJE = null;
                        //  /*B199900:ZJGFP_LJJE 本年累计金额*/ 
                        rdgIncomeTaxA_ZB.DataSource[i].LJJE = null;
                    }
                }
                else if (IsFZJG && IsKDQSSZYQY)
                {
                    // For a branch that is also cross-region (IsFZJG and IsKDQSSZYQY both true),
                    // all three schedule tabs are hidden. Most of the main grid's input cells are
                    // locked, and this branch skips SetZBReadOnlyCellByYJFSDM.
                    tiQuarterlyReportA2015FB1.Visibility = Visibility.Collapsed;
                    tiQuarterlyReportA2015FB2.Visibility = Visibility.Collapsed;
                    tiQuarterlyReportA2015FB3.Visibility = Visibility.Collapsed;
                    //  /*B199900:ZJGFP_BQJE 本月（季)金额*/ 
                    rdgIncomeTaxA_ZB.SetCellIsReadOnly("4,1:4,2:4,3:4,4:4,5:4,6:4,7:4,8:4,12:4,13:4,15:4,17:4,24:4,27:5,11:5,12:5,18:4,31:4,32:4,30:5,10", true);

                    //跨地区总机构fzjg文本框可编辑
                    txtQYSDS_FZJGSDSFPB_2014_NSRMC.IsEnabled = true;

                    //总分机构之间的分配表1第二三四五行所属行业不可编辑
                    rdgIncomeTaxA_FZJGFPBMX1.SetCellIsReadOnly("2,0:3,0:4,0:5,0", false);

                    // Add/delete is switched off and the grid is rebound to its own DataSource.
                    // Only after that are the read-only flags set on column 0 of rows 3–6. That
                    // call passes false, the same value used above to unlock FB3 row 29.
                    rdgIncomeTaxA_FZJGFPBMX2.isAddAndDeleteButton = false;
                    //总分机构之间的分配表2第三到六行增减情况和所属行业不可编辑
                    rdgIncomeTaxA_FZJGFPBMX2.DataBinding(rdgIncomeTaxA_FZJGFPBMX2.DataSource);
                    rdgIncomeTaxA_FZJGFPBMX2.SetCellIsReadOnly("3,0:4,0:5,0:6,0", false);




                    // Finds allocation records whose FZJG_QYSH equals the selected company's tax
                    // ID. If several match, only the first is used below.
                    var fzjgXX = IncomeTaxABaseData.listFZJGXX.Where(cur => cur.FZJG_QYSH == App.SelectedQYXX.QYSH);


                    if (fzjgXX != null && fzjgXX.Count() > 0 && !string.IsNullOrEmpty(fzjgXX.First().FPBL))
                    {
                        // FPBL is parsed as a double and formatted with "N10", ten decimal places,
                        // so "0.25" becomes "0.2500000000". A non-numeric FPBL throws, and the
                        // outer catch rethrows the exception. The formatted ratio is written into
                        // both amount columns of row 31.
                        string FPBL = double.Parse(fzjgXX.First().FPBL).ToString("N10");
                        rdgIncomeTaxA_ZB.SetCellValue(FPBL.ToString(), "4", "31", false, false, "N10");
                        rdgIncomeTaxA_ZB.SetCellValue(FPBL.ToString(), "5", "31", false, false, "N10");
                    }

                    //修改默认页签
                    tiIncomeTaxAllocationTable2014MX.IsSelected = true;
                }
                // Runs after every branch. It copies the value of cell (6,0) of the second
                // allocation grid into that grid's footer cell at the same address.
                rdgIncomeTaxA_FZJGFPBMX2.SetFooterCellValue(rdgIncomeTaxA_FZJGFPBMX2.GetCellValue("6", "0", false), "6", "0", true, true);
                SetFb1Value();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Applies the per-prepayment-code locks to the main grid. A null or empty YJFSDM, or any
        /// code other than "10", "20" or "30", changes nothing. Each code locks a cell set and
        /// nulls a row range, always sparing index 20 and, where it falls in range, index 9.
        /// </summary>
        private void SetZBReadOnlyCellByYJFSDM()
        {
            try
            {
                if (!string.IsNullOrEmpty(YJFSDM))
                {

                    switch (YJFSDM)
                    {
                        case "10":// 按照营业收入预缴
                            // Code "10". The loop covers indexes 18–25 (rows 19–26 in the
                            // comment's numbering). BNJE is nulled on 19 and 21–25, because 18 and
                            // 20 are kept and 9 is out of range. LJJE is nulled on every index
                            // except 20.
                            rdgIncomeTaxA_ZB.SetCellIsReadOnly("4,23:4,25:5,18", true);

                            for (var intItem = 18; intItem < 26; intItem++)// A200000表第19行到26行的金额设为空
                            {
                                if (intItem != 18 && intItem != 9 && intItem != 20)
                                {
                                    rdgIncomeTaxA_ZB.DataSource[intItem].BNJE = null;
                                }

                                switch (intItem)
                                {
                                    case 9:
                                    case 20:
                                        break;
                                    default:
                                        rdgIncomeTaxA_ZB.DataSource[intItem].LJJE = null;
                                        break;
                                }
                            }
                            break;
                        case "20":// 按照成本费用预缴
                            // Code "20". For indexes 1–16, BNJE is nulled except on 9, 12, 14 and
                            // 16, while LJJE is nulled on all of them except 9. Index 25 is then
                            // cleared in both columns separately, outside the loop.
                            rdgIncomeTaxA_ZB.SetCellIsReadOnly("4,1:4,2:4,3:4,4:4,5:4,7:4,10:4,12:4,13:4,15:5,10:5,12:4,25", true);

                            for (var intItem = 1; intItem < 17; intItem++) // A200000表第2行到17行的金额设为空
                            {
                                switch (intItem)
                                {
                                    case 12:
                                    case 14:
                                    case 16:
                                        break;
                                    default:
                                        if (intItem != 9 && intItem != 20)
                                        {
                                            rdgIncomeTaxA_ZB.DataSource[intItem].BNJE = null;
                                        }
                                        break;
                                }

                                switch (intItem)
                                {
                                    case 9:
                                    case 20:
                                        break;
                                    default:
                                        rdgIncomeTaxA_ZB.DataSource[intItem].LJJE = null;
                                        break;
                                }
                            }

                            rdgIncomeTaxA_ZB.DataSource[25].BNJE = null;

                            //  /*B199900:ZJGFP_LJJE 本年累计金额*/ 
                            rdgIncomeTaxA_ZB.DataSource[25].LJJE = null;
                            break;
                        case "30":// 核定征收方式是按照收入总额核定应纳税所得额
                            // Code "30" locks the same cells as "20" plus (5,16). Its loop runs
                            // over indexes 1–23. BNJE is kept on 9, 12, 14, 16, 18 and 20, and
                            // LJJE only on 9 and 20. Index 25 is not cleared for this code.
                            rdgIncomeTaxA_ZB.SetCellIsReadOnly("4,1:4,2:4,3:4,4:4,5:4,7:4,10:4,12:4,13:4,15:5,10:5,12:4,25:5,16", true);

                            for (var intItem = 1; intItem < 24; intItem++)// A200000表第2行到24行的金额设为空
                            {
                                switch (intItem)
                                {
                                    case 12:
                                    case 14:
                                    case 16:
                                    case 18:
                                        break;
                                    default:
                                        if (intItem != 9 && intItem != 20)
                                        {
                                            rdgIncomeTaxA_ZB.DataSource[intItem].BNJE = null;
                                        }
                                        break;
                                }

                                switch (intItem)
                                {
                                    case 9:
                                    case 20:
                                        break;
                                    default:
                                        rdgIncomeTaxA_ZB.DataSource[intItem].LJJE = null;
                                        break;
                                }
                            }
                            // 确定该张表是行业预缴
                            tiQuarterlyReportA2015FB1.Visibility = Visibility.Collapsed;
                            tiQuarterlyReportA2015FB2.Visibility = Visibility.Collapsed;
                            tiQuarterlyReportA2015FB3.Visibility = Visibility.Collapsed;
                            break;
                        default:
                            break;

                    }
                }

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Picks which FB3 rows to clear from the year-to-date amount that the prepayment code
        /// uses: index 8 for "10", index 18 for "20". YJFSDM must be non-null, because Equals is
        /// called on it directly; a null throws, and the catch rethrows.
        /// </summary>
        private void ZBXWClearValue()
        {
            try
            {
                // Starts at -1, so an empty cell fails the "> 0" tests and nothing is cleared. The
                // value is rounded to two decimals before comparing.
                double valTotalAssets = -1;
                if (!String.IsNullOrEmpty(rdgIncomeTaxA_ZB.DataSource[8].LJJE))
                {
                    //  /*B199900:ZJGFP_LJJE 本年累计金额*/
                    valTotalAssets = Convert.ToDouble(rdgIncomeTaxA_ZB.DataSource[8].LJJE);
                    valTotalAssets = Math.Round(valTotalAssets, 2);
                }

                double valYJFSLJJE = 0;
                if (!String.IsNullOrEmpty(rdgIncomeTaxA_ZB.DataSource[18].LJJE))
                {
                    //  /*B199900:ZJGFP_LJJE 本年累计金额*/
                    valYJFSLJJE = Convert.ToDouble(rdgIncomeTaxA_ZB.DataSource[18].LJJE);
                    valYJFSLJJE = Math.Round(valYJFSLJJE, 2);
                }


                if (YJFSDM.Equals("10"))
                {
                    // The bands are (0, 200000], which calls ClearSmallOrOthersData("2"), and
                    // (200000, 300000], which calls it with "3". For example, 250000.004 rounds to
                    // 250000.00 and falls in the "3" band. Values above 300000 clear nothing.
                    if (valTotalAssets > 0 && valTotalAssets <= 200000)
                    {
                        ClearSmallOrOthersData("2");
                    }

                    if (valTotalAssets > 200000 && valTotalAssets <= 300000)
                    {
                        ClearSmallOrOthersData("3");
                    }
                }

                if (YJFSDM.Equals("20"))
                {
                    if (valYJFSLJJE > 0 && valYJFSLJJE <= 200000)
                    {
                        ClearSmallOrOthersData("2");
                    }

                    if (valYJFSLJJE > 200000 && valYJFSLJJE <= 300000)
                    {
                        ClearSmallOrOthersData("3");
                    }
                }
            }
            catch (Exception)
            {

                throw;
            }


        }

        /// <summary>
        /// 清空小微企业或者其他减免数据
        /// </summary>
        /// <param name="Type">0:都清,2清小微企业，3:清其他</param>
        private void ClearSmallOrOthersData(string Type)
        {
            try
            {

                // For both "2" and "3", column BQJE of FB3 is nulled on every row except indexes
                // 0, 1, 2, 4, 5, 11 and 15. "3" additionally writes "0" into cells (5,2) and
                // (4,2). "0" only writes "0" into cell (5,1). Any other argument does nothing.
                switch (Type)
                {

                    //清所有数据
                    case "0":
                        rdgIncomeTaxA_FB3.SetCellValue("0", "5", "1", true, true);
                        break;
                    case "2":
                        for (var intloop = 0; intloop < rdgIncomeTaxA_FB3.DataSource.Count; intloop++)
                        {
                            // This keep-list must stay the same as the one in FB3SmallInfo. That
                            // method scans exactly the rows cleared here when it looks for other
                            // reliefs.
                            if (intloop != 0 && intloop != 1 && intloop != 2 && intloop != 4 && intloop != 5 && intloop != 11 && intloop != 15)
                            {
                                rdgIncomeTaxA_FB3.DataSource[intloop].BQJE = null;
                            }
                        }

                        break;
                    case "3":
                        for (var intloop = 0; intloop < rdgIncomeTaxA_FB3.DataSource.Count; intloop++)
                        {
                            if (intloop != 0 && intloop != 1 && intloop != 2 && intloop != 4 && intloop != 5 && intloop != 11 && intloop != 15)
                            {
                                rdgIncomeTaxA_FB3.DataSource[intloop].BQJE = null;
                            }
                        }

                        rdgIncomeTaxA_FB3.SetCellValue("0", "5", "2", true, true);
                        rdgIncomeTaxA_FB3.SetCellValue("0", "4", "2", true, true);

                        break;
                }


            }
            catch (Exception)
            {

                throw;
            }

        }

        /// <summary>
        /// 附报表三中是否选择小微企业减免，小微企业减免额是否大于其他减免税额
        /// </summary>
        /// <param name="XWZ"></param>
        /// <returns></returns>
        private bool FB3SmallInfo(double XWZ)
        {
            // When CompareSmallAndOthersValue(XWZ) is false, it only writes "0" into FB3 cell
            // (5,1) and returns false. Otherwise it scans the clearable FB3 rows for the first
            // positive BQJE and asks the user once. "Yes" checks ISXXWLQY and clears those rows.
            // "Cancel" also checks ISXXWLQY, writes "0" into (5,1), and makes the method return
            // true. If no clearable row holds a positive value, nothing is changed and the result
            // is false.
            try
            {
                bool blnSmallValue = false;

                if (!string.IsNullOrEmpty(rdgIncomeTaxA_FB3.DataSource[5].BQJE))
                {

                    string strTemp = rdgIncomeTaxA_FB3.DataSource[5].BQJE.Replace(",", "");
                    Math.Round(Convert.ToDouble(strTemp), 2);
                }
                if (CompareSmallAndOthersValue(XWZ))
                {
                    for (var intloop = 0; intloop < rdgIncomeTaxA_FB3.DataSource.Count; intloop++)
                    {
                        // dblTemp is reset on every pass, so rows in the keep-list, and empty
                        // rows, count as 0 and never trigger the prompt.
                        double dblTemp = 0;

                        if (intloop != 0 && intloop != 1 && intloop != 2 && intloop != 4 && intloop != 5 && intloop != 11 && intloop != 15)
                        {
                            if (!string.IsNullOrEmpty(rdgIncomeTaxA_FB3.DataSource[intloop].BQJE))
                            {
                                // Thousands separators are stripped before parsing, so "1,234.567"
                                // becomes 1234.567 and rounds to 1234.57. A non-numeric value
                                // throws, and the exception is rethrown.
                                string strTemp = rdgIncomeTaxA_FB3.DataSource[intloop].BQJE.Replace(",", "");
                                dblTemp = Math.Round(Convert.ToDouble(strTemp), 2);
                            }
                        }

                        if ((dblTemp > 0))
                        {
                            if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "尊敬的纳税人，您享受的小微企业减免比其他税收减免更为优惠，点击“确定”执行小微企业减免优惠，点击“取消”执行其他减免优惠", "提示", MibetoMessageButtonType.OkCancel, new ButtonMessage() { noMessage = "取消", yesMessage = "确定" }) == MibetoMessageResult.Yes)
                            {
                                ISXXWLQY.IsChecked = true;

                                ClearSmallOrOthersData("2");
                            }
                            else
                            {
                                ISXXWLQY.IsChecked = true;
                                blnSmallValue = true;
                                ClearSmallOrOthersData("0");
                            }
                            // The loop stops after the first positive row, so the user is asked at
                            // most once per call.
                            break;
                        }
                    }
                }
                else
                {
                    ClearSmallOrOthersData("0");
                }
                return blnSmallValue;
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// 小微企业赋值消息提示
        /// </summary>
        /// <param name="SmallReduyMoney"></param>
        /// <param name="smallMoney"></param>
        private void AddInfoMessage(double SmallReduyMoney, int smallMoney)
        {
            // Shows the small-enterprise notice, with SmallReduyMoney in the text, when the same
            // amount and prepayment code as in ZBXWClearValue fall in (0, 200000] or in (200000,
            // smallMoney]. Both bands require SmallReduyMoney > 0. The bands do not overlap and
            // only one code can match, so at most one box is shown. If smallMoney is 200000 or
            // less, the upper band can never match.
            try
            {
                //valTotalAssets存放从业务逻辑层取回的营业总收入
                double valTotalAssets = -1;
                // As in ZBXWClearValue, -1 marks an empty index-8 cell, so an empty cell never
                // counts as being in a band.
                if (!String.IsNullOrEmpty(rdgIncomeTaxA_ZB.DataSource[8].LJJE))
                {

                    valTotalAssets = Convert.ToDouble(rdgIncomeTaxA_ZB.DataSource[8].LJJE);
                    valTotalAssets = Math.Round(valTotalAssets, 2);
                }

                double valYJFSLJJE = 0;
                if (!String.IsNullOrEmpty(rdgIncomeTaxA_ZB.DataSource[18].LJJE))
                {
                    valYJFSLJJE = Convert.ToDouble(rdgIncomeTaxA_ZB.DataSource[18].LJJE);
                    valYJFSLJJE = Math.Round(valYJFSLJJE, 2);
                }

                if (YJFSDM.Equals("10"))
                {
                    if (valTotalAssets > 0 && valTotalAssets <= 200000 && SmallReduyMoney > 0)
                    {
                        Common.ShowMesssgeBoxMibeto("尊敬的纳税人，您符合小微企业减免条件，小微企业减免税额为" + SmallReduyMoney + "元，同时系统将小微企业减免税额自动赋值到《附表3》第2行2列，请您确认。如您选择享受其他优惠，请在《附表3》中修改。");
                    }

                    if (valTotalAssets > 200000 && valTotalAssets <= smallMoney && SmallReduyMoney > 0)
                    {
                        Common.ShowMesssgeBoxMibeto("尊敬的纳税人，您符合小微企业减免条件，小微企业减免税额为" + SmallReduyMoney + "元，同时系统将小微企业减免税额自动赋值到《附表3》第2行2列，请您确认。如您选择享受其他优惠，请在《附表3》中修改。");
                    }
                }

                if (YJFSDM.Equals("20"))
                {
                    if (valYJFSLJJE > 0 && valYJFSLJJE <= 200000 && SmallReduyMoney > 0)
                    {
                        Common.ShowMesssgeBoxMibeto("尊敬的纳税人，您符合小微企业减免条件，小微企业减免税额为" + SmallReduyMoney + "元，同时系统将小微企业减免税额自动赋值到《附表3》第2行2列，请您确认。如您选择享受其他优惠，请在《附表3》中修改。");
                    }

                    if (valYJFSLJJE > 200000 && valYJFSLJJE <= smallMoney && SmallReduyMoney > 0)
                    {
                        Common.ShowMesssgeBoxMibeto("尊敬的纳税人，您符合小微企业减免条件，小微企业减免税额为" + SmallReduyMoney + "元，同时系统将小微企业减免税额自动赋值到《附表3》第2行2列，请您确认。如您选择享受其他优惠，请在《附表3》中修改。");
                    }
                }




            }
            catch (Exception)
            {

                throw;
            }

        }

        /// <summary>
        /// 小微企业赋值//审核用该方法
        /// </summary>
        /// <param name="SmallReduyMoney"></param>
        /// <param name="smallMoney"></param>
        /// <returns></returns>
        private string AddInfoMessage_CH(double SmallReduyMoney, int smallMoney)
        {
            // Non-interactive twin of AddInfoMessage with the same band tests, returning the
            // notice text instead of showing it. It returns "" when no band matches. Any
            // exception, such as a failed number conversion or a null YJFSDM, is caught and its
            // Message is returned, so the caller receives a non-empty string in that case too.
            try
            {

                //valTotalAssets存放从业务逻辑层取回的营业总收入
                double valTotalAssets = -1;
                if (!String.IsNullOrEmpty(rdgIncomeTaxA_ZB.DataSource[8].LJJE))
                {

                    valTotalAssets = Convert.ToDouble(rdgIncomeTaxA_ZB.DataSource[8].LJJE);
                    valTotalAssets = Math.Round(valTotalAssets, 2);
                }

                double valYJFSLJJE = 0;
                if (!String.IsNullOrEmpty(rdgIncomeTaxA_ZB.DataSource[18].LJJE))
                {
                    valYJFSLJJE = Convert.ToDouble(rdgIncomeTaxA_ZB.DataSource[18].LJJE);
                    valYJFSLJJE = Math.Round(valYJFSLJJE, 2);
                }

                if (YJFSDM.Equals("10"))
                {
                    if (valTotalAssets > 0 && valTotalAssets <= 200000 && SmallReduyMoney > 0)
                    {
                        return "尊敬的纳税人，您符合小微企业减免条件，小微企业减免税额为" + SmallReduyMoney + "元，同时系统将小微企业减免税额自动赋值到《附表3》第2行2列，请您确认。如您选择享受其他优惠，请在《附表3》中修改。";
                    }

                    if (valTotalAssets > 200000 && valTotalAssets <= smallMoney && SmallReduyMoney > 0)
                    {
                        return "尊敬的纳税人，您符合小微企业减免条件，小微企业减免税额为" + SmallReduyMoney + "元，同时系统将小微企业减免税额自动赋值到《附表3》第2行2列，请您确认。如您选择享受其他优惠，请在《附表3》中修改。";
                    }
                }

                if (YJFSDM.Equals("20"))
                {
                    if (valYJFSLJJE > 0 && valYJFSLJJE <= 200000 && SmallReduyMoney > 0)
                    {
                        return "尊敬的纳税人，您符合小微企业减免条件，小微企业减免税额为" + SmallReduyMoney + "元，同时系统将小微企业减免税额自动赋值到《附表3》第2行2列，请您确认。如您选择享受其他优惠，请在《附表3》中修改。";
                    }

                    if (valYJFSLJJE > 200000 && valYJFSLJJE <= smallMoney && SmallReduyMoney > 0)
                    {
                        return "尊敬的纳税人，您符合小微企业减免条件，小微企业减免税额为" + SmallReduyMoney + "元，同时系统将小微企业减免税额自动赋值到《附表3》第2行2列，请您确认。如您选择享受其他优惠，请在《附表3》中修改。";
                    }
                }

                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }

        }


        /// <summary>
        /// 是否小微企业
        /// </summary>
        /// <returns></returns>
        public bool IsSmallMicroEnterprise()
        {
            //特定纳税人特殊处理，不为小微企业
            if (App.SelectedQYXX.QYSH.Equals("513233309307502"))
            {
                return false;
            }

            // Cross-region branches are never treated as small enterprises. The same applies when
            // IsSNBXWQY is "B" and when the code is "30".
            if (IsFZJG && IsKDQSSZYQY)
            {
                //跨区域分支机构,小微企业减免复选框取消勾选
                return false;
            }

            decimal totalperiodDecimal;
            if (!IsSNBXWQY.Equals("B"))
            {
                // For a YJFSDM other than "10", "20" or "30", the total stays 0. It then passes
                // any limit of zero or more in the checks below.
                totalperiodDecimal = new decimal(0);

                switch (YJFSDM)
                {
                    case "10":
                        // Reads column 5, row 8 for code "10" and row 18 for code "20". These are
                        // the same year-to-date figures that ZBXWClearValue reads from DataSource.
                        totalperiodDecimal = Convert.ToDecimal(rdgIncomeTaxA_ZB.GetCellValue("5", "8", false));
                        break;
                    case "20":
                        totalperiodDecimal = Convert.ToDecimal(rdgIncomeTaxA_ZB.GetCellValue("5", "18", false));
                        break;
                    case "30":
                        return false;
                }

                // For "N", a total within BNLJYNSSDESX still defers to
                // Common.UserChoiceOrFillIsSmall, which receives HYDM, the CYRS_ and ZCZE_ values
                // and two ref strings that it may update. Any other flag value passes on the limit
                // alone. For example, code "20" with a row-18 total of 150000 and a limit of
                // 300000 returns true.
                if (IsSNBXWQY.Equals("N"))
                {
                    if (totalperiodDecimal <= BNLJYNSSDESX)
                    {
                        return Common.UserChoiceOrFillIsSmall(HYDM, CYRS_GY, ZCZE_GY, CYRS_FGY, ZCZE_FGY, ref strSaveUserInputcyrs, ref strSaveUserInputzcze);
                    }
                }
                else
                {
                    if (totalperiodDecimal <= BNLJYNSSDESX)
                    {
                        return true;
                    }
                }

            }
            // Reached when IsSNBXWQY is "B" or the total exceeds BNLJYNSSDESX.
            return false;

        }

        /// <summary>
        /// 保存地税A表数据到数据库
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="IsFirstSave"></param>
        /// <returns></returns>
        public string SaveCorporateIncomeTaxAReport(SaveCorporateIncomeTaxAReportEntity listReport, bool IsFirstSave)
        {
            // One client is created per call and disposed by the using block. The result string
            // from the service is returned unchanged. Only FaultException<ExceptionDetail> is
            // caught, and it is rethrown; any other exception propagates directly.
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    return client.SaveCorporateIncomeTaxAReport(App.loginResultEntity.userEntity, listReport, IsFirstSave);
                }
            }
            catch (FaultException<System.ServiceModel.ExceptionDetail> e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 地税总机构企业所得税分配表
        /// </summary>
        /// <param name="entity">地税总机构企业所得税分配表</param>
        /// <returns></returns>
        public List<SB_QYSDS_FZJGSDSFPB_2014_01Entity> ScreenSB_QYSDS_FZJGSDSFPB_2014_01(SB_QYSDS_FZJGSDSFPB_2014_01Entity entity)
        {
            // The service's array result is converted to a List. A null result stays null, so
            // callers must check for null before using the list.
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    var result = client.ScreenSB_QYSDS_FZJGSDSFPB_2014_01(App.loginResultEntity.userEntity, entity);
                    if (result != null)
                    {
                        return result.ToList();
                    }
                    else
                        return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 地税分支机构企业所得税分配表
        /// </summary>
        /// <param name="entity">地税分支机构企业所得税分配表</param>
        /// <returns></returns>
        public List<SB_QYSDS_FZJGSDSFPB_2014_02Entity> ScreenSB_QYSDS_FZJGSDSFPB_2014_02(SB_QYSDS_FZJGSDSFPB_2014_02Entity entity)
        {
            // Same pattern as the FZJGSDSFPB_2014_01 query: a new client per call, and null passed
            // through unchanged.
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    var result = client.ScreenSB_QYSDS_FZJGSDSFPB_2014_02(App.loginResultEntity.userEntity, entity);
                    if (result != null)
                    {
                        return result.ToList();
                    }
                    else
                        return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 查询A附表数据 主键
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public SB_QYSDS_YJD_A_2014_BTEntity QuerySB_QYSDS_YJD_A_2014_BTByGUID(string queryGUID)
        {
            // Returns the service entity for the given GUID directly, with no conversion. Any
            // exception is rethrown from the catch.
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    return client.QuerySB_QYSDS_YJD_A_2014_BTByGUID(App.loginResultEntity.userEntity, queryGUID);
                }
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        /// <summary>
        /// 地税A200000表
        /// </summary>
        /// <returns></returns>
        public List<SB_QYSDS_YJD_A_2014Entity> ScreenSB_QYSDS_YJD_A_2014(SB_QYSDS_YJD_A_2014Entity entity)
        {
            // Queries the main-table rows through a new client. A null array from the service is
            // returned as null, not as an empty list.
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    var result = client.ScreenSB_QYSDS_YJD_A_2014(App.loginResultEntity.userEntity, entity);
                    if (result != null)
                    {
                        return result.ToList();
                    }
                    else
                        return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 地税A200000 附报表一
        /// </summary>
        /// <returns></returns>
        public List<SB_QYSDS_YJD_A_2015_FB1Entity> ScreenSB_QYSDS_YJD_A_2015_FB1(SB_QYSDS_YJD_A_2015_FB1Entity entity)
        {
            // Same null-passing array-to-List wrapper as the other Screen methods, here for
            // schedule FB1.
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    var result = client.ScreenSB_QYSDS_YJD_A_2015_FB1(App.loginResultEntity.userEntity, entity);
                    if (result != null)
                    {
                        return result.ToList();
                    }
                    else
                        return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 地税A200000 附报表二
        /// </summary>
        /// <returns></returns>
        public List<SB_QYSDS_YJD_A_2015_FB2Entity> ScreenSB_QYSDS_YJD_A_2015_FB2(SB_QYSDS_YJD_A_2015_FB2Entity entity)
        {
            // Same null-passing array-to-List wrapper, here for schedule FB2.
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    var result = client.ScreenSB_QYSDS_YJD_A_2015_FB2(App.loginResultEntity.userEntity, entity);
                    if (result != null)
                    {
                        return result.ToList();
                    }
                    else
                        return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 地税A200000 附报表三
        /// </summary>
        /// <returns></returns>
        public List<SB_QYSDS_YJD_A_2015_FB3Entity> ScreenSB_QYSDS_YJD_A_2015_FB3(SB_QYSDS_YJD_A_2015_FB3Entity entity)
        {
            // Same null-passing array-to-List wrapper, here for schedule FB3. Every exception is
            // rethrown to the caller.
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    var result = client.ScreenSB_QYSDS_YJD_A_2015_FB3(App.loginResultEntity.userEntity, entity);
                    if (result != null)
                    {
                        return result.ToList();
                    }
                    else
                        return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
