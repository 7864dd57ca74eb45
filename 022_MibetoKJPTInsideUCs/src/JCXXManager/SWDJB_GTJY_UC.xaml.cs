using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Mibeto.KJPT.InsideUCs.JCXXManager
{
    /// <summary>
    /// SWDJB_GTJY_UC.xaml 的交互逻辑
    /// </summary>
    public partial class SWDJB_GTJY_UC : UserControl
    {
        private List<UC_QYFDXX> listFDXX = new List<UC_QYFDXX>();
        public SWDJB_GTJY_UC()
        {
            InitializeComponent();
            // One blank row is added so the grid opens with an editable line.
            listFDXX.Add(new UC_QYFDXX());
            dgFDXXList.ItemsSource = listFDXX;
        }

        private void btnInsert_Click(object sender, RoutedEventArgs e)
        {
            // Turning on CanUserAddRows also shows the grid's own new-item row. A List does not
            // raise change notifications, so ItemsSource is cleared and reassigned to make the new
            // row visible.
            dgFDXXList.CanUserAddRows = true;
            listFDXX.Add(new UC_QYFDXX());
            dgFDXXList.ItemsSource = null;
            dgFDXXList.ItemsSource = listFDXX;
        }


        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {

        }
       
    }
}
