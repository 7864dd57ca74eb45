/*
 * Relays every operation on UC_SB_WHSYJSF_YSFWJCXMQDEntity records to its own
 * UC_SB_WHSYJSF_YSFWJCXMQDDAL. It inherits WHSYJSFBaseBusiness but calls nothing from it. Each of
 * the six methods hands its argument to the like-named DAL method and returns the result
 * unchanged. Caught exceptions are rethrown without logging or wrapping, and no transaction is
 * begun or completed here.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_WHSYJSF_YSFWJCXMQDBLL : WHSYJSFBaseBusiness
    {
        /// <summary>
        /// This per-instance DAL object is created by the field initializer ahead of the base
        /// constructor.
        /// </summary>
        UC_SB_WHSYJSF_YSFWJCXMQDDAL dal = new UC_SB_WHSYJSF_YSFWJCXMQDDAL();

        /// <summary>
        /// 按GUID查询-UC_SB_WHSYJSF_YSFWJCXMQD[应税服务减除项目清单]
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_WHSYJSF_YSFWJCXMQDEntity QueryUC_SB_WHSYJSF_YSFWJCXMQDByGUID(String queryGUID)
        {
            try
            {
                // The entity for this GUID comes back exactly as the DAL returns it, with no added
                // not-found handling.
                return dal.QueryUC_SB_WHSYJSF_YSFWJCXMQDByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询全部-UC_SB_WHSYJSF_YSFWJCXMQD[应税服务减除项目清单]
        /// </summary>
        public List<UC_SB_WHSYJSF_YSFWJCXMQDEntity> QueryUC_SB_WHSYJSF_YSFWJCXMQDAll()
        {
            try
            {
                return dal.QueryUC_SB_WHSYJSF_YSFWJCXMQDAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
	
        /// <summary>
        /// 按条件查询-UC_SB_WHSYJSF_YSFWJCXMQD[应税服务减除项目清单]
        /// </summary>
        public List<UC_SB_WHSYJSF_YSFWJCXMQDEntity> ScreenUC_SB_WHSYJSF_YSFWJCXMQD(UC_SB_WHSYJSF_YSFWJCXMQDEntity entity)
        {
            try
            {
                // The filter entity is forwarded unread, and the DAL alone decides the matching
                // rules.
                return dal.ScreenUC_SB_WHSYJSF_YSFWJCXMQD(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
	    /// 新增-UC_SB_WHSYJSF_YSFWJCXMQD[应税服务减除项目清单]
	    /// </summary>
        public int InsertUC_SB_WHSYJSF_YSFWJCXMQD(UC_SB_WHSYJSF_YSFWJCXMQDEntity entity)
        {
            try
            {
                return dal.InsertUC_SB_WHSYJSF_YSFWJCXMQD(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
	    /// 修改-UC_SB_WHSYJSF_YSFWJCXMQD[应税服务减除项目清单]
	    /// </summary>
        public int UpdateUC_SB_WHSYJSF_YSFWJCXMQD(UC_SB_WHSYJSF_YSFWJCXMQDEntity entity)
        {
            try
            {
                // The update is written from the entity as supplied, and the DAL's int result is
                // returned as is.
                return dal.UpdateUC_SB_WHSYJSF_YSFWJCXMQD(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
	    /// 删除-UC_SB_WHSYJSF_YSFWJCXMQD[应税服务减除项目清单]
	    /// </summary>
	    /// <param name="deleteGUID"></param>
	    /// <returns></returns>
        public int DeleteUC_SB_WHSYJSF_YSFWJCXMQD(String deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_WHSYJSF_YSFWJCXMQD(deleteGUID);
            }
            catch (Exception ex)
            {
                // Rethrowing leaves a failed delete's exception, unchanged, for the caller to
                // handle.
                throw ex;
            }
        }
    }
}
