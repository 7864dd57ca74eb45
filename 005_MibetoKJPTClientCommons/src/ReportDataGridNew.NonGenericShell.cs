/*
 * Gives the ReportDataGridNew user control a parameterless constructor that loads its XAML-defined
 * layout through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// ReportDataGridNew.xaml 的交互逻辑
    /// </summary>
    public partial class ReportDataGridNew : UserControl
    {
        public ReportDataGridNew()
        {
            InitializeComponent();
        }
    }
}
