/*
 * Finds the messages meant for one receiver. ScreenAccept turns a receiver key into receiver
 * records (US_XXJSGL), never null. ScreenMessage starts from the messages shown to all users and
 * adds each message those records point to, unless it is already present. ScreenUserAcceptMessage
 * also gathers every message's attachments and returns messages, receiver records and attachments
 * together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.Entity.ReleaseMessageEntity;

namespace Mibeto.KJPT.BLL.ReleaseMessageBLL
{
    /// <summary>
    /// 信息接收:按接收关键字(登记序号、地区代码、纳税人识别号、税务机关代码)查询发给用户的消息
    /// </summary>
    public class AcceptMessageBLL : BaseBusiness
    {
        /// <summary>
        /// 根据企业税号查询消息
        /// </summary>
        /// <param name="strqysh">企业税号(纳税人识别号)</param>
        public List<US_XXFBGLEntity> ScreenMessageByQysh(string strqysh)
        {
            return ScreenMessageByAcceptKeyWorld(new MessageCondtionEntity { nsrsbh = strqysh });
        }

        /// <summary>
        /// 根据登记序号查询消息
        /// </summary>
        /// <param name="strdjxh">登记序号</param>
        public List<US_XXFBGLEntity> ScreenMessageBydjxh(string strdjxh)
        {
            return ScreenMessageByAcceptKeyWorld(new MessageCondtionEntity { djxh = strdjxh });
        }

        /// <summary>
        /// 根据接收关键字查询消息:发给全部用户的消息,加上接收人关键字命中的消息(按主键去重)
        /// </summary>
        /// <param name="MessageCondtion">关键字条件实体</param>
        public List<US_XXFBGLEntity> ScreenMessageByAcceptKeyWorld(MessageCondtionEntity MessageCondtion)
        {
            try
            {
                // ScreenAccept never returns null, so ScreenMessage can enumerate its result
                // directly.
                return ScreenMessage(ScreenAccept(MessageCondtion));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据企业税号查询用户接收的消息、接收人记录和消息附件
        /// </summary>
        /// <param name="strqysh">企业税号(纳税人识别号)</param>
        public UserAcceptMessageEntity ScreenUserAcceptMessageByQysh(string strqysh)
        {
            return ScreenUserAcceptMessage(new MessageCondtionEntity { nsrsbh = strqysh });
        }

        /// <summary>
        /// 根据登记序号查询用户接收的消息、接收人记录和消息附件
        /// </summary>
        /// <param name="strdjxh">登记序号</param>
        public UserAcceptMessageEntity ScreenUserAcceptMessageByDjxh(string strdjxh)
        {
            return ScreenUserAcceptMessage(new MessageCondtionEntity { djxh = strdjxh });
        }

        private UserAcceptMessageEntity ScreenUserAcceptMessage(MessageCondtionEntity MessageCondtion)
        {
            try
            {
                // The receiver records are returned unchanged alongside the messages derived from
                // them.
                List<US_XXJSGLEntity> listXXJS = ScreenAccept(MessageCondtion);
                List<US_XXFBGLEntity> listXXFB = ScreenMessage(listXXJS);
                List<US_FJGLEntity> listXXFJ = new List<US_FJGLEntity>();
                US_FJGLBLL fjBLL = new US_FJGLBLL();
                foreach (US_XXFBGLEntity message in listXXFB)
                {
                    // Attachments are looked up by message primary key; a null result adds
                    // nothing.
                    List<US_FJGLEntity> list = fjBLL.ScreenUS_FJGLByYWZJ(message.ZJ);
                    if (list != null)
                    {
                        listXXFJ.AddRange(list);
                    }
                }
                return new UserAcceptMessageEntity { ListUS_XXFB = listXXFB, ListUS_XXJS = listXXJS, ListUS_XXFJ = listXXFJ };
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private List<US_XXJSGLEntity> ScreenAccept(MessageCondtionEntity MessageCondtion)
        {
            // A null DAL result becomes an empty list, so a key with no receiver records still
            // gets the all-user messages.
            return new US_XXJSGLBLL().ScreenUS_XXJSGLByAcceptKey(MessageCondtion) ?? new List<US_XXJSGLEntity>();
        }

        private List<US_XXFBGLEntity> ScreenMessage(List<US_XXJSGLEntity> listXXJS)
        {
            US_XXFBGLBLL xxfbBLL = new US_XXFBGLBLL();
            List<US_XXFBGLEntity> result = new List<US_XXFBGLEntity>();
            List<US_XXFBGLEntity> allUser = xxfbBLL.ScreenUS_XXFBGLAllUserShow();
            if (allUser != null)
            {
                // All-user messages come first, so a message also named by a receiver record keeps
                // its all-user copy.
                result.AddRange(allUser);
            }
            // Distinct makes each message key queried once, even when several receiver records
            // point to it.
            foreach (string xxfbZJ in listXXJS.Select(c => c.XXFBGL_ZJ).Distinct())
            {
                List<US_XXFBGLEntity> list = xxfbBLL.ScreenUS_XXFBGLByXXFPZJ(xxfbZJ);
                if (list != null)
                {
                    // A message whose ZJ is already in result is skipped; for example, a message
                    // both shown to all users and named by a receiver record appears once. ToList
                    // finishes the filter, which reads result, before AddRange changes result.
                    result.AddRange(list.Where(c => !result.Any(r => r.ZJ == c.ZJ)).ToList());
                }
            }
            return result;
        }
    }
}
