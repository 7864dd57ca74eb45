// Stand-in for CSharpDevelopmentTool.ResultEntity (the maker's library CSharpDevelopmentTool, which no
// registry serves): the answer of the tax services' JSON interface; code "0" is success.
namespace CSharpDevelopmentTool
{
    public class ResultEntity
    {
        public string code { get; set; }

        public string msg { get; set; }

        public object rows { get; set; }
    }
}
