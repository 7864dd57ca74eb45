/*
 * Hover handlers for the payment-method pull-down: entering a StackPanel item tints it and calls
 * AnimationTool.Move on panlMenu with 200, leaving restores white and passes 0, and a left-button
 * release resets panlMenu's children to white.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// UCBattery.xaml 的交互逻辑
    /// </summary>
    public partial class UCBattery : UserControl
    {
        #region 付款方式显示隐藏事件

        /// <summary>
        /// 付款方式移动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            // The handler must be attached to a StackPanel, since `as` yields null otherwise.
            StackPanel btn = sender as StackPanel;
            btn.Background = new SolidColorBrush(Color.FromRgb(254, 143, 143));
            AnimationTool.Move(panlMenu, 0, 200);
        }
        private void MenuItem_MouseLeave(object sender, MouseEventArgs e)
        {
            StackPanel btn = sender as StackPanel;
            btn.Background = new SolidColorBrush(Color.FromRgb(255, 255, 255));
            // Mirrors the mouse-move call, passing 0 where that one passes 200.
            AnimationTool.Move(panlMenu, 0, 0);
        }

        private void PullDownMenu_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            foreach (UIElement element in panlMenu.Children)
            {
                // Every child of panlMenu is expected to be a Button here.
                Button btn = element as Button;
                btn.Background = new SolidColorBrush(Color.FromRgb(255, 255, 255));
            }
        }
        #endregion
    }
}
