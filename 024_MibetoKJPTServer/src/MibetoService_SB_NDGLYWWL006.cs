/*
 * Serves SB_NDGLYWWL006 records through six MibetoService operations covering lookup by GUID, full
 * listing, screening, insert, update and delete. The control path is identical for each: the
 * caller's UserManagementEntity goes to CheckSSOUser, a fresh SB_NDGLYWWL006BLL is constructed,
 * and the same-named BLL method supplies the return value. Since each call builds its own BLL,
 * calls share no state inside these methods. Every exception, whatever its type, is logged through
 * WritingErrorLog and surfaces to the client only as a FaultException<ErrorEntity>.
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
        /// queryGUID is forwarded unchanged, and the BLL's result for it is returned without any
        /// check here.
        /// </summary>
        public SB_NDGLYWWL006Entity QuerySB_NDGLYWWL006ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                // Runs before any data access; keep it first so a throwing check stops the request
                // before the BLL is touched.
                CheckSSOUser(userEntity);

                SB_NDGLYWWL006BLL bll = new SB_NDGLYWWL006BLL();

                SB_NDGLYWWL006Entity result = bll.QuerySB_NDGLYWWL006ByGUID(queryGUID);

                return result;
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // The client gets an empty ErrorEntity and a general fault reason. The real
                // detail, including the stack trace, is only in the log.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Returns the BLL's full list for SB_NDGLYWWL006 after the user check; nothing is filtered
        /// or paged at this layer.
        /// </summary>
        public List<SB_NDGLYWWL006Entity> QuerySB_NDGLYWWL006All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_NDGLYWWL006BLL bll = new SB_NDGLYWWL006BLL();

                List<SB_NDGLYWWL006Entity> result = bll.QuerySB_NDGLYWWL006All();

                return result;
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// The entity is a screening argument passed to the BLL as is; the BLL decides how its
        /// fields select rows.
        /// </summary>
        public List<SB_NDGLYWWL006Entity> ScreenSB_NDGLYWWL006(UserManagementEntity userEntity, SB_NDGLYWWL006Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_NDGLYWWL006BLL bll = new SB_NDGLYWWL006BLL();

                List<SB_NDGLYWWL006Entity> result = bll.ScreenSB_NDGLYWWL006(entity);

                return result;
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        public int InsertSB_NDGLYWWL006(UserManagementEntity userEntity, SB_NDGLYWWL006Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_NDGLYWWL006BLL bll = new SB_NDGLYWWL006BLL();

                // The BLL's int result is relayed unchanged, and its meaning is set by the BLL's
                // insert.
                int result = bll.InsertSB_NDGLYWWL006(entity);

                return result;
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        public int UpdateSB_NDGLYWWL006(UserManagementEntity userEntity, SB_NDGLYWWL006Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_NDGLYWWL006BLL bll = new SB_NDGLYWWL006BLL();

                int result = bll.UpdateSB_NDGLYWWL006(entity);

                return result;
            }
            catch (Exception ex)
            {
                // Catches everything, so a business-rule error from the BLL reaches the client as
                // the same generic fault as any other failure.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        public int DeleteSB_NDGLYWWL006(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_NDGLYWWL006BLL bll = new SB_NDGLYWWL006BLL();

                // deleteGUID is handed on without trimming or validation.
                int result = bll.DeleteSB_NDGLYWWL006(deleteGUID);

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
