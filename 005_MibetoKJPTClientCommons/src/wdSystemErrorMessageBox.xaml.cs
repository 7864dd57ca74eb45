/*
 * Shows a system-error window with a short message and a detail text that the user can expand,
 * collapse and copy to the clipboard. The constructor fills the icon, message and detail once. The
 * toggle handler flips the detail panel and its link text together, and OK and the close button
 * both simply close the window without storing any result.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// wdSystemErrorMessageBox.xaml 的交互逻辑
    /// </summary>
    public partial class wdSystemErrorMessageBox : Window
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="message">消息内容</param>
        /// <param name="detailedInformation">详细信息</param>
        public wdSystemErrorMessageBox(string message, string detailedInformation)
        {
            try
            {
                InitializeComponent();
                this.iinfo.Source = (System.Windows.Media.ImageSource)Common.ImageSourceBing("tstb2.png");
                this.txtMessage.Text = message;
                // The detail text is loaded up front even if its panel starts collapsed, so the
                // toggle and copy handlers work without further setup.
                this.txtDetailedInformation.Text = detailedInformation;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 移动窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gTitle_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // DragMove is only valid while the left button is down, so the check stops plain
                // mouse movement from calling it.
                if (e.LeftButton == MouseButtonState.Pressed)
                {
                    this.DragMove();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 关闭窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // OK and the close button behave the same and record no choice.
                this.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// 复制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCopy_MouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                System.Windows.Clipboard.Clear();
                // The text is copied from the detail text box, so it is copied even while the
                // panel is collapsed.
                System.Windows.Clipboard.SetData(DataFormats.Text, this.txtDetailedInformation.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 展开明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtShowDetailedInformation_MouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Only Collapsed is treated as hidden; any other Visibility value makes the click
                // collapse the panel, and the link text is updated in the same branch.
                if (gDetailedInformation.Visibility == Visibility.Collapsed)
                {
                    this.gDetailedInformation.Visibility = Visibility.Visible;
                    this.txtShowDetailedInformation.Text = "隐藏明细↑";
                }
                else
                {
                    this.gDetailedInformation.Visibility = Visibility.Collapsed;
                    this.txtShowDetailedInformation.Text = "展开明细↓";
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
    }
}
