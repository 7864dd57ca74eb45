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
        /// 在页签中打开《缴款管理》（与 OpenNodeFunc 一样加入并选中）并按所属期、征收项目查询应缴款信息
        /// </summary>
        public static void AddDeductionRequestAndInquire(FabTabControl fabTabControl, DateTime ssqq, DateTime ssqz, string zsxmdm)
        {
            DeductionRequestAndInquire deductionRequestAndInquire = new DeductionRequestAndInquire();
            FabTabItem tabItem = new FabTabItem();
            tabItem.Header = "缴款管理";
            tabItem.Content = deductionRequestAndInquire;
            fabTabControl.Items.Add(tabItem);
            fabTabControl.SelectedItem = tabItem;
            deductionRequestAndInquire.InqureYKPXX(ssqq, ssqz, App.SelectedQYXX.QYSH, zsxmdm);
        }
    }
}
