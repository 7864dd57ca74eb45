/*
 * Exposes service operations over six record kinds by forwarding each call to a matching BLL
 * class. Five kinds get by-GUID, list-all, screen, insert, update and delete operations;
 * SB_YBNSR_ZZS_DLQY_CDD_MX3 gets only the three read operations. Every operation takes the same
 * path: the caller's UserManagementEntity goes to CheckSSOUser, then a new BLL instance is built,
 * the GUID or entity argument is handed to it unchanged, and the BLL's result is returned as is.
 * No state is kept between calls, because each BLL object lives for one call only. Any exception
 * on that path is logged with WritingErrorLog and rethrown as a FaultException<ErrorEntity> that
 * carries only the message text.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Mibeto.KJPT.BLL;
using Mibeto.KJPT.Entity;
using System.Data.OleDb;

namespace Mibeto.KJPT.Server
{
    public partial class MibetoService : BaseService, IMibetoService 
    {
        #region 查询日志-优惠减免事项信息采集表-SB_YBNSR_ZZS_HKQY_XXCDD_MX1
        /// <summary>
        /// 根据GUID查询日志-优惠减免事项信息采集表-SB_YBNSR_ZZS_HKQY_XXCDD_MX1
        /// </summary>
        /// <param name="userEntity">登录用户信息</param>
        /// <param name="queryGUID">GUID</param>
        /// <returns>查询结果</returns>
        public SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity QuerySB_YBNSR_ZZS_HKQY_XXCDD_MX1ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // The check runs inside the try, so a rejected login is logged and reported to the
            // client the same way as a data error. If CheckSSOUser throws, the BLL is never built
            // and no query runs. Its return value, if any, is ignored, so it can stop the call
            // only by throwing.
            try
            {
                //验证是否为SSO登录
                CheckSSOUser(userEntity);

                // A fresh BLL per call means nothing is cached or shared between requests at this
                // layer. The GUID is passed through with no null or empty test here, so those
                // cases are handled by the BLL query.
                SB_YBNSR_ZZS_HKQY_XXCDD_MX1BLL swBll = new SB_YBNSR_ZZS_HKQY_XXCDD_MX1BLL();
                return swBll.QuerySB_YBNSR_ZZS_HKQY_XXCDD_MX1ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // The server log is written before the rethrow because the fault built below
                // carries only ex.Message; the exception's type, stack and inner exceptions are
                // kept only in this log.
                WritingErrorLog(ex);
                // The fault detail is a new, default ErrorEntity, so a client can catch
                // FaultException<ErrorEntity>, but the cause is visible only in the reason text. A
                // FaultException raised inside the try is also caught above and rewrapped here.
                // Its message is kept, but its own detail is replaced.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 查询日志-优惠减免事项信息采集表-SB_YBNSR_ZZS_HKQY_XXCDD_MX1
        /// </summary>
        /// <param name="userEntity">登录用户信息</param>
        /// <returns>查询结果集</returns>
        public List<SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity> QuerySB_YBNSR_ZZS_HKQY_XXCDD_MX1All(UserManagementEntity userEntity)
        {
            // Takes no filter argument. The list the BLL builds is returned unchanged, so its
            // size, order and the result for an empty store all come from the BLL.
            try
            {
                //验证是否为SSO登录
                CheckSSOUser(userEntity);

                SB_YBNSR_ZZS_HKQY_XXCDD_MX1BLL swBll = new SB_YBNSR_ZZS_HKQY_XXCDD_MX1BLL();
                return swBll.QuerySB_YBNSR_ZZS_HKQY_XXCDD_MX1All();
            }
            catch (Exception ex)
            {
                // Same handling as the by-GUID query: log on the server first, then send a fault
                // that carries only the message.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 查询日志-优惠减免事项信息采集表-SB_YBNSR_ZZS_HKQY_XXCDD_MX1
        /// </summary>
        /// <param name="userEntity">登录用户信息</param>
        /// <param name="entity">查询实体</param>
        /// <returns>查询结果集</returns>
        public List<SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity> ScreenSB_YBNSR_ZZS_HKQY_XXCDD_MX1(UserManagementEntity userEntity,SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity entity)
        {
            // The query entity is forwarded as is. The BLL's Screen method decides which of its
            // fields narrow the result and what happens for a null entity; this method adds no
            // conditions of its own.
            try
            {
                //验证是否为SSO登录
                CheckSSOUser(userEntity);

                SB_YBNSR_ZZS_HKQY_XXCDD_MX1BLL swBll = new SB_YBNSR_ZZS_HKQY_XXCDD_MX1BLL();
                return swBll.ScreenSB_YBNSR_ZZS_HKQY_XXCDD_MX1(entity);
            }
            catch (Exception ex)
            {
                // A failure in the screen query is reported like every other operation here, with
                // the original message as the fault reason.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 新增-优惠减免事项信息采集表-SB_YBNSR_ZZS_HKQY_XXCDD_MX1
        /// </summary>
        /// <param name="userEntity">登录用户信息</param>
        /// <param name="entity">实体</param>
        /// <returns>数据库受影响行数</returns>
        public int InsertSB_YBNSR_ZZS_HKQY_XXCDD_MX1(UserManagementEntity userEntity, SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity entity)
        {
            // Returns the BLL's int unchanged; the doc comment above describes it as the affected
            // row count. Nothing here turns an exception into a number, so a failed insert reaches
            // the client only as a fault.
            try
            {
                //验证是否为SSO登录
                CheckSSOUser(userEntity);

                // The entity, including whatever GUID it carries, goes to the BLL untouched; this
                // layer fills in and checks no fields.
                SB_YBNSR_ZZS_HKQY_XXCDD_MX1BLL swBll = new SB_YBNSR_ZZS_HKQY_XXCDD_MX1BLL();
                return swBll.InsertSB_YBNSR_ZZS_HKQY_XXCDD_MX1(entity);
            }
            catch (Exception ex)
            {
                // Logged before wrapping, so details such as a constraint error stay in the server
                // log even though the client sees only the message.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 修改-优惠减免事项信息采集表-SB_YBNSR_ZZS_HKQY_XXCDD_MX1
        /// </summary>
        /// <param name="userEntity">登录用户信息</param>
        /// <param name="entity">实体</param>
        /// <returns>数据库受影响行数</returns>
        public int UpdateSB_YBNSR_ZZS_HKQY_XXCDD_MX1(UserManagementEntity userEntity, SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity entity)
        {
            // Forwards the whole entity for update. The BLL decides which stored row is matched
            // and what count comes back when none matches, and that count is passed to the client
            // as is.
            try
            {
                //验证是否为SSO登录
                CheckSSOUser(userEntity);

                // Built only after the login check has returned without throwing, so an unchecked
                // caller never reaches the update.
                SB_YBNSR_ZZS_HKQY_XXCDD_MX1BLL swBll = new SB_YBNSR_ZZS_HKQY_XXCDD_MX1BLL();
                return swBll.UpdateSB_YBNSR_ZZS_HKQY_XXCDD_MX1(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 删除-优惠减免事项信息采集表-SB_YBNSR_ZZS_HKQY_XXCDD_MX1
        /// </summary>
        /// <param name="userEntity">登录用户信息</param>
        /// <param name="deleteGUID">删除GUID</param>
        /// <returns></returns>
        public int DeleteSB_YBNSR_ZZS_HKQY_XXCDD_MX1(UserManagementEntity userEntity, string deleteGUID)
        {
            // Deletes by the given GUID string. The returned int comes straight from the BLL and
            // is not tested here, so a count of zero is passed back as a normal result rather than
            // as a fault.
            try
            {
                //验证是否为SSO登录
                CheckSSOUser(userEntity);

                // The GUID is not parsed or validated before it reaches the BLL; a malformed or
                // empty value is handled entirely by the BLL's delete.
                SB_YBNSR_ZZS_HKQY_XXCDD_MX1BLL swBll = new SB_YBNSR_ZZS_HKQY_XXCDD_MX1BLL();
                return swBll.DeleteSB_YBNSR_ZZS_HKQY_XXCDD_MX1(deleteGUID);
            }
            catch (Exception ex)
            {
                // Any error from the check or from the delete takes this same path to the log and
                // then to a fault.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion 查询日志-优惠减免事项信息采集表-SB_YBNSR_ZZS_HKQY_XXCDD_MX1

        #region 查询日志-- 优惠减免明细诚信扣缴义务人_MX2-SB_YBNSR_ZZS_HKQY_XXCDD_MX2
        /// <summary>
        /// 根据GUID查询日志-- 优惠减免明细诚信扣缴义务人_MX2-SB_YBNSR_ZZS_HKQY_XXCDD_MX2
        /// </summary>
        /// <param name="userEntity">登录用户信息</param>
        /// <param name="queryGUID">GUID</param>
        /// <returns>查询结果</returns>
        public SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity QuerySB_YBNSR_ZZS_HKQY_XXCDD_MX2ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // Same pattern as the SB_YBNSR_ZZS_HKQY_XXCDD_MX1 operations above, now bound to the
            // MX2 entity and BLL types. The login check comes first, so a failed check skips the
            // lookup entirely.
            try
            {
                //验证是否为SSO登录
                CheckSSOUser(userEntity);

                // One short-lived BLL per request; calls made at the same time on this service
                // share no BLL object.
                SB_YBNSR_ZZS_HKQY_XXCDD_MX2BLL swBll = new SB_YBNSR_ZZS_HKQY_XXCDD_MX2BLL();
                // Whatever the BLL returns for an unknown GUID, whether null or an empty entity,
                // is sent back to the client unchanged.
                return swBll.QuerySB_YBNSR_ZZS_HKQY_XXCDD_MX2ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // The client gets the exception message as the fault reason and an empty
                // ErrorEntity as the detail.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 查询日志-- 优惠减免明细诚信扣缴义务人_MX2-SB_YBNSR_ZZS_HKQY_XXCDD_MX2
        /// </summary>
        /// <param name="userEntity">登录用户信息</param>
        /// <returns>查询结果集</returns>
        public List<SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity> QuerySB_YBNSR_ZZS_HKQY_XXCDD_MX2All(UserManagementEntity userEntity)
        {
            // Unfiltered read of every MX2 record the BLL returns; the check still runs first,
            // even though no argument besides the user is given.
            try
            {
                //验证是否为SSO登录
                CheckSSOUser(userEntity);

                SB_YBNSR_ZZS_HKQY_XXCDD_MX2BLL swBll = new SB_YBNSR_ZZS_HKQY_XXCDD_MX2BLL();
                return swBll.QuerySB_YBNSR_ZZS_HKQY_XXCDD_MX2All();
            }
            catch (Exception ex)
            {
                // Errors from the check and from the read are logged the same way, so the log
                // alone does not show which step failed unless the exception says so.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 查询日志-- 优惠减免明细诚信扣缴义务人_MX2-SB_YBNSR_ZZS_HKQY_XXCDD_MX2
        /// </summary>
        /// <param name="userEntity">登录用户信息</param>
        /// <param name="entity">查询实体</param>
        /// <returns>查询结果集</returns>
        public List<SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity> ScreenSB_YBNSR_ZZS_HKQY_XXCDD_MX2(UserManagementEntity userEntity,SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity entity)
        {
            // Filtering is delegated entirely: the MX2 query entity goes to the BLL's Screen
            // method without any field being read or changed here.
            try
            {
                //验证是否为SSO登录
                CheckSSOUser(userEntity);

                SB_YBNSR_ZZS_HKQY_XXCDD_MX2BLL swBll = new SB_YBNSR_ZZS_HKQY_XXCDD_MX2BLL();
                return swBll.ScreenSB_YBNSR_ZZS_HKQY_XXCDD_MX2(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // Wraps any screen failure in the same message-only fault used by every operation
                // in this class.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 新增-- 优惠减免明细诚信扣缴义务人_MX2-SB_YBNSR_ZZS_HKQY_XXCDD_MX2
        /// </summary>
        /// <param name="userEntity">登录用户信息</param>
        /// <param name="entity">实体</param>
        /// <returns>数据库受影响行数</returns>
        public int InsertSB_YBNSR_ZZS_HKQY_XXCDD_MX2(UserManagementEntity userEntity, SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity entity)
        {
            // Inserts the MX2 entity through a new BLL and returns its int result; no duplicate
            // check happens at this layer, so a second insert of the same data depends on the BLL
            // and the store.
            try
            {
                //验证是否为SSO登录
                CheckSSOUser(userEntity);

                SB_YBNSR_ZZS_HKQY_XXCDD_MX2BLL swBll = new SB_YBNSR_ZZS_HKQY_XXCDD_MX2BLL();
                return swBll.InsertSB_YBNSR_ZZS_HKQY_XXCDD_MX2(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // Because the whole body sits in one try, an insert that partly succeeded inside
                // the BLL is still reported only as a fault; this method does no rollback of its
                // own.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 修改-- 优惠减免明细诚信扣缴义务人_MX2-SB_YBNSR_ZZS_HKQY_XXCDD_MX2
        /// </summary>
        /// <param name="userEntity">登录用户信息</param>
        /// <param name="entity">实体</param>
        /// <returns>数据库受影响行数</returns>
        public int UpdateSB_YBNSR_ZZS_HKQY_XXCDD_MX2(UserManagementEntity userEntity, SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity entity)
        {
            // Update for MX2 records. The entity is passed whole, and the row count from the BLL
            // goes back to the caller without any check.
            try
            {
                //验证是否为SSO登录
                CheckSSOUser(userEntity);

                // Created only after the login check returns normally.
                SB_YBNSR_ZZS_HKQY_XXCDD_MX2BLL swBll = new SB_YBNSR_ZZS_HKQY_XXCDD_MX2BLL();
                return swBll.UpdateSB_YBNSR_ZZS_HKQY_XXCDD_MX2(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // Same log-then-fault handling as the MX2 insert above.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 删除-- 优惠减免明细诚信扣缴义务人_MX2-SB_YBNSR_ZZS_HKQY_XXCDD_MX2
        /// </summary>
        /// <param name="userEntity">登录用户信息</param>
        /// <param name="deleteGUID">删除GUID</param>
        /// <returns></returns>
        public int DeleteSB_YBNSR_ZZS_HKQY_XXCDD_MX2(UserManagementEntity userEntity, string deleteGUID)
        {
            // Deletes an MX2 record by GUID. A zero count is returned as is, and only an exception
            // turns into a fault.
            try
            {
                //验证是否为SSO登录
                CheckSSOUser(userEntity);

                SB_YBNSR_ZZS_HKQY_XXCDD_MX2BLL swBll = new SB_YBNSR_ZZS_HKQY_XXCDD_MX2BLL();
                // The GUID string reaches the BLL without trimming or format checks.
                return swBll.DeleteSB_YBNSR_ZZS_HKQY_XXCDD_MX2(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // The fault detail never carries which GUID failed; only ex.Message is sent back.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion 查询日志-- 优惠减免明细诚信扣缴义务人_MX2-SB_YBNSR_ZZS_HKQY_XXCDD_MX2

        #region 查询日志-地方减免城建税 -表头-SB_YBNSR_ZZS_DLQY_CDD_BT
        /// <summary>
        /// 根据GUID查询日志-地方减免城建税 -表头-SB_YBNSR_ZZS_DLQY_CDD_BT
        /// </summary>
        /// <param name="userEntity">登录用户信息</param>
        /// <param name="queryGUID">GUID</param>
        /// <returns>查询结果</returns>
        public SB_YBNSR_ZZS_DLQY_CDD_BTEntity QuerySB_YBNSR_ZZS_DLQY_CDD_BTByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // Start of the SB_YBNSR_ZZS_DLQY_CDD_BT operations, which follow the same check,
            // forward, log and fault pattern as the HKQY operations above, with the BT entity and
            // BLL types.
            try
            {
                //验证是否为SSO登录
                CheckSSOUser(userEntity);

                // Each call gets its own BT BLL instance, so no connection or cached result is
                // shared between calls through this class.
                SB_YBNSR_ZZS_DLQY_CDD_BTBLL swBll = new SB_YBNSR_ZZS_DLQY_CDD_BTBLL();
                // The BLL decides what comes back for a GUID that matches nothing, and this method
                // returns it unchanged.
                return swBll.QuerySB_YBNSR_ZZS_DLQY_CDD_BTByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // Converts any failure into the typed fault that clients of the other operations
                // also handle.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 查询日志-地方减免城建税 -表头-SB_YBNSR_ZZS_DLQY_CDD_BT
        /// </summary>
        /// <param name="userEntity">登录用户信息</param>
        /// <returns>查询结果集</returns>
        public List<SB_YBNSR_ZZS_DLQY_CDD_BTEntity> QuerySB_YBNSR_ZZS_DLQY_CDD_BTAll(UserManagementEntity userEntity)
        {
            // Returns every BT record as listed by the BLL. This method does no paging, so the
            // full result is built and sent in one reply.
            try
            {
                //验证是否为SSO登录
                CheckSSOUser(userEntity);

                SB_YBNSR_ZZS_DLQY_CDD_BTBLL swBll = new SB_YBNSR_ZZS_DLQY_CDD_BTBLL();
                return swBll.QuerySB_YBNSR_ZZS_DLQY_CDD_BTAll();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // The fault reason is the raw exception message, so wording from the BLL or the
                // database reaches the client as is.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 查询日志-地方减免城建税 -表头-SB_YBNSR_ZZS_DLQY_CDD_BT
        /// </summary>
        /// <param name="userEntity">登录用户信息</param>
        /// <param name="entity">查询实体</param>
        /// <returns>查询结果集</returns>
        public List<SB_YBNSR_ZZS_DLQY_CDD_BTEntity> ScreenSB_YBNSR_ZZS_DLQY_CDD_BT(UserManagementEntity userEntity,SB_YBNSR_ZZS_DLQY_CDD_BTEntity entity)
        {
            // The BT query entity is forwarded unchanged. The BLL's Screen method alone decides
            // how its fields filter the list and what a null entity means.
            try
            {
                //验证是否为SSO登录
                CheckSSOUser(userEntity);

                SB_YBNSR_ZZS_DLQY_CDD_BTBLL swBll = new SB_YBNSR_ZZS_DLQY_CDD_BTBLL();
                return swBll.ScreenSB_YBNSR_ZZS_DLQY_CDD_BT(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // Same log-then-fault path as the other BT operations.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 新增-地方减免城建税 -表头-SB_YBNSR_ZZS_DLQY_CDD_BT
        /// </summary>
        /// <param name="userEntity">登录用户信息</param>
        /// <param name="entity">实体</param>
        /// <returns>数据库受影响行数</returns>
        public int InsertSB_YBNSR_ZZS_DLQY_CDD_BT(UserManagementEntity userEntity, SB_YBNSR_ZZS_DLQY_CDD_BTEntity entity)
        {
            // Inserts a BT record through a new BLL and returns its int result. The entity is not
            // changed before the call.
            try
            {
                //验证是否为SSO登录
                CheckSSOUser(userEntity);

                SB_YBNSR_ZZS_DLQY_CDD_BTBLL swBll = new SB_YBNSR_ZZS_DLQY_CDD_BTBLL();
                // The count is whatever the BLL reports; this method adds no check that it equals
                // one.
                return swBll.InsertSB_YBNSR_ZZS_DLQY_CDD_BT(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // Logged on the server first, because the client receives only the message text.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 修改-地方减免城建税 -表头-SB_YBNSR_ZZS_DLQY_CDD_BT
        /// </summary>
        /// <param name="userEntity">登录用户信息</param>
        /// <param name="entity">实体</param>
        /// <returns>数据库受影响行数</returns>
        public int UpdateSB_YBNSR_ZZS_DLQY_CDD_BT(UserManagementEntity userEntity, SB_YBNSR_ZZS_DLQY_CDD_BTEntity entity)
        {
            // Updates a BT record by forwarding the whole entity. The BLL picks the matching row
            // and returns the count sent back here.
            try
            {
                //验证是否为SSO登录
                CheckSSOUser(userEntity);

                SB_YBNSR_ZZS_DLQY_CDD_BTBLL swBll = new SB_YBNSR_ZZS_DLQY_CDD_BTBLL();
                // A zero count for a missing row is passed back as a normal result; only
                // exceptions turn into faults.
                return swBll.UpdateSB_YBNSR_ZZS_DLQY_CDD_BT(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 删除-地方减免城建税 -表头-SB_YBNSR_ZZS_DLQY_CDD_BT
        /// </summary>
        /// <param name="userEntity">登录用户信息</param>
        /// <param name="deleteGUID">删除GUID</param>
        /// <returns></returns>
        public int DeleteSB_YBNSR_ZZS_DLQY_CDD_BT(UserManagementEntity userEntity, string deleteGUID)
        {
            // Deletes a BT record by GUID. The check runs first, and the GUID is not examined
            // here.
            try
            {
                //验证是否为SSO登录
                CheckSSOUser(userEntity);

                SB_YBNSR_ZZS_DLQY_CDD_BTBLL swBll = new SB_YBNSR_ZZS_DLQY_CDD_BTBLL();
                // Returns the BLL's count directly. This layer applies no rule about related MX1,
                // MX2 or MX3 records; any such handling sits in the BLL or the store.
                return swBll.DeleteSB_YBNSR_ZZS_DLQY_CDD_BT(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // Same message-only fault as every other BT operation.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion 查询日志-地方减免城建税 -表头-SB_YBNSR_ZZS_DLQY_CDD_BT

        #region 查询日志-地方减免城建税 -MX1-SB_YBNSR_ZZS_DLQY_CDD_MX1
        /// <summary>
        /// 根据GUID查询日志-地方减免城建税 -MX1-SB_YBNSR_ZZS_DLQY_CDD_MX1
        /// </summary>
        /// <param name="userEntity">登录用户信息</param>
        /// <param name="queryGUID">GUID</param>
        /// <returns>查询结果</returns>
        public SB_YBNSR_ZZS_DLQY_CDD_MX1Entity QuerySB_YBNSR_ZZS_DLQY_CDD_MX1ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // Start of the SB_YBNSR_ZZS_DLQY_CDD_MX1 operations, which keep the same shape. A
            // rejected login throws before the BLL exists.
            try
            {
                //验证是否为SSO登录
                CheckSSOUser(userEntity);

                // Fresh BLL for this one lookup; it is dropped when the method returns.
                SB_YBNSR_ZZS_DLQY_CDD_MX1BLL swBll = new SB_YBNSR_ZZS_DLQY_CDD_MX1BLL();
                return swBll.QuerySB_YBNSR_ZZS_DLQY_CDD_MX1ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // The client can tell this failure apart from others only by the message, because
                // the ErrorEntity detail is always newly built and default.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 查询日志-地方减免城建税 -MX1-SB_YBNSR_ZZS_DLQY_CDD_MX1
        /// </summary>
        /// <param name="userEntity">登录用户信息</param>
        /// <returns>查询结果集</returns>
        public List<SB_YBNSR_ZZS_DLQY_CDD_MX1Entity> QuerySB_YBNSR_ZZS_DLQY_CDD_MX1All(UserManagementEntity userEntity)
        {
            // Lists every DLQY MX1 record that the BLL returns, with no filter or limit applied
            // here.
            try
            {
                //验证是否为SSO登录
                CheckSSOUser(userEntity);

                SB_YBNSR_ZZS_DLQY_CDD_MX1BLL swBll = new SB_YBNSR_ZZS_DLQY_CDD_MX1BLL();
                return swBll.QuerySB_YBNSR_ZZS_DLQY_CDD_MX1All();
            }
            catch (Exception ex)
            {
                // Errors raised while building the list are logged before the fault is thrown.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 查询日志-地方减免城建税 -MX1-SB_YBNSR_ZZS_DLQY_CDD_MX1
        /// </summary>
        /// <param name="userEntity">登录用户信息</param>
        /// <param name="entity">查询实体</param>
        /// <returns>查询结果集</returns>
        public List<SB_YBNSR_ZZS_DLQY_CDD_MX1Entity> ScreenSB_YBNSR_ZZS_DLQY_CDD_MX1(UserManagementEntity userEntity,SB_YBNSR_ZZS_DLQY_CDD_MX1Entity entity)
        {
            // Forwards the DLQY MX1 query entity to the BLL's Screen method, which alone decides
            // how it filters.
            try
            {
                //验证是否为SSO登录
                CheckSSOUser(userEntity);

                SB_YBNSR_ZZS_DLQY_CDD_MX1BLL swBll = new SB_YBNSR_ZZS_DLQY_CDD_MX1BLL();
                return swBll.ScreenSB_YBNSR_ZZS_DLQY_CDD_MX1(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // Wraps the screen failure in the shared fault form.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 新增-地方减免城建税 -MX1-SB_YBNSR_ZZS_DLQY_CDD_MX1
        /// </summary>
        /// <param name="userEntity">登录用户信息</param>
        /// <param name="entity">实体</param>
        /// <returns>数据库受影响行数</returns>
        public int InsertSB_YBNSR_ZZS_DLQY_CDD_MX1(UserManagementEntity userEntity, SB_YBNSR_ZZS_DLQY_CDD_MX1Entity entity)
        {
            // Insert for DLQY MX1 records. The entity goes through unchanged, and the BLL's int
            // result comes back unchanged.
            try
            {
                //验证是否为SSO登录
                CheckSSOUser(userEntity);

                SB_YBNSR_ZZS_DLQY_CDD_MX1BLL swBll = new SB_YBNSR_ZZS_DLQY_CDD_MX1BLL();
                return swBll.InsertSB_YBNSR_ZZS_DLQY_CDD_MX1(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // An insert failure reaches the client only as this fault; no partial count is
                // returned.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 修改-地方减免城建税 -MX1-SB_YBNSR_ZZS_DLQY_CDD_MX1
        /// </summary>
        /// <param name="userEntity">登录用户信息</param>
        /// <param name="entity">实体</param>
        /// <returns>数据库受影响行数</returns>
        public int UpdateSB_YBNSR_ZZS_DLQY_CDD_MX1(UserManagementEntity userEntity, SB_YBNSR_ZZS_DLQY_CDD_MX1Entity entity)
        {
            // Update for DLQY MX1 records. The whole entity is forwarded, and the row count is
            // returned without a check.
            try
            {
                //验证是否为SSO登录
                CheckSSOUser(userEntity);

                SB_YBNSR_ZZS_DLQY_CDD_MX1BLL swBll = new SB_YBNSR_ZZS_DLQY_CDD_MX1BLL();
                return swBll.UpdateSB_YBNSR_ZZS_DLQY_CDD_MX1(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // Logged, then rethrown with only the message kept.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 删除-地方减免城建税 -MX1-SB_YBNSR_ZZS_DLQY_CDD_MX1
        /// </summary>
        /// <param name="userEntity">登录用户信息</param>
        /// <param name="deleteGUID">删除GUID</param>
        /// <returns></returns>
        public int DeleteSB_YBNSR_ZZS_DLQY_CDD_MX1(UserManagementEntity userEntity, string deleteGUID)
        {
            // Delete for DLQY MX1 records by GUID. A count of zero passes back as a normal result.
            try
            {
                //验证是否为SSO登录
                CheckSSOUser(userEntity);

                SB_YBNSR_ZZS_DLQY_CDD_MX1BLL swBll = new SB_YBNSR_ZZS_DLQY_CDD_MX1BLL();
                return swBll.DeleteSB_YBNSR_ZZS_DLQY_CDD_MX1(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // Same fault handling as the matching BT delete above.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion 查询日志-地方减免城建税 -MX1-SB_YBNSR_ZZS_DLQY_CDD_MX1

        #region 查询日志-地方减免城建税-MX2-SB_YBNSR_ZZS_DLQY_CDD_MX2
        /// <summary>
        /// 根据GUID查询日志-地方减免城建税-MX2-SB_YBNSR_ZZS_DLQY_CDD_MX2
        /// </summary>
        /// <param name="userEntity">登录用户信息</param>
        /// <param name="queryGUID">GUID</param>
        /// <returns>查询结果</returns>
        public SB_YBNSR_ZZS_DLQY_CDD_MX2Entity QuerySB_YBNSR_ZZS_DLQY_CDD_MX2ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // Start of the SB_YBNSR_ZZS_DLQY_CDD_MX2 operations. The check, the new BLL and the
            // pass-through of the GUID match the earlier by-GUID lookups.
            try
            {
                //验证是否为SSO登录
                CheckSSOUser(userEntity);

                SB_YBNSR_ZZS_DLQY_CDD_MX2BLL swBll = new SB_YBNSR_ZZS_DLQY_CDD_MX2BLL();
                // Whatever the BLL returns, including for an unknown GUID, goes back to the client
                // unchanged.
                return swBll.QuerySB_YBNSR_ZZS_DLQY_CDD_MX2ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // Message-only fault, with a default ErrorEntity as the detail.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 查询日志-地方减免城建税-MX2-SB_YBNSR_ZZS_DLQY_CDD_MX2
        /// </summary>
        /// <param name="userEntity">登录用户信息</param>
        /// <returns>查询结果集</returns>
        public List<SB_YBNSR_ZZS_DLQY_CDD_MX2Entity> QuerySB_YBNSR_ZZS_DLQY_CDD_MX2All(UserManagementEntity userEntity)
        {
            // Lists every DLQY MX2 record that the BLL produces. The only input is the user
            // checked above.
            try
            {
                //验证是否为SSO登录
                CheckSSOUser(userEntity);

                SB_YBNSR_ZZS_DLQY_CDD_MX2BLL swBll = new SB_YBNSR_ZZS_DLQY_CDD_MX2BLL();
                return swBll.QuerySB_YBNSR_ZZS_DLQY_CDD_MX2All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // Logged and wrapped like every other list operation in this class.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 查询日志-地方减免城建税-MX2-SB_YBNSR_ZZS_DLQY_CDD_MX2
        /// </summary>
        /// <param name="userEntity">登录用户信息</param>
        /// <param name="entity">查询实体</param>
        /// <returns>查询结果集</returns>
        public List<SB_YBNSR_ZZS_DLQY_CDD_MX2Entity> ScreenSB_YBNSR_ZZS_DLQY_CDD_MX2(UserManagementEntity userEntity,SB_YBNSR_ZZS_DLQY_CDD_MX2Entity entity)
        {
            // The DLQY MX2 query entity goes to the BLL's Screen method without being read here.
            try
            {
                //验证是否为SSO登录
                CheckSSOUser(userEntity);

                SB_YBNSR_ZZS_DLQY_CDD_MX2BLL swBll = new SB_YBNSR_ZZS_DLQY_CDD_MX2BLL();
                return swBll.ScreenSB_YBNSR_ZZS_DLQY_CDD_MX2(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // Any failure from the check or the screen query is reported through this one
                // fault form.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 新增-地方减免城建税-MX2-SB_YBNSR_ZZS_DLQY_CDD_MX2
        /// </summary>
        /// <param name="userEntity">登录用户信息</param>
        /// <param name="entity">实体</param>
        /// <returns>数据库受影响行数</returns>
        public int InsertSB_YBNSR_ZZS_DLQY_CDD_MX2(UserManagementEntity userEntity, SB_YBNSR_ZZS_DLQY_CDD_MX2Entity entity)
        {
            // Insert for DLQY MX2 records. The result is the BLL's int, passed back as is.
            try
            {
                //验证是否为SSO登录
                CheckSSOUser(userEntity);

                SB_YBNSR_ZZS_DLQY_CDD_MX2BLL swBll = new SB_YBNSR_ZZS_DLQY_CDD_MX2BLL();
                return swBll.InsertSB_YBNSR_ZZS_DLQY_CDD_MX2(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // Logged before the fault, so the server keeps the exception details that the
                // client does not receive.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 修改-地方减免城建税-MX2-SB_YBNSR_ZZS_DLQY_CDD_MX2
        /// </summary>
        /// <param name="userEntity">登录用户信息</param>
        /// <param name="entity">实体</param>
        /// <returns>数据库受影响行数</returns>
        public int UpdateSB_YBNSR_ZZS_DLQY_CDD_MX2(UserManagementEntity userEntity, SB_YBNSR_ZZS_DLQY_CDD_MX2Entity entity)
        {
            // Update for DLQY MX2 records. The whole entity is forwarded, and the count is
            // returned unchecked.
            try
            {
                //验证是否为SSO登录
                CheckSSOUser(userEntity);

                SB_YBNSR_ZZS_DLQY_CDD_MX2BLL swBll = new SB_YBNSR_ZZS_DLQY_CDD_MX2BLL();
                return swBll.UpdateSB_YBNSR_ZZS_DLQY_CDD_MX2(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // Same log-then-fault handling as the DLQY MX2 insert.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 删除-地方减免城建税-MX2-SB_YBNSR_ZZS_DLQY_CDD_MX2
        /// </summary>
        /// <param name="userEntity">登录用户信息</param>
        /// <param name="deleteGUID">删除GUID</param>
        /// <returns></returns>
        public int DeleteSB_YBNSR_ZZS_DLQY_CDD_MX2(UserManagementEntity userEntity, string deleteGUID)
        {
            // Delete for DLQY MX2 records by GUID. Only an exception becomes a fault, and a zero
            // count is a normal return.
            try
            {
                //验证是否为SSO登录
                CheckSSOUser(userEntity);

                SB_YBNSR_ZZS_DLQY_CDD_MX2BLL swBll = new SB_YBNSR_ZZS_DLQY_CDD_MX2BLL();
                return swBll.DeleteSB_YBNSR_ZZS_DLQY_CDD_MX2(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // The client sees only the message; the GUID and exception type stay in the server
                // log.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion 查询日志-地方减免城建税-MX2-SB_YBNSR_ZZS_DLQY_CDD_MX2

        #region 查询日志-地方减免城建-MX3-SB_YBNSR_ZZS_DLQY_CDD_MX3
        /// <summary>
        /// 根据GUID查询日志-地方减免城建-MX3-SB_YBNSR_ZZS_DLQY_CDD_MX3
        /// </summary>
        /// <param name="userEntity">登录用户信息</param>
        /// <param name="queryGUID">GUID</param>
        /// <returns>查询结果</returns>
        public SB_YBNSR_ZZS_DLQY_CDD_MX3Entity QuerySB_YBNSR_ZZS_DLQY_CDD_MX3ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // Start of the SB_YBNSR_ZZS_DLQY_CDD_MX3 operations, which are all reads. The login
            // check still runs before the lookup, just as for the write operations.
            try
            {
                //验证是否为SSO登录
                CheckSSOUser(userEntity);

                SB_YBNSR_ZZS_DLQY_CDD_MX3BLL swBll = new SB_YBNSR_ZZS_DLQY_CDD_MX3BLL();
                // The GUID is passed unchanged, and the BLL's result for it is returned as is.
                return swBll.QuerySB_YBNSR_ZZS_DLQY_CDD_MX3ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // Same message-only fault used throughout this class.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 查询日志-地方减免城建-MX3-SB_YBNSR_ZZS_DLQY_CDD_MX3
        /// </summary>
        /// <param name="userEntity">登录用户信息</param>
        /// <returns>查询结果集</returns>
        public List<SB_YBNSR_ZZS_DLQY_CDD_MX3Entity> QuerySB_YBNSR_ZZS_DLQY_CDD_MX3All(UserManagementEntity userEntity)
        {
            // Lists every DLQY MX3 record as returned by a fresh MX3 BLL, with no filter added
            // here.
            try
            {
                //验证是否为SSO登录
                CheckSSOUser(userEntity);

                SB_YBNSR_ZZS_DLQY_CDD_MX3BLL swBll = new SB_YBNSR_ZZS_DLQY_CDD_MX3BLL();
                return swBll.QuerySB_YBNSR_ZZS_DLQY_CDD_MX3All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // Logged on the server first, then reported to the client as a fault.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 查询日志-地方减免城建-MX3-SB_YBNSR_ZZS_DLQY_CDD_MX3
        /// </summary>
        /// <param name="userEntity">登录用户信息</param>
        /// <param name="entity">查询实体</param>
        /// <returns>查询结果集</returns>
        public List<SB_YBNSR_ZZS_DLQY_CDD_MX3Entity> ScreenSB_YBNSR_ZZS_DLQY_CDD_MX3(UserManagementEntity userEntity,SB_YBNSR_ZZS_DLQY_CDD_MX3Entity entity)
        {
            // Forwards the DLQY MX3 query entity to the BLL's Screen method, which decides what
            // matches.
            try
            {
                //验证是否为SSO登录
                CheckSSOUser(userEntity);

                SB_YBNSR_ZZS_DLQY_CDD_MX3BLL swBll = new SB_YBNSR_ZZS_DLQY_CDD_MX3BLL();
                return swBll.ScreenSB_YBNSR_ZZS_DLQY_CDD_MX3(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // Any error from the check or the screen query ends here and reaches the client
                // only as the fault reason text.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion 查询日志-地方减免城建-MX3-SB_YBNSR_ZZS_DLQY_CDD_MX3
    }
}
