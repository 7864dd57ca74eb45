// Stand-in for CSharpDevelopmentTool.Common.CompendiousCodeFunctionClass (the maker's library
// CSharpDevelopmentTool, which no registry serves): the project imports it with `using static` and
// calls none of its members, so it is empty.
namespace CSharpDevelopmentTool.Common
{
    public static class CompendiousCodeFunctionClass
    {
    }
}
