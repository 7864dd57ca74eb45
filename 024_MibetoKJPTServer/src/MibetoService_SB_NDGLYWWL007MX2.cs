/*
 * Publishes SB_NDGLYWWL007MX2 reads and writes as MibetoService operations: lookup by GUID, full
 * list, screen, insert, update and delete. Each method keeps the same order. It passes the
 * caller's UserManagementEntity to CheckSSOUser, makes a new SB_NDGLYWWL007MX2BLL and returns what
 * the same-named BLL method gives back. Because the BLL is built inside each call, the methods
 * share no state and can be changed independently. All exceptions are logged with WritingErrorLog
 * and then replaced by a FaultException<ErrorEntity>, so the client sees one fault type for every
 * failure.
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
        /// Fetches one SB_NDGLYWWL007MX2Entity by queryGUID and returns the BLL's answer without
        /// change.
        /// </summary>
        public SB_NDGLYWWL007MX2Entity QuerySB_NDGLYWWL007MX2ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                // Kept as the first step so a check that throws ends the call before any BLL is
                // built.
                CheckSSOUser(userEntity);

                SB_NDGLYWWL007MX2BLL bll = new SB_NDGLYWWL007MX2BLL();

                SB_NDGLYWWL007MX2Entity result = bll.QuerySB_NDGLYWWL007MX2ByGUID(queryGUID);

                return result;
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // Every error is logged first, then wrapped with an empty ErrorEntity and a
                // general message as the reason.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Returns the BLL's complete list; this layer applies no filter, sort or limit.
        /// </summary>
        public List<SB_NDGLYWWL007MX2Entity> QuerySB_NDGLYWWL007MX2All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_NDGLYWWL007MX2BLL bll = new SB_NDGLYWWL007MX2BLL();

                List<SB_NDGLYWWL007MX2Entity> result = bll.QuerySB_NDGLYWWL007MX2All();

                return result;
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        public List<SB_NDGLYWWL007MX2Entity> ScreenSB_NDGLYWWL007MX2(UserManagementEntity userEntity, SB_NDGLYWWL007MX2Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_NDGLYWWL007MX2BLL bll = new SB_NDGLYWWL007MX2BLL();

                // The screening entity is handed over unchanged, and its fields are read only by
                // the BLL.
                List<SB_NDGLYWWL007MX2Entity> result = bll.ScreenSB_NDGLYWWL007MX2(entity);

                return result;
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        public int InsertSB_NDGLYWWL007MX2(UserManagementEntity userEntity, SB_NDGLYWWL007MX2Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_NDGLYWWL007MX2BLL bll = new SB_NDGLYWWL007MX2BLL();

                // Returns the BLL's int from insert as given, with no check on its value.
                int result = bll.InsertSB_NDGLYWWL007MX2(entity);

                return result;
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        public int UpdateSB_NDGLYWWL007MX2(UserManagementEntity userEntity, SB_NDGLYWWL007MX2Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_NDGLYWWL007MX2BLL bll = new SB_NDGLYWWL007MX2BLL();

                int result = bll.UpdateSB_NDGLYWWL007MX2(entity);

                return result;
            }
            catch (Exception ex)
            {
                // Catches every Exception, including errors thrown by the BLL constructor, and
                // logs it before the fault replaces it.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        public int DeleteSB_NDGLYWWL007MX2(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_NDGLYWWL007MX2BLL bll = new SB_NDGLYWWL007MX2BLL();

                // deleteGUID is forwarded as received; null or empty values are not filtered here.
                int result = bll.DeleteSB_NDGLYWWL007MX2(deleteGUID);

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
