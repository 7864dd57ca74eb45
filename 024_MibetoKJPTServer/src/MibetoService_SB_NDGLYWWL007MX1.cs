/*
 * Wraps the SB_NDGLYWWL007MX1 BLL as six service operations: read one by GUID, read all, screen,
 * insert, update and delete. In every method the caller's UserManagementEntity is first passed to
 * CheckSSOUser, then a new SB_NDGLYWWL007MX1BLL is created and its same-named method produces the
 * value returned. The methods hold no shared fields, and each request uses its own BLL instance. A
 * single catch per method logs any exception through WritingErrorLog and throws a
 * FaultException<ErrorEntity> instead, so no exception type from the BLL reaches the client.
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
        /// Returns the SB_NDGLYWWL007MX1Entity the BLL finds for queryGUID, unchanged.
        /// </summary>
        public SB_NDGLYWWL007MX1Entity QuerySB_NDGLYWWL007MX1ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                // Being inside the try, a check that throws is converted to the generic fault, not
                // passed through as its own type.
                CheckSSOUser(userEntity);

                SB_NDGLYWWL007MX1BLL bll = new SB_NDGLYWWL007MX1BLL();

                SB_NDGLYWWL007MX1Entity result = bll.QuerySB_NDGLYWWL007MX1ByGUID(queryGUID);

                return result;
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // The fault detail is always an empty ErrorEntity. The reason is a general
                // message; the exception text, stack trace included, stays in the log.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Parameterless apart from the user; the BLL alone decides which records form the returned
        /// list.
        /// </summary>
        public List<SB_NDGLYWWL007MX1Entity> QuerySB_NDGLYWWL007MX1All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_NDGLYWWL007MX1BLL bll = new SB_NDGLYWWL007MX1BLL();

                List<SB_NDGLYWWL007MX1Entity> result = bll.QuerySB_NDGLYWWL007MX1All();

                return result;
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        public List<SB_NDGLYWWL007MX1Entity> ScreenSB_NDGLYWWL007MX1(UserManagementEntity userEntity, SB_NDGLYWWL007MX1Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_NDGLYWWL007MX1BLL bll = new SB_NDGLYWWL007MX1BLL();

                // Hands the screen entity to the BLL unchanged and returns the list it produces.
                List<SB_NDGLYWWL007MX1Entity> result = bll.ScreenSB_NDGLYWWL007MX1(entity);

                return result;
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        public int InsertSB_NDGLYWWL007MX1(UserManagementEntity userEntity, SB_NDGLYWWL007MX1Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_NDGLYWWL007MX1BLL bll = new SB_NDGLYWWL007MX1BLL();

                // The BLL's int is returned unread; callers must interpret it by the BLL's insert
                // rules.
                int result = bll.InsertSB_NDGLYWWL007MX1(entity);

                return result;
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        public int UpdateSB_NDGLYWWL007MX1(UserManagementEntity userEntity, SB_NDGLYWWL007MX1Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_NDGLYWWL007MX1BLL bll = new SB_NDGLYWWL007MX1BLL();

                // Update mirrors insert: the entity goes through untouched and the BLL's int comes
                // back as is.
                int result = bll.UpdateSB_NDGLYWWL007MX1(entity);

                return result;
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        public int DeleteSB_NDGLYWWL007MX1(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_NDGLYWWL007MX1BLL bll = new SB_NDGLYWWL007MX1BLL();

                // deleteGUID goes to the BLL exactly as received, with no format check at this
                // layer.
                int result = bll.DeleteSB_NDGLYWWL007MX1(deleteGUID);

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
