using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;

namespace Mibeto.KJPT.Client.JRQY.UserControls
{
    public partial class UCFinancialApplyManage : UserControl
    {
        /// <summary>
        /// 由打开本报表的菜单节点（控件名）确定财务报表类别代码（Common.PZZLDM），
        /// 节点是申报更正入口（Common.SBGZ）时为更正申报。
        /// </summary>
        private bool IsUpdateMode()
        {
            CWBBLB_DM = Common.PZZLDM(this.Name);
            return Common.SBGZ(this.Name);
        }

        /// <summary>
        /// The name the automatic filing (ReportLoadingWorkerHT_DoWork) gives the same decision.
        /// </summary>
        private bool UpdateModeczwdbh()
        {
            return IsUpdateMode();
        }
    }
}
