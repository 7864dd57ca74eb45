/*
 * Exposes service operations of the partial MibetoService class. Each one passes a filter entity,
 * a lookup key or a list of company records to a newly created business-logic object and returns
 * that object's result unchanged. All operations except QueryUS_CSGLByUS_CSLXGL first hand the
 * caller's UserManagementEntity to CheckSSOUser inside the same try block, so a rejected user and
 * a failing business call end in the same catch. Every catch logs the exception through
 * WritingErrorLog and then throws a FaultException<ErrorEntity> with a new ErrorEntity and one
 * fixed reason text. No field is declared here and each call builds its own BLL instance, so the
 * operations share no state and need no call order.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using System.ServiceModel;
using Mibeto.KJPT.BLL;

namespace Mibeto.KJPT.Server
{
    /// <summary>
    /// 企业会计报表-合并报表-轻工类行业-现金流量表（年报）
    /// </summary>
    //-----------------------------------------------------------------------
    public partial class MibetoService : BaseService, IMibetoService
    {
        /// <summary>
        /// The filter and the returned rows share the SB_JRQYCWBB_XQY_XJLLB_NBEntity type. The
        /// method adds no filtering of its own, so an empty or null list from the business layer
        /// reaches the caller unchanged.
        /// </summary>
        public List<SB_JRQYCWBB_XQY_XJLLB_NBEntity> ScreenSB_JRQYCWBB_XQY_XJLLB_NB(UserManagementEntity userEntity, SB_JRQYCWBB_XQY_XJLLB_NBEntity entity)
        {
            // Both the user check and the business call sit inside this try, so a failure in
            // either ends in the one catch below.
            try
            {
                // Runs before the business object exists; if it throws, no query is started and
                // control goes straight to the catch.
                CheckSSOUser(userEntity);
                // A fresh business-logic object is made for each request, so nothing is carried
                // over between calls.
                SB_JRQYCWBB_XQY_XJLLB_NBBLL oUC_TO1 = new SB_JRQYCWBB_XQY_XJLLB_NBBLL();
                // The BLL's list is returned directly; nothing in this method copies, sorts or
                // trims it.
                return oUC_TO1.ScreenSB_JRQYCWBB_XQY_XJLLB_NB(entity);
            }
            catch (Exception ex)
            {
                // Logging comes before the throw; if the two lines were swapped, the log call
                // could never be reached.
                WritingErrorLog(ex);
                // Every failure, from the user check or the query, becomes the same typed fault:
                // an ErrorEntity from its parameterless constructor plus one fixed reason text,
                // with nothing taken from ex.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #region 企业会计报表-轻工类行业-利润表（月报）

        /// <summary>
        /// Same check, call and translate flow, here for rows of SB_JRQYCWBB_XQY_LRB_YBEntity
        /// screened by SB_JRQYCWBB_XQY_LRB_YBBLL.
        /// </summary>
        public List<SB_JRQYCWBB_XQY_LRB_YBEntity> ScreenSB_JRQYCWBB_XQY_LRB_YB(UserManagementEntity userEntity, SB_JRQYCWBB_XQY_LRB_YBEntity entity)
        {
            try
            {
                // userEntity serves this check only; the business call below receives just the
                // filter entity.
                CheckSSOUser(userEntity);
                // Because construction happens inside the try, an exception from the BLL
                // constructor is also logged and turned into the fault.
                SB_JRQYCWBB_XQY_LRB_YBBLL oUC_TO1 = new SB_JRQYCWBB_XQY_LRB_YBBLL();
                return oUC_TO1.ScreenSB_JRQYCWBB_XQY_LRB_YB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // The reason text is fixed, so from the fault alone a client cannot tell which
                // operation failed or why.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion 企业会计报表-轻工类行业-利润表（月报）

        #region 企业会计报表-轻工类行业-利润表（年报）

        /// <summary>
        /// Same flow for SB_JRQYCWBB_XQY_LRB_NBEntity rows, resolved by SB_JRQYCWBB_XQY_LRB_NBBLL.
        /// </summary>
        public List<SB_JRQYCWBB_XQY_LRB_NBEntity> ScreenSB_JRQYCWBB_XQY_LRB_NB(UserManagementEntity userEntity, SB_JRQYCWBB_XQY_LRB_NBEntity entity)
        {
            try
            {
                // If this throws, the client sees the same generic fault as for a failed query,
                // since the throw happens inside the try.
                CheckSSOUser(userEntity);
                SB_JRQYCWBB_XQY_LRB_NBBLL oUC_TO1 = new SB_JRQYCWBB_XQY_LRB_NBBLL();
                // The service never looks at the returned list; its content and order are whatever
                // the BLL produced.
                return oUC_TO1.ScreenSB_JRQYCWBB_XQY_LRB_NB(entity);
            }
            catch (Exception ex)
            {
                // The exception object itself is passed on, not a message built from it.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        #endregion 企业会计报表-轻工类行业-利润表（年报）

        /// <summary>
        /// 根据GUID查询主表
        /// </summary>
        /// <returns></returns>
        //-----------------------------------------------------------------------  
        public SB_JRQYCWBBBTEntity QuerySB_JRQYCWBBBTByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // Unlike the list-returning operations, this one looks up a single
            // SB_JRQYCWBBBTEntity. queryGUID is passed on as a string without any parsing, so any
            // format check is left to the business layer.
            try
            {
                CheckSSOUser(userEntity);
                SB_JRQYCWBBBTBLL obj = new SB_JRQYCWBBBTBLL();
                // Whatever the BLL returns for a GUID it does not find, null included, goes back
                // to the client as it is.
                return obj.QuerySB_JRQYCWBBBTByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // A failed lookup cannot be told apart from a failed user check here, because both
                // produce this one fault.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #region 企业会计报表-轻工类行业-资产负债表（季报）

        /// <summary>
        /// 筛选企业会计报表-轻工类行业-资产负债表（季报）
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_JRQYCWBB_ZQL_ZCFZBEntity> ScreenSB_JRQYCWBB_ZQL_ZCFZB(UserManagementEntity userEntity, SB_JRQYCWBB_ZQL_ZCFZBEntity entity)
        {
            // Filter and result share the type SB_JRQYCWBB_ZQL_ZCFZBEntity, with
            // SB_JRQYCWBB_ZQL_ZCFZBBLL doing the screening.
            try
            {
                CheckSSOUser(userEntity);
                // Only the local name differs from oUC_TO1 above; in both cases it is a local used
                // for a single call and then dropped.
                SB_JRQYCWBB_ZQL_ZCFZBBLL objBLL = new SB_JRQYCWBB_ZQL_ZCFZBBLL();
                return objBLL.ScreenSB_JRQYCWBB_ZQL_ZCFZB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // The ErrorEntity is created fresh on each failure, so no detail leaks from one
                // failed request into another.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion 企业会计报表-轻工类行业-资产负债表（季报）
        #region 企业会计报表-轻工类行业-现金流量表（季报）

        /// <summary>
        /// 筛选企业会计报表-轻工类行业-现金流量表（季报）
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_JRQYCWBB_ZQL_XJLLBEntity> ScreenSB_JRQYCWBB_ZQL_XJLLB(UserManagementEntity userEntity, SB_JRQYCWBB_ZQL_XJLLBEntity entity)
        {
            // Screens SB_JRQYCWBB_ZQL_XJLLBEntity rows through SB_JRQYCWBB_ZQL_XJLLBBLL using the
            // filter supplied by the caller.
            try
            {
                // If this check throws, no partial result is returned, because the return
                // statement sits after it.
                CheckSSOUser(userEntity);
                SB_JRQYCWBB_ZQL_XJLLBBLL objBLL = new SB_JRQYCWBB_ZQL_XJLLBBLL();
                return objBLL.ScreenSB_JRQYCWBB_ZQL_XJLLB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion 企业会计报表-轻工类行业-现金流量表（季报）
        #region 企业会计报表-轻工类行业-所有者权益变动表（季报）

        /// <summary>
        /// 筛选企业会计报表-轻工类行业-所有者权益变动表（季报）
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_JRQYCWBB_ZQL_SYZQYBDBEntity> ScreenSB_JRQYCWBB_ZQL_SYZQYBDB(UserManagementEntity userEntity, SB_JRQYCWBB_ZQL_SYZQYBDBEntity entity)
        {
            // SB_JRQYCWBB_ZQL_SYZQYBDBEntity serves as both filter and row type;
            // SB_JRQYCWBB_ZQL_SYZQYBDBBLL performs the lookup.
            try
            {
                CheckSSOUser(userEntity);
                SB_JRQYCWBB_ZQL_SYZQYBDBBLL objBLL = new SB_JRQYCWBB_ZQL_SYZQYBDBBLL();
                // The BLL receives the caller's entity object itself, not a copy made here.
                return objBLL.ScreenSB_JRQYCWBB_ZQL_SYZQYBDB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion 企业会计报表-轻工类行业-所有者权益变动表（季报）
        #region 企业会计报表-轻工类行业-利润表（季报）

        /// <summary>
        /// 筛选企业会计报表-轻工类行业-利润表（季报）
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_JRQYCWBB_ZQL_LRBEntity> ScreenSB_JRQYCWBB_ZQL_LRB(UserManagementEntity userEntity, SB_JRQYCWBB_ZQL_LRBEntity entity)
        {
            // A SB_JRQYCWBB_ZQL_LRBEntity filter goes in and a list of the same type comes out,
            // via SB_JRQYCWBB_ZQL_LRBBLL.
            try
            {
                CheckSSOUser(userEntity);
                SB_JRQYCWBB_ZQL_LRBBLL objBLL = new SB_JRQYCWBB_ZQL_LRBBLL();
                // There is a single return inside the try: a successful call always leaves through
                // it, and any exception ends in the catch instead.
                return objBLL.ScreenSB_JRQYCWBB_ZQL_LRB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion 企业会计报表-轻工类行业-利润表（季报）
        #region 企业会计报表-银行业-资产负债表（月报）

        /// <summary>
        /// 筛选企业会计报表-银行业-资产负债表（月报）
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_JRQYCWBB_YHL_ZCFZBEntity> ScreenSB_JRQYCWBB_YHL_ZCFZB(UserManagementEntity userEntity, SB_JRQYCWBB_YHL_ZCFZBEntity entity)
        {
            // First of the YHL group. Each operation in the group pairs a YHL entity type with the
            // BLL class of the same stem, here SB_JRQYCWBB_YHL_ZCFZBBLL.
            try
            {
                CheckSSOUser(userEntity);
                SB_JRQYCWBB_YHL_ZCFZBBLL objBLL = new SB_JRQYCWBB_YHL_ZCFZBBLL();
                // The method returns a new list only if the BLL creates one; this layer adds no
                // wrapping.
                return objBLL.ScreenSB_JRQYCWBB_YHL_ZCFZB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion 企业会计报表-银行业-资产负债表（月报）
        #region 企业会计报表-银行业-现金流量表（月报）

        /// <summary>
        /// 筛选企业会计报表-银行业-现金流量表（月报）
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_JRQYCWBB_YHL_XJLLBEntity> ScreenSB_JRQYCWBB_YHL_XJLLB(UserManagementEntity userEntity, SB_JRQYCWBB_YHL_XJLLBEntity entity)
        {
            // Screens SB_JRQYCWBB_YHL_XJLLBEntity rows. A null filter entity is passed on
            // unchanged, so how it is handled depends on SB_JRQYCWBB_YHL_XJLLBBLL.
            try
            {
                CheckSSOUser(userEntity);
                SB_JRQYCWBB_YHL_XJLLBBLL objBLL = new SB_JRQYCWBB_YHL_XJLLBBLL();
                return objBLL.ScreenSB_JRQYCWBB_YHL_XJLLB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion 企业会计报表-银行业-现金流量表（月报）
        #region 企业会计报表-银行业-所有者权益变动表（月报）

        /// <summary>
        /// 筛选企业会计报表-银行业-所有者权益变动表（月报）
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_JRQYCWBB_YHL_SYZQYBDBEntity> ScreenSB_JRQYCWBB_YHL_SYZQYBDB(UserManagementEntity userEntity, SB_JRQYCWBB_YHL_SYZQYBDBEntity entity)
        {
            // SB_JRQYCWBB_YHL_SYZQYBDBEntity rows, screened by SB_JRQYCWBB_YHL_SYZQYBDBBLL.
            try
            {
                // The check takes only userEntity; the filter entity plays no part in it.
                CheckSSOUser(userEntity);
                SB_JRQYCWBB_YHL_SYZQYBDBBLL objBLL = new SB_JRQYCWBB_YHL_SYZQYBDBBLL();
                return objBLL.ScreenSB_JRQYCWBB_YHL_SYZQYBDB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion 企业会计报表-银行业-所有者权益变动表（月报）
        #region 企业会计报表-银行业-利润表（月报）

        /// <summary>
        /// 筛选企业会计报表-银行业-利润表（月报）
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_JRQYCWBB_YHL_LRBEntity> ScreenSB_JRQYCWBB_YHL_LRB(UserManagementEntity userEntity, SB_JRQYCWBB_YHL_LRBEntity entity)
        {
            // Last of the YHL group, routed to SB_JRQYCWBB_YHL_LRBBLL.
            try
            {
                CheckSSOUser(userEntity);
                SB_JRQYCWBB_YHL_LRBBLL objBLL = new SB_JRQYCWBB_YHL_LRBBLL();
                return objBLL.ScreenSB_JRQYCWBB_YHL_LRB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // The fault replaces ex rather than wrapping it, so the original exception is not
                // sent to the client.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion 企业会计报表-银行业-利润表（月报）
        #region 企业会计报表-农林牧渔业-资产负债表（旬报）

        /// <summary>
        /// 筛选企业会计报表-农林牧渔业-资产负债表（旬报）
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_JRQYCWBB_DBL_ZCFZBEntity> ScreenSB_JRQYCWBB_DBL_ZCFZB(UserManagementEntity userEntity, SB_JRQYCWBB_DBL_ZCFZBEntity entity)
        {
            // First of the DBL group, with SB_JRQYCWBB_DBL_ZCFZBEntity as filter and row type.
            try
            {
                CheckSSOUser(userEntity);
                SB_JRQYCWBB_DBL_ZCFZBBLL objBLL = new SB_JRQYCWBB_DBL_ZCFZBBLL();
                // The filter goes to the BLL exactly as received; any default filtering is done
                // there.
                return objBLL.ScreenSB_JRQYCWBB_DBL_ZCFZB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion 企业会计报表-农林牧渔业-资产负债表（旬报）
        #region 企业会计报表-农林牧渔业-所有者权益增加表（旬报）

        /// <summary>
        /// 筛选企业会计报表-农林牧渔业-所有者权益增加表（旬报）
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_JRQYCWBB_DBL_SYZQYZJBDBEntity> ScreenSB_JRQYCWBB_DBL_SYZQYZJBDB(UserManagementEntity userEntity, SB_JRQYCWBB_DBL_SYZQYZJBDBEntity entity)
        {
            // Its stem is SYZQYZJBDB, unlike the SYZQYBDB stem in the ZQL, YHL and BXL groups;
            // both the entity and the BLL use it.
            try
            {
                CheckSSOUser(userEntity);
                SB_JRQYCWBB_DBL_SYZQYZJBDBBLL objBLL = new SB_JRQYCWBB_DBL_SYZQYZJBDBBLL();
                return objBLL.ScreenSB_JRQYCWBB_DBL_SYZQYZJBDB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion 企业会计报表-农林牧渔业-所有者权益增加表（旬报）
        #region 企业会计报表-农林牧渔业-利润及利润分配表（旬报）

        /// <summary>
        /// 筛选企业会计报表-农林牧渔业-利润及利润分配表（旬报）
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_JRQYCWBB_DBL_LRJLRFPBEntity> ScreenSB_JRQYCWBB_DBL_LRJLRFPB(UserManagementEntity userEntity, SB_JRQYCWBB_DBL_LRJLRFPBEntity entity)
        {
            // In DBL_LRJLRFPB the LRJLRFPB stem takes the place of the LRB stem used by the other
            // groups; rows are screened by SB_JRQYCWBB_DBL_LRJLRFPBBLL.
            try
            {
                CheckSSOUser(userEntity);
                SB_JRQYCWBB_DBL_LRJLRFPBBLL objBLL = new SB_JRQYCWBB_DBL_LRJLRFPBBLL();
                return objBLL.ScreenSB_JRQYCWBB_DBL_LRJLRFPB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion 企业会计报表-农林牧渔业-利润及利润分配表（旬报）
        #region 企业会计报表-保险业-资产负债表（旬报）

        /// <summary>
        /// 筛选企业会计报表-保险业-资产负债表（旬报）
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_JRQYCWBB_BXL_ZCFZBEntity> ScreenSB_JRQYCWBB_BXL_ZCFZB(UserManagementEntity userEntity, SB_JRQYCWBB_BXL_ZCFZBEntity entity)
        {
            // First of the BXL group, screened by SB_JRQYCWBB_BXL_ZCFZBBLL with the same entity
            // type in and out.
            try
            {
                CheckSSOUser(userEntity);
                SB_JRQYCWBB_BXL_ZCFZBBLL objBLL = new SB_JRQYCWBB_BXL_ZCFZBBLL();
                return objBLL.ScreenSB_JRQYCWBB_BXL_ZCFZB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion 企业会计报表-保险业-资产负债表（旬报）
        #region 企业会计报表-保险业-现金流量表（旬报）

        /// <summary>
        /// 筛选企业会计报表-保险业-现金流量表（旬报）
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_JRQYCWBB_BXL_XJLLBEntity> ScreenSB_JRQYCWBB_BXL_XJLLB(UserManagementEntity userEntity, SB_JRQYCWBB_BXL_XJLLBEntity entity)
        {
            // SB_JRQYCWBB_BXL_XJLLBEntity filter, SB_JRQYCWBB_BXL_XJLLBBLL lookup, same fault
            // handling as the rest.
            try
            {
                CheckSSOUser(userEntity);
                SB_JRQYCWBB_BXL_XJLLBBLL objBLL = new SB_JRQYCWBB_BXL_XJLLBBLL();
                return objBLL.ScreenSB_JRQYCWBB_BXL_XJLLB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion 企业会计报表-保险业-现金流量表（旬报）
        #region 企业会计报表-保险业-所有者权益变动表（旬报）

        /// <summary>
        /// 筛选企业会计报表-保险业-所有者权益变动表（旬报）
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_JRQYCWBB_BXL_SYZQYBDBEntity> ScreenSB_JRQYCWBB_BXL_SYZQYBDB(UserManagementEntity userEntity, SB_JRQYCWBB_BXL_SYZQYBDBEntity entity)
        {
            // Equity-change rows of the BXL group, keyed by SB_JRQYCWBB_BXL_SYZQYBDBEntity.
            try
            {
                CheckSSOUser(userEntity);
                SB_JRQYCWBB_BXL_SYZQYBDBBLL objBLL = new SB_JRQYCWBB_BXL_SYZQYBDBBLL();
                return objBLL.ScreenSB_JRQYCWBB_BXL_SYZQYBDB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion 企业会计报表-保险业-所有者权益变动表（旬报）
        #region 企业会计报表-保险业-利润表（旬报）

        /// <summary>
        /// 筛选企业会计报表-保险业-利润表（旬报）
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_JRQYCWBB_BXL_LRBEntity> ScreenSB_JRQYCWBB_BXL_LRB(UserManagementEntity userEntity, SB_JRQYCWBB_BXL_LRBEntity entity)
        {
            // Last of the BXL group, handled by SB_JRQYCWBB_BXL_LRBBLL.
            try
            {
                CheckSSOUser(userEntity);
                SB_JRQYCWBB_BXL_LRBBLL objBLL = new SB_JRQYCWBB_BXL_LRBBLL();
                return objBLL.ScreenSB_JRQYCWBB_BXL_LRB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // The exception is consumed here; callers of this operation only ever see the
                // typed fault.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion 企业会计报表-保险业-利润表（旬报）

        #region 税金计算之一：根据证书类型共用（列表）
        /// <summary>
        /// 根据证书类型查询（列表）
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<US_CSGLEntity> QueryUS_CSGLByUS_CSLXGL(US_CSLXGLEntity entity)
        {
            // Takes no UserManagementEntity parameter and makes no CheckSSOUser call. The
            // US_CSLXGLEntity goes straight to US_CSGLByUS_CSLXGLBLL, and the list returned holds
            // US_CSGLEntity, a different type from the argument.
            try
            {
                // With no check before it, creating the BLL is the first step, so this try covers
                // only the business layer.
                US_CSGLByUS_CSLXGLBLL objBLL = new US_CSGLByUS_CSLXGLBLL();
                return objBLL.QueryUS_CSGLByUS_CSLXGL(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // Exceptions still get the same logging and fault as in the checked operations.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion 税金计算之一：根据证书类型共用（列表）

        #region 企业登记-基本费扣除
        /// <summary>
        /// Writes rather than reads. The US_QYXXEntity list and the GXR string go to
        /// UCCompanyBussinessManageBLL.InsertAndUpdateQYXX, and its bool is returned as is, so a
        /// false from the business layer reaches the client as false, not as a fault.
        /// </summary>
        public bool InsertAndUpdateQYXX(UserManagementEntity userEntity, List<US_QYXXEntity> listQYSH, string GXR)
        {
            try
            {
                CheckSSOUser(userEntity);
                UCCompanyBussinessManageBLL objBLL = new UCCompanyBussinessManageBLL();
                // Only an exception produces a fault; a false result passes through untouched.
                return objBLL.InsertAndUpdateQYXX(listQYSH, GXR);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Adds the Int16 bcwz and the int flag to the arguments of InsertAndUpdateQYXX. Both are
        /// forwarded unchanged and in the same order, with no range check in this method.
        /// </summary>
        public bool InsertAndUpdateQYXXAndBCWZAndQymc(UserManagementEntity userEntity, List<US_QYXXEntity> listQYSH, string GXR, Int16 bcwz, int flag)
        {
            try
            {
                CheckSSOUser(userEntity);
                UCCompanyBussinessManageBLL objBLL = new UCCompanyBussinessManageBLL();
                // All four business arguments reach the BLL in the order they were received;
                // userEntity stays behind after the check.
                return objBLL.InsertAndUpdateQYXXAndBCWZAndQymc(listQYSH, GXR, bcwz, flag);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// The WithPower counterpart of InsertAndUpdateQYXX: same arguments and same bool
        /// pass-through, but it calls a different BLL method.
        /// </summary>
        public bool InsertAndUpdateQYXXWithPower(UserManagementEntity userEntity, List<US_QYXXEntity> listQYSH, string GXR)
        {
            try
            {
                CheckSSOUser(userEntity);
                UCCompanyBussinessManageBLL objBLL = new UCCompanyBussinessManageBLL();
                // A new UCCompanyBussinessManageBLL is made here as well, so the WithPower call
                // shares no instance with the plain variant.
                return objBLL.InsertAndUpdateQYXXWithPower(listQYSH, GXR);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// The WithPower counterpart of InsertAndUpdateQYXXAndBCWZAndQymc, taking the same five
        /// parameters.
        /// </summary>
        public bool InsertAndUpdateQYXXAndBCWZAndQymcWithPower(UserManagementEntity userEntity, List<US_QYXXEntity> listQYSH, string GXR, Int16 bcwz, int flag)
        {
            try
            {
                CheckSSOUser(userEntity);
                UCCompanyBussinessManageBLL objBLL = new UCCompanyBussinessManageBLL();
                // userEntity is consumed by the check, so only the remaining four arguments reach
                // the BLL.
                return objBLL.InsertAndUpdateQYXXAndBCWZAndQymcWithPower(listQYSH, GXR, bcwz, flag);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }

        }

        /// <summary>
        /// Deletion takes the same list and GXR as the insert operations. Null or empty lists are
        /// not checked here, so their outcome rests on UCCompanyBussinessManageBLL.DELETEQYXX.
        /// </summary>
        public bool DELETEQYXX(UserManagementEntity userEntity, List<US_QYXXEntity> listQYSH, string GXR)
        {
            try
            {
                // The same user check as for writes, applied before this call passes any record
                // on.
                CheckSSOUser(userEntity);
                UCCompanyBussinessManageBLL objBLL = new UCCompanyBussinessManageBLL();
                // True or false comes straight from the BLL; only exceptions are turned into the
                // fault.
                return objBLL.DELETEQYXX(listQYSH, GXR);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        #endregion 企业登记-基本费扣除

        /// <summary>
        ///  筛选增值税预收分批抵扣情况表
        /// </summary>
        public List<SB_YBNSR_ZZSYSFPDKQDEntity> ScreenSB_YBNSR_ZZSYSFPDKQD(UserManagementEntity userEntity, SB_YBNSR_ZZSYSFPDKQDEntity entity)
        {
            // Screens SB_YBNSR_ZZSYSFPDKQDEntity rows through SB_YBNSR_ZZSYSFPDKQDBLL. The YBNSR
            // operations below keep the same check, call and translate flow.
            try
            {
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZSYSFPDKQDBLL objBLL = new SB_YBNSR_ZZSYSFPDKQDBLL();
                return objBLL.ScreenSB_YBNSR_ZZSYSFPDKQD(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        ///  筛选增值税减免税额抵减情况表-受灾地区农牧业减免税项目（可填1-8行）
        /// </summary>
        public List<SB_YBNSR_ZZSYNSEDJQD02Entity> ScreenSB_YBNSR_ZZSYNSEDJQD02(UserManagementEntity userEntity, SB_YBNSR_ZZSYNSEDJQD02Entity entity)
        {
            // The 02 entity and BLL form their own pair, separate from the 01 operation that
            // follows.
            try
            {
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZSYNSEDJQD02BLL objBLL = new SB_YBNSR_ZZSYNSEDJQD02BLL();
                return objBLL.ScreenSB_YBNSR_ZZSYNSEDJQD02(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        ///  筛选增值税减免税额抵减情况表-本期实际抵减税额（其中55-59栏需填）
        /// </summary>
        public List<SB_YBNSR_ZZSYNSEDJQD01Entity> ScreenSB_YBNSR_ZZSYNSEDJQD01(UserManagementEntity userEntity, SB_YBNSR_ZZSYNSEDJQD01Entity entity)
        {
            // Screens rows of SB_YBNSR_ZZSYNSEDJQD01Entity with SB_YBNSR_ZZSYNSEDJQD01BLL.
            try
            {
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZSYNSEDJQD01BLL objBLL = new SB_YBNSR_ZZSYNSEDJQD01BLL();
                return objBLL.ScreenSB_YBNSR_ZZSYNSEDJQD01(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 筛选增值税税金缴纳表主表
        /// </summary>
        public List<SB_YBNSR_ZZSSBZBEntity> ScreenSB_YBNSR_ZZSSBZB(UserManagementEntity userEntity, SB_YBNSR_ZZSSBZBEntity entity)
        {
            // The filter entity type is SB_YBNSR_ZZSSBZBEntity, and the result is a list of the
            // same type.
            try
            {
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZSSBZBBLL objBLL = new SB_YBNSR_ZZSSBZBBLL();
                return objBLL.ScreenSB_YBNSR_ZZSSBZB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 筛选增值税纳税申报表(一般纳税人适用)--固定资产
        /// </summary>
        public List<SB_YBNSR_ZZSSBGDZCEntity> ScreenSB_YBNSR_ZZSSBGDZC(UserManagementEntity userEntity, SB_YBNSR_ZZSSBGDZCEntity entity)
        {
            // SB_YBNSR_ZZSSBGDZCEntity rows, screened by their own BLL with no extra logic in this
            // layer.
            try
            {
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZSSBGDZCBLL objBLL = new SB_YBNSR_ZZSSBGDZCBLL();
                return objBLL.ScreenSB_YBNSR_ZZSSBGDZC(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        ///  筛选增值税专用发票抵扣清单FB204
        /// </summary>
        public List<SB_YBNSR_ZZSSBFB204Entity> ScreenSB_YBNSR_ZZSSBFB204(UserManagementEntity userEntity, SB_YBNSR_ZZSSBFB204Entity entity)
        {
            // FB204 has its own entity and BLL pair and shares no business object with FB203 or
            // FB202.
            try
            {
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZSSBFB204BLL objBLL = new SB_YBNSR_ZZSSBFB204BLL();
                return objBLL.ScreenSB_YBNSR_ZZSSBFB204(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        ///  筛选增值税进项税额转出FB203
        /// </summary>
        public List<SB_YBNSR_ZZSSBFB203Entity> ScreenSB_YBNSR_ZZSSBFB203(UserManagementEntity userEntity, SB_YBNSR_ZZSSBFB203Entity entity)
        {
            // FB203 rows go through SB_YBNSR_ZZSSBFB203BLL, built fresh on each call.
            try
            {
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZSSBFB203BLL objBLL = new SB_YBNSR_ZZSSBFB203BLL();
                return objBLL.ScreenSB_YBNSR_ZZSSBFB203(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        ///  筛选增值税专用发票抵扣清单FB202
        /// </summary>
        public List<SB_YBNSR_ZZSSBFB202Entity> ScreenSB_YBNSR_ZZSSBFB202(UserManagementEntity userEntity, SB_YBNSR_ZZSSBFB202Entity entity)
        {
            // FB202 follows the same pattern; its list is returned without change.
            try
            {
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZSSBFB202BLL objBLL = new SB_YBNSR_ZZSSBFB202BLL();
                return objBLL.ScreenSB_YBNSR_ZZSSBFB202(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // The same log-then-throw step as every other catch, so failures in these
                // operations cannot be told apart from those above.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
    }
}
