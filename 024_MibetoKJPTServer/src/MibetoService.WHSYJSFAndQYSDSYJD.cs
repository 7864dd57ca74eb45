/*
 * Serves six groups of service operations, one region per record type, and each group offers
 * lookup by key, listing all records, filtered query, insert, update and delete. Every operation
 * follows the same path: it checks the caller's user entity with CheckSSOUser, creates a new
 * instance of the matching BLL class and returns that object's result unchanged. Each call builds
 * its own BLL object, so no instance state is shared between requests. Any exception from the
 * check or the BLL call is passed to WritingErrorLog and then rethrown to the client as a
 * FaultException<ErrorEntity> whose reason is the original exception message.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.BLL;

namespace Mibeto.KJPT.Server
{
    public partial class MibetoService : BaseService, IMibetoService
    {

        #region SB_WHSYJSF_WHSYJSFSBB

        /// <summary>
        /// 根据主键查询记录
        /// </summary>
        /// <returns>实体类</returns>
        public SB_WHSYJSF_WHSYJSFSBBEntity QuerySB_WHSYJSF_WHSYJSFSBBByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // The try covers the user check as well as the lookup. A failure in either step ends
            // in the same catch and reaches the caller as a fault, not as a null result.
            try
            {
                // The check runs before any BLL object is created. If it throws, no data access is
                // attempted for this request.
                CheckSSOUser(userEntity);
                // queryGUID is forwarded with no null, empty or format check here. What a missing
                // or unknown key yields is decided by the BLL lookup alone.
                return new SB_WHSYJSF_WHSYJSFSBBBLL().QuerySB_WHSYJSF_WHSYJSFSBBByGUID(queryGUID);
            }
            catch (Exception exception)
            {
                // The exception is logged on the server before the fault is built. The log can
                // keep the full exception, while the client receives only its message.
                WritingErrorLog(exception);
                // The fault detail is a new, empty ErrorEntity, and only exception.Message travels
                // in the FaultReason, so clients must read the reason text to learn what failed.
                // The original exception is not attached as an inner exception, so its type and
                // stack trace go no further than the log call.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(exception.Message));
            }
        }

        /// <summary>
        /// 查询全部记录
        /// </summary>
        /// <returns>实体类集合</returns>
        public List<SB_WHSYJSF_WHSYJSFSBBEntity> QuerySB_WHSYJSF_WHSYJSFSBBAll(UserManagementEntity userEntity)
        {
            // Same guard pattern as the key lookup: one catch handles failures from both the user
            // check and the query.
            try
            {
                CheckSSOUser(userEntity);
                // The full list is returned in one reply with no paging or limit applied at this
                // layer, so its size depends only on what the BLL returns.
                return new SB_WHSYJSF_WHSYJSFSBBBLL().QuerySB_WHSYJSF_WHSYJSFSBBAll();
            }
            catch (Exception exception)
            {
                WritingErrorLog(exception);
                // An empty list is a normal result that comes back without a fault. Only an
                // exception turns into a FaultException.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(exception.Message));
            }
        }

        /// <summary>
        /// 条件查询
        /// </summary>
        /// <returns>实体类集合</returns>
        public List<SB_WHSYJSF_WHSYJSFSBBEntity> ScreenSB_WHSYJSF_WHSYJSFSBB(UserManagementEntity userEntity, SB_WHSYJSF_WHSYJSFSBBEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                // entity acts as the filter and is forwarded as is. Which of its fields count as
                // criteria, and how a null entity is treated, are left to the BLL's Screen method.
                return new SB_WHSYJSF_WHSYJSFSBBBLL().ScreenSB_WHSYJSF_WHSYJSFSBB(entity);
            }
            catch (Exception exception)
            {
                WritingErrorLog(exception);
                // The fault reason carries the raw exception text, so a message produced by the
                // filter query is shown to the caller word for word.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(exception.Message));
            }
        }

        /// <summary>
        /// 添加
        /// </summary>
        public int InsertSB_WHSYJSF_WHSYJSFSBB(UserManagementEntity userEntity, SB_WHSYJSF_WHSYJSFSBBEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                // The int from the BLL is returned unchanged. This layer runs no success test on
                // it, so callers must interpret the value themselves.
                return new SB_WHSYJSF_WHSYJSFSBBBLL().InsertSB_WHSYJSF_WHSYJSFSBB(entity);
            }
            catch (Exception exception)
            {
                WritingErrorLog(exception);
                // If the insert throws, the caller gets a fault instead of an int, so no return
                // value has to be reserved for failure at this layer.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(exception.Message));
            }
        }

        /// <summary>
        /// 编辑
        /// </summary>
        public int UpdateSB_WHSYJSF_WHSYJSFSBB(UserManagementEntity userEntity, SB_WHSYJSF_WHSYJSFSBBEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                // The whole entity is handed to the BLL update. Any rule about which record is
                // matched and which fields are written lives there, not here.
                return new SB_WHSYJSF_WHSYJSFSBBBLL().UpdateSB_WHSYJSF_WHSYJSFSBB(entity);
            }
            catch (Exception exception)
            {
                WritingErrorLog(exception);
                // An update that fails partway through still leaves the client with only a fault
                // message. Any rollback would have to happen below this method.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(exception.Message));
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        public int DeleteSB_WHSYJSF_WHSYJSFSBB(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                // deleteGUID goes straight to the BLL delete without a check. The int result is
                // passed back unchanged, whatever the BLL reports for a key that matches nothing.
                return new SB_WHSYJSF_WHSYJSFSBBBLL().DeleteSB_WHSYJSF_WHSYJSFSBB(deleteGUID);
            }
            catch (Exception exception)
            {
                WritingErrorLog(exception);
                // The same wrapping as every other operation lets a client handle all failures in
                // this file through one fault type.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(exception.Message));
            }
        }

        #endregion

        #region SB_WHSYJSF_WHSYJSFDKDJBGB

        /// <summary>
        /// 根据主键查询记录
        /// </summary>
        /// <returns>实体类</returns>
        public SB_WHSYJSF_WHSYJSFDKDJBGBEntity QuerySB_WHSYJSF_WHSYJSFDKDJBGBByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // This region repeats the pattern of the one before it for the
            // SB_WHSYJSF_WHSYJSFDKDJBGB record type.
            try
            {
                CheckSSOUser(userEntity);
                // A new SB_WHSYJSF_WHSYJSFDKDJBGBBLL is created for each call and dropped when it
                // returns. No instance state carries over from one request to the next.
                return new SB_WHSYJSF_WHSYJSFDKDJBGBBLL().QuerySB_WHSYJSF_WHSYJSFDKDJBGBByGUID(queryGUID);
            }
            catch (Exception exception)
            {
                WritingErrorLog(exception);
                // Because the reason is built from exception.Message, an exception with an empty
                // message reaches the client as a fault with an empty reason.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(exception.Message));
            }
        }

        /// <summary>
        /// 查询全部记录
        /// </summary>
        /// <returns>实体类集合</returns>
        public List<SB_WHSYJSF_WHSYJSFDKDJBGBEntity> QuerySB_WHSYJSF_WHSYJSFDKDJBGBAll(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                // The whole set is returned unfiltered. Use the Screen operation when only
                // matching records are wanted.
                return new SB_WHSYJSF_WHSYJSFDKDJBGBBLL().QuerySB_WHSYJSF_WHSYJSFDKDJBGBAll();
            }
            catch (Exception exception)
            {
                WritingErrorLog(exception);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(exception.Message));
            }
        }

        /// <summary>
        /// 条件查询
        /// </summary>
        /// <returns>实体类集合</returns>
        public List<SB_WHSYJSF_WHSYJSFDKDJBGBEntity> ScreenSB_WHSYJSF_WHSYJSFDKDJBGB(UserManagementEntity userEntity, SB_WHSYJSF_WHSYJSFDKDJBGBEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                // The filter entity shares its type with insert and update, so the same object
                // shape serves both as query criteria and as data to store.
                return new SB_WHSYJSF_WHSYJSFDKDJBGBBLL().ScreenSB_WHSYJSF_WHSYJSFDKDJBGB(entity);
            }
            catch (Exception exception)
            {
                WritingErrorLog(exception);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(exception.Message));
            }
        }

        /// <summary>
        /// 添加
        /// </summary>
        public int InsertSB_WHSYJSF_WHSYJSFDKDJBGB(UserManagementEntity userEntity, SB_WHSYJSF_WHSYJSFDKDJBGBEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                // The user check runs first here as well. A write is never attempted for a caller
                // whose check throws.
                return new SB_WHSYJSF_WHSYJSFDKDJBGBBLL().InsertSB_WHSYJSF_WHSYJSFDKDJBGB(entity);
            }
            catch (Exception exception)
            {
                WritingErrorLog(exception);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(exception.Message));
            }
        }

        /// <summary>
        /// 编辑
        /// </summary>
        public int UpdateSB_WHSYJSF_WHSYJSFDKDJBGB(UserManagementEntity userEntity, SB_WHSYJSF_WHSYJSFDKDJBGBEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                // The returned int is whatever the BLL update reports, forwarded without change.
                return new SB_WHSYJSF_WHSYJSFDKDJBGBBLL().UpdateSB_WHSYJSF_WHSYJSFDKDJBGB(entity);
            }
            catch (Exception exception)
            {
                WritingErrorLog(exception);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(exception.Message));
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        public int DeleteSB_WHSYJSF_WHSYJSFDKDJBGB(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                // The key is passed on unvalidated. A null or empty deleteGUID reaches the BLL
                // exactly as the client sent it.
                return new SB_WHSYJSF_WHSYJSFDKDJBGBBLL().DeleteSB_WHSYJSF_WHSYJSFDKDJBGB(deleteGUID);
            }
            catch (Exception exception)
            {
                WritingErrorLog(exception);
                // Logging happens before the throw, so a failed delete is recorded on the server
                // even though the client sees only the message.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(exception.Message));
            }
        }

        #endregion

        #region SB_WHSYJSF_BT

        /// <summary>
        /// 根据主键查询记录
        /// </summary>
        /// <returns>实体类</returns>
        public SB_WHSYJSF_BTEntity QuerySB_WHSYJSF_BTByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // This region applies the same check, call and fault sequence to the SB_WHSYJSF_BT
            // record type.
            try
            {
                CheckSSOUser(userEntity);
                // The lookup result is returned as the BLL produced it. This method neither fills
                // in nor replaces a missing record.
                return new SB_WHSYJSF_BTBLL().QuerySB_WHSYJSF_BTByGUID(queryGUID);
            }
            catch (Exception exception)
            {
                WritingErrorLog(exception);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(exception.Message));
            }
        }

        /// <summary>
        /// 查询全部记录
        /// </summary>
        /// <returns>实体类集合</returns>
        public List<SB_WHSYJSF_BTEntity> QuerySB_WHSYJSF_BTAll(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                // As with the other list operations, all records come back in a single reply.
                return new SB_WHSYJSF_BTBLL().QuerySB_WHSYJSF_BTAll();
            }
            catch (Exception exception)
            {
                WritingErrorLog(exception);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(exception.Message));
            }
        }

        /// <summary>
        /// 条件查询
        /// </summary>
        /// <returns>实体类集合</returns>
        public List<SB_WHSYJSF_BTEntity> ScreenSB_WHSYJSF_BT(UserManagementEntity userEntity, SB_WHSYJSF_BTEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                // Filtering is entirely the BLL's work. This method adds no criteria of its own,
                // such as limiting results to the calling user.
                return new SB_WHSYJSF_BTBLL().ScreenSB_WHSYJSF_BT(entity);
            }
            catch (Exception exception)
            {
                WritingErrorLog(exception);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(exception.Message));
            }
        }

        /// <summary>
        /// 添加
        /// </summary>
        public int InsertSB_WHSYJSF_BT(UserManagementEntity userEntity, SB_WHSYJSF_BTEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                // The entity is not inspected before the insert. Required fields and duplicate
                // keys are handled, if at all, by the BLL and its storage.
                return new SB_WHSYJSF_BTBLL().InsertSB_WHSYJSF_BT(entity);
            }
            catch (Exception exception)
            {
                WritingErrorLog(exception);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(exception.Message));
            }
        }

        /// <summary>
        /// 编辑
        /// </summary>
        public int UpdateSB_WHSYJSF_BT(UserManagementEntity userEntity, SB_WHSYJSF_BTEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                // No check is made here that the record exists before updating. Whatever the BLL
                // does with an unknown key becomes this method's result or fault.
                return new SB_WHSYJSF_BTBLL().UpdateSB_WHSYJSF_BT(entity);
            }
            catch (Exception exception)
            {
                WritingErrorLog(exception);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(exception.Message));
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        public int DeleteSB_WHSYJSF_BT(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                // Delete takes only the key, not the entity, so the caller needs nothing beyond
                // the GUID to remove a record.
                return new SB_WHSYJSF_BTBLL().DeleteSB_WHSYJSF_BT(deleteGUID);
            }
            catch (Exception exception)
            {
                WritingErrorLog(exception);
                // Every catch in this file ends in a throw, so no operation here returns a default
                // value after an error.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(exception.Message));
            }
        }

        #endregion

        #region SB_QYSDS_YJD_A_2014

        /// <summary>
        /// 根据主键查询记录
        /// </summary>
        /// <returns>实体类</returns>
        public SB_QYSDS_YJD_A_2014Entity QuerySB_QYSDS_YJD_A_2014ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // The SB_QYSDS_YJD_A_2014 region follows the same six-operation layout as the regions
            // before it.
            try
            {
                CheckSSOUser(userEntity);
                // The BLL object lives only for this call. Nothing read here is kept for later
                // requests in this class.
                return new SB_QYSDS_YJD_A_2014BLL().QuerySB_QYSDS_YJD_A_2014ByGUID(queryGUID);
            }
            catch (Exception exception)
            {
                WritingErrorLog(exception);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(exception.Message));
            }
        }

        /// <summary>
        /// 查询全部记录
        /// </summary>
        /// <returns>实体类集合</returns>
        public List<SB_QYSDS_YJD_A_2014Entity> QuerySB_QYSDS_YJD_A_2014All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                // The result reaches the client exactly as the BLL returned it. This layer does no
                // sorting or trimming.
                return new SB_QYSDS_YJD_A_2014BLL().QuerySB_QYSDS_YJD_A_2014All();
            }
            catch (Exception exception)
            {
                WritingErrorLog(exception);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(exception.Message));
            }
        }

        /// <summary>
        /// 条件查询
        /// </summary>
        /// <returns>实体类集合</returns>
        public List<SB_QYSDS_YJD_A_2014Entity> ScreenSB_QYSDS_YJD_A_2014(UserManagementEntity userEntity, SB_QYSDS_YJD_A_2014Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                // A null or empty filter entity is not rejected here. Its meaning is up to the
                // BLL.
                return new SB_QYSDS_YJD_A_2014BLL().ScreenSB_QYSDS_YJD_A_2014(entity);
            }
            catch (Exception exception)
            {
                WritingErrorLog(exception);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(exception.Message));
            }
        }

        /// <summary>
        /// 添加
        /// </summary>
        public int InsertSB_QYSDS_YJD_A_2014(UserManagementEntity userEntity, SB_QYSDS_YJD_A_2014Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                // Insert returns the BLL's int unchanged, and the caller must know what that value
                // means for this record type.
                return new SB_QYSDS_YJD_A_2014BLL().InsertSB_QYSDS_YJD_A_2014(entity);
            }
            catch (Exception exception)
            {
                WritingErrorLog(exception);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(exception.Message));
            }
        }

        /// <summary>
        /// 编辑
        /// </summary>
        public int UpdateSB_QYSDS_YJD_A_2014(UserManagementEntity userEntity, SB_QYSDS_YJD_A_2014Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                // If the user check throws, the update is never reached, and that exception's
                // message becomes the fault reason.
                return new SB_QYSDS_YJD_A_2014BLL().UpdateSB_QYSDS_YJD_A_2014(entity);
            }
            catch (Exception exception)
            {
                WritingErrorLog(exception);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(exception.Message));
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        public int DeleteSB_QYSDS_YJD_A_2014(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                // The GUID is the only input the BLL delete receives, apart from anything it reads
                // on its own.
                return new SB_QYSDS_YJD_A_2014BLL().DeleteSB_QYSDS_YJD_A_2014(deleteGUID);
            }
            catch (Exception exception)
            {
                WritingErrorLog(exception);
                // Clients see the same fault type here as from every other operation in this
                // class.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(exception.Message));
            }
        }

        #endregion

        #region SB_QYSDS_YJD_A_2014_BT

        /// <summary>
        /// 根据主键查询记录
        /// </summary>
        /// <returns>实体类</returns>
        public SB_QYSDS_YJD_A_2014_BTEntity QuerySB_QYSDS_YJD_A_2014_BTByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // The SB_QYSDS_YJD_A_2014_BT region uses the same guard, call and fault steps.
            try
            {
                CheckSSOUser(userEntity);
                // queryGUID is passed through untouched. Lookups by an unknown key follow the
                // BLL's behaviour.
                return new SB_QYSDS_YJD_A_2014_BTBLL().QuerySB_QYSDS_YJD_A_2014_BTByGUID(queryGUID);
            }
            catch (Exception exception)
            {
                WritingErrorLog(exception);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(exception.Message));
            }
        }

        /// <summary>
        /// 查询全部记录
        /// </summary>
        /// <returns>实体类集合</returns>
        public List<SB_QYSDS_YJD_A_2014_BTEntity> QuerySB_QYSDS_YJD_A_2014_BTAll(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                // An empty list is a normal result here and is returned without any fault.
                return new SB_QYSDS_YJD_A_2014_BTBLL().QuerySB_QYSDS_YJD_A_2014_BTAll();
            }
            catch (Exception exception)
            {
                WritingErrorLog(exception);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(exception.Message));
            }
        }

        /// <summary>
        /// 条件查询
        /// </summary>
        /// <returns>实体类集合</returns>
        public List<SB_QYSDS_YJD_A_2014_BTEntity> ScreenSB_QYSDS_YJD_A_2014_BT(UserManagementEntity userEntity, SB_QYSDS_YJD_A_2014_BTEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                // The filter entity goes to the BLL without being changed or checked.
                return new SB_QYSDS_YJD_A_2014_BTBLL().ScreenSB_QYSDS_YJD_A_2014_BT(entity);
            }
            catch (Exception exception)
            {
                WritingErrorLog(exception);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(exception.Message));
            }
        }

        /// <summary>
        /// 添加
        /// </summary>
        public int InsertSB_QYSDS_YJD_A_2014_BT(UserManagementEntity userEntity, SB_QYSDS_YJD_A_2014_BTEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                // No validation of the entity takes place at this layer before the insert.
                return new SB_QYSDS_YJD_A_2014_BTBLL().InsertSB_QYSDS_YJD_A_2014_BT(entity);
            }
            catch (Exception exception)
            {
                WritingErrorLog(exception);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(exception.Message));
            }
        }

        /// <summary>
        /// 编辑
        /// </summary>
        public int UpdateSB_QYSDS_YJD_A_2014_BT(UserManagementEntity userEntity, SB_QYSDS_YJD_A_2014_BTEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                // The int result of the BLL update is passed back as is.
                return new SB_QYSDS_YJD_A_2014_BTBLL().UpdateSB_QYSDS_YJD_A_2014_BT(entity);
            }
            catch (Exception exception)
            {
                WritingErrorLog(exception);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(exception.Message));
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        public int DeleteSB_QYSDS_YJD_A_2014_BT(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                // Delete by key follows the same unchecked path as the other delete operations.
                return new SB_QYSDS_YJD_A_2014_BTBLL().DeleteSB_QYSDS_YJD_A_2014_BT(deleteGUID);
            }
            catch (Exception exception)
            {
                WritingErrorLog(exception);
                // The client sees only the message text, and the server log receives the full
                // exception first.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(exception.Message));
            }
        }

        #endregion

        #region SB_QYSDS_FZJGSDSFPB_2014_01

        /// <summary>
        /// 根据主键查询记录
        /// </summary>
        /// <returns>实体类</returns>
        public SB_QYSDS_FZJGSDSFPB_2014_01Entity QuerySB_QYSDS_FZJGSDSFPB_2014_01ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // The SB_QYSDS_FZJGSDSFPB_2014_01 region is the last group and uses the same pattern.
            try
            {
                CheckSSOUser(userEntity);
                // A new BLL instance handles this single lookup and is not reused.
                return new SB_QYSDS_FZJGSDSFPB_2014_01BLL().QuerySB_QYSDS_FZJGSDSFPB_2014_01ByGUID(queryGUID);
            }
            catch (Exception exception)
            {
                WritingErrorLog(exception);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(exception.Message));
            }
        }

        /// <summary>
        /// 查询全部记录
        /// </summary>
        /// <returns>实体类集合</returns>
        public List<SB_QYSDS_FZJGSDSFPB_2014_01Entity> QuerySB_QYSDS_FZJGSDSFPB_2014_01All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                // All records are returned in one reply, with no limit at this layer.
                return new SB_QYSDS_FZJGSDSFPB_2014_01BLL().QuerySB_QYSDS_FZJGSDSFPB_2014_01All();
            }
            catch (Exception exception)
            {
                WritingErrorLog(exception);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(exception.Message));
            }
        }

        /// <summary>
        /// 条件查询
        /// </summary>
        /// <returns>实体类集合</returns>
        public List<SB_QYSDS_FZJGSDSFPB_2014_01Entity> ScreenSB_QYSDS_FZJGSDSFPB_2014_01(UserManagementEntity userEntity, SB_QYSDS_FZJGSDSFPB_2014_01Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                // The matching rules for the filter entity belong to the BLL's Screen method.
                return new SB_QYSDS_FZJGSDSFPB_2014_01BLL().ScreenSB_QYSDS_FZJGSDSFPB_2014_01(entity);
            }
            catch (Exception exception)
            {
                WritingErrorLog(exception);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(exception.Message));
            }
        }

        /// <summary>
        /// 添加
        /// </summary>
        public int InsertSB_QYSDS_FZJGSDSFPB_2014_01(UserManagementEntity userEntity, SB_QYSDS_FZJGSDSFPB_2014_01Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                // The BLL's int is forwarded unchanged, and a failure arrives as a fault instead.
                return new SB_QYSDS_FZJGSDSFPB_2014_01BLL().InsertSB_QYSDS_FZJGSDSFPB_2014_01(entity);
            }
            catch (Exception exception)
            {
                WritingErrorLog(exception);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(exception.Message));
            }
        }

        /// <summary>
        /// 编辑
        /// </summary>
        public int UpdateSB_QYSDS_FZJGSDSFPB_2014_01(UserManagementEntity userEntity, SB_QYSDS_FZJGSDSFPB_2014_01Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                // The whole entity is passed through, so what gets updated is decided by the BLL.
                return new SB_QYSDS_FZJGSDSFPB_2014_01BLL().UpdateSB_QYSDS_FZJGSDSFPB_2014_01(entity);
            }
            catch (Exception exception)
            {
                WritingErrorLog(exception);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(exception.Message));
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        public int DeleteSB_QYSDS_FZJGSDSFPB_2014_01(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                // deleteGUID is not checked here, and the BLL's result comes back unchanged.
                return new SB_QYSDS_FZJGSDSFPB_2014_01BLL().DeleteSB_QYSDS_FZJGSDSFPB_2014_01(deleteGUID);
            }
            catch (Exception exception)
            {
                WritingErrorLog(exception);
                // As in every operation in this file, the exception is logged, then rethrown as a
                // fault carrying only its message.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(exception.Message));
            }
        }

        #endregion
    }
}
