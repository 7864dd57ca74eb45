/*
 * Validates filled-in report grids, one method per report family. Each method looks up its sheets
 * by fixed Chinese names, or in the last method by template key, then checks whether key columns
 * hold any amount and whether paired totals on the last row agree. The four bool methods read cell
 * strings of SB_MBBEntity rows, show the first failing rule's message through
 * Common.NewMessageShow and Common.ShowNewMesssgeBoxMibeto, and return false; a sheet that is
 * absent is simply not checked. Which column checks run depends on comparing a reference date,
 * from CWBBProcedureHandle.GetSZSJ or App.SelectedQYXX.BYZD_4, with EndTime or the current year.
 * The last method shows nothing and instead returns the failing message entity, or one whose XXDM
 * is "0" on success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.Client.Commons
{
public static partial class ReportVerificationClass
{

#region 检查业务报表数据是否录入

    #region 检查业务报表数据是否录入（择期固收业务报表）
    /// <summary>
    /// 检查业务报表数据是否录入（择期固收业务报表）
    /// 例如：资产负债表、利润表均未录入
    /// </summary>
    /// <param name="dicReports"></param>
    /// <param name="EndTime"></param>
    /// <returns></returns>
    private static bool ZQGS_VerificationForm(Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReports, DateTime EndTime)
    {
        try
        {
            // GetSZSJ is read once and shared by the balance-sheet and profit-table checks. When
            // it returns null, every year-dependent check below is skipped and only the checks
            // that run for any date remain.
            DateTime? dtsz = CWBBProcedureHandle.GetSZSJ();
            // BLFirst starts true and means no amount has been found yet. Each scan sets it false
            // at the first cell that holds one, and a scan that leaves it true triggers that
            // scan's message.
            bool BLFirst = true;
            //判断资产负债表-年初
            if (dicReports.ContainsKey("资产负债表"))
            {
                ReportDataGrid<SB_MBBEntity> grid = dicReports["资产负债表"];
                // The scan stops at the first row where L2 or L5 holds text other than "0.00". The
                // test is textual: a cell holding "0" or a space counts as entered, while null,
                // empty and exactly "0.00" do not. The error fires only when both columns are
                // empty across every row, and an empty grid also ends here.
                foreach (var item in grid.DataSource)
                {
                    if (!string.IsNullOrEmpty(item.L2) && !item.L2.Equals("0.00"))
                    {
                        BLFirst = false;
                        break;
                    }
                    if (!string.IsNullOrEmpty(item.L5) && !item.L5.Equals("0.00"))
                    {
                        BLFirst = false;
                        break;
                    }
                }
                if (BLFirst == true)
                {
                    NewMessageEntity newMsg = Common.NewMessageShow("11030882");
                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMsg.XXNR, "校验错误", MibetoMessageButtonType.OK, newMsg.XXDM);
                    return false;
                }
                if (dtsz.HasValue)
                {
                    // Prior-period columns L3 and L6 are required only when the GetSZSJ year is
                    // earlier than EndTime's year; for the same or a later year they may stay
                    // empty.
                    if (Convert.ToDateTime(dtsz).Year < EndTime.Year)
                    {
                        BLFirst = true;
                        foreach (var item in grid.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.L3) && !item.L3.Equals("0.00"))
                            {
                                BLFirst = false;
                                break;
                            }
                            if (!string.IsNullOrEmpty(item.L6) && !item.L6.Equals("0.00"))
                            {
                                BLFirst = false;
                                break;
                            }
                        }
                        if (BLFirst == true)
                        {
                            NewMessageEntity newMsg = Common.NewMessageShow("11030883");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMsg.XXNR, "校验错误", MibetoMessageButtonType.OK, newMsg.XXDM);
                            return false;
                        }
                    }
                }
                //判断年初数、年末数合计
                if (grid.DataSource[grid.DataSource.Count - 1].L2 != grid.DataSource[grid.DataSource.Count - 1].L5)
                {
                    // The last row is treated as the totals row, and its L2 and L5 strings must be
                    // identical, so "100" and "100.00" are reported as unequal. An empty grid
                    // never reaches this index, because the first scan leaves BLFirst true and
                    // returns.
                    NewMessageEntity newMsg = Common.NewMessageShow("11030879");
                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMsg.XXNR, "校验错误", MibetoMessageButtonType.OK, newMsg.XXDM);
                    return false;
                }
                //判断上年数合计
                if (grid.DataSource[grid.DataSource.Count - 1].L3 != grid.DataSource[grid.DataSource.Count - 1].L6)
                {
                    // The same textual equality applies to the prior-period totals L3 and L6. This
                    // check runs whatever the year, so even when those columns are optional, both
                    // must still match, for example by both being left empty.
                    NewMessageEntity newMsg = Common.NewMessageShow("11030880");
                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMsg.XXNR, "校验错误", MibetoMessageButtonType.OK, newMsg.XXDM);
                    return false;
                }
            }
            // BLFirst is reset after the balance sheet, so a result left there does not carry into
            // the 利润表 scan.
            BLFirst = true;
            //判断利润表
            if (dicReports.ContainsKey("利润表"))
            {
                ReportDataGrid<SB_MBBEntity> grid = dicReports["利润表"];
                BLFirst = true;
                foreach (var item in grid.DataSource)
                {
                    // Only L2 is scanned for the 利润表; unlike the balance sheet there is no paired
                    // column. An empty grid leaves BLFirst true and is reported.
                    if (!string.IsNullOrEmpty(item.L2) && !string.IsNullOrEmpty(item.L2) && !item.L2.Equals("0.00"))
                    {
                        BLFirst = false;
                        break;
                    }
                }
                if (BLFirst == true)
                {
                    NewMessageEntity newMsg = Common.NewMessageShow("11030884");
                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMsg.XXNR, "校验错误", MibetoMessageButtonType.OK, newMsg.XXDM);
                    return false;
                }
                if (dtsz.HasValue)
                {
                    if (Convert.ToDateTime(dtsz).Year < EndTime.Year)
                    {
                        // The prior column L3 needs a full year after the GetSZSJ date, not just a
                        // later calendar year. Example: a GetSZSJ date in June of year Y and an
                        // EndTime in February of Y+1 pass the year test, but June of Y+1 is after
                        // EndTime, so L3 is not required. With an EndTime in July of Y+1, it is
                        // required.
                        DateTime dtszaddone = Convert.ToDateTime(dtsz).AddYears(1);
                        if (dtszaddone <= EndTime)
                        {
                            BLFirst = true;
                            foreach (var item in grid.DataSource)
                            {
                                if (!string.IsNullOrEmpty(item.L3) && !item.L3.Equals("0.00"))
                                {
                                    BLFirst = false;
                                    break;
                                }
                            }
                            if (BLFirst == true)
                            {
                                NewMessageEntity newMsg = Common.NewMessageShow("11030881");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMsg.XXNR, "校验错误", MibetoMessageButtonType.OK, newMsg.XXDM);
                                return false;
                            }
                        }
                    }
                }
            }
            // This is reached when every check for the sheets present has passed. If neither sheet
            // is in dicReports, nothing is checked and the result is true.
            return true;
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }
    #endregion

    #region 检查业务报表数据是否录入（地方国债业务报表）
    /// <summary>
    /// 检查业务报表数据是否录入（地方国债业务报表）
    /// </summary>
    private static bool DBGS_VerificationForm(Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReports, DateTime EndTime)
    {
        try
        {
            // A null result here sends the 资产负债表 rules to the single-column branch below and skips
            // the prior-period check on the 利润及利润分配表.
            DateTime? dtsz = CWBBProcedureHandle.GetSZSJ();
            bool BLFirst = true;
            //判断资产负债表-年初
            if (dicReports.ContainsKey("资产负债表"))
            {
                ReportDataGrid<SB_MBBEntity> grid = dicReports["资产负债表"];
                // BLSkipColumns records that the paired year-dependent checks ran, so the
                // single-column checks after them are not repeated.
                bool BLSkipColumns = false;
                if (dtsz.HasValue)
                {
                    if (Convert.ToDateTime(dtsz).Year < EndTime.Year)
                    {
                        foreach (var item in grid.DataSource)
                        {
                            // Unlike most scans in this file, this one ignores whitespace-only
                            // cells through the Trim test, so a cell of spaces counts as not
                            // entered.
                            if (!string.IsNullOrEmpty(item.L3) && !string.IsNullOrEmpty(item.L3.Trim()) && !item.L3.Equals("0.00"))
                            {
                                BLFirst = false;
                                break;
                            }
                            if (!string.IsNullOrEmpty(item.L7) && !string.IsNullOrEmpty(item.L7.Trim()) && !item.L7.Equals("0.00"))
                            {
                                BLFirst = false;
                                break;
                            }
                        }
                        // This fires only when L3 and L7 are both empty in every row; one amount
                        // in either column is enough to pass.
                        if (BLFirst == true)
                        {
                            NewMessageEntity newMsg = Common.NewMessageShow("11105830");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMsg.XXNR, "校验错误", MibetoMessageButtonType.OK, newMsg.XXDM);
                            return false;
                        }
                        BLFirst = true;
                        foreach (var item in grid.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.L4) && !string.IsNullOrEmpty(item.L4.Trim()) && !item.L4.Equals("0.00"))
                            {
                                BLFirst = false;
                                break;
                            }
                            if (!string.IsNullOrEmpty(item.L8) && !string.IsNullOrEmpty(item.L8.Trim()) && !item.L8.Equals("0.00"))
                            {
                                BLFirst = false;
                                break;
                            }
                        }
                        if (BLFirst == true)
                        {
                            NewMessageEntity newMsg = Common.NewMessageShow("11105833");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMsg.XXNR, "校验错误", MibetoMessageButtonType.OK, newMsg.XXDM);
                            return false;
                        }
                        BLSkipColumns = true;
                    }
                }
                if (!BLSkipColumns)
                {
                    // This branch is reached when GetSZSJ is null or its year is not earlier than
                    // EndTime's. BLFirst is still true on every path that gets here, since nothing
                    // above changed it. L4 and L8 are each required on their own here, which is
                    // stricter than the paired L4/L8 check in the other branch.
                    foreach (var item in grid.DataSource)
                    {
                        if (!string.IsNullOrEmpty(item.L4) && !string.IsNullOrEmpty(item.L4.Trim()) && !item.L4.Equals("0.00"))
                        {
                            BLFirst = false;
                            break;
                        }
                    }
                    if (BLFirst == true)
                    {
                        NewMessageEntity newMsg = Common.NewMessageShow("11105834");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMsg.XXNR, "校验错误", MibetoMessageButtonType.OK, newMsg.XXDM);
                        return false;
                    }

                    // The reset keeps the L8 scan independent of the L4 result.
                    BLFirst = true;
                    foreach (var item in grid.DataSource)
                    {
                        if (!string.IsNullOrEmpty(item.L8) && !string.IsNullOrEmpty(item.L8.Trim()) && !item.L8.Equals("0.00"))
                        {
                            BLFirst = false;
                            break;
                        }
                    }
                    if (BLFirst == true)
                    {
                        NewMessageEntity newMsg = Common.NewMessageShow("11105835");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMsg.XXNR, "校验错误", MibetoMessageButtonType.OK, newMsg.XXDM);
                        return false;
                    }
                }
                //判断年末数合计
                if (grid.DataSource[grid.DataSource.Count - 1].L3 != grid.DataSource[grid.DataSource.Count - 1].L7)
                {
                    // The totals row (last row) is compared textually: L3 must equal L7, then L4
                    // must equal L8. An empty grid stops earlier at one of the required-column
                    // messages, so Count - 1 is reached only with rows present.
                    NewMessageEntity newMsg = Common.NewMessageShow("11105836");
                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMsg.XXNR, "校验错误", MibetoMessageButtonType.OK, newMsg.XXDM);
                    return false;
                }
                //判断年初数合计
                if (grid.DataSource[grid.DataSource.Count - 1].L4 != grid.DataSource[grid.DataSource.Count - 1].L8)
                {
                    NewMessageEntity newMsg = Common.NewMessageShow("11105837");
                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMsg.XXNR, "校验错误", MibetoMessageButtonType.OK, newMsg.XXDM);
                    return false;
                }
            }
            //判断利润及利润分配表
            if (dicReports.ContainsKey("利润及利润分配表"))
            {
                ReportDataGrid<SB_MBBEntity> grid = dicReports["利润及利润分配表"];
                BLFirst = true;
                if (dtsz.HasValue)
                {
                    // This prior check uses inequality, so it also runs when the GetSZSJ year is
                    // later than EndTime's. The balance-sheet branch, by contrast, needs an
                    // earlier year.
                    if (Convert.ToDateTime(dtsz).Year != EndTime.Year)
                    {
                        foreach (var item in grid.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.L3) && !item.L3.Equals("0.00"))
                            {
                                BLFirst = false;
                                break;
                            }
                            if (!string.IsNullOrEmpty(item.L7) && !item.L7.Equals("0.00"))
                            {
                                BLFirst = false;
                                break;
                            }
                        }
                        if (BLFirst == true)
                        {
                            NewMessageEntity newMsg = Common.NewMessageShow("11105838");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMsg.XXNR, "校验错误", MibetoMessageButtonType.OK, newMsg.XXDM);
                            return false;
                        }
                    }
                }
                // L4 and L8 are required in every case, as a pair: an amount in either column on
                // any row passes.
                BLFirst = true;
                foreach (var item in grid.DataSource)
                {
                    if (!string.IsNullOrEmpty(item.L4) && !item.L4.Equals("0.00"))
                    {
                        BLFirst = false;
                        break;
                    }
                    if (!string.IsNullOrEmpty(item.L8) && !item.L8.Equals("0.00"))
                    {
                        BLFirst = false;
                        break;
                    }
                }
                if (BLFirst == true)
                {
                    NewMessageEntity newMsg = Common.NewMessageShow("11105839");
                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMsg.XXNR, "校验错误", MibetoMessageButtonType.OK, newMsg.XXDM);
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
    #endregion

    #region 检查业务报表数据是否录入（科学事业单位业务报表）
    /// <summary>
    /// 检查业务报表数据是否录入（科学事业单位业务报表）
    /// </summary>
    public static bool KXSYDW_VerificationForm(Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReports, DateTime EndTime)
    {
        try
        {
            DateTime? dtsz = CWBBProcedureHandle.GetSZSJ();
            //资产负债表
            if (dicReports.ContainsKey("资产负债表"))
            {
                ReportDataGrid<SB_MBBEntity> grid = dicReports["资产负债表"];
                if (dtsz.HasValue)
                {
                    // In the same-year case, only the current-period columns L2 and L5 are
                    // checked. Cells are parsed with double.TryParse, so null, empty or
                    // unparseable text counts as zero, and "0", "0.0" and "0.00" alike count as
                    // empty. The loop has no break and scans every row.
                    if (Convert.ToDateTime(dtsz).Year == EndTime.Year)
                    {
                        //1、当“数据上年数为空”时，满足如下六个条件时必须录入数据。条件：
                        //“资产负债表”，年初余额小计、年末余额小计、负债和净资产总计这三栏行次中，没有录入过数据；
                        bool bool_nc = true;
                        bool bool_nm = true;
                        foreach (var item in grid.DataSource)
                        {
                            double d_nc = 0;
                            double d_nm = 0;
                            double.TryParse(item.L2, out d_nc);
                            double.TryParse(item.L5, out d_nm);
                            if (d_nc != 0)
                            {
                                bool_nc = false;
                            }
                            if (d_nm != 0)
                            {
                                bool_nm = false;
                            }
                        }
                        // The message is shown only when both L2 and L5 are zero in every row; a
                        // non-zero amount in either column passes.
                        if (bool_nc == true)
                        {
                            if (bool_nm == true)
                            {
                                NewMessageEntity newMsg = Common.NewMessageShow("11106000");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMsg.XXNR, "校验错误", MibetoMessageButtonType.OK, newMsg.XXDM);
                                return false;
                            }
                        }
                    }
                }
                if (dtsz.HasValue)
                {
                    // For any other year, both pairs are checked: L2/L5 as above, then L3/L6 with
                    // its own message. When GetSZSJ returns null, neither branch runs and nothing
                    // above rejects an empty grid, so the grid must then hold at least one row
                    // before the last-row index below.
                    if (Convert.ToDateTime(dtsz).Year != EndTime.Year)
                    {
                        bool bool_nc = true;
                        bool bool_ns = true;
                        bool bool_nm = true;
                        bool bool_nms = true;
                        //“资产负债表”中，年初余额小计、年末余额小计、负债和净资产总计这三栏行次中，年初数（年末数）和年中结转数至少有一项录有金额
                        //“资产负债表”中，年初余额小计、年末余额小计、负债和净资产总计这三栏行次中，年中结转数至少有一项录有金额
                        foreach (var item in grid.DataSource)
                        {
                            double d_nc = 0;
                            double d_nm = 0;
                            double d_ncz = 0;
                            double d_nmz = 0;
                            double.TryParse(item.L2, out d_nc);
                            double.TryParse(item.L5, out d_nm);
                            double.TryParse(item.L3, out d_ncz);
                            double.TryParse(item.L6, out d_nmz);
                            if (d_nc != 0)
                            {
                                bool_nc = false;
                            }
                            if (d_nm != 0)
                            {
                                bool_nm = false;
                            }
                            if (d_ncz != 0)
                            {
                                bool_ns = false;
                            }
                            if (d_nmz != 0)
                            {
                                bool_nms = false;
                            }
                        }
                        if (bool_nc == true)
                        {
                            if (bool_nm == true)
                            {
                                NewMessageEntity newMsg = Common.NewMessageShow("11106000");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMsg.XXNR, "校验错误", MibetoMessageButtonType.OK, newMsg.XXDM);
                                return false;
                            }
                        }
                        if (bool_ns == true)
                        {
                            if (bool_nms == true)
                            {
                                NewMessageEntity newMsg = Common.NewMessageShow("11106001");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMsg.XXNR, "校验错误", MibetoMessageButtonType.OK, newMsg.XXDM);
                                return false;
                            }
                        }
                    }
                }

                // The totals comparison runs regardless of the date. Values are compared as parsed
                // numbers, so "100" and "100.00" match here, unlike the textual checks in the
                // other methods.
                double nc = 0;
                double nm = 0;
                double.TryParse(grid.DataSource[grid.DataSource.Count - 1].L2, out nc);
                double.TryParse(grid.DataSource[grid.DataSource.Count - 1].L5, out nm);
                //资产负债表中，年初余额小计、年末余额小计、负债和净资产总计这三栏“总计”的年初数=“总计”的年末数
                if (nc != nm)
                {
                    NewMessageEntity newMsg = Common.NewMessageShow("11106002");
                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMsg.XXNR, "校验错误", MibetoMessageButtonType.OK, newMsg.XXDM);
                    return false;
                }
                // The prior-period totals L3 and L6 on the last row must also match numerically;
                // two empty or unparseable cells both read as zero and pass.
                double snmc = 0;
                double snms = 0;
                double.TryParse(grid.DataSource[grid.DataSource.Count - 1].L3, out snmc);
                double.TryParse(grid.DataSource[grid.DataSource.Count - 1].L6, out snms);
                //资产负债表中，年初余额小计、年末余额小计、负债和净资产总计这三栏“总计”的上年年末数=“总计”的上年年末数
                if (snmc != snms)
                {
                    NewMessageEntity newMsg = Common.NewMessageShow("11106003");
                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMsg.XXNR, "校验错误", MibetoMessageButtonType.OK, newMsg.XXDM);
                    return false;
                }
            }
            // The monthly 收入支出表 needs at least one non-zero L2 amount whatever the date; the scan
            // stops at the first one.
            if (dicReports.ContainsKey("收入支出表_月报"))
            {
                ReportDataGrid<SB_MBBEntity> grid = dicReports["收入支出表_月报"];
                bool bool_bnlj = true;
                foreach (var item in grid.DataSource)
                {
                    double d_bnlj = 0;
                    double.TryParse(item.L2, out d_bnlj);
                    if (d_bnlj != 0)
                    {
                        bool_bnlj = false;
                        break;
                    }
                }
                if (bool_bnlj == true)
                {
                    NewMessageEntity newMsg = Common.NewMessageShow("11106004");
                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMsg.XXNR, "校验错误", MibetoMessageButtonType.OK, newMsg.XXDM);
                    return false;
                }
            }
            if (dicReports.ContainsKey("收入支出表_年报"))
            {
                ReportDataGrid<SB_MBBEntity> grid = dicReports["收入支出表_年报"];
                if (dtsz.HasValue)
                {
                    // When the GetSZSJ year differs from EndTime's, L2 and L3 are each required
                    // separately, with their own messages, and L2 is checked first.
                    if (Convert.ToDateTime(dtsz).Year != EndTime.Year)
                    {
                        bool bool_bnlj = true;
                        bool bool_bnlj_04 = true;
                        //当“数据上年数为空”时，满足如下条件之一时必须录入数据。条件：
                        //“收入支出表”的“本年累计”这一栏中没有录入过数据；
                        //“收入支出表”的“本年累计——财政拨款”这一栏中没有录入过数据
                        foreach (var item in grid.DataSource)
                        {
                            double d_bnlj = 0;
                            double d_04 = 0;
                            double.TryParse(item.L2, out d_bnlj);
                            double.TryParse(item.L3, out d_04);
                            if (d_bnlj != 0)
                            {
                                bool_bnlj = false;
                            }
                            if (d_04 != 0)
                            {
                                bool_bnlj_04 = false;
                            }
                        }
                        if (bool_bnlj == true)
                        {
                            NewMessageEntity newMsg = Common.NewMessageShow("11106005");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMsg.XXNR, "校验错误", MibetoMessageButtonType.OK, newMsg.XXDM);
                            return false;
                        }
                        if (bool_bnlj_04 == true)
                        {
                            NewMessageEntity newMsg = Common.NewMessageShow("11106006");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMsg.XXNR, "校验错误", MibetoMessageButtonType.OK, newMsg.XXDM);
                            return false;
                        }
                    }
                }
                if (dtsz.HasValue)
                {
                    // In the same year only L2 is required, with the same message as the L2 check
                    // above. A null GetSZSJ skips both branches, so the annual sheet is then not
                    // checked at all.
                    if (Convert.ToDateTime(dtsz).Year == EndTime.Year)
                    {
                        bool bool_bnlj = true;
                        foreach (var item in grid.DataSource)
                        {
                            double d_bnlj = 0;
                            double.TryParse(item.L2, out d_bnlj);
                            if (d_bnlj != 0)
                            {
                                bool_bnlj = false;
                                break;
                            }
                        }
                        if (bool_bnlj == true)
                        {
                            NewMessageEntity newMsg = Common.NewMessageShow("11106005");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMsg.XXNR, "校验错误", MibetoMessageButtonType.OK, newMsg.XXDM);
                            return false;
                        }
                    }
                }
            }
            return true;
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }
    #endregion

    #region 检查业务报表数据是否录入（行政单位业务报表）
    /// <summary>
    /// 检查业务报表数据是否录入（行政单位业务报表）
    /// </summary>
    public static bool XZDW_VerificationForm(Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReports, DateTime EndTime)
    {
        try
        {
            if (dicReports.ContainsKey("资产负债表"))
            {
                ReportDataGrid<SB_MBBEntity> grid = dicReports["资产负债表"];
                // This method does not call GetSZSJ. The L3/L7 pair is checked in every case, and
                // the message appears only when both columns parse to zero on every row, which
                // also rejects an empty grid.
                bool bool_yh_nc = true;
                bool bool_yh_nm = true;
                foreach (var item in grid.DataSource)
                {
                    double d_yh_nc = 0;
                    double d_yh_nm = 0;
                    double.TryParse(item.L3, out d_yh_nc);
                    double.TryParse(item.L7, out d_yh_nm);
                    if (d_yh_nc != 0)
                    {
                        bool_yh_nc = false;
                    }
                    if (d_yh_nm != 0)
                    {
                        bool_yh_nm = false;
                    }
                }
                if (bool_yh_nc == true)
                {
                    if (bool_yh_nm == true)
                    {
                        NewMessageEntity newMsg = Common.NewMessageShow("11106000");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMsg.XXNR, "校验错误", MibetoMessageButtonType.OK, newMsg.XXDM);
                        return false;
                    }
                }
                // BYZD_4 is parsed with DateTime.Parse, so a null or unparseable value throws and
                // the exception reaches the caller. When its year differs from EndTime's year, the
                // L4/L8 pair must hold at least one non-zero amount.
                if (DateTime.Parse(App.SelectedQYXX.BYZD_4).Year != EndTime.Year)
                {
                    bool bool_yh_cz = true;
                    bool bool_yh_mz = true;
                    foreach (var item_s in grid.DataSource)
                    {
                        double d_yh_cz = 0;
                        double d_yh_mz = 0;
                        double.TryParse(item_s.L4, out d_yh_cz);
                        double.TryParse(item_s.L8, out d_yh_mz);
                        if (d_yh_cz != 0)
                        {
                            bool_yh_cz = false;
                        }
                        if (d_yh_mz != 0)
                        {
                            bool_yh_mz = false;
                        }
                    }
                    //“当“数据上年数为空”时，满足如下两条之一时必须录入上年财政拨款结转结余，并填写结转结余金额大于0的单位。条件：
                    //“资产负债表”中，年初余额、年末余额这两栏“财政拨款结转”行次中，没有录入过数据；
                    //“资产负债表”中，年初余额、年末余额这两栏“财政拨款结余”行次中，没有录入过数据”
                    if (bool_yh_cz == true)
                    {
                        if (bool_yh_mz == true)
                        {
                            NewMessageEntity newMsg = Common.NewMessageShow("11106001");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMsg.XXNR, "校验错误", MibetoMessageButtonType.OK, newMsg.XXDM);
                            return false;
                        }
                    }
                }

                // The last row is compared numerically: L3 must equal L7, then L4 must equal L8.
                // An empty grid was already rejected by the L3/L7 check at the top, so the
                // last-row index always has a row to read.
                double dnc = 0;
                double dnm = 0;
                double.TryParse(grid.DataSource[grid.DataSource.Count - 1].L3, out dnc);
                double.TryParse(grid.DataSource[grid.DataSource.Count - 1].L7, out dnm);
                //“资产负债表”中，年初余额合计=年末余额合计；
                if (dnc != dnm)
                {
                    NewMessageEntity newMsg = Common.NewMessageShow("11106002");
                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMsg.XXNR, "校验错误", MibetoMessageButtonType.OK, newMsg.XXDM);
                    return false;
                }
                double cz = 0;
                double mz = 0;
                double.TryParse(grid.DataSource[grid.DataSource.Count - 1].L4, out cz);
                double.TryParse(grid.DataSource[grid.DataSource.Count - 1].L8, out mz);
                //“资产负债表”中，“财政拨款结转”年初余额合计=“财政拨款结转”年末余额合计；“财政拨款结余”年初余额合计=“财政拨款结余”年末余额合计；
                if (cz != mz)
                {
                    NewMessageEntity newMsg = Common.NewMessageShow("11106003");
                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMsg.XXNR, "校验错误", MibetoMessageButtonType.OK, newMsg.XXDM);
                    return false;
                }
            }
            //当行次为空时，各行次内容提示请录入
            if (dicReports.ContainsKey("财政拨款收入支出表_1"))
            {
                // Rows whose BES is Delete are filtered out first, so a removed row with an empty
                // L1 does not trigger the message. Only the presence of the _1 sheet is tested;
                // the _3 sheet is read by indexer, so both must be in dicReports together.
                List<SB_MBBEntity> lst1 = dicReports["财政拨款收入支出表_1"].DataSource.Where(it => it.BES != BaseEntity.BaseEntityState.Delete).ToList();
                List<SB_MBBEntity> lst3 = dicReports["财政拨款收入支出表_3"].DataSource.Where(it => it.BES != BaseEntity.BaseEntityState.Delete).ToList();
                // The first remaining row with a null or empty L1, checked across _1 before _3,
                // ends the method with the same message for both sheets.
                for (int i = 0; i < lst1.Count(); i++)
                {
                    if (string.IsNullOrEmpty(lst1[i].L1))
                    {
                        NewMessageEntity newMsg = Common.NewMessageShow("11107102");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMsg.XXNR, "校验错误", MibetoMessageButtonType.OK, newMsg.XXDM);
                        return false;
                    }
                }
                for (int i = 0; i < lst3.Count(); i++)
                {
                    if (string.IsNullOrEmpty(lst3[i].L1))
                    {
                        NewMessageEntity newMsg = Common.NewMessageShow("11107102");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMsg.XXNR, "校验错误", MibetoMessageButtonType.OK, newMsg.XXDM);
                        return false;
                    }
                }
            }
            return true;
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }
    #endregion

    #region 检查业务报表数据是否录入（金融控股集团插入表-电子凭证会计资产负债表/利润表）
    /// <summary>
    /// Checks a 资产负债表 grid and a 利润表 grid, picked out by template key, and returns the first
    /// failing message instead of showing it. Success is signalled by a NewMessageEntity with XXDM
    /// "0". dicReports is a two-level map whose inner keys are expected to be SB_BBMBEntity and
    /// whose values are ReportDataGrid&lt;SB_MBBEntity&gt;.
    /// </summary>
    private static NewMessageEntity VerificationFormInJRKGJTGSLJRQYCWBBBSYXXCJ(Dictionary<string, Dictionary<object, object>> dicReports)
    {
        try
        {
            List<SB_MBBEntity> lst_zcfz = null;
            List<SB_MBBEntity> lst_lr = null;
            // Every inner entry is visited; if a template key occurs more than once, the grid
            // enumerated last is kept. A key that is not an SB_BBMBEntity gives null from the as
            // cast, and reading ZJ on it throws. Both templates must be present, because lst_zcfz
            // and lst_lr are used below without a null check.
            foreach (var first_item in dicReports)
            {
                foreach (var item_ in first_item.Value)
                {
                    SB_BBMBEntity m_bbmb = item_.Key as SB_BBMBEntity;
                    ReportDataGrid<SB_MBBEntity> grid = item_.Value as ReportDataGrid<SB_MBBEntity>;
                    switch (m_bbmb.ZJ)
                    {
                        case "b5f97b57ad394cb2a2fa57ad54029ab2":
                            lst_zcfz = grid.DataSource;
                            break;
                        case "627851b119f347cb8113466ae54e7365":
                            lst_lr = grid.DataSource;
                            break;
                    }
                }
            }

            //资产负债表年末数列不能全部为0
            bool bool_nm = false;
            // The check passes if any row has an L4 or L8 cell other than null, empty or "0.00";
            // the loop has no break, but the outcome is the same. The four column checks share
            // message code 11023134 and differ only in the second argument passed to
            // NewMessageShow.
            foreach (var item in lst_zcfz)
            {
                if ((!string.IsNullOrEmpty(item.L4) && !item.L4.Equals("0.00")) || (!string.IsNullOrEmpty(item.L8) && !item.L8.Equals("0.00")))
                {
                    bool_nm = true;
                }
            }
            if (bool_nm == false)
            {
                NewMessageEntity newMsg = Common.NewMessageShow("11023134", "资产负债表年末数列");
                return newMsg;
            }
            //资产负债表年初数列不能全部为0
            bool bool_nc = false;
            // The prior-column check depends on BYZD_4 falling before January 1 of the current
            // calendar year from DateTime.Now, not on any report end date. Convert.ToDateTime
            // returns DateTime.MinValue for a null string, so a missing BYZD_4 makes the check
            // run. Example: a BYZD_4 in an earlier year requires L3 or L7, while one within the
            // current year skips the check.
            if (Convert.ToDateTime(App.SelectedQYXX.BYZD_4) < Convert.ToDateTime(System.DateTime.Now.Year + "-01-01"))
            {
                foreach (var item in lst_zcfz)
                {
                    if ((!string.IsNullOrEmpty(item.L3) && !item.L3.Equals("0.00")) || (!string.IsNullOrEmpty(item.L7) && !item.L7.Equals("0.00")))
                    {
                        bool_nc = true;
                    }
                }
                if (bool_nc == false)
                {
                    NewMessageEntity newMsg = Common.NewMessageShow("11023134", "资产负债表年初数列");
                    return newMsg;
                }
            }
            //本年数的“负债和所有者权益（或股东权益）总计”项目的“年末余额”应当与“资产总计”项目的“年末余额”金额相等
            if (lst_zcfz[lst_zcfz.Count - 1].L4 != lst_zcfz[lst_zcfz.Count - 1].L8)
            {
                // The last row's L4 and L8 are compared textually, then L3 and L7. An empty
                // lst_zcfz is rejected by the L4/L8 scan above, so these indexes always find a
                // row.
                NewMessageEntity newMsg = Common.NewMessageShow("11023136");
                return newMsg;
            }
            //本年数的“负债和所有者权益（或股东权益）总计”项目的“年初余额”应当与“资产总计”项目的“年初余额”金额相等
            if (lst_zcfz[lst_zcfz.Count - 1].L3 != lst_zcfz[lst_zcfz.Count - 1].L7)
            {
                NewMessageEntity newMsg = Common.NewMessageShow("11023137");
                return newMsg;
            }

            //利润表本年数列不能全部为0
            bool bool_bn = false;
            // The nested loops make bool_bn true only when some row has a non-zero L4 and some
            // row, possibly another, has a non-zero L8. Example: L4 filled only in row 2 and L8
            // only in row 5 passes, while L4 filled everywhere with L8 empty everywhere fails.
            // This is stricter than the balance-sheet rule, where either column suffices.
            foreach (var item in lst_lr)
            {
                if (!string.IsNullOrEmpty(item.L4) && !item.L4.Equals("0.00"))
                {
                    foreach (var item_i in lst_lr)
                    {
                        if (!string.IsNullOrEmpty(item_i.L8) && !item_i.L8.Equals("0.00"))
                        {
                            bool_bn = true;
                        }
                    }
                }
            }
            if (bool_bn == false)
            {
                NewMessageEntity newMsg = Common.NewMessageShow("11023134", "利润表本年数列");
                return newMsg;
            }
            //利润表上年数列不能全部为0
            bool bool_sn = false;
            // The same BYZD_4 gate as for the balance sheet applies here. When it does, L3 and L7
            // must each hold a non-zero amount somewhere, found by the same nested scan.
            if (Convert.ToDateTime(App.SelectedQYXX.BYZD_4) < Convert.ToDateTime(System.DateTime.Now.Year + "-01-01"))
            {
                foreach (var item in lst_lr)
                {
                    if (!string.IsNullOrEmpty(item.L3) && !item.L3.Equals("0.00"))
                    {
                        foreach (var item_i in lst_lr)
                        {
                            if (!string.IsNullOrEmpty(item_i.L7) && !item_i.L7.Equals("0.00"))
                            {
                                bool_sn = true;
                            }
                        }
                    }
                }
                if (bool_sn == false)
                {
                    NewMessageEntity newMsg = Common.NewMessageShow("11023134", "利润表上年数列");
                    return newMsg;
                }
            }
            // XXDM "0" marks success and tells this entity apart from the failing entities
            // returned above.
            return new NewMessageEntity() { XXDM = "0" };
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }
    #endregion

#endregion
}
}
