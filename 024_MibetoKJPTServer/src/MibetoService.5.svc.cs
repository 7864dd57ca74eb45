/*
 * Exposes service operations that all follow one sequence: pass the caller's UserManagementEntity
 * to CheckSSOUser, build a fresh BLL object for one record type, forward the remaining argument to
 * the matching BLL method, and return that result unchanged. Operations are grouped by record type
 * under regions and come in up to six kinds: lookup by a GUID string, fetch all, screen by an
 * entity, insert, update and delete, with the last three returning an int from the BLL. No fields
 * are read or written, and each call creates its own BLL object, so calls have no required order
 * and share no state at this layer. Any exception is passed to WritingErrorLog and replaced by a
 * FaultException<ErrorEntity> with the same fixed reason text.
 */
using Mibeto.KJPT.BLL;
using Mibeto.KJPT.Entity;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Mibeto.KJPT.Server
{
    public partial class MibetoService : BaseService, IMibetoService
    {
        #region SB_NDGLYWWL008MX3
        /// <summary>
        /// Forwards the entity to SB_NDGLYWWL008MX3BLL.UpdateSB_NDGLYWWL008MX3 and returns its int
        /// as is. This layer neither reads nor checks the entity's fields, so a null entity, or one
        /// whose key matches no record, is handled only by the BLL. Every method below repeats the
        /// same check, create, forward, return shape, so a change to that shape has to be made in
        /// each one.
        /// </summary>
        public int UpdateSB_NDGLYWWL008MX3(UserManagementEntity userEntity, SB_NDGLYWWL008MX3Entity entity)
        {
            // The try block covers the check as well as the BLL call, so a failure in either
            // reaches the client as the same fault, and the two cases can only be told apart in
            // the log.
            try
            {
                // CheckSSOUser runs before the BLL object is created. If it throws, control jumps
                // straight to the catch block and no BLL method runs, so nothing is read or
                // written for a caller it rejects. Moving this call below the BLL call would let
                // the operation finish before the check.
                CheckSSOUser(userEntity);
                // A new BLL object is built on each call and dropped when the method returns, so
                // nothing from one request carries into the next, and concurrent requests never
                // share an instance here.
                SB_NDGLYWWL008MX3BLL bll = new SB_NDGLYWWL008MX3BLL();
                return bll.UpdateSB_NDGLYWWL008MX3(entity);
            }
            catch (Exception exp)
            {
                // Logging has to come before the throw, because the throw leaves the method and
                // any statement after it would never run. If WritingErrorLog itself throws, that
                // exception leaves the catch block in place of the FaultException.
                WritingErrorLog(exp);
                // Any exception is caught here, including one raised by the session check, and is
                // rethrown as FaultException<ErrorEntity> so the client receives a declared fault
                // instead of a channel failure. The reason text is a general message; the
                // exception type, message, inner exceptions and stack trace stay in the log. The
                // ErrorEntity detail is created empty and carries no data of its own.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Takes the record key as a plain string and passes it on untouched. Nothing here parses
        /// it as a Guid or tests it for null or empty text, so a malformed value reaches
        /// DeleteSB_NDGLYWWL008MX3 exactly as the client sent it. The returned int comes straight
        /// from the BLL, and this method adds no meaning to it.
        /// </summary>
        public int DeleteSB_NDGLYWWL008MX3(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_NDGLYWWL008MX3BLL bll = new SB_NDGLYWWL008MX3BLL();
                return bll.DeleteSB_NDGLYWWL008MX3(deleteGUID);
            }
            catch (Exception exp)
            {
                WritingErrorLog(exp);
                // The fault is built the same way here as in the update above: a new, empty
                // ErrorEntity and the fixed reason text. The client therefore gets an identical
                // fault whichever step failed, and only the log records which one it was.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion
        #region SB_NDGLYWWL008MX4
        /// <summary>
        /// Returns a single SB_NDGLYWWL008MX4Entity for the given GUID string. If no record
        /// matches, whatever the BLL returns, whether null or an entity, goes back to the client
        /// unchanged, because this method makes no check of its own.
        /// </summary>
        public SB_NDGLYWWL008MX4Entity QuerySB_NDGLYWWL008MX4ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_NDGLYWWL008MX4BLL bll = new SB_NDGLYWWL008MX4BLL();
                return bll.QuerySB_NDGLYWWL008MX4ByGUID(queryGUID);
            }
            catch (Exception exp)
            {
                WritingErrorLog(exp);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Apart from the caller, no argument is taken, so the list from QuerySB_NDGLYWWL008MX4All
        /// is returned whole. Any limit on its size, and its ordering, are set by the BLL, not
        /// here.
        /// </summary>
        public List<SB_NDGLYWWL008MX4Entity> QuerySB_NDGLYWWL008MX4All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_NDGLYWWL008MX4BLL bll = new SB_NDGLYWWL008MX4BLL();
                return bll.QuerySB_NDGLYWWL008MX4All();
            }
            catch (Exception exp)
            {
                WritingErrorLog(exp);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Here the entity is an input to the BLL's screen method, not a record to store. The
        /// method hands it over and returns the list as the BLL builds it, so an empty or null list
        /// reaches the client as is.
        /// </summary>
        public List<SB_NDGLYWWL008MX4Entity> ScreenSB_NDGLYWWL008MX4(UserManagementEntity userEntity, SB_NDGLYWWL008MX4Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_NDGLYWWL008MX4BLL bll = new SB_NDGLYWWL008MX4BLL();
                return bll.ScreenSB_NDGLYWWL008MX4(entity);
            }
            catch (Exception exp)
            {
                WritingErrorLog(exp);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// As in every operation shown here, the caller comes first and the payload second. The
        /// entity is passed on without setting any of its fields, so any key or default values must
        /// come from the caller or from the BLL.
        /// </summary>
        public int InsertSB_NDGLYWWL008MX4(UserManagementEntity userEntity, SB_NDGLYWWL008MX4Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_NDGLYWWL008MX4BLL bll = new SB_NDGLYWWL008MX4BLL();
                return bll.InsertSB_NDGLYWWL008MX4(entity);
            }
            catch (Exception exp)
            {
                WritingErrorLog(exp);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// The int from UpdateSB_NDGLYWWL008MX4 is passed back without being compared to anything,
        /// so this method does not turn a result such as zero into a fault; only an exception does
        /// that.
        /// </summary>
        public int UpdateSB_NDGLYWWL008MX4(UserManagementEntity userEntity, SB_NDGLYWWL008MX4Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_NDGLYWWL008MX4BLL bll = new SB_NDGLYWWL008MX4BLL();
                return bll.UpdateSB_NDGLYWWL008MX4(entity);
            }
            catch (Exception exp)
            {
                WritingErrorLog(exp);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// A delete goes through a new SB_NDGLYWWL008MX4BLL object even if the same client has just
        /// queried or updated the record, since no BLL instance is kept between calls.
        /// </summary>
        public int DeleteSB_NDGLYWWL008MX4(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_NDGLYWWL008MX4BLL bll = new SB_NDGLYWWL008MX4BLL();
                return bll.DeleteSB_NDGLYWWL008MX4(deleteGUID);
            }
            catch (Exception exp)
            {
                WritingErrorLog(exp);
                // Because a new FaultException is created here, the client sees only the fixed
                // reason and the empty detail. The original exception exists only inside this
                // catch block and in whatever WritingErrorLog records.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion
        #region SB_NDGLYWWL009QZ
        /// <summary>
        /// SB_NDGLYWWL009QZ has all six operations, each using its own SB_NDGLYWWL009QZBLL
        /// instance. Two calls in a row, such as an insert followed by a lookup by GUID, therefore
        /// run on two separate BLL objects.
        /// </summary>
        public SB_NDGLYWWL009QZEntity QuerySB_NDGLYWWL009QZByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_NDGLYWWL009QZBLL bll = new SB_NDGLYWWL009QZBLL();
                // The queryGUID string is passed on exactly as received, so any trimming, case
                // handling or format check happens in the BLL or not at all.
                return bll.QuerySB_NDGLYWWL009QZByGUID(queryGUID);
            }
            catch (Exception exp)
            {
                WritingErrorLog(exp);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        public List<SB_NDGLYWWL009QZEntity> QuerySB_NDGLYWWL009QZAll(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_NDGLYWWL009QZBLL bll = new SB_NDGLYWWL009QZBLL();
                return bll.QuerySB_NDGLYWWL009QZAll();
            }
            catch (Exception exp)
            {
                WritingErrorLog(exp);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// The screen result is returned as the BLL's list object, with no copy, filter or sort
        /// added in this method.
        /// </summary>
        public List<SB_NDGLYWWL009QZEntity> ScreenSB_NDGLYWWL009QZ(UserManagementEntity userEntity, SB_NDGLYWWL009QZEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_NDGLYWWL009QZBLL bll = new SB_NDGLYWWL009QZBLL();
                return bll.ScreenSB_NDGLYWWL009QZ(entity);
            }
            catch (Exception exp)
            {
                WritingErrorLog(exp);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// The entity passes through unchanged to InsertSB_NDGLYWWL009QZ, and the returned int is
        /// whatever that method reports. A repeated insert of the same entity is not detected here.
        /// </summary>
        public int InsertSB_NDGLYWWL009QZ(UserManagementEntity userEntity, SB_NDGLYWWL009QZEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_NDGLYWWL009QZBLL bll = new SB_NDGLYWWL009QZBLL();
                return bll.InsertSB_NDGLYWWL009QZ(entity);
            }
            catch (Exception exp)
            {
                WritingErrorLog(exp);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Each update is a separate service call with its own check and BLL object. Two updates of
        /// the same record are not ordered or merged by this layer, and the BLL decides which one
        /// takes effect.
        /// </summary>
        public int UpdateSB_NDGLYWWL009QZ(UserManagementEntity userEntity, SB_NDGLYWWL009QZEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_NDGLYWWL009QZBLL bll = new SB_NDGLYWWL009QZBLL();
                return bll.UpdateSB_NDGLYWWL009QZ(entity);
            }
            catch (Exception exp)
            {
                WritingErrorLog(exp);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// The session check comes before the delete, so a caller that CheckSSOUser rejects with an
        /// exception cannot remove a record through this method.
        /// </summary>
        public int DeleteSB_NDGLYWWL009QZ(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_NDGLYWWL009QZBLL bll = new SB_NDGLYWWL009QZBLL();
                return bll.DeleteSB_NDGLYWWL009QZ(deleteGUID);
            }
            catch (Exception exp)
            {
                WritingErrorLog(exp);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion
        #region SB_NDGLYWWL009
        /// <summary>
        /// SB_NDGLYWWL009 repeats the same six operations as the region above, with
        /// SB_NDGLYWWL009BLL in place of SB_NDGLYWWL009QZBLL. The request and response types
        /// differ, but control flow and error handling are the same.
        /// </summary>
        public SB_NDGLYWWL009Entity QuerySB_NDGLYWWL009ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_NDGLYWWL009BLL bll = new SB_NDGLYWWL009BLL();
                return bll.QuerySB_NDGLYWWL009ByGUID(queryGUID);
            }
            catch (Exception exp)
            {
                WritingErrorLog(exp);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Returns the BLL's full list for SB_NDGLYWWL009 with no paging argument, so the caller
        /// receives every entity the BLL returns in one response.
        /// </summary>
        public List<SB_NDGLYWWL009Entity> QuerySB_NDGLYWWL009All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_NDGLYWWL009BLL bll = new SB_NDGLYWWL009BLL();
                return bll.QuerySB_NDGLYWWL009All();
            }
            catch (Exception exp)
            {
                WritingErrorLog(exp);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// The screen entity is passed by reference to the BLL. Any change the BLL makes to it is
        /// not sent back, because only the returned list goes to the client.
        /// </summary>
        public List<SB_NDGLYWWL009Entity> ScreenSB_NDGLYWWL009(UserManagementEntity userEntity, SB_NDGLYWWL009Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_NDGLYWWL009BLL bll = new SB_NDGLYWWL009BLL();
                return bll.ScreenSB_NDGLYWWL009(entity);
            }
            catch (Exception exp)
            {
                WritingErrorLog(exp);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Insert returns the BLL's int unchanged, and the method does nothing after the BLL call.
        /// Once that call returns, nothing in this method can raise a fault for the insert.
        /// </summary>
        public int InsertSB_NDGLYWWL009(UserManagementEntity userEntity, SB_NDGLYWWL009Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_NDGLYWWL009BLL bll = new SB_NDGLYWWL009BLL();
                return bll.InsertSB_NDGLYWWL009(entity);
            }
            catch (Exception exp)
            {
                WritingErrorLog(exp);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// An exception from UpdateSB_NDGLYWWL009 takes the same route as any other: it is logged
        /// first, then replaced by the generic fault.
        /// </summary>
        public int UpdateSB_NDGLYWWL009(UserManagementEntity userEntity, SB_NDGLYWWL009Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_NDGLYWWL009BLL bll = new SB_NDGLYWWL009BLL();
                return bll.UpdateSB_NDGLYWWL009(entity);
            }
            catch (Exception exp)
            {
                WritingErrorLog(exp);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// The deleteGUID is handed to the BLL directly, with no lookup first, so whether a missing
        /// record counts as an error is decided by the BLL.
        /// </summary>
        public int DeleteSB_NDGLYWWL009(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_NDGLYWWL009BLL bll = new SB_NDGLYWWL009BLL();
                return bll.DeleteSB_NDGLYWWL009(deleteGUID);
            }
            catch (Exception exp)
            {
                WritingErrorLog(exp);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion
        #region SB_NDGLYWWL009HJ
        /// <summary>
        /// The SB_NDGLYWWL009HJ operations follow the same pattern, each using a fresh
        /// SB_NDGLYWWL009HJBLL. The lookup returns a single entity for the GUID string, or whatever
        /// the BLL gives when none matches.
        /// </summary>
        public SB_NDGLYWWL009HJEntity QuerySB_NDGLYWWL009HJByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_NDGLYWWL009HJBLL bll = new SB_NDGLYWWL009HJBLL();
                return bll.QuerySB_NDGLYWWL009HJByGUID(queryGUID);
            }
            catch (Exception exp)
            {
                WritingErrorLog(exp);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        public List<SB_NDGLYWWL009HJEntity> QuerySB_NDGLYWWL009HJAll(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_NDGLYWWL009HJBLL bll = new SB_NDGLYWWL009HJBLL();
                return bll.QuerySB_NDGLYWWL009HJAll();
            }
            catch (Exception exp)
            {
                WritingErrorLog(exp);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Screening passes the entity straight to ScreenSB_NDGLYWWL009HJ, so the meaning of each
        /// field in it is set entirely by the BLL.
        /// </summary>
        public List<SB_NDGLYWWL009HJEntity> ScreenSB_NDGLYWWL009HJ(UserManagementEntity userEntity, SB_NDGLYWWL009HJEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_NDGLYWWL009HJBLL bll = new SB_NDGLYWWL009HJBLL();
                return bll.ScreenSB_NDGLYWWL009HJ(entity);
            }
            catch (Exception exp)
            {
                WritingErrorLog(exp);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Insert and the other write operations here return an int from the BLL without
        /// interpreting it. The client has to read that value the way the BLL defines it.
        /// </summary>
        public int InsertSB_NDGLYWWL009HJ(UserManagementEntity userEntity, SB_NDGLYWWL009HJEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_NDGLYWWL009HJBLL bll = new SB_NDGLYWWL009HJBLL();
                return bll.InsertSB_NDGLYWWL009HJ(entity);
            }
            catch (Exception exp)
            {
                WritingErrorLog(exp);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        public int UpdateSB_NDGLYWWL009HJ(UserManagementEntity userEntity, SB_NDGLYWWL009HJEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_NDGLYWWL009HJBLL bll = new SB_NDGLYWWL009HJBLL();
                return bll.UpdateSB_NDGLYWWL009HJ(entity);
            }
            catch (Exception exp)
            {
                WritingErrorLog(exp);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// If CheckSSOUser throws, this method creates no BLL object and does not touch the record.
        /// </summary>
        public int DeleteSB_NDGLYWWL009HJ(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_NDGLYWWL009HJBLL bll = new SB_NDGLYWWL009HJBLL();
                return bll.DeleteSB_NDGLYWWL009HJ(deleteGUID);
            }
            catch (Exception exp)
            {
                WritingErrorLog(exp);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion
        #region SB_NDGLYWWLBT
        /// <summary>
        /// The SB_NDGLYWWLBT region has all six operations, built on SB_NDGLYWWLBTBLL in the same
        /// way, and every exception ends in the same generic fault.
        /// </summary>
        public SB_NDGLYWWLBTEntity QuerySB_NDGLYWWLBTByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_NDGLYWWLBTBLL bll = new SB_NDGLYWWLBTBLL();
                return bll.QuerySB_NDGLYWWLBTByGUID(queryGUID);
            }
            catch (Exception exp)
            {
                WritingErrorLog(exp);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Fetching all SB_NDGLYWWLBT records still requires the caller entity, because the check
        /// runs before the BLL, even though the BLL call takes no arguments.
        /// </summary>
        public List<SB_NDGLYWWLBTEntity> QuerySB_NDGLYWWLBTAll(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_NDGLYWWLBTBLL bll = new SB_NDGLYWWLBTBLL();
                return bll.QuerySB_NDGLYWWLBTAll();
            }
            catch (Exception exp)
            {
                WritingErrorLog(exp);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        public List<SB_NDGLYWWLBTEntity> ScreenSB_NDGLYWWLBT(UserManagementEntity userEntity, SB_NDGLYWWLBTEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_NDGLYWWLBTBLL bll = new SB_NDGLYWWLBTBLL();
                return bll.ScreenSB_NDGLYWWLBT(entity);
            }
            catch (Exception exp)
            {
                WritingErrorLog(exp);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        public int InsertSB_NDGLYWWLBT(UserManagementEntity userEntity, SB_NDGLYWWLBTEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_NDGLYWWLBTBLL bll = new SB_NDGLYWWLBTBLL();
                return bll.InsertSB_NDGLYWWLBT(entity);
            }
            catch (Exception exp)
            {
                WritingErrorLog(exp);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// The update result passes through unchanged. With the generic fault in the catch block, a
        /// client can tell success from failure only by whether a fault arrives, plus whatever the
        /// int shows.
        /// </summary>
        public int UpdateSB_NDGLYWWLBT(UserManagementEntity userEntity, SB_NDGLYWWLBTEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_NDGLYWWLBTBLL bll = new SB_NDGLYWWLBTBLL();
                return bll.UpdateSB_NDGLYWWLBT(entity);
            }
            catch (Exception exp)
            {
                WritingErrorLog(exp);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        public int DeleteSB_NDGLYWWLBT(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_NDGLYWWLBTBLL bll = new SB_NDGLYWWLBTBLL();
                return bll.DeleteSB_NDGLYWWLBT(deleteGUID);
            }
            catch (Exception exp)
            {
                WritingErrorLog(exp);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion
        #region SB_SDSNBA000000BT
        /// <summary>
        /// SB_SDSNBA000000BT uses SB_SDSNBA000000BTBLL for all six operations, with the same check,
        /// forward and fault handling as the regions above.
        /// </summary>
        public SB_SDSNBA000000BTEntity QuerySB_SDSNBA000000BTByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA000000BTBLL bll = new SB_SDSNBA000000BTBLL();
                return bll.QuerySB_SDSNBA000000BTByGUID(queryGUID);
            }
            catch (Exception exp)
            {
                WritingErrorLog(exp);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        public List<SB_SDSNBA000000BTEntity> QuerySB_SDSNBA000000BTAll(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA000000BTBLL bll = new SB_SDSNBA000000BTBLL();
                return bll.QuerySB_SDSNBA000000BTAll();
            }
            catch (Exception exp)
            {
                WritingErrorLog(exp);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// The list from ScreenSB_SDSNBA000000BT is returned as built, so an empty result arrives
        /// as an empty or null list, not as a fault.
        /// </summary>
        public List<SB_SDSNBA000000BTEntity> ScreenSB_SDSNBA000000BT(UserManagementEntity userEntity, SB_SDSNBA000000BTEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA000000BTBLL bll = new SB_SDSNBA000000BTBLL();
                return bll.ScreenSB_SDSNBA000000BT(entity);
            }
            catch (Exception exp)
            {
                WritingErrorLog(exp);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        public int InsertSB_SDSNBA000000BT(UserManagementEntity userEntity, SB_SDSNBA000000BTEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA000000BTBLL bll = new SB_SDSNBA000000BTBLL();
                return bll.InsertSB_SDSNBA000000BT(entity);
            }
            catch (Exception exp)
            {
                WritingErrorLog(exp);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        public int UpdateSB_SDSNBA000000BT(UserManagementEntity userEntity, SB_SDSNBA000000BTEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA000000BTBLL bll = new SB_SDSNBA000000BTBLL();
                return bll.UpdateSB_SDSNBA000000BT(entity);
            }
            catch (Exception exp)
            {
                WritingErrorLog(exp);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// The delete passes its key string to the BLL untouched and returns the BLL's int, the
        /// same as the delete operations in every other region here.
        /// </summary>
        public int DeleteSB_SDSNBA000000BT(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA000000BTBLL bll = new SB_SDSNBA000000BTBLL();
                return bll.DeleteSB_SDSNBA000000BT(deleteGUID);
            }
            catch (Exception exp)
            {
                WritingErrorLog(exp);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion
        #region SB_SDSNBA000000MX1
        /// <summary>
        /// The SB_SDSNBA000000MX1 region contains only a lookup by GUID and a fetch of all records.
        /// Both run CheckSSOUser first and build a new SB_SDSNBA000000MX1BLL each time.
        /// </summary>
        public SB_SDSNBA000000MX1Entity QuerySB_SDSNBA000000MX1ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA000000MX1BLL bll = new SB_SDSNBA000000MX1BLL();
                return bll.QuerySB_SDSNBA000000MX1ByGUID(queryGUID);
            }
            catch (Exception exp)
            {
                WritingErrorLog(exp);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Returns every SB_SDSNBA000000MX1Entity the BLL returns. A failure at any step, including
        /// the check, ends in the same logged, generic fault as the rest of the class.
        /// </summary>
        public List<SB_SDSNBA000000MX1Entity> QuerySB_SDSNBA000000MX1All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA000000MX1BLL bll = new SB_SDSNBA000000MX1BLL();
                return bll.QuerySB_SDSNBA000000MX1All();
            }
            catch (Exception exp)
            {
                WritingErrorLog(exp);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion
    }
}
