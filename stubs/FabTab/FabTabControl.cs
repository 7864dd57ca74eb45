// Stand-in for FabTab.FabTabControl (library FabTab, which no registry serves): the TabControl that
// holds the client's screens as FabTabItems.
using System.Windows.Controls;

namespace FabTab
{
    public class FabTabControl : TabControl
    {
    }
}
