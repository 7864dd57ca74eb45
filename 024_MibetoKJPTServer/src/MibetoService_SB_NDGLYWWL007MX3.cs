/*
 * Exposes a single service operation that checks the caller through CheckSSOUser, builds a new
 * SB_NDGLYWWL007MX3BLL and returns its record for a GUID, turning any exception into a logged
 * FaultException<ErrorEntity>.
 */
using System;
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
        public SB_NDGLYWWL007MX3Entity QuerySB_NDGLYWWL007MX3ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                // Inside the try, so a check that throws is logged and wrapped like any BLL error.
                CheckSSOUser(userEntity);

                SB_NDGLYWWL007MX3BLL bll = new SB_NDGLYWWL007MX3BLL();

                // queryGUID goes to the BLL unchanged, and its result is returned as is.
                SB_NDGLYWWL007MX3Entity result = bll.QuerySB_NDGLYWWL007MX3ByGUID(queryGUID);

                return result;
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // Failures are logged, then returned with an empty ErrorEntity and a general
                // message as the reason.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

	}
}
