/*
 * A message window whose only code-behind logic is its close button, which closes the window and
 * shows any exception through Common.ShowSystemErrorMesssgeBoxMibeto.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// wdBottomRightMessage.xaml 的交互逻辑
    /// </summary>
    public partial class wdBottomRightMessage : Window
    {
        public wdBottomRightMessage()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }

        }
    }
}
