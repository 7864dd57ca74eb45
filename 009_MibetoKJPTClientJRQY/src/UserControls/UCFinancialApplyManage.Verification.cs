/*
 * Checks the figures in this control's report grids before the report is accepted. The category
 * code in CWBBLB_DM picks one set of checks, and each check reads cells from that category's
 * grids. A check can stop with a hard error, stop after the user cancels a Yes/No warning box, or
 * pass on to the next check, so the checks run in a fixed order and only the first failure is
 * reported. When the method returns, the dictionary has exactly one entry: key "1" for a hard
 * error, key "2" for a cancelled warning, or key "0" when nothing stopped the run. Several
 * emptiness checks run only when the year of the date from CWBBProcedureHandle.GetSZSJ is earlier
 * than the year of the SBSSQZ stored for the selected enterprise and category.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using PrintDialog = System.Windows.Controls.PrintDialog;
using NPOI.HPSF;
using NPOI.SS.UserModel;

namespace Mibeto.KJPT.Client.JRQY.UserControls
{
    /// <summary>
    ///     财报填报控件
    /// </summary>
    public partial class UCFinancialApplyManage : UserControl
    {
        /// <summary>
        ///     校验报表填报内容
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, NewMessageEntity> VerificationForm()
        {
            // Everything below runs inside this try. A failed dictionary lookup, a failed cast of
            // a grid row, or a cell value Convert cannot turn into a number all land in the catch
            // at the bottom, which throws again. In those cases the caller gets no result
            // dictionary and must handle the exception itself.
            try
            {
                #region 检查校验条件差异

                //删除科目时间小于上期起止时间
                DateTime? SZSJ = CWBBProcedureHandle.GetSZSJ();
                // SBSSQZ is looked up by the QYSH of App.SelectedQYXX and by CWBBLB_DM before the
                // switch runs. A missing entry, or a value Convert.ToDateTime cannot parse,
                // therefore throws even for the 担保 case, which never reads SZSJ or SBSSQZ. Later
                // checks compare only the Year of this date with the Year of SZSJ; month and day
                // play no part.
                DateTime SBSSQZ =
                    Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLB_DM].SBSSQZ);

                // Holds the single result. Every exit below clears it and then adds exactly one
                // entry, so the key alone tells the caller the outcome. Clearing first also keeps
                // the Add from ever meeting a key that is already there.
                Dictionary<string, NewMessageEntity> kvPair = new Dictionary<string, NewMessageEntity>();
                #endregion

                #region 校验基础数据
                // Shared flag for every "is this whole column empty" scan. A scan sets it false as
                // soon as one row holds a real figure, so true after a scan means nothing was
                // filled in. Every case is entered with the true set here; the later scans in a
                // case set it back to true first, because an earlier scan leaves it false.
                bool IsVerification = true;
                // Exactly one case runs, chosen by the string in CWBBLB_DM. A code that matches no
                // case skips every check and falls through to the "0" result at the end, so a new
                // category is accepted unchecked until it gets its own case here.
                switch (CWBBLB_DM)
                {
                        #region 小企业报表体系

                    // The small-enterprise category (region 小企业报表体系) runs its checks in this
                    // order. First, emptiness of the QMYE columns, then of the NCYE columns when
                    // the year gate holds. Next, two equality checks and two sum warnings on
                    // rdgSmallEnterprisesZCFZB. Last, emptiness, sum and pairwise checks on
                    // rdgSmallEnterprisesLRB_YB.
                    case "ZL1001003":
                        //小企业资产负债表
                        foreach (SmallEnterprisesZCFZBEntity smallEnterprisesZCFZBEntity in rdgSmallEnterprisesZCFZB.DataSource)
                        {
                            // A row counts as filled only when QMYE1 is not null, not blank after
                            // trimming, and not the exact text "0.00". The zero test is a string
                            // comparison on the untrimmed value, not a numeric one. So null, ""
                            // and "   " are empty, and "0.00" is empty, but "0", "0.000", " 0.00"
                            // and "12.50" each count as filled.
                            if (!string.IsNullOrEmpty(smallEnterprisesZCFZBEntity.QMYE1) && !string.IsNullOrEmpty(smallEnterprisesZCFZBEntity.QMYE1.Trim()) && !smallEnterprisesZCFZBEntity.QMYE1.Equals("0.00"))
                            {
                                // One filled cell is enough: the flag is cleared and the scan
                                // stops at the first hit without looking at later rows.
                                IsVerification = false;
                                break;
                            }
                            // QMYE2 on the same row is tested with the same rules. The scan stops
                            // at the first row where either column is filled, and it reaches the
                            // end only when both columns are empty in every row. An empty
                            // DataSource also leaves the flag true and leads to the error below.
                            if (!string.IsNullOrEmpty(smallEnterprisesZCFZBEntity.QMYE2) && !string.IsNullOrEmpty(smallEnterprisesZCFZBEntity.QMYE2.Trim()) && !smallEnterprisesZCFZBEntity.QMYE2.Equals("0.00"))
                            {
                                IsVerification = false;
                                break;
                            }
                        }
                        // True here means neither QMYE column held any figure in any row. The
                        // method stops before any total is read.
                        if (IsVerification)
                        {
                            kvPair.Clear();
                            // Hard error. The message entity comes from Common.NewMessageShow and
                            // is handed back without a box being shown here, so displaying it is
                            // left to the caller.
                            kvPair.Add("1", Common.NewMessageShow("11023000"));
                            return kvPair;
                        }
                        // The NCYE scan runs only when SZSJ is set and falls in an earlier
                        // calendar year than SBSSQZ. A null SZSJ skips it, and so do two dates in
                        // the same year. Two dates one day apart across a year end run it.
                        if (SZSJ != null && Convert.ToDateTime(SZSJ).Year < SBSSQZ.Year)
                        {
                            // Reset, because the QMYE scan above left the flag false. Without this
                            // the NCYE emptiness error below could never fire.
                            IsVerification = true;
                            foreach (SmallEnterprisesZCFZBEntity smallEnterprisesZCFZBEntity in rdgSmallEnterprisesZCFZB.DataSource)
                            {
                                // Unlike the QMYE scan, there is no Trim test here. A
                                // whitespace-only NCYE1 such as "  " counts as filled and ends the
                                // scan; only null, "" and the exact text "0.00" count as empty.
                                if (!string.IsNullOrEmpty(smallEnterprisesZCFZBEntity.NCYE1) && !smallEnterprisesZCFZBEntity.NCYE1.Equals("0.00"))
                                {
                                    IsVerification = false;
                                    break;
                                }
                                // NCYE2 uses the same rule as NCYE1. The first filled value in
                                // either column ends the loop.
                                if (!string.IsNullOrEmpty(smallEnterprisesZCFZBEntity.NCYE2) && !smallEnterprisesZCFZBEntity.NCYE2.Equals("0.00"))
                                {
                                    IsVerification = false;
                                    break;
                                }
                            }
                            // Still true means every NCYE1 and NCYE2 value was empty. That gives a
                            // hard error with its own message code; otherwise the balance checks
                            // below run.
                            if (IsVerification)
                            {
                                kvPair.Clear();
                                kvPair.Add("1", Common.NewMessageShow("11100007"));
                                return kvPair;
                            }
                        }

                        //资产合计--行7
                        var rowQmysTotalString = rdgSmallEnterprisesZCFZB.GetCellValue("7", "31");
                        // This cell and the one read just above share the second key "31" and
                        // differ only in the first key ("7" against "3"). The check below requires
                        // their rounded values to match.
                        var rowBysTotalString = rdgSmallEnterprisesZCFZB.GetCellValue("3", "31");
                        // Both sides are converted to decimal and rounded to two places before the
                        // != test, so only differences that survive rounding count. Math.Round on
                        // decimal rounds halves to even: 10.005 becomes 10.00, 10.015 becomes
                        // 10.02, and 1000.004 against 1000.00 passes. A null cell value converts
                        // to 0, so a null on one side passes only if the other side rounds to
                        // 0.00.
                        if (Math.Round(Convert.ToDecimal(rowQmysTotalString), 2) !=
                            Math.Round(Convert.ToDecimal(rowBysTotalString), 2))
                        {
                            // A mismatch here is a hard error. No box is offered and the user
                            // cannot continue past it, unlike the sum checks further down this
                            // case.
                            kvPair.Clear();
                            kvPair.Add("1", Common.NewMessageShow("11023001"));
                            return kvPair;
                        }
                        //负债和所有者权益(或股东权益)总计--行8
                        var rowQmysTotalString1 = rdgSmallEnterprisesZCFZB.GetCellValue("8", "31");
                        // Same equality rule for the second pair, ("8","31") against ("4","31"),
                        // with its own message code.
                        var rowBysTotalString1 = rdgSmallEnterprisesZCFZB.GetCellValue("4", "31");

                        if (Math.Round(Convert.ToDecimal(rowQmysTotalString1), 2) !=
                            Math.Round(Convert.ToDecimal(rowBysTotalString1), 2))
                        {
                            kvPair.Clear();
                            kvPair.Add("1", Common.NewMessageShow("11023002"));
                            return kvPair;
                        }

                        // Reads five cells under first key "3", second keys "9" to "13". The first
                        // is treated as a total that must not fall below the sum of the other
                        // four.
                        var line11 = rdgSmallEnterprisesZCFZB.GetCellValue("3", "9");
                        var line12 = rdgSmallEnterprisesZCFZB.GetCellValue("3", "10");
                        var line13 = rdgSmallEnterprisesZCFZB.GetCellValue("3", "11");
                        var line14 = rdgSmallEnterprisesZCFZB.GetCellValue("3", "12");
                        var line15 = rdgSmallEnterprisesZCFZB.GetCellValue("3", "13");
                        // Warns when the rounded total is less than the rounded sum of the four
                        // parts. Only the sum is rounded, not each part. Example: a total of
                        // 100.00 with parts 40, 30, 20 and 20 gives 100 < 110, so the warning box
                        // appears; parts summing to exactly 100.00 or less pass silently.
                        if (Math.Round(Convert.ToDecimal(line11), 2) <
                            Math.Round(
                                Convert.ToDecimal(line12) + Convert.ToDecimal(line13) + Convert.ToDecimal(line14) +
                                Convert.ToDecimal(line15), 2))
                        {
                            // Warnings differ from hard errors: the message is shown at once in a
                            // Yes/No box. The box uses XXNR as its text, "提示" as the title and
                            // 确定/取消 as the button labels, and XXBM is passed along.
                            NewMessageEntity messageEntity = Common.NewMessageShow("11023003");
                            // Only a Cancle result stops validation. Any other result, such as
                            // pressing 确定, falls through and the remaining checks carry on. A user
                            // can therefore accept several warnings in a row and still reach the
                            // "0" result.
                            if (MibetoMessageResult.Cancle ==
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示",
                                    MibetoMessageButtonType.YesNo,
                                    new ButtonMessage {yesMessage = "确定", noMessage = "取消"}, messageEntity.XXBM))
                            {
                                // Key "2" carries the warning's message entity, so the caller can
                                // tell a cancelled warning apart from a hard error.
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }

                        // The same total-versus-parts warning for first key "4". It runs even if
                        // the user accepted the warning for first key "3" just above.
                        var line21 = rdgSmallEnterprisesZCFZB.GetCellValue("4", "9");
                        var line22 = rdgSmallEnterprisesZCFZB.GetCellValue("4", "10");
                        var line23 = rdgSmallEnterprisesZCFZB.GetCellValue("4", "11");
                        var line24 = rdgSmallEnterprisesZCFZB.GetCellValue("4", "12");
                        var line25 = rdgSmallEnterprisesZCFZB.GetCellValue("4", "13");
                        // Example: a total of 50.00 with parts 10, 10, 10 and 10 gives 50 >= 40
                        // and passes. Raising one part to 30 makes the sum 60, and the warning
                        // with its own message code appears.
                        if (Math.Round(Convert.ToDecimal(line21), 2) <
                            Math.Round(
                                Convert.ToDecimal(line22) + Convert.ToDecimal(line23) + Convert.ToDecimal(line24) +
                                Convert.ToDecimal(line25), 2))
                        {
                            NewMessageEntity messageEntity = Common.NewMessageShow("11023004");
                            if (MibetoMessageResult.Cancle ==
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示",
                                    MibetoMessageButtonType.YesNo,
                                    new ButtonMessage {yesMessage = "确定", noMessage = "取消"}, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }

                        //小企业利润表
                        IsVerification = true;
                        // The flag was set back to true on the previous line, so this scan of
                        // rdgSmallEnterprisesLRB_YB starts fresh. The foreach casts each row to
                        // SmallEnterprisesLRBYBEntity, and a row of another type throws.
                        foreach (SmallEnterprisesLRBYBEntity smallEnterprisesLRBYBEntity in rdgSmallEnterprisesLRB_YB
                            .DataSource)
                        {
                            // Same emptiness rule as the QMYE scan: null, blank after trimming, or
                            // exactly "0.00". A single filled BYJE ends the loop.
                            if (!string.IsNullOrEmpty(smallEnterprisesLRBYBEntity.BYJE) && !string.IsNullOrEmpty(smallEnterprisesLRBYBEntity.BYJE.Trim()) && !smallEnterprisesLRBYBEntity.BYJE.Equals("0.00"))
                            {
                                IsVerification = false;
                                break;
                            }
                        }
                        // The BYJE and BNLJJE scans have no year gate, so each of these columns
                        // must hold at least one figure every time this category is checked.
                        if (IsVerification)
                        {
                            kvPair.Clear();
                            kvPair.Add("1", Common.NewMessageShow("11023005"));
                            return kvPair;
                        }
                        // Reset again, because the BYJE scan ended with the flag false.
                        IsVerification = true;
                        foreach (SmallEnterprisesLRBYBEntity smallEnterprisesLRBYBEntity in rdgSmallEnterprisesLRB_YB
                            .DataSource)
                        {
                            // BNLJJE is scanned with the same rule. An all-empty column gives its
                            // own hard error before any cell-based check on this grid runs.
                            if (!string.IsNullOrEmpty(smallEnterprisesLRBYBEntity.BNLJJE) && !string.IsNullOrEmpty(smallEnterprisesLRBYBEntity.BNLJJE.Trim()) && !smallEnterprisesLRBYBEntity.BNLJJE.Equals("0.00"))
                            {
                                IsVerification = false;
                                break;
                            }
                        }
                        if (IsVerification)
                        {
                            kvPair.Clear();
                            kvPair.Add("1", Common.NewMessageShow("11023006"));
                            return kvPair;
                        }
                        //5--营业收入--3-4-5-6-7-8-9
                        var line31 = rdgSmallEnterprisesLRB_YB.GetCellValue("3", "2");
                        // This block reads eight cells under first key "3", second keys "2" to
                        // "9". The first is the total and the other seven are its parts.
                        var line32 = rdgSmallEnterprisesLRB_YB.GetCellValue("3", "3");
                        var line33 = rdgSmallEnterprisesLRB_YB.GetCellValue("3", "4");
                        var line34 = rdgSmallEnterprisesLRB_YB.GetCellValue("3", "5");
                        var line35 = rdgSmallEnterprisesLRB_YB.GetCellValue("3", "6");
                        var line36 = rdgSmallEnterprisesLRB_YB.GetCellValue("3", "7");
                        var line37 = rdgSmallEnterprisesLRB_YB.GetCellValue("3", "8");
                        var line38 = rdgSmallEnterprisesLRB_YB.GetCellValue("3", "9");

                        // Total-versus-parts check with seven parts. Here a total below the
                        // rounded sum is a hard error with no box. Example: total 500.00 against
                        // parts summing to 500.01 fails; parts summing to 499.99 or 500.00 pass.
                        if (Math.Round(Convert.ToDecimal(line31), 2) <
                            Math.Round(
                                Convert.ToDecimal(line32) + Convert.ToDecimal(line33) + Convert.ToDecimal(line34) +
                                Convert.ToDecimal(line35) + Convert.ToDecimal(line36) + Convert.ToDecimal(line37) +
                                Convert.ToDecimal(line38), 2))
                        {
                            kvPair.Clear();
                            kvPair.Add("1", Common.NewMessageShow("11023007"));
                            return kvPair;
                        }

                        // The same seven-part hard check, repeated for first key "4" with second
                        // keys "2" to "9".
                        var line41 = rdgSmallEnterprisesLRB_YB.GetCellValue("4", "2");
                        var line42 = rdgSmallEnterprisesLRB_YB.GetCellValue("4", "3");
                        var line43 = rdgSmallEnterprisesLRB_YB.GetCellValue("4", "4");
                        var line44 = rdgSmallEnterprisesLRB_YB.GetCellValue("4", "5");
                        var line45 = rdgSmallEnterprisesLRB_YB.GetCellValue("4", "6");
                        var line46 = rdgSmallEnterprisesLRB_YB.GetCellValue("4", "7");
                        var line47 = rdgSmallEnterprisesLRB_YB.GetCellValue("4", "8");
                        var line48 = rdgSmallEnterprisesLRB_YB.GetCellValue("4", "9");

                        // Example: first key "4" values of 0.00 across all eight cells give 0 < 0,
                        // which is false, so an all-zero block passes here. The emptiness of
                        // BNLJJE was already tested above.
                        if (Math.Round(Convert.ToDecimal(line41), 2) <
                            Math.Round(
                                Convert.ToDecimal(line42) + Convert.ToDecimal(line43) + Convert.ToDecimal(line44) +
                                Convert.ToDecimal(line45) + Convert.ToDecimal(line46) + Convert.ToDecimal(line47) +
                                Convert.ToDecimal(line48), 2))
                        {
                            kvPair.Clear();
                            kvPair.Add("1", Common.NewMessageShow("11023008"));
                            return kvPair;
                        }

                        // Three cells under first key "3", second keys "10" to "12": one total and
                        // two parts.
                        var line51 = rdgSmallEnterprisesLRB_YB.GetCellValue("3", "10");
                        var line52 = rdgSmallEnterprisesLRB_YB.GetCellValue("3", "11");
                        var line53 = rdgSmallEnterprisesLRB_YB.GetCellValue("3", "12");
                        // Here a total below its two parts is only a warning, so the user may
                        // continue. Example: 80.00 against 50.00 + 40.00 = 90.00 shows the box;
                        // 80.00 against 50.00 + 30.00 passes.
                        if (Math.Round(Convert.ToDecimal(line51), 2) <
                            Math.Round(Convert.ToDecimal(line52) + Convert.ToDecimal(line53), 2))
                        {
                            NewMessageEntity messageEntity = Common.NewMessageShow("11023009");
                            if (MibetoMessageResult.Cancle ==
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示",
                                    MibetoMessageButtonType.YesNo,
                                    new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }

                        // The same two-part warning for first key "4", with its own message code.
                        var line61 = rdgSmallEnterprisesLRB_YB.GetCellValue("4", "10");
                        var line62 = rdgSmallEnterprisesLRB_YB.GetCellValue("4", "11");
                        var line63 = rdgSmallEnterprisesLRB_YB.GetCellValue("4", "12");

                        // Example: 0.00 against 0.004 + 0.004 sums to 0.008, which rounds to 0.01,
                        // so the warning appears even though each part alone would round to 0.00.
                        if (Math.Round(Convert.ToDecimal(line61), 2) <
                            Math.Round(Convert.ToDecimal(line62) + Convert.ToDecimal(line63), 2))
                        {
                            NewMessageEntity messageEntity = Common.NewMessageShow("11023010");
                            if (MibetoMessageResult.Cancle ==
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示",
                                    MibetoMessageButtonType.YesNo,
                                    new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }
                        //8--利润总额--7 + 5 - 6

                        var line71 = rdgSmallEnterprisesLRB_YB.GetCellValue("3", "13");
                        // Four cells under first key "3", second keys "13" to "16": one total and
                        // three parts. The check warns when the total is below their rounded sum.
                        var line72 = rdgSmallEnterprisesLRB_YB.GetCellValue("3", "14");
                        var line73 = rdgSmallEnterprisesLRB_YB.GetCellValue("3", "15");
                        var line74 = rdgSmallEnterprisesLRB_YB.GetCellValue("3", "16");
                        // Example: a total of 70.00 with parts 30, 30 and 20 gives 70 < 80, so the
                        // box appears; cancelling returns key "2", and any other choice moves on
                        // to the first key "4" check.
                        if (Math.Round(Convert.ToDecimal(line71), 2) <
                            Math.Round(Convert.ToDecimal(line72) + Convert.ToDecimal(line73) + Convert.ToDecimal(line74),
                                2))
                        {
                            NewMessageEntity messageEntity = Common.NewMessageShow("11023011");
                            if (MibetoMessageResult.Cancle ==
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示",
                                    MibetoMessageButtonType.YesNo,
                                    new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }

                        // The three-part warning repeated for first key "4", second keys "13" to
                        // "16".
                        var line81 = rdgSmallEnterprisesLRB_YB.GetCellValue("4", "13");
                        var line82 = rdgSmallEnterprisesLRB_YB.GetCellValue("4", "14");
                        var line83 = rdgSmallEnterprisesLRB_YB.GetCellValue("4", "15");
                        var line84 = rdgSmallEnterprisesLRB_YB.GetCellValue("4", "16");

                        if (Math.Round(Convert.ToDecimal(line81), 2) <
                            Math.Round(Convert.ToDecimal(line82) + Convert.ToDecimal(line83) + Convert.ToDecimal(line84),
                                2))
                        {
                            NewMessageEntity messageEntity = Common.NewMessageShow("11023012");
                            if (MibetoMessageResult.Cancle ==
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示",
                                    MibetoMessageButtonType.YesNo,
                                    new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }
                        //10--所得税费用
                        var line91 = rdgSmallEnterprisesLRB_YB.GetCellValue("3", "17");
                        // This pair compares one cell directly with one other: the warning fires
                        // when the value at ("3","17") is below the value at ("3","18"). Example:
                        // 10.00 against 12.00 warns; equal values pass.
                        var line92 = rdgSmallEnterprisesLRB_YB.GetCellValue("3", "18");

                        if (Math.Round(Convert.ToDecimal(line91), 2) < Math.Round(Convert.ToDecimal(line92), 2))
                        {
                            NewMessageEntity messageEntity = Common.NewMessageShow("11023013");
                            if (MibetoMessageResult.Cancle ==
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示",
                                    MibetoMessageButtonType.YesNo,
                                    new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }
                        // The same single-value comparison for first key "4".
                        var line101 = rdgSmallEnterprisesLRB_YB.GetCellValue("4", "17");
                        var line102 = rdgSmallEnterprisesLRB_YB.GetCellValue("4", "18");

                        if (Math.Round(Convert.ToDecimal(line101), 2) < Math.Round(Convert.ToDecimal(line102), 2))
                        {
                            NewMessageEntity messageEntity = Common.NewMessageShow("11023014");
                            if (MibetoMessageResult.Cancle ==
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示",
                                    MibetoMessageButtonType.YesNo,
                                    new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }
                        //11--净利润
                        var line111 = rdgSmallEnterprisesLRB_YB.GetCellValue("3", "21");
                        // Second keys "21" and "22" are compared the same way, with the warning
                        // when the first rounds below the second.
                        var line112 = rdgSmallEnterprisesLRB_YB.GetCellValue("3", "22");

                        if (Math.Round(Convert.ToDecimal(line111), 2) < Math.Round(Convert.ToDecimal(line112), 2))
                        {
                            NewMessageEntity messageEntity = Common.NewMessageShow("11023015");
                            if (MibetoMessageResult.Cancle ==
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示",
                                    MibetoMessageButtonType.YesNo,
                                    new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }
                        // The first key "4" counterpart of the previous comparison, with its own
                        // message code.
                        var line121 = rdgSmallEnterprisesLRB_YB.GetCellValue("4", "21");
                        var line122 = rdgSmallEnterprisesLRB_YB.GetCellValue("4", "22");

                        if (Math.Round(Convert.ToDecimal(line121), 2) < Math.Round(Convert.ToDecimal(line122), 2))
                        {
                            NewMessageEntity messageEntity = Common.NewMessageShow("11023016");
                            if (MibetoMessageResult.Cancle ==
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示",
                                    MibetoMessageButtonType.YesNo,
                                    new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }
                        //14--经营活动产生的现金流量
                        var line131 = rdgSmallEnterprisesLRB_YB.GetCellValue("3", "23");
                        // Six cells under first key "3", second keys "23" to "28": one total and
                        // five parts.
                        var line132 = rdgSmallEnterprisesLRB_YB.GetCellValue("3", "24");
                        var line133 = rdgSmallEnterprisesLRB_YB.GetCellValue("3", "25");
                        var line134 = rdgSmallEnterprisesLRB_YB.GetCellValue("3", "26");
                        var line135 = rdgSmallEnterprisesLRB_YB.GetCellValue("3", "27");
                        var line136 = rdgSmallEnterprisesLRB_YB.GetCellValue("3", "28");

                        // Five-part warning. Example: a total of 200.00 with five parts of 50.00
                        // each (250.00) shows the box. Cancelling returns key "2"; otherwise
                        // validation goes on.
                        if (Math.Round(Convert.ToDecimal(line131), 2) <
                            Math.Round(
                                Convert.ToDecimal(line132) + Convert.ToDecimal(line133) + Convert.ToDecimal(line134) +
                                Convert.ToDecimal(line135) + Convert.ToDecimal(line136), 2))
                        {
                            NewMessageEntity messageEntity = Common.NewMessageShow("11023017");
                            if (MibetoMessageResult.Cancle ==
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示",
                                    MibetoMessageButtonType.YesNo,
                                    new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }
                        // The first key "4" version of the five-part warning. It is the last check
                        // for this category.
                        var line141 = rdgSmallEnterprisesLRB_YB.GetCellValue("4", "23");
                        var line142 = rdgSmallEnterprisesLRB_YB.GetCellValue("4", "24");
                        var line143 = rdgSmallEnterprisesLRB_YB.GetCellValue("4", "25");
                        var line144 = rdgSmallEnterprisesLRB_YB.GetCellValue("4", "26");
                        var line145 = rdgSmallEnterprisesLRB_YB.GetCellValue("4", "27");
                        var line146 = rdgSmallEnterprisesLRB_YB.GetCellValue("4", "28");

                        if (Math.Round(Convert.ToDecimal(line141), 2) <
                            Math.Round(
                                Convert.ToDecimal(line142) + Convert.ToDecimal(line143) + Convert.ToDecimal(line144) +
                                Convert.ToDecimal(line145) + Convert.ToDecimal(line146), 2))
                        {
                            NewMessageEntity messageEntity = Common.NewMessageShow("11023018");
                            if (MibetoMessageResult.Cancle ==
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示",
                                    MibetoMessageButtonType.YesNo,
                                    new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }
                        // Getting here means every hard check in this case passed and every
                        // warning was accepted. Control leaves the switch, and the "0" result is
                        // built below.
                        break;

                        #endregion

                        #region 一般企业报表体系

                    // The general-enterprise category (region 一般企业报表体系) runs QMYE emptiness on
                    // rdgGeneralCorporateZCFZB and a year-gated NCYE emptiness check. It then runs
                    // two equality checks on totals, followed by BQJE emptiness and year-gated
                    // SQJE emptiness on rdgGeneralCorporateLRB. There are no warning boxes in this
                    // case; every failure is a hard error.
                    case "ZL1001001":
                        //qmys = 0.00, bys = 0.00
                        IsVerification = true;
                        // The same QMYE1/QMYE2 rule as the small-enterprise scan: blank after
                        // trimming, or exactly "0.00", counts as empty. The first filled cell ends
                        // the loop.
                        foreach (GeneralCorporateZCFZBEntity generalCorporateZCFZBEntity in rdgGeneralCorporateZCFZB
                            .DataSource)
                        {
                            if (!string.IsNullOrEmpty(generalCorporateZCFZBEntity.QMYE1) && !string.IsNullOrEmpty(generalCorporateZCFZBEntity.QMYE1.Trim()) && !generalCorporateZCFZBEntity.QMYE1.Equals("0.00"))
                            {
                                IsVerification = false;
                                break;
                            }
                            if (!string.IsNullOrEmpty(generalCorporateZCFZBEntity.QMYE2) && !string.IsNullOrEmpty(generalCorporateZCFZBEntity.QMYE2.Trim()) && !generalCorporateZCFZBEntity.QMYE2.Equals("0.00"))
                            {
                                IsVerification = false;
                                break;
                            }
                        }
                        if (IsVerification)
                        {
                            kvPair.Clear();
                            kvPair.Add("1", Common.NewMessageShow("11023019"));
                            return kvPair;
                        }
                        // The NCYE scan runs only when SZSJ falls in an earlier year than SBSSQZ.
                        // In this case, unlike the small-enterprise one, NCYE values are trimmed
                        // before the blank test, so "   " counts as empty.
                        if (SZSJ != null && Convert.ToDateTime(SZSJ).Year < SBSSQZ.Year)
                        {
                            IsVerification = true;
                            foreach (GeneralCorporateZCFZBEntity generalCorporateZCFZBEntity in rdgGeneralCorporateZCFZB
                                .DataSource)
                            {
                                if (!string.IsNullOrEmpty(generalCorporateZCFZBEntity.NCYE1) && !string.IsNullOrEmpty(generalCorporateZCFZBEntity.NCYE1.Trim()) && !generalCorporateZCFZBEntity.NCYE1.Equals("0.00"))
                                {
                                    IsVerification = false;
                                    break;
                                }
                                if (!string.IsNullOrEmpty(generalCorporateZCFZBEntity.NCYE2) && !string.IsNullOrEmpty(generalCorporateZCFZBEntity.NCYE2.Trim()) && !generalCorporateZCFZBEntity.NCYE2.Equals("0.00"))
                                {
                                    IsVerification = false;
                                    break;
                                }
                            }
                            if (IsVerification)
                            {
                                kvPair.Clear();
                                // All NCYE values empty gives a hard error, with a message code
                                // different from the small-enterprise case.
                                kvPair.Add("1", Common.NewMessageShow("11100006"));
                                return kvPair;
                            }
                        }

                        //一般企业资产负债表
                        //资产合计
                        var YBQYZFQMQCYE = rdgGeneralCorporateZCFZB.GetCellValue("3", "32");
                        // The two compared cells use different second keys: ("3","32") against
                        // ("7","33"). Both are rounded to two places and must be equal.
                        var YBQYZFQCYSHJAO7 = rdgGeneralCorporateZCFZB.GetCellValue("7", "33");

                        // Example: 12345.678 and 12345.68 both round to 12345.68 and pass;
                        // 12345.67 against 12345.68 fails with a hard error.
                        if (Math.Round(Convert.ToDecimal(YBQYZFQMQCYE), 2) != Math.Round(Convert.ToDecimal(YBQYZFQCYSHJAO7), 2))
                        {
                            kvPair.Clear();
                            kvPair.Add("1", Common.NewMessageShow("11023020"));
                            return kvPair;
                        }



                        var YBQYZFQCQQCYE = rdgGeneralCorporateZCFZB.GetCellValue("4", "32");

                        // Second pair, ("4","32") against ("8","33"), with the same equality rule
                        // and its own message code.
                        var YBQYZFQCYSHJAO8 = rdgGeneralCorporateZCFZB.GetCellValue("8", "33");

                        if (Math.Round(Convert.ToDecimal(YBQYZFQCQQCYE), 2) != Math.Round(Convert.ToDecimal(YBQYZFQCYSHJAO8), 2))
                        {
                            kvPair.Clear();
                            kvPair.Add("1", Common.NewMessageShow("11023021"));
                            return kvPair;
                        }
                        // Reset, because the scans above left the flag false.
                        IsVerification = true;
                        foreach (GeneralCorporateLRBEntity generalCorporateLRBEntity in rdgGeneralCorporateLRB.DataSource)
                        {
                            // At least one BQJE value must be filled, by the same tests: not null,
                            // not blank after trimming, not exactly "0.00".
                            if (!string.IsNullOrEmpty(generalCorporateLRBEntity.BQJE) && !string.IsNullOrEmpty(generalCorporateLRBEntity.BQJE.Trim()) && !generalCorporateLRBEntity.BQJE.Equals("0.00"))
                            {
                                IsVerification = false;
                                break;
                            }
                        }
                        if (IsVerification)
                        {
                            kvPair.Clear();
                            kvPair.Add("1", Common.NewMessageShow("11023022"));
                            return kvPair;
                        }
                        // Here the flag is set straight from the year gate. When the gate fails,
                        // the flag is false, the SQJE scan is skipped, and the error below cannot
                        // fire. When the gate holds, the scan decides.
                        IsVerification = SZSJ != null && Convert.ToDateTime(SZSJ).Year < SBSSQZ.Year;
                        if (IsVerification)
                        {
                            // Scans SQJE with the same rules; the first filled value clears the
                            // flag and stops the loop.
                            foreach (GeneralCorporateLRBEntity generalCorporateLRBEntity in rdgGeneralCorporateLRB
                                .DataSource)
                            {
                                if (!string.IsNullOrEmpty(generalCorporateLRBEntity.SQJE) && !string.IsNullOrEmpty(generalCorporateLRBEntity.SQJE.Trim()) && !generalCorporateLRBEntity.SQJE.Equals("0.00"))
                                {
                                    IsVerification = false;
                                    break;
                                }
                            }
                        }
                        // True only if the gate held and no SQJE value in any row was filled.
                        if (IsVerification)
                        {
                            kvPair.Clear();
                            kvPair.Add("1", Common.NewMessageShow("11023023"));
                            return kvPair;
                        }
                        // Every check for this category passed; leave the switch.
                        break;

                        #endregion

                        #region 银行

                    // The bank category (region 银行) checks rdgBankZCFZB first: year-gated NCS
                    // emptiness, two equality checks and two liability warnings. It then runs
                    // year-gated SNJE emptiness and four equality checks on rdgBankLRB. A long run
                    // of warnings follows, comparing rdgBankSYZQYBDB cells with values from the
                    // other two grids.
                    case "ZL1001036":
                        // This sheet has no emptiness check without the year gate. The NCS columns
                        // are scanned only when SZSJ falls in an earlier year than SBSSQZ.
                        if (SZSJ != null && Convert.ToDateTime(SZSJ).Year < SBSSQZ.Year)
                        {
                            IsVerification = true;
                            foreach (var item in rdgBankZCFZB.DataSource)
                            {
                                // Each item is cast to BankZCFZBEntity; an item of another type
                                // throws InvalidCastException, which the catch passes on.
                                var bankZCFZB = (BankZCFZBEntity)item;
                                // A value counts as empty when it is blank after trimming, exactly
                                // "0.00", or the placeholder text "——". Example: "——" and "0.00"
                                // are skipped, while "0" and "1.00" end the scan.
                                if (!string.IsNullOrEmpty(bankZCFZB.NCS1.Trim()) && !bankZCFZB.NCS1.Equals("0.00") && !bankZCFZB.NCS1.Equals("——"))
                                {
                                    IsVerification = false;
                                    break;
                                }
                                if (!string.IsNullOrEmpty(bankZCFZB.NCS2.Trim()) && !bankZCFZB.NCS2.Equals("0.00") && !bankZCFZB.NCS2.Equals("——"))
                                {
                                    IsVerification = false;
                                    break;
                                }

                            }
                            // No filled NCS1 or NCS2 value in any row gives the hard error.
                            if (IsVerification)
                            {
                                kvPair.Clear();
                                kvPair.Add("1", Common.NewMessageShow("11023025"));
                                return kvPair;
                            }
                        }

                        // The cell at ("3","35") is compared with ("7","35"); the rounded values
                        // must be equal, or the check stops with a hard error.
                        var yhZCQMYE = rdgBankZCFZB.GetCellValue("3", "35");

                        var yhFZAOQMYE = rdgBankZCFZB.GetCellValue("7", "35");

                        if (Math.Round(Convert.ToDecimal(yhZCQMYE), 2) != Math.Round(Convert.ToDecimal(yhFZAOQMYE), 2))
                        {
                            kvPair.Clear();
                            kvPair.Add("1", Common.NewMessageShow("11023026"));
                            return kvPair;
                        }

                        //期初余额
                        var YhZCQCYE = rdgBankZCFZB.GetCellValue("4", "35");

                        // Same equality rule for ("4","35") against ("8","35").
                        var YhFZAOQCYE = rdgBankZCFZB.GetCellValue("8", "35");

                        if (Math.Round(Convert.ToDecimal(YhZCQCYE), 2) != Math.Round(Convert.ToDecimal(YhFZAOQCYE), 2))
                        {
                            kvPair.Clear();
                            kvPair.Add("1", Common.NewMessageShow("11023027"));
                            return kvPair;
                        }

                        //流动负债
                        var yhLDFZQMYE19 = rdgBankZCFZB.GetCellValue("7", "19");

                        // These reads under first key "7" cover second keys "19" to "22", "24" and
                        // "25". The value at "19" is the total and the other five are summed.
                        var yhLDFZQMYE20 = rdgBankZCFZB.GetCellValue("7", "20");

                        var yhLDFZQMYE21 = rdgBankZCFZB.GetCellValue("7", "21");

                        var yhLDFZQMYE22 = rdgBankZCFZB.GetCellValue("7", "22");
                         

                        var yhLDFZQMYE24 = rdgBankZCFZB.GetCellValue("7", "24");

                        var yhLDFZQMYE25 = rdgBankZCFZB.GetCellValue("7", "25");

                        // The value at ("7","19") must not be below the rounded sum of the five
                        // others. Example: 300.00 against 100 + 50 + 50 + 50 + 100 = 350.00 shows
                        // the warning; a total of 350.00 or more passes.
                        if (Math.Round(Convert.ToDecimal(yhLDFZQMYE19), 2) < Math.Round(Convert.ToDecimal(yhLDFZQMYE20) + Convert.ToDecimal(yhLDFZQMYE21)
                            + Convert.ToDecimal(yhLDFZQMYE22) + Convert.ToDecimal(yhLDFZQMYE24)
                            + Convert.ToDecimal(yhLDFZQMYE25), 2))
                        {
                            // Shown in the same Yes/No box as the other warnings; only a Cancle
                            // result returns key "2".
                            var messageEntity = Common.NewMessageShow("11023028");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }

                        //期初余额
                        var yhLDFZQCYE19 = rdgBankZCFZB.GetCellValue("8", "19");

                        // The value at ("8","19") read just above is reused later against the
                        // ("3","3") cell of rdgBankSYZQYBDB. Changing which cell it comes from
                        // also changes that later check.
                        var yhLDFZQCYE20 = rdgBankZCFZB.GetCellValue("8", "20");

                        var yhLDFZQCYE21 = rdgBankZCFZB.GetCellValue("8", "21");

                        var yhLDFZQCYE22 = rdgBankZCFZB.GetCellValue("8", "22");
                       
                        var yhLDFZQCYE24 = rdgBankZCFZB.GetCellValue("8", "24");

                        var yhLDFZQCYE25 = rdgBankZCFZB.GetCellValue("8", "25");

                        // The same five-part warning for first key "8".
                        if (Math.Round(Convert.ToDecimal(yhLDFZQCYE19), 2) < Math.Round(Convert.ToDecimal(yhLDFZQCYE20) + Convert.ToDecimal(yhLDFZQCYE21)
                            + Convert.ToDecimal(yhLDFZQCYE22) + Convert.ToDecimal(yhLDFZQCYE24)
                            + Convert.ToDecimal(yhLDFZQCYE25), 2))
                        {
                            var messageEntity = Common.NewMessageShow("11023029");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }

                        // The gate is evaluated again for rdgBankLRB. Both this scan and the NCS
                        // scan use the SZSJ and SBSSQZ read at the start, so they run or skip
                        // together.
                        if (SZSJ != null && Convert.ToDateTime(SZSJ).Year < SBSSQZ.Year)
                        {
                            IsVerification = true;
                            foreach (var item in rdgBankLRB.DataSource)
                            {
                                var bankLRB = (BankLRBEntity)item;
                                // SNJE and SNJE1 use the same empty rules as the NCS columns:
                                // blank after trimming, exactly "0.00", or "——".
                                if (!string.IsNullOrEmpty(bankLRB.SNJE.Trim()) && !bankLRB.SNJE.Equals("0.00") && !bankLRB.SNJE.Equals("——"))
                                {
                                    IsVerification = false;
                                    break;
                                }
                                if (!string.IsNullOrEmpty(bankLRB.SNJE1.Trim()) && !bankLRB.SNJE1.Equals("0.00")  && !bankLRB.SNJE1.Equals("——"))
                                {
                                    IsVerification = false;
                                    break;
                                }

                            }
                            if (IsVerification)
                            {
                                kvPair.Clear();
                                kvPair.Add("1", Common.NewMessageShow("11023030"));
                                return kvPair;
                            }
                        }

                        //营业总收入
                        var yhYYZSRBQJE = rdgBankLRB.GetCellValue("7", "6");

                        var yhYYSRBQJE = rdgBankLRB.GetCellValue("7", "7");

                        var yhLXSRBQJE = rdgBankLRB.GetCellValue("7", "8");

                        // Hard equality, not a lower bound: ("7","6") must equal the rounded sum
                        // of ("7","7") and ("7","8"). A total above its parts fails as well.
                        // Example: 1000.00 against 600.00 + 400.00 passes; 1000.00 against 600.00
                        // + 399.99 fails.
                        if (Math.Round(Convert.ToDecimal(yhYYZSRBQJE), 2)
                            != Math.Round(Convert.ToDecimal(yhYYSRBQJE) + Convert.ToDecimal(yhLXSRBQJE), 2))
                        {
                            kvPair.Clear();
                            kvPair.Add("1", Common.NewMessageShow("11023031"));
                            return kvPair;
                        }

                        //营业总收入
                        var yhYYZSRBNLJJE = rdgBankLRB.GetCellValue("8", "6");

                        var yhYYSRBNLJJE = rdgBankLRB.GetCellValue("8", "7");

                        var yhLXSRBNLJJE = rdgBankLRB.GetCellValue("8", "8");

                        // The same two-part equality for first key "8".
                        if (Math.Round(Convert.ToDecimal(yhYYZSRBNLJJE), 2)
                            != Math.Round(Convert.ToDecimal(yhYYSRBNLJJE) + Convert.ToDecimal(yhLXSRBNLJJE), 2))
                        {
                            kvPair.Clear();
                            kvPair.Add("1", Common.NewMessageShow("11023032"));
                            return kvPair;
                        }

                        //营业总成本
                        var yhYYZCBBQJE = rdgBankLRB.GetCellValue("7", "13");

                        var yhYYZCBQJE = rdgBankLRB.GetCellValue("7", "14");

                        var yhLXZCBQJE = rdgBankLRB.GetCellValue("7", "15");

                        // The same pattern with second keys "13", "14" and "15": after rounding,
                        // the first must equal the sum of the other two.
                        if (Math.Round(Convert.ToDecimal(yhYYZCBBQJE), 2)
                            != Math.Round(Convert.ToDecimal(yhYYZCBQJE) + Convert.ToDecimal(yhLXZCBQJE), 2))
                        {
                            kvPair.Clear();
                            kvPair.Add("1", Common.NewMessageShow("11023033"));
                            return kvPair;
                        }

                        //营业总成本
                        var yhYYZCBNLJJE = rdgBankLRB.GetCellValue("8", "13");

                        var yhYYZCNLJJE = rdgBankLRB.GetCellValue("8", "14");

                        var yhLXZCBNLJJE = rdgBankLRB.GetCellValue("8", "15");

                        // The first key "8" counterpart. Every bank check after this one is a
                        // warning, so this is the last hard error the bank case can return.
                        if (Math.Round(Convert.ToDecimal(yhYYZCBNLJJE), 2)
                            != Math.Round(Convert.ToDecimal(yhYYZCNLJJE) + Convert.ToDecimal(yhLXZCBNLJJE), 2))
                        {
                            kvPair.Clear();
                            kvPair.Add("1", Common.NewMessageShow("11023034"));
                            return kvPair;
                        }

                        //负债合计

                        var yhFZHJField = rdgBankSYZQYBDB.GetCellValue("3", "3");

                        // Cross-sheet warning: the value at ("3","3") on rdgBankSYZQYBDB is
                        // compared with yhLDFZQCYE19, the ("8","19") value read earlier from
                        // rdgBankZCFZB, rather than with a fresh read.
                        if (Math.Round(Convert.ToDecimal(yhFZHJField), 2) != Math.Round(Convert.ToDecimal(yhLDFZQCYE19), 2))
                        {
                            var messageEntity = Common.NewMessageShow("11023035");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }


                        //所有者权益合计

                        var yhSyzqyHjField = rdgBankSYZQYBDB.GetCellValue("4", "3");

                        // From here, each warning pairs an rdgBankSYZQYBDB cell under second key
                        // "3" with an rdgBankZCFZB cell under first key "8". First keys "4", "5",
                        // "6", "7", "8", "10" and "11" on the first grid match second keys "26",
                        // "27", "28", "29", "30", "33" and "34" on the second.
                        var yhFZAOQSyzqyHj26 = rdgBankZCFZB.GetCellValue("8", "26");

                        // The rounded values must be equal. Example: 88.88 against 88.89 shows the
                        // warning, and the user decides whether to stop.
                        if (Math.Round(Convert.ToDecimal(yhSyzqyHjField), 2) != Math.Round(Convert.ToDecimal(yhFZAOQSyzqyHj26), 2))
                        {
                            var messageEntity = Common.NewMessageShow("11023036");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }

                        ///实收资本（或股本）

                        var yhSszbField = rdgBankSYZQYBDB.GetCellValue("5", "3");

                        // Next pair in the mapping: ("5","3") against ("8","27").
                        var yhFZAOQSyzqsyzqy27 = rdgBankZCFZB.GetCellValue("8", "27");

                        if (Math.Round(Convert.ToDecimal(yhSszbField), 2) != Math.Round(Convert.ToDecimal(yhFZAOQSyzqsyzqy27), 2))
                        {
                            var messageEntity = Common.NewMessageShow("11023037");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }

                        //资本公积
                        var yhZbgjField = rdgBankSYZQYBDB.GetCellValue("6", "3");

                        // ("6","3") against ("8","28"), with the same equality rule.
                        var yhFZAOQZbgj28 = rdgBankZCFZB.GetCellValue("8", "28");

                        if (Math.Round(Convert.ToDecimal(yhZbgjField), 2) != Math.Round(Convert.ToDecimal(yhFZAOQZbgj28), 2))
                        {
                            var messageEntity = Common.NewMessageShow("11023038");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }
                        //库存股
                        var yhKcgField = rdgBankSYZQYBDB.GetCellValue("7", "3");

                        // ("7","3") against ("8","29").
                        var yhKcgField29 = rdgBankZCFZB.GetCellValue("8", "29");

                        if (Math.Round(Convert.ToDecimal(yhKcgField), 2) != Math.Round(Convert.ToDecimal(yhKcgField29), 2))
                        {
                            var messageEntity = Common.NewMessageShow("11023039");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }
                        //其他综合收益
                        var yhQtzhsyField = rdgBankSYZQYBDB.GetCellValue("8", "3");

                        // ("8","3") against ("8","30").
                        var yhQtzhsyField30 = rdgBankZCFZB.GetCellValue("8", "30");

                        if (Math.Round(Convert.ToDecimal(yhQtzhsyField), 2) != Math.Round(Convert.ToDecimal(yhQtzhsyField30), 2))
                        {
                            var messageEntity = Common.NewMessageShow("11023040");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }
                        //一般风险准备
                        var yhYbfxzbField = rdgBankSYZQYBDB.GetCellValue("10", "3");

                        // ("10","3") against ("8","33"); first key "9" of rdgBankSYZQYBDB takes
                        // part in no comparison in this mapping.
                        var yhYbfxzbField33 = rdgBankZCFZB.GetCellValue("8", "33");

                        if (Math.Round(Convert.ToDecimal(yhYbfxzbField), 2) != Math.Round(Convert.ToDecimal(yhYbfxzbField33), 2))
                        {
                            var messageEntity = Common.NewMessageShow("11023041");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }

                        //未分配利润
                        var yhWfplField = rdgBankSYZQYBDB.GetCellValue("11", "3");

                        // ("11","3") against ("8","34"), the last pair of the second-key "3"
                        // mapping.
                        var yhWfplField34 = rdgBankZCFZB.GetCellValue("8", "34");

                        if (Math.Round(Convert.ToDecimal(yhWfplField), 2) != Math.Round(Convert.ToDecimal(yhWfplField34), 2))
                        {
                            var messageEntity = Common.NewMessageShow("11023042");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }

                        //期初余额
                        var yhSyzqyHj11 = rdgBankSYZQYBDB.GetCellValue("11", "5");

                        // The cell at ("11","5") on rdgBankSYZQYBDB is compared with yhYYZSRBQJE,
                        // the ("7","6") value read earlier from rdgBankLRB for the income equality
                        // check.
                        if (Math.Round(Convert.ToDecimal(yhSyzqyHj11), 2) != Math.Round(Convert.ToDecimal(yhYYZSRBQJE), 2))
                        {
                            var messageEntity = Common.NewMessageShow("11023043");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }

                        ///期初余额
                        var yhSszbQy3 = rdgBankSYZQYBDB.GetCellValue("3", "28");

                        // ("3","28") is compared with yhLDFZQMYE19, the ("7","19") value from
                        // rdgBankZCFZB. This mirrors the ("3","3") check, which uses the first key
                        // "8" value instead.
                        if (Math.Round(Convert.ToDecimal(yhSszbQy3), 2) != Math.Round(Convert.ToDecimal(yhLDFZQMYE19), 2))
                        {
                            var messageEntity = Common.NewMessageShow("11023044");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }

                        ///期初余额
                        var yhSyzqyHj4 = rdgBankSYZQYBDB.GetCellValue("4", "28");

                        // From here, the second-key "28" cells of rdgBankSYZQYBDB are paired with
                        // first key "7" on rdgBankZCFZB. The mapping is the same as for second key
                        // "3": first keys "4", "5", "6", "7", "8", "10", "11" against second keys
                        // "26", "27", "28", "29", "30", "33", "34".
                        var yhZCQCSyzqyhj30 = rdgBankZCFZB.GetCellValue("7", "26");

                        if (Math.Round(Convert.ToDecimal(yhSyzqyHj4), 2) != Math.Round(Convert.ToDecimal(yhZCQCSyzqyhj30), 2))
                        {
                            var messageEntity = Common.NewMessageShow("11023045");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }
                        ///期初余额
                        var yhSszbQy5 = rdgBankSYZQYBDB.GetCellValue("5", "28");

                        // ("5","28") against ("7","27").
                        var yhZCQCSyzq31 = rdgBankZCFZB.GetCellValue("7", "27");

                        if (Math.Round(Convert.ToDecimal(yhSszbQy5), 2) != Math.Round(Convert.ToDecimal(yhZCQCSyzq31), 2))
                        {
                            var messageEntity = Common.NewMessageShow("11023046");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }

                        //期初余额
                        var yhSyzqyHj6 = rdgBankSYZQYBDB.GetCellValue("6", "28");

                        // ("6","28") against ("7","28").
                        var yhZCQCSyzqy32 = rdgBankZCFZB.GetCellValue("7", "28");

                        if (Math.Round(Convert.ToDecimal(yhSyzqyHj6), 2) != Math.Round(Convert.ToDecimal(yhZCQCSyzqy32), 2))
                        {
                            var messageEntity = Common.NewMessageShow("11023047");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }

                        //期初余额
                        var yhSszbQy7 = rdgBankSYZQYBDB.GetCellValue("7", "28");

                        // ("7","28") against ("7","29").
                        var yhZCQCSyzq33 = rdgBankZCFZB.GetCellValue("7", "29");

                        if (Math.Round(Convert.ToDecimal(yhSszbQy7), 2) != Math.Round(Convert.ToDecimal(yhZCQCSyzq33), 2))
                        {
                            var messageEntity = Common.NewMessageShow("11023048");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }

                        //期初余额
                        var yhSszbQy8 = rdgBankSYZQYBDB.GetCellValue("8", "28");

                        // ("8","28") against ("7","30").
                        var yhZCQCSyzq35 = rdgBankZCFZB.GetCellValue("7", "30");

                        if (Math.Round(Convert.ToDecimal(yhSszbQy8), 2) != Math.Round(Convert.ToDecimal(yhZCQCSyzq35), 2))
                        {
                            var messageEntity = Common.NewMessageShow("11023049");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }

                        //期初余额
                        var yhSszbQy10 = rdgBankSYZQYBDB.GetCellValue("10", "28");

                        // ("10","28") against ("7","33").
                        var yhZCQCSyzq38 = rdgBankZCFZB.GetCellValue("7", "33");

                        if (Math.Round(Convert.ToDecimal(yhSszbQy10), 2) != Math.Round(Convert.ToDecimal(yhZCQCSyzq38), 2))
                        {
                            var messageEntity = Common.NewMessageShow("11023050");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }

                        //期初余额
                        var yhSszbQy11 = rdgBankSYZQYBDB.GetCellValue("11", "28");

                        // ("11","28") against ("7","34"), the final bank warning.
                        var yhZCQCSyzq39 = rdgBankZCFZB.GetCellValue("7", "34");

                        if (Math.Round(Convert.ToDecimal(yhSszbQy11), 2) != Math.Round(Convert.ToDecimal(yhZCQCSyzq39), 2))
                        {
                            var messageEntity = Common.NewMessageShow("11023051");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }
                        // Every bank check passed or was accepted.
                        break;

                        #endregion

                        #region 保险

                    // The insurance category (region 保险) follows the bank layout. It runs a
                    // year-gated NCS scan, total equalities as double and liability warnings on
                    // rdgInsuranceZCFZB. Then come a year-gated SNJE scan and income equalities on
                    // rdgInsuranceLRB, and last the warnings tying rdgInsuranceSYZQYBDB to
                    // rdgInsuranceZCFZB.
                    case "ZL1001038":
                        if (SZSJ != null && Convert.ToDateTime(SZSJ).Year < SBSSQZ.Year)
                        {
                            IsVerification = true;
                            foreach (var item in rdgInsuranceZCFZB.DataSource)
                            {
                                // Each item is cast to InsuranceZCFZBEntity; an item of another
                                // type throws, and the catch passes it on.
                                var insuranceZCFZB = (InsuranceZCFZBEntity)item;
                                // Same empty rules as the bank NCS scan: blank after trimming,
                                // exactly "0.00", or "——". The first filled value ends the loop.
                                if (!string.IsNullOrEmpty(insuranceZCFZB.NCS1.Trim()) && !insuranceZCFZB.NCS1.Equals("0.00") && !insuranceZCFZB.NCS1.Equals("——"))
                                {
                                    IsVerification = false;
                                    break;
                                }
                                if (!string.IsNullOrEmpty(insuranceZCFZB.NCS2.Trim()) && !insuranceZCFZB.NCS2.Equals("0.00") && !insuranceZCFZB.NCS2.Equals("——"))
                                {
                                    IsVerification = false;
                                    break;
                                }

                            }
                            if (IsVerification)
                            {
                                kvPair.Clear();
                                kvPair.Add("1", Common.NewMessageShow("11023052"));
                                return kvPair;
                            }
                        }

                        //流动资产合计
                        var bxZC42 = rdgInsuranceZCFZB.GetCellValue("3", "42");

                        var bxFZ42 = rdgInsuranceZCFZB.GetCellValue("7", "42");

                        // These totals are compared as double, not decimal. Math.Round on double
                        // also rounds halves to even, but it works on the binary value. For
                        // example, 2.675 is stored just below itself and rounds to 2.67. The check
                        // fails only when the two rounded doubles differ.
                        if (Math.Round(Convert.ToDouble(bxZC42), 2) != Math.Round(Convert.ToDouble(bxFZ42), 2))
                        {
                            kvPair.Clear();
                            kvPair.Add("1", Common.NewMessageShow("11023053"));
                            return kvPair;
                        }

                        //流动资产合计
                        //期初余额
                        var bxZC42Qq = rdgInsuranceZCFZB.GetCellValue("4", "42");

                        var bxFZ42Qq = rdgInsuranceZCFZB.GetCellValue("8", "42");
                        // The same double-based equality for ("4","42") against ("8","42").
                        if (Math.Round(Convert.ToDouble(bxZC42Qq), 2) != Math.Round(Convert.ToDouble(bxFZ42Qq), 2))
                        {
                            kvPair.Clear();
                            kvPair.Add("1", Common.NewMessageShow("11023054"));
                            return kvPair;
                        }

                        //流动负债
                        var bxLDFZ = rdgInsuranceZCFZB.GetCellValue("7", "26");

                        // The total at ("7","26") is compared with the sum of second keys "27",
                        // "28", "29", "31" and "32".
                        var bxFZLDFZ18 = rdgInsuranceZCFZB.GetCellValue("7", "27");

                        var bxFZLDFZ19 = rdgInsuranceZCFZB.GetCellValue("7", "28");

                        var bxFZLDFZ20 = rdgInsuranceZCFZB.GetCellValue("7", "29");
                        
                        var bxFZLDFZ22 = rdgInsuranceZCFZB.GetCellValue("7", "31");

                        var bxFZLDFZ23 = rdgInsuranceZCFZB.GetCellValue("7", "32");

                        // Warns when the total is below the rounded sum of the five parts.
                        // Example: 500.00 against parts totalling 520.00 shows the box.
                        if (Math.Round(Convert.ToDecimal(bxLDFZ), 2) < Math.Round(Convert.ToDecimal(bxFZLDFZ18) + Convert.ToDecimal(bxFZLDFZ19) + Convert.ToDecimal(bxFZLDFZ20)
                             + Convert.ToDecimal(bxFZLDFZ22)
                            + Convert.ToDecimal(bxFZLDFZ23), 2))
                        {
                            var messageEntity = Common.NewMessageShow("11023055");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }
                        // bxLDFZQC, read here from ("8","26"), is used again later against the
                        // ("3","3") cell of rdgInsuranceSYZQYBDB.
                        var bxLDFZQC = rdgInsuranceZCFZB.GetCellValue("8", "26");

                        var bxFZLDFZQC18 = rdgInsuranceZCFZB.GetCellValue("8", "27");

                        var bxFZLDFZQC19 = rdgInsuranceZCFZB.GetCellValue("8", "28");

                        var bxFZLDFZQC20 = rdgInsuranceZCFZB.GetCellValue("8", "29");
                        
                        var bxFZLDFZQC22 = rdgInsuranceZCFZB.GetCellValue("8", "31");

                        var bxFZLDFZQC23 = rdgInsuranceZCFZB.GetCellValue("8", "32");

                        // The same five-part warning for first key "8".
                        if (Math.Round(Convert.ToDecimal(bxLDFZQC), 2) < Math.Round(Convert.ToDecimal(bxFZLDFZQC18) + Convert.ToDecimal(bxFZLDFZQC19) + Convert.ToDecimal(bxFZLDFZQC20)
                           + Convert.ToDecimal(bxFZLDFZQC22)
                            + Convert.ToDecimal(bxFZLDFZQC23), 2))
                        {
                            var messageEntity = Common.NewMessageShow("11023056");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }
                        // The year gate again, for the SNJE scan of rdgInsuranceLRB; it uses the
                        // same SZSJ and SBSSQZ as the NCS scan.
                        if (SZSJ != null && Convert.ToDateTime(SZSJ).Year < SBSSQZ.Year)
                        {
                            IsVerification = true;
                            foreach (var item in rdgInsuranceLRB.DataSource)
                            {
                                var insuranceLRB = (InsuranceLRBEntity)item;
                                // SNJE and SNJE1 use the same empty rules. A single filled value
                                // in either column ends the loop and skips the error.
                                if (!string.IsNullOrEmpty(insuranceLRB.SNJE.Trim()) && !insuranceLRB.SNJE.Equals("0.00") && !insuranceLRB.SNJE.Equals("——"))
                                {
                                    IsVerification = false;
                                    break;
                                }
                                if (!string.IsNullOrEmpty(insuranceLRB.SNJE1.Trim()) && !insuranceLRB.SNJE1.Equals("0.00")  && !insuranceLRB.SNJE1.Equals("——"))
                                {
                                    IsVerification = false;
                                    break;
                                }

                            }
                            if (IsVerification)
                            {
                                kvPair.Clear();
                                kvPair.Add("1", Common.NewMessageShow("11023057"));
                                return kvPair;
                            }
                        }

                        //已赚保费
                        var bxYZBF = rdgInsuranceLRB.GetCellValue("7", "10");

                        var bxBNZBZJE = rdgInsuranceLRB.GetCellValue("7", "11");

                        var bxSNZBZJE = rdgInsuranceLRB.GetCellValue("7", "12");

                        // Hard equality: ("7","10") must equal the rounded sum of ("7","11") and
                        // ("7","12"). Example: 750.00 against 500.00 + 250.00 passes; against
                        // 500.00 + 250.50 it fails.
                        if (Math.Round(Convert.ToDecimal(bxYZBF), 2) != Math.Round(Convert.ToDecimal(bxBNZBZJE) + Convert.ToDecimal(bxSNZBZJE), 2))
                        {
                            kvPair.Clear();
                            kvPair.Add("1", Common.NewMessageShow("11023058"));
                            return kvPair;
                        }

                        var bxYZBFQC = rdgInsuranceLRB.GetCellValue("8", "10");

                        var bxBNZBZJEQC = rdgInsuranceLRB.GetCellValue("8", "11");

                        var bxSNZBZJEQC = rdgInsuranceLRB.GetCellValue("8", "12");

                        // The same two-part equality for first key "8".
                        if (Math.Round(Convert.ToDecimal(bxYZBFQC), 2)
                            != Math.Round(Convert.ToDecimal(bxBNZBZJEQC) + Convert.ToDecimal(bxSNZBZJEQC), 2))
                        {
                            kvPair.Clear();
                            kvPair.Add("1", Common.NewMessageShow("11023059"));
                            return kvPair;
                        }
                        //保险手续费及佣金支出
                        var bxSxfjyj = rdgInsuranceLRB.GetCellValue("7", "17");

                        var bxBNZBZJE18 = rdgInsuranceLRB.GetCellValue("7", "18");

                        var bxBNZBZJE19 = rdgInsuranceLRB.GetCellValue("7", "19");

                        // The same two-part equality with second keys "17", "18" and "19".
                        if (Math.Round(Convert.ToDecimal(bxSxfjyj), 2) != Math.Round(Convert.ToDecimal(bxBNZBZJE18) + Convert.ToDecimal(bxBNZBZJE19), 2))
                        {
                            kvPair.Clear();
                            kvPair.Add("1", Common.NewMessageShow("11023060"));
                            return kvPair;
                        }
                        var bxSxfjyjQc = rdgInsuranceLRB.GetCellValue("8", "17");

                        var bxSNZBZJE18 = rdgInsuranceLRB.GetCellValue("8", "18");

                        var bxSNZBZJE19 = rdgInsuranceLRB.GetCellValue("8", "19");

                        // The first key "8" counterpart. Every insurance check after this one is a
                        // warning.
                        if (Math.Round(Convert.ToDecimal(bxSxfjyjQc), 2) != Math.Round(Convert.ToDecimal(bxSNZBZJE18) + Convert.ToDecimal(bxSNZBZJE19), 2))
                        {
                            kvPair.Clear();
                            kvPair.Add("1", Common.NewMessageShow("11023061"));
                            return kvPair;
                        }

                        //负债合计
                        var bxFZHJ = rdgInsuranceSYZQYBDB.GetCellValue("3", "3");

                        // Warning comparing ("3","3") on rdgInsuranceSYZQYBDB with bxLDFZQC, the
                        // ("8","26") value read for the liability warning above.
                        if (Math.Round(Convert.ToDecimal(bxFZHJ), 2) != Math.Round(Convert.ToDecimal(bxLDFZQC), 2))
                        {
                            var messageEntity = Common.NewMessageShow("11023062");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }
                        //所有者权益合计
                        var bxSyzqyHj = rdgInsuranceSYZQYBDB.GetCellValue("4", "3");

                        // Pairs rdgInsuranceSYZQYBDB second key "3" with rdgInsuranceZCFZB first
                        // key "8". First keys "4", "5", "6", "7", "8", "10", "11" match second
                        // keys "33", "34", "35", "36", "37", "40", "41".
                        var bxFZQCSyzqyHj = rdgInsuranceZCFZB.GetCellValue("8", "33");

                        if (Math.Round(Convert.ToDecimal(bxSyzqyHj), 2) != Math.Round(Convert.ToDecimal(bxFZQCSyzqyHj), 2))
                        {
                            var messageEntity = Common.NewMessageShow("11023063");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }

                        //实收资本（或股本）
                        var bxSszb = rdgInsuranceSYZQYBDB.GetCellValue("5", "3");

                        // ("5","3") against ("8","34").
                        var bxFZQCSszb = rdgInsuranceZCFZB.GetCellValue("8", "34");

                        if (Math.Round(Convert.ToDecimal(bxSszb), 2) != Math.Round(Convert.ToDecimal(bxFZQCSszb), 2))
                        {
                            var messageEntity = Common.NewMessageShow("11023064");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }
                        //资本公积
                        var bxZbgj = rdgInsuranceSYZQYBDB.GetCellValue("6", "3");

                        // ("6","3") against ("8","35").
                        var bxFZQCZbgj = rdgInsuranceZCFZB.GetCellValue("8", "35");

                        if (Math.Round(Convert.ToDecimal(bxZbgj), 2) != Math.Round(Convert.ToDecimal(bxFZQCZbgj), 2))
                        {
                            var messageEntity = Common.NewMessageShow("11023065");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }

                        //盈余公积
                        var bxYygj = rdgInsuranceSYZQYBDB.GetCellValue("7", "3");

                        // ("7","3") against ("8","36").
                        var bxFZQCYygj = rdgInsuranceZCFZB.GetCellValue("8", "36");

                        if (Math.Round(Convert.ToDecimal(bxYygj), 2) != Math.Round(Convert.ToDecimal(bxFZQCYygj), 2))
                        {
                            var messageEntity = Common.NewMessageShow("11023066");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }
                        //其他综合收益
                        var bxQtzhsy = rdgInsuranceSYZQYBDB.GetCellValue("8", "3");

                        // ("8","3") against ("8","37").
                        var bxFZQCQtzhsy = rdgInsuranceZCFZB.GetCellValue("8", "37");

                        if (Math.Round(Convert.ToDecimal(bxQtzhsy), 2) != Math.Round(Convert.ToDecimal(bxFZQCQtzhsy), 2))
                        {
                            var messageEntity = Common.NewMessageShow("11023067");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }

                        //累计未弥补亏损
                        var bxLjwmbks = rdgInsuranceSYZQYBDB.GetCellValue("10", "3");

                        // ("10","3") against ("8","40").
                        var bxFZQCLjwmbks = rdgInsuranceZCFZB.GetCellValue("8", "40");

                        if (Math.Round(Convert.ToDecimal(bxLjwmbks), 2) != Math.Round(Convert.ToDecimal(bxFZQCLjwmbks), 2))
                        {
                            var messageEntity = Common.NewMessageShow("11023068");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }

                        //未分配利润
                        var bxWfpl = rdgInsuranceSYZQYBDB.GetCellValue("11", "3");

                        // ("11","3") against ("8","41"), the last pair of the second-key "3"
                        // mapping.
                        var bxFZQCWfpl = rdgInsuranceZCFZB.GetCellValue("8", "41");

                        if (Math.Round(Convert.ToDecimal(bxWfpl), 2) != Math.Round(Convert.ToDecimal(bxFZQCWfpl), 2))
                        {
                            var messageEntity = Common.NewMessageShow("11023069");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }

                        var bxSszbQc3 = rdgInsuranceSYZQYBDB.GetCellValue("3", "28");

                        // ("3","28") is compared with bxLDFZ, the ("7","26") value read for the
                        // first liability warning.
                        if (Math.Round(Convert.ToDecimal(bxSszbQc3), 2) != Math.Round(Convert.ToDecimal(bxLDFZ), 2))
                        {
                            var messageEntity = Common.NewMessageShow("11023071");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }

                        // The second-key "28" cells are paired with first key "7" on
                        // rdgInsuranceZCFZB. The mapping is the same as above: first keys "4",
                        // "5", "6", "7", "8", "10", "11" against second keys "33", "34", "35",
                        // "36", "37", "40", "41".
                        var bxZbgjQc4 = rdgInsuranceSYZQYBDB.GetCellValue("4", "28");

                        var bxSszbQc30 = rdgInsuranceZCFZB.GetCellValue("7", "33");

                        if (Math.Round(Convert.ToDecimal(bxZbgjQc4), 2) != Math.Round(Convert.ToDecimal(bxSszbQc30), 2))
                        {
                            var messageEntity = Common.NewMessageShow("11023072");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }

                        var bxYygjQc5 = rdgInsuranceSYZQYBDB.GetCellValue("5", "28");

                        // ("5","28") against ("7","34").
                        var bxZbgjQc31 = rdgInsuranceZCFZB.GetCellValue("7", "34");

                        if (Math.Round(Convert.ToDecimal(bxYygjQc5), 2) != Math.Round(Convert.ToDecimal(bxZbgjQc31), 2))
                        {
                            var messageEntity = Common.NewMessageShow("11023073");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }

                        var bxQtzhsEqcy6 = rdgInsuranceSYZQYBDB.GetCellValue("6", "28");

                        // ("6","28") against ("7","35").
                        var bxYygjQc32 = rdgInsuranceZCFZB.GetCellValue("7", "35");

                        if (Math.Round(Convert.ToDecimal(bxQtzhsEqcy6), 2) != Math.Round(Convert.ToDecimal(bxYygjQc32), 2))
                        {
                            var messageEntity = Common.NewMessageShow("11023074");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }

                        var bxLjwmbksQc7 = rdgInsuranceSYZQYBDB.GetCellValue("7", "28");

                        // ("7","28") against ("7","36").
                        var bxQtzhsEqcy36 = rdgInsuranceZCFZB.GetCellValue("7", "36");

                        if (Math.Round(Convert.ToDecimal(bxLjwmbksQc7), 2) != Math.Round(Convert.ToDecimal(bxQtzhsEqcy36), 2))
                        {
                            var messageEntity = Common.NewMessageShow("11023075");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }

                        var bxWfplQcJzqj8 = rdgInsuranceSYZQYBDB.GetCellValue("8", "28");

                        // ("8","28") against ("7","37").
                        var bxLjwbksQcjzqj37 = rdgInsuranceZCFZB.GetCellValue("7", "37");

                        if (Math.Round(Convert.ToDecimal(bxWfplQcJzqj8), 2) != Math.Round(Convert.ToDecimal(bxLjwbksQcjzqj37), 2))
                        {
                            var messageEntity = Common.NewMessageShow("11023076");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }

                        var bxWfplQcJzqj10 = rdgInsuranceSYZQYBDB.GetCellValue("10", "28");

                        // ("10","28") against ("7","40").
                        var bxWfpqQcJzqj40 = rdgInsuranceZCFZB.GetCellValue("7", "40");

                        if (Math.Round(Convert.ToDecimal(bxWfplQcJzqj10), 2) != Math.Round(Convert.ToDecimal(bxWfpqQcJzqj40), 2))
                        {
                            var messageEntity = Common.NewMessageShow("11023077");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }
                        var bxWfplQcJzqj11 = rdgInsuranceSYZQYBDB.GetCellValue("11", "28");

                        // ("11","28") against ("7","41"), the final insurance warning.
                        var bxWfpqQcJzqj41 = rdgInsuranceZCFZB.GetCellValue("7", "41");

                        if (Math.Round(Convert.ToDecimal(bxWfplQcJzqj11), 2) != Math.Round(Convert.ToDecimal(bxWfpqQcJzqj41), 2))
                        {
                            var messageEntity = Common.NewMessageShow("11023078");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }
                        // Every insurance check passed or was accepted.
                        break;

                        #endregion

                        #region 证券、基金
                    // The 证券、基金 category runs a year-gated NCYE scan, two total equalities as
                    // double and two liability warnings on rdgSecurityZCFZB. Then come a
                    // year-gated SNJE scan and four equalities on rdgSecurityLRB. Last are the
                    // warnings tying rdgSecuritySYZQYBDB to rdgSecurityZCFZB and rdgSecurityLRB.
                    case "ZL1001037":
                        if (SZSJ != null && Convert.ToDateTime(SZSJ).Year < SBSSQZ.Year)
                        {
                            IsVerification = true;
                            foreach (var item in rdgSecurityZCFZB.DataSource)
                            {
                                var securityZCFZB = (SecurityZCFZBEntity)item;
                                // This loop has no break and visits every row even after a filled
                                // value is found. The outcome is the same as with a break, because
                                // nothing inside the loop sets the flag back to true.
                                if (!string.IsNullOrEmpty(securityZCFZB.NCYE1) && !string.IsNullOrEmpty(securityZCFZB.NCYE1.Trim()) && !securityZCFZB.NCYE1.Equals("0.00") && !securityZCFZB.NCYE1.Equals("——"))
                                {
                                    IsVerification = false;
                                }
                                // NCYE2 is tested with the same four conditions as NCYE1: not
                                // null, not blank after trimming, not "0.00", not "——".
                                if (!string.IsNullOrEmpty(securityZCFZB.NCYE2) && !string.IsNullOrEmpty(securityZCFZB.NCYE2.Trim()) && !securityZCFZB.NCYE2.Equals("0.00") && !securityZCFZB.NCYE2.Equals("——"))
                                {
                                    IsVerification = false;
                                }
                            }
                            if (IsVerification)
                            {
                                kvPair.Clear();
                                kvPair.Add("1", Common.NewMessageShow("11023079"));
                                return kvPair;
                            }
                        }
                        ///证券资产负债表资产=负债所有者权益总计
                        //资产总计年初余额
                        var zqZCNCYE = rdgSecurityZCFZB.GetCellValue("3", "38");

                        //负债和所有者权益(或股东权益)总计年初余额
                        var zqFZAQCHJ = rdgSecurityZCFZB.GetCellValue("7", "38");

                        // A double comparison of ("3","38") with ("7","38"); the rounded values
                        // must match, or the method returns a hard error.
                        if (Math.Round(Convert.ToDouble(zqZCNCYE), 2) != Math.Round(Convert.ToDouble(zqFZAQCHJ), 2))
                        {
                            kvPair.Clear();
                            kvPair.Add("1", Common.NewMessageShow("11023080"));
                            return kvPair;
                        }

                        //资产总计期末余额
                        var zqZCMQYE = rdgSecurityZCFZB.GetCellValue("4", "38");

                        //负债和所有者权益(或股东权益)总计期末余额
                        var zqFZAQMHJ = rdgSecurityZCFZB.GetCellValue("8", "38");
                        // The same double equality for ("4","38") against ("8","38").
                        if (Math.Round(Convert.ToDouble(zqZCMQYE), 2) != Math.Round(Convert.ToDouble(zqFZAQMHJ), 2))
                        {
                            kvPair.Clear();
                            kvPair.Add("1", Common.NewMessageShow("11023081"));
                            return kvPair;
                        }

                        //流动负债合计期末余额
                        var zqLDFZHJQMYE12 = rdgSecurityZCFZB.GetCellValue("7", "22");
                        //应付经纪业务款期末余额                    
                        var zqYFJJYWKQMYE = rdgSecurityZCFZB.GetCellValue("7", "23");
                        //应付证券清算款期末余额
                        var zqYFZQQSKQMYE = rdgSecurityZCFZB.GetCellValue("7", "24");
                        //应付资产管理产品款期末余额
                        var zqYFZCGLCPKQMYE = rdgSecurityZCFZB.GetCellValue("7", "25");      
                        //应付债券利息期末余额
                        var zqYFZQLXQMYE = rdgSecurityZCFZB.GetCellValue("7", "27");
                        //交易性金融负债期末余额
                        var zqJYXJRFZQMYE = rdgSecurityZCFZB.GetCellValue("7", "28");

                        // Warns when ("7","22") is below the rounded sum of second keys "23",
                        // "24", "25", "27" and "28". Example: 900.00 against parts totalling
                        // 950.00 shows the box.
                        if (Math.Round(Convert.ToDecimal(zqLDFZHJQMYE12), 2)
                            < Math.Round(Convert.ToDecimal(zqYFJJYWKQMYE) + Convert.ToDecimal(zqYFZQQSKQMYE) +
                                         Convert.ToDecimal(zqYFZCGLCPKQMYE) + Convert.ToDecimal(zqYFZQLXQMYE) + Convert.ToDecimal(zqJYXJRFZQMYE),2))
                        {
                            NewMessageEntity messageEntity = Common.NewMessageShow("11023082");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }

                        //流动负债合计年初余额
                        var zqLDFZHJQCYE12 = rdgSecurityZCFZB.GetCellValue("8", "22");
                        //应付经纪业务款年初余额
                        var zqYFJJYWKQCYE = rdgSecurityZCFZB.GetCellValue("8", "23");
                        //应付证券清算款年初余额
                        var zqYFZQQSKQCYE = rdgSecurityZCFZB.GetCellValue("8", "24");
                        //应付资产管理产品款年初余额
                        var zqYFZCGLCPKQCYE = rdgSecurityZCFZB.GetCellValue("8", "25");                  
                        //应付债券利息年初余额
                        var zqYFZQLXQCYE = rdgSecurityZCFZB.GetCellValue("8", "27");
                        //交易性金融负债年初余额
                        var zqJYXJRFZQCYE = rdgSecurityZCFZB.GetCellValue("8", "28");

                        // The same five-part warning for first key "8". The ("8","22") total read
                        // here is reused in the first rdgSecuritySYZQYBDB check.
                        if (Math.Round(Convert.ToDecimal(zqLDFZHJQCYE12), 2)
                            < Math.Round(Convert.ToDecimal(zqYFJJYWKQCYE) + Convert.ToDecimal(zqYFZQQSKQCYE) +
                                         Convert.ToDecimal(zqYFZCGLCPKQCYE) + Convert.ToDecimal(zqYFZQLXQCYE) +
                                         Convert.ToDecimal(zqJYXJRFZQCYE), 2))
                        {
                            NewMessageEntity messageEntity = Common.NewMessageShow("11023083");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }
                        // The year gate once more, for rdgSecurityLRB; it runs or skips together
                        // with the NCYE scan above.
                        if (SZSJ != null && Convert.ToDateTime(SZSJ).Year < SBSSQZ.Year)
                        {
                            IsVerification = true;
                            foreach (var item in rdgSecurityLRB.DataSource)
                            {
                                var securitySYB = (SecurityLRBEntity)item;
                                // This scan does break at the first filled SNJE or SNJE1, using
                                // blank after trimming, "0.00" and "——" as empty.
                                if (!string.IsNullOrEmpty(securitySYB.SNJE.Trim()) && !securitySYB.SNJE.Equals("0.00") && !securitySYB.SNJE.Equals("——"))
                                {
                                    IsVerification = false;
                                    break;
                                }
                                if (!string.IsNullOrEmpty(securitySYB.SNJE1.Trim()) && !securitySYB.SNJE1.Equals("0.00")  && !securitySYB.SNJE1.Equals("——"))
                                {
                                    IsVerification = false;
                                    break;
                                }

                            }
                            if (IsVerification)
                            {
                                kvPair.Clear();
                                kvPair.Add("1", Common.NewMessageShow("11023084"));
                                return kvPair;
                            }
                        }
                        ///利润表
                        //本期金额        
                        //营业总支出 = 管理费用+其他费用
                        var zqYYZZCBQJE = rdgSecurityLRB.GetCellValue("7", "7");
                        //本期金额管理费用
                        var zqGLFYBQJE = rdgSecurityLRB.GetCellValue("7", "8");
                        //本期金额其他费用
                        var zqQTFYBQJE = rdgSecurityLRB.GetCellValue("7", "9");

                        // Hard equality of ("7","7") with the sum of ("7","8") and ("7","9"). The
                        // ("7","7") value is reused near the end of this case against
                        // rdgSecuritySYZQYBDB.
                        if (Math.Round(Convert.ToDecimal(zqYYZZCBQJE), 2) != Math.Round(Convert.ToDecimal(zqGLFYBQJE) + Convert.ToDecimal(zqQTFYBQJE), 2))
                        {
                            kvPair.Clear();
                            kvPair.Add("1", Common.NewMessageShow("11023085"));
                            return kvPair;
                        }

                        //营业总支出 = 管理费用+其他费用
                        var zqYYZZCBQJE2 = rdgSecurityLRB.GetCellValue("8", "7");
                        //管理费用
                        var zqGLFYBQJE2 = rdgSecurityLRB.GetCellValue("8", "8");
                        //其他费用
                        var zqQTFYBQJE2 = rdgSecurityLRB.GetCellValue("8", "9");

                        // The same two-part equality for first key "8".
                        if (Math.Round(Convert.ToDecimal(zqYYZZCBQJE2), 2) != Math.Round(Convert.ToDecimal(zqGLFYBQJE2)  + Convert.ToDecimal(zqQTFYBQJE2), 2))
                        {
                            kvPair.Clear();
                            kvPair.Add("1", Common.NewMessageShow("11023086"));
                            return kvPair;
                        }


                        var zqYYLR = rdgSecurityLRB.GetCellValue("7", "14");

                        var zqSLFJYJZCSR = rdgSecurityLRB.GetCellValue("7", "15");

                        var zqKCSYZGY = rdgSecurityLRB.GetCellValue("7", "16");

                        // The same two-part equality with second keys "14", "15" and "16".
                        // Example: 300.00 against 200.00 + 100.00 passes; against 200.00 + 100.01
                        // it fails.
                        if (Math.Round(Convert.ToDecimal(zqYYLR), 2) != Math.Round(Convert.ToDecimal(zqSLFJYJZCSR) + Convert.ToDecimal(zqKCSYZGY), 2))
                        {
                            kvPair.Clear();
                            kvPair.Add("1", Common.NewMessageShow("11023087"));
                            return kvPair;
                        }



                        var zqYYLRNLJJE = rdgSecurityLRB.GetCellValue("8", "14");

                        var zqSLFJYJZCSRNLJJE = rdgSecurityLRB.GetCellValue("8", "15");

                        var zqKCSYZGYNLJJE = rdgSecurityLRB.GetCellValue("8", "16");

                        // The first key "8" counterpart. Every security check after this one is a
                        // warning.
                        if (Math.Round(Convert.ToDecimal(zqYYLRNLJJE), 2) != Math.Round(Convert.ToDecimal(zqSLFJYJZCSRNLJJE) + Convert.ToDecimal(zqKCSYZGYNLJJE), 2))
                        {
                            kvPair.Clear();
                            kvPair.Add("1", Common.NewMessageShow("11023088"));
                            return kvPair;
                        }
                      
                        //期初余额实收资本或会员资金净额
                        var zqSszbQc3 = rdgSecuritySYZQYBDB.GetCellValue("3", "3");

                        // First cross-sheet warning: ("3","3") on rdgSecuritySYZQYBDB against
                        // zqLDFZHJQCYE12, the ("8","22") value read for the liability check.
                        if (Math.Round(Convert.ToDecimal(zqSszbQc3), 2) != Math.Round(Convert.ToDecimal(zqLDFZHJQCYE12), 2))
                        {
                            NewMessageEntity messageEntity = Common.NewMessageShow("11023089");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }
                        //资本公积期初余额
                        var zqZbgjQc4 = rdgSecuritySYZQYBDB.GetCellValue("4", "3");

                        // From here, rdgSecuritySYZQYBDB second key "3" is paired with
                        // rdgSecurityZCFZB first key "8". First keys "4", "5", "6", "7", "8",
                        // "10", "11" match second keys "29", "30", "31", "32", "33", "36", "37".
                        var zqYygjQc29 = rdgSecurityZCFZB.GetCellValue("8", "29");

                        if (Math.Round(Convert.ToDecimal(zqZbgjQc4), 2) != Math.Round(Convert.ToDecimal(zqYygjQc29), 2))
                        {
                            NewMessageEntity messageEntity = Common.NewMessageShow("11023090");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }

                        var zqYygjQc5 = rdgSecuritySYZQYBDB.GetCellValue("5", "3");

                        // ("5","3") against ("8","30").
                        var zqQtzhsyQcye6 = rdgSecurityZCFZB.GetCellValue("8", "30");

                        if (Math.Round(Convert.ToDecimal(zqYygjQc5), 2) != Math.Round(Convert.ToDecimal(zqQtzhsyQcye6), 2))
                        {
                            NewMessageEntity messageEntity = Common.NewMessageShow("11023091");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }


                        var zqYbfxzbqcdsyQcye = rdgSecuritySYZQYBDB.GetCellValue("6", "3");
                        // ("6","3") against ("8","31").
                        var zqYbfxzbqcdsyQcye31 = rdgSecurityZCFZB.GetCellValue("8", "31");
                        if (Math.Round(Convert.ToDecimal(zqYbfxzbqcdsyQcye), 2) != Math.Round(Convert.ToDecimal(zqYbfxzbqcdsyQcye31), 2))
                        {
                            NewMessageEntity messageEntity = Common.NewMessageShow("11023092");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }

                        var zqYbfxzbyQcye = rdgSecuritySYZQYBDB.GetCellValue("7", "3");

                        // ("7","3") against ("8","32").
                        var zqYbfxzbyQcye32 = rdgSecurityZCFZB.GetCellValue("8", "32");

                        if (Math.Round(Convert.ToDecimal(zqYbfxzbyQcye), 2) != Math.Round(Convert.ToDecimal(zqYbfxzbyQcye32), 2))
                        {
                            NewMessageEntity messageEntity = Common.NewMessageShow("11023093");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }


                        var zqXyzbfxzbqcdsyQcye = rdgSecuritySYZQYBDB.GetCellValue("8", "3");

                        // ("8","3") against ("8","33").
                        var zqXyzbfxzbqcdsyQcye33 = rdgSecurityZCFZB.GetCellValue("8", "33");

                        if (Math.Round(Convert.ToDecimal(zqXyzbfxzbqcdsyQcye), 2) != Math.Round(Convert.ToDecimal(zqXyzbfxzbqcdsyQcye33), 2))
                        {
                            NewMessageEntity messageEntity = Common.NewMessageShow("11023094");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }

                        var zqBzzqzjqcdsyQcye = rdgSecuritySYZQYBDB.GetCellValue("10", "3");

                        // ("10","3") against ("8","36").
                        var zqBzzqzjqcdsyQcye36 = rdgSecurityZCFZB.GetCellValue("8", "36");

                        if (Math.Round(Convert.ToDecimal(zqBzzqzjqcdsyQcye), 2) != Math.Round(Convert.ToDecimal(zqBzzqzjqcdsyQcye36), 2))
                        {
                            NewMessageEntity messageEntity = Common.NewMessageShow("11023095");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }


                        var zqWfplQcye = rdgSecuritySYZQYBDB.GetCellValue("11", "3");

                        // ("11","3") against ("8","37"), the last pair of the second-key "3"
                        // mapping.
                        var zqWfplQcye37 = rdgSecurityZCFZB.GetCellValue("8", "37");

                        if (Math.Round(Convert.ToDecimal(zqWfplQcye), 2) != Math.Round(Convert.ToDecimal(zqWfplQcye37), 2))
                        {
                            NewMessageEntity messageEntity = Common.NewMessageShow("11023096");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }

                        var zqLrfpwfpQcye = rdgSecuritySYZQYBDB.GetCellValue("11", "5");

                        // ("11","5") is compared with zqYYZZCBQJE, the ("7","7") value read from
                        // rdgSecurityLRB for the first equality on that grid.
                        if (Math.Round(Convert.ToDecimal(zqLrfpwfpQcye), 2) != Math.Round(Convert.ToDecimal(zqYYZZCBQJE), 2))
                        {
                            NewMessageEntity messageEntity = Common.NewMessageShow("11023097");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }

                        var zqSszbQc3Qm = rdgSecuritySYZQYBDB.GetCellValue("3", "28");

                        // ("3","28") against zqLDFZHJQMYE12, the ("7","22") value read for the
                        // first liability warning.
                        if (Math.Round(Convert.ToDecimal(zqSszbQc3Qm), 2) != Math.Round(Convert.ToDecimal(zqLDFZHJQMYE12), 2))
                        {
                            NewMessageEntity messageEntity = Common.NewMessageShow("11023098");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }

                        // The second-key "28" cells are paired with first key "7" on
                        // rdgSecurityZCFZB: first keys "4", "5", "6", "7", "10", "11" against
                        // second keys "29", "30", "31", "32", "36", "37".
                        var zqZbgjQcQm = rdgSecuritySYZQYBDB.GetCellValue("4", "28");

                        var zqZbgjQcQm29 = rdgSecurityZCFZB.GetCellValue("7", "29");

                        if (Math.Round(Convert.ToDecimal(zqZbgjQcQm), 2) != Math.Round(Convert.ToDecimal(zqZbgjQcQm29), 2))
                        {
                            NewMessageEntity messageEntity = Common.NewMessageShow("11023099");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }


                        var zqYygjQcye = rdgSecuritySYZQYBDB.GetCellValue("5", "28");

                        // ("5","28") against ("7","30").
                        var zqYygjQcye30 = rdgSecurityZCFZB.GetCellValue("7", "30");

                        if (Math.Round(Convert.ToDecimal(zqYygjQcye), 2) != Math.Round(Convert.ToDecimal(zqYygjQcye30), 2))
                        {
                            NewMessageEntity messageEntity = Common.NewMessageShow("11023100");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }


                        var zqQtzhsyQcye = rdgSecuritySYZQYBDB.GetCellValue("6", "28");

                        // ("6","28") against ("7","31").
                        var zqQtzhsyQcye31 = rdgSecurityZCFZB.GetCellValue("7", "31");

                        if (Math.Round(Convert.ToDecimal(zqQtzhsyQcye), 2) != Math.Round(Convert.ToDecimal(zqQtzhsyQcye31), 2))
                        {
                            NewMessageEntity messageEntity = Common.NewMessageShow("11023101");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }

                        var zqYbfxzbqcdsyQcye28 = rdgSecuritySYZQYBDB.GetCellValue("7", "28");
                        // ("7","28") against ("7","32").
                        var zqYbfxzbqcdsyQcye32 = rdgSecurityZCFZB.GetCellValue("7", "32");

                        if (Math.Round(Convert.ToDecimal(zqYbfxzbqcdsyQcye28), 2) != Math.Round(Convert.ToDecimal(zqYbfxzbqcdsyQcye32), 2))
                        {
                            NewMessageEntity messageEntity = Common.NewMessageShow("11023102");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }

                        var zqYbfxzbqmdsyQcye = rdgSecuritySYZQYBDB.GetCellValue("10", "28");

                        // ("10","28") against ("7","36").
                        var zqYbfxzbqmdsyQcye36 = rdgSecurityZCFZB.GetCellValue("7", "36");

                        if (Math.Round(Convert.ToDecimal(zqYbfxzbqmdsyQcye), 2) != Math.Round(Convert.ToDecimal(zqYbfxzbqmdsyQcye36), 2))
                        {
                            NewMessageEntity messageEntity = Common.NewMessageShow("11023104");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }

                        var zqBzzqjjzbjzbbbQcye = rdgSecuritySYZQYBDB.GetCellValue("11", "28");

                        // ("11","28") against ("7","37"), the final security warning.
                        var zqYbfxzbqmdsyQcye37 = rdgSecurityZCFZB.GetCellValue("7", "37");

                        if (Math.Round(Convert.ToDecimal(zqBzzqjjzbjzbbbQcye), 2) != Math.Round(Convert.ToDecimal(zqYbfxzbqmdsyQcye37), 2))
                        {
                            NewMessageEntity messageEntity = Common.NewMessageShow("11023105");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }
                        // Every security check passed or was accepted.
                        break;

                        #endregion

                        #region 担保
                    // The 担保 category runs NMS emptiness on rdgGuaranteeZCFZB with no year gate,
                    // two total equalities as double and two liability warnings. It then checks
                    // BNS emptiness on rdgGuaranteeLRJLRFPB. Last come warnings comparing
                    // rdgGuaranteeSYZQYZJBDB cells with rdgGuaranteeZCFZB and, once,
                    // rdgGuaranteeLRJLRFPB.
                    case "ZL1001039":
                        // No reset comes before this loop: it relies on the true set before the
                        // switch, which still holds because this is the first scan in the case.
                        // The loop has no break, which gives the same result as stopping early.
                        foreach (var item in rdgGuaranteeZCFZB.DataSource)
                        {
                            var guaranteeZCFZB = (GuaranteeZCFZBEntity)item;
                            // NMS1 and NMS2 count as filled when not null, not blank after
                            // trimming, not "0.00" and not "——". Example: a row with NMS1 "——" and
                            // NMS2 "5.00" clears the flag.
                            if (!string.IsNullOrEmpty(guaranteeZCFZB.NMS1) && !string.IsNullOrEmpty(guaranteeZCFZB.NMS1.Trim()) && !guaranteeZCFZB.NMS1.Equals("0.00") && !guaranteeZCFZB.NMS1.Equals("——"))
                            {
                                IsVerification = false;
                            }
                            if (!string.IsNullOrEmpty(guaranteeZCFZB.NMS2) && !string.IsNullOrEmpty(guaranteeZCFZB.NMS2.Trim()) && !guaranteeZCFZB.NMS2.Equals("0.00") && !guaranteeZCFZB.NMS2.Equals("——"))
                            {
                                IsVerification = false;
                            }
                        }
                        // Still true means no NMS value in any row was filled, including when
                        // DataSource has no rows.
                        if (IsVerification)
                        {
                            kvPair.Clear();
                            kvPair.Add("1", Common.NewMessageShow("11023106"));
                            return kvPair;
                        }

                        //资产总计 == 负债和所有者权益(或股东权益)总计
                        //期末余额
                        var DBQMYE = rdgGuaranteeZCFZB.GetCellValue("3", "47");

                        var DBQMYE47 = rdgGuaranteeZCFZB.GetCellValue("7", "47");

                        // A double comparison of ("3","47") with ("7","47"), rounded to two
                        // places; a mismatch is a hard error.
                        if (Math.Round(Convert.ToDouble(DBQMYE), 2) != Math.Round(Convert.ToDouble(DBQMYE47), 2))
                        {
                            kvPair.Clear();
                            kvPair.Add("1", Common.NewMessageShow("11023107"));
                            return kvPair;
                        }

                        //期初余额
                        var DBEDQCYE = rdgGuaranteeZCFZB.GetCellValue("4", "47");

                        var DBEDQCYE47 = rdgGuaranteeZCFZB.GetCellValue("8", "47");

                        // The same double equality for ("4","47") against ("8","47").
                        if (Math.Round(Convert.ToDouble(DBEDQCYE), 2) != Math.Round(Convert.ToDouble(DBEDQCYE47), 2))
                        {
                            kvPair.Clear();
                            kvPair.Add("1", Common.NewMessageShow("11023108"));
                            return kvPair;
                        }

                        //流动负债 = 行12+行13+行14+行16+行17
                        //期末余额
                        var DBLDFZHJQMYE = rdgGuaranteeZCFZB.GetCellValue("7", "28");

                        // The total at ("7","28") is compared with the sum of second keys "29",
                        // "30", "31", "33" and "34". This ("7","28") value is reused later against
                        // ("3","1") of rdgGuaranteeSYZQYZJBDB.
                        var DBQMYE29 = rdgGuaranteeZCFZB.GetCellValue("7", "29");

                        var DBQMYE30 = rdgGuaranteeZCFZB.GetCellValue("7", "30");

                        var DBQMYE31 = rdgGuaranteeZCFZB.GetCellValue("7", "31");

                        var DBQMYE33 = rdgGuaranteeZCFZB.GetCellValue("7", "33");

                        var DBQMYE34 = rdgGuaranteeZCFZB.GetCellValue("7", "34");

                        // Warns when the rounded total falls below the rounded sum. Example:
                        // 400.00 against 100 × 5 = 500.00 shows the box.
                        if (Math.Round(Convert.ToDecimal(DBLDFZHJQMYE), 2) < Math.Round(Convert.ToDecimal(DBQMYE29) +
                                                          Convert.ToDecimal(DBQMYE30) +
                                                          Convert.ToDecimal(DBQMYE31) +
                                                          Convert.ToDecimal(DBQMYE33) +
                                                          Convert.ToDecimal(DBQMYE34), 2))
                        {
                            NewMessageEntity messageEntity = Common.NewMessageShow("11023109");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }
                        //期初余额
                        var DBLDFZHJQCYE = rdgGuaranteeZCFZB.GetCellValue("8", "28");

                        // The first key "8" reads for the same five-part sum. The ("8","28") total
                        // read just above is reused later against ("3","8").
                        var DBQMYE28 = rdgGuaranteeZCFZB.GetCellValue("8", "29");

                        var DBLDFZHJQCYE30 = rdgGuaranteeZCFZB.GetCellValue("8", "30");

                        var DBLDFZHJQCYE31 = rdgGuaranteeZCFZB.GetCellValue("8", "31");

                        var DBLDFZHJQCYE33 = rdgGuaranteeZCFZB.GetCellValue("8", "33");

                        var DBLDFZHJQCYE34 = rdgGuaranteeZCFZB.GetCellValue("8", "34");

                        // The same five-part warning for first key "8".
                        if (Math.Round(Convert.ToDecimal(DBLDFZHJQCYE), 2) < Math.Round(Convert.ToDecimal(DBQMYE28)
                                                          + Convert.ToDecimal(DBLDFZHJQCYE30)
                                                          + Convert.ToDecimal(DBLDFZHJQCYE31)
                                                          + Convert.ToDecimal(DBLDFZHJQCYE33)
                                                          + Convert.ToDecimal(DBLDFZHJQCYE34), 2))
                        {
                            NewMessageEntity messageEntity = Common.NewMessageShow("11023110");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }

                        // Reset, because the NMS scan above left the flag false.
                        IsVerification = true;
                        foreach (var item in rdgGuaranteeLRJLRFPB.DataSource)
                        {
                            var guaranteeSYB = (GuaranteeLRJLRFPBEntity)item;
                            // BNS1 and BNS2 use the same four conditions as the NMS scan. This
                            // loop also has no break, and any filled value keeps the flag false.
                            if (!string.IsNullOrEmpty(guaranteeSYB.BNS1) && !string.IsNullOrEmpty(guaranteeSYB.BNS1.Trim()) && !guaranteeSYB.BNS1.Equals("0.00") && !guaranteeSYB.BNS1.Equals("——"))
                            {
                                IsVerification = false;
                            }
                            if (!string.IsNullOrEmpty(guaranteeSYB.BNS2) && !string.IsNullOrEmpty(guaranteeSYB.BNS2.Trim()) && !guaranteeSYB.BNS2.Equals("0.00") && !guaranteeSYB.BNS2.Equals("——"))
                            {
                                IsVerification = false;
                            }
                        }
                        // No filled BNS value in any row of rdgGuaranteeLRJLRFPB gives a hard
                        // error. Every guarantee check after this is a warning.
                        if (IsVerification)
                        {
                            kvPair.Clear();
                            kvPair.Add("1", Common.NewMessageShow("11023111"));
                            return kvPair;
                        }

                        var DBYYZSC = rdgGuaranteeSYZQYZJBDB.GetCellValue("3", "1");

                        // ("3","1") on rdgGuaranteeSYZQYZJBDB against DBLDFZHJQMYE, the ("7","28")
                        // value read for the liability warning.
                        if (Math.Round(Convert.ToDecimal(DBYYZSC), 2) != Math.Round(Convert.ToDecimal(DBLDFZHJQMYE), 2))
                        {
                            NewMessageEntity messageEntity = Common.NewMessageShow("11023112");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }

                        var DBBQJEGLFY = rdgGuaranteeSYZQYZJBDB.GetCellValue("3", "8");

                        // ("3","8") against DBLDFZHJQCYE, the ("8","28") value.
                        if (Math.Round(Convert.ToDecimal(DBBQJEGLFY), 2) != Math.Round(Convert.ToDecimal(DBLDFZHJQCYE), 2))
                        {
                            NewMessageEntity messageEntity = Common.NewMessageShow("11023113");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }

                        var DBSQBNFDFSSRHJ = rdgGuaranteeSYZQYZJBDB.GetCellValue("3", "10");

                        var DBQMYE35 = rdgGuaranteeZCFZB.GetCellValue("7", "35");

                        // The remaining checks pair single rdgGuaranteeSYZQYZJBDB cells with
                        // rdgGuaranteeZCFZB cells under first keys "7" and "8" for second keys
                        // "35" to "41". This one is ("3","10") against ("7","35").
                        if (Math.Round(Convert.ToDecimal(DBSQBNFDFSSRHJ), 2) != Math.Round(Convert.ToDecimal(DBQMYE35), 2))
                        {
                            NewMessageEntity messageEntity = Common.NewMessageShow("11023114");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }

                        var DBSYZQBFLXFY = rdgGuaranteeSYZQYZJBDB.GetCellValue("3", "21");

                        var DBQCYE35 = rdgGuaranteeZCFZB.GetCellValue("8", "35");

                        // ("3","21") against ("8","35").
                        if (Math.Round(Convert.ToDecimal(DBSYZQBFLXFY), 2) != Math.Round(Convert.ToDecimal(DBQCYE35), 2))
                        {
                            NewMessageEntity messageEntity = Common.NewMessageShow("11023115");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }

                        var yysz = rdgGuaranteeSYZQYZJBDB.GetCellValue("3", "23");

                        var DBQMYE37 = rdgGuaranteeZCFZB.GetCellValue("7", "37");

                        // ("3","23") against ("7","37").
                        if (Math.Round(Convert.ToDecimal(yysz), 2) != Math.Round(Convert.ToDecimal(DBQMYE37), 2))
                        {
                            NewMessageEntity messageEntity = Common.NewMessageShow("11023116");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }

                        var bnfhsISL = rdgGuaranteeSYZQYZJBDB.GetCellValue("3", "28");

                        var DBQCYE37 = rdgGuaranteeZCFZB.GetCellValue("8", "37");

                        // ("3","28") against ("8","37").
                        if (Math.Round(Convert.ToDecimal(bnfhsISL), 2) != Math.Round(Convert.ToDecimal(DBQCYE37), 2))
                        {
                            NewMessageEntity messageEntity = Common.NewMessageShow("11023117");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }

                        var syzqdfjze = rdgGuaranteeSYZQYZJBDB.GetCellValue("3", "30");

                        var DBQMYE38 = rdgGuaranteeZCFZB.GetCellValue("7", "38");

                        // ("3","30") against ("7","38").
                        if (Math.Round(Convert.ToDecimal(syzqdfjze), 2) != Math.Round(Convert.ToDecimal(DBQMYE38), 2))
                        {
                            NewMessageEntity messageEntity = Common.NewMessageShow("11023118");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }

                        var qy6 = rdgGuaranteeSYZQYZJBDB.GetCellValue("6", "1");

                        var DBQCYE38 = rdgGuaranteeZCFZB.GetCellValue("8", "38");

                        // ("6","1") against ("8","38").
                        if (Math.Round(Convert.ToDecimal(qy6), 2) != Math.Round(Convert.ToDecimal(DBQCYE38), 2))
                        {
                            NewMessageEntity messageEntity = Common.NewMessageShow("11023119");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }

                        var lximsr = rdgGuaranteeSYZQYZJBDB.GetCellValue("6", "3");

                        var DBQMYE36 = rdgGuaranteeZCFZB.GetCellValue("7", "36");

                        // ("6","3") against ("7","36").
                        if (Math.Round(Convert.ToDecimal(lximsr), 2) != Math.Round(Convert.ToDecimal(DBQMYE36), 2))
                        {
                            NewMessageEntity messageEntity = Common.NewMessageShow("11023120");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }

                        var wthsbjjlx = rdgGuaranteeSYZQYZJBDB.GetCellValue("6", "14");

                        var DBQCYE36 = rdgGuaranteeZCFZB.GetCellValue("8", "36");

                        // ("6","14") against ("8","36").
                        if (Math.Round(Convert.ToDecimal(wthsbjjlx), 2) != Math.Round(Convert.ToDecimal(DBQCYE36), 2))
                        {
                            NewMessageEntity messageEntity = Common.NewMessageShow("11023121");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }

                        var itemsjlx = rdgGuaranteeSYZQYZJBDB.GetCellValue("6", "19");

                        var DBQMYE39 = rdgGuaranteeZCFZB.GetCellValue("7", "39");

                        // ("6","19") against ("7","39").
                        if (Math.Round(Convert.ToDecimal(itemsjlx), 2) != Math.Round(Convert.ToDecimal(DBQMYE39), 2))
                        {
                            NewMessageEntity messageEntity = Common.NewMessageShow("11023122");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }

                        var sjlx21 = rdgGuaranteeSYZQYZJBDB.GetCellValue("6", "21");

                        var DBQCYE39 = rdgGuaranteeZCFZB.GetCellValue("8", "39");

                        // ("6","21") against ("8","39").
                        if (Math.Round(Convert.ToDecimal(sjlx21), 2) != Math.Round(Convert.ToDecimal(DBQCYE39), 2))
                        {
                            NewMessageEntity messageEntity = Common.NewMessageShow("11023123");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }

                        var zjlfbf = rdgGuaranteeSYZQYZJBDB.GetCellValue("6", "23");

                        var DBQMYE40 = rdgGuaranteeZCFZB.GetCellValue("7", "40");

                        // ("6","23") against ("7","40").
                        if (Math.Round(Convert.ToDecimal(zjlfbf), 2) != Math.Round(Convert.ToDecimal(DBQMYE40), 2))
                        {
                            NewMessageEntity messageEntity = Common.NewMessageShow("11023124");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }

                        var rzlx = rdgGuaranteeSYZQYZJBDB.GetCellValue("6", "26");

                        var DBQCYE40 = rdgGuaranteeZCFZB.GetCellValue("8", "40");

                        // ("6","26") against ("8","40").
                        if (Math.Round(Convert.ToDecimal(rzlx), 2) != Math.Round(Convert.ToDecimal(DBQCYE40), 2))
                        {
                            NewMessageEntity messageEntity = Common.NewMessageShow("11023126");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }

                        var kcljbjsr = rdgGuaranteeSYZQYZJBDB.GetCellValue("6", "24");

                        var DBLRFPB11 = rdgGuaranteeLRJLRFPB.GetCellValue("8", "11");

                        // This warning compares ("6","24") with rdgGuaranteeLRJLRFPB at ("8","11")
                        // instead of a cell of rdgGuaranteeZCFZB.
                        if (Math.Round(Convert.ToDecimal(kcljbjsr), 2) != Math.Round(Convert.ToDecimal(DBLRFPB11), 2))
                        {
                            NewMessageEntity messageEntity = Common.NewMessageShow("11023125");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }

                        var lrfpwfpQcye = rdgGuaranteeSYZQYZJBDB.GetCellValue("6", "28");

                        var DBQMYE41 = rdgGuaranteeZCFZB.GetCellValue("7", "41");

                        // ("6","28") against ("7","41").
                        if (Math.Round(Convert.ToDecimal(lrfpwfpQcye), 2) != Math.Round(Convert.ToDecimal(DBQMYE41), 2))
                        {
                            NewMessageEntity messageEntity = Common.NewMessageShow("11023127");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }

                        var xjljbjlr = rdgGuaranteeSYZQYZJBDB.GetCellValue("6", "30");

                        var DBQCYE41 = rdgGuaranteeZCFZB.GetCellValue("8", "41");

                        // ("6","30") against ("8","41"), the final guarantee warning.
                        if (Math.Round(Convert.ToDecimal(xjljbjlr), 2) != Math.Round(Convert.ToDecimal(DBQCYE41), 2))
                        {
                            NewMessageEntity messageEntity = Common.NewMessageShow("11023128");
                            if (MibetoMessageResult.Cancle == Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, messageEntity.XXBM))
                            {
                                kvPair.Clear();
                                kvPair.Add("2", messageEntity);
                                return kvPair;
                            }
                        }
                        // Every guarantee check passed or was accepted.
                        break;

                        #endregion
                }

                // Reached only when the switch finishes without returning: every check passed,
                // every warning was accepted, or CWBBLB_DM matched no case.
                kvPair.Clear();
                // The success entity is built here rather than by Common.NewMessageShow. Only XXDM
                // and XXNR are set; XXBM and any other fields keep whatever the constructor gives
                // them.
                NewMessageEntity newMessageEntity = new NewMessageEntity();
                newMessageEntity.XXDM = "0";
                newMessageEntity.XXNR = "校验通过";
                kvPair.Add("0", newMessageEntity);
                return kvPair;

                #endregion

            }
            catch (Exception ex)
            {
                // Sends the caught exception back to the caller in place of a result, so every
                // failure inside the try leaves this method as an exception.
                throw ex;
            }
        }
    }
}
