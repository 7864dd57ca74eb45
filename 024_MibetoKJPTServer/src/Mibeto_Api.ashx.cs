/*
 * Handles HTTP requests that carry a JSON list in the Content query-string value. It checks the
 * first item for MD5, UserID, SID and Business and answers in plain text. Each failed check writes
 * its own short message and stops the request.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Services;
using Mibeto.KJPT.BLL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.Server
{
    /// <summary>
    /// Mibeto_Api 的摘要说明
    /// </summary>
    public class Mibeto_Api : IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            context.Response.ContentType = "text/plain";
            RetMessage RM = new RetMessage();
            // A missing Content key and an empty value both lead to the same no-data reply below.
            string strBusinessJson = context.Request.QueryString["Content"];
            List<InterFaceEntity> entityList = new List<InterFaceEntity>();
            if (string.IsNullOrEmpty(strBusinessJson))
            {
                context.Response.Write("无有效数据");
                return;
            }
            // Parse errors are not caught here, because InterFaceBusiness rethrows them. Malformed
            // JSON therefore ends the request with an exception rather than the no-data message.
            entityList = InterFaceBusiness(strBusinessJson);
            if (entityList == null || entityList.Count == 0)
            {
                context.Response.Write("无有效数据");
                return;
            }
            // Only the first list item is validated, in the order MD5, UserID, SID, Business. The
            // first missing field decides which message is written.
            if (string.IsNullOrEmpty(entityList[0].MD5))
            {
                context.Response.Write("缺失MD5码");
                return;
            }
            if (string.IsNullOrEmpty(entityList[0].UserID))
            {
                context.Response.Write("缺失UserID");
                return;
            }
            if (string.IsNullOrEmpty(entityList[0].SID))
            {
                context.Response.Write("缺失SID");
                return;
            }
            if (string.IsNullOrEmpty(entityList[0].Business))
            {
                context.Response.Write("缺失Business");
                return;
            }
            BLL.US_CSGLBLL bll = new US_CSGLBLL();
            Mibeto.KJPT.Entity.US_CSGLEntity userInfo = new US_CSGLEntity();
            List<US_CSGLEntity> userInfoList;
            userInfo.ZJ = "";
            userInfo.QYBZ = 1;
            userInfoList = bll.ScreenUS_CSGL(userInfo);

            context.Response.Write(Common.InterFaceReturnMessageJson(RM));
        }

        public bool IsReusable
        {
            get
            {
                // Returning false tells ASP.NET not to reuse this handler instance for another
                // request.
                return false;
            }
        }

        private List<InterFaceEntity> InterFaceBusiness(string StrContent)
        {
            try
            {
                return Common.JSONStringToList<InterFaceEntity>(StrContent);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
