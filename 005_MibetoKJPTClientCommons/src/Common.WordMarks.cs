/*
 * Fill Word bookmarks with two helpers. One reads a template file's bytes in one call. The other
 * looks up a bookmark's value by reflection, as a public instance property of a business object,
 * read with no index arguments.
 */
using System.IO;
using System.Reflection;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class Common
    {
        /// <summary>读出Word模板文件的内容。</summary>
        private static byte[] ReadContent(string fileName)
        {
            return File.ReadAllBytes(fileName);
        }

        /// <summary>书签的取值：业务对象obj中名为item.SQZD的属性值；对象为空或没有该属性时为null（书签写空格）。</summary>
        private static object getWordMarkDataNew(object obj, UC_SQNRGLEntity item)
        {
            if (obj == null || string.IsNullOrEmpty(item.SQZD))
                return null;
            // The lookup is case-sensitive, so an SQZD that differs only in case from the property
            // name finds nothing and yields null.
            PropertyInfo property = obj.GetType().GetProperty(item.SQZD);
            return property != null ? property.GetValue(obj, null) : null;
        }
    }
}
