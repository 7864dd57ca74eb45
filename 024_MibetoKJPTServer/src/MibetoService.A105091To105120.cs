/*
 * Exposes service operations that run the CheckSSOUser check on the passed UserManagementEntity
 * and then hand GUID lookups, full listings, filtered searches, inserts, updates and deletes to a
 * BLL class for one entity type, grouped by type. Every method takes the same path: CheckSSOUser,
 * then a new BLL instance, then one BLL call whose result is returned unchanged. These methods
 * keep no state between calls. Any exception on that path is logged by WritingErrorLog and
 * replaced with a FaultException<ErrorEntity> that carries a new ErrorEntity and one fixed reason
 * text. CheckSSOUser must stay before the BLL is built, so a caller whose check throws never
 * reaches the BLL.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Activation;

using Mibeto.KJPT.Entity;
using Mibeto.KJPT.BLL;

namespace Mibeto.KJPT.Server
{
	/// <summary>
	/// 综合服务
	/// </summary>
	public partial class MibetoService : BaseService, IMibetoService
	{
        // -------------------------------- --SB_SDSNBA105091MX2 增删改查------------------------
        #region Add/Update/Delete/Query

        #region SB_SDSNBA105091MX2
        /// <summary>
        /// 根据GUID查询SB_SDSNBA105091MX2
        /// </summary>
        /// <param name="userEntity">用户实体</param> 
        /// <param name="queryGUID">GUID查找</param>
        /// <returns>实体</returns>
        public SB_SDSNBA105091MX2Entity QuerySB_SDSNBA105091MX2ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // The session check is inside the try block, so a rejected session is logged and
            // reaches the client as the same FaultException<ErrorEntity> as a database error.
            // Clients cannot tell the two apart by fault type, nor by the reason text.
            try
            {
                // Only a throw from CheckSSOUser stops the request. Nothing it might return is
                // read, so the call goes on to the BLL whenever it returns normally.
                CheckSSOUser(userEntity);
                // A new BLL object is built for each request and dropped when the method ends, so
                // these methods share no BLL instance between calls.
                SB_SDSNBA105091MX2BLL bll = new SB_SDSNBA105091MX2BLL();
                // queryGUID reaches the BLL as the raw string, with no null, empty or format check
                // here. Whatever the BLL returns, null included, goes back to the client
                // unchanged.
                return bll.QuerySB_SDSNBA105091MX2ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // The log write comes first so the full exception is recorded before it is
                // replaced. If WritingErrorLog itself throws, that exception leaves the method
                // instead of the FaultException below.
                WritingErrorLog(ex);
                // The reason is a general message; the exception type, message, stack trace and
                // any inner exceptions stay in the log. The ErrorEntity detail is always a fresh
                // instance carrying no data from the exception. The original exception is not
                // rethrown, so its type never crosses the service boundary.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 查询全部SB_SDSNBA105091MX2
        /// </summary>
        /// <param name="userEntity">用户实体</param> 
        /// <returns>实体集合</returns>
        public List<SB_SDSNBA105091MX2Entity> QuerySB_SDSNBA105091MX2All(UserManagementEntity userEntity)
        {
            // catch (Exception) also catches a FaultException raised by CheckSSOUser or by the
            // BLL. Such a fault is logged and swapped for the generic one rather than passed on
            // with its own detail and reason.
            try
            {
                // Keep this check above the BLL construction: swapping them would run the BLL
                // constructor for callers whose check then throws.
                CheckSSOUser(userEntity);
                SB_SDSNBA105091MX2BLL bll = new SB_SDSNBA105091MX2BLL();
                // The list is returned with no filtering, paging or size limit applied here, so
                // every item in the list the BLL yields is serialized back. An empty list from the
                // BLL goes back as an empty list, not as a fault.
                return bll.QuerySB_SDSNBA105091MX2All();
            }
            catch (Exception ex)
            {
                // If the BLL throws partway through reading, no partial list reaches the client,
                // because the return never completes and only the fault is thrown.
                WritingErrorLog(ex);
                // Clients that catch FaultException<ErrorEntity> get an empty detail object and
                // must read FaultReason, which holds a general message.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 多条件查询SB_SDSNBA105091MX2
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <param name="entity">实体</param>
        /// <returns>实体集合</returns>
        public List<SB_SDSNBA105091MX2Entity> ScreenSB_SDSNBA105091MX2(UserManagementEntity userEntity, SB_SDSNBA105091MX2Entity entity)
        {
            // Filtered search follows the same check, build and call sequence as the GUID lookup
            // above; only the argument handed to the BLL differs.
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA105091MX2BLL bll = new SB_SDSNBA105091MX2BLL();
                // The whole entity is passed as the filter. Which of its fields count as
                // conditions is up to the BLL, and a null entity is handed on without a check
                // here.
                return bll.ScreenSB_SDSNBA105091MX2(entity);
            }
            catch (Exception ex)
            {
                // A filter that makes the BLL throw is reported the same way as any other failure,
                // so the client cannot tell a bad filter from a server error.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 增加SB_SDSNBA105091MX2
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <param name="entity">实体</param>
        /// <returns>影响行数</returns>
        public int InsertSB_SDSNBA105091MX2(UserManagementEntity userEntity, SB_SDSNBA105091MX2Entity entity)
        {
            try
            {
                // The check runs before any write, so a caller whose CheckSSOUser throws causes no
                // insert through this method.
                CheckSSOUser(userEntity);
                SB_SDSNBA105091MX2BLL bll = new SB_SDSNBA105091MX2BLL();
                // The entity goes to the BLL without validation, and this layer sets no GUID or
                // other field on it. The int the BLL returns is passed back unchanged.
                return bll.InsertSB_SDSNBA105091MX2(entity);
            }
            catch (Exception ex)
            {
                // A failed insert is logged and wrapped like any other error, so duplicate-key or
                // constraint errors from below reach the client only as a general reason text.
                WritingErrorLog(ex);
                // The fault says nothing about whether the BLL's write took effect before it
                // threw, and this method does no rollback of its own, so a client cannot learn
                // from the fault whether the row exists.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 修改SB_SDSNBA105091MX2
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <param name="entity">实体</param>
        /// <returns>影响行数</returns>
        public int UpdateSB_SDSNBA105091MX2(UserManagementEntity userEntity, SB_SDSNBA105091MX2Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA105091MX2BLL bll = new SB_SDSNBA105091MX2BLL();
                // The BLL decides from the entity itself which row changes. A result of 0 comes
                // back as an ordinary return value, not as a fault, so callers must read the
                // number to tell a miss from a change.
                return bll.UpdateSB_SDSNBA105091MX2(entity);
            }
            catch (Exception ex)
            {
                // Log before throwing: once the generic fault is built, this method passes on
                // nothing of the original exception.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 删除SB_SDSNBA105091MX2
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <param name="deleteGUID">删除条件GUID</param>
        /// <returns>影响行数</returns>
        public int DeleteSB_SDSNBA105091MX2(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA105091MX2BLL bll = new SB_SDSNBA105091MX2BLL();
                // deleteGUID is forwarded as the raw string. If the BLL returns 0 for a GUID it
                // does not match, the client simply gets 0 back, not a fault.
                return bll.DeleteSB_SDSNBA105091MX2(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        #endregion

        //SB_SDSNBA105091MX3
        //QuerySB_SDSNBA105091MX3ByGUID
        /// <summary>
        /// 根据GUID查询SB_SDSNBA105091MX3
        /// </summary>
        /// <param name="userEntity">用户实体</param> 
        /// <param name="queryGUID">GUID查找</param>
        /// <returns>实体</returns>
        public SB_SDSNBA105091MX3Entity QuerySB_SDSNBA105091MX3ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // The MX3 group repeats the MX2 pattern with SB_SDSNBA105091MX3BLL. No shared helper
            // is used, so a change to the check or the fault handling must be made in each group
            // separately.
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA105091MX3BLL bll = new SB_SDSNBA105091MX3BLL();
                // The lookup goes only to the MX3 BLL, and its result is returned as is; a GUID
                // from another group gets no special handling here.
                return bll.QuerySB_SDSNBA105091MX3ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // Example: a client calls QuerySB_SDSNBA105091MX3ByGUID with a GUID that makes the
                // BLL throw. It receives a fault whose reason is the fixed text and whose
                // ErrorEntity is freshly constructed, while the details go only to the log.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 查询全部SB_SDSNBA105091MX3
        /// </summary>
        /// <param name="userEntity">用户实体</param> 
        /// <returns>实体集合</returns>
        public List<SB_SDSNBA105091MX3Entity> QuerySB_SDSNBA105091MX3All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA105091MX3BLL bll = new SB_SDSNBA105091MX3BLL();
                // If the BLL returns an empty list, it goes back as is. Only an exception turns
                // into a fault, so an empty result and a failure stay distinct for the client.
                return bll.QuerySB_SDSNBA105091MX3All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 多条件查询SB_SDSNBA105091MX3
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <param name="entity">实体</param>
        /// <returns>实体集合</returns>
        public List<SB_SDSNBA105091MX3Entity> ScreenSB_SDSNBA105091MX3(UserManagementEntity userEntity, SB_SDSNBA105091MX3Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA105091MX3BLL bll = new SB_SDSNBA105091MX3BLL();
                // Each Screen call builds its own BLL, so two clients filtering at once share no
                // BLL object through this code.
                return bll.ScreenSB_SDSNBA105091MX3(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 增加SB_SDSNBA105091MX3
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <param name="entity">实体</param>
        /// <returns>影响行数</returns>
        public int InsertSB_SDSNBA105091MX3(UserManagementEntity userEntity, SB_SDSNBA105091MX3Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA105091MX3BLL bll = new SB_SDSNBA105091MX3BLL();
                // The int returned here is exactly the BLL's value. No check that it is positive
                // is added, so a 0 from the BLL reaches the client as a normal result.
                return bll.InsertSB_SDSNBA105091MX3(entity);
            }
            catch (Exception ex)
            {
                // Logging uses the exception as caught, so a failure in CheckSSOUser and a failure
                // in the insert can be told apart only in the log.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 修改SB_SDSNBA105091MX3
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <param name="entity">实体</param>
        /// <returns>影响行数</returns>
        public int UpdateSB_SDSNBA105091MX3(UserManagementEntity userEntity, SB_SDSNBA105091MX3Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA105091MX3BLL bll = new SB_SDSNBA105091MX3BLL();
                // Update forwards the entity as sent, so fields the client left at default values
                // go to the BLL too. Whether they overwrite stored data is decided there.
                return bll.UpdateSB_SDSNBA105091MX3(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 删除SB_SDSNBA105091MX3
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <param name="deleteGUID">删除条件GUID</param>
        /// <returns>影响行数</returns>
        public int DeleteSB_SDSNBA105091MX3(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA105091MX3BLL bll = new SB_SDSNBA105091MX3BLL();
                // Delete passes the BLL only the GUID string, and this method loads or checks no
                // entity object first.
                return bll.DeleteSB_SDSNBA105091MX3(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        //SB_SDSNBA105091MX4
        //QuerySB_SDSNBA105091MX4ByGUID
        /// <summary>
        /// 根据GUID查询SB_SDSNBA105091MX4
        /// </summary>
        /// <param name="userEntity">用户实体</param> 
        /// <param name="queryGUID">GUID查找</param>
        /// <returns>实体</returns>
        public SB_SDSNBA105091MX4Entity QuerySB_SDSNBA105091MX4ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // Same try, check, build and call sequence as the groups above, now bound to
            // SB_SDSNBA105091MX4BLL and SB_SDSNBA105091MX4Entity.
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA105091MX4BLL bll = new SB_SDSNBA105091MX4BLL();
                // A null queryGUID is not stopped here: the BLL receives null, and if it throws,
                // the client sees the generic fault.
                return bll.QuerySB_SDSNBA105091MX4ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 查询全部SB_SDSNBA105091MX4
        /// </summary>
        /// <param name="userEntity">用户实体</param> 
        /// <returns>实体集合</returns>
        public List<SB_SDSNBA105091MX4Entity> QuerySB_SDSNBA105091MX4All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA105091MX4BLL bll = new SB_SDSNBA105091MX4BLL();
                // No caching happens here: each call asks a new BLL instance for the full set, so
                // two calls in a row each reach the BLL.
                return bll.QuerySB_SDSNBA105091MX4All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 多条件查询SB_SDSNBA105091MX4
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <param name="entity">实体</param>
        /// <returns>实体集合</returns>
        public List<SB_SDSNBA105091MX4Entity> ScreenSB_SDSNBA105091MX4(UserManagementEntity userEntity, SB_SDSNBA105091MX4Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA105091MX4BLL bll = new SB_SDSNBA105091MX4BLL();
                // The filter entity is of the same type as the listed rows. Its meaning as a
                // condition is defined in the BLL, not in this method.
                return bll.ScreenSB_SDSNBA105091MX4(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 增加SB_SDSNBA105091MX4
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <param name="entity">实体</param>
        /// <returns>影响行数</returns>
        public int InsertSB_SDSNBA105091MX4(UserManagementEntity userEntity, SB_SDSNBA105091MX4Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA105091MX4BLL bll = new SB_SDSNBA105091MX4BLL();
                // If CheckSSOUser throws, control jumps straight to the catch, so the BLL is never
                // constructed and no insert is attempted.
                return bll.InsertSB_SDSNBA105091MX4(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 修改SB_SDSNBA105091MX4
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <param name="entity">实体</param>
        /// <returns>影响行数</returns>
        public int UpdateSB_SDSNBA105091MX4(UserManagementEntity userEntity, SB_SDSNBA105091MX4Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA105091MX4BLL bll = new SB_SDSNBA105091MX4BLL();
                // Update returns the BLL's int unchanged. A FaultException means something threw
                // between the check and the BLL's return, not that zero rows changed.
                return bll.UpdateSB_SDSNBA105091MX4(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 删除SB_SDSNBA105091MX4
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <param name="deleteGUID">删除条件GUID</param>
        /// <returns>影响行数</returns>
        public int DeleteSB_SDSNBA105091MX4(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA105091MX4BLL bll = new SB_SDSNBA105091MX4BLL();
                // An empty-string deleteGUID is forwarded as is; this method does not reject it.
                return bll.DeleteSB_SDSNBA105091MX4(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        //SB_SDSNBA105091MX5
        //QuerySB_SDSNBA105091MX5ByGUID
        /// <summary>
        /// 根据GUID查询SB_SDSNBA105091MX5
        /// </summary>
        /// <param name="userEntity">用户实体</param> 
        /// <param name="queryGUID">GUID查找</param>
        /// <returns>实体</returns>
        public SB_SDSNBA105091MX5Entity QuerySB_SDSNBA105091MX5ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // The MX5 group uses SB_SDSNBA105091MX5BLL and otherwise matches the groups above line
            // for line, including the generic fault on any exception.
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA105091MX5BLL bll = new SB_SDSNBA105091MX5BLL();
                // The returned entity is the BLL's object, sent back to the client with no fields
                // cleared or added here.
                return bll.QuerySB_SDSNBA105091MX5ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 查询全部SB_SDSNBA105091MX5
        /// </summary>
        /// <param name="userEntity">用户实体</param> 
        /// <returns>实体集合</returns>
        public List<SB_SDSNBA105091MX5Entity> QuerySB_SDSNBA105091MX5All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA105091MX5BLL bll = new SB_SDSNBA105091MX5BLL();
                // The full MX5 list is returned with no limit, so the size of the reply grows with
                // whatever the BLL returns.
                return bll.QuerySB_SDSNBA105091MX5All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 多条件查询SB_SDSNBA105091MX5
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <param name="entity">实体</param>
        /// <returns>实体集合</returns>
        public List<SB_SDSNBA105091MX5Entity> ScreenSB_SDSNBA105091MX5(UserManagementEntity userEntity, SB_SDSNBA105091MX5Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA105091MX5BLL bll = new SB_SDSNBA105091MX5BLL();
                // The filter entity goes to the BLL unchanged; this method reads none of its
                // fields.
                return bll.ScreenSB_SDSNBA105091MX5(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 增加SB_SDSNBA105091MX5
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <param name="entity">实体</param>
        /// <returns>影响行数</returns>
        public int InsertSB_SDSNBA105091MX5(UserManagementEntity userEntity, SB_SDSNBA105091MX5Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA105091MX5BLL bll = new SB_SDSNBA105091MX5BLL();
                // Insert for MX5 returns the BLL's int as is and sets nothing on the entity before
                // passing it on.
                return bll.InsertSB_SDSNBA105091MX5(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 修改SB_SDSNBA105091MX5
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <param name="entity">实体</param>
        /// <returns>影响行数</returns>
        public int UpdateSB_SDSNBA105091MX5(UserManagementEntity userEntity, SB_SDSNBA105091MX5Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA105091MX5BLL bll = new SB_SDSNBA105091MX5BLL();
                // Update for MX5: a 0 from the BLL is returned, not treated as an error, while any
                // exception becomes the generic fault.
                return bll.UpdateSB_SDSNBA105091MX5(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 删除SB_SDSNBA105091MX5
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <param name="deleteGUID">删除条件GUID</param>
        /// <returns>影响行数</returns>
        public int DeleteSB_SDSNBA105091MX5(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA105091MX5BLL bll = new SB_SDSNBA105091MX5BLL();
                // Delete for MX5 forwards deleteGUID unchanged and returns the BLL's int. A GUID
                // belonging to another group is not looked up elsewhere.
                return bll.DeleteSB_SDSNBA105091MX5(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        //SB_SDSNBA105100
        //QuerySB_SDSNBA105100ByGUID
        /// <summary>
        /// 根据GUID查询SB_SDSNBA105100
        /// </summary>
        /// <param name="userEntity">用户实体</param> 
        /// <param name="queryGUID">GUID查找</param>
        /// <returns>实体</returns>
        public SB_SDSNBA105100Entity QuerySB_SDSNBA105100ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // The SB_SDSNBA105100 group follows the same path with SB_SDSNBA105100BLL, and the
            // whole request, from check to BLL call, sits in one try.
            try
            {
                // CheckSSOUser receives the userEntity as the client sent it, null included. How a
                // null is handled depends on CheckSSOUser, and any throw from it is caught below.
                CheckSSOUser(userEntity);
                SB_SDSNBA105100BLL bll = new SB_SDSNBA105100BLL();
                // The GUID string is the only value passed, and no data from userEntity reaches
                // the BLL, so this method does not narrow the lookup by the calling user.
                return bll.QuerySB_SDSNBA105100ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 查询全部SB_SDSNBA105100
        /// </summary>
        /// <param name="userEntity">用户实体</param> 
        /// <returns>实体集合</returns>
        public List<SB_SDSNBA105100Entity> QuerySB_SDSNBA105100All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA105100BLL bll = new SB_SDSNBA105100BLL();
                // The BLL call takes no arguments, so the caller's userEntity plays no part in
                // which rows this listing returns from here.
                return bll.QuerySB_SDSNBA105100All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 多条件查询SB_SDSNBA105100
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <param name="entity">实体</param>
        /// <returns>实体集合</returns>
        public List<SB_SDSNBA105100Entity> ScreenSB_SDSNBA105100(UserManagementEntity userEntity, SB_SDSNBA105100Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA105100BLL bll = new SB_SDSNBA105100BLL();
                return bll.ScreenSB_SDSNBA105100(entity);
            }
            catch (Exception ex)
            {
                // The fault thrown below is built anew on each failure; its ErrorEntity is created
                // per call and not reused across requests.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 增加SB_SDSNBA105100
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <param name="entity">实体</param>
        /// <returns>影响行数</returns>
        public int InsertSB_SDSNBA105100(UserManagementEntity userEntity, SB_SDSNBA105100Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA105100BLL bll = new SB_SDSNBA105100BLL();
                // userEntity is used only for the check and is not passed to the BLL, so nothing
                // about who made the insert reaches the BLL from this method.
                return bll.InsertSB_SDSNBA105100(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 修改SB_SDSNBA105100
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <param name="entity">实体</param>
        /// <returns>影响行数</returns>
        public int UpdateSB_SDSNBA105100(UserManagementEntity userEntity, SB_SDSNBA105100Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA105100BLL bll = new SB_SDSNBA105100BLL();
                return bll.UpdateSB_SDSNBA105100(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 删除SB_SDSNBA105100
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <param name="deleteGUID">删除条件GUID</param>
        /// <returns>影响行数</returns>
        public int DeleteSB_SDSNBA105100(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA105100BLL bll = new SB_SDSNBA105100BLL();
                // As with the other deletes, the BLL receives only deleteGUID, and the caller's
                // identity stays out of the call.
                return bll.DeleteSB_SDSNBA105100(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        //SB_SDSNBA105110
        //QuerySB_SDSNBA105110ByGUID
        /// <summary>
        /// 根据GUID查询SB_SDSNBA105110
        /// </summary>
        /// <param name="userEntity">用户实体</param> 
        /// <param name="queryGUID">GUID查找</param>
        /// <returns>实体</returns>
        public SB_SDSNBA105110Entity QuerySB_SDSNBA105110ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // The SB_SDSNBA105110 group repeats the sequence with SB_SDSNBA105110BLL. It uses the
            // same fixed reason text and new ErrorEntity in its faults.
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA105110BLL bll = new SB_SDSNBA105110BLL();
                return bll.QuerySB_SDSNBA105110ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 查询全部SB_SDSNBA105110
        /// </summary>
        /// <param name="userEntity">用户实体</param> 
        /// <returns>实体集合</returns>
        public List<SB_SDSNBA105110Entity> QuerySB_SDSNBA105110All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA105110BLL bll = new SB_SDSNBA105110BLL();
                // Listing 105110 rows takes one BLL call per request, with no paging arguments,
                // and returns the result as is.
                return bll.QuerySB_SDSNBA105110All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 多条件查询SB_SDSNBA105110
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <param name="entity">实体</param>
        /// <returns>实体集合</returns>
        public List<SB_SDSNBA105110Entity> ScreenSB_SDSNBA105110(UserManagementEntity userEntity, SB_SDSNBA105110Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA105110BLL bll = new SB_SDSNBA105110BLL();
                return bll.ScreenSB_SDSNBA105110(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 增加SB_SDSNBA105110
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <param name="entity">实体</param>
        /// <returns>影响行数</returns>
        public int InsertSB_SDSNBA105110(UserManagementEntity userEntity, SB_SDSNBA105110Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA105110BLL bll = new SB_SDSNBA105110BLL();
                // If the insert throws after the BLL has partly written, this method does nothing
                // to undo it. The client sees only the generic fault and cannot learn from it
                // whether the row exists.
                return bll.InsertSB_SDSNBA105110(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 修改SB_SDSNBA105110
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <param name="entity">实体</param>
        /// <returns>影响行数</returns>
        public int UpdateSB_SDSNBA105110(UserManagementEntity userEntity, SB_SDSNBA105110Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA105110BLL bll = new SB_SDSNBA105110BLL();
                // The update count is the BLL's; this layer does not compare it with 1 or any
                // other expected value.
                return bll.UpdateSB_SDSNBA105110(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 删除SB_SDSNBA105110
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <param name="deleteGUID">删除条件GUID</param>
        /// <returns>影响行数</returns>
        public int DeleteSB_SDSNBA105110(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA105110BLL bll = new SB_SDSNBA105110BLL();
                return bll.DeleteSB_SDSNBA105110(deleteGUID);
            }
            catch (Exception ex)
            {
                // Logging happens for every caught exception, including ones from a failed check,
                // so the log holds both check failures and BLL failures.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        //SB_SDSNBA105120
        //QuerySB_SDSNBA105120ByGUID
        /// <summary>
        /// 根据GUID查询SB_SDSNBA105120
        /// </summary>
        /// <param name="userEntity">用户实体</param> 
        /// <param name="queryGUID">GUID查找</param>
        /// <returns>实体</returns>
        public SB_SDSNBA105120Entity QuerySB_SDSNBA105120ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // The SB_SDSNBA105120 group uses SB_SDSNBA105120BLL with the same check, build and
            // call steps.
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA105120BLL bll = new SB_SDSNBA105120BLL();
                // The entity from the BLL, or null if that is what it returns, goes straight back
                // to the caller.
                return bll.QuerySB_SDSNBA105120ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 查询全部SB_SDSNBA105120
        /// </summary>
        /// <param name="userEntity">用户实体</param> 
        /// <returns>实体集合</returns>
        public List<SB_SDSNBA105120Entity> QuerySB_SDSNBA105120All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA105120BLL bll = new SB_SDSNBA105120BLL();
                // No argument narrows this listing; the full result of QuerySB_SDSNBA105120All is
                // returned.
                return bll.QuerySB_SDSNBA105120All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 多条件查询SB_SDSNBA105120
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <param name="entity">实体</param>
        /// <returns>实体集合</returns>
        public List<SB_SDSNBA105120Entity> ScreenSB_SDSNBA105120(UserManagementEntity userEntity, SB_SDSNBA105120Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA105120BLL bll = new SB_SDSNBA105120BLL();
                // The filter entity passes through untouched, and no rule for empty or null filter
                // fields is applied here.
                return bll.ScreenSB_SDSNBA105120(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 增加SB_SDSNBA105120
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <param name="entity">实体</param>
        /// <returns>影响行数</returns>
        public int InsertSB_SDSNBA105120(UserManagementEntity userEntity, SB_SDSNBA105120Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA105120BLL bll = new SB_SDSNBA105120BLL();
                // Insert returns the BLL's int unchanged. An exception from the check or the write
                // ends as the generic fault below.
                return bll.InsertSB_SDSNBA105120(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 修改SB_SDSNBA105120
        /// </summary>
        /// <param name="userEntity">用户实体</param>
        /// <param name="entity">实体</param>
        /// <returns>影响行数</returns>
        public int UpdateSB_SDSNBA105120(UserManagementEntity userEntity, SB_SDSNBA105120Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA105120BLL bll = new SB_SDSNBA105120BLL();
                // The entity goes to the BLL as sent, and its int result is returned. A throw in
                // the check or the BLL becomes the logged, generic fault.
                return bll.UpdateSB_SDSNBA105120(entity);
            }
            catch (Exception ex)
            {
                // As in every method here, the log write comes before the throw, and the thrown
                // fault carries only the fixed reason text.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        #endregion


	}
}
