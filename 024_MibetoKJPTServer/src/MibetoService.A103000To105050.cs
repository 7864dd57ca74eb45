/*
 * Passes service calls for several SB_SDSNBA entity types to a matching BLL class and returns that
 * class's result unchanged. Every operation here follows the same path inside one try block:
 * CheckSSOUser with the caller's UserManagementEntity, then a new BLL instance, then one BLL call.
 * Any exception raised along that path is handed to WritingErrorLog and replaced by a
 * FaultException<ErrorEntity> with one fixed reason text. No fields are declared in this part of
 * the class, so these operations keep no state of their own between calls.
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

        #region SB_SDSNBA103000
        /// <summary>
        /// Returns the full SB_SDSNBA103000 list from QuerySB_SDSNBA103000All. There is no filter
        /// argument, so userEntity is used only for the check. Whatever list the BLL builds, empty
        /// or otherwise, is passed back without being touched here.
        /// </summary>
        public List<SB_SDSNBA103000Entity> QuerySB_SDSNBA103000All(UserManagementEntity userEntity)
        {
            // The try covers the user check as well as the data work. A failed check therefore
            // ends in the same logged fault as a data error, instead of leaving the method as a
            // separate exception.
            try
            {
                // Runs before the BLL exists. If it throws, control goes straight to the catch,
                // and no SB_SDSNBA103000BLL is created or queried.
                this.CheckSSOUser(userEntity);
                // A new BLL object is built on each call and dropped when the call ends, so this
                // service holds no BLL instance that one request could share with another.
                SB_SDSNBA103000BLL sb_sdsnba103000BLL = new SB_SDSNBA103000BLL();
                return sb_sdsnba103000BLL.QuerySB_SDSNBA103000All();
            }
            catch (Exception ex)
            {
                // Logging has to happen before the throw. The fault built below takes nothing from
                // ex, so this call is the one place in this method where the original exception
                // is kept on the server.
                WritingErrorLog(ex);
                // The fault carries an empty ErrorEntity, so the client gets nothing in the typed
                // detail. The FaultReason holds a general message; the exception type, message,
                // stack trace and any inner exceptions stay in the log. This catch also takes
                // FaultExceptions thrown by CheckSSOUser or the BLL and wraps them again, so the
                // client sees neither their detail objects nor their text.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Hands the caller's SB_SDSNBA103000Entity to ScreenSB_SDSNBA103000 without reading or
        /// checking any of its members here. A null entity reaches the BLL as null, and the list
        /// the BLL returns goes back as is.
        /// </summary>
        public List<SB_SDSNBA103000Entity> ScreenSB_SDSNBA103000(UserManagementEntity userEntity, SB_SDSNBA103000Entity entity)
        {
            try
            {
                // The check has to stay ahead of the BLL construction so that the entity the
                // caller sent is never handed on when the check throws.
                this.CheckSSOUser(userEntity);
                SB_SDSNBA103000BLL sb_sdsnba103000BLL = new SB_SDSNBA103000BLL();
                return sb_sdsnba103000BLL.ScreenSB_SDSNBA103000(entity);
            }
            catch (Exception ex)
            {
                // Records the real cause, because the fault thrown next holds only the fixed text.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Returns the int from InsertSB_SDSNBA103000 unchanged. This method attaches no meaning to
        /// that number, and a zero or negative value is not treated as an error here; only an
        /// exception turns into a fault.
        /// </summary>
        public int InsertSB_SDSNBA103000(UserManagementEntity userEntity, SB_SDSNBA103000Entity entity)
        {
            try
            {
                // If this throws, the insert call below is never reached, so nothing is handed to
                // the BLL for writing.
                this.CheckSSOUser(userEntity);
                SB_SDSNBA103000BLL sb_sdsnba103000BLL = new SB_SDSNBA103000BLL();
                return sb_sdsnba103000BLL.InsertSB_SDSNBA103000(entity);
            }
            catch (Exception ex)
            {
                // Once an exception lands here the caller gets the fault and no int at all, so a
                // client cannot tell a failed insert from a failed check by the return value.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Passes the entity to UpdateSB_SDSNBA103000 untouched and relays its int result. Which
        /// record is changed is decided by the BLL from the entity; nothing here picks or checks a
        /// key.
        /// </summary>
        public int UpdateSB_SDSNBA103000(UserManagementEntity userEntity, SB_SDSNBA103000Entity entity)
        {
            try
            {
                // Guards the update in the same way as the insert: a throw here skips the BLL call
                // entirely.
                this.CheckSSOUser(userEntity);
                SB_SDSNBA103000BLL sb_sdsnba103000BLL = new SB_SDSNBA103000BLL();
                return sb_sdsnba103000BLL.UpdateSB_SDSNBA103000(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Takes the key as a plain string and does no Guid parsing or format check. A null or
        /// empty deleteGUID is handed to the BLL as is, and any failure it causes comes back as the
        /// general fault.
        /// </summary>
        public int DeleteSB_SDSNBA103000(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_SDSNBA103000BLL sb_sdsnba103000BLL = new SB_SDSNBA103000BLL();
                // The BLL result is returned directly. Whether a key that matches nothing yields
                // zero or an exception is decided inside DeleteSB_SDSNBA103000, not here.
                return sb_sdsnba103000BLL.DeleteSB_SDSNBA103000(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // A new ErrorEntity is built for each fault, so no fault object is shared between
                // calls.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion

        #region SB_SDSNBA104000
        /// <summary>
        /// Looks up one SB_SDSNBA104000 record by a string key that is not validated here. Whatever
        /// QuerySB_SDSNBA104000ByGUID returns, null included, goes to the caller unchanged.
        /// </summary>
        public SB_SDSNBA104000Entity QuerySB_SDSNBA104000ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                // The lookup key is not read until after this check, so an empty or malformed
                // queryGUID from a rejected caller never reaches the BLL.
                this.CheckSSOUser(userEntity);
                SB_SDSNBA104000BLL sb_sdsnba104000BLL = new SB_SDSNBA104000BLL();
                return sb_sdsnba104000BLL.QuerySB_SDSNBA104000ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // Same logging rule as above: the original exception survives only in this log
                // entry.
                WritingErrorLog(ex);
                // Same fault shape as everywhere in this class: an empty ErrorEntity, with a
                // general message in the reason.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Same shape as QuerySB_SDSNBA103000All, but for the SB_SDSNBA104000 type: no filter, and
        /// the BLL's list is returned as is.
        /// </summary>
        public List<SB_SDSNBA104000Entity> QuerySB_SDSNBA104000All(UserManagementEntity userEntity)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                // Built after the check and used once. Since each request gets its own instance,
                // any state the BLL keeps cannot leak into another call through this service.
                SB_SDSNBA104000BLL sb_sdsnba104000BLL = new SB_SDSNBA104000BLL();
                return sb_sdsnba104000BLL.QuerySB_SDSNBA104000All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Passes the filter entity through unread. An entity with no members set still reaches
        /// ScreenSB_SDSNBA104000, and the result then depends wholly on the BLL.
        /// </summary>
        public List<SB_SDSNBA104000Entity> ScreenSB_SDSNBA104000(UserManagementEntity userEntity, SB_SDSNBA104000Entity entity)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_SDSNBA104000BLL sb_sdsnba104000BLL = new SB_SDSNBA104000BLL();
                return sb_sdsnba104000BLL.ScreenSB_SDSNBA104000(entity);
            }
            catch (Exception ex)
            {
                // Without this call the exception would be lost, because the fault below is built
                // from fixed values only.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Relays the insert result for SB_SDSNBA104000. Success or failure is not checked here
        /// from the number; only a thrown exception changes the outcome.
        /// </summary>
        public int InsertSB_SDSNBA104000(UserManagementEntity userEntity, SB_SDSNBA104000Entity entity)
        {
            try
            {
                // Keeps the same order as the other write operations, with the check first and the
                // insert second, so a throwing check blocks the write.
                this.CheckSSOUser(userEntity);
                SB_SDSNBA104000BLL sb_sdsnba104000BLL = new SB_SDSNBA104000BLL();
                return sb_sdsnba104000BLL.InsertSB_SDSNBA104000(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Update for SB_SDSNBA104000. The entity and the int result pass through without any
        /// change in this layer.
        /// </summary>
        public int UpdateSB_SDSNBA104000(UserManagementEntity userEntity, SB_SDSNBA104000Entity entity)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_SDSNBA104000BLL sb_sdsnba104000BLL = new SB_SDSNBA104000BLL();
                return sb_sdsnba104000BLL.UpdateSB_SDSNBA104000(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // Throwing a FaultException, and not the caught exception, lets WCF send a fault
                // message to the client. The client then sees only the fixed reason.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Delete by string key for SB_SDSNBA104000, with no format check here. The int that comes
        /// back is whatever DeleteSB_SDSNBA104000 returns.
        /// </summary>
        public int DeleteSB_SDSNBA104000(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_SDSNBA104000BLL sb_sdsnba104000BLL = new SB_SDSNBA104000BLL();
                // The key goes straight to the BLL. A duplicate or unknown key is handled, or not,
                // inside the BLL.
                return sb_sdsnba104000BLL.DeleteSB_SDSNBA104000(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion

        #region SB_SDSNBA105000
        /// <summary>
        /// Single-record lookup for SB_SDSNBA105000. The key string is passed on without trimming
        /// or parsing, so a key with extra spaces reaches the BLL as sent.
        /// </summary>
        public SB_SDSNBA105000Entity QuerySB_SDSNBA105000ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                // The check runs before the key is used, in the same way as the other ByGUID
                // lookups in this file.
                this.CheckSSOUser(userEntity);
                SB_SDSNBA105000BLL sb_sdsnba105000BLL = new SB_SDSNBA105000BLL();
                return sb_sdsnba105000BLL.QuerySB_SDSNBA105000ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // The reason text is fixed and does not depend on which operation failed, so the
                // log entry is the only record of where the error came from.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Returns every SB_SDSNBA105000 row the BLL gives back. Any paging or size limit would
        /// have to come from the BLL, since none is applied here.
        /// </summary>
        public List<SB_SDSNBA105000Entity> QuerySB_SDSNBA105000All(UserManagementEntity userEntity)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_SDSNBA105000BLL sb_sdsnba105000BLL = new SB_SDSNBA105000BLL();
                return sb_sdsnba105000BLL.QuerySB_SDSNBA105000All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Filter entity goes to ScreenSB_SDSNBA105000 unread. This layer neither copies nor
        /// changes it.
        /// </summary>
        public List<SB_SDSNBA105000Entity> ScreenSB_SDSNBA105000(UserManagementEntity userEntity, SB_SDSNBA105000Entity entity)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_SDSNBA105000BLL sb_sdsnba105000BLL = new SB_SDSNBA105000BLL();
                return sb_sdsnba105000BLL.ScreenSB_SDSNBA105000(entity);
            }
            catch (Exception ex)
            {
                // Logs before the throw. If the order were swapped, the logging line would never
                // run, since the throw leaves the catch at once.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Insert for SB_SDSNBA105000. The returned int is relayed unchanged.
        /// </summary>
        public int InsertSB_SDSNBA105000(UserManagementEntity userEntity, SB_SDSNBA105000Entity entity)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_SDSNBA105000BLL sb_sdsnba105000BLL = new SB_SDSNBA105000BLL();
                // The BLL call is the last step in the try. Only its exceptions, and those from
                // the two lines above it, are turned into the fault.
                return sb_sdsnba105000BLL.InsertSB_SDSNBA105000(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Update for SB_SDSNBA105000, with the entity and the result passed through as in the
        /// other regions.
        /// </summary>
        public int UpdateSB_SDSNBA105000(UserManagementEntity userEntity, SB_SDSNBA105000Entity entity)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_SDSNBA105000BLL sb_sdsnba105000BLL = new SB_SDSNBA105000BLL();
                return sb_sdsnba105000BLL.UpdateSB_SDSNBA105000(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Delete for SB_SDSNBA105000 by an unchecked string key. A null key reaches the BLL as
        /// null.
        /// </summary>
        public int DeleteSB_SDSNBA105000(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_SDSNBA105000BLL sb_sdsnba105000BLL = new SB_SDSNBA105000BLL();
                return sb_sdsnba105000BLL.DeleteSB_SDSNBA105000(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // The fault replaces the exception in full. A caller retrying on failure gets no
                // hint whether the key, the user check or the data layer was at fault.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion

        #region SB_SDSNBA105010
        /// <summary>
        /// Same steps as the other regions. The user check comes first, and every exception becomes
        /// a fault with a general message.
        /// </summary>
        public SB_SDSNBA105010Entity QuerySB_SDSNBA105010ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // The whole body sits inside this try, so nothing after the user check can escape as
            // anything other than the general fault.
            try
            {
                this.CheckSSOUser(userEntity);
                SB_SDSNBA105010BLL sb_sdsnba105010BLL = new SB_SDSNBA105010BLL();
                // Hands the raw queryGUID on. If the BLL finds no match, its return value, null or
                // otherwise, goes back to the caller as is.
                return sb_sdsnba105010BLL.QuerySB_SDSNBA105010ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Full-list query for SB_SDSNBA105010, guarded by the check and wrapped by the same catch.
        /// </summary>
        public List<SB_SDSNBA105010Entity> QuerySB_SDSNBA105010All(UserManagementEntity userEntity)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_SDSNBA105010BLL sb_sdsnba105010BLL = new SB_SDSNBA105010BLL();
                return sb_sdsnba105010BLL.QuerySB_SDSNBA105010All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Filter entity passed unread to ScreenSB_SDSNBA105010, and its list is returned
        /// unchanged.
        /// </summary>
        public List<SB_SDSNBA105010Entity> ScreenSB_SDSNBA105010(UserManagementEntity userEntity, SB_SDSNBA105010Entity entity)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_SDSNBA105010BLL sb_sdsnba105010BLL = new SB_SDSNBA105010BLL();
                return sb_sdsnba105010BLL.ScreenSB_SDSNBA105010(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Insert for SB_SDSNBA105010. The int result is not inspected here.
        /// </summary>
        public int InsertSB_SDSNBA105010(UserManagementEntity userEntity, SB_SDSNBA105010Entity entity)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_SDSNBA105010BLL sb_sdsnba105010BLL = new SB_SDSNBA105010BLL();
                return sb_sdsnba105010BLL.InsertSB_SDSNBA105010(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Update for SB_SDSNBA105010. If the check throws, no entity is handed on for writing.
        /// </summary>
        public int UpdateSB_SDSNBA105010(UserManagementEntity userEntity, SB_SDSNBA105010Entity entity)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_SDSNBA105010BLL sb_sdsnba105010BLL = new SB_SDSNBA105010BLL();
                return sb_sdsnba105010BLL.UpdateSB_SDSNBA105010(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Delete for SB_SDSNBA105010 by an unvalidated string key, returning the BLL's int.
        /// </summary>
        public int DeleteSB_SDSNBA105010(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_SDSNBA105010BLL sb_sdsnba105010BLL = new SB_SDSNBA105010BLL();
                return sb_sdsnba105010BLL.DeleteSB_SDSNBA105010(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // A caller of this delete cannot learn from the fault whether any row was touched
                // before the failure. That can only be traced through the log.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion

        #region SB_SDSNBA105020
        /// <summary>
        /// Lookup by key for SB_SDSNBA105020. Neither the key nor the result is checked in this
        /// layer.
        /// </summary>
        public SB_SDSNBA105020Entity QuerySB_SDSNBA105020ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_SDSNBA105020BLL sb_sdsnba105020BLL = new SB_SDSNBA105020BLL();
                return sb_sdsnba105020BLL.QuerySB_SDSNBA105020ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Full list for SB_SDSNBA105020. An empty result is a normal return, not a fault.
        /// </summary>
        public List<SB_SDSNBA105020Entity> QuerySB_SDSNBA105020All(UserManagementEntity userEntity)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_SDSNBA105020BLL sb_sdsnba105020BLL = new SB_SDSNBA105020BLL();
                return sb_sdsnba105020BLL.QuerySB_SDSNBA105020All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Filter entity for SB_SDSNBA105020, passed on unread.
        /// </summary>
        public List<SB_SDSNBA105020Entity> ScreenSB_SDSNBA105020(UserManagementEntity userEntity, SB_SDSNBA105020Entity entity)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_SDSNBA105020BLL sb_sdsnba105020BLL = new SB_SDSNBA105020BLL();
                return sb_sdsnba105020BLL.ScreenSB_SDSNBA105020(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Insert for SB_SDSNBA105020, relaying the BLL's int.
        /// </summary>
        public int InsertSB_SDSNBA105020(UserManagementEntity userEntity, SB_SDSNBA105020Entity entity)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_SDSNBA105020BLL sb_sdsnba105020BLL = new SB_SDSNBA105020BLL();
                return sb_sdsnba105020BLL.InsertSB_SDSNBA105020(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Update for SB_SDSNBA105020. A new BLL is built for this call only.
        /// </summary>
        public int UpdateSB_SDSNBA105020(UserManagementEntity userEntity, SB_SDSNBA105020Entity entity)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_SDSNBA105020BLL sb_sdsnba105020BLL = new SB_SDSNBA105020BLL();
                return sb_sdsnba105020BLL.UpdateSB_SDSNBA105020(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Delete for SB_SDSNBA105020 by string key. An empty key is not rejected here.
        /// </summary>
        public int DeleteSB_SDSNBA105020(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_SDSNBA105020BLL sb_sdsnba105020BLL = new SB_SDSNBA105020BLL();
                return sb_sdsnba105020BLL.DeleteSB_SDSNBA105020(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        #endregion

        #region SB_SDSNBA105030
        /// <summary>
        /// Lookup by key for SB_SDSNBA105030, with the same check, delegation and fault handling as
        /// the earlier regions.
        /// </summary>
        public SB_SDSNBA105030Entity QuerySB_SDSNBA105030ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_SDSNBA105030BLL sb_sdsnba105030BLL = new SB_SDSNBA105030BLL();
                return sb_sdsnba105030BLL.QuerySB_SDSNBA105030ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Full list for SB_SDSNBA105030, returned as the BLL builds it.
        /// </summary>
        public List<SB_SDSNBA105030Entity> QuerySB_SDSNBA105030All(UserManagementEntity userEntity)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_SDSNBA105030BLL sb_sdsnba105030BLL = new SB_SDSNBA105030BLL();
                return sb_sdsnba105030BLL.QuerySB_SDSNBA105030All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Filter entity for SB_SDSNBA105030. A null entity is passed to the BLL without a guard.
        /// </summary>
        public List<SB_SDSNBA105030Entity> ScreenSB_SDSNBA105030(UserManagementEntity userEntity, SB_SDSNBA105030Entity entity)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_SDSNBA105030BLL sb_sdsnba105030BLL = new SB_SDSNBA105030BLL();
                return sb_sdsnba105030BLL.ScreenSB_SDSNBA105030(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Insert for SB_SDSNBA105030. The caller gets either the BLL's int or the general fault.
        /// </summary>
        public int InsertSB_SDSNBA105030(UserManagementEntity userEntity, SB_SDSNBA105030Entity entity)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_SDSNBA105030BLL sb_sdsnba105030BLL = new SB_SDSNBA105030BLL();
                return sb_sdsnba105030BLL.InsertSB_SDSNBA105030(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Update for SB_SDSNBA105030, in the same order: check, new BLL, call.
        /// </summary>
        public int UpdateSB_SDSNBA105030(UserManagementEntity userEntity, SB_SDSNBA105030Entity entity)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_SDSNBA105030BLL sb_sdsnba105030BLL = new SB_SDSNBA105030BLL();
                return sb_sdsnba105030BLL.UpdateSB_SDSNBA105030(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Delete for SB_SDSNBA105030 by an unchecked string key.
        /// </summary>
        public int DeleteSB_SDSNBA105030(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_SDSNBA105030BLL sb_sdsnba105030BLL = new SB_SDSNBA105030BLL();
                return sb_sdsnba105030BLL.DeleteSB_SDSNBA105030(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion


        #region SB_SDSNBA105040
        /// <summary>
        /// Lookup by key for SB_SDSNBA105040. The result may be whatever the BLL chooses for a
        /// missing key.
        /// </summary>
        public SB_SDSNBA105040Entity QuerySB_SDSNBA105040ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_SDSNBA105040BLL sb_sdsnba105040BLL = new SB_SDSNBA105040BLL();
                return sb_sdsnba105040BLL.QuerySB_SDSNBA105040ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Full list for SB_SDSNBA105040, with nothing filtered or sorted in this layer.
        /// </summary>
        public List<SB_SDSNBA105040Entity> QuerySB_SDSNBA105040All(UserManagementEntity userEntity)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_SDSNBA105040BLL sb_sdsnba105040BLL = new SB_SDSNBA105040BLL();
                return sb_sdsnba105040BLL.QuerySB_SDSNBA105040All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Filter entity for SB_SDSNBA105040, handed on unchanged.
        /// </summary>
        public List<SB_SDSNBA105040Entity> ScreenSB_SDSNBA105040(UserManagementEntity userEntity, SB_SDSNBA105040Entity entity)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_SDSNBA105040BLL sb_sdsnba105040BLL = new SB_SDSNBA105040BLL();
                return sb_sdsnba105040BLL.ScreenSB_SDSNBA105040(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Insert for SB_SDSNBA105040, relaying the int as is.
        /// </summary>
        public int InsertSB_SDSNBA105040(UserManagementEntity userEntity, SB_SDSNBA105040Entity entity)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_SDSNBA105040BLL sb_sdsnba105040BLL = new SB_SDSNBA105040BLL();
                return sb_sdsnba105040BLL.InsertSB_SDSNBA105040(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Update for SB_SDSNBA105040. The check is the only step before the BLL call.
        /// </summary>
        public int UpdateSB_SDSNBA105040(UserManagementEntity userEntity, SB_SDSNBA105040Entity entity)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_SDSNBA105040BLL sb_sdsnba105040BLL = new SB_SDSNBA105040BLL();
                return sb_sdsnba105040BLL.UpdateSB_SDSNBA105040(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Delete for SB_SDSNBA105040 by string key, returning the BLL's int.
        /// </summary>
        public int DeleteSB_SDSNBA105040(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_SDSNBA105040BLL sb_sdsnba105040BLL = new SB_SDSNBA105040BLL();
                return sb_sdsnba105040BLL.DeleteSB_SDSNBA105040(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion
         

        #region SB_SDSNBA105050
        /// <summary>
        /// The only operation in this region: a lookup by key for SB_SDSNBA105050 that follows the
        /// same check, delegation and fault steps as the rest of this file.
        /// </summary>
        public SB_SDSNBA105050Entity QuerySB_SDSNBA105050ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                // Guards the lookup. A throw here means SB_SDSNBA105050BLL is never constructed
                // for this request.
                this.CheckSSOUser(userEntity);
                SB_SDSNBA105050BLL sb_sdsnba105050BLL = new SB_SDSNBA105050BLL();
                // The raw queryGUID is passed on, and the BLL's result, null included, is returned
                // unchanged.
                return sb_sdsnba105050BLL.QuerySB_SDSNBA105050ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // Keeps the cause in the log. The fault below is the same one every other
                // operation in this file throws.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion 
    }
}
