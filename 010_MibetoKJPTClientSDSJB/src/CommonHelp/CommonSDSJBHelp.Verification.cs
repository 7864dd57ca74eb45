/*
 * Checks the quarterly income tax A report data held in SDSJBAInitData. It runs a fixed sequence
 * of rule checks and stops at the first one that fails. Each section is enabled by flags on
 * SDSJBAInitData (table switches such as tiQuarterlyReportA2015FB3, YJFSDM, IsFZJG, IsKDQSSZYQY,
 * IsSNBXWQY) and reads grid cells by fixed DataSource index or through GetCellValue. A failed rule
 * returns the entity that Common.NewMessageShow builds for a message code, and when all enabled
 * checks pass the returned entity has XXDM set to "0". Conversion and index errors are not turned
 * into messages and reach the caller as exceptions, and the section gated by
 * tiM_SB_JMQYCGWGQYXXBGB also writes SDSJBAInitData.isNull_JMQYXX.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.ClientBLL;
using System.Windows.Forms;
using Mibeto.KJPT.Client.Commons;
using System.Windows;
using Mibeto.KJPT.ClientEntity;
namespace Mibeto.KJPT.Client.SDSJB.CommonHelp
{
    public static partial class CommonSDSJBHelp
    {
        /// <summary>
        /// Returns the message of the first failed check, or the fresh entity stamped with XXDM "0"
        /// when nothing failed. The FB2 section can also return null. The parameter is dereferenced
        /// only inside the section gated by tiM_SB_JMQYCGWGQYXXBGB.
        /// </summary>
        public static NewMessageEntity VerificationForm(Mibeto.KJPT.Client.Server.MibetoService.SB_JMQYCGWGQYXXBGB_BTEntity SB_JMQYCGWGQYXXBGB_BT)
        {
            try
            {
                // Created up front so the success path at the end has an entity to stamp. The
                // first check may replace it with a message entity, and execution can continue
                // past that check.
                NewMessageEntity newMsg = new NewMessageEntity();
                
                #region 附表三所得税额与主表应纳税所得额校验
                // Cross-checks FB3 row 3 against one tenth of ZB rows 8 and 19; this runs only
                // when the FB3 table is enabled.
                if (SDSJBAInitData.tiQuarterlyReportA2015FB3)
                {
                    // Stays 0 when the cell is empty, which makes the dq18 > 0 guard below skip
                    // the whole comparison.
                    double dq18 = 0;

                    // The fixed index 3 requires FB3 to have at least four rows; fewer rows
                    // throws, and the outer catch passes that on.
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3.DataSource[3].BQJE))
                    {
                        dq18 = double.Parse(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3.DataSource[3].BQJE);
                    }
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3.DataSource[3].LJJE))
                    {
                        var dq18LJ = double.Parse(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3.DataSource[3].LJJE);
                    }

                    // Only a positive row 3 amount is compared; zero or negative amounts pass
                    // silently.
                    if (dq18 > 0)
                    {

                        double BQ_YNLRZE = 0;
                        double BQ_LJ_YNLRZE = 0;

                        if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[8].BNJE))
                        {
                            BQ_YNLRZE = double.Parse(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[8].BNJE);
                        }
                        if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[19].BNJE))
                        {
                            BQ_LJ_YNLRZE = double.Parse(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[19].BNJE);
                        }

                        // One tenth of each ZB amount is rounded to cents with midpoints rounded
                        // away from zero. For example, BNJE 2500 gives 250.00 and 1234.5 gives
                        // 123.45.
                        double SD_BQ_YNLRZE = Math.Round(BQ_YNLRZE * 0.1, 2, MidpointRounding.AwayFromZero);
                        double SD_BQ_LJ_YNLRZE = Math.Round(BQ_LJ_YNLRZE * 0.1, 2, MidpointRounding.AwayFromZero);
                        // The check passes if dq18 exactly equals either computed value. For
                        // example, dq18 = 250 with ZB BNJE 2500 (row 8) and 3000 (row 19) compares
                        // 250 against 250 and 300, so it passes.
                        if (dq18 != SD_BQ_YNLRZE && dq18 != SD_BQ_LJ_YNLRZE)
                        {
                            // All three amounts are formatted with N2, which includes group
                            // separators, for the message text. If NewMessageShow yields null, the
                            // method continues with the remaining checks instead of returning.
                            newMsg = Common.NewMessageShow("11022228", dq18.ToString("N2"), SD_BQ_YNLRZE.ToString("N2"), SD_BQ_LJ_YNLRZE.ToString("N2"));
                            if (newMsg != null)
                            {
                                return newMsg;
                            }
                        }

                    }
                }
                #endregion

                #region 小型微利企业校验
                // The small-enterprise checks run only when IsSNBXWQY is "Y".
                if (SDSJBAInitData.IsSNBXWQY.Equals("Y"))
                {
                    // This is skipped only when the record is both IsFZJG and IsKDQSSZYQY; that
                    // exact combination is handled by the separate section further down.
                    if (!SDSJBAInitData.IsFZJG || !SDSJBAInitData.IsKDQSSZYQY)
                    {
                        // In the YJFSDM "10" path, cell column 5 row 8 is tested, except when the
                        // selected company's QYSH equals the fixed literal.
                        if (SDSJBAInitData.YJFSDM.Equals("10") && !(Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH.Equals("000000000000000")))
                        {

                            // GetCellValue returns a string; a null value converts to 0, which
                            // falls outside the range below, while non-numeric text throws.
                            double bnlj5h8h = Convert.ToDouble(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.GetCellValue("5", "8", false));
                            // The follow-up checks apply only when the amount lies in (0,
                            // BNLJYNSSDESX]. The upper bound is inclusive, so an amount equal to
                            // BNLJYNSSDESX still triggers them.
                            if (bnlj5h8h > 0 && bnlj5h8h <= SDSJBAInitData.BNLJYNSSDESX)
                            {
                                // An amount in range without the ISXXWLQY flag is rejected before
                                // any cell checks run.
                                if (!SDSJBAInitData.ISXXWLQY)
                                {
                                    return Common.NewMessageShow("11024084");
                                }
                                else
                                {
                                    // Emptiness is judged on the text, so only an empty value or
                                    // exactly "0.00" fails; a value like "0" would pass.
                                    if (string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3.DataSource[0].BQJE) ||
                                                 SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3.DataSource[0].BQJE.Equals("0.00"))
                                    {
                                        return Common.NewMessageShow("11024000");
                                    }
                                    if (string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3.DataSource[0].LJJE) ||
                                                 SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3.DataSource[0].LJJE.Equals("0.00"))
                                    {
                                        return Common.NewMessageShow("11024001");
                                    }

                                    // The same rule is applied to ZB row 11 for both BNJE and
                                    // LJJE, each with its own message code.
                                    if (string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[11].BNJE) ||
                                                 SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[11].BNJE.Equals("0.00"))
                                    {
                                        return Common.NewMessageShow("11024002");
                                    }
                                    if (string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[11].LJJE) ||
                                                 SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[11].LJJE.Equals("0.00"))
                                    {
                                        return Common.NewMessageShow("11024003");
                                    }
                                }
                            }
                        }

                        // This is a separate if, not else-if, but YJFSDM holds a single value, so
                        // at most one of the two paths applies. This path reads row 18 and checks
                        // ZB row 22 instead of row 11.
                        if (SDSJBAInitData.YJFSDM.Equals("20"))
                        {

                            // A null cell reads as 0 here, the same as for row 8 above.
                            double bnlj5h18h = Convert.ToDouble(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.GetCellValue("5", "18", false));
                            if (bnlj5h18h > 0 && bnlj5h18h <= SDSJBAInitData.BNLJYNSSDESX)
                            {
                                if (!SDSJBAInitData.ISXXWLQY)
                                {
                                    return Common.NewMessageShow("11024084");
                                }
                                else
                                {
                                    if (string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3.DataSource[0].BQJE) ||
                                                 SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3.DataSource[0].BQJE.Equals("0.00"))
                                    {
                                        return Common.NewMessageShow("11024004");
                                    }
                                    if (string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3.DataSource[0].LJJE) ||
                                                 SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3.DataSource[0].LJJE.Equals("0.00"))
                                    {
                                        return Common.NewMessageShow("11024005");
                                    }
                                    if (string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[22].BNJE) ||
                                                 SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[22].BNJE.Equals("0.00"))
                                    {
                                        return Common.NewMessageShow("11024006");
                                    }
                                    if (string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[22].LJJE) ||
                                                 SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[22].LJJE.Equals("0.00"))
                                    {
                                        return Common.NewMessageShow("11024007");
                                    }
                                }
                            }
                        }
                    }
                }
                #endregion

                #region 预缴方式代码为10时校验
                // The ZB consistency rules below run only for YJFSDM "10".
                if (SDSJBAInitData.YJFSDM.Equals("10"))
                {
                    #region 第7行不能大于基础数据中的弥补以前年度亏损
                    // The catch only rethrows, so a conversion failure or a short
                    // listQYSDS_A_YJD_JCSJ list surfaces to the caller rather than as a message.
                    try
                    {
                        //获取第7行数据
                        string sh8 = SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.GetCellValue("5", "7", false);
                        // Both sides use Math.Round(double, int), which rounds midpoints to even,
                        // unlike the away-from-zero rounding in the FB3 check. Index 7 of the base
                        // data list must exist.
                        if (Math.Round(Convert.ToDouble(sh8), 2) > Math.Round(Convert.ToDouble(SDSJBAInitData.CorporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[7].MBNDKS), 2))
                        {
                            // The raw cell text, not the rounded value, is passed into the
                            // message.
                            return Common.NewMessageShow("11024052", sh8, SDSJBAInitData.CorporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[7].MBNDKS);
                        }


                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                    #endregion

                    #region 11行实际已预缴所得税额不能大于第10行累计应纳税额
                    // Compares the cell at column 5 row 11 with column 5 row 10, both rounded to
                    // cents. Equal values pass.
                    try
                    {
                        //获取第11行累计实际已缴纳的所得税额
                        string LJSJYNSE = SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.GetCellValue("5", "11", false);
                        //获取第10行累计应补（退）所得税额
                        string LJYNSE = SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.GetCellValue("5", "10", false);
                        //判断11行数据是否大于第10行数据
                        if (Math.Round(Convert.ToDouble(LJSJYNSE), 2) > Math.Round(Convert.ToDouble(LJYNSE), 2))
                        {
                            return Common.NewMessageShow("11024008");
                        }
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                    #endregion

                    #region 11行不能小于0
                    try
                    {
                        //获取第11行累计实际已缴纳的所得税额
                        string LJSJYNSE = SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.GetCellValue("5", "11", false);
                        if (Math.Round(Convert.ToDouble(LJSJYNSE), 2) < 0)
                        {
                            return Common.NewMessageShow("11024009");
                        }
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                    #endregion

                    #region 15行校验
                    // The column 5 row 15 value must not exceed YQNDDJSE stored on ZB
                    // DataSource[1].
                    try
                    {
                        //获取第15行数据
                        string HXQYZZSSE = SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.GetCellValue("5", "15", false);

                        if (Math.Round(Convert.ToDouble(HXQYZZSSE), 2) > Math.Round(Convert.ToDouble(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[1].YQNDDJSE), 2))
                        {
                            // Unlike the row 7 message, the rounded doubles are passed here rather
                            // than the cell text.
                            return Common.NewMessageShow("11024010", Math.Round(Convert.ToDouble(HXQYZZSSE), 2), Math.Round(Convert.ToDouble(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[1].YQNDDJSE), 2));
                        }
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                    #endregion
                }
                #endregion

                #region IsFZJG && IsKDQSSZYQY
                // Runs only for records that are both IsFZJG and IsKDQSSZYQY, the case the
                // small-enterprise section excludes.
                if (SDSJBAInitData.IsFZJG && SDSJBAInitData.IsKDQSSZYQY)
                {
                    // The three required values are checked in order, and the first empty one
                    // decides the message.
                    if (string.IsNullOrEmpty(SDSJBAInitData.QYSDS_FZJGSDSFPB_2014_NSRMC))
                    {
                        return Common.NewMessageShow("11024011");
                    }
                    // Only the first row of FZJGFPBMX1 is inspected.
                    if (string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FZJGFPBMX1.DataSource[0].ZJGNSRSBH))
                    {
                        return Common.NewMessageShow("11024012");
                    }

                    if (string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FZJGFPBMX1.DataSource[0].FZJGFTSDSE))
                    {
                        return Common.NewMessageShow("11024013");
                    }
                }
                #endregion

                #region 分支机构分配表明细数据判断
                // Checks the FZJGFPBMX2 allocation rows; the two branches below apply different
                // rules depending on IsFZJG.
                if (SDSJBAInitData.tiIncomeTaxAllocationTable2014MX)
                {
                    if (SDSJBAInitData.IsFZJG)
                    {
                        double FPBLY100 = 0;
                        // Rows marked for deletion are excluded, and the same filter is evaluated
                        // again on the next line to get the list.
                        if (SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FZJGFPBMX2.DataSource.Where(p => p.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).ToList().Count > 0)
                        {
                            var remainderA2 = SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FZJGFPBMX2.DataSource.Where(p => p.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();

                            // i indexes the filtered list, so the row number in messages counts
                            // only rows that are not deleted.
                            for (int i = 0; i < remainderA2.Count; i++)
                            {
                                // A row with an empty FPBL is skipped entirely, including its
                                // FZJGNSRSBH and FZJGMC checks, and adds nothing to the sum.
                                if (!string.IsNullOrEmpty(remainderA2[i].FPBL))
                                {
                                    if (Convert.ToDouble(remainderA2[i].FPBL) > 1)
                                    {
                                        return Common.NewMessageShow("11024014", (i + 1).ToString());
                                    }
                                    if (string.IsNullOrEmpty(remainderA2[i].FZJGNSRSBH))
                                    {
                                        return Common.NewMessageShow("11024015", (i + 1).ToString());
                                    }
                                    if (string.IsNullOrEmpty(remainderA2[i].FZJGMC))
                                    {
                                        return Common.NewMessageShow("11024016", (i + 1).ToString());
                                    }

                                    // Each ratio is a fraction of 1, so the sum of all rows is
                                    // compared with 1 below.
                                    FPBLY100 += Convert.ToDouble(remainderA2[i].FPBL);

                                }
                            }

                            // For example, 0.1 + 0.2 sums to 0.30000000000000004 as a double, and
                            // rounding to six places restores 0.3.
                            FPBLY100 = Math.Round(FPBLY100, 6, MidpointRounding.AwayFromZero);  //加上四舍五入，防止出现 1.0000001的问题

                            // In the IsFZJG branch a total below 1 is accepted; only a total above
                            // 1 fails.
                            if (FPBLY100 > 1)
                            {
                                return Common.NewMessageShow("11024017");
                            }
                        }
                        else
                        {
                            // With no surviving rows, the IsFZJG branch fails outright.
                            return Common.NewMessageShow("11024018");
                        }
                    }
                    // This is an independent if; IsFZJG does not change in between, so exactly one
                    // branch runs.
                    if (!SDSJBAInitData.IsFZJG)
                    {
                        double FPBLY100 = 0;
                        if (SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FZJGFPBMX2.DataSource.Where(p => p.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).ToList().Count > 0)
                        {
                            var remainderA3 = SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FZJGFPBMX2.DataSource.Where(p => p.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();

                            for (int i = 0; i < remainderA3.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(remainderA3[i].FPBL))
                                {
                                    if (Convert.ToDouble(remainderA3[i].FPBL) > 1)
                                    {
                                        return Common.NewMessageShow("11024019", (i + 1).ToString());
                                    }
                                    // Here only whitespace-only values are rejected; a null or
                                    // empty FZJGNSRSBH passes, unlike the IsFZJG branch.
                                    if (!string.IsNullOrEmpty(remainderA3[i].FZJGNSRSBH))
                                    {
                                        if (string.IsNullOrEmpty(remainderA3[i].FZJGNSRSBH.Trim()))
                                        {
                                            return Common.NewMessageShow("11024020", (i + 1).ToString());
                                        }
                                    }
                                    if (!string.IsNullOrEmpty(remainderA3[i].FZJGMC))
                                    {
                                        if (string.IsNullOrEmpty(remainderA3[i].FZJGMC.Trim()))
                                        {
                                            return Common.NewMessageShow("11024021", (i + 1).ToString());
                                        }
                                    }

                                    FPBLY100 += Convert.ToDouble(remainderA3[i].FPBL);

                                }
                            }
                            FPBLY100 = Math.Round(FPBLY100, 6, MidpointRounding.AwayFromZero);  //加上四舍五入，防止出现 1.0000001的问题
                            // This branch requires the rounded total to equal exactly 1. For
                            // example, 0.5 + 0.5 passes, while 0.5 + 0.4 or 0.6 + 0.6 fails.
                            if (FPBLY100 != 1)
                            {
                                return Common.NewMessageShow("11024022");
                            }
                        }
                        else
                        {
                            // An empty list after filtering fails here too, with its own code.
                            return Common.NewMessageShow("11024023");
                        }
                    }
                }
                #endregion

                #region 2015季度A类申报表附表三校验
                // The FB3 and FB1 checks run again under the same flag as the first section.
                if (SDSJBAInitData.tiQuarterlyReportA2015FB3)
                {
                    string M_Fb3_A0026_BQJE = SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3.GetCellValue("4", "11", true);
                    string columM_SB_S_A0020_BNJE = SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3.GetCellValue("4", "15", true);
                    // Both cells must be non-empty and nonzero to fail, so at most one of the two
                    // may carry a value. An empty cell skips the double.Parse call through
                    // short-circuit evaluation.
                    if (!string.IsNullOrEmpty(M_Fb3_A0026_BQJE) && double.Parse(M_Fb3_A0026_BQJE) != 0 && !string.IsNullOrEmpty(columM_SB_S_A0020_BNJE) && double.Parse(columM_SB_S_A0020_BNJE) != 0)
                    {
                        return Common.NewMessageShow("11100010");
                    }

                    // A value in row 2 requires a value in row 1, checked separately for BQJE and
                    // LJJE.
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3.DataSource[2].BQJE) && string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3.DataSource[1].BQJE))
                    {
                        return Common.NewMessageShow("11024024");
                    }
                    if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3.DataSource[2].LJJE) && string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3.DataSource[1].LJJE))
                    {
                        return Common.NewMessageShow("11024025");
                    }

                    // All FB1 rows are walked, but only the listed zero-based indexes are tested,
                    // and the message reports i + 1.
                    for (int i = 0; i < SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource.Count; i++)
                    {
                        //只对免税收入和减计收入的金额进行校验
                        if (i == 11 || i == 12 || i == 17 || i == 27 || i == 28 || i == 31 || i == 32 || i == 33)
                        {
                            // A listed row fails when it has a BQJE amount other than the text
                            // "0.00" but no JMXZDM.
                            if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[i].BQJE) && string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[i].JMXZDM) && !SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource[i].BQJE.Equals("0.00"))
                            {
                                return Common.NewMessageShow("11024026", (i + 1).ToString());
                            }
                        }
                    }
                }
                if (SDSJBAInitData.tiQuarterlyReportA2015FB2)
                {


                    // An XXDM of "0" means continue. Any other code is returned. A null result
                    // makes this method return null at once, which skips every later check and the
                    // final XXDM stamp.
                    var newmessage = ReportCommon.CheckInComeA2015FB2(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB2, SDSJBAInitData.CorporateIncomeTaxABaseDataEntity.listQYSDS_A_fb2_YJD_JCSJ);
                    if (newmessage != null)
                    {
                        if (newmessage.XXDM.Equals("0"))
                        {

                        }
                        else
                        {
                            return newmessage;
                        }

                    }
                    else
                    {
                        return null;
                    }


                    // The second overload also receives IsFirtTimeApply, and its result is handled
                    // the same way, including the early null return.
                    var newmessage1 = ReportCommon.CheckInComeA2015FB2(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB2, SDSJBAInitData.CorporateIncomeTaxABaseDataEntity.listQYSDS_A_fb2_YJD_JCSJ, SDSJBAInitData.CorporateIncomeTaxABaseDataEntity.IsFirtTimeApply);
                    if (newmessage1 != null)
                    {
                        if (newmessage1.XXDM.Equals("0"))
                        {

                        }
                        else
                        {
                            return newmessage1;
                        }

                    }
                    else
                    {
                        return null;
                    }


                    // This result is dereferenced without a null test, so it must not be null.
                    var newmessage2 = ReportCommon.VerificationFormForInComeA2015FB2(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB2);
                    if (!newmessage2.XXDM.Equals("0"))
                    {
                        return newmessage2;
                    }


                    // Compares the text of column 1 row 8 with the literal. A matching row
                    // requires XM on FB2 DataSource[1].
                    if (SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB2.GetCellValue("1", "8", false).Equals("重要行业小微") && string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB2.DataSource[1].XM))
                    {
                        return Common.NewMessageShow("11024048");
                    }
                }
                #endregion

                #region  2015 M类申报表校验
                if (SDSJBAInitData.tiM_SB_JMQYCGWGQYXXBGB)
                {
                    string QYZZXX = "持有外国企业10%以上股份或有表决权股份的其他股东情况";
                    string SJWGCZXX = "报告人收购外国企业股份情况";
                    string JMZGXX = "中国居民个人担任外国企业高管或董事情况";

                    // Reset on every call so that a true value from an earlier validation is not
                    // reused. Other code can read this shared flag after the method returns.
                    SDSJBAInitData.isNull_JMQYXX = false;

                    // Any non-empty header field, or a nonzero BGRCGBL, marks the header as filled
                    // in, which makes all header fields required below.
                    if (!string.IsNullOrEmpty(SB_JMQYCGWGQYXXBGB_BT.WGQYMC) && SB_JMQYCGWGQYXXBGB_BT.WGQYMC != "")
                    {
                        SDSJBAInitData.isNull_JMQYXX = true;
                    }
                    if (!string.IsNullOrEmpty(SB_JMQYCGWGQYXXBGB_BT.SZGNSRSBH) && SB_JMQYCGWGQYXXBGB_BT.SZGNSRSBH != "")
                    {
                        SDSJBAInitData.isNull_JMQYXX = true;
                    }
                    if (!string.IsNullOrEmpty(SB_JMQYCGWGQYXXBGB_BT.CLD) && SB_JMQYCGWGQYXXBGB_BT.CLD != "")
                    {
                        SDSJBAInitData.isNull_JMQYXX = true;
                    }
                    if (!string.IsNullOrEmpty(SB_JMQYCGWGQYXXBGB_BT.ZYYWLX) && SB_JMQYCGWGQYXXBGB_BT.ZYYWLX != "")
                    {
                        SDSJBAInitData.isNull_JMQYXX = true;
                    }

                    if (SB_JMQYCGWGQYXXBGB_BT.BGRCGBL.HasValue)
                    {
                        if (SB_JMQYCGWGQYXXBGB_BT.BGRCGBL != 0)
                        {
                            SDSJBAInitData.isNull_JMQYXX = true;
                        }
                    }

                    // Each detail grid is reduced to its rows that are not marked for deletion;
                    // these lists drive the counts and loops below.
                    List<JMQYCGWGQYXXBGB_MX1Entity> LIST_MX1 = SDSJBAInitData.SDSJBA.rdgJMQYCGWGQYXXBGB_MX1.DataSource.Where<JMQYCGWGQYXXBGB_MX1Entity>(p => p.BES != JMQYCGWGQYXXBGB_MX1Entity.BaseEntityState.Delete).ToList();
                    List<JMQYCGWGQYXXBGB_MX2Entity> LIST_MX2 = SDSJBAInitData.SDSJBA.rdgJMQYCGWGQYXXBGB_MX2.DataSource.Where<JMQYCGWGQYXXBGB_MX2Entity>(p => p.BES != JMQYCGWGQYXXBGB_MX2Entity.BaseEntityState.Delete).ToList();
                    List<JMQYCGWGQYXXBGB_MX3Entity> LIST_MX3 = SDSJBAInitData.SDSJBA.rdgJMQYCGWGQYXXBGB_MX3.DataSource.Where<JMQYCGWGQYXXBGB_MX3Entity>(p => p.BES != JMQYCGWGQYXXBGB_MX3Entity.BaseEntityState.Delete).ToList();
                    List<JMQYCGWGQYXXBGB_MX4Entity> LIST_MX4 = SDSJBAInitData.SDSJBA.rdgJMQYCGWGQYXXBGB_MX4.DataSource.Where<JMQYCGWGQYXXBGB_MX4Entity>(p => p.BES != JMQYCGWGQYXXBGB_MX4Entity.BaseEntityState.Delete).ToList();

                    // Once any header value is present, BGRCGBL and the four text fields are
                    // required, in this order.
                    if (SDSJBAInitData.isNull_JMQYXX)
                    {
                        if (SB_JMQYCGWGQYXXBGB_BT.BGRCGBL.HasValue)
                        {
                            // The ratio is a fraction of 1, so any value above 1 is rejected.
                            if (SB_JMQYCGWGQYXXBGB_BT.BGRCGBL > 1 && SB_JMQYCGWGQYXXBGB_BT.BGRCGBL != null)
                            {
                                return Common.NewMessageShow("11024060");
                            }
                        }
                        else
                        {
                            // Reached only when a text field set the flag, because a nonzero
                            // BGRCGBL already implies HasValue.
                            return Common.NewMessageShow("11024061");
                        }
                        if (string.IsNullOrEmpty(SB_JMQYCGWGQYXXBGB_BT.WGQYMC))
                        {
                            return Common.NewMessageShow("11024062");
                        }
                        if (string.IsNullOrEmpty(SB_JMQYCGWGQYXXBGB_BT.SZGNSRSBH))
                        {
                            return Common.NewMessageShow("11024063");
                        }
                        if (string.IsNullOrEmpty(SB_JMQYCGWGQYXXBGB_BT.CLD))
                        {
                            return Common.NewMessageShow("11024064");
                        }
                        if (string.IsNullOrEmpty(SB_JMQYCGWGQYXXBGB_BT.ZYYWLX))
                        {
                            return Common.NewMessageShow("11024065");
                        }
                    }
                    // Detail rows in any of the four grids also require ZYYWLX, even when the
                    // header itself is empty, and they use the same code as the header check.
                    if (LIST_MX1.Count + LIST_MX2.Count + LIST_MX3.Count + LIST_MX4.Count > 0 && string.IsNullOrEmpty(SB_JMQYCGWGQYXXBGB_BT.ZYYWLX))
                    {
                        return Common.NewMessageShow("11024065");
                    }
                    //根据表格里的值进行判断并提示信息
                    if (LIST_MX1.Count > 0)
                    {
                        // For each row, CGBL must not exceed 1 when present, and CGGDMC is
                        // required.
                        for (int i = 0; i < LIST_MX1.Count; i++)
                        {
                            if (!string.IsNullOrEmpty(LIST_MX1[i].CGBL))
                            {
                                if (Convert.ToDouble(LIST_MX1[i].CGBL) > 1)
                                {
                                    return Common.NewMessageShow("11024066", QYZZXX, (i + 1).ToString());
                                }
                            }
                            if (string.IsNullOrEmpty(LIST_MX1[i].CGGDMC))
                            {
                                return Common.NewMessageShow("11024067", QYZZXX, (i + 1).ToString());
                            }
                        }
                    }
                    if (LIST_MX2.Count > 0)
                    {
                        for (int i = 0; i < LIST_MX2.Count; i++)
                        {
                            // The order is checked only when both RZRQ_Q and RZRQ_Z are present;
                            // strings that cannot be parsed as dates throw.
                            if (!string.IsNullOrEmpty(LIST_MX2[i].RZRQ_Q) && !string.IsNullOrEmpty(LIST_MX2[i].RZRQ_Z))
                            {
                                DateTime QSRQ, ZZRQ;
                                TimeSpan ts1, ts2;
                                string minuter;
                                QSRQ = Convert.ToDateTime(LIST_MX2[i].RZRQ_Q);
                                ZZRQ = Convert.ToDateTime(LIST_MX2[i].RZRQ_Z);
                                ts1 = new TimeSpan(QSRQ.Ticks);
                                ts2 = new TimeSpan(ZZRQ.Ticks);
                                // The difference in minutes goes through a string and back to an
                                // int. A negative value means RZRQ_Z is before RZRQ_Q, for example
                                // -1440 when the end is one day earlier.
                                minuter = ts2.Subtract(ts1).TotalMinutes.ToString();
                                if (Convert.ToInt32(minuter) < 0)
                                {
                                    return Common.NewMessageShow("11024068", JMZGXX, (i + 1).ToString());
                                }
                            }
                            // ZGJMGRXM is required for every remaining row, whether or not dates
                            // are filled in.
                            if (string.IsNullOrEmpty(LIST_MX2[i].ZGJMGRXM))
                            {
                                return Common.NewMessageShow("11024069", JMZGXX, (i + 1).ToString());
                            }

                        }
                    }
                    if (LIST_MX3.Count > 0)
                    {
                        for (int i = 0; i < LIST_MX3.Count; i++)
                        {
                            // SGQCGFE and SGHCGFE are ratios capped at 1 when present, and
                            // BSGGFLXKey is required between those two checks.
                            if (!string.IsNullOrEmpty(LIST_MX3[i].SGQCGFE))
                            {
                                if (Convert.ToDouble(LIST_MX3[i].SGQCGFE) > 1)
                                {
                                    return Common.NewMessageShow("11024070", SJWGCZXX, (i + 1).ToString());
                                }
                            }
                            if (string.IsNullOrEmpty(LIST_MX3[i].BSGGFLXKey))
                            {
                                return Common.NewMessageShow("11024074", SJWGCZXX, (i + 1).ToString());
                            }
                            if (!string.IsNullOrEmpty(LIST_MX3[i].SGHCGFE))
                            {
                                if (Convert.ToDouble(LIST_MX3[i].SGHCGFE) > 1)
                                {
                                    return Common.NewMessageShow("11024071", SJWGCZXX, (i + 1).ToString());
                                }
                            }
                        }
                    }
                    if (LIST_MX4.Count > 0)
                    {
                        for (int i = 0; i < LIST_MX4.Count; i++)
                        {
                            // The key is checked before the ratios here, and each message carries
                            // this grid's fixed title text and the filtered row number.
                            if (string.IsNullOrEmpty(LIST_MX4[i].BCZGFLXKey))
                            {
                                return Common.NewMessageShow("11024075", "报告人处置外国企业股份情况", (i + 1).ToString());
                            }
                            // CZQCGFE and CZHCGFE are both ratios capped at 1 and are checked only
                            // when present.
                            if (!string.IsNullOrEmpty(LIST_MX4[i].CZQCGFE))
                            {
                                if (Convert.ToDouble(LIST_MX4[i].CZQCGFE) > 1)
                                {
                                    return Common.NewMessageShow("11024072", "报告人处置外国企业股份情况", (i + 1).ToString());
                                }
                            }
                            if (!string.IsNullOrEmpty(LIST_MX4[i].CZHCGFE))
                            {
                                if (Convert.ToDouble(LIST_MX4[i].CZHCGFE) > 1)
                                {
                                    return Common.NewMessageShow("11024073", "报告人处置外国企业股份情况", (i + 1).ToString());
                                }
                            }

                        }
                    }
                }
                #endregion

                // Reached only when no check returned early; callers treat XXDM "0" as success.
                newMsg.XXDM = "0";

                return newMsg;

            }
            catch (Exception ex)
            {

                // Rethrows any conversion, parse or index error raised by the checks, so the
                // caller sees an exception rather than a message entity.
                throw ex;
            }

        }
    }
}
