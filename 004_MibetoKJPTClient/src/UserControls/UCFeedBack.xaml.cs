/*
 * Code-behind for a user control that only loads its XAML-defined layout in the constructor.
 */
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Windows;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.UserControls
{
    /// <summary>
    /// UCFeedBack.xaml 的交互逻辑
    /// </summary>
    public partial class UCFeedBack : UserControl
    {
        public UCFeedBack()
        {
            InitializeComponent();
        }
    }
}
