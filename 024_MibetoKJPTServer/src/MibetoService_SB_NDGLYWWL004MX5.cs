/*
 * Exposes six operations on SB_NDGLYWWL004MX5 records: fetch one by GUID, fetch all, screen with
 * an entity argument, insert, update and delete. Every operation follows one order. It passes the
 * caller's UserManagementEntity to CheckSSOUser, constructs a new SB_NDGLYWWL004MX5BLL, calls the
 * BLL method of the same name and returns its result untouched. These methods keep no fields, and
 * each request builds its own BLL. On any exception the method logs it with WritingErrorLog and
 * throws a FaultException<ErrorEntity> in its place, so the client never receives the original
 * exception type.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.ServiceModel;
using System.ServiceModel.Web;

using Mibeto.KJPT.Entity;
using Mibeto.KJPT.BLL;
using Mibeto.KJPT.Server;


using System.Xml.Serialization;
using System.Security.Cryptography;


namespace Mibeto.KJPT.Server
{
    public partial class MibetoService 
    {   
        /// <summary>
        /// Returns the BLL's entity for queryGUID as is; this layer adds no lookup or null handling
        /// of its own.
        /// </summary>
        public SB_NDGLYWWL004MX5Entity QuerySB_NDGLYWWL004MX5ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                // Because the check is inside the try, a check that throws is logged and turned
                // into the generic fault like any other error.
                CheckSSOUser(userEntity);

                SB_NDGLYWWL004MX5BLL bll = new SB_NDGLYWWL004MX5BLL();

                SB_NDGLYWWL004MX5Entity result = bll.QuerySB_NDGLYWWL004MX5ByGUID(queryGUID);

                return result;
            }
            catch (Exception ex)
            {
                // If WritingErrorLog itself throws, that exception leaves the catch block and the
                // fault below is never built.
                WritingErrorLog(ex);
                // Every failure becomes the same fault type, with an empty ErrorEntity.
                // The reason is a general message; the stack trace stays in the log.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Takes no filter beyond the user; the list built by the BLL goes straight back to the
        /// caller.
        /// </summary>
        public List<SB_NDGLYWWL004MX5Entity> QuerySB_NDGLYWWL004MX5All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_NDGLYWWL004MX5BLL bll = new SB_NDGLYWWL004MX5BLL();

                List<SB_NDGLYWWL004MX5Entity> result = bll.QuerySB_NDGLYWWL004MX5All();

                return result;
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        public List<SB_NDGLYWWL004MX5Entity> ScreenSB_NDGLYWWL004MX5(UserManagementEntity userEntity, SB_NDGLYWWL004MX5Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_NDGLYWWL004MX5BLL bll = new SB_NDGLYWWL004MX5BLL();

                // The entity argument is handed over unchanged; which of its fields narrow the
                // result is decided in the BLL's Screen method.
                List<SB_NDGLYWWL004MX5Entity> result = bll.ScreenSB_NDGLYWWL004MX5(entity);

                return result;
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Insert and update share one shape: the entity goes to the BLL, and the int it returns is
        /// passed back unread, so callers must read it by the BLL's rules.
        /// </summary>
        public int InsertSB_NDGLYWWL004MX5(UserManagementEntity userEntity, SB_NDGLYWWL004MX5Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_NDGLYWWL004MX5BLL bll = new SB_NDGLYWWL004MX5BLL();

                int result = bll.InsertSB_NDGLYWWL004MX5(entity);

                return result;
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        public int UpdateSB_NDGLYWWL004MX5(UserManagementEntity userEntity, SB_NDGLYWWL004MX5Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_NDGLYWWL004MX5BLL bll = new SB_NDGLYWWL004MX5BLL();

                int result = bll.UpdateSB_NDGLYWWL004MX5(entity);

                return result;
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        public int DeleteSB_NDGLYWWL004MX5(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_NDGLYWWL004MX5BLL bll = new SB_NDGLYWWL004MX5BLL();

                // deleteGUID reaches the BLL exactly as sent, null or empty included.
                int result = bll.DeleteSB_NDGLYWWL004MX5(deleteGUID);

                return result;
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
    }
}
