/*
 * Produces the taxML failure reply that the client uses in place of a service answer, and turns
 * XML text into an entity with XmlSerializer. GetCAErrorXML yields the same text as GetErrorXML,
 * so code that reads returnCode treats certificate failures like any other failure.
 */
using System.IO;
using System.Security;
using System.Xml.Serialization;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// Common：失败回执报文与报文反序列化
    /// </summary>
    public static partial class Common
    {
        /// <summary>
        /// 失败回执：taxML/business 下 returnCode 为“999”（“100”为成功），returnMessage 为提示信息
        /// </summary>
        public static string GetErrorXML(string message)
        {
            // Escaping keeps <, >, &, quotes and apostrophes in the message from breaking the
            // reply; a message a<b ends up as a&lt;b inside returnMessage.
            return "<taxML><business><returnCode>999</returnCode><returnMessage>" + SecurityElement.Escape(message) + "</returnMessage></business></taxML>";
        }

        /// <summary>
        /// 证书（CA）检查或签名失败时的回执，格式同 GetErrorXML
        /// </summary>
        public static string GetCAErrorXML(string message)
        {
            return GetErrorXML(message);
        }

        /// <summary>
        /// XML 文本反序列化为实体
        /// </summary>
        public static T Deserialize<T>(string xml)
        {
            using (StringReader reader = new StringReader(xml))
            {
                // A new XmlSerializer is built on each call; text that is not well formed, or
                // whose root does not fit T, throws InvalidOperationException.
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
        }
    }
}
