// Stand-in for Xceed.Wpf.Toolkit.BusyIndicator (library Xceed.Wpf.Toolkit, which no registry serves):
// the project's code only names it in a using alias and calls no member of it.
using System.Windows.Controls;

namespace Xceed.Wpf.Toolkit
{
    public class BusyIndicator : ContentControl
    {
    }
}
