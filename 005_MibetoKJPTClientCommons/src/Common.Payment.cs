/*
 * After a successful filing, decides whether to offer payment and opens the payment tab on
 * request. DeclarationAndCutPaymentMessage either shows the no-payment notice or asks Yes/No, and
 * on Yes hands over to SkipCutPayment. SkipCutPayment reuses an existing payment tab or creates
 * one through AddDeductionRequestAndInquire.
 */
using System;
using System.Windows.Controls;
using FabTab;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class Common
    {
        /// <summary>
        /// 申报成功后的缴款提示：应缴税额大于1元时询问是否缴款，选“缴款”打开缴款管理
        /// （DeductionRequestAndInquire）；不大于1元时只提示不会产生缴款信息
        /// （税总【2012】第25号公告）。
        /// </summary>
        public static void DeclarationAndCutPaymentMessage(double ykkse, UserControl owner, DateTime SSKSRQ, DateTime SSJSRQ, string ZSXM_DM,
            string payMessage = "尊敬的纳税人，您本期已申报成功，请在【缴款管理】模块发起缴款并查询缴款结果。",
            string noPaymentMessage = "尊敬的纳税人，您本期已申报成功，根据税总【2012】第25号公告，本期应缴纳税款≤1元，不会产生缴款信息。",
            string payButton = "我要缴款", string laterButton = "暂不缴款")
        {
            // The 1 yuan limit is inclusive: 1.00 shows the no-payment notice, and 1.01 asks.
            if (ykkse <= 1)
            {
                ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, noPaymentMessage);
                return;
            }
            if (ShowMesssgeBoxMibeto(MibetoMessageType.Question, payMessage, "提示", MibetoMessageButtonType.YesNo,
                    new ButtonMessage { yesMessage = payButton, noMessage = laterButton }) == MibetoMessageResult.Yes)
            {
                SkipCutPayment(owner, SSKSRQ, SSJSRQ, ZSXM_DM);
            }
        }

        /// <summary>
        /// 在页签中打开《缴款管理》（OpenNodeFunc，与 SkipCutPayment 相同）并按所属期、征收项目查询应缴款信息
        /// </summary>
        public static void AddDeductionRequestAndInquire(FabTabControl fabTabControl, DateTime ssqq, DateTime ssqz, string zsxmdm)
        {
            // The newly opened tab is found through SelectedItem. When that item is not a
            // FabTabItem holding a DeductionRequestAndInquire, no query runs.
            OpenNodeFunc(fabTabControl, "缴款管理", typeof(DeductionRequestAndInquire).FullName, "DeductionRequestAndInquire", null);
            FabTabItem tabItem = fabTabControl.SelectedItem as FabTabItem;
            DeductionRequestAndInquire deductionRequestAndInquire = tabItem == null ? null : tabItem.Content as DeductionRequestAndInquire;
            if (deductionRequestAndInquire != null)
            {
                // Queries with the selected company's taxpayer number, so a company must be
                // selected.
                deductionRequestAndInquire.InqureYKPXX(ssqq, ssqz, App.SelectedQYXX.QYSH, zsxmdm);
            }
        }
    }
}
