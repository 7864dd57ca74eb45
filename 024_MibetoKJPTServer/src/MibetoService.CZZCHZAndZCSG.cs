/*
 * Exposes service operations that check the caller's user entity, pass the request unchanged to a
 * new business-logic object for one record type, and return that object's result. Regions group
 * the methods by record type into the same shapes: lookup by GUID, fetch all, a "Screen" call that
 * takes an entity and returns a list of that type, insert, update and delete. Methods keep no
 * state between calls, because each builds its own BLL instance and drops it on return. Any
 * exception, from the user check or from the BLL, is logged through WritingErrorLog and rethrown
 * as a FaultException<ErrorEntity> whose reason is only the exception message.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.BLL;
using System.ServiceModel;

namespace Mibeto.KJPT.Server
{
    public partial class MibetoService : BaseService, IMibetoService
    {

        #region SB_SDSNBA_CZ_ZCHZ_BT

        /// <summary>
        /// Hands the caller's entity to SB_SDSNBA_CZ_ZCHZ_BTBLL, which decides which records match.
        /// The list comes back as the BLL built it, so an empty list or a null reaches the client
        /// unchanged.
        /// </summary>
        public List<SB_SDSNBA_CZ_ZCHZ_BTEntity> ScreenSB_SDSNBA_CZ_ZCHZ_BT(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCHZ_BTEntity entity)
        {
            // The try covers the user check as well as the BLL work, so a rejected user is
            // reported through the same logged fault as a data error.
            try
            {
                // Runs before the BLL object exists, so if the check throws, no data access starts
                // for this request.
                CheckSSOUser(userEntity);
                // A fresh BLL per call keeps requests independent; nothing built for one call is
                // reused by another.
                SB_SDSNBA_CZ_ZCHZ_BTBLL eSB_SDSNBA_CZ_ZCHZ_BTBLL = new SB_SDSNBA_CZ_ZCHZ_BTBLL();
                return eSB_SDSNBA_CZ_ZCHZ_BTBLL.ScreenSB_SDSNBA_CZ_ZCHZ_BT(entity);
            }
            catch (Exception ex)
            {
                // Logging comes before the throw because the new fault carries only the message;
                // the exception type and stack trace are kept only in this log.
                WritingErrorLog(ex);
                // The ErrorEntity is built empty, so the client's only clue is the FaultReason
                // text taken from ex.Message; inner exceptions are not forwarded.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Returns the BLL's insert result unmodified. This layer neither checks nor interprets the
        /// number, so any meaning for success or row counts is set by SB_SDSNBA_CZ_ZCHZ_BTBLL.
        /// </summary>
        public int InsertSB_SDSNBA_CZ_ZCHZ_BT(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCHZ_BTEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_ZCHZ_BTBLL eSB_SDSNBA_CZ_ZCHZ_BTBLL = new SB_SDSNBA_CZ_ZCHZ_BTBLL();
                // entity goes through with no null or field validation here, so a bad entity can
                // fail only inside the BLL, and then comes back as the fault below.
                return eSB_SDSNBA_CZ_ZCHZ_BTBLL.InsertSB_SDSNBA_CZ_ZCHZ_BT(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Update keeps the same check-then-delegate order as Insert, and its integer is whatever
        /// the BLL update reports.
        /// </summary>
        public int UpdateSB_SDSNBA_CZ_ZCHZ_BT(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCHZ_BTEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_ZCHZ_BTBLL eSB_SDSNBA_CZ_ZCHZ_BTBLL = new SB_SDSNBA_CZ_ZCHZ_BTBLL();
                // If the BLL returns normally, that value is returned even when it signals that
                // nothing was updated; only a thrown exception turns into a fault.
                return eSB_SDSNBA_CZ_ZCHZ_BTBLL.UpdateSB_SDSNBA_CZ_ZCHZ_BT(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Delete takes the record key as a string rather than an entity. The string is neither
        /// parsed nor checked as a GUID here, so an empty or malformed key reaches the BLL as
        /// given.
        /// </summary>
        public int DeleteSB_SDSNBA_CZ_ZCHZ_BT(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_ZCHZ_BTBLL eSB_SDSNBA_CZ_ZCHZ_BTBLL = new SB_SDSNBA_CZ_ZCHZ_BTBLL();
                // The BLL's integer is returned without comparison to any expected count, so
                // callers must read it themselves to tell whether a row was removed.
                return eSB_SDSNBA_CZ_ZCHZ_BTBLL.DeleteSB_SDSNBA_CZ_ZCHZ_BT(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        #endregion

        #region SB_SDSNBA_CZ_ZCHZ_GX

        /// <summary>
        /// Returns one entity straight from SB_SDSNBA_CZ_ZCHZ_GXBLL. Whether an unknown key gives
        /// null or an exception is decided there: a null reaches the client as the result, and an
        /// exception reaches it as a fault.
        /// </summary>
        public SB_SDSNBA_CZ_ZCHZ_GXEntity QuerySB_SDSNBA_CZ_ZCHZ_GXByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_ZCHZ_GXBLL eSB_SDSNBA_CZ_ZCHZ_GXBLL = new SB_SDSNBA_CZ_ZCHZ_GXBLL();
                return eSB_SDSNBA_CZ_ZCHZ_GXBLL.QuerySB_SDSNBA_CZ_ZCHZ_GXByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// The user entity is the only argument, so the user check is the only gate before the BLL
        /// returns its whole list.
        /// </summary>
        public List<SB_SDSNBA_CZ_ZCHZ_GXEntity> QuerySB_SDSNBA_CZ_ZCHZ_GXAll(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_ZCHZ_GXBLL eSB_SDSNBA_CZ_ZCHZ_GXBLL = new SB_SDSNBA_CZ_ZCHZ_GXBLL();
                return eSB_SDSNBA_CZ_ZCHZ_GXBLL.QuerySB_SDSNBA_CZ_ZCHZ_GXAll();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Same flow as the ZCHZ_BT Screen call, but with SB_SDSNBA_CZ_ZCHZ_GXBLL and its entity
        /// type.
        /// </summary>
        public List<SB_SDSNBA_CZ_ZCHZ_GXEntity> ScreenSB_SDSNBA_CZ_ZCHZ_GX(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCHZ_GXEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_ZCHZ_GXBLL eSB_SDSNBA_CZ_ZCHZ_GXBLL = new SB_SDSNBA_CZ_ZCHZ_GXBLL();
                return eSB_SDSNBA_CZ_ZCHZ_GXBLL.ScreenSB_SDSNBA_CZ_ZCHZ_GX(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Insert and update here mirror the ZCHZ_BT pair: user check, new SB_SDSNBA_CZ_ZCHZ_GXBLL,
        /// and the BLL's integer returned as-is.
        /// </summary>
        public int InsertSB_SDSNBA_CZ_ZCHZ_GX(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCHZ_GXEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_ZCHZ_GXBLL eSB_SDSNBA_CZ_ZCHZ_GXBLL = new SB_SDSNBA_CZ_ZCHZ_GXBLL();
                return eSB_SDSNBA_CZ_ZCHZ_GXBLL.InsertSB_SDSNBA_CZ_ZCHZ_GX(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        public int UpdateSB_SDSNBA_CZ_ZCHZ_GX(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCHZ_GXEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_ZCHZ_GXBLL eSB_SDSNBA_CZ_ZCHZ_GXBLL = new SB_SDSNBA_CZ_ZCHZ_GXBLL();
                return eSB_SDSNBA_CZ_ZCHZ_GXBLL.UpdateSB_SDSNBA_CZ_ZCHZ_GX(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Like the other deletes, it sends the raw key string to the BLL and returns the BLL's
        /// integer.
        /// </summary>
        public int DeleteSB_SDSNBA_CZ_ZCHZ_GX(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_ZCHZ_GXBLL eSB_SDSNBA_CZ_ZCHZ_GXBLL = new SB_SDSNBA_CZ_ZCHZ_GXBLL();
                return eSB_SDSNBA_CZ_ZCHZ_GXBLL.DeleteSB_SDSNBA_CZ_ZCHZ_GX(deleteGUID);
            }
            catch (Exception ex)
            {
                // Every catch in this class catches Exception, so a FaultException thrown lower
                // down is also caught and rewrapped as a new FaultException<ErrorEntity> with the
                // same message.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion

        #region SB_SDSNBA_CZ_ZCHZ_KJCL

        /// <summary>
        /// The KJCL region repeats the GX pattern with SB_SDSNBA_CZ_ZCHZ_KJCLBLL. No shared helper
        /// wraps these bodies, so a change to the user check or the error handling must be made in
        /// each method.
        /// </summary>
        public SB_SDSNBA_CZ_ZCHZ_KJCLEntity QuerySB_SDSNBA_CZ_ZCHZ_KJCLByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_ZCHZ_KJCLBLL eSB_SDSNBA_CZ_ZCHZ_KJCLBLL = new SB_SDSNBA_CZ_ZCHZ_KJCLBLL();
                return eSB_SDSNBA_CZ_ZCHZ_KJCLBLL.QuerySB_SDSNBA_CZ_ZCHZ_KJCLByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Fetch-all for KJCL records; the list is returned as the BLL produced it, with no paging
        /// or trimming here.
        /// </summary>
        public List<SB_SDSNBA_CZ_ZCHZ_KJCLEntity> QuerySB_SDSNBA_CZ_ZCHZ_KJCLAll(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_ZCHZ_KJCLBLL eSB_SDSNBA_CZ_ZCHZ_KJCLBLL = new SB_SDSNBA_CZ_ZCHZ_KJCLBLL();
                return eSB_SDSNBA_CZ_ZCHZ_KJCLBLL.QuerySB_SDSNBA_CZ_ZCHZ_KJCLAll();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// The entity argument is passed on without checks, so a null entity is the BLL's to
        /// handle; any exception it raises is logged and becomes a fault.
        /// </summary>
        public List<SB_SDSNBA_CZ_ZCHZ_KJCLEntity> ScreenSB_SDSNBA_CZ_ZCHZ_KJCL(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCHZ_KJCLEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_ZCHZ_KJCLBLL eSB_SDSNBA_CZ_ZCHZ_KJCLBLL = new SB_SDSNBA_CZ_ZCHZ_KJCLBLL();
                return eSB_SDSNBA_CZ_ZCHZ_KJCLBLL.ScreenSB_SDSNBA_CZ_ZCHZ_KJCL(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Insert for KJCL records; the returned integer comes from SB_SDSNBA_CZ_ZCHZ_KJCLBLL
        /// unchanged.
        /// </summary>
        public int InsertSB_SDSNBA_CZ_ZCHZ_KJCL(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCHZ_KJCLEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_ZCHZ_KJCLBLL eSB_SDSNBA_CZ_ZCHZ_KJCLBLL = new SB_SDSNBA_CZ_ZCHZ_KJCLBLL();
                return eSB_SDSNBA_CZ_ZCHZ_KJCLBLL.InsertSB_SDSNBA_CZ_ZCHZ_KJCL(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Update for KJCL records. The user check and the BLL call are separate steps, so nothing
        /// here links the user to the record being changed.
        /// </summary>
        public int UpdateSB_SDSNBA_CZ_ZCHZ_KJCL(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCHZ_KJCLEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_ZCHZ_KJCLBLL eSB_SDSNBA_CZ_ZCHZ_KJCLBLL = new SB_SDSNBA_CZ_ZCHZ_KJCLBLL();
                return eSB_SDSNBA_CZ_ZCHZ_KJCLBLL.UpdateSB_SDSNBA_CZ_ZCHZ_KJCL(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Delete for KJCL records, keyed by the caller's string with no format check in this
        /// method.
        /// </summary>
        public int DeleteSB_SDSNBA_CZ_ZCHZ_KJCL(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_ZCHZ_KJCLBLL eSB_SDSNBA_CZ_ZCHZ_KJCLBLL = new SB_SDSNBA_CZ_ZCHZ_KJCLBLL();
                return eSB_SDSNBA_CZ_ZCHZ_KJCLBLL.DeleteSB_SDSNBA_CZ_ZCHZ_KJCL(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        #endregion

        #region SB_SDSNBA_CZ_ZCSG_BT

        /// <summary>
        /// ZCSG_BT starts the ZCSG group of record types and keeps the operation set of the KJCL
        /// region, each backed by its own SB_SDSNBA_CZ_ZCSG_*BLL class.
        /// </summary>
        public SB_SDSNBA_CZ_ZCSG_BTEntity QuerySB_SDSNBA_CZ_ZCSG_BTByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_ZCSG_BTBLL eSB_SDSNBA_CZ_ZCSG_BTBLL = new SB_SDSNBA_CZ_ZCSG_BTBLL();
                return eSB_SDSNBA_CZ_ZCSG_BTBLL.QuerySB_SDSNBA_CZ_ZCSG_BTByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Fetch-all for ZCSG_BT records; the user entity is used only for the check and never
        /// reaches the BLL.
        /// </summary>
        public List<SB_SDSNBA_CZ_ZCSG_BTEntity> QuerySB_SDSNBA_CZ_ZCSG_BTAll(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_ZCSG_BTBLL eSB_SDSNBA_CZ_ZCSG_BTBLL = new SB_SDSNBA_CZ_ZCSG_BTBLL();
                return eSB_SDSNBA_CZ_ZCSG_BTBLL.QuerySB_SDSNBA_CZ_ZCSG_BTAll();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// The filter entity goes to SB_SDSNBA_CZ_ZCSG_BTBLL unchanged, and that class alone
        /// decides which fields take part in matching.
        /// </summary>
        public List<SB_SDSNBA_CZ_ZCSG_BTEntity> ScreenSB_SDSNBA_CZ_ZCSG_BT(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCSG_BTEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_ZCSG_BTBLL eSB_SDSNBA_CZ_ZCSG_BTBLL = new SB_SDSNBA_CZ_ZCSG_BTBLL();
                return eSB_SDSNBA_CZ_ZCSG_BTBLL.ScreenSB_SDSNBA_CZ_ZCSG_BT(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Insert for ZCSG_BT records. If the check or the insert throws, the client gets a fault
        /// and no integer.
        /// </summary>
        public int InsertSB_SDSNBA_CZ_ZCSG_BT(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCSG_BTEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_ZCSG_BTBLL eSB_SDSNBA_CZ_ZCSG_BTBLL = new SB_SDSNBA_CZ_ZCSG_BTBLL();
                return eSB_SDSNBA_CZ_ZCSG_BTBLL.InsertSB_SDSNBA_CZ_ZCSG_BT(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Update for ZCSG_BT records; a check that passes does not alter the entity before it is
        /// sent on.
        /// </summary>
        public int UpdateSB_SDSNBA_CZ_ZCSG_BT(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCSG_BTEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_ZCSG_BTBLL eSB_SDSNBA_CZ_ZCSG_BTBLL = new SB_SDSNBA_CZ_ZCSG_BTBLL();
                return eSB_SDSNBA_CZ_ZCSG_BTBLL.UpdateSB_SDSNBA_CZ_ZCSG_BT(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Delete for ZCSG_BT records; the deleteGUID string is passed straight to the BLL.
        /// </summary>
        public int DeleteSB_SDSNBA_CZ_ZCSG_BT(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_ZCSG_BTBLL eSB_SDSNBA_CZ_ZCSG_BTBLL = new SB_SDSNBA_CZ_ZCSG_BTBLL();
                return eSB_SDSNBA_CZ_ZCSG_BTBLL.DeleteSB_SDSNBA_CZ_ZCSG_BT(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        #endregion

        #region SB_SDSNBA_CZ_ZCSG_MX

        /// <summary>
        /// ZCSG_MX lookups use SB_SDSNBA_CZ_ZCSG_MXBLL. Like every method here, the user check runs
        /// first, so a failed check means the lookup never runs.
        /// </summary>
        public SB_SDSNBA_CZ_ZCSG_MXEntity QuerySB_SDSNBA_CZ_ZCSG_MXByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_ZCSG_MXBLL eSB_SDSNBA_CZ_ZCSG_MXBLL = new SB_SDSNBA_CZ_ZCSG_MXBLL();
                return eSB_SDSNBA_CZ_ZCSG_MXBLL.QuerySB_SDSNBA_CZ_ZCSG_MXByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Fetch-all for ZCSG_MX records, returned as the BLL built the list.
        /// </summary>
        public List<SB_SDSNBA_CZ_ZCSG_MXEntity> QuerySB_SDSNBA_CZ_ZCSG_MXAll(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_ZCSG_MXBLL eSB_SDSNBA_CZ_ZCSG_MXBLL = new SB_SDSNBA_CZ_ZCSG_MXBLL();
                return eSB_SDSNBA_CZ_ZCSG_MXBLL.QuerySB_SDSNBA_CZ_ZCSG_MXAll();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Screen for ZCSG_MX records; the BLL does the matching and this method adds no filtering.
        /// </summary>
        public List<SB_SDSNBA_CZ_ZCSG_MXEntity> ScreenSB_SDSNBA_CZ_ZCSG_MX(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCSG_MXEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_ZCSG_MXBLL eSB_SDSNBA_CZ_ZCSG_MXBLL = new SB_SDSNBA_CZ_ZCSG_MXBLL();
                return eSB_SDSNBA_CZ_ZCSG_MXBLL.ScreenSB_SDSNBA_CZ_ZCSG_MX(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Insert for ZCSG_MX records; the BLL's integer is returned without interpretation.
        /// </summary>
        public int InsertSB_SDSNBA_CZ_ZCSG_MX(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCSG_MXEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_ZCSG_MXBLL eSB_SDSNBA_CZ_ZCSG_MXBLL = new SB_SDSNBA_CZ_ZCSG_MXBLL();
                return eSB_SDSNBA_CZ_ZCSG_MXBLL.InsertSB_SDSNBA_CZ_ZCSG_MX(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Update for ZCSG_MX records. The user check runs on every call because no earlier result
        /// is cached on the service.
        /// </summary>
        public int UpdateSB_SDSNBA_CZ_ZCSG_MX(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCSG_MXEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_ZCSG_MXBLL eSB_SDSNBA_CZ_ZCSG_MXBLL = new SB_SDSNBA_CZ_ZCSG_MXBLL();
                return eSB_SDSNBA_CZ_ZCSG_MXBLL.UpdateSB_SDSNBA_CZ_ZCSG_MX(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Delete for ZCSG_MX records; any exception from the BLL is logged before it reaches the
        /// client as a fault.
        /// </summary>
        public int DeleteSB_SDSNBA_CZ_ZCSG_MX(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_ZCSG_MXBLL eSB_SDSNBA_CZ_ZCSG_MXBLL = new SB_SDSNBA_CZ_ZCSG_MXBLL();
                return eSB_SDSNBA_CZ_ZCSG_MXBLL.DeleteSB_SDSNBA_CZ_ZCSG_MX(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        #endregion

        #region SB_SDSNBA_CZ_ZCSG_SR

        /// <summary>
        /// ZCSG_SR operations use SB_SDSNBA_CZ_ZCSG_SRBLL in the same check, delegate, and
        /// log-and-fault pattern.
        /// </summary>
        public SB_SDSNBA_CZ_ZCSG_SREntity QuerySB_SDSNBA_CZ_ZCSG_SRByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_ZCSG_SRBLL eSB_SDSNBA_CZ_ZCSG_SRBLL = new SB_SDSNBA_CZ_ZCSG_SRBLL();
                return eSB_SDSNBA_CZ_ZCSG_SRBLL.QuerySB_SDSNBA_CZ_ZCSG_SRByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Fetch-all for ZCSG_SR records, gated only by the user check.
        /// </summary>
        public List<SB_SDSNBA_CZ_ZCSG_SREntity> QuerySB_SDSNBA_CZ_ZCSG_SRAll(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_ZCSG_SRBLL eSB_SDSNBA_CZ_ZCSG_SRBLL = new SB_SDSNBA_CZ_ZCSG_SRBLL();
                return eSB_SDSNBA_CZ_ZCSG_SRBLL.QuerySB_SDSNBA_CZ_ZCSG_SRAll();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Screen for ZCSG_SR records; the entity is handed over and the list returned without
        /// changes.
        /// </summary>
        public List<SB_SDSNBA_CZ_ZCSG_SREntity> ScreenSB_SDSNBA_CZ_ZCSG_SR(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCSG_SREntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_ZCSG_SRBLL eSB_SDSNBA_CZ_ZCSG_SRBLL = new SB_SDSNBA_CZ_ZCSG_SRBLL();
                return eSB_SDSNBA_CZ_ZCSG_SRBLL.ScreenSB_SDSNBA_CZ_ZCSG_SR(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Insert for ZCSG_SR records; the integer result comes straight from the BLL.
        /// </summary>
        public int InsertSB_SDSNBA_CZ_ZCSG_SR(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCSG_SREntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_ZCSG_SRBLL eSB_SDSNBA_CZ_ZCSG_SRBLL = new SB_SDSNBA_CZ_ZCSG_SRBLL();
                return eSB_SDSNBA_CZ_ZCSG_SRBLL.InsertSB_SDSNBA_CZ_ZCSG_SR(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Update for ZCSG_SR records; the entity passes through with no checks in this layer.
        /// </summary>
        public int UpdateSB_SDSNBA_CZ_ZCSG_SR(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCSG_SREntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_ZCSG_SRBLL eSB_SDSNBA_CZ_ZCSG_SRBLL = new SB_SDSNBA_CZ_ZCSG_SRBLL();
                return eSB_SDSNBA_CZ_ZCSG_SRBLL.UpdateSB_SDSNBA_CZ_ZCSG_SR(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Delete for ZCSG_SR records by key string. The BLL is given the string as is, with no
        /// trimming or GUID parsing.
        /// </summary>
        public int DeleteSB_SDSNBA_CZ_ZCSG_SR(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_ZCSG_SRBLL eSB_SDSNBA_CZ_ZCSG_SRBLL = new SB_SDSNBA_CZ_ZCSG_SRBLL();
                return eSB_SDSNBA_CZ_ZCSG_SRBLL.DeleteSB_SDSNBA_CZ_ZCSG_SR(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        #endregion

        #region SB_SDSNBA_CZ_ZCSG_XM

        /// <summary>
        /// Looks up one ZCSG_XM record by key through SB_SDSNBA_CZ_ZCSG_XMBLL, with the same user
        /// check and fault wrapping as the other by-GUID lookups.
        /// </summary>
        public SB_SDSNBA_CZ_ZCSG_XMEntity QuerySB_SDSNBA_CZ_ZCSG_XMByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_ZCSG_XMBLL eSB_SDSNBA_CZ_ZCSG_XMBLL = new SB_SDSNBA_CZ_ZCSG_XMBLL();
                // The result is returned as the BLL produced it, so a null for an unknown key
                // reaches the client as a null result rather than as a fault.
                return eSB_SDSNBA_CZ_ZCSG_XMBLL.QuerySB_SDSNBA_CZ_ZCSG_XMByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion
    }
}
