/*
 * Two private static validators check filled-in financial report grids, which arrive in a
 * dictionary keyed by report name, against a period end date. Each validator looks up the reports
 * it knows by key and skips any that are absent. For each report it compares cells or scans whole
 * columns for a non-blank value. On the first failure it shows a "校验错误" verification box built
 * from a message code and returns false, so later checks never run. Both read a nullable date from
 * CWBBProcedureHandle.GetSZSJ, and its year relative to EndTime decides whether the extra column
 * checks apply.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;

using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Exceptions;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportVerificationClass//报表逻辑校验
    {
        /// <summary>
        /// Validates the 资产负债表, 利润分配表, 现金流量表 and 所有者权益变动表 grids in that order and returns true only
        /// if every present grid passes. Cells are strings and the equality checks compare text,
        /// not numbers, so "100.00" and "100.0" count as different.
        /// </summary>
        private static bool DDQYVerification(Dictionary<String, ReportDataGrid<SB_MBBEntity>> dicReports, DateTime EndTime)
        {
            try
            {
                // When this is null, every year-dependent check below is skipped and only the
                // unconditional comparisons run.
                DateTime? dtSZ = CWBBProcedureHandle.GetSZSJ();


                Dictionary<String, MibetoMessageResult> dicResult = new Dictionary<String, MibetoMessageResult>();



                #region 报表逻辑校验

                #region 资产负债表
                // A missing key is not an error; that report's checks are simply skipped.
                if (dicReports.ContainsKey("资产负债表"))
                {
                    ReportDataGrid<SB_MBBEntity> report1 = dicReports["资产负债表"];
                    // Reads the last row of the grid, so the grid must have at least one row or
                    // the index becomes -1.
                    if(report1.DataSource[report1.DataSource.Count - 1].L3!=report1.DataSource[report1.DataSource.Count - 1].L7)
                    {
                        // A blank total on one side agrees only with another blank or exactly "0.00" on the other.
                        // Any other mismatch, including two different non-blank values, fails with
                        // 11105819.
                        if (string.IsNullOrEmpty(report1.DataSource[report1.DataSource.Count - 1].L3))
                        {
                            if (!string.IsNullOrEmpty(report1.DataSource[report1.DataSource.Count - 1].L7) && !report1.DataSource[report1.DataSource.Count - 1].L7.Equals("0.00"))
                            {
                                NewMessageEntity VerificationMessage;
                                VerificationMessage = Common.NewMessageShow("11105819");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, VerificationMessage.XXNR, "校验错误", MibetoMessageButtonType.OK,VerificationMessage.XXDM);
                                return false;
                            }
                        }
                        else if (string.IsNullOrEmpty(report1.DataSource[report1.DataSource.Count - 1].L7))
                        {
                            // Only the exact text "0.00" is accepted opposite a blank here; for
                            // example, L3 = "0" with L7 blank fails with 11105819.
                            if (!report1.DataSource[report1.DataSource.Count - 1].L3.Equals("0.00"))
                            {
                                NewMessageEntity VerificationMessage;
                                VerificationMessage = Common.NewMessageShow("11105819");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, VerificationMessage.XXNR, "校验错误", MibetoMessageButtonType.OK, VerificationMessage.XXDM);
                                return false;
                            }
                        }
                        else
                        {
                            // Reached when both totals are non-blank but differ as text; "100.00"
                            // against "100" fails even though the amounts are equal.
                            NewMessageEntity VerificationMessage;
                            VerificationMessage = Common.NewMessageShow("11105819");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, VerificationMessage.XXNR, "校验错误", MibetoMessageButtonType.OK, VerificationMessage.XXDM);
                            return false;
                        }
                    }
                    // Applies the same blank and "0.00" tolerance to the L4/L8 pair of the last
                    // row and reports 11105820 on mismatch.
                    if (report1.DataSource[report1.DataSource.Count - 1].L4 != report1.DataSource[report1.DataSource.Count - 1].L8)
                    {
                        if (string.IsNullOrEmpty(report1.DataSource[report1.DataSource.Count - 1].L4))
                        {
                            if (!string.IsNullOrEmpty(report1.DataSource[report1.DataSource.Count - 1].L8) && !report1.DataSource[report1.DataSource.Count - 1].L8.Equals("0.00"))
                            {
                                NewMessageEntity VerificationMessage;
                                VerificationMessage = Common.NewMessageShow("11105820");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, VerificationMessage.XXNR, "校验错误", MibetoMessageButtonType.OK, VerificationMessage.XXDM);
                                return false;
                            }
                        }
                        else if (string.IsNullOrEmpty(report1.DataSource[report1.DataSource.Count - 1].L8))
                        {
                            if (!report1.DataSource[report1.DataSource.Count - 1].L4.Equals("0.00"))
                            {
                                NewMessageEntity VerificationMessage;
                                VerificationMessage = Common.NewMessageShow("11105820");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, VerificationMessage.XXNR, "校验错误", MibetoMessageButtonType.OK, VerificationMessage.XXDM);
                                return false;
                            }
                        }
                        else
                        {
                            NewMessageEntity VerificationMessage;
                            VerificationMessage = Common.NewMessageShow("11105820");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, VerificationMessage.XXNR, "校验错误", MibetoMessageButtonType.OK, VerificationMessage.XXDM);
                            return false;
                        }
                    }

                    // The column scans below run only when the date is known and its year differs
                    // from EndTime's year, whether earlier or later.
                    if (dtSZ != null)
                    {
                        // 年初余额数据 
                        if (Convert.ToDateTime(dtSZ).Year != EndTime.Year)
                        {
                            // The flag stays true only if every row's L3 is null, empty,
                            // whitespace, "0.00" or "0", meaning the column holds no amount at
                            // all, which is reported as 11105821.
                            bool bS = true;
                            foreach (SB_MBBEntity sbM in report1.DataSource)
                            {
                                if (!string.IsNullOrEmpty(sbM.L3) && !string.IsNullOrEmpty(sbM.L3.Trim()) && !sbM.L3.Equals("0.00") && !sbM.L3.Equals("0") ) 
                                {
                                    bS = false;
                                    break;
                                }
                            }
                            if (bS)
                            {
                                NewMessageEntity VerificationMessage;
                                VerificationMessage = Common.NewMessageShow("11105821");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, VerificationMessage.XXNR, "校验错误", MibetoMessageButtonType.OK,VerificationMessage.XXDM);
                                return false;
                            }

                            // The flag is reset before each scan; the columns are checked in the
                            // order L3, L7, L8, L4, so that order decides which message appears
                            // when several columns are empty.
                            bS = true;
                            foreach (SB_MBBEntity sbM in report1.DataSource)
                            {
                                if (!string.IsNullOrEmpty(sbM.L7) && !string.IsNullOrEmpty(sbM.L7.Trim()) && !sbM.L7.Equals("0.00") && !sbM.L7.Equals("0") ) 
                                {
                                    bS = false;
                                    break;
                                }
                            }
                            if (bS)
                            {
                                NewMessageEntity VerificationMessage;
                                VerificationMessage = Common.NewMessageShow("11205830");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, VerificationMessage.XXNR, "校验错误", MibetoMessageButtonType.OK, VerificationMessage.XXDM);
                                return false;
                            }

                            bS = true;
                            foreach (SB_MBBEntity sbM in report1.DataSource)
                            {
                                if (!string.IsNullOrEmpty(sbM.L8) && !string.IsNullOrEmpty(sbM.L8.Trim()) && !sbM.L8.Equals("0.00") && !sbM.L8.Equals("0") ) 
                                {
                                    bS = false;
                                    break;
                                }
                            }
                            if (bS)
                            {
                                NewMessageEntity VerificationMessage;
                                VerificationMessage = Common.NewMessageShow("11105822");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, VerificationMessage.XXNR, "校验错误", MibetoMessageButtonType.OK, VerificationMessage.XXDM);
                                return false;
                            }

                            bS = true;
                            foreach (SB_MBBEntity sbM in report1.DataSource)
                            {
                                if (!string.IsNullOrEmpty(sbM.L4) && !string.IsNullOrEmpty(sbM.L4.Trim()) && !sbM.L4.Equals("0.00") && !sbM.L4.Equals("0") ) 
                                {
                                    bS = false;
                                    break;
                                }
                            }
                            if (bS)
                            {
                                NewMessageEntity VerificationMessage;
                                VerificationMessage = Common.NewMessageShow("11205831");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, VerificationMessage.XXNR, "校验错误", MibetoMessageButtonType.OK,VerificationMessage.XXDM);
                                return false;
                            }
                        }
                    }

                }
                #endregion

                #region 利润分配表
                

                // The L3 check for this report runs whether or not the date is known. Unlike the
                // balance-sheet scans, there is no Trim, so a whitespace-only cell counts as a
                // value and keeps the flag false.
                if (dicReports.ContainsKey("利润分配表"))
                {
                    ReportDataGrid<SB_MBBEntity> report1 = dicReports["利润分配表"];
                    // 验证年初数存在
                    bool bS = true;
                    foreach (SB_MBBEntity sbM in report1.DataSource)
                    {
                        if (!string.IsNullOrEmpty(sbM.L3) && !sbM.L3.Equals("0.00") && !sbM.L3.Equals("0") ) 
                        {
                            bS = false;
                            break;
                        }
                    }
                    if (bS)
                    {
                        NewMessageEntity VerificationMessage;
                        VerificationMessage = Common.NewMessageShow("11105827");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, VerificationMessage.XXNR, "校验错误", MibetoMessageButtonType.OK, VerificationMessage.XXDM);
                        return false;
                    }
                    if (dtSZ != null)
                    {
                        // The L4 scan is needed only when EndTime falls in a later year than the
                        // date from GetSZSJ; same-year or earlier periods skip it.
                        if ((EndTime.Year - Convert.ToDateTime(dtSZ).Year) >= 1)
                        {
                            // When EndTime is exactly one year later, the month decides. For a
                            // date in month 7, an EndTime in month 3 skips the check and an
                            // EndTime in month 9 runs it. Day values are ignored.
                            if ((EndTime.Year - Convert.ToDateTime(dtSZ).Year) == 1)
                            {
                                if (EndTime.Month - Convert.ToDateTime(dtSZ).Month >= 0)
                                {
                                    bS = true;
                                    foreach (SB_MBBEntity sbM in report1.DataSource)
                                    {
                                        if (!string.IsNullOrEmpty(sbM.L4) && !sbM.L4.Equals("0.00") && !sbM.L4.Equals("0") ) 
                                        {
                                            bS = false;
                                            break;
                                        }
                                    }
                                    if (bS)
                                    {
                                        NewMessageEntity VerificationMessage;
                                        VerificationMessage = Common.NewMessageShow("11105828");
                                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, VerificationMessage.XXNR, "校验错误", MibetoMessageButtonType.OK, VerificationMessage.XXDM);
                                        return false;
                                    }
                                }
                            }
                            else
                            {
                                // Two or more years later, L4 is always required, whatever the
                                // months, with the same message 11105828.
                                bS = true;
                                foreach (SB_MBBEntity sbM in report1.DataSource)
                                {
                                    if (!string.IsNullOrEmpty(sbM.L4) && !sbM.L4.Equals("0.00") && !sbM.L4.Equals("0") ) 
                                    {
                                        bS = false;
                                        break;
                                    }
                                }
                                if (bS)
                                {
                                    NewMessageEntity VerificationMessage;
                                    VerificationMessage = Common.NewMessageShow("11105828");
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, VerificationMessage.XXNR, "校验错误", MibetoMessageButtonType.OK, VerificationMessage.XXDM);
                                    return false;
                                }
                            }
                        }
                    }
                }

                #endregion

                #region 现金流量表

                if (dicReports.ContainsKey("现金流量表"))
                {
                    ReportDataGrid<SB_MBBEntity> report2 = dicReports["现金流量表"];
                    // Compares the second-to-last row's L3 with the last row's L4, so the grid
                    // needs at least two rows. Any textual difference fails, including a blank
                    // against "0.00".
                    if (report2.DataSource[report2.DataSource.Count - 2].L3 != report2.DataSource[report2.DataSource.Count - 1].L4)
                    {
                            NewMessageEntity VerificationMessage;
                            VerificationMessage = Common.NewMessageShow("11105813");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, VerificationMessage.XXNR, "校验错误", MibetoMessageButtonType.OK, VerificationMessage.XXDM);
                            return false;
                    }
                }

                #endregion

                #region 所有者权益变动表

                if (dicReports.ContainsKey("所有者权益变动表"))
                {
                    ReportDataGrid<SB_MBBEntity> report3 = dicReports["所有者权益变动表"];
                    // Uses fixed rows 0 and 33, so the grid must have at least 34 rows. Columns L3
                    // to L7 of row 0 must match L9 to L13 of row 33 as text, and each pair has its
                    // own message code, from 11105814 to 11105818.
                    if (report3.DataSource[0].L3 != report3.DataSource[33].L9)
                    {
                        NewMessageEntity VerificationMessage;
                        VerificationMessage = Common.NewMessageShow("11105814");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, VerificationMessage.XXNR, "校验错误", MibetoMessageButtonType.OK, VerificationMessage.XXDM);
                        return false;
                    }
                    if (report3.DataSource[0].L4 != report3.DataSource[33].L10)
                    {
                        NewMessageEntity VerificationMessage;
                        VerificationMessage = Common.NewMessageShow("11105815");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, VerificationMessage.XXNR, "校验错误", MibetoMessageButtonType.OK, VerificationMessage.XXDM);
                        return false;
                    }
                    if (report3.DataSource[0].L5 != report3.DataSource[33].L11)
                    {
                        NewMessageEntity VerificationMessage;
                        VerificationMessage = Common.NewMessageShow("11105816");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, VerificationMessage.XXNR, "校验错误", MibetoMessageButtonType.OK, VerificationMessage.XXDM);
                        return false;
                    }
                    if (report3.DataSource[0].L6 != report3.DataSource[33].L12)
                    {
                        NewMessageEntity VerificationMessage;
                        VerificationMessage = Common.NewMessageShow("11105817");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, VerificationMessage.XXNR, "校验错误", MibetoMessageButtonType.OK, VerificationMessage.XXDM);
                        return false;
                    }
                    if (report3.DataSource[0].L7 != report3.DataSource[33].L13)
                    {
                        NewMessageEntity VerificationMessage;
                        VerificationMessage = Common.NewMessageShow("11105818");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, VerificationMessage.XXNR, "校验错误", MibetoMessageButtonType.OK, VerificationMessage.XXDM);
                        return false;
                    }
                }

                #endregion

                #endregion
                // Reached only after all present reports pass.
                dicResult.Clear();

                return true;

            }
            catch (Exception ex)
            {
                // Any exception from the lookups, indexing or message calls propagates to the
                // caller instead of producing false.
                throw ex;
            }
        }
        #region Re:视同银行牵引验证
        /// <summary>
        /// Validates the 资产负债表 and 利润表 grids. The first two balance-sheet checks compare cells
        /// numerically through GetCellValue, while the remaining checks scan columns for a
        /// non-blank value, treating only "0.00" (and in one scan also "0") as empty.
        /// </summary>
        private static bool SYYH_VerificationForm(Dictionary<String, ReportDataGrid<SB_MBBEntity>> dicReports, DateTime EndTime)
        {
            try
            {
                DateTime? dtSZ = CWBBProcedureHandle.GetSZSJ();

                #region 报表逻辑校验

                #region 资产负债表
                if (dicReports.ContainsKey("资产负债表"))
                {
                    ReportDataGrid<SB_MBBEntity> report1 = dicReports["资产负债表"];
                    // The cell text is converted with Convert.ToDecimal, so non-numeric or empty
                    // text throws a FormatException, which propagates out of this method.
                    string beginString = report1.GetCellValue("2", "24");
                    string endString = report1.GetCellValue("5", "24");
                    // Both sides are rounded to two decimals before comparing, so "100.004" and
                    // "100.00" are equal while "100.01" and "100.00" fail with 11023605.
                    if (Math.Round(Convert.ToDecimal(beginString),2) != Math.Round(Convert.ToDecimal(endString),2))
                    {
                        NewMessageEntity VerificationMessage;
                        VerificationMessage = Common.NewMessageShow("11023605");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, VerificationMessage.XXNR, "校验错误", MibetoMessageButtonType.OK, VerificationMessage.XXDM);
                        return false;
                    }
                    // Repeats the numeric check on the second pair of cells, reporting 11023606.
                    string endString1 = report1.GetCellValue("3", "24");
                    string endString2 = report1.GetCellValue("6", "24");
                    if (Math.Round(Convert.ToDecimal(endString1),2) != Math.Round(Convert.ToDecimal(endString2),2))
                    {
                        NewMessageEntity VerificationMessage;
                        VerificationMessage = Common.NewMessageShow("11023606");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, VerificationMessage.XXNR, "校验错误", MibetoMessageButtonType.OK, VerificationMessage.XXDM);
                        return false;
                    }
                    #region Re：计计账科目必须存在
                    {
                        // Fails with 11023607 if either L2 or L5 contains nothing but blanks and
                        // "0.00". L5 is scanned only after L2 has shown a value. For example, L2
                        // holding "5.00" in one row and L5 all "0.00" fails. Here "0" counts as a
                        // value, unlike the scans in DDQYVerification.
                        bool bS = true;
                        foreach (SB_MBBEntity sbM in report1.DataSource)
                        {
                            if (!string.IsNullOrEmpty(sbM.L2) && !sbM.L2.Equals("0.00")) 
                            {
                                bS = false;
                                break;
                            }
                        }
                        if (!bS)
                        {
                            bS = true;
                            foreach (SB_MBBEntity sbM in report1.DataSource)
                            {
                                if (!string.IsNullOrEmpty(sbM.L5) && !sbM.L5.Equals("0.00")) 
                                {
                                    bS = false;
                                    break;
                                }
                            }
                        }
                        if (bS)
                        {
                            NewMessageEntity VerificationMessage;
                            VerificationMessage = Common.NewMessageShow("11023607");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, VerificationMessage.XXNR, "校验错误", MibetoMessageButtonType.OK, VerificationMessage.XXDM);
                            return false;
                        }
                    }
                    #endregion
                    if (dtSZ != null)
                    {
                        // Runs only when the date's year is strictly earlier than EndTime's year.
                        // A later year, unlike in DDQYVerification, skips the check.
                        if (Convert.ToDateTime(dtSZ).Year < EndTime.Year)
                        {
                            // Same two-column pattern as above, applied to L3 and then L6,
                            // reporting 11023608 if either column has no value other than blank or
                            // "0.00".
                            bool bS = true;
                            foreach (SB_MBBEntity sbM in report1.DataSource)
                            {
                                if (!string.IsNullOrEmpty(sbM.L3) && !sbM.L3.Equals("0.00")) 
                                {
                                    bS = false;
                                    break;
                                }
                            }
                            if (!bS)
                            {
                                bS = true;
                                foreach (SB_MBBEntity sbM in report1.DataSource)
                                {
                                    if (!string.IsNullOrEmpty(sbM.L6) && !sbM.L6.Equals("0.00")) 
                                    {
                                        bS = false;
                                        break;
                                    }
                                }
                            }
                            if (bS)
                            {
                                NewMessageEntity VerificationMessage;
                                VerificationMessage = Common.NewMessageShow("11023608");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, VerificationMessage.XXNR, "校验错误", MibetoMessageButtonType.OK, VerificationMessage.XXDM);
                                return false;
                            }
                        }
                    }
                }
                #endregion

                #region 利润表
                // The income statement must have at least one L2 cell that is non-blank and not
                // "0.00", otherwise 11023609 is shown.
                if (dicReports.ContainsKey("利润表"))
                {
                    ReportDataGrid<SB_MBBEntity> report1 = dicReports["利润表"];
                    bool bS = true;
                    foreach (SB_MBBEntity sbM in report1.DataSource)
                    {
                        if (!string.IsNullOrEmpty(sbM.L2) && !sbM.L2.Equals("0.00")) 
                        {
                            bS = false;
                            break;
                        }
                    }
                    if (bS)
                    {
                        NewMessageEntity VerificationMessage;
                        VerificationMessage = Common.NewMessageShow("11023609");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, VerificationMessage.XXNR, "校验错误", MibetoMessageButtonType.OK, VerificationMessage.XXDM);
                        return false;
                    }
                    bS = true;
                    // Compares full date and time, not years. The L3 scan runs only when the date
                    // lies strictly before EndTime minus one year, so a date exactly one year
                    // earlier skips it. Only this scan also treats "0" as empty.
                    if (dtSZ!=null && Convert.ToDateTime(dtSZ) < EndTime.AddYears(-1))
                    {
                        foreach (SB_MBBEntity sbM in report1.DataSource)
                        {
                            if (!string.IsNullOrEmpty(sbM.L3) && !sbM.L3.Equals("0.00") && !sbM.L3.Equals("0")) 
                            {
                                bS = false;
                                break;
                            }
                        }
                        if (bS)
                        {
                            NewMessageEntity VerificationMessage;
                            VerificationMessage = Common.NewMessageShow("11023610");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, VerificationMessage.XXNR, "校验错误", MibetoMessageButtonType.OK,VerificationMessage.XXDM);
                            return false;
                        }
                    }
                }
                #endregion

                #endregion

                // True means every present report passed every check that applied to it.
                return true;

            }
            catch (Exception ex)
            {
                // As in DDQYVerification, any failure, including a conversion error, reaches the
                // caller as an exception rather than a false result.
                throw ex;
            }
        }
        #endregion
    }
}
