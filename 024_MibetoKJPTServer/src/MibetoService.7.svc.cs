/*
 * Exposes create, read, update, delete and filtered-list operations for several record sets, each
 * as a thin wrapper around a business-layer (BLL) class of the matching name. Every method runs
 * the same way: it passes the caller's UserManagementEntity to CheckSSOUser, creates a new BLL
 * object, makes one call on it, and returns that result unchanged. These methods keep no state of
 * their own between calls, because each BLL object exists only for the one request. Any exception
 * on that path is passed to WritingErrorLog and replaced by a FaultException<ErrorEntity>. The
 * fault reason is a fixed general sentence, except in the SB_XFS_CPYZSPM operations, which send
 * the caught exception's Message.
 */
namespace Mibeto.KJPT.Server
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;

    using Mibeto.KJPT.Entity;
    using Mibeto.KJPT.BLL;

    public partial class MibetoService : BaseService, IMibetoService
    {
        #region SB_SDSNBA109010MX
        /// <summary>
        /// Inserts the given entity through SB_SDSNBA109010MXBLL and returns the integer that call
        /// reports. The entity is not read or checked here, so a null or partly filled entity
        /// reaches the BLL as given. This region has insert, update and delete operations but no
        /// query operations.
        /// </summary>
        public int InsertSB_SDSNBA109010MX(UserManagementEntity userEntity, SB_SDSNBA109010MXEntity entity)
        {
            // The identity check sits inside the try, so an exception it throws is logged and
            // converted exactly like a data-layer failure.
            try
            {
                // Order matters here: if CheckSSOUser throws, no BLL object is built and no insert
                // is attempted.
                CheckSSOUser(userEntity);

                // A new BLL instance is created for each request and abandoned on return, so
                // nothing held by it carries from one call to the next.
                SB_SDSNBA109010MXBLL sb_Sdsnba109010MXBLL = new SB_SDSNBA109010MXBLL();

                return sb_Sdsnba109010MXBLL.InsertSB_SDSNBA109010MX(entity);
            }
            catch (Exception ex)
            {
                // Logging has to come before the throw, because the new fault does not carry ex as
                // an inner exception. After this line the original exception is not referenced
                // anywhere.
                this.WritingErrorLog(ex);
                // The FaultReason holds a general message; the exception type, message, inner
                // exceptions and stack trace stay in the log. The ErrorEntity detail is always
                // newly constructed, so the client gets no description of the failure.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Updates the SB_SDSNBA109010MX row described by entity after the identity check. Which
        /// row is matched is decided by the business layer, not here. Errors are logged and
        /// returned as a fault carrying a general message.
        /// </summary>
        public int UpdateSB_SDSNBA109010MX(UserManagementEntity userEntity, SB_SDSNBA109010MXEntity entity)
        {
            // The catch takes every Exception, and FaultException derives from Exception. A
            // FaultException raised by CheckSSOUser or by the BLL is therefore also caught and
            // replaced, so the client never sees that fault's own type, detail or reason.
            try
            {
                CheckSSOUser(userEntity);

                SB_SDSNBA109010MXBLL sb_Sdsnba109010MXBLL = new SB_SDSNBA109010MXBLL();

                // The BLL's integer is returned as is; this layer treats no value, zero included,
                // as a failure, so the client must interpret it.
                return sb_Sdsnba109010MXBLL.UpdateSB_SDSNBA109010MX(entity);
            }
            catch (Exception ex)
            {
                // Example: if the BLL throws with Message "X", the client receives the reason "An
                // error occurred while processing the request." and not "X".
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        /// <summary>
        /// Only deleteGUID reaches the BLL. No null, empty-string or format check happens here, so
        /// for an empty or unmatched GUID the result is whatever SB_SDSNBA109010MXBLL returns or
        /// throws.
        /// </summary>
        public int DeleteSB_SDSNBA109010MX(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_SDSNBA109010MXBLL sb_Sdsnba109010MXBLL = new SB_SDSNBA109010MXBLL();

                // If the BLL throws partway through a delete, this layer does not roll anything
                // back; it only logs the exception and raises the fault.
                return sb_Sdsnba109010MXBLL.DeleteSB_SDSNBA109010MX(deleteGUID);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion
        #region US_FormulaXML_ZB
        /// <summary>
        /// Returns the entity that US_FormulaXML_ZBBLL finds for queryGUID, unchanged. If the BLL
        /// returns null rather than throwing, null goes back to the client with no fault.
        /// </summary>
        public US_FormulaXML_ZBEntity QueryUS_FormulaXML_ZBByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);

                US_FormulaXML_ZBBLL us_FormulaXML_ZBBLL = new US_FormulaXML_ZBBLL();

                // queryGUID is forwarded untouched, with no trimming or case change, so any
                // matching rules are those of the BLL.
                return us_FormulaXML_ZBBLL.QueryUS_FormulaXML_ZBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Returns the BLL's full list of US_FormulaXML_ZB records. No filtering, paging or size
        /// limit is applied here.
        /// </summary>
        public List<US_FormulaXML_ZBEntity> QueryUS_FormulaXML_ZBAll(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);

                US_FormulaXML_ZBBLL us_FormulaXML_ZBBLL = new US_FormulaXML_ZBBLL();

                // The list object the BLL returns is the one handed back to the service runtime.
                // An empty list reaches the client as empty, not as a fault.
                return us_FormulaXML_ZBBLL.QueryUS_FormulaXML_ZBAll();
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Takes a populated entity and returns the list that ScreenUS_FormulaXML_ZB on the BLL
        /// builds from it. Which of the entity's fields select records is decided entirely in the
        /// BLL.
        /// </summary>
        public List<US_FormulaXML_ZBEntity> ScreenUS_FormulaXML_ZB(UserManagementEntity userEntity, US_FormulaXML_ZBEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                US_FormulaXML_ZBBLL us_FormulaXML_ZBBLL = new US_FormulaXML_ZBBLL();

                return us_FormulaXML_ZBBLL.ScreenUS_FormulaXML_ZB(entity);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Insert for US_FormulaXML_ZB follows the same order as every other method: identity check
        /// first, then a fresh BLL object, then a single forwarded call.
        /// </summary>
        public int InsertUS_FormulaXML_ZB(UserManagementEntity userEntity, US_FormulaXML_ZBEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                US_FormulaXML_ZBBLL us_FormulaXML_ZBBLL = new US_FormulaXML_ZBBLL();

                return us_FormulaXML_ZBBLL.InsertUS_FormulaXML_ZB(entity);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Whether the update matches a record by a GUID inside the entity or by other fields is
        /// decided in US_FormulaXML_ZBBLL. This method only checks the caller and forwards the
        /// entity.
        /// </summary>
        public int UpdateUS_FormulaXML_ZB(UserManagementEntity userEntity, US_FormulaXML_ZBEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                US_FormulaXML_ZBBLL us_FormulaXML_ZBBLL = new US_FormulaXML_ZBBLL();

                return us_FormulaXML_ZBBLL.UpdateUS_FormulaXML_ZB(entity);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Deletes by GUID through US_FormulaXML_ZBBLL and returns its integer. The caller is
        /// checked before the BLL is created.
        /// </summary>
        public int DeleteUS_FormulaXML_ZB(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);

                US_FormulaXML_ZBBLL us_FormulaXML_ZBBLL = new US_FormulaXML_ZBBLL();

                return us_FormulaXML_ZBBLL.DeleteUS_FormulaXML_ZB(deleteGUID);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion
        #region US_FormulaXML_MX2
        /// <summary>
        /// Single-record lookup for US_FormulaXML_MX2. A null result from the BLL is returned to
        /// the client as null, while an exception from the BLL becomes the general fault.
        /// </summary>
        public US_FormulaXML_MX2Entity QueryUS_FormulaXML_MX2ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);

                US_FormulaXML_MX2BLL us_FormulaXML_MX2BLL = new US_FormulaXML_MX2BLL();

                return us_FormulaXML_MX2BLL.QueryUS_FormulaXML_MX2ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Returns every US_FormulaXML_MX2 record the BLL yields, with no limit applied at this
        /// layer.
        /// </summary>
        public List<US_FormulaXML_MX2Entity> QueryUS_FormulaXML_MX2All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);

                US_FormulaXML_MX2BLL us_FormulaXML_MX2BLL = new US_FormulaXML_MX2BLL();

                return us_FormulaXML_MX2BLL.QueryUS_FormulaXML_MX2All();
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Filtered list for US_FormulaXML_MX2. The entity argument goes to the BLL unchanged, and
        /// the list comes back unchanged.
        /// </summary>
        public List<US_FormulaXML_MX2Entity> ScreenUS_FormulaXML_MX2(UserManagementEntity userEntity, US_FormulaXML_MX2Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                US_FormulaXML_MX2BLL us_FormulaXML_MX2BLL = new US_FormulaXML_MX2BLL();

                return us_FormulaXML_MX2BLL.ScreenUS_FormulaXML_MX2(entity);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Insert for US_FormulaXML_MX2. The returned integer comes straight from the BLL and is
        /// not checked here.
        /// </summary>
        public int InsertUS_FormulaXML_MX2(UserManagementEntity userEntity, US_FormulaXML_MX2Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                US_FormulaXML_MX2BLL us_FormulaXML_MX2BLL = new US_FormulaXML_MX2BLL();

                return us_FormulaXML_MX2BLL.InsertUS_FormulaXML_MX2(entity);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Update for US_FormulaXML_MX2. Record matching and validation are left to
        /// US_FormulaXML_MX2BLL.
        /// </summary>
        public int UpdateUS_FormulaXML_MX2(UserManagementEntity userEntity, US_FormulaXML_MX2Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                US_FormulaXML_MX2BLL us_FormulaXML_MX2BLL = new US_FormulaXML_MX2BLL();

                return us_FormulaXML_MX2BLL.UpdateUS_FormulaXML_MX2(entity);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Delete for US_FormulaXML_MX2 by GUID. An exception from the identity check or from the
        /// BLL ends in the same general fault, so the client cannot tell the two apart.
        /// </summary>
        public int DeleteUS_FormulaXML_MX2(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);

                US_FormulaXML_MX2BLL us_FormulaXML_MX2BLL = new US_FormulaXML_MX2BLL();

                return us_FormulaXML_MX2BLL.DeleteUS_FormulaXML_MX2(deleteGUID);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion
        #region US_FormulaXML_MX1
        /// <summary>
        /// Single-record lookup for US_FormulaXML_MX1, with the same check-then-forward order and
        /// the same general fault reason as the regions above.
        /// </summary>
        public US_FormulaXML_MX1Entity QueryUS_FormulaXML_MX1ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);

                US_FormulaXML_MX1BLL us_FormulaXML_mx1BLL = new US_FormulaXML_MX1BLL();

                return us_FormulaXML_mx1BLL.QueryUS_FormulaXML_MX1ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Returns the BLL's complete list of US_FormulaXML_MX1 records without filtering.
        /// </summary>
        public List<US_FormulaXML_MX1Entity> QueryUS_FormulaXML_MX1All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);

                US_FormulaXML_MX1BLL us_FormulaXML_mx1BLL = new US_FormulaXML_MX1BLL();

                return us_FormulaXML_mx1BLL.QueryUS_FormulaXML_MX1All();
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Filtered list for US_FormulaXML_MX1. How the entity's fields select records is decided
        /// in US_FormulaXML_MX1BLL.
        /// </summary>
        public List<US_FormulaXML_MX1Entity> ScreenUS_FormulaXML_MX1(UserManagementEntity userEntity, US_FormulaXML_MX1Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                US_FormulaXML_MX1BLL us_FormulaXML_mx1BLL = new US_FormulaXML_MX1BLL();

                return us_FormulaXML_mx1BLL.ScreenUS_FormulaXML_MX1(entity);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Insert for US_FormulaXML_MX1. The integer result is passed through untouched.
        /// </summary>
        public int InsertUS_FormulaXML_MX1(UserManagementEntity userEntity, US_FormulaXML_MX1Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                US_FormulaXML_MX1BLL us_FormulaXML_mx1BLL = new US_FormulaXML_MX1BLL();

                return us_FormulaXML_mx1BLL.InsertUS_FormulaXML_MX1(entity);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Update for US_FormulaXML_MX1. No field of the entity is read or validated in this
        /// method.
        /// </summary>
        public int UpdateUS_FormulaXML_MX1(UserManagementEntity userEntity, US_FormulaXML_MX1Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                US_FormulaXML_MX1BLL us_FormulaXML_mx1BLL = new US_FormulaXML_MX1BLL();

                return us_FormulaXML_mx1BLL.UpdateUS_FormulaXML_MX1(entity);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Delete for US_FormulaXML_MX1 by GUID. If CheckSSOUser throws, the BLL object is never
        /// created and the delete never starts.
        /// </summary>
        public int DeleteUS_FormulaXML_MX1(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);

                US_FormulaXML_MX1BLL us_FormulaXML_mx1BLL = new US_FormulaXML_MX1BLL();

                return us_FormulaXML_mx1BLL.DeleteUS_FormulaXML_MX1(deleteGUID);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion
        #region SB_XFS_CPYZB
        /// <summary>
        /// Single-record lookup for SB_XFS_CPYZB by GUID. Failures here carry a general
        /// message in the fault reason.
        /// </summary>
        public SB_XFS_CPYZBEntity QuerySB_XFS_CPYZBByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_XFS_CPYZBBLL sb_XFS_Cpyzbbll = new SB_XFS_CPYZBBLL();

                // The BLL's result, including null if that is what it returns, goes back to the
                // client unchanged.
                return sb_XFS_Cpyzbbll.QuerySB_XFS_CPYZBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Returns the full SB_XFS_CPYZB list from the BLL. This layer applies no paging or size
        /// limit.
        /// </summary>
        public List<SB_XFS_CPYZBEntity> QuerySB_XFS_CPYZBAll(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_XFS_CPYZBBLL sb_XFS_Cpyzbbll = new SB_XFS_CPYZBBLL();

                return sb_XFS_Cpyzbbll.QuerySB_XFS_CPYZBAll();
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Filtered list for SB_XFS_CPYZB. The entity is forwarded without being read here.
        /// </summary>
        public List<SB_XFS_CPYZBEntity> ScreenSB_XFS_CPYZB(UserManagementEntity userEntity, SB_XFS_CPYZBEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_XFS_CPYZBBLL sb_XFS_Cpyzbbll = new SB_XFS_CPYZBBLL();

                return sb_XFS_Cpyzbbll.ScreenSB_XFS_CPYZB(entity);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Insert for SB_XFS_CPYZB, returning the BLL's integer as is.
        /// </summary>
        public int InsertSB_XFS_CPYZB(UserManagementEntity userEntity, SB_XFS_CPYZBEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_XFS_CPYZBBLL sb_XFS_Cpyzbbll = new SB_XFS_CPYZBBLL();

                return sb_XFS_Cpyzbbll.InsertSB_XFS_CPYZB(entity);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Update for SB_XFS_CPYZB. Matching and validation belong to SB_XFS_CPYZBBLL.
        /// </summary>
        public int UpdateSB_XFS_CPYZB(UserManagementEntity userEntity, SB_XFS_CPYZBEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_XFS_CPYZBBLL sb_XFS_Cpyzbbll = new SB_XFS_CPYZBBLL();

                return sb_XFS_Cpyzbbll.UpdateSB_XFS_CPYZB(entity);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Delete for SB_XFS_CPYZB by GUID. The fault raised on failure carries the fixed general
        /// reason.
        /// </summary>
        public int DeleteSB_XFS_CPYZB(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_XFS_CPYZBBLL sb_XFS_Cpyzbbll = new SB_XFS_CPYZBBLL();

                return sb_XFS_Cpyzbbll.DeleteSB_XFS_CPYZB(deleteGUID);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion
        #region SB_XFS_CPYFB3
        /// <summary>
        /// Single-record lookup for SB_XFS_CPYFB3. A null result passes through, and an exception
        /// becomes the general fault.
        /// </summary>
        public SB_XFS_CPYFB3Entity QuerySB_XFS_CPYFB3ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_XFS_CPYFB3BLL sb_XFS_Cpyfb3Bll = new SB_XFS_CPYFB3BLL();

                return sb_XFS_Cpyfb3Bll.QuerySB_XFS_CPYFB3ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Returns every SB_XFS_CPYFB3 record the BLL yields.
        /// </summary>
        public List<SB_XFS_CPYFB3Entity> QuerySB_XFS_CPYFB3All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_XFS_CPYFB3BLL sb_XFS_Cpyfb3Bll = new SB_XFS_CPYFB3BLL();

                return sb_XFS_Cpyfb3Bll.QuerySB_XFS_CPYFB3All();
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Filtered list for SB_XFS_CPYFB3, built entirely by the BLL from the entity.
        /// </summary>
        public List<SB_XFS_CPYFB3Entity> ScreenSB_XFS_CPYFB3(UserManagementEntity userEntity, SB_XFS_CPYFB3Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_XFS_CPYFB3BLL sb_XFS_Cpyfb3Bll = new SB_XFS_CPYFB3BLL();

                return sb_XFS_Cpyfb3Bll.ScreenSB_XFS_CPYFB3(entity);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Insert for SB_XFS_CPYFB3. The returned integer is not interpreted here.
        /// </summary>
        public int InsertSB_XFS_CPYFB3(UserManagementEntity userEntity, SB_XFS_CPYFB3Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_XFS_CPYFB3BLL sb_XFS_Cpyfb3Bll = new SB_XFS_CPYFB3BLL();

                return sb_XFS_Cpyfb3Bll.InsertSB_XFS_CPYFB3(entity);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Update for SB_XFS_CPYFB3. The entity goes to the BLL without any check at this layer.
        /// </summary>
        public int UpdateSB_XFS_CPYFB3(UserManagementEntity userEntity, SB_XFS_CPYFB3Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_XFS_CPYFB3BLL sb_XFS_Cpyfb3Bll = new SB_XFS_CPYFB3BLL();

                return sb_XFS_Cpyfb3Bll.UpdateSB_XFS_CPYFB3(entity);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Delete for SB_XFS_CPYFB3 by GUID, with the identity check done before the BLL is built.
        /// </summary>
        public int DeleteSB_XFS_CPYFB3(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_XFS_CPYFB3BLL sb_XFS_Cpyfb3Bll = new SB_XFS_CPYFB3BLL();

                return sb_XFS_Cpyfb3Bll.DeleteSB_XFS_CPYFB3(deleteGUID);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion
        #region SB_XFS_CPYZSPM
        /// <summary>
        /// Single-record lookup for SB_XFS_CPYZSPM. The call path is the same as in the other
        /// regions, but the fault built in the catch below uses different reason text.
        /// </summary>
        public SB_XFS_CPYZSPMEntity QuerySB_XFS_CPYZSPMByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_XFS_CPYZSPMBLL sb_XFS_Cpyzspmbll = new SB_XFS_CPYZSPMBLL();

                return sb_XFS_Cpyzspmbll.QuerySB_XFS_CPYZSPMByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                // This fault reason is the caught exception's Message, so text produced by
                // CheckSSOUser, the BLL or anything beneath it reaches the client. Example: an
                // exception with Message "X" arrives as reason "X", where other regions would send
                // the general sentence. The ErrorEntity is still built with its parameterless
                // constructor.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Returns the BLL's full SB_XFS_CPYZSPM list. On failure, the exception's own message
        /// becomes the fault reason.
        /// </summary>
        public List<SB_XFS_CPYZSPMEntity> QuerySB_XFS_CPYZSPMAll(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_XFS_CPYZSPMBLL sb_XFS_Cpyzspmbll = new SB_XFS_CPYZSPMBLL();

                return sb_XFS_Cpyzspmbll.QuerySB_XFS_CPYZSPMAll();
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                // Uses the same ex.Message reason as the other methods in this region, so the text
                // the client sees depends on whatever exception was thrown.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Filtered list for SB_XFS_CPYZSPM. The entity is forwarded unchanged to
        /// SB_XFS_CPYZSPMBLL.
        /// </summary>
        public List<SB_XFS_CPYZSPMEntity> ScreenSB_XFS_CPYZSPM(UserManagementEntity userEntity, SB_XFS_CPYZSPMEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_XFS_CPYZSPMBLL sb_XFS_Cpyzspmbll = new SB_XFS_CPYZSPMBLL();

                return sb_XFS_Cpyzspmbll.ScreenSB_XFS_CPYZSPM(entity);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Insert for SB_XFS_CPYZSPM, returning the BLL's integer unchanged.
        /// </summary>
        public int InsertSB_XFS_CPYZSPM(UserManagementEntity userEntity, SB_XFS_CPYZSPMEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_XFS_CPYZSPMBLL sb_XFS_Cpyzspmbll = new SB_XFS_CPYZSPMBLL();

                return sb_XFS_Cpyzspmbll.InsertSB_XFS_CPYZSPM(entity);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                // If the exception's Message is empty, the fault reason is empty too, since it is
                // passed along as is.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Update for SB_XFS_CPYZSPM. Record matching is left to the BLL, and failures are reported
        /// with the exception's message.
        /// </summary>
        public int UpdateSB_XFS_CPYZSPM(UserManagementEntity userEntity, SB_XFS_CPYZSPMEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_XFS_CPYZSPMBLL sb_XFS_Cpyzspmbll = new SB_XFS_CPYZSPMBLL();

                return sb_XFS_Cpyzspmbll.UpdateSB_XFS_CPYZSPM(entity);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Delete for SB_XFS_CPYZSPM by GUID. The caller is checked before the BLL is constructed.
        /// </summary>
        public int DeleteSB_XFS_CPYZSPM(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_XFS_CPYZSPMBLL sb_XFS_Cpyzspmbll = new SB_XFS_CPYZSPMBLL();

                return sb_XFS_Cpyzspmbll.DeleteSB_XFS_CPYZSPM(deleteGUID);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                // Last of the methods that send ex.Message. The SB_XFS_CPYFB2 region below goes
                // back to the fixed general reason.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion
        #region SB_XFS_CPYFB2

        /// <summary>
        /// Single-record lookup for SB_XFS_CPYFB2 by GUID. This region exposes only the two query
        /// operations, and its faults again carry a general message.
        /// </summary>
        public SB_XFS_CPYFB2Entity QuerySB_XFS_CPYFB2ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_XFS_CPYFB2BLL sb_XFS_Cpyfb2Bll = new SB_XFS_CPYFB2BLL();

                // queryGUID is passed straight to SB_XFS_CPYFB2BLL, and its result, including
                // null, is returned unchanged.
                return sb_XFS_Cpyfb2Bll.QuerySB_XFS_CPYFB2ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Returns the BLL's complete SB_XFS_CPYFB2 list, with no filtering or limit at this layer.
        /// </summary>
        public List<SB_XFS_CPYFB2Entity> QuerySB_XFS_CPYFB2All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_XFS_CPYFB2BLL sb_XFS_Cpyfb2Bll = new SB_XFS_CPYFB2BLL();

                return sb_XFS_Cpyfb2Bll.QuerySB_XFS_CPYFB2All();
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                // As in most regions, the client gets only the general reason and an ErrorEntity
                // built with its parameterless constructor. The details are available only through
                // WritingErrorLog.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        #endregion
    }
}
