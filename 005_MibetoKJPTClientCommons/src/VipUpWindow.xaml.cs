/*
 * Dialog that reports the user's choice through RetValue after closing: 00 when closed by the
 * image or when the free-month request fails, 01 after Common.GetMemberInfo succeeds, and 02 when
 * the buy button is pressed. A label opens a web page in the default browser, and the free button
 * changes background on hover and leave.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Diagnostics;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// vip开通升级页
    /// </summary>
    public partial class VipUpWindow : Window
    {
        public string RetValue = "00";
        public VipUpWindow()
        {
            InitializeComponent();
        }

        private void Image_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.Close();
        }
        #region 赠送vip一个月
        /// <summary>
        /// 赠送一个月vip
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btFree_Click(object sender, RoutedEventArgs e)
        {
            //查询赠送vip账户
            try
            {
                // RetValue is assigned only after this call returns, so a throw leaves it at 00
                // and shows the message instead.
                Common.GetMemberInfo(App.SelectedQYXX, "01");
                RetValue = "01";
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("免费使用一个月出错：" + ex.Message);
                this.Close();
            }
        }
        #endregion

        private void btbuy_Click(object sender, RoutedEventArgs e)
        {
            RetValue = "02";
            this.Close();
        }

        private void Label_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Process.Start with a URL hands it to the system's default handler.
            Process.Start("http://shop.example/product/open/oranagePropagate.htm");
        }

        private void btFree_MouseMove(object sender, MouseEventArgs e)
        {
            Button bt = sender as Button;
            if (bt != null)
            {
                // Hover and leave use two fixed colors from ReportHelper.ToColor; a sender that is
                // not a Button is ignored.
                bt.Background = new SolidColorBrush(ReportHelper.ToColor("#fcefff"));
            }
        }

        private void btFree_MouseLeave(object sender, MouseEventArgs e)
        {
            Button bt = sender as Button;
            if (bt != null)
            {
                bt.Background = new SolidColorBrush(ReportHelper.ToColor("#fcebde"));
            }
        }

        private void imClose_MouseLeave(object sender, MouseEventArgs e)
        {

        }

        private void imClose_MouseMove(object sender, MouseEventArgs e)
        {

        }
    }
}
