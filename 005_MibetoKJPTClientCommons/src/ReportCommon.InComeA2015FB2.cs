/*
 * Validates the rows of schedule 2 (accelerated depreciation) of the quarterly corporate income
 * tax prepayment return. Each grid overload passes the grid's DataSource to a matching Rows
 * method, so the rules can also run on a bare list. The Rows methods skip rows whose BES is Delete
 * and chain the rule checks with ??. They return the first failing message, built by FB2Message,
 * or a message with XXDM "0" when every check passes. All cell text is read through FB2Amount,
 * which treats blank or unparsable text as 0 and rounds to cents, and comparisons allow half a
 * cent of slack.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 企业所得税月（季）度预缴纳税申报表（A类，2015年版）附表二《固定资产加速折旧（扣除）明细表》的校验。
    /// 列次：1房屋建筑物原值、2本期折旧（扣除）额、3累计折旧（扣除）额；4机器设备和其他固定资产原值、5本期、6累计；
    /// 合计：7原值，本期8会计折旧额、9正常折旧额、10税收加速折旧额、11纳税调整额、12加速折旧优惠统计额，累计13至17同序。
    /// 返回 XXDM 为"0"表示通过，否则 XXNR 为不符合的规则。
    /// </summary>
    public static partial class ReportCommon
    {
        /// <summary>
        /// 非首次申报（基础数据带回上期附表二）：本期各累计折旧（扣除）额（第3、6、13、14列）不得小于上期申报的累计数，按行次对应
        /// </summary>
        public static NewMessageEntity CheckInComeA2015FB2(ReportDataGrid<QuarterlyReportA2015FB2Entity> rdgFB2, List<QYSDS_A_FB2_YJD_JCSJEntity> listLastFB2)
        {
            return CheckInComeA2015FB2Rows(rdgFB2.DataSource, listLastFB2);
        }

        /// <summary>
        /// 首次申报附表二（基础数据未带回上期附表二）：各列累计折旧（扣除）额不得小于本期折旧（扣除）额
        /// </summary>
        public static NewMessageEntity CheckInComeA2015FB2(ReportDataGrid<QuarterlyReportA2015FB2Entity> rdgFB2, List<QYSDS_A_FB2_YJD_JCSJEntity> listLastFB2, bool IsFirtTimeApply)
        {
            return CheckInComeA2015FB2Rows(rdgFB2.DataSource, listLastFB2, IsFirtTimeApply);
        }

        /// <summary>
        /// 三大基本校验：合计列等于房屋建筑物与机器设备之和（7=1+4、10=2+5、15=3+6），纳税调整额等于税收加速折旧额减会计折旧额（11=10-8、16=15-13），
        /// 加速折旧优惠统计额等于税收加速折旧额减正常折旧额（12=10-9、17=15-14）
        /// </summary>
        public static NewMessageEntity VerificationFormForInComeA2015FB2(ReportDataGrid<QuarterlyReportA2015FB2Entity> rdgFB2)
        {
            return VerificationFormForInComeA2015FB2Rows(rdgFB2.DataSource);
        }

        /// <summary>
        /// 附表二各行（表格的数据源）的校验，规则见上；表格的同名方法交给这里（另取名：规则不必装入表格控件即可运行）
        /// </summary>
        public static NewMessageEntity CheckInComeA2015FB2Rows(List<QuarterlyReportA2015FB2Entity> listFB2, List<QYSDS_A_FB2_YJD_JCSJEntity> listLastFB2)
        {
            if (listLastFB2 != null)
            {
                foreach (QYSDS_A_FB2_YJD_JCSJEntity last in listLastFB2)
                {
                    // A previous-period entry is matched to the first non-deleted current row
                    // whose trimmed HC equals the entry's trimmed HC, with a null HC counting as
                    // empty. Rows with an empty HC never match, and an entry with no matching row
                    // is skipped rather than failed.
                    QuarterlyReportA2015FB2Entity row = listFB2.Find(p => p.BES != BaseEntity.BaseEntityState.Delete && !string.IsNullOrEmpty(p.HC) && p.HC.Trim() == (last.HC ?? "").Trim());
                    if (row == null)
                    {
                        continue;
                    }
                    // The ?? chain stops at the first failing column, checked in the order 3, 6,
                    // 13, 14, so only one message comes back. Example: if column 3 is now 800.00
                    // against last period's 1,000.00, it fails here and columns 6 to 14 are not
                    // examined.
                    NewMessageEntity msg = FB2NotLess(row.HC, "3", row.FWJZWLJZJE, last.FB2_3L, "上期申报的累计数")
                        ?? FB2NotLess(row.HC, "6", row.JQSBHQTGDZCLJZJE, last.FB2_6L, "上期申报的累计数")
                        ?? FB2NotLess(row.HC, "13", row.HJLJZJEKJZJE, last.FB2_13L, "上期申报的累计数")
                        ?? FB2NotLess(row.HC, "14", row.HJLJZJEZCZJE, last.FB2_14L, "上期申报的累计数");
                    if (msg != null)
                    {
                        return msg;
                    }
                }
            }
            // A null previous list, or one where no entry matches a row, passes.
            return new NewMessageEntity() { XXDM = "0" };
        }

        public static NewMessageEntity CheckInComeA2015FB2Rows(List<QuarterlyReportA2015FB2Entity> listFB2, List<QYSDS_A_FB2_YJD_JCSJEntity> listLastFB2, bool IsFirtTimeApply)
        {
            // When IsFirtTimeApply is false, no rule runs and the result is a pass.
            if (IsFirtTimeApply)
            {
                for (int i = 0; i < listFB2.Count; i++)
                {
                    QuarterlyReportA2015FB2Entity row = listFB2[i];
                    if (row.BES == BaseEntity.BaseEntityState.Delete)
                    {
                        continue;
                    }
                    // A row without HC is named by its 1-based position in the list, and deleted
                    // rows count toward that position. Example: the third entry shows as row 3.
                    string hc = string.IsNullOrEmpty(row.HC) ? (i + 1).ToString() : row.HC;
                    // Each cumulative column must be at least its current-period counterpart (3≥2,
                    // 6≥5, 13≥8, 14≥9, 15≥10), and the first failure wins.
                    NewMessageEntity msg = FB2NotLess(hc, "3", row.FWJZWLJZJE, row.FWJZWBQZJE, "第2列本期折旧（扣除）额")
                        ?? FB2NotLess(hc, "6", row.JQSBHQTGDZCLJZJE, row.JQSBHQTGDZCBQZJE, "第5列本期折旧（扣除）额")
                        ?? FB2NotLess(hc, "13", row.HJLJZJEKJZJE, row.HJBQZJEKJZJE, "第8列本期会计折旧额")
                        ?? FB2NotLess(hc, "14", row.HJLJZJEZCZJE, row.HJBQZJEZCZJE, "第9列本期正常折旧额")
                        ?? FB2NotLess(hc, "15", row.HJLJZJESSJSZJE, row.HJBQZJESSJSZJE, "第10列本期税收加速折旧额");
                    if (msg != null)
                    {
                        return msg;
                    }
                }
            }
            return new NewMessageEntity() { XXDM = "0" };
        }

        public static NewMessageEntity VerificationFormForInComeA2015FB2Rows(List<QuarterlyReportA2015FB2Entity> listFB2)
        {
            for (int i = 0; i < listFB2.Count; i++)
            {
                QuarterlyReportA2015FB2Entity row = listFB2[i];
                if (row.BES == BaseEntity.BaseEntityState.Delete)
                {
                    continue;
                }
                string hc = string.IsNullOrEmpty(row.HC) ? (i + 1).ToString() : row.HC;
                // Column 10 is first checked against 2+5, and then the reported column 10, not the
                // recomputed sum, feeds rules 11 and 12. A wrong column 10 is therefore reported
                // by its own rule first. Example: with 1 = 100 and 4 = 200, a column 7 of 300.00
                // passes, while 300.01 fails with 300.01≠300.00.
                NewMessageEntity msg = FB2Equal(hc, "7", row.HJYZ, FB2Amount(row.FWJZWYZ) + FB2Amount(row.JQSBHQTGDZCYZ), "第1列+第4列")
                    ?? FB2Equal(hc, "10", row.HJBQZJESSJSZJE, FB2Amount(row.FWJZWBQZJE) + FB2Amount(row.JQSBHQTGDZCBQZJE), "第2列+第5列")
                    ?? FB2Equal(hc, "15", row.HJLJZJESSJSZJE, FB2Amount(row.FWJZWLJZJE) + FB2Amount(row.JQSBHQTGDZCLJZJE), "第3列+第6列")
                    ?? FB2Equal(hc, "11", row.HJBQZJENSTZE, FB2Amount(row.HJBQZJESSJSZJE) - FB2Amount(row.HJBQZJEKJZJE), "第10列-第8列")
                    ?? FB2Equal(hc, "16", row.HJLJZJENSTZE, FB2Amount(row.HJLJZJESSJSZJE) - FB2Amount(row.HJLJZJEKJZJE), "第15列-第13列")
                    ?? FB2Equal(hc, "12", row.HJBQZJEJSZJYHTJE, FB2Amount(row.HJBQZJESSJSZJE) - FB2Amount(row.HJBQZJEZCZJE), "第10列-第9列")
                    ?? FB2Equal(hc, "17", row.HJLJZJEJSZJTJE, FB2Amount(row.HJLJZJESSJSZJE) - FB2Amount(row.HJLJZJEZCZJE), "第15列-第14列");
                if (msg != null)
                {
                    return msg;
                }
            }
            return new NewMessageEntity() { XXDM = "0" };
        }

        /// <summary>
        /// 单元格金额：空、占位符（*、— —）记为0，千分位逗号去掉
        /// </summary>
        private static double FB2Amount(string value)
        {
            double amount;
            // Commas are stripped before parsing with the invariant culture, so "1,234.50" reads
            // as 1234.5. Blank text, or text that does not parse such as a "*" placeholder,
            // becomes 0 instead of failing.
            if (string.IsNullOrEmpty(value) || !double.TryParse(value.Replace(",", "").Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out amount))
            {
                return 0;
            }
            // Rounding to two decimals makes every comparison work on cents.
            return Math.Round(amount, 2);
        }

        private static NewMessageEntity FB2NotLess(string hc, string col, string value, string lowerValue, string lowerName)
        {
            // The 0.005 slack lets equal cent amounts pass despite floating-point error. Example:
            // 99.99 against a bound of 100.00 fails, since 99.99 < 99.995.
            if (FB2Amount(value) < FB2Amount(lowerValue) - 0.005)
            {
                return FB2Message("附表二第" + hc + "行第" + col + "列累计折旧（扣除）额" + FB2Amount(value).ToString("N2") + "元，不能小于" + lowerName + FB2Amount(lowerValue).ToString("N2") + "元，请检查后重新填写。");
            }
            return null;
        }

        private static NewMessageEntity FB2Equal(string hc, string col, string value, double expected, string formula)
        {
            // Expected is rounded to cents just like the cell value, and any difference above half
            // a cent fails.
            if (Math.Abs(FB2Amount(value) - Math.Round(expected, 2)) > 0.005)
            {
                return FB2Message("附表二第" + hc + "行第" + col + "列应等于" + formula + "（" + FB2Amount(value).ToString("N2") + "≠" + Math.Round(expected, 2).ToString("N2") + "），请检查后重新填写。");
            }
            return null;
        }

        private static NewMessageEntity FB2Message(string text)
        {
            // XXDM "1" distinguishes a failure from the "0" pass result returned by the row
            // checks. The text starts with a fixed prefix followed by a line break.
            return new NewMessageEntity() { XXDM = "1", XXBM = "1", XXNR = "不符合规则：" + Environment.NewLine + text, Title = "校验错误" };
        }
    }
}
