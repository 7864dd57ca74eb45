/*
 * Part of the partial MibetoService class: service operations over several tables
 * (SB_QYSDSNB_FZJG_2014_02, SB_QYSDSNB_FZJG_2014_BT, SB_QYSDS_YJD_A_2015_FB1 to FB3, SB_SDSNBABT,
 * SB_NDGLYWWL001) and a formula store. Each method runs the same way: CheckSSOUser on the caller's
 * entity, then a new BLL object for that table, then one BLL call whose result is returned
 * unchanged. Nothing is shared between calls, since each call builds its own BLL instance. Any
 * exception from the check, the constructor or the BLL call goes to WritingErrorLog and is
 * rethrown as FaultException<ErrorEntity>. The fault reason is the exception message in the first
 * five regions and a fixed sentence in the others.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using System.ServiceModel;

namespace Mibeto.KJPT.Server
{
    /// <summary>
    /// 服务类
    /// </summary>
    public partial class MibetoService : BaseService, IMibetoService
    {
        #region SB_QYSDSNB_FZJG_2014_02

         /// <summary>
        /// 根据筛选条件返回相应SB_QYSDSNB_FZJG_2014_02信息
        /// </summary>
        /// <param name="userEntity">SSO公共参数实体</param>
        /// <param name="entity">筛选条件实体</param>
        /// <returns>相应SB_QYSDSNB_FZJG_2014_02实体集合</returns>
        public List<SB_QYSDSNB_FZJG_2014_02Entity> ScreenSB_QYSDSNB_FZJG_2014_02(UserManagementEntity userEntity, SB_QYSDSNB_FZJG_2014_02Entity entity)
        {
            // The try covers the SSO check as well as the BLL work, so a rejected caller and a
            // data-layer error reach the client through the same log call and the same fault.
            try
            {
                //验证SSO参数
                CheckSSOUser(userEntity);

                //调用BLL
                BLL.SB_QYSDSNB_FZJG_2014_02BLL bll = new BLL.SB_QYSDSNB_FZJG_2014_02BLL();
                // The filter entity reaches the BLL exactly as received. What a null filter, or
                // one with no fields set, returns is decided there, and the list is passed back
                // without further filtering.
                return bll.ScreenSB_QYSDSNB_FZJG_2014_02(entity);
            }
            catch (Exception ex)
            {
                //写错误日志
                WritingErrorLog(ex);
                //抛出异常
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        } 

        /// <summary>
        /// 新增SB_QYSDSNB_FZJG_2014_02表信息
        /// </summary>
        /// <param name="userEntity">SSO公共参数实体</param>
        /// <param name="entity">SB_QYSDSNB_FZJG_2014_02实体</param>
        /// <returns>-1：新增失败，1：新增成功</returns>
        public int InsertSB_QYSDSNB_FZJG_2014_02(UserManagementEntity userEntity, SB_QYSDSNB_FZJG_2014_02Entity entity)
        {
            // A new BLL object is built inside the try on each call. If its constructor throws,
            // that failure is logged and turned into a fault like any other error instead of
            // escaping raw.
            try
            {
                //验证SSO参数
                CheckSSOUser(userEntity);

                //调用BLL
                BLL.SB_QYSDSNB_FZJG_2014_02BLL bll = new BLL.SB_QYSDSNB_FZJG_2014_02BLL();
                // The BLL's int passes through untouched. Per the documented contract, -1 means
                // the insert failed and 1 that it succeeded. A -1 return raises no fault, so
                // callers must test the value.
                return bll.InsertSB_QYSDSNB_FZJG_2014_02(entity);
            }
            catch (Exception ex)
            {
                //写错误日志
                WritingErrorLog(ex);
                //抛出异常
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        } 

        /// <summary>
        /// 修改SB_QYSDSNB_FZJG_2014_02表信息
        /// </summary>
        /// <param name="userEntity">SSO公共参数实体</param>
        /// <param name="entity">SB_QYSDSNB_FZJG_2014_02实体</param>
        /// <returns>-1：修改失败，1：修改成功</returns>
        public int UpdateSB_QYSDSNB_FZJG_2014_02(UserManagementEntity userEntity, SB_QYSDSNB_FZJG_2014_02Entity entity)
        {
            // CheckSSOUser runs first. If it throws, control goes straight to the catch before the
            // BLL is created, and the entity is never handed on for updating.
            try
            {
                //验证SSO参数
                CheckSSOUser(userEntity);

                //调用BLL
                BLL.SB_QYSDSNB_FZJG_2014_02BLL bll = new BLL.SB_QYSDSNB_FZJG_2014_02BLL();
                // The BLL alone decides which row the entity targets and what counts as a failed
                // update. This method adds no checks on the entity and returns the BLL's code as
                // is.
                return bll.UpdateSB_QYSDSNB_FZJG_2014_02(entity);
            }
            catch (Exception ex)
            {
                //写错误日志
                WritingErrorLog(ex);
                //抛出异常
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        } 

         /// <summary>
        /// 根据删除条件删除SB_QYSDSNB_FZJG_2014_02表信息
        /// </summary>
        /// <param name="userEntity">SSO公共参数实体</param>
        /// <param name="deleteGUID">删除条件GUID</param>
        /// <returns>-1：修改失败，1：修改成功</returns>
        public int DeleteSB_QYSDSNB_FZJG_2014_02(UserManagementEntity userEntity, string deleteGUID)
        {
            // Delete takes a bare GUID string instead of an entity. It is not parsed or checked
            // for null or empty here, so any such value reaches the BLL unchanged.
            try
            {
                //验证SSO参数
                CheckSSOUser(userEntity);

                //调用BLL
                BLL.SB_QYSDSNB_FZJG_2014_02BLL bll = new BLL.SB_QYSDSNB_FZJG_2014_02BLL();
                // The code comes straight from the BLL. Whether deleting a GUID that matches no
                // row yields -1 or 1 is settled in the BLL, not in this service layer.
                return bll.DeleteSB_QYSDSNB_FZJG_2014_02(deleteGUID);
            }
            catch (Exception ex)
            {
                //写错误日志
                WritingErrorLog(ex);
                //抛出异常
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        } 

        #endregion

        #region SB_QYSDSNB_FZJG_2014_BT

         /// <summary>
        /// 根据主键查询SB_QYSDSNB_FZJG_2014_BT实体
        /// </summary>
        /// <param name="userEntity">SSO公共参数实体</param>
        /// <param name="queryGUID">主键GUID</param>
        /// <returns>相应SB_QYSDSNB_FZJG_2014_BT实体</returns>
        public SB_QYSDSNB_FZJG_2014_BTEntity QuerySB_QYSDSNB_FZJG_2014_BTByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // Same shape as the region above: one try around the SSO check, BLL construction and
            // call. The caught exception's message becomes the fault reason, so server-side text
            // can reach the client.
            try
            {
                //验证SSO参数
                CheckSSOUser(userEntity);

                //调用BLL
                BLL.SB_QYSDSNB_FZJG_2014_BTBLL bll = new BLL.SB_QYSDSNB_FZJG_2014_BTBLL();
                // The BLL's result for the GUID is returned directly. What comes back when no row
                // matches is up to the BLL, so callers should handle a missing row the way the BLL
                // reports it.
                return bll.QuerySB_QYSDSNB_FZJG_2014_BTByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                //写错误日志
                WritingErrorLog(ex);
                //抛出异常
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        } 
        
         /// <summary>
        /// 查询所有SB_QYSDSNB_FZJG_2014_BT实体
        /// </summary>
        /// <param name="userEntity">SSO公共参数实体</param>
        /// <returns>相应SB_QYSDSNB_FZJG_2014_BT实体集合</returns>
        public List<SB_QYSDSNB_FZJG_2014_BTEntity> QuerySB_QYSDSNB_FZJG_2014_BTAll(UserManagementEntity userEntity)
        {
            // Apart from the user entity this method takes no argument. After the SSO check it
            // asks the BLL for the whole table, with no paging or limit applied at this level.
            try
            {
                //验证SSO参数
                CheckSSOUser(userEntity);

                //调用BLL
                BLL.SB_QYSDSNB_FZJG_2014_BTBLL bll = new BLL.SB_QYSDSNB_FZJG_2014_BTBLL();
                // The full list goes back in one reply. Its size depends only on what the BLL
                // returns, so a large table produces a large response message.
                return bll.QuerySB_QYSDSNB_FZJG_2014_BTAll();
            }
            catch (Exception ex)
            {
                //写错误日志
                WritingErrorLog(ex);
                //抛出异常
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        } 
        
         /// <summary>
        /// 根据筛选条件返回相应SB_QYSDSNB_FZJG_2014_BT信息
        /// </summary>
        /// <param name="userEntity">SSO公共参数实体</param>
        /// <param name="entity">筛选条件实体</param>
        /// <returns>相应SB_QYSDSNB_FZJG_2014_BT实体集合</returns>
        public List<SB_QYSDSNB_FZJG_2014_BTEntity> ScreenSB_QYSDSNB_FZJG_2014_BT(UserManagementEntity userEntity, SB_QYSDSNB_FZJG_2014_BTEntity entity)
        {
            // The only input besides the user entity is the filter entity, and it is not inspected
            // here. The SSO check is the sole gate before it reaches the BLL.
            try
            {
                //验证SSO参数
                CheckSSOUser(userEntity);

                //调用BLL
                BLL.SB_QYSDSNB_FZJG_2014_BTBLL bll = new BLL.SB_QYSDSNB_FZJG_2014_BTBLL();
                // The BLL's filtered list is returned unchanged. If the BLL throws, for example on
                // a filter it cannot use, the client gets a fault whose reason is that exception's
                // message.
                return bll.ScreenSB_QYSDSNB_FZJG_2014_BT(entity);
            }
            catch (Exception ex)
            {
                //写错误日志
                WritingErrorLog(ex);
                //抛出异常
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        } 

        /// <summary>
        /// 新增SB_QYSDSNB_FZJG_2014_BT表信息
        /// </summary>
        /// <param name="userEntity">SSO公共参数实体</param>
        /// <param name="entity">SB_QYSDSNB_FZJG_2014_BT实体</param>
        /// <returns>-1：新增失败，1：新增成功</returns>
        public int InsertSB_QYSDSNB_FZJG_2014_BT(UserManagementEntity userEntity, SB_QYSDSNB_FZJG_2014_BTEntity entity)
        {
            // Inserting follows the same order as the other operations: the user check must
            // succeed before any BLL object exists, so a rejected call leaves the table untouched
            // by this method.
            try
            {
                //验证SSO参数
                CheckSSOUser(userEntity);

                //调用BLL
                BLL.SB_QYSDSNB_FZJG_2014_BTBLL bll = new BLL.SB_QYSDSNB_FZJG_2014_BTBLL();
                // The int result is forwarded as is. Two inserts of the same entity are both
                // passed on, since this layer keeps no record of earlier calls and does no
                // duplicate check.
                return bll.InsertSB_QYSDSNB_FZJG_2014_BT(entity);
            }
            catch (Exception ex)
            {
                //写错误日志
                WritingErrorLog(ex);
                //抛出异常
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        } 

        /// <summary>
        /// 修改SB_QYSDSNB_FZJG_2014_BT表信息
        /// </summary>
        /// <param name="userEntity">SSO公共参数实体</param>
        /// <param name="entity">SB_QYSDSNB_FZJG_2014_BT实体</param>
        /// <returns>-1：修改失败，1：修改成功</returns>
        public int UpdateSB_QYSDSNB_FZJG_2014_BT(UserManagementEntity userEntity, SB_QYSDSNB_FZJG_2014_BTEntity entity)
        {
            // The update path builds a fresh BLL per call, like the rest of this class. Two
            // concurrent updates therefore share no BLL instance created here.
            try
            {
                //验证SSO参数
                CheckSSOUser(userEntity);

                //调用BLL
                BLL.SB_QYSDSNB_FZJG_2014_BTBLL bll = new BLL.SB_QYSDSNB_FZJG_2014_BTBLL();
                // The BLL's code is returned unchanged, so -1 reaches the client as a normal
                // return value, not as a fault. Callers that only catch faults will miss a failed
                // update.
                return bll.UpdateSB_QYSDSNB_FZJG_2014_BT(entity);
            }
            catch (Exception ex)
            {
                //写错误日志
                WritingErrorLog(ex);
                //抛出异常
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        } 

         /// <summary>
        /// 根据删除条件删除SB_QYSDSNB_FZJG_2014_BT表信息
        /// </summary>
        /// <param name="userEntity">SSO公共参数实体</param>
        /// <param name="deleteGUID">删除条件GUID</param>
        /// <returns>-1：修改失败，1：修改成功</returns>
        public int DeleteSB_QYSDSNB_FZJG_2014_BT(UserManagementEntity userEntity, string deleteGUID)
        {
            // Deleting by GUID relies on the SSO check alone for access. No further rule about
            // which rows this user may remove is applied in this method.
            try
            {
                //验证SSO参数
                CheckSSOUser(userEntity);

                //调用BLL
                BLL.SB_QYSDSNB_FZJG_2014_BTBLL bll = new BLL.SB_QYSDSNB_FZJG_2014_BTBLL();
                // Whatever the BLL returns for the deletion goes back directly. A repeated delete
                // of the same GUID is forwarded again, and its outcome is the BLL's to decide.
                return bll.DeleteSB_QYSDSNB_FZJG_2014_BT(deleteGUID);
            }
            catch (Exception ex)
            {
                //写错误日志
                WritingErrorLog(ex);
                //抛出异常
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        } 

        #endregion

        #region SB_QYSDS_YJD_A_2015_FB1

         /// <summary>
        /// 根据主键查询SB_QYSDS_YJD_A_2015_FB1实体
        /// </summary>
        /// <param name="userEntity">SSO公共参数实体</param>
        /// <param name="queryGUID">主键GUID</param>
        /// <returns>相应SB_QYSDS_YJD_A_2015_FB1实体</returns>
        public SB_QYSDS_YJD_A_2015_FB1Entity QuerySB_QYSDS_YJD_A_2015_FB1ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // The FB1 region repeats the by-GUID, all, filter, insert, update and delete pattern,
            // with faults carrying the exception message. A change to error handling here has to
            // be made in each method separately.
            try
            {
                //验证SSO参数
                CheckSSOUser(userEntity);

                //调用BLL
                BLL.SB_QYSDS_YJD_A_2015_FB1BLL bll = new BLL.SB_QYSDS_YJD_A_2015_FB1BLL();
                // The GUID string is forwarded without trimming or format checks. A value that is
                // not a valid GUID is therefore handled, or rejected, by the BLL.
                return bll.QuerySB_QYSDS_YJD_A_2015_FB1ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                //写错误日志
                WritingErrorLog(ex);
                //抛出异常
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        } 
        
         /// <summary>
        /// 查询所有SB_QYSDS_YJD_A_2015_FB1实体
        /// </summary>
        /// <param name="userEntity">SSO公共参数实体</param>
        /// <returns>相应SB_QYSDS_YJD_A_2015_FB1实体集合</returns>
        public List<SB_QYSDS_YJD_A_2015_FB1Entity> QuerySB_QYSDS_YJD_A_2015_FB1All(UserManagementEntity userEntity)
        {
            // This method returns all FB1 rows to any caller that passes CheckSSOUser. No
            // narrowing by the user entity happens here, because it is not passed to the BLL.
            try
            {
                //验证SSO参数
                CheckSSOUser(userEntity);

                //调用BLL
                BLL.SB_QYSDS_YJD_A_2015_FB1BLL bll = new BLL.SB_QYSDS_YJD_A_2015_FB1BLL();
                // The list from the BLL is the reply. The user entity is used only for the sign-on
                // check and is not passed on, so the result does not depend on who asks.
                return bll.QuerySB_QYSDS_YJD_A_2015_FB1All();
            }
            catch (Exception ex)
            {
                //写错误日志
                WritingErrorLog(ex);
                //抛出异常
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        } 
        
         /// <summary>
        /// 根据筛选条件返回相应SB_QYSDS_YJD_A_2015_FB1信息
        /// </summary>
        /// <param name="userEntity">SSO公共参数实体</param>
        /// <param name="entity">筛选条件实体</param>
        /// <returns>相应SB_QYSDS_YJD_A_2015_FB1实体集合</returns>
        public List<SB_QYSDS_YJD_A_2015_FB1Entity> ScreenSB_QYSDS_YJD_A_2015_FB1(UserManagementEntity userEntity, SB_QYSDS_YJD_A_2015_FB1Entity entity)
        {
            // The filter entity and the user entity travel separately. Only the filter is passed
            // to the BLL, so user data cannot influence the selection through this method.
            try
            {
                //验证SSO参数
                CheckSSOUser(userEntity);

                //调用BLL
                BLL.SB_QYSDS_YJD_A_2015_FB1BLL bll = new BLL.SB_QYSDS_YJD_A_2015_FB1BLL();
                // Results are returned in the order and shape the BLL produces. No sorting,
                // trimming or mapping is applied between the BLL and the client.
                return bll.ScreenSB_QYSDS_YJD_A_2015_FB1(entity);
            }
            catch (Exception ex)
            {
                //写错误日志
                WritingErrorLog(ex);
                //抛出异常
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        } 

        /// <summary>
        /// 新增SB_QYSDS_YJD_A_2015_FB1表信息
        /// </summary>
        /// <param name="userEntity">SSO公共参数实体</param>
        /// <param name="entity">SB_QYSDS_YJD_A_2015_FB1实体</param>
        /// <returns>-1：新增失败，1：新增成功</returns>
        public int InsertSB_QYSDS_YJD_A_2015_FB1(UserManagementEntity userEntity, SB_QYSDS_YJD_A_2015_FB1Entity entity)
        {
            // The insert entity is forwarded after the sign-on check, with no validation of its
            // fields at this level. Required-field rules, if any, must live in the BLL.
            try
            {
                //验证SSO参数
                CheckSSOUser(userEntity);

                //调用BLL
                BLL.SB_QYSDS_YJD_A_2015_FB1BLL bll = new BLL.SB_QYSDS_YJD_A_2015_FB1BLL();
                // The result code is relayed directly. A BLL exception raised during the insert
                // becomes a fault whose reason is that exception's message, after WritingErrorLog
                // has been called with it.
                return bll.InsertSB_QYSDS_YJD_A_2015_FB1(entity);
            }
            catch (Exception ex)
            {
                //写错误日志
                WritingErrorLog(ex);
                //抛出异常
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        } 

        /// <summary>
        /// 修改SB_QYSDS_YJD_A_2015_FB1表信息
        /// </summary>
        /// <param name="userEntity">SSO公共参数实体</param>
        /// <param name="entity">SB_QYSDS_YJD_A_2015_FB1实体</param>
        /// <returns>-1：修改失败，1：修改成功</returns>
        public int UpdateSB_QYSDS_YJD_A_2015_FB1(UserManagementEntity userEntity, SB_QYSDS_YJD_A_2015_FB1Entity entity)
        {
            // For updates, the key and new values both travel inside the one entity. This method
            // does not separate or check them, so the BLL must identify the row from the entity.
            try
            {
                //验证SSO参数
                CheckSSOUser(userEntity);

                //调用BLL
                BLL.SB_QYSDS_YJD_A_2015_FB1BLL bll = new BLL.SB_QYSDS_YJD_A_2015_FB1BLL();
                // The int from the BLL is returned without translation. -1 signals a failed update
                // by the documented contract, and any other value is passed on just the same.
                return bll.UpdateSB_QYSDS_YJD_A_2015_FB1(entity);
            }
            catch (Exception ex)
            {
                //写错误日志
                WritingErrorLog(ex);
                //抛出异常
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        } 

         /// <summary>
        /// 根据删除条件删除SB_QYSDS_YJD_A_2015_FB1表信息
        /// </summary>
        /// <param name="userEntity">SSO公共参数实体</param>
        /// <param name="deleteGUID">删除条件GUID</param>
        /// <returns>-1：修改失败，1：修改成功</returns>
        public int DeleteSB_QYSDS_YJD_A_2015_FB1(UserManagementEntity userEntity, string deleteGUID)
        {
            // The GUID is the only deletion criterion passed on. There is no confirmation step or
            // soft-delete handling here, so the BLL call is the whole operation.
            try
            {
                //验证SSO参数
                CheckSSOUser(userEntity);

                //调用BLL
                BLL.SB_QYSDS_YJD_A_2015_FB1BLL bll = new BLL.SB_QYSDS_YJD_A_2015_FB1BLL();
                // The BLL's code comes back unchanged. The client should check it, because a
                // delete that affects no row is reported through the return value, not through a
                // fault.
                return bll.DeleteSB_QYSDS_YJD_A_2015_FB1(deleteGUID);
            }
            catch (Exception ex)
            {
                //写错误日志
                WritingErrorLog(ex);
                //抛出异常
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        } 

        #endregion

        #region SB_QYSDS_YJD_A_2015_FB2

         /// <summary>
        /// 根据主键查询SB_QYSDS_YJD_A_2015_FB2实体
        /// </summary>
        /// <param name="userEntity">SSO公共参数实体</param>
        /// <param name="queryGUID">主键GUID</param>
        /// <returns>相应SB_QYSDS_YJD_A_2015_FB2实体</returns>
        public SB_QYSDS_YJD_A_2015_FB2Entity QuerySB_QYSDS_YJD_A_2015_FB2ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // FB2 follows the same pattern as FB1. Each method opens its own try, so the SSO
            // check, BLL creation and the call share one catch that logs and rethrows.
            try
            {
                //验证SSO参数
                CheckSSOUser(userEntity);

                //调用BLL
                BLL.SB_QYSDS_YJD_A_2015_FB2BLL bll = new BLL.SB_QYSDS_YJD_A_2015_FB2BLL();
                // The entity for the GUID is returned as the BLL gives it. On exception the fault
                // reason is the raw exception message, which may reveal server-side detail to the
                // client.
                return bll.QuerySB_QYSDS_YJD_A_2015_FB2ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                //写错误日志
                WritingErrorLog(ex);
                //抛出异常
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        } 
        
         /// <summary>
        /// 查询所有SB_QYSDS_YJD_A_2015_FB2实体
        /// </summary>
        /// <param name="userEntity">SSO公共参数实体</param>
        /// <returns>相应SB_QYSDS_YJD_A_2015_FB2实体集合</returns>
        public List<SB_QYSDS_YJD_A_2015_FB2Entity> QuerySB_QYSDS_YJD_A_2015_FB2All(UserManagementEntity userEntity)
        {
            // This method takes only the user entity, so the returned set is the same for any
            // caller that passes the sign-on check.
            try
            {
                //验证SSO参数
                CheckSSOUser(userEntity);

                //调用BLL
                BLL.SB_QYSDS_YJD_A_2015_FB2BLL bll = new BLL.SB_QYSDS_YJD_A_2015_FB2BLL();
                // The BLL's full list is returned in one piece. No count limit is enforced here,
                // so the reply grows with the table.
                return bll.QuerySB_QYSDS_YJD_A_2015_FB2All();
            }
            catch (Exception ex)
            {
                //写错误日志
                WritingErrorLog(ex);
                //抛出异常
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        } 
        
         /// <summary>
        /// 根据筛选条件返回相应SB_QYSDS_YJD_A_2015_FB2信息
        /// </summary>
        /// <param name="userEntity">SSO公共参数实体</param>
        /// <param name="entity">筛选条件实体</param>
        /// <returns>相应SB_QYSDS_YJD_A_2015_FB2实体集合</returns>
        public List<SB_QYSDS_YJD_A_2015_FB2Entity> ScreenSB_QYSDS_YJD_A_2015_FB2(UserManagementEntity userEntity, SB_QYSDS_YJD_A_2015_FB2Entity entity)
        {
            // The filter entity is handed on after the user check. A null filter is not caught
            // here and reaches the BLL as null.
            try
            {
                //验证SSO参数
                CheckSSOUser(userEntity);

                //调用BLL
                BLL.SB_QYSDS_YJD_A_2015_FB2BLL bll = new BLL.SB_QYSDS_YJD_A_2015_FB2BLL();
                // The list returned is exactly the BLL's filtered result. Any error in building it
                // is logged and then sent to the client as a fault carrying the exception message.
                return bll.ScreenSB_QYSDS_YJD_A_2015_FB2(entity);
            }
            catch (Exception ex)
            {
                //写错误日志
                WritingErrorLog(ex);
                //抛出异常
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        } 

        /// <summary>
        /// 新增SB_QYSDS_YJD_A_2015_FB2表信息
        /// </summary>
        /// <param name="userEntity">SSO公共参数实体</param>
        /// <param name="entity">SB_QYSDS_YJD_A_2015_FB2实体</param>
        /// <returns>-1：新增失败，1：新增成功</returns>
        public int InsertSB_QYSDS_YJD_A_2015_FB2(UserManagementEntity userEntity, SB_QYSDS_YJD_A_2015_FB2Entity entity)
        {
            // A fresh FB2 BLL is constructed inside the try. Exceptions thrown while creating it
            // are therefore logged and faulted too, not left unhandled.
            try
            {
                //验证SSO参数
                CheckSSOUser(userEntity);

                //调用BLL
                BLL.SB_QYSDS_YJD_A_2015_FB2BLL bll = new BLL.SB_QYSDS_YJD_A_2015_FB2BLL();
                // The insert result is forwarded unchanged: per the documented contract, 1 for
                // success and -1 for failure. Callers get no extra status from this layer.
                return bll.InsertSB_QYSDS_YJD_A_2015_FB2(entity);
            }
            catch (Exception ex)
            {
                //写错误日志
                WritingErrorLog(ex);
                //抛出异常
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        } 

        /// <summary>
        /// 修改SB_QYSDS_YJD_A_2015_FB2表信息
        /// </summary>
        /// <param name="userEntity">SSO公共参数实体</param>
        /// <param name="entity">SB_QYSDS_YJD_A_2015_FB2实体</param>
        /// <returns>-1：修改失败，1：修改成功</returns>
        public int UpdateSB_QYSDS_YJD_A_2015_FB2(UserManagementEntity userEntity, SB_QYSDS_YJD_A_2015_FB2Entity entity)
        {
            // Updating requires the SSO check to pass first. If it throws, the update entity is
            // discarded and the client receives a fault with that exception's message.
            try
            {
                //验证SSO参数
                CheckSSOUser(userEntity);

                //调用BLL
                BLL.SB_QYSDS_YJD_A_2015_FB2BLL bll = new BLL.SB_QYSDS_YJD_A_2015_FB2BLL();
                // The update code is returned directly from the BLL. This method neither retries
                // on -1 nor converts it into an exception.
                return bll.UpdateSB_QYSDS_YJD_A_2015_FB2(entity);
            }
            catch (Exception ex)
            {
                //写错误日志
                WritingErrorLog(ex);
                //抛出异常
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        } 

         /// <summary>
        /// 根据删除条件删除SB_QYSDS_YJD_A_2015_FB2表信息
        /// </summary>
        /// <param name="userEntity">SSO公共参数实体</param>
        /// <param name="deleteGUID">删除条件GUID</param>
        /// <returns>-1：修改失败，1：修改成功</returns>
        public int DeleteSB_QYSDS_YJD_A_2015_FB2(UserManagementEntity userEntity, string deleteGUID)
        {
            // The deletion GUID is passed through as received. This method does not check that the
            // caller may delete that row, beyond CheckSSOUser on the user entity.
            try
            {
                //验证SSO参数
                CheckSSOUser(userEntity);

                //调用BLL
                BLL.SB_QYSDS_YJD_A_2015_FB2BLL bll = new BLL.SB_QYSDS_YJD_A_2015_FB2BLL();
                // Whatever int the BLL returns for this delete reaches the client. The documented
                // values are -1 and 1, and nothing here restricts the BLL to them.
                return bll.DeleteSB_QYSDS_YJD_A_2015_FB2(deleteGUID);
            }
            catch (Exception ex)
            {
                //写错误日志
                WritingErrorLog(ex);
                //抛出异常
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        } 

        #endregion

        #region SB_QYSDS_YJD_A_2015_FB3

         /// <summary>
        /// 根据主键查询SB_QYSDS_YJD_A_2015_FB3实体
        /// </summary>
        /// <param name="userEntity">SSO公共参数实体</param>
        /// <param name="queryGUID">主键GUID</param>
        /// <returns>相应SB_QYSDS_YJD_A_2015_FB3实体</returns>
        public SB_QYSDS_YJD_A_2015_FB3Entity QuerySB_QYSDS_YJD_A_2015_FB3ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // FB3 is the last region whose faults carry the caught exception's message. The
            // regions after it replace that message with a fixed sentence, so client-visible error
            // text differs between the two groups.
            try
            {
                //验证SSO参数
                CheckSSOUser(userEntity);

                //调用BLL
                BLL.SB_QYSDS_YJD_A_2015_FB3BLL bll = new BLL.SB_QYSDS_YJD_A_2015_FB3BLL();
                // The entity the BLL finds for the GUID is returned as is. The GUID is not
                // validated here, so malformed input is the BLL's to handle.
                return bll.QuerySB_QYSDS_YJD_A_2015_FB3ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                //写错误日志
                WritingErrorLog(ex);
                //抛出异常
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        } 
        
         /// <summary>
        /// 查询所有SB_QYSDS_YJD_A_2015_FB3实体
        /// </summary>
        /// <param name="userEntity">SSO公共参数实体</param>
        /// <returns>相应SB_QYSDS_YJD_A_2015_FB3实体集合</returns>
        public List<SB_QYSDS_YJD_A_2015_FB3Entity> QuerySB_QYSDS_YJD_A_2015_FB3All(UserManagementEntity userEntity)
        {
            // Like the other all-row queries, this method does nothing but the sign-on check and a
            // single call with no arguments to the BLL.
            try
            {
                //验证SSO参数
                CheckSSOUser(userEntity);

                //调用BLL
                BLL.SB_QYSDS_YJD_A_2015_FB3BLL bll = new BLL.SB_QYSDS_YJD_A_2015_FB3BLL();
                // The complete FB3 list is returned unchanged. Its contents are not filtered by
                // the calling user, since the user entity stops at CheckSSOUser.
                return bll.QuerySB_QYSDS_YJD_A_2015_FB3All();
            }
            catch (Exception ex)
            {
                //写错误日志
                WritingErrorLog(ex);
                //抛出异常
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        } 
        
         /// <summary>
        /// 根据筛选条件返回相应SB_QYSDS_YJD_A_2015_FB3信息
        /// </summary>
        /// <param name="userEntity">SSO公共参数实体</param>
        /// <param name="entity">筛选条件实体</param>
        /// <returns>相应SB_QYSDS_YJD_A_2015_FB3实体集合</returns>
        public List<SB_QYSDS_YJD_A_2015_FB3Entity> ScreenSB_QYSDS_YJD_A_2015_FB3(UserManagementEntity userEntity, SB_QYSDS_YJD_A_2015_FB3Entity entity)
        {
            // The filter entity goes straight to the BLL after the user check. This method sets no
            // defaults on it and does not copy it first.
            try
            {
                //验证SSO参数
                CheckSSOUser(userEntity);

                //调用BLL
                BLL.SB_QYSDS_YJD_A_2015_FB3BLL bll = new BLL.SB_QYSDS_YJD_A_2015_FB3BLL();
                // The BLL's filtered list is the reply. An exception while screening becomes a
                // fault whose reason is the exception message.
                return bll.ScreenSB_QYSDS_YJD_A_2015_FB3(entity);
            }
            catch (Exception ex)
            {
                //写错误日志
                WritingErrorLog(ex);
                //抛出异常
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        } 

        /// <summary>
        /// 新增SB_QYSDS_YJD_A_2015_FB3表信息
        /// </summary>
        /// <param name="userEntity">SSO公共参数实体</param>
        /// <param name="entity">SB_QYSDS_YJD_A_2015_FB3实体</param>
        /// <returns>-1：新增失败，1：新增成功</returns>
        public int InsertSB_QYSDS_YJD_A_2015_FB3(UserManagementEntity userEntity, SB_QYSDS_YJD_A_2015_FB3Entity entity)
        {
            // Insertion is gated only by CheckSSOUser. A caller that passes it can submit any FB3
            // entity, and this method applies no field checks before the BLL.
            try
            {
                //验证SSO参数
                CheckSSOUser(userEntity);

                //调用BLL
                BLL.SB_QYSDS_YJD_A_2015_FB3BLL bll = new BLL.SB_QYSDS_YJD_A_2015_FB3BLL();
                // The BLL's result code is returned unchanged. A duplicate insert is forwarded
                // like any other, and how it is treated is up to the BLL.
                return bll.InsertSB_QYSDS_YJD_A_2015_FB3(entity);
            }
            catch (Exception ex)
            {
                //写错误日志
                WritingErrorLog(ex);
                //抛出异常
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        } 

        /// <summary>
        /// 修改SB_QYSDS_YJD_A_2015_FB3表信息
        /// </summary>
        /// <param name="userEntity">SSO公共参数实体</param>
        /// <param name="entity">SB_QYSDS_YJD_A_2015_FB3实体</param>
        /// <returns>-1：修改失败，1：修改成功</returns>
        public int UpdateSB_QYSDS_YJD_A_2015_FB3(UserManagementEntity userEntity, SB_QYSDS_YJD_A_2015_FB3Entity entity)
        {
            // The update path checks sign-on and then delegates. The catch covers both, so a
            // failure in either is logged and faulted the same way.
            try
            {
                //验证SSO参数
                CheckSSOUser(userEntity);

                //调用BLL
                BLL.SB_QYSDS_YJD_A_2015_FB3BLL bll = new BLL.SB_QYSDS_YJD_A_2015_FB3BLL();
                // The update code flows back from the BLL unchanged, so a -1 here is an ordinary
                // return, not an error seen by fault handlers.
                return bll.UpdateSB_QYSDS_YJD_A_2015_FB3(entity);
            }
            catch (Exception ex)
            {
                //写错误日志
                WritingErrorLog(ex);
                //抛出异常
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        } 

         /// <summary>
        /// 根据删除条件删除SB_QYSDS_YJD_A_2015_FB3表信息
        /// </summary>
        /// <param name="userEntity">SSO公共参数实体</param>
        /// <param name="deleteGUID">删除条件GUID</param>
        /// <returns>-1：修改失败，1：修改成功</returns>
        public int DeleteSB_QYSDS_YJD_A_2015_FB3(UserManagementEntity userEntity, string deleteGUID)
        {
            // Deletion takes the GUID string as is and hands it to the BLL after the sign-on
            // check. No null or empty check happens in between.
            try
            {
                //验证SSO参数
                CheckSSOUser(userEntity);

                //调用BLL
                BLL.SB_QYSDS_YJD_A_2015_FB3BLL bll = new BLL.SB_QYSDS_YJD_A_2015_FB3BLL();
                // The delete result is relayed directly. Callers must read the int to know whether
                // anything was removed, as a -1 raises no fault.
                return bll.DeleteSB_QYSDS_YJD_A_2015_FB3(deleteGUID);
            }
            catch (Exception ex)
            {
                //写错误日志
                WritingErrorLog(ex);
                //抛出异常
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        } 

        #endregion

        #region US_FormulaXML
        /// <summary>
        /// 按照注册资金，删除相应的公式
        /// </summary>
        /// <param name="userEntity">SSO公共参数实体</param>
        /// <param name="ZBZJ">删除条件</param>
        public bool DeleteFormulaXMLByZBZJ(UserManagementEntity userEntity, string ZBZJ)
        {
            // Unlike the tax-return regions above, the formula, SB_SDSNBABT and SB_NDGLYWWL001
            // regions put a general message into the fault reason. The client therefore receives
            // neither the exception message nor its stack trace. Keep this in mind if the fault
            // text is shown to users or parsed.
            try
            {
                //验证SSO参数
                CheckSSOUser(userEntity);

                //调用BLL
                BLL.US_FormulaXMLBLL bll = new BLL.US_FormulaXMLBLL();
                // The bool from the BLL is returned as is. What true or false means for a ZBZJ
                // value that matches no formula is decided in the BLL.
                return bll.DeleteFormulaXMLByZBZJ(ZBZJ);
            }
            catch (Exception ex)
            {
                //写错误日志
                WritingErrorLog(ex);
                //抛出异常
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 保存US_FormulaXML中的公式
        /// </summary>
        /// <param name="userEntity">SSO公共参数实体</param>
        /// <param name="listMX1">US_FormulaXML_MX1实体集合</param>
        /// <param name="listMX2">US_FormulaXML_MX2实体集合</param>
        public bool SaveFormulaXML(UserManagementEntity userEntity, List<US_FormulaXML_MX1Entity> listMX1, List<US_FormulaXML_MX2Entity> listMX2)
        {
            // Neither list is checked here. Null or empty lists pass the sign-on step and reach
            // the BLL exactly as the client sent them.
            try
            {
                //验证SSO参数
                CheckSSOUser(userEntity);

                //调用BLL
                BLL.US_FormulaXMLBLL bll = new BLL.US_FormulaXMLBLL();
                // Both lists go to the BLL in one call, so any pairing or ordering between MX1 and
                // MX2 items is handled there. One bool result covers the whole save.
                return bll.SaveFormulaXML(listMX1, listMX2);
            }
            catch (Exception ex)
            {
                //写错误日志
                WritingErrorLog(ex);
                //抛出异常
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion


        #region SB_SDSNBABT

        /// <summary>
        /// 根据主键查询SB_SDSNBABT实体
        /// </summary>
        /// <param name="userEntity">SSO公共参数实体</param>
        /// <param name="queryGUID">主键GUID</param>
        /// <returns>相应SB_SDSNBABT实体</returns>
        public SB_SDSNBABTEntity QuerySB_SDSNBABTByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // This region returns a general message in the fault reason.
            try
            {
                //验证SSO参数
                CheckSSOUser(userEntity);

                //调用BLL
                BLL.SB_SDSNBABTBLL bll = new BLL.SB_SDSNBABTBLL();
                // On failure the exception itself goes only to WritingErrorLog. Diagnosing a fault
                // from this lookup therefore means reading that log, not the client's fault text.
                return bll.QuerySB_SDSNBABTByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                //写错误日志
                WritingErrorLog(ex);
                //抛出异常
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 查询所有SB_SDSNBABT实体
        /// </summary>
        /// <param name="userEntity">SSO公共参数实体</param>
        /// <returns>相应SB_SDSNBABT实体集合</returns>
        public List<SB_SDSNBABTEntity> QuerySB_SDSNBABTAll(UserManagementEntity userEntity)
        {
            // A sign-on failure is logged and returned with a general message.
            try
            {
                //验证SSO参数
                CheckSSOUser(userEntity);

                //调用BLL
                BLL.SB_SDSNBABTBLL bll = new BLL.SB_SDSNBABTBLL();
                // Returns every SB_SDSNBABT row the BLL provides, with no argument passed on. The
                // user entity serves only the sign-on check before the call.
                return bll.QuerySB_SDSNBABTAll();
            }
            catch (Exception ex)
            {
                //写错误日志
                WritingErrorLog(ex);
                //抛出异常
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 根据筛选条件返回相应SB_SDSNBABT信息
        /// </summary>
        /// <param name="userEntity">SSO公共参数实体</param>
        /// <param name="entity">筛选条件实体</param>
        /// <returns>相应SB_SDSNBABT实体集合</returns>
        public List<SB_SDSNBABTEntity> ScreenSB_SDSNBABT(UserManagementEntity userEntity, SB_SDSNBABTEntity entity)
        {
            // Uses the general-message fault, unlike the tax-return regions.
            try
            {
                //验证SSO参数
                CheckSSOUser(userEntity);

                //调用BLL
                BLL.SB_SDSNBABTBLL bll = new BLL.SB_SDSNBABTBLL();
                // The filtered list comes back unchanged from the BLL. The filter entity is not
                // inspected here, so a null filter reaches the BLL as null.
                return bll.ScreenSB_SDSNBABT(entity);
            }
            catch (Exception ex)
            {
                //写错误日志
                WritingErrorLog(ex);
                //抛出异常
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 新增SB_SDSNBABT表信息
        /// </summary>
        /// <param name="userEntity">SSO公共参数实体</param>
        /// <param name="entity">SB_SDSNBABT实体</param>
        /// <returns>-1：新增失败，1：新增成功</returns>
        public int InsertSB_SDSNBABT(UserManagementEntity userEntity, SB_SDSNBABTEntity entity)
        {
            // Insert follows the sign-on-then-delegate order, with one catch for both steps. A
            // fault from here carries the fixed reason text regardless of the cause.
            try
            {
                //验证SSO参数
                CheckSSOUser(userEntity);

                //调用BLL
                BLL.SB_SDSNBABTBLL bll = new BLL.SB_SDSNBABTBLL();
                // The insert code is returned directly: -1 for failure and 1 for success per the
                // documented contract. A -1 raises no fault, so callers must test it.
                return bll.InsertSB_SDSNBABT(entity);
            }
            catch (Exception ex)
            {
                //写错误日志
                WritingErrorLog(ex);
                //抛出异常
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 修改SB_SDSNBABT表信息
        /// </summary>
        /// <param name="userEntity">SSO公共参数实体</param>
        /// <param name="entity">SB_SDSNBABT实体</param>
        /// <returns>-1：修改失败，1：修改成功</returns>
        public int UpdateSB_SDSNBABT(UserManagementEntity userEntity, SB_SDSNBABTEntity entity)
        {
            // Errors return a general message.
            try
            {
                //验证SSO参数
                CheckSSOUser(userEntity);

                //调用BLL
                BLL.SB_SDSNBABTBLL bll = new BLL.SB_SDSNBABTBLL();
                // The BLL's update code is relayed without change. Any exception in the update
                // reaches the client only as the fixed reason, while the exception is passed to
                // WritingErrorLog.
                return bll.UpdateSB_SDSNBABT(entity);
            }
            catch (Exception ex)
            {
                //写错误日志
                WritingErrorLog(ex);
                //抛出异常
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 根据删除条件删除SB_SDSNBABT表信息
        /// </summary>
        /// <param name="userEntity">SSO公共参数实体</param>
        /// <param name="deleteGUID">删除条件GUID</param>
        /// <returns>-1：修改失败，1：修改成功</returns>
        public int DeleteSB_SDSNBABT(UserManagementEntity userEntity, string deleteGUID)
        {
            // Deletion takes the GUID string unchecked. After CheckSSOUser succeeds, a fresh BLL
            // instance handles the request.
            try
            {
                //验证SSO参数
                CheckSSOUser(userEntity);

                //调用BLL
                BLL.SB_SDSNBABTBLL bll = new BLL.SB_SDSNBABTBLL();
                // The deletion result is forwarded as received. A failure reported as -1 stays a
                // normal return, while a thrown exception becomes the fixed-reason fault.
                return bll.DeleteSB_SDSNBABT(deleteGUID);
            }
            catch (Exception ex)
            {
                //写错误日志
                WritingErrorLog(ex);
                //抛出异常
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        #endregion

        #region SB_NDGLYWWL001

        /// <summary>
        /// 根据主键查询SB_NDGLYWWL001实体
        /// </summary>
        /// <param name="userEntity">SSO公共参数实体</param>
        /// <param name="queryGUID">主键GUID</param>
        /// <returns>相应SB_NDGLYWWL001实体</returns>
        public SB_NDGLYWWL001Entity QuerySB_NDGLYWWL001ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // This region offers only a by-GUID lookup and an all-row query. It has no insert,
            // update, delete or filter operation.
            try
            {
                //验证SSO参数
                CheckSSOUser(userEntity);

                //调用BLL
                BLL.SB_NDGLYWWL001BLL bll = new BLL.SB_NDGLYWWL001BLL();
                // The entity the BLL finds for this GUID is returned unchanged. The client cannot
                // tell a sign-on rejection from a data error, since both produce the same fixed
                // reason.
                return bll.QuerySB_NDGLYWWL001ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                //写错误日志
                WritingErrorLog(ex);
                //抛出异常
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 查询所有SB_NDGLYWWL001实体
        /// </summary>
        /// <param name="userEntity">SSO公共参数实体</param>
        /// <returns>相应SB_NDGLYWWL001实体集合</returns>
        public List<SB_NDGLYWWL001Entity> QuerySB_NDGLYWWL001All(UserManagementEntity userEntity)
        {
            // Faults from this method carry a general message.
            try
            {
                //验证SSO参数
                CheckSSOUser(userEntity);

                //调用BLL
                BLL.SB_NDGLYWWL001BLL bll = new BLL.SB_NDGLYWWL001BLL();
                // The full SB_NDGLYWWL001 list from the BLL is the reply. Its size is not capped
                // here, and the calling user does not affect its contents.
                return bll.QuerySB_NDGLYWWL001All();
            }
            catch (Exception ex)
            {
                //写错误日志
                WritingErrorLog(ex);
                //抛出异常
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        #endregion
    }
}
