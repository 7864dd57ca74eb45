/*
 * Validates the grids of a FinanceReportClass for the report type named by cwbblb_dm and returns a
 * dictionary holding one NewMessageEntity. Each case requires certain columns to hold data, then
 * compares cell values from GetCellValue, rounded to two decimals, within a grid and across grids
 * of that report type. A blocking failure returns at once under key "1"; a soft failure shows a
 * two-button warning and returns under key "2" only on a No answer. If all checks pass or are
 * accepted, or no case matches, key "0" carries a pass entry. App.SelectedQYXX.BYZD_4, compared by
 * year with SSJSRQ, decides whether opening-balance columns must be filled.
 */
using Mibeto.KJPT.Client.Commons;
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.JRQY
{
    public static partial class CommonFinanceHelper
    {
        /// <summary>
        /// 公共校验方法
        /// </summary>
        public static Dictionary<string, NewMessageEntity> VerificationForm(FinanceReportClass FRS, DateTime SSJSRQ, string cwbblb_dm)
        {
            // Every check sits inside this one try. Any exception raised along the way, such as
            // Convert.ToDecimal on non-numeric cell text or Convert.ToDateTime on an unparsable
            // BYZD_4, ends the run. The caller then gets that exception rather than a result
            // dictionary, so a caller must handle both outcomes.
            try
            {
                // BYZD_4 of the selected company is read once and shared by every case. When it is
                // null or empty, all opening-balance scans guarded by it are skipped. When it
                // holds a date whose year is before the SSJSRQ year, those scans run and can
                // block.
                var qyzt = App.SelectedQYXX.BYZD_4;   //控制校验小企业期初未录自动跳过
                // Result container. Every return path leaves exactly one entry in it: key "0" for
                // a pass, key "1" for a blocking failure with no prompt, or key "2" for a warning
                // the user declined. Callers can tell the three outcomes apart by the key alone.
                Dictionary<string, NewMessageEntity> msg = new Dictionary<string, NewMessageEntity>();
                // Shared scan flag. Each scan sets it to true first, and the first filled cell it
                // finds turns it false. True after a scan therefore means the scanned columns held
                // only blanks or "0.00" in every row. The first small-enterprise scan relies on
                // this initial true.
                bool bzya = true;


                // Dispatch on the report-type code. Only the six case labels below have checks.
                // Any other code, including null, matches nothing, runs no check because there is
                // no default, and drops through to the pass entry. All case sections share one
                // declaration space, so every local name must be unique across the whole switch.
                switch (cwbblb_dm)
                {
                    // Small-enterprise case. It uses only rdgSmallEnterprisesZCFZB and
                    // rdgSmallEnterprisesLRB_YB. The order is: blank-column checks, the optional
                    // opening-balance check, hard balance equalities, soft inequalities on the
                    // balance grid, then blank checks and comparisons on the profit grid. Cells
                    // are written below as their two GetCellValue arguments, for example
                    // ("7","31").
                    case "ZL1001003"://财务报表编码：小企业会计准则
                        
                        // Looks for at least one filled end-of-period value in QMYE1 or QMYE2. A
                        // value counts as filled when it is non-null, not whitespace-only, and not
                        // exactly "0.00". For example, "0", "0.0" and " 0.00" all count as filled,
                        // because Equals compares the untrimmed text.
                        foreach (var item in FRS.rdgSmallEnterprisesZCFZB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.QMYE1) && !string.IsNullOrEmpty(item.QMYE1.Trim()) && !item.QMYE1.Equals("0.00"))
                            {
                                // One filled cell in either column settles the question, so the
                                // loop stops at the first hit and leaves bzya false.
                                bzya = false;
                                break;
                            }
                            // QMYE2 is only tested when QMYE1 in the same row is blank. A filled
                            // QMYE2 in any row is still enough on its own.
                            if (!string.IsNullOrEmpty(item.QMYE2) && !string.IsNullOrEmpty(item.QMYE2.Trim()) && !item.QMYE2.Equals("0.00"))
                            {
                                bzya = false;
                                break;
                            }
                        }
                        // bzya still true means both columns are blank in every row. A grid with
                        // no rows also gives true, because the loop body never runs. Either way
                        // the case blocks with message 11023000 before any totals are read.
                        if (bzya)
                        {
                            msg.Clear();
                            msg.Add("1", Common.NewMessageShow("11023000"));
                            return msg;
                        }
                        // Convert.ToDateTime raises FormatException for text it cannot parse, and
                        // that exception leaves through the catch. Only the year of the parsed
                        // date is used.
                        if (!string.IsNullOrEmpty(qyzt))   //期初有账 校验通过
                        {
                            // Compares whole years only. A stored year N against an SSJSRQ year of
                            // N+1 or later runs the scan. Equal years, or a stored year later than
                            // SSJSRQ, skip it, even if the months differ.
                            if (Convert.ToDateTime(qyzt).Year < SSJSRQ.Year)   //不是第一期
                            {
                                // The reset is required. bzya is false here because the QMYE check
                                // above would otherwise have returned. Without the reset, this
                                // scan could never report blanks.
                                bzya = true;
                                foreach (var item in FRS.rdgSmallEnterprisesZCFZB.DataSource)
                                {
                                    // Unlike the QMYE scan, NCYE values are not trimmed first, so
                                    // a whitespace-only NCYE counts as filled in this case. "0.00"
                                    // and null or empty still count as blank.
                                    if (!string.IsNullOrEmpty(item.NCYE1) && !item.NCYE1.Equals("0.00"))
                                    {
                                        bzya = false;
                                        break;     //行开始
                                    }
                                    if (!string.IsNullOrEmpty(item.NCYE2) && !item.NCYE2.Equals("0.00"))
                                    {
                                        bzya = false;
                                        break;     //行开始
                                    }
                                }
                                // Both opening columns blank in every row, or no rows at all,
                                // blocks with message 11100007.
                                if (bzya)
                                {
                                    msg.Clear();
                                    msg.Add("1", Common.NewMessageShow("11100007"));
                                    return msg;
                                }
                            }
                        }

                        // Hard equality: ("7","31") must equal ("3","31") after each side is
                        // rounded to two decimals. Convert.ToDecimal turns a null cell into 0.
                        // Decimal Math.Round rounds half to even, so 1200.005 becomes 1200.00 and
                        // 1200.015 becomes 1200.02. Thus 500.004 against 500.00 passes, while
                        // 500.01 against 500.00 blocks with message 11023001.
                        var sLZC_QMYE1 = FRS.rdgSmallEnterprisesZCFZB.GetCellValue("7", "31");
                        var sLFZ_QMYE1 = FRS.rdgSmallEnterprisesZCFZB.GetCellValue("3", "31");
                        if (Math.Round(Convert.ToDecimal(sLZC_QMYE1), 2) != Math.Round(Convert.ToDecimal(sLFZ_QMYE1), 2))
                        {
                            msg.Clear();
                            msg.Add("1", Common.NewMessageShow("11023001"));
                            return msg;
                        }
                        // The same equality on the parallel cells ("8","31") and ("4","31"). In
                        // this method, first arguments 3 and 4, and 7 and 8, move together, so
                        // most checks come in pairs with consecutive message codes. Here the code
                        // is 11023002.
                        var sLZC_QMYE2 = FRS.rdgSmallEnterprisesZCFZB.GetCellValue("8", "31");
                        var sLFZ_QMYE2 = FRS.rdgSmallEnterprisesZCFZB.GetCellValue("4", "31");
                        if (Math.Round(Convert.ToDecimal(sLZC_QMYE2), 2) != Math.Round(Convert.ToDecimal(sLFZ_QMYE2), 2))
                        {
                            msg.Clear();
                            msg.Add("1", Common.NewMessageShow("11023002"));
                            return msg;
                        }
                        // Soft check: ("3","9") must be at least the sum of ("3","10") through
                        // ("3","13"). Only the sum is rounded, not each part. Example: 500.00
                        // against 100.00 + 150.00 + 200.00 + 100.00 = 550.00 gives 500.00 <
                        // 550.00, so warning 11023003 is shown.
                        string QMYE1_21 = FRS.rdgSmallEnterprisesZCFZB.GetCellValue("3", "9"); //应收帐款
                        string QMYE1_22 = FRS.rdgSmallEnterprisesZCFZB.GetCellValue("3", "10");//预付帐款
                        string QMYE1_23 = FRS.rdgSmallEnterprisesZCFZB.GetCellValue("3", "11");//其他应收款
                        string QMYE1_24 = FRS.rdgSmallEnterprisesZCFZB.GetCellValue("3", "12");//存货
                        string QMYE1_25 = FRS.rdgSmallEnterprisesZCFZB.GetCellValue("3", "13");//其他
                        if (Math.Round(Convert.ToDecimal(QMYE1_21), 2) < Math.Round((Convert.ToDecimal(QMYE1_22) + Convert.ToDecimal(QMYE1_23) + Convert.ToDecimal(QMYE1_24) + Convert.ToDecimal(QMYE1_25)), 2))
                        {
                            // The message entity is looked up first, so that its XXNR text and
                            // XXBM value can be passed to the dialog and also returned if the user
                            // declines.
                            NewMessageEntity _msg = Common.NewMessageShow("11023003");
                            // Only a MibetoMessageResult.No answer stops the run, returning the
                            // entity under key "2". Any other result falls through to the next
                            // check. So one run can show several warnings in a row and still end
                            // with the pass entry.
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }
                        // The parallel soft check on the cells with first argument "4": ("4","9")
                        // against the sum of ("4","10") through ("4","13"). A declined warning
                        // returns message 11023004 under key "2".
                        string QMYE2_21 = FRS.rdgSmallEnterprisesZCFZB.GetCellValue("4", "9"); //应收帐款
                        string QMYE2_22 = FRS.rdgSmallEnterprisesZCFZB.GetCellValue("4", "10");//预付帐款
                        string QMYE2_23 = FRS.rdgSmallEnterprisesZCFZB.GetCellValue("4", "11");//其他应收款
                        string QMYE2_24 = FRS.rdgSmallEnterprisesZCFZB.GetCellValue("4", "12");//存货
                        string QMYE2_25 = FRS.rdgSmallEnterprisesZCFZB.GetCellValue("4", "13");//其他
                        if (Math.Round(Convert.ToDecimal(QMYE2_21), 2) < Math.Round((Convert.ToDecimal(QMYE2_22) + Convert.ToDecimal(QMYE2_23) + Convert.ToDecimal(QMYE2_24) + Convert.ToDecimal(QMYE2_25)), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023004");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }

                        // The reset is required before scanning the profit grid. bzya is false at
                        // this point, because every earlier scan that left it true has already
                        // returned.
                        bzya = true;
                        // BYJE must be filled in at least one row. It uses the trimmed, non-null
                        // and not-"0.00" rule from the QMYE scan.
                        foreach (var item in FRS.rdgSmallEnterprisesLRB_YB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.BYJE) && !string.IsNullOrEmpty(item.BYJE.Trim()) && !item.BYJE.Equals("0.00"))
                            {
                                bzya = false;
                                break;
                            }
                        }

                        // No filled BYJE anywhere, or an empty profit grid, blocks with message
                        // 11023005 before BNLJJE is looked at.
                        if (bzya)
                        {
                            msg.Clear();
                            msg.Add("1", Common.NewMessageShow("11023005"));
                            return msg;
                        }

                        // A separate scan for BNLJJE. In this case each of the two profit columns
                        // must hold data on its own. The general-enterprise case instead accepts
                        // either of its two columns.
                        bzya = true;
                        foreach (var item in FRS.rdgSmallEnterprisesLRB_YB.DataSource)
                        {
                            // The same filled-value rule as BYJE. A value such as "0" or "-0.00"
                            // counts as filled because it is not exactly "0.00".
                            if (!string.IsNullOrEmpty(item.BNLJJE) && !string.IsNullOrEmpty(item.BNLJJE.Trim()) && !item.BNLJJE.Equals("0.00"))
                            {
                                bzya = false;
                                break;
                            }
                        }

                        // An all-blank BNLJJE column blocks with message 11023006.
                        if (bzya)
                        {
                            msg.Clear();
                            msg.Add("1", Common.NewMessageShow("11023006"));
                            return msg;
                        }
                        // These reads feed a blocking check, not a warning: ("3","2") must be at
                        // least the sum of ("3","3") through ("3","9").
                        var LRB_ZYSR = FRS.rdgSmallEnterprisesLRB_YB.GetCellValue("3", "2");

                        var LRB_YYCB = FRS.rdgSmallEnterprisesLRB_YB.GetCellValue("3", "3");

                        var LRB_JSFJ = FRS.rdgSmallEnterprisesLRB_YB.GetCellValue("3", "4");
                        var LRB_CWFY = FRS.rdgSmallEnterprisesLRB_YB.GetCellValue("3", "5");
                        var LRB_YFZCSS = FRS.rdgSmallEnterprisesLRB_YB.GetCellValue("3", "6");
                        var LRB_ZJSYYXS = FRS.rdgSmallEnterprisesLRB_YB.GetCellValue("3", "7");
                        var LRB_CYGYJZYXS = FRS.rdgSmallEnterprisesLRB_YB.GetCellValue("3", "8");
                        var LRB_YWSZYYXS = FRS.rdgSmallEnterprisesLRB_YB.GetCellValue("3", "9");

                        // Any shortfall returns message 11023007 under key "1" with no prompt.
                        // Example: 1000.00 against parts adding to 1000.004 rounds the sum to
                        // 1000.00 and passes. Parts adding to 1000.01 give 1000.00 < 1000.01 and
                        // block.
                        if (Math.Round(Convert.ToDecimal(LRB_ZYSR), 2) < Math.Round((Convert.ToDecimal(LRB_YYCB) + Convert.ToDecimal(LRB_JSFJ) + Convert.ToDecimal(LRB_CWFY) + Convert.ToDecimal(LRB_YFZCSS)
                            + Convert.ToDecimal(LRB_ZJSYYXS) + Convert.ToDecimal(LRB_CYGYJZYXS) + Convert.ToDecimal(LRB_YWSZYYXS)), 2))
                        {
                            msg.Clear();
                            msg.Add("1", Common.NewMessageShow("11023007"));
                            return msg;

                        }
                        // The same blocking comparison for the "4" cells: ("4","2") against the
                        // sum of ("4","3") through ("4","9"). Failure returns message 11023008
                        // under key "1".
                        var BYNLJZ_ZYSR = FRS.rdgSmallEnterprisesLRB_YB.GetCellValue("4", "2");
                        var BYNLJZ_YYCB = FRS.rdgSmallEnterprisesLRB_YB.GetCellValue("4", "3");
                        var BYNLJZ_JSFJ = FRS.rdgSmallEnterprisesLRB_YB.GetCellValue("4", "4");
                        var BYNLJZ_CWFY = FRS.rdgSmallEnterprisesLRB_YB.GetCellValue("4", "5");
                        var BYNLJZ_YFZCSS = FRS.rdgSmallEnterprisesLRB_YB.GetCellValue("4", "6");
                        var BYNLJZ_ZJSYYXS = FRS.rdgSmallEnterprisesLRB_YB.GetCellValue("4", "7");
                        var BYNLJZ_CYGYJZYXS = FRS.rdgSmallEnterprisesLRB_YB.GetCellValue("4", "8");
                        var BYNLJZ_YWSZYYXS = FRS.rdgSmallEnterprisesLRB_YB.GetCellValue("4", "9");

                        if (Math.Round(Convert.ToDecimal(BYNLJZ_ZYSR), 2) < Math.Round((Convert.ToDecimal(BYNLJZ_YYCB) + Convert.ToDecimal(BYNLJZ_JSFJ) + Convert.ToDecimal(BYNLJZ_CWFY) + Convert.ToDecimal(BYNLJZ_YFZCSS)
                            + Convert.ToDecimal(BYNLJZ_ZJSYYXS) + Convert.ToDecimal(BYNLJZ_CYGYJZYXS) + Convert.ToDecimal(BYNLJZ_YWSZYYXS)), 2))
                        {
                            msg.Clear();
                            msg.Add("1", Common.NewMessageShow("11023008"));
                            return msg;
                        }


                        // From here to the end of this case every profit-grid comparison is soft.
                        // The first is ("3","10") against ("3","11") + ("3","12"), with message
                        // 11023009.
                        var LRB_YYLR = FRS.rdgSmallEnterprisesLRB_YB.GetCellValue("3", "10");

                        var LRB_YYWSZ = FRS.rdgSmallEnterprisesLRB_YB.GetCellValue("3", "11");

                        var LRB_YYWCZ = FRS.rdgSmallEnterprisesLRB_YB.GetCellValue("3", "12");
                        // Strictly less-than, so equality passes. Example: 250.00 against 150.00 +
                        // 100.00 = 250.00 shows no warning. Against 150.00 + 100.01 it does.
                        if (Math.Round(Convert.ToDecimal(LRB_YYLR), 2) < Math.Round((Convert.ToDecimal(LRB_YYWSZ) + Convert.ToDecimal(LRB_YYWCZ)), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023009");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }
                        // The mirror of the previous check on the "4" cells, second arguments 10,
                        // 11 and 12. A declined warning returns message 11023010.
                        var BYNLJZ_YYLR = FRS.rdgSmallEnterprisesLRB_YB.GetCellValue("4", "10");
                        var BYNLJZ_YYWSZ = FRS.rdgSmallEnterprisesLRB_YB.GetCellValue("4", "11");
                        var BYNLJZ_YYWCZ = FRS.rdgSmallEnterprisesLRB_YB.GetCellValue("4", "12");
                        if (Math.Round(Convert.ToDecimal(BYNLJZ_YYLR), 2) < Math.Round((Convert.ToDecimal(BYNLJZ_YYWSZ) + Convert.ToDecimal(BYNLJZ_YYWCZ)), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023010");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }

                        // Soft check: ("3","13") must be at least ("3","14") + ("3","15") +
                        // ("3","16"). Example: 300.00 against 200.00 + 80.00 + 50.00 = 330.00
                        // shows warning 11023011.
                        var LRB_LRZE = FRS.rdgSmallEnterprisesLRB_YB.GetCellValue("3", "13");

                        var LRB_YYLR1 = FRS.rdgSmallEnterprisesLRB_YB.GetCellValue("3", "14");

                        var LRB_BNLRZE1 = FRS.rdgSmallEnterprisesLRB_YB.GetCellValue("3", "15");

                        var LRB_SDS = FRS.rdgSmallEnterprisesLRB_YB.GetCellValue("3", "16");

                        if (Math.Round(Convert.ToDecimal(LRB_LRZE), 2) < Math.Round((Convert.ToDecimal(LRB_YYLR1) + Convert.ToDecimal(LRB_BNLRZE1) + Convert.ToDecimal(LRB_SDS)), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023011");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }

                        // The mirror on the "4" cells, second arguments 13 to 16, with message
                        // 11023012.
                        var BYNLJZ_LRZE = FRS.rdgSmallEnterprisesLRB_YB.GetCellValue("4", "13");

                        var BYNLJZ_YYLR1 = FRS.rdgSmallEnterprisesLRB_YB.GetCellValue("4", "14");

                        var BYNLJZ_BNLRZE1 = FRS.rdgSmallEnterprisesLRB_YB.GetCellValue("4", "15");

                        var BYNLJZ_SDS = FRS.rdgSmallEnterprisesLRB_YB.GetCellValue("4", "16");

                        if (Math.Round(Convert.ToDecimal(BYNLJZ_LRZE), 2) < Math.Round((Convert.ToDecimal(BYNLJZ_YYLR1) + Convert.ToDecimal(BYNLJZ_BNLRZE1) + Convert.ToDecimal(BYNLJZ_SDS)), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023012");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }



                        // A two-cell soft check: ("3","17") must not be below ("3","18"). Each
                        // side is rounded on its own, so 99.995 against 100.00 rounds to 100.00
                        // and passes. A declined warning returns 11023013.
                        var LRB_JLR = FRS.rdgSmallEnterprisesLRB_YB.GetCellValue("3", "17");

                        var LRB_ZL = FRS.rdgSmallEnterprisesLRB_YB.GetCellValue("3", "18");
                        if (Math.Round(Convert.ToDecimal(LRB_JLR), 2) < Math.Round(Convert.ToDecimal(LRB_ZL), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023013");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }

                        // The same two-cell check on ("4","17") and ("4","18"), message 11023014.
                        var BYNLJZ_JLR = FRS.rdgSmallEnterprisesLRB_YB.GetCellValue("4", "17");

                        var BYNLJZ_ZL = FRS.rdgSmallEnterprisesLRB_YB.GetCellValue("4", "18");

                        if (Math.Round(Convert.ToDecimal(BYNLJZ_JLR), 2) < Math.Round(Convert.ToDecimal(BYNLJZ_ZL), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023014");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }

                        // A two-cell soft check on ("3","21") and ("3","22"). The first value must
                        // not be below the second. Second arguments 19 and 20 are not read
                        // anywhere in this case. Message 11023015.
                        var LRB_XSJE = FRS.rdgSmallEnterprisesLRB_YB.GetCellValue("3", "21");

                        var LRB_FYJE = FRS.rdgSmallEnterprisesLRB_YB.GetCellValue("3", "22");
                        if (Math.Round(Convert.ToDecimal(LRB_XSJE), 2) < Math.Round(Convert.ToDecimal(LRB_FYJE), 2))
                        {

                            NewMessageEntity _msg = Common.NewMessageShow("11023015");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }

                        // The mirror on ("4","21") and ("4","22"), message 11023016.
                        var BYNLJZ_XSJE = FRS.rdgSmallEnterprisesLRB_YB.GetCellValue("4", "21");

                        var BYNLJZ_FYJE = FRS.rdgSmallEnterprisesLRB_YB.GetCellValue("4", "22");

                        if (Math.Round(Convert.ToDecimal(BYNLJZ_XSJE), 2) < Math.Round(Convert.ToDecimal(BYNLJZ_FYJE), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023016");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }




                        // Soft check: ("3","23") must be at least the rounded sum of the five
                        // cells ("3","24") through ("3","28"). Message 11023017.
                        var LRB_XJJE = FRS.rdgSmallEnterprisesLRB_YB.GetCellValue("3", "23");

                        var LRB_XJXJ = FRS.rdgSmallEnterprisesLRB_YB.GetCellValue("3", "24");

                        var LRB_KCXJ = FRS.rdgSmallEnterprisesLRB_YB.GetCellValue("3", "25");

                        var LRB_ZJQD = FRS.rdgSmallEnterprisesLRB_YB.GetCellValue("3", "26");

                        var LRB_GDCZ = FRS.rdgSmallEnterprisesLRB_YB.GetCellValue("3", "27");

                        var LRB_QTKM = FRS.rdgSmallEnterprisesLRB_YB.GetCellValue("3", "28");
                        if (Math.Round(Convert.ToDecimal(LRB_XJJE), 2) < Math.Round((Convert.ToDecimal(LRB_XJXJ) + Convert.ToDecimal(LRB_KCXJ) + Convert.ToDecimal(LRB_ZJQD) + Convert.ToDecimal(LRB_GDCZ) + Convert.ToDecimal(LRB_QTKM)), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023017");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }



                        // The last small-enterprise check: ("4","23") against the sum of
                        // ("4","24") through ("4","28"), message 11023018. Reaching the break
                        // means every check passed or its warning was accepted.
                        var BYNLJZ_XJJE = FRS.rdgSmallEnterprisesLRB_YB.GetCellValue("4", "23");
                        var BYNLJZ_XJXJ = FRS.rdgSmallEnterprisesLRB_YB.GetCellValue("4", "24");
                        var BYNLJZ_KCXJ = FRS.rdgSmallEnterprisesLRB_YB.GetCellValue("4", "25");
                        var BYNLJZ_ZJQD = FRS.rdgSmallEnterprisesLRB_YB.GetCellValue("4", "26");
                        var BYNLJZ_GDCZ = FRS.rdgSmallEnterprisesLRB_YB.GetCellValue("4", "27");
                        var BYNLJZ_QTKM = FRS.rdgSmallEnterprisesLRB_YB.GetCellValue("4", "28");
                        if (Math.Round(Convert.ToDecimal(BYNLJZ_XJJE), 2) < Math.Round((Convert.ToDecimal(BYNLJZ_XJXJ) + Convert.ToDecimal(BYNLJZ_KCXJ) + Convert.ToDecimal(BYNLJZ_ZJQD) + Convert.ToDecimal(BYNLJZ_GDCZ) + Convert.ToDecimal(BYNLJZ_QTKM)), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023018");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }
                        // Leaving the switch here leads to the shared pass entry below.
                        break;
                    // General-enterprise case. It has a balance-sheet blank check, the optional
                    // opening-balance check, two blocking total equalities and a profit-grid blank
                    // check. Every failure here blocks with key "1"; no warning dialog is shown.
                    case "ZL1001001":  //财务报表编码：一般企业会计准则（未发布版）
                        // On entry bzya still holds its initial true. Setting it explicitly keeps
                        // this case independent of anything run before the switch.
                        bzya = true;
                        // The same filled-value rule as the small-enterprise scan: non-null, not
                        // whitespace-only, not exactly "0.00". It stops at the first filled QMYE1
                        // or QMYE2.
                        foreach (var item in FRS.rdgGeneralCorporateZCFZB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.QMYE1) && !string.IsNullOrEmpty(item.QMYE1.Trim()) && !item.QMYE1.Equals("0.00"))
                            {
                                bzya = false;
                                break;
                            }
                            if (!string.IsNullOrEmpty(item.QMYE2) && !string.IsNullOrEmpty(item.QMYE2.Trim()) && !item.QMYE2.Equals("0.00"))
                            {
                                bzya = false;
                                break;
                            }
                        }
                        // Both columns blank in every row, or no rows at all, blocks with message
                        // 11023019.
                        if (bzya)
                        {
                            msg.Clear();
                            msg.Add("1", Common.NewMessageShow("11023019"));
                            return msg;
                        }
                        if (!string.IsNullOrEmpty(qyzt))   //期初有账 校验通过
                        {
                            // The same year gate. This version trims NCYE values, so, unlike the
                            // small-enterprise case, whitespace-only cells count as blank here.
                            if (Convert.ToDateTime(qyzt).Year < SSJSRQ.Year)   //不是第一期
                            {
                                bzya = true;
                                foreach (var item in FRS.rdgGeneralCorporateZCFZB.DataSource)
                                {
                                    if (!string.IsNullOrEmpty(item.NCYE1) && !string.IsNullOrEmpty(item.NCYE1.Trim()) && !item.NCYE1.Equals("0.00"))
                                    {
                                        bzya = false;
                                        break;     //行开始
                                    }
                                    if (!string.IsNullOrEmpty(item.NCYE2) && !string.IsNullOrEmpty(item.NCYE2.Trim()) && !item.NCYE2.Equals("0.00"))
                                    {
                                        bzya = false;
                                        break;     //行开始
                                    }
                                }
                                // No filled opening value blocks with message 11100006.
                                if (bzya)
                                {
                                    msg.Clear();
                                    msg.Add("1", Common.NewMessageShow("11100006"));
                                    return msg;
                                }
                            }
                        }
                        // Blocking equality between ("3","32") and ("7","33"). Unlike the other
                        // balance pairs, the two cells use different second arguments. A null cell
                        // converts to 0, so two empty totals compare equal and pass.
                        var ZCB_ZC = FRS.rdgGeneralCorporateZCFZB.GetCellValue("3", "32");
                        var FZB_FZ = FRS.rdgGeneralCorporateZCFZB.GetCellValue("7", "33");
                        if (Math.Round(Convert.ToDecimal(ZCB_ZC), 2) != Math.Round(Convert.ToDecimal(FZB_FZ), 2))
                        {
                            msg.Clear();
                            msg.Add("1", Common.NewMessageShow("11023020"));
                            return msg;
                        }
                        // The same blocking equality on the parallel ("4","32") and ("8","33")
                        // cells, message 11023021.
                        var ZCB_ZC1 = FRS.rdgGeneralCorporateZCFZB.GetCellValue("4", "32");
                        var FZB_FZ1 = FRS.rdgGeneralCorporateZCFZB.GetCellValue("8", "33");
                        if (Math.Round(Convert.ToDecimal(ZCB_ZC1), 2) != Math.Round(Convert.ToDecimal(FZB_FZ1), 2))
                        {
                            msg.Clear();
                            msg.Add("1", Common.NewMessageShow("11023021"));
                            return msg;
                        }
                        // The profit-grid check passes as soon as either BQJE or SQJE has one
                        // filled row.
                        bzya = true;
                        foreach (var item in FRS.rdgGeneralCorporateLRB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.BQJE) && !string.IsNullOrEmpty(item.BQJE.Trim()) && !item.BQJE.Equals("0.00"))
                            {
                                bzya = false;
                                break;
                            }
                        }
                        // SQJE is scanned only when every BQJE is blank. A filled SQJE then clears
                        // the flag, so a report with only SQJE data still passes.
                        if (bzya)
                        {
                            foreach (var item in FRS.rdgGeneralCorporateLRB.DataSource)
                            {
                                if (!string.IsNullOrEmpty(item.SQJE) && !string.IsNullOrEmpty(item.SQJE.Trim()) && !item.SQJE.Equals("0.00"))
                                {
                                    bzya = false;
                                    break;
                                }
                            }
                        }
                        // Both profit columns blank in every row, or an empty grid, blocks with
                        // message 11023023. It is the last check of this case.
                        if (bzya)
                        {
                            msg.Clear();
                            msg.Add("1", Common.NewMessageShow("11023023"));
                            return msg;
                        }
                        break;
                    // Bank case. The balance-sheet opening scan runs only when the year gate
                    // opens, so a first period skips it. After that come blocking balance
                    // equalities, soft inequalities, blocking profit-grid sums, and soft
                    // comparisons of rdgBankSYZQYBDB cells against balance-sheet and profit cells.
                    case "ZL1001036":
                        //财务报表编码：商业银行
                        if (!string.IsNullOrEmpty(qyzt))   //期初有账 校验通过
                        {
                            // Runs when the BYZD_4 year is before the SSJSRQ year. With an empty
                            // BYZD_4, neither this scan nor the later profit-grid opening scan
                            // runs.
                            if (Convert.ToDateTime(qyzt).Year < SSJSRQ.Year)   //不是第一期
                            {
                                bzya = true;
                                foreach (var item in FRS.rdgBankZCFZB.DataSource)
                                {
                                    // In the bank, insurance, security and guarantee scans a value
                                    // is blank when trimmed-empty, exactly "0.00" or exactly "——".
                                    // This scan calls Trim with no null test, so every NCS1 and
                                    // NCS2 must be non-null. A null raises NullReferenceException,
                                    // which leaves through the catch.
                                    if ((!string.IsNullOrEmpty(item.NCS1.Trim())) && !item.NCS1.Equals("0.00") && !item.NCS1.Equals("——"))
                                    {
                                        bzya = false;
                                        break;
                                    }
                                    // NCS2 is reached only when NCS1 in the same row is blank. The
                                    // first filled value in either column ends the loop.
                                    if ((!string.IsNullOrEmpty(item.NCS2.Trim())) && !item.NCS2.Equals("0.00") && !item.NCS2.Equals("——"))
                                    {
                                        bzya = false;
                                        break;
                                    }
                                }
                                // Both opening columns blank in every row blocks with message
                                // 11023025.
                                if (bzya)
                                {
                                    msg.Clear();
                                    msg.Add("1", Common.NewMessageShow("11023025"));
                                    return msg;
                                }
                            }
                        }
                        // Blocking equality between ("3","35") and ("7","35") after rounding each
                        // to two decimals. Message 11023026.
                        var ZCB_ZCBC = FRS.rdgBankZCFZB.GetCellValue("3", "35");
                        var FZB_FZBC = FRS.rdgBankZCFZB.GetCellValue("7", "35");
                        if (Math.Round(Convert.ToDecimal(ZCB_ZCBC), 2) != Math.Round(Convert.ToDecimal(FZB_FZBC), 2))
                        {
                            msg.Clear();
                            msg.Add("1", Common.NewMessageShow("11023026"));
                            return msg;
                        }
                        // The parallel blocking equality on ("4","35") and ("8","35"), message
                        // 11023027.
                        var ZCB_ZCBC1 = FRS.rdgBankZCFZB.GetCellValue("4", "35");
                        var FZB_FZBC1 = FRS.rdgBankZCFZB.GetCellValue("8", "35");
                        if (Math.Round(Convert.ToDecimal(ZCB_ZCBC1), 2) != Math.Round(Convert.ToDecimal(FZB_FZBC1), 2))
                        {
                            msg.Clear();
                            msg.Add("1", Common.NewMessageShow("11023027"));
                            return msg;
                        }

                        // These six reads are kept as named locals because FZB_FZ_CKJDF is
                        // compared again with rdgBankSYZQYBDB ("3","28") further down. The sum
                        // takes second arguments 20, 21, 22, 24 and 25, skipping 23.
                        var FZB_FZ_CKJDF = FRS.rdgBankZCFZB.GetCellValue("7", "19");
                        var FZB_FZ_CKYWFKKX = FRS.rdgBankZCFZB.GetCellValue("7", "20");
                        var FZB_FZ_XYN = FRS.rdgBankZCFZB.GetCellValue("7", "21");
                        var FZB_FZ_YGXS = FRS.rdgBankZCFZB.GetCellValue("7", "22");
                        var FZB_FZ_ZYXYK = FRS.rdgBankZCFZB.GetCellValue("7", "24");
                        var FZB_FZ_JRPCYJZB = FRS.rdgBankZCFZB.GetCellValue("7", "25");
                        // Soft check: ("7","19") must be at least that five-cell sum. Example:
                        // 800.00 against 200.00 + 200.00 + 200.00 + 150.00 + 100.00 = 850.00 shows
                        // warning 11023028. Accepting it goes on with the "8" version.
                        if (Math.Round(Convert.ToDecimal(FZB_FZ_CKJDF), 2) < Math.Round((Convert.ToDecimal(FZB_FZ_CKYWFKKX) + Convert.ToDecimal(FZB_FZ_XYN) + Convert.ToDecimal(FZB_FZ_YGXS) + Convert.ToDecimal(FZB_FZ_ZYXYK) + Convert.ToDecimal(FZB_FZ_JRPCYJZB)), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023028");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }

                        // The same reads for the "8" cells. FZB_FZ_CKJDF1 is reused by the
                        // rdgBankSYZQYBDB ("3","3") check below, so these declarations must stay
                        // above that check.
                        var FZB_FZ_CKJDF1 = FRS.rdgBankZCFZB.GetCellValue("8", "19");
                        var FZB_FZ_CKYWFKKX1 = FRS.rdgBankZCFZB.GetCellValue("8", "20");
                        var FZB_FZ_XYN1 = FRS.rdgBankZCFZB.GetCellValue("8", "21");
                        var FZB_FZ_YGXS1 = FRS.rdgBankZCFZB.GetCellValue("8", "22");
                        var FZB_FZ_ZYXYK1 = FRS.rdgBankZCFZB.GetCellValue("8", "24");
                        var FZB_FZ_JRPCYJZB1 = FRS.rdgBankZCFZB.GetCellValue("8", "25");
                        // Soft check: ("8","19") must be at least the sum of the "8" cells with
                        // second arguments 20, 21, 22, 24 and 25. A declined warning returns
                        // message 11023029.
                        if (Math.Round(Convert.ToDecimal(FZB_FZ_CKJDF1), 2) < Math.Round((Convert.ToDecimal(FZB_FZ_CKYWFKKX1) + Convert.ToDecimal(FZB_FZ_XYN1) + Convert.ToDecimal(FZB_FZ_YGXS1) + Convert.ToDecimal(FZB_FZ_ZYXYK1) + Convert.ToDecimal(FZB_FZ_JRPCYJZB1)), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023029");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }




                        // Profit-grid opening scan behind the same year gate. SNJE and SNJE1
                        // follow the trimmed, "0.00" and "——" blank rule, and are trimmed without
                        // a null test, so they must be non-null.
                        if (!string.IsNullOrEmpty(qyzt))   //期初有账 校验通过
                        {
                            if (Convert.ToDateTime(qyzt).Year < SSJSRQ.Year)   //不是第一期
                            {
                                bzya = true;
                                foreach (var item in FRS.rdgBankLRB.DataSource)
                                {
                                    if (!string.IsNullOrEmpty(item.SNJE.Trim()) && !item.SNJE.Equals("0.00") && !item.SNJE.Equals("——"))
                                    {
                                        bzya = false;
                                        break;     //行开始
                                    }
                                    if (!string.IsNullOrEmpty(item.SNJE1.Trim()) && !item.SNJE1.Equals("0.00") && !item.SNJE1.Equals("——"))
                                    {
                                        bzya = false;
                                        break;     //行开始
                                    }
                                }

                                // Neither SNJE column holding data blocks with message 11023030.
                                if (bzya)
                                {
                                    msg.Clear();
                                    msg.Add("1", Common.NewMessageShow("11023030"));
                                    return msg;
                                }
                            }
                        }


                        // Blocking equality: ("7","6") must equal ("7","7") + ("7","8"). Example:
                        // 120.00 against 100.00 + 20.00 passes. Against 100.00 + 19.99 the sum is
                        // 119.99, which blocks with 11023031. YXYLR_JZSR1 is reused later against
                        // rdgBankSYZQYBDB ("11","5").
                        var YXYLR_JZSR1 = FRS.rdgBankLRB.GetCellValue("7", "6");
                        var YXYLR_JZSR2 = FRS.rdgBankLRB.GetCellValue("7", "7");
                        var YXYLR_JZSR3 = FRS.rdgBankLRB.GetCellValue("7", "8");
                        if (Math.Round(Convert.ToDecimal(YXYLR_JZSR1), 2) != Math.Round((Convert.ToDecimal(YXYLR_JZSR2) + Convert.ToDecimal(YXYLR_JZSR3)), 2))
                        {
                            msg.Clear();
                            msg.Add("1", Common.NewMessageShow("11023031"));
                            return msg;
                        }
                        // The same blocking sum on the "8" cells, second arguments 6, 7 and 8,
                        // with message 11023032.
                        var YXYLR_JZSR11 = FRS.rdgBankLRB.GetCellValue("8", "6");
                        var YXYLR_JZSR21 = FRS.rdgBankLRB.GetCellValue("8", "7");
                        var YXYLR_JZSR31 = FRS.rdgBankLRB.GetCellValue("8", "8");
                        if (Math.Round(Convert.ToDecimal(YXYLR_JZSR11), 2) != Math.Round((Convert.ToDecimal(YXYLR_JZSR21) + Convert.ToDecimal(YXYLR_JZSR31)), 2))
                        {
                            msg.Clear();
                            msg.Add("1", Common.NewMessageShow("11023032"));
                            return msg;
                        }

                        // Blocking equality: ("7","13") must equal ("7","14") + ("7","15"),
                        // message 11023033.
                        var YXYLR_HRGYWSR1 = FRS.rdgBankLRB.GetCellValue("7", "13");
                        var YXYLR_HRGYWSR2 = FRS.rdgBankLRB.GetCellValue("7", "14");
                        var YXYLR_HRGYWSR3 = FRS.rdgBankLRB.GetCellValue("7", "15");
                        if (Math.Round(Convert.ToDecimal(YXYLR_HRGYWSR1), 2) != Math.Round((Convert.ToDecimal(YXYLR_HRGYWSR2) + Convert.ToDecimal(YXYLR_HRGYWSR3)), 2))
                        {
                            msg.Clear();
                            msg.Add("1", Common.NewMessageShow("11023033"));
                            return msg;
                        }

                        // The mirror on the "8" cells with second arguments 13, 14 and 15. A
                        // mismatch blocks with message 11023034.
                        var YXYLR_HRGYWSR11 = FRS.rdgBankLRB.GetCellValue("8", "13");
                        var YXYLR_HRGYWSR12 = FRS.rdgBankLRB.GetCellValue("8", "14");
                        var YXYLR_HRGYWSR13 = FRS.rdgBankLRB.GetCellValue("8", "15");


                        if (Math.Round(Convert.ToDecimal(YXYLR_HRGYWSR11), 2) != Math.Round((Convert.ToDecimal(YXYLR_HRGYWSR12) + Convert.ToDecimal(YXYLR_HRGYWSR13)), 2))
                        {
                            msg.Clear();
                            msg.Add("1", Common.NewMessageShow("11023034"));
                            return msg;
                        }

                        // The first cross-grid comparison. rdgBankSYZQYBDB ("3","3") must equal
                        // FZB_FZ_CKJDF1, the balance-sheet ("8","19") value read above. A declined
                        // warning returns message 11023035.
                        var SYZQYBDB_BQYE = FRS.rdgBankSYZQYBDB.GetCellValue("3", "3");

                        if (Math.Round(Convert.ToDecimal(SYZQYBDB_BQYE), 2) != Math.Round(Convert.ToDecimal(FZB_FZ_CKJDF1), 2))
                        {

                            NewMessageEntity _msg = Common.NewMessageShow("11023035");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }
                        // rdgBankSYZQYBDB ("4","3") against balance-sheet ("8","26"), message
                        // 11023036. From here the equity-grid first argument steps 4, 5, 6, 7, 8,
                        // 10, 11 in column "3". Its balance-sheet partner steps 26 to 30, then 33
                        // and 34, all in the "8" cells.
                        var SYZQYBDB_BNLJJE = FRS.rdgBankSYZQYBDB.GetCellValue("4", "3");

                        var ZCFZB_FZ_PCKTFFLLSR1 = FRS.rdgBankZCFZB.GetCellValue("8", "26");
                        if (Math.Round(Convert.ToDecimal(SYZQYBDB_BNLJJE), 2) != Math.Round(Convert.ToDecimal(ZCFZB_FZ_PCKTFFLLSR1), 2))
                        {

                            NewMessageEntity _msg = Common.NewMessageShow("11023036");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }
                        // rdgBankSYZQYBDB ("5","3") must equal balance-sheet ("8","27"). Any
                        // difference left after rounding both to two decimals shows warning
                        // 11023037.
                        var SYZQYBDB_BQYE1 = FRS.rdgBankSYZQYBDB.GetCellValue("5", "3");
                        var ZCFZB_FZ_PCKTFFLLSRDCFXTZ1 = FRS.rdgBankZCFZB.GetCellValue("8", "27");
                        if (Math.Round(Convert.ToDecimal(SYZQYBDB_BQYE1), 2) != Math.Round(Convert.ToDecimal(ZCFZB_FZ_PCKTFFLLSRDCFXTZ1), 2))
                        {

                            NewMessageEntity _msg = Common.NewMessageShow("11023037");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }


                        // rdgBankSYZQYBDB ("6","3") against balance-sheet ("8","28"), message
                        // 11023038.
                        var SYZQYBDB_BNLJJE1 = FRS.rdgBankSYZQYBDB.GetCellValue("6", "3");
                        var ZCFZB_FZ_PCKTFFLLSRDCFXTZ11 = FRS.rdgBankZCFZB.GetCellValue("8", "28");

                        if (Math.Round(Convert.ToDecimal(SYZQYBDB_BNLJJE1), 2) != Math.Round(Convert.ToDecimal(ZCFZB_FZ_PCKTFFLLSRDCFXTZ11), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023038");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }

                        // rdgBankSYZQYBDB ("7","3") against balance-sheet ("8","29"), message
                        // 11023039.
                        var SYZQYBDB_BQYE2 = FRS.rdgBankSYZQYBDB.GetCellValue("7", "3");
                        var ZCFZB_FZ_PCKTFFLLSRDCFXTZ12 = FRS.rdgBankZCFZB.GetCellValue("8", "29");

                        if (Math.Round(Convert.ToDecimal(SYZQYBDB_BQYE2), 2) != Math.Round(Convert.ToDecimal(ZCFZB_FZ_PCKTFFLLSRDCFXTZ12), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023039");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }


                        // rdgBankSYZQYBDB ("8","3") against balance-sheet ("8","30"), message
                        // 11023040.
                        var SYZQYBDB_BNLJJE2 = FRS.rdgBankSYZQYBDB.GetCellValue("8", "3");
                        var ZCFZB_FZ_PCKTFFLLSRDCFXTZ13 = FRS.rdgBankZCFZB.GetCellValue("8", "30");

                        if (Math.Round(Convert.ToDecimal(SYZQYBDB_BNLJJE2), 2) != Math.Round(Convert.ToDecimal(ZCFZB_FZ_PCKTFFLLSRDCFXTZ13), 2))
                        {

                            NewMessageEntity _msg = Common.NewMessageShow("11023040");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }


                        // The equity-grid first argument jumps from 8 to 10 and the balance-sheet
                        // second argument from 30 to 33. Here ("10","3") is compared with
                        // ("8","33"), message 11023041.
                        var SYZQYBDB_ZCF = FRS.rdgBankSYZQYBDB.GetCellValue("10", "3");

                        var ZCFZB_FZ_QTZCTFFLLSR1 = FRS.rdgBankZCFZB.GetCellValue("8", "33");
                        if (Math.Round(Convert.ToDecimal(SYZQYBDB_ZCF), 2) != Math.Round(Convert.ToDecimal(ZCFZB_FZ_QTZCTFFLLSR1), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023041");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }

                        // rdgBankSYZQYBDB ("11","3") against balance-sheet ("8","34"), message
                        // 11023042.
                        var SYZQYBDB_ZCF1 = FRS.rdgBankSYZQYBDB.GetCellValue("11", "3");

                        var ZCFZB_FZ_PCKTJZDJRZC1 = FRS.rdgBankZCFZB.GetCellValue("8", "34");
                        if (Math.Round(Convert.ToDecimal(SYZQYBDB_ZCF1), 2) != Math.Round(Convert.ToDecimal(ZCFZB_FZ_PCKTJZDJRZC1), 2))
                        {

                            NewMessageEntity _msg = Common.NewMessageShow("11023042");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }


                        // rdgBankSYZQYBDB ("11","5") must equal YXYLR_JZSR1, the profit-grid
                        // ("7","6") value that the blocking sum above already required to equal
                        // its two parts. Message 11023043.
                        var SYZQYBDB_FZ = FRS.rdgBankSYZQYBDB.GetCellValue("11", "5");
                        if (Math.Round(Convert.ToDecimal(SYZQYBDB_FZ), 2) != Math.Round(Convert.ToDecimal(YXYLR_JZSR1), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023043");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }


                        // From here, equity-grid second argument 28 is matched against the
                        // balance-sheet "7" cells. The first pair is ("3","28") against
                        // FZB_FZ_CKJDF, read earlier from ("7","19"), with message 11023044.
                        var SYZQYBDB_ZCF__CycleOfPhysiologicalDecline_1 = FRS.rdgBankSYZQYBDB.GetCellValue("3", "28");
                        if (Math.Round(Convert.ToDecimal(SYZQYBDB_ZCF__CycleOfPhysiologicalDecline_1), 2) != Math.Round(Convert.ToDecimal(FZB_FZ_CKJDF), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023044");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }
                        // rdgBankSYZQYBDB ("4","28") against balance-sheet ("7","26"), message
                        // 11023045. The partners then run ("7","27") to ("7","30"), then
                        // ("7","33") and ("7","34").
                        var SYZQYBDB_ZCF__CycleOfPhysiologicalDecline_2 = FRS.rdgBankSYZQYBDB.GetCellValue("4", "28");
                        var ZCFZB_FZ__CpFrombanksAndOtherFinancialInstitutions = FRS.rdgBankZCFZB.GetCellValue("7", "26");
                        if (Math.Round(Convert.ToDecimal(SYZQYBDB_ZCF__CycleOfPhysiologicalDecline_2), 2) != Math.Round(Convert.ToDecimal(ZCFZB_FZ__CpFrombanksAndOtherFinancialInstitutions), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023045");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }
                        // rdgBankSYZQYBDB ("5","28") against balance-sheet ("7","27"), message
                        // 11023046.
                        var SYZQYBDB_ZCF__CycleOfPhysiologicalDecline_3 = FRS.rdgBankSYZQYBDB.GetCellValue("5", "28");
                        var ZCFZB_FZ_LRJZZP = FRS.rdgBankZCFZB.GetCellValue("7", "27");
                        if (Math.Round(Convert.ToDecimal(SYZQYBDB_ZCF__CycleOfPhysiologicalDecline_3), 2) != Math.Round(Convert.ToDecimal(ZCFZB_FZ_LRJZZP), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023046");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }


                        // rdgBankSYZQYBDB ("6","28") against balance-sheet ("7","28"), message
                        // 11023047.
                        var SYZQYBDB_ZCF__CycleOfPhysiologicalDecline_4 = FRS.rdgBankSYZQYBDB.GetCellValue("6", "28");
                        var ZCFZB_FZ_ZJCZBL = FRS.rdgBankZCFZB.GetCellValue("7", "28");
                        if (Math.Round(Convert.ToDecimal(SYZQYBDB_ZCF__CycleOfPhysiologicalDecline_4), 2) != Math.Round(Convert.ToDecimal(ZCFZB_FZ_ZJCZBL), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023047");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }



                        // rdgBankSYZQYBDB ("7","28") against balance-sheet ("7","29"), message
                        // 11023048.
                        var SYZQYBDB_ZCF__CycleOfPhysiologicalDecline_5 = FRS.rdgBankSYZQYBDB.GetCellValue("7", "28");
                        var ZCFZB_FZ_YYYWZJ = FRS.rdgBankZCFZB.GetCellValue("7", "29");
                        if (Math.Round(Convert.ToDecimal(SYZQYBDB_ZCF__CycleOfPhysiologicalDecline_5), 2) != Math.Round(Convert.ToDecimal(ZCFZB_FZ_YYYWZJ), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023048");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }
                        // rdgBankSYZQYBDB ("8","28") against balance-sheet ("7","30"), message
                        // 11023049.
                        var SYZQYBDB_ZCF__CycleOfPhysiologicalDecline_6 = FRS.rdgBankSYZQYBDB.GetCellValue("8", "28");
                        var ZCFZB_FZ_PGD = FRS.rdgBankZCFZB.GetCellValue("7", "30");
                        if (Math.Round(Convert.ToDecimal(SYZQYBDB_ZCF__CycleOfPhysiologicalDecline_6), 2) != Math.Round(Convert.ToDecimal(ZCFZB_FZ_PGD), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023049");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }

                        // rdgBankSYZQYBDB ("10","28") against balance-sheet ("7","33"), message
                        // 11023050.
                        var SYZQYBDB_ZCF__CycleOfPhysiologicalDecline_7 = FRS.rdgBankSYZQYBDB.GetCellValue("10", "28");
                        var ZCFZB_FZ_JYXYH = FRS.rdgBankZCFZB.GetCellValue("7", "33");
                        if (Math.Round(Convert.ToDecimal(SYZQYBDB_ZCF__CycleOfPhysiologicalDecline_7), 2) != Math.Round(Convert.ToDecimal(ZCFZB_FZ_JYXYH), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023050");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }
                        // The last bank check: rdgBankSYZQYBDB ("11","28") against balance-sheet
                        // ("7","34"), message 11023051.
                        var SYZQYBDB_ZCF__CycleOfPhysiologicalDecline_8 = FRS.rdgBankSYZQYBDB.GetCellValue("11", "28");
                        var ZCFZB_FZ_PCKTJZDRZC = FRS.rdgBankZCFZB.GetCellValue("7", "34");
                        if (Math.Round(Convert.ToDecimal(SYZQYBDB_ZCF__CycleOfPhysiologicalDecline_8), 2) != Math.Round(Convert.ToDecimal(ZCFZB_FZ_PCKTJZDRZC), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023051");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }

                        }
                        // Ending the bank case here leads to the pass entry when no blocking check
                        // fired and every warning was accepted.
                        break;


                    // Insurance case. It mirrors the bank case on the rdgInsurance grids: an
                    // opening scan behind the year gate, blocking balance equalities, soft
                    // inequalities, profit-grid opening scan and sums, then soft comparisons
                    // against rdgInsuranceSYZQYBDB.
                    case "ZL1001038":
                        //财务报表编码：保险公司
                        if (!string.IsNullOrEmpty(qyzt))   //期初有账 校验通过
                        {
                            // The same year gate as the bank case. An empty BYZD_4 skips both
                            // insurance opening scans.
                            if (Convert.ToDateTime(qyzt).Year < SSJSRQ.Year)   //不是第一期
                            {
                                bzya = true;
                                foreach (var item in FRS.rdgInsuranceZCFZB.DataSource)
                                {
                                    // The same trimmed, "0.00" and "——" blank rule. Trim is called
                                    // with no null test, so NCS1 and NCS2 must be non-null.
                                    if (!string.IsNullOrEmpty(item.NCS1.Trim()) && !item.NCS1.Equals("0.00") && !item.NCS1.Equals("——"))
                                    {
                                        bzya = false;
                                        break;
                                    }
                                    if (!string.IsNullOrEmpty(item.NCS2.Trim()) && !item.NCS2.Equals("0.00") && !item.NCS2.Equals("——"))
                                    {
                                        bzya = false;
                                        break;
                                    }
                                }
                                // Both opening columns blank blocks with message 11023052.
                                if (bzya)
                                {
                                    msg.Clear();
                                    msg.Add("1", Common.NewMessageShow("11023052"));
                                    return msg;
                                }
                            }
                        }
                        var ZCFZB_ZC = FRS.rdgInsuranceZCFZB.GetCellValue("3", "42");
                        var FZB_ZC1 = FRS.rdgInsuranceZCFZB.GetCellValue("7", "42");
                        if (Math.Round(Convert.ToDouble(ZCFZB_ZC), 2) != Math.Round(Convert.ToDouble(FZB_ZC1), 2))
                        {
                            msg.Clear();
                            msg.Add("1", Common.NewMessageShow("11023053"));
                            return msg;
                        }
                        // The parallel double equality on ("4","42") and ("8","42"), message
                        // 11023054.
                        var ZCFZB_ZC2 = FRS.rdgInsuranceZCFZB.GetCellValue("4", "42");
                        var FZB_ZC2 = FRS.rdgInsuranceZCFZB.GetCellValue("8", "42");
                        if (Math.Round(Convert.ToDouble(ZCFZB_ZC2), 2) != Math.Round(Convert.ToDouble(FZB_ZC2), 2))
                        {
                            msg.Clear();
                            msg.Add("1", Common.NewMessageShow("11023054"));
                            return msg;
                        }

                        // Reads for a soft check. ("7","26") must be at least the sum of the cells
                        // with second arguments 27, 28, 29, 31 and 32, skipping 30.
                        // FZB_FZ_YFPCQFKJFT is reused later against rdgInsuranceSYZQYBDB
                        // ("3","28").
                        var FZB_FZ_YFPCQFKJFT = FRS.rdgInsuranceZCFZB.GetCellValue("7", "26");
                        var FZB_FZ_YFZXJK = FRS.rdgInsuranceZCFZB.GetCellValue("7", "27");
                        var FZB_FZ_SFKK = FRS.rdgInsuranceZCFZB.GetCellValue("7", "28");
                        var FZB_FZ_YFFYDLG = FRS.rdgInsuranceZCFZB.GetCellValue("7", "29");
                        var FZB_FZ_YJSSSRFCZ = FRS.rdgInsuranceZCFZB.GetCellValue("7", "31");
                        var FZB_FZ_DYDD = FRS.rdgInsuranceZCFZB.GetCellValue("7", "32");
                        // Example: 1000.00 against 300.00 + 300.00 + 200.00 + 150.00 + 100.00 =
                        // 1050.00 shows warning 11023055. An equal sum passes.
                        if (Math.Round(Convert.ToDecimal(FZB_FZ_YFPCQFKJFT), 2) < Math.Round((Convert.ToDecimal(FZB_FZ_YFZXJK) + Convert.ToDecimal(FZB_FZ_SFKK) + Convert.ToDecimal(FZB_FZ_YFFYDLG) + Convert.ToDecimal(FZB_FZ_YJSSSRFCZ) + Convert.ToDecimal(FZB_FZ_DYDD)), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023055");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }

                        // The same reads for the "8" cells. FZB_FZ_YFPCQFKJFT1 is reused against
                        // rdgInsuranceSYZQYBDB ("3","3"), so it must be declared before that
                        // check.
                        var FZB_FZ_YFPCQFKJFT1 = FRS.rdgInsuranceZCFZB.GetCellValue("8", "26");
                        var FZB_FZ_YFZXJK1 = FRS.rdgInsuranceZCFZB.GetCellValue("8", "27");
                        var FZB_FZ_SFKK1 = FRS.rdgInsuranceZCFZB.GetCellValue("8", "28");
                        var FZB_FZ_YFFYDLG1 = FRS.rdgInsuranceZCFZB.GetCellValue("8", "29");
                        var FZB_FZ_YJSSSRFCZ1 = FRS.rdgInsuranceZCFZB.GetCellValue("8", "31");
                        var FZB_FZ_DYDD1 = FRS.rdgInsuranceZCFZB.GetCellValue("8", "32");
                        // Soft check: ("8","26") must be at least the sum of the "8" cells 27, 28,
                        // 29, 31 and 32. A declined warning returns message 11023056.
                        if (Math.Round(Convert.ToDecimal(FZB_FZ_YFPCQFKJFT1), 2) < Math.Round((Convert.ToDecimal(FZB_FZ_YFZXJK1) + Convert.ToDecimal(FZB_FZ_SFKK1) + Convert.ToDecimal(FZB_FZ_YFFYDLG1) + Convert.ToDecimal(FZB_FZ_YJSSSRFCZ1) + Convert.ToDecimal(FZB_FZ_DYDD1)), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023056");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }
                        // Profit-grid opening scan behind the year gate. SNJE and SNJE1 are
                        // trimmed with no null test, so they must be non-null.
                        if (!string.IsNullOrEmpty(qyzt))   //期初有账 校验通过
                        {
                            if (Convert.ToDateTime(qyzt).Year < SSJSRQ.Year)   //不是第一期
                            {
                                bzya = true;
                                foreach (var item in FRS.rdgInsuranceLRB.DataSource)
                                {
                                    if (!string.IsNullOrEmpty(item.SNJE.Trim()) && !item.SNJE.Equals("0.00") && !item.SNJE.Equals("——"))
                                    {
                                        bzya = false;
                                        break;     //行开始
                                    }
                                    if (!string.IsNullOrEmpty(item.SNJE1.Trim()) && !item.SNJE1.Equals("0.00") && !item.SNJE1.Equals("——"))
                                    {
                                        bzya = false;
                                        break;     //行开始
                                    }
                                }

                                // Both SNJE columns blank blocks with message 11023057.
                                if (bzya)
                                {
                                    msg.Clear();
                                    msg.Add("1", Common.NewMessageShow("11023057"));
                                    return msg;
                                }
                            }
                        }

                        // Blocking equality: ("7","10") must equal ("7","11") + ("7","12").
                        // Example: 90.00 against 60.00 + 30.00 passes. Against 60.00 + 29.50 it
                        // blocks with 11023058.
                        var YYLR_JSZE1 = FRS.rdgInsuranceLRB.GetCellValue("7", "10");
                        var YYLR_JSZE2 = FRS.rdgInsuranceLRB.GetCellValue("7", "11");
                        var YYLR_JSZE3 = FRS.rdgInsuranceLRB.GetCellValue("7", "12");
                        if (Math.Round(Convert.ToDecimal(YYLR_JSZE1), 2) != Math.Round((Convert.ToDecimal(YYLR_JSZE2) + Convert.ToDecimal(YYLR_JSZE3)), 2))
                        {
                            msg.Clear();
                            msg.Add("1", Common.NewMessageShow("11023058"));
                            return msg;
                        }
                        // The mirror on the "8" cells with second arguments 10, 11 and 12, message
                        // 11023059.
                        var YYLR_JSZE11 = FRS.rdgInsuranceLRB.GetCellValue("8", "10");
                        var YYLR_JSZE21 = FRS.rdgInsuranceLRB.GetCellValue("8", "11");
                        var YYLR_JSZE31 = FRS.rdgInsuranceLRB.GetCellValue("8", "12");
                        if (Math.Round(Convert.ToDecimal(YYLR_JSZE11), 2) != Math.Round((Convert.ToDecimal(YYLR_JSZE21) + Convert.ToDecimal(YYLR_JSZE31)), 2))
                        {
                            msg.Clear();
                            msg.Add("1", Common.NewMessageShow("11023059"));
                            return msg;
                        }
                        // Blocking equality: ("7","17") must equal ("7","18") + ("7","19"),
                        // message 11023060.
                        var YYLR_CZJS1 = FRS.rdgInsuranceLRB.GetCellValue("7", "17");
                        var YYLR_CZJS2 = FRS.rdgInsuranceLRB.GetCellValue("7", "18");
                        var YYLR_CZJS3 = FRS.rdgInsuranceLRB.GetCellValue("7", "19");
                        if (Math.Round(Convert.ToDecimal(YYLR_CZJS1), 2) != Math.Round((Convert.ToDecimal(YYLR_CZJS2) + Convert.ToDecimal(YYLR_CZJS3)), 2))
                        {
                            msg.Clear();
                            msg.Add("1", Common.NewMessageShow("11023060"));
                            return msg;
                        }
                        // The mirror on the "8" cells with second arguments 17, 18 and 19, message
                        // 11023061.
                        var YYLR_CZJS11 = FRS.rdgInsuranceLRB.GetCellValue("8", "17");
                        var YYLR_CZJS21 = FRS.rdgInsuranceLRB.GetCellValue("8", "18");
                        var YYLR_CZJS31 = FRS.rdgInsuranceLRB.GetCellValue("8", "19");
                        if (Math.Round(Convert.ToDecimal(YYLR_CZJS11), 2) != Math.Round((Convert.ToDecimal(YYLR_CZJS21) + Convert.ToDecimal(YYLR_CZJS31)), 2))
                        {
                            msg.Clear();
                            msg.Add("1", Common.NewMessageShow("11023061"));
                            return msg;
                        }

                        // The cross-grid comparisons begin here. rdgInsuranceSYZQYBDB ("3","3")
                        // must equal FZB_FZ_YFPCQFKJFT1, the balance-sheet ("8","26") value read
                        // earlier. Message 11023062.
                        var Syzqybdb_BQYE3 = FRS.rdgInsuranceSYZQYBDB.GetCellValue("3", "3");
                        if (Math.Round(Convert.ToDecimal(Syzqybdb_BQYE3), 2) != Math.Round(Convert.ToDecimal(FZB_FZ_YFPCQFKJFT1), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023062");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }
                        // rdgInsuranceSYZQYBDB ("4","3") against balance-sheet ("8","33"), message
                        // 11023063. The equity first argument then steps 5, 6, 7, 8, 10, 11. Its
                        // balance-sheet partners step 34 to 37, then 40 and 41, all in the "8"
                        // cells.
                        var Syzqybdb_BQYE4 = FRS.rdgInsuranceSYZQYBDB.GetCellValue("4", "3");
                        var ZCFZB_FZ_PC_KT_FFL_LLSR = FRS.rdgInsuranceZCFZB.GetCellValue("8", "33");
                        if (Math.Round(Convert.ToDecimal(Syzqybdb_BQYE4), 2) != Math.Round(Convert.ToDecimal(ZCFZB_FZ_PC_KT_FFL_LLSR), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023063");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }
                        // rdgInsuranceSYZQYBDB ("5","3") against balance-sheet ("8","34"), message
                        // 11023064.
                        var Syzqybdb_BQYE5 = FRS.rdgInsuranceSYZQYBDB.GetCellValue("5", "3");
                        var ZCFZB_FZ_PC_KT_FFL_LLSR_DCFXTZ = FRS.rdgInsuranceZCFZB.GetCellValue("8", "34");
                        if (Math.Round(Convert.ToDecimal(Syzqybdb_BQYE5), 2) != Math.Round(Convert.ToDecimal(ZCFZB_FZ_PC_KT_FFL_LLSR_DCFXTZ), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023064");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }

                        // rdgInsuranceSYZQYBDB ("6","3") against balance-sheet ("8","35"), message
                        // 11023065.
                        var Syzqybdb_BQYE6 = FRS.rdgInsuranceSYZQYBDB.GetCellValue("6", "3");
                        var ZCFZB_FZ_PC_KT_FFL_LLSR_TZZD = FRS.rdgInsuranceZCFZB.GetCellValue("8", "35");
                        if (Math.Round(Convert.ToDecimal(Syzqybdb_BQYE6), 2) != Math.Round(Convert.ToDecimal(ZCFZB_FZ_PC_KT_FFL_LLSR_TZZD), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023065");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }

                        // rdgInsuranceSYZQYBDB ("7","3") against balance-sheet ("8","36"), message
                        // 11023066.
                        var Syzqybdb_BQYE7 = FRS.rdgInsuranceSYZQYBDB.GetCellValue("7", "3");
                        var ZCFZB_FZ_PC_KT_FFL_LLSR_QTZC = FRS.rdgInsuranceZCFZB.GetCellValue("8", "36");
                        if (Math.Round(Convert.ToDecimal(Syzqybdb_BQYE7), 2) != Math.Round(Convert.ToDecimal(ZCFZB_FZ_PC_KT_FFL_LLSR_QTZC), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023066");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }

                        // rdgInsuranceSYZQYBDB ("8","3") against balance-sheet ("8","37"), message
                        // 11023067.
                        var Syzqybdb_BQYE8 = FRS.rdgInsuranceSYZQYBDB.GetCellValue("8", "3");
                        var ZCFZB_FZ_PC_KT_FFL_LLSR_JZDRZC = FRS.rdgInsuranceZCFZB.GetCellValue("8", "37");
                        if (Math.Round(Convert.ToDecimal(Syzqybdb_BQYE8), 2) != Math.Round(Convert.ToDecimal(ZCFZB_FZ_PC_KT_FFL_LLSR_JZDRZC), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023067");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }

                        // Here the first argument jumps from 8 to 10 and the balance-sheet cell
                        // from 37 to 40. ("10","3") is compared with ("8","40"), message 11023068.
                        var Syzqybdb_BQYE9 = FRS.rdgInsuranceSYZQYBDB.GetCellValue("10", "3");
                        var ZCFZB_FZ_PC_KT_FFL_LLSR_YJSSSRFCZ = FRS.rdgInsuranceZCFZB.GetCellValue("8", "40");
                        if (Math.Round(Convert.ToDecimal(Syzqybdb_BQYE9), 2) != Math.Round(Convert.ToDecimal(ZCFZB_FZ_PC_KT_FFL_LLSR_YJSSSRFCZ), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023068");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }
                        // rdgInsuranceSYZQYBDB ("11","3") against balance-sheet ("8","41"),
                        // message 11023069.
                        var Syzqybdb_BQYE10 = FRS.rdgInsuranceSYZQYBDB.GetCellValue("11", "3");
                        var ZCFZB_FZ_PC_KT_FFL_LLSR_DD = FRS.rdgInsuranceZCFZB.GetCellValue("8", "41");
                        if (Math.Round(Convert.ToDecimal(Syzqybdb_BQYE10), 2) != Math.Round(Convert.ToDecimal(ZCFZB_FZ_PC_KT_FFL_LLSR_DD), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023069");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }

                        // Second argument 28 of rdgInsuranceSYZQYBDB is now matched against the
                        // balance-sheet "7" cells. The first pair is ("3","28") against
                        // FZB_FZ_YFPCQFKJFT, read earlier from ("7","26"), with message 11023071.
                        var Syzqybdb_BQYE3_1 = FRS.rdgInsuranceSYZQYBDB.GetCellValue("3", "28");
                        if (Math.Round(Convert.ToDecimal(Syzqybdb_BQYE3_1), 2) != Math.Round(Convert.ToDecimal(FZB_FZ_YFPCQFKJFT), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023071");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }
                        // rdgInsuranceSYZQYBDB ("4","28") against balance-sheet ("7","33"),
                        // message 11023072. The partners then run ("7","34") to ("7","37"), then
                        // ("7","40") and ("7","41").
                        var Syzqybdb_BQYE4_1 = FRS.rdgInsuranceSYZQYBDB.GetCellValue("4", "28");
                        var ZCFZB_FZ__CpFrombanksAndOtherFinancialInstitutions1 = FRS.rdgInsuranceZCFZB.GetCellValue("7", "33");
                        if (Math.Round(Convert.ToDecimal(Syzqybdb_BQYE4_1), 2) != Math.Round(Convert.ToDecimal(ZCFZB_FZ__CpFrombanksAndOtherFinancialInstitutions1), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023072");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }
                        // rdgInsuranceSYZQYBDB ("5","28") against balance-sheet ("7","34"),
                        // message 11023073.
                        var Syzqybdb_BQYE5_1 = FRS.rdgInsuranceSYZQYBDB.GetCellValue("5", "28");
                        var ZCFZB_FZ_LRJZZP1 = FRS.rdgInsuranceZCFZB.GetCellValue("7", "34");
                        if (Math.Round(Convert.ToDecimal(Syzqybdb_BQYE5_1), 2) != Math.Round(Convert.ToDecimal(ZCFZB_FZ_LRJZZP1), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023073");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }
                        // rdgInsuranceSYZQYBDB ("6","28") against balance-sheet ("7","35"),
                        // message 11023074.
                        var Syzqybdb_BQYE6_1 = FRS.rdgInsuranceSYZQYBDB.GetCellValue("6", "28");
                        var ZCFZB_FZ_ZJCZBL1 = FRS.rdgInsuranceZCFZB.GetCellValue("7", "35");
                        if (Math.Round(Convert.ToDecimal(Syzqybdb_BQYE6_1), 2) != Math.Round(Convert.ToDecimal(ZCFZB_FZ_ZJCZBL1), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023074");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }

                        // rdgInsuranceSYZQYBDB ("7","28") against balance-sheet ("7","36"),
                        // message 11023075.
                        var Syzqybdb_BQYE7_1 = FRS.rdgInsuranceSYZQYBDB.GetCellValue("7", "28");
                        var ZCFZB_FZ_YYYWZJ1 = FRS.rdgInsuranceZCFZB.GetCellValue("7", "36");
                        if (Math.Round(Convert.ToDecimal(Syzqybdb_BQYE7_1), 2) != Math.Round(Convert.ToDecimal(ZCFZB_FZ_YYYWZJ1), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023075");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }
                        // rdgInsuranceSYZQYBDB ("8","28") against balance-sheet ("7","37"),
                        // message 11023076.
                        var Syzqybdb_BQYE8_1 = FRS.rdgInsuranceSYZQYBDB.GetCellValue("8", "28");
                        var ZCFZB_FZ_PGD1 = FRS.rdgInsuranceZCFZB.GetCellValue("7", "37");
                        if (Math.Round(Convert.ToDecimal(Syzqybdb_BQYE8_1), 2) != Math.Round(Convert.ToDecimal(ZCFZB_FZ_PGD1), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023076");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }
                        // rdgInsuranceSYZQYBDB ("10","28") against balance-sheet ("7","40"),
                        // message 11023077.
                        var Syzqybdb_BQYE9_1 = FRS.rdgInsuranceSYZQYBDB.GetCellValue("10", "28");
                        var ZCFZB_FZ_JYXYH1 = FRS.rdgInsuranceZCFZB.GetCellValue("7", "40");
                        if (Math.Round(Convert.ToDecimal(Syzqybdb_BQYE9_1), 2) != Math.Round(Convert.ToDecimal(ZCFZB_FZ_JYXYH1), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023077");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }

                        // The last insurance check: rdgInsuranceSYZQYBDB ("11","28") against
                        // balance-sheet ("7","41"), message 11023078.
                        var Syzqybdb_BQYE10_1 = FRS.rdgInsuranceSYZQYBDB.GetCellValue("11", "28");
                        var ZCFZB_FZ_PCKTJZDRZC1 = FRS.rdgInsuranceZCFZB.GetCellValue("7", "41");
                        if (Math.Round(Convert.ToDecimal(Syzqybdb_BQYE10_1), 2) != Math.Round(Convert.ToDecimal(ZCFZB_FZ_PCKTJZDRZC1), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023078");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }
                        // The insurance case ends here and control moves to the pass entry.
                        break;


                    // Securities case. It follows the same layout on the rdgSecurity grids. Its
                    // balance-sheet opening scan tests for null before trimming, while its
                    // profit-grid opening scan does not.
                    case "ZL1001037":
                        //财务报表编码：证券机构
                        if (!string.IsNullOrEmpty(qyzt))   //期初有账 校验通过
                        {
                            // The same year gate. An empty BYZD_4 skips both securities opening
                            // scans.
                            if (Convert.ToDateTime(qyzt).Year < SSJSRQ.Year)   //不是第一期
                            {
                                bzya = true;
                                // This scan has no break, so it visits every row even after a
                                // filled cell. The outcome is the same as stopping at the first
                                // hit: a single filled NCYE1 or NCYE2 anywhere leaves bzya false.
                                // Null values are tested before Trim here.
                                foreach (var item in FRS.rdgSecurityZCFZB.DataSource)
                                {
                                    if (!string.IsNullOrEmpty(item.NCYE1) && !string.IsNullOrEmpty(item.NCYE1.Trim()) && !item.NCYE1.Equals("0.00") && !item.NCYE1.Equals("——"))
                                    {
                                        bzya = false;
                                    }
                                    if (!string.IsNullOrEmpty(item.NCYE2) && !string.IsNullOrEmpty(item.NCYE2.Trim()) && !item.NCYE2.Equals("0.00") && !item.NCYE2.Equals("——"))
                                    {
                                        bzya = false;
                                    }
                                }
                                // Both opening columns blank in every row blocks with message
                                // 11023079.
                                if (bzya)
                                {
                                    msg.Clear();
                                    msg.Add("1", Common.NewMessageShow("11023079"));
                                    return msg;
                                }
                            }
                        }
                        // Blocking equality between ("3","38") and ("7","38"), compared as rounded
                        // doubles like the insurance totals. Message 11023080.
                        var ZCFZB_ZC1_ = FRS.rdgSecurityZCFZB.GetCellValue("3", "38");
                        var FZB_ZC2_ = FRS.rdgSecurityZCFZB.GetCellValue("7", "38");
                        if (Math.Round(Convert.ToDouble(ZCFZB_ZC1_), 2) != Math.Round(Convert.ToDouble(FZB_ZC2_), 2))
                        {
                            msg.Clear();
                            msg.Add("1", Common.NewMessageShow("11023080"));
                            return msg;
                        }
                        // The parallel double equality on ("4","38") and ("8","38"), message
                        // 11023081.
                        var ZCFZB_ZC2_ = FRS.rdgSecurityZCFZB.GetCellValue("4", "38");
                        var FZB_ZC3_ = FRS.rdgSecurityZCFZB.GetCellValue("8", "38");
                        if (Math.Round(Convert.ToDouble(ZCFZB_ZC2_), 2) != Math.Round(Convert.ToDouble(FZB_ZC3_), 2))
                        {
                            msg.Clear();
                            msg.Add("1", Common.NewMessageShow("11023081"));
                            return msg;
                        }

                        // Reads for a soft check. ("7","22") must be at least the sum of second
                        // arguments 23, 24, 25, 27 and 28, skipping 26. FZ_YFPCQFKJHTFFL is reused
                        // later against rdgSecuritySYZQYBDB ("3","28").
                        var FZ_YFPCQFKJHTFFL = FRS.rdgSecurityZCFZB.GetCellValue("7", "22");
                        var FZ_YFZXJK = FRS.rdgSecurityZCFZB.GetCellValue("7", "23");
                        var FZ_SFKK = FRS.rdgSecurityZCFZB.GetCellValue("7", "24");
                        var FZ_YFFYDLG = FRS.rdgSecurityZCFZB.GetCellValue("7", "25");
                        var FZ_YJSSSRFCZ = FRS.rdgSecurityZCFZB.GetCellValue("7", "27");
                        var FZ_DYDD = FRS.rdgSecurityZCFZB.GetCellValue("7", "28");
                        // Strictly less-than on the rounded values. For example, 500.00 against
                        // parts adding to 500.00 passes, while parts adding to 500.01 show warning
                        // 11023082.
                        if (Math.Round(Convert.ToDecimal(FZ_YFPCQFKJHTFFL), 2) < Math.Round((Convert.ToDecimal(FZ_YFZXJK) + Convert.ToDecimal(FZ_SFKK) + Convert.ToDecimal(FZ_YFFYDLG) + Convert.ToDecimal(FZ_YJSSSRFCZ) + Convert.ToDecimal(FZ_DYDD)), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023082");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }

                        // The same reads for the "8" cells. FZ_YFPCQFKJHTFFL1 is reused against
                        // rdgSecuritySYZQYBDB ("3","3"), so it must stay declared above that
                        // check.
                        var FZ_YFPCQFKJHTFFL1 = FRS.rdgSecurityZCFZB.GetCellValue("8", "22");
                        var FZ_YFZXJK1 = FRS.rdgSecurityZCFZB.GetCellValue("8", "23");
                        var FZ_SFKK1 = FRS.rdgSecurityZCFZB.GetCellValue("8", "24");
                        var FZ_YFFYDLG1 = FRS.rdgSecurityZCFZB.GetCellValue("8", "25");
                        var FZ_YJSSSRFCZ1 = FRS.rdgSecurityZCFZB.GetCellValue("8", "27");
                        var FZ_DYDD1 = FRS.rdgSecurityZCFZB.GetCellValue("8", "28");
                        // Soft check: ("8","22") must be at least the sum of the "8" cells 23, 24,
                        // 25, 27 and 28, message 11023083.
                        if (Math.Round(Convert.ToDecimal(FZ_YFPCQFKJHTFFL1), 2) < Math.Round((Convert.ToDecimal(FZ_YFZXJK1) + Convert.ToDecimal(FZ_SFKK1) + Convert.ToDecimal(FZ_YFFYDLG1) + Convert.ToDecimal(FZ_YJSSSRFCZ1) + Convert.ToDecimal(FZ_DYDD1)), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023083");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }


                        // Profit-grid opening scan behind the year gate. Unlike the balance-sheet
                        // scan above, SNJE and SNJE1 are trimmed with no null test, so they must
                        // be non-null.
                        if (!string.IsNullOrEmpty(qyzt))   //期初有账 校验通过
                        {
                            if (Convert.ToDateTime(qyzt).Year < SSJSRQ.Year)   //不是第一期
                            {
                                bzya = true;
                                foreach (var item in FRS.rdgSecurityLRB.DataSource)
                                {
                                    if (!string.IsNullOrEmpty(item.SNJE.Trim()) && !item.SNJE.Equals("0.00") && !item.SNJE.Equals("——"))
                                    {
                                        bzya = false;
                                        break;     //行开始
                                    }
                                    if (!string.IsNullOrEmpty(item.SNJE1.Trim()) && !item.SNJE1.Equals("0.00") && !item.SNJE1.Equals("——"))
                                    {
                                        bzya = false;
                                        break;     //行开始
                                    }
                                }

                                // Both SNJE columns blank blocks with message 11023084.
                                if (bzya)
                                {
                                    msg.Clear();
                                    msg.Add("1", Common.NewMessageShow("11023084"));
                                    return msg;
                                }
                            }
                        }

                        // Blocking equality: ("7","7") must equal ("7","8") + ("7","9"), message
                        // 11023085. JYYWL_JYSR1 is reused later against rdgSecuritySYZQYBDB
                        // ("11","5").
                        var JYYWL_JYSR1 = FRS.rdgSecurityLRB.GetCellValue("7", "7");
                        var JYYWL_JYSR2 = FRS.rdgSecurityLRB.GetCellValue("7", "8");
                        var JYYWL_JYSR3 = FRS.rdgSecurityLRB.GetCellValue("7", "9");
                        if (Math.Round(Convert.ToDecimal(JYYWL_JYSR1), 2) != Math.Round((Convert.ToDecimal(JYYWL_JYSR2) + Convert.ToDecimal(JYYWL_JYSR3)), 2))
                        {
                            msg.Clear();
                            msg.Add("1", Common.NewMessageShow("11023085"));
                            return msg;
                        }
                        // The mirror on the "8" cells with second arguments 7, 8 and 9, message
                        // 11023086.
                        var JYYWL_JYSR11 = FRS.rdgSecurityLRB.GetCellValue("8", "7");
                        var JYYWL_JYSR21 = FRS.rdgSecurityLRB.GetCellValue("8", "8");
                        var JYYWL_JYSR31 = FRS.rdgSecurityLRB.GetCellValue("8", "9");
                        if (Math.Round(Convert.ToDecimal(JYYWL_JYSR11), 2) != Math.Round((Convert.ToDecimal(JYYWL_JYSR21) + Convert.ToDecimal(JYYWL_JYSR31)), 2))
                        {
                            msg.Clear();
                            msg.Add("1", Common.NewMessageShow("11023086"));
                            return msg;
                        }
                        // Blocking equality: ("7","14") must equal ("7","15") + ("7","16").
                        // Example: 75.00 against 50.00 + 25.00 passes. Against 50.00 + 24.99 it
                        // blocks with 11023087.
                        var JYYWL_XSFY1 = FRS.rdgSecurityLRB.GetCellValue("7", "14");
                        var JYYWL_XSFY2 = FRS.rdgSecurityLRB.GetCellValue("7", "15");
                        var JYYWL_XSFY3 = FRS.rdgSecurityLRB.GetCellValue("7", "16");
                        if (Math.Round(Convert.ToDecimal(JYYWL_XSFY1), 2) != Math.Round((Convert.ToDecimal(JYYWL_XSFY2) + Convert.ToDecimal(JYYWL_XSFY3)), 2))
                        {
                            msg.Clear();
                            msg.Add("1", Common.NewMessageShow("11023087"));
                            return msg;
                        }
                        // The mirror on the "8" cells with second arguments 14, 15 and 16, message
                        // 11023088.
                        var JYYWL_XSFY11 = FRS.rdgSecurityLRB.GetCellValue("8", "14");
                        var JYYWL_XSFY21 = FRS.rdgSecurityLRB.GetCellValue("8", "15");
                        var JYYWL_XSFY31 = FRS.rdgSecurityLRB.GetCellValue("8", "16");
                        if (Math.Round(Convert.ToDecimal(JYYWL_XSFY11), 2) != Math.Round((Convert.ToDecimal(JYYWL_XSFY21) + Convert.ToDecimal(JYYWL_XSFY31)), 2))
                        {
                            msg.Clear();
                            msg.Add("1", Common.NewMessageShow("11023088"));
                            return msg;
                        }



                        // rdgSecuritySYZQYBDB ("3","3") must equal FZ_YFPCQFKJHTFFL1, the
                        // balance-sheet ("8","22") value read earlier. Message 11023089.
                        var ZQJG_SYZQYBDB_BQYE = FRS.rdgSecuritySYZQYBDB.GetCellValue("3", "3");
                        if (Math.Round(Convert.ToDecimal(ZQJG_SYZQYBDB_BQYE), 2) != Math.Round(Convert.ToDecimal(FZ_YFPCQFKJHTFFL1), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023089");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }

                        // rdgSecuritySYZQYBDB ("4","3") against balance-sheet ("8","29"), message
                        // 11023090. The equity first argument then steps 5, 6, 7, 8, 10, 11. Its
                        // partners step 30 to 33, then 36 and 37, in the "8" cells.
                        var ZQJG_SYZQYBDB_BQYE1 = FRS.rdgSecuritySYZQYBDB.GetCellValue("4", "3");
                        var ZCFZB_CKYWFKJX = FRS.rdgSecurityZCFZB.GetCellValue("8", "29");
                        if (Math.Round(Convert.ToDecimal(ZQJG_SYZQYBDB_BQYE1), 2) != Math.Round(Convert.ToDecimal(ZCFZB_CKYWFKJX), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023090");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }
                        // rdgSecuritySYZQYBDB ("5","3") against balance-sheet ("8","30"), message
                        // 11023091.
                        var ZQJG_SYZQYBDB_BQYE5 = FRS.rdgSecuritySYZQYBDB.GetCellValue("5", "3");
                        var ZCFZB_MRJRZCSSZQ = FRS.rdgSecurityZCFZB.GetCellValue("8", "30");
                        if (Math.Round(Convert.ToDecimal(ZQJG_SYZQYBDB_BQYE5), 2) != Math.Round(Convert.ToDecimal(ZCFZB_MRJRZCSSZQ), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023091");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }

                        // rdgSecuritySYZQYBDB ("6","3") against balance-sheet ("8","31"), message
                        // 11023092.
                        var ZQJG_SYZQYBDB_BQYE6 = FRS.rdgSecuritySYZQYBDB.GetCellValue("6", "3");
                        var ZCFZB_MRJRZCSSZQjh = FRS.rdgSecurityZCFZB.GetCellValue("8", "31");
                        if (Math.Round(Convert.ToDecimal(ZQJG_SYZQYBDB_BQYE6), 2) != Math.Round(Convert.ToDecimal(ZCFZB_MRJRZCSSZQjh), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023092");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }
                        // rdgSecuritySYZQYBDB ("7","3") against balance-sheet ("8","32"), message
                        // 11023093.
                        var ZQJG_SYZQYBDB_BQYE7 = FRS.rdgSecuritySYZQYBDB.GetCellValue("7", "3");
                        var ZCFZB_FZJYWJSJ = FRS.rdgSecurityZCFZB.GetCellValue("8", "32");
                        if (Math.Round(Convert.ToDecimal(ZQJG_SYZQYBDB_BQYE7), 2) != Math.Round(Convert.ToDecimal(ZCFZB_FZJYWJSJ), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023093");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }

                        // rdgSecuritySYZQYBDB ("8","3") against balance-sheet ("8","33"), message
                        // 11023094.
                        var ZQJG_SYZQYBDB_BQYE8 = FRS.rdgSecuritySYZQYBDB.GetCellValue("8", "3");
                        var ZCFZB_PCKTJZDJRZC = FRS.rdgSecurityZCFZB.GetCellValue("8", "33");
                        if (Math.Round(Convert.ToDecimal(ZQJG_SYZQYBDB_BQYE8), 2) != Math.Round(Convert.ToDecimal(ZCFZB_PCKTJZDJRZC), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023094");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }

                        // The first argument jumps to 10 and the balance-sheet cell to 36:
                        // ("10","3") against ("8","36"), message 11023095.
                        var ZQJG_SYZQYBDB_BQYE11 = FRS.rdgSecuritySYZQYBDB.GetCellValue("10", "3");
                        var ZCFZB_JZDRZCBDKCPZHZGDSY = FRS.rdgSecurityZCFZB.GetCellValue("8", "36");
                        if (Math.Round(Convert.ToDecimal(ZQJG_SYZQYBDB_BQYE11), 2) != Math.Round(Convert.ToDecimal(ZCFZB_JZDRZCBDKCPZHZGDSY), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023095");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }

                        // rdgSecuritySYZQYBDB ("11","3") against balance-sheet ("8","37"), message
                        // 11023096.
                        var ZQJG_SYZQYBDB_BQYE12 = FRS.rdgSecuritySYZQYBDB.GetCellValue("11", "3");
                        var ZCFZB_PCKTJZDJRBDCZC = FRS.rdgSecurityZCFZB.GetCellValue("8", "37");
                        if (Math.Round(Convert.ToDecimal(ZQJG_SYZQYBDB_BQYE12), 2) != Math.Round(Convert.ToDecimal(ZCFZB_PCKTJZDJRBDCZC), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023096");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }
                        // rdgSecuritySYZQYBDB ("11","5") must equal JYYWL_JYSR1, the profit-grid
                        // ("7","7") value already checked against its two parts. Message 11023097.
                        var ZQJG_SYZQYBDB_BQYE13 = FRS.rdgSecuritySYZQYBDB.GetCellValue("11", "5");
                        if (Math.Round(Convert.ToDecimal(ZQJG_SYZQYBDB_BQYE13), 2) != Math.Round(Convert.ToDecimal(JYYWL_JYSR1), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023097");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }

                        // Second argument 28 of rdgSecuritySYZQYBDB is now compared with the
                        // balance-sheet "7" cells. The first pair is ("3","28") against
                        // FZ_YFPCQFKJHTFFL, read from ("7","22"), with message 11023098.
                        var ZQJG_SYZQYBDB_BQYE1_1 = FRS.rdgSecuritySYZQYBDB.GetCellValue("3", "28");
                        if (Math.Round(Convert.ToDecimal(ZQJG_SYZQYBDB_BQYE1_1), 2) != Math.Round(Convert.ToDecimal(FZ_YFPCQFKJHTFFL), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023098");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }
                        // rdgSecuritySYZQYBDB ("4","28") against balance-sheet ("7","29"), message
                        // 11023099.
                        var ZQJG_SYZQYBDB_BQYE2_1 = FRS.rdgSecuritySYZQYBDB.GetCellValue("4", "28");
                        var ZCFZB_FZ_CkAndOtherFinancialInstitutions = FRS.rdgSecurityZCFZB.GetCellValue("7", "29");
                        if (Math.Round(Convert.ToDecimal(ZQJG_SYZQYBDB_BQYE2_1), 2) != Math.Round(Convert.ToDecimal(ZCFZB_FZ_CkAndOtherFinancialInstitutions), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023099");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }
                        // rdgSecuritySYZQYBDB ("5","28") against balance-sheet ("7","30"), message
                        // 11023100.
                        var ZQJG_SYZQYBDB_BQYE3_1 = FRS.rdgSecuritySYZQYBDB.GetCellValue("5", "28");
                        var ZCFZB_FZ_Rcavtje_ = FRS.rdgSecurityZCFZB.GetCellValue("7", "30");
                        if (Math.Round(Convert.ToDecimal(ZQJG_SYZQYBDB_BQYE3_1), 2) != Math.Round(Convert.ToDecimal(ZCFZB_FZ_Rcavtje_), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023100");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }

                        // rdgSecuritySYZQYBDB ("6","28") against balance-sheet ("7","31"), message
                        // 11023101.
                        var ZQJG_SYZQYBDB_BQYE8_4 = FRS.rdgSecuritySYZQYBDB.GetCellValue("6", "28");
                        var ZCFZB_FZ_YYYWSR_ = FRS.rdgSecurityZCFZB.GetCellValue("7", "31");
                        if (Math.Round(Convert.ToDecimal(ZQJG_SYZQYBDB_BQYE8_4), 2) != Math.Round(Convert.ToDecimal(ZCFZB_FZ_YYYWSR_), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023101");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }
                        // rdgSecuritySYZQYBDB ("7","28") against balance-sheet ("7","32"), message
                        // 11023102.
                        var ZQJG_SYZQYBDB_BQYE9 = FRS.rdgSecuritySYZQYBDB.GetCellValue("7", "28");
                        var ZCFZB_FZ_Sdep_ = FRS.rdgSecurityZCFZB.GetCellValue("7", "32");
                        if (Math.Round(Convert.ToDecimal(ZQJG_SYZQYBDB_BQYE9), 2) != Math.Round(Convert.ToDecimal(ZCFZB_FZ_Sdep_), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023102");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }
                        // rdgSecuritySYZQYBDB ("10","28") against balance-sheet ("7","36"),
                        // message 11023104.
                        var ZQJG_SYZQYBDB_BQYE11_1 = FRS.rdgSecuritySYZQYBDB.GetCellValue("10", "28");
                        var ZCFZB_WCYMBFCPCQTYSR = FRS.rdgSecurityZCFZB.GetCellValue("7", "36");
                        if (Math.Round(Convert.ToDecimal(ZQJG_SYZQYBDB_BQYE11_1), 2) != Math.Round(Convert.ToDecimal(ZCFZB_WCYMBFCPCQTYSR), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023104");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }
                        // The last securities check: rdgSecuritySYZQYBDB ("11","28") against
                        // balance-sheet ("7","37"), message 11023105.
                        var ZQJG_SYZQYBDB_BQYE12_1 = FRS.rdgSecuritySYZQYBDB.GetCellValue("11", "28");
                        var ZCFZB_FZ_PCKTJZDRZC_ = FRS.rdgSecurityZCFZB.GetCellValue("7", "37");
                        if (Math.Round(Convert.ToDecimal(ZQJG_SYZQYBDB_BQYE12_1), 2) != Math.Round(Convert.ToDecimal(ZCFZB_FZ_PCKTJZDRZC_), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023105");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }
                        // The securities case ends and control moves to the pass entry.
                        break;

                    // Guarantee case. Its two blank-column checks run with no BYZD_4 or year gate,
                    // so they apply to every period. Then come blocking balance equalities, soft
                    // inequalities, and soft comparisons of rdgGuaranteeSYZQYZJBDB cells mostly
                    // against the balance sheet.
                    case "ZL1001039":  //财务报表编码：担保公司
                        // On entry bzya still holds its initial true. Setting it here keeps the
                        // scan independent of anything before the switch.
                        bzya = true;
                        // This scan visits every row with no break. A single filled NMS1 or NMS2
                        // anywhere leaves bzya false. Values are null-tested, trimmed, and treated
                        // as blank when "0.00" or "——".
                        foreach (var item in FRS.rdgGuaranteeZCFZB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.NMS1) && !string.IsNullOrEmpty(item.NMS1.Trim()) && !item.NMS1.Equals("0.00") && !item.NMS1.Equals("——"))
                            {
                                bzya = false;
                            }
                            if (!string.IsNullOrEmpty(item.NMS2) && !string.IsNullOrEmpty(item.NMS2.Trim()) && !item.NMS2.Equals("0.00") && !item.NMS2.Equals("——"))
                            {
                                bzya = false;
                            }
                        }
                        // Both NMS columns blank in every row, or no rows, blocks with message
                        // 11023106.
                        if (bzya)
                        {
                            msg.Clear();
                            msg.Add("1", Common.NewMessageShow("11023106"));
                            return msg;
                        }
                        // Blocking equality between ("3","47") and ("7","47"), compared as rounded
                        // doubles. Message 11023107.
                        var ZCFZB_ZC_JF = FRS.rdgGuaranteeZCFZB.GetCellValue("3", "47");
                        var FZB_ZC_DF = FRS.rdgGuaranteeZCFZB.GetCellValue("7", "47");
                        if (Math.Round(Convert.ToDouble(ZCFZB_ZC_JF), 2) != Math.Round(Convert.ToDouble(FZB_ZC_DF), 2))
                        {
                            msg.Clear();
                            msg.Add("1", Common.NewMessageShow("11023107"));
                            return msg;
                        }
                        // The parallel double equality on ("4","47") and ("8","47"), message
                        // 11023108.
                        var ZCFZB_ZC_JF1 = FRS.rdgGuaranteeZCFZB.GetCellValue("4", "47");
                        var FZB_ZC_DF1 = FRS.rdgGuaranteeZCFZB.GetCellValue("8", "47");
                        if (Math.Round(Convert.ToDouble(ZCFZB_ZC_JF1), 2) != Math.Round(Convert.ToDouble(FZB_ZC_DF1), 2))
                        {
                            msg.Clear();
                            msg.Add("1", Common.NewMessageShow("11023108"));
                            return msg;
                        }

                        // Reads for a soft check. ("7","28") must be at least the sum of second
                        // arguments 29, 30, 31, 33 and 34, skipping 32. JF_ is reused later
                        // against rdgGuaranteeSYZQYZJBDB ("3","1").
                        var JF_ = FRS.rdgGuaranteeZCFZB.GetCellValue("7", "28");
                        var JF1 = FRS.rdgGuaranteeZCFZB.GetCellValue("7", "29");
                        var JF2 = FRS.rdgGuaranteeZCFZB.GetCellValue("7", "30");
                        var JF3 = FRS.rdgGuaranteeZCFZB.GetCellValue("7", "31");
                        var JF4 = FRS.rdgGuaranteeZCFZB.GetCellValue("7", "33");
                        var JF5 = FRS.rdgGuaranteeZCFZB.GetCellValue("7", "34");
                        // Example: 400.00 against 100.00 + 100.00 + 100.00 + 80.00 + 40.00 =
                        // 420.00 shows warning 11023109. Accepting it continues with the "8"
                        // version.
                        if (Math.Round(Convert.ToDecimal(JF_), 2) < Math.Round(Convert.ToDecimal(JF1) + Convert.ToDecimal(JF2) + Convert.ToDecimal(JF3) + Convert.ToDecimal(JF4) + Convert.ToDecimal(JF5), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023109");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }

                        // The same reads for the "8" cells. JF2_ is reused against
                        // rdgGuaranteeSYZQYZJBDB ("3","8"), so it must stay declared above that
                        // check.
                        var JF2_ = FRS.rdgGuaranteeZCFZB.GetCellValue("8", "28");
                        var JF2_1 = FRS.rdgGuaranteeZCFZB.GetCellValue("8", "29");
                        var JF2_2 = FRS.rdgGuaranteeZCFZB.GetCellValue("8", "30");
                        var JF2_3 = FRS.rdgGuaranteeZCFZB.GetCellValue("8", "31");
                        var JF2_4 = FRS.rdgGuaranteeZCFZB.GetCellValue("8", "33");
                        var JF2_5 = FRS.rdgGuaranteeZCFZB.GetCellValue("8", "34");
                        // Soft check: ("8","28") must be at least the sum of the "8" cells 29, 30,
                        // 31, 33 and 34, message 11023110.
                        if (Math.Round(Convert.ToDecimal(JF2_), 2) < Math.Round(Convert.ToDecimal(JF2_1) + Convert.ToDecimal(JF2_2) + Convert.ToDecimal(JF2_3) + Convert.ToDecimal(JF2_4) + Convert.ToDecimal(JF2_5), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023110");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }
                        // The reset is required: bzya is false here, because the NMS check would
                        // otherwise have returned. This scan covers BNS1 and BNS2 of
                        // rdgGuaranteeLRJLRFPB in every row, with the same blank rule.
                        bzya = true;
                        foreach (var item in FRS.rdgGuaranteeLRJLRFPB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.BNS1) && !string.IsNullOrEmpty(item.BNS1.Trim()) && !item.BNS1.Equals("0.00") && !item.BNS1.Equals("——"))
                            {
                                bzya = false;
                            }
                            if (!string.IsNullOrEmpty(item.BNS2) && !string.IsNullOrEmpty(item.BNS2.Trim()) && !item.BNS2.Equals("0.00") && !item.BNS2.Equals("——"))
                            {
                                bzya = false;
                            }
                        }
                        // Both BNS columns blank in every row blocks with message 11023111.
                        if (bzya)
                        {
                            msg.Clear();
                            msg.Add("1", Common.NewMessageShow("11023111"));
                            return msg;
                        }


                        // rdgGuaranteeSYZQYZJBDB ("3","1") must equal JF_, the balance-sheet
                        // ("7","28") value read earlier. Message 11023112.
                        var DBGS_SYZQYBDB_BQYE = FRS.rdgGuaranteeSYZQYZJBDB.GetCellValue("3", "1");
                        if (Math.Round(Convert.ToDecimal(DBGS_SYZQYBDB_BQYE), 2) != Math.Round(Convert.ToDecimal(JF_), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023112");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }
                        // rdgGuaranteeSYZQYZJBDB ("3","8") must equal JF2_, the balance-sheet
                        // ("8","28") value, message 11023113.
                        var DBGS_SYZQYBDB_BQYE1 = FRS.rdgGuaranteeSYZQYZJBDB.GetCellValue("3", "8");
                        if (Math.Round(Convert.ToDecimal(DBGS_SYZQYBDB_BQYE1), 2) != Math.Round(Convert.ToDecimal(JF2_), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023113");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }
                        // rdgGuaranteeSYZQYZJBDB ("3","10") against balance-sheet ("7","35"),
                        // message 11023114. Unlike the other report types, the equity-grid cells
                        // in this case do not follow a fixed step.
                        var DBGS_SYZQYBDB_BQYE2 = FRS.rdgGuaranteeSYZQYZJBDB.GetCellValue("3", "10");
                        var ZCFZB_CYDQCZFYYXJT9 = FRS.rdgGuaranteeZCFZB.GetCellValue("7", "35");
                        if (Math.Round(Convert.ToDecimal(DBGS_SYZQYBDB_BQYE2), 2) != Math.Round(Convert.ToDecimal(ZCFZB_CYDQCZFYYXJT9), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023114");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }

                        // rdgGuaranteeSYZQYZJBDB ("3","21") against balance-sheet ("8","35"),
                        // message 11023115.
                        var DBGS_SYZQYBDB_BQYE3 = FRS.rdgGuaranteeSYZQYZJBDB.GetCellValue("3", "21");
                        var ZCFZB_PCKTFFLLSRDCFXTZ1 = FRS.rdgGuaranteeZCFZB.GetCellValue("8", "35");
                        if (Math.Round(Convert.ToDecimal(DBGS_SYZQYBDB_BQYE3), 2) != Math.Round(Convert.ToDecimal(ZCFZB_PCKTFFLLSRDCFXTZ1), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023115");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }
                        // rdgGuaranteeSYZQYZJBDB ("3","23") against balance-sheet ("7","37"),
                        // message 11023116.
                        var DBGS_SYZQYBDB_BQYE4 = FRS.rdgGuaranteeSYZQYZJBDB.GetCellValue("3", "23");
                        var ZCFZB_PCKTFFLLSRDCFXTZ1_ = FRS.rdgGuaranteeZCFZB.GetCellValue("7", "37");
                        if (Math.Round(Convert.ToDecimal(DBGS_SYZQYBDB_BQYE4), 2) != Math.Round(Convert.ToDecimal(ZCFZB_PCKTFFLLSRDCFXTZ1_), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023116");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }
                        // rdgGuaranteeSYZQYZJBDB ("3","28") against balance-sheet ("8","37"),
                        // message 11023117.
                        var DBGS_SYZQYBDB_BQYE5 = FRS.rdgGuaranteeSYZQYZJBDB.GetCellValue("3", "28");
                        var ZCFZB_PCKTFFLLSRDCFXTZ2 = FRS.rdgGuaranteeZCFZB.GetCellValue("8", "37");
                        if (Math.Round(Convert.ToDecimal(DBGS_SYZQYBDB_BQYE5), 2) != Math.Round(Convert.ToDecimal(ZCFZB_PCKTFFLLSRDCFXTZ2), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023117");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }
                        // rdgGuaranteeSYZQYZJBDB ("3","30") against balance-sheet ("7","38"),
                        // message 11023118.
                        var DBGS_SYZQYBDB_BQYE6 = FRS.rdgGuaranteeSYZQYZJBDB.GetCellValue("3", "30");
                        var ZCFZB_PCKTFFLLSRDCFXTZ3 = FRS.rdgGuaranteeZCFZB.GetCellValue("7", "38");
                        if (Math.Round(Convert.ToDecimal(DBGS_SYZQYBDB_BQYE6), 2) != Math.Round(Convert.ToDecimal(ZCFZB_PCKTFFLLSRDCFXTZ3), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023118");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }
                        // The remaining comparisons use first argument "6" of
                        // rdgGuaranteeSYZQYZJBDB. This one is ("6","1") against balance-sheet
                        // ("8","38"), message 11023119.
                        var DBGS_SYZQYBDB_BQYE7 = FRS.rdgGuaranteeSYZQYZJBDB.GetCellValue("6", "1");
                        var ZCFZB_FZCHT = FRS.rdgGuaranteeZCFZB.GetCellValue("8", "38");
                        if (Math.Round(Convert.ToDecimal(DBGS_SYZQYBDB_BQYE7), 2) != Math.Round(Convert.ToDecimal(ZCFZB_FZCHT), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023119");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }


                        // rdgGuaranteeSYZQYZJBDB ("6","3") against balance-sheet ("7","36"),
                        // message 11023120.
                        var DBGS_SYZQYBDB_BQYE11 = FRS.rdgGuaranteeSYZQYZJBDB.GetCellValue("6", "3");
                        var ZCFZB_SDE = FRS.rdgGuaranteeZCFZB.GetCellValue("7", "36");
                        if (Math.Round(Convert.ToDecimal(DBGS_SYZQYBDB_BQYE11), 2) != Math.Round(Convert.ToDecimal(ZCFZB_SDE), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023120");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }
                        // rdgGuaranteeSYZQYZJBDB ("6","14") against balance-sheet ("8","36"),
                        // message 11023121.
                        var DBGS_SYZQYBDB_BQYE12 = FRS.rdgGuaranteeSYZQYZJBDB.GetCellValue("6", "14");
                        var ZCFZB_SDE_ = FRS.rdgGuaranteeZCFZB.GetCellValue("8", "36");
                        if (Math.Round(Convert.ToDecimal(DBGS_SYZQYBDB_BQYE12), 2) != Math.Round(Convert.ToDecimal(ZCFZB_SDE_), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023121");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }
                        // rdgGuaranteeSYZQYZJBDB ("6","19") against balance-sheet ("7","39"),
                        // message 11023122.
                        var DBGS_SYZQYBDB_BQYE13 = FRS.rdgGuaranteeSYZQYZJBDB.GetCellValue("6", "19");
                        var JF2_9 = FRS.rdgGuaranteeZCFZB.GetCellValue("7", "39");
                        if (Math.Round(Convert.ToDecimal(DBGS_SYZQYBDB_BQYE13), 2) != Math.Round(Convert.ToDecimal(JF2_9), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023122");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }

                        // rdgGuaranteeSYZQYZJBDB ("6","21") against balance-sheet ("8","39"),
                        // message 11023123.
                        var DBGS_SYZQYBDB_BQYE14 = FRS.rdgGuaranteeSYZQYZJBDB.GetCellValue("6", "21");
                        var ZCFZB_FZCHT_ = FRS.rdgGuaranteeZCFZB.GetCellValue("8", "39");
                        if (Math.Round(Convert.ToDecimal(DBGS_SYZQYBDB_BQYE14), 2) != Math.Round(Convert.ToDecimal(ZCFZB_FZCHT_), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023123");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }
                        // rdgGuaranteeSYZQYZJBDB ("6","23") against balance-sheet ("7","40"),
                        // message 11023124.
                        var DBGS_SYZQYBDB_BQYE15 = FRS.rdgGuaranteeSYZQYZJBDB.GetCellValue("6", "23");
                        var ZCFZB_PCKTFFLLSRDCFXTZ1_7 = FRS.rdgGuaranteeZCFZB.GetCellValue("7", "40");
                        if (Math.Round(Convert.ToDecimal(DBGS_SYZQYBDB_BQYE15), 2) != Math.Round(Convert.ToDecimal(ZCFZB_PCKTFFLLSRDCFXTZ1_7), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023124");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }

                        // rdgGuaranteeSYZQYZJBDB ("6","26") against balance-sheet ("8","40"). This
                        // check uses message 11023126, while the next one uses 11023125.
                        var DBGS_SYZQYBDB_BQYE16 = FRS.rdgGuaranteeSYZQYZJBDB.GetCellValue("6", "26");
                        var ZCFZB_PCKTFFLLSRDCFXTZ2_ = FRS.rdgGuaranteeZCFZB.GetCellValue("8", "40");
                        if (Math.Round(Convert.ToDecimal(DBGS_SYZQYBDB_BQYE16), 2) != Math.Round(Convert.ToDecimal(ZCFZB_PCKTFFLLSRDCFXTZ2_), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023126");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }
                        // The one guarantee comparison whose partner comes from
                        // rdgGuaranteeLRJLRFPB rather than the balance sheet: ("6","24") against
                        // profit-grid ("8","11"), message 11023125.
                        var DBGS_SYZQYBDB_BQYE17 = FRS.rdgGuaranteeSYZQYZJBDB.GetCellValue("6", "24");
                        var ZCFZB_PCKTFFLLSRDCFXTZ3_ = FRS.rdgGuaranteeLRJLRFPB.GetCellValue("8", "11");
                        if (Math.Round(Convert.ToDecimal(DBGS_SYZQYBDB_BQYE17), 2) != Math.Round(Convert.ToDecimal(ZCFZB_PCKTFFLLSRDCFXTZ3_), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023125");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }
                        // rdgGuaranteeSYZQYZJBDB ("6","28") against balance-sheet ("7","41"),
                        // message 11023127.
                        var DBGS_SYZQYBDB_BQYE18 = FRS.rdgGuaranteeSYZQYZJBDB.GetCellValue("6", "28");
                        var ZCFZB_FZCHT__ = FRS.rdgGuaranteeZCFZB.GetCellValue("7", "41");
                        if (Math.Round(Convert.ToDecimal(DBGS_SYZQYBDB_BQYE18), 2) != Math.Round(Convert.ToDecimal(ZCFZB_FZCHT__), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023127");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }
                        // The last guarantee check: rdgGuaranteeSYZQYZJBDB ("6","30") against
                        // balance-sheet ("8","41"), message 11023128.
                        var DBGS_SYZQYBDB_BQYE19 = FRS.rdgGuaranteeSYZQYZJBDB.GetCellValue("6", "30");
                        var ZCFZB_FZCHT_7 = FRS.rdgGuaranteeZCFZB.GetCellValue("8", "41");
                        if (Math.Round(Convert.ToDecimal(DBGS_SYZQYBDB_BQYE19), 2) != Math.Round(Convert.ToDecimal(ZCFZB_FZCHT_7), 2))
                        {
                            NewMessageEntity _msg = Common.NewMessageShow("11023128");
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, _msg.XXNR, "提示", MibetoMessageButtonType.ConsistingOfTwoButton, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }, _msg.XXBM) == MibetoMessageResult.No)
                            {
                                msg.Clear();
                                msg.Add("2", _msg);
                                return msg;
                            }
                        }

                        // The guarantee case ends and control moves to the pass entry.
                        break;

                }
                // This point is reached after any case completes, or when cwbblb_dm matched no
                // case.
                msg.Clear();
                // The pass entry is built directly instead of through Common.NewMessageShow. It
                // sets only XXDM and XXNR, so its other fields keep whatever NewMessageEntity
                // gives them by default.
                NewMessageEntity meg = new NewMessageEntity();
                meg.XXDM = "0";
                meg.XXNR = "校验通过";
                // Stored under key "0", matching its XXDM, so callers can test the key "0" for
                // success.
                msg.Add("0", meg);
                return msg;
            }
            catch (Exception ex)
            {
                // Any exception from the try, whether a parse failure, a null Trim or a lookup
                // failure, is thrown on to the caller. The half-built dictionary is never
                // returned.
                throw ex;
            }
        }
    }
}
