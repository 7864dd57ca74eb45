using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.StatementEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity;
using Mibeto.KJPT.Client.CWBB.CustomWindow;
using Mibeto.KJPT.Client.CWBB.Class;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.CWBB.ServerServices;

namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    /// <summary>
    /// CWBB_QYKJZZ_ZQGS.xaml 的交互逻辑
    /// </summary>
    public partial class CWBB_QYKJZZ_ZQGS : System.Windows.Controls.UserControl
    {
        public CWBB_QYKJZZ_ZQGS()
        {
            // InitializeComponent loads the XAML layout and wires its named elements, so it must
            // run before any code here touches those controls or their events.
            InitializeComponent();
        }
    }
}
