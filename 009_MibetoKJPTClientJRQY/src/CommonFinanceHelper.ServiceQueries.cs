/*
 * Forwards each financial statement save or lookup to the remote service, with one static method
 * per report table. Every method opens a fresh client from
 * Commons.Common.GenerateMibetoServiceClient and sends the logged-in user read from
 * Commons.App.loginResultEntity.userEntity together with the caller's entity. It disposes that
 * client when its using block ends, so no connection is shared between calls. The lookup methods
 * turn the service's returned collection into a List, or return null when the service returned
 * null. Callers must have finished login first, because every call reads the shared login result
 * before contacting the service.
 */
using Mibeto.KJPT.Client.Server.MibetoService;
using System;
using System.Linq;

namespace Mibeto.KJPT.Client.JRQY
{
    public static partial class CommonFinanceHelper
    {
        /// <summary>
        /// 保存金融企业财务情况报表
        /// </summary>
        /// <returns></returns>
        public static string SaveFinancialEnterprisesReport(SaveFinancialEnterprisesReportEntity listReport, bool IsFirstSave, string CWBBLB_DM)
        {
            // Only FaultException<ExceptionDetail> is caught here, which is the fault type a WCF
            // service sends when it includes exception details. Timeouts and other communication
            // errors go straight to the caller without entering the catch.
            try
            {
                // A new client is built for this single call and disposed on leaving the using
                // block, even though the return statement exits the block early.
                using (MibetoServiceClient client = Commons.Common.GenerateMibetoServiceClient())
                {
                    // The string the service returns is passed back as is. IsFirstSave and
                    // CWBBLB_DM are forwarded unchecked, so any rule on their values lives in the
                    // service. If loginResultEntity is null, reading userEntity throws
                    // NullReferenceException before any request is sent.
                    return client.SaveFinancialEnterprisesReport(Commons.App.loginResultEntity.userEntity, listReport,
                        IsFirstSave, CWBBLB_DM);
                }
            }
            catch (System.ServiceModel.FaultException<System.ServiceModel.ExceptionDetail> ex)
            {
                // The caught fault is thrown again as the same object, so the caller still
                // receives the detail the service attached.
                throw ex;
            }
        }

        #region 金融企业财务报表录入表

