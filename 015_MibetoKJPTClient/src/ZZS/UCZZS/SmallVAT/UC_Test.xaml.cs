/*
 * UC_Test holds fifteen captions for report-data retrieval steps. On load it passes the first
 * caption to AddImage, whose body is empty. A left click on the OK element collapses the control.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    /// <summary>
    /// UC_Test.xaml 的交互逻辑
    /// </summary>
    public partial class UC_Test : UserControl
    {
        /// <summary>
        /// The order matches the sequence of data-retrieval steps. Only index 0 is read in this
        /// class.
        /// </summary>
        string[] Points = new string[]{
           "获取商品销售收入情况报表数据",
           "获取服务收入情况报表数据",
           "获取不动产经营租赁情况报表数据",
           "获取货物及劳务扣除项目报表数据",
           "获取建筑服务扣除项目报表数据",
           "获取金融产品转让收入报表数据",
           "获取出口货物劳务销售及发票明细表数据",
           "获取跨境销售报表数据",
           "获取试点纳税人跨境销售报表数据",
           "获取成品油销售及申报抵减明细表数据",
           "获取航天运输服务业务明细表数据和研发费用加计扣除明细表数据",
           "获取企业所得税汇总纳税分支机构增值税分配情况表数据",
           "获取增值税纳税申报表（适用于增值税小规模纳税人）数据",
           "获取减免税记录单数据",
           "获取增值税纳税申报表附列资料（五）数据",
        };
        public UC_Test()
        {
            InitializeComponent();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            AddImage(Points[0]);
        }

        private void AddImage(string strPath)
        {
        }

        private void OKClickUIElement_OnMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Collapsed hides the control and frees its layout space. The control is still in the
            // visual tree.
            Visibility = Visibility.Collapsed;
        }
    }
}
