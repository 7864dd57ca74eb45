// Stand-in for CSharpDevelopmentTool.Json (the maker's library CSharpDevelopmentTool, which no registry
// serves): reads JSON text into an entity with the framework's JavaScriptSerializer, so that untyped
// members hold Dictionary<string, object> for objects, as the project's callers read them.
using System.Web.Script.Serialization;

namespace CSharpDevelopmentTool
{
    public static class Json
    {
        public static T JsonToEntity<T>(string json)
        {
            return new JavaScriptSerializer().Deserialize<T>(json);
        }
    }
}
