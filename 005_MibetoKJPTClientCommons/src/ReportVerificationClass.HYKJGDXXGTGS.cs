/*
 * Runs the checks on a set of report grids before they are accepted. The grids are looked up by
 * their Chinese report titles, and each method covers one family of report layouts. The checks
 * test balance totals and whether whole columns are blank. On the first failed check, a
 * verification message box is shown and the method returns false. HYKJVerification,
 * GDXXVerification and GTGSVerification gate their year-dependent checks on the year from
 * CWBBProcedureHandle.GetSZSJ against the EndTime year, while TzgsVerification compares the year
 * of App.SelectedQYXX.BYZD_4 with Common.GetServerDataTime. A report title that is absent from the
 * dictionary is not checked, so an empty dictionary passes.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportVerificationClass
    {
        /// <summary>
        /// Returns true when every applicable check passes, and false right after showing the
        /// message for the first failure. Check order therefore decides which message the user
        /// sees. The balance sheet is tested first: two rounded equalities, then column-emptiness
        /// rules. After that come the 损益表_月报 and 损益表_年报 grids. Message text and code come from
        /// Common.NewMessageShow, keyed by a code string.
        /// </summary>
        private static bool HYKJVerification(Dictionary<string, ReportDataGrid<Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity>> dicReports, DateTime EndTime)
        {
            try
            {
                // This nullable time gates every year-dependent check below. When it is null, only
                // the two balance equalities and the 损益表_月报 scan run.
                DateTime? countyServerTime = CWBBProcedureHandle.GetSZSJ();
                Dictionary<string, MibetoMessageResult> dictMibetoMessageResult = new Dictionary<string, MibetoMessageResult>();

                // Each emptiness scan reuses this flag with an inverted sense. A scan leaves it
                // true only when every row's value is null, empty or exactly "0.00", and true is
                // the failure case.
                bool isDataValid = true;

                //资产负债表：资产总计等于负债和所有者(权益)总计
                if (dicReports.ContainsKey("资产负债表"))
                {
                    // The indexer cannot raise KeyNotFoundException here because ContainsKey was
                    // tested just before; every grid lookup in this file follows the same pattern.
                    ReportDataGrid<Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity> grdZCFZB = dicReports["资产负债表"];

                    //年初资产等于年初负债
                    string ncCell1 = grdZCFZB.GetCellValue("3", "31", false);
                    string ncCell2 = grdZCFZB.GetCellValue("7", "31", false);
                    // Both cells go through Convert.ToDecimal and are rounded to two places before
                    // comparing, so "100.004" and "100.001" both become 100.00 and match.
                    // Math.Round on a decimal rounds midpoints to even: "100.005" gives 100.00,
                    // but "100.015" gives 100.02. A null cell converts to 0, while an empty or
                    // non-numeric string throws FormatException, which the catch passes to the
                    // caller.
                    if (Math.Round(Convert.ToDecimal(ncCell1), 2) != Math.Round(Convert.ToDecimal(ncCell2), 2))
                    {
                        NewMessageEntity itemMessage1 = Common.NewMessageShow("11106103");
                        // If NewMessageShow yields no entity for the code, the mismatch is not
                        // reported and execution falls through to the next check. In this method,
                        // false is returned only when a message was actually shown.
                        if (itemMessage1 != null)
                        {
                            // The box shows the entity's XXNR as its text and XXDM as its code,
                            // with an OK button. The method then returns at once, so no later
                            // check runs.
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, itemMessage1.XXNR, "校验错误", MibetoMessageButtonType.OK, itemMessage1.XXDM);
                            return false;
                        }
                    }
                    //末资产等于末负债
                    string mCell1 = grdZCFZB.GetCellValue("4", "31", false);
                    string mCell2 = grdZCFZB.GetCellValue("8", "31", false);
                    // Reached only after the first equality matched, or after its message entity
                    // was missing. A sheet unbalanced at both points therefore reports only the
                    // first mismatch.
                    if (Math.Round(Convert.ToDecimal(mCell1), 2) != Math.Round(Convert.ToDecimal(mCell2), 2))
                    {
                        NewMessageEntity itemMessage1 = Common.NewMessageShow("11106102");
                        if (itemMessage1 != null)
                        {
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, itemMessage1.XXNR, "校验错误", MibetoMessageButtonType.OK, itemMessage1.XXDM);
                            return false;
                        }
                    }
                    //资产负债表年初所有者权益不能为空（年初无数据，不对这些列校验，年初无数据指的是上年最后一个月为空）
                    if (countyServerTime != null)
                    {
                        // The next block tests the opposite year condition with the same columns
                        // and the same message code. Together, the two blocks apply the L4/L8 rule
                        // whenever the GetSZSJ time is non-null, whatever its year.
                        if (Convert.ToDateTime(countyServerTime).Year == EndTime.Year)
                        {
                            isDataValid = true;
                            // Rows are scanned in DataSource order, and the first row with a value
                            // other than null, empty or "0.00" ends the scan. The test is textual,
                            // so "0" or "0.0" count as values here.
                            foreach (Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity entityMBB in grdZCFZB.DataSource)
                            {
                                if (!string.IsNullOrEmpty(entityMBB.L4) && !entityMBB.L4.Equals("0.00"))
                                {
                                    isDataValid = false;
                                    break;
                                }
                            }
                            // L8 is scanned only when L4 has some value. If L4 is blank in every
                            // row, the flag stays true and the error shows without reading L8.
                            // Trace: L4 holds "250.00" in one row and L8 is "0.00" everywhere, so
                            // the flag turns false, is reset to true, and the L8 scan finds
                            // nothing, which gives the error. The rule thus fails when either
                            // column is blank throughout.
                            if (!isDataValid)
                            {
                                isDataValid = true;
                                foreach (Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity entityMBB in grdZCFZB.DataSource)
                                {
                                    if (!string.IsNullOrEmpty(entityMBB.L8) && !entityMBB.L8.Equals("0.00"))
                                    {
                                        isDataValid = false;
                                        break;
                                    }
                                }
                            }
                            // True here means L4 or L8 is null, empty or "0.00" in every row. An
                            // empty DataSource also lands here, since no row clears the flag.
                            if (isDataValid)
                            {
                                NewMessageEntity itemMessage1 = Common.NewMessageShow("11106100");
                                if (itemMessage1 != null)
                                {
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, itemMessage1.XXNR, "校验错误", MibetoMessageButtonType.OK, itemMessage1.XXDM);
                                    return false;
                                }
                            }
                        }
                    }
                    //资产负债表年初所有者权益不能为空） 
                    if (countyServerTime != null)
                    {
                        // Mirror of the block above for a GetSZSJ year that differs from the
                        // EndTime year. It uses the same columns, the same either-column-blank
                        // logic and message code "11106100".
                        if (Convert.ToDateTime(countyServerTime).Year != EndTime.Year)
                        {
                            isDataValid = true;
                            foreach (Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity entityMBB in grdZCFZB.DataSource)
                            {
                                if (!string.IsNullOrEmpty(entityMBB.L4) && !entityMBB.L4.Equals("0.00"))
                                {
                                    isDataValid = false;
                                    break;
                                }
                            }
                            if (!isDataValid)
                            {
                                isDataValid = true;
                                foreach (Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity entityMBB in grdZCFZB.DataSource)
                                {
                                    if (!string.IsNullOrEmpty(entityMBB.L8) && !entityMBB.L8.Equals("0.00"))
                                    {
                                        isDataValid = false;
                                        break;
                                    }
                                }
                            }
                            if (isDataValid)
                            {
                                NewMessageEntity itemMessage1 = Common.NewMessageShow("11106100");
                                if (itemMessage1 != null)
                                {
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, itemMessage1.XXNR, "校验错误", MibetoMessageButtonType.OK, itemMessage1.XXDM);
                                    return false;
                                }
                            }
                        }
                    }

                    //资产负债表年初非流动资产合计不能为空（年初无数据，不对这些列校验，年初无数据指的是上年最后一个月为空）
                    if (countyServerTime != null)
                    {
                        // Runs only when the GetSZSJ year differs from the EndTime year. It
                        // applies the either-column-blank rule to L3 and L7: L7 is read only if L3
                        // has a value, and the failure reports "11106101".
                        if (Convert.ToDateTime(countyServerTime).Year != EndTime.Year)
                        {
                            isDataValid = true;
                            foreach (Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity entityMBB in grdZCFZB.DataSource)
                            {
                                if (!string.IsNullOrEmpty(entityMBB.L3) && !entityMBB.L3.Equals("0.00"))
                                {
                                    isDataValid = false;
                                    break;
                                }
                            }
                            if (!isDataValid)
                            {
                                isDataValid = true;
                                foreach (Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity entityMBB in grdZCFZB.DataSource)
                                {
                                    if (!string.IsNullOrEmpty(entityMBB.L7) && !entityMBB.L7.Equals("0.00"))
                                    {
                                        isDataValid = false;
                                        break;
                                    }
                                }
                            }
                            if (isDataValid)
                            {
                                NewMessageEntity itemMessage1 = Common.NewMessageShow("11106101");
                                if (itemMessage1 != null)
                                {
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, itemMessage1.XXNR, "校验错误", MibetoMessageButtonType.OK, itemMessage1.XXDM);
                                    return false;
                                }
                            }
                        }
                    }
                }

                //损益表(月报)本年累计数不能全为空
                if (dicReports.ContainsKey("损益表_月报"))
                {
                    ReportDataGrid<Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity> grdSYZCB = dicReports["损益表_月报"];

                    // Single-column rule: the monthly 损益表 fails when L3 is null, empty or "0.00"
                    // in every row. This check ignores the year and still runs when GetSZSJ
                    // returned null.
                    isDataValid = true;
                    foreach (Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity entityMBB in grdSYZCB.DataSource)
                    {
                        if (!string.IsNullOrEmpty(entityMBB.L3) && !entityMBB.L3.Equals("0.00"))
                        {
                            isDataValid = false;
                            break;
                        }
                    }
                    if (isDataValid)
                    {
                        // Same message-or-continue pattern: with no entity for "11106104", the
                        // method goes on to the annual grid.
                        NewMessageEntity itemMessage1 = Common.NewMessageShow("11106104");
                        if (itemMessage1 != null)
                        {
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, itemMessage1.XXNR, "校验错误", MibetoMessageButtonType.OK, itemMessage1.XXDM);
                            return false;
                        }
                    }
                }

                //损益表(年报)各列不能全为空
                if (dicReports.ContainsKey("损益表_年报"))
                {
                    ReportDataGrid<Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity> grdSRZCNB = dicReports["损益表_年报"];
                    // The L3 check and the L4 check that follows both run only when the GetSZSJ
                    // year differs from EndTime. When the years match, only the last L3 check
                    // applies, and it reports the same "11106105" code as the first.
                    if (countyServerTime != null)
                    {
                        if (Convert.ToDateTime(countyServerTime).Year != EndTime.Year)
                        {
                            isDataValid = true;
                            foreach (Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity entityMBB in grdSRZCNB.DataSource)
                            {
                                if (!string.IsNullOrEmpty(entityMBB.L3) && !entityMBB.L3.Equals("0.00"))
                                {
                                    isDataValid = false;
                                    break;
                                }
                            }
                            if (isDataValid)
                            {
                                NewMessageEntity itemMessage1 = Common.NewMessageShow("11106105");
                                if (itemMessage1 != null)
                                {
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, itemMessage1.XXNR, "校验错误", MibetoMessageButtonType.OK, itemMessage1.XXDM);
                                    return false;
                                }
                            }
                        }
                    }
                    // Reached only after the L3 scan found a value, or after its message was
                    // missing. So an all-blank L4 is reported only when L3 holds data.
                    if (countyServerTime != null)
                    {
                        if (Convert.ToDateTime(countyServerTime).Year != EndTime.Year)
                        {
                            isDataValid = true;
                            foreach (Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity entityMBB in grdSRZCNB.DataSource)
                            {
                                if (!string.IsNullOrEmpty(entityMBB.L4) && !entityMBB.L4.Equals("0.00"))
                                {
                                    isDataValid = false;
                                    break;
                                }
                            }
                            if (isDataValid)
                            {
                                NewMessageEntity itemMessage1 = Common.NewMessageShow("11106106");
                                if (itemMessage1 != null)
                                {
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, itemMessage1.XXNR, "校验错误", MibetoMessageButtonType.OK, itemMessage1.XXDM);
                                    return false;
                                }
                            }
                        }
                    }
                    //实施年本年累计不能为空
                    if (countyServerTime != null)
                    {
                        // When the years match, L3 must hold a value somewhere, while L4 may be
                        // blank throughout. Each scan stops at the first row with a value other
                        // than null, empty or "0.00".
                        if (Convert.ToDateTime(countyServerTime).Year == EndTime.Year)
                        {
                            isDataValid = true;
                            foreach (Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity entityMBB in grdSRZCNB.DataSource)
                            {
                                if (!string.IsNullOrEmpty(entityMBB.L3) && !entityMBB.L3.Equals("0.00"))
                                {
                                    isDataValid = false;
                                    break;
                                }
                            }
                            if (isDataValid)
                            {
                                NewMessageEntity itemMessage1 = Common.NewMessageShow("11106105");
                                if (itemMessage1 != null)
                                {
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, itemMessage1.XXNR, "校验错误", MibetoMessageButtonType.OK, itemMessage1.XXDM);
                                    return false;
                                }
                            }
                        }
                    }
                }
                dictMibetoMessageResult.Clear();
                // Reached when every present report passed, or when each failing check had no
                // message entity.
                return true;
            }
            catch (Exception ee)
            {
                // Any exception, for example a FormatException from an empty balance cell, reaches
                // the caller instead of producing false.
                throw ee;
            }
        }

        /// <summary>
        /// Follows the same flow as HYKJVerification over other cell addresses, columns and message
        /// codes. The balance sheet cells are addressed with "29", and the emptiness rules pair L2
        /// with L5 and L3 with L6. The income grids are keyed 收入支出表_月报 and 收入支出表_年报 and are scanned
        /// on L2 and L3.
        /// </summary>
        private static bool GDXXVerification(Dictionary<string, ReportDataGrid<Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity>> dicReports, DateTime EndTime)
        {
            try
            {
                // As in the other methods, a null value here skips every year-gated check but
                // leaves the balance equalities and the monthly L2 scan active.
                DateTime? countyServerTime = CWBBProcedureHandle.GetSZSJ();
                Dictionary<string, MibetoMessageResult> dictMibetoMessageResult = new Dictionary<string, MibetoMessageResult>();

                // A scan leaves this flag true only when every row is null, empty or "0.00", and
                // true triggers the message.
                bool isDataValid = true;

                //资产负债表：年初和期末资产总计等于负债和权益总计
                if (dicReports.ContainsKey("资产负债表"))
                {
                    ReportDataGrid<Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity> grdZCFZB = dicReports["资产负债表"];

                    //年初资产等于年初负债
                    string ncCell1 = grdZCFZB.GetCellValue("2", "29", false);
                    string ncCell2 = grdZCFZB.GetCellValue("5", "29", false);
                    // Two-place rounded comparison of the cells addressed "2" and "5" with "29". A
                    // mismatch shows "11106109" and returns false, unless no message entity exists
                    // for that code.
                    if (Math.Round(Convert.ToDecimal(ncCell1), 2) != Math.Round(Convert.ToDecimal(ncCell2), 2))
                    {
                        NewMessageEntity itemMessage1 = Common.NewMessageShow("11106109");
                        if (itemMessage1 != null)
                        {
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, itemMessage1.XXNR, "校验错误", MibetoMessageButtonType.OK, itemMessage1.XXDM);
                            return false;
                        }
                    }
                    //末资产等于末负债
                    string mCell1 = grdZCFZB.GetCellValue("3", "29", false);
                    string mCell2 = grdZCFZB.GetCellValue("6", "29", false);
                    // Checked only after the first equality matched or went unreported. It
                    // compares the "3" and "6" cells at "29" and reports "11106110".
                    if (Math.Round(Convert.ToDecimal(mCell1), 2) != Math.Round(Convert.ToDecimal(mCell2), 2))
                    {
                        NewMessageEntity itemMessage1 = Common.NewMessageShow("11106110");
                        if (itemMessage1 != null)
                        {
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, itemMessage1.XXNR, "校验错误", MibetoMessageButtonType.OK, itemMessage1.XXDM);
                            return false;
                        }
                    }
                    //资产负债表年初所有者权益不能为空
                    if (countyServerTime != null)
                    {
                        // With the opposite-year block below, the L2/L5 rule runs for any year
                        // once GetSZSJ returns a value. Both branches report "11106107", a code
                        // that GTGSVerification also shows for its own columns.
                        if (Convert.ToDateTime(countyServerTime).Year == EndTime.Year)
                        {
                            isDataValid = true;
                            foreach (Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity entityMBB in grdZCFZB.DataSource)
                            {
                                if (!string.IsNullOrEmpty(entityMBB.L2) && !entityMBB.L2.Equals("0.00"))
                                {
                                    isDataValid = false;
                                    break;
                                }
                            }
                            // L5 is read only when L2 has a value. The error fires if either L2 or
                            // L5 is null, empty or "0.00" in every row.
                            if (!isDataValid)
                            {
                                isDataValid = true;
                                foreach (Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity entityMBB in grdZCFZB.DataSource)
                                {
                                    if (!string.IsNullOrEmpty(entityMBB.L5) && !entityMBB.L5.Equals("0.00"))
                                    {
                                        isDataValid = false;
                                        break;
                                    }
                                }
                            }
                            if (isDataValid)
                            {
                                NewMessageEntity itemMessage1 = Common.NewMessageShow("11106107");
                                if (itemMessage1 != null)
                                {
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, itemMessage1.XXNR, "校验错误", MibetoMessageButtonType.OK, itemMessage1.XXDM);
                                    return false;
                                }
                            }
                        }
                    }
                    //资产负债表年初所有者权益不能为空
                    if (countyServerTime != null)
                    {
                        if (Convert.ToDateTime(countyServerTime).Year != EndTime.Year)
                        {
                            isDataValid = true;
                            foreach (Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity entityMBB in grdZCFZB.DataSource)
                            {
                                if (!string.IsNullOrEmpty(entityMBB.L2) && !entityMBB.L2.Equals("0.00"))
                                {
                                    isDataValid = false;
                                    break;
                                }
                            }
                            if (!isDataValid)
                            {
                                isDataValid = true;
                                foreach (Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity entityMBB in grdZCFZB.DataSource)
                                {
                                    if (!string.IsNullOrEmpty(entityMBB.L5) && !entityMBB.L5.Equals("0.00"))
                                    {
                                        isDataValid = false;
                                        break;
                                    }
                                }
                            }
                            if (isDataValid)
                            {
                                NewMessageEntity itemMessage1 = Common.NewMessageShow("11106107");
                                if (itemMessage1 != null)
                                {
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, itemMessage1.XXNR, "校验错误", MibetoMessageButtonType.OK, itemMessage1.XXDM);
                                    return false;
                                }
                            }
                        }
                    }

                    //资产负债表年初非流动资产合计不能为空
                    if (countyServerTime != null)
                    {
                        // Runs for a differing year only. L3 and L6 are tested under the
                        // either-column-blank rule, and a failure reports "11106108".
                        if (Convert.ToDateTime(countyServerTime).Year != EndTime.Year)
                        {
                            isDataValid = true;
                            foreach (Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity entityMBB in grdZCFZB.DataSource)
                            {
                                if (!string.IsNullOrEmpty(entityMBB.L3) && !entityMBB.L3.Equals("0.00"))
                                {
                                    isDataValid = false;
                                    break;
                                }
                            }
                            if (!isDataValid)
                            {
                                isDataValid = true;
                                foreach (Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity entityMBB in grdZCFZB.DataSource)
                                {
                                    if (!string.IsNullOrEmpty(entityMBB.L6) && !entityMBB.L6.Equals("0.00"))
                                    {
                                        isDataValid = false;
                                        break;
                                    }
                                }
                            }
                            if (isDataValid)
                            {
                                NewMessageEntity itemMessage1 = Common.NewMessageShow("11106108");
                                if (itemMessage1 != null)
                                {
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, itemMessage1.XXNR, "校验错误", MibetoMessageButtonType.OK, itemMessage1.XXDM);
                                    return false;
                                }
                            }
                        }
                    }
                }

                //收入支出表(月报)本年累计数不能全为空
                if (dicReports.ContainsKey("收入支出表_月报"))
                {
                    ReportDataGrid<Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity> grdSrzc = dicReports["收入支出表_月报"];
                    //所有值都为0时报错
                    isDataValid = true;
                    // Fails with "11106111" when L2 is null, empty or "0.00" in every row. An
                    // empty DataSource also fails, because the flag starts true and no row clears
                    // it.
                    foreach (Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity entityMBB in grdSrzc.DataSource)
                    {
                        if (!string.IsNullOrEmpty(entityMBB.L2) && !entityMBB.L2.Equals("0.00"))
                        {
                            isDataValid = false;
                            break;
                        }
                    }
                    if (isDataValid)
                    {
                        NewMessageEntity itemMessage1 = Common.NewMessageShow("11106111");
                        if (itemMessage1 != null)
                        {
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, itemMessage1.XXNR, "校验错误", MibetoMessageButtonType.OK, itemMessage1.XXDM);
                            return false;
                        }
                    }
                }

                //收支表年报各列不能全为空
                if (dicReports.ContainsKey("收入支出表_年报"))
                {
                    ReportDataGrid<Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity> grdSRZCNB = dicReports["收入支出表_年报"];
                    // When the GetSZSJ year differs from EndTime, L2 and then L3 must each hold a
                    // value somewhere. When the years match, only L2 is required, by the last
                    // block.
                    if (countyServerTime != null)
                    {
                        if (Convert.ToDateTime(countyServerTime).Year != EndTime.Year)
                        {
                            isDataValid = true;
                            foreach (Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity entityMBB in grdSRZCNB.DataSource)
                            {
                                if (!string.IsNullOrEmpty(entityMBB.L2) && !entityMBB.L2.Equals("0.00"))
                                {
                                    isDataValid = false;
                                    break;
                                }
                            }
                            if (isDataValid)
                            {
                                NewMessageEntity itemMessage1 = Common.NewMessageShow("11106112");
                                if (itemMessage1 != null)
                                {
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, itemMessage1.XXNR, "校验错误", MibetoMessageButtonType.OK, itemMessage1.XXDM);
                                    return false;
                                }
                            }
                        }
                    }
                    // Reached only after the L2 scan passed or its message was missing. An
                    // all-blank L3 then reports "11106113".
                    if (countyServerTime != null)
                    {
                        if (Convert.ToDateTime(countyServerTime).Year != EndTime.Year)
                        {
                            isDataValid = true;
                            foreach (Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity entityMBB in grdSRZCNB.DataSource)
                            {
                                if (!string.IsNullOrEmpty(entityMBB.L3) && !entityMBB.L3.Equals("0.00"))
                                {
                                    isDataValid = false;
                                    break;
                                }
                            }
                            if (isDataValid)
                            {
                                NewMessageEntity itemMessage1 = Common.NewMessageShow("11106113");
                                if (itemMessage1 != null)
                                {
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, itemMessage1.XXNR, "校验错误", MibetoMessageButtonType.OK, itemMessage1.XXDM);
                                    return false;
                                }
                            }
                        }
                    }
                    //实施年本年累计不能为空
                    if (countyServerTime != null)
                    {
                        // Same L2 scan and "11106112" code as the first annual check, so L2 is
                        // required in both year cases.
                        if (Convert.ToDateTime(countyServerTime).Year == EndTime.Year)
                        {
                            isDataValid = true;
                            foreach (Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity entityMBB in grdSRZCNB.DataSource)
                            {
                                if (!string.IsNullOrEmpty(entityMBB.L2) && !entityMBB.L2.Equals("0.00"))
                                {
                                    isDataValid = false;
                                    break;
                                }
                            }
                            if (isDataValid)
                            {
                                NewMessageEntity itemMessage1 = Common.NewMessageShow("11106112");
                                if (itemMessage1 != null)
                                {
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, itemMessage1.XXNR, "校验错误", MibetoMessageButtonType.OK, itemMessage1.XXDM);
                                    return false;
                                }
                            }
                        }
                    }
                }
                dictMibetoMessageResult.Clear();
                // Reached when all present reports passed, or when each failing check lacked a
                // message entity.
                return true;
            }
            catch (Exception ee)
            {
                // Exceptions from cell parsing or from the calls above are passed to the caller
                // unchanged in kind.
                throw ee;
            }
        }

        /// <summary>
        /// Checks only the balance sheet grid, and any other entry in the dictionary is ignored. It
        /// applies one rounded equality at the "2" and "4" cells with "13", then the L2/L4
        /// either-column-blank rule. It returns false after the first shown message and true
        /// otherwise.
        /// </summary>
        private static bool GTGSVerification(Dictionary<string, ReportDataGrid<Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity>> dicReports, DateTime EndTime)
        {
            try
            {
                DateTime? countyServerTime = CWBBProcedureHandle.GetSZSJ();
                Dictionary<string, MibetoMessageResult> dictMibetoMessageResult = new Dictionary<string, MibetoMessageResult>();

                bool isDataValid = true;

                //资产负债表：年初资产合计等于负债和所有者(权益)总计
                if (dicReports.ContainsKey("资产负债表"))
                {
                    ReportDataGrid<Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity> grdZCFZB = dicReports["资产负债表"];

                    //年初资产等于年初负债
                    string ncCell1 = grdZCFZB.GetCellValue("2", "13", false);
                    string ncCell2 = grdZCFZB.GetCellValue("4", "13", false);
                    // Decimal conversion and two-place rounding behave as in the other methods: a
                    // null cell counts as 0, and an empty string throws.
                    if (Math.Round(Convert.ToDecimal(ncCell1), 2) != Math.Round(Convert.ToDecimal(ncCell2), 2))
                    {
                        NewMessageEntity itemMessage1 = Common.NewMessageShow("11106114");
                        if (itemMessage1 != null)
                        {
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, itemMessage1.XXNR, "校验错误", MibetoMessageButtonType.OK, itemMessage1.XXDM);
                            return false;
                        }
                    }

                    //资产负债表年初所有者权益不能为空
                    if (countyServerTime != null)
                    {
                        // This block and the next cover both year cases with the same L2/L4 scans
                        // and code "11106107". So the rule applies whenever GetSZSJ returns a
                        // value.
                        if (Convert.ToDateTime(countyServerTime).Year == EndTime.Year)
                        {
                            isDataValid = true;
                            foreach (Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity entityMBB in grdZCFZB.DataSource)
                            {
                                if (!string.IsNullOrEmpty(entityMBB.L2) && !entityMBB.L2.Equals("0.00"))
                                {
                                    isDataValid = false;
                                    break;
                                }
                            }
                            // L4 is scanned only when L2 has a value, so the error shows when
                            // either column is null, empty or "0.00" in every row.
                            if (!isDataValid)
                            {
                                isDataValid = true;
                                foreach (Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity entityMBB in grdZCFZB.DataSource)
                                {
                                    if (!string.IsNullOrEmpty(entityMBB.L4) && !entityMBB.L4.Equals("0.00"))
                                    {
                                        isDataValid = false;
                                        break;
                                    }
                                }
                            }
                            if (isDataValid)
                            {
                                NewMessageEntity itemMessage1 = Common.NewMessageShow("11106107");
                                if (itemMessage1 != null)
                                {
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, itemMessage1.XXNR, "校验错误", MibetoMessageButtonType.OK, itemMessage1.XXDM);
                                    return false;
                                }
                            }
                        }
                    }
                    //资产负债表年初所有者权益不能为空
                    if (countyServerTime != null)
                    {
                        if (Convert.ToDateTime(countyServerTime).Year != EndTime.Year)
                        {
                            isDataValid = true;
                            foreach (Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity entityMBB in grdZCFZB.DataSource)
                            {
                                if (!string.IsNullOrEmpty(entityMBB.L2) && !entityMBB.L2.Equals("0.00"))
                                {
                                    isDataValid = false;
                                    break;
                                }
                            }
                            if (!isDataValid)
                            {
                                isDataValid = true;
                                foreach (Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity entityMBB in grdZCFZB.DataSource)
                                {
                                    if (!string.IsNullOrEmpty(entityMBB.L4) && !entityMBB.L4.Equals("0.00"))
                                    {
                                        isDataValid = false;
                                        break;
                                    }
                                }
                            }
                            if (isDataValid)
                            {
                                NewMessageEntity itemMessage1 = Common.NewMessageShow("11106107");
                                if (itemMessage1 != null)
                                {
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, itemMessage1.XXNR, "校验错误", MibetoMessageButtonType.OK, itemMessage1.XXDM);
                                    return false;
                                }
                            }
                        }
                    }
                }

                dictMibetoMessageResult.Clear();
                // Reached when the balance sheet is absent, passes, or fails without a message
                // entity.
                return true;
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// Takes no EndTime. Year gating uses the date text in App.SelectedQYXX.BYZD_4 against
        /// Common.GetServerDataTime. The balance equalities read the last DataSource row through
        /// StrToDoubleTableValue, and every failing check shows its message and returns false
        /// immediately.
        /// </summary>
        private static bool TzgsVerification(Dictionary<string, ReportDataGrid<Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity>> dicReports)
        {
            try
            {
                // Read once as text. When it is null or empty, every date-dependent balance sheet
                // check is skipped. A non-empty value that is not a date makes Convert.ToDateTime
                // throw, and the catch passes that on.
                string removeCancellationDate = App.SelectedQYXX.BYZD_4;
                Dictionary<string, MibetoMessageResult> dictMibetoMessageResult = new Dictionary<string, MibetoMessageResult>();

                bool isDataValid = true;
                //资产负债表年初数和末数
                if (dicReports.ContainsKey("资产负债表"))
                {
                    // The equalities compare L3 with L7 and L4 with L8 of the last row only, so
                    // they need at least one row; an empty DataSource gives index -1.
                    ReportDataGrid<Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity> grdZCFZB = dicReports["资产负债表"];

                    //年初资产等于年初负债
                    if (StrToDoubleTableValue(grdZCFZB.DataSource[grdZCFZB.DataSource.Count - 1].L3) != StrToDoubleTableValue(grdZCFZB.DataSource[grdZCFZB.DataSource.Count - 1].L7))
                    {
                        // The two converted values are compared with != directly. There is no
                        // Math.Round step in this method.
                        NewMessageEntity itemMessage1 = Common.NewMessageShow("11106121");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, itemMessage1.XXNR, "校验错误", MibetoMessageButtonType.OK, itemMessage1.XXDM);
                        return false;
                    }

                    //本年度末资产等于末负债
                    if (StrToDoubleTableValue(grdZCFZB.DataSource[grdZCFZB.DataSource.Count - 1].L4) != StrToDoubleTableValue(grdZCFZB.DataSource[grdZCFZB.DataSource.Count - 1].L8))
                    {
                        NewMessageEntity itemMessage1 = Common.NewMessageShow("11106122");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, itemMessage1.XXNR, "校验错误", MibetoMessageButtonType.OK, itemMessage1.XXDM);
                        return false;
                    }

                    //资产负债表年初所有者权益不能为空（年初无数据，不对这些列校验，年初无数据指的是上年最后一个月为空）
                    if (!string.IsNullOrEmpty(removeCancellationDate))
                    {
                        // Runs only when the BYZD_4 year equals the server year. The scan stops at
                        // the first row where L4 or L8 holds anything other than blank, "0.00" or
                        // "0", so the error needs both columns blank or zero in every row.
                        // Example: if one row has L8 "12.50" and every L4 is blank, the check
                        // passes, unlike the either-column rule in the other methods.
                        if (Convert.ToDateTime(removeCancellationDate).Year == Common.GetServerDataTime().Year)
                        {
                            isDataValid = true;
                            foreach (Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity entityMBB in grdZCFZB.DataSource)
                            {
                                // Rows with both cells blank cannot clear the flag, so they are
                                // passed over and scanning continues.
                                if (string.IsNullOrEmpty(entityMBB.L4) && string.IsNullOrEmpty(entityMBB.L8))
                                {

                                }
                                else
                                {
                                    if ((!string.IsNullOrEmpty(entityMBB.L4) && entityMBB.L4 != "0.00" && entityMBB.L4 != "0")
                                        || (!string.IsNullOrEmpty(entityMBB.L8) && entityMBB.L8 != "0.00" && entityMBB.L8 != "0"))
                                    {
                                        isDataValid = false;
                                        break;
                                    }
                                }
                            }
                            if (isDataValid)
                            {
                                NewMessageEntity itemMessage1 = Common.NewMessageShow("11106123");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, itemMessage1.XXNR, "校验错误", MibetoMessageButtonType.OK, itemMessage1.XXDM);
                                return false;
                            }
                            // Resets the flag after a passing scan, so the later block sees true
                            // whichever path led here.
                            isDataValid = true;
                        }
                    }
                    //资产负债表年初所有者权益不能为空
                    if (!string.IsNullOrEmpty(removeCancellationDate))
                    {
                        // Runs only for a BYZD_4 year strictly before the server year. A BYZD_4
                        // year later than the server year runs neither date block.
                        if (Convert.ToDateTime(removeCancellationDate).Year < Common.GetServerDataTime().Year)
                        {
                            bool columnL3All0 = true;
                            bool columnL7All0 = true;
                            foreach (SB_MBBEntity entityMBB in grdZCFZB.DataSource)
                            {
                                // double.TryParse leaves 0 when parsing fails, so blank or
                                // non-numeric cells count as zero. "0.00", "0" and "-0" also
                                // compare equal to 0d, unlike the textual tests elsewhere.
                                double valL3 = 0d;
                                double valL7 = 0d;
                                double.TryParse(entityMBB.L3, out valL3);
                                double.TryParse(entityMBB.L7, out valL7);
                                if (valL3 != 0d)
                                {
                                    columnL3All0 = false;
                                }
                                if (valL7 != 0d)
                                {
                                    columnL7All0 = false;
                                }
                            }
                            // Fails with "11106124" only when L3 and L7 are both zero in every
                            // row. A single nonzero value in either column passes.
                            if (columnL3All0)
                            {
                                if (columnL7All0)
                                {
                                    NewMessageEntity itemMessage1 = Common.NewMessageShow("11106124");
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, itemMessage1.XXNR, "校验错误", MibetoMessageButtonType.OK, itemMessage1.XXDM);
                                    return false;
                                }
                            }

                            // Second pass over the same rows for L4 and L8, with the same
                            // both-columns-zero rule.
                            bool columnL4All0 = true;
                            bool columnL8All0 = true;
                            foreach (SB_MBBEntity entityMBB in grdZCFZB.DataSource)
                            {
                                double valL4 = 0d;
                                double valL8 = 0d;
                                double.TryParse(entityMBB.L4, out valL4);
                                double.TryParse(entityMBB.L8, out valL8);
                                if (valL4 != 0d)
                                {
                                    columnL4All0 = false;
                                }
                                if (valL8 != 0d)
                                {
                                    columnL8All0 = false;
                                }
                            }
                            if (columnL4All0)
                            {
                                if (columnL8All0)
                                {
                                    // The flag is true here on every path, either from its start
                                    // value or from the reset after the equal-year block. So this
                                    // test reduces to L4 and L8 both being zero everywhere.
                                    if (isDataValid)
                                    {
                                        NewMessageEntity itemMessage1 = Common.NewMessageShow("11106125");
                                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, itemMessage1.XXNR, "校验错误", MibetoMessageButtonType.OK, itemMessage1.XXDM);
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                }

                //利润表本年累计金额不能为空
                if (dicReports.ContainsKey("利润表"))
                {
                    ReportDataGrid<Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity> grdLRB = dicReports["利润表"];
                    isDataValid = true;

                    // The 利润表 rule fails with "11105841" when every row's L3 is null, empty,
                    // "0.00" or "0". An empty DataSource also fails, since no row clears the flag.
                    foreach (SB_MBBEntity entityMBB in grdLRB.DataSource)
                    {
                        if (!string.IsNullOrEmpty(entityMBB.L3))
                        {
                            if (!string.IsNullOrEmpty(entityMBB.L3))
                            {
                                if ((!string.IsNullOrEmpty(entityMBB.L3) && entityMBB.L3 != "0.00" && entityMBB.L3 != "0"))
                                {
                                    isDataValid = false;
                                    break;
                                }
                            }
                        }
                    }
                    if (isDataValid)
                    {
                        NewMessageEntity itemMessage1 = Common.NewMessageShow("11105841");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, itemMessage1.XXNR, "校验错误", MibetoMessageButtonType.OK, itemMessage1.XXDM);
                        return false;
                    }
                    isDataValid = true;
                }

                if (dicReports.ContainsKey("现金流量表"))
                {
                    ReportDataGrid<Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity> grdXJLLB = dicReports["现金流量表"];
                }
                dictMibetoMessageResult.Clear();
                // Reached only when no shown check failed for any report present in the
                // dictionary.
                return true;
            }
            catch (Exception ee)
            {
                // Exceptions such as a date format error on BYZD_4 or a conversion error go to the
                // caller instead of producing false.
                throw ee;
            }
        }
    }
}
