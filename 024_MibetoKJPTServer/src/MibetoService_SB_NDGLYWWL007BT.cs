/*
 * Provides the SB_NDGLYWWL007BT data operations on the partial MibetoService: one-record lookup by
 * GUID, full list, screen, insert, update and delete. Each operation calls CheckSSOUser with the
 * caller's UserManagementEntity, then creates a new SB_NDGLYWWL007BTBLL and returns the result of
 * its same-named method unchanged. The order matters: the check comes first, so the BLL is reached
 * only when the check returns normally. Any exception is caught as Exception, logged with
 * WritingErrorLog, and replaced by a FaultException<ErrorEntity>.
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
        /// Looks up one SB_NDGLYWWL007BTEntity by queryGUID through the BLL and returns its answer
        /// as given.
        /// </summary>
        public SB_NDGLYWWL007BTEntity QuerySB_NDGLYWWL007BTByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);

                // A new BLL per request means changes to one call's BLL instance never touch
                // another call's.
                SB_NDGLYWWL007BTBLL bll = new SB_NDGLYWWL007BTBLL();

                SB_NDGLYWWL007BTEntity result = bll.QuerySB_NDGLYWWL007BTByGUID(queryGUID);

                return result;
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // Every exception is wrapped the same way: an empty ErrorEntity, with a general
                // message as the fault reason.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Lists all SB_NDGLYWWL007BT records the BLL returns; the list object is passed back as
        /// is.
        /// </summary>
        public List<SB_NDGLYWWL007BTEntity> QuerySB_NDGLYWWL007BTAll(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_NDGLYWWL007BTBLL bll = new SB_NDGLYWWL007BTBLL();

                List<SB_NDGLYWWL007BTEntity> result = bll.QuerySB_NDGLYWWL007BTAll();

                return result;
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        public List<SB_NDGLYWWL007BTEntity> ScreenSB_NDGLYWWL007BT(UserManagementEntity userEntity, SB_NDGLYWWL007BTEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_NDGLYWWL007BTBLL bll = new SB_NDGLYWWL007BTBLL();

                // The screen entity reaches the BLL untouched; this method adds no criteria of its
                // own.
                List<SB_NDGLYWWL007BTEntity> result = bll.ScreenSB_NDGLYWWL007BT(entity);

                return result;
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        public int InsertSB_NDGLYWWL007BT(UserManagementEntity userEntity, SB_NDGLYWWL007BTEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_NDGLYWWL007BTBLL bll = new SB_NDGLYWWL007BTBLL();

                // Returns the int from the BLL's insert without reading it, so any rule about its
                // value belongs to the BLL.
                int result = bll.InsertSB_NDGLYWWL007BT(entity);

                return result;
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        public int UpdateSB_NDGLYWWL007BT(UserManagementEntity userEntity, SB_NDGLYWWL007BTEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_NDGLYWWL007BTBLL bll = new SB_NDGLYWWL007BTBLL();

                int result = bll.UpdateSB_NDGLYWWL007BT(entity);

                return result;
            }
            catch (Exception ex)
            {
                // If logging throws here, the original exception is not wrapped and the fault
                // below is not sent.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        public int DeleteSB_NDGLYWWL007BT(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_NDGLYWWL007BTBLL bll = new SB_NDGLYWWL007BTBLL();

                // deleteGUID is passed through as received; an empty or null GUID is left for the
                // BLL to handle.
                int result = bll.DeleteSB_NDGLYWWL007BT(deleteGUID);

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
