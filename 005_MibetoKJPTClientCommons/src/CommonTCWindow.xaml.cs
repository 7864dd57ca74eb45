/*
 * Closes the window when its Esc command binding runs; apart from that it only loads its XAML
 * layout as a BaseWindow.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// CommonTCWindow.xaml 的交互逻辑
    /// </summary>
    public partial class CommonTCWindow : BaseWindow
    {

        public CommonTCWindow()
        {

            InitializeComponent();
        }

        //Esc退出功能
        private void CommandBinding_Decrease_ESC(object sender, ExecutedRoutedEventArgs e)
        {
            this.Close();
        }

    }
}