        /// <summary>
        /// 筛选表：利润表
        /// </summary>
        /// <returns></returns>
        public static System.Collections.Generic.List<SB_JRQYCWBB_BXL_LRBEntity> ScreenSB_JRQYCWBB_BXL_LRB(SB_JRQYCWBB_BXL_LRBEntity entity)
        {
            // Unlike the save method, this catch takes every exception type. Because it rethrows,
            // any failure, including a missing login result, still reaches the caller.
            try
            {
                using (MibetoServiceClient client = Commons.Common.GenerateMibetoServiceClient())
                {
                    // The entity is handed to the service operation of the same name along with
                    // the current user. No filtering happens on this side, so which rows come back
                    // is decided entirely by that operation.
                    var result = client.ScreenSB_JRQYCWBB_BXL_LRB(Commons.App.loginResultEntity.userEntity, entity);
                    // Null and empty are kept distinct. A null reply gives null, while an empty
                    // collection gives an empty List, so callers must test for null before reading
                    // Count.
                    if (result != null)
                        return result.ToList();
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选表：所有者权益（或股东权益）变动表
        /// </summary>
        /// <returns></returns>
        public static System.Collections.Generic.List<SB_JRQYCWBB_BXL_SYZQYBDBEntity> ScreenSB_JRQYCWBB_BXL_SYZQYBDB(SB_JRQYCWBB_BXL_SYZQYBDBEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Commons.Common.GenerateMibetoServiceClient())
                {
                    // ToList builds a new List from the reply, so adding or removing items in the
                    // result does not change the collection the client returned. The row objects
                    // inside are the same references.
                    var result = client.ScreenSB_JRQYCWBB_BXL_SYZQYBDB(Commons.App.loginResultEntity.userEntity, entity);
                    // For example, a reply holding 3 rows becomes a List with Count 3, and a reply
                    // of 0 rows becomes a List with Count 0 rather than null.
                    if (result != null)
                        return result.ToList();
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选表：现金流量表
        /// </summary>
        /// <returns></returns>
        public static System.Collections.Generic.List<SB_JRQYCWBB_BXL_XJLLBEntity> ScreenSB_JRQYCWBB_BXL_XJLLB(SB_JRQYCWBB_BXL_XJLLBEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Commons.Common.GenerateMibetoServiceClient())
                {
                    // The client lives only inside this call, so two lookups running at the same
                    // time each get their own client and share nothing but the static login
                    // result.
                    var result = client.ScreenSB_JRQYCWBB_BXL_XJLLB(Commons.App.loginResultEntity.userEntity, entity);
                    if (result != null)
                        return result.ToList();
                    // Reached only when the service answered with null. A failed call never gets
                    // here, because its exception leaves through the catch below.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选表：资产负债表
        /// </summary>
        /// <returns></returns>
        public static System.Collections.Generic.List<SB_JRQYCWBB_BXL_ZCFZBEntity> ScreenSB_JRQYCWBB_BXL_ZCFZB(SB_JRQYCWBB_BXL_ZCFZBEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Commons.Common.GenerateMibetoServiceClient())
                {
                    // The parameter type alone selects which service operation runs. A null entity
                    // is not checked here and is passed to the client call unchanged.
                    var result = client.ScreenSB_JRQYCWBB_BXL_ZCFZB(Commons.App.loginResultEntity.userEntity, entity);
                    if (result != null)
                        return result.ToList();
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 金融企业财务报表录入表（担保类）

        /// <summary>
        /// 筛选表：利润及利润分配表
        /// </summary>
        /// <returns></returns>
        public static System.Collections.Generic.List<SB_JRQYCWBB_DBL_LRJLRFPBEntity> ScreenSB_JRQYCWBB_DBL_LRJLRFPB(SB_JRQYCWBB_DBL_LRJLRFPBEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Commons.Common.GenerateMibetoServiceClient())
                {
                    // This region differs from the previous one only in entity and operation
                    // types. The user argument is read from Commons.App on every call, so a change
                    // of login between two calls is picked up by the second.
                    var result = client.ScreenSB_JRQYCWBB_DBL_LRJLRFPB(Commons.App.loginResultEntity.userEntity, entity);
                    if (result != null)
                        return result.ToList();
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选表：所有者权益（或股东权益）增减变动表
        /// </summary>
        /// <returns></returns>
        public static System.Collections.Generic.List<SB_JRQYCWBB_DBL_SYZQYZJBDBEntity> ScreenSB_JRQYCWBB_DBL_SYZQYZJBDB(SB_JRQYCWBB_DBL_SYZQYZJBDBEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Commons.Common.GenerateMibetoServiceClient())
                {
                    // The entity is forwarded without copying, so any later edits the caller makes
                    // to it after this returns have no effect on the request already sent.
                    var result = client.ScreenSB_JRQYCWBB_DBL_SYZQYZJBDB(Commons.App.loginResultEntity.userEntity, entity);
                    // The List is created only after the whole reply has arrived, so a partial
                    // result is never returned. A failure mid-call surfaces as an exception
                    // instead.
                    if (result != null)
                        return result.ToList();
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选表：资产负债表
        /// </summary>
        /// <returns></returns>
        public static System.Collections.Generic.List<SB_JRQYCWBB_DBL_ZCFZBEntity> ScreenSB_JRQYCWBB_DBL_ZCFZB(SB_JRQYCWBB_DBL_ZCFZBEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Commons.Common.GenerateMibetoServiceClient())
                {
                    // Same request shape as the other balance sheet lookups, but with its own
                    // entity and operation type. Passing an entity from another group does not
                    // compile, because each method accepts only its own type.
                    var result = client.ScreenSB_JRQYCWBB_DBL_ZCFZB(Commons.App.loginResultEntity.userEntity, entity);
                    if (result != null)
                        return result.ToList();
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 金融企业财务报表录入表（银行类）

        /// <summary>
        /// 筛选表：利润表
        /// </summary>
        /// <returns></returns>
        public static System.Collections.Generic.List<SB_JRQYCWBB_YHL_LRBEntity> ScreenSB_JRQYCWBB_YHL_LRB(SB_JRQYCWBB_YHL_LRBEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Commons.Common.GenerateMibetoServiceClient())
                {
                    // Each call costs one client creation and one service round trip, so loading
                    // several tables for one report means several separate requests.
                    var result = client.ScreenSB_JRQYCWBB_YHL_LRB(Commons.App.loginResultEntity.userEntity, entity);
                    if (result != null)
                        return result.ToList();
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选表：所有者权益（或股东权益）变动表
        /// </summary>
        /// <returns></returns>
        public static System.Collections.Generic.List<SB_JRQYCWBB_YHL_SYZQYBDBEntity> ScreenSB_JRQYCWBB_YHL_SYZQYBDB(SB_JRQYCWBB_YHL_SYZQYBDBEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Commons.Common.GenerateMibetoServiceClient())
                {
                    // As elsewhere, nothing on this side caches the reply. Calling twice with the
                    // same entity asks the service twice and may return different lists if the
                    // data changed in between.
                    var result = client.ScreenSB_JRQYCWBB_YHL_SYZQYBDB(Commons.App.loginResultEntity.userEntity, entity);
                    if (result != null)
                        return result.ToList();
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选表：现金流量表
        /// </summary>
        /// <returns></returns>
        public static System.Collections.Generic.List<SB_JRQYCWBB_YHL_XJLLBEntity> ScreenSB_JRQYCWBB_YHL_XJLLB(SB_JRQYCWBB_YHL_XJLLBEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Commons.Common.GenerateMibetoServiceClient())
                {
                    // The returned List belongs to the caller and can be sorted or filtered
                    // freely, since the client that produced the reply is disposed right after.
                    var result = client.ScreenSB_JRQYCWBB_YHL_XJLLB(Commons.App.loginResultEntity.userEntity, entity);
                    if (result != null)
                        return result.ToList();
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选表：资产负债表
        /// </summary>
        /// <returns></returns>
        public static System.Collections.Generic.List<SB_JRQYCWBB_YHL_ZCFZBEntity> ScreenSB_JRQYCWBB_YHL_ZCFZB(SB_JRQYCWBB_YHL_ZCFZBEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Commons.Common.GenerateMibetoServiceClient())
                {
                    // A null from this method can mean only that the service replied with null.
                    // Exceptions are never turned into null anywhere in these lookups.
                    var result = client.ScreenSB_JRQYCWBB_YHL_ZCFZB(Commons.App.loginResultEntity.userEntity, entity);
                    if (result != null)
                        return result.ToList();
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 金融企业财务报表录入表（证券类）

        /// <summary>
        /// 筛选表：利润表
        /// </summary>
        /// <returns></returns>
        public static System.Collections.Generic.List<SB_JRQYCWBB_ZQL_LRBEntity> ScreenSB_JRQYCWBB_ZQL_LRB(SB_JRQYCWBB_ZQL_LRBEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Commons.Common.GenerateMibetoServiceClient())
                {
                    // The group here follows the same pattern. The user entity comes first in
                    // every service call and the caller's entity second, matching the order of the
                    // save method's first two arguments.
                    var result = client.ScreenSB_JRQYCWBB_ZQL_LRB(Commons.App.loginResultEntity.userEntity, entity);
                    if (result != null)
                        return result.ToList();
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选表：所有者权益变动表
        /// </summary>
        /// <returns></returns>
        public static System.Collections.Generic.List<SB_JRQYCWBB_ZQL_SYZQYBDBEntity> ScreenSB_JRQYCWBB_ZQL_SYZQYBDB(SB_JRQYCWBB_ZQL_SYZQYBDBEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Commons.Common.GenerateMibetoServiceClient())
                {
                    // If the session's userEntity is null while loginResultEntity is set, null is
                    // sent as the user. The method raises no error for that and leaves the outcome
                    // to the service.
                    var result = client.ScreenSB_JRQYCWBB_ZQL_SYZQYBDB(Commons.App.loginResultEntity.userEntity, entity);
                    if (result != null)
                        return result.ToList();
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选表：现金流量表
        /// </summary>
        /// <returns></returns>
        public static System.Collections.Generic.List<SB_JRQYCWBB_ZQL_XJLLBEntity> ScreenSB_JRQYCWBB_ZQL_XJLLB(SB_JRQYCWBB_ZQL_XJLLBEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Commons.Common.GenerateMibetoServiceClient())
                {
                    // Disposal happens after ToList runs, because the return value is computed
                    // before the using block ends.
                    var result = client.ScreenSB_JRQYCWBB_ZQL_XJLLB(Commons.App.loginResultEntity.userEntity, entity);
                    if (result != null)
                        return result.ToList();
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选表：资产负债表
        /// </summary>
        /// <returns></returns>
        public static System.Collections.Generic.List<SB_JRQYCWBB_ZQL_ZCFZBEntity> ScreenSB_JRQYCWBB_ZQL_ZCFZB(SB_JRQYCWBB_ZQL_ZCFZBEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Commons.Common.GenerateMibetoServiceClient())
                {
                    // The reply is converted only when non-null, because calling ToList on a null
                    // collection would throw ArgumentNullException.
                    var result = client.ScreenSB_JRQYCWBB_ZQL_ZCFZB(Commons.App.loginResultEntity.userEntity, entity);
                    if (result != null)
                        return result.ToList();
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 金融企业财务报表录入表（CWBB2005）

        /// <summary>
        /// 筛选表：损益表
        /// </summary>
        /// <returns></returns>
        public static System.Collections.Generic.List<SB_JRQYCWBB_CWBB2005_SYBEntity> ScreenSB_JRQYCWBB_CWBB2005_SYB(SB_JRQYCWBB_CWBB2005_SYBEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Commons.Common.GenerateMibetoServiceClient())
                {
                    // This region has three lookups, each keyed by its own entity type. None of
                    // them receives a report category code the way the save method does.
                    var result = client.ScreenSB_JRQYCWBB_CWBB2005_SYB(Commons.App.loginResultEntity.userEntity, entity);
                    if (result != null)
                        return result.ToList();
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选表：现金流量表
        /// </summary>
        /// <returns></returns>
        public static System.Collections.Generic.List<SB_JRQYCWBB_CWBB2005_XJLLBEntity> ScreenSB_JRQYCWBB_CWBB2005_XJLLB(SB_JRQYCWBB_CWBB2005_XJLLBEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Commons.Common.GenerateMibetoServiceClient())
                {
                    // Results keep the order the service sent, because ToList preserves
                    // enumeration order and nothing here sorts them.
                    var result = client.ScreenSB_JRQYCWBB_CWBB2005_XJLLB(Commons.App.loginResultEntity.userEntity, entity);
                    if (result != null)
                        return result.ToList();
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选表：资产负债表
        /// </summary>
        /// <returns></returns>
        public static System.Collections.Generic.List<SB_JRQYCWBB_CWBB2005_ZCFZBEntity> ScreenSB_JRQYCWBB_CWBB2005_ZCFZB(SB_JRQYCWBB_CWBB2005_ZCFZBEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Commons.Common.GenerateMibetoServiceClient())
                {
                    // A caller that needs an empty list instead of null must substitute it itself.
                    // This method returns null only when the service reply is null.
                    var result = client.ScreenSB_JRQYCWBB_CWBB2005_ZCFZB(Commons.App.loginResultEntity.userEntity, entity);
                    if (result != null)
                        return result.ToList();
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 小企业：年报

        /// <summary>
        /// 筛选表 年报：利润表
        /// </summary>
        /// <returns></returns>
        public static System.Collections.Generic.List<SB_JRQYCWBB_XQY_LRB_NBEntity> ScreenSB_JRQYCWBB_XQY_LRB_NB(SB_JRQYCWBB_XQY_LRB_NBEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Commons.Common.GenerateMibetoServiceClient())
                {
                    // NB and YB variants of the same table are separate operations with separate
                    // entity types, so each must be called with its own entity.
                    var result = client.ScreenSB_JRQYCWBB_XQY_LRB_NB(Commons.App.loginResultEntity.userEntity, entity);
                    if (result != null)
                        return result.ToList();
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 小企业：月报

        /// <summary>
        /// 筛选表 月报：利润表
        /// </summary>
        /// <returns></returns>
        public static System.Collections.Generic.List<SB_JRQYCWBB_XQY_LRB_YBEntity> ScreenSB_JRQYCWBB_XQY_LRB_YB(SB_JRQYCWBB_XQY_LRB_YBEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Commons.Common.GenerateMibetoServiceClient())
                {
                    // Same flow as the NB profit lookup above: one client per call, the current
                    // user plus the entity sent, then null or a new List returned.
                    var result = client.ScreenSB_JRQYCWBB_XQY_LRB_YB(Commons.App.loginResultEntity.userEntity, entity);
                    if (result != null)
                        return result.ToList();
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 小企业：年报

        /// <summary>
        /// 筛选表 年报：现金流量表
        /// </summary>
        /// <returns></returns>
        public static System.Collections.Generic.List<SB_JRQYCWBB_XQY_XJLLB_NBEntity> ScreenSB_JRQYCWBB_XQY_XJLLB_NB(SB_JRQYCWBB_XQY_XJLLB_NBEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Commons.Common.GenerateMibetoServiceClient())
                {
                    // When the service reports a fault, the catch below passes it on and no List
                    // is built.
                    var result = client.ScreenSB_JRQYCWBB_XQY_XJLLB_NB(Commons.App.loginResultEntity.userEntity, entity);
                    if (result != null)
                        return result.ToList();
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 小企业：月报

        /// <summary>
        /// 筛选表 月报：现金流量表
        /// </summary>
        /// <returns></returns>
        public static System.Collections.Generic.List<SB_JRQYCWBB_XQY_XJLLB_YBEntity> ScreenSB_JRQYCWBB_XQY_XJLLB_YB(SB_JRQYCWBB_XQY_XJLLB_YBEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Commons.Common.GenerateMibetoServiceClient())
                {
                    // The client is created inside the try, so an exception from
                    // GenerateMibetoServiceClient itself also passes through the catch before
                    // reaching the caller.
                    var result = client.ScreenSB_JRQYCWBB_XQY_XJLLB_YB(Commons.App.loginResultEntity.userEntity, entity);
                    if (result != null)
                        return result.ToList();
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 小企业

        /// <summary>
        /// 筛选表 小企业：资产负债表
        /// </summary>
        /// <returns></returns>
        public static System.Collections.Generic.List<SB_JRQYCWBB_XQY_ZCFZBEntity> ScreenSB_JRQYCWBB_XQY_ZCFZB(SB_JRQYCWBB_XQY_ZCFZBEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Commons.Common.GenerateMibetoServiceClient())
                {
                    // This region holds a single table lookup, and it uses the same
                    // null-versus-empty rule as every other lookup here.
                    var result = client.ScreenSB_JRQYCWBB_XQY_ZCFZB(Commons.App.loginResultEntity.userEntity, entity);
                    if (result != null)
                        return result.ToList();
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 一般企业：利润
        /// <summary>
        /// 筛选表 一般企业：利润表
        /// </summary>
        /// <returns></returns>
        public static System.Collections.Generic.List<SB_JRQYCWBB_YBQY_LRBEntity> ScreenSB_JRQYCWBB_YBQY_LRB(SB_JRQYCWBB_YBQY_LRBEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Commons.Common.GenerateMibetoServiceClient())
                {
                    // This is the last lookup and it keeps the shared shape. Adding a new table
                    // means copying this method with the new entity type and the matching client
                    // operation.
                    var result = client.ScreenSB_JRQYCWBB_YBQY_LRB(Commons.App.loginResultEntity.userEntity, entity);
                    if (result != null)
                        return result.ToList();
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Because the exception is thrown again, callers of every lookup handle failures
                // themselves. None of these methods shows messages or logs anything.
                throw ex;
            }
        }
        #endregion
    }
}
