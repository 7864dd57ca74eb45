/*
 * Checks a filing's balance sheet ("资产负债表") and profit distribution table ("利润分配表") grids before
 * they are saved, keyed by report name in the dictionary it is given. For each check that fails,
 * it looks up a message by code, shows it in a verification dialog and returns false, so only the
 * first failure is reported. The checks read column strings L3, L4, L7 and L8 of each grid row.
 * Some checks depend on the year in App.SelectedQYXX.BYZD_4 compared with the server's current
 * year. The method returns true only when every applicable check passes, and a report missing from
 * the dictionary skips its checks.
 */
using Mibeto.KJPT.Client.Server.MibetoService;
using System;
using System.Collections.Generic;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 报表校验类
    /// </summary>
    public static partial class ReportVerificationClass
    {
        /// <summary>
        /// Returns true when no rule fails. A format error from Convert.ToDateTime or an index
        /// error on a short grid is caught and thrown again to the caller.
        /// </summary>
        private static bool MHQY_Verification(Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReports)
        {
            try
            {
                // Read once and reused by every year-based check below. When it is null or empty,
                // all year-based checks are skipped.
                string clsj = App.SelectedQYXX.BYZD_4;
                Dictionary<string, MibetoMessageResult> ReportMibetoMessageResult = new Dictionary<string, MibetoMessageResult>();
                bool blnqy = true;
                if (dicReports.ContainsKey("资产负债表"))
                {
                    #region "资产负债表审计末"

                    ReportDataGrid<SB_MBBEntity> wt1 = dicReports["资产负债表"];
                    // The row twelfth from the end is fixed by position, so a balance sheet with
                    // fewer than 12 rows throws here. For example, with 40 rows this reads row 28
                    // and requires its L3 to equal its L7.
                    if (StrToDoubleTableValue(wt1.DataSource[wt1.DataSource.Count - 12].L3) != StrToDoubleTableValue(wt1.DataSource[wt1.DataSource.Count - 12].L7))
                    {
                        NewMessageEntity msgEntity = Common.NewMessageShow("11105110");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, msgEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, msgEntity.XXDM);
                        return false;
                    }
                    // This is the same row as above, but here L4 must equal L8. Each mismatch has
                    // its own message code.
                    if (StrToDoubleTableValue(wt1.DataSource[wt1.DataSource.Count - 12].L4) != StrToDoubleTableValue(wt1.DataSource[wt1.DataSource.Count - 12].L8))
                    {
                        NewMessageEntity msgEntity = Common.NewMessageShow("11105109");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, msgEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, msgEntity.XXDM);
                        return false;
                    }
                    if (!string.IsNullOrEmpty(clsj))
                    {
                        // Only when the year of clsj matches the server year does the sheet need
                        // some non-zero L4 or L8 value.
                        if (Convert.ToDateTime(clsj).Year == Common.GetServerDataTime().Year)
                        {
                            blnqy = true;
                            foreach (SB_MBBEntity item in wt1.DataSource)
                            {
                                if (!string.IsNullOrEmpty(item.L4) || !string.IsNullOrEmpty(item.L8))
                                {
                                    // Zero is tested as text, so only "", "0.00" and "0" count as
                                    // empty. A value such as "0.000" counts as data and ends the
                                    // scan.
                                    if ((!string.IsNullOrEmpty(item.L4) && (!item.L4.Equals("0.00")) && (!item.L4.Equals("0"))) || (!string.IsNullOrEmpty(item.L8) && (!item.L8.Equals("0.00")) && (!item.L8.Equals("0"))))
                                    {
                                        blnqy = false;
                                        break;
                                    }
                                }

                            }
                            // No row held a value in L4 or L8, so the sheet is rejected.
                            if (blnqy)
                            {
                                NewMessageEntity msgEntity = Common.NewMessageShow("11105111");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, msgEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, msgEntity.XXDM);
                                return false;
                            }
                            blnqy = true;
                        }
                    }

                    if (!string.IsNullOrEmpty(clsj))
                    {
                        // For a year earlier than the server year, the checks below use
                        // double.TryParse instead of string compares. A value that does not parse
                        // leaves 0, so it counts as empty.
                        if (Convert.ToDateTime(clsj).Year < Common.GetServerDataTime().Year)
                        {
                            #region "资产负债表规范期末有数据，期初无数据，不能保存"
                            bool blnSDQY1 = true;
                            bool blnSDQY2 = true;
                            foreach (SB_MBBEntity item in wt1.DataSource)
                            {
                                double L3Value = 0;
                                double L7Value = 0;
                                double.TryParse(item.L3, out L3Value);
                                double.TryParse(item.L7, out L7Value);
                                if (L3Value != 0)
                                {
                                    blnSDQY1 = false;
                                }
                                if (L7Value != 0)
                                {
                                    blnSDQY2 = false;
                                }
                            }
                            // The sheet is rejected only when both columns are all zero. Data in
                            // L3 alone or in L7 alone is enough to pass.
                            if (blnSDQY1)
                            {
                                if (blnSDQY2)
                                {
                                    NewMessageEntity msgEntity = Common.NewMessageShow("11105112");
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, msgEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, msgEntity.XXDM);
                                    return false;
                                }
                            }

                            bool blnSDQY3 = true;
                            bool blnSDQY4 = true;
                            // The local names are reused, but this pass reads L4 and L8 rather
                            // than L3 and L7.
                            foreach (SB_MBBEntity item in wt1.DataSource)
                            {
                                double L3Value = 0;
                                double L7Value = 0;
                                double.TryParse(item.L4, out L3Value);
                                double.TryParse(item.L8, out L7Value);
                                if (L3Value != 0)
                                {
                                    blnSDQY3 = false;
                                }
                                if (L7Value != 0)
                                {
                                    blnSDQY4 = false;
                                }
                            }
                            if (blnSDQY3)
                            {
                                if (blnSDQY4)
                                {
                                    // On every path that reaches this line, blnqy is true. So the
                                    // sheet is rejected when both L4 and L8 are all zero.
                                    if (blnqy)
                                    {
                                        NewMessageEntity msgEntity = Common.NewMessageShow("11105113");
                                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, msgEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, msgEntity.XXDM);
                                        return false;
                                    }
                                }


                            }
                            #endregion
                        }
                    }

                    #endregion
                }
                // This block runs whether or not a balance sheet was present. It needs at least
                // one L4 entry other than "", "0.00" or "0". A table with no rows therefore fails
                // here.
                if (dicReports.ContainsKey("利润分配表"))
                {
                    #region "利润分配表规范本年有数据，上年没有数据，不能保存"
                    ReportDataGrid<SB_MBBEntity> wt1 = dicReports["利润分配表"];
                    // The flag is reset because the balance sheet block may have left it in any
                    // state.
                    blnqy = true;
                    foreach (SB_MBBEntity item in wt1.DataSource)
                    {
                        if (!string.IsNullOrEmpty(item.L4))
                        {
                            if (item.L4 != "0.00" && item.L4 != "0")
                            {
                                blnqy = false;
                                break;
                            }
                        }
                    }
                    if (blnqy)
                    {
                        NewMessageEntity msgEntity = Common.NewMessageShow("11105842");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, msgEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, msgEntity.XXDM);
                        return false;
                    }

                    blnqy = true;
                    if (!string.IsNullOrEmpty(clsj))
                    {
                        // This check runs for any year other than the server year, whether earlier
                        // or later. In that case L3 must also hold a non-zero entry.
                        if (Convert.ToDateTime(clsj).Year != Common.GetServerDataTime().Year)
                        {

                            blnqy = true;
                            foreach (SB_MBBEntity item in wt1.DataSource)
                            {
                                if (!string.IsNullOrEmpty(item.L3))
                                {
                                    if (item.L3 != "0.00" && item.L3 != "0")
                                    {
                                        blnqy = false;
                                        break;
                                    }
                                }
                            }
                            if (blnqy)
                            {
                                NewMessageEntity msgEntity = Common.NewMessageShow("11105843");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, msgEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, msgEntity.XXDM);
                                return false;
                            }
                            blnqy = true;
                        }
                    }
                    #endregion
                }
                // Every check has passed by this point. The unused result dictionary is emptied
                // before true is returned.
                ReportMibetoMessageResult.Clear();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// These four fields are static, so they last for the whole process and are shared across
        /// the partial class ReportVerificationClass. This method neither reads nor writes them.
        /// </summary>
        public static Dictionary<int, string> ErrMessage = new Dictionary<int, string>();
        private static bool IsShowMessageBox = true;
        private static string m_GNZJ = "";
        private static Dictionary<string, Dictionary<object, object>> SDSANB2017 = new Dictionary<string, Dictionary<object, object>>();
    }
}
