/*
 * Hosts the UCMessageContent control; its code only builds the parts declared in its XAML.
 */
using System.Windows.Controls;

namespace Mibeto.KJPT.InsideUCs.Verification
{
    /// <summary>
    /// UCMessageContent.xaml 的交互逻辑
    /// </summary>
    public partial class UCMessageContent : UserControl
    {
        public UCMessageContent()
        {
            InitializeComponent();
        }
    }
}
