/*
 * Defines two members by implicit numbering: HasChild is 0 and NotHasChild is 1.
 */
namespace Mibeto.KJPT.Client
{
    public enum sbAppendXMLNodeProperty
    {
        HasChild,
        NotHasChild
    }
}
