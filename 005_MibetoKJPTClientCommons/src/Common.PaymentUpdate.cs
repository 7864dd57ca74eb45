/*
 * Payment prompts after filings. The VAT variant forwards to DeclarationAndCutPaymentMessage. The
 * correction variant re-queries payments for the window, keeps those not seen before submission
 * and prompts with their total. NewPayments compares before and after by collection number, so
 * paymentsBefore must be captured over the same window before submitting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Controls;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class Common
    {
        /// <summary>
        /// 增值税申报成功后的缴款提示（汇缴金额，窗口，所属期起止，征收项目）：同 DeclarationAndCutPaymentMessage
        /// </summary>
        public static void DeclarationZZSForJS(double ykkse, UserControl owner, DateTime SSKSRQ, DateTime SSJSRQ, string ZSXM_DM)
        {
            DeclarationAndCutPaymentMessage(ykkse, owner, SSKSRQ, SSJSRQ, ZSXM_DM);
        }

        /// <summary>
        /// 更正申报成功后的缴款提示：重新查询提交前查过的时段（jsrqq 至 jsrqz）的应缴款信息，
        /// 与提交前的列表（按征收序号）比对，本申报表（PZZLDM）新产生的应缴款合计大于1元时询问是否缴款，
        /// 选“缴款”打开缴款管理；否则提示本次更正未产生新的应缴款（DeclarationAndCutPaymentMessage）。
        /// yjse 为更正后的应纳税额，ybhw、jzjt 为一般项目、即征即退项目应补（退）税额的变动（增值税一般纳税人，其他为0）。
        /// </summary>
        public static void ReportUpdatePaymentInfo(double ykkse, double yjse, double ybhw, double jzjt, List<PaymentEntity> paymentsBefore,
            DateTime jsrqq, DateTime jsrqz, UserControl owner, string ZSXM_DM, string PZZLDM)
        {
            // Queries by the selected company's number and its QYBZZD_1 value over the same window
            // as the pre-submission query.
            List<PaymentEntity> paymentsAfter = BatchPaymentQuery(App.SelectedQYXX.QYSH, App.SelectedQYXX.QYBZZD_1, jsrqq.ToString("yyyy-MM-dd"), jsrqz.ToString("yyyy-MM-dd"));
            List<PaymentEntity> added = NewPayments(paymentsBefore, paymentsAfter, PZZLDM);
            // Amounts go through DataConvertTodouble, so a blank or non-numeric se counts as 0.
            double addedTax = added.Sum(p => DataConvertTodouble(p.se));

            StringBuilder message = new StringBuilder("尊敬的纳税人，您本期已更正申报成功");
            // The corrected-amount sentence is added only when at least one of the three figures
            // is nonzero.
            if (yjse != 0 || ybhw != 0 || jzjt != 0)
            {
                message.AppendFormat("，更正后应纳税额{0:N2}元（一般项目应补（退）税额变动{1:N2}元，即征即退项目变动{2:N2}元）", yjse, ybhw, jzjt);
            }
            // Passing addedTax makes the 1 yuan limit apply only to newly created payments, not to
            // ykkse. For example, ykkse 500 with nothing new shows the no-new-payment text.
            DeclarationAndCutPaymentMessage(addedTax, owner, jsrqq, jsrqz, ZSXM_DM,
                message.ToString() + string.Format("，本次更正产生应缴税款{0:N2}元（本期应缴{1:N2}元），请在【缴款管理】模块发起缴款并查询缴款结果。", addedTax, ykkse),
                message.ToString() + "，本次更正未产生新的应缴税款信息。");
        }

        /// <summary>
        /// 提交后查到、提交前没有的应缴款（按征收序号 zsxh），只取凭证种类为 pzzldm 的（pzzldm 为空时全取）
        /// </summary>
        public static List<PaymentEntity> NewPayments(List<PaymentEntity> before, List<PaymentEntity> after, string pzzldm)
        {
            // A null zsxh counts as "", so all payments without a number match one another. A null
            // list counts as empty.
            HashSet<string> known = new HashSet<string>((before ?? new List<PaymentEntity>()).Select(p => p.zsxh ?? ""));
            return (after ?? new List<PaymentEntity>())
                .Where(p => !known.Contains(p.zsxh ?? "") && (string.IsNullOrEmpty(pzzldm) || p.pzzl_dm == pzzldm))
                .ToList();
        }
    }
}
