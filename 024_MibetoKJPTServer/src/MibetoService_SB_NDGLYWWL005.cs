/*
 * Exposes service operations for SB_NDGLYWWL005 records: read by GUID, read all, screen, insert,
 * update and delete. Each method runs one fixed sequence of CheckSSOUser on the caller's
 * UserManagementEntity, a new SB_NDGLYWWL005BLL, and one BLL call whose result is returned
 * unchanged. No data passes between the methods; each call builds what it needs and keeps nothing.
 * Exceptions from the check, the BLL constructor or the BLL call all end in the same catch, which
 * logs and throws a FaultException<ErrorEntity>.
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
        /// Gets one SB_NDGLYWWL005Entity for queryGUID; whatever the BLL hands back is returned
        /// without change.
        /// </summary>
        public SB_NDGLYWWL005Entity QuerySB_NDGLYWWL005ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);

                // Constructed only after CheckSSOUser returns normally, so if the check throws, no
                // BLL is created.
                SB_NDGLYWWL005BLL bll = new SB_NDGLYWWL005BLL();

                SB_NDGLYWWL005Entity result = bll.QuerySB_NDGLYWWL005ByGUID(queryGUID);

                return result;
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // Logging comes before the throw so the error is recorded even if sending the
                // fault fails. The reason holds a general message.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        public List<SB_NDGLYWWL005Entity> QuerySB_NDGLYWWL005All(UserManagementEntity userEntity)
        {
            try
            {
                // Even this parameterless read goes through the user check first, so no operation
                // here skips it.
                CheckSSOUser(userEntity);

                SB_NDGLYWWL005BLL bll = new SB_NDGLYWWL005BLL();

                List<SB_NDGLYWWL005Entity> result = bll.QuerySB_NDGLYWWL005All();

                return result;
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        public List<SB_NDGLYWWL005Entity> ScreenSB_NDGLYWWL005(UserManagementEntity userEntity, SB_NDGLYWWL005Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_NDGLYWWL005BLL bll = new SB_NDGLYWWL005BLL();

                // The filter entity goes to the BLL untouched, and the list returned is whatever
                // the BLL builds for it.
                List<SB_NDGLYWWL005Entity> result = bll.ScreenSB_NDGLYWWL005(entity);

                return result;
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        public int InsertSB_NDGLYWWL005(UserManagementEntity userEntity, SB_NDGLYWWL005Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_NDGLYWWL005BLL bll = new SB_NDGLYWWL005BLL();

                // The int comes straight from the BLL's insert; this method neither checks nor
                // changes it.
                int result = bll.InsertSB_NDGLYWWL005(entity);

                return result;
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        public int UpdateSB_NDGLYWWL005(UserManagementEntity userEntity, SB_NDGLYWWL005Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_NDGLYWWL005BLL bll = new SB_NDGLYWWL005BLL();

                // Update follows the same path as insert, with the entity passed through and the
                // BLL's int returned as is.
                int result = bll.UpdateSB_NDGLYWWL005(entity);

                return result;
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        public int DeleteSB_NDGLYWWL005(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_NDGLYWWL005BLL bll = new SB_NDGLYWWL005BLL();

                // deleteGUID is passed on exactly as received; any format or null check lives in
                // the BLL.
                int result = bll.DeleteSB_NDGLYWWL005(deleteGUID);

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
