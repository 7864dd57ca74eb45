/*
 * Exposes, as part of the partial MibetoService class, create, read, filter, update and delete
 * operations over a series of SB_SDSNBA record sets, ending with SB_SDSNBA105091MX1. Every
 * operation follows one path. The caller's UserManagementEntity goes to the inherited
 * CheckSSOUser. A new BLL object for that record set is built, and the result of its single call
 * is returned unchanged. The methods keep no state of their own: each call builds and drops its
 * own BLL instance, and the only shared pieces are the inherited CheckSSOUser and WritingErrorLog
 * helpers. Any exception on that path is logged and then rethrown as FaultException<ErrorEntity>
 * with a fixed reason text.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization.Json;
using System.ServiceModel;

namespace Mibeto.KJPT.Server
{
    /// <summary>
    /// 业务服务
    /// </summary>
    public partial class MibetoService : BaseService, IMibetoService
    {
        #region SB_SDSNBA105050

        /// <summary>
        /// Takes no filter, so the caller's identity is the only input. The list goes back exactly
        /// as QuerySB_SDSNBA105050All returns it, with whatever order and size the BLL produces. An
        /// empty or null result reaches the client as is, not as a fault, because only an exception
        /// leads into the catch block.
        /// </summary>
        public List<Entity.SB_SDSNBA105050Entity> QuerySB_SDSNBA105050All(Entity.UserManagementEntity userEntity)
        {
            try
            {
                // The sign-on check runs inside the try, so a rejected user is logged and returned
                // as the same FaultException as a data error. The client cannot tell an
                // authentication failure from a query failure, not even by the reason text.
                CheckSSOUser(userEntity);
                // The BLL object is built only after CheckSSOUser returns, so a rejected caller
                // never causes it to be constructed or the data layer to be touched. It is a local
                // that goes out of scope when the method ends, so nothing loaded for one request
                // is reused by the next.
                BLL.SB_SDSNBA105050BLL bll = new BLL.SB_SDSNBA105050BLL();
                // The return sits inside the try, so the catch runs only if construction or the
                // query throws. A normal result, even an empty one, returns without being logged.
                return bll.QuerySB_SDSNBA105050All();
            }
            catch (Exception ex)
            {
                // Logging has to come before the throw, because nothing after a throw runs. The
                // exception ex is only available here: the new FaultException is built without it
                // as an inner exception. If WritingErrorLog itself throws, that exception leaves
                // the method in place of the FaultException.
                WritingErrorLog(ex);
                // The fault detail is a fresh, empty ErrorEntity and the fault reason carries a
                // general message; the exception type, message and stack trace stay in the log.
                throw new FaultException<Entity.ErrorEntity>(new Entity.ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 查询SB_SDSNBA105050表
        /// </summary>
        /// <param name="userEntity">登录用户</param>
        /// <param name="entity">查询条件</param>
        /// <returns>查询记录结果集</returns>
        public List<Entity.SB_SDSNBA105050Entity> ScreenSB_SDSNBA105050(Entity.UserManagementEntity userEntity, Entity.SB_SDSNBA105050Entity entity)
        {
            // Passes the caller's filter entity to the BLL untouched. Which of its fields act as
            // conditions, and how empty fields are treated, is decided in ScreenSB_SDSNBA105050,
            // not here. The user argument is used only for the check and never reaches the BLL, so
            // this layer does not narrow the filter by who is asking.
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_SDSNBA105050BLL bll = new BLL.SB_SDSNBA105050BLL();
                return bll.ScreenSB_SDSNBA105050(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // The same wrap pattern is used in every method: log first, then throw
                // FaultException<ErrorEntity> with a general message as the reason. Changing it
                // in one place leaves the schedules behaving differently for clients.
                throw new FaultException<Entity.ErrorEntity>(new Entity.ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 插入SB_SDSNBA105050表
        /// </summary>
        /// <param name="userEntity">登录用户</param>
        /// <param name="entity">插入条件</param>
        /// <returns>成功返回大于0的数，失败返回小于0的数</returns>
        public int InsertSB_SDSNBA105050(Entity.UserManagementEntity userEntity, Entity.SB_SDSNBA105050Entity entity)
        {
            // The int comes straight from InsertSB_SDSNBA105050 and its sign is not checked. A BLL
            // result of 1 reaches the client as 1, and a result of -1 reaches it as -1, not as a
            // fault. Only an exception becomes a FaultException, so a client has to test both the
            // returned number and for faults.
            try
            {
                // If this check were moved after the BLL call, an unchecked user's row could be
                // written before the rejection is raised.
                CheckSSOUser(userEntity);
                BLL.SB_SDSNBA105050BLL bll = new BLL.SB_SDSNBA105050BLL();
                return bll.InsertSB_SDSNBA105050(entity);
            }
            catch (Exception ex)
            {
                // A failure can surface after the BLL has already done part of its work. This
                // catch only logs and rethrows and undoes nothing, so any rollback has to happen
                // inside the BLL.
                WritingErrorLog(ex);
                throw new FaultException<Entity.ErrorEntity>(new Entity.ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 更新SB_SDSNBA105050表
        /// </summary>
        /// <param name="userEntity">登录用户</param>
        /// <param name="entity">更新条件</param>
        /// <returns>成功返回大于0的数，失败返回小于0的数</returns>
        public int UpdateSB_SDSNBA105050(Entity.UserManagementEntity userEntity, Entity.SB_SDSNBA105050Entity entity)
        {
            // The update result is passed through unchanged, so a BLL result of 0 returns 0 to the
            // client normally. This method gives no special meaning to zero, positive or negative
            // values.
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_SDSNBA105050BLL bll = new BLL.SB_SDSNBA105050BLL();
                return bll.UpdateSB_SDSNBA105050(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<Entity.ErrorEntity>(new Entity.ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 删除SB_SDSNBA105050表
        /// </summary>
        /// <param name="userEntity">登录用户</param>
        /// <param name="deleteGUID">删除条件</param>
        /// <returns>成功返回大于0的数，失败返回小于0的数</returns>
        public int DeleteSB_SDSNBA105050(Entity.UserManagementEntity userEntity, string deleteGUID)
        {
            // The GUID string the client sends is handed to the BLL as is. It is not parsed as a
            // Guid, trimmed or tested for null here, so a null, empty or malformed value is
            // handled, or rejected by an exception, only in DeleteSB_SDSNBA105050.
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_SDSNBA105050BLL bll = new BLL.SB_SDSNBA105050BLL();
                return bll.DeleteSB_SDSNBA105050(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<Entity.ErrorEntity>(new Entity.ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        #endregion

        #region SB_SDSNBA105060

        /// <summary>
        /// Looks up one SB_SDSNBA105060 record by the caller's GUID string and returns the single
        /// entity the BLL returns. What comes back for a GUID with no match, whether null or
        /// something else, is up to QuerySB_SDSNBA105060ByGUID. This method adds no not-found
        /// fault.
        /// </summary>
        public Entity.SB_SDSNBA105060Entity QuerySB_SDSNBA105060ByGUID(Entity.UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_SDSNBA105060BLL bll = new BLL.SB_SDSNBA105060BLL();
                return bll.QuerySB_SDSNBA105060ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<Entity.ErrorEntity>(new Entity.ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// No paging or limit is applied at this layer. Every record the BLL returns is built into
        /// one list and sent back in a single reply.
        /// </summary>
        public List<Entity.SB_SDSNBA105060Entity> QuerySB_SDSNBA105060All(Entity.UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_SDSNBA105060BLL bll = new BLL.SB_SDSNBA105060BLL();
                return bll.QuerySB_SDSNBA105060All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<Entity.ErrorEntity>(new Entity.ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 查询SB_SDSNBA105060表
        /// </summary>
        /// <param name="userEntity">登录用户</param>
        /// <param name="entity">查询条件</param>
        /// <returns>查询记录结果集</returns>
        public List<Entity.SB_SDSNBA105060Entity> ScreenSB_SDSNBA105060(Entity.UserManagementEntity userEntity, Entity.SB_SDSNBA105060Entity entity)
        {
            // The entity is an ordinary parameter, not ref or out. Any field values the BLL
            // changes on it stay changed only for the rest of this call and are not sent back to
            // the client; only the returned list is.
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_SDSNBA105060BLL bll = new BLL.SB_SDSNBA105060BLL();
                return bll.ScreenSB_SDSNBA105060(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<Entity.ErrorEntity>(new Entity.ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 插入SB_SDSNBA105060表
        /// </summary>
        /// <param name="userEntity">登录用户</param>
        /// <param name="entity">插入条件</param>
        /// <returns>成功返回大于0的数，失败返回小于0的数</returns>
        public int InsertSB_SDSNBA105060(Entity.UserManagementEntity userEntity, Entity.SB_SDSNBA105060Entity entity)
        {
            // No field of the entity is set or defaulted here. Any key or default value must come
            // either from the client or from InsertSB_SDSNBA105060.
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_SDSNBA105060BLL bll = new BLL.SB_SDSNBA105060BLL();
                return bll.InsertSB_SDSNBA105060(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<Entity.ErrorEntity>(new Entity.ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 更新SB_SDSNBA105060表
        /// </summary>
        /// <param name="userEntity">登录用户</param>
        /// <param name="entity">更新条件</param>
        /// <returns>成功返回大于0的数，失败返回小于0的数</returns>
        public int UpdateSB_SDSNBA105060(Entity.UserManagementEntity userEntity, Entity.SB_SDSNBA105060Entity entity)
        {
            // The entity is the only data argument, so the record to update is identified by
            // values inside it, as read by the BLL. Nothing here checks that the record exists
            // first. A missing target shows up only in the BLL's return value or as an exception.
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_SDSNBA105060BLL bll = new BLL.SB_SDSNBA105060BLL();
                return bll.UpdateSB_SDSNBA105060(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<Entity.ErrorEntity>(new Entity.ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 删除SB_SDSNBA105060表
        /// </summary>
        /// <param name="userEntity">登录用户</param>
        /// <param name="deleteGUID">删除条件</param>
        /// <returns>成功返回大于0的数，失败返回小于0的数</returns>
        public int DeleteSB_SDSNBA105060(Entity.UserManagementEntity userEntity, string deleteGUID)
        {
            // deleteGUID is the only key input. This method applies no confirmation step and no
            // check of the caller beyond CheckSSOUser before the BLL runs the delete.
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_SDSNBA105060BLL bll = new BLL.SB_SDSNBA105060BLL();
                return bll.DeleteSB_SDSNBA105060(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<Entity.ErrorEntity>(new Entity.ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        #endregion

        #region SB_SDSNBA105070

        /// <summary>
        /// The result is not checked here. A null from QuerySB_SDSNBA105070ByGUID goes back to the
        /// client as a null reply, not as a fault.
        /// </summary>
        public Entity.SB_SDSNBA105070Entity QuerySB_SDSNBA105070ByGUID(Entity.UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_SDSNBA105070BLL bll = new BLL.SB_SDSNBA105070BLL();
                return bll.QuerySB_SDSNBA105070ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<Entity.ErrorEntity>(new Entity.ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Differs from ScreenSB_SDSNBA105070 only in taking no filter entity. Both build the same
        /// BLL type and use the same check and fault handling.
        /// </summary>
        public List<Entity.SB_SDSNBA105070Entity> QuerySB_SDSNBA105070All(Entity.UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_SDSNBA105070BLL bll = new BLL.SB_SDSNBA105070BLL();
                return bll.QuerySB_SDSNBA105070All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<Entity.ErrorEntity>(new Entity.ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 查询SB_SDSNBA105070表
        /// </summary>
        /// <param name="userEntity">登录用户</param>
        /// <param name="entity">查询条件</param>
        /// <returns>查询记录结果集</returns>
        public List<Entity.SB_SDSNBA105070Entity> ScreenSB_SDSNBA105070(Entity.UserManagementEntity userEntity, Entity.SB_SDSNBA105070Entity entity)
        {
            // If the filter entity is null, this method passes null on. ScreenSB_SDSNBA105070
            // decides whether that means no conditions or an exception, and an exception there
            // comes back as the general fault.
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_SDSNBA105070BLL bll = new BLL.SB_SDSNBA105070BLL();
                return bll.ScreenSB_SDSNBA105070(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<Entity.ErrorEntity>(new Entity.ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 插入SB_SDSNBA105070表
        /// </summary>
        /// <param name="userEntity">登录用户</param>
        /// <param name="entity">插入条件</param>
        /// <returns>成功返回大于0的数，失败返回小于0的数</returns>
        public int InsertSB_SDSNBA105070(Entity.UserManagementEntity userEntity, Entity.SB_SDSNBA105070Entity entity)
        {
            // The returned number is the BLL's own code: a BLL return of 2 is forwarded as 2. When
            // the BLL throws, the client gets a fault and no number at all.
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_SDSNBA105070BLL bll = new BLL.SB_SDSNBA105070BLL();
                return bll.InsertSB_SDSNBA105070(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<Entity.ErrorEntity>(new Entity.ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 更新SB_SDSNBA105070表
        /// </summary>
        /// <param name="userEntity">登录用户</param>
        /// <param name="entity">更新条件</param>
        /// <returns>成功返回大于0的数，失败返回小于0的数</returns>
        public int UpdateSB_SDSNBA105070(Entity.UserManagementEntity userEntity, Entity.SB_SDSNBA105070Entity entity)
        {
            // Two clients updating the same record each get their own BLL instance. This method
            // takes no lock, so which change wins is decided below this layer.
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_SDSNBA105070BLL bll = new BLL.SB_SDSNBA105070BLL();
                return bll.UpdateSB_SDSNBA105070(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<Entity.ErrorEntity>(new Entity.ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 删除SB_SDSNBA105070表
        /// </summary>
        /// <param name="userEntity">登录用户</param>
        /// <param name="deleteGUID">删除条件</param>
        /// <returns>成功返回大于0的数，失败返回小于0的数</returns>
        public int DeleteSB_SDSNBA105070(Entity.UserManagementEntity userEntity, string deleteGUID)
        {
            // A repeated delete with the same GUID runs the BLL call again. This method keeps no
            // record of earlier calls, so the second result is whatever DeleteSB_SDSNBA105070
            // reports for a row that is already gone.
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_SDSNBA105070BLL bll = new BLL.SB_SDSNBA105070BLL();
                return bll.DeleteSB_SDSNBA105070(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<Entity.ErrorEntity>(new Entity.ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        #endregion

        #region SB_SDSNBA105080

        /// <summary>
        /// Returns one entity rather than a list. If the BLL throws on a GUID it cannot use, the
        /// exception is logged and rethrown with the same general reason as any other failure.
        /// </summary>
        public Entity.SB_SDSNBA105080Entity QuerySB_SDSNBA105080ByGUID(Entity.UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_SDSNBA105080BLL bll = new BLL.SB_SDSNBA105080BLL();
                return bll.QuerySB_SDSNBA105080ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<Entity.ErrorEntity>(new Entity.ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        public List<Entity.SB_SDSNBA105080Entity> QuerySB_SDSNBA105080All(Entity.UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_SDSNBA105080BLL bll = new BLL.SB_SDSNBA105080BLL();
                return bll.QuerySB_SDSNBA105080All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<Entity.ErrorEntity>(new Entity.ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 查询SB_SDSNBA105080表
        /// </summary>
        /// <param name="userEntity">登录用户</param>
        /// <param name="entity">查询条件</param>
        /// <returns>查询记录结果集</returns>
        public List<Entity.SB_SDSNBA105080Entity> ScreenSB_SDSNBA105080(Entity.UserManagementEntity userEntity, Entity.SB_SDSNBA105080Entity entity)
        {
            // If ScreenSB_SDSNBA105080 throws its own FaultException, the catch below still takes
            // it, because FaultException derives from Exception. Its detail and reason are then
            // replaced by the empty ErrorEntity and the general text.
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_SDSNBA105080BLL bll = new BLL.SB_SDSNBA105080BLL();
                return bll.ScreenSB_SDSNBA105080(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<Entity.ErrorEntity>(new Entity.ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 插入SB_SDSNBA105080表
        /// </summary>
        /// <param name="userEntity">登录用户</param>
        /// <param name="entity">插入条件</param>
        /// <returns>成功返回大于0的数，失败返回小于0的数</returns>
        public int InsertSB_SDSNBA105080(Entity.UserManagementEntity userEntity, Entity.SB_SDSNBA105080Entity entity)
        {
            // userEntity is never passed to the BLL, so this method puts no creator or owner taken
            // from the signed-on user onto the new record. Any such field must already be set in
            // entity.
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_SDSNBA105080BLL bll = new BLL.SB_SDSNBA105080BLL();
                return bll.InsertSB_SDSNBA105080(entity);
            }
            catch (Exception ex)
            {
                // This catch covers CheckSSOUser, the BLL constructor and the insert alike. A
                // failure while building BLL.SB_SDSNBA105080BLL therefore reaches the client in
                // the same form as a failed insert.
                WritingErrorLog(ex);
                throw new FaultException<Entity.ErrorEntity>(new Entity.ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 更新SB_SDSNBA105080表
        /// </summary>
        /// <param name="userEntity">登录用户</param>
        /// <param name="entity">更新条件</param>
        /// <returns>成功返回大于0的数，失败返回小于0的数</returns>
        public int UpdateSB_SDSNBA105080(Entity.UserManagementEntity userEntity, Entity.SB_SDSNBA105080Entity entity)
        {
            // Uses the same check, BLL type and fault handling as InsertSB_SDSNBA105080 above. A
            // change to any of these steps has to be repeated in each method that shares it.
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_SDSNBA105080BLL bll = new BLL.SB_SDSNBA105080BLL();
                return bll.UpdateSB_SDSNBA105080(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<Entity.ErrorEntity>(new Entity.ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 删除SB_SDSNBA105080表
        /// </summary>
        /// <param name="userEntity">登录用户</param>
        /// <param name="deleteGUID">删除条件</param>
        /// <returns>成功返回大于0的数，失败返回小于0的数</returns>
        public int DeleteSB_SDSNBA105080(Entity.UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_SDSNBA105080BLL bll = new BLL.SB_SDSNBA105080BLL();
                return bll.DeleteSB_SDSNBA105080(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<Entity.ErrorEntity>(new Entity.ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        #endregion

        #region SB_SDSNBA105081

        /// <summary>
        /// SB_SDSNBA105081 has its own entity and BLL classes, separate from SB_SDSNBA105080's. The
        /// method bodies look the same, but a change to one region's BLL does not carry over to the
        /// other.
        /// </summary>
        public Entity.SB_SDSNBA105081Entity QuerySB_SDSNBA105081ByGUID(Entity.UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_SDSNBA105081BLL bll = new BLL.SB_SDSNBA105081BLL();
                return bll.QuerySB_SDSNBA105081ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<Entity.ErrorEntity>(new Entity.ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        public List<Entity.SB_SDSNBA105081Entity> QuerySB_SDSNBA105081All(Entity.UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_SDSNBA105081BLL bll = new BLL.SB_SDSNBA105081BLL();
                return bll.QuerySB_SDSNBA105081All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<Entity.ErrorEntity>(new Entity.ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 查询SB_SDSNBA105081表
        /// </summary>
        /// <param name="userEntity">登录用户</param>
        /// <param name="entity">查询条件</param>
        /// <returns>查询记录结果集</returns>
        public List<Entity.SB_SDSNBA105081Entity> ScreenSB_SDSNBA105081(Entity.UserManagementEntity userEntity, Entity.SB_SDSNBA105081Entity entity)
        {
            // Only the filter entity reaches ScreenSB_SDSNBA105081. Whatever subset of records it
            // returns is sent back without further sorting or trimming here.
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_SDSNBA105081BLL bll = new BLL.SB_SDSNBA105081BLL();
                return bll.ScreenSB_SDSNBA105081(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<Entity.ErrorEntity>(new Entity.ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 插入SB_SDSNBA105081表
        /// </summary>
        /// <param name="userEntity">登录用户</param>
        /// <param name="entity">插入条件</param>
        /// <returns>成功返回大于0的数，失败返回小于0的数</returns>
        public int InsertSB_SDSNBA105081(Entity.UserManagementEntity userEntity, Entity.SB_SDSNBA105081Entity entity)
        {
            // A successful return means only that the BLL call finished without throwing. Whether
            // the number it returns signals success is left for the client to read.
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_SDSNBA105081BLL bll = new BLL.SB_SDSNBA105081BLL();
                return bll.InsertSB_SDSNBA105081(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<Entity.ErrorEntity>(new Entity.ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 更新SB_SDSNBA105081表
        /// </summary>
        /// <param name="userEntity">登录用户</param>
        /// <param name="entity">更新条件</param>
        /// <returns>成功返回大于0的数，失败返回小于0的数</returns>
        public int UpdateSB_SDSNBA105081(Entity.UserManagementEntity userEntity, Entity.SB_SDSNBA105081Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_SDSNBA105081BLL bll = new BLL.SB_SDSNBA105081BLL();
                return bll.UpdateSB_SDSNBA105081(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<Entity.ErrorEntity>(new Entity.ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 删除SB_SDSNBA105081表
        /// </summary>
        /// <param name="userEntity">登录用户</param>
        /// <param name="deleteGUID">删除条件</param>
        /// <returns>成功返回大于0的数，失败返回小于0的数</returns>
        public int DeleteSB_SDSNBA105081(Entity.UserManagementEntity userEntity, string deleteGUID)
        {
            // The delete runs inside the same try as the check. A rejected caller and a failed
            // delete both end in the catch below, with nothing removed by this method in the
            // rejected case.
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_SDSNBA105081BLL bll = new BLL.SB_SDSNBA105081BLL();
                return bll.DeleteSB_SDSNBA105081(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<Entity.ErrorEntity>(new Entity.ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        #endregion

        #region SB_SDSNBA105090

        /// <summary>
        /// The GUID string is forwarded unchanged, so any matching of case or format against stored
        /// keys happens in QuerySB_SDSNBA105090ByGUID.
        /// </summary>
        public Entity.SB_SDSNBA105090Entity QuerySB_SDSNBA105090ByGUID(Entity.UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_SDSNBA105090BLL bll = new BLL.SB_SDSNBA105090BLL();
                return bll.QuerySB_SDSNBA105090ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<Entity.ErrorEntity>(new Entity.ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        public List<Entity.SB_SDSNBA105090Entity> QuerySB_SDSNBA105090All(Entity.UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_SDSNBA105090BLL bll = new BLL.SB_SDSNBA105090BLL();
                return bll.QuerySB_SDSNBA105090All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<Entity.ErrorEntity>(new Entity.ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 查询SB_SDSNBA105090表
        /// </summary>
        /// <param name="userEntity">登录用户</param>
        /// <param name="entity">查询条件</param>
        /// <returns>查询记录结果集</returns>
        public List<Entity.SB_SDSNBA105090Entity> ScreenSB_SDSNBA105090(Entity.UserManagementEntity userEntity, Entity.SB_SDSNBA105090Entity entity)
        {
            // A filter entity with no conditions set is still passed through. Whether that returns
            // every record, as QuerySB_SDSNBA105090All does, depends on the BLL.
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_SDSNBA105090BLL bll = new BLL.SB_SDSNBA105090BLL();
                return bll.ScreenSB_SDSNBA105090(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<Entity.ErrorEntity>(new Entity.ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 插入SB_SDSNBA105090表
        /// </summary>
        /// <param name="userEntity">登录用户</param>
        /// <param name="entity">插入条件</param>
        /// <returns>成功返回大于0的数，失败返回小于0的数</returns>
        public int InsertSB_SDSNBA105090(Entity.UserManagementEntity userEntity, Entity.SB_SDSNBA105090Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_SDSNBA105090BLL bll = new BLL.SB_SDSNBA105090BLL();
                return bll.InsertSB_SDSNBA105090(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<Entity.ErrorEntity>(new Entity.ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 更新SB_SDSNBA105090表
        /// </summary>
        /// <param name="userEntity">登录用户</param>
        /// <param name="entity">更新条件</param>
        /// <returns>成功返回大于0的数，失败返回小于0的数</returns>
        public int UpdateSB_SDSNBA105090(Entity.UserManagementEntity userEntity, Entity.SB_SDSNBA105090Entity entity)
        {
            // Each call constructs its own BLL.SB_SDSNBA105090BLL. Nothing about an earlier insert
            // or update in this class affects how this update runs.
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_SDSNBA105090BLL bll = new BLL.SB_SDSNBA105090BLL();
                return bll.UpdateSB_SDSNBA105090(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<Entity.ErrorEntity>(new Entity.ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 删除SB_SDSNBA105090表
        /// </summary>
        /// <param name="userEntity">登录用户</param>
        /// <param name="deleteGUID">删除条件</param>
        /// <returns>成功返回大于0的数，失败返回小于0的数</returns>
        public int DeleteSB_SDSNBA105090(Entity.UserManagementEntity userEntity, string deleteGUID)
        {
            // The int from DeleteSB_SDSNBA105090 is returned as is; a result of 0, for example,
            // comes back to the client as 0 with no fault.
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_SDSNBA105090BLL bll = new BLL.SB_SDSNBA105090BLL();
                return bll.DeleteSB_SDSNBA105090(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<Entity.ErrorEntity>(new Entity.ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        #endregion

        #region SB_SDSNBA105091MX1

        /// <summary>
        /// The SB_SDSNBA105091MX1 region has the same six methods as each region from
        /// SB_SDSNBA105060 on, with its own entity and BLL types. The MX1 suffix is kept in every
        /// member name.
        /// </summary>
        public Entity.SB_SDSNBA105091MX1Entity QuerySB_SDSNBA105091MX1ByGUID(Entity.UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_SDSNBA105091MX1BLL bll = new BLL.SB_SDSNBA105091MX1BLL();
                return bll.QuerySB_SDSNBA105091MX1ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<Entity.ErrorEntity>(new Entity.ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Returns the whole SB_SDSNBA105091MX1 list from the BLL. As with every list method here,
        /// an empty result is a normal return, not a fault.
        /// </summary>
        public List<Entity.SB_SDSNBA105091MX1Entity> QuerySB_SDSNBA105091MX1All(Entity.UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_SDSNBA105091MX1BLL bll = new BLL.SB_SDSNBA105091MX1BLL();
                return bll.QuerySB_SDSNBA105091MX1All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<Entity.ErrorEntity>(new Entity.ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 查询SB_SDSNBA105091MX1表
        /// </summary>
        /// <param name="userEntity">登录用户</param>
        /// <param name="entity">查询条件</param>
        /// <returns>查询记录结果集</returns>
        public List<Entity.SB_SDSNBA105091MX1Entity> ScreenSB_SDSNBA105091MX1(Entity.UserManagementEntity userEntity, Entity.SB_SDSNBA105091MX1Entity entity)
        {
            // The filter entity and the user are kept apart: the user is only checked, and only
            // the filter reaches ScreenSB_SDSNBA105091MX1.
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_SDSNBA105091MX1BLL bll = new BLL.SB_SDSNBA105091MX1BLL();
                return bll.ScreenSB_SDSNBA105091MX1(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<Entity.ErrorEntity>(new Entity.ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 插入SB_SDSNBA105091MX1表
        /// </summary>
        /// <param name="userEntity">登录用户</param>
        /// <param name="entity">插入条件</param>
        /// <returns>成功返回大于0的数，失败返回小于0的数</returns>
        public int InsertSB_SDSNBA105091MX1(Entity.UserManagementEntity userEntity, Entity.SB_SDSNBA105091MX1Entity entity)
        {
            // The BLL's int is forwarded as the operation's result. Only an exception becomes the
            // FaultException from the catch below.
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_SDSNBA105091MX1BLL bll = new BLL.SB_SDSNBA105091MX1BLL();
                return bll.InsertSB_SDSNBA105091MX1(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<Entity.ErrorEntity>(new Entity.ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 更新SB_SDSNBA105091MX1表
        /// </summary>
        /// <param name="userEntity">登录用户</param>
        /// <param name="entity">更新条件</param>
        /// <returns>成功返回大于0的数，失败返回小于0的数</returns>
        public int UpdateSB_SDSNBA105091MX1(Entity.UserManagementEntity userEntity, Entity.SB_SDSNBA105091MX1Entity entity)
        {
            // The update target is identified only through the entity's own fields. No GUID
            // argument is taken here, unlike the delete and by-GUID methods.
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_SDSNBA105091MX1BLL bll = new BLL.SB_SDSNBA105091MX1BLL();
                return bll.UpdateSB_SDSNBA105091MX1(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<Entity.ErrorEntity>(new Entity.ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 删除SB_SDSNBA105091MX1表
        /// </summary>
        /// <param name="userEntity">登录用户</param>
        /// <param name="deleteGUID">删除条件</param>
        /// <returns>成功返回大于0的数，失败返回小于0的数</returns>
        public int DeleteSB_SDSNBA105091MX1(Entity.UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_SDSNBA105091MX1BLL bll = new BLL.SB_SDSNBA105091MX1BLL();
                // deleteGUID reaches the BLL exactly as the client sent it, with no null or format
                // test in this method.
                return bll.DeleteSB_SDSNBA105091MX1(deleteGUID);
            }
            catch (Exception ex)
            {
                // As in every method here, only the exception from inside the try is caught. The
                // FaultException thrown from this catch is not caught again, so it leaves the
                // method and is sent to the client by WCF.
                WritingErrorLog(ex);
                throw new FaultException<Entity.ErrorEntity>(new Entity.ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        #endregion
    }
}
