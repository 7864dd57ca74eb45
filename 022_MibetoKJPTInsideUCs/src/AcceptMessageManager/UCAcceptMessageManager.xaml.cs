/*
 * Hosts a WPF user control whose grid double-click, query and insert handlers are wired up but
 * contain no logic, so the control currently only initializes its XAML layout and performs no
 * actions.
 */
using Mibeto.KJPT.Client.Commons;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Mibeto.KJPT.InsideUCs.AcceptMessageManager
{
    /// <summary>
    /// UCAcceptMessageManager.xaml 的交互逻辑
    /// </summary>
    public partial class UCAcceptMessageManager : UserControl
    {
        public UCAcceptMessageManager()
        {
            InitializeComponent();
        }

        private void DataGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
        }

        private void ButtonQuery_Click(object sender, RoutedEventArgs e)
        {
          
        }

        private void btInsert_Click(object sender, RoutedEventArgs e)
        {
        }
    }
}
