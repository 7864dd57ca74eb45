// Stand-in for Visifire.Charts.Chart (library Visifire.Charts, which no registry serves): a Control
// that keeps the titles, axes and series the project gives it; it draws no chart.
using System.Collections.ObjectModel;
using System.Windows.Controls;

namespace Visifire.Charts
{
    public class Chart : Control
    {
        public Chart()
        {
            Titles = new ObservableCollection<Title>();
            AxesX = new ObservableCollection<Axis>();
            AxesY = new ObservableCollection<Axis>();
            Series = new ObservableCollection<DataSeries>();
        }

        public bool ToolBarEnabled { get; set; }

        public bool ScrollingEnabled { get; set; }

        public bool View3D { get; set; }

        public ObservableCollection<Title> Titles { get; private set; }

        public ObservableCollection<Axis> AxesX { get; private set; }

        public ObservableCollection<Axis> AxesY { get; private set; }

        public ObservableCollection<DataSeries> Series { get; private set; }
    }
}
