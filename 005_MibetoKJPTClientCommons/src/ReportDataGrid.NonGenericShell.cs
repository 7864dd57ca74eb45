/*
 * Gives the ReportDataGrid user control a parameterless constructor whose body is empty.
 */
using System.Windows;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// ReportDataGrid.xaml 的交互逻辑
    /// </summary>
    public partial class ReportDataGrid : UserControl
    {

        public ReportDataGrid()
        {

        }
    }
}
