/*
 * Builds the confirmation text shown before a return is submitted, inserting the caller's amount
 * string verbatim between fixed wording.
 */
using System;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 报表公用方法：申报（报送）前的确认提示信息
    /// </summary>
    public static partial class ReportCommon
    {
        /// <summary>
        /// 申报前提示：本期应缴税额（金额按调用方传入的文字显示），点击“是”提交本次申报
        /// </summary>
        /// <param name="amount">本期应缴税额</param>
        /// <returns>提示信息</returns>
        public static string YHSumbitInfomation(string amount)
        {
            return "尊敬的纳税人：" + Environment.NewLine + " 贵公司本期应缴税额为：" + amount + "元，请确认本期申报表是否填写完整，点击“是”，提交本次申报；点击“否”，返回报表界面继续填写。";
        }

        /// <summary>
        /// 预缴前提示：本期应预缴税额（增值税预缴税款表合计），点击“是”提交本次预缴申报
        /// </summary>
        /// <param name="amount">本期应预缴税额</param>
        /// <returns>提示信息</returns>
        public static string YHSumbitInfomationTOW(string amount)
        {
            // Same layout as YHSumbitInfomation, but the wording refers to the prepayment amount
            // and the prepayment form.
            return "尊敬的纳税人：" + Environment.NewLine + " 贵公司本期应预缴税额为：" + amount + "元，请确认本期预缴税款表是否填写完整，点击“是”，提交本次申报；点击“否”，返回报表界面继续填写。";
        }
    }
}
