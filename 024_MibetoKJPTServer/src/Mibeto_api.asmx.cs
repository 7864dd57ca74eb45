/*
 * Accepts a JSON string through a web method, checks the first item's User, MD5Str and data, then
 * routes by the User value. For the one recognised value, MD5Check runs with a shared key from
 * Common. If that check yields data, InterfaceGetReturndata builds the reply; every other outcome
 * returns a failure JSON string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.Services;
using System.Web.Services.Protocols;


namespace Mibeto.KJPT.Server
{
    /// <summary>
    /// Mibeto_api 的摘要说明
    /// </summary>
    [WebService(Namespace = "http://service.example/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [ToolboxItem(false)]
    [System.Web.Script.Services.ScriptService]
    public class Mibeto_api : System.Web.Services.WebService
    {
        [WebMethod]
        public string MibetoService(string param)
        {
            try
            {
                List<Recivedata> confuselist = Common.JSONStringToList<Recivedata>(param);
                // All of these conditions are tested before any field is used, so null, empty or
                // incomplete input gets the same failure reply.
                if (confuselist == null || confuselist.Count == 0 || string.IsNullOrEmpty(confuselist[0].User) || string.IsNullOrEmpty(confuselist[0].MD5Str) || string.IsNullOrEmpty(confuselist[0].data))
                {
                    return Common.InterFaceReturnMessageJson(Common.RetFail("接口调用失败！", ""));
                }

                string strMessage = "";
                string strUser = confuselist[0].User;
                switch (strUser)
                {

                    case "YOUR_TYSLPT_APP_ID":
                        {
                            // An empty result from MD5Check counts as a failed check. Otherwise
                            // its return value, not the raw data field, is what is processed next.
                            string data = Common.MD5Check(confuselist[0].MD5Str, confuselist[0].data, Common.strTYSLPT);
                            if (string.IsNullOrEmpty(data))
                            {
                                return Common.InterFaceReturnMessageJson(Common.RetFail("校验失败！", ""));
                            }
                            strMessage = Common.InterfaceGetReturndata(data, confuselist[0].User);
                        }
                        break;
                    // Any other User value gets a failure reply instead of an exception.
                    default:
                        strMessage = Common.InterFaceReturnMessageJson(Common.RetFail("系统调用异常！", ""));
                        break;

                }
                return strMessage;
            }
            catch (Exception ex)
            {
                // Exceptions from the try block become a failure string, with an empty first
                // argument and the exception message second, so the caller gets a normal response
                // rather than a SOAP fault.
                return Common.InterFaceReturnMessageJson(Common.RetFail("", ex.Message));
            }
        }
    }
}
