/*
 * Exposes service operations for a set of SB_SDSNBA record types, each one handing the request to
 * a matching business-layer class. All methods follow the same path: CheckSSOUser validates the
 * caller's UserManagementEntity, a fresh business object is built, and its result is returned
 * unchanged. Any exception from either step goes to WritingErrorLog and then leaves as a
 * FaultException<ErrorEntity> with a fixed reason. No field or instance state is shared between
 * calls, because each method creates and drops its own business object. Regions differ in
 * coverage: MX1 has no query-by-GUID or query-all, and SB_SDSNBA103000 has only query-by-GUID.
 */
namespace Mibeto.KJPT.Server
{
    using Mibeto.KJPT.BLL;
    using Mibeto.KJPT.Entity;
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;

    public partial class MibetoService : BaseService, IMibetoService
    {
        #region SB_SDSNBA000000MX1

        /// <summary>
        /// Returns the list the business layer builds from the criteria in entity. The service does
        /// not check entity for null, and it does not inspect or trim the list before it goes back
        /// to the caller.
        /// </summary>
        public List<SB_SDSNBA000000MX1Entity> ScreenSB_SDSNBA000000MX1(UserManagementEntity userEntity, SB_SDSNBA000000MX1Entity entity)
        {
            // This catch takes every exception, including a FaultException raised by CheckSSOUser
            // or the business layer, and wraps it again. Any detail or fault code that exception
            // carried is replaced by a new ErrorEntity, and the reason becomes a general
            // message.
            try
            {
                 // CheckSSOUser runs before the business object is created. If it throws, no table
                 // is touched and the exception is logged and returned like any data error. The
                 // client cannot tell a failed caller check from a failed query by the fault type,
                 // nor by the reason text.
                 CheckSSOUser(userEntity);
                 // A new business object is made per call and goes out of scope on return, so
                 // nothing from one request reaches the next through this class.
                 SB_SDSNBA000000MX1BLL blSB_SDSNBA000000MX1 = new SB_SDSNBA000000MX1BLL();
                 return blSB_SDSNBA000000MX1.ScreenSB_SDSNBA000000MX1(entity);
            }
            catch (Exception ex)
            {
                // WritingErrorLog runs inside the catch before the fault is built. If it throws
                // itself, that exception leaves the method instead of the FaultException below.
                WritingErrorLog(ex);
                // The reason text is a general message; the exception type, message, inner
                // exceptions and stack trace stay in the log. The ErrorEntity detail is newly
                // constructed and takes nothing from the exception. Every operation in this class
                // builds its fault this way.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Insert returns whatever int the business layer reports and applies no check to it. A
        /// zero or negative value reaches the client as an ordinary result, not as a fault.
        /// </summary>
        public int InsertSB_SDSNBA000000MX1(UserManagementEntity userEntity, SB_SDSNBA000000MX1Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA000000MX1BLL blSB_SDSNBA000000MX1 = new SB_SDSNBA000000MX1BLL();
                // entity goes to the business layer as received; this method sets no key or other
                // field on it before the call.
                return blSB_SDSNBA000000MX1.InsertSB_SDSNBA000000MX1(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// The business layer receives only this entity, so whatever identifies the row to change
        /// must travel inside it; there is no separate GUID argument as in delete.
        /// </summary>
        public int UpdateSB_SDSNBA000000MX1(UserManagementEntity userEntity, SB_SDSNBA000000MX1Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA000000MX1BLL blSB_SDSNBA000000MX1 = new SB_SDSNBA000000MX1BLL();
                // The int result passes straight through. For example, a returned 0 is handed to
                // the client as 0, and this method raises nothing for it.
                return blSB_SDSNBA000000MX1.UpdateSB_SDSNBA000000MX1(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// deleteGUID is a plain string passed on without parsing or a format check. Null, empty or
        /// malformed values reach the business layer, and anything it throws comes back as the
        /// generic fault.
        /// </summary>
        public int DeleteSB_SDSNBA000000MX1(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA000000MX1BLL blSB_SDSNBA000000MX1 = new SB_SDSNBA000000MX1BLL();
                // Only the identifier is passed and no record is loaded first, so what a GUID with
                // no matching record yields is up to the business layer.
                return blSB_SDSNBA000000MX1.DeleteSB_SDSNBA000000MX1(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        #endregion

        #region SB_SDSNBA000000MX2

        /// <summary>
        /// Returns one entity for queryGUID, which is not validated here. Whatever the business
        /// layer returns for an unknown GUID, null included, goes back to the client without being
        /// turned into a fault.
        /// </summary>
        public SB_SDSNBA000000MX2Entity QuerySB_SDSNBA000000MX2ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA000000MX2BLL blSB_SDSNBA000000MX2 = new SB_SDSNBA000000MX2BLL();
                return blSB_SDSNBA000000MX2.QuerySB_SDSNBA000000MX2ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Takes no criteria besides the caller. The full list from the business layer goes back in
        /// one response, and this method applies no paging or limit.
        /// </summary>
        public List<SB_SDSNBA000000MX2Entity> QuerySB_SDSNBA000000MX2All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA000000MX2BLL blSB_SDSNBA000000MX2 = new SB_SDSNBA000000MX2BLL();
                return blSB_SDSNBA000000MX2.QuerySB_SDSNBA000000MX2All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Differs from QueryAll only in passing a criteria entity on. The service adds no filter
        /// of its own, so a null or blank entity is interpreted entirely by the business layer.
        /// </summary>
        public List<SB_SDSNBA000000MX2Entity> ScreenSB_SDSNBA000000MX2(UserManagementEntity userEntity, SB_SDSNBA000000MX2Entity entity)
        {
            try
            {
                 CheckSSOUser(userEntity);
                 SB_SDSNBA000000MX2BLL blSB_SDSNBA000000MX2 = new SB_SDSNBA000000MX2BLL();
                 return blSB_SDSNBA000000MX2.ScreenSB_SDSNBA000000MX2(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Two concurrent inserts each get their own MX2 business object here, so they share no
        /// instance in this class. Any ordering or conflict between them is left to the business
        /// layer.
        /// </summary>
        public int InsertSB_SDSNBA000000MX2(UserManagementEntity userEntity, SB_SDSNBA000000MX2Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA000000MX2BLL blSB_SDSNBA000000MX2 = new SB_SDSNBA000000MX2BLL();
                return blSB_SDSNBA000000MX2.InsertSB_SDSNBA000000MX2(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Callers that need to know whether the update changed anything must read the returned
        /// int. This method raises no fault for any value the business layer returns.
        /// </summary>
        public int UpdateSB_SDSNBA000000MX2(UserManagementEntity userEntity, SB_SDSNBA000000MX2Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA000000MX2BLL blSB_SDSNBA000000MX2 = new SB_SDSNBA000000MX2BLL();
                return blSB_SDSNBA000000MX2.UpdateSB_SDSNBA000000MX2(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Same shape as the MX1 delete: an unparsed identifier string goes in and the business
        /// layer's int comes back unchanged.
        /// </summary>
        public int DeleteSB_SDSNBA000000MX2(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA000000MX2BLL blSB_SDSNBA000000MX2 = new SB_SDSNBA000000MX2BLL();
                return blSB_SDSNBA000000MX2.DeleteSB_SDSNBA000000MX2(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        #endregion

        #region SB_SDSNBA100000

        /// <summary>
        /// Query-by-GUID for SB_SDSNBA100000. The caller is checked before the business object
        /// exists, and the entity found by the business layer is returned as is.
        /// </summary>
        public SB_SDSNBA100000Entity QuerySB_SDSNBA100000ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA100000BLL blSB_SDSNBA100000 = new SB_SDSNBA100000BLL();
                return blSB_SDSNBA100000.QuerySB_SDSNBA100000ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Reads the whole SB_SDSNBA100000 set in one call. The list can be large because no bound
        /// is applied at this layer.
        /// </summary>
        public List<SB_SDSNBA100000Entity> QuerySB_SDSNBA100000All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA100000BLL blSB_SDSNBA100000 = new SB_SDSNBA100000BLL();
                return blSB_SDSNBA100000.QuerySB_SDSNBA100000All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// The criteria entity is handed over untouched. Any field the caller leaves unset is
        /// passed on unset, and its meaning is decided by ScreenSB_SDSNBA100000.
        /// </summary>
        public List<SB_SDSNBA100000Entity> ScreenSB_SDSNBA100000(UserManagementEntity userEntity, SB_SDSNBA100000Entity entity)
        {
            try
            {
                 CheckSSOUser(userEntity);
                 SB_SDSNBA100000BLL blSB_SDSNBA100000 = new SB_SDSNBA100000BLL();
                 return blSB_SDSNBA100000.ScreenSB_SDSNBA100000(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Insert result is the business layer's int, returned without interpretation. A failure
        /// anywhere in the call gives the client only the fixed reason text.
        /// </summary>
        public int InsertSB_SDSNBA100000(UserManagementEntity userEntity, SB_SDSNBA100000Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA100000BLL blSB_SDSNBA100000 = new SB_SDSNBA100000BLL();
                return blSB_SDSNBA100000.InsertSB_SDSNBA100000(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// The update relies entirely on the contents of entity. No field is copied, cleared or
        /// compared against a stored record in this method.
        /// </summary>
        public int UpdateSB_SDSNBA100000(UserManagementEntity userEntity, SB_SDSNBA100000Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA100000BLL blSB_SDSNBA100000 = new SB_SDSNBA100000BLL();
                return blSB_SDSNBA100000.UpdateSB_SDSNBA100000(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// The delete is issued with the raw identifier string. An empty string, for example,
        /// reaches DeleteSB_SDSNBA100000 as an empty string.
        /// </summary>
        public int DeleteSB_SDSNBA100000(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA100000BLL blSB_SDSNBA100000 = new SB_SDSNBA100000BLL();
                return blSB_SDSNBA100000.DeleteSB_SDSNBA100000(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        #endregion

        #region SB_SDSNBA101010

        /// <summary>
        /// Returns the SB_SDSNBA101010 entity for queryGUID. An exception thrown for a missing or
        /// malformed GUID becomes the same generic fault as any other failure.
        /// </summary>
        public SB_SDSNBA101010Entity QuerySB_SDSNBA101010ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA101010BLL blSB_SDSNBA101010 = new SB_SDSNBA101010BLL();
                return blSB_SDSNBA101010.QuerySB_SDSNBA101010ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Query-all for SB_SDSNBA101010. The caller check is its only input, so two callers who
        /// pass it get the list from the same business-layer call.
        /// </summary>
        public List<SB_SDSNBA101010Entity> QuerySB_SDSNBA101010All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA101010BLL blSB_SDSNBA101010 = new SB_SDSNBA101010BLL();
                return blSB_SDSNBA101010.QuerySB_SDSNBA101010All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// The screen criteria go on without change, and the result list is returned by reference
        /// from the business layer's call.
        /// </summary>
        public List<SB_SDSNBA101010Entity> ScreenSB_SDSNBA101010(UserManagementEntity userEntity, SB_SDSNBA101010Entity entity)
        {
            try
            {
                 CheckSSOUser(userEntity);
                 SB_SDSNBA101010BLL blSB_SDSNBA101010 = new SB_SDSNBA101010BLL();
                 return blSB_SDSNBA101010.ScreenSB_SDSNBA101010(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// New SB_SDSNBA101010 records go through a business object made for this call only. Its
        /// int result is the method's result.
        /// </summary>
        public int InsertSB_SDSNBA101010(UserManagementEntity userEntity, SB_SDSNBA101010Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA101010BLL blSB_SDSNBA101010 = new SB_SDSNBA101010BLL();
                return blSB_SDSNBA101010.InsertSB_SDSNBA101010(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// The update result is passed back unchanged. A caller rejected by CheckSSOUser gets no
        /// int at all, only the fault.
        /// </summary>
        public int UpdateSB_SDSNBA101010(UserManagementEntity userEntity, SB_SDSNBA101010Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA101010BLL blSB_SDSNBA101010 = new SB_SDSNBA101010BLL();
                return blSB_SDSNBA101010.UpdateSB_SDSNBA101010(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Deletes by raw identifier string. The returned int is whatever DeleteSB_SDSNBA101010
        /// reports, with no extra meaning added here.
        /// </summary>
        public int DeleteSB_SDSNBA101010(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA101010BLL blSB_SDSNBA101010 = new SB_SDSNBA101010BLL();
                return blSB_SDSNBA101010.DeleteSB_SDSNBA101010(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        #endregion

        #region SB_SDSNBA101020

        /// <summary>
        /// Single-record lookup for SB_SDSNBA101020 by an unchecked GUID string. The business
        /// layer's return value is forwarded directly.
        /// </summary>
        public SB_SDSNBA101020Entity QuerySB_SDSNBA101020ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA101020BLL blSB_SDSNBA101020 = new SB_SDSNBA101020BLL();
                return blSB_SDSNBA101020.QuerySB_SDSNBA101020ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Returns all SB_SDSNBA101020 records that the business layer yields. There is no argument
        /// to narrow the result.
        /// </summary>
        public List<SB_SDSNBA101020Entity> QuerySB_SDSNBA101020All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA101020BLL blSB_SDSNBA101020 = new SB_SDSNBA101020BLL();
                return blSB_SDSNBA101020.QuerySB_SDSNBA101020All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// The criteria entity travels unchanged to ScreenSB_SDSNBA101020. Null is not stopped
        /// here, and any exception it causes becomes the generic fault.
        /// </summary>
        public List<SB_SDSNBA101020Entity> ScreenSB_SDSNBA101020(UserManagementEntity userEntity, SB_SDSNBA101020Entity entity)
        {
            try
            {
                 CheckSSOUser(userEntity);
                 SB_SDSNBA101020BLL blSB_SDSNBA101020 = new SB_SDSNBA101020BLL();
                 return blSB_SDSNBA101020.ScreenSB_SDSNBA101020(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// The insert count or code comes straight from the business layer. This method treats no
        /// returned value as an error.
        /// </summary>
        public int InsertSB_SDSNBA101020(UserManagementEntity userEntity, SB_SDSNBA101020Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA101020BLL blSB_SDSNBA101020 = new SB_SDSNBA101020BLL();
                return blSB_SDSNBA101020.InsertSB_SDSNBA101020(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Updates SB_SDSNBA101020 from the entity alone. The business object is built only after
        /// the caller check succeeds.
        /// </summary>
        public int UpdateSB_SDSNBA101020(UserManagementEntity userEntity, SB_SDSNBA101020Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA101020BLL blSB_SDSNBA101020 = new SB_SDSNBA101020BLL();
                return blSB_SDSNBA101020.UpdateSB_SDSNBA101020(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// The identifier is forwarded without trimming or case change, so " abc" and "abc" reach
        /// the business layer as different strings.
        /// </summary>
        public int DeleteSB_SDSNBA101020(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA101020BLL blSB_SDSNBA101020 = new SB_SDSNBA101020BLL();
                return blSB_SDSNBA101020.DeleteSB_SDSNBA101020(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        #endregion

        #region SB_SDSNBA102010

        /// <summary>
        /// Lookup by GUID for SB_SDSNBA102010. The result, whatever it is, passes through without a
        /// null check.
        /// </summary>
        public SB_SDSNBA102010Entity QuerySB_SDSNBA102010ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA102010BLL blSB_SDSNBA102010 = new SB_SDSNBA102010BLL();
                return blSB_SDSNBA102010.QuerySB_SDSNBA102010ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Full read of SB_SDSNBA102010 with no criteria. Any exception, including a caller
        /// rejection, yields the fixed fault reason.
        /// </summary>
        public List<SB_SDSNBA102010Entity> QuerySB_SDSNBA102010All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA102010BLL blSB_SDSNBA102010 = new SB_SDSNBA102010BLL();
                return blSB_SDSNBA102010.QuerySB_SDSNBA102010All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Passes the criteria entity to ScreenSB_SDSNBA102010 unchanged. What each field means as
        /// a filter is defined there, not in this method.
        /// </summary>
        public List<SB_SDSNBA102010Entity> ScreenSB_SDSNBA102010(UserManagementEntity userEntity, SB_SDSNBA102010Entity entity)
        {
            try
            {
                 CheckSSOUser(userEntity);
                 SB_SDSNBA102010BLL blSB_SDSNBA102010 = new SB_SDSNBA102010BLL();
                 return blSB_SDSNBA102010.ScreenSB_SDSNBA102010(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Insert for SB_SDSNBA102010. The entity is not inspected, and the int result is forwarded
        /// unchanged.
        /// </summary>
        public int InsertSB_SDSNBA102010(UserManagementEntity userEntity, SB_SDSNBA102010Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA102010BLL blSB_SDSNBA102010 = new SB_SDSNBA102010BLL();
                return blSB_SDSNBA102010.InsertSB_SDSNBA102010(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// The update result is the business layer's int. A zero value, for example, comes back to
        /// the caller as 0 rather than as a fault.
        /// </summary>
        public int UpdateSB_SDSNBA102010(UserManagementEntity userEntity, SB_SDSNBA102010Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA102010BLL blSB_SDSNBA102010 = new SB_SDSNBA102010BLL();
                return blSB_SDSNBA102010.UpdateSB_SDSNBA102010(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Deletes by the raw deleteGUID string. Only the business layer decides whether that
        /// string matches a record.
        /// </summary>
        public int DeleteSB_SDSNBA102010(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA102010BLL blSB_SDSNBA102010 = new SB_SDSNBA102010BLL();
                return blSB_SDSNBA102010.DeleteSB_SDSNBA102010(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        #endregion

        #region SB_SDSNBA102020

        /// <summary>
        /// Single-record lookup for SB_SDSNBA102020. The queryGUID string is passed on exactly as
        /// received.
        /// </summary>
        public SB_SDSNBA102020Entity QuerySB_SDSNBA102020ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA102020BLL blSB_SDSNBA102020 = new SB_SDSNBA102020BLL();
                return blSB_SDSNBA102020.QuerySB_SDSNBA102020ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Returns the entire SB_SDSNBA102020 list produced by the business layer, with no limit
        /// applied here.
        /// </summary>
        public List<SB_SDSNBA102020Entity> QuerySB_SDSNBA102020All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA102020BLL blSB_SDSNBA102020 = new SB_SDSNBA102020BLL();
                return blSB_SDSNBA102020.QuerySB_SDSNBA102020All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Screen criteria go through untouched, and the list from ScreenSB_SDSNBA102020 is
        /// returned without sorting or filtering in this method.
        /// </summary>
        public List<SB_SDSNBA102020Entity> ScreenSB_SDSNBA102020(UserManagementEntity userEntity, SB_SDSNBA102020Entity entity)
        {
            try
            {
                 CheckSSOUser(userEntity);
                 SB_SDSNBA102020BLL blSB_SDSNBA102020 = new SB_SDSNBA102020BLL();
                 return blSB_SDSNBA102020.ScreenSB_SDSNBA102020(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Insert for SB_SDSNBA102020. The business layer's int is the result, and this method
        /// raises no fault for any value.
        /// </summary>
        public int InsertSB_SDSNBA102020(UserManagementEntity userEntity, SB_SDSNBA102020Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA102020BLL blSB_SDSNBA102020 = new SB_SDSNBA102020BLL();
                return blSB_SDSNBA102020.InsertSB_SDSNBA102020(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// The entity carries everything the update needs, because no other data is passed. The
        /// return value is forwarded unchanged.
        /// </summary>
        public int UpdateSB_SDSNBA102020(UserManagementEntity userEntity, SB_SDSNBA102020Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA102020BLL blSB_SDSNBA102020 = new SB_SDSNBA102020BLL();
                return blSB_SDSNBA102020.UpdateSB_SDSNBA102020(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Delete for SB_SDSNBA102020 by an unvalidated identifier string. Failures surface only as
        /// the generic fault.
        /// </summary>
        public int DeleteSB_SDSNBA102020(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA102020BLL blSB_SDSNBA102020 = new SB_SDSNBA102020BLL();
                return blSB_SDSNBA102020.DeleteSB_SDSNBA102020(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        #endregion

        #region SB_SDSNBA103000

        /// <summary>
        /// The only operation offered for SB_SDSNBA103000 is lookup by GUID. The string is
        /// forwarded as is.
        /// </summary>
        public SB_SDSNBA103000Entity QuerySB_SDSNBA103000ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA103000BLL blSB_SDSNBA103000 = new SB_SDSNBA103000BLL();
                // The found entity, or whatever the business layer returns when none matches, is
                // handed back without a check.
                return blSB_SDSNBA103000.QuerySB_SDSNBA103000ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        #endregion

    }
}
