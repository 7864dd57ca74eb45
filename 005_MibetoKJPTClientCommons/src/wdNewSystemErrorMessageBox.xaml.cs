/*
 * Shows a system-error window with a short message, a reference code appended to a number label,
 * and a detail text that the user can expand, collapse and copy to the clipboard. The constructor
 * fills these controls once. The toggle handler switches the detail panel and its link text
 * together, and the copy handler copies the full detail text whether the panel is shown or not. OK
 * and the close button both just close the window and store no result.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// wdNewSystemErrorMessageBox.xaml 的交互逻辑
    /// </summary>
    public partial class wdNewSystemErrorMessageBox : Window
    {
        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="message">消息内容</param>
        /// <param name="detailedInformation">错误信息</param>
        public wdNewSystemErrorMessageBox(string message, string detailedInformation,string XXBM)
        {
            try
            {
                InitializeComponent();
                this.iInfo.Source = (System.Windows.Media.ImageSource)Common.ImageSourceBing("tstb2");
                this.txtMessage.Text = message;
                // This appends XXBM to the label's existing text instead of replacing it; a null
                // XXBM appends nothing.
                this.txtMessageNum.Text += XXBM;
                // The detail text is loaded now even while its panel may be collapsed, so the
                // toggle and copy handlers need no further setup.
                this.txtDetailedInformation.Text = detailedInformation;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 标题移动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gTitle_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // DragMove needs the left button held down, hence the check.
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
                // OK does the same as the close button; neither leaves any result for the caller.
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
                // Because the clipboard is cleared first, a failing SetData leaves it empty rather
                // than still holding older content.
                System.Windows.Clipboard.Clear();
                // The text is read from the text box itself, so it is copied even while the detail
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
                // Only Collapsed counts as hidden; any other state, Hidden included, is treated as
                // shown and collapses on click, and the link text changes in the same branch so it
                // always matches the panel.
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
