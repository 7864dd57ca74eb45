/*
 * Shows a web page in its own window under the caller's title, and closes on the close button.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.Server;
using System.Web;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 网页弹出窗口类
    /// </summary>
    public partial class winWebPopup : Window
    {

        public winWebPopup(string strTitle, string strUrl)
        {
            this.InitializeComponent();
            this.Title = strTitle;
            // new Uri needs an absolute address. A relative or malformed string throws
            // UriFormatException out of the constructor.
            this.webPopup.Source = new Uri(strUrl);
        }

        #region 事件
        /// <summary>
        /// 关闭
        /// </summary>
        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
    }
}
