// Stand-in for Microsoft.Expression.Media.ArrowOrientation (library Microsoft.Expression.Drawing, which
// no registry serves): the direction a BlockArrow points.
namespace Microsoft.Expression.Media
{
    public enum ArrowOrientation
    {
        Left,
        Right,
        Up,
        Down
    }
}
