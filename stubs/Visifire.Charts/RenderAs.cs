// Stand-in for Visifire.Charts.RenderAs (library Visifire.Charts, which no registry serves): the chart
// kinds the project draws.
namespace Visifire.Charts
{
    public enum RenderAs
    {
        Column,
        StackedColumn,
        Spline
    }
}
