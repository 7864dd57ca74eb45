/*
 * Exposes WCF service operations for the SB_XFS_QTZB, SB_XFS_QTFB1 to SB_XFS_QTFB4, SB_SBJLB,
 * SB_XFS_JLZB and SB_XFS_JLFB3 records by forwarding each request to a matching business-layer
 * class. Every operation follows one sequence. CheckSSOUser is called with the caller's
 * userEntity, then a new business object is built for that call alone. The GUID or entity argument
 * is passed on, and the result comes back unchanged. No state is kept between calls. Any exception
 * is written through WritingErrorLog and replaced by a FaultException<ErrorEntity> with an empty
 * ErrorEntity and a fixed reason text.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Mibeto.KJPT.Entity;
using System.ServiceModel.Activation;
using Mibeto.KJPT.BLL;
using System.ServiceModel;

namespace Mibeto.KJPT.Server
{
    /// <summary>
    /// 服务接口实现
    /// </summary>
    public partial class MibetoService : BaseService, IMibetoService
    {
        #region 详细勘察地下水饱和段SB_XFS_QTFB1相关的操作
        /// <summary>
        /// 删除饱和段
        /// </summary>
        public int DeleteSB_XFS_QTFB1(UserManagementEntity userEntity, string deleteGUID)
        {
            // The session check sits inside the try block, so a rejected user is written to the
            // error log and reaches the client as the same FaultException<ErrorEntity> as a
            // database failure. The client cannot tell the two apart by fault type, nor by the
            // reason text.
            try
            {
                //验证网络请求
                CheckSSOUser(userEntity);

                //调用数据层方法
                SB_XFS_QTFB1BLL sB_XFS_QTFB1BLL = new SB_XFS_QTFB1BLL();
                // The int from DeleteSB_XFS_QTFB1 is returned untouched, so a zero or any other
                // value from the business layer reaches the client as a normal reply and is never
                // turned into a fault here.
                return sB_XFS_QTFB1BLL.DeleteSB_XFS_QTFB1(deleteGUID);
            }
            catch (Exception ex)
            {
                //写入错误日志文件
                WritingErrorLog(ex);

                //抛出异常
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }

        }

        #endregion

        #region 详细勘察地下水饱和段SB_XFS_QTZB相关的操作
        /// <summary>
        /// 通过GUID获取饱和段信息
        /// </summary>
        public SB_XFS_QTZBEntity QuerySB_XFS_QTZBByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // queryGUID gets no null, empty or format check at this layer. SB_XFS_QTZBBLL decides
            // what happens with such input, and any exception it throws becomes the generic fault
            // below.
            try
            {
                //验证网络请求
                CheckSSOUser(userEntity);

                //调用数据层方法
                SB_XFS_QTZBBLL sB_XFS_QTZBBLL = new SB_XFS_QTZBBLL();
                // Whether an unknown GUID yields null or an exception is up to the business layer;
                // this method returns its value as is.
                return sB_XFS_QTZBBLL.QuerySB_XFS_QTZBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                //写入错误日志文件
                WritingErrorLog(ex);

                //抛出异常
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        /// <summary>
        /// 获取饱和段
        /// </summary>
        public List<SB_XFS_QTZBEntity> QuerySB_XFS_QTZBAll(UserManagementEntity userEntity)
        {
            // userEntity is used only by CheckSSOUser. The business call takes no arguments, so
            // nothing about the caller is passed to the query.
            try
            {
                //验证网络请求
                CheckSSOUser(userEntity);

                //调用数据层方法
                SB_XFS_QTZBBLL sB_XFS_QTZBBLL = new SB_XFS_QTZBBLL();
                // The list goes to the client as returned; whether no rows gives an empty list or
                // null depends on SB_XFS_QTZBBLL.
                return sB_XFS_QTZBBLL.QuerySB_XFS_QTZBAll();
            }
            catch (Exception ex)
            {
                //写入错误日志文件
                WritingErrorLog(ex);

                //抛出异常
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }

        }
        /// <summary>
        /// 条件查询饱和段
        /// </summary>
        /// <param name="entity">条件实体</param>
        public List<SB_XFS_QTZBEntity> ScreenSB_XFS_QTZB(UserManagementEntity userEntity, SB_XFS_QTZBEntity entity)
        {
            // entity is the filter object and is forwarded whole with no defaults added, so
            // ScreenSB_XFS_QTZB in the business layer decides how fields the client left empty are
            // treated.
            try
            {
                //验证网络请求
                CheckSSOUser(userEntity);

                //调用数据层方法
                SB_XFS_QTZBBLL sB_XFS_QTZBBLL = new SB_XFS_QTZBBLL();
                // A fresh SB_XFS_QTZBBLL is built on each call and dropped after it, so no
                // business-layer instance is shared between concurrent requests to these methods.
                return sB_XFS_QTZBBLL.ScreenSB_XFS_QTZB(entity);
            }
            catch (Exception ex)
            {
                //写入错误日志文件
                WritingErrorLog(ex);

                //抛出异常
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }

        }
        /// <summary>
        /// 新增饱和段
        /// </summary>
        public int InsertSB_XFS_QTZB(UserManagementEntity userEntity, SB_XFS_QTZBEntity entity)
        {
            // CheckSSOUser runs before the business object is created. Keeping this order means a
            // request it rejects never reaches InsertSB_XFS_QTZB, and nothing is inserted for it.
            try
            {
                //验证网络请求
                CheckSSOUser(userEntity);

                //调用数据层方法
                SB_XFS_QTZBBLL sB_XFS_QTZBBLL = new SB_XFS_QTZBBLL();
                // entity is an in-parameter, so any key or field the business layer fills in
                // during the insert stays on the server; only the returned int travels back to the
                // client.
                return sB_XFS_QTZBBLL.InsertSB_XFS_QTZB(entity);
            }
            catch (Exception ex)
            {
                //写入错误日志文件
                WritingErrorLog(ex);

                //抛出异常
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }

        }
        /// <summary>
        /// 编辑饱和段
        /// </summary>
        /// <param name="entity">与控件绑定的业务对象</param>
        public int UpdateSB_XFS_QTZB(UserManagementEntity userEntity, SB_XFS_QTZBEntity entity)
        {
            // Update takes the same entity type as insert. This layer does not inspect the entity
            // at all and leaves every field check to UpdateSB_XFS_QTZB.
            try
            {
                //验证网络请求
                CheckSSOUser(userEntity);

                //调用数据层方法
                SB_XFS_QTZBBLL sB_XFS_QTZBBLL = new SB_XFS_QTZBBLL();
                // Each call stands alone, and nothing here ties an update to an earlier query, so
                // two clients editing the same record are not coordinated at this layer.
                return sB_XFS_QTZBBLL.UpdateSB_XFS_QTZB(entity);
            }
            catch (Exception ex)
            {
                //写入错误日志文件
                WritingErrorLog(ex);

                //抛出异常
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        /// <summary>
        /// 删除饱和段
        /// </summary>
        public int DeleteSB_XFS_QTZB(UserManagementEntity userEntity, string deleteGUID)
        {
            // If WritingErrorLog itself throws inside the catch, that exception leaves the method
            // in place of the FaultException, because the throw statement after it is never
            // reached.
            try
            {
                //验证网络请求
                CheckSSOUser(userEntity);

                //调用数据层方法
                SB_XFS_QTZBBLL sB_XFS_QTZBBLL = new SB_XFS_QTZBBLL();
                // deleteGUID is forwarded without checks. The number returned is whatever
                // DeleteSB_XFS_QTZB reports and is not compared with any expected count.
                return sB_XFS_QTZBBLL.DeleteSB_XFS_QTZB(deleteGUID);
            }
            catch (Exception ex)
            {
                //写入错误日志文件
                WritingErrorLog(ex);

                //抛出异常
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }

        }
        #endregion


        #region 详细勘察地下水饱和段SB_XFS_QTFB4相关的操作
        /// <summary>
        /// 通过GUID获取饱和段信息
        /// </summary>
        public SB_XFS_QTFB4Entity QuerySB_XFS_QTFB4ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // Catching Exception also covers a FaultException thrown below, so even a typed fault
            // from the business layer reaches the client as the generic fault built here, with its
            // detail kept only in the log.
            try
            {
                //验证网络请求
                CheckSSOUser(userEntity);

                //调用数据层方法
                SB_XFS_QTFB4BLL sB_XFS_QTFB4BLL = new SB_XFS_QTFB4BLL();
                // The entity returned by QuerySB_XFS_QTFB4ByGUID is serialized to the client as
                // is; no fields are stripped or filled at this layer.
                return sB_XFS_QTFB4BLL.QuerySB_XFS_QTFB4ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                //写入错误日志文件
                WritingErrorLog(ex);

                //抛出异常
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        /// <summary>
        /// 获取饱和段
        /// </summary>
        public List<SB_XFS_QTFB4Entity> QuerySB_XFS_QTFB4All(UserManagementEntity userEntity)
        {
            // The fault carries a freshly built, empty ErrorEntity and a fixed reason, so the
            // client cannot read the original message; the error log written first is the only
            // place it survives.
            try
            {
                //验证网络请求
                CheckSSOUser(userEntity);

                //调用数据层方法
                SB_XFS_QTFB4BLL sB_XFS_QTFB4BLL = new SB_XFS_QTFB4BLL();
                // QuerySB_XFS_QTFB4All gets no filter or paging here, so the reply holds exactly
                // the list the business layer returns.
                return sB_XFS_QTFB4BLL.QuerySB_XFS_QTFB4All();
            }
            catch (Exception ex)
            {
                //写入错误日志文件
                WritingErrorLog(ex);

                //抛出异常
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }

        }
        /// <summary>
        /// 条件查询饱和段
        /// </summary>
        /// <param name="entity">条件实体</param>
        public List<SB_XFS_QTFB4Entity> ScreenSB_XFS_QTFB4(UserManagementEntity userEntity, SB_XFS_QTFB4Entity entity)
        {
            // The caught exception is not attached to the new fault in any way, so its type,
            // message and stack trace go no further than WritingErrorLog.
            try
            {
                //验证网络请求
                CheckSSOUser(userEntity);

                //调用数据层方法
                SB_XFS_QTFB4BLL sB_XFS_QTFB4BLL = new SB_XFS_QTFB4BLL();
                // ScreenSB_XFS_QTFB4 receives the client's filter entity unchanged; which of its
                // fields narrow the result is decided there, not here.
                return sB_XFS_QTFB4BLL.ScreenSB_XFS_QTFB4(entity);
            }
            catch (Exception ex)
            {
                //写入错误日志文件
                WritingErrorLog(ex);

                //抛出异常
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }

        }
        /// <summary>
        /// 新增饱和段
        /// </summary>
        public int InsertSB_XFS_QTFB4(UserManagementEntity userEntity, SB_XFS_QTFB4Entity entity)
        {
            // No separate check exists for writes. The same CheckSSOUser call guards
            // InsertSB_XFS_QTFB4 as guards the read operations above.
            try
            {
                //验证网络请求
                CheckSSOUser(userEntity);

                //调用数据层方法
                SB_XFS_QTFB4BLL sB_XFS_QTFB4BLL = new SB_XFS_QTFB4BLL();
                // The int result is passed through only when the insert completes without an
                // exception; otherwise the client receives the generic fault and no int.
                return sB_XFS_QTFB4BLL.InsertSB_XFS_QTFB4(entity);
            }
            catch (Exception ex)
            {
                //写入错误日志文件
                WritingErrorLog(ex);

                //抛出异常
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }

        }
        /// <summary>
        /// 编辑饱和段
        /// </summary>
        /// <param name="entity">与控件绑定的业务对象</param>
        public int UpdateSB_XFS_QTFB4(UserManagementEntity userEntity, SB_XFS_QTFB4Entity entity)
        {
            // The business object is local to this call, so any state it keeps during
            // UpdateSB_XFS_QTFB4 ends with the call and is not seen by a later request.
            try
            {
                //验证网络请求
                CheckSSOUser(userEntity);

                //调用数据层方法
                SB_XFS_QTFB4BLL sB_XFS_QTFB4BLL = new SB_XFS_QTFB4BLL();
                // The returned int is not checked here, so a zero from UpdateSB_XFS_QTFB4 comes
                // back as an ordinary reply rather than an error.
                return sB_XFS_QTFB4BLL.UpdateSB_XFS_QTFB4(entity);
            }
            catch (Exception ex)
            {
                //写入错误日志文件
                WritingErrorLog(ex);

                //抛出异常
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        /// <summary>
        /// 删除饱和段
        /// </summary>
        public int DeleteSB_XFS_QTFB4(UserManagementEntity userEntity, string deleteGUID)
        {
            // deleteGUID is typed as a string, so the contract does not reject a value that is not
            // in GUID form; any check on its form happens in SB_XFS_QTFB4BLL.
            try
            {
                //验证网络请求
                CheckSSOUser(userEntity);

                //调用数据层方法
                SB_XFS_QTFB4BLL sB_XFS_QTFB4BLL = new SB_XFS_QTFB4BLL();
                // DeleteSB_XFS_QTFB4's result is returned directly. Nothing is logged on success;
                // only the catch path writes to the error log.
                return sB_XFS_QTFB4BLL.DeleteSB_XFS_QTFB4(deleteGUID);
            }
            catch (Exception ex)
            {
                //写入错误日志文件
                WritingErrorLog(ex);

                //抛出异常
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }

        }
        #endregion

        #region 详细勘察地下水饱和段SB_XFS_QTFB3相关的操作
        /// <summary>
        /// 通过GUID获取饱和段信息
        /// </summary>
        public SB_XFS_QTFB3Entity QuerySB_XFS_QTFB3ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // The QTFB3 operations repeat the QTFB4 sequence with SB_XFS_QTFB3BLL. No shared
            // helper wraps these methods, so a change to the check, logging or fault handling has
            // to be made in each one.
            try
            {
                //验证网络请求
                CheckSSOUser(userEntity);

                //调用数据层方法
                SB_XFS_QTFB3BLL sB_XFS_QTFB3BLL = new SB_XFS_QTFB3BLL();
                // The lookup result is returned as produced by QuerySB_XFS_QTFB3ByGUID, with no
                // null check at this layer.
                return sB_XFS_QTFB3BLL.QuerySB_XFS_QTFB3ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                //写入错误日志文件
                WritingErrorLog(ex);

                //抛出异常
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        /// <summary>
        /// 获取饱和段
        /// </summary>
        public List<SB_XFS_QTFB3Entity> QuerySB_XFS_QTFB3All(UserManagementEntity userEntity)
        {
            // CheckSSOUser may reject userEntity before any query runs; how a null userEntity is
            // treated is up to CheckSSOUser, not this method.
            try
            {
                //验证网络请求
                CheckSSOUser(userEntity);

                //调用数据层方法
                SB_XFS_QTFB3BLL sB_XFS_QTFB3BLL = new SB_XFS_QTFB3BLL();
                // The full read takes no arguments, so nothing in the request limits how many rows
                // come back.
                return sB_XFS_QTFB3BLL.QuerySB_XFS_QTFB3All();
            }
            catch (Exception ex)
            {
                //写入错误日志文件
                WritingErrorLog(ex);

                //抛出异常
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }

        }
        /// <summary>
        /// 条件查询饱和段
        /// </summary>
        /// <param name="entity">条件实体</param>
        public List<SB_XFS_QTFB3Entity> ScreenSB_XFS_QTFB3(UserManagementEntity userEntity, SB_XFS_QTFB3Entity entity)
        {
            // The filter entity comes straight from the request and this method passes it on
            // whole, so new filter fields on the entity need no change here.
            try
            {
                //验证网络请求
                CheckSSOUser(userEntity);

                //调用数据层方法
                SB_XFS_QTFB3BLL sB_XFS_QTFB3BLL = new SB_XFS_QTFB3BLL();
                // The list from ScreenSB_XFS_QTFB3 is returned without sorting or trimming at this
                // layer.
                return sB_XFS_QTFB3BLL.ScreenSB_XFS_QTFB3(entity);
            }
            catch (Exception ex)
            {
                //写入错误日志文件
                WritingErrorLog(ex);

                //抛出异常
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }

        }
        /// <summary>
        /// 新增饱和段
        /// </summary>
        public int InsertSB_XFS_QTFB3(UserManagementEntity userEntity, SB_XFS_QTFB3Entity entity)
        {
            // The broad catch also covers a failure while constructing SB_XFS_QTFB3BLL, so a
            // constructor error is logged and faulted the same way as an insert error.
            try
            {
                //验证网络请求
                CheckSSOUser(userEntity);

                //调用数据层方法
                SB_XFS_QTFB3BLL sB_XFS_QTFB3BLL = new SB_XFS_QTFB3BLL();
                // Values that InsertSB_XFS_QTFB3 sets on entity are not returned, because WCF
                // sends back only the return value for in-parameters.
                return sB_XFS_QTFB3BLL.InsertSB_XFS_QTFB3(entity);
            }
            catch (Exception ex)
            {
                //写入错误日志文件
                WritingErrorLog(ex);

                //抛出异常
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }

        }
        /// <summary>
        /// 编辑饱和段
        /// </summary>
        /// <param name="entity">与控件绑定的业务对象</param>
        public int UpdateSB_XFS_QTFB3(UserManagementEntity userEntity, SB_XFS_QTFB3Entity entity)
        {
            // This layer applies no version or concurrency check; the entity is handed to
            // UpdateSB_XFS_QTFB3 exactly as received.
            try
            {
                //验证网络请求
                CheckSSOUser(userEntity);

                //调用数据层方法
                SB_XFS_QTFB3BLL sB_XFS_QTFB3BLL = new SB_XFS_QTFB3BLL();
                // The returned int is forwarded unchanged; what its values mean is set by
                // UpdateSB_XFS_QTFB3.
                return sB_XFS_QTFB3BLL.UpdateSB_XFS_QTFB3(entity);
            }
            catch (Exception ex)
            {
                //写入错误日志文件
                WritingErrorLog(ex);

                //抛出异常
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        /// <summary>
        /// 删除饱和段
        /// </summary>
        public int DeleteSB_XFS_QTFB3(UserManagementEntity userEntity, string deleteGUID)
        {
            // The exception is logged before the fault is built, so the log entry exists even
            // though the client sees only the fixed reason text.
            try
            {
                //验证网络请求
                CheckSSOUser(userEntity);

                //调用数据层方法
                SB_XFS_QTFB3BLL sB_XFS_QTFB3BLL = new SB_XFS_QTFB3BLL();
                // DeleteSB_XFS_QTFB3 gets only deleteGUID. The caller's userEntity is not passed
                // along, so on success this layer records nothing about who made the delete.
                return sB_XFS_QTFB3BLL.DeleteSB_XFS_QTFB3(deleteGUID);
            }
            catch (Exception ex)
            {
                //写入错误日志文件
                WritingErrorLog(ex);

                //抛出异常
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }

        }
        #endregion

        #region 详细勘察地下水饱和段SB_XFS_QTFB2相关的操作
        /// <summary>
        /// 通过GUID获取饱和段信息
        /// </summary>
        public SB_XFS_QTFB2Entity QuerySB_XFS_QTFB2ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // The QTFB2 group mirrors the QTFB3 and QTFB4 groups method for method, differing only
            // in entity and business types.
            try
            {
                //验证网络请求
                CheckSSOUser(userEntity);

                //调用数据层方法
                SB_XFS_QTFB2BLL sB_XFS_QTFB2BLL = new SB_XFS_QTFB2BLL();
                // A GUID that matches nothing produces whatever QuerySB_XFS_QTFB2ByGUID returns;
                // this method adds no not-found fault of its own.
                return sB_XFS_QTFB2BLL.QuerySB_XFS_QTFB2ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                //写入错误日志文件
                WritingErrorLog(ex);

                //抛出异常
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        /// <summary>
        /// 获取饱和段
        /// </summary>
        public List<SB_XFS_QTFB2Entity> QuerySB_XFS_QTFB2All(UserManagementEntity userEntity)
        {
            // The fault reason text is fixed and in English for every failure, so a client showing
            // it gets the same message whatever went wrong.
            try
            {
                //验证网络请求
                CheckSSOUser(userEntity);

                //调用数据层方法
                SB_XFS_QTFB2BLL sB_XFS_QTFB2BLL = new SB_XFS_QTFB2BLL();
                // The full list from QuerySB_XFS_QTFB2All is returned in one reply, so its size is
                // bounded only by the stored rows and the binding's message size limits.
                return sB_XFS_QTFB2BLL.QuerySB_XFS_QTFB2All();
            }
            catch (Exception ex)
            {
                //写入错误日志文件
                WritingErrorLog(ex);

                //抛出异常
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }

        }
        /// <summary>
        /// 条件查询饱和段
        /// </summary>
        /// <param name="entity">条件实体</param>
        public List<SB_XFS_QTFB2Entity> ScreenSB_XFS_QTFB2(UserManagementEntity userEntity, SB_XFS_QTFB2Entity entity)
        {
            // userEntity is checked but not forwarded, so the screen query cannot narrow results
            // by caller through this call's arguments.
            try
            {
                //验证网络请求
                CheckSSOUser(userEntity);

                //调用数据层方法
                SB_XFS_QTFB2BLL sB_XFS_QTFB2BLL = new SB_XFS_QTFB2BLL();
                // The filter argument and the result rows share the SB_XFS_QTFB2Entity type, so
                // one class carries both the conditions in and the records out.
                return sB_XFS_QTFB2BLL.ScreenSB_XFS_QTFB2(entity);
            }
            catch (Exception ex)
            {
                //写入错误日志文件
                WritingErrorLog(ex);

                //抛出异常
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }

        }
        /// <summary>
        /// 新增饱和段
        /// </summary>
        public int InsertSB_XFS_QTFB2(UserManagementEntity userEntity, SB_XFS_QTFB2Entity entity)
        {
            // InsertSB_XFS_QTFB2 and UpdateSB_XFS_QTFB2 take the same entity type, so which path
            // runs depends only on the operation the client calls, not on the entity's contents.
            try
            {
                //验证网络请求
                CheckSSOUser(userEntity);

                //调用数据层方法
                SB_XFS_QTFB2BLL sB_XFS_QTFB2BLL = new SB_XFS_QTFB2BLL();
                // The int is returned on success. On any exception, including one from the insert
                // itself, the client gets the generic fault instead of a value.
                return sB_XFS_QTFB2BLL.InsertSB_XFS_QTFB2(entity);
            }
            catch (Exception ex)
            {
                //写入错误日志文件
                WritingErrorLog(ex);

                //抛出异常
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }

        }
        /// <summary>
        /// 编辑饱和段
        /// </summary>
        /// <param name="entity">与控件绑定的业务对象</param>
        public int UpdateSB_XFS_QTFB2(UserManagementEntity userEntity, SB_XFS_QTFB2Entity entity)
        {
            // The update does not depend on any earlier ScreenSB_XFS_QTFB2 or ByGUID call; the
            // entity sent is the only client state it uses.
            try
            {
                //验证网络请求
                CheckSSOUser(userEntity);

                //调用数据层方法
                SB_XFS_QTFB2BLL sB_XFS_QTFB2BLL = new SB_XFS_QTFB2BLL();
                // Any exception from UpdateSB_XFS_QTFB2 is logged and replaced, so its type is not
                // available to the client when deciding whether to retry.
                return sB_XFS_QTFB2BLL.UpdateSB_XFS_QTFB2(entity);
            }
            catch (Exception ex)
            {
                //写入错误日志文件
                WritingErrorLog(ex);

                //抛出异常
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        /// <summary>
        /// 删除饱和段
        /// </summary>
        public int DeleteSB_XFS_QTFB2(UserManagementEntity userEntity, string deleteGUID)
        {
            // Delete for QTFB2 takes only the GUID string, unlike update, which needs the whole
            // entity.
            try
            {
                //验证网络请求
                CheckSSOUser(userEntity);

                //调用数据层方法
                SB_XFS_QTFB2BLL sB_XFS_QTFB2BLL = new SB_XFS_QTFB2BLL();
                // The delete result passes straight through, so a zero from the business layer
                // arrives as a normal int reply.
                return sB_XFS_QTFB2BLL.DeleteSB_XFS_QTFB2(deleteGUID);
            }
            catch (Exception ex)
            {
                //写入错误日志文件
                WritingErrorLog(ex);

                //抛出异常
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }

        }
        #endregion


        #region 测试质量检查采样记录表SB_SBJLB的操作

        /// <summary>
        /// 条件查询-质量检查采样记录
        /// </summary>
        /// <param name="entity">条件实体</param>
        public List<SB_SBJLBEntity> ScreenSB_QuestionSBJLB(UserManagementEntity userEntity, SB_SBJLBEntity entity)
        {
            // ScreenSB_QuestionSBJLB and ScreenSB_SBJLB take the same filter type and run the same
            // check, differing only in the business method called, so any difference in rows comes
            // from SB_SBJLBBLL.
            try
            {
                //验证网络请求
                CheckSSOUser(userEntity);

                //调用数据层方法
                SB_SBJLBBLL sB_SBJLBBLL = new SB_SBJLBBLL();
                // The entity is forwarded to ScreenSB_QuestionSBJLB as given; this method sets no
                // extra conditions on it.
                return sB_SBJLBBLL.ScreenSB_QuestionSBJLB(entity);
            }
            catch (Exception ex)
            {
                //写入错误日志文件
                WritingErrorLog(ex);

                //抛出异常
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }

        }

        /// <summary>
        /// 条件查询测试质量检查采样记录
        /// </summary>
        /// <param name="entity">条件实体</param>
        public List<SB_SBJLBEntity> ScreenSB_SBJLB(UserManagementEntity userEntity, SB_SBJLBEntity entity)
        {
            // A separate SB_SBJLBBLL is built here even though all the SB_SBJLB methods use that
            // class; no instance is cached across them.
            try
            {
                //验证网络请求
                CheckSSOUser(userEntity);

                //调用数据层方法
                SB_SBJLBBLL sB_SBJLBBLL = new SB_SBJLBBLL();
                // The list from ScreenSB_SBJLB reaches the client unchanged, in the order the
                // business layer gives it.
                return sB_SBJLBBLL.ScreenSB_SBJLB(entity);
            }
            catch (Exception ex)
            {
                //写入错误日志文件
                WritingErrorLog(ex);

                //抛出异常
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }

        }

        /// <summary>
        /// 条件查询测试质量检查采样记录用于没缺失值编号
        /// </summary>
        /// <param name="entity">条件实体</param>
        public List<SB_SBJLBEntity> ScreenSB_SBJLBGetCZWDBH(UserManagementEntity userEntity, SB_SBJLBEntity entity)
        {
            // ScreenSB_SBJLBGetCZWDBH uses the same filter type as the other screens; anything
            // that sets its result apart is decided inside the business method of the same name.
            try
            {
                //验证网络请求
                CheckSSOUser(userEntity);

                //调用数据层方法
                SB_SBJLBBLL sB_SBJLBBLL = new SB_SBJLBBLL();
                // The result type is the full entity list, so the client receives whole
                // SB_SBJLBEntity objects, not bare identifiers.
                return sB_SBJLBBLL.ScreenSB_SBJLBGetCZWDBH(entity);
            }
            catch (Exception ex)
            {
                //写入错误日志文件
                WritingErrorLog(ex);

                //抛出异常
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }

        }

        /// <summary>
        /// 多维度查询测试质量检查采样记录
        /// </summary>
        /// <param name="entity">条件实体</param>
        public List<SB_SBJLBEntity> QuerySBJLStory(UserManagementEntity userEntity, SB_SBJLBEntity entity)
        {
            // Any combining of several conditions happens in SB_SBJLBBLL; this method only calls
            // CheckSSOUser and forwards entity.
            try
            {
                //验证网络请求
                CheckSSOUser(userEntity);

                //调用数据层方法
                SB_SBJLBBLL sB_SBJLBBLL = new SB_SBJLBBLL();
                // The returned list is handed back unchanged, with no deduplication or grouping
                // applied at this layer.
                return sB_SBJLBBLL.QuerySBJLStory(entity);
            }
            catch (Exception ex)
            {
                //写入错误日志文件
                WritingErrorLog(ex);

                //抛出异常
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }

        }
        /// <summary>
        /// 多维度查询质量检查采样记录验数量
        /// </summary>
        public List<SB_SBJLBEntity> QuerySBJLCount(UserManagementEntity userEntity, SB_SBJLBEntity entity)
        {
            // The result is a List<SB_SBJLBEntity>, not an int, so a client reading it must use
            // the entity fields that the business layer fills.
            try
            {
                //验证网络请求
                CheckSSOUser(userEntity);

                //调用数据层方法
                SB_SBJLBBLL sB_SBJLBBLL = new SB_SBJLBBLL();
                // The list is returned as produced by QuerySBJLCount, with no summing or checking
                // here.
                return sB_SBJLBBLL.QuerySBJLCount(entity);
            }
            catch (Exception ex)
            {
                //写入错误日志文件
                WritingErrorLog(ex);

                //抛出异常
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }

        }

        /// <summary>
        /// 通过GUID获取测试质量检查采样记录
        /// </summary>
        public SB_SBJLBEntity QuerySB_SBJLBByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // queryGUID reaches the business layer exactly as sent, with no trimming or case
            // change, so the matching rules are those of SB_SBJLBBLL.
            try
            {
                //验证网络请求
                CheckSSOUser(userEntity);

                //调用数据层方法
                SB_SBJLBBLL sB_SBJLBBLL = new SB_SBJLBBLL();
                // A missing record leads to whatever the business method returns or throws, and a
                // throw becomes the generic fault.
                return sB_SBJLBBLL.QuerySB_SBJLBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                //写入错误日志文件
                WritingErrorLog(ex);

                //抛出异常
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 新增测试质量检查采样记录
        /// </summary>
        public int InsertSB_SBJLB(UserManagementEntity userEntity, SB_SBJLBEntity entity)
        {
            // The insert is guarded only by CheckSSOUser; the entity's contents are not validated
            // at this layer before SB_SBJLBBLL sees them.
            try
            {
                //验证网络请求
                CheckSSOUser(userEntity);

                //调用数据层方法
                SB_SBJLBBLL sB_SBJLBBLL = new SB_SBJLBBLL();
                // The int from InsertSB_SBJLB is the only result sent back, so entity changes made
                // during the insert do not reach the caller.
                return sB_SBJLBBLL.InsertSB_SBJLB(entity);
            }
            catch (Exception ex)
            {
                //写入错误日志文件
                WritingErrorLog(ex);

                //抛出异常
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }

        }

        /// <summary>
        /// 编辑测试质量检查采样记录
        /// </summary>
        /// <param name="entity">与控件绑定的业务对象</param>
        public int UpdateSB_SBJLB(UserManagementEntity userEntity, SB_SBJLBEntity entity)
        {
            // Update and insert for SB_SBJLB use one business class, but each call gets its own
            // instance, so neither sees state left by the other.
            try
            {
                //验证网络请求
                CheckSSOUser(userEntity);

                //调用数据层方法
                SB_SBJLBBLL sB_SBJLBBLL = new SB_SBJLBBLL();
                // The int from UpdateSB_SBJLB is not checked, so the client judges the update by
                // that value and by the absence of a fault.
                return sB_SBJLBBLL.UpdateSB_SBJLB(entity);
            }
            catch (Exception ex)
            {
                //写入错误日志文件
                WritingErrorLog(ex);

                //抛出异常
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 删除测试质量检查采样记录
        /// </summary>
        public int DeleteSB_SBJLB(UserManagementEntity userEntity, string deleteGUID)
        {
            // A null deleteGUID is not rejected here; CheckSSOUser runs first, then the null goes
            // to DeleteSB_SBJLB.
            try
            {
                //验证网络请求
                CheckSSOUser(userEntity);

                //调用数据层方法
                SB_SBJLBBLL sB_SBJLBBLL = new SB_SBJLBBLL();
                // The business layer's return value is forwarded directly; the service does not
                // confirm that the record is gone.
                return sB_SBJLBBLL.DeleteSB_SBJLB(deleteGUID);
            }
            catch (Exception ex)
            {
                //写入错误日志文件
                WritingErrorLog(ex);

                //抛出异常
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }

        }

        #endregion

        #region 详细勘察竣工报告的操作
        #region 详细勘察竣工报告的区域评述表SB_XFS_JLZB相关的操作
        /// <summary>
        /// 通过GUID获取区域评述表信息
        /// </summary>
        public SB_XFS_JLZBEntity QuerySB_XFS_JLZBByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // The SB_XFS_JLZB operations use SB_XFS_JLZBBLL with the same check, forward and
            // return steps; only the entity and business types change.
            try
            {
                //验证网络请求
                CheckSSOUser(userEntity);

                //调用数据层方法
                SB_XFS_JLZBBLL sB_XFS_JLZBBLL = new SB_XFS_JLZBBLL();
                // The entity found by QuerySB_XFS_JLZBByGUID is returned whole, and no field is
                // hidden from the caller at this layer.
                return sB_XFS_JLZBBLL.QuerySB_XFS_JLZBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                //写入错误日志文件
                WritingErrorLog(ex);

                //抛出异常
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        /// <summary>
        /// 获取区域评述表
        /// </summary>
        public List<SB_XFS_JLZBEntity> QuerySB_XFS_JLZBAll(UserManagementEntity userEntity)
        {
            // CheckSSOUser is the only step before the full read; no caller-based filter is
            // applied before QuerySB_XFS_JLZBAll runs.
            try
            {
                //验证网络请求
                CheckSSOUser(userEntity);

                //调用数据层方法
                SB_XFS_JLZBBLL sB_XFS_JLZBBLL = new SB_XFS_JLZBBLL();
                // All rows the business method returns are sent in one reply, with no paging
                // applied here.
                return sB_XFS_JLZBBLL.QuerySB_XFS_JLZBAll();
            }
            catch (Exception ex)
            {
                //写入错误日志文件
                WritingErrorLog(ex);

                //抛出异常
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }

        }
        /// <summary>
        /// 条件查询区域评述表
        /// </summary>
        /// <param name="entity">条件实体</param>
        public List<SB_XFS_JLZBEntity> ScreenSB_XFS_JLZB(UserManagementEntity userEntity, SB_XFS_JLZBEntity entity)
        {
            // The filter entity is passed to ScreenSB_XFS_JLZB as received, and an entity with no
            // conditions set gets no special handling here.
            try
            {
                //验证网络请求
                CheckSSOUser(userEntity);

                //调用数据层方法
                SB_XFS_JLZBBLL sB_XFS_JLZBBLL = new SB_XFS_JLZBBLL();
                // The screened list is returned directly; any exception from the filter query is
                // logged and turned into a fault below.
                return sB_XFS_JLZBBLL.ScreenSB_XFS_JLZB(entity);
            }
            catch (Exception ex)
            {
                //写入错误日志文件
                WritingErrorLog(ex);

                //抛出异常
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }

        }
        /// <summary>
        /// 新增区域评述表
        /// </summary>
        public int InsertSB_XFS_JLZB(UserManagementEntity userEntity, SB_XFS_JLZBEntity entity)
        {
            // A caller that CheckSSOUser rejects stops there, so InsertSB_XFS_JLZB is never
            // reached for that request.
            try
            {
                //验证网络请求
                CheckSSOUser(userEntity);

                //调用数据层方法
                SB_XFS_JLZBBLL sB_XFS_JLZBBLL = new SB_XFS_JLZBBLL();
                // Only the int comes back, and fields the insert may set on entity stay on the
                // server.
                return sB_XFS_JLZBBLL.InsertSB_XFS_JLZB(entity);
            }
            catch (Exception ex)
            {
                //写入错误日志文件
                WritingErrorLog(ex);

                //抛出异常
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }

        }
        /// <summary>
        /// 编辑区域评述表
        /// </summary>
        /// <param name="entity">与控件绑定的业务对象</param>
        public int UpdateSB_XFS_JLZB(UserManagementEntity userEntity, SB_XFS_JLZBEntity entity)
        {
            // The update entity goes unchanged to UpdateSB_XFS_JLZB, and no comparison with the
            // stored row is made here.
            try
            {
                //验证网络请求
                CheckSSOUser(userEntity);

                //调用数据层方法
                SB_XFS_JLZBBLL sB_XFS_JLZBBLL = new SB_XFS_JLZBBLL();
                // The int result passes through unchanged, and a failure becomes the generic fault
                // rather than a special return value.
                return sB_XFS_JLZBBLL.UpdateSB_XFS_JLZB(entity);
            }
            catch (Exception ex)
            {
                //写入错误日志文件
                WritingErrorLog(ex);

                //抛出异常
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        /// <summary>
        /// 删除区域评述表
        /// </summary>
        public int DeleteSB_XFS_JLZB(UserManagementEntity userEntity, string deleteGUID)
        {
            // deleteGUID is handed on as sent, and its form is not checked at this layer.
            try
            {
                //验证网络请求
                CheckSSOUser(userEntity);

                //调用数据层方法
                SB_XFS_JLZBBLL sB_XFS_JLZBBLL = new SB_XFS_JLZBBLL();
                // DeleteSB_XFS_JLZB's result is returned as is; nothing here confirms how many
                // rows it removed.
                return sB_XFS_JLZBBLL.DeleteSB_XFS_JLZB(deleteGUID);
            }
            catch (Exception ex)
            {
                //写入错误日志文件
                WritingErrorLog(ex);

                //抛出异常
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }

        }
        #endregion

        #region 详细勘察竣工报告的物探典型曲线图表SB_XFS_JLFB3相关的操作
        /// <summary>
        /// 通过GUID获取物探典型曲线图表信息
        /// </summary>
        public SB_XFS_JLFB3Entity QuerySB_XFS_JLFB3ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // Lookup by GUID for SB_XFS_JLFB3 runs the shared steps in order: CheckSSOUser, a new
            // SB_XFS_JLFB3BLL, then the forwarded call.
            try
            {
                //验证网络请求
                CheckSSOUser(userEntity);

                //调用数据层方法
                SB_XFS_JLFB3BLL sB_XFS_JLFB3BLL = new SB_XFS_JLFB3BLL();
                // The result is returned unchanged; whether an unknown GUID gives null is decided
                // in the business layer.
                return sB_XFS_JLFB3BLL.QuerySB_XFS_JLFB3ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                //写入错误日志文件
                WritingErrorLog(ex);

                //抛出异常
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        /// <summary>
        /// 获取物探典型曲线图表
        /// </summary>
        public List<SB_XFS_JLFB3Entity> QuerySB_XFS_JLFB3All(UserManagementEntity userEntity)
        {
            // An exception from CheckSSOUser and one from SB_XFS_JLFB3BLL land in the same catch
            // and produce the same fault.
            try
            {
                //验证网络请求
                CheckSSOUser(userEntity);

                //调用数据层方法
                SB_XFS_JLFB3BLL sB_XFS_JLFB3BLL = new SB_XFS_JLFB3BLL();
                // The complete list from QuerySB_XFS_JLFB3All is returned in one reply, without
                // any filtering by caller.
                return sB_XFS_JLFB3BLL.QuerySB_XFS_JLFB3All();
            }
            catch (Exception ex)
            {
                //写入错误日志文件
                WritingErrorLog(ex);

                //抛出异常
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }

        }

        #endregion
        #endregion

    }
}
