/*
 * Sends one text message through the tax service's sendmsg.sendmsg call. It builds the taxML
 * request by string concatenation, posts it with doServiceForNew and reads returnCode and
 * returnMessage from the reply. Any code other than "100" shows the returned message in an error
 * box. Nothing is returned, so callers cannot tell success from failure.
 */
using System.Security;
using System.Xml;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class Common
    {
        /// <summary>
        /// 发送短信到手机号（税务服务 sendmsg.sendmsg，同注册窗口发送校验短信）；服务返回失败时提示其返回信息
        /// </summary>
        /// <param name="phone">手机号</param>
        /// <param name="content">短信内容</param>
        public static void SendPhoneMessage(string phone, string content)
        {
            // Phone and content are escaped so that characters such as < or & in the text cannot
            // break the request XML.
            string xmlStr = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>"
                                    + "<taxML comment=\"发送短信请求报文\" sid=\"sendmsg.sendmsg\">"
                                    + "<business>"
                                    + "<phone>" + SecurityElement.Escape(phone) + "</phone>"
                                    + "<content>" + SecurityElement.Escape(content) + "</content>"
                                    + "</business></taxML>";
            string result = doServiceForNew("sendmsg.sendmsg", xmlStr);
            XmlDocument doc = new XmlDocument();
            // With no resolver, LoadXml does not fetch external DTDs or entities that the reply
            // names.
            doc.XmlResolver = null;
            doc.LoadXml(result);
            // Both nodes must exist: a reply without taxML/business/returnCode or returnMessage
            // makes SelectSingleNode return null, and reading InnerText then throws.
            string returnCode = doc.SelectSingleNode("taxML/business/returnCode").InnerText;
            string returnMessage = doc.SelectSingleNode("taxML/business/returnMessage").InnerText;
            // A reply carrying 999, the code GetErrorXML writes, takes this branch like any other
            // failure.
            if (!returnCode.Equals("100"))
            {
                ShowErrorMesssgeBoxMibeto(returnMessage);
            }
        }
    }
}
