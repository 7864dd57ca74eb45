/*
 * Connects the toolbar buttons and the three report-date pickers of UCNMZY_CWBB to their handlers,
 * and gives a pull-down menu item its hover, leave and click handlers.
 */
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    /// <summary>
    /// 内蒙古沿边金融企业会计1-3表报
    /// </summary>
    public partial class UCNMZY_CWBB : UserControl
    {
        #region 界面事件绑定

        /// <summary>
        /// 工具按钮及报表日期控件的事件绑定
        /// </summary>
        private void ConnectEvents()
        {
            // Handlers are added with +=, so calling ConnectEvents a second time on the same
            // instance would make each click run its handler twice.
            btnSave.Click += btnSave_Click;
            btnVerification.Click += btnVerification_Click;
            btnSubmit.Click += btnSubmit_Click;
            btnReset.Click += btnReset_Click;
            btnRepayAKindness.Click += btnRepayAKindness_Click;
            btnOutPut.Click += btnOutPut_Click;
            btnPrint.Click += btnPrint_Click;
            btnMenu.Click += btnMenu_Click;

            //资产负债表
            dpNMZY_ZCFZB_BBRQ.SelectedDateChanged += dpBBRQ_SelectedDateChanged;
            dpNMZY_ZCFZB_BBRQ.PreviewMouseDown += dpBBRQ_PreviewMouseDown;

            //利润表
            dpNMZY_YYJYYFPB_BBRQ.SelectedDateChanged += dpBBRQ_SelectedDateChanged;
            dpNMZY_YYJYYFPB_BBRQ.PreviewMouseDown += dpBBRQ_PreviewMouseDown;

            //所有者权益变动表
            dpNMZY_CYQYBDB_BBRQ.SelectedDateChanged += dpBBRQ_SelectedDateChanged;
            dpNMZY_CYQYBDB_BBRQ.PreviewMouseDown += dpBBRQ_PreviewMouseDown;
        }

        /// <summary>
        /// 下拉菜单项的事件绑定
        /// </summary>
        private void ConnectMenuItem(StackPanel menuItem)
        {
            // Calling this twice for the same panel adds each handler twice, so each mouse event
            // would be handled twice.
            menuItem.MouseMove += MenuItem_MouseMove;
            menuItem.MouseLeave += MenuItem_MouseLeave;
            menuItem.MouseLeftButtonUp += PullDownMenu_MouseLeftButtonUp;
        }

        #endregion
    }
}
