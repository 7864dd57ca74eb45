using System.Windows.Controls;

namespace Mibeto.KJPT.Client.JRQY.UserControls
{
    public partial class UCFinancialApplyManage : UserControl
    {
        /// <summary>
        /// 由打开本报表的菜单节点确定财务报表类别代码（CommonFinanceHelper.GetCwbblb_DM）。
        /// 这些节点都是正常申报入口，更正申报经“更正”按钮进入，所以返回 false。
        /// </summary>
        private bool IsUpdateMode()
        {
            CWBBLB_DM = CommonFinanceHelper.GetCwbblb_DM();
            return false;
        }
    }
}
