/*
 * Exposes service operations that each run CheckSSOUser on the caller, create a fresh BLL object
 * for one record type, and hand the argument straight to that BLL method, returning its result
 * unchanged. The record types are SB_SDSNBA_CZ_QYFL_QYXX, the QYHB BT, GDXX, QYXX and GQZC types,
 * SB_SDSNBA_CZ_TZMXB and SB_SDSNBA_CZ_ZCHZ_BT, with lookup by GUID, list-all, filter by a sample
 * entity, insert, update and delete by GUID where a region offers them. Every operation keeps the
 * same order: check, create, call. Any exception along the way is logged with WritingErrorLog and
 * sent to the client as FaultException<ErrorEntity> carrying the original message. No state is
 * shared between calls, since each BLL object lives for one call only.
 */
using Mibeto.KJPT.Entity;
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.ServiceModel;

namespace Mibeto.KJPT.Server
{
    public partial class MibetoService
    {
        #region 上报申报农病-自治区农病-企业分类-企业信息
        /// <summary>
        /// [查询]SB_SDSNBA_CZ_QYFL_QYXX
        /// </summary>
        /// <param name="userEntity">userEntity</param>
        /// <param name="entity">实体</param>
        /// <returns></returns>
        public List<SB_SDSNBA_CZ_QYFL_QYXXEntity> ScreenSB_SDSNBA_CZ_QYFL_QYXX(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYFL_QYXXEntity entity)
        {
            // The try covers the user check as well as the data call, so a failed check ends up in
            // the same catch and reaches the client as a fault, just like an error from the data
            // layer.
            try
            {
                // Runs before the BLL object is created, so if it throws, no data access happens
                // for this call.
                CheckSSOUser(userEntity);
                // A new BLL instance per call means nothing is cached or shared between requests
                // in this layer.
                Mibeto.KJPT.BLL.SB_SDSNBA_CZ_QYFL_QYXXBLL objBLL = new BLL.SB_SDSNBA_CZ_QYFL_QYXXBLL();
                // The sample entity is handed on as received; which of its fields act as filters
                // is decided in the BLL, and this layer adds no null check, so a null entity goes
                // through unchanged.
                return objBLL.ScreenSB_SDSNBA_CZ_QYFL_QYXX(entity);
            }
            catch (Exception ex)
            {
                // Logging happens before the throw, because the fault raised next is built without
                // ex as its inner exception, so the original exception object and its stack trace
                // are not passed on past this point.
                WritingErrorLog(ex);
                // WCF sends a FaultException<ErrorEntity> to the client as a typed fault; the
                // detail is a new ErrorEntity built without arguments, so ex.Message in the reason
                // is the only part of the original error the caller sees. Catching Exception here
                // also rewraps a fault thrown further down into a new one with the same message.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// [插入]SB_SDSNBA_CZ_QYFL_QYXX
        /// </summary>
        /// <param name="userEntity">userEntity</param>
        /// <param name="entity">实体</param>
        /// <returns></returns>
        public int InsertSB_SDSNBA_CZ_QYFL_QYXX(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYFL_QYXXEntity entity)
        {
            // The insert is wrapped just like the filter operation above it, so a failure in the
            // check and a failure while saving look the same to the client.
            try
            {
                // An insert only reaches the BLL after this check returns without throwing.
                CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_SDSNBA_CZ_QYFL_QYXXBLL objBLL = new BLL.SB_SDSNBA_CZ_QYFL_QYXXBLL();
                // The int is passed back exactly as the BLL produced it; this layer does not
                // compare it with any expected value, so a caller has to judge success from it
                // alone.
                return objBLL.InsertSB_SDSNBA_CZ_QYFL_QYXX(entity);
            }
            catch (Exception ex)
            {
                // The log gets the whole exception, while the client gets only its message.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// [修改]SB_SDSNBA_CZ_QYFL_QYXX
        /// </summary>
        /// <param name="userEntity">userEntity</param>
        /// <param name="entity">实体</param>
        /// <returns></returns>
        public int UpdateSB_SDSNBA_CZ_QYFL_QYXX(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYFL_QYXXEntity entity)
        {
            // Kept in the same shape as the insert, so update failures are logged and reported
            // identically.
            try
            {
                CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_SDSNBA_CZ_QYFL_QYXXBLL objBLL = new BLL.SB_SDSNBA_CZ_QYFL_QYXXBLL();
                // The whole entity goes to the BLL, which decides which stored record it matches;
                // a record that does not exist is not turned into an error here, only an exception
                // thrown by the BLL is.
                return objBLL.UpdateSB_SDSNBA_CZ_QYFL_QYXX(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// [删除]SB_SDSNBA_CZ_QYFL_QYXX
        /// </summary>
        /// <param name="userEntity">userEntity</param>
        /// <param name="deleteGUID">GUID</param>
        /// <returns></returns>
        public int DeleteSB_SDSNBA_CZ_QYFL_QYXX(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_SDSNBA_CZ_QYFL_QYXXBLL objBLL = new BLL.SB_SDSNBA_CZ_QYFL_QYXXBLL();
                // deleteGUID is forwarded as a plain string without parsing, so an empty, null or
                // badly formed value is not rejected in this layer; if the BLL throws because of
                // it, the exception comes back through the catch as a fault.
                return objBLL.DeleteSB_SDSNBA_CZ_QYFL_QYXX(deleteGUID);
            }
            catch (Exception ex)
            {
                // Even a delete that fails at its first step, the user check, is logged here
                // before the fault is raised.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion

        #region 上报申报农病-自治区农病-企业申报-报头
        /// <summary>
        /// [查询]SB_SDSNBA_CZ_QYHB_BT
        /// </summary>
        /// <param name="userEntity">userEntity</param>
        /// <param name="queryGUID">GUID</param>
        /// <returns></returns>
        public SB_SDSNBA_CZ_QYHB_BTEntity QuerySB_SDSNBA_CZ_QYHB_BTByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // Each BT operation below repeats the check, create, call order, and each builds its
            // own SB_SDSNBA_CZ_QYHB_BTBLL, so two calls never share one.
            try
            {
                CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_SDSNBA_CZ_QYHB_BTBLL objBLL = new BLL.SB_SDSNBA_CZ_QYHB_BTBLL();
                // There is no check on the result, so whatever the BLL returns for a queryGUID
                // that matches nothing is what the client receives.
                return objBLL.QuerySB_SDSNBA_CZ_QYHB_BTByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// [查询]SB_SDSNBA_CZ_QYHB_BT所有数据
        /// </summary>
        /// <param name="userEntity">userEntity</param>
        /// <returns></returns>
        public List<SB_SDSNBA_CZ_QYHB_BTEntity> QuerySB_SDSNBA_CZ_QYHB_BTAll(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_SDSNBA_CZ_QYHB_BTBLL objBLL = new BLL.SB_SDSNBA_CZ_QYHB_BTBLL();
                // No filter is taken, so the client receives the full list the BLL builds in one
                // response; userEntity is used only by the check above.
                return objBLL.QuerySB_SDSNBA_CZ_QYHB_BTAll();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// [查询]SB_SDSNBA_CZ_QYHB_BT
        /// </summary>
        /// <param name="userEntity">userEntity</param>
        /// <param name="entity">实体</param>
        /// <returns></returns>
        public List<SB_SDSNBA_CZ_QYHB_BTEntity> ScreenSB_SDSNBA_CZ_QYHB_BT(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYHB_BTEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_SDSNBA_CZ_QYHB_BTBLL objBLL = new BLL.SB_SDSNBA_CZ_QYHB_BTBLL();
                // Returns the same list type as the list-all call; the difference is only the
                // sample entity, whose use as a filter lives in the BLL.
                return objBLL.ScreenSB_SDSNBA_CZ_QYHB_BT(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// [插入]SB_SDSNBA_CZ_QYHB_BT
        /// </summary>
        /// <param name="userEntity">userEntity</param>
        /// <param name="entity">实体</param>
        /// <returns></returns>
        public int InsertSB_SDSNBA_CZ_QYHB_BT(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYHB_BTEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_SDSNBA_CZ_QYHB_BTBLL objBLL = new BLL.SB_SDSNBA_CZ_QYHB_BTBLL();
                // The BT entity is not validated here, so required fields are left to the BLL.
                return objBLL.InsertSB_SDSNBA_CZ_QYHB_BT(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// [修改]SB_SDSNBA_CZ_QYHB_BT
        /// </summary>
        /// <param name="userEntity">userEntity</param>
        /// <param name="entity">实体</param>
        /// <returns></returns>
        public int UpdateSB_SDSNBA_CZ_QYHB_BT(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYHB_BTEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_SDSNBA_CZ_QYHB_BTBLL objBLL = new BLL.SB_SDSNBA_CZ_QYHB_BTBLL();
                // An update whose entity holds no key for an existing record is sent on all the
                // same; any rejection has to come from the BLL.
                return objBLL.UpdateSB_SDSNBA_CZ_QYHB_BT(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// [删除]SB_SDSNBA_CZ_QYHB_BT
        /// </summary>
        /// <param name="userEntity">userEntity</param>
        /// <param name="deleteGUID">GUID</param>
        /// <returns></returns>
        public int DeleteSB_SDSNBA_CZ_QYHB_BT(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_SDSNBA_CZ_QYHB_BTBLL objBLL = new BLL.SB_SDSNBA_CZ_QYHB_BTBLL();
                // Only the GUID crosses into the BLL; the user entity stays in this layer after
                // the check.
                return objBLL.DeleteSB_SDSNBA_CZ_QYHB_BT(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion

        #region 上报申报农病-自治区农病-企业申报-国拨药品信息
        /// <summary>
        /// [查询]SB_SDSNBA_CZ_QYHB_GDXX
        /// </summary>
        /// <param name="userEntity">userEntity</param>
        /// <param name="queryGUID">GUID</param>
        /// <returns></returns>
        public SB_SDSNBA_CZ_QYHB_GDXXEntity QuerySB_SDSNBA_CZ_QYHB_GDXXByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                // A different BLL type from the BT region, used the same way: built, called once,
                // then dropped when the method returns.
                Mibeto.KJPT.BLL.SB_SDSNBA_CZ_QYHB_GDXXBLL objBLL = new BLL.SB_SDSNBA_CZ_QYHB_GDXXBLL();
                // The GUID string is passed on as received, without trimming or format checks.
                return objBLL.QuerySB_SDSNBA_CZ_QYHB_GDXXByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// [查询]SB_SDSNBA_CZ_QYHB_GDXX所有数据
        /// </summary>
        /// <param name="userEntity">userEntity</param>
        /// <returns></returns>
        public List<SB_SDSNBA_CZ_QYHB_GDXXEntity> QuerySB_SDSNBA_CZ_QYHB_GDXXAll(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_SDSNBA_CZ_QYHB_GDXXBLL objBLL = new BLL.SB_SDSNBA_CZ_QYHB_GDXXBLL();
                // Whatever size the list has, it is returned to the client unchanged.
                return objBLL.QuerySB_SDSNBA_CZ_QYHB_GDXXAll();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// [查询]SB_SDSNBA_CZ_QYHB_GDXX
        /// </summary>
        /// <param name="userEntity">userEntity</param>
        /// <param name="entity">实体</param>
        /// <returns></returns>
        public List<SB_SDSNBA_CZ_QYHB_GDXXEntity> ScreenSB_SDSNBA_CZ_QYHB_GDXX(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYHB_GDXXEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_SDSNBA_CZ_QYHB_GDXXBLL objBLL = new BLL.SB_SDSNBA_CZ_QYHB_GDXXBLL();
                return objBLL.ScreenSB_SDSNBA_CZ_QYHB_GDXX(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// [插入]SB_SDSNBA_CZ_QYHB_GDXX
        /// </summary>
        /// <param name="userEntity">userEntity</param>
        /// <param name="entity">实体</param>
        /// <returns></returns>
        public int InsertSB_SDSNBA_CZ_QYHB_GDXX(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYHB_GDXXEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_SDSNBA_CZ_QYHB_GDXXBLL objBLL = new BLL.SB_SDSNBA_CZ_QYHB_GDXXBLL();
                // The GDXX insert receives the client's entity unchanged; nothing in this layer
                // sets defaults or keys on it before the BLL call.
                return objBLL.InsertSB_SDSNBA_CZ_QYHB_GDXX(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// [修改]SB_SDSNBA_CZ_QYHB_GDXX
        /// </summary>
        /// <param name="userEntity">userEntity</param>
        /// <param name="entity">实体</param>
        /// <returns></returns>
        public int UpdateSB_SDSNBA_CZ_QYHB_GDXX(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYHB_GDXXEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_SDSNBA_CZ_QYHB_GDXXBLL objBLL = new BLL.SB_SDSNBA_CZ_QYHB_GDXXBLL();
                // The BLL object used here is not the one from any earlier call, so no state
                // carries over from an insert to a later update.
                return objBLL.UpdateSB_SDSNBA_CZ_QYHB_GDXX(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// [删除]SB_SDSNBA_CZ_QYHB_GDXX
        /// </summary>
        /// <param name="userEntity">userEntity</param>
        /// <param name="deleteGUID">GUID</param>
        /// <returns></returns>
        public int DeleteSB_SDSNBA_CZ_QYHB_GDXX(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_SDSNBA_CZ_QYHB_GDXXBLL objBLL = new BLL.SB_SDSNBA_CZ_QYHB_GDXXBLL();
                return objBLL.DeleteSB_SDSNBA_CZ_QYHB_GDXX(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // For GDXX as for the other types, the fault's detail type is ErrorEntity, which a
                // client can catch as FaultException<ErrorEntity> to read the reason.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion

        #region 上报申报农病-自治区农病-企业申报-企业信息
        /// <summary>
        /// [查询]SB_SDSNBA_CZ_QYHB_QYXX
        /// </summary>
        /// <param name="userEntity">userEntity</param>
        /// <param name="queryGUID">GUID</param>
        /// <returns></returns>
        public SB_SDSNBA_CZ_QYHB_QYXXEntity QuerySB_SDSNBA_CZ_QYHB_QYXXByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_SDSNBA_CZ_QYHB_QYXXBLL objBLL = new BLL.SB_SDSNBA_CZ_QYHB_QYXXBLL();
                // QYHB_QYXX is a separate type from the QYFL_QYXX in the first region; this lookup
                // goes to SB_SDSNBA_CZ_QYHB_QYXXBLL, not SB_SDSNBA_CZ_QYFL_QYXXBLL.
                return objBLL.QuerySB_SDSNBA_CZ_QYHB_QYXXByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// [查询]SB_SDSNBA_CZ_QYHB_QYXX所有数据
        /// </summary>
        /// <param name="userEntity">userEntity</param>
        /// <returns></returns>
        public List<SB_SDSNBA_CZ_QYHB_QYXXEntity> QuerySB_SDSNBA_CZ_QYHB_QYXXAll(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_SDSNBA_CZ_QYHB_QYXXBLL objBLL = new BLL.SB_SDSNBA_CZ_QYHB_QYXXBLL();
                // Returns the full QYHB_QYXX list through its own BLL; nothing here limits how
                // many records are sent back.
                return objBLL.QuerySB_SDSNBA_CZ_QYHB_QYXXAll();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// [查询]SB_SDSNBA_CZ_QYHB_QYXX
        /// </summary>
        /// <param name="userEntity">userEntity</param>
        /// <param name="entity">实体</param>
        /// <returns></returns>
        public List<SB_SDSNBA_CZ_QYHB_QYXXEntity> ScreenSB_SDSNBA_CZ_QYHB_QYXX(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYHB_QYXXEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_SDSNBA_CZ_QYHB_QYXXBLL objBLL = new BLL.SB_SDSNBA_CZ_QYHB_QYXXBLL();
                // Only the returned list goes back to the client; changes the BLL might make to
                // the filter entity are not sent back, since it is a plain in parameter.
                return objBLL.ScreenSB_SDSNBA_CZ_QYHB_QYXX(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// [插入]SB_SDSNBA_CZ_QYHB_QYXX
        /// </summary>
        /// <param name="userEntity">userEntity</param>
        /// <param name="entity">实体</param>
        /// <returns></returns>
        public int InsertSB_SDSNBA_CZ_QYHB_QYXX(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYHB_QYXXEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_SDSNBA_CZ_QYHB_QYXXBLL objBLL = new BLL.SB_SDSNBA_CZ_QYHB_QYXXBLL();
                // The QYHB_QYXX entity passes through with no check that it is non-null.
                return objBLL.InsertSB_SDSNBA_CZ_QYHB_QYXX(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// [修改]SB_SDSNBA_CZ_QYHB_QYXX
        /// </summary>
        /// <param name="userEntity">userEntity</param>
        /// <param name="entity">实体</param>
        /// <returns></returns>
        public int UpdateSB_SDSNBA_CZ_QYHB_QYXX(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYHB_QYXXEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_SDSNBA_CZ_QYHB_QYXXBLL objBLL = new BLL.SB_SDSNBA_CZ_QYHB_QYXXBLL();
                // The BLL's int is the whole reply, and no fault is raised here for any value it
                // takes.
                return objBLL.UpdateSB_SDSNBA_CZ_QYHB_QYXX(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// [删除]SB_SDSNBA_CZ_QYHB_QYXX
        /// </summary>
        /// <param name="userEntity">userEntity</param>
        /// <param name="deleteGUID">GUID</param>
        /// <returns></returns>
        public int DeleteSB_SDSNBA_CZ_QYHB_QYXX(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_SDSNBA_CZ_QYHB_QYXXBLL objBLL = new BLL.SB_SDSNBA_CZ_QYHB_QYXXBLL();
                // Deletes in the QYHB_QYXX type only; a QYFL_QYXX record is deleted through
                // DeleteSB_SDSNBA_CZ_QYFL_QYXX instead.
                return objBLL.DeleteSB_SDSNBA_CZ_QYHB_QYXX(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion

        #region 申报申报表_自治区-企业合并表-国拨疫苗_22列
        /// <summary>
        /// [查询]SB_SDSNBA_CZ_QYHB_GQZC
        /// </summary>
        /// <param name="userEntity">userEntity</param>
        /// <param name="queryGUID">GUID</param>
        /// <returns></returns>
        public SB_SDSNBA_CZ_QYHB_GQZCEntity QuerySB_SDSNBA_CZ_QYHB_GQZCByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_SDSNBA_CZ_QYHB_GQZCBLL objBLL = new BLL.SB_SDSNBA_CZ_QYHB_GQZCBLL();
                // A GQZC record is looked up by its GUID; the fault path below is the only way an
                // error in the lookup reaches the client.
                return objBLL.QuerySB_SDSNBA_CZ_QYHB_GQZCByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// [查询]SB_SDSNBA_CZ_QYHB_GQZC所有数据
        /// </summary>
        /// <param name="userEntity">userEntity</param>
        /// <returns></returns>
        public List<SB_SDSNBA_CZ_QYHB_GQZCEntity> QuerySB_SDSNBA_CZ_QYHB_GQZCAll(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_SDSNBA_CZ_QYHB_GQZCBLL objBLL = new BLL.SB_SDSNBA_CZ_QYHB_GQZCBLL();
                return objBLL.QuerySB_SDSNBA_CZ_QYHB_GQZCAll();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// [查询]SB_SDSNBA_CZ_QYHB_GQZC
        /// </summary>
        /// <param name="userEntity">userEntity</param>
        /// <param name="entity">实体</param>
        /// <returns></returns>
        public List<SB_SDSNBA_CZ_QYHB_GQZCEntity> ScreenSB_SDSNBA_CZ_QYHB_GQZC(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYHB_GQZCEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_SDSNBA_CZ_QYHB_GQZCBLL objBLL = new BLL.SB_SDSNBA_CZ_QYHB_GQZCBLL();
                // Filter results for GQZC come back in whatever order the BLL produces; no sorting
                // is applied here.
                return objBLL.ScreenSB_SDSNBA_CZ_QYHB_GQZC(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// [插入]SB_SDSNBA_CZ_QYHB_GQZC
        /// </summary>
        /// <param name="userEntity">userEntity</param>
        /// <param name="entity">实体</param>
        /// <returns></returns>
        public int InsertSB_SDSNBA_CZ_QYHB_GQZC(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYHB_GQZCEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_SDSNBA_CZ_QYHB_GQZCBLL objBLL = new BLL.SB_SDSNBA_CZ_QYHB_GQZCBLL();
                // Returns the BLL's int for the GQZC insert without change.
                return objBLL.InsertSB_SDSNBA_CZ_QYHB_GQZC(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// [修改]SB_SDSNBA_CZ_QYHB_GQZC
        /// </summary>
        /// <param name="userEntity">userEntity</param>
        /// <param name="entity">实体</param>
        /// <returns></returns>
        public int UpdateSB_SDSNBA_CZ_QYHB_GQZC(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYHB_GQZCEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_SDSNBA_CZ_QYHB_GQZCBLL objBLL = new BLL.SB_SDSNBA_CZ_QYHB_GQZCBLL();
                return objBLL.UpdateSB_SDSNBA_CZ_QYHB_GQZC(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// [删除]SB_SDSNBA_CZ_QYHB_GQZC
        /// </summary>
        /// <param name="userEntity">userEntity</param>
        /// <param name="deleteGUID">GUID</param>
        /// <returns></returns>
        public int DeleteSB_SDSNBA_CZ_QYHB_GQZC(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_SDSNBA_CZ_QYHB_GQZCBLL objBLL = new BLL.SB_SDSNBA_CZ_QYHB_GQZCBLL();
                // The return value is not interpreted, so whatever count or code the BLL returns
                // arrives as a normal reply, not a fault.
                return objBLL.DeleteSB_SDSNBA_CZ_QYHB_GQZC(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion

        #region 上报申报农病-自治区农病-投资明细表
        /// <summary>
        /// [查询]SB_SDSNBA_CZ_TZMXB
        /// </summary>
        /// <param name="userEntity">userEntity</param>
        /// <param name="queryGUID">GUID</param>
        /// <returns></returns>
        public SB_SDSNBA_CZ_TZMXBEntity QuerySB_SDSNBA_CZ_TZMXBByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_SDSNBA_CZ_TZMXBBLL objBLL = new BLL.SB_SDSNBA_CZ_TZMXBBLL();
                // The TZMXB lookup takes the GUID string as is; the region's other operations use
                // the same BLL type, with one new instance each.
                return objBLL.QuerySB_SDSNBA_CZ_TZMXBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// [查询]SB_SDSNBA_CZ_TZMXB所有数据
        /// </summary>
        /// <param name="userEntity">userEntity</param>
        /// <returns></returns>
        public List<SB_SDSNBA_CZ_TZMXBEntity> QuerySB_SDSNBA_CZ_TZMXBAll(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_SDSNBA_CZ_TZMXBBLL objBLL = new BLL.SB_SDSNBA_CZ_TZMXBBLL();
                // The TZMXB list is returned whole; no paging or limit is applied in this layer.
                return objBLL.QuerySB_SDSNBA_CZ_TZMXBAll();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// [查询]SB_SDSNBA_CZ_TZMXB
        /// </summary>
        /// <param name="userEntity">userEntity</param>
        /// <param name="entity">实体</param>
        /// <returns></returns>
        public List<SB_SDSNBA_CZ_TZMXBEntity> ScreenSB_SDSNBA_CZ_TZMXB(UserManagementEntity userEntity, SB_SDSNBA_CZ_TZMXBEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_SDSNBA_CZ_TZMXBBLL objBLL = new BLL.SB_SDSNBA_CZ_TZMXBBLL();
                return objBLL.ScreenSB_SDSNBA_CZ_TZMXB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// [插入]SB_SDSNBA_CZ_TZMXB
        /// </summary>
        /// <param name="userEntity">userEntity</param>
        /// <param name="entity">实体</param>
        /// <returns></returns>
        public int InsertSB_SDSNBA_CZ_TZMXB(UserManagementEntity userEntity, SB_SDSNBA_CZ_TZMXBEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_SDSNBA_CZ_TZMXBBLL objBLL = new BLL.SB_SDSNBA_CZ_TZMXBBLL();
                // An exception thrown while saving is logged and then returned to the client as a
                // fault, so the caller receives no int in that case.
                return objBLL.InsertSB_SDSNBA_CZ_TZMXB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// [修改]SB_SDSNBA_CZ_TZMXB
        /// </summary>
        /// <param name="userEntity">userEntity</param>
        /// <param name="entity">实体</param>
        /// <returns></returns>
        public int UpdateSB_SDSNBA_CZ_TZMXB(UserManagementEntity userEntity, SB_SDSNBA_CZ_TZMXBEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_SDSNBA_CZ_TZMXBBLL objBLL = new BLL.SB_SDSNBA_CZ_TZMXBBLL();
                // An update of a TZMXB record returns only the BLL's int; the updated entity
                // itself is not sent back.
                return objBLL.UpdateSB_SDSNBA_CZ_TZMXB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// [删除]SB_SDSNBA_CZ_TZMXB
        /// </summary>
        /// <param name="userEntity">userEntity</param>
        /// <param name="deleteGUID">GUID</param>
        /// <returns></returns>
        public int DeleteSB_SDSNBA_CZ_TZMXB(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_SDSNBA_CZ_TZMXBBLL objBLL = new BLL.SB_SDSNBA_CZ_TZMXBBLL();
                // deleteGUID reaches the TZMXB BLL exactly as the client sent it.
                return objBLL.DeleteSB_SDSNBA_CZ_TZMXB(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // Only the outermost exception's Message becomes the reason; messages of any inner
                // exceptions are not included.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion

        #region 上报申报农病-自治区农病-暂存汇总-报头
        /// <summary>
        /// [查询]SB_SDSNBA_CZ_ZCHZ_BT
        /// </summary>
        /// <param name="userEntity">userEntity</param>
        /// <param name="queryGUID">GUID</param>
        /// <returns></returns>
        public SB_SDSNBA_CZ_ZCHZ_BTEntity QuerySB_SDSNBA_CZ_ZCHZ_BTByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // This region exposes only a lookup by GUID and a list-all call for
            // SB_SDSNBA_CZ_ZCHZ_BT; both keep the same check, create, call order.
            try
            {
                CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_SDSNBA_CZ_ZCHZ_BTBLL objBLL = new BLL.SB_SDSNBA_CZ_ZCHZ_BTBLL();
                // Reads through SB_SDSNBA_CZ_ZCHZ_BTBLL, a separate BLL type from
                // SB_SDSNBA_CZ_QYHB_BTBLL, so a GUID of one BT type is not looked up in the other
                // here.
                return objBLL.QuerySB_SDSNBA_CZ_ZCHZ_BTByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// [查询]SB_SDSNBA_CZ_ZCHZ_BT所有数据
        /// </summary>
        /// <param name="userEntity">userEntity</param>
        /// <returns></returns>
        public List<SB_SDSNBA_CZ_ZCHZ_BTEntity> QuerySB_SDSNBA_CZ_ZCHZ_BTAll(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                Mibeto.KJPT.BLL.SB_SDSNBA_CZ_ZCHZ_BTBLL objBLL = new BLL.SB_SDSNBA_CZ_ZCHZ_BTBLL();
                // Like the other list-all operations, this takes no filter and returns the BLL's
                // list in one reply.
                return objBLL.QuerySB_SDSNBA_CZ_ZCHZ_BTAll();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // The call ends with a fault even after WritingErrorLog has recorded the error, so
                // a logged error still reaches the caller as a failed call.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion
    }
}
