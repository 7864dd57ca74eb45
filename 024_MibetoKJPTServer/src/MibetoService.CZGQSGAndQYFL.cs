/*
 * Each operation checks the calling user, hands the request to a newly created business-logic
 * object for one record group, and returns that object's result unchanged. The path is the same in
 * every operation: CheckSSOUser on the caller's UserManagementEntity, construction of the matching
 * BLL class, one delegated call, then return. The user entity is used only for that check and is
 * never passed on to a BLL call. Any exception on the path is logged with WritingErrorLog and
 * rethrown as a FaultException<ErrorEntity> that carries the original message as its reason. No
 * fields are declared here and each call builds its own BLL object, so calls share no state.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Runtime.Serialization.Json;
using System.ServiceModel.Web;
using System.Web.Script.Serialization;
using Mibeto.KJPT.Entity;
using System.ServiceModel;
using Mibeto.KJPT.BLL;

namespace Mibeto.KJPT.Server
{
    public partial class MibetoService : BaseService, IMibetoService
    {
        /// <summary>
        /// 据查询条件得到搬迁改造项目明细信息
        /// </summary>
        /// <param name="userEntity">当前用户信息</param>
        /// <param name="entity">查询条件</param>
        /// <returns>搬迁改造项目明细信息（List<SB_SDSNBA_CZ_GQSG_XMMXEntity>）</returns>
        public List<SB_SDSNBA_CZ_GQSG_XMMXEntity> ScreenSB_SDSNBA_CZ_GQSG_XMMX(UserManagementEntity userEntity,
                                                                              SB_SDSNBA_CZ_GQSG_XMMXEntity entity)
        {
            // The user check sits inside the try together with the data call, so a failure at any
            // step reaches the same logging and fault conversion below.
            try
            {
                // The caller's user entity is checked before anything else. If this call throws,
                // control jumps straight to the catch, so no BLL object is created and no data
                // call is made.
                CheckSSOUser(userEntity);
                // A fresh BLL instance is built for every request, so nothing from an earlier
                // call, whether successful or failed, is carried into this one.
                SB_SDSNBA_CZ_GQSG_XMMXBLL bll = new SB_SDSNBA_CZ_GQSG_XMMXBLL();
                // The filter entity reaches the BLL exactly as received, with no null check at
                // this layer. Whatever list the BLL returns, whether filled, empty or null, is
                // handed back to the client without change.
                return bll.ScreenSB_SDSNBA_CZ_GQSG_XMMX(entity);
            }
            catch (Exception ex)
            {
                // Logging comes before the throw. The server record therefore keeps the full
                // exception with its type and stack, while the client only gets the message text
                // built below.
                WritingErrorLog(ex);
                // The original exception is replaced, not nested. The fault's Detail is an
                // ErrorEntity built with no arguments, and its Reason is ex.Message. For example,
                // a BLL error with the message "timeout" reaches the client as a fault whose
                // reason reads "timeout" and whose detail holds none of the exception's data.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 插入搬迁改造项目明细
        /// </summary>
        /// <param name="userEntity">当前用户信息</param>
        /// <param name="entity">搬迁改造项目明细信息</param>
        /// <returns>0失败1成功</returns>
        public int InsertSB_SDSNBA_CZ_GQSG_XMMX(UserManagementEntity userEntity, SB_SDSNBA_CZ_GQSG_XMMXEntity entity)
        {
            try
            {
                // This check runs on write operations too. Because it happens first, a rejected
                // caller never reaches the insert.
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_GQSG_XMMXBLL bll = new SB_SDSNBA_CZ_GQSG_XMMXBLL();
                // The int from the BLL is returned untouched. This layer does not read it or turn
                // a failure value into a fault, so the caller has to inspect it.
                return bll.InsertSB_SDSNBA_CZ_GQSG_XMMX(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // The catch takes every Exception, so a FaultException thrown by the user check is
                // also rewrapped here. It keeps its message, but its detail type becomes
                // ErrorEntity.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 修改搬迁改造项目明细
        /// </summary>
        /// <param name="userEntity">当前用户信息</param>
        /// <param name="entity">搬迁改造项目明细信息</param>
        /// <returns>0失败1成功</returns>
        public int UpdateSB_SDSNBA_CZ_GQSG_XMMX(UserManagementEntity userEntity, SB_SDSNBA_CZ_GQSG_XMMXEntity entity)
        {
            // The try covers the check as well as the update, so a rejected user and a failed
            // update reach the client in the same fault shape.
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_GQSG_XMMXBLL bll = new SB_SDSNBA_CZ_GQSG_XMMXBLL();
                // The whole entity goes to the BLL in one call and its int result is passed
                // straight back. Nothing here checks the entity's key or fields beforehand.
                return bll.UpdateSB_SDSNBA_CZ_GQSG_XMMX(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 删除搬迁改造项目明细
        /// </summary>
        /// <param name="userEntity">当前用户信息</param>
        /// <param name="deleteGUID">删除内容</param>
        /// <returns>0失败1成功</returns>
        public int DeleteSB_SDSNBA_CZ_GQSG_XMMX(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                // This method follows the same order as the others: the check runs first, so a
                // delete request from a rejected caller never creates the BLL.
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_GQSG_XMMXBLL bll = new SB_SDSNBA_CZ_GQSG_XMMXBLL();
                // deleteGUID is forwarded as a plain string, with no format, null or emptiness
                // check at this layer. Whether a malformed or unknown key gives 0 or an exception
                // depends on the BLL.
                return bll.DeleteSB_SDSNBA_CZ_GQSG_XMMX(deleteGUID);
            }
            catch (Exception ex)
            {
                // Exceptions from the delete are logged here before conversion, so the server log
                // is the only place that keeps their type and stack.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 据查询条件得到主表信息
        /// </summary>
        /// <param name="userEntity">当前用户信息</param>
        /// <param name="queryGUID">查询条件</param>
        /// <returns>主表信息（SB_SDSNBA_CZ_GQSG_ZREntity）</returns>
        public SB_SDSNBA_CZ_GQSG_ZREntity QuerySB_SDSNBA_CZ_GQSG_ZRByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                // The key lookup on the main-table group uses the same check-first order as the
                // detail-record operations above.
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_GQSG_ZRBLL bll = new SB_SDSNBA_CZ_GQSG_ZRBLL();
                // This returns a single entity rather than a list. Whatever the BLL returns for an
                // unknown key is passed back as it is, with no not-found fault raised here.
                return bll.QuerySB_SDSNBA_CZ_GQSG_ZRByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 查询所有主表信息
        /// </summary>
        /// <param name="userEntity">当前用户信息</param>
        /// <returns>主表信息（List<SB_SDSNBA_CZ_GQSG_ZREntity>）</returns>
        public List<SB_SDSNBA_CZ_GQSG_ZREntity> QuerySB_SDSNBA_CZ_GQSG_ZRAll(UserManagementEntity userEntity)
        {
            try
            {
                // Even a read with no parameters runs the user check, and the user entity serves
                // only for that check.
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_GQSG_ZRBLL bll = new SB_SDSNBA_CZ_GQSG_ZRBLL();
                // No filter reaches the BLL. The size and content of the result depend only on the
                // BLL, not on which user is calling.
                return bll.QuerySB_SDSNBA_CZ_GQSG_ZRAll();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 据查询条件得到主表信息
        /// </summary>
        /// <param name="userEntity">当前用户信息</param>
        /// <param name="entity">查询条件</param>
        /// <returns>主表信息（List<SB_SDSNBA_CZ_GQSG_ZREntity>）</returns>
        public List<SB_SDSNBA_CZ_GQSG_ZREntity> ScreenSB_SDSNBA_CZ_GQSG_ZR(UserManagementEntity userEntity,
                                                                           SB_SDSNBA_CZ_GQSG_ZREntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_GQSG_ZRBLL bll = new SB_SDSNBA_CZ_GQSG_ZRBLL();
                // The filter entity goes through unchanged. The matching rules belong to the BLL,
                // and this layer adds no user-based narrowing.
                return bll.ScreenSB_SDSNBA_CZ_GQSG_ZR(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 插入主表
        /// </summary>
        /// <param name="userEntity">当前用户信息</param>
        /// <param name="entity">主表信息</param>
        /// <returns>0失败1成功</returns>
        public int InsertSB_SDSNBA_CZ_GQSG_ZR(UserManagementEntity userEntity, SB_SDSNBA_CZ_GQSG_ZREntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_GQSG_ZRBLL bll = new SB_SDSNBA_CZ_GQSG_ZRBLL();
                // Only SB_SDSNBA_CZ_GQSG_ZRBLL is called here. No detail-record BLL takes part, so
                // inserting a main record does not create detail rows in this method.
                return bll.InsertSB_SDSNBA_CZ_GQSG_ZR(entity);
            }
            catch (Exception ex)
            {
                // The log call receives the original exception object, so its inner exceptions are
                // kept in the server log even though the client fault carries only the top-level
                // message.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 修改主表
        /// </summary>
        /// <param name="userEntity">当前用户信息</param>
        /// <param name="entity">主表信息</param>
        /// <returns>0失败1成功</returns>
        public int UpdateSB_SDSNBA_CZ_GQSG_ZR(UserManagementEntity userEntity, SB_SDSNBA_CZ_GQSG_ZREntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_GQSG_ZRBLL bll = new SB_SDSNBA_CZ_GQSG_ZRBLL();
                // The BLL's int is returned directly. A value meaning no change reaches the client
                // as a normal return, not as a fault.
                return bll.UpdateSB_SDSNBA_CZ_GQSG_ZR(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 删除主表
        /// </summary>
        /// <param name="userEntity">当前用户信息</param>
        /// <param name="deleteGUID">删除内容</param>
        /// <returns>0失败1成功</returns>
        public int DeleteSB_SDSNBA_CZ_GQSG_ZR(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_GQSG_ZRBLL bll = new SB_SDSNBA_CZ_GQSG_ZRBLL();
                // The delete goes only through the main-table BLL. No detail-record delete is
                // called here, so any handling of related detail rows happens outside this method.
                return bll.DeleteSB_SDSNBA_CZ_GQSG_ZR(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // Since ex.Message becomes the fault reason, the text the client sees is whatever
                // message the failing layer produced, not a fixed string.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 据查询条件得到国企用户使用情况信息
        /// </summary>
        /// <param name="userEntity">当前用户信息</param>
        /// <param name="queryGUID">查询条件</param>
        /// <returns>国企用户使用情况信息（SB_SDSNBA_CZ_QYFL_BFLEntity）</returns>
        public SB_SDSNBA_CZ_QYFL_BFLEntity QuerySB_SDSNBA_CZ_QYFL_BFLByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_QYFL_BFLBLL bll = new SB_SDSNBA_CZ_QYFL_BFLBLL();
                // The lookup key is passed as received. An empty or null queryGUID is not rejected
                // here, and its outcome depends on SB_SDSNBA_CZ_QYFL_BFLBLL.
                return bll.QuerySB_SDSNBA_CZ_QYFL_BFLByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 查询所有国企用户使用情况信息
        /// </summary>
        /// <param name="userEntity">当前用户信息</param>
        /// <returns>国企用户使用情况信息（List<SB_SDSNBA_CZ_QYFL_BFLEntity>）</returns>
        public List<SB_SDSNBA_CZ_QYFL_BFLEntity> QuerySB_SDSNBA_CZ_QYFL_BFLAll(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_QYFL_BFLBLL bll = new SB_SDSNBA_CZ_QYFL_BFLBLL();
                // The full list for this group comes back in one response. Nothing here pages or
                // caps the result, so its size depends on the BLL alone.
                return bll.QuerySB_SDSNBA_CZ_QYFL_BFLAll();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 据查询条件得到国企用户使用情况信息
        /// </summary>
        /// <param name="userEntity">当前用户信息</param>
        /// <param name="entity">查询条件</param>
        /// <returns>国企用户使用情况信息（List<SB_SDSNBA_CZ_QYFL_BFLEntity>）</returns>
        public List<SB_SDSNBA_CZ_QYFL_BFLEntity> ScreenSB_SDSNBA_CZ_QYFL_BFL(UserManagementEntity userEntity,
                                                                           SB_SDSNBA_CZ_QYFL_BFLEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                // A new BLL object per call means the filter result cannot be affected by an
                // earlier filter request from any caller.
                SB_SDSNBA_CZ_QYFL_BFLBLL bll = new SB_SDSNBA_CZ_QYFL_BFLBLL();
                // Fields left unset on the filter entity are sent to the BLL the same way as set
                // ones. How unset fields affect matching is decided by the BLL.
                return bll.ScreenSB_SDSNBA_CZ_QYFL_BFL(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 插入国企用户使用情况
        /// </summary>
        /// <param name="userEntity">当前用户信息</param>
        /// <param name="entity">国企用户使用情况信息</param>
        /// <returns>0失败1成功</returns>
        public int InsertSB_SDSNBA_CZ_QYFL_BFL(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYFL_BFLEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_QYFL_BFLBLL bll = new SB_SDSNBA_CZ_QYFL_BFLBLL();
                // The entity is inserted through a single BLL call, and this layer makes no check
                // for duplicates before it. Any duplicate handling comes from the BLL or the store
                // beneath it.
                return bll.InsertSB_SDSNBA_CZ_QYFL_BFL(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 修改国企用户使用情况
        /// </summary>
        /// <param name="userEntity">当前用户信息</param>
        /// <param name="entity">国企用户使用情况信息</param>
        /// <returns>0失败1成功</returns>
        public int UpdateSB_SDSNBA_CZ_QYFL_BFL(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYFL_BFLEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_QYFL_BFLBLL bll = new SB_SDSNBA_CZ_QYFL_BFLBLL();
                // The update result is returned as an int, so a caller that ignores the return
                // value cannot tell a zero result from success.
                return bll.UpdateSB_SDSNBA_CZ_QYFL_BFL(entity);
            }
            catch (Exception ex)
            {
                // The catch runs for update failures and for check failures alike. Both are logged
                // the same way, so the log entry alone does not show which step failed.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 删除国企用户使用情况
        /// </summary>
        /// <param name="userEntity">当前用户信息</param>
        /// <param name="deleteGUID">删除内容</param>
        /// <returns>0失败1成功</returns>
        public int DeleteSB_SDSNBA_CZ_QYFL_BFL(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_QYFL_BFLBLL bll = new SB_SDSNBA_CZ_QYFL_BFLBLL();
                // The string key goes to the BFL delete without any check here. A key from another
                // record group is not detected at this layer.
                return bll.DeleteSB_SDSNBA_CZ_QYFL_BFL(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 据查询条件得到分离移交信息
        /// </summary>
        /// <param name="userEntity">当前用户信息</param>
        /// <param name="queryGUID">查询条件</param>
        /// <returns>分离移交信息（SB_SDSNBA_CZ_QYFL_BTEntity）</returns>
        public SB_SDSNBA_CZ_QYFL_BTEntity QuerySB_SDSNBA_CZ_QYFL_BTByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                // The check again precedes the BLL construction, so a failed check leaves
                // SB_SDSNBA_CZ_QYFL_BTBLL untouched for this request.
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_QYFL_BTBLL bll = new SB_SDSNBA_CZ_QYFL_BTBLL();
                // A single BT entity is returned for the key. No copy or change is made here
                // before serialization back to the client.
                return bll.QuerySB_SDSNBA_CZ_QYFL_BTByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 查询所有分离移交信息
        /// </summary>
        /// <param name="userEntity">当前用户信息</param>
        /// <returns>分离移交信息（List<SB_SDSNBA_CZ_QYFL_BTEntity>）</returns>
        public List<SB_SDSNBA_CZ_QYFL_BTEntity> QuerySB_SDSNBA_CZ_QYFL_BTAll(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_QYFL_BTBLL bll = new SB_SDSNBA_CZ_QYFL_BTBLL();
                // There is no filter argument. The user entity goes only to the check and does not
                // limit which BT records come back.
                return bll.QuerySB_SDSNBA_CZ_QYFL_BTAll();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 据查询条件得到分离移交信息
        /// </summary>
        /// <param name="userEntity">当前用户信息</param>
        /// <param name="entity">查询条件</param>
        /// <returns>分离移交信息（List<SB_SDSNBA_CZ_QYFL_BTEntity>）</returns>
        public List<SB_SDSNBA_CZ_QYFL_BTEntity> ScreenSB_SDSNBA_CZ_QYFL_BT(UserManagementEntity userEntity,
                                                                           SB_SDSNBA_CZ_QYFL_BTEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_QYFL_BTBLL bll = new SB_SDSNBA_CZ_QYFL_BTBLL();
                // The list returned by the BLL is serialized as it stands, and this layer does no
                // sorting or deduplication.
                return bll.ScreenSB_SDSNBA_CZ_QYFL_BT(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 插入分离移交
        /// </summary>
        /// <param name="userEntity">当前用户信息</param>
        /// <param name="entity">分离移交信息</param>
        /// <returns>0失败1成功</returns>
        public int InsertSB_SDSNBA_CZ_QYFL_BT(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYFL_BTEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_QYFL_BTBLL bll = new SB_SDSNBA_CZ_QYFL_BTBLL();
                // The insert result is returned as the BLL reports it. An exception from the BLL
                // instead becomes a fault and no int is returned.
                return bll.InsertSB_SDSNBA_CZ_QYFL_BT(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 修改分离移交
        /// </summary>
        /// <param name="userEntity">当前用户信息</param>
        /// <param name="entity">分离移交信息</param>
        /// <returns>0失败1成功</returns>
        public int UpdateSB_SDSNBA_CZ_QYFL_BT(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYFL_BTEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_QYFL_BTBLL bll = new SB_SDSNBA_CZ_QYFL_BTBLL();
                // The entity instance received from the client is the one passed to the BLL, so
                // any changes the BLL makes to it are not sent back except through the int result.
                return bll.UpdateSB_SDSNBA_CZ_QYFL_BT(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 删除分离移交
        /// </summary>
        /// <param name="userEntity">当前用户信息</param>
        /// <param name="deleteGUID">删除内容</param>
        /// <returns>0失败1成功</returns>
        public int DeleteSB_SDSNBA_CZ_QYFL_BT(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_QYFL_BTBLL bll = new SB_SDSNBA_CZ_QYFL_BTBLL();
                // The delete key is handed over as it is. If several rows share a key, the count
                // of rows removed is decided by the BLL, not here.
                return bll.DeleteSB_SDSNBA_CZ_QYFL_BT(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // The fault thrown here is typed, so a client can catch
                // FaultException<ErrorEntity> specifically. The detail it gets still holds no data
                // from the exception.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 据查询条件得到法律法规等内容信息
        /// </summary>
        /// <param name="userEntity">当前用户信息</param>
        /// <param name="queryGUID">查询条件</param>
        /// <returns>法律法规等内容信息（SB_SDSNBA_CZ_QYFL_FLXXEntity）</returns>
        public SB_SDSNBA_CZ_QYFL_FLXXEntity QuerySB_SDSNBA_CZ_QYFL_FLXXByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_QYFL_FLXXBLL bll = new SB_SDSNBA_CZ_QYFL_FLXXBLL();
                // The single FLXX record for the key is returned directly. If no record matches,
                // no fault is raised at this layer.
                return bll.QuerySB_SDSNBA_CZ_QYFL_FLXXByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 查询所有法律法规等内容信息
        /// </summary>
        /// <param name="userEntity">当前用户信息</param>
        /// <returns>法律法规等内容信息（List<SB_SDSNBA_CZ_QYFL_FLXXEntity>）</returns>
        public List<SB_SDSNBA_CZ_QYFL_FLXXEntity> QuerySB_SDSNBA_CZ_QYFL_FLXXAll(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_QYFL_FLXXBLL bll = new SB_SDSNBA_CZ_QYFL_FLXXBLL();
                // All FLXX records are read through one BLL call, and the caller's identity does
                // not change the result at this layer.
                return bll.QuerySB_SDSNBA_CZ_QYFL_FLXXAll();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 据查询条件得到法律法规等内容信息
        /// </summary>
        /// <param name="userEntity">当前用户信息</param>
        /// <param name="entity">查询条件</param>
        /// <returns>法律法规等内容信息（List<SB_SDSNBA_CZ_QYFL_FLXXEntity>）</returns>
        public List<SB_SDSNBA_CZ_QYFL_FLXXEntity> ScreenSB_SDSNBA_CZ_QYFL_FLXX(UserManagementEntity userEntity,
                                                                           SB_SDSNBA_CZ_QYFL_FLXXEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_QYFL_FLXXBLL bll = new SB_SDSNBA_CZ_QYFL_FLXXBLL();
                // The filter entity's values are not validated or trimmed here before matching.
                return bll.ScreenSB_SDSNBA_CZ_QYFL_FLXX(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 插入法律法规等内容
        /// </summary>
        /// <param name="userEntity">当前用户信息</param>
        /// <param name="entity">法律法规等内容信息</param>
        /// <returns>0失败1成功</returns>
        public int InsertSB_SDSNBA_CZ_QYFL_FLXX(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYFL_FLXXEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_QYFL_FLXXBLL bll = new SB_SDSNBA_CZ_QYFL_FLXXBLL();
                // If the BLL throws partway through an insert, the exception is logged and
                // converted below. Nothing here undoes partial work.
                return bll.InsertSB_SDSNBA_CZ_QYFL_FLXX(entity);
            }
            catch (Exception ex)
            {
                // This log call runs for BLL failures as well as check failures, so it records
                // every exception that reaches this operation.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 修改法律法规等内容
        /// </summary>
        /// <param name="userEntity">当前用户信息</param>
        /// <param name="entity">法律法规等内容信息</param>
        /// <returns>0失败1成功</returns>
        public int UpdateSB_SDSNBA_CZ_QYFL_FLXX(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYFL_FLXXEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_QYFL_FLXXBLL bll = new SB_SDSNBA_CZ_QYFL_FLXXBLL();
                // This is the only place the FLXX update enters through the service. Here the user
                // check and error conversion wrap it, and the result value is passed straight
                // through.
                return bll.UpdateSB_SDSNBA_CZ_QYFL_FLXX(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 删除法律法规等内容
        /// </summary>
        /// <param name="userEntity">当前用户信息</param>
        /// <param name="deleteGUID">删除内容</param>
        /// <returns>0失败1成功</returns>
        public int DeleteSB_SDSNBA_CZ_QYFL_FLXX(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_QYFL_FLXXBLL bll = new SB_SDSNBA_CZ_QYFL_FLXXBLL();
                // The delete result passes straight through. A key that matches nothing gives
                // whatever int the BLL produces, not an exception from this layer.
                return bll.DeleteSB_SDSNBA_CZ_QYFL_FLXX(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 据查询条件得到国有股东情况信息
        /// </summary>
        /// <param name="userEntity">当前用户信息</param>
        /// <param name="queryGUID">查询条件</param>
        /// <returns>国有股东情况信息（SB_SDSNBA_CZ_QYFL_GDXXEntity）</returns>
        public SB_SDSNBA_CZ_QYFL_GDXXEntity QuerySB_SDSNBA_CZ_QYFL_GDXXByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_QYFL_GDXXBLL bll = new SB_SDSNBA_CZ_QYFL_GDXXBLL();
                // The GDXX lookup returns one entity for the key. The key string is not trimmed or
                // normalized before the call.
                return bll.QuerySB_SDSNBA_CZ_QYFL_GDXXByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 查询所有国有股东情况信息
        /// </summary>
        /// <param name="userEntity">当前用户信息</param>
        /// <returns>国有股东情况信息（List<SB_SDSNBA_CZ_QYFL_GDXXEntity>）</returns>
        public List<SB_SDSNBA_CZ_QYFL_GDXXEntity> QuerySB_SDSNBA_CZ_QYFL_GDXXAll(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_QYFL_GDXXBLL bll = new SB_SDSNBA_CZ_QYFL_GDXXBLL();
                // A fresh SB_SDSNBA_CZ_QYFL_GDXXBLL is created just for this read and dropped once
                // the method returns.
                return bll.QuerySB_SDSNBA_CZ_QYFL_GDXXAll();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 据查询条件得到国有股东情况信息
        /// </summary>
        /// <param name="userEntity">当前用户信息</param>
        /// <param name="entity">查询条件</param>
        /// <returns>国有股东情况信息（List<SB_SDSNBA_CZ_QYFL_GDXXEntity>）</returns>
        public List<SB_SDSNBA_CZ_QYFL_GDXXEntity> ScreenSB_SDSNBA_CZ_QYFL_GDXX(UserManagementEntity userEntity,
                                                                           SB_SDSNBA_CZ_QYFL_GDXXEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_QYFL_GDXXBLL bll = new SB_SDSNBA_CZ_QYFL_GDXXBLL();
                // The filter is forwarded as received. An entity with no fields set is sent the
                // same way, and what it matches depends on the BLL.
                return bll.ScreenSB_SDSNBA_CZ_QYFL_GDXX(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 插入国有股东情况
        /// </summary>
        /// <param name="userEntity">当前用户信息</param>
        /// <param name="entity">国有股东情况信息</param>
        /// <returns>0失败1成功</returns>
        public int InsertSB_SDSNBA_CZ_QYFL_GDXX(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYFL_GDXXEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_QYFL_GDXXBLL bll = new SB_SDSNBA_CZ_QYFL_GDXXBLL();
                // The insert goes through one BLL call, and this method makes no other data call
                // before or after it.
                return bll.InsertSB_SDSNBA_CZ_QYFL_GDXX(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 修改国有股东情况
        /// </summary>
        /// <param name="userEntity">当前用户信息</param>
        /// <param name="entity">国有股东情况信息</param>
        /// <returns>0失败1成功</returns>
        public int UpdateSB_SDSNBA_CZ_QYFL_GDXX(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYFL_GDXXEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_QYFL_GDXXBLL bll = new SB_SDSNBA_CZ_QYFL_GDXXBLL();
                // The update result is the BLL's int, returned without a range check. A value
                // other than 0 or 1 would reach the client unchanged.
                return bll.UpdateSB_SDSNBA_CZ_QYFL_GDXX(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 删除国有股东情况
        /// </summary>
        /// <param name="userEntity">当前用户信息</param>
        /// <param name="deleteGUID">删除内容</param>
        /// <returns>0失败1成功</returns>
        public int DeleteSB_SDSNBA_CZ_QYFL_GDXX(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_QYFL_GDXXBLL bll = new SB_SDSNBA_CZ_QYFL_GDXXBLL();
                // The delete key is passed as a string, with no check that it names a GDXX record
                // and not one from another group.
                return bll.DeleteSB_SDSNBA_CZ_QYFL_GDXX(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // The message text sent to the client comes from the exception as it stands. An
                // empty message gives a fault with an empty reason.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 据查询条件得到企业发展情况信息
        /// </summary>
        /// <param name="userEntity">当前用户信息</param>
        /// <param name="queryGUID">查询条件</param>
        /// <returns>企业发展情况信息（SB_SDSNBA_CZ_QYFL_QYXXEntity）</returns>
        public SB_SDSNBA_CZ_QYFL_QYXXEntity QuerySB_SDSNBA_CZ_QYFL_QYXXByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_QYFL_QYXXBLL bll = new SB_SDSNBA_CZ_QYFL_QYXXBLL();
                // The QYXX lookup follows the same path as the others: check, new BLL, one call,
                // and a direct return of a single entity.
                return bll.QuerySB_SDSNBA_CZ_QYFL_QYXXByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 查询所有企业发展情况信息
        /// </summary>
        /// <param name="userEntity">当前用户信息</param>
        /// <returns>企业发展情况信息（List<SB_SDSNBA_CZ_QYFL_QYXXEntity>）</returns>
        public List<SB_SDSNBA_CZ_QYFL_QYXXEntity> QuerySB_SDSNBA_CZ_QYFL_QYXXAll(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_QYFL_QYXXBLL bll = new SB_SDSNBA_CZ_QYFL_QYXXBLL();
                // The whole QYXX set is returned in one response, and this layer adds no filter or
                // paging.
                return bll.QuerySB_SDSNBA_CZ_QYFL_QYXXAll();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // This last handler logs before converting, like every other catch in this class
                // section, so each failure path here leaves a server-side record before the client
                // sees a fault.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
    }
}
