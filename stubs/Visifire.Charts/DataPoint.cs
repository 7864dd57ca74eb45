// Stand-in for Visifire.Charts.DataPoint (library Visifire.Charts, which no registry serves): one
// point of a series.
using System.Windows.Controls;

namespace Visifire.Charts
{
    public class DataPoint : Control
    {
        public string AxisXLabel { get; set; }

        public object XValue { get; set; }

        public double YValue { get; set; }

        public double? MarkerSize { get; set; }
    }
}
