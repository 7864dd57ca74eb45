// Stand-in for Visifire.Charts.ChartValueTypes (library Visifire.Charts, which no registry serves): the
// x-value kinds the project sets.
namespace Visifire.Charts
{
    public enum ChartValueTypes
    {
        Auto,
        Numeric
    }
}
