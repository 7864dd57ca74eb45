/*
 * Serves create, read, update and delete calls for seven kinds of record (007MX3, 007MX4, 008BT,
 * 008GFXX, 008MX1, 008MX2 and 008MX3) as part of the partial MibetoService class. Every method
 * runs the same three steps inside one try block. It passes the caller's UserManagementEntity to
 * CheckSSOUser, creates a new business-layer object for its record kind, and hands back that
 * object's result. Because the check comes first, no business-layer object is built when the check
 * throws. No field or other state is shared between calls here, since each call owns its
 * short-lived BLL instance. Any exception is written out through WritingErrorLog and then replaced
 * by a FaultException<ErrorEntity> for the client.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.BLL;

namespace Mibeto.KJPT.Server
{
    public partial class MibetoService
    {
        /// <summary>
        /// 查询专项资金申报
        /// </summary>
        /// <param name="userEntity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL007MX3Entity> QuerySB_NDGLYWWL007MX3All(UserManagementEntity userEntity)
        {
            // The try block covers the identity check as well as the data call. A rejection from
            // CheckSSOUser therefore lands in the same handler as a data-layer error, and the
            // client gets the same fault for both, so the reason cannot tell it which one
            // happened.
            try
            {
                // The UserManagementEntity goes only to CheckSSOUser and is never passed to the
                // BLL, so nothing in this method narrows the returned list by caller.
                CheckSSOUser(userEntity);
                SB_NDGLYWWL007MX3BLL bll = new SB_NDGLYWWL007MX3BLL();
                // Nothing here inspects the list before returning it. An empty list, or whatever
                // else the BLL yields, reaches the client as it is.
                return bll.QuerySB_NDGLYWWL007MX3All();
            }
            catch (Exception ex)
            {
                // Logging happens before the fault is built, so the full exception is recorded
                // even though the client sees a general reason. If WritingErrorLog itself throws,
                // that exception leaves the method instead of the fault.
                WritingErrorLog(ex);
                ErrorEntity errorEntity = new ErrorEntity();
                // The fault reason is a general message, so the exception type, message and stack
                // trace stay in the server log, while the ErrorEntity detail stays empty. Every
                // method in this class builds its fault the same way. A client that reads the
                // error must read the reason, not the detail object.
                throw new FaultException<ErrorEntity>(errorEntity, new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 查询专项资金申报（带条件）
        /// </summary>
        /// <param name="userEntity"></param>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL007MX3Entity> ScreenSB_NDGLYWWL007MX3(UserManagementEntity userEntity, SB_NDGLYWWL007MX3Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_NDGLYWWL007MX3BLL bll = new SB_NDGLYWWL007MX3BLL();
                // The whole entity goes to the BLL unchanged, and the BLL decides which of its
                // fields narrow the result. A null entity is not rejected here. Its handling rests
                // with the BLL, and any exception it causes ends as the general fault.
                return bll.ScreenSB_NDGLYWWL007MX3(entity);
            }
            catch (Exception ex)
            {
                // catch (Exception) also catches a FaultException, because that type derives from
                // Exception. A fault thrown by CheckSSOUser is therefore logged and replaced by
                // the general one instead of reaching the client with its own reason.
                WritingErrorLog(ex);
                ErrorEntity errorEntity = new ErrorEntity();
                throw new FaultException<ErrorEntity>(errorEntity, new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 新增专项资金申报
        /// </summary>
        /// <param name="userEntity"></param>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertSB_NDGLYWWL007MX3(UserManagementEntity userEntity, SB_NDGLYWWL007MX3Entity entity)
        {
            try
            {
                // The check runs before the BLL is created, so for a caller it rejects the insert
                // is never attempted.
                CheckSSOUser(userEntity);
                SB_NDGLYWWL007MX3BLL bll = new SB_NDGLYWWL007MX3BLL();
                // The int from the BLL is not checked in this method. Its meaning is fixed by the
                // BLL, and a value of zero or less is not turned into a fault here.
                return bll.InsertSB_NDGLYWWL007MX3(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                ErrorEntity errorEntity = new ErrorEntity();
                throw new FaultException<ErrorEntity>(errorEntity, new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 修改专项资金申报
        /// </summary>
        /// <param name="userEntity"></param>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateSB_NDGLYWWL007MX3(UserManagementEntity userEntity, SB_NDGLYWWL007MX3Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_NDGLYWWL007MX3BLL bll = new SB_NDGLYWWL007MX3BLL();
                // The BLL receives only the entity, so any key that picks the row to change must
                // travel inside that entity. No separate key argument exists in this signature.
                return bll.UpdateSB_NDGLYWWL007MX3(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                ErrorEntity errorEntity = new ErrorEntity();
                // The throw ends the method, so no int is returned when a call fails. The client
                // sees a fault, never a default value such as zero.
                throw new FaultException<ErrorEntity>(errorEntity, new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 删除专项资金申报
        /// </summary>
        /// <param name="userEntity"></param>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteSB_NDGLYWWL007MX3(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                // Deletion passes through the same identity check as the read calls, and this
                // method adds no further permission step of its own.
                CheckSSOUser(userEntity);
                SB_NDGLYWWL007MX3BLL bll = new SB_NDGLYWWL007MX3BLL();
                // deleteGUID is forwarded as a plain string, with no null, empty or format check
                // here. How an unknown or malformed value is handled, and what the returned int
                // holds, are left to the BLL.
                return bll.DeleteSB_NDGLYWWL007MX3(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                ErrorEntity errorEntity = new ErrorEntity();
                throw new FaultException<ErrorEntity>(errorEntity, new FaultReason("An error occurred while processing the request."));
            }
        }

        /**************************************************** 专项资金申报 ****************************************************/

        /// <summary>
        /// 按GUID查询SWQT
        /// </summary>
        /// <param name="userEntity"></param>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public SB_NDGLYWWL007MX4Entity QuerySB_NDGLYWWL007MX4ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // Every record kind in this class repeats this exact shape. Any change to the check or
            // to the error handling must be made in every method to keep the behaviour alike for
            // clients.
            try
            {
                CheckSSOUser(userEntity);
                SB_NDGLYWWL007MX4BLL bll = new SB_NDGLYWWL007MX4BLL();
                // One entity is returned for the given GUID. If the BLL finds no match, whatever
                // it returns for that case, including null, is passed to the client as it is.
                return bll.QuerySB_NDGLYWWL007MX4ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                ErrorEntity errorEntity = new ErrorEntity();
                // Because the fault is generic over ErrorEntity, a client can catch
                // FaultException<ErrorEntity> specifically or its base FaultException. Changing
                // the generic argument changes the fault type every client receives.
                throw new FaultException<ErrorEntity>(errorEntity, new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 查询SWQT
        /// </summary>
        /// <param name="userEntity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL007MX4Entity> QuerySB_NDGLYWWL007MX4All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_NDGLYWWL007MX4BLL bll = new SB_NDGLYWWL007MX4BLL();
                // Every row the BLL yields is returned in a single call. No paging or size limit
                // is applied at this layer.
                return bll.QuerySB_NDGLYWWL007MX4All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                ErrorEntity errorEntity = new ErrorEntity();
                throw new FaultException<ErrorEntity>(errorEntity, new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 查询SWQT（带条件）
        /// </summary>
        /// <param name="userEntity"></param>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL007MX4Entity> ScreenSB_NDGLYWWL007MX4(UserManagementEntity userEntity, SB_NDGLYWWL007MX4Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_NDGLYWWL007MX4BLL bll = new SB_NDGLYWWL007MX4BLL();
                // This call differs from QuerySB_NDGLYWWL007MX4All only in passing the entity to
                // the BLL. The check and the error handling are identical, and this method adds no
                // condition of its own.
                return bll.ScreenSB_NDGLYWWL007MX4(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                ErrorEntity errorEntity = new ErrorEntity();
                throw new FaultException<ErrorEntity>(errorEntity, new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 新增SWQT
        /// </summary>
        /// <param name="userEntity"></param>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertSB_NDGLYWWL007MX4(UserManagementEntity userEntity, SB_NDGLYWWL007MX4Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                // Each call creates its own BLL object, so concurrent calls to this method share
                // no object in this class.
                SB_NDGLYWWL007MX4BLL bll = new SB_NDGLYWWL007MX4BLL();
                // Only an int comes back from an insert. A caller that needs the stored record,
                // for example to learn its GUID, has to read it again through one of the query
                // methods.
                return bll.InsertSB_NDGLYWWL007MX4(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                ErrorEntity errorEntity = new ErrorEntity();
                throw new FaultException<ErrorEntity>(errorEntity, new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 修改SWQT
        /// </summary>
        /// <param name="userEntity"></param>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateSB_NDGLYWWL007MX4(UserManagementEntity userEntity, SB_NDGLYWWL007MX4Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_NDGLYWWL007MX4BLL bll = new SB_NDGLYWWL007MX4BLL();
                // The BLL gets the whole entity. Fields the client left empty are passed on as
                // they are, and whether they overwrite stored values is decided by the BLL.
                return bll.UpdateSB_NDGLYWWL007MX4(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                ErrorEntity errorEntity = new ErrorEntity();
                throw new FaultException<ErrorEntity>(errorEntity, new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 删除SWQT
        /// </summary>
        /// <param name="userEntity"></param>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteSB_NDGLYWWL007MX4(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_NDGLYWWL007MX4BLL bll = new SB_NDGLYWWL007MX4BLL();
                // A delete takes the same kind of plain GUID string as
                // QuerySB_NDGLYWWL007MX4ByGUID. A value a client reads by can therefore be handed
                // straight to this call.
                return bll.DeleteSB_NDGLYWWL007MX4(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                ErrorEntity errorEntity = new ErrorEntity();
                throw new FaultException<ErrorEntity>(errorEntity, new FaultReason("An error occurred while processing the request."));
            }
        }

        /**************************************************** SWQT ****************************************************/

        /// <summary>
        /// 按GUID查询BT
        /// </summary>
        /// <param name="userEntity"></param>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public SB_NDGLYWWL008BTEntity QuerySB_NDGLYWWL008BTByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // The 008BT, 008GFXX, 008MX1 and 008MX2 groups below use the same six-call layout as
            // 007MX4. They differ only in the entity type, the BLL type and the BLL method called.
            try
            {
                // If userEntity is null, the outcome depends on CheckSSOUser. Whatever that method
                // throws is logged and turned into the general fault by the handler below.
                CheckSSOUser(userEntity);
                SB_NDGLYWWL008BTBLL bll = new SB_NDGLYWWL008BTBLL();
                // queryGUID is not trimmed or tested before the lookup, so an empty or whitespace
                // value reaches the BLL just as a real key would.
                return bll.QuerySB_NDGLYWWL008BTByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // Example: the BLL throws while reading. WritingErrorLog records ex, a new
                // ErrorEntity is built, and the client receives FaultException<ErrorEntity> with
                // the general reason instead of the BLL's exception.
                WritingErrorLog(ex);
                ErrorEntity errorEntity = new ErrorEntity();
                throw new FaultException<ErrorEntity>(errorEntity, new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 查询BT
        /// </summary>
        /// <param name="userEntity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL008BTEntity> QuerySB_NDGLYWWL008BTAll(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_NDGLYWWL008BTBLL bll = new SB_NDGLYWWL008BTBLL();
                // Apart from the caller check, no argument limits this query. The size of the
                // returned list is bounded only by the data the BLL reads.
                return bll.QuerySB_NDGLYWWL008BTAll();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                ErrorEntity errorEntity = new ErrorEntity();
                throw new FaultException<ErrorEntity>(errorEntity, new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 查询BT（带条件）
        /// </summary>
        /// <param name="userEntity"></param>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL008BTEntity> ScreenSB_NDGLYWWL008BT(UserManagementEntity userEntity, SB_NDGLYWWL008BTEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_NDGLYWWL008BTBLL bll = new SB_NDGLYWWL008BTBLL();
                // If the entity carries no conditions, the BLL decides what is returned. This
                // method does not fall back to QuerySB_NDGLYWWL008BTAll.
                return bll.ScreenSB_NDGLYWWL008BT(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                ErrorEntity errorEntity = new ErrorEntity();
                throw new FaultException<ErrorEntity>(errorEntity, new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 新增BT
        /// </summary>
        /// <param name="userEntity"></param>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertSB_NDGLYWWL008BT(UserManagementEntity userEntity, SB_NDGLYWWL008BTEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_NDGLYWWL008BTBLL bll = new SB_NDGLYWWL008BTBLL();
                // A failed insert returns no value. Nothing in this method undoes work the BLL may
                // have done before it threw.
                return bll.InsertSB_NDGLYWWL008BT(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                ErrorEntity errorEntity = new ErrorEntity();
                throw new FaultException<ErrorEntity>(errorEntity, new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 修改BT
        /// </summary>
        /// <param name="userEntity"></param>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateSB_NDGLYWWL008BT(UserManagementEntity userEntity, SB_NDGLYWWL008BTEntity entity)
        {
            try
            {
                // The same identity check guards updates as guards reads. The entity's contents
                // are not compared with the caller anywhere in this method.
                CheckSSOUser(userEntity);
                SB_NDGLYWWL008BTBLL bll = new SB_NDGLYWWL008BTBLL();
                return bll.UpdateSB_NDGLYWWL008BT(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                ErrorEntity errorEntity = new ErrorEntity();
                throw new FaultException<ErrorEntity>(errorEntity, new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 删除BT
        /// </summary>
        /// <param name="userEntity"></param>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteSB_NDGLYWWL008BT(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_NDGLYWWL008BTBLL bll = new SB_NDGLYWWL008BTBLL();
                // The GUID is the only data sent to the BLL, so a caller cannot add further
                // conditions to a delete through this method.
                return bll.DeleteSB_NDGLYWWL008BT(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                ErrorEntity errorEntity = new ErrorEntity();
                throw new FaultException<ErrorEntity>(errorEntity, new FaultReason("An error occurred while processing the request."));
            }
        }

        /**************************************************** BT ****************************************************/

        /// <summary>
        /// 按GUID查询GFXX
        /// </summary>
        /// <param name="userEntity"></param>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public SB_NDGLYWWL008GFXXEntity QuerySB_NDGLYWWL008GFXXByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_NDGLYWWL008GFXXBLL bll = new SB_NDGLYWWL008GFXXBLL();
                // The return type holds a single entity. Any choice among several matching rows,
                // if the BLL meets one, is made inside the BLL.
                return bll.QuerySB_NDGLYWWL008GFXXByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                ErrorEntity errorEntity = new ErrorEntity();
                throw new FaultException<ErrorEntity>(errorEntity, new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 查询GFXX
        /// </summary>
        /// <param name="userEntity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL008GFXXEntity> QuerySB_NDGLYWWL008GFXXAll(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_NDGLYWWL008GFXXBLL bll = new SB_NDGLYWWL008GFXXBLL();
                // This call and ScreenSB_NDGLYWWL008GFXX each build their own BLL object, and no
                // result is cached between them in this class.
                return bll.QuerySB_NDGLYWWL008GFXXAll();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                ErrorEntity errorEntity = new ErrorEntity();
                throw new FaultException<ErrorEntity>(errorEntity, new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 查询GFXX（带条件）
        /// </summary>
        /// <param name="userEntity"></param>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL008GFXXEntity> ScreenSB_NDGLYWWL008GFXX(UserManagementEntity userEntity, SB_NDGLYWWL008GFXXEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_NDGLYWWL008GFXXBLL bll = new SB_NDGLYWWL008GFXXBLL();
                return bll.ScreenSB_NDGLYWWL008GFXX(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                ErrorEntity errorEntity = new ErrorEntity();
                throw new FaultException<ErrorEntity>(errorEntity, new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 新增GFXX
        /// </summary>
        /// <param name="userEntity"></param>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertSB_NDGLYWWL008GFXX(UserManagementEntity userEntity, SB_NDGLYWWL008GFXXEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_NDGLYWWL008GFXXBLL bll = new SB_NDGLYWWL008GFXXBLL();
                // A null entity is forwarded like any other. This method adds no validation before
                // the insert.
                return bll.InsertSB_NDGLYWWL008GFXX(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                ErrorEntity errorEntity = new ErrorEntity();
                throw new FaultException<ErrorEntity>(errorEntity, new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 修改GFXX
        /// </summary>
        /// <param name="userEntity"></param>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateSB_NDGLYWWL008GFXX(UserManagementEntity userEntity, SB_NDGLYWWL008GFXXEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_NDGLYWWL008GFXXBLL bll = new SB_NDGLYWWL008GFXXBLL();
                // On success the int comes straight from the BLL. On failure the throw in the
                // handler replaces it, so the client never sees a partial result.
                return bll.UpdateSB_NDGLYWWL008GFXX(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                ErrorEntity errorEntity = new ErrorEntity();
                throw new FaultException<ErrorEntity>(errorEntity, new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 删除GFXX
        /// </summary>
        /// <param name="userEntity"></param>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteSB_NDGLYWWL008GFXX(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_NDGLYWWL008GFXXBLL bll = new SB_NDGLYWWL008GFXXBLL();
                // Example: a caller passes the check and sends a GUID string, and the BLL's delete
                // result is returned. If the BLL throws instead, the client gets the general fault
                // and no int.
                return bll.DeleteSB_NDGLYWWL008GFXX(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                ErrorEntity errorEntity = new ErrorEntity();
                throw new FaultException<ErrorEntity>(errorEntity, new FaultReason("An error occurred while processing the request."));
            }
        }

        /**************************************************** GFXX ****************************************************/

        /// <summary>
        /// 按GUID查询MX1
        /// </summary>
        /// <param name="userEntity"></param>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public SB_NDGLYWWL008MX1Entity QuerySB_NDGLYWWL008MX1ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                // Each call runs the check on its own. No result of an earlier check is stored or
                // reused anywhere in this class.
                CheckSSOUser(userEntity);
                SB_NDGLYWWL008MX1BLL bll = new SB_NDGLYWWL008MX1BLL();
                // queryGUID stays a string and is never parsed into System.Guid here. A value in
                // the wrong format is handled, or rejected, by the BLL.
                return bll.QuerySB_NDGLYWWL008MX1ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                ErrorEntity errorEntity = new ErrorEntity();
                throw new FaultException<ErrorEntity>(errorEntity, new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 查询MX1
        /// </summary>
        /// <param name="userEntity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL008MX1Entity> QuerySB_NDGLYWWL008MX1All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_NDGLYWWL008MX1BLL bll = new SB_NDGLYWWL008MX1BLL();
                // The list is built anew on every call through a fresh BLL. Repeated calls read
                // again instead of reusing an earlier result.
                return bll.QuerySB_NDGLYWWL008MX1All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                ErrorEntity errorEntity = new ErrorEntity();
                throw new FaultException<ErrorEntity>(errorEntity, new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 查询MX1（带条件）
        /// </summary>
        /// <param name="userEntity"></param>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL008MX1Entity> ScreenSB_NDGLYWWL008MX1(UserManagementEntity userEntity, SB_NDGLYWWL008MX1Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_NDGLYWWL008MX1BLL bll = new SB_NDGLYWWL008MX1BLL();
                // ScreenSB_NDGLYWWL008MX1 and QuerySB_NDGLYWWL008MX1All share the check and the
                // error handling. The only difference is that this one passes the entity to the
                // BLL.
                return bll.ScreenSB_NDGLYWWL008MX1(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                ErrorEntity errorEntity = new ErrorEntity();
                throw new FaultException<ErrorEntity>(errorEntity, new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 新增MX1
        /// </summary>
        /// <param name="userEntity"></param>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertSB_NDGLYWWL008MX1(UserManagementEntity userEntity, SB_NDGLYWWL008MX1Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_NDGLYWWL008MX1BLL bll = new SB_NDGLYWWL008MX1BLL();
                return bll.InsertSB_NDGLYWWL008MX1(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                ErrorEntity errorEntity = new ErrorEntity();
                throw new FaultException<ErrorEntity>(errorEntity, new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 修改MX1
        /// </summary>
        /// <param name="userEntity"></param>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateSB_NDGLYWWL008MX1(UserManagementEntity userEntity, SB_NDGLYWWL008MX1Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_NDGLYWWL008MX1BLL bll = new SB_NDGLYWWL008MX1BLL();
                // No key argument is taken, so the BLL must find the MX1 row to change from the
                // entity's own fields.
                return bll.UpdateSB_NDGLYWWL008MX1(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                ErrorEntity errorEntity = new ErrorEntity();
                throw new FaultException<ErrorEntity>(errorEntity, new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 删除MX1
        /// </summary>
        /// <param name="userEntity"></param>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteSB_NDGLYWWL008MX1(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_NDGLYWWL008MX1BLL bll = new SB_NDGLYWWL008MX1BLL();
                // An unknown GUID does not raise a fault in this method. Only an exception from
                // the check or from the BLL does.
                return bll.DeleteSB_NDGLYWWL008MX1(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                ErrorEntity errorEntity = new ErrorEntity();
                throw new FaultException<ErrorEntity>(errorEntity, new FaultReason("An error occurred while processing the request."));
            }
        }

        /**************************************************** MX1 ****************************************************/

        /// <summary>
        /// 按GUID查询MX2
        /// </summary>
        /// <param name="userEntity"></param>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public SB_NDGLYWWL008MX2Entity QuerySB_NDGLYWWL008MX2ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                // CheckSSOUser receives the whole UserManagementEntity, and it alone decides which
                // of its fields are checked.
                CheckSSOUser(userEntity);
                SB_NDGLYWWL008MX2BLL bll = new SB_NDGLYWWL008MX2BLL();
                return bll.QuerySB_NDGLYWWL008MX2ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                ErrorEntity errorEntity = new ErrorEntity();
                // This handler matches every other one in the class. A client therefore treats a
                // failed MX2 read exactly like a failed BT or GFXX read.
                throw new FaultException<ErrorEntity>(errorEntity, new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 查询MX2
        /// </summary>
        /// <param name="userEntity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL008MX2Entity> QuerySB_NDGLYWWL008MX2All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_NDGLYWWL008MX2BLL bll = new SB_NDGLYWWL008MX2BLL();
                return bll.QuerySB_NDGLYWWL008MX2All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                ErrorEntity errorEntity = new ErrorEntity();
                throw new FaultException<ErrorEntity>(errorEntity, new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 查询MX2（带条件）
        /// </summary>
        /// <param name="userEntity"></param>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL008MX2Entity> ScreenSB_NDGLYWWL008MX2(UserManagementEntity userEntity, SB_NDGLYWWL008MX2Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_NDGLYWWL008MX2BLL bll = new SB_NDGLYWWL008MX2BLL();
                // The entity type serves as the shape of the query. Adding a field to
                // SB_NDGLYWWL008MX2Entity widens what a client can pass here without changing this
                // method's signature.
                return bll.ScreenSB_NDGLYWWL008MX2(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                ErrorEntity errorEntity = new ErrorEntity();
                throw new FaultException<ErrorEntity>(errorEntity, new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 新增MX2
        /// </summary>
        /// <param name="userEntity"></param>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertSB_NDGLYWWL008MX2(UserManagementEntity userEntity, SB_NDGLYWWL008MX2Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_NDGLYWWL008MX2BLL bll = new SB_NDGLYWWL008MX2BLL();
                // Insert and update take the same entity type, and this layer does not mark which
                // fields a new row must carry.
                return bll.InsertSB_NDGLYWWL008MX2(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                ErrorEntity errorEntity = new ErrorEntity();
                throw new FaultException<ErrorEntity>(errorEntity, new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 修改MX2
        /// </summary>
        /// <param name="userEntity"></param>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateSB_NDGLYWWL008MX2(UserManagementEntity userEntity, SB_NDGLYWWL008MX2Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_NDGLYWWL008MX2BLL bll = new SB_NDGLYWWL008MX2BLL();
                return bll.UpdateSB_NDGLYWWL008MX2(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                ErrorEntity errorEntity = new ErrorEntity();
                throw new FaultException<ErrorEntity>(errorEntity, new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 删除MX2
        /// </summary>
        /// <param name="userEntity"></param>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteSB_NDGLYWWL008MX2(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_NDGLYWWL008MX2BLL bll = new SB_NDGLYWWL008MX2BLL();
                // A second delete with the same GUID reaches the BLL again. The BLL's answer, not
                // this method, decides what the client gets back for that duplicate request.
                return bll.DeleteSB_NDGLYWWL008MX2(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                ErrorEntity errorEntity = new ErrorEntity();
                throw new FaultException<ErrorEntity>(errorEntity, new FaultReason("An error occurred while processing the request."));
            }
        }

        /**************************************************** MX2 ****************************************************/

        /// <summary>
        /// 按GUID查询MX3
        /// </summary>
        /// <param name="userEntity"></param>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public SB_NDGLYWWL008MX3Entity QuerySB_NDGLYWWL008MX3ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_NDGLYWWL008MX3BLL bll = new SB_NDGLYWWL008MX3BLL();
                // A GUID that matches nothing is not turned into a fault here. The BLL's result
                // for that case is passed to the client.
                return bll.QuerySB_NDGLYWWL008MX3ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                ErrorEntity errorEntity = new ErrorEntity();
                throw new FaultException<ErrorEntity>(errorEntity, new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 查询MX3
        /// </summary>
        /// <param name="userEntity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL008MX3Entity> QuerySB_NDGLYWWL008MX3All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_NDGLYWWL008MX3BLL bll = new SB_NDGLYWWL008MX3BLL();
                // Empty results are passed on as an ordinary list result, not turned into a fault.
                return bll.QuerySB_NDGLYWWL008MX3All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                ErrorEntity errorEntity = new ErrorEntity();
                throw new FaultException<ErrorEntity>(errorEntity, new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 查询MX3（带条件）
        /// </summary>
        /// <param name="userEntity"></param>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL008MX3Entity> ScreenSB_NDGLYWWL008MX3(UserManagementEntity userEntity, SB_NDGLYWWL008MX3Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_NDGLYWWL008MX3BLL bll = new SB_NDGLYWWL008MX3BLL();
                // Any condition held in the entity is applied by the BLL. This method neither
                // reads the entity nor changes it.
                return bll.ScreenSB_NDGLYWWL008MX3(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                ErrorEntity errorEntity = new ErrorEntity();
                throw new FaultException<ErrorEntity>(errorEntity, new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 新增MX3
        /// </summary>
        /// <param name="userEntity"></param>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertSB_NDGLYWWL008MX3(UserManagementEntity userEntity, SB_NDGLYWWL008MX3Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_NDGLYWWL008MX3BLL bll = new SB_NDGLYWWL008MX3BLL();
                // The insert result is passed back unchanged. As with every method in this class,
                // a failure anywhere in the try block, including the identity check, is logged and
                // then returned as a fault whose reason holds a general message.
                return bll.InsertSB_NDGLYWWL008MX3(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                ErrorEntity errorEntity = new ErrorEntity();
                // Because this throw is the last statement of the handler, no call can leave the
                // method without either returning the BLL's int or throwing a fault.
                throw new FaultException<ErrorEntity>(errorEntity, new FaultReason("An error occurred while processing the request."));
            }
        }
    }
}
