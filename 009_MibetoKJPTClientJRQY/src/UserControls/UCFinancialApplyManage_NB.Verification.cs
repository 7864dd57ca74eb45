/*
 * Checks the financial statement grids of the selected report category and reports the first
 * problem that stops the run. VerificationForm reads a period date from
 * App.EnterpriseReportStatusList and a second date from CWBBProcedureHandle.GetSZSJ, then switches
 * on CWBBLB_DM and runs that category's checks over its grid controls in a fixed order.
 * Blank-table failures and failed equalities inside one grid return at once under key "1".
 * Inequality and cross-grid mismatches ask the user in a Yes/No box and return under key "2" only
 * when the user answers No. If every check passes, or no case matches, the result carries key "0".
 */
#region

using System;
using System.Collections.Generic;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;

#endregion

namespace Mibeto.KJPT.Client.JRQY.UserControls
{
    /// <summary>
    ///     UCFinancialApplyManage_NB.xaml 的交互逻辑
    /// </summary>
    public partial class UCFinancialApplyManage_NB : UserControl
    {
        #region 校验

        /// <summary>
        ///     申报校验
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, NewMessageEntity> VerificationForm()
        {
            // The value from CWBBProcedureHandle.GetSZSJ is kept as returned and converted only
            // inside each year gate. Every gate first tests it against null, so a null value skips
            // all the date-dependent scans, while the checks that have no gate still run.
            var releationDate = CWBBProcedureHandle.GetSZSJ();
            // The period date is looked up by the selected enterprise's QYSH and then by "N" plus
            // the category code, so for CWBBLB_DM "ZL1001036" the key is "NZL1001036".
            // Convert.ToDateTime turns a null SBSSQZ into DateTime.MinValue, whose year is 1. No
            // releationDate year can then be below dqrq.Year, so every year-gated scan is skipped.
            var dqrq = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["N" + CWBBLB_DM]
                .SBSSQZ);
            // Every return below clears this dictionary and adds exactly one entry, so a result
            // always holds a single key: "1" for a blocking failure, "2" for a warning the user
            // declined, "0" for a pass. The value under "1" or "2" is the entity that
            // Common.NewMessageShow builds for the failing check's code.
            var messageResultDictionary = new Dictionary<string, NewMessageEntity>();
            // True means every scanned amount is blank. A scan sets it to false at the first
            // filled cell, and a scan that leaves it true makes the method return a blocking
            // error. The scans share this one variable, so each later scan in a case sets it back
            // to true before it loops; the guarantee case instead relies on this initial value for
            // its first scan.
            var GxBkong = true;
            // Six category codes have checks, and any other CWBBLB_DM goes straight to the pass
            // result after the switch. Within a case the checks run in source order, and the first
            // blocking failure or declined warning ends the method. Reordering blocks therefore
            // changes which message the user sees first and which prompts are ever shown.
            switch (CWBBLB_DM)
            {
                // This case reads rdgSmallEnterprisesZCFZB and rdgSmallEnterprisesLRB_YB in this
                // order: a scan that requires some amount, date-gated scans, two blocking
                // equalities, warning inequalities, a further blank scan, then the income-side
                // sums, two of which block instead of prompting.
                case "ZL1001003":
                    // The foreach casts every DataSource element to SmallEnterprisesZCFZBEntity,
                    // so an element of another type would throw InvalidCastException out of this
                    // method. The scan reads QMYE1 and QMYE2 of each entry and stops at the first
                    // entry that holds an amount.
                    foreach (SmallEnterprisesZCFZBEntity model in rdgSmallEnterprisesZCFZB.DataSource)
                    {
                        // A cell counts as filled only when it is non-null, not whitespace and not
                        // the exact text "0.00". The test compares strings, so "0", "0.0" or "
                        // 0.00" with a leading space all count as filled, while "0.00" counts as
                        // blank.
                        if (!string.IsNullOrEmpty(model.QMYE1) && !string.IsNullOrEmpty(model.QMYE1.Trim()) &&
                            !model.QMYE1.Equals("0.00"))
                        {
                            // Clearing the flag and breaking stops at the first filled cell.
                            // Nothing later sets the flag back, so one non-zero amount anywhere in
                            // either column is enough to pass this check.
                            GxBkong = false;
                            break;
                        }
                        // QMYE2 gets the same three tests. It is reached only when QMYE1 of the
                        // same entry was blank, because a filled QMYE1 has already left the loop.
                        if (!string.IsNullOrEmpty(model.QMYE2) && !string.IsNullOrEmpty(model.QMYE2.Trim()) &&
                            !model.QMYE2.Equals("0.00"))
                        {
                            GxBkong = false;
                            break;
                        }
                    }
                    // The flag is still true when every QMYE1 and QMYE2 was null, blank or "0.00",
                    // and also when DataSource has no entries and the loop never ran. The method
                    // then stops with code 11023000 before any later check reads a cell.
                    if (GxBkong)
                    {
                        messageResultDictionary.Clear();
                        // Blocking failures go under key "1" and return without asking the user
                        // anything, unlike the Yes/No prompts further down.
                        messageResultDictionary.Add("1", Common.NewMessageShow("11023000"));
                        return messageResultDictionary;
                    }
                    // This runs only when releationDate is non-null and its year is earlier than
                    // dqrq's year. With dqrq in year Y, a releationDate in Y-1 or before runs the
                    // scan, and one in Y skips it. The scan then requires at least one filled
                    // NCYE1 or NCYE2 amount.
                    if (releationDate != null && Convert.ToDateTime(releationDate).Year < dqrq.Year)
                    {
                        // The flag is false here, since the QMYE scan above had to find a filled
                        // cell to get past its check. It must be reset before the NCYE scan reuses
                        // it.
                        GxBkong = true;
                        foreach (SmallEnterprisesZCFZBEntity model in rdgSmallEnterprisesZCFZB.DataSource)
                        {
                            // Unlike the QMYE scan, this test has no Trim step, so a
                            // whitespace-only NCYE1 or NCYE2 counts as filled here. Only null, ""
                            // and the exact text "0.00" count as blank.
                            if (!string.IsNullOrEmpty(model.NCYE1) && !model.NCYE1.Equals("0.00"))
                            {
                                GxBkong = false;
                                break;
                            }
                            if (!string.IsNullOrEmpty(model.NCYE2) && !model.NCYE2.Equals("0.00"))
                            {
                                GxBkong = false;
                                break;
                            }
                        }
                        // If the gate holds and no NCYE amount is filled, the method returns code
                        // 11100007 under key "1". When the gate does not hold, this whole block is
                        // skipped and the flag keeps its false value from the QMYE scan.
                        if (GxBkong)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("1", Common.NewMessageShow("11100007"));
                            return messageResultDictionary;
                        }
                    }

                    #region 资产负债表

