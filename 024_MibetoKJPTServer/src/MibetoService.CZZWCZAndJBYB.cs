/*
 * Exposes service operations that list, filter, fetch by GUID, insert, update and delete records
 * of several entity types, each by forwarding to a matching business-layer class. Every operation
 * takes the same path: it passes the caller's user object to CheckSSOUser, creates a fresh
 * business object, and returns that object's result unchanged. Any exception along that path goes
 * to WritingErrorLog and is then rethrown as a FaultException<ErrorEntity> whose reason is the
 * exception message. No fields are read or written, so calls share no state and need no particular
 * order. The last two regions offer only a GUID lookup.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Security.Cryptography;
using System.Xml.Serialization;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.BLL;

namespace Mibeto.KJPT.Server
{
    /// <summary>
    /// SSO服务接口的实现类
    /// </summary>
    public partial class MibetoService : BaseService, IMibetoService
    {
        #region SB_SDSNBA_CZ_ZCSG_XM_操作
        /// <summary>
        /// 所得税A表查询操作-初始化查询方法
        /// </summary>
        /// <param name="userEntity">操作用户对象</param>
        /// <returns>SB_SDSNBA_CZ_ZCSG_XM集合列表</returns>
        public List<SB_SDSNBA_CZ_ZCSG_XMEntity> QuerySB_SDSNBA_CZ_ZCSG_XMAll(UserManagementEntity userEntity)
        {
            // The user check sits inside the try along with the rest of the body. So a rejected
            // user, a failing constructor and a failing query all leave through the same catch,
            // and the client only ever receives a fault, never a raw exception.
            try
            {
                // The check runs before the business object is built. A user that CheckSSOUser
                // rejects by throwing therefore causes no data access at all. Moving this call
                // below the business call would let the query run before the user is checked.
                CheckSSOUser(userEntity);
                // A new business object is made for each call and never stored. Nothing carries
                // over between requests, and concurrent calls in this class never share an
                // instance.
                SB_SDSNBA_CZ_ZCSG_XMBLL sB_SDSNBA_CZ_ZCSG_XMBLL = new SB_SDSNBA_CZ_ZCSG_XMBLL();
                // The list goes back exactly as the business layer built it. Nothing here filters
                // it or tests it for null, so an empty list or a null reaches the client
                // unchanged.
                return sB_SDSNBA_CZ_ZCSG_XMBLL.QuerySB_SDSNBA_CZ_ZCSG_XMAll();
            }
            catch (Exception ex)
            {
                // Logging happens before the throw so the server keeps the full exception with its
                // type and stack. If the logging call itself throws, that exception leaves the
                // method in place of the fault.
                WritingErrorLog(ex);
                // Only ex.Message crosses the boundary, as the fault reason, and the ErrorEntity
                // detail is a new, empty object. The original exception type and stack are not
                // sent, so a client can tell causes apart only by the reason text.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 所得税A表查询操作-复杂组合查询
        /// </summary>
        /// <param name="userEntity">操作用户对象</param>
        /// <param name="entity">SB_SDSNBA_CZ_ZCSG_XMEntity查询实体</param>
        /// <returns>SB_SDSNBA_CZ_ZCSG_XM集合列表</returns>
        public List<SB_SDSNBA_CZ_ZCSG_XMEntity> ScreenSB_SDSNBA_CZ_ZCSG_XM(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCSG_XMEntity entity)
        {
            // Same guarded sequence as the list operation above: check the user, build the
            // business object, delegate, and turn any failure into a fault.
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_ZCSG_XMBLL sB_SDSNBA_CZ_ZCSG_XMBLL = new SB_SDSNBA_CZ_ZCSG_XMBLL();
                // The filter entity is forwarded as received, with no null check. Which of its
                // fields narrow the result is decided wholly inside ScreenSB_SDSNBA_CZ_ZCSG_XM,
                // and the matching list is returned unaltered.
                return sB_SDSNBA_CZ_ZCSG_XMBLL.ScreenSB_SDSNBA_CZ_ZCSG_XM(entity);
            }
            catch (Exception ex)
            {
                // A failed filter query is recorded here in full before the client gets only its
                // message.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 所得税A表新增操作
        /// </summary>
        /// <param name="userEntity">操作用户对象</param>
        /// <param name="entity">SB_SDSNBA_CZ_ZCSG_XMEntity新增实体</param>
        /// <returns>0成功，1失败</returns>
        public int InsertSB_SDSNBA_CZ_ZCSG_XM(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCSG_XMEntity entity)
        {
            try
            {
                // Inserting is gated on the same user check, so no insert is attempted for a user
                // that CheckSSOUser rejects by throwing.
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_ZCSG_XMBLL sB_SDSNBA_CZ_ZCSG_XMBLL = new SB_SDSNBA_CZ_ZCSG_XMBLL();
                // The integer status is passed back untouched and never read here. A failure the
                // business layer reports through this value, rather than by throwing, produces
                // neither a fault nor a log entry.
                return sB_SDSNBA_CZ_ZCSG_XMBLL.InsertSB_SDSNBA_CZ_ZCSG_XM(entity);
            }
            catch (Exception ex)
            {
                // Only thrown errors reach the log; failures signalled through the return value
                // never pass through this catch.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 所得税A表修改操作
        /// </summary>
        /// <param name="userEntity">操作用户对象</param>
        /// <param name="entity">SB_SDSNBA_CZ_ZCSG_XMEntity修改实体</param>
        /// <returns>0成功，1失败</returns>
        public int UpdateSB_SDSNBA_CZ_ZCSG_XM(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCSG_XMEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_ZCSG_XMBLL sB_SDSNBA_CZ_ZCSG_XMBLL = new SB_SDSNBA_CZ_ZCSG_XMBLL();
                // The entity goes to the business layer as given. Which stored record is changed,
                // and how a missing one is reported, is settled there, and the resulting status
                // returns to the client unaltered.
                return sB_SDSNBA_CZ_ZCSG_XMBLL.UpdateSB_SDSNBA_CZ_ZCSG_XM(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // Every failed update reaches the client in the same fault shape, so different
                // causes differ only in the reason text.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 所得税A表删除操作
        /// </summary>
        /// <param name="userEntity">操作用户对象</param>
        /// <param name="deleteGUID">删除实体GUID</param>
        /// <returns>0成功，1失败</returns>
        public int DeleteSB_SDSNBA_CZ_ZCSG_XM(UserManagementEntity userEntity, String deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_ZCSG_XMBLL sB_SDSNBA_CZ_ZCSG_XMBLL = new SB_SDSNBA_CZ_ZCSG_XMBLL();
                // deleteGUID is not checked here for null, emptiness or format. What a missing or
                // unmatched GUID does is left entirely to DeleteSB_SDSNBA_CZ_ZCSG_XM.
                return sB_SDSNBA_CZ_ZCSG_XMBLL.DeleteSB_SDSNBA_CZ_ZCSG_XM(deleteGUID);
            }
            catch (Exception ex)
            {
                // Deletion errors are logged before the fault so the server keeps the detail the
                // client never sees.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion

        #region SB_SDSNBA_CZ_ZCSG_ZR_操作
        /// <summary>
        /// 所得税A表一查询操作-GUID查询所有信息
        /// </summary>
        /// <param name="userEntity">操作用户对象</param>
        /// <param name="queryGUID">查询表的GUID</param>
        /// <returns>SB_SDSNBA_CZ_ZCSG_ZR实体</returns>
        public SB_SDSNBA_CZ_ZCSG_ZREntity QuerySB_SDSNBA_CZ_ZCSG_ZRByGUID(UserManagementEntity userEntity, String queryGUID)
        {
            // A lookup by GUID uses the same try-wrapped sequence, and the GUID string is
            // forwarded without validation.
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_ZCSG_ZRBLL sB_SDSNBA_CZ_ZCSG_ZRBLL = new SB_SDSNBA_CZ_ZCSG_ZRBLL();
                // A single entity is returned with no null test. Whatever the business layer
                // yields for an unknown GUID, whether an object or null, is sent to the client as
                // is.
                return sB_SDSNBA_CZ_ZCSG_ZRBLL.QuerySB_SDSNBA_CZ_ZCSG_ZRByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // A lookup that throws becomes a fault carrying only the message, with an empty
                // ErrorEntity as detail.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 所得税A表一查询操作-初始化查询方法
        /// </summary>
        /// <param name="userEntity">操作用户对象</param>
        /// <returns>SB_SDSNBA_CZ_ZCSG_ZR集合列表</returns>
        public List<SB_SDSNBA_CZ_ZCSG_ZREntity> QuerySB_SDSNBA_CZ_ZCSG_ZRAll(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_ZCSG_ZRBLL sB_SDSNBA_CZ_ZCSG_ZRBLL = new SB_SDSNBA_CZ_ZCSG_ZRBLL();
                // No paging or size limit is applied here; the length of the returned list is set
                // entirely by QuerySB_SDSNBA_CZ_ZCSG_ZRAll.
                return sB_SDSNBA_CZ_ZCSG_ZRBLL.QuerySB_SDSNBA_CZ_ZCSG_ZRAll();
            }
            catch (Exception ex)
            {
                // The list query shares the logging step, so its failures are traceable on the
                // server even though the client sees only text.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 所得税A表一查询操作-复杂组合查询
        /// </summary>
        /// <param name="userEntity">操作用户对象</param>
        /// <param name="entity">SB_SDSNBA_CZ_ZCSG_ZREntity查询实体</param>
        /// <returns>SB_SDSNBA_CZ_ZCSG_ZR集合列表</returns>
        public List<SB_SDSNBA_CZ_ZCSG_ZREntity> ScreenSB_SDSNBA_CZ_ZCSG_ZR(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCSG_ZREntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_ZCSG_ZRBLL sB_SDSNBA_CZ_ZCSG_ZRBLL = new SB_SDSNBA_CZ_ZCSG_ZRBLL();
                // The filter entity is passed through untouched. What an entity with no fields set
                // selects is up to the business layer, not this method.
                return sB_SDSNBA_CZ_ZCSG_ZRBLL.ScreenSB_SDSNBA_CZ_ZCSG_ZR(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 所得税A表一新增操作
        /// </summary>
        /// <param name="userEntity">操作用户对象</param>
        /// <param name="entity">SB_SDSNBA_CZ_ZCSG_ZREntity新增实体</param>
        /// <returns>0成功，1失败</returns>
        public int InsertSB_SDSNBA_CZ_ZCSG_ZR(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCSG_ZREntity entity)
        {
            try
            {
                // Each write operation repeats the user check itself rather than relying on an
                // earlier call, because this class keeps no session state between calls.
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_ZCSG_ZRBLL sB_SDSNBA_CZ_ZCSG_ZRBLL = new SB_SDSNBA_CZ_ZCSG_ZRBLL();
                // The insert status is relayed as is; this method never turns a reported failure
                // status into a fault.
                return sB_SDSNBA_CZ_ZCSG_ZRBLL.InsertSB_SDSNBA_CZ_ZCSG_ZR(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 所得税A表一修改操作
        /// </summary>
        /// <param name="userEntity">操作用户对象</param>
        /// <param name="entity">SB_SDSNBA_CZ_ZCSG_ZREntity修改实体</param>
        /// <returns>0成功，1失败</returns>
        public int UpdateSB_SDSNBA_CZ_ZCSG_ZR(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCSG_ZREntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_ZCSG_ZRBLL sB_SDSNBA_CZ_ZCSG_ZRBLL = new SB_SDSNBA_CZ_ZCSG_ZRBLL();
                // The update status is relayed without inspection, so callers must check it
                // themselves.
                return sB_SDSNBA_CZ_ZCSG_ZRBLL.UpdateSB_SDSNBA_CZ_ZCSG_ZR(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // A thrown update error is converted after logging; the client never receives the
                // original exception object.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 所得税A表一删除操作
        /// </summary>
        /// <param name="userEntity">操作用户对象</param>
        /// <param name="deleteGUID">删除实体GUID</param>
        /// <returns>0成功，1失败</returns>
        public int DeleteSB_SDSNBA_CZ_ZCSG_ZR(UserManagementEntity userEntity, String deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_ZCSG_ZRBLL sB_SDSNBA_CZ_ZCSG_ZRBLL = new SB_SDSNBA_CZ_ZCSG_ZRBLL();
                // The GUID string reaches the business layer unvalidated; null and empty strings
                // are not filtered out here.
                return sB_SDSNBA_CZ_ZCSG_ZRBLL.DeleteSB_SDSNBA_CZ_ZCSG_ZR(deleteGUID);
            }
            catch (Exception ex)
            {
                // Logging precedes the rethrow so a failed delete leaves a server-side record.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion

        #region SB_SDSNBA_CZ_ZWCZ_BT_操作
        /// <summary>
        /// 所得税A表三查询操作-GUID查询所有信息
        /// </summary>
        /// <param name="userEntity">操作用户对象</param>
        /// <param name="queryGUID">查询表的GUID</param>
        /// <returns>SB_SDSNBA_CZ_ZWCZ_BT实体</returns>
        public SB_SDSNBA_CZ_ZWCZ_BTEntity QuerySB_SDSNBA_CZ_ZWCZ_BTByGUID(UserManagementEntity userEntity, String queryGUID)
        {
            try
            {
                // Each region calls its own business class with its own entity type, and the two
                // must match for the delegation below to compile.
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_ZWCZ_BTBLL sB_SDSNBA_CZ_ZWCZ_BTBLL = new SB_SDSNBA_CZ_ZWCZ_BTBLL();
                // The entity for the GUID, or whatever the business layer returns when none
                // matches, is handed straight back.
                return sB_SDSNBA_CZ_ZWCZ_BTBLL.QuerySB_SDSNBA_CZ_ZWCZ_BTByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // Any lookup failure, including one raised by CheckSSOUser, ends here as a fault
                // with the message as its reason.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 所得税A表三查询操作-初始化查询方法
        /// </summary>
        /// <param name="userEntity">操作用户对象</param>
        /// <returns>SB_SDSNBA_CZ_ZWCZ_BT集合列表</returns>
        public List<SB_SDSNBA_CZ_ZWCZ_BTEntity> QuerySB_SDSNBA_CZ_ZWCZ_BTAll(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_ZWCZ_BTBLL sB_SDSNBA_CZ_ZWCZ_BTBLL = new SB_SDSNBA_CZ_ZWCZ_BTBLL();
                // The full unfiltered list is returned; nothing is cached, so each call reaches
                // the business layer again.
                return sB_SDSNBA_CZ_ZWCZ_BTBLL.QuerySB_SDSNBA_CZ_ZWCZ_BTAll();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 所得税A表三查询操作-复杂组合查询
        /// </summary>
        /// <param name="userEntity">操作用户对象</param>
        /// <param name="entity">SB_SDSNBA_CZ_ZWCZ_BTEntity查询实体</param>
        /// <returns>SB_SDSNBA_CZ_ZWCZ_BT集合列表</returns>
        public List<SB_SDSNBA_CZ_ZWCZ_BTEntity> ScreenSB_SDSNBA_CZ_ZWCZ_BT(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZWCZ_BTEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_ZWCZ_BTBLL sB_SDSNBA_CZ_ZWCZ_BTBLL = new SB_SDSNBA_CZ_ZWCZ_BTBLL();
                // The filter entity and the resulting list both pass through without change or
                // checks.
                return sB_SDSNBA_CZ_ZWCZ_BTBLL.ScreenSB_SDSNBA_CZ_ZWCZ_BT(entity);
            }
            catch (Exception ex)
            {
                // Logging first keeps the exception detail that the fault below discards.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 所得税A表三新增操作
        /// </summary>
        /// <param name="userEntity">操作用户对象</param>
        /// <param name="entity">SB_SDSNBA_CZ_ZWCZ_BTEntity新增实体</param>
        /// <returns>0成功，1失败</returns>
        public int InsertSB_SDSNBA_CZ_ZWCZ_BT(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZWCZ_BTEntity entity)
        {
            try
            {
                // The write is attempted only after the user check returns normally.
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_ZWCZ_BTBLL sB_SDSNBA_CZ_ZWCZ_BTBLL = new SB_SDSNBA_CZ_ZWCZ_BTBLL();
                // The status comes back from InsertSB_SDSNBA_CZ_ZWCZ_BT unchanged, with no
                // interpretation here.
                return sB_SDSNBA_CZ_ZWCZ_BTBLL.InsertSB_SDSNBA_CZ_ZWCZ_BT(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 所得税A表三修改操作
        /// </summary>
        /// <param name="userEntity">操作用户对象</param>
        /// <param name="entity">SB_SDSNBA_CZ_ZWCZ_BTEntity修改实体</param>
        /// <returns>0成功，1失败</returns>
        public int UpdateSB_SDSNBA_CZ_ZWCZ_BT(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZWCZ_BTEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_ZWCZ_BTBLL sB_SDSNBA_CZ_ZWCZ_BTBLL = new SB_SDSNBA_CZ_ZWCZ_BTBLL();
                // Which record the entity updates is decided by the business layer; the status it
                // reports is returned as is.
                return sB_SDSNBA_CZ_ZWCZ_BTBLL.UpdateSB_SDSNBA_CZ_ZWCZ_BT(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 所得税A表三删除操作
        /// </summary>
        /// <param name="userEntity">操作用户对象</param>
        /// <param name="deleteGUID">删除实体GUID</param>
        /// <returns>0成功，1失败</returns>
        public int DeleteSB_SDSNBA_CZ_ZWCZ_BT(UserManagementEntity userEntity, String deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_ZWCZ_BTBLL sB_SDSNBA_CZ_ZWCZ_BTBLL = new SB_SDSNBA_CZ_ZWCZ_BTBLL();
                // The GUID is passed on unchecked, and the business layer's status is returned
                // directly.
                return sB_SDSNBA_CZ_ZWCZ_BTBLL.DeleteSB_SDSNBA_CZ_ZWCZ_BT(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // The client sees only the message; the type of the failed delete's exception
                // stays in the server log.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion

        #region SB_SDSNBA_CZ_ZWCZ_MX_操作
        /// <summary>
        /// 所得税A表二查询操作-GUID查询所有信息
        /// </summary>
        /// <param name="userEntity">操作用户对象</param>
        /// <param name="queryGUID">查询表的GUID</param>
        /// <returns>SB_SDSNBA_CZ_ZWCZ_MX实体</returns>
        public SB_SDSNBA_CZ_ZWCZ_MXEntity QuerySB_SDSNBA_CZ_ZWCZ_MXByGUID(UserManagementEntity userEntity, String queryGUID)
        {
            try
            {
                // The check runs first here as in every other operation, so a rejected caller
                // never reaches the business object.
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_ZWCZ_MXBLL sB_SDSNBA_CZ_ZWCZ_MXBLL = new SB_SDSNBA_CZ_ZWCZ_MXBLL();
                // Single-record lookup: no null test on the GUID or on the result is made at this
                // level.
                return sB_SDSNBA_CZ_ZWCZ_MXBLL.QuerySB_SDSNBA_CZ_ZWCZ_MXByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 所得税A表二查询操作-初始化查询方法
        /// </summary>
        /// <param name="userEntity">操作用户对象</param>
        /// <returns>SB_SDSNBA_CZ_ZWCZ_MX集合列表</returns>
        public List<SB_SDSNBA_CZ_ZWCZ_MXEntity> QuerySB_SDSNBA_CZ_ZWCZ_MXAll(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_ZWCZ_MXBLL sB_SDSNBA_CZ_ZWCZ_MXBLL = new SB_SDSNBA_CZ_ZWCZ_MXBLL();
                // The business layer's list, whether empty or not, is passed straight through.
                return sB_SDSNBA_CZ_ZWCZ_MXBLL.QuerySB_SDSNBA_CZ_ZWCZ_MXAll();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 所得税A表二查询操作-复杂组合查询
        /// </summary>
        /// <param name="userEntity">操作用户对象</param>
        /// <param name="entity">SB_SDSNBA_CZ_ZWCZ_MXEntity查询实体</param>
        /// <returns>SB_SDSNBA_CZ_ZWCZ_MX集合列表</returns>
        public List<SB_SDSNBA_CZ_ZWCZ_MXEntity> ScreenSB_SDSNBA_CZ_ZWCZ_MX(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZWCZ_MXEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_ZWCZ_MXBLL sB_SDSNBA_CZ_ZWCZ_MXBLL = new SB_SDSNBA_CZ_ZWCZ_MXBLL();
                // The filter entity is forwarded without a null check; the matching list is
                // returned unaltered.
                return sB_SDSNBA_CZ_ZWCZ_MXBLL.ScreenSB_SDSNBA_CZ_ZWCZ_MX(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // The ErrorEntity in the fault carries no data; the useful information is the
                // reason text built from ex.Message.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 所得税A表二新增操作
        /// </summary>
        /// <param name="userEntity">操作用户对象</param>
        /// <param name="entity">SB_SDSNBA_CZ_ZWCZ_MXEntity新增实体</param>
        /// <returns>0成功，1失败</returns>
        public int InsertSB_SDSNBA_CZ_ZWCZ_MX(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZWCZ_MXEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_ZWCZ_MXBLL sB_SDSNBA_CZ_ZWCZ_MXBLL = new SB_SDSNBA_CZ_ZWCZ_MXBLL();
                // The insert's status value is relayed unchanged, so a failure reported as a value
                // rather than thrown never raises a fault.
                return sB_SDSNBA_CZ_ZWCZ_MXBLL.InsertSB_SDSNBA_CZ_ZWCZ_MX(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 所得税A表二修改操作
        /// </summary>
        /// <param name="userEntity">操作用户对象</param>
        /// <param name="entity">SB_SDSNBA_CZ_ZWCZ_MXEntity修改实体</param>
        /// <returns>0成功，1失败</returns>
        public int UpdateSB_SDSNBA_CZ_ZWCZ_MX(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZWCZ_MXEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_ZWCZ_MXBLL sB_SDSNBA_CZ_ZWCZ_MXBLL = new SB_SDSNBA_CZ_ZWCZ_MXBLL();
                // The update result is passed back without inspection.
                return sB_SDSNBA_CZ_ZWCZ_MXBLL.UpdateSB_SDSNBA_CZ_ZWCZ_MX(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 所得税A表二删除操作
        /// </summary>
        /// <param name="userEntity">操作用户对象</param>
        /// <param name="deleteGUID">删除实体GUID</param>
        /// <returns>0成功，1失败</returns>
        public int DeleteSB_SDSNBA_CZ_ZWCZ_MX(UserManagementEntity userEntity, String deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_ZWCZ_MXBLL sB_SDSNBA_CZ_ZWCZ_MXBLL = new SB_SDSNBA_CZ_ZWCZ_MXBLL();
                // Deletion by GUID goes through untouched; whatever the business layer does for an
                // unknown GUID decides the outcome.
                return sB_SDSNBA_CZ_ZWCZ_MXBLL.DeleteSB_SDSNBA_CZ_ZWCZ_MX(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion

        #region SB_SDSNBA_CZ_ZWCZ_WQ_操作
        /// <summary>
        /// 所得税A表四查询操作-GUID查询所有信息
        /// </summary>
        /// <param name="userEntity">操作用户对象</param>
        /// <param name="queryGUID">查询表的GUID</param>
        /// <returns>SB_SDSNBA_CZ_ZWCZ_WQ实体</returns>
        public SB_SDSNBA_CZ_ZWCZ_WQEntity QuerySB_SDSNBA_CZ_ZWCZ_WQByGUID(UserManagementEntity userEntity, String queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_ZWCZ_WQBLL sB_SDSNBA_CZ_ZWCZ_WQBLL = new SB_SDSNBA_CZ_ZWCZ_WQBLL();
                // The lookup result is returned as is, so a missing record is represented however
                // the business layer chooses.
                return sB_SDSNBA_CZ_ZWCZ_WQBLL.QuerySB_SDSNBA_CZ_ZWCZ_WQByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 所得税A表四查询操作-初始化查询方法
        /// </summary>
        /// <param name="userEntity">操作用户对象</param>
        /// <returns>SB_SDSNBA_CZ_ZWCZ_WQ集合列表</returns>
        public List<SB_SDSNBA_CZ_ZWCZ_WQEntity> QuerySB_SDSNBA_CZ_ZWCZ_WQAll(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_ZWCZ_WQBLL sB_SDSNBA_CZ_ZWCZ_WQBLL = new SB_SDSNBA_CZ_ZWCZ_WQBLL();
                // No limit or ordering is applied here; the list is exactly what
                // QuerySB_SDSNBA_CZ_ZWCZ_WQAll returns.
                return sB_SDSNBA_CZ_ZWCZ_WQBLL.QuerySB_SDSNBA_CZ_ZWCZ_WQAll();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 所得税A表四查询操作-复杂组合查询
        /// </summary>
        /// <param name="userEntity">操作用户对象</param>
        /// <param name="entity">SB_SDSNBA_CZ_ZWCZ_WQEntity查询实体</param>
        /// <returns>SB_SDSNBA_CZ_ZWCZ_WQ集合列表</returns>
        public List<SB_SDSNBA_CZ_ZWCZ_WQEntity> ScreenSB_SDSNBA_CZ_ZWCZ_WQ(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZWCZ_WQEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_ZWCZ_WQBLL sB_SDSNBA_CZ_ZWCZ_WQBLL = new SB_SDSNBA_CZ_ZWCZ_WQBLL();
                // The filtering logic lives entirely in the business layer; this method only
                // forwards the entity and returns the list.
                return sB_SDSNBA_CZ_ZWCZ_WQBLL.ScreenSB_SDSNBA_CZ_ZWCZ_WQ(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 所得税A表四新增操作
        /// </summary>
        /// <param name="userEntity">操作用户对象</param>
        /// <param name="entity">SB_SDSNBA_CZ_ZWCZ_WQEntity新增实体</param>
        /// <returns>0成功，1失败</returns>
        public int InsertSB_SDSNBA_CZ_ZWCZ_WQ(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZWCZ_WQEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_ZWCZ_WQBLL sB_SDSNBA_CZ_ZWCZ_WQBLL = new SB_SDSNBA_CZ_ZWCZ_WQBLL();
                // The status from the insert is returned with no mapping and no logging of a
                // non-thrown failure.
                return sB_SDSNBA_CZ_ZWCZ_WQBLL.InsertSB_SDSNBA_CZ_ZWCZ_WQ(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 所得税A表四修改操作
        /// </summary>
        /// <param name="userEntity">操作用户对象</param>
        /// <param name="entity">SB_SDSNBA_CZ_ZWCZ_WQEntity修改实体</param>
        /// <returns>0成功，1失败</returns>
        public int UpdateSB_SDSNBA_CZ_ZWCZ_WQ(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZWCZ_WQEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_ZWCZ_WQBLL sB_SDSNBA_CZ_ZWCZ_WQBLL = new SB_SDSNBA_CZ_ZWCZ_WQBLL();
                // Update outcome is relayed as an integer; only thrown exceptions become faults.
                return sB_SDSNBA_CZ_ZWCZ_WQBLL.UpdateSB_SDSNBA_CZ_ZWCZ_WQ(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 所得税A表四删除操作
        /// </summary>
        /// <param name="userEntity">操作用户对象</param>
        /// <param name="deleteGUID">删除实体GUID</param>
        /// <returns>0成功，1失败</returns>
        public int DeleteSB_SDSNBA_CZ_ZWCZ_WQ(UserManagementEntity userEntity, String deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_ZWCZ_WQBLL sB_SDSNBA_CZ_ZWCZ_WQBLL = new SB_SDSNBA_CZ_ZWCZ_WQBLL();
                // The GUID is forwarded unvalidated to DeleteSB_SDSNBA_CZ_ZWCZ_WQ.
                return sB_SDSNBA_CZ_ZWCZ_WQBLL.DeleteSB_SDSNBA_CZ_ZWCZ_WQ(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // The client cannot recover the original exception type from this fault, only its
                // message.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion

        #region SB_ZZSYJNSSBBBT_操作

        /// <summary>
        /// 增值税一般纳税人纳税申报基础数据表查询操作-GUID查询所有信息
        /// </summary>
        /// <param name="userEntity">操作用户对象</param>
        /// <param name="queryGUID">查询表的GUID</param>
        /// <returns>SB_ZZSYJNSSBBBT实体</returns>
        public SB_ZZSYJNSSBBBTEntity QuerySB_ZZSYJNSSBBBTByGUID(UserManagementEntity userEntity, String queryGUID)
        {
            try
            {
                // This region offers only a GUID lookup, guarded by the same user check.
                CheckSSOUser(userEntity);
                SB_ZZSYJNSSBBBTBLL sB_ZZSYJNSSBBBTBLL = new SB_ZZSYJNSSBBBTBLL();
                // The entity for the GUID is returned unchanged, and no null check is made on the
                // result.
                return sB_ZZSYJNSSBBBTBLL.QuerySB_ZZSYJNSSBBBTByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // A failed lookup is logged before being rethrown as a message-only fault.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        
        #endregion

        #region SB_JBYB
          /// <summary>
        /// 基本医保查询操作-GUID查询
        /// </summary>
        /// <param name="userEntity">操作用户对象</param>
        /// <param name="queryGUID">查询表的GUID</param>
        /// <returns>SB_JBYBEntity实体</returns>
        public SB_JBYBEntity QuerySB_JBYBByGUID(UserManagementEntity userEntity, String queryGUID)
        {
            try
            {
                // This lookup follows the same sequence: the user check comes first, then a fresh
                // business object handles the GUID.
                CheckSSOUser(userEntity);
                SB_JBYBBLL sB_JBYBBLL = new SB_JBYBBLL();
                // Whatever QuerySB_JBYBByGUID returns, including null for an unmatched GUID if it
                // does so, reaches the client unchanged.
                return sB_JBYBBLL.QuerySB_JBYBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 基本医保查询操作-初始化查询方法
        /// </summary>
        /// <param name="userEntity">操作用户对象</param>
        /// <returns>SB_JBYB_BLL集合列表</returns>
        public List<SB_JBYBEntity> QuerySB_JBYBAll(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_JBYBBLL sB_JBYBBLL = new SB_JBYBBLL();
                // The unfiltered list comes straight from the business layer, with no paging here.
                return sB_JBYBBLL.QuerySB_JBYBAll();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 基本医保查询操作-复杂组合查询
        /// </summary>
        /// <param name="userEntity">操作用户对象</param>
        /// <param name="entity">SB_JBYBEntity查询实体</param>
        /// <returns>SB_JBYB集合列表</returns>
        public List<SB_JBYBEntity> ScreenSB_JBYB(UserManagementEntity userEntity, SB_JBYBEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_JBYBBLL sB_JBYBBLL = new SB_JBYBBLL();
                // The filter entity is passed without a null check, and the matching list is
                // returned as built.
                return sB_JBYBBLL.ScreenSB_JBYB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 基本医保新增操作
        /// </summary>
        /// <param name="userEntity">操作用户对象</param>
        /// <param name="entity">SB_JBYBEntity新增实体</param>
        /// <returns>0成功，1失败</returns>
        public int InsertSB_JBYB(UserManagementEntity userEntity, SB_JBYBEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_JBYBBLL sB_JBYBBLL = new SB_JBYBBLL();
                // Insert status is relayed as is; a reported failure that is not thrown skips the
                // log and the fault.
                return sB_JBYBBLL.InsertSB_JBYB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 基本医保修改操作
        /// </summary>
        /// <param name="userEntity">操作用户对象</param>
        /// <param name="entity">SB_JBYBEntity修改实体</param>
        /// <returns>0成功，1失败</returns>
        public int UpdateSB_JBYB(UserManagementEntity userEntity, SB_JBYBEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_JBYBBLL sB_JBYBBLL = new SB_JBYBBLL();
                // The update's status value is returned without being read at this level.
                return sB_JBYBBLL.UpdateSB_JBYB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 基本医保删除操作
        /// </summary>
        /// <param name="userEntity">操作用户对象</param>
        /// <param name="deleteGUID">删除实体GUID</param>
        /// <returns>0成功，1失败</returns>
        public int DeleteSB_JBYB(UserManagementEntity userEntity, String deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_JBYBBLL sB_JBYBBLL = new SB_JBYBBLL();
                // The GUID reaches DeleteSB_JBYB without any check; the business layer alone
                // decides what an unknown GUID does.
                return sB_JBYBBLL.DeleteSB_JBYB(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // All failures in this operation, including one raised by the user check, arrive
                // at the client as the same fault type.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion

        #region SB_YBNSR_ZZS_YGZSFFXCSMXB
        /// <summary>
        /// 营改增税负分析测算明细表查询操作-GUID查询所有信息
        /// </summary>
        /// <param name="userEntity">操作用户对象</param>
        /// <param name="queryGUID">查询表的GUID</param>
        /// <returns>SB_YBNSR_ZZS_YGZSFFXCSMXB实体</returns>
        public SB_YBNSR_ZZS_YGZSFFXCSMXBEntity QuerySB_YBNSR_ZZS_YGZSFFXCSMXBByGUID(UserManagementEntity userEntity, String queryGUID)
        {
            try
            {
                // This region also offers only a GUID lookup behind the user check.
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZS_YGZSFFXCSMXBBLL sB_YBNSR_ZZS_YGZSFFXCSMXBBLL = new SB_YBNSR_ZZS_YGZSFFXCSMXBBLL();
                // The lookup result is returned unchanged, with no null test on either the GUID or
                // the entity.
                return sB_YBNSR_ZZS_YGZSFFXCSMXBBLL.QuerySB_YBNSR_ZZS_YGZSFFXCSMXBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // Only the message is sent to the client, and the detail is kept solely through
                // WritingErrorLog.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion
    }
}
