/*
 * Declares an empty public class Class1 with no members.
 */
namespace Mibeto.UpdateClient
{
    public class Class1
    {
    }
}
