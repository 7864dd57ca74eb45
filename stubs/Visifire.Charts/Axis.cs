// Stand-in for Visifire.Charts.Axis (library Visifire.Charts, which no registry serves): the axis
// settings the project sets.
using System.Windows.Controls;

namespace Visifire.Charts
{
    public class Axis : Control
    {
        public double? AxisMinimum { get; set; }

        public string Suffix { get; set; }

        public IntervalTypes IntervalType { get; set; }

        public double? Interval { get; set; }
    }
}
