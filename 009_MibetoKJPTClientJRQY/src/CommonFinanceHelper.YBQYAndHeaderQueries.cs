/*
 * Fetches general-enterprise financial statement rows (owner's equity changes, cash flow, balance
 * sheet) and a report header entity by GUID from the remote service. Each method creates its own
 * service client, sends the logged-in user's entity along with the query, and disposes the client
 * before returning. Array results are converted to lists, and a null array becomes a null result.
 * Errors are not handled here; they reach the caller.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Mibeto.KJPT.Client.JRQY
{
    public static partial class CommonFinanceHelper
    {
        #region 一般企业基础数据
        /// <summary>
        /// 查询一般企业所有者权益变动表
        /// </summary>
        /// <param name="entity">查询实体</param>
        /// <returns>成功:一般企业所有者权益变动表实体集合；失败:null</returns>
        public static List<SB_JRQYCWBB_YBQY_SYZQYBDBEntity> ScreenSB_JRQYCWBB_YBQY_SYZQYBDB(SB_JRQYCWBB_YBQY_SYZQYBDBEntity entity)
        {
            try
            {
                // A new client is created for each call, and the using block disposes it even when
                // the method returns from inside the block.
                using (var service = Common.GenerateMibetoServiceClient())
                {
                    // The user entity is read from App.loginResultEntity, so a login result must
                    // already be stored there, or this line throws before the server is called.
                    SB_JRQYCWBB_YBQY_SYZQYBDBEntity[] arrEntity = service.ScreenSB_JRQYCWBB_YBQY_SYZQYBDB(App.loginResultEntity.userEntity, entity);
                    // Only null maps to null. An empty array becomes an empty list, so callers
                    // should check for both null and Count of zero.
                    if (arrEntity != null)
                    {
                        return arrEntity.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Any failure, from creating the client or from the service call, reaches the
                // caller as an exception and is never turned into a null result.
                throw ex;
            }


        }

        /// <summary>
        /// 查询一般企业现金流量表
        /// </summary>
        /// <param name="entity">查询实体</param>
        /// <returns>成功:一般企业现金流量表实体集合；失败:null</returns>
        public static List<SB_JRQYCWBB_YBQY_XJLLBEntity> ScreenSB_JRQYCWBB_YBQY_XJLLB(SB_JRQYCWBB_YBQY_XJLLBEntity entity)
        {
            try
            {
                using (var service = Common.GenerateMibetoServiceClient())
                {
                    // This follows the same per-call client and user-entity pattern as the equity
                    // query above.
                    SB_JRQYCWBB_YBQY_XJLLBEntity[] arrEntity = service.ScreenSB_JRQYCWBB_YBQY_XJLLB(App.loginResultEntity.userEntity, entity);
                    if (arrEntity != null)
                    {
                        return arrEntity.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }

        /// <summary>
        /// 查询一般企业资产负债表
        /// </summary>
        /// <param name="entity">查询实体</param>
        /// <returns>成功:一般企业资产负债表实体集合；失败:null</returns>
        public static List<SB_JRQYCWBB_YBQY_ZCFZBEntity> ScreenSB_JRQYCWBB_YBQY_ZCFZB(SB_JRQYCWBB_YBQY_ZCFZBEntity entity)
        {
            try
            {
                using (var service = Common.GenerateMibetoServiceClient())
                {
                    // This needs the same login precondition. The filter entity is passed to the
                    // server unchanged.
                    SB_JRQYCWBB_YBQY_ZCFZBEntity[] arrEntity = service.ScreenSB_JRQYCWBB_YBQY_ZCFZB(App.loginResultEntity.userEntity, entity);
                    if (arrEntity != null)
                    {
                        return arrEntity.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }

        /// <summary>
        /// 查询财务报表实体
        /// </summary>
        /// <param name="queryGUID">查询GUID</param>
        /// <returns>成功：财务报表实体；失败：null</returns>
        public static SB_JRQYCWBBBTEntity QuerySB_JRQYCWBBBTByGUID(string queryGUID)
        {
            try
            {
                using (var service = Common.GenerateMibetoServiceClient())
                {
                    // The header entity is returned exactly as the service gives it, so a null
                    // from the server passes straight through to the caller.
                    return service.QuerySB_JRQYCWBBBTByGUID(App.loginResultEntity.userEntity, queryGUID);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
