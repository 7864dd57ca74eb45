/*
 * Code-behind for a user control that only loads its XAML-defined layout in the constructor and
 * adds no behaviour of its own.
 */
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.UserControls;

namespace Mibeto.KJPT.Client.UserControls
{
    /// <summary>
    /// UCComplain.xaml 的交互逻辑
    /// </summary>
    public partial class UCComplain : UserControl
    {
        public UCComplain()
        {
            InitializeComponent();
        }
    }
}
