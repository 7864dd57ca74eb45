// Stand-in for Visifire.Charts.Title (library Visifire.Charts, which no registry serves): a chart's
// title text.
using System.Windows.Controls;

namespace Visifire.Charts
{
    public class Title : Control
    {
        public string Text { get; set; }
    }
}
