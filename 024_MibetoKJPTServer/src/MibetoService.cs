/*
 * Exposes service operations that each check the caller with CheckSSOUser and then pass the
 * request to a matching Mibeto.KJPT.BLL business class, returning that class's result unchanged.
 * Six regions offer the same six operations: fetch by GUID string, fetch all, filtered screen,
 * insert, update and delete. The SB_SDSNBA105070MX region offers only the three reads. Every
 * operation creates a fresh BLL instance per call, so the methods share no state in this class and
 * need no call order. Any exception, including one from the user check, is passed to
 * WritingErrorLog and then raised to the client as a FaultException<ErrorEntity> whose reason text
 * is the exception message.
 */
using System;
using System.Collections.Generic;
using System.Web.Services;
using System.ServiceModel;

using Mibeto.KJPT.Entity;
namespace Mibeto.KJPT.Server
{
	/// <summary>
	/// 服务实现
	/// </summary>
    public partial class MibetoService : BaseService, IMibetoService
    {
		#region SB_NDGLYWWL003MX5实现

		/// <summary>
        /// (区县)通过GUID查询单表实体方法
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>SB_NDGLYWWL003MX5实体</returns>
        public SB_NDGLYWWL003MX5Entity QuerySB_NDGLYWWL003MX5ByGUID(UserManagementEntity userEntity, System.String queryGUID)
        {
            // The try wraps the user check as well as the lookup, so a rejected user and a failed
            // query both reach the client as the same kind of fault.
            try
            {
				// Runs before the BLL is created, so if the check throws, control jumps to the
				// catch and no lookup is made.
				CheckSSOUser(userEntity);
                // A new BLL object is built for each request; nothing is held on the service
                // between calls.
                Mibeto.KJPT.BLL.SB_NDGLYWWL003MX5BLL cmd = new Mibeto.KJPT.BLL.SB_NDGLYWWL003MX5BLL();
                // queryGUID is forwarded without any check here, so the BLL alone decides what a
                // null, empty or unknown GUID returns.
                return cmd.QuerySB_NDGLYWWL003MX5ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
            	// Logging runs before the throw so the server records the exception first; if
            	// WritingErrorLog itself throws, that exception propagates and the fault below is
            	// never built.
            	WritingErrorLog(ex);
				// The fault carries a default-constructed ErrorEntity as detail and only
				// ex.Message as the reason, so the stack trace and inner exceptions are not put
				// into it. Because the catch takes every Exception, a FaultException raised by
				// CheckSSOUser is wrapped again and keeps only its message.
				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

		/// <summary>
		/// (区县)查询所有SB_NDGLYWWL003MX5实体方法
		/// </summary>
		/// <returns>所有SB_NDGLYWWL003MX5实体</returns>
		public List<SB_NDGLYWWL003MX5Entity> QuerySB_NDGLYWWL003MX5All(UserManagementEntity userEntity)
        {
            // Same guard as the GUID lookup: the check and the full read share one try block.
            try
            {
				// This operation takes no filter, so the user entity is its only input.
				CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_NDGLYWWL003MX5BLL cmd = new Mibeto.KJPT.BLL.SB_NDGLYWWL003MX5BLL();
                // The BLL's list is returned as is, whether it is empty or full.
                return cmd.QuerySB_NDGLYWWL003MX5All();
            }
            catch (Exception ex)
            {
            	// Logs the exception before it is converted, the same as in every other operation
            	// of this class.
            	WritingErrorLog(ex);
				// A failure while reading the whole table surfaces to the client only as this
				// fault's message text.
				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// (区县)后台条件查询方法
        /// </summary>
        /// <param name="userEntity">操作人信息</param>
        /// <param name="entity">查询条件</param>
        /// <returns>条件返回结果集</returns>
        public List<SB_NDGLYWWL003MX5Entity> ScreenSB_NDGLYWWL003MX5(UserManagementEntity userEntity, SB_NDGLYWWL003MX5Entity entity)
        {
            // The check, the BLL construction and the screen call all sit inside one try, so any
            // of them failing ends in the same fault.
            try
            {
				// The user check gates the filter query just as it gates the plain reads.
				CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_NDGLYWWL003MX5BLL cmd = new Mibeto.KJPT.BLL.SB_NDGLYWWL003MX5BLL();
                // The entity acts as a filter. Its field values go to the BLL, which decides which
                // of them narrow the result. This layer neither reads nor validates them, and a
                // null entity is passed on unchanged.
                return cmd.ScreenSB_NDGLYWWL003MX5(entity);
            }
            catch (Exception ex)
            {
            	// Server-side record of the failure, written before the client-facing fault is
            	// raised.
            	WritingErrorLog(ex);
                // Only the message crosses the wire; for example, a failing filter query whose
                // exception reads "timeout" reaches the client with reason "timeout" and no
                // further detail.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// (区县)添加单表方法
        /// </summary>
        /// <param name="userEntity">操作人信息</param>
        /// <param name="entity">SB_NDGLYWWL003MX5实体</param>
        /// <returns>成功返回1，否则返回0</returns>
        public int InsertSB_NDGLYWWL003MX5(UserManagementEntity userEntity, SB_NDGLYWWL003MX5Entity entity)
        {
            // The try makes a failed insert and a rejected user look alike to the client: both
            // arrive as a fault.
            try
            {
				// Checking first means a rejected user never reaches the write.
				CheckSSOUser(userEntity);
                // A fresh BLL per insert, so no unit of work is shared with other calls on this
                // service.
                Mibeto.KJPT.BLL.SB_NDGLYWWL003MX5BLL cmd = new Mibeto.KJPT.BLL.SB_NDGLYWWL003MX5BLL();
                // The BLL's int is returned untouched. A call that completes without throwing is
                // not turned into a fault here, whatever count it returns, so callers must inspect
                // the value.
                return cmd.InsertSB_NDGLYWWL003MX5(entity);
            }
            catch (Exception ex)
            {
            	// The exception is logged before conversion; the fault sent afterwards keeps only
            	// its message.
            	WritingErrorLog(ex);
                // Callers should treat this fault, not a return value, as the signal that the
                // insert threw.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// (区县)修改单表方法
        /// </summary>
        /// <param name="userEntity">操作人信息</param>
        /// <param name="entity">SB_NDGLYWWL003MX5实体</param>
        /// <returns>成功返回1，否则返回0</returns>
        public int UpdateSB_NDGLYWWL003MX5(UserManagementEntity userEntity, SB_NDGLYWWL003MX5Entity entity)
        {
            // Same wrapper as the insert, so update failures and check failures share one fault
            // path.
            try
            {
				// The user is checked before any record is touched.
				CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_NDGLYWWL003MX5BLL cmd = new Mibeto.KJPT.BLL.SB_NDGLYWWL003MX5BLL();
                // The entity is passed whole. Which record it targets and which fields change are
                // decided in the BLL, not in this method.
                return cmd.UpdateSB_NDGLYWWL003MX5(entity);
            }
            catch (Exception ex)
            {
            	// Logging happens on the server before the caller sees anything.
            	WritingErrorLog(ex);
                // The reason text is the only failure information the client receives for a failed
                // update.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }


		/// <summary>
        /// (区县)通过GUID删除方法
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>成功返回1，否则返回0</returns>
        public int DeleteSB_NDGLYWWL003MX5(UserManagementEntity userEntity, System.String deleteGUID)
        {
            // The user check and the delete run under one try, so either failing yields the same
            // fault type.
            try
            {
				// A delete is refused, by the exception route, before the BLL is built if the
				// check throws.
				CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_NDGLYWWL003MX5BLL cmd = new Mibeto.KJPT.BLL.SB_NDGLYWWL003MX5BLL();
                // deleteGUID is forwarded as a plain string; this layer checks neither its format
                // nor whether it is empty.
                return cmd.DeleteSB_NDGLYWWL003MX5(deleteGUID);
            }
            catch (Exception ex)
            {
            	// The failed delete is logged here with the full exception object.
            	WritingErrorLog(ex);
                // The exception is rewrapped so a service client receives a typed
                // FaultException<ErrorEntity> instead of a generic failure.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
		#endregion

		#region SB_NDGLYWWL003MX6实现

		/// <summary>
        /// (区县)通过GUID查询单表实体方法
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>SB_NDGLYWWL003MX6实体</returns>
        public SB_NDGLYWWL003MX6Entity QuerySB_NDGLYWWL003MX6ByGUID(UserManagementEntity userEntity, System.String queryGUID)
        {
            // Same pattern as the SB_NDGLYWWL003MX5 lookup, applied to the SB_NDGLYWWL003MX6 BLL.
            try
            {
				// The check comes before the BLL is constructed, so a throwing check skips the
				// lookup.
				CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_NDGLYWWL003MX6BLL cmd = new Mibeto.KJPT.BLL.SB_NDGLYWWL003MX6BLL();
                // The GUID string reaches the BLL unchanged; whether a missing row gives null or
                // an exception is up to the BLL.
                return cmd.QuerySB_NDGLYWWL003MX6ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
            	// Records the exception on the server before it is converted.
            	WritingErrorLog(ex);
				// Only ex.Message travels to the client as the fault reason.
				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

		/// <summary>
		/// (区县)查询所有SB_NDGLYWWL003MX6实体方法
		/// </summary>
		/// <returns>所有SB_NDGLYWWL003MX6实体</returns>
		public List<SB_NDGLYWWL003MX6Entity> QuerySB_NDGLYWWL003MX6All(UserManagementEntity userEntity)
        {
            try
            {
				// No filter argument, so only the user entity is checked.
				CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_NDGLYWWL003MX6BLL cmd = new Mibeto.KJPT.BLL.SB_NDGLYWWL003MX6BLL();
                // Returns whatever list the BLL produces, with no paging or trimming in this
                // layer.
                return cmd.QuerySB_NDGLYWWL003MX6All();
            }
            catch (Exception ex)
            {
            	// Logging runs first; an exception thrown while logging would replace the fault.
            	WritingErrorLog(ex);
				// The whole-table read fails to the client with the message text only.
				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// (区县)后台条件查询方法
        /// </summary>
        /// <param name="userEntity">操作人信息</param>
        /// <param name="entity">查询条件</param>
        /// <returns>条件返回结果集</returns>
        public List<SB_NDGLYWWL003MX6Entity> ScreenSB_NDGLYWWL003MX6(UserManagementEntity userEntity, SB_NDGLYWWL003MX6Entity entity)
        {
            try
            {
				// The user check gates the screen query before any filter is used.
				CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_NDGLYWWL003MX6BLL cmd = new Mibeto.KJPT.BLL.SB_NDGLYWWL003MX6BLL();
                // Filter fields are interpreted only by the BLL; this method just forwards the
                // entity, including a null one.
                return cmd.ScreenSB_NDGLYWWL003MX6(entity);
            }
            catch (Exception ex)
            {
            	// Failure is logged before the client-facing fault is built.
            	WritingErrorLog(ex);
                // The catch also rewraps any FaultException thrown inside the try, keeping only
                // its message.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// (区县)添加单表方法
        /// </summary>
        /// <param name="userEntity">操作人信息</param>
        /// <param name="entity">SB_NDGLYWWL003MX6实体</param>
        /// <returns>成功返回1，否则返回0</returns>
        public int InsertSB_NDGLYWWL003MX6(UserManagementEntity userEntity, SB_NDGLYWWL003MX6Entity entity)
        {
            try
            {
				// A rejected user is stopped before the insert starts.
				CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_NDGLYWWL003MX6BLL cmd = new Mibeto.KJPT.BLL.SB_NDGLYWWL003MX6BLL();
                // The int from the BLL is passed back as is; a result that is not a success does
                // not raise a fault here.
                return cmd.InsertSB_NDGLYWWL003MX6(entity);
            }
            catch (Exception ex)
            {
            	// Logs the failed insert with the full exception.
            	WritingErrorLog(ex);
                // The client sees the message as the fault reason, with ErrorEntity as the typed
                // detail.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// (区县)修改单表方法
        /// </summary>
        /// <param name="userEntity">操作人信息</param>
        /// <param name="entity">SB_NDGLYWWL003MX6实体</param>
        /// <returns>成功返回1，否则返回0</returns>
        public int UpdateSB_NDGLYWWL003MX6(UserManagementEntity userEntity, SB_NDGLYWWL003MX6Entity entity)
        {
            try
            {
				// Checking first means an update never runs for a user the check rejects by
				// throwing.
				CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_NDGLYWWL003MX6BLL cmd = new Mibeto.KJPT.BLL.SB_NDGLYWWL003MX6BLL();
                // The whole entity goes to the BLL, which picks the target record and the changed
                // fields.
                return cmd.UpdateSB_NDGLYWWL003MX6(entity);
            }
            catch (Exception ex)
            {
            	// The exception is logged before conversion.
            	WritingErrorLog(ex);
                // A failed update reaches the client only as this fault.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }


		/// <summary>
        /// (区县)通过GUID删除方法
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>成功返回1，否则返回0</returns>
        public int DeleteSB_NDGLYWWL003MX6(UserManagementEntity userEntity, System.String deleteGUID)
        {
            try
            {
				// The delete is gated by the user check, as every other operation in this class
				// is.
				CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_NDGLYWWL003MX6BLL cmd = new Mibeto.KJPT.BLL.SB_NDGLYWWL003MX6BLL();
                // The GUID string is forwarded without validation; the BLL's int result returns
                // unchanged.
                return cmd.DeleteSB_NDGLYWWL003MX6(deleteGUID);
            }
            catch (Exception ex)
            {
            	// Server-side record of the failed delete.
            	WritingErrorLog(ex);
                // The client receives only the message as the reason.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
		#endregion
        #region SB_NDGLYWWL004MX1实现
        /// <summary>
        /// (项目大库确认表)通过GUID查询单表实体方法
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>SB_NDGLYWWL004MX1实体</returns>
        public SB_NDGLYWWL004MX1Entity QuerySB_NDGLYWWL004MX1ByGUID(UserManagementEntity userEntity, System.String queryGUID)
        {
            try
            {
                // This region repeats the six-operation pattern for the SB_NDGLYWWL004MX1 BLL; the
                // check runs first as before.
                CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_NDGLYWWL004MX1BLL cmd = new Mibeto.KJPT.BLL.SB_NDGLYWWL004MX1BLL();
                // The GUID string passes straight through; lookup semantics belong to the BLL.
                return cmd.QuerySB_NDGLYWWL004MX1ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // The failure is logged before the fault is raised.
                WritingErrorLog(ex);
                // Only the message is exposed to the caller.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// (项目大库确认表)查询所有SB_NDGLYWWL004MX1实体方法
        /// </summary>
        /// <returns>所有SB_NDGLYWWL004MX1实体</returns>
        public List<SB_NDGLYWWL004MX1Entity> QuerySB_NDGLYWWL004MX1All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_NDGLYWWL004MX1BLL cmd = new Mibeto.KJPT.BLL.SB_NDGLYWWL004MX1BLL();
                // The BLL's full list is returned unchanged; no user-based filtering is applied in
                // this method after the check.
                return cmd.QuerySB_NDGLYWWL004MX1All();
            }
            catch (Exception ex)
            {
                // The exception is logged, then rewrapped below.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// (项目大库确认表)后台条件查询方法
        /// </summary>
        /// <param name="userEntity">操作人信息</param>
        /// <param name="entity">查询条件</param>
        /// <returns>条件返回结果集</returns>
        public List<SB_NDGLYWWL004MX1Entity> ScreenSB_NDGLYWWL004MX1(UserManagementEntity userEntity, SB_NDGLYWWL004MX1Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_NDGLYWWL004MX1BLL cmd = new Mibeto.KJPT.BLL.SB_NDGLYWWL004MX1BLL();
                // The condition entity goes to the BLL untouched; this layer neither validates nor
                // copies its fields.
                return cmd.ScreenSB_NDGLYWWL004MX1(entity);
            }
            catch (Exception ex)
            {
                // Logs the screen failure before conversion.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// (项目大库确认表)添加单表方法
        /// </summary>
        /// <param name="userEntity">操作人信息</param>
        /// <param name="entity">SB_NDGLYWWL004MX1实体</param>
        /// <returns>成功返回1，否则返回0</returns>
        public int InsertSB_NDGLYWWL004MX1(UserManagementEntity userEntity, SB_NDGLYWWL004MX1Entity entity)
        {
            try
            {
                // Checked first, so a throwing check prevents the insert.
                CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_NDGLYWWL004MX1BLL cmd = new Mibeto.KJPT.BLL.SB_NDGLYWWL004MX1BLL();
                // The BLL's int is returned as is, so callers must read it to learn the outcome of
                // a call that did not throw.
                return cmd.InsertSB_NDGLYWWL004MX1(entity);
            }
            catch (Exception ex)
            {
                // The failed insert is logged on the server.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// (项目大库确认表)修改单表方法
        /// </summary>
        /// <param name="userEntity">操作人信息</param>
        /// <param name="entity">SB_NDGLYWWL004MX1实体</param>
        /// <returns>成功返回1，否则返回0</returns>
        public int UpdateSB_NDGLYWWL004MX1(UserManagementEntity userEntity, SB_NDGLYWWL004MX1Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_NDGLYWWL004MX1BLL cmd = new Mibeto.KJPT.BLL.SB_NDGLYWWL004MX1BLL();
                // The update target and changed fields are settled in the BLL from the passed
                // entity.
                return cmd.UpdateSB_NDGLYWWL004MX1(entity);
            }
            catch (Exception ex)
            {
                // Failure is logged before the client sees it.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }


        /// <summary>
        /// (项目大库确认表)通过GUID删除方法
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>成功返回1，否则返回0</returns>
        public int DeleteSB_NDGLYWWL004MX1(UserManagementEntity userEntity, System.String deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_NDGLYWWL004MX1BLL cmd = new Mibeto.KJPT.BLL.SB_NDGLYWWL004MX1BLL();
                // deleteGUID is forwarded without format checks.
                return cmd.DeleteSB_NDGLYWWL004MX1(deleteGUID);
            }
            catch (Exception ex)
            {
                // The failed delete is logged here.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion

        #region SB_NDGLYWWL004MX2实现
        /// <summary>
        /// (项目资金申请确认)通过GUID查询单表实体方法
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>SB_NDGLYWWL004MX2实体</returns>
        public SB_NDGLYWWL004MX2Entity QuerySB_NDGLYWWL004MX2ByGUID(UserManagementEntity userEntity, System.String queryGUID)
        {
            try
            {
                // Same check-then-delegate pattern, now for the SB_NDGLYWWL004MX2 BLL.
                CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_NDGLYWWL004MX2BLL cmd = new Mibeto.KJPT.BLL.SB_NDGLYWWL004MX2BLL();
                // The result of the GUID lookup is returned exactly as the BLL gives it.
                return cmd.QuerySB_NDGLYWWL004MX2ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // Logs before raising the fault.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// (项目资金申请确认)查询所有SB_NDGLYWWL004MX2实体方法
        /// </summary>
        /// <returns>所有SB_NDGLYWWL004MX2实体</returns>
        public List<SB_NDGLYWWL004MX2Entity> QuerySB_NDGLYWWL004MX2All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_NDGLYWWL004MX2BLL cmd = new Mibeto.KJPT.BLL.SB_NDGLYWWL004MX2BLL();
                // The complete list from the BLL is returned without change.
                return cmd.QuerySB_NDGLYWWL004MX2All();
            }
            catch (Exception ex)
            {
                // The exception is logged, then converted.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// (项目资金申请确认)后台条件查询方法
        /// </summary>
        /// <param name="userEntity">操作人信息</param>
        /// <param name="entity">查询条件</param>
        /// <returns>条件返回结果集</returns>
        public List<SB_NDGLYWWL004MX2Entity> ScreenSB_NDGLYWWL004MX2(UserManagementEntity userEntity, SB_NDGLYWWL004MX2Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_NDGLYWWL004MX2BLL cmd = new Mibeto.KJPT.BLL.SB_NDGLYWWL004MX2BLL();
                // The entity is used only as a filter carrier, passed to the BLL as is.
                return cmd.ScreenSB_NDGLYWWL004MX2(entity);
            }
            catch (Exception ex)
            {
                // Records the failed screen query.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// (项目资金申请确认)添加单表方法
        /// </summary>
        /// <param name="userEntity">操作人信息</param>
        /// <param name="entity">SB_NDGLYWWL004MX2实体</param>
        /// <returns>成功返回1，否则返回0</returns>
        public int InsertSB_NDGLYWWL004MX2(UserManagementEntity userEntity, SB_NDGLYWWL004MX2Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_NDGLYWWL004MX2BLL cmd = new Mibeto.KJPT.BLL.SB_NDGLYWWL004MX2BLL();
                // The insert's int result comes straight from the BLL.
                return cmd.InsertSB_NDGLYWWL004MX2(entity);
            }
            catch (Exception ex)
            {
                // Logs the failed insert before the fault.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// (项目资金申请确认)修改单表方法
        /// </summary>
        /// <param name="userEntity">操作人信息</param>
        /// <param name="entity">SB_NDGLYWWL004MX2实体</param>
        /// <returns>成功返回1，否则返回0</returns>
        public int UpdateSB_NDGLYWWL004MX2(UserManagementEntity userEntity, SB_NDGLYWWL004MX2Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_NDGLYWWL004MX2BLL cmd = new Mibeto.KJPT.BLL.SB_NDGLYWWL004MX2BLL();
                // The entity is passed whole; this layer does not merge it with the stored record.
                return cmd.UpdateSB_NDGLYWWL004MX2(entity);
            }
            catch (Exception ex)
            {
                // Logs the failed update.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }


        /// <summary>
        /// (项目资金申请确认)通过GUID删除方法
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>成功返回1，否则返回0</returns>
        public int DeleteSB_NDGLYWWL004MX2(UserManagementEntity userEntity, System.String deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_NDGLYWWL004MX2BLL cmd = new Mibeto.KJPT.BLL.SB_NDGLYWWL004MX2BLL();
                // The GUID string goes to the BLL unchanged, and its int result comes back the
                // same way.
                return cmd.DeleteSB_NDGLYWWL004MX2(deleteGUID);
            }
            catch (Exception ex)
            {
                // Logs the failed delete.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion

        #region SB_NDGLYWWL004MX3实现
        /// <summary>
        /// (项目拨款确认)通过GUID查询单表实体方法
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>SB_NDGLYWWL004MX3实体</returns>
        public SB_NDGLYWWL004MX3Entity QuerySB_NDGLYWWL004MX3ByGUID(UserManagementEntity userEntity, System.String queryGUID)
        {
            try
            {
                // The SB_NDGLYWWL004MX3 region uses the same order: the check first, then a fresh
                // BLL.
                CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_NDGLYWWL004MX3BLL cmd = new Mibeto.KJPT.BLL.SB_NDGLYWWL004MX3BLL();
                // Returns the BLL's entity for the GUID, with no conversion.
                return cmd.QuerySB_NDGLYWWL004MX3ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// (项目拨款确认)查询所有SB_NDGLYWWL004MX3实体方法
        /// </summary>
        /// <returns>所有SB_NDGLYWWL004MX3实体</returns>
        public List<SB_NDGLYWWL004MX3Entity> QuerySB_NDGLYWWL004MX3All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_NDGLYWWL004MX3BLL cmd = new Mibeto.KJPT.BLL.SB_NDGLYWWL004MX3BLL();
                // Returns the full list as produced by the BLL.
                return cmd.QuerySB_NDGLYWWL004MX3All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// (项目拨款确认)后台条件查询方法
        /// </summary>
        /// <param name="userEntity">操作人信息</param>
        /// <param name="entity">查询条件</param>
        /// <returns>条件返回结果集</returns>
        public List<SB_NDGLYWWL004MX3Entity> ScreenSB_NDGLYWWL004MX3(UserManagementEntity userEntity, SB_NDGLYWWL004MX3Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_NDGLYWWL004MX3BLL cmd = new Mibeto.KJPT.BLL.SB_NDGLYWWL004MX3BLL();
                // Filter interpretation is left to the BLL.
                return cmd.ScreenSB_NDGLYWWL004MX3(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// (项目拨款确认)添加单表方法
        /// </summary>
        /// <param name="userEntity">操作人信息</param>
        /// <param name="entity">SB_NDGLYWWL004MX3实体</param>
        /// <returns>成功返回1，否则返回0</returns>
        public int InsertSB_NDGLYWWL004MX3(UserManagementEntity userEntity, SB_NDGLYWWL004MX3Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_NDGLYWWL004MX3BLL cmd = new Mibeto.KJPT.BLL.SB_NDGLYWWL004MX3BLL();
                // The insert result is passed through as an int.
                return cmd.InsertSB_NDGLYWWL004MX3(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// (项目拨款确认)修改单表方法
        /// </summary>
        /// <param name="userEntity">操作人信息</param>
        /// <param name="entity">SB_NDGLYWWL004MX3实体</param>
        /// <returns>成功返回1，否则返回0</returns>
        public int UpdateSB_NDGLYWWL004MX3(UserManagementEntity userEntity, SB_NDGLYWWL004MX3Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_NDGLYWWL004MX3BLL cmd = new Mibeto.KJPT.BLL.SB_NDGLYWWL004MX3BLL();
                // The update result is passed through as an int.
                return cmd.UpdateSB_NDGLYWWL004MX3(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }


        /// <summary>
        /// (项目拨款确认)通过GUID删除方法
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>成功返回1，否则返回0</returns>
        public int DeleteSB_NDGLYWWL004MX3(UserManagementEntity userEntity, System.String deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_NDGLYWWL004MX3BLL cmd = new Mibeto.KJPT.BLL.SB_NDGLYWWL004MX3BLL();
                // The delete result is passed through as an int; no GUID validation is done here.
                return cmd.DeleteSB_NDGLYWWL004MX3(deleteGUID);
            }
            catch (Exception ex)
            {
                // Logs the failure; the fault below keeps only its message.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion


        #region SB_NDGLYWWL004MX4实现
        /// <summary>
        /// (财政确认)通过GUID查询单表实体方法
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>SB_NDGLYWWL004MX4实体</returns>
        public SB_NDGLYWWL004MX4Entity QuerySB_NDGLYWWL004MX4ByGUID(UserManagementEntity userEntity, System.String queryGUID)
        {
            try
            {
                // The SB_NDGLYWWL004MX4 region follows the same check-then-delegate order.
                CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_NDGLYWWL004MX4BLL cmd = new Mibeto.KJPT.BLL.SB_NDGLYWWL004MX4BLL();
                // The GUID lookup is delegated unchanged.
                return cmd.QuerySB_NDGLYWWL004MX4ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// (财政确认)查询所有SB_NDGLYWWL004MX4实体方法
        /// </summary>
        /// <returns>所有SB_NDGLYWWL004MX4实体</returns>
        public List<SB_NDGLYWWL004MX4Entity> QuerySB_NDGLYWWL004MX4All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_NDGLYWWL004MX4BLL cmd = new Mibeto.KJPT.BLL.SB_NDGLYWWL004MX4BLL();
                // The whole-table read is delegated unchanged.
                return cmd.QuerySB_NDGLYWWL004MX4All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// (财政确认)后台条件查询方法
        /// </summary>
        /// <param name="userEntity">操作人信息</param>
        /// <param name="entity">查询条件</param>
        /// <returns>条件返回结果集</returns>
        public List<SB_NDGLYWWL004MX4Entity> ScreenSB_NDGLYWWL004MX4(UserManagementEntity userEntity, SB_NDGLYWWL004MX4Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_NDGLYWWL004MX4BLL cmd = new Mibeto.KJPT.BLL.SB_NDGLYWWL004MX4BLL();
                // The filter entity is delegated unchanged.
                return cmd.ScreenSB_NDGLYWWL004MX4(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// (财政确认)添加单表方法
        /// </summary>
        /// <param name="userEntity">操作人信息</param>
        /// <param name="entity">SB_NDGLYWWL004MX4实体</param>
        /// <returns>成功返回1，否则返回0</returns>
        public int InsertSB_NDGLYWWL004MX4(UserManagementEntity userEntity, SB_NDGLYWWL004MX4Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_NDGLYWWL004MX4BLL cmd = new Mibeto.KJPT.BLL.SB_NDGLYWWL004MX4BLL();
                // The insert result is returned unchanged.
                return cmd.InsertSB_NDGLYWWL004MX4(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// (财政确认)修改单表方法
        /// </summary>
        /// <param name="userEntity">操作人信息</param>
        /// <param name="entity">SB_NDGLYWWL004MX4实体</param>
        /// <returns>成功返回1，否则返回0</returns>
        public int UpdateSB_NDGLYWWL004MX4(UserManagementEntity userEntity, SB_NDGLYWWL004MX4Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_NDGLYWWL004MX4BLL cmd = new Mibeto.KJPT.BLL.SB_NDGLYWWL004MX4BLL();
                // The update result is returned unchanged.
                return cmd.UpdateSB_NDGLYWWL004MX4(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }


        /// <summary>
        /// (财政确认)通过GUID删除方法
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>成功返回1，否则返回0</returns>
        public int DeleteSB_NDGLYWWL004MX4(UserManagementEntity userEntity, System.String deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_NDGLYWWL004MX4BLL cmd = new Mibeto.KJPT.BLL.SB_NDGLYWWL004MX4BLL();
                // The delete result is returned unchanged.
                return cmd.DeleteSB_NDGLYWWL004MX4(deleteGUID);
            }
            catch (Exception ex)
            {
                // Logs the failed delete before conversion.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion


        #region SB_SDSNBA105070MX实现
        /// <summary>
        /// 地市级农机购置补贴系统--补贴操作(专项统计表明细表)通过GUID查询单表实体方法
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>SB_SDSNBA105070MX实体</returns>
        public SB_SDSNBA105070MXEntity QuerySB_SDSNBA105070MXByGUID(UserManagementEntity userEntity, System.String queryGUID)
        {
            // This region exposes only the three read operations, so SB_SDSNBA105070MX records
            // cannot be inserted, updated or deleted through this class.
            try
            {
                // Reads are still gated by the user check, just like the writes in the other
                // regions.
                CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_SDSNBA105070MXBLL cmd = new Mibeto.KJPT.BLL.SB_SDSNBA105070MXBLL();
                // The GUID lookup result is returned as the BLL gives it.
                return cmd.QuerySB_SDSNBA105070MXByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 地市级农机购置补贴系统--补贴操作(专项统计表明细表)查询所有SB_SDSNBA105070MX实体方法
        /// </summary>
        /// <returns>所有SB_SDSNBA105070MX实体</returns>
        public List<SB_SDSNBA105070MXEntity> QuerySB_SDSNBA105070MXAll(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_SDSNBA105070MXBLL cmd = new Mibeto.KJPT.BLL.SB_SDSNBA105070MXBLL();
                // The whole list from the BLL is returned unchanged.
                return cmd.QuerySB_SDSNBA105070MXAll();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 地市级农机购置补贴系统--补贴操作(专项统计表明细表)后台条件查询方法
        /// </summary>
        /// <param name="userEntity">操作人信息</param>
        /// <param name="entity">查询条件</param>
        /// <returns>条件返回结果集</returns>
        public List<SB_SDSNBA105070MXEntity> ScreenSB_SDSNBA105070MX(UserManagementEntity userEntity, SB_SDSNBA105070MXEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_SDSNBA105070MXBLL cmd = new Mibeto.KJPT.BLL.SB_SDSNBA105070MXBLL();
                // The filter entity goes to the BLL unchanged, and the BLL's list comes back as
                // the result.
                return cmd.ScreenSB_SDSNBA105070MX(entity);
            }
            catch (Exception ex)
            {
                // Failures here are logged and rewrapped exactly as in the other regions.
                WritingErrorLog(ex);
                // As everywhere in this class, only ex.Message reaches the client as the fault
                // reason.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion
    }
}
