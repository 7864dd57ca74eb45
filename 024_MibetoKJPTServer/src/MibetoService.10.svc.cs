/*
 * Exposes service operations that create, read, filter, update and delete records for six record
 * types, each by handing the call to a business-layer (BLL) object. Every operation follows the
 * same path. It passes the caller's UserManagementEntity to CheckSSOUser, then builds a fresh BLL
 * instance for its record type and returns that object's result unchanged. Any exception thrown on
 * the way, including one from the user check, is written with WritingErrorLog. It is then replaced
 * by a FaultException<ErrorEntity> whose fault reason is only the exception message. No state is
 * kept between calls at this layer, so it imposes no order on the operations.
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
        #region SB_SMALL_ZZSSBTESTFB1_JS3

        /// <summary>
        /// The JS3 operations in this region work on the MX2 entity and route to
        /// SB_SMALL_ZZSSBTESTFB1MX2BLL, so a change to that BLL affects all three of them. This one
        /// saves a new record and returns whatever int the BLL's insert method returns, untouched.
        /// </summary>
        public int InsertSB_SMALL_ZZSSBTESTFB1_JS3(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTFB1MX2Entity entity)
        {
            try
            {
                // The user check runs before any BLL work and sits inside the try. If it throws,
                // the BLL is never created, nothing is inserted, and the failure reaches the
                // client as a fault like any other error.
                CheckSSOUser(userEntity);
                // A new BLL object is created on each call and dropped when the method returns, so
                // nothing from one request is carried into the next.
                SB_SMALL_ZZSSBTESTFB1MX2BLL bll = new SB_SMALL_ZZSSBTESTFB1MX2BLL();
                // Returning from inside the try means a successful result skips the catch
                // entirely; only a thrown exception leads to logging and a fault.
                return bll.InsertSB_SMALL_ZZSSBTESTFB1MX2(entity);
            }
            catch (Exception ex)
            {
                // Logging happens before the fault is built, so the full exception stays in the
                // server log even though the client receives only its message.
                WritingErrorLog(ex);
                // The client gets an empty ErrorEntity as fault detail and ex.Message as the
                // reason. For example, a BLL exception with message "timeout" arrives as a fault
                // whose reason text is "timeout". The original exception type and stack trace are
                // not attached to the fault.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Forwards the changed MX2 entity to the BLL update. The same user check, logging and
        /// fault wrapping as the insert apply, and the BLL's int result is returned as is.
        /// </summary>
        public int UpdateSB_SMALL_ZZSSBTESTFB1_JS3(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTFB1MX2Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBTESTFB1MX2BLL bll = new SB_SMALL_ZZSSBTESTFB1MX2BLL();
                return bll.UpdateSB_SMALL_ZZSSBTESTFB1MX2(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Removes an MX2 record by the string in deleteGUID. The value is passed to the BLL with
        /// no format, empty or null check at this layer, so any such validation happens in the BLL
        /// or below.
        /// </summary>
        public int DeleteSB_SMALL_ZZSSBTESTFB1_JS3(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBTESTFB1MX2BLL bll = new SB_SMALL_ZZSSBTESTFB1MX2BLL();
                return bll.DeleteSB_SMALL_ZZSSBTESTFB1MX2(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion

        #region SB_SMALL_ZZSSBTESTFB1_KC5

        /// <summary>
        /// The KC5 operations in this region work on the MX3 entity through
        /// SB_SMALL_ZZSSBTESTFB1MX3BLL. This one fetches a single record by queryGUID and returns
        /// the BLL's entity as is, so the BLL alone decides what comes back for an unknown key.
        /// </summary>
        public SB_SMALL_ZZSSBTESTFB1MX3Entity QuerySB_SMALL_ZZSSBTESTFB1_KC5ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBTESTFB1MX3BLL bll = new SB_SMALL_ZZSSBTESTFB1MX3BLL();
                return bll.QuerySB_SMALL_ZZSSBTESTFB1MX3ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Returns the BLL's list of all MX3 records with no filtering, sorting or paging added
        /// here; the list object itself is what the caller receives.
        /// </summary>
        public List<SB_SMALL_ZZSSBTESTFB1MX3Entity> QuerySB_SMALL_ZZSSBTESTFB1_KC5All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBTESTFB1MX3BLL bll = new SB_SMALL_ZZSSBTESTFB1MX3BLL();
                return bll.QuerySB_SMALL_ZZSSBTESTFB1MX3All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// The entity argument is handed to the BLL's Screen method unchanged. Which of its fields
        /// take part in the selection is decided there, not here, and the resulting list is
        /// returned as is.
        /// </summary>
        public List<SB_SMALL_ZZSSBTESTFB1MX3Entity> ScreenSB_SMALL_ZZSSBTESTFB1_KC5(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTFB1MX3Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBTESTFB1MX3BLL bll = new SB_SMALL_ZZSSBTESTFB1MX3BLL();
                return bll.ScreenSB_SMALL_ZZSSBTESTFB1MX3(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Inserts an MX3 record. The shape matches the MX2 insert above: the caller gets either
        /// the BLL's int result or a fault built from the exception message.
        /// </summary>
        public int InsertSB_SMALL_ZZSSBTESTFB1_KC5(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTFB1MX3Entity entity)
        {

            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBTESTFB1MX3BLL bll = new SB_SMALL_ZZSSBTESTFB1MX3BLL();
                return bll.InsertSB_SMALL_ZZSSBTESTFB1MX3(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Updates an MX3 record. As with every operation in this file, a failed user check or a
        /// BLL error produces a logged fault instead of a return value.
        /// </summary>
        public int UpdateSB_SMALL_ZZSSBTESTFB1_KC5(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTFB1MX3Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBTESTFB1MX3BLL bll = new SB_SMALL_ZZSSBTESTFB1MX3BLL();
                return bll.UpdateSB_SMALL_ZZSSBTESTFB1MX3(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Deletes an MX3 record by the deleteGUID string and passes the BLL's int result back to
        /// the caller.
        /// </summary>
        public int DeleteSB_SMALL_ZZSSBTESTFB1_KC5(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBTESTFB1MX3BLL bll = new SB_SMALL_ZZSSBTESTFB1MX3BLL();
                return bll.DeleteSB_SMALL_ZZSSBTESTFB1MX3(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        #endregion

        #region SB_SMALL_ZZSSBTESTFB1_JS5

        /// <summary>
        /// The JS5 operations in this region work on the MX4 entity through
        /// SB_SMALL_ZZSSBTESTFB1MX4BLL. This one returns the single MX4 record the BLL yields for
        /// queryGUID.
        /// </summary>
        public SB_SMALL_ZZSSBTESTFB1MX4Entity QuerySB_SMALL_ZZSSBTESTFB1_JS5ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBTESTFB1MX4BLL bll = new SB_SMALL_ZZSSBTESTFB1MX4BLL();
                return bll.QuerySB_SMALL_ZZSSBTESTFB1MX4ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Lists all MX4 records through the BLL. No limit is applied at this layer, so the size of
        /// the reply follows whatever the BLL returns.
        /// </summary>
        public List<SB_SMALL_ZZSSBTESTFB1MX4Entity> QuerySB_SMALL_ZZSSBTESTFB1_JS5All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBTESTFB1MX4BLL bll = new SB_SMALL_ZZSSBTESTFB1MX4BLL();
                return bll.QuerySB_SMALL_ZZSSBTESTFB1MX4All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Forwards the MX4 entity to the BLL's Screen method and returns its list unchanged.
        /// </summary>
        public List<SB_SMALL_ZZSSBTESTFB1MX4Entity> ScreenSB_SMALL_ZZSSBTESTFB1_JS5(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTFB1MX4Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBTESTFB1MX4BLL bll = new SB_SMALL_ZZSSBTESTFB1MX4BLL();
                return bll.ScreenSB_SMALL_ZZSSBTESTFB1MX4(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Inserts an MX4 record. The user check must pass before the BLL is even constructed,
        /// because both sit in the same try block in that order.
        /// </summary>
        public int InsertSB_SMALL_ZZSSBTESTFB1_JS5(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTFB1MX4Entity entity)
        {

            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBTESTFB1MX4BLL bll = new SB_SMALL_ZZSSBTESTFB1MX4BLL();
                return bll.InsertSB_SMALL_ZZSSBTESTFB1MX4(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Updates an MX4 record and returns the BLL's int result, or a fault if the check or the
        /// BLL throws.
        /// </summary>
        public int UpdateSB_SMALL_ZZSSBTESTFB1_JS5(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTFB1MX4Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBTESTFB1MX4BLL bll = new SB_SMALL_ZZSSBTESTFB1MX4BLL();
                return bll.UpdateSB_SMALL_ZZSSBTESTFB1MX4(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Deletes an MX4 record by the deleteGUID string through the BLL's delete method.
        /// </summary>
        public int DeleteSB_SMALL_ZZSSBTESTFB1_JS5(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBTESTFB1MX4BLL bll = new SB_SMALL_ZZSSBTESTFB1MX4BLL();
                return bll.DeleteSB_SMALL_ZZSSBTESTFB1MX4(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        #endregion

        #region SB_SMALL_ZZSSBTESTJMSBMXB_JSXM

        /// <summary>
        /// From here on each region's name matches its entity: the JSXM operations use
        /// SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity and its BLL. This one returns one record looked up
        /// by queryGUID.
        /// </summary>
        public SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity QuerySB_SMALL_ZZSSBTESTJMSBMXB_JSXMByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBTESTJMSBMXB_JSXMBLL bll = new SB_SMALL_ZZSSBTESTJMSBMXB_JSXMBLL();
                return bll.QuerySB_SMALL_ZZSSBTESTJMSBMXB_JSXMByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Returns every JSXM record from the BLL's All query, unfiltered at this layer.
        /// </summary>
        public List<SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> QuerySB_SMALL_ZZSSBTESTJMSBMXB_JSXMAll(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBTESTJMSBMXB_JSXMBLL bll = new SB_SMALL_ZZSSBTESTJMSBMXB_JSXMBLL();
                return bll.QuerySB_SMALL_ZZSSBTESTJMSBMXB_JSXMAll();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Passes the JSXM entity to the BLL's Screen method and returns the list it produces.
        /// </summary>
        public List<SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> ScreenSB_SMALL_ZZSSBTESTJMSBMXB_JSXM(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBTESTJMSBMXB_JSXMBLL bll = new SB_SMALL_ZZSSBTESTJMSBMXB_JSXMBLL();
                return bll.ScreenSB_SMALL_ZZSSBTESTJMSBMXB_JSXM(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Inserts a JSXM record and returns the BLL's int result.
        /// </summary>
        public int InsertSB_SMALL_ZZSSBTESTJMSBMXB_JSXM(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBTESTJMSBMXB_JSXMBLL bll = new SB_SMALL_ZZSSBTESTJMSBMXB_JSXMBLL();
                return bll.InsertSB_SMALL_ZZSSBTESTJMSBMXB_JSXM(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Updates a JSXM record; the BLL's int result is returned unchanged.
        /// </summary>
        public int UpdateSB_SMALL_ZZSSBTESTJMSBMXB_JSXM(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBTESTJMSBMXB_JSXMBLL bll = new SB_SMALL_ZZSSBTESTJMSBMXB_JSXMBLL();
                return bll.UpdateSB_SMALL_ZZSSBTESTJMSBMXB_JSXM(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Deletes a JSXM record through the BLL's plain delete method, keyed by the deleteGUID
        /// string.
        /// </summary>
        public int DeleteSB_SMALL_ZZSSBTESTJMSBMXB_JSXM(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBTESTJMSBMXB_JSXMBLL bll = new SB_SMALL_ZZSSBTESTJMSBMXB_JSXMBLL();
                return bll.DeleteSB_SMALL_ZZSSBTESTJMSBMXB_JSXM(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Second delete path for JSXM. The string named deleteGUID is passed to the BLL's ByCZWDBH
        /// delete instead of the plain delete above, so callers must choose the operation that fits
        /// the value they hold.
        /// </summary>
        public int DeleteSB_SMALL_ZZSSBTESTJMSBMXB_JSXMCZWDBH(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBTESTJMSBMXB_JSXMBLL bll = new SB_SMALL_ZZSSBTESTJMSBMXB_JSXMBLL();
                // The result comes straight from the ByCZWDBH method, so its meaning matches that
                // BLL method rather than the plain delete.
                return bll.DeleteSB_SMALL_ZZSSBTESTJMSBMXB_JSXMByCZWDBH(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion

        #region SB_SMALL_ZZSSBJMSBMXB_MSXMMX1

        /// <summary>
        /// The MSXMMX1 region mirrors JSXM: lookup by GUID, full list, Screen, insert, update and
        /// two delete paths, all through SB_SMALL_ZZSSBJMSBMXB_MSXMMX1BLL. This one returns one
        /// record for queryGUID.
        /// </summary>
        public SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity QuerySB_SMALL_ZZSSBJMSBMXB_MSXMMX1ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBJMSBMXB_MSXMMX1BLL bll = new SB_SMALL_ZZSSBJMSBMXB_MSXMMX1BLL();
                return bll.QuerySB_SMALL_ZZSSBJMSBMXB_MSXMMX1ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Returns the BLL's full list of MSXMMX1 records without change.
        /// </summary>
        public List<SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity> QuerySB_SMALL_ZZSSBJMSBMXB_MSXMMX1All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBJMSBMXB_MSXMMX1BLL bll = new SB_SMALL_ZZSSBJMSBMXB_MSXMMX1BLL();
                return bll.QuerySB_SMALL_ZZSSBJMSBMXB_MSXMMX1All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Hands the MSXMMX1 entity to the BLL's Screen method and returns the resulting list.
        /// </summary>
        public List<SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity> ScreenSB_SMALL_ZZSSBJMSBMXB_MSXMMX1(UserManagementEntity userEntity, SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBJMSBMXB_MSXMMX1BLL bll = new SB_SMALL_ZZSSBJMSBMXB_MSXMMX1BLL();
                return bll.ScreenSB_SMALL_ZZSSBJMSBMXB_MSXMMX1(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Inserts an MSXMMX1 record; the check, BLL call and fault handling follow the same order
        /// as every other operation here.
        /// </summary>
        public int InsertSB_SMALL_ZZSSBJMSBMXB_MSXMMX1(UserManagementEntity userEntity, SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBJMSBMXB_MSXMMX1BLL bll = new SB_SMALL_ZZSSBJMSBMXB_MSXMMX1BLL();
                return bll.InsertSB_SMALL_ZZSSBJMSBMXB_MSXMMX1(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Updates an MSXMMX1 record and returns the BLL's int result.
        /// </summary>
        public int UpdateSB_SMALL_ZZSSBJMSBMXB_MSXMMX1(UserManagementEntity userEntity, SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBJMSBMXB_MSXMMX1BLL bll = new SB_SMALL_ZZSSBJMSBMXB_MSXMMX1BLL();
                return bll.UpdateSB_SMALL_ZZSSBJMSBMXB_MSXMMX1(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Deletes an MSXMMX1 record through the plain BLL delete, keyed by deleteGUID.
        /// </summary>
        public int DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX1(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBJMSBMXB_MSXMMX1BLL bll = new SB_SMALL_ZZSSBJMSBMXB_MSXMMX1BLL();
                return bll.DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX1(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Second MSXMMX1 delete path: deleteGUID is forwarded to the BLL's ByCZWDBH delete rather
        /// than the plain delete above, in the same way as the JSXM pair.
        /// </summary>
        public int DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX1CZWDBH(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBJMSBMXB_MSXMMX1BLL bll = new SB_SMALL_ZZSSBJMSBMXB_MSXMMX1BLL();
                // Whatever the ByCZWDBH delete returns goes back to the caller untouched; if it
                // throws, the value is logged and returned as a fault.
                return bll.DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX1ByCZWDBH(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        #endregion

        #region SB_SMALL_ZZSSBJMSBMXB_MSXMMX2

        /// <summary>
        /// The MSXMMX2 operations use SB_SMALL_ZZSSBJMSBMXB_MSXMMX2BLL. This one fetches one record
        /// by queryGUID and returns it as the BLL built it.
        /// </summary>
        public SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity QuerySB_SMALL_ZZSSBJMSBMXB_MSXMMX2ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBJMSBMXB_MSXMMX2BLL bll = new SB_SMALL_ZZSSBJMSBMXB_MSXMMX2BLL();
                return bll.QuerySB_SMALL_ZZSSBJMSBMXB_MSXMMX2ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Returns every MSXMMX2 record the BLL's All query yields.
        /// </summary>
        public List<SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity> QuerySB_SMALL_ZZSSBJMSBMXB_MSXMMX2All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBJMSBMXB_MSXMMX2BLL bll = new SB_SMALL_ZZSSBJMSBMXB_MSXMMX2BLL();
                return bll.QuerySB_SMALL_ZZSSBJMSBMXB_MSXMMX2All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Forwards the MSXMMX2 entity to the BLL's Screen method and returns its list.
        /// </summary>
        public List<SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity> ScreenSB_SMALL_ZZSSBJMSBMXB_MSXMMX2(UserManagementEntity userEntity, SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBJMSBMXB_MSXMMX2BLL bll = new SB_SMALL_ZZSSBJMSBMXB_MSXMMX2BLL();
                return bll.ScreenSB_SMALL_ZZSSBJMSBMXB_MSXMMX2(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Inserts an MSXMMX2 record and returns the BLL's int result.
        /// </summary>
        public int InsertSB_SMALL_ZZSSBJMSBMXB_MSXMMX2(UserManagementEntity userEntity, SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBJMSBMXB_MSXMMX2BLL bll = new SB_SMALL_ZZSSBJMSBMXB_MSXMMX2BLL();
                return bll.InsertSB_SMALL_ZZSSBJMSBMXB_MSXMMX2(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Updates an MSXMMX2 record; like every operation in the file, it turns any exception into
        /// a logged fault.
        /// </summary>
        public int UpdateSB_SMALL_ZZSSBJMSBMXB_MSXMMX2(UserManagementEntity userEntity, SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBJMSBMXB_MSXMMX2BLL bll = new SB_SMALL_ZZSSBJMSBMXB_MSXMMX2BLL();
                return bll.UpdateSB_SMALL_ZZSSBJMSBMXB_MSXMMX2(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // This final operation uses the same log-then-fault step as the rest, so a client
                // sees the same fault shape whichever operation fails.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        #endregion

    }
}
