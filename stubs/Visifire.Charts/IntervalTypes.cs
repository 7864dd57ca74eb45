// Stand-in for Visifire.Charts.IntervalTypes (library Visifire.Charts, which no registry serves): the
// axis interval kinds the project sets.
namespace Visifire.Charts
{
    public enum IntervalTypes
    {
        Auto,
        Number
    }
}
