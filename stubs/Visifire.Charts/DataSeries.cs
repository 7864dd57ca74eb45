// Stand-in for Visifire.Charts.DataSeries (library Visifire.Charts, which no registry serves): one
// series of data points and how it is drawn.
using System.Collections.ObjectModel;
using System.Windows.Controls;

namespace Visifire.Charts
{
    public class DataSeries : Control
    {
        public DataSeries()
        {
            DataPoints = new ObservableCollection<DataPoint>();
        }

        public RenderAs RenderAs { get; set; }

        public ChartValueTypes XValueType { get; set; }

        public ObservableCollection<DataPoint> DataPoints { get; private set; }
    }
}