                    //期末数
                    var qms = rdgSmallEnterprisesZCFZB.GetCellValue("7", "31", false);
                    // The value at ("7","31") must equal the value at ("3","31") after both are
                    // rounded to two places, and a mismatch blocks with 11023001. Example:
                    // 1000.004 and 1000.00 both round to 1000.00 and pass, while 1000.01 against
                    // 1000.00 fails.
                    var qmsSy = rdgSmallEnterprisesZCFZB.GetCellValue("3", "31", false);
                    // Convert.ToDecimal turns a null cell value into 0, so an empty total compares
                    // as 0.00. Text that is not a number makes the conversion throw
                    // FormatException, and nothing in this method catches it. Math.Round on
                    // decimal sends a midpoint to the even digit: 2.345 becomes 2.34 and 2.355
                    // becomes 2.36.
                    if (Math.Round(Convert.ToDecimal(qms), 2) != Math.Round(Convert.ToDecimal(qmsSy), 2))
                    {
                        messageResultDictionary.Clear();
                        messageResultDictionary.Add("1", Common.NewMessageShow("11023001"));
                        return messageResultDictionary;
                    }
                    // The second pair, ("8","31") against ("4","31"), must match in the same way,
                    // else code 11023002. Both equalities run before any prompt, so the user never
                    // answers a warning for a table whose totals disagree.
                    var qmsGj = rdgSmallEnterprisesZCFZB.GetCellValue("8", "31", false);
                    var qmsGjSy = rdgSmallEnterprisesZCFZB.GetCellValue("4", "31", false);
                    // The exact-match test fires in either direction: a total 0.01 above or 0.01
                    // below its counterpart after rounding both blocks.
                    if (Math.Round(Convert.ToDecimal(qmsGj), 2) != Math.Round(Convert.ToDecimal(qmsGjSy), 2))
                    {
                        messageResultDictionary.Clear();
                        messageResultDictionary.Add("1", Common.NewMessageShow("11023002"));
                        return messageResultDictionary;
                    }
                    // Warning check: the value at ("3","9") must not be smaller than the sum of
                    // ("3","10") through ("3","13"). Example: 500.00 against 200.00 + 150.00 +
                    // 100.00 + 80.00 = 530.00 is smaller and prompts. A total of exactly 530.00
                    // passes, because the test is a strict less-than.
                    var qmsQy = rdgSmallEnterprisesZCFZB.GetCellValue("3", "9", false);
                    //资金
                    var qmsBb = rdgSmallEnterprisesZCFZB.GetCellValue("3", "10", false);
                    var qmsDd = rdgSmallEnterprisesZCFZB.GetCellValue("3", "11", false);
                    var qmsQt = rdgSmallEnterprisesZCFZB.GetCellValue("3", "12", false);
                    var qmsJy = rdgSmallEnterprisesZCFZB.GetCellValue("3", "13", false);
                    // The parts are added unrounded and only the sum is rounded. So 0.004 in each
                    // of four parts adds to 0.016, which rounds to 0.02 and exceeds a total of
                    // 0.01, even though each part alone would round to 0.00.
                    if (Math.Round(Convert.ToDecimal(qmsQy), 2)
                        < Math.Round(
                            Convert.ToDecimal(qmsBb)
                            + Convert.ToDecimal(qmsDd)
                            + Convert.ToDecimal(qmsQt)
                            + Convert.ToDecimal(qmsJy), 2)
                        )
                    {
                        // The message entity is fetched once and used twice. Its XXNR text and
                        // XXBM go to the prompt, and the same entity is returned under "2" if the
                        // user declines.
                        var messageResult = Common.NewMessageShow("11023003");

                        // The prompt's return value decides the flow. Only MibetoMessageResult.No
                        // stops the method; Yes, or any other result, falls through to the next
                        // check. One run can therefore show several prompts in a row.
                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            // Key "2" marks a message the user has already seen and refused to
                            // continue past, unlike key "1", which returns without a prompt.
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // The same warning repeats for the second set of cells: ("4","9") against the
                    // sum of ("4","10") through ("4","13"), with code 11023004. It still runs
                    // after the user accepted the first warning.
                    var jqmsQy = rdgSmallEnterprisesZCFZB.GetCellValue("4", "9", false);
                    //资金
                    var jqmsBb = rdgSmallEnterprisesZCFZB.GetCellValue("4", "10", false);
                    var jqmsDd = rdgSmallEnterprisesZCFZB.GetCellValue("4", "11", false);
                    var jqmsQt = rdgSmallEnterprisesZCFZB.GetCellValue("4", "12", false);
                    var jqmsJy = rdgSmallEnterprisesZCFZB.GetCellValue("4", "13", false);
                    // The rounding rule is the same as the "3" check: the four parts are summed
                    // first and only the total of the parts is rounded before the strict
                    // less-than.
                    if (Math.Round(Convert.ToDecimal(jqmsQy), 2)
                        < Math.Round(
                            Convert.ToDecimal(jqmsBb)
                            + Convert.ToDecimal(jqmsDd)
                            + Convert.ToDecimal(jqmsQt)
                            + Convert.ToDecimal(jqmsJy), 2)
                        )
                    {
                        var messageResult = Common.NewMessageShow("11023004");

                        // Declining here ends the method even though every blocking check so far
                        // passed. Later blocking checks, such as the BNLJJE scan and the income
                        // sums below, are then never reached.
                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    //上年年未数
                    if (releationDate != null && Convert.ToDateTime(releationDate).Year < dqrq.Year - 1)
                    {
                        // This gate compares against dqrq.Year - 1, so releationDate must be at
                        // least two years earlier. With dqrq in year Y, a date in Y-2 runs the
                        // BYJE scan and a date in Y-1 skips it. The flag is false here whichever
                        // earlier scans ran, so it is set back to true first.
                        GxBkong = true;
                        // This scan reads the other grid, rdgSmallEnterprisesLRB_YB, and checks
                        // only BYJE. It uses the same null, whitespace and "0.00" tests as the
                        // QMYE scan and casts each element to SmallEnterprisesLRBYBEntity.
                        foreach (SmallEnterprisesLRBYBEntity model in rdgSmallEnterprisesLRB_YB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(model.BYJE) && !string.IsNullOrEmpty(model.BYJE.Trim()) &&
                                !model.BYJE.Equals("0.00"))
                            {
                                GxBkong = false;
                                break;
                            }
                        }
                        if (GxBkong)
                        {
                            messageResultDictionary.Clear();
                            // Code 11023202 blocks when every BYJE is blank while the two-year
                            // gate holds.
                            messageResultDictionary.Add("1", Common.NewMessageShow("11023202"));
                            return messageResultDictionary;
                        }
                    }
                    // The flag is reset with no date gate: BNLJJE must hold at least one filled
                    // amount in every run of this category, and the previous scan may have left
                    // the flag false.
                    GxBkong = true;
                    foreach (SmallEnterprisesLRBYBEntity model in rdgSmallEnterprisesLRB_YB.DataSource)
                    {
                        if (!string.IsNullOrEmpty(model.BNLJJE) && !string.IsNullOrEmpty(model.BNLJJE.Trim()) &&
                            !model.BNLJJE.Equals("0.00"))
                        {
                            GxBkong = false;
                            break;
                        }
                    }
                    // If every BNLJJE is blank, or rdgSmallEnterprisesLRB_YB has no entries, the
                    // method blocks with 11023006 before the income sums read their cells.
                    if (GxBkong)
                    {
                        messageResultDictionary.Clear();
                        messageResultDictionary.Add("1", Common.NewMessageShow("11023006"));
                        return messageResultDictionary;
                    }

                    #endregion

                    #region 利润表

                    //一、营业收入
                    var byysrBny = rdgSmallEnterprisesLRB_YB.GetCellValue("3", "2", false);
                    // Together with the preceding read, these values feed one blocking check: the
                    // value at ("3","2") must not be smaller than the sum of ("3","3") through
                    // ("3","9").
                    var byysrXs = rdgSmallEnterprisesLRB_YB.GetCellValue("3", "3", false);
                    var byysrZzzc = rdgSmallEnterprisesLRB_YB.GetCellValue("3", "4", false);
                    var byysrFdc = rdgSmallEnterprisesLRB_YB.GetCellValue("3", "5", false);
                    var byysrZlgsf = rdgSmallEnterprisesLRB_YB.GetCellValue("3", "6", false);
                    var byysrYhsr = rdgSmallEnterprisesLRB_YB.GetCellValue("3", "7", false);
                    var byysrQt = rdgSmallEnterprisesLRB_YB.GetCellValue("3", "8", false);
                    var byysrGf = rdgSmallEnterprisesLRB_YB.GetCellValue("3", "9", false);
                    // Unlike the sums on the other grid, this inequality blocks with 11023007
                    // instead of prompting. Example: a total of 1,000.00 against parts 600.00,
                    // 300.00, 50.00, 40.00, 20.00 and two zeros gives 1,010.00. The total is
                    // smaller, so the method returns key "1".
                    if (Math.Round(Convert.ToDecimal(byysrBny), 2)
                        < Math.Round(
                            Convert.ToDecimal(byysrXs)
                            + Convert.ToDecimal(byysrZzzc)
                            + Convert.ToDecimal(byysrFdc)
                            + Convert.ToDecimal(byysrZlgsf)
                            + Convert.ToDecimal(byysrYhsr)
                            + Convert.ToDecimal(byysrQt)
                            + Convert.ToDecimal(byysrGf), 2)
                        )
                    {
                        messageResultDictionary.Clear();
                        messageResultDictionary.Add("1", Common.NewMessageShow("11023007"));
                        return messageResultDictionary;
                    }
                    // The same blocking sum applies to the "4" cells: ("4","2") against ("4","3")
                    // through ("4","9"), failing with 11023203. This is the last blocking check of
                    // this case, so everything after it only prompts.
                    var sqysrBny = rdgSmallEnterprisesLRB_YB.GetCellValue("4", "2", false);
                    var sqysrXs = rdgSmallEnterprisesLRB_YB.GetCellValue("4", "3", false);
                    var sqysrZzzc = rdgSmallEnterprisesLRB_YB.GetCellValue("4", "4", false);
                    var sqysrFdc = rdgSmallEnterprisesLRB_YB.GetCellValue("4", "5", false);
                    var sqysrZlgsf = rdgSmallEnterprisesLRB_YB.GetCellValue("4", "6", false);
                    var sqysrYhsr = rdgSmallEnterprisesLRB_YB.GetCellValue("4", "7", false);
                    var sqysrQt = rdgSmallEnterprisesLRB_YB.GetCellValue("4", "8", false);
                    var sqysrGf = rdgSmallEnterprisesLRB_YB.GetCellValue("4", "9", false);
                    if (Math.Round(Convert.ToDecimal(sqysrBny), 2)
                        < Math.Round(
                            Convert.ToDecimal(sqysrXs)
                            + Convert.ToDecimal(sqysrZzzc)
                            + Convert.ToDecimal(sqysrFdc)
                            + Convert.ToDecimal(sqysrZlgsf)
                            + Convert.ToDecimal(sqysrYhsr)
                            + Convert.ToDecimal(sqysrQt)
                            + Convert.ToDecimal(sqysrGf), 2)
                        )
                    {
                        messageResultDictionary.Clear();
                        messageResultDictionary.Add("1", Common.NewMessageShow("11023203"));
                        return messageResultDictionary;
                    }

                    // Warning check: ("3","10") must be at least ("3","11") + ("3","12"). Example:
                    // 80.00 against 50.00 + 40.00 = 90.00 prompts with 11023009, and 90.00 against
                    // the same parts passes.
                    var byyyszhBny = rdgSmallEnterprisesLRB_YB.GetCellValue("3", "10", false);
                    var byyyszhGxfzzm = rdgSmallEnterprisesLRB_YB.GetCellValue("3", "11", false);
                    var byyyszhSyzqydb = rdgSmallEnterprisesLRB_YB.GetCellValue("3", "12", false);
                    if (Math.Round(Convert.ToDecimal(byyyszhBny), 2)
                        < Math.Round(
                            Convert.ToDecimal(byyyszhGxfzzm)
                            + Convert.ToDecimal(byyyszhSyzqydb), 2)
                        )
                    {
                        var messageResult = Common.NewMessageShow("11023009");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // The same warning applies to ("4","10") against ("4","11") + ("4","12"), with
                    // code 11023204. It runs whether or not the "3" check prompted.
                    var sqyyyszhBny = rdgSmallEnterprisesLRB_YB.GetCellValue("4", "10", false);
                    var sqyyyszhGxfzzm = rdgSmallEnterprisesLRB_YB.GetCellValue("4", "11", false);
                    var sqyyyszhSyzqydb = rdgSmallEnterprisesLRB_YB.GetCellValue("4", "12", false);
                    if (Math.Round(Convert.ToDecimal(sqyyyszhBny), 2)
                        < Math.Round(
                            Convert.ToDecimal(sqyyyszhGxfzzm)
                            + Convert.ToDecimal(sqyyyszhSyzqydb), 2)
                        )
                    {
                        var messageResult = Common.NewMessageShow("11023204");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // Warning check: ("3","13") must be at least the sum of ("3","14"), ("3","15")
                    // and ("3","16"), with code 11023011. Only the sum is rounded; the three parts
                    // are added as read.
                    var byxsfjjkBny = rdgSmallEnterprisesLRB_YB.GetCellValue("3", "13", false);
                    var byxsfjjkCzjsfj = rdgSmallEnterprisesLRB_YB.GetCellValue("3", "14", false);
                    var byxsfjjkJyfy = rdgSmallEnterprisesLRB_YB.GetCellValue("3", "15", false);
                    var byxsfjjkGlCwfy = rdgSmallEnterprisesLRB_YB.GetCellValue("3", "16", false);
                    if (Math.Round(Convert.ToDecimal(byxsfjjkBny), 2)
                        < Math.Round(
                            Convert.ToDecimal(byxsfjjkCzjsfj)
                            + Convert.ToDecimal(byxsfjjkJyfy)
                            + Convert.ToDecimal(byxsfjjkGlCwfy), 2)
                        )
                    {
                        var messageResult = Common.NewMessageShow("11023011");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // The same three-part warning applies to the "4" cells, with code 11023198.
                    var sqxsfjjkBny = rdgSmallEnterprisesLRB_YB.GetCellValue("4", "13", false);
                    var sqxsfjjkCzjsfj = rdgSmallEnterprisesLRB_YB.GetCellValue("4", "14", false);
                    var sqxsfjjkJyfy = rdgSmallEnterprisesLRB_YB.GetCellValue("4", "15", false);
                    var sqxsfjjkGlCwfy = rdgSmallEnterprisesLRB_YB.GetCellValue("4", "16", false);
                    if (Math.Round(Convert.ToDecimal(sqxsfjjkBny), 2)
                        < Math.Round(
                            Convert.ToDecimal(sqxsfjjkCzjsfj)
                            + Convert.ToDecimal(sqxsfjjkJyfy)
                            + Convert.ToDecimal(sqxsfjjkGlCwfy), 2)
                        )
                    {
                        var messageResult = Common.NewMessageShow("11023198");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // Single-part warning: ("3","17") must not be below ("3","18") after both are
                    // rounded, with code 11023013. Example: 9.996 against 10.004 passes, because
                    // both round to 10.00 even though the first is smaller.
                    var byykzsfyBny = rdgSmallEnterprisesLRB_YB.GetCellValue("3", "17", false);
                    var byykzsfyYyfy = rdgSmallEnterprisesLRB_YB.GetCellValue("3", "18", false);
                    if (Math.Round(Convert.ToDecimal(byykzsfyBny), 2) < Math.Round(Convert.ToDecimal(byykzsfyYyfy), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023013");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // The same single-part warning applies to ("4","17") against ("4","18"), with
                    // code 11023199.
                    var sqykzsfyBny = rdgSmallEnterprisesLRB_YB.GetCellValue("4", "17", false);
                    var sqykzsfyYyfy = rdgSmallEnterprisesLRB_YB.GetCellValue("4", "18", false);
                    if (Math.Round(Convert.ToDecimal(sqykzsfyBny), 2) < Math.Round(Convert.ToDecimal(sqykzsfyYyfy), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023199");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // Single-part warning on ("3","21") against ("3","22"), with code 11023015. As
                    // with every prompt here, the message is fetched only when the inequality
                    // holds.
                    var byzclsfyBny = rdgSmallEnterprisesLRB_YB.GetCellValue("3", "21", false);
                    var byzclsfyYyfy = rdgSmallEnterprisesLRB_YB.GetCellValue("3", "22", false);
                    if (Math.Round(Convert.ToDecimal(byzclsfyBny), 2) < Math.Round(Convert.ToDecimal(byzclsfyYyfy), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023015");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // The same check applies to ("4","21") against ("4","22"), with code 11023200.
                    var sqzclsfyBny = rdgSmallEnterprisesLRB_YB.GetCellValue("4", "21", false);
                    var sqzclsfyYyfy = rdgSmallEnterprisesLRB_YB.GetCellValue("4", "22", false);
                    if (Math.Round(Convert.ToDecimal(sqzclsfyBny), 2) < Math.Round(Convert.ToDecimal(sqzclsfyYyfy), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023200");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }

                    // Five-part warning: ("3","23") must be at least the sum of ("3","24") through
                    // ("3","28"), with code 11023017. Example: 100.00 against 30.00 + 30.00 +
                    // 20.00 + 10.00 + 10.01 = 100.01 prompts.
                    var byyyglfzBny = rdgSmallEnterprisesLRB_YB.GetCellValue("3", "23", false);
                    var byyyglfzYyfy = rdgSmallEnterprisesLRB_YB.GetCellValue("3", "24", false);
                    var byyyglfzMlyfy = rdgSmallEnterprisesLRB_YB.GetCellValue("3", "25", false);
                    var byyyglfzXsyfy = rdgSmallEnterprisesLRB_YB.GetCellValue("3", "26", false);
                    var byyyglfzYcdl = rdgSmallEnterprisesLRB_YB.GetCellValue("3", "27", false);
                    var byyyglfzFdyj = rdgSmallEnterprisesLRB_YB.GetCellValue("3", "28", false);
                    if (Math.Round(Convert.ToDecimal(byyyglfzBny), 2) < Math.Round(
                        Convert.ToDecimal(byyyglfzYyfy)
                        + Convert.ToDecimal(byyyglfzMlyfy)
                        + Convert.ToDecimal(byyyglfzXsyfy)
                        + Convert.ToDecimal(byyyglfzYcdl)
                        + Convert.ToDecimal(byyyglfzFdyj), 2)
                    )
                    {
                        var messageResult = Common.NewMessageShow("11023017");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // The same five-part warning applies to the "4" cells, with code 11023201. It
                    // is the last check in the category, so accepting it leads to the pass result.
                    var sqyyglfzBny = rdgSmallEnterprisesLRB_YB.GetCellValue("4", "23", false);
                    var sqyyglfzYyfy = rdgSmallEnterprisesLRB_YB.GetCellValue("4", "24", false);
                    var sqyyglfzMlyfy = rdgSmallEnterprisesLRB_YB.GetCellValue("4", "25", false);
                    var sqyyglfzXsyfy = rdgSmallEnterprisesLRB_YB.GetCellValue("4", "26", false);
                    var sqyyglfzYcdl = rdgSmallEnterprisesLRB_YB.GetCellValue("4", "27", false);
                    var sqyyglfzFdyj = rdgSmallEnterprisesLRB_YB.GetCellValue("4", "28", false);
                    if (Math.Round(Convert.ToDecimal(sqyyglfzBny), 2) < Math.Round(
                        Convert.ToDecimal(sqyyglfzYyfy)
                        + Convert.ToDecimal(sqyyglfzMlyfy)
                        + Convert.ToDecimal(sqyyglfzXsyfy)
                        + Convert.ToDecimal(sqyyglfzYcdl)
                        + Convert.ToDecimal(sqyyglfzFdyj), 2)
                    )
                    {
                        var messageResult = Common.NewMessageShow("11023201");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }

                    #endregion

                    // Leaving the case goes to the pass result after the switch.
                    break;
                // The general corporate case uses rdgGeneralCorporateZCFZB and
                // rdgGeneralCorporateLRB and holds only blocking checks; no step in it prompts the
                // user.
                case "ZL1001001":

                    // The flag still holds its initial true here. Setting it again keeps this scan
                    // correct on its own terms.
                    GxBkong = true;
                    // This is the same QMYE1/QMYE2 scan as in the small enterprise case, casting
                    // each element to GeneralCorporateZCFZBEntity. The first filled amount that is
                    // not "0.00" ends the loop.
                    foreach (GeneralCorporateZCFZBEntity modelTwo in rdgGeneralCorporateZCFZB.DataSource)
                    {
                        if (!string.IsNullOrEmpty(modelTwo.QMYE1) && !string.IsNullOrEmpty(modelTwo.QMYE1.Trim()) &&
                            !modelTwo.QMYE1.Equals("0.00"))
                        {
                            GxBkong = false;
                            break;
                        }
                        if (!string.IsNullOrEmpty(modelTwo.QMYE2) && !string.IsNullOrEmpty(modelTwo.QMYE2.Trim()) &&
                            !modelTwo.QMYE2.Equals("0.00"))
                        {
                            GxBkong = false;
                            break;
                        }
                    }
                    // If every QMYE amount is blank, or there are no entries, the method blocks
                    // with 11023019.
                    if (GxBkong)
                    {
                        messageResultDictionary.Clear();
                        messageResultDictionary.Add("1", Common.NewMessageShow("11023019"));
                        return messageResultDictionary;
                    }

                    #region 公司利润表

                    // Opening amounts NCYE1/NCYE2 are required only when releationDate's year is
                    // earlier than dqrq's. Unlike the small enterprise NCYE scan, a
                    // whitespace-only value counts as blank here because of the Trim test.
                    if (releationDate != null &&
                        Convert.ToDateTime(releationDate).Year < dqrq.Year)
                    {
                        GxBkong = true;
                        foreach (GeneralCorporateZCFZBEntity model in rdgGeneralCorporateZCFZB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(model.NCYE1) && !string.IsNullOrEmpty(model.NCYE1.Trim()) &&
                                !model.NCYE1.Equals("0.00"))
                            {
                                GxBkong = false;
                                break;
                            }
                            if (!string.IsNullOrEmpty(model.NCYE2) && !string.IsNullOrEmpty(model.NCYE2.Trim()) &&
                                !model.NCYE2.Equals("0.00"))
                            {
                                GxBkong = false;
                                break;
                            }
                        }
                        // If the gate holds and no NCYE amount is filled, the method returns
                        // 11100006.
                        if (GxBkong)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("1", Common.NewMessageShow("11100006"));
                            return messageResultDictionary;
                        }
                    }
                    // This pair uses different second values, ("3","32") against ("7","33"). Both
                    // must round to the same two-place amount; a difference of 0.01 after rounding
                    // blocks with 11023020.
                    var lryzcfzBqm = rdgGeneralCorporateZCFZB.GetCellValue("3", "32", false);
                    var lrbBqm = rdgGeneralCorporateZCFZB.GetCellValue("7", "33", false);
                    if (Math.Round(Convert.ToDecimal(lryzcfzBqm), 2) != Math.Round(Convert.ToDecimal(lrbBqm), 2))
                    {
                        messageResultDictionary.Clear();
                        messageResultDictionary.Add("1", Common.NewMessageShow("11023020"));
                        return messageResultDictionary;
                    }
                    // The same equality applies to ("4","32") against ("8","33"), with code
                    // 11023021.
                    var lryzcfzNqm = rdgGeneralCorporateZCFZB.GetCellValue("4", "32", false);
                    var lrbJqm = rdgGeneralCorporateZCFZB.GetCellValue("8", "33", false);
                    if (Math.Round(Convert.ToDecimal(lryzcfzNqm), 2) != Math.Round(Convert.ToDecimal(lrbJqm), 2))
                    {
                        messageResultDictionary.Clear();
                        messageResultDictionary.Add("1", Common.NewMessageShow("11023021"));
                        return messageResultDictionary;
                    }
                    // The flag is reset and rdgGeneralCorporateLRB's BQJE is scanned. At least one
                    // filled, non-"0.00" amount is required regardless of dates.
                    GxBkong = true;
                    foreach (GeneralCorporateLRBEntity model in rdgGeneralCorporateLRB.DataSource)
                    {
                        if (!string.IsNullOrEmpty(model.BQJE) && !string.IsNullOrEmpty(model.BQJE.Trim()) &&
                            !model.BQJE.Equals("0.00"))
                        {
                            GxBkong = false;
                            break;
                        }
                    }
                    // If every BQJE is blank, the method blocks with 11023022.
                    if (GxBkong)
                    {
                        messageResultDictionary.Clear();
                        messageResultDictionary.Add("1", Common.NewMessageShow("11023022"));
                        return messageResultDictionary;
                    }
                    // Here the flag starts from the date gate itself. When releationDate is null
                    // or not earlier than dqrq, the flag is false, the loop is skipped and the
                    // next check cannot fire. When the gate holds, the flag starts true and the
                    // SQJE scan must clear it.
                    GxBkong = releationDate != null && Convert.ToDateTime(releationDate).Year < dqrq.Year;
                    if (GxBkong)
                    {
                        // Only SQJE is tested, with the null, Trim and "0.00" rules; the first
                        // filled value clears the flag and ends the loop.
                        foreach (GeneralCorporateLRBEntity model in rdgGeneralCorporateLRB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(model.SQJE) && !string.IsNullOrEmpty(model.SQJE.Trim()) &&
                                !model.SQJE.Equals("0.00"))
                            {
                                GxBkong = false;
                                break;
                            }
                        }
                    }
                    // The flag is true here only when the gate held and every SQJE was blank,
                    // which gives 11023023. Otherwise the case ends and leads to the pass result.
                    if (GxBkong)
                    {
                        messageResultDictionary.Clear();
                        messageResultDictionary.Add("1", Common.NewMessageShow("11023023"));
                        return messageResultDictionary;
                    }

                    #endregion

                    break;

                // The bank case spans rdgBankZCFZB, rdgBankLRB and rdgBankSYZQYBDB. It has no scan
                // without a gate; both scans depend on the year gate. Equalities inside one grid
                // block, while the inequalities and every comparison against rdgBankSYZQYBDB
                // prompt.
                case "ZL1001036":

                    #region 银行资产负债表

                    // The NCS1/NCS2 scan runs when releationDate's year is before dqrq's. Besides
                    // blank and "0.00", the placeholder text "——" also counts as blank.
                    if (releationDate != null && Convert.ToDateTime(releationDate).Year < dqrq.Year)
                    {
                        GxBkong = true;
                        foreach (BankZCFZBEntity model2 in rdgBankZCFZB.DataSource)
                        {
                            // Trim is called on NCS1 before any null test, so every entry must
                            // carry non-null NCS1 and NCS2 strings for this scan to complete.
                            if (!string.IsNullOrEmpty(model2.NCS1.Trim()) && !model2.NCS1.Equals("0.00") &&
                                !model2.NCS1.Equals("——"))
                            {
                                GxBkong = false;
                                break;
                            }
                            if (!string.IsNullOrEmpty(model2.NCS2.Trim()) && !model2.NCS2.Equals("0.00") &&
                                !model2.NCS2.Equals("——"))
                            {
                                GxBkong = false;
                                break;
                            }
                        }
                        // If every NCS amount is blank, "0.00" or "——" under the gate, the method
                        // blocks with 11023025.
                        if (GxBkong)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("1", Common.NewMessageShow("11023025"));
                            return messageResultDictionary;
                        }
                    }
                    // ("3","35") must equal ("7","35") after rounding, else 11023026. This
                    // equality and the next block without a prompt.
                    var zcfzbBqm = rdgBankZCFZB.GetCellValue("3", "35", false);
                    var zcfzbGrzsqmye = rdgBankZCFZB.GetCellValue("7", "35", false);
                    if (Math.Round(Convert.ToDecimal(zcfzbBqm), 2) != Math.Round(Convert.ToDecimal(zcfzbGrzsqmye), 2))
                    {
                        messageResultDictionary.Clear();
                        messageResultDictionary.Add("1", Common.NewMessageShow("11023026"));
                        return messageResultDictionary;
                    }
                    // The same equality applies to ("4","35") against ("8","35"), with code
                    // 11023027.
                    var zcfzbNqm = rdgBankZCFZB.GetCellValue("4", "35", false);
                    var zcfzbGrzsjmye = rdgBankZCFZB.GetCellValue("8", "35", false);
                    if (Math.Round(Convert.ToDecimal(zcfzbNqm), 2) != Math.Round(Convert.ToDecimal(zcfzbGrzsjmye), 2))
                    {
                        messageResultDictionary.Clear();
                        messageResultDictionary.Add("1", Common.NewMessageShow("11023027"));
                        return messageResultDictionary;
                    }
                    // Warning: ("7","19") must not be below the sum of ("7","20"), ("7","21"),
                    // ("7","22"), ("7","24") and ("7","25"); ("7","23") is not part of the sum.
                    // grzsqmyeJkhtzy, read here, is reused by the check with code 11023044, so
                    // this read must stay ahead of it.
                    var grzsqmyeJkhtzy = rdgBankZCFZB.GetCellValue("7", "19", false);
                    var grzsqmyeTxdkzz = rdgBankZCFZB.GetCellValue("7", "20", false);
                    var grzsqmyeDkmzkzz = rdgBankZCFZB.GetCellValue("7", "21", false);
                    var grzsqmyeGbqkdkzz = rdgBankZCFZB.GetCellValue("7", "22", false);
                    var grzsqmyeTsxyjyl = rdgBankZCFZB.GetCellValue("7", "24", false);
                    var grzsqmyeQt = rdgBankZCFZB.GetCellValue("7", "25", false);
                    if (Math.Round(Convert.ToDecimal(grzsqmyeJkhtzy), 2)
                        < Math.Round(
                            Convert.ToDecimal(grzsqmyeTxdkzz)
                            + Convert.ToDecimal(grzsqmyeDkmzkzz)
                            + Convert.ToDecimal(grzsqmyeGbqkdkzz)
                            + Convert.ToDecimal(grzsqmyeTsxyjyl)
                            + Convert.ToDecimal(grzsqmyeQt), 2)
                        )
                    {
                        var messageResult = Common.NewMessageShow("11023028");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // The same warning applies to the "8" cells, with code 11023029.
                    // grzsjmyeJkhtzy, read here, is reused by the check with code 11023035 further
                    // down.
                    var grzsjmyeJkhtzy = rdgBankZCFZB.GetCellValue("8", "19", false);
                    var grzsjmyeTxdkzz = rdgBankZCFZB.GetCellValue("8", "20", false);
                    var grzsjmyeDkmzkzz = rdgBankZCFZB.GetCellValue("8", "21", false);
                    var grzsjmyeGbqkdkzz = rdgBankZCFZB.GetCellValue("8", "22", false);
                    var grzsjmyeTsxyjyl = rdgBankZCFZB.GetCellValue("8", "24", false);
                    var grzsjmyeQt = rdgBankZCFZB.GetCellValue("8", "25", false);
                    if (Math.Round(Convert.ToDecimal(grzsjmyeJkhtzy), 2)
                        < Math.Round(
                            Convert.ToDecimal(grzsjmyeTxdkzz)
                            + Convert.ToDecimal(grzsjmyeDkmzkzz)
                            + Convert.ToDecimal(grzsjmyeGbqkdkzz)
                            + Convert.ToDecimal(grzsjmyeTsxyjyl)
                            + Convert.ToDecimal(grzsjmyeQt), 2)
                        )
                    {
                        var messageResult = Common.NewMessageShow("11023029");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // The rdgBankLRB scan of SNJE/SNJE1 runs under the same year gate, with "——"
                    // counted as blank. Trim is again called without a null test, so both fields
                    // need non-null strings. If all are blank, the method returns 11023030.
                    if (releationDate != null && Convert.ToDateTime(releationDate).Year < dqrq.Year)
                    {
                        GxBkong = true;
                        foreach (BankLRBEntity model in rdgBankLRB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(model.SNJE.Trim()) && !model.SNJE.Equals("0.00") &&
                                !model.SNJE.Equals("——"))
                            {
                                GxBkong = false;
                                break;
                            }
                            if (!string.IsNullOrEmpty(model.SNJE1.Trim()) && !model.SNJE1.Equals("0.00") &&
                                !model.SNJE1.Equals("——"))
                            {
                                GxBkong = false;
                                break;
                            }
                        }
                        if (GxBkong)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("1", Common.NewMessageShow("11023030"));
                            return messageResultDictionary;
                        }
                    }
                    // Blocking equality: ("7","6") must equal ("7","7") + ("7","8"), each side
                    // rounded. Example: 300.00 against 200.00 + 100.00 passes; 300.00 against
                    // 200.00 + 100.01 fails with 11023031. lrbWzzsr is reused by the check with
                    // code 11023043.
                    var lrbWzzsr = rdgBankLRB.GetCellValue("7", "6", false);
                    var lrbJxsr = rdgBankLRB.GetCellValue("7", "7", false);
                    var lrbTzsy = rdgBankLRB.GetCellValue("7", "8", false);
                    // Here the test is != rather than <, so a total larger than its parts also
                    // blocks.
                    if (Math.Round(Convert.ToDecimal(lrbWzzsr), 2)
                        != Math.Round(
                            Convert.ToDecimal(lrbJxsr)
                            + Convert.ToDecimal(lrbTzsy), 2)
                        )
                    {
                        messageResultDictionary.Clear();
                        messageResultDictionary.Add("1", Common.NewMessageShow("11023031"));
                        return messageResultDictionary;
                    }
                    // The same two-part equality applies to the "8" cells, with code 11023032.
                    var lr2Wzzsr = rdgBankLRB.GetCellValue("8", "6", false);
                    var lr2Jxsr = rdgBankLRB.GetCellValue("8", "7", false);
                    var lr2Tzsy = rdgBankLRB.GetCellValue("8", "8", false);
                    if (Math.Round(Convert.ToDecimal(lr2Wzzsr), 2) != Math.Round(Convert.ToDecimal(lr2Jxsr) +
                        Convert.ToDecimal(lr2Tzsy), 2))
                    {
                        messageResultDictionary.Clear();
                        messageResultDictionary.Add("1", Common.NewMessageShow("11023032"));
                        return messageResultDictionary;
                    }
                    // ("7","13") must equal ("7","14") + ("7","15"), else code 11023033.
                    var lrbWzzzc = rdgBankLRB.GetCellValue("7", "13", false);
                    var lrbCzjzc = rdgBankLRB.GetCellValue("7", "14", false);
                    var lrbZhyy = rdgBankLRB.GetCellValue("7", "15", false);
                    if (Math.Round(Convert.ToDecimal(lrbWzzzc), 2) != Math.Round(Convert.ToDecimal(lrbCzjzc) +
                        Convert.ToDecimal(lrbZhyy), 2))
                    {
                        messageResultDictionary.Clear();
                        messageResultDictionary.Add("1", Common.NewMessageShow("11023033"));
                        return messageResultDictionary;
                    }
                    // The same equality applies to the "8" cells, with code 11023034. It is the
                    // last blocking check in this case, so every later check only prompts.
                    var lr2Wzzzc = rdgBankLRB.GetCellValue("8", "13", false);
                    var lr2Czjzc = rdgBankLRB.GetCellValue("8", "14", false);
                    var lr2Zhyy = rdgBankLRB.GetCellValue("8", "15", false);
                    if (Math.Round(Convert.ToDecimal(lr2Wzzzc), 2) != Math.Round(Convert.ToDecimal(lr2Czjzc) +
                        Convert.ToDecimal(lr2Zhyy), 2))
                    {
                        messageResultDictionary.Clear();
                        messageResultDictionary.Add("1", Common.NewMessageShow("11023034"));
                        return messageResultDictionary;
                    }
                    // Cross-grid warning: rdgBankSYZQYBDB ("3","3") must equal grzsjmyeJkhtzy, the
                    // rdgBankZCFZB ("8","19") value read earlier, else prompt 11023035. An exact
                    // match after rounding is required, so a difference in either direction
                    // prompts.
                    var qywzbcjBnqm = rdgBankSYZQYBDB.GetCellValue("3", "3", false);
                    if (Math.Round(Convert.ToDecimal(qywzbcjBnqm), 2) != Math.Round(Convert.ToDecimal(grzsjmyeJkhtzy), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023035");

                        // Answering Yes moves on to the next pairing; answering No returns this
                        // entity under "2", and the remaining cross-grid checks do not run.
                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // The next seven warnings pair rdgBankSYZQYBDB cells whose second value is "3"
                    // with rdgBankZCFZB cells whose first value is "8". This one is ("4","3")
                    // against ("8","26"), with code 11023036.
                    var qywzbcjBdqm = rdgBankSYZQYBDB.GetCellValue("4", "3", false);
                    var qywzbcjBdqmSy = rdgBankZCFZB.GetCellValue("8", "26", false);
                    if (Math.Round(Convert.ToDecimal(qywzbcjBdqm), 2) != Math.Round(Convert.ToDecimal(qywzbcjBdqmSy), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023036");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // ("5","3") against rdgBankZCFZB ("8","27"), with code 11023037.
                    var qywzbcjDbzhc = rdgBankSYZQYBDB.GetCellValue("5", "3", false);
                    var qywzbcjDbzhcSy = rdgBankZCFZB.GetCellValue("8", "27", false);
                    if (Math.Round(Convert.ToDecimal(qywzbcjDbzhc), 2) != Math.Round(Convert.ToDecimal(qywzbcjDbzhcSy), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023037");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // ("6","3") against ("8","28"), with code 11023038.
                    var qywzbcjGbzhc = rdgBankSYZQYBDB.GetCellValue("6", "3", false);
                    var qywzbcjGbzhcSy = rdgBankZCFZB.GetCellValue("8", "28", false);
                    if (Math.Round(Convert.ToDecimal(qywzbcjGbzhc), 2) != Math.Round(Convert.ToDecimal(qywzbcjGbzhcSy), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023038");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // ("7","3") against ("8","29"), with code 11023039.
                    var qywzbcjTsxyjylzbc = rdgBankSYZQYBDB.GetCellValue("7", "3", false);
                    var qywzbcjTsxyjylzbcSy = rdgBankZCFZB.GetCellValue("8", "29", false);
                    if (Math.Round(Convert.ToDecimal(qywzbcjTsxyjylzbc), 2) != Math.Round(Convert.ToDecimal(qywzbcjTsxyjylzbcSy), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023039");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // ("8","3") against ("8","30"), with code 11023040. The rdgBankSYZQYBDB side
                    // then moves to ("10","3").
                    var qywzbcjQtzbc = rdgBankSYZQYBDB.GetCellValue("8", "3", false);
                    var qywzbcjQtzbcSy = rdgBankZCFZB.GetCellValue("8", "30", false);
                    if (Math.Round(Convert.ToDecimal(qywzbcjQtzbc), 2) != Math.Round(Convert.ToDecimal(qywzbcjQtzbcSy), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023040");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // ("10","3") against rdgBankZCFZB ("8","33"), with code 11023041.
                    var qywzbcjWgdlyldlzbc = rdgBankSYZQYBDB.GetCellValue("10", "3", false);
                    var qywzbcjWgdlyldlzbcSy = rdgBankZCFZB.GetCellValue("8", "33", false);
                    if (Math.Round(Convert.ToDecimal(qywzbcjWgdlyldlzbc), 2) != Math.Round(Convert.ToDecimal(qywzbcjWgdlyldlzbcSy), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023041");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // ("11","3") against ("8","34"), with code 11023042.
                    var qywzbcjQtljzbc = rdgBankSYZQYBDB.GetCellValue("11", "3", false);
                    var qywzbcjQtljzbcSy = rdgBankZCFZB.GetCellValue("8", "34", false);
                    if (Math.Round(Convert.ToDecimal(qywzbcjQtljzbc), 2) != Math.Round(Convert.ToDecimal(qywzbcjQtljzbcSy), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023042");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // rdgBankSYZQYBDB ("11","5") must equal lrbWzzsr, the rdgBankLRB ("7","6")
                    // value checked above, else prompt 11023043.
                    var qywzbcjBnqm2 = rdgBankSYZQYBDB.GetCellValue("11", "5", false);
                    if (Math.Round(Convert.ToDecimal(qywzbcjBnqm2), 2) != Math.Round(Convert.ToDecimal(lrbWzzsr), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023043");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // ("3","28") must equal grzsqmyeJkhtzy from the ("7","19") warning block, else
                    // prompt 11023044. The seven blocks after it mirror the earlier set, pairing
                    // second value "28" with rdgBankZCFZB cells whose first value is "7".
                    var jkhtzy = rdgBankSYZQYBDB.GetCellValue("3", "28", false);
                    if (Math.Round(Convert.ToDecimal(jkhtzy), 2) != Math.Round(Convert.ToDecimal(grzsqmyeJkhtzy), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023044");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // ("4","28") against rdgBankZCFZB ("7","26"), with code 11023045.
                    var txdkzzBdqm = rdgBankSYZQYBDB.GetCellValue("4", "28", false);
                    var txdkzz = rdgBankZCFZB.GetCellValue("7", "26", false);
                    if (Math.Round(Convert.ToDecimal(txdkzzBdqm), 2) != Math.Round(Convert.ToDecimal(txdkzz), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023045");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // ("5","28") against ("7","27"), with code 11023046.
                    var dkmzkzzBdqm = rdgBankSYZQYBDB.GetCellValue("5", "28", false);
                    var dkmzkzz = rdgBankZCFZB.GetCellValue("7", "27", false);
                    if (Math.Round(Convert.ToDecimal(dkmzkzzBdqm), 2) != Math.Round(Convert.ToDecimal(dkmzkzz), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023046");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // ("6","28") against ("7","28"), with code 11023047.
                    var gbzhcBdqm = rdgBankSYZQYBDB.GetCellValue("6", "28", false);
                    var gbqkdkzz = rdgBankZCFZB.GetCellValue("7", "28", false);
                    if (Math.Round(Convert.ToDecimal(gbzhcBdqm), 2) != Math.Round(Convert.ToDecimal(gbqkdkzz), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023047");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // ("7","28") against ("7","29"), with code 11023048.
                    var tsxyjylzbcBdqm = rdgBankSYZQYBDB.GetCellValue("7", "28", false);
                    var tsxyjylzbc = rdgBankZCFZB.GetCellValue("7", "29", false);
                    if (Math.Round(Convert.ToDecimal(tsxyjylzbcBdqm), 2) != Math.Round(Convert.ToDecimal(tsxyjylzbc), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023048");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // ("8","28") against ("7","30"), with code 11023049.
                    var qtzbcjBdqm = rdgBankSYZQYBDB.GetCellValue("8", "28", false);
                    var qtzbc = rdgBankZCFZB.GetCellValue("7", "30", false);
                    if (Math.Round(Convert.ToDecimal(qtzbcjBdqm), 2) != Math.Round(Convert.ToDecimal(qtzbc), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023049");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // ("10","28") against ("7","33"), with code 11023050.
                    var wgdyldlcjBdqm = rdgBankSYZQYBDB.GetCellValue("10", "28", false);
                    var wgdyldlcj = rdgBankZCFZB.GetCellValue("7", "33", false);
                    if (Math.Round(Convert.ToDecimal(wgdyldlcjBdqm), 2) != Math.Round(Convert.ToDecimal(wgdyldlcj), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023050");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // ("11","28") against ("7","34"), with code 11023051. Accepting this last
                    // prompt ends the case with the pass result.
                    var qtljcjBdqm = rdgBankSYZQYBDB.GetCellValue("11", "28", false);
                    var qtljcj = rdgBankZCFZB.GetCellValue("7", "34", false);
                    if (Math.Round(Convert.ToDecimal(qtljcjBdqm), 2) != Math.Round(Convert.ToDecimal(qtljcj), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023051");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    #endregion

                    break;
                // The insurance case follows the bank layout with rdgInsuranceZCFZB,
                // rdgInsuranceLRB and rdgInsuranceSYZQYBDB, but compares its two balance totals as
                // double rather than decimal.
                case "ZL1001038":

                    #region 保险资产负债表
                    // This is the year-gated NCS1/NCS2 scan of rdgInsuranceZCFZB, with "——"
                    // counted as blank. Trim is applied without a null test, so both fields need
                    // non-null strings. If all are blank, the method returns 11023052.
                    if (releationDate != null && Convert.ToDateTime(releationDate).Year < dqrq.Year)
                    {
                        GxBkong = true;
                        foreach (InsuranceZCFZBEntity model3 in rdgInsuranceZCFZB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(model3.NCS1.Trim()) && !model3.NCS1.Equals("0.00") &&
                                !model3.NCS1.Equals("——"))
                            {
                                GxBkong = false;
                                break;
                            }
                            if (!string.IsNullOrEmpty(model3.NCS2.Trim()) && !model3.NCS2.Equals("0.00") &&
                                !model3.NCS2.Equals("——"))
                            {
                                GxBkong = false;
                                break;
                            }
                        }
                        if (GxBkong)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("1", Common.NewMessageShow("11023052"));
                            return messageResultDictionary;
                        }
                    }
                    var baoZcfzbBqm = rdgInsuranceZCFZB.GetCellValue("3", "42", false);
                    var baoZcfzbGrzsqmye = rdgInsuranceZCFZB.GetCellValue("7", "42", false);
                    if (Math.Round(Convert.ToDouble(baoZcfzbBqm), 2) != Math.Round(Convert.ToDouble(baoZcfzbGrzsqmye), 2))
                    {
                        messageResultDictionary.Clear();
                        messageResultDictionary.Add("1", Common.NewMessageShow("11023053"));
                        return messageResultDictionary;
                    }
                    // The same double comparison applies to ("4","42") against ("8","42"), with
                    // code 11023054.
                    var baoZcfzbNqm = rdgInsuranceZCFZB.GetCellValue("4", "42", false);
                    var baoZcfzbGrzsjmye = rdgInsuranceZCFZB.GetCellValue("8", "42", false);
                    if (Math.Round(Convert.ToDouble(baoZcfzbNqm), 2) != Math.Round(Convert.ToDouble(baoZcfzbGrzsjmye), 2))
                    {
                        messageResultDictionary.Clear();
                        messageResultDictionary.Add("1", Common.NewMessageShow("11023054"));
                        return messageResultDictionary;
                    }
                    // Warning: ("7","26") must be at least the sum of ("7","27"), ("7","28"),
                    // ("7","29"), ("7","31") and ("7","32"); ("7","30") is not in the sum. The
                    // code is 11023055. baoGrzsqmyeCdzccwzcg is reused by the check with code
                    // 11023071.
                    var baoGrzsqmyeCdzccwzcg = rdgInsuranceZCFZB.GetCellValue("7", "26", false);
                    var baoGrzsqmyeJzcgtz = rdgInsuranceZCFZB.GetCellValue("7", "27", false);
                    var baoGrzsqmyeTdxhbxdgzzc = rdgInsuranceZCFZB.GetCellValue("7", "28", false);
                    var baoGrzsqmyeQt = rdgInsuranceZCFZB.GetCellValue("7", "29", false);
                    var baoGrzsqmyeBgdcl = rdgInsuranceZCFZB.GetCellValue("7", "31", false);
                    var baoGrzsqmyeQt1 = rdgInsuranceZCFZB.GetCellValue("7", "32", false);
                    if (Math.Round(Convert.ToDecimal(baoGrzsqmyeCdzccwzcg), 2)
                        < Math.Round(
                            Convert.ToDecimal(baoGrzsqmyeJzcgtz)
                            + Convert.ToDecimal(baoGrzsqmyeTdxhbxdgzzc)
                            + Convert.ToDecimal(baoGrzsqmyeQt)
                            + Convert.ToDecimal(baoGrzsqmyeBgdcl)
                            + Convert.ToDecimal(baoGrzsqmyeQt1), 2)
                        )
                    {
                        var messageResult = Common.NewMessageShow("11023055");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // The same warning applies to the "8" cells, with code 11023056.
                    // baoGrzsjmyeCdzccwzcg is reused by the check with code 11023062.
                    var baoGrzsjmyeCdzccwzcg = rdgInsuranceZCFZB.GetCellValue("8", "26", false);
                    var baoGrzsjmyeJzcgtz = rdgInsuranceZCFZB.GetCellValue("8", "27", false);
                    var baoGrzsjmyeTdxhbxdgzzc = rdgInsuranceZCFZB.GetCellValue("8", "28", false);
                    var baoGrzsjmyeQt = rdgInsuranceZCFZB.GetCellValue("8", "29", false);
                    var baoGrzsjmyeBgdcl = rdgInsuranceZCFZB.GetCellValue("8", "31", false);
                    var baoGrzsjmyeQt1 = rdgInsuranceZCFZB.GetCellValue("8", "32", false);
                    if (Math.Round(Convert.ToDecimal(baoGrzsjmyeCdzccwzcg), 2)
                        < Math.Round(
                            Convert.ToDecimal(baoGrzsjmyeJzcgtz)
                            + Convert.ToDecimal(baoGrzsjmyeTdxhbxdgzzc)
                            + Convert.ToDecimal(baoGrzsjmyeQt)
                            + Convert.ToDecimal(baoGrzsjmyeBgdcl)
                            + Convert.ToDecimal(baoGrzsjmyeQt1), 2)
                        )
                    {
                        var messageResult = Common.NewMessageShow("11023056");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // The rdgInsuranceLRB scan of SNJE/SNJE1 runs under the year gate. If all are
                    // blank, the method returns 11023057.
                    if (releationDate != null && Convert.ToDateTime(releationDate).Year < dqrq.Year)
                    {
                        GxBkong = true;
                        foreach (InsuranceLRBEntity model in rdgInsuranceLRB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(model.SNJE.Trim()) && !model.SNJE.Equals("0.00") &&
                                !model.SNJE.Equals("——"))
                            {
                                GxBkong = false;
                                break;
                            }
                            if (!string.IsNullOrEmpty(model.SNJE1.Trim()) && !model.SNJE1.Equals("0.00") &&
                                !model.SNJE1.Equals("——"))
                            {
                                GxBkong = false;
                                break;
                            }
                        }
                        if (GxBkong)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("1", Common.NewMessageShow("11023057"));
                            return messageResultDictionary;
                        }
                    }
                    // Blocking equality: ("7","10") = ("7","11") + ("7","12"), else code 11023058.
                    // Example: 50.00 against 30.00 + 20.00 passes, and 50.00 against 30.00 + 19.99
                    // fails.
                    var baoLrbSyzqydb = rdgInsuranceLRB.GetCellValue("7", "10", false);
                    var baoLrbGxfzzm = rdgInsuranceLRB.GetCellValue("7", "11", false);
                    var baoLrbSyzb = rdgInsuranceLRB.GetCellValue("7", "12", false);
                    if (Math.Round(Convert.ToDecimal(baoLrbSyzqydb), 2)
                        != Math.Round(
                            Convert.ToDecimal(baoLrbGxfzzm)
                            + Convert.ToDecimal(baoLrbSyzb), 2)
                        )
                    {
                        messageResultDictionary.Clear();
                        messageResultDictionary.Add("1", Common.NewMessageShow("11023058"));
                        return messageResultDictionary;
                    }
                    // The same equality applies to the "8" cells, with code 11023059.
                    var baoLr2Syzqydb = rdgInsuranceLRB.GetCellValue("8", "10", false);
                    var baoLr2GxfzzmBq = rdgInsuranceLRB.GetCellValue("8", "11", false);
                    var baoLr2Syzb = rdgInsuranceLRB.GetCellValue("8", "12", false);
                    if (Math.Round(Convert.ToDecimal(baoLr2Syzqydb), 2)
                        != Math.Round(
                            Convert.ToDecimal(baoLr2GxfzzmBq)
                            + Convert.ToDecimal(baoLr2Syzb), 2)
                        )
                    {
                        messageResultDictionary.Clear();
                        messageResultDictionary.Add("1", Common.NewMessageShow("11023059"));
                        return messageResultDictionary;
                    }
                    // ("7","17") must equal ("7","18") + ("7","19"), else code 11023060.
                    var baoLrbYywsrWz = rdgInsuranceLRB.GetCellValue("7", "17", false);
                    var baoLrbYywsrBq = rdgInsuranceLRB.GetCellValue("7", "18", false);
                    var baoLrbYywsrBqzj = rdgInsuranceLRB.GetCellValue("7", "19", false);
                    if (Math.Round(Convert.ToDecimal(baoLrbYywsrWz), 2)
                        != Math.Round(
                            Convert.ToDecimal(baoLrbYywsrBq)
                            + Convert.ToDecimal(baoLrbYywsrBqzj), 2)
                        )
                    {
                        messageResultDictionary.Clear();
                        messageResultDictionary.Add("1", Common.NewMessageShow("11023060"));
                        return messageResultDictionary;
                    }
                    // The same equality applies to "8", with code 11023061, the last blocking
                    // check of this case.
                    var baoLr2YywsrWz = rdgInsuranceLRB.GetCellValue("8", "17", false);
                    var baoLr2YywsrBq = rdgInsuranceLRB.GetCellValue("8", "18", false);
                    var baoLr2YywsrBqzj = rdgInsuranceLRB.GetCellValue("8", "19", false);
                    if (Math.Round(Convert.ToDecimal(baoLr2YywsrWz), 2)
                        != Math.Round(
                            Convert.ToDecimal(baoLr2YywsrBq)
                            + Convert.ToDecimal(baoLr2YywsrBqzj), 2)
                        )
                    {
                        messageResultDictionary.Clear();
                        messageResultDictionary.Add("1", Common.NewMessageShow("11023061"));
                        return messageResultDictionary;
                    }
                    // rdgInsuranceSYZQYBDB ("3","3") against baoGrzsjmyeCdzccwzcg, the
                    // rdgInsuranceZCFZB ("8","26") value read above, with prompt 11023062.
                    var baoSyzqydbBnqm = rdgInsuranceSYZQYBDB.GetCellValue("3", "3", false);
                    if (Math.Round(Convert.ToDecimal(baoSyzqydbBnqm), 2) != Math.Round(Convert.ToDecimal(baoGrzsjmyeCdzccwzcg), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023062");

                        // As in the other cases, only No returns; the message entity returned
                        // under "2" is the one whose text the user just saw.
                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // The next seven warnings pair rdgInsuranceSYZQYBDB cells whose second value
                    // is "3" with rdgInsuranceZCFZB cells whose first value is "8". This one is
                    // ("4","3") against ("8","33"), with code 11023063.
                    var baoSyzqydbBdqm = rdgInsuranceSYZQYBDB.GetCellValue("4", "3", false);
                    var baoSyzqydbQmye = rdgInsuranceZCFZB.GetCellValue("8", "33", false);
                    if (Math.Round(Convert.ToDecimal(baoSyzqydbBdqm), 2) != Math.Round(Convert.ToDecimal(baoSyzqydbQmye), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023063");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // ("5","3") against ("8","34"), with code 11023064.
                    var baoSyzqydbDkzh = rdgInsuranceSYZQYBDB.GetCellValue("5", "3", false);
                    var baoSyzqydbDkzh2 = rdgInsuranceZCFZB.GetCellValue("8", "34", false);
                    if (Math.Round(Convert.ToDecimal(baoSyzqydbDkzh), 2) != Math.Round(Convert.ToDecimal(baoSyzqydbDkzh2), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023064");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // ("6","3") against ("8","35"), with code 11023065.
                    var baoSyzqydbCkzh = rdgInsuranceSYZQYBDB.GetCellValue("6", "3", false);
                    var baoSyzqydbCkzh2 = rdgInsuranceZCFZB.GetCellValue("8", "35", false);
                    if (Math.Round(Convert.ToDecimal(baoSyzqydbCkzh), 2) != Math.Round(Convert.ToDecimal(baoSyzqydbCkzh2), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023065");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // ("7","3") against ("8","36"), with code 11023066.
                    var baoSyzqydbJjzlsr = rdgInsuranceSYZQYBDB.GetCellValue("7", "3", false);
                    var baoSyzqydbJjzlsr2 = rdgInsuranceZCFZB.GetCellValue("8", "36", false);
                    if (Math.Round(Convert.ToDecimal(baoSyzqydbJjzlsr), 2) != Math.Round(Convert.ToDecimal(baoSyzqydbJjzlsr2), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023066");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // ("8","3") against ("8","37"), with code 11023067.
                    var baoSyzqydbCwfybc = rdgInsuranceSYZQYBDB.GetCellValue("8", "3", false);
                    var baoSyzqydbCwfybc2 = rdgInsuranceZCFZB.GetCellValue("8", "37", false);
                    if (Math.Round(Convert.ToDecimal(baoSyzqydbCwfybc), 2) != Math.Round(Convert.ToDecimal(baoSyzqydbCwfybc2), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023067");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // ("10","3") against ("8","40"), with code 11023068.
                    var baoSyzqydbWgdlyldlzbc = rdgInsuranceSYZQYBDB.GetCellValue("10", "3", false);
                    var baoSyzqydbWgdlyldlzbc2 = rdgInsuranceZCFZB.GetCellValue("8", "40", false);
                    if (Math.Round(Convert.ToDecimal(baoSyzqydbWgdlyldlzbc), 2) != Math.Round(Convert.ToDecimal(baoSyzqydbWgdlyldlzbc2), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023068");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // ("11","3") against ("8","41"), with code 11023069.
                    var baoSyzqydbQtlac = rdgInsuranceSYZQYBDB.GetCellValue("11", "3", false);
                    var baoSyzqydbQt2 = rdgInsuranceZCFZB.GetCellValue("8", "41", false);
                    if (Math.Round(Convert.ToDecimal(baoSyzqydbQtlac), 2) != Math.Round(Convert.ToDecimal(baoSyzqydbQt2), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023069");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // ("3","28") against baoGrzsqmyeCdzccwzcg, the ("7","26") value, with code
                    // 11023071. The seven checks after it pair second value "28" with
                    // rdgInsuranceZCFZB cells whose first value is "7".
                    var baoSyzqydbYkpsls = rdgInsuranceSYZQYBDB.GetCellValue("3", "28", false);
                    if (Math.Round(Convert.ToDecimal(baoSyzqydbYkpsls), 2) != Math.Round(Convert.ToDecimal(baoGrzsqmyeCdzccwzcg), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023071");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // ("4","28") against ("7","33"), with code 11023072.
                    var baoSyzqydbYkpsls2 = rdgInsuranceSYZQYBDB.GetCellValue("4", "28", false);
                    var baoSyzqydbYkpsls2Sy = rdgInsuranceZCFZB.GetCellValue("7", "33", false);
                    if (Math.Round(Convert.ToDecimal(baoSyzqydbYkpsls2), 2) != Math.Round(Convert.ToDecimal(baoSyzqydbYkpsls2Sy), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023072");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // ("5","28") against ("7","34"), with code 11023073.
                    var baoSyzqydbDkzhhhcs = rdgInsuranceSYZQYBDB.GetCellValue("5", "28", false);
                    var baoSyzqydbDkzhhhcs2 = rdgInsuranceZCFZB.GetCellValue("7", "34", false);
                    if (Math.Round(Convert.ToDecimal(baoSyzqydbDkzhhhcs), 2) != Math.Round(Convert.ToDecimal(baoSyzqydbDkzhhhcs2), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023073");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // ("6","28") against ("7","35"), with code 11023074.
                    var baoSyzqydbCkzhzcg = rdgInsuranceSYZQYBDB.GetCellValue("6", "28", false);
                    var baoSyzqydbCkzhzcg2 = rdgInsuranceZCFZB.GetCellValue("7", "35", false);
                    if (Math.Round(Convert.ToDecimal(baoSyzqydbCkzhzcg), 2) != Math.Round(Convert.ToDecimal(baoSyzqydbCkzhzcg2), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023074");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // ("7","28") against ("7","36"), with code 11023075.
                    var baoSyzqydbJjzglsrhlcs = rdgInsuranceSYZQYBDB.GetCellValue("7", "28", false);
                    var baoSyzqydbJjzglsrhlcs2 = rdgInsuranceZCFZB.GetCellValue("7", "36", false);
                    if (Math.Round(Convert.ToDecimal(baoSyzqydbJjzglsrhlcs), 2) != Math.Round(Convert.ToDecimal(baoSyzqydbJjzglsrhlcs2), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023075");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // ("8","28") against ("7","37"), with code 11023076.
                    var baoSyzqydbCwfyzcg = rdgInsuranceSYZQYBDB.GetCellValue("8", "28", false);
                    var baoSyzqydbCwfyzcg2 = rdgInsuranceZCFZB.GetCellValue("7", "37", false);
                    if (Math.Round(Convert.ToDecimal(baoSyzqydbCwfyzcg), 2) != Math.Round(Convert.ToDecimal(baoSyzqydbCwfyzcg2), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023076");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // ("10","28") against ("7","40"), with code 11023077.
                    var baoSyzqydbWgdlyldlzbcQm = rdgInsuranceSYZQYBDB.GetCellValue("10", "28", false);
                    var baoSyzqydbWgdlyldlzbcQmSy = rdgInsuranceZCFZB.GetCellValue("7", "40", false);
                    if (Math.Round(Convert.ToDecimal(baoSyzqydbWgdlyldlzbcQm), 2) != Math.Round(Convert.ToDecimal(baoSyzqydbWgdlyldlzbcQmSy), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023077");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // ("11","28") against ("7","41"), with code 11023078. This is the last check
                    // of the insurance case.
                    var baoSyzqydbQtlyyc = rdgInsuranceSYZQYBDB.GetCellValue("11", "28", false);
                    var baoSyzqydbQtlyyc2 = rdgInsuranceZCFZB.GetCellValue("7", "41", false);
                    if (Math.Round(Convert.ToDecimal(baoSyzqydbQtlyyc), 2) != Math.Round(Convert.ToDecimal(baoSyzqydbQtlyyc2), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023078");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    #endregion

                    break;
                // The securities case uses rdgSecurityZCFZB, rdgSecurityLRB and
                // rdgSecuritySYZQYBDB in the same order and with the same split between blocking
                // and prompting as the bank and insurance cases.
                case "ZL1001037":

                    #region 证券资产负债表
                    if (releationDate != null && Convert.ToDateTime(releationDate).Year < dqrq.Year)
                    {
                        GxBkong = true;
                        // This NCYE1/NCYE2 scan tests null before Trim and also treats "——" as
                        // blank. It has no break, so it visits every entry, but the flag only ever
                        // moves to false, so the outcome matches a scan that stops early.
                        foreach (SecurityZCFZBEntity model4 in rdgSecurityZCFZB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(model4.NCYE1) && !string.IsNullOrEmpty(model4.NCYE1.Trim()) &&
                                !model4.NCYE1.Equals("0.00") && !model4.NCYE1.Equals("——"))
                            {
                                GxBkong = false;
                            }
                            if (!string.IsNullOrEmpty(model4.NCYE2) && !string.IsNullOrEmpty(model4.NCYE2.Trim()) &&
                                !model4.NCYE2.Equals("0.00") && !model4.NCYE2.Equals("——"))
                            {
                                GxBkong = false;
                            }
                        }
                        // If every NCYE amount is blank under the year gate, the method blocks
                        // with 11023079.
                        if (GxBkong)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("1", Common.NewMessageShow("11023079"));
                            return messageResultDictionary;
                        }
                    }
                    // ("3","38") must equal ("7","38") as rounded doubles, else 11023080.
                    var zQzcfzbBqm = rdgSecurityZCFZB.GetCellValue("3", "38", false);
                    var zQzcfzbGrzsqmye = rdgSecurityZCFZB.GetCellValue("7", "38", false);
                    if (Math.Round(Convert.ToDouble(zQzcfzbBqm), 2) != Math.Round(Convert.ToDouble(zQzcfzbGrzsqmye), 2))
                    {
                        messageResultDictionary.Clear();
                        messageResultDictionary.Add("1", Common.NewMessageShow("11023080"));
                        return messageResultDictionary;
                    }
                    // The same double equality applies to ("4","38") against ("8","38"), with code
                    // 11023081.
                    var zQzcfzbNqm = rdgSecurityZCFZB.GetCellValue("4", "38", false);
                    var zQzcfzbGrzsjmye = rdgSecurityZCFZB.GetCellValue("8", "38", false);
                    if (Math.Round(Convert.ToDouble(zQzcfzbNqm), 2) != Math.Round(Convert.ToDouble(zQzcfzbGrzsjmye), 2))
                    {
                        messageResultDictionary.Clear();
                        messageResultDictionary.Add("1", Common.NewMessageShow("11023081"));
                        return messageResultDictionary;
                    }
                    // Warning: ("7","22") must be at least the sum of ("7","23"), ("7","24"),
                    // ("7","25"), ("7","27") and ("7","28"); ("7","26") is not in the sum. The
                    // code is 11023082.
                    var zQGrzsqmyeZddcc = rdgSecurityZCFZB.GetCellValue("7", "22", false);
                    var zQGrzsqmyeGldczjzb = rdgSecurityZCFZB.GetCellValue("7", "23", false);
                    var zQGrzsqmyeQtgtqyyfzbhbgb = rdgSecurityZCFZB.GetCellValue("7", "24", false);
                    var zQGrzsqmyeGdzccwzc = rdgSecurityZCFZB.GetCellValue("7", "25", false);
                    var zQGrzsqmyeBgdcl = rdgSecurityZCFZB.GetCellValue("7", "27", false);
                    var zQGrzsqmyeLdjqt = rdgSecurityZCFZB.GetCellValue("7", "28", false);
                    if (Math.Round(Convert.ToDecimal(zQGrzsqmyeZddcc), 2)
                        < Math.Round(
                            Convert.ToDecimal(zQGrzsqmyeGldczjzb)
                            + Convert.ToDecimal(zQGrzsqmyeQtgtqyyfzbhbgb)
                            + Convert.ToDecimal(zQGrzsqmyeGdzccwzc)
                            + Convert.ToDecimal(zQGrzsqmyeBgdcl)
                            + Convert.ToDecimal(zQGrzsqmyeLdjqt), 2)
                        )
                    {
                        var messageResult = Common.NewMessageShow("11023082");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // The same warning applies to the "8" cells, with code 11023083.
                    // zQGrzsjmyeZddcc is reused by the check with code 11023089.
                    var zQGrzsjmyeZddcc = rdgSecurityZCFZB.GetCellValue("8", "22", false);
                    var zQGrzsjmyeGldczjzb = rdgSecurityZCFZB.GetCellValue("8", "23", false);
                    var zQGrzsjmyeQtgtqyyfzbhbgb = rdgSecurityZCFZB.GetCellValue("8", "24", false);
                    var zQGrzsjmyeGdzccwzc = rdgSecurityZCFZB.GetCellValue("8", "25", false);
                    var zQGrzsjmyeBgdcl = rdgSecurityZCFZB.GetCellValue("8", "27", false);
                    var zQGrzsjmyeLdjqt = rdgSecurityZCFZB.GetCellValue("8", "28", false);
                    if (Math.Round(Convert.ToDecimal(zQGrzsjmyeZddcc), 2)
                        < Math.Round(
                            Convert.ToDecimal(zQGrzsjmyeGldczjzb)
                            + Convert.ToDecimal(zQGrzsjmyeQtgtqyyfzbhbgb)
                            + Convert.ToDecimal(zQGrzsjmyeGdzccwzc)
                            + Convert.ToDecimal(zQGrzsjmyeBgdcl)
                            + Convert.ToDecimal(zQGrzsjmyeLdjqt), 2)
                        )
                    {
                        var messageResult = Common.NewMessageShow("11023083");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // The rdgSecurityLRB scan of SNJE/SNJE1 runs under the year gate, calling Trim
                    // without a null test. If all are blank, the method returns 11023084.
                    if (releationDate != null && Convert.ToDateTime(releationDate).Year < dqrq.Year)
                    {
                        GxBkong = true;
                        foreach (SecurityLRBEntity model in rdgSecurityLRB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(model.SNJE.Trim()) && !model.SNJE.Equals("0.00") &&
                                !model.SNJE.Equals("——"))
                            {
                                GxBkong = false;
                                break;
                            }
                            if (!string.IsNullOrEmpty(model.SNJE1.Trim()) && !model.SNJE1.Equals("0.00") &&
                                !model.SNJE1.Equals("——"))
                            {
                                GxBkong = false;
                                break;
                            }
                        }
                        if (GxBkong)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("1", Common.NewMessageShow("11023084"));
                            return messageResultDictionary;
                        }
                    }
                    // Blocking equality: ("7","7") = ("7","8") + ("7","9"), else code 11023085.
                    // zQlrbYywsrWz is reused by the check with code 11023097.
                    var zQlrbYywsrWz = rdgSecurityLRB.GetCellValue("7", "7", false);
                    var zQlrbYywsrBq = rdgSecurityLRB.GetCellValue("7", "8", false);
                    var zQlrbYywsrBqzj = rdgSecurityLRB.GetCellValue("7", "9", false);
                    if (Math.Round(Convert.ToDecimal(zQlrbYywsrWz), 2)
                        != Math.Round(
                            Convert.ToDecimal(zQlrbYywsrBq)
                            + Convert.ToDecimal(zQlrbYywsrBqzj), 2)
                        )
                    {
                        messageResultDictionary.Clear();
                        messageResultDictionary.Add("1", Common.NewMessageShow("11023085"));
                        return messageResultDictionary;
                    }
                    // The same equality applies to the "8" cells, with code 11023086.
                    var zQlr2YywsrWz = rdgSecurityLRB.GetCellValue("8", "7", false);
                    var zQlr2YywsrBq = rdgSecurityLRB.GetCellValue("8", "8", false);
                    var zQlr2YywsrBqzj = rdgSecurityLRB.GetCellValue("8", "9", false);
                    if (Math.Round(Convert.ToDecimal(zQlr2YywsrWz), 2)
                        != Math.Round(
                            Convert.ToDecimal(zQlr2YywsrBq)
                            + Convert.ToDecimal(zQlr2YywsrBqzj), 2)
                        )
                    {
                        messageResultDictionary.Clear();
                        messageResultDictionary.Add("1", Common.NewMessageShow("11023086"));
                        return messageResultDictionary;
                    }
                    // ("7","14") must equal ("7","15") + ("7","16"), else code 11023087.
                    var zQlrbYylzc = rdgSecurityLRB.GetCellValue("7", "14", false);
                    var zQlrbFwf = rdgSecurityLRB.GetCellValue("7", "15", false);
                    var zQlrbZzdzxswsjjfj = rdgSecurityLRB.GetCellValue("7", "16", false);
                    if (Math.Round(Convert.ToDecimal(zQlrbYylzc), 2)
                        != Math.Round(
                            Convert.ToDecimal(zQlrbFwf)
                            + Convert.ToDecimal(zQlrbZzdzxswsjjfj), 2)
                        )
                    {
                        messageResultDictionary.Clear();
                        messageResultDictionary.Add("1", Common.NewMessageShow("11023087"));
                        return messageResultDictionary;
                    }
                    // The same equality applies to the "8" cells, with code 11023088, the last
                    // blocking check of this case.
                    var zQlr2Yylzc = rdgSecurityLRB.GetCellValue("8", "14", false);
                    var zQlr2Fwf = rdgSecurityLRB.GetCellValue("8", "15", false);
                    var zQlr2Zzdzxswsjjfj = rdgSecurityLRB.GetCellValue("8", "16", false);
                    if (Math.Round(Convert.ToDecimal(zQlr2Yylzc), 2)
                        != Math.Round(
                            Convert.ToDecimal(zQlr2Fwf)
                            + Convert.ToDecimal(zQlr2Zzdzxswsjjfj), 2)
                        )
                    {
                        messageResultDictionary.Clear();
                        messageResultDictionary.Add("1", Common.NewMessageShow("11023088"));
                        return messageResultDictionary;
                    }
                    // rdgSecuritySYZQYBDB ("3","3") against zQGrzsjmyeZddcc, the ("8","22") value,
                    // with code 11023089.
                    var zQsyzqydbBnqm = rdgSecuritySYZQYBDB.GetCellValue("3", "3", false);
                    if (Math.Round(Convert.ToDecimal(zQsyzqydbBnqm), 2) != Math.Round(Convert.ToDecimal(zQGrzsjmyeZddcc), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023089");

                        // Declining this first cross-grid prompt skips every remaining
                        // rdgSecuritySYZQYBDB comparison in the case.
                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // The next seven warnings pair second value "3" with rdgSecurityZCFZB cells
                    // whose first value is "8". This one is ("4","3") against ("8","29"), with
                    // code 11023090.
                    var zQsyzqydbBdqm = rdgSecuritySYZQYBDB.GetCellValue("4", "3", false);
                    var zQsyzqydbBdqmSy = rdgSecurityZCFZB.GetCellValue("8", "29", false);
                    if (Math.Round(Convert.ToDecimal(zQsyzqydbBdqm), 2) != Math.Round(Convert.ToDecimal(zQsyzqydbBdqmSy), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023090");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // ("5","3") against ("8","30"), with code 11023091.
                    var zQsyzqydbDkzh = rdgSecuritySYZQYBDB.GetCellValue("5", "3", false);
                    var zQsyzqydbDkzhSy = rdgSecurityZCFZB.GetCellValue("8", "30", false);
                    if (Math.Round(Convert.ToDecimal(zQsyzqydbDkzh), 2) != Math.Round(Convert.ToDecimal(zQsyzqydbDkzhSy), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023091");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // ("6","3") against ("8","31"), with code 11023092.
                    var zQsyzqydbCkzh = rdgSecuritySYZQYBDB.GetCellValue("6", "3", false);
                    var zQsyzqydbChzhSy = rdgSecurityZCFZB.GetCellValue("8", "31", false);
                    if (Math.Round(Convert.ToDecimal(zQsyzqydbCkzh), 2) != Math.Round(Convert.ToDecimal(zQsyzqydbChzhSy), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023092");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // ("7","3") against ("8","32"), with code 11023093.
                    var zQsyzqydbCfzh = rdgSecuritySYZQYBDB.GetCellValue("7", "3", false);
                    var zQsyzqydbCfzhSy = rdgSecurityZCFZB.GetCellValue("8", "32", false);
                    if (Math.Round(Convert.ToDecimal(zQsyzqydbCfzh), 2) != Math.Round(Convert.ToDecimal(zQsyzqydbCfzhSy), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023093");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // ("8","3") against ("8","33"), with code 11023094.
                    var zQsyzqydbWgdlyldl = rdgSecuritySYZQYBDB.GetCellValue("8", "3", false);
                    var zQsyzqydbWgdlyldlSy = rdgSecurityZCFZB.GetCellValue("8", "33", false);
                    if (Math.Round(Convert.ToDecimal(zQsyzqydbWgdlyldl), 2) != Math.Round(Convert.ToDecimal(zQsyzqydbWgdlyldlSy), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023094");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // ("10","3") against ("8","36"), with code 11023095.
                    var zQsyzqydbQtlac = rdgSecuritySYZQYBDB.GetCellValue("10", "3", false);
                    var zQsyzqydbQtlacSy = rdgSecurityZCFZB.GetCellValue("8", "36", false);
                    if (Math.Round(Convert.ToDecimal(zQsyzqydbQtlac), 2) != Math.Round(Convert.ToDecimal(zQsyzqydbQtlacSy), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023095");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // ("11","3") against ("8","37"), with code 11023096.
                    var zQsyzqydbQt = rdgSecuritySYZQYBDB.GetCellValue("11", "3", false);
                    var zQsyzqydbQtSy = rdgSecurityZCFZB.GetCellValue("8", "37", false);
                    if (Math.Round(Convert.ToDecimal(zQsyzqydbQt), 2) != Math.Round(Convert.ToDecimal(zQsyzqydbQtSy), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023096");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // ("11","5") against zQlrbYywsrWz, the rdgSecurityLRB ("7","7") value, with
                    // code 11023097.
                    var zQsyzqydbYl = rdgSecuritySYZQYBDB.GetCellValue("11", "5", false);
                    if (Math.Round(Convert.ToDecimal(zQsyzqydbYl), 2) != Math.Round(Convert.ToDecimal(zQlrbYywsrWz), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023097");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // ("3","28") against rdgSecurityZCFZB ("7","22"), the same cell that
                    // zQGrzsqmyeZddcc read, here read a second time. The code is 11023098.
                    var zQsyzqydbYkpslsQm = rdgSecuritySYZQYBDB.GetCellValue("3", "28", false);
                    var zQsyzqydbYkpslsQmSy = rdgSecurityZCFZB.GetCellValue("7", "22", false);
                    if (Math.Round(Convert.ToDecimal(zQsyzqydbYkpslsQm), 2) != Math.Round(Convert.ToDecimal(zQsyzqydbYkpslsQmSy), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023098");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // ("4","28") against ("7","29"), with code 11023099.
                    var zQsyzqydbDkzhhhcs = rdgSecuritySYZQYBDB.GetCellValue("4", "28", false);
                    var zQsyzqydbDkzhhhcsSy = rdgSecurityZCFZB.GetCellValue("7", "29", false);
                    if (Math.Round(Convert.ToDecimal(zQsyzqydbDkzhhhcs), 2) != Math.Round(Convert.ToDecimal(zQsyzqydbDkzhhhcsSy), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023099");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // ("5","28") against ("7","30"), with code 11023100.
                    var zQsyzqydbCkzhzcg = rdgSecuritySYZQYBDB.GetCellValue("5", "28", false);
                    var zQsyzqydbCkzhzcgSy = rdgSecurityZCFZB.GetCellValue("7", "30", false);
                    if (Math.Round(Convert.ToDecimal(zQsyzqydbCkzhzcg), 2) != Math.Round(Convert.ToDecimal(zQsyzqydbCkzhzcgSy), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023100");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // ("6","28") against ("7","31"), with code 11023101.
                    var zQsyzqydbCfzhzcg = rdgSecuritySYZQYBDB.GetCellValue("6", "28", false);
                    var zQsyzqydbCfzhzcgSy = rdgSecurityZCFZB.GetCellValue("7", "31", false);
                    if (Math.Round(Convert.ToDecimal(zQsyzqydbCfzhzcg), 2) != Math.Round(Convert.ToDecimal(zQsyzqydbCfzhzcgSy), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023101");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // ("7","28") against ("7","32"), with code 11023102.
                    var zQsyzqydbJjzglsr = rdgSecuritySYZQYBDB.GetCellValue("7", "28", false);
                    var zQsyzqydbJjzglsrSy = rdgSecurityZCFZB.GetCellValue("7", "32", false);
                    if (Math.Round(Convert.ToDecimal(zQsyzqydbJjzglsr), 2) != Math.Round(Convert.ToDecimal(zQsyzqydbJjzglsrSy), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023102");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // ("8","28") against rdgSecurityZCFZB ("7","28"), the cell that
                    // zQGrzsqmyeLdjqt already added into the five-part sum. The code is 11023103.
                    var zQsyzqydbCwfyzcg = rdgSecuritySYZQYBDB.GetCellValue("8", "28", false);
                    var zQsyzqydbCwfyzcgSy = rdgSecurityZCFZB.GetCellValue("7", "28", false);
                    if (Math.Round(Convert.ToDecimal(zQsyzqydbCwfyzcg), 2) != Math.Round(Convert.ToDecimal(zQsyzqydbCwfyzcgSy), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023103");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // ("10","28") against ("7","36"), with code 11023104.
                    var zQsyzqydbWgdlyldlQm = rdgSecuritySYZQYBDB.GetCellValue("10", "28", false);
                    var zQsyzqydbWgdlyldlQmSy = rdgSecurityZCFZB.GetCellValue("7", "36", false);
                    if (Math.Round(Convert.ToDecimal(zQsyzqydbWgdlyldlQm), 2) != Math.Round(Convert.ToDecimal(zQsyzqydbWgdlyldlQmSy), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023104");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // ("11","28") against ("7","37"), with code 11023105. This is the last check
                    // of the securities case.
                    var zQsyzqydbQtlayl = rdgSecuritySYZQYBDB.GetCellValue("11", "28", false);
                    var zQsyzqydbQtlaylSy = rdgSecurityZCFZB.GetCellValue("7", "37", false);
                    if (Math.Round(Convert.ToDecimal(zQsyzqydbQtlayl), 2) != Math.Round(Convert.ToDecimal(zQsyzqydbQtlaylSy), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023105");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    #endregion

                    break;
                // The guarantee case uses rdgGuaranteeZCFZB, rdgGuaranteeLRJLRFPB and
                // rdgGuaranteeSYZQYZJBDB. Both of its blank scans run without a date gate.
                case "ZL1001039":

                    #region 担保资产负债表
                    // The flag still holds its initial true here, since no earlier step in this
                    // case touches it. The NMS1/NMS2 scan has no break and visits every entry.
                    foreach (GuaranteeZCFZBEntity model5 in rdgGuaranteeZCFZB.DataSource)
                    {
                        // Null is tested before Trim, and "0.00" and "——" both count as blank.
                        if (!string.IsNullOrEmpty(model5.NMS1) && !string.IsNullOrEmpty(model5.NMS1.Trim()) &&
                            !model5.NMS1.Equals("0.00") && !model5.NMS1.Equals("——"))
                        {
                            GxBkong = false;
                        }
                        if (!string.IsNullOrEmpty(model5.NMS2) && !string.IsNullOrEmpty(model5.NMS2.Trim()) &&
                            !model5.NMS2.Equals("0.00") && !model5.NMS2.Equals("——"))
                        {
                            GxBkong = false;
                        }
                    }
                    // If every NMS amount is blank, or there are no entries, the method blocks
                    // with 11023106.
                    if (GxBkong)
                    {
                        messageResultDictionary.Clear();
                        messageResultDictionary.Add("1", Common.NewMessageShow("11023106"));
                        return messageResultDictionary;
                    }

                    // ("3","47") must equal ("7","47") as rounded doubles, else 11023107.
                    var dbZcfzbBqm = rdgGuaranteeZCFZB.GetCellValue("3", "47", false);
                    var dbZcfzbGrzsqmye = rdgGuaranteeZCFZB.GetCellValue("7", "47", false);
                    if (Math.Round(Convert.ToDouble(dbZcfzbBqm), 2) != Math.Round(Convert.ToDouble(dbZcfzbGrzsqmye), 2))
                    {
                        messageResultDictionary.Clear();
                        messageResultDictionary.Add("1", Common.NewMessageShow("11023107"));
                        return messageResultDictionary;
                    }
                    // The same double equality applies to ("4","47") against ("8","47"), with code
                    // 11023108.
                    var dbZcfzbNqm = rdgGuaranteeZCFZB.GetCellValue("4", "47", false);
                    var dbZcfzbGrzsjmye = rdgGuaranteeZCFZB.GetCellValue("8", "47", false);
                    if (Math.Round(Convert.ToDouble(dbZcfzbNqm), 2) != Math.Round(Convert.ToDouble(dbZcfzbGrzsjmye), 2))
                    {
                        messageResultDictionary.Clear();
                        messageResultDictionary.Add("1", Common.NewMessageShow("11023108"));
                        return messageResultDictionary;
                    }
                    // Warning: ("7","28") must be at least the sum of ("7","29"), ("7","30"),
                    // ("7","31"), ("7","33") and ("7","34"); ("7","32") is not in the sum. The
                    // code is 11023109. dbGrzsqmyeZddcc is reused by the check with code 11023112.
                    var dbGrzsqmyeZddcc = rdgGuaranteeZCFZB.GetCellValue("7", "28", false);
                    var dbGrzsqmyeGldczjzb = rdgGuaranteeZCFZB.GetCellValue("7", "29", false);
                    var dbGrzsqmyeQtgtqyyfzbhbgb = rdgGuaranteeZCFZB.GetCellValue("7", "30", false);
                    var dbGrzsqmyeDqcqdk = rdgGuaranteeZCFZB.GetCellValue("7", "31", false);
                    var dbGrzsqmyeZqtz = rdgGuaranteeZCFZB.GetCellValue("7", "33", false);
                    var dbGrzsqmyeEdhyrzdttzze = rdgGuaranteeZCFZB.GetCellValue("7", "34", false);
                    if (Math.Round(Convert.ToDecimal(dbGrzsqmyeZddcc), 2)
                        < Math.Round(
                            Convert.ToDecimal(dbGrzsqmyeGldczjzb)
                            + Convert.ToDecimal(dbGrzsqmyeQtgtqyyfzbhbgb)
                            + Convert.ToDecimal(dbGrzsqmyeDqcqdk)
                            + Convert.ToDecimal(dbGrzsqmyeZqtz)
                            + Convert.ToDecimal(dbGrzsqmyeEdhyrzdttzze), 2)
                        )
                    {
                        var messageResult = Common.NewMessageShow("11023109");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // The same warning applies to the "8" cells, with code 11023110.
                    // dbGrzsjmyeZddcc is reused by the check with code 11023113.
                    var dbGrzsjmyeZddcc = rdgGuaranteeZCFZB.GetCellValue("8", "28", false);
                    var dbGrzsjmyeGldczjzb = rdgGuaranteeZCFZB.GetCellValue("8", "29", false);
                    var dbGrzsjmyeQtgtqyyfzbhbgb = rdgGuaranteeZCFZB.GetCellValue("8", "30", false);
                    var dbGrzsjmyeDqcqdk = rdgGuaranteeZCFZB.GetCellValue("8", "31", false);
                    var dbGrzsjmyeZqtz = rdgGuaranteeZCFZB.GetCellValue("8", "33", false);
                    var dbGrzsjmyeEdhyrzdttzze = rdgGuaranteeZCFZB.GetCellValue("8", "34", false);
                    if (Math.Round(Convert.ToDecimal(dbGrzsjmyeZddcc), 2)
                        < Math.Round(
                            Convert.ToDecimal(dbGrzsjmyeGldczjzb)
                            + Convert.ToDecimal(dbGrzsjmyeQtgtqyyfzbhbgb)
                            + Convert.ToDecimal(dbGrzsjmyeDqcqdk)
                            + Convert.ToDecimal(dbGrzsjmyeZqtz)
                            + Convert.ToDecimal(dbGrzsjmyeEdhyrzdttzze), 2)
                        )
                    {
                        var messageResult = Common.NewMessageShow("11023110");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    GxBkong = true;
                    // The flag is reset and BNS1/BNS2 of rdgGuaranteeLRJLRFPB are scanned with the
                    // same rules and no break. This is the last blocking check of the case, and it
                    // still runs after any accepted warnings above.
                    foreach (
                        GuaranteeLRJLRFPBEntity model in rdgGuaranteeLRJLRFPB.DataSource)
                    {
                        if (!string.IsNullOrEmpty(model.BNS1) && !string.IsNullOrEmpty(model.BNS1.Trim()) &&
                            !model.BNS1.Equals("0.00") && !model.BNS1.Equals("——"))
                        {
                            GxBkong = false;
                        }
                        if (!string.IsNullOrEmpty(model.BNS2) && !string.IsNullOrEmpty(model.BNS2.Trim()) &&
                            !model.BNS2.Equals("0.00") && !model.BNS2.Equals("——"))
                        {
                            GxBkong = false;
                        }
                    }
                    // If every BNS amount is blank, the method blocks with 11023111.
                    if (GxBkong)
                    {
                        messageResultDictionary.Clear();
                        messageResultDictionary.Add("1", Common.NewMessageShow("11023111"));
                        return messageResultDictionary;
                    }
                    // rdgGuaranteeSYZQYZJBDB cells do not follow the regular layout of the other
                    // cases, so each pairing is listed on its own. This one is ("3","1") against
                    // dbGrzsqmyeZddcc, with code 11023112.
                    var dbSyzqydbZqyzj = rdgGuaranteeSYZQYZJBDB.GetCellValue("3", "1", false);
                    if (Math.Round(Convert.ToDecimal(dbSyzqydbZqyzj), 2) != Math.Round(Convert.ToDecimal(dbGrzsqmyeZddcc), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023112");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // ("3","8") against dbGrzsjmyeZddcc, the rdgGuaranteeZCFZB ("8","28") value,
                    // with code 11023113.
                    var dbSyzqydbNqkyzj = rdgGuaranteeSYZQYZJBDB.GetCellValue("3", "8", false);
                    if (Math.Round(Convert.ToDecimal(dbSyzqydbNqkyzj), 2) != Math.Round(Convert.ToDecimal(dbGrzsjmyeZddcc), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023113");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // ("3","10") against rdgGuaranteeZCFZB ("7","35"), with code 11023114.
                    var dbSyzqydbGldczjSb = rdgGuaranteeSYZQYZJBDB.GetCellValue("3", "10", false);
                    var dbSyzqydbGldczjSy = rdgGuaranteeZCFZB.GetCellValue("7", "35", false);
                    if (Math.Round(Convert.ToDecimal(dbSyzqydbGldczjSb), 2) != Math.Round(Convert.ToDecimal(dbSyzqydbGldczjSy), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023114");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // ("3","21") against ("8","35"), with code 11023115.
                    var dbSyzqydbNqGldczj = rdgGuaranteeSYZQYZJBDB.GetCellValue("3", "21", false);
                    var dbSyzqydbGldczjSyBq = rdgGuaranteeZCFZB.GetCellValue("8", "35", false);
                    if (Math.Round(Convert.ToDecimal(dbSyzqydbNqGldczj), 2) != Math.Round(Convert.ToDecimal(dbSyzqydbGldczjSyBq), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023115");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // ("3","23") against ("7","37"), with code 11023116.
                    var dbSyzqydbQtgtqyyfzbhbgbJb = rdgGuaranteeSYZQYZJBDB.GetCellValue("3", "23", false);
                    var dbSyzqydbQtgtqyyfzbhbgbSy = rdgGuaranteeZCFZB.GetCellValue("7", "37", false);
                    if (Math.Round(Convert.ToDecimal(dbSyzqydbQtgtqyyfzbhbgbJb), 2) != Math.Round(Convert.ToDecimal(dbSyzqydbQtgtqyyfzbhbgbSy), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023116");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // ("3","28") against ("8","37"), with code 11023117.
                    var dbSyzqydbNqQtgtqyyfzbhbgb = rdgGuaranteeSYZQYZJBDB.GetCellValue("3", "28", false);
                    var dbSyzqydbQtgtqyyfzbhbgbSyBq = rdgGuaranteeZCFZB.GetCellValue("8", "37", false);
                    if (Math.Round(Convert.ToDecimal(dbSyzqydbNqQtgtqyyfzbhbgb), 2)
                        != Math.Round(Convert.ToDecimal(dbSyzqydbQtgtqyyfzbhbgbSyBq), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023117");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // ("3","30") against ("7","38"), with code 11023118.
                    var dbSyzqydbDqcqdkByc = rdgGuaranteeSYZQYZJBDB.GetCellValue("3", "30", false);
                    var dbSyzqydbDqcqdkBcc = rdgGuaranteeZCFZB.GetCellValue("7", "38", false);
                    if (Math.Round(Convert.ToDecimal(dbSyzqydbDqcqdkByc), 2) != Math.Round(Convert.ToDecimal(dbSyzqydbDqcqdkBcc), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023118");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // ("6","1") against ("8","38"), with code 11023119.
                    var dbSyzqydbNqDqck = rdgGuaranteeSYZQYZJBDB.GetCellValue("6", "1", false);
                    var dbSyzqydbDqckBcc = rdgGuaranteeZCFZB.GetCellValue("8", "38", false);
                    if (Math.Round(Convert.ToDecimal(dbSyzqydbNqDqck), 2) != Math.Round(Convert.ToDecimal(dbSyzqydbDqckBcc), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023119");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // ("6","3") against ("7","36"), with code 11023120.
                    var dbSyzqydbByDc = rdgGuaranteeSYZQYZJBDB.GetCellValue("6", "3", false);
                    var dbSyzqydbByDcBy = rdgGuaranteeZCFZB.GetCellValue("7", "36", false);
                    if (Math.Round(Convert.ToDecimal(dbSyzqydbByDc), 2) != Math.Round(Convert.ToDecimal(dbSyzqydbByDcBy), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023120");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // ("6","14") against ("8","36"), with code 11023121.
                    var dbsyzqydbNyDc = rdgGuaranteeSYZQYZJBDB.GetCellValue("6", "14", false);
                    var dbsyzqydbDc = rdgGuaranteeZCFZB.GetCellValue("8", "36", false);
                    if (Math.Round(Convert.ToDecimal(dbsyzqydbNyDc), 2) != Math.Round(Convert.ToDecimal(dbsyzqydbDc), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023121");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // ("6","19") against ("7","39"), with code 11023122.
                    var dbSyzqydbByWtzzc = rdgGuaranteeSYZQYZJBDB.GetCellValue("6", "19", false);
                    var dbSyzqydbWtzzc = rdgGuaranteeZCFZB.GetCellValue("7", "39", false);
                    if (Math.Round(Convert.ToDecimal(dbSyzqydbByWtzzc), 2) != Math.Round(Convert.ToDecimal(dbSyzqydbWtzzc), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023122");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // ("6","21") against ("8","39"), with code 11023123.
                    var dbSyzqydbNyWtzzc = rdgGuaranteeSYZQYZJBDB.GetCellValue("6", "21", false);
                    var dbSyzqydbWtzzcBy = rdgGuaranteeZCFZB.GetCellValue("8", "39", false);
                    if (Math.Round(Convert.ToDecimal(dbSyzqydbNyWtzzc), 2) != Math.Round(Convert.ToDecimal(dbSyzqydbWtzzcBy), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023123");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // ("6","23") against ("7","40"), with code 11023124.
                    var dbSyzqydbByZhyy = rdgGuaranteeSYZQYZJBDB.GetCellValue("6", "23", false);
                    var dbSyzqydbZhyy = rdgGuaranteeZCFZB.GetCellValue("7", "40", false);
                    if (Math.Round(Convert.ToDecimal(dbSyzqydbByZhyy), 2) != Math.Round(Convert.ToDecimal(dbSyzqydbZhyy), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023124");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // ("6","26") against ("8","40"), with code 11023126. The codes of this block
                    // and the next are not in source order, so locate a message by its code, not
                    // by its position.
                    var dbSyzqydbNyZhyy = rdgGuaranteeSYZQYZJBDB.GetCellValue("6", "26", false);
                    var dbSyzqydbZhyyBy = rdgGuaranteeZCFZB.GetCellValue("8", "40", false);
                    if (Math.Round(Convert.ToDecimal(dbSyzqydbNyZhyy), 2) != Math.Round(Convert.ToDecimal(dbSyzqydbZhyyBy), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023126");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // ("6","24") against rdgGuaranteeLRJLRFPB ("8","11"), with code 11023125. This
                    // is the only cross-grid check here that reads that grid instead of
                    // rdgGuaranteeZCFZB.
                    var dbSyzqydbByJynbzbf = rdgGuaranteeSYZQYZJBDB.GetCellValue("6", "24", false);
                    var dbSyzqydbJynbzbf = rdgGuaranteeLRJLRFPB.GetCellValue("8", "11", false);
                    if (Math.Round(Convert.ToDecimal(dbSyzqydbByJynbzbf), 2) != Math.Round(Convert.ToDecimal(dbSyzqydbJynbzbf), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023125");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // ("6","28") against ("7","41"), with code 11023127.
                    var dbSyzqydbByKysc = rdgGuaranteeSYZQYZJBDB.GetCellValue("6", "28", false);
                    var dbSyzqydbKysc = rdgGuaranteeZCFZB.GetCellValue("7", "41", false);
                    if (Math.Round(Convert.ToDecimal(dbSyzqydbByKysc), 2) != Math.Round(Convert.ToDecimal(dbSyzqydbKysc), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023127");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }
                    // ("6","30") against ("8","41"), with code 11023128. This is the last check of
                    // the guarantee case.
                    var dbSyzqydbByJyxzc = rdgGuaranteeSYZQYZJBDB.GetCellValue("6", "30", false);
                    var dbSyzqydbJyxzc = rdgGuaranteeZCFZB.GetCellValue("8", "41", false);
                    if (Math.Round(Convert.ToDecimal(dbSyzqydbByJyxzc), 2) != Math.Round(Convert.ToDecimal(dbSyzqydbJyxzc), 2))
                    {
                        var messageResult = Common.NewMessageShow("11023128");

                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Question, messageResult.XXNR, "提示",
                            MibetoMessageButtonType.YesNo,
                            new ButtonMessage
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, messageResult.XXBM) ==
                            MibetoMessageResult.No)
                        {
                            messageResultDictionary.Clear();
                            messageResultDictionary.Add("2", messageResult);
                            return messageResultDictionary;
                        }
                    }

                    #endregion

                    break;
            }
            // The method reaches this point when a case finishes without returning or when
            // CWBBLB_DM matched no case. Prompts the user accepted along the way leave no trace in
            // the result.
            messageResultDictionary.Clear();
            // The pass entity is built here rather than through Common.NewMessageShow, with XXDM
            // "0" and the fixed text "校验通过"; only these two fields are set.
            var newMessageEntity = new NewMessageEntity {XXDM = "0", XXNR = "校验通过"};
            // Key "0" is the only key that signals success, so the result can be read by its
            // single key alone.
            messageResultDictionary.Add("0", newMessageEntity);
            return messageResultDictionary;
        }

        #endregion
    }
}
